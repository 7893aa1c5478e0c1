/*
 * Dialog that lists a location's MetBill devices that are not already in use and lets the user
 * pick one or more of them. It hands the picks on when OK is clicked. The location constructor
 * loads the devices and fills the grid. Mouse-up handling keeps the chosen grid row indices in
 * rows. The OK handler turns those indices back into devices, taking the asset number, which the
 * grid does not show, from assetNumbers. rows and assetNumbers share row numbering with the grid,
 * which is why sorting stays disabled on it.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace MC2
{
	public class MetBillFind : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label lblSelectMultiple;
		private System.Windows.Forms.DataGrid dtgDevice;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label lblOK;

		/// <summary>
		/// Grid row indices of the current selection, stored as boxed ints in click order; that
		/// order becomes the order of the selected devices.
		/// </summary>
		private System.Collections.ArrayList rows = new System.Collections.ArrayList();
		/// <summary>
		/// Starts as an empty array, so GetSelectedDevices returns no devices rather than null
		/// before OK is clicked.
		/// </summary>
		private DataAccess.Device[] _selectedDevices = new DataAccess.Device[0] ;
		/// <summary>
		/// Asset number for each displayed row: entry n belongs to grid row n, because an entry is
		/// added only when a row is added.
		/// </summary>
		private System.Collections.Generic.List<string> assetNumbers = new System.Collections.Generic.List<string>();
		
		public MetBillFind()
		{
			InitializeComponent();
		}

		/// <summary>
		/// usedSerialNumbers and usedModels are read as parallel lists: entry j of each together
		/// names one device already in use, so usedModels needs at least as many entries as
		/// usedSerialNumbers.
		/// </summary>
		public MetBillFind(string locationID, ArrayList usedSerialNumbers, ArrayList usedModels)
		{
			InitializeComponent();
			DataAccess.Device[] devices = DataAccess.Device.GetMetBillDeviceList(locationID);
			DisplayReports(devices, usedSerialNumbers, usedModels);
		}

		private void DisplayReports(DataAccess.Device[] devices, ArrayList usedSerialNumbers, ArrayList usedModels)
		{
			dtgDevice.DataSource = null;	

			DataTable myTable = new DataTable();
			myTable.Columns.Add("Serial Number");		
			myTable.Columns.Add("Model");	

			for (int i = 0; i < devices.Length; i++)
			{
				DataRow myRow = myTable.NewRow();

				// A device is hidden only when serial and model both match the same used pair; for
				// example, a used pair ("A1", "X") hides device A1/X but still shows A1/Y.
				bool deviceUsed = false;
				for (int j = 0; j < usedSerialNumbers.Count; j ++)
				{
					if ((string)usedSerialNumbers[j] == devices[i].SerialNumber && (string)usedModels[j] == devices[i].ModelName)
					{
						deviceUsed = true;
						break;
					}
				}
				if (!deviceUsed)
				{
					myRow["Serial Number"] = devices[i].SerialNumber;		
					myRow["Model"] = devices[i].ModelName;
					myTable.Rows.Add(myRow);	
					assetNumbers.Add(devices[i].AssetNumber);
				}

			}
			dtgDevice.DataSource = myTable;	
			
			DataGridTableStyle myDataGridTableStyle = new DataGridTableStyle();					  
			dtgDevice.TableStyles.Add(myDataGridTableStyle);
				
				
			myDataGridTableStyle.GridColumnStyles[0].Width = 100;
			myDataGridTableStyle.GridColumnStyles[1].Width = 100;
				
			myDataGridTableStyle.AlternatingBackColor = System.Drawing.Color.Gainsboro;
			myDataGridTableStyle.BackColor = System.Drawing.Color.Silver;
			myDataGridTableStyle.HeaderBackColor = System.Drawing.Color.DarkGray;
			myDataGridTableStyle.HeaderForeColor= System.Drawing.Color.Black ;

			// rows is still empty when this runs from the constructor, so nothing is preselected
			// there.
			if (devices.Length > 0)
			{
				for (int i = 0; i < rows.Count; i ++)
				{
					dtgDevice.Select((int)rows[i]);	
				}
			}
		
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetBillFind));
			this.label9 = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.dtgDevice = new System.Windows.Forms.DataGrid();
			this.lblSelectMultiple = new System.Windows.Forms.Label();
			this.lblOK = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.dtgDevice)).BeginInit();
			this.SuspendLayout();
			// 
			// label9
			// 
			this.label9.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.label9.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.label9.Location = new System.Drawing.Point(8, 16);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(272, 56);
			this.label9.TabIndex = 757;
			this.label9.Text = "MetBill";
			// 
			// label55
			// 
			this.label55.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.label55.Location = new System.Drawing.Point(0, 0);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(792, 88);
			this.label55.TabIndex = 756;
			// 
			// dtgDevice
			// 
			this.dtgDevice.AllowSorting = false;
			this.dtgDevice.AlternatingBackColor = System.Drawing.Color.Gainsboro;
			this.dtgDevice.BackColor = System.Drawing.Color.Silver;
			this.dtgDevice.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.dtgDevice.CaptionBackColor = System.Drawing.Color.DarkSlateBlue;
			this.dtgDevice.CaptionFont = new System.Drawing.Font("Tahoma", 8F);
			this.dtgDevice.CaptionForeColor = System.Drawing.Color.White;
			this.dtgDevice.DataMember = "";
			this.dtgDevice.FlatMode = true;
			this.dtgDevice.ForeColor = System.Drawing.Color.Black;
			this.dtgDevice.GridLineColor = System.Drawing.Color.White;
			this.dtgDevice.HeaderBackColor = System.Drawing.Color.DarkGray;
			this.dtgDevice.HeaderForeColor = System.Drawing.Color.Black;
			this.dtgDevice.LinkColor = System.Drawing.Color.DarkSlateBlue;
			this.dtgDevice.Location = new System.Drawing.Point(152, 96);
			this.dtgDevice.Name = "dtgDevice";
			this.dtgDevice.ParentRowsBackColor = System.Drawing.Color.Black;
			this.dtgDevice.ParentRowsForeColor = System.Drawing.Color.White;
			this.dtgDevice.PreferredColumnWidth = 143;
			this.dtgDevice.ReadOnly = true;
			this.dtgDevice.SelectionBackColor = System.Drawing.Color.DarkSlateBlue;
			this.dtgDevice.SelectionForeColor = System.Drawing.Color.White;
			this.dtgDevice.Size = new System.Drawing.Size(504, 320);
			this.dtgDevice.TabIndex = 758;
			this.dtgDevice.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dtgDevice_MouseUp);
			// 
			// lblSelectMultiple
			// 
			this.lblSelectMultiple.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSelectMultiple.Location = new System.Drawing.Point(152, 424);
			this.lblSelectMultiple.Name = "lblSelectMultiple";
			this.lblSelectMultiple.Size = new System.Drawing.Size(512, 16);
			this.lblSelectMultiple.TabIndex = 759;
			this.lblSelectMultiple.Text = "( To select multiple devices hold down the CTRL key and click the devices you wish" +
				" to select )";
			// 
			// lblOK
			// 
			this.lblOK.Image = ((System.Drawing.Image)(resources.GetObject("lblOK.Image")));
			this.lblOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblOK.Location = new System.Drawing.Point(336, 464);
			this.lblOK.Name = "lblOK";
			this.lblOK.Size = new System.Drawing.Size(128, 23);
			this.lblOK.TabIndex = 5;
			this.lblOK.Text = "&OK";
			this.lblOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblOK.Click += new System.EventHandler(this.lblOK_Click);
			// 
			// MetBillFind
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.lblOK);
			this.Controls.Add(this.lblSelectMultiple);
			this.Controls.Add(this.dtgDevice);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label55);
			this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "MetBillFind";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ObdaNex";
			((System.ComponentModel.ISupportInitialize)(this.dtgDevice)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private void dtgDevice_MouseUp(object sender, MouseEventArgs e)
		{
			// Exact comparison: Ctrl held together with Shift or Alt falls through to the
			// single-select branch.
			if (Control.ModifierKeys == Keys.Control)
			{
				Point p=new Point(e.X, e.Y);      
				DataGrid.HitTestInfo hti=dtgDevice.HitTest(p);
				if(hti.Type == DataGrid.HitTestType.Cell )
				{
					// Ctrl-click toggles the row: with rows [2, 5], Ctrl-clicking row 5 leaves
					// [2], and Ctrl-clicking row 7 gives [2, 5, 7]; Contains and Remove compare
					// the boxed ints by value.
					if (rows.Contains(hti.Row))
					{
						rows.Remove(hti.Row);
					}
					else
					{
						rows.Add(hti.Row);
					}
				}
				for (int i = 0; i < rows.Count; i++)
				{
					dtgDevice.Select((int)rows[i]);	
				}
			}
			else  
			{
				// A plain click drops the previous selection, so a click outside any cell leaves
				// nothing selected.
				rows.Clear();
				Point p =  new Point( e.X, e.Y );
				DataGrid.HitTestInfo hti = dtgDevice.HitTest( p );
				if(hti.Type == DataGrid.HitTestType.Cell)
				{
					dtgDevice.CurrentCell = new DataGridCell( hti.Row, hti.Column );
					dtgDevice.Select( hti.Row );
					rows.Add(hti.Row);
				}
			}		
		}

		private void lblOK_Click(object sender, EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblOK, DataAccess.Utilities.ButtonType.OK);
			// Sized from rows, so clicking OK with nothing selected yields an empty array.
			_selectedDevices = new DataAccess.Device[rows.Count];

			for (int i = 0; i < rows.Count; i++)
			{
				_selectedDevices[i] = new DataAccess.Device();
				// Serial and model are read back from the grid cells at the stored row index, and
				// the asset number comes from assetNumbers at the same index.
				_selectedDevices[i].SerialNumber = System.Convert.ToString(dtgDevice[(int)rows[i], 0]);
				_selectedDevices[i].ModelName = System.Convert.ToString(dtgDevice[(int)rows[i], 1]);
				_selectedDevices[i].AssetNumber = assetNumbers[(int)rows[i]];
			}
			DataAccess.Utilities.SetMetBillDevices(_selectedDevices);
			// Stores the selection for other code to read and sets the current position within it
			// to the first device.
			DataAccess.Utilities.SetMetBillDevicePosition(0);
			// The form is hidden, not closed, so GetSelectedDevices still returns this selection
			// afterwards. The result ends the dialog (under Mono a hidden dialog leaves the screens
			// behind it disabled).
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		/// <summary>
		/// Returns the devices from the last OK click, or an empty array if OK was never clicked.
		/// </summary>
		public DataAccess.Device[] GetSelectedDevices()
		{
			return _selectedDevices;
		}
	}
}
