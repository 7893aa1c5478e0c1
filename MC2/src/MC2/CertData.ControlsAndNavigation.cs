/*
 * Runs the data entry screen of a certificate. It starts empty for a new certificate, or filled
 * from the shared report DataAccess.Utilities.cr in Edit or Resume status, and records what it
 * showed as a baseline for change detection. Field events look up devices and customers, recount
 * the shown ranges and recalculate class and e values. The _dataLoading and _populatingData flags
 * keep those handlers quiet while the code fills controls itself. On Next the screen validates and
 * saves into cr and the database, and passes range values to Core and Modular calculations. It
 * then runs one of two state machines and opens the next form according to the result string.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DataAccess;

namespace MC2
{
	/// <summary>
	/// The part of the weighing data screen the other pieces call: its controls and fields, the
	/// constructor, the Next/Back/Save handlers and the range and value helpers.
	/// </summary>
	public partial class CertData : Form
	{
		#region Controls and fields
		private System.ComponentModel.IContainer components;
		private TextBox txtSerial, txtProposedSerial, txtManufacturer, txtModel, txtAlternateModelName, txtModelConfiguration,
			txtAsset, txtDept, txtSerial2, txtTerminalType, txtPrinterSerial, txtMemo, txtLocation, txtCompany, txtContact,
			txtAddress1, txtAddress2, txtCity, txtState, txtZip, txtPhone, txtEmail, txtWorkOrder, txtModelComparable,
			txtCapacity1, txtCapacity2, txtCapacity3, txtCapacity4, txtd1, txtd2, txtd3, txtd4, txte1, txte2, txte3, txte4;
		private Label lblSerial, lblProposedSerial, lblManufacturer, lblModel, lblAlternateModelName, lblConfiguration,
			lblIdent, lblLocation, lblSerial2, lblTerminalType, lblPrinterSerial, lblMemo, lblLocationNo, lblCompany, lblContact,
			lblAddress1, lblAddress2, lblCity, lblState, lblZip, lblPhone, lblEmail, lblWorkOrder, lblModelComparable,
			lblRanges, lblClass, lblUnit, lblFamily, lblCapacity1, lblCapacity2, lblCapacity3, lblCapacity4,
			lblUoM1, lblUoM2, lblUoM3, lblUoM4, lblUoM5, lblUoM6, lblUoM7, lblUoM8, lblUoM9, lblUoM10, lblUoM11, lblUoM12,
			lblNext, lblBack, lblSave, lblCancel, lblDataHasChanged, lblTechnician, lblVersion, lblCertificate;
		private ComboBox cboClass, cboUnit, ddlRanges, ddlFamily;
		private CheckBox chkSkip, chkMalfunctioning, chkComparable, chkHideEValue;
		private ErrorProvider epFields;
		private Panel pnlHideEValues;

		private Hashtable _stringHash = new Hashtable();
		/// <summary>
		/// Holds the twelve unit labels; cboUnit_SelectedIndexChanged writes into every slot, so
		/// each must hold a label before the unit can change.
		/// </summary>
		private Label[] caUnit = new Label[12];
		/// <summary>
		/// Every number typed on this screen is parsed with the machine's current culture, so the
		/// decimal separator follows the local settings.
		/// </summary>
		private CultureInfo ci = CultureInfo.CurrentCulture;
		private Device _dv;
		private Device _oldDevice;
		private Customer _cs;
		private Model _ml;
		/// <summary>
		/// _dataLoading silences DetermineEValues, the unit handler and Field_TextChanged;
		/// _populatingData also silences Field_TextChanged.
		/// </summary>
		private bool _alreadyLoaded, _dataLoading, _populatingData, _classLoaded, _modelChanged, _configurationInProgress, _enacWarning;
		private bool _e1Loaded, _e2Loaded, _e3Loaded, _e4Loaded;
		/// <summary>
		/// A new serial or customer turns off the matching change flags, because there is no stored
		/// record to compare against.
		/// </summary>
		private bool _newSerialDetected, _newCustomerDetected, _deviceDataChangeDetected, _deviceObdaNexDataChangeDetected,
			_customerDSMDataChangeDetected, _customerObdaNexDataChangeDetected;
		/// <summary>
		/// Baseline values compared by UpdateDataChangedFlags; they start empty, so a new
		/// certificate compares against blanks.
		/// </summary>
		private string _oldDeviceAsset = "", _oldDeviceConfiguration = "", _oldDeviceLocation = "", _oldDeviceManufacturer = "",
			_oldDeviceModel = "", _oldDeviceSerial = "", _oldDeviceTerminalSerial = "", _oldDeviceTerminalModel = "";
		private string _oldCustomerAddress1 = "", _oldCustomerAddress2 = "", _oldCustomerCity = "", _oldCustomerContact = "",
			_oldCustomerEmail = "", _oldCustomerName = "", _oldCustomerPhone = "", _oldCustomerState = "", _oldCustomerZip = "",
			_oldCustomerLocation = "";
		private string _oldSerial = "", _currentModel = "";
		#endregion

		/// <summary>
		/// A new certificate starts empty. In Edit or Resume status the screen shows the working
		/// report, and its device and customer are the baseline for change detection.
		/// </summary>
		public CertData()
		{
			InitializeComponent();
			LoadStrings();
			FillControlArrays();
			// The initial selection is made under _dataLoading, so the range handler only sets
			// visibility. The empty first item gives a count of 1, which hides ranges 2 to 4.
			_dataLoading = true;
			ddlRanges.SelectedIndex = 0;
			_dataLoading = false;
			string status = DataAccess.Utilities.GetStatus();
			// Back is offered only for a new certificate; Edit and Resume start from a stored
			// report.
			lblBack.Visible = status != "Edit" && status != "Resume";
			if (status == "Edit" || status == "Resume")
				DisplayReport(DataAccess.Utilities.cr);
		}

		private void DisplayReport(CertificateReport cr)
		{
			// Both flags stay set until the end, so filling the text boxes neither recalculates e
			// values nor marks data as changed.
			_dataLoading = true;
			_populatingData = true;
			LoadDropDownLists();
			txtSerial.Text = cr.DeviceSerialNumber;
			_oldSerial = cr.DeviceSerialNumber;
			txtManufacturer.Text = cr.DeviceManufacturer;
			txtModel.Text = cr.ModelType;
			_currentModel = cr.ModelType;
			// The alternate model name is shown only when the device's model differs from the
			// model type.
			if (cr.DeviceModel != cr.ModelType)
				txtAlternateModelName.Text = cr.DeviceModel;
			txtModelConfiguration.Text = cr.ConfigurationName;
			txtAsset.Text = cr.DeviceAssetNumber;
			txtDept.Text = cr.DeviceDeptRoom;
			txtSerial2.Text = cr.DeviceSerialNumber2;
			txtTerminalType.Text = cr.TerminalType;
			txtPrinterSerial.Text = cr.udf_string_4;
			txtWorkOrder.Text = cr.WorkOrderNumber;
			// The stored location "UNKNOWN" is shown as an empty box, but the raw value is still
			// used for the customer and device lookups below.
			txtLocation.Text = cr.CustomerLocationNumber == "UNKNOWN" ? "" : cr.CustomerLocationNumber;
			txtCompany.Text = cr.CustomerName;
			txtContact.Text = cr.CustomerContact;
			txtAddress1.Text = cr.CustomerAddress1;
			txtAddress2.Text = cr.CustomerAddress2;
			txtCity.Text = cr.CustomerCity;
			txtState.Text = cr.CustomerStateProvince;
			txtZip.Text = cr.CustomerZipPostal;
			txtPhone.Text = cr.CustomerPhone;
			txtEmail.Text = cr.Email;
			ddlFamily.Text = cr.ModelFamily;
			chkComparable.Checked = cr.DeviceMTComparableModel != "";
			txtModelComparable.Text = cr.DeviceMTComparableModel;
			// TicketNumber doubles as the mode flag: "Malfunctioning" or "SkipAsFound" check the
			// matching box, and any other value leaves both unchecked.
			chkMalfunctioning.Checked = cr.TicketNumber == "Malfunctioning";
			chkSkip.Checked = cr.TicketNumber == "SkipAsFound";
			UpdateRange(cr.ModelRange);
			// The capacities are kept only in the report's "c1 unit / c2 unit" text.
			string[] capacities = cr.ModelMaxCapacity1.Split(new string[] { " / " }, StringSplitOptions.None);
			TextBox[] capacityBoxes = { txtCapacity1, txtCapacity2, txtCapacity3, txtCapacity4 };
			for (int i = 0; i < capacities.Length && i < 4; i++)
				capacityBoxes[i].Text = capacities[i].Split(' ')[0];
			txtd1.Text = cr.d1;
			txtd2.Text = cr.d2;
			txtd3.Text = cr.d3;
			txtd4.Text = cr.d4;

			_cs = Customer.getCustomerByLocation(cr.CustomerLocationNumber);
			SetOldCustomerFields(_cs);
			_dv = Device.GetDeviceBySerialNumberAndCustomer(cr.DeviceSerialNumber, cr.CustomerLocationNumber, cr.SourceOfSpecification, cr.ReportType, true);
			// The looked-up device is recorded both as the old device and as the shared working
			// device.
			_oldDevice = _dv;
			DataAccess.Utilities._workingDevice = _dv;
			List<Model> models = Model.GetModels(cr.DeviceManufacturer, cr.ModelType);
			// The first model that matches manufacturer and type is used, and none found leaves it
			// null.
			_ml = models.Count > 0 ? models[0] : null;
			DataAccess.Utilities._workingModel = _ml;
			// The device baseline is read back from the boxes after filling, so it matches exactly
			// what the screen showed.
			_oldDeviceAsset = txtAsset.Text;
			_oldDeviceConfiguration = txtModelConfiguration.Text;
			_oldDeviceLocation = txtDept.Text;
			_oldDeviceManufacturer = txtManufacturer.Text;
			_oldDeviceModel = txtModel.Text;
			_oldDeviceSerial = txtSerial.Text;
			_oldDeviceTerminalSerial = txtSerial2.Text;
			_oldDeviceTerminalModel = txtTerminalType.Text;
			_populatingData = false;
			_dataLoading = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Designer
		/// <summary>
		/// Creates a control, names, places and sizes it, and adds it to the form, so each layout
		/// line in InitializeComponent is one call.
		/// </summary>
		private T New<T>(string name, int x, int y, int width, int height) where T : Control, new()
		{
			T control = new T();
			control.Name = name;
			control.Location = new Point(x, y);
			control.Size = new Size(width, height);
			this.Controls.Add(control);
			return control;
		}

		/// <summary>
		/// The bottom row of navigation buttons is made of bordered labels at y 530, each wired to
		/// its click handler.
		/// </summary>
		private Label NewButton(string name, int x, EventHandler click)
		{
			Label label = New<Label>(name, x, 530, 150, 26);
			label.BorderStyle = BorderStyle.FixedSingle;
			label.TextAlign = ContentAlignment.MiddleCenter;
			label.Click += click;
			return label;
		}

		/// <summary>
		/// Lays out the device, customer and range columns and the capacity, d and e grid. Leaving
		/// a capacity or d box, or changing the class, recalculates e values. Edits to the listed
		/// device and customer boxes update the change flags. Save starts hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.SuspendLayout();
			lblCertificate = New<Label>("lblCertificate", 10, 8, 400, 18);
			lblCertificate.Font = new Font("Arial", 12F, FontStyle.Bold);
			lblTechnician = New<Label>("lblTechnician", 10, 32, 250, 18);
			lblVersion = New<Label>("lblVersion", 270, 32, 150, 18);
			lblDataHasChanged = New<Label>("lblDataHasChanged", 430, 32, 330, 18);
			lblDataHasChanged.ForeColor = Color.Red;
			lblDataHasChanged.Visible = false;

			// Device column
			lblSerial = New<Label>("lblSerial", 10, 63, 115, 18); txtSerial = New<TextBox>("txtSerial", 125, 60, 150, 20);
			lblProposedSerial = New<Label>("lblProposedSerial", 10, 87, 115, 18); txtProposedSerial = New<TextBox>("txtProposedSerial", 125, 84, 150, 20);
			lblManufacturer = New<Label>("lblManufacturer", 10, 111, 115, 18); txtManufacturer = New<TextBox>("txtManufacturer", 125, 108, 150, 20);
			lblModel = New<Label>("lblModel", 10, 135, 115, 18); txtModel = New<TextBox>("txtModel", 125, 132, 150, 20);
			lblAlternateModelName = New<Label>("lblAlternateModelName", 10, 159, 115, 18); txtAlternateModelName = New<TextBox>("txtAlternateModelName", 125, 156, 150, 20);
			lblConfiguration = New<Label>("lblConfiguration", 10, 183, 115, 18); txtModelConfiguration = New<TextBox>("txtModelConfiguration", 125, 180, 150, 20);
			lblConfiguration.Text = "Configuration";
			lblIdent = New<Label>("lblIdent", 10, 207, 115, 18); txtAsset = New<TextBox>("txtAsset", 125, 204, 150, 20);
			lblLocation = New<Label>("lblLocation", 10, 231, 115, 18); txtDept = New<TextBox>("txtDept", 125, 228, 150, 20);
			lblSerial2 = New<Label>("lblSerial2", 10, 255, 115, 18); txtSerial2 = New<TextBox>("txtSerial2", 125, 252, 150, 20);
			lblTerminalType = New<Label>("lblTerminalType", 10, 279, 115, 18); txtTerminalType = New<TextBox>("txtTerminalType", 125, 276, 150, 20);
			lblPrinterSerial = New<Label>("lblPrinterSerial", 10, 303, 115, 18); txtPrinterSerial = New<TextBox>("txtPrinterSerial", 125, 300, 150, 20);
			lblMemo = New<Label>("lblMemo", 10, 327, 115, 18); txtMemo = New<TextBox>("txtMemo", 125, 324, 150, 20);

			// Customer column
			lblLocationNo = New<Label>("lblLocationNo", 290, 63, 105, 18); txtLocation = New<TextBox>("txtLocation", 395, 60, 165, 20);
			lblCompany = New<Label>("lblCompany", 290, 87, 105, 18); txtCompany = New<TextBox>("txtCompany", 395, 84, 165, 20);
			lblContact = New<Label>("lblContact", 290, 111, 105, 18); txtContact = New<TextBox>("txtContact", 395, 108, 165, 20);
			lblAddress1 = New<Label>("lblAddress1", 290, 135, 105, 18); txtAddress1 = New<TextBox>("txtAddress1", 395, 132, 165, 20);
			lblAddress2 = New<Label>("lblAddress2", 290, 159, 105, 18); txtAddress2 = New<TextBox>("txtAddress2", 395, 156, 165, 20);
			lblCity = New<Label>("lblCity", 290, 183, 105, 18); txtCity = New<TextBox>("txtCity", 395, 180, 165, 20);
			lblState = New<Label>("lblState", 290, 207, 105, 18); txtState = New<TextBox>("txtState", 395, 204, 165, 20);
			lblZip = New<Label>("lblZip", 290, 231, 105, 18); txtZip = New<TextBox>("txtZip", 395, 228, 165, 20);
			lblPhone = New<Label>("lblPhone", 290, 255, 105, 18); txtPhone = New<TextBox>("txtPhone", 395, 252, 165, 20);
			lblEmail = New<Label>("lblEmail", 290, 279, 105, 18); txtEmail = New<TextBox>("txtEmail", 395, 276, 165, 20);
			lblWorkOrder = New<Label>("lblWorkOrder", 290, 303, 105, 18); txtWorkOrder = New<TextBox>("txtWorkOrder", 395, 300, 165, 20);
			lblModelComparable = New<Label>("lblModelComparable", 290, 327, 105, 18); txtModelComparable = New<TextBox>("txtModelComparable", 395, 324, 165, 20);

			// Range, class and unit column
			lblRanges = New<Label>("lblRanges", 575, 63, 170, 18); ddlRanges = New<ComboBox>("ddlRanges", 575, 81, 170, 21);
			ddlRanges.DropDownStyle = ComboBoxStyle.DropDownList;
			ddlRanges.Items.AddRange(new object[] { "", "Single Range (1)", "Dual Range (2)", "Delta Range (2)", "Multi-Interval - 2 (2)",
				"Multi-Interval - 3 (3)", "Multi-Range - 2 (2)", "Multi-Range - 3 (3)", "Multi-Range - 4 (4)" });
			lblClass = New<Label>("lblClass", 575, 108, 170, 18); cboClass = New<ComboBox>("cboClass", 575, 126, 170, 21);
			lblUnit = New<Label>("lblUnit", 575, 153, 170, 18); cboUnit = New<ComboBox>("cboUnit", 575, 171, 170, 21);
			lblFamily = New<Label>("lblFamily", 575, 198, 170, 18); ddlFamily = New<ComboBox>("ddlFamily", 575, 216, 170, 21);
			lblFamily.Text = "Family";
			chkSkip = New<CheckBox>("chkSkip", 575, 250, 200, 20);
			chkMalfunctioning = New<CheckBox>("chkMalfunctioning", 575, 275, 200, 20);
			chkComparable = New<CheckBox>("chkComparable", 575, 325, 200, 20);

			// Capacity, d and e of each range
			pnlHideEValues = new Panel();
			pnlHideEValues.Name = "pnlHideEValues";
			pnlHideEValues.Size = new Size(300, 24);
			pnlHideEValues.Visible = false;
			chkHideEValue = new CheckBox();
			chkHideEValue.Name = "chkHideEValue";
			chkHideEValue.Location = new Point(0, 2);
			chkHideEValue.Size = new Size(290, 20);
			pnlHideEValues.Controls.Add(chkHideEValue);
			this.Controls.Add(pnlHideEValues);
			New<Label>("lblD", 260, 385, 80, 18).Text = "d";
			New<Label>("lblE", 390, 385, 80, 18).Text = "e";
			lblCapacity1 = New<Label>("lblCapacity1", 10, 408, 115, 18); txtCapacity1 = New<TextBox>("txtCapacity1", 125, 405, 80, 20);
			lblCapacity2 = New<Label>("lblCapacity2", 10, 432, 115, 18); txtCapacity2 = New<TextBox>("txtCapacity2", 125, 429, 80, 20);
			lblCapacity3 = New<Label>("lblCapacity3", 10, 456, 115, 18); txtCapacity3 = New<TextBox>("txtCapacity3", 125, 453, 80, 20);
			lblCapacity4 = New<Label>("lblCapacity4", 10, 480, 115, 18); txtCapacity4 = New<TextBox>("txtCapacity4", 125, 477, 80, 20);
			txtd1 = New<TextBox>("txtd1", 260, 405, 80, 20); txtd2 = New<TextBox>("txtd2", 260, 429, 80, 20);
			txtd3 = New<TextBox>("txtd3", 260, 453, 80, 20); txtd4 = New<TextBox>("txtd4", 260, 477, 80, 20);
			txte1 = New<TextBox>("txte1", 390, 405, 80, 20); txte2 = New<TextBox>("txte2", 390, 429, 80, 20);
			txte3 = New<TextBox>("txte3", 390, 453, 80, 20); txte4 = New<TextBox>("txte4", 390, 477, 80, 20);
			lblUoM1 = New<Label>("lblUoM1", 210, 408, 45, 18); lblUoM2 = New<Label>("lblUoM2", 345, 408, 40, 18); lblUoM3 = New<Label>("lblUoM3", 475, 408, 40, 18);
			lblUoM4 = New<Label>("lblUoM4", 210, 432, 45, 18); lblUoM5 = New<Label>("lblUoM5", 345, 432, 40, 18); lblUoM6 = New<Label>("lblUoM6", 475, 432, 40, 18);
			lblUoM7 = New<Label>("lblUoM7", 210, 456, 45, 18); lblUoM8 = New<Label>("lblUoM8", 345, 456, 40, 18); lblUoM9 = New<Label>("lblUoM9", 475, 456, 40, 18);
			lblUoM10 = New<Label>("lblUoM10", 210, 480, 45, 18); lblUoM11 = New<Label>("lblUoM11", 345, 480, 40, 18); lblUoM12 = New<Label>("lblUoM12", 475, 480, 40, 18);

			lblBack = NewButton("lblBack", 10, new EventHandler(this.lblBack_Click));
			lblCancel = NewButton("lblCancel", 200, new EventHandler(this.lblCancel_Click));
			lblSave = NewButton("lblSave", 440, new EventHandler(this.lblSave_Click));
			lblSave.Visible = false;
			lblNext = NewButton("lblNext", 630, new EventHandler(this.lblNext_Click));
			epFields = new ErrorProvider(this.components);

			txtSerial.Leave += new EventHandler(this.txtSerial_Leave);
			txtModel.Leave += new EventHandler(this.txtModel_Leave);
			txtLocation.Leave += new EventHandler(this.txtLocation_Leave);
			foreach (TextBox box in new TextBox[] { txtCapacity1, txtCapacity2, txtCapacity3, txtCapacity4, txtd1, txtd2, txtd3, txtd4 })
				box.Leave += new EventHandler(this.DetermineEValues);
			foreach (TextBox box in new TextBox[] { txtManufacturer, txtAsset, txtDept, txtSerial2, txtTerminalType, txtModelConfiguration,
				txtCompany, txtContact, txtAddress1, txtAddress2, txtCity, txtState, txtZip, txtPhone, txtEmail })
				box.TextChanged += new EventHandler(this.Field_TextChanged);
			ddlRanges.SelectedIndexChanged += new EventHandler(this.ddlRanges_SelectedIndexChanged);
			cboClass.SelectedIndexChanged += new EventHandler(this.DetermineEValues);
			cboUnit.SelectedIndexChanged += new EventHandler(this.cboUnit_SelectedIndexChanged);
			cboUnit.KeyUp += new KeyEventHandler(this.cboUnit_KeyUp);

			this.AutoScaleBaseSize = new Size(5, 13);
			this.ClientSize = new Size(792, 566);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "CertData";
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "ObdaNex";
			this.Load += new EventHandler(this.CertData_Load);
			this.Activated += new EventHandler(this.CertData_Activated);
			this.KeyDown += new KeyEventHandler(this.CertData_KeyDown);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.CertData_Closing);
			this.ResumeLayout(false);
		}
		#endregion

		#region Navigation
		/// <summary>
		/// Validates and records the data, then runs the tests: Core's state machine for template
		/// certificates, Modular's for workflow ones; a stored report resumes where it stopped.
		/// </summary>
		private void lblNext_Click(object sender, EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblNext, DataAccess.Utilities.ButtonType.Next);
			lblNext.Focus();
			// Field checks come first; the calculation values are set before the ENAC and weight
			// set checks run.
			if (!FieldValidation())
				return;
			SetCalculationValues();
			if (!ENACValidation() || !WeightSetValidation())
				return;
			// Nothing is launched unless the report and database were saved; a failure keeps the
			// user on this screen.
			if (!SaveData())
				return;
			DataAccess.Utilities.cr.timeStamp.AddStep("Data Entry", "Next");
			// The position is stored only when neither coordinate is zero.
			if (this.Top != 0 && this.Left != 0)
				DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
			DataAccess.Utilities.SetBack(false);
			this.Hide();

			// An empty result brings this screen back. Cancelled discards the certificate and
			// Complete opens CertEnd. Suspended and EditSave store the report and return to Main.
			string result = LaunchStateMachine();
			if (result == "")
				this.Show();
			else if (result == "Cancelled")
			{
				Form1.CancelCert();
				Form1.getForm("Main").Show();
			}
			else if (result == "Complete")
				Form1.getForm("CertEnd").Show();
			else if (result == "Suspended")
			{
				DataAccess.Utilities.cr.Status = "Suspended";
				DataAccess.Utilities.cr.NextCalibrationDate = DateTime.Now;
				// The report counts as stored when looking up its ID gives back a non-empty ID; it
				// is then updated, otherwise added.
				if (CertificateReport.getCertificateReport(DataAccess.Utilities.cr.CertificateReportID).CertificateReportID != "")
					DataAccess.Utilities.cr.update();
				else
					DataAccess.Utilities.cr.add();
				Form1.FinishCert();
				Form1.getForm("Main").Show();
			}
			else if (result == "EditSave")
			{
				DataAccess.Utilities.cr.update();
				Form1.FinishCert();
				Form1.getForm("Main").Show();
			}
		}

		private string LaunchStateMachine()
		{
			string status = DataAccess.Utilities.GetStatus();
			// Stored reports resume by ID, while a new certificate launches fresh.
			bool stored = status == "Resume" || status == "Edit" || status == "Recovered";
			string id = DataAccess.Utilities.cr.CertificateReportID;
			// As Found tests run only when neither Malfunctioning nor Skip As Found is checked.
			DataAccess.Utilities._stateMachinePerformAsFound = !chkMalfunctioning.Checked && !chkSkip.Checked;
			// The test screens of both state machines read the stored report through Core's ID.
			Core.StateMachine.SetCertificateReportID(id);
			// IsCore on the report type picks the Core state machine; every other type goes to
			// Modular.
			if (DataAccess.Utilities.IsCore(DataAccess.Utilities.cr.ReportType))
			{
				return stored ? Core.StateMachine.LaunchResume(id) : Core.StateMachine.Launch();
			}
			Modular.StateMachine.SetCertificateReportID(id);
			return stored ? Modular.StateMachine.LaunchResume(id, true) : Modular.StateMachine.Launch(true);
		}

		/// <summary>
		/// Records edits, copies the screen into the report and stores customer and device; then
		/// the header shows the device.
		/// </summary>
		private bool SaveData()
		{
			// Edits are recorded while cr still holds its old values, before UpdateReport copies
			// the screen into it.
			if (DataAccess.Utilities.GetStatus() == "Edit")
				PerformEdits(DataAccess.Utilities.cr);
			if (!UpdateReport(DataAccess.Utilities.cr))
				return false;
			if (!UpdateDatabase())
				return false;
			// The header values are taken from cr only after both saves succeeded.
			DataAccess.Utilities.SetSerialNumber(DataAccess.Utilities.cr.DeviceSerialNumber);
			DataAccess.Utilities.SetModel(DataAccess.Utilities.cr.DeviceModel);
			UpdateHeader();
			return true;
		}

		private void lblBack_Click(object sender, EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblBack, DataAccess.Utilities.ButtonType.Back);
			DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
			Form1.getForm("CertWeights").Show();
			this.Hide();
		}

		/// <summary>
		/// Edit status: stores the changed report without running the tests again.
		/// </summary>
		private void lblSave_Click(object sender, EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblSave, DataAccess.Utilities.ButtonType.Save);
			DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
			// Unlike Next, Save skips the ENAC and weight set checks and runs no tests.
			if (!FieldValidation())
				return;
			SetCalculationValues();
			if (!SaveData())
				return;
			DataAccess.Utilities.cr.update();
			// When editing produced new remarks, the pick list is shown modally with this form
			// disabled until it closes.
			if (ReportEditRemarks.GetNewRemarksCount(DataAccess.Utilities.cr.CertificateReportID) > 0)
			{
				Core.PickList pick = new Core.PickList();
				this.Enabled = false;
				pick.ShowDialog();
				pick.Dispose();
				this.Enabled = true;
			}
			Form1.FinishCert();
			Form1.getForm("Main").Show();
		}

		private void CertData_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Yes cancels the certificate and ends the process; No cancels only the window close.
			if (MessageBox.Show(DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"),
				MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				Form1.CancelCert();
				Environment.Exit(0);
			}
			else
				e.Cancel = true;
		}

		private void CertData_Activated(object sender, EventArgs e)
		{
			// The device is reloaded only for a new certificate with a serial entered, and the
			// flag is cleared so it happens once per request.
			if (DataAccess.Utilities.RefreshDevice && DataAccess.Utilities.GetStatus() == "" && txtSerial.Text != "")
			{
				Populate(txtSerial, e);
				DataAccess.Utilities.RefreshDevice = false;
			}
		}
		#endregion

		#region Field events
		private void txtSerial_Leave(object sender, EventArgs e)
		{
			// A blank or unchanged serial does not trigger a lookup. _oldSerial is updated first,
			// so leaving the box again without edits does nothing.
			if (txtSerial.Text == "" || txtSerial.Text == _oldSerial)
				return;
			_oldSerial = txtSerial.Text;
			Populate(txtSerial, e);
		}

		private void txtModel_Leave(object sender, EventArgs e)
		{
			// Model handling runs only when the text differs from the last model handled.
			if (txtModel.Text == _currentModel)
				return;
			_currentModel = txtModel.Text;
			cboModel_SelectedIndexChanged(sender, e);
		}

		/// <summary>
		/// A known location fills the customer fields and becomes their baseline; an unknown one
		/// marks a new customer.
		/// </summary>
		private void txtLocation_Leave(object sender, EventArgs e)
		{
			// Leaving the box with the same location does nothing. An unknown location still
			// resets the customer baseline, with null, and keeps the typed fields.
			if (txtLocation.Text == _oldCustomerLocation)
				return;
			Customer cs = Customer.getCustomerByLocation(txtLocation.Text);
			_newCustomerDetected = cs == null;
			SetOldCustomerFields(cs);
			if (cs != null)
			{
				_cs = cs;
				DisplayCustomer(cs);
			}
			UpdateDataChangedFlags();
		}

		private void Field_TextChanged(object sender, EventArgs e)
		{
			if (!_dataLoading && !_populatingData)
				UpdateDataChangedFlags();
		}

		private void cboUnit_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (_dataLoading)
				return;
			// All twelve unit labels, three per range, show the same unit.
			for (int c = 0; c < caUnit.Length; c++)
				caUnit[c].Text = getUoM();
			DetermineEValues(sender, e);
			UpdateDataChangedFlags();
		}

		/// <summary>
		/// Shows capacity, d and e of as many ranges as the choice has, e.g. 2 for "Dual Range (2)".
		/// </summary>
		private void ddlRanges_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The digit before the closing parenthesis is the range count: "Dual Range (2)" gives
			// 2 and "Multi-Range - 4 (4)" gives 4. The empty item, shorter than two characters,
			// counts as 1.
			int count = ddlRanges.Text.Length < 2 ? 1 : Convert.ToInt32(ddlRanges.Text.Substring(ddlRanges.Text.Length - 2, 1), ci);
			Control[][] ranges = {
				new Control[] { lblCapacity2, txtCapacity2, txtd2, txte2, lblUoM4, lblUoM5, lblUoM6 },
				new Control[] { lblCapacity3, txtCapacity3, txtd3, txte3, lblUoM7, lblUoM8, lblUoM9 },
				new Control[] { lblCapacity4, txtCapacity4, txtd4, txte4, lblUoM10, lblUoM11, lblUoM12 } };
			// Group r holds range r + 2, so with a count of 2 only range 2 is shown and ranges 3
			// and 4 are hidden.
			for (int r = 0; r < ranges.Length; r++)
			{
				foreach (Control control in ranges[r])
					control.Visible = count > r + 1;
			}
			DetermineEValues(sender, e);
		}

		private void DetermineEValues(object sender, EventArgs e)
		{
			// The class is calculated before the e values.
			if (_dataLoading)
				return;
			CalculateClass();
			CalculateEValues();
		}

		private void ResetConfigurationInProgress()
		{
			_configurationInProgress = false;
		}

		/// <summary>
		/// Compares the fields with the baseline taken at load. Serial, model, manufacturer and
		/// asset are the DSM device data, configuration, room and terminal the ObdaNex device data;
		/// address, location, name, state and zip the DSM customer data, email, phone and contact
		/// the ObdaNex customer data.
		/// </summary>
		private void UpdateDataChangedFlags()
		{
			// Device fields are compared ignoring case, so changing only "abc" to "ABC" in Asset
			// is not a change. Customer fields use exact comparison, so the same edit in City is
			// one.
			if (_newSerialDetected)
			{
				_deviceDataChangeDetected = false;
				_deviceObdaNexDataChangeDetected = false;
			}
			else
			{
				_deviceDataChangeDetected = string.Compare(_oldDeviceSerial, txtSerial.Text, true) != 0 ||
					string.Compare(_oldDeviceModel, txtModel.Text, true) != 0 ||
					string.Compare(_oldDeviceManufacturer, txtManufacturer.Text, true) != 0 ||
					string.Compare(_oldDeviceAsset, txtAsset.Text, true) != 0;
				_deviceObdaNexDataChangeDetected = string.Compare(_oldDeviceConfiguration, txtModelConfiguration.Text, true) != 0 ||
					string.Compare(_oldDeviceLocation, txtDept.Text, true) != 0 ||
					string.Compare(_oldDeviceTerminalSerial, txtSerial2.Text, true) != 0 ||
					string.Compare(_oldDeviceTerminalModel, txtTerminalType.Text, true) != 0;
			}
			if (_newCustomerDetected)
			{
				_customerDSMDataChangeDetected = false;
				_customerObdaNexDataChangeDetected = false;
			}
			else
			{
				_customerDSMDataChangeDetected = _oldCustomerAddress1 != txtAddress1.Text || _oldCustomerAddress2 != txtAddress2.Text ||
					_oldCustomerCity != txtCity.Text || _oldCustomerLocation != txtLocation.Text || _oldCustomerName != txtCompany.Text ||
					_oldCustomerState != txtState.Text || _oldCustomerZip != txtZip.Text;
				_customerObdaNexDataChangeDetected = _oldCustomerEmail != txtEmail.Text || _oldCustomerPhone != txtPhone.Text ||
					_oldCustomerContact != txtContact.Text;
			}
			// The red notice shows when any of the four groups differs.
			lblDataHasChanged.Visible = _deviceDataChangeDetected || _deviceObdaNexDataChangeDetected ||
				_customerDSMDataChangeDetected || _customerObdaNexDataChangeDetected;
		}

		private void SetIndControls()
		{
			ddlFamily.Text = "N/A";
			cboClass.Enabled = true;
		}
		#endregion

		#region Range values
		/// <summary>
		/// Each access builds a new array in range order, index 0 for range 1.
		/// </summary>
		private TextBox[] Capacities { get { return new TextBox[] { txtCapacity1, txtCapacity2, txtCapacity3, txtCapacity4 }; } }
		private TextBox[] DValues { get { return new TextBox[] { txtd1, txtd2, txtd3, txtd4 }; } }

		/// <summary>Gives Core's and Modular's calculations the capacities, d and e of the shown ranges, and Core the unit.</summary>
		private void SetCalculationValues()
		{
			TextBox[] e = { txte1, txte2, txte3, txte4 };
			string[] d = new string[4], eValues = new string[4];
			double[] capacity = new double[4];
			for (int i = 0; i < 4; i++)
			{
				// Range 1 always counts. Hidden ranges pass an empty d and e and a capacity of 0,
				// and so does a capacity that is not numeric.
				bool shown = i == 0 || Capacities[i].Visible;
				d[i] = shown ? DValues[i].Text : "";
				eValues[i] = shown ? e[i].Text : "";
				capacity[i] = shown && DataAccess.Utilities.IsNumeric(Capacities[i].Text) ? Convert.ToDouble(Capacities[i].Text, ci) : 0;
			}
			Core.Calculations.SetUnitOfMeasure(getUoM());
			Core.Calculations.SetCapacity(d, eValues, capacity);
			Modular.Calculations.SetCapacity(d, eValues, capacity);
		}

		private double GetDValueByRange(int range)
		{
			// The range is 1-based, and a blank or non-numeric d counts as 0.
			TextBox d = DValues[range - 1];
			return DataAccess.Utilities.IsNumeric(d.Text) ? Convert.ToDouble(d.Text, ci) : 0;
		}

		/// <summary>The number of the shown range with the smallest d.</summary>
		private int GetFineRangeNumber()
		{
			// For example, with d1 0.5 and a shown d2 of 0.1, range 2 is chosen. Hidden ranges and
			// a d of 0 never win, and a zero d1 keeps range 1 because no positive d is below 0.
			int fine = 1;
			for (int r = 2; r <= 4; r++)
			{
				if (DValues[r - 1].Visible && GetDValueByRange(r) > 0 && GetDValueByRange(r) < GetDValueByRange(fine))
					fine = r;
			}
			return fine;
		}

		private double GetDValueFineRange()
		{
			return GetDValueByRange(GetFineRangeNumber());
		}

		private double GetMaxCapacity()
		{
			// Only shown, numeric capacities count; none gives 0.
			double max = 0;
			for (int r = 0; r < 4; r++)
			{
				if ((r == 0 || Capacities[r].Visible) && DataAccess.Utilities.IsNumeric(Capacities[r].Text))
					max = Math.Max(max, Convert.ToDouble(Capacities[r].Text, ci));
			}
			return max;
		}

		/// <summary>The largest number of divisions (capacity / d) of the shown ranges.</summary>
		private double GetMaxDivisions()
		{
			// Ranges with a d of 0 are skipped, so there is no division by zero. With 30/0.01 =
			// 3000 and 15/0.002 = 7500, the result is 7500.
			double max = 0;
			for (int r = 1; r <= 4; r++)
			{
				TextBox capacity = Capacities[r - 1];
				if ((r == 1 || capacity.Visible) && DataAccess.Utilities.IsNumeric(capacity.Text) && GetDValueByRange(r) > 0)
					max = Math.Max(max, Convert.ToDouble(capacity.Text, ci) / GetDValueByRange(r));
			}
			return max;
		}
		#endregion
	}
}
