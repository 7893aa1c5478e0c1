/*
 * Runs the main window, which shows the technician and version, opens the other screens by name
 * through Form1.getForm and hides itself, and runs a full sync with the support service. Each
 * screen it opens is preceded by recording this window's position. The window takes the shared
 * position back on Load and when the titrator equipment form closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;

namespace MC2
{
    /// <summary>
    /// "Main": the main window. It starts a new certificate and opens the certificate queue, the
    /// weight sets and the work orders, and syncs with the support service.
    /// </summary>
    public class MainMenu : Form
    {
        private Label lblTechnician;
        private Label lblVersion;
        private Button btnNewCertificate;
        private Button btnCertQueue;
        private Button btnWeightSets;
        private Button btnWorkOrders;
        private Button btnSync;
        private Button btnEquipment;

        public MainMenu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates a 260 by 32 button at the left margin with the given top; the tops 55 to 255,
        /// spaced 40 apart, stack the buttons one per row.
        /// </summary>
        private Button AddButton(string name, string text, int top, EventHandler click)
        {
            Button button = new Button();
            button.Name = name;
            button.Text = text;
            button.Location = new Point(20, top);
            button.Size = new Size(260, 32);
            button.Click += click;
            this.Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lblTechnician = new Label();
            this.lblTechnician.Location = new Point(20, 10);
            this.lblTechnician.Size = new Size(260, 18);
            this.lblVersion = new Label();
            this.lblVersion.Location = new Point(20, 28);
            this.lblVersion.Size = new Size(260, 18);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.btnNewCertificate = AddButton("btnNewCertificate", "New Certificate", 55, new EventHandler(this.btnNewCertificate_Click));
            this.btnCertQueue = AddButton("btnCertQueue", "Certificate Queue", 95, new EventHandler(this.btnCertQueue_Click));
            this.btnWeightSets = AddButton("btnWeightSets", "Weight Sets", 135, new EventHandler(this.btnWeightSets_Click));
            this.btnWorkOrders = AddButton("btnWorkOrders", "Work Orders", 175, new EventHandler(this.btnWorkOrders_Click));
            this.btnSync = AddButton("btnSync", "Sync with Support Service", 215, new EventHandler(this.btnSync_Click));
            this.btnEquipment = AddButton("btnEquipment", "Titrator Equipment", 255, new EventHandler(this.btnEquipment_Click));
            this.ClientSize = new Size(300, 305);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "MainMenu";
            this.Text = "ObdaNex";
            this.Load += new EventHandler(this.MainMenu_Load);
            this.ResumeLayout(false);
        }

        private void MainMenu_Load(object sender, EventArgs e)
        {
            Top = Utilities.top;
            Left = Utilities.left;
            lblTechnician.Text = Form1._technician.FirstName + " " + Form1._technician.LastName;
            lblVersion.Text = Form1._version;
            // The work-order button is shown only when the database check at Load returns true.
            btnWorkOrders.Visible = Utilities.IsAsteaDatabaseOnline();
        }

        /// <summary>
        /// Records this window's position, shows the form registered under the given name and hides
        /// this window, which is not disposed and can be shown again.
        /// </summary>
        private void Open(string name)
        {
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            Form1.getForm(name).Show();
            this.Hide();
        }

        private void btnNewCertificate_Click(object sender, EventArgs e)
        {
            // The status is cleared so that a new certificate is not taken for an edit or a
            // resume; MDCertData tests for "Edit", "Resume" and "Recovered".
            Utilities.SetStatus("");
            Open("NewCertificate");
        }

        private void btnCertQueue_Click(object sender, EventArgs e)
        {
            Open("CertQueue");
        }

        private void btnWeightSets_Click(object sender, EventArgs e)
        {
            Open("WeightSets");
        }

        private void btnWorkOrders_Click(object sender, EventArgs e)
        {
            Open("Astea");
        }

        /// <summary>
        /// The titrator reference equipment (cert cases and their items) that titrator
        /// certificates choose from; the main window comes back when it closes.
        /// </summary>
        private void btnEquipment_Click(object sender, EventArgs e)
        {
            // The equipment form is created anew on each click, after its strings are loaded; its
            // FormClosed handler brings this window back.
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            Titrator.Utils.LoadStrings();
            Titrator.EquipmentSetup setup = new Titrator.EquipmentSetup();
            setup.FormClosed += new FormClosedEventHandler(this.Equipment_FormClosed);
            setup.Show();
            this.Hide();
        }

        private void Equipment_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The window is placed at the shared position before it is shown again.
            Top = Utilities.top;
            Left = Utilities.left;
            this.Show();
        }

        /// <summary>
        /// Fetches customers, devices, titrator devices, weight sets (one call per waiting
        /// update), models, the initial setup, technician data and software updates where the
        /// service has some, after sending the devices and customers changed here; then sends the
        /// data links, MetCal2 mappings, stored weighing and titrator certificates and the audit log.
        /// </summary>
        private void btnSync_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The login result is the message shown when the service is disabled or no session
            // exists; otherwise it is replaced by the sync summary.
            string message = SupportServiceConnection.SupportServiceLogin();
            if (message != "Web Service Disabled" && SupportServiceConnection.HasSession())
            {
                // Local changes are sent before any data is fetched; their count is added to the
                // summary near the end.
                int sent = SupportServiceConnection.SendChangedData();
                message = "Customers: " + SupportServiceConnection.GetCustomerData() +
                    "\r\nDevices: " + SupportServiceConnection.GetDeviceData();
                // Each count says how many single fetch calls follow, so 3 titrator device updates
                // mean three GetTitratorDeviceData calls. The summary's Titrators line reports
                // device updates, not requests.
                int updates = SupportServiceConnection.GetNumberOfTitratorDeviceUpdatesByNode();
                for (int i = 0; i < updates; i++)
                    SupportServiceConnection.GetTitratorDeviceData();
                for (int i = SupportServiceConnection.GetNumberOfTitratorsRequests(); i > 0; i--)
                    SupportServiceConnection.GetTitratorRequestData();
                message += "\r\nTitrators: " + updates;
                updates = SupportServiceConnection.GetNumberOfWeightSetUpdates();
                for (int i = 0; i < updates; i++)
                    SupportServiceConnection.GetNewWeightSetData();
                message += "\r\nWeight sets: " + updates;
                if (SupportServiceConnection.GetNumberOfModelUpdates() > 0)
                    message += "\r\n" + SupportServiceConnection.GetNewModelData();
                if (SupportServiceConnection.CheckInitialSetupUpdates())
                    SupportServiceConnection.GetInitialSetup();
                if (SupportServiceConnection.CheckTechnicianUpdates())
                    foreach (Technician technician in SupportServiceConnection.GetTechnicianData(Form1._technician.TechnicianID))
                        technician.update();
                SupportServiceConnection.GetTechnicianTitratorList(Form1._technician.TechnicianID);
                if (SupportServiceConnection.CheckSoftwareUpdates())
                    SupportServiceConnection.GetSoftwareUpdates();
                message += "\r\nDevices and customers sent: " + sent;
                SupportServiceConnection.SendDataLinking();
                SupportServiceConnection.SendMetCal2Mapping();
                CertificateReport.sendCertificates();
                TitratorReport.sendCertificates();
                AuditLog.Send();
                SupportServiceConnection.SupportServiceLogout();
            }
            // The cursor is reset before the message box so it does not show as busy while the box
            // is open.
            Cursor = Cursors.Default;
            MessageBox.Show(this, message, "Sync");
        }
    }
}
