/*
 * Lists the technician's work orders in a read-only grid and reloads them from
 * WorkOrder.GetWorkOrders each time the form becomes visible. Choosing a row and pressing New
 * Certificate makes that order the working order, shows the NewCertificate form and hides this
 * one. The grid rows and the _workOrders array are filled together in the same order, so a row
 * index picks the matching order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;

namespace MC2
{
    /// <summary>
    /// "Astea": the technician's open work orders. A chosen order becomes the working order, and
    /// the certificate started from it is pre-filled with its device and customer.
    /// </summary>
    public class Astea : Form
    {
        private DataGridView dtgWorkOrders;
        private Button btnCertificate;
        private Button btnMain;
        /// <summary>
        /// Kept parallel to the grid rows: the columns are not sortable and users cannot add or
        /// delete rows, so row i always shows order i.
        /// </summary>
        private WorkOrder[] _workOrders = new WorkOrder[0];

        public Astea()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.dtgWorkOrders = new DataGridView();
            this.btnCertificate = new Button();
            this.btnMain = new Button();
            this.SuspendLayout();
            this.dtgWorkOrders.AllowUserToAddRows = false;
            this.dtgWorkOrders.AllowUserToDeleteRows = false;
            this.dtgWorkOrders.ReadOnly = true;
            this.dtgWorkOrders.MultiSelect = false;
            this.dtgWorkOrders.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dtgWorkOrders.Location = new Point(12, 12);
            this.dtgWorkOrders.Name = "dtgWorkOrders";
            this.dtgWorkOrders.Size = new Size(700, 350);
            this.dtgWorkOrders.ColumnCount = 6;
            string[] headers = { "Work Order", "Serial", "Model", "Customer", "Due Date", "Certificate" };
            for (int i = 0; i < headers.Length; i++)
            {
                this.dtgWorkOrders.Columns[i].HeaderText = headers[i];
                this.dtgWorkOrders.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            this.btnCertificate.Location = new Point(476, 372);
            this.btnCertificate.Name = "btnCertificate";
            this.btnCertificate.Size = new Size(140, 28);
            this.btnCertificate.Text = "New Certificate";
            this.btnCertificate.Click += new EventHandler(this.btnCertificate_Click);
            this.btnMain.Location = new Point(622, 372);
            this.btnMain.Name = "btnMain";
            this.btnMain.Size = new Size(90, 28);
            this.btnMain.Text = "Main";
            this.btnMain.Click += new EventHandler(this.btnMain_Click);
            this.ClientSize = new Size(724, 410);
            this.Controls.Add(this.dtgWorkOrders);
            this.Controls.Add(this.btnCertificate);
            this.Controls.Add(this.btnMain);
            this.Name = "Astea";
            this.Text = "Work Orders";
            this.VisibleChanged += new EventHandler(this.Astea_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.Astea_Closing);
            this.ResumeLayout(false);
        }

        private void Astea_Activated(object sender, EventArgs e)
        {
            // VisibleChanged also fires when the form is hidden, and this check keeps hiding from
            // reloading the list.
            if (!Visible)
                return;
            _workOrders = WorkOrder.GetWorkOrders();
            // Rows are cleared first so a reload replaces the list rather than adding to it.
            dtgWorkOrders.Rows.Clear();
            foreach (WorkOrder order in _workOrders)
                dtgWorkOrders.Rows.Add(order.AsteaOrderID, order.SerialNumber, order.ModelName, order.CustomerName,
                    Utilities.GetLocalizedDateTime(order.DueDate), order.CertificateReportID);
        }

        /// <summary>
        /// Makes the order the working one and opens the new certificate screen.
        /// </summary>
        public void StartCertificate(WorkOrder order)
        {
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            Utilities.SetStatus("");
            Utilities.SetWorkOrder(order);
            Form1.getForm("NewCertificate").Show();
            this.Hide();
        }

        private void btnCertificate_Click(object sender, EventArgs e)
        {
            if (dtgWorkOrders.SelectedRows.Count == 0)
            {
                MessageBox.Show(this, "Select a work order first.", "Work Orders");
                return;
            }
            // The selected row's Index is used directly as the index into _workOrders, which
            // relies on the parallel fill above.
            StartCertificate(_workOrders[dtgWorkOrders.SelectedRows[0].Index]);
        }

        private void btnMain_Click(object sender, EventArgs e)
        {
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            Form1.getForm("Main").Show();
            this.Hide();
        }

        private void Astea_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Closing this window ends the whole process with exit code 0, not just this form.
            Environment.Exit(0);
        }
    }
}
