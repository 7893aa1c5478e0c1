/*
 * Lists stored certificate reports and titrator reports together in one read-only grid, and runs
 * the chosen action on the selected row. LoadCertificates refills the grid whenever the form
 * becomes visible, and again after a titrator edit or an upload. A hidden eighth column marks
 * titrator rows, and edit, preview and PDF pass that flag on. Opening a certificate first resets
 * the shared working state through Form1.FinishCert, then loads the stored report into Utilities
 * and shows its data screen in place of the queue.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;

namespace MC2
{
    /// <summary>
    /// "CertQueue": the stored certificates. A suspended one is resumed and a finished one edited;
    /// any can be previewed, printed or saved as PDF, billed (MetBill) or uploaded.
    /// </summary>
    public class CertQueue : Form
    {
        private DataGridView dtgCertificates;
        private FlowLayoutPanel pnlButtons;

        public CertQueue()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each button is named "btn" plus its text without spaces, so "Edit Resume" becomes
        /// "btnEditResume". The panel lays buttons out in the order they are added.
        /// </summary>
        private void AddButton(string text, EventHandler click)
        {
            Button button = new Button();
            button.Name = "btn" + text.Replace(" ", "");
            button.Text = text;
            button.Size = new Size(100, 28);
            button.Click += click;
            pnlButtons.Controls.Add(button);
        }

        private void InitializeComponent()
        {
            this.dtgCertificates = new DataGridView();
            this.pnlButtons = new FlowLayoutPanel();
            this.SuspendLayout();
            this.dtgCertificates.AllowUserToAddRows = false;
            this.dtgCertificates.AllowUserToDeleteRows = false;
            this.dtgCertificates.ReadOnly = true;
            this.dtgCertificates.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dtgCertificates.Location = new Point(12, 12);
            this.dtgCertificates.Name = "dtgCertificates";
            this.dtgCertificates.Size = new Size(760, 400);
            this.dtgCertificates.ColumnCount = 8;
            string[] headers = { "Certificate", "Type", "Serial", "Model", "Customer", "Calibration Date", "Status", "Titrator" };
            for (int i = 0; i < headers.Length; i++)
                this.dtgCertificates.Columns[i].HeaderText = headers[i];
            this.dtgCertificates.Columns[7].Visible = false;
            this.pnlButtons.Location = new Point(12, 420);
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Size = new Size(760, 70);
            AddButton("Edit Resume", new EventHandler(this.btnEdit_Click));
            AddButton("Preview", new EventHandler(this.btnPreview_Click));
            AddButton("Print", new EventHandler(this.btnPrint_Click));
            AddButton("PDF", new EventHandler(this.btnPDF_Click));
            AddButton("MetBill", new EventHandler(this.btnMetBill_Click));
            AddButton("Upload", new EventHandler(this.btnUpload_Click));
            AddButton("Main", new EventHandler(this.btnMain_Click));
            this.ClientSize = new Size(784, 500);
            this.Controls.Add(this.dtgCertificates);
            this.Controls.Add(this.pnlButtons);
            this.Name = "CertQueue";
            this.Text = "Certificate Queue";
            this.VisibleChanged += new EventHandler(this.CertQueue_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CertQueue_Closing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Wired to VisibleChanged, so hiding the queue triggers no reload. Only becoming visible
        /// does.
        /// </summary>
        private void CertQueue_Activated(object sender, EventArgs e)
        {
            if (Visible)
                LoadCertificates();
        }

        public void LoadCertificates()
        {
            // Clearing first keeps repeated loads from duplicating rows.
            dtgCertificates.Rows.Clear();
            // Certificate reports are listed before titrator reports. The final value fills the
            // hidden column: false here, true for titrator rows.
            foreach (CertificateReport cr in CertificateReport.getCertificateReportAbstracts())
                dtgCertificates.Rows.Add(cr.CertificateReportID, cr.CertificateTemplateUsed, cr.DeviceSerialNumber, cr.ModelType,
                    cr.CustomerName, Utilities.GetLocalizedDateTime(cr.CalibrationDate), cr.Status, false);
            foreach (TitratorReport tr in TitratorReport.GetTitratorReportAbstracts())
                dtgCertificates.Rows.Add(tr.CertificateReportID, "Titrator", tr.SerialNumber, tr.Model,
                    tr.CompanyName, Utilities.GetLocalizedDateTime(tr.CalibrationDate), tr.Status, true);
        }

        /// <summary>
        /// Shows a message and returns null when no row is selected, so callers must check for
        /// null. With several rows selected, only the first in SelectedRows is used.
        /// </summary>
        private DataGridViewRow SelectedRow()
        {
            if (dtgCertificates.SelectedRows.Count == 0)
            {
                MessageBox.Show(this, "Select a certificate first.", "Certificate Queue");
                return null;
            }
            return dtgCertificates.SelectedRows[0];
        }

        /// <summary>
        /// Resumes a suspended certificate or edits a finished one: the stored report becomes the
        /// working one and its data screen opens (a titrator report runs its own edit).
        /// </summary>
        public void OpenCertificate(string certificateReportID, bool isTitrator)
        {
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            // Must run before Utilities.cr is set below, because resetting replaces Utilities.cr
            // with an empty report and disposes the cached certificate screens.
            Form1.FinishCert();
            if (isTitrator)
            {
                Utilities.SetStatus("Edit");
                // A titrator report runs its own edit. The status is "Edit" only for that call,
                // and the queue stays shown and is reloaded afterwards.
                Titrator.StateMachine.InitializeStateMachineForEdits(certificateReportID);
                Utilities.SetStatus("");
                LoadCertificates();
                return;
            }
            CertificateReport cr = CertificateReport.getCertificateReport(certificateReportID);
            // "Suspended" gives "Resume"; any other status gives "Edit".
            Utilities.SetStatus(cr.Status == "Suspended" ? "Resume" : "Edit");
            Utilities.cr = cr;
            Utilities.SetSourceOfSpecs(cr.SourceOfSpecification);
            Utilities.SetCertificateType(cr.CertificateTemplateUsed);
            Form data;
            // Thermal is matched case-insensitively, metal detection exactly. Both screens are
            // built for this report and cached under the names getForm uses, so later lookups
            // return them.
            if (cr.ReportType.ToLower() == "thermal")
            {
                data = new Thermal.CertData(certificateReportID);
                Form1.setForm("ThermalCertData", data);
            }
            else if (cr.ReportType == NewCertificate.METAL_DETECTION)
            {
                data = new MDCertData(certificateReportID);
                Form1.setForm("MDCertData", data);
            }
            else
            {
                // Other types reuse the cached CertData screen, so the template, working
                // certificate and device type are set before it is fetched. Any division other
                // than "IND" counts as Laboratory.
                Utilities.SetTemplateID(CertificateTemplate.GetCertificateTemplateByType(cr.ReportType).CertificateTemplateID);
                Utilities.WorkingCertificate = new NewCertificate().GetCertificate(cr.ReportType);
                Utilities.SetDeviceType(cr.Division == "IND" ? "Industrial" : "Laboratory");
                data = Form1.getForm("CertData");
            }
            data.Show();
            this.Hide();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = SelectedRow();
            if (row != null)
                OpenCertificate((string)row.Cells[0].Value, (bool)row.Cells[7].Value);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = SelectedRow();
            if (row != null)
                new CertPreview((string)row.Cells[0].Value, (bool)row.Cells[7].Value, true).Show();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = SelectedRow();
            if (row != null)
                new CertPreview().CertPrint((string)row.Cells[0].Value);
        }

        private void btnPDF_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = SelectedRow();
            if (row == null)
                return;
            // Passes the report ID, customer (column 4), serial (column 2) and titrator flag. The
            // preview is built but never shown.
            new CertPreview((string)row.Cells[0].Value, (string)row.Cells[4].Value, (string)row.Cells[2].Value, (bool)row.Cells[7].Value);
            MessageBox.Show(this, "The PDF is saved in " + Utilities.GetObdaNexCertDir(), "Certificate Queue");
        }

        private void btnMetBill_Click(object sender, EventArgs e)
        {
            List<string> ids = new List<string>();
            // Unlike the other actions, MetBill takes every selected row.
            foreach (DataGridViewRow row in dtgCertificates.SelectedRows)
                ids.Add((string)row.Cells[0].Value);
            if (ids.Count == 0)
            {
                // Called only for its "select first" message.
                SelectedRow();
                return;
            }
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            MetBillStates.ResetScreens(ids.ToArray());
            MetBillStates.DisplayNextScreen();
            this.Hide();
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            CertificateReport.sendCertificates();
            TitratorReport.sendCertificates();
            Cursor = Cursors.Default;
            // Reloads so the grid shows the statuses after both uploads.
            LoadCertificates();
        }

        private void btnMain_Click(object sender, EventArgs e)
        {
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            Form1.getForm("Main").Show();
            this.Hide();
        }

        private void CertQueue_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing the queue ends the whole process, not just this form.
            Environment.Exit(0);
        }
    }
}
