/*
 * Gathers three service lines, shipping, transportation, fuel surcharge and repair notes, writes
 * them onto the shared bill, and works out its totals. Save stores the bill and opens a preview of
 * the new record. Its parts figure is PartsTotal as the part pages last summed it, so those pages'
 * Next must run before this screen. Back and a confirmed Cancel leave without saving, and a window
 * close that comes from no button asks before ending the program.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DataAccess;

namespace MC2
{
	/// <summary>
	/// Last MetBill screen: service lines, charges and remarks. Save totals the bill, stores it
	/// (MetBill, MetBillDevice, MetBillPart, MetBillCertDates) and opens its MetBill.rpt preview.
	/// </summary>
	public class MetBillScreen4 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblNext;
		private System.Windows.Forms.Label lblBack;
		private System.Windows.Forms.Label lblCancel;
		private System.Windows.Forms.Label lblTechnician;
		private System.Windows.Forms.Label lblVersion;
		/// <summary>
		/// Index x holds service line x + 1; the quantity and price at the same index are
		/// multiplied into the service total.
		/// </summary>
		private TextBox[] caServiceQuantity = new TextBox[3];
		private TextBox[] caServiceItem = new TextBox[3];
		private TextBox[] caServicePrice = new TextBox[3];
		private TextBox txtShipping, txtTransp, txtFuelSurchargePartNumber, txtFuelSurcharge;
		private TextBox txtCause, txtRepair, txtCompArea, txtServicePerformed, txtComments;
		private bool _cancelled = false;
		private bool _screenLoaded = false;

		public MetBillScreen4()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			MetBillLayout.Header(this, "Metrology Bill - Service and Charges", out lblTechnician, out lblVersion);
			for (int x = 0; x < 3; x++)
			{
				caServiceQuantity[x] = MetBillLayout.Field(this, "Service " + (x + 1) + " Quantity", 0, 3 * x);
				caServiceItem[x] = MetBillLayout.Field(this, "Service " + (x + 1) + " Item", 0, 3 * x + 1);
				caServicePrice[x] = MetBillLayout.Field(this, "Service " + (x + 1) + " Price", 0, 3 * x + 2);
			}
			txtShipping = MetBillLayout.Field(this, "Shipping", 0, 9);
			txtTransp = MetBillLayout.Field(this, "Transportation", 0, 10);
			txtFuelSurchargePartNumber = MetBillLayout.Field(this, "Fuel Surcharge Part", 1, 0);
			txtFuelSurcharge = MetBillLayout.Field(this, "Fuel Surcharge", 1, 1);
			txtCause = MetBillLayout.Field(this, "Cause", 1, 2);
			txtRepair = MetBillLayout.Field(this, "Repair", 1, 3);
			txtCompArea = MetBillLayout.Field(this, "Component Area", 1, 4);
			txtServicePerformed = MetBillLayout.Field(this, "Service Performed", 1, 5);
			txtComments = MetBillLayout.Field(this, "Comments", 1, 6);
			txtComments.Multiline = true;
			txtComments.Height = 110;
			this.lblBack = MetBillLayout.Button(this, "Back", 392, new System.EventHandler(this.lblBack_Click));
			this.lblCancel = MetBillLayout.Button(this, "&Cancel", 520, new System.EventHandler(this.lblCancel_Click));
			this.lblNext = MetBillLayout.Button(this, "Save && Preview", 648, new System.EventHandler(this.lblNext_Click));
			this.Name = "MetBillScreen4";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MetBillScreen4_Closing);
			this.Load += new System.EventHandler(this.MetBillScreen4_Load);
			this.Activated += new System.EventHandler(this.MetBillScreen4_Activated);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.MetBillScreen4_Paint);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void MetBillScreen4_Load(object sender, System.EventArgs e)
		{
			if (_screenLoaded) return;
			lblTechnician.Text = Form1._technician.FirstName + " " + Form1._technician.LastName;
			lblVersion.Text = Form1._version;
			_screenLoaded = true;
		}

		/// <summary>
		/// Fills the bill's service lines, charges and totals from this screen: Service is the sum of
		/// quantity times price of the service lines, Parts the parts screens' total, and Total
		/// their sum with shipping, transportation and fuel surcharge.
		/// </summary>
		public void UpdateMetBill()
		{
			DataAccess.MetBill bill = MetBillStates._metbill;
			double service = 0;
			for (int x = 0; x < 3; x++)
			{
				// Example: quantity 2 at 45 and quantity 1 at 30 give a service total of 120.
				service += MetBillLayout.Number(caServiceQuantity[x]) * MetBillLayout.Number(caServicePrice[x]);
			}
			// The bill keeps the typed text of each field, not the parsed numbers; only the totals
			// below are computed.
			bill.ServiceQuantity1 = caServiceQuantity[0].Text;
			bill.ServiceQuantity2 = caServiceQuantity[1].Text;
			bill.ServiceQuantity3 = caServiceQuantity[2].Text;
			bill.ServiceItem1 = caServiceItem[0].Text;
			bill.ServiceItem2 = caServiceItem[1].Text;
			bill.ServiceItem3 = caServiceItem[2].Text;
			bill.ServicePrice1 = caServicePrice[0].Text;
			bill.ServicePrice2 = caServicePrice[1].Text;
			bill.ServicePrice3 = caServicePrice[2].Text;
			bill.Shipping = txtShipping.Text;
			bill.Transp = txtTransp.Text;
			bill.FuelSurchargePartNumber = txtFuelSurchargePartNumber.Text;
			bill.FuelSurcharge = txtFuelSurcharge.Text;
			bill.Cause = txtCause.Text;
			bill.Repair = txtRepair.Text;
			bill.CompArea = txtCompArea.Text;
			bill.ServicePerformed = txtServicePerformed.Text;
			bill.Comments = txtComments.Text;

			MetBillStates.ServiceTotal = service;
			bill.Service = service.ToString("0.00");
			bill.Parts = MetBillStates.PartsTotal.ToString("0.00");
			// Example: service 120, parts 33.75, shipping 10, transportation 5 and fuel surcharge
			// 2.5 give 171.25. The fuel surcharge part number does not enter the sum.
			bill.Total = (service + MetBillStates.PartsTotal + MetBillLayout.Number(txtShipping) + MetBillLayout.Number(txtTransp)
				+ MetBillLayout.Number(txtFuelSurcharge)).ToString("0.00");
			// The bill is stamped with the signed-in technician from the main form.
			bill.TechnicianID = Form1._technician.TechnicianID;
			bill.TechnicianName = Form1._technician.FirstName + " " + Form1._technician.LastName;
			bill.ActiveDirectoryID = Form1._technician.ActiveDirectoryName;
		}

		private void lblNext_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblNext, DataAccess.Utilities.ButtonType.Next);
			DataAccess.Utilities.UpdateScreenPosition(Top, Left);

			UpdateMetBill();
			// UpdateMetBill has to run first so the stored fields and totals are current; Add
			// returns the ID that the preview opens.
			int metBillID = MetBillStates._metbill.Add();

			_cancelled = true;
			// The preview and the main screen are shown, and this screen is hidden rather than
			// closed.
			new CertPreview(metBillID).Show();
			Form1.getForm("Main").Show();
			this.Hide();
		}

		private void lblBack_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblBack, DataAccess.Utilities.ButtonType.Back);
			_cancelled = true;
			MetBillStates.DisplayPreviousScreen();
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

		private void MetBillScreen4_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Only a close that did not come from a button asks. Yes exits the process and No
			// cancels the close.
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

		private void MetBillScreen4_Activated(object sender, System.EventArgs e)
		{
			_cancelled = false;
		}

		private void MetBillScreen4_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Top = DataAccess.Utilities.top;
			Left = DataAccess.Utilities.left;
		}
	}
}
