/*
 * Gathers the device and customer data of a metal-detection certificate in eighteen text boxes
 * built from FIELDS and read or written by name through the string indexer. Leaving the serial box
 * looks the device up and fills the device fields, then the customer fields through the location;
 * leaving the location box refills only the customer fields. Next and Save both validate, copy the
 * screen into the shared report Utilities.cr and write the customer and device back. Next then
 * passes control to the state machine, while Save logs edit remarks first and updates the report
 * itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;

namespace MC2
{
    /// <summary>
    /// "MDCertData": device and customer data of a metal-detection certificate. Next runs the
    /// metal-detection workflow (Modular.StateMachine) and then CertEnd; in Edit status Save
    /// stores the changes.
    /// </summary>
    public class MDCertData : Form
    {
        /// <summary>
        /// Values returns the report's data in this same order, the first nine names form the left
        /// column and the rest the right, and each name is both the dictionary key and the label
        /// text.
        /// </summary>
        private static readonly string[] FIELDS = { "Serial", "Model", "Manufacturer", "Asset", "Platform", "Branding",
            "VisitReference", "WorkOrder", "Location", "Company", "Contact", "Address1", "Address2", "City", "State", "Zip", "Phone", "Email" };
        private readonly Dictionary<string, TextBox> _fields = new Dictionary<string, TextBox>();
        private Label lblTechnician;
        private Label lblVersion;
        private Button btnNext;
        private Button btnSave;
        private Button btnCancel;
        private ErrorProvider epFields;
        private Device _dv;
        private Customer _cs;
        private bool _alreadyLoaded = false;

        public MDCertData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens a stored metal-detection report: the fields show what the report recorded, and
        /// the serial is locked (in Edit status also the platform and branding, which the update
        /// does not store).
        /// </summary>
        public MDCertData(string certificateReportID)
        {
            InitializeComponent();
            // The report, its certificate type and its ID go into shared state first; Next and
            // Save later read the report back from Utilities.cr.
            CertificateReport cr = CertificateReport.getCertificateReport(certificateReportID);
            Utilities.cr = cr;
            Utilities.WorkingCertificate = new NewCertificate().GetCertificate(cr.ReportType);
            Modular.StateMachine.SetCertificateReportID(certificateReportID);
            _cs = Customer.getCustomerByLocation(cr.CustomerLocationNumber);
            _dv = Device.GetDeviceBySerialNumberAndCustomer(cr.DeviceSerialNumber, cr.CustomerLocationNumber, "", "", false);
            string[] values = Values(cr);
            // Box i receives Values entry i, so FIELDS and Values must keep the same order.
            for (int i = 0; i < FIELDS.Length; i++)
                _fields[FIELDS[i]].Text = values[i];
            _fields["Serial"].Enabled = false;
            // Next and Save share one spot on the form, so exactly one of them is shown: Save in
            // Edit status, Next otherwise.
            bool edit = Utilities.GetStatus() == "Edit";
            _fields["Platform"].Enabled = !edit;
            _fields["Branding"].Enabled = !edit;
            btnSave.Visible = edit;
            btnNext.Visible = !edit;
        }

        /// <summary>The report's values in the order of FIELDS.</summary>
        private static string[] Values(CertificateReport cr)
        {
            // Position i matches FIELDS[i]; for example entry 8, the customer location number,
            // lands in the Location box.
            return new string[] { cr.DeviceSerialNumber, cr.DeviceModel, cr.DeviceManufacturer, cr.DeviceAssetNumber,
                cr.ReportMetalDetectionFields.Platform, cr.ReportMetalDetectionFields.Branding, cr.ReportMetalDetectionFields.VisitReferenceNumber,
                cr.WorkOrderNumber, cr.CustomerLocationNumber, cr.CustomerName, cr.CustomerContact, cr.CustomerAddress1, cr.CustomerAddress2,
                cr.CustomerCity, cr.CustomerStateProvince, cr.CustomerZipPostal, cr.CustomerPhone, cr.Email };
        }

        /// <summary>
        /// Edit mode, before UpdateReport: each field whose screen text differs from the report
        /// keeps its old value in the edit table and gets a remark from old to new.
        /// </summary>
        private void PerformEdits(CertificateReport cr)
        {
            // This must run before UpdateReport: it compares the screen with the values still in
            // the report, and once UpdateReport has copied the screen in they always match and
            // nothing is logged.
            string[] values = Values(cr);
            for (int i = 0; i < FIELDS.Length; i++)
            {
                // Example: the report holds City "A" and the box reads "B"; "A" is kept under City
                // in the edit table and a remark from "A" to "B" is added.
                if (this[FIELDS[i]] != values[i])
                {
                    EditTable.AddEditTable(cr.CertificateReportID, FIELDS[i], values[i]);
                    Utilities.EditRemarks(FIELDS[i], values[i], this[FIELDS[i]], false);
                }
            }
            // The placeholder "None." is emptied only when at least one edit remark is recorded
            // for the report.
            if (cr.Remarks == "None." && ReportEditRemarks.GetRemarksCount(cr.CertificateReportID) > 0)
                cr.Remarks = "";
        }

        /// <summary>
        /// Each FIELDS entry gets a label and a box in two columns of nine rows 28 px apart, with
        /// the box 3 px above its label; i = 9 (Company) gives column 1, row 0, the label at (342,
        /// 40) and the box at (445, 37). Next and Save are placed at the same point, and the
        /// constructors decide which one is visible.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblTechnician = new Label();
            this.lblTechnician.Location = new Point(12, 9);
            this.lblTechnician.Size = new Size(250, 18);
            this.lblVersion = new Label();
            this.lblVersion.Location = new Point(270, 9);
            this.lblVersion.Size = new Size(250, 18);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            for (int i = 0; i < FIELDS.Length; i++)
            {
                int column = i < 9 ? 0 : 1;
                int row = i % 9;
                Label label = new Label();
                label.Location = new Point(12 + column * 330, 40 + row * 28);
                label.Size = new Size(100, 20);
                label.Text = FIELDS[i];
                TextBox box = new TextBox();
                box.Location = new Point(115 + column * 330, 37 + row * 28);
                box.Name = "txt" + FIELDS[i];
                box.Size = new Size(195, 20);
                this.Controls.Add(label);
                this.Controls.Add(box);
                _fields[FIELDS[i]] = box;
            }
            _fields["Serial"].Leave += new EventHandler(this.Populate);
            _fields["Location"].Leave += new EventHandler(this.GetCustomer);
            _fields["Model"].ReadOnly = true;
            _fields["Manufacturer"].ReadOnly = true;
            this.btnNext = new Button();
            this.btnNext.Location = new Point(445, 300);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(100, 28);
            this.btnNext.Text = "Next";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnSave = new Button();
            this.btnSave.Location = new Point(445, 300);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 28);
            this.btnSave.Text = "Save && Close";
            this.btnSave.Visible = false;
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.btnCancel = new Button();
            this.btnCancel.Location = new Point(551, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(100, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.epFields = new ErrorProvider();
            this.ClientSize = new Size(670, 340);
            this.Name = "MDCertData";
            this.Text = "Metal Detection Certificate";
            this.Load += new EventHandler(this.MDCertData_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MDCertData_Closing);
            this.ResumeLayout(false);
        }

        private void MDCertData_Load(object sender, EventArgs e)
        {
            // Only the first Load places the form at the shared screen position and fills the
            // technician and version labels.
            if (_alreadyLoaded)
                return;
            _alreadyLoaded = true;
            Top = Utilities.top;
            Left = Utilities.left;
            lblTechnician.Text = Form1._technician.FirstName + " " + Form1._technician.LastName;
            lblVersion.Text = Form1._version;
        }

        public string this[string field]
        {
            get { return _fields[field].Text; }
            set { _fields[field].Text = value; }
        }

        /// <summary>
        /// Looks the serial up among the metal detectors and fills the device and customer fields.
        /// </summary>
        public void Populate(object sender, EventArgs e)
        {
            // An empty serial, or one that still matches the device held, ends here, so leaving
            // the box unchanged keeps any edits in the filled fields.
            if (this["Serial"] == "" || (_dv != null && _dv.SerialNumber == this["Serial"]))
                return;
            // The search uses the same specification and metal-detection report type that
            // UpdateDatabase writes to the device, so a device saved from this form is found
            // again.
            IList<Device> devices = Device.GetDevicesBySerialNumber(this["Serial"], "Synerex Alnolor", NewCertificate.METAL_DETECTION, true, "MetalDetector");
            // Several matches are settled by the user in a selection dialog, and the chosen device
            // becomes _dv; a null choice is handled like no match below.
            if (devices.Count > 1)
            {
                Core.Popups.frmDeviceSelection selection = new Core.Popups.frmDeviceSelection(devices, this["Serial"]);
                selection.ShowDialog();
                _dv = selection._deviceSelected;
                selection.Dispose();
            }
            else
                _dv = devices.Count == 0 ? null : devices[0];
            if (_dv == null)
            {
                MessageBox.Show(this, "No metal detector has this serial number.", Text);
                return;
            }
            this["Model"] = _dv.ModelName;
            this["Manufacturer"] = _dv.Manufacturer;
            this["Asset"] = _dv.AssetNumber;
            this["Platform"] = _dv.MetalDetector.Platform;
            this["Branding"] = _dv.MetalDetector.Branding;
            this["VisitReference"] = _dv.MetalDetector.VisitReferenceNumber;
            // Setting Text raises no Leave event, so GetCustomer is called directly to fill the
            // customer fields for the device's location.
            this["Location"] = _dv.CustomerLocationNumber;
            GetCustomer(sender, e);
        }

        private void GetCustomer(object sender, EventArgs e)
        {
            // _cs takes the result even when it is null; the customer boxes change only when a
            // customer exists, and otherwise they keep what was typed.
            _cs = Customer.getCustomerByLocation(this["Location"]);
            if (_cs == null)
                return;
            this["Company"] = _cs.Name;
            this["Contact"] = _cs.Contact;
            this["Address1"] = _cs.Address1;
            this["Address2"] = _cs.Address2;
            this["City"] = _cs.City;
            this["State"] = _cs.StateProvince;
            this["Zip"] = _cs.ZipPostal;
            this["Phone"] = _cs.Phone;
            this["Email"] = _cs.Email;
        }

        /// <summary>
        /// Clears old marks, then marks each required field that is empty or only whitespace.
        /// Serial is also marked when no device was resolved: a typed serial with no match leaves
        /// _dv null, so Serial is marked even though its box has text.
        /// </summary>
        private bool FieldValidation()
        {
            bool valid = true;
            epFields.Clear();
            foreach (string field in new string[] { "Serial", "Model", "Platform", "Location", "Company", "Address1" })
            {
                if (this[field].Trim() == "")
                {
                    epFields.SetError(_fields[field], field);
                    valid = false;
                }
            }
            if (_dv == null)
            {
                epFields.SetError(_fields["Serial"], "Serial");
                valid = false;
            }
            return valid;
        }

        private void UpdateReport(CertificateReport cr)
        {
            // Outside Edit status the calibration date becomes the current time; an edit keeps the
            // report's original date.
            if (Utilities.GetStatus() != "Edit")
                cr.CalibrationDate = DateTime.Now;
            cr.DeviceSerialNumber = this["Serial"];
            cr.DeviceModel = this["Model"];
            cr.ModelName = this["Model"];
            cr.ModelType = this["Model"];
            cr.DeviceManufacturer = this["Manufacturer"];
            cr.DeviceAssetNumber = this["Asset"];
            cr.WorkOrderNumber = this["WorkOrder"];
            cr.CustomerLocationNumber = this["Location"];
            cr.CustomerName = this["Company"];
            cr.CustomerContact = this["Contact"];
            cr.CustomerAddress1 = this["Address1"];
            cr.CustomerAddress2 = this["Address2"];
            cr.CustomerCity = this["City"];
            cr.CustomerStateProvince = this["State"];
            cr.CustomerZipPostal = this["Zip"];
            cr.CustomerPhone = this["Phone"];
            cr.Email = this["Email"];
            cr.SoftwareVersion = Form1._version;
            cr.ReportMetalDetectionFields.Platform = this["Platform"];
            cr.ReportMetalDetectionFields.Branding = this["Branding"];
            cr.ReportMetalDetectionFields.VisitReferenceNumber = this["VisitReference"];
        }

        /// <summary>
        /// Stores the customer and the device as entered; the customer must exist.
        /// </summary>
        private bool UpdateDatabase()
        {
            // The customer comes from the location on screen rather than from _cs, so an unmatched
            // typed location is refused before anything is written; the second lookup gets the
            // object to change.
            if (Customer.getCustomerByLocation(this["Location"]) == null)
            {
                MessageBox.Show(this, "No customer has this location number.", Text);
                return false;
            }
            _cs = Customer.getCustomerByLocation(this["Location"]);
            _cs.Name = this["Company"];
            _cs.Contact = this["Contact"];
            _cs.Address1 = this["Address1"];
            _cs.Address2 = this["Address2"];
            _cs.City = this["City"];
            _cs.StateProvince = this["State"];
            _cs.ZipPostal = this["Zip"];
            _cs.Phone = this["Phone"];
            _cs.Email = this["Email"];
            _cs.update(true, true);
            // _dv is non-null here because both callers run FieldValidation before this method.
            _dv.AssetNumber = this["Asset"];
            _dv.CustomerLocationNumber = this["Location"];
            _dv.ReportType = NewCertificate.METAL_DETECTION;
            _dv.Specification = "Synerex Alnolor";
            _dv.MetalDetector.Platform = this["Platform"];
            _dv.MetalDetector.Branding = this["Branding"];
            _dv.MetalDetector.VisitReferenceNumber = this["VisitReference"];
            Utilities._workingDevice = _dv;
            return _dv.AddUpdate();
        }

        private void UpdateHeader()
        {
            HeaderInfo header = new HeaderInfo();
            header._modelNameHeader = Utilities.cr.DeviceModel;
            header._serialNumberHeader = Utilities.cr.DeviceSerialNumber;
            header._technicianNameHeader = Form1._technician.FirstName + " " + Form1._technician.LastName;
            header._softwareVersionHeader = Form1._version;
            Utilities.SetHeaderData(header, "Serial #:", "Model:", "", "", "", "Metal Detection");
        }

        /// <summary>
        /// Records the data and runs the metal-detection workflow, then acts on its result.
        /// </summary>
        public string Next()
        {
            if (!FieldValidation())
                return "";
            UpdateReport(Utilities.cr);
            if (!UpdateDatabase())
                return "";
            Utilities.SetSerialNumber(this["Serial"]);
            Utilities.SetModel(this["Model"]);
            UpdateHeader();
            Utilities.cr.timeStamp.AddStep("Data Entry", "Next");
            // UpdateScreenPosition records where this form stands; the Load handlers of this form
            // and of MainMenu place their forms from Utilities.top and Utilities.left.
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            Utilities.SetBack(false);
            this.Hide();

            // The test screens are built from the reference settings shipped next to the program.
            using (System.IO.StreamReader reader = new System.IO.StreamReader(System.IO.Path.Combine(Utilities.GetDirectory(), "MetalDetectionSettings.xml")))
                Utilities.MetalDetectionReference = (List<Utilities.MetalDetectionSettings>)new System.Xml.Serialization.XmlSerializer(typeof(List<Utilities.MetalDetectionSettings>)).Deserialize(reader);
            Utilities._stateMachinePerformAsFound = true;
            string result;
            // Resume and Recovered continue the stored report by its ID; any other status starts a
            // new run.
            if (Utilities.GetStatus() == "Resume" || Utilities.GetStatus() == "Recovered")
                result = Modular.StateMachine.LaunchResume(Utilities.cr.CertificateReportID, true);
            else
                result = Modular.StateMachine.Launch(true);

            // Any result other than the four handled here shows this form again.
            if (result == "Complete")
                Form1.getForm("CertEnd").Show();
            else if (result == "Cancelled")
            {
                Form1.CancelCert();
                Form1.getForm("Main").Show();
            }
            else if (result == "Suspended")
            {
                Utilities.cr.Status = "Suspended";
                Utilities.cr.NextCalibrationDate = DateTime.Now;
                // A lookup that returns an empty ID counts as no stored report, so in that case
                // the suspended report is added instead of updated.
                if (CertificateReport.getCertificateReport(Utilities.cr.CertificateReportID).CertificateReportID != "")
                    Utilities.cr.update();
                else
                    Utilities.cr.add();
                Form1.FinishCert();
                Form1.getForm("Main").Show();
            }
            else if (result == "EditSave")
            {
                Utilities.cr.update();
                Form1.getForm("Main").Show();
            }
            else
                this.Show();
            return result;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            Next();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Edit-status save: PerformEdits must come before UpdateReport, and the report is
            // updated only after the customer and device were stored. When new edit remarks exist,
            // the pick list opens modally while this form is disabled.
            if (!FieldValidation())
                return;
            PerformEdits(Utilities.cr);
            UpdateReport(Utilities.cr);
            if (!UpdateDatabase())
                return;
            Utilities.cr.update();
            if (ReportEditRemarks.GetNewRemarksCount(Utilities.cr.CertificateReportID) > 0)
            {
                Core.PickList pick = new Core.PickList();
                this.Enabled = false;
                pick.ShowDialog();
                pick.Dispose();
                this.Enabled = true;
            }
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            Form1.FinishCert();
            Form1.getForm("Main").Show();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"),
                MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // Only a Yes answer gets here; the position is recorded before Main is shown.
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            Form1.CancelCert();
            Form1.getForm("Main").Show();
        }

        private void MDCertData_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Any close of the form asks first: Yes cancels the certificate and ends the whole
            // process, and No keeps the form open.
            if (MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"),
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Form1.CancelCert();
                Environment.Exit(0);
            }
            else
                e.Cancel = true;
        }
    }
}
