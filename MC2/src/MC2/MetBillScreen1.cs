/*
 * Shows the first MetBill screen, a two-column form built by MetBillLayout and prefilled from
 * either a titrator report or a certificate report, depending on the ID. Next copies every field
 * and both dates into the shared bill object and hands on to MetBillStates; Cancel returns to Main
 * after a confirmation. A _cancelled flag, reset on each activation, decides whether closing the
 * window asks before ending the process. Each Paint moves the form back to the shared screen
 * position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DataAccess;

namespace MC2
{
	/// <summary>
	/// First MetBill screen: the customer, billing address, contact and work order of the bill,
	/// prefilled from the first selected certificate report. Next stores them in
	/// MetBillStates._metbill and shows the device screen.
	/// </summary>
	public class MetBillScreen1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblNext;
		private System.Windows.Forms.Label lblCancel;
		private System.Windows.Forms.Label lblTechnician;
		private System.Windows.Forms.Label lblVersion;
		private TextBox txtLocationID, txtCustomerNumber, txtCustomerName, txtCustomerDepartment, txtCustomerAddress1,
			txtCustomerAddress2, txtCustomerCity, txtCustomerState, txtCustomerZip;
		private TextBox txtBillingName, txtBillingDepartment, txtBillingAddress1, txtBillingAddress2;
		private TextBox txtContactName, txtContactPhone, txtContactName2;
		private TextBox txtWorkOrderNumber, txtPurchaseOrderNumber, txtContract, txtServiceType;
		private DateTimePicker dtpStartDate, dtpEndDate;
		private CheckBox chkSpecialInstructions;
		/// <summary>
		/// True after Next or a confirmed Cancel and false again on each Activated; while it is
		/// false, closing the form asks before the process ends.
		/// </summary>
		private bool _cancelled = false;
		/// <summary>
		/// Set by the first Load so the labels are filled only once.
		/// </summary>
		private bool _screenLoaded = false;

		public MetBillScreen1()
		{
			InitializeComponent();
		}

		public MetBillScreen1(string certificateReportID)
		{
			InitializeComponent();

			// Prefill the customer from the selected report; the billing address starts as the
			// customer's.
			if (TitratorReport.IsTitratorReport(certificateReportID))
			{
				// This branch leaves the contact phone empty; only the certificate-report branch
				// fills it.
				TitratorReport fTR = TitratorReport.GetTitratorReport(certificateReportID);
				txtLocationID.Text = fTR.CustLocationNum;
				txtCustomerName.Text = fTR.CompanyName;
				txtCustomerAddress1.Text = fTR.Address1;
				txtCustomerAddress2.Text = fTR.Address2;
				txtCustomerCity.Text = fTR.City;
				txtCustomerState.Text = fTR.State;
				txtCustomerZip.Text = fTR.ZipCode;
				txtContactName.Text = fTR.Contact;
				txtWorkOrderNumber.Text = fTR.WorkOrderNumber;
				dtpStartDate.Value = fTR.CalibrationDate.Date;
			}
			else
			{
				CertificateReport fCR = CertificateReport.getCertificateReport(certificateReportID);
				txtLocationID.Text = fCR.CustomerLocationNumber;
				txtCustomerName.Text = fCR.CustomerName;
				txtCustomerAddress1.Text = fCR.CustomerAddress1;
				txtCustomerAddress2.Text = fCR.CustomerAddress2;
				txtCustomerCity.Text = fCR.CustomerCity;
				txtCustomerState.Text = fCR.CustomerStateProvince;
				txtCustomerZip.Text = fCR.CustomerZipPostal;
				txtContactName.Text = fCR.CustomerContact;
				txtContactPhone.Text = fCR.CustomerPhone;
				txtWorkOrderNumber.Text = fCR.WorkOrderNumber;
				// Only the date part is kept, and the picker uses the short date format.
				dtpStartDate.Value = fCR.CalibrationDate.Date;
			}
			// This runs after both branches, so the billing name and address always start as a
			// copy of the customer's, whichever report type was read.
			txtBillingName.Text = txtCustomerName.Text;
			txtBillingAddress1.Text = txtCustomerAddress1.Text;
			txtBillingAddress2.Text = txtCustomerAddress2.Text;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			MetBillLayout.Header(this, "Metrology Bill - Customer", out lblTechnician, out lblVersion);
			txtLocationID = MetBillLayout.Field(this, "Location ID", 0, 0);
			txtCustomerNumber = MetBillLayout.Field(this, "Customer Number", 0, 1);
			txtCustomerName = MetBillLayout.Field(this, "Customer Name", 0, 2);
			txtCustomerDepartment = MetBillLayout.Field(this, "Department", 0, 3);
			txtCustomerAddress1 = MetBillLayout.Field(this, "Address 1", 0, 4);
			txtCustomerAddress2 = MetBillLayout.Field(this, "Address 2", 0, 5);
			txtCustomerCity = MetBillLayout.Field(this, "City", 0, 6);
			txtCustomerState = MetBillLayout.Field(this, "State", 0, 7);
			txtCustomerZip = MetBillLayout.Field(this, "Zip", 0, 8);
			txtContactName = MetBillLayout.Field(this, "Contact", 0, 9);
			txtContactPhone = MetBillLayout.Field(this, "Contact Phone", 0, 10);
			txtContactName2 = MetBillLayout.Field(this, "Second Contact", 0, 11);
			txtBillingName = MetBillLayout.Field(this, "Billing Name", 1, 0);
			txtBillingDepartment = MetBillLayout.Field(this, "Billing Department", 1, 1);
			txtBillingAddress1 = MetBillLayout.Field(this, "Billing Address 1", 1, 2);
			txtBillingAddress2 = MetBillLayout.Field(this, "Billing Address 2", 1, 3);
			txtWorkOrderNumber = MetBillLayout.Field(this, "Work Order", 1, 4);
			txtPurchaseOrderNumber = MetBillLayout.Field(this, "Purchase Order", 1, 5);
			txtContract = MetBillLayout.Field(this, "Contract", 1, 6);
			txtServiceType = MetBillLayout.Field(this, "Service Type", 1, 7);
			dtpStartDate = MetBillLayout.Date(this, "Start Date", 1, 8);
			dtpEndDate = MetBillLayout.Date(this, "End Date", 1, 9);
			this.chkSpecialInstructions = new CheckBox();
			this.chkSpecialInstructions.Text = "Special Instructions";
			this.chkSpecialInstructions.Location = MetBillLayout.FieldLocation(1, 10);
			this.chkSpecialInstructions.Size = new System.Drawing.Size(200, 20);
			this.Controls.Add(this.chkSpecialInstructions);
			this.lblCancel = MetBillLayout.Button(this, "&Cancel", 520, new System.EventHandler(this.lblCancel_Click));
			this.lblNext = MetBillLayout.Button(this, "Next", 648, new System.EventHandler(this.lblNext_Click));
			this.Name = "MetBillScreen1";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MetBillScreen1_Closing);
			this.Load += new System.EventHandler(this.MetBillScreen1_Load);
			this.Activated += new System.EventHandler(this.MetBillScreen1_Activated);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.MetBillScreen1_Paint);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void MetBillScreen1_Load(object sender, System.EventArgs e)
		{
			if (_screenLoaded) return;
			lblTechnician.Text = Form1._technician.FirstName + " " + Form1._technician.LastName;
			lblVersion.Text = Form1._version;
			_screenLoaded = true;
		}

		private void lblNext_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblNext, DataAccess.Utilities.ButtonType.Next);
			// The position is recorded before the next screen is shown.
			DataAccess.Utilities.UpdateScreenPosition(Top, Left);

			// The bill is shared through MetBillStates, so its fields are written here before
			// DisplayNextScreen runs; text fields are copied as typed, and dates are copied
			// without the time.
			DataAccess.MetBill bill = MetBillStates._metbill;
			bill.LocationID = txtLocationID.Text;
			bill.CustomerNumber = txtCustomerNumber.Text;
			bill.CustomerName = txtCustomerName.Text;
			bill.CustomerDepartment = txtCustomerDepartment.Text;
			bill.CustomerAddress1 = txtCustomerAddress1.Text;
			bill.CustomerAddress2 = txtCustomerAddress2.Text;
			bill.CustomerCity = txtCustomerCity.Text;
			bill.CustomerState = txtCustomerState.Text;
			bill.CustomerZip = txtCustomerZip.Text;
			bill.ContactName = txtContactName.Text;
			bill.ContactPhone = txtContactPhone.Text;
			bill.ContactName2 = txtContactName2.Text;
			bill.BillingName = txtBillingName.Text;
			bill.BillingDepartment = txtBillingDepartment.Text;
			bill.BillingAddress1 = txtBillingAddress1.Text;
			bill.BillingAddress2 = txtBillingAddress2.Text;
			bill.WorkOrderNumber = txtWorkOrderNumber.Text;
			bill.PurchaseOrderNumber = txtPurchaseOrderNumber.Text;
			bill.Contract = txtContract.Text;
			bill.ServiceType = txtServiceType.Text;
			bill.StartDate = dtpStartDate.Value.Date;
			bill.EndDate = dtpEndDate.Value.Date;
			bill.SpecialInstructions = chkSpecialInstructions.Checked;

			// The screen is marked as left on purpose before it switches; the Closing handler
			// prompts only while this flag is false.
			_cancelled = true;
			MetBillStates.DisplayNextScreen();
			this.Hide();
		}

		private void lblCancel_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblCancel, DataAccess.Utilities.ButtonType.Cancel);
			DataAccess.Utilities.UpdateScreenPosition(Top, Left);

			DialogResult dr = MessageBox.Show("Are you sure you want to cancel?", "Confirm Cancel", MessageBoxButtons.YesNo);
			if (dr == DialogResult.Yes)
			{
				_cancelled = true;
				Form fm = Form1.getForm("Main");
				fm.Show();
				this.Hide();
			}
		}

		private void MetBillScreen1_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// This applies only while the screen has not been left by Next or Cancel: Yes ends the
			// whole process, and No keeps the form open.
			if (!_cancelled)
			{
				DialogResult dr = MessageBox.Show("Are you sure you wish to close?", "Confirm Close", MessageBoxButtons.YesNo);
				if (dr == DialogResult.Yes)
				{
					System.Environment.Exit(0);
				}
				else
				{
					e.Cancel = true;
				}
			}
		}

		private void MetBillScreen1_Activated(object sender, System.EventArgs e)
		{
			_cancelled = false;
		}

		private void MetBillScreen1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Each Paint resets the form to the shared position held in Utilities.
			Top = DataAccess.Utilities.top;
			Left = DataAccess.Utilities.left;
		}
	}

	/// <summary>
	/// Lays out the controls of the MetBill screens 1, 3 and 4 in the size and places of
	/// MetBillScreen2: two columns of captioned fields, the header line and the button row.
	/// </summary>
	internal static class MetBillLayout
	{
		internal static Point FieldLocation(int column, int row)
		{
			// The box's left edge is 136 px right of its label, and columns are 376 px apart.
			// Column 1, row 8 gives (552, 312), and the label sits 3 px lower, at y 315.
			return new Point(40 + column * 376 + 136, 72 + row * 30);
		}

		internal static TextBox Field(Form form, string caption, int column, int row)
		{
			Label label = new Label();
			label.Text = caption;
			label.Location = new Point(40 + column * 376, 75 + row * 30);
			label.Size = new Size(132, 16);
			TextBox box = new TextBox();
			box.Location = FieldLocation(column, row);
			box.Size = new Size(216, 20);
			box.MaxLength = 100;
			form.Controls.Add(label);
			form.Controls.Add(box);
			return box;
		}

		internal static DateTimePicker Date(Form form, string caption, int column, int row)
		{
			// Calling Field keeps its caption label in place; only the text box is removed, and
			// the picker takes its location and size, so "Start Date" at column 1, row 8 sits at
			// (552, 312).
			TextBox place = Field(form, caption, column, row);
			form.Controls.Remove(place);
			DateTimePicker picker = new DateTimePicker();
			picker.Format = DateTimePickerFormat.Short;
			picker.Location = place.Location;
			picker.Size = place.Size;
			form.Controls.Add(picker);
			return picker;
		}

		internal static Label Button(Form form, string text, int left, EventHandler click)
		{
			// A bordered, centred Label acts as the button and reports clicks through its Click
			// event; every button shares the row at y 456.
			Label button = new Label();
			button.Text = text;
			button.BorderStyle = BorderStyle.FixedSingle;
			button.Location = new Point(left, 456);
			button.Size = new Size(128, 23);
			button.TextAlign = ContentAlignment.MiddleCenter;
			button.Click += click;
			form.Controls.Add(button);
			return button;
		}

		internal static void Header(Form form, string title, out Label technician, out Label version)
		{
			// Besides the heading and the technician and version labels, this sets the form's
			// size, colour, font, title and centred start position.
			Label heading = new Label();
			heading.Text = title;
			heading.Font = new Font("Arial", 14.25F, FontStyle.Bold);
			heading.Location = new Point(40, 24);
			heading.Size = new Size(600, 28);
			technician = new Label();
			technician.Font = new Font("Arial", 14.25F);
			technician.Location = new Point(560, 488);
			technician.Size = new Size(200, 23);
			technician.TextAlign = ContentAlignment.TopRight;
			version = new Label();
			version.Font = new Font("Arial", 12F);
			version.Location = new Point(448, 544);
			version.Size = new Size(312, 23);
			version.TextAlign = ContentAlignment.TopRight;
			form.Controls.Add(heading);
			form.Controls.Add(technician);
			form.Controls.Add(version);
			form.AutoScaleBaseSize = new Size(5, 13);
			form.BackColor = Color.FromArgb(212, 208, 200);
			form.ClientSize = new Size(792, 566);
			form.Font = new Font("Arial", 8.25F);
			form.MaximizeBox = false;
			form.StartPosition = FormStartPosition.CenterScreen;
			form.Text = "ObdaNex";
		}

		/// <summary>The number in a text box, or 0 when it holds none.</summary>
		internal static double Number(TextBox box)
		{
			double value;
			// Parsed with the current culture; empty or non-numeric text gives 0.
			return double.TryParse(box.Text, out value) ? value : 0;
		}
	}
}
