/*
 * Collects up to ten devices per page for a MetBill, each row holding a model, serial, asset and
 * an update flag. Rows are prefilled from certificate or titrator reports passed to a constructor,
 * from devices chosen on an earlier selection screen, or from devices found for the customer. The
 * numbered designer controls are gathered into four parallel arrays, so every step works by row
 * index. On Next, rows with a serial are written into the shared
 * MetBillStates._metbill.DeviceArray by 1-based order, MetBillStates._deviceOrder advances, and
 * the next screen is queued and shown. Next, Back and Cancel all hide the form rather than close
 * it, so its fields and flags persist when the user returns.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using DataAccess;

namespace MC2
{
	/// <summary>
	/// A second-screen instance (_isSecondScreen) shows the Find button and Back label, and takes
	/// its overflow devices from ExcessDeviceArray instead of from the selection list.
	/// </summary>
	public class MetBillScreen2 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblNext;
		private System.Windows.Forms.Label lblCancel;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblTechnician;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblCompany;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label lblBack;
		private System.Windows.Forms.TextBox txtSerial1;
		private System.Windows.Forms.TextBox txtSerial2;
		private System.Windows.Forms.TextBox txtSerial3;
		private System.Windows.Forms.TextBox txtSerial6;
		private System.Windows.Forms.TextBox txtSerial5;
		private System.Windows.Forms.TextBox txtSerial4;
		private System.Windows.Forms.TextBox txtSerial9;
		private System.Windows.Forms.TextBox txtSerial8;
		private System.Windows.Forms.TextBox txtSerial7;
		private System.Windows.Forms.TextBox txtSerial10;
		private System.Windows.Forms.TextBox txtModel10;
		private System.Windows.Forms.TextBox txtModel9;
		private System.Windows.Forms.TextBox txtModel8;
		private System.Windows.Forms.TextBox txtModel7;
		private System.Windows.Forms.TextBox txtModel6;
		private System.Windows.Forms.TextBox txtModel5;
		private System.Windows.Forms.TextBox txtModel4;
		private System.Windows.Forms.TextBox txtModel3;
		private System.Windows.Forms.TextBox txtModel2;
		private System.Windows.Forms.TextBox txtModel1;
		private System.Windows.Forms.CheckBox chkUpdate1;
		private System.Windows.Forms.CheckBox chkUpdate2;
		private System.Windows.Forms.CheckBox chkUpdate3;
		private System.Windows.Forms.CheckBox chkUpdate6;
		private System.Windows.Forms.CheckBox chkUpdate5;
		private System.Windows.Forms.CheckBox chkUpdate4;
		private System.Windows.Forms.CheckBox chkUpdate9;
		private System.Windows.Forms.CheckBox chkUpdate8;
		private System.Windows.Forms.CheckBox chkUpdate7;
		private System.Windows.Forms.CheckBox chkUpdate10;
		private System.ComponentModel.Container components = null;
		private Button btnFind;
		/// <summary>
		/// True while the form is being left through Next or Cancel, so Closing skips its
		/// confirmation; Activated clears it whenever the form becomes active again.
		/// </summary>
		private bool _cancelled = false;
		private TextBox txtAsset10;
		private TextBox txtAsset9;
		private TextBox txtAsset8;
		private TextBox txtAsset7;
		private TextBox txtAsset6;
		private TextBox txtAsset5;
		private TextBox txtAsset4;
		private TextBox txtAsset3;
		private TextBox txtAsset2;
		private TextBox txtAsset1;
		private Label lblAsset;
		/// <summary>
		/// Set only by the two-argument constructor; it switches LoadSelectedDevices and
		/// btnFind_Click to their overflow-page behaviour.
		/// </summary>
		private bool _isSecondScreen = false;
		/// <summary>
		/// Becomes true after the first Next, so later Next clicks after Back neither queue another
		/// device or part screen nor add the blank devices a second time.
		/// </summary>
		private bool _screenComplete = false;
		private bool _screenLoaded = false;
		/// <summary>
		/// Stays -1 until the first UpdateMetBill, then holds the MetBillStates._deviceOrder value
		/// at which this page's first stored row began.
		/// </summary>
		private int _deviceOrderStart = -1;

		/// <summary>
		/// Row-indexed views of the designer controls, where index 0 is row 1; their entries are
		/// null until SetupControlArray runs.
		/// </summary>
		private TextBox[] caAsset = new TextBox[10];
		private TextBox[] caModel = new TextBox[10];
		private TextBox[] caSerial = new TextBox[10];
		private CheckBox[] caUpdate = new CheckBox[10];

		public MetBillScreen2()
		{
			//
			// Required for Win Form Designer support
			//
			InitializeComponent();

			//
			// Set up control arrays
			//
			SetupControlArray();
		}


		public MetBillScreen2(bool isSecondScreen, String[] certificateReportID)
		{
			//
			// Required for Win Form Designer support
			//
			InitializeComponent();
			// The flag is set before Load can run, because LoadSelectedDevices reads it.
			_isSecondScreen = isSecondScreen;

			//
			// Set up control arrays
			//
			SetupControlArray();

			//
			// Are there additional titrators?
			//
			if(_isSecondScreen && certificateReportID.Length > 10)
			{
				// Report entries 10 to 19 fill rows 0 to 9, so entry 10 lands in row 0 and
				// anything past entry 19 is ignored; with ten or fewer entries the rows stay
				// empty.
				for(int x=10; x<certificateReportID.Length && x<20; x++)
				{
					// Titrator reports supply Model and SerialNumber, and other IDs are read as
					// certificate reports using DeviceModel; no asset is filled in either case.
					if (TitratorReport.IsTitratorReport(certificateReportID[x]))
					{
						TitratorReport fTR = TitratorReport.GetTitratorReport(certificateReportID[x]);
						caModel[x-10].Text = fTR.Model;
						caSerial[x-10].Text = fTR.SerialNumber;
					}
					else
					{
						CertificateReport fCR = CertificateReport.getCertificateReport(certificateReportID[x]);
						caModel[x-10].Text = fCR.DeviceModel;
						caSerial[x-10].Text = fCR.DeviceSerialNumber;
					}
				}
			}
		}

		/// <summary>
		/// Copies the reports starting at the 1-based position MetBillStates._deviceOrder into the
		/// rows. Example: 15 IDs and _deviceOrder 11 give numberOfDevices 5, i = 15 and offset 10,
		/// so IDs at indices 10 to 14 fill rows 0 to 4. If _deviceOrder is past the end,
		/// numberOfDevices is zero or negative and no row is filled.
		/// </summary>
		public MetBillScreen2(String[] certificateReportID)
		{
			//
			// Required for Win Form Designer support
			//
			InitializeComponent();

			//
			// Set up control arrays
			//
			SetupControlArray();

			//
			// Build the device number array.
			//
			int numberOfDevices = certificateReportID.Length - MetBillStates._deviceOrder + 1;
			// The cap keeps x - offset inside the ten rows.
			if (numberOfDevices > 10) numberOfDevices = 10;
			int i = MetBillStates._deviceOrder-1+numberOfDevices;
			int offset = MetBillStates._deviceOrder-1;
			for (int x=MetBillStates._deviceOrder-1; x<i; x++)
			{
				if (TitratorReport.IsTitratorReport(certificateReportID[x]))
				{
					TitratorReport fTR = TitratorReport.GetTitratorReport(certificateReportID[x]);
					caModel[x-offset].Text = fTR.Model;
					caSerial[x-offset].Text = fTR.SerialNumber;
				}
				else
				{
					CertificateReport fCR = CertificateReport.getCertificateReport(certificateReportID[x]);
					// Unlike the second-screen constructor, certificate reports here supply
					// ModelName and also the asset number.
					caModel[x-offset].Text = fCR.ModelName;
					caSerial[x-offset].Text = fCR.DeviceSerialNumber;
					caAsset[x-offset].Text = fCR.DeviceAssetNumber;
				}
			}

			this.Hide();
		}

		/// <summary>
		/// This function sets up a control array of text boxes so that I don't have to separately
		/// handle each of the 10 devices for message box and instead have one section of code 
		/// which can deal with all 10.
		/// </summary>
		private void SetupControlArray()
		{
			// Must run after InitializeComponent, because before that the control fields are null
			// and the arrays would hold nulls.
			caAsset[0] = txtAsset1;
			caAsset[1] = txtAsset2;
			caAsset[2] = txtAsset3;
			caAsset[3] = txtAsset4;
			caAsset[4] = txtAsset5;
			caAsset[5] = txtAsset6;
			caAsset[6] = txtAsset7;
			caAsset[7] = txtAsset8;
			caAsset[8] = txtAsset9;
			caAsset[9] = txtAsset10;

			caModel[0] = txtModel1;
			caModel[1] = txtModel2;
			caModel[2] = txtModel3;
			caModel[3] = txtModel4;
			caModel[4] = txtModel5;
			caModel[5] = txtModel6;
			caModel[6] = txtModel7;
			caModel[7] = txtModel8;
			caModel[8] = txtModel9;
			caModel[9] = txtModel10;

			caUpdate[0] = chkUpdate1;
			caUpdate[1] = chkUpdate2;
			caUpdate[2] = chkUpdate3;
			caUpdate[3] = chkUpdate4;
			caUpdate[4] = chkUpdate5;
			caUpdate[5] = chkUpdate6;
			caUpdate[6] = chkUpdate7;
			caUpdate[7] = chkUpdate8;
			caUpdate[8] = chkUpdate9;
			caUpdate[9] = chkUpdate10;

			caSerial[0] = txtSerial1;
			caSerial[1] = txtSerial2;
			caSerial[2] = txtSerial3;
			caSerial[3] = txtSerial4;
			caSerial[4] = txtSerial5;
			caSerial[5] = txtSerial6;
			caSerial[6] = txtSerial7;
			caSerial[7] = txtSerial8;
            caSerial[8] = txtSerial9;
		    caSerial[9] = txtSerial10;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MetBillScreen2));
            this.lblNext = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblCompany = new System.Windows.Forms.Label();
            this.chkUpdate1 = new System.Windows.Forms.CheckBox();
            this.txtSerial1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSerial2 = new System.Windows.Forms.TextBox();
            this.chkUpdate2 = new System.Windows.Forms.CheckBox();
            this.txtSerial3 = new System.Windows.Forms.TextBox();
            this.chkUpdate3 = new System.Windows.Forms.CheckBox();
            this.txtSerial6 = new System.Windows.Forms.TextBox();
            this.chkUpdate6 = new System.Windows.Forms.CheckBox();
            this.txtSerial5 = new System.Windows.Forms.TextBox();
            this.chkUpdate5 = new System.Windows.Forms.CheckBox();
            this.txtSerial4 = new System.Windows.Forms.TextBox();
            this.chkUpdate4 = new System.Windows.Forms.CheckBox();
            this.txtSerial9 = new System.Windows.Forms.TextBox();
            this.chkUpdate9 = new System.Windows.Forms.CheckBox();
            this.txtSerial8 = new System.Windows.Forms.TextBox();
            this.chkUpdate8 = new System.Windows.Forms.CheckBox();
            this.txtSerial7 = new System.Windows.Forms.TextBox();
            this.chkUpdate7 = new System.Windows.Forms.CheckBox();
            this.txtSerial10 = new System.Windows.Forms.TextBox();
            this.chkUpdate10 = new System.Windows.Forms.CheckBox();
            this.txtModel10 = new System.Windows.Forms.TextBox();
            this.txtModel9 = new System.Windows.Forms.TextBox();
            this.txtModel8 = new System.Windows.Forms.TextBox();
            this.txtModel7 = new System.Windows.Forms.TextBox();
            this.txtModel6 = new System.Windows.Forms.TextBox();
            this.txtModel5 = new System.Windows.Forms.TextBox();
            this.txtModel4 = new System.Windows.Forms.TextBox();
            this.txtModel3 = new System.Windows.Forms.TextBox();
            this.txtModel2 = new System.Windows.Forms.TextBox();
            this.txtModel1 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblBack = new System.Windows.Forms.Label();
            this.btnFind = new System.Windows.Forms.Button();
            this.txtAsset10 = new System.Windows.Forms.TextBox();
            this.txtAsset9 = new System.Windows.Forms.TextBox();
            this.txtAsset8 = new System.Windows.Forms.TextBox();
            this.txtAsset7 = new System.Windows.Forms.TextBox();
            this.txtAsset6 = new System.Windows.Forms.TextBox();
            this.txtAsset5 = new System.Windows.Forms.TextBox();
            this.txtAsset4 = new System.Windows.Forms.TextBox();
            this.txtAsset3 = new System.Windows.Forms.TextBox();
            this.txtAsset2 = new System.Windows.Forms.TextBox();
            this.txtAsset1 = new System.Windows.Forms.TextBox();
            this.lblAsset = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblNext
            // 
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(648, 456);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 631;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // lblCancel
            // 
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(520, 456);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 630;
            this.lblCancel.Text = "&Cancel";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(64, 538);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(199, 23);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 629;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(40, 520);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(740, 13);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 627;
            this.pictureBox1.TabStop = false;
            // 
            // lblTechnician
            // 
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblTechnician.Location = new System.Drawing.Point(560, 488);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 626;
            this.lblTechnician.Text = "Alex Sample";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblVersion.Location = new System.Drawing.Point(448, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(312, 23);
            this.lblVersion.TabIndex = 625;
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCompany
            // 
            this.lblCompany.Location = new System.Drawing.Point(564, 113);
            this.lblCompany.Name = "lblCompany";
            this.lblCompany.Size = new System.Drawing.Size(48, 16);
            this.lblCompany.TabIndex = 654;
            this.lblCompany.Text = "Update";
            // 
            // chkUpdate1
            // 
            this.chkUpdate1.Location = new System.Drawing.Point(580, 129);
            this.chkUpdate1.Name = "chkUpdate1";
            this.chkUpdate1.Size = new System.Drawing.Size(24, 24);
            this.chkUpdate1.TabIndex = 30;
            // 
            // txtSerial1
            // 
            this.txtSerial1.Location = new System.Drawing.Point(360, 129);
            this.txtSerial1.MaxLength = 50;
            this.txtSerial1.Name = "txtSerial1";
            this.txtSerial1.Size = new System.Drawing.Size(96, 20);
            this.txtSerial1.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(360, 113);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 16);
            this.label1.TabIndex = 663;
            this.label1.Text = "Serial Number";
            // 
            // txtSerial2
            // 
            this.txtSerial2.Location = new System.Drawing.Point(360, 153);
            this.txtSerial2.MaxLength = 50;
            this.txtSerial2.Name = "txtSerial2";
            this.txtSerial2.Size = new System.Drawing.Size(96, 20);
            this.txtSerial2.TabIndex = 11;
            // 
            // chkUpdate2
            // 
            this.chkUpdate2.Location = new System.Drawing.Point(580, 153);
            this.chkUpdate2.Name = "chkUpdate2";
            this.chkUpdate2.Size = new System.Drawing.Size(24, 24);
            this.chkUpdate2.TabIndex = 31;
            // 
            // txtSerial3
            // 
            this.txtSerial3.Location = new System.Drawing.Point(360, 177);
            this.txtSerial3.MaxLength = 50;
            this.txtSerial3.Name = "txtSerial3";
            this.txtSerial3.Size = new System.Drawing.Size(96, 20);
            this.txtSerial3.TabIndex = 12;
            // 
            // chkUpdate3
            // 
            this.chkUpdate3.Location = new System.Drawing.Point(580, 177);
            this.chkUpdate3.Name = "chkUpdate3";
            this.chkUpdate3.Size = new System.Drawing.Size(24, 24);
            this.chkUpdate3.TabIndex = 32;
            // 
            // txtSerial6
            // 
            this.txtSerial6.Location = new System.Drawing.Point(360, 249);
            this.txtSerial6.MaxLength = 50;
            this.txtSerial6.Name = "txtSerial6";
            this.txtSerial6.Size = new System.Drawing.Size(96, 20);
            this.txtSerial6.TabIndex = 15;
            // 
            // chkUpdate6
            // 
            this.chkUpdate6.Location = new System.Drawing.Point(580, 249);
            this.chkUpdate6.Name = "chkUpdate6";
            this.chkUpdate6.Size = new System.Drawing.Size(24, 24);
            this.chkUpdate6.TabIndex = 35;
            // 
            // txtSerial5
            // 
            this.txtSerial5.Location = new System.Drawing.Point(360, 225);
            this.txtSerial5.MaxLength = 50;
            this.txtSerial5.Name = "txtSerial5";
            this.txtSerial5.Size = new System.Drawing.Size(96, 20);
            this.txtSerial5.TabIndex = 14;
            // 
            // chkUpdate5
            // 
            this.chkUpdate5.Location = new System.Drawing.Point(580, 225);
            this.chkUpdate5.Name = "chkUpdate5";
            this.chkUpdate5.Size = new System.Drawing.Size(24, 24);
            this.chkUpdate5.TabIndex = 34;
            // 
            // txtSerial4
            // 
            this.txtSerial4.Location = new System.Drawing.Point(360, 201);
            this.txtSerial4.MaxLength = 50;
            this.txtSerial4.Name = "txtSerial4";
            this.txtSerial4.Size = new System.Drawing.Size(96, 20);
            this.txtSerial4.TabIndex = 13;
            // 
            // chkUpdate4
            // 
            this.chkUpdate4.Location = new System.Drawing.Point(580, 201);
            this.chkUpdate4.Name = "chkUpdate4";
            this.chkUpdate4.Size = new System.Drawing.Size(24, 24);
            this.chkUpdate4.TabIndex = 33;
            // 
            // txtSerial9
            // 
            this.txtSerial9.Location = new System.Drawing.Point(360, 321);
            this.txtSerial9.MaxLength = 50;
            this.txtSerial9.Name = "txtSerial9";
            this.txtSerial9.Size = new System.Drawing.Size(96, 20);
            this.txtSerial9.TabIndex = 18;
            // 
            // chkUpdate9
            // 
            this.chkUpdate9.Location = new System.Drawing.Point(580, 321);
            this.chkUpdate9.Name = "chkUpdate9";
            this.chkUpdate9.Size = new System.Drawing.Size(24, 24);
            this.chkUpdate9.TabIndex = 38;
            // 
            // txtSerial8
            // 
            this.txtSerial8.Location = new System.Drawing.Point(360, 297);
            this.txtSerial8.MaxLength = 50;
            this.txtSerial8.Name = "txtSerial8";
            this.txtSerial8.Size = new System.Drawing.Size(96, 20);
            this.txtSerial8.TabIndex = 17;
            // 
            // chkUpdate8
            // 
            this.chkUpdate8.Location = new System.Drawing.Point(580, 297);
            this.chkUpdate8.Name = "chkUpdate8";
            this.chkUpdate8.Size = new System.Drawing.Size(24, 24);
            this.chkUpdate8.TabIndex = 37;
            // 
            // txtSerial7
            // 
            this.txtSerial7.Location = new System.Drawing.Point(360, 273);
            this.txtSerial7.MaxLength = 50;
            this.txtSerial7.Name = "txtSerial7";
            this.txtSerial7.Size = new System.Drawing.Size(96, 20);
            this.txtSerial7.TabIndex = 16;
            // 
            // chkUpdate7
            // 
            this.chkUpdate7.Location = new System.Drawing.Point(580, 273);
            this.chkUpdate7.Name = "chkUpdate7";
            this.chkUpdate7.Size = new System.Drawing.Size(24, 24);
            this.chkUpdate7.TabIndex = 36;
            // 
            // txtSerial10
            // 
            this.txtSerial10.Location = new System.Drawing.Point(360, 345);
            this.txtSerial10.MaxLength = 50;
            this.txtSerial10.Name = "txtSerial10";
            this.txtSerial10.Size = new System.Drawing.Size(96, 20);
            this.txtSerial10.TabIndex = 19;
            // 
            // chkUpdate10
            // 
            this.chkUpdate10.Location = new System.Drawing.Point(580, 345);
            this.chkUpdate10.Name = "chkUpdate10";
            this.chkUpdate10.Size = new System.Drawing.Size(24, 24);
            this.chkUpdate10.TabIndex = 39;
            // 
            // txtModel10
            // 
            this.txtModel10.Location = new System.Drawing.Point(255, 345);
            this.txtModel10.MaxLength = 50;
            this.txtModel10.Name = "txtModel10";
            this.txtModel10.Size = new System.Drawing.Size(99, 20);
            this.txtModel10.TabIndex = 9;
            // 
            // txtModel9
            // 
            this.txtModel9.Location = new System.Drawing.Point(255, 321);
            this.txtModel9.MaxLength = 50;
            this.txtModel9.Name = "txtModel9";
            this.txtModel9.Size = new System.Drawing.Size(99, 20);
            this.txtModel9.TabIndex = 8;
            // 
            // txtModel8
            // 
            this.txtModel8.Location = new System.Drawing.Point(255, 297);
            this.txtModel8.MaxLength = 50;
            this.txtModel8.Name = "txtModel8";
            this.txtModel8.Size = new System.Drawing.Size(99, 20);
            this.txtModel8.TabIndex = 7;
            // 
            // txtModel7
            // 
            this.txtModel7.Location = new System.Drawing.Point(255, 273);
            this.txtModel7.MaxLength = 50;
            this.txtModel7.Name = "txtModel7";
            this.txtModel7.Size = new System.Drawing.Size(99, 20);
            this.txtModel7.TabIndex = 6;
            // 
            // txtModel6
            // 
            this.txtModel6.Location = new System.Drawing.Point(255, 249);
            this.txtModel6.MaxLength = 50;
            this.txtModel6.Name = "txtModel6";
            this.txtModel6.Size = new System.Drawing.Size(99, 20);
            this.txtModel6.TabIndex = 5;
            // 
            // txtModel5
            // 
            this.txtModel5.Location = new System.Drawing.Point(255, 225);
            this.txtModel5.MaxLength = 50;
            this.txtModel5.Name = "txtModel5";
            this.txtModel5.Size = new System.Drawing.Size(99, 20);
            this.txtModel5.TabIndex = 4;
            // 
            // txtModel4
            // 
            this.txtModel4.Location = new System.Drawing.Point(255, 201);
            this.txtModel4.MaxLength = 50;
            this.txtModel4.Name = "txtModel4";
            this.txtModel4.Size = new System.Drawing.Size(99, 20);
            this.txtModel4.TabIndex = 3;
            // 
            // txtModel3
            // 
            this.txtModel3.Location = new System.Drawing.Point(255, 177);
            this.txtModel3.MaxLength = 50;
            this.txtModel3.Name = "txtModel3";
            this.txtModel3.Size = new System.Drawing.Size(99, 20);
            this.txtModel3.TabIndex = 2;
            // 
            // txtModel2
            // 
            this.txtModel2.Location = new System.Drawing.Point(255, 153);
            this.txtModel2.MaxLength = 50;
            this.txtModel2.Name = "txtModel2";
            this.txtModel2.Size = new System.Drawing.Size(99, 20);
            this.txtModel2.TabIndex = 1;
            // 
            // txtModel1
            // 
            this.txtModel1.Location = new System.Drawing.Point(255, 129);
            this.txtModel1.MaxLength = 50;
            this.txtModel1.Name = "txtModel1";
            this.txtModel1.Size = new System.Drawing.Size(99, 20);
            this.txtModel1.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(255, 113);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 16);
            this.label5.TabIndex = 743;
            this.label5.Text = "Model";
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.label9.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.label9.Location = new System.Drawing.Point(8, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(272, 56);
            this.label9.TabIndex = 755;
            this.label9.Text = "MetBill";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.TabIndex = 754;
            // 
            // lblBack
            // 
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(392, 456);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 756;
            this.lblBack.Text = "Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(296, 376);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(224, 23);
            this.btnFind.TabIndex = 40;
            this.btnFind.Text = "Find More Devices From This Customer";
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtAsset10
            // 
            this.txtAsset10.Location = new System.Drawing.Point(462, 345);
            this.txtAsset10.MaxLength = 50;
            this.txtAsset10.Name = "txtAsset10";
            this.txtAsset10.Size = new System.Drawing.Size(96, 20);
            this.txtAsset10.TabIndex = 29;
            // 
            // txtAsset9
            // 
            this.txtAsset9.Location = new System.Drawing.Point(462, 321);
            this.txtAsset9.MaxLength = 50;
            this.txtAsset9.Name = "txtAsset9";
            this.txtAsset9.Size = new System.Drawing.Size(96, 20);
            this.txtAsset9.TabIndex = 28;
            // 
            // txtAsset8
            // 
            this.txtAsset8.Location = new System.Drawing.Point(462, 297);
            this.txtAsset8.MaxLength = 50;
            this.txtAsset8.Name = "txtAsset8";
            this.txtAsset8.Size = new System.Drawing.Size(96, 20);
            this.txtAsset8.TabIndex = 27;
            // 
            // txtAsset7
            // 
            this.txtAsset7.Location = new System.Drawing.Point(462, 273);
            this.txtAsset7.MaxLength = 50;
            this.txtAsset7.Name = "txtAsset7";
            this.txtAsset7.Size = new System.Drawing.Size(96, 20);
            this.txtAsset7.TabIndex = 26;
            // 
            // txtAsset6
            // 
            this.txtAsset6.Location = new System.Drawing.Point(462, 249);
            this.txtAsset6.MaxLength = 50;
            this.txtAsset6.Name = "txtAsset6";
            this.txtAsset6.Size = new System.Drawing.Size(96, 20);
            this.txtAsset6.TabIndex = 25;
            // 
            // txtAsset5
            // 
            this.txtAsset5.Location = new System.Drawing.Point(462, 225);
            this.txtAsset5.MaxLength = 50;
            this.txtAsset5.Name = "txtAsset5";
            this.txtAsset5.Size = new System.Drawing.Size(96, 20);
            this.txtAsset5.TabIndex = 24;
            // 
            // txtAsset4
            // 
            this.txtAsset4.Location = new System.Drawing.Point(462, 201);
            this.txtAsset4.MaxLength = 50;
            this.txtAsset4.Name = "txtAsset4";
            this.txtAsset4.Size = new System.Drawing.Size(96, 20);
            this.txtAsset4.TabIndex = 23;
            // 
            // txtAsset3
            // 
            this.txtAsset3.Location = new System.Drawing.Point(462, 177);
            this.txtAsset3.MaxLength = 50;
            this.txtAsset3.Name = "txtAsset3";
            this.txtAsset3.Size = new System.Drawing.Size(96, 20);
            this.txtAsset3.TabIndex = 22;
            // 
            // txtAsset2
            // 
            this.txtAsset2.Location = new System.Drawing.Point(462, 153);
            this.txtAsset2.MaxLength = 50;
            this.txtAsset2.Name = "txtAsset2";
            this.txtAsset2.Size = new System.Drawing.Size(96, 20);
            this.txtAsset2.TabIndex = 21;
            // 
            // txtAsset1
            // 
            this.txtAsset1.Location = new System.Drawing.Point(462, 129);
            this.txtAsset1.MaxLength = 50;
            this.txtAsset1.Name = "txtAsset1";
            this.txtAsset1.Size = new System.Drawing.Size(96, 20);
            this.txtAsset1.TabIndex = 20;
            // 
            // lblAsset
            // 
            this.lblAsset.Location = new System.Drawing.Point(462, 113);
            this.lblAsset.Name = "lblAsset";
            this.lblAsset.Size = new System.Drawing.Size(96, 16);
            this.lblAsset.TabIndex = 768;
            this.lblAsset.Text = "Asset";
            // 
            // MetBillScreen2
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.txtAsset10);
            this.Controls.Add(this.txtAsset9);
            this.Controls.Add(this.txtAsset8);
            this.Controls.Add(this.txtAsset7);
            this.Controls.Add(this.txtAsset6);
            this.Controls.Add(this.txtAsset5);
            this.Controls.Add(this.txtAsset4);
            this.Controls.Add(this.txtAsset3);
            this.Controls.Add(this.txtAsset2);
            this.Controls.Add(this.txtAsset1);
            this.Controls.Add(this.lblAsset);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.txtModel10);
            this.Controls.Add(this.txtModel9);
            this.Controls.Add(this.txtModel8);
            this.Controls.Add(this.txtModel7);
            this.Controls.Add(this.txtModel6);
            this.Controls.Add(this.txtModel5);
            this.Controls.Add(this.txtModel4);
            this.Controls.Add(this.txtModel3);
            this.Controls.Add(this.txtModel2);
            this.Controls.Add(this.txtModel1);
            this.Controls.Add(this.txtSerial10);
            this.Controls.Add(this.txtSerial9);
            this.Controls.Add(this.txtSerial8);
            this.Controls.Add(this.txtSerial7);
            this.Controls.Add(this.txtSerial6);
            this.Controls.Add(this.txtSerial5);
            this.Controls.Add(this.txtSerial4);
            this.Controls.Add(this.txtSerial3);
            this.Controls.Add(this.txtSerial2);
            this.Controls.Add(this.txtSerial1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.chkUpdate10);
            this.Controls.Add(this.chkUpdate9);
            this.Controls.Add(this.chkUpdate8);
            this.Controls.Add(this.chkUpdate7);
            this.Controls.Add(this.chkUpdate6);
            this.Controls.Add(this.chkUpdate5);
            this.Controls.Add(this.chkUpdate4);
            this.Controls.Add(this.chkUpdate3);
            this.Controls.Add(this.chkUpdate2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.chkUpdate1);
            this.Controls.Add(this.lblCompany);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "MetBillScreen2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MetBillScreen2_Paint);
            this.Activated += new System.EventHandler(this.MetBillScreen2_Activated);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MetBillScreen2_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MetBillScreen2_KeyDown);
            this.Load += new System.EventHandler(this.MetBillScreen2_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#region GUI Events

		/// <summary>
		/// Function fires when the user clicks the Next label button.  It stores the entered devices,
		/// decides whether another page of devices or the part screen follows, and then displays
		/// the next screen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lblNext_Click(object sender, System.EventArgs e)
		{
			// Flash the button and set the position for the next form.
			DataAccess.Utilities.LblFlash(lblNext, DataAccess.Utilities.ButtonType.Next);
			// Passes this form's Top and Left to Utilities; the Paint handler of this form
			// positions itself from Utilities.top and left.
			DataAccess.Utilities.UpdateScreenPosition(Top, Left);

            // store what we have so far
			UpdateMetBill();
			// Storing runs on every Next, but the page decision below runs only the first time;
			// later passes just overwrite the stored rows.
			if (!_screenComplete)
			{
				// A filled tenth row means the page may have overflowed, so the user is offered
				// another device page; otherwise the part screen follows directly.
				if (txtSerial10.Text != "")
				{					
					DialogResult dr = MessageBox.Show("Would you like another page of devices?", "", MessageBoxButtons.YesNo);

                    if (dr == DialogResult.Yes)
					{
						// Add in the Another Device Screen to the DisplayScreenOrder.
						MetBillStates.AddDeviceScreen();
					}
					else
					{
						// Add in the Next Screen, they did not want to add another screen of devices.
						MetBillStates.AddPartScreen();

						// Fill out the Device Array based upon the users parts.
						FillOutDeviceArray();
					}
				}
				else
				{
					// Add in the Next Screen, they did not want to add another screen of devices.
					MetBillStates.AddPartScreen();
				
					// Fill out the Device Array based upon the users parts.
					FillOutDeviceArray();
				}
				_screenComplete = true;
			}

			// Leaving this screen on purpose, so no close confirmation.
			_cancelled = true;

			// Hide this screen and go on to the next one.
			MetBillStates.DisplayNextScreen();
			this.Hide();
		}

		/// <summary>
		/// Pads DeviceArray with blank devices once the last page is known. With pageEnd =
		/// _deviceOrder - 1, curBoxes = 25 - pageEnd % 25 + 4, which falls between 5 and 29.
		/// Example: _deviceOrder 13 gives pageEnd 12 and 17 blanks with orders 13 to 29, while
		/// _deviceOrder 26 gives pageEnd 25 and 29 blanks with orders 26 to 54. At 5 or fewer,
		/// nothing is added.
		/// </summary>
		private void FillOutDeviceArray()
		{
			// Anything from 1 to 5 does not have any Skipped Boxes. Anything greater needs to create 
			// 4 MetBillDevices per page/skipped box.
			if (MetBillStates._deviceOrder <= 5)
				return;

			// Find which Device Page is the last page.
			int pageEnd = MetBillStates._deviceOrder - 1;
			int curBoxes= 25 - ((pageEnd) % 25) + 4;
			int deviceOrder = pageEnd+1;

			// Add the skipped 4 devices per page to the Device Array.
			if (0 != curBoxes)
			{
				for(int x=0; x < curBoxes; x++)
				{
					DataAccess.MetBill.MetBillDevice fDev = new DataAccess.MetBill.MetBillDevice();
					fDev.Order = deviceOrder;
					deviceOrder++;
					MetBillStates._metbill.DeviceArray.Add(fDev);
				}
			}
		}

		/// <summary>
		/// Only rows with a serial are stored, and empty rows use no order number, so filled rows
		/// separated by a blank still get consecutive orders. Example: a first Next with
		/// _deviceOrder 1 and rows 0, 2 and 3 filled stores orders 1, 2 and 3 and leaves
		/// _deviceOrder at 4. After Back, adding a fourth filled row and pressing Next reuses
		/// orders 1 to 3, and only order 4, which matches _deviceOrder, advances it to 5.
		/// </summary>
		private void UpdateMetBill()
		{
			// Was the device order already incremented?
			bool incrementDeviceOrder = true;
			// The start order is captured only on the first Next. After Back and Next again, the
			// same rows reuse the same orders and overwrite their earlier entries instead of
			// appending, and _deviceOrder advances only for rows beyond the earlier ones.
			if (_deviceOrderStart == -1)
			{
				_deviceOrderStart = MetBillStates._deviceOrder;
			}
			else
			{
				incrementDeviceOrder = false;
			}

			int deviceOrder = _deviceOrderStart;
			for (int x=0; x<caUpdate.Length; x++)
			{
				if (caSerial[x].Text != "")
				{
					DataAccess.MetBill.MetBillDevice dev = new DataAccess.MetBill.MetBillDevice();
					// Updated is stored as the string YES or NO, and the asset box text goes into
					// Warrenty.
					dev.Updated = (caUpdate[x].Checked) ? "YES" : "NO";
					dev.Warrenty = caAsset[x].Text;
					dev.Model = caModel[x].Text;
					dev.SerialNumber = caSerial[x].Text;
					dev.Order = deviceOrder;

					// Move on to the next position.
					if (incrementDeviceOrder || deviceOrder == MetBillStates._deviceOrder)
					{
						MetBillStates._deviceOrder++;
					}
					deviceOrder++;

					UpdateDeviceArray(dev);
				}
			}
		}

		/// <summary>
		/// This function will update the device array with all of the device model and
		/// serial numbers.  The returned dataset will be what is entered into the Save.
		/// </summary>
		/// <param name="dv"></param>
		private void UpdateDeviceArray(DataAccess.MetBill.MetBillDevice dv)
		{
			// Find the position in the current array to be updated.
			// i.e., If the DeviceOrder == 12, then the 12 is the 11th position in the array.
			if (dv.Order > MetBillStates._metbill.DeviceArray.Count)
			{
				// Order is 1-based. An order past the end is appended at index Count whatever its
				// value, so orders must arrive consecutively. An existing order replaces the entry
				// at Order - 1; for example, Order 2 overwrites index 1.
				MetBillStates._metbill.DeviceArray.Add(dv);
			}
			else
			{
				MetBillStates._metbill.DeviceArray[dv.Order-1] = dv;
			}
		}

		/// <summary>
		/// A function to look through the device array and see if a currently selected serial number
		/// is in the device array then what position is it in (returned).
		/// </summary>
		/// <param name="serialNumber"></param>
		private int GetDevicePosition(String serialNumber)
		{
			// A linear scan that returns the zero-based index of the first device with an equal
			// serial, skipping null entries, or -1 when none matches.
			for (int x=0; x<MetBillStates._metbill.DeviceArray.Count; x++)
			{
				if (MetBillStates._metbill.DeviceArray[x] != null &&
					((DataAccess.MetBill.MetBillDevice)MetBillStates._metbill.DeviceArray[x]).SerialNumber == serialNumber)
				{
					return x;
				}
			}
			return -1;
		}

		/// <summary>
		/// Function fires when the user clicks the Cancel label button.  It will verify that the user
		/// wants to stop their Met Bill entry and will then display the login screen and close down
		/// this screen.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void lblCancel_Click(object sender, System.EventArgs e)
		{
			// Run a flash and update position.
			DataAccess.Utilities.LblFlash(lblCancel, DataAccess.Utilities.ButtonType.Cancel);
			DataAccess.Utilities.UpdateScreenPosition(Top, Left);

			// Answering No leaves the form as it is. Yes skips the close confirmation and returns
			// to the Main form without storing this page.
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
		/// Unlike Next, Back stores nothing and does not record the screen position; the entered
		/// text stays in the hidden form's boxes for when it is shown again.
		/// </summary>
		private void lblBack_Click(object sender, System.EventArgs e)
		{
			// Flash the back button, and display the previous screen.
			DataAccess.Utilities.LblFlash(lblBack, DataAccess.Utilities.ButtonType.Back);

			// Hide this screen and go back to the previous one.
			MetBillStates.DisplayPreviousScreen();
			this.Hide();
		}

		private void MetBillScreen2_Load(object sender, System.EventArgs e)
		{
			// The guard prefills the rows at most once per instance, so text the user edited is
			// not overwritten.
			if (_screenLoaded) return;

			// Set the text of the GUI Items.
			lblTechnician.Text = Form1._technician.FirstName + " " + Form1._technician.LastName;
			lblVersion.Text = Form1._version;

			// Load in the first form of devices.
			LoadSelectedDevices();

			_screenLoaded = true;
		}

		/// <summary>
		/// This function will update all of the fields with the information selected
		/// from the Serial Number Screen.
		/// </summary>
		private void LoadSelectedDevices()
		{
			// Get the dataset of selected devices.
			Device[] devices = DataAccess.Utilities.GetMetBillDevices();
			// With no selected devices, the first screen skips the position update below.
			if (devices == null && !_isSecondScreen) return;

			// Set the position to where we should start storing the Device Info.
			int devicePosition = DataAccess.Utilities.GetMetBillDevicePosition();

			// A second screen copies nothing from the selection list and restarts the stored
			// position at 0. The first screen copies devices from the stored position onward, one
			// per row, and stops at the end of the list or at the first null.
			if (_isSecondScreen)
			{
				// We are done with the regular devices and now we are loading in additional devices.
				btnFind.Visible = true;
				lblBack.Visible = true;
				
				// Start from the beginning position.
				devicePosition = 0;
			}
			else
			{
				// Load the devices.
				for (int x=0; x<caSerial.Length; x++)
				{
					// Verify we do not go out of the array.
					if (devicePosition > devices.Length-1) break;
					if (devices[devicePosition] == null) break;

					// Update the textboxes.
					caSerial[x].Text = devices[devicePosition].SerialNumber;
					// Asset boxes are not filled from the selection list.
					caModel[x].Text = devices[devicePosition].ModelName;
					devicePosition++;
				}
			}


			// Since we are currently in the second extra Serial Number box screen, the Third
			// box that we created in case they entered too many serial numbers, those serial
			// numbers will be placed on the first extra Serial Number box.
			if (_isSecondScreen && !(MetBillStates._metbill._secondScreenPopulated))
			{
				// The flag lives on the shared MetBill, so the excess devices are placed only on
				// the first load of a second screen.
				MetBillStates._metbill._secondScreenPopulated = true;

				// Put the remaining devices into blank spaces until the 10th space is filled.
				for (int x=0; x<MetBillStates._metbill.ExcessDeviceArray.Count; x++)
				{
					// Each excess serial is looked up with the customer at the same index of
					// ExcessCustomerArray, which btnFind_Click fills in step. Filling stops once
					// row 10 has text; while row 10 is blank a free row always exists, so each
					// device processed gets a row.
					if (txtSerial10.Text.Trim() != "") 
						break;

					// Get the device information for these results.
					Device dev = Device.GetDeviceBySerialNumberAndCustomer((String) MetBillStates._metbill.ExcessDeviceArray[x], (String) MetBillStates._metbill.ExcessCustomerArray[x], "", "", false);
        
					// Find the first blank position in the array.
					for (int y=0; y<caSerial.Length; y++)
					{
						if (caSerial[y].Text.Trim() == "")
						{
							caSerial[y].Text = dev.SerialNumber;
							caModel[y].Text = dev.ModelName;
							break;
						}
					}
				}
			}

			// store the device position
			DataAccess.Utilities.SetMetBillDevicePosition(devicePosition);
		}

		private void MetBillScreen2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is set in InitializeComponent, so these Alt shortcuts reach the form even
			// while a text box has focus.
			if (e.KeyCode == Keys.C && e.Alt)
			{
				lblCancel_Click(sender, e);
			}
			else if (e.KeyCode == Keys.Right && e.Alt)
			{
				lblNext_Click(sender, e);
			}
			else if (e.KeyCode == Keys.Left && e.Alt)
			{
				lblBack_Click(sender, e);
			}

		}

		private void MetBillScreen2_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Only a close not started by Next or Cancel asks for confirmation. Yes ends the whole
			// process with Environment.Exit, and No sets e.Cancel to keep the form open.
			if (!_cancelled)
			{
				DialogResult dr = MessageBox.Show("Are you sure you wish to close?", "Confirm Close", MessageBoxButtons.YesNo);
				if (dr == DialogResult.Yes)
				{					
					// Close the whole app, they are done.
					System.Environment.Exit(0);
				}
				else
				{
					e.Cancel = true;
				}
			}			
		}

		/// <summary>
		/// Function is used to be able to cancel a screen that might have been cancelled.  This is done by
		/// signing back in.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MetBillScreen2_Activated(object sender, System.EventArgs e)
		{
			// Reactivation clears the flag, so a later close from the window itself asks for
			// confirmation again.
			_cancelled = false;
		}

		/// <summary>
		/// Function updates the screen position of this SerialNumber screen when the user moves it around.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MetBillScreen2_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			// Every repaint sets the form's position from the shared Utilities.top and left
			// values.
			Top = DataAccess.Utilities.top;
			Left = DataAccess.Utilities.left;
		}
		#endregion

		private void btnFind_Click(object sender, System.EventArgs e)
		{
			// Every stored serial and model is sent to MetBillFind as parallel lists, followed by
			// all ten rows including blanks, together with the bill's location.
			ArrayList sn = new ArrayList();
			ArrayList md = new ArrayList();
			for (int c = 0; c < MetBillStates._metbill.DeviceArray.Count; c++)
			{
				sn.Add(((DataAccess.MetBill.MetBillDevice)MetBillStates._metbill.DeviceArray[c]).SerialNumber);
				md.Add(((DataAccess.MetBill.MetBillDevice)MetBillStates._metbill.DeviceArray[c]).Model);
			}
			for (int c = 0; c < caSerial.Length; c++)
			{
				sn.Add(caSerial[c].Text);
				md.Add(caModel[c].Text);
			}
			MetBillFind dlg = new MetBillFind(MetBillStates._metbill.LocationID, sn, md);
			// The form is hidden while the modal dialog runs and is shown again at the end.
			this.Hide();
			DialogResult = dlg.ShowDialog();

			Device[] devDev = dlg.GetSelectedDevices();
			dlg.Dispose();
			int devicePosition = DataAccess.Utilities.GetMetBillDevicePosition();
			for (int x=0; x < devDev.Length; x++)
			{
				// A selected device already in some row, with the same serial and model, only
				// advances the position. A new device goes to the excess arrays when this is the
				// first screen and row 10 is full, so a second screen can place it later.
				// Otherwise it takes the first row whose serial and model are both empty, together
				// with its asset number; if no such row exists, it is not placed.
				bool common = false;
				for (int y=0; y < caSerial.Length; y++)
				{
					if (caSerial[y].Text == devDev[x].SerialNumber && caModel[y].Text == devDev[x].ModelName)
					{
						common = true;
						devicePosition++;
						break;
					}
				}
				if (!common)
				{
					// check for full serial number panel
					if (!_isSecondScreen && txtSerial10.Text.Trim() != "")
					{
						// put device in excess device panel
						MetBillStates._metbill.ExcessDeviceArray.Add(devDev[x].SerialNumber);
						MetBillStates._metbill.ExcessCustomerArray.Add(devDev[x].CustomerLocationNumber);
					}
					else
					{
						for (int c = 0; c < caSerial.Length; c++)
						{
							if (caSerial[c].Text == "" && caModel[c].Text == "")
							{
								caSerial[c].Text = devDev[x].SerialNumber;
								caModel[c].Text = devDev[x].ModelName;
								caAsset[c].Text = devDev[x].AssetNumber;
								devicePosition++;
								break;
							}
						}
					}
				}
			}
			// The position saved here counts both matched and newly placed devices.
			DataAccess.Utilities.SetMetBillDevicePosition(devicePosition);
			Show();
		}
	}
}
