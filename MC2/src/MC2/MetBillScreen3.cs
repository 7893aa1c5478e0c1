/*
 * Collects up to ten part lines per page, keeps each row's extended price current as its numbers
 * change, and on Next copies the filled rows into the shared bill's part list. The page remembers
 * the shared part order counter from its first Next, so going Back and pressing Next again
 * overwrites the same list slots instead of appending. After storing, it re-sums every part in the
 * list into PartsTotal, which the service screen adds into the bill total. It then queues either
 * another part page or the end screen, once per instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using DataAccess;

namespace MC2
{
	/// <summary>
	/// MetBill parts screen: up to ten part rows per page. Next stores the rows in
	/// MetBillStates._metbill.PartArray, keeps MetBillStates.PartsTotal as the sum of all extended
	/// prices, and adds another part page or the end screen.
	/// </summary>
	public class MetBillScreen3 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblNext;
		private System.Windows.Forms.Label lblBack;
		private System.Windows.Forms.Label lblCancel;
		private System.Windows.Forms.Label lblTechnician;
		private System.Windows.Forms.Label lblVersion;
		/// <summary>
		/// Set just before the page leaves through a button so the Closing handler skips its exit
		/// prompt; Activated clears it again.
		/// </summary>
		private bool _cancelled = false;
		/// <summary>
		/// Makes the choice of the following screen happen once per instance, so pressing Next
		/// again after Back does not queue a second screen.
		/// </summary>
		private bool _screenComplete = false;
		private bool _screenLoaded = false;
		/// <summary>
		/// -1 until the first Next; after that it holds the order number of this page's first
		/// filled row.
		/// </summary>
		private int _partOrderStart = -1;

		private TextBox[] caPartNumber = new TextBox[10];
		private TextBox[] caDescription = new TextBox[10];
		private TextBox[] caQuantity = new TextBox[10];
		private TextBox[] caPrice = new TextBox[10];
		private TextBox[] caDiscount = new TextBox[10];
		private TextBox[] caWarehouse = new TextBox[10];
		private TextBox[] caExtendedPrice = new TextBox[10];

		public MetBillScreen3()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			MetBillLayout.Header(this, "Metrology Bill - Parts", out lblTechnician, out lblVersion);
			string[] captions = { "Part Number", "Description", "Quantity", "Price", "Discount %", "Warehouse", "Extended" };
			int[] widths = { 110, 230, 60, 80, 70, 80, 90 };
			TextBox[][] columns = { caPartNumber, caDescription, caQuantity, caPrice, caDiscount, caWarehouse, caExtendedPrice };
			int left = 40;
			for (int c = 0; c < columns.Length; c++)
			{
				Label caption = new Label();
				caption.Text = captions[c];
				caption.Location = new Point(left, 72);
				caption.Size = new Size(widths[c], 16);
				this.Controls.Add(caption);
				for (int x = 0; x < 10; x++)
				{
					columns[c][x] = new TextBox();
					columns[c][x].Location = new Point(left, 90 + x * 30);
					columns[c][x].Size = new Size(widths[c] - 4, 20);
					columns[c][x].ReadOnly = columns[c] == caExtendedPrice;
					columns[c][x].TextChanged += new System.EventHandler(this.Row_TextChanged);
					this.Controls.Add(columns[c][x]);
				}
				left += widths[c];
			}
			this.lblBack = MetBillLayout.Button(this, "Back", 392, new System.EventHandler(this.lblBack_Click));
			this.lblCancel = MetBillLayout.Button(this, "&Cancel", 520, new System.EventHandler(this.lblCancel_Click));
			this.lblNext = MetBillLayout.Button(this, "Next", 648, new System.EventHandler(this.lblNext_Click));
			this.Name = "MetBillScreen3";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.MetBillScreen3_Closing);
			this.Load += new System.EventHandler(this.MetBillScreen3_Load);
			this.Activated += new System.EventHandler(this.MetBillScreen3_Activated);
			this.Paint += new System.Windows.Forms.PaintEventHandler(this.MetBillScreen3_Paint);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void MetBillScreen3_Load(object sender, System.EventArgs e)
		{
			if (_screenLoaded) return;
			lblTechnician.Text = Form1._technician.FirstName + " " + Form1._technician.LastName;
			lblVersion.Text = Form1._version;
			_screenLoaded = true;
		}

		/// <summary>
		/// Extended price of a row: quantity times price, less the discount percentage.
		/// </summary>
		private double ExtendedPrice(int x)
		{
			// Example: quantity 3, price 12.50 and discount 10 give 3 * 12.5 * 90 / 100 = 33.75.
			return MetBillLayout.Number(caQuantity[x]) * MetBillLayout.Number(caPrice[x]) * (100 - MetBillLayout.Number(caDiscount[x])) / 100;
		}

		private void Row_TextChanged(object sender, System.EventArgs e)
		{
			// Only one row can own the sender, so the loop finds the row whose box changed. Edits
			// to part number, description or warehouse match no row and leave the extended price
			// alone.
			for (int x = 0; x < caPartNumber.Length; x++)
			{
				if (sender == caQuantity[x] || sender == caPrice[x] || sender == caDiscount[x])
				{
					caExtendedPrice[x].Text = ExtendedPrice(x).ToString("0.00");
				}
			}
		}

		private void lblNext_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblNext, DataAccess.Utilities.ButtonType.Next);
			DataAccess.Utilities.UpdateScreenPosition(Top, Left);

			UpdateMetBill();
			if (!_screenComplete)
			{
				// Another page is offered only when the tenth row has a part number, that is, when
				// this page is full.
				if (caPartNumber[9].Text != "" && MessageBox.Show("Would you like another page of parts?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					MetBillStates.AddPartScreen();
				}
				else
				{
					MetBillStates.AddEndScreen();
				}
				_screenComplete = true;
			}

			_cancelled = true;
			MetBillStates.DisplayNextScreen();
			this.Hide();
		}

		private void UpdateMetBill()
		{
			// As on the device screen, the orders of this page are taken on the first Next and
			// reused after Back.
			bool incrementPartOrder = true;
			// On the first call the page takes the shared counter as its start and advances it
			// once per stored part. Later calls reuse the start without advancing, so the counter
			// is not moved twice for the same rows.
			if (_partOrderStart == -1)
			{
				_partOrderStart = MetBillStates._partOrder;
			}
			else
			{
				incrementPartOrder = false;
			}

			int partOrder = _partOrderStart;
			for (int x = 0; x < caPartNumber.Length; x++)
			{
				// Rows with a blank part number are skipped, and orders run on without gaps.
				// Example: rows 0 and 2 filled with a start of 5 give orders 5 and 6.
				if (caPartNumber[x].Text != "")
				{
					DataAccess.MetBill.MetBillPart part = new DataAccess.MetBill.MetBillPart();
					part.PartNumber = caPartNumber[x].Text;
					part.Description = caDescription[x].Text;
					part.Quantity = (int)MetBillLayout.Number(caQuantity[x]);
					part.Price = MetBillLayout.Number(caPrice[x]).ToString("0.00");
					part.Discount = MetBillLayout.Number(caDiscount[x]).ToString("0.##");
					part.Warehouse = caWarehouse[x].Text;
					part.ExtendedPrice = ExtendedPrice(x).ToString("0.00");
					part.Order = partOrder;

					if (incrementPartOrder)
					{
						MetBillStates._partOrder++;
					}
					partOrder++;

					// Orders are 1-based positions in PartArray: a new order appends, and an
					// existing one replaces slot Order - 1. Example: with 4 parts stored, order 5
					// appends and order 3 replaces index 2.
					if (part.Order > MetBillStates._metbill.PartArray.Count)
					{
						MetBillStates._metbill.PartArray.Add(part);
					}
					else
					{
						MetBillStates._metbill.PartArray[part.Order - 1] = part;
					}
				}
			}

			// The sum covers the whole list, including parts from other pages. Each ExtendedPrice
			// was written with "0.00", so Parse reads it back.
			double total = 0;
			foreach (DataAccess.MetBill.MetBillPart part in MetBillStates._metbill.PartArray)
			{
				total += double.Parse(part.ExtendedPrice);
			}
			MetBillStates.PartsTotal = total;
		}

		/// <summary>
		/// Back stores nothing. The rows stay in the hidden form and are written again on the next
		/// Next.
		/// </summary>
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

		/// <summary>
		/// Only a close that did not come from a button asks. Yes ends the whole process and No
		/// keeps the form open.
		/// </summary>
		private void MetBillScreen3_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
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

		private void MetBillScreen3_Activated(object sender, System.EventArgs e)
		{
			_cancelled = false;
		}

		/// <summary>
		/// Each repaint moves the form to the shared position that the previous screen's button
		/// saved.
		/// </summary>
		private void MetBillScreen3_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			Top = DataAccess.Utilities.top;
			Left = DataAccess.Utilities.left;
		}
	}
}
