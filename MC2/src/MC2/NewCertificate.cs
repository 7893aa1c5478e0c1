/*
 * Offers the technician's certificate templates first, then thermal and metal detection when the
 * technician may use them, and always titrator. Because of this order, a combo index below the
 * template count maps straight into _templates. Next passes the chosen index and source to
 * StartCertificate. For titrator it runs that type's state machine; for any other type it builds a
 * report, puts it and its settings into the shared Utilities state, loads the matching definition
 * and shows the data screen. Source and device type only apply to templates, so they are enabled
 * only while a template is selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;

namespace MC2
{
    /// <summary>
    /// "NewCertificate": the certificate type and source of specification of a new certificate.
    /// Next sets up the working report and opens the data screens of that type.
    /// </summary>
    public class NewCertificate : Form
    {
        /// <summary>
        /// These texts are both the combo entries and the values StartCertificate compares to
        /// choose its branch.
        /// </summary>
        public const string THERMAL = "Thermal";
        public const string METAL_DETECTION = "MD";
        public const string TITRATOR = "Titrator";

        private Label lblTechnician;
        private Label lblVersion;
        private Label lblCertificate;
        private ComboBox cboCertificate;
        private Label lblSource;
        private ComboBox cboSource;
        private Label lblDeviceType;
        private ComboBox cboDeviceType;
        private Button btnNext;
        private Button btnCancel;
        /// <summary>
        /// Filled on Load, in the same order as the first combo entries.
        /// </summary>
        private readonly List<CertificateTemplate> _templates = new List<CertificateTemplate>();

        public NewCertificate()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblTechnician = new Label();
            this.lblVersion = new Label();
            this.lblCertificate = new Label();
            this.cboCertificate = new ComboBox();
            this.lblSource = new Label();
            this.cboSource = new ComboBox();
            this.lblDeviceType = new Label();
            this.cboDeviceType = new ComboBox();
            this.btnNext = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblTechnician.Location = new Point(12, 9);
            this.lblTechnician.Size = new Size(300, 18);
            this.lblVersion.Location = new Point(12, 27);
            this.lblVersion.Size = new Size(300, 18);
            this.lblCertificate.Location = new Point(12, 58);
            this.lblCertificate.Size = new Size(130, 20);
            this.lblCertificate.Text = "Certificate";
            this.cboCertificate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboCertificate.Location = new Point(150, 55);
            this.cboCertificate.Name = "cboCertificate";
            this.cboCertificate.Size = new Size(260, 21);
            this.cboCertificate.SelectedIndexChanged += new EventHandler(this.cboCertificate_SelectedIndexChanged);
            this.lblSource.Location = new Point(12, 90);
            this.lblSource.Size = new Size(130, 20);
            this.lblSource.Text = "Source of specification";
            this.cboSource.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboSource.Items.AddRange(new object[] { "Synerex Alnolor", "Customer Specification", "Other" });
            this.cboSource.Location = new Point(150, 87);
            this.cboSource.Name = "cboSource";
            this.cboSource.Size = new Size(260, 21);
            this.lblDeviceType.Location = new Point(12, 122);
            this.lblDeviceType.Size = new Size(130, 20);
            this.lblDeviceType.Text = "Device type";
            this.cboDeviceType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboDeviceType.Items.AddRange(new object[] { "Laboratory", "Industrial" });
            this.cboDeviceType.Location = new Point(150, 119);
            this.cboDeviceType.Name = "cboDeviceType";
            this.cboDeviceType.Size = new Size(260, 21);
            this.btnNext.Location = new Point(254, 157);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new Size(75, 25);
            this.btnNext.Text = "Next";
            this.btnNext.Click += new EventHandler(this.btnNext_Click);
            this.btnCancel.Location = new Point(335, 157);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.ClientSize = new Size(424, 194);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.cboCertificate);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.cboSource);
            this.Controls.Add(this.lblDeviceType);
            this.Controls.Add(this.cboDeviceType);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "NewCertificate";
            this.Text = "New Certificate";
            this.Load += new EventHandler(this.NewCertificate_Load);
            this.ResumeLayout(false);
        }

        private void NewCertificate_Load(object sender, EventArgs e)
        {
            Top = Utilities.top;
            Left = Utilities.left;
            lblTechnician.Text = Form1._technician.FirstName + " " + Form1._technician.LastName;
            lblVersion.Text = Form1._version;
            // Templates are added before the built-in types so that each template's combo index
            // equals its list index.
            _templates.AddRange(CertificateTemplate.getCertificateTemplateByTechnicianID(Utilities.GetTechnicianID()));
            foreach (CertificateTemplate template in _templates)
                cboCertificate.Items.Add(template.Name);
            if (Form1._technician.AllowThermal)
                cboCertificate.Items.Add(THERMAL);
            if (Form1._technician.AllowMD)
                cboCertificate.Items.Add(METAL_DETECTION);
            cboCertificate.Items.Add(TITRATOR);
            // Setting index 0 raises SelectedIndexChanged, which sets the enabled states at once.
            // The list is never empty because titrator is always added.
            cboCertificate.SelectedIndex = 0;
            cboSource.SelectedIndex = 0;
            cboDeviceType.SelectedIndex = 0;
        }

        private void cboCertificate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes from _templates.Count on are the built-in types, which ignore source and
            // device type.
            cboSource.Enabled = cboCertificate.SelectedIndex < _templates.Count;
            cboDeviceType.Enabled = cboSource.Enabled;
        }

        /// <summary>
        /// The certificate definition named by the report type in Config.xml; a type that has none
        /// there gets a blank definition of that name.
        /// </summary>
        public Certificate GetCertificate(string reportType)
        {
            // Config.xml is read on every call, and the first definition whose name matches is
            // returned.
            foreach (Certificate certificate in Utilities.LoadCertificates("Config.xml"))
            {
                if (certificate.CertificateName == reportType)
                    return certificate;
            }
            Certificate blank = new Certificate();
            blank.CertificateName = reportType;
            return blank;
        }

        /// <summary>
        /// Starts a certificate of the chosen type: the working report gets its type, source of
        /// specification and ID, and the data screens of that type open. A titrator certificate
        /// runs its own state machine.
        /// </summary>
        public void StartCertificate(int index, string source)
        {
            string name = (string)cboCertificate.Items[index];
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            Utilities.SetStatus("");
            // Titrator builds no report here: this form hides and the certificate is finished
            // right after the state machine is set up.
            if (name == TITRATOR)
            {
                this.Hide();
                Titrator.StateMachine.InitializeStateMachine();
                Form1.FinishCert();
                Form1.getForm("Main").Show();
                return;
            }

            CertificateReport cr = new CertificateReport();
            string screen;
            if (index < _templates.Count)
            {
                cr.ReportType = _templates[index].ReportName;
                cr.CertificateTemplateUsed = _templates[index].Name;
                Utilities.SetTemplateID(_templates[index].CertificateTemplateID);
                Utilities.SetDeviceType((string)cboDeviceType.SelectedItem);
                // Example: device type "Industrial" gives division IND; "Laboratory" gives LAB.
                cr.Division = (string)cboDeviceType.SelectedItem == "Industrial" ? "IND" : "LAB";
                screen = "CertWeights";
            }
            else
            {
                cr.ReportType = name;
                cr.CertificateTemplateUsed = name;
                // Built-in types ignore the chosen source and use the first source option.
                // Titrator returned above, so any name other than THERMAL here goes to the metal
                // detection screen.
                source = "Synerex Alnolor";
                screen = name == THERMAL ? "ThermalCertData" : "MDCertData";
            }
            cr.SourceOfSpecification = source;
            cr.setCertificateReportID();
            Utilities.cr = cr;
            Utilities.SetSourceOfSpecs(source);
            Utilities.SetCertificateType(name);
            // The definition is looked up by ReportType, which is the template's report name or
            // the built-in type's name.
            Utilities.WorkingCertificate = GetCertificate(cr.ReportType);

            Form1.getForm(screen).Show();
            this.Hide();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            StartCertificate(cboCertificate.SelectedIndex, (string)cboSource.SelectedItem);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel saves the position, drops the certificate in progress through Form1 and shows
            // the main screen.
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            Form1.CancelCert();
            Form1.getForm("Main").Show();
        }
    }
}
