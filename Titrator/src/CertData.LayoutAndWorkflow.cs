/*
 * Builds the data-entry form for a certificate and ties it to the rest of the workflow. The
 * constructor creates every control in code, sets captions from text keys, loads the device and
 * starts the report's ID if it has none. Choosing a model maps it to a report type, which selects
 * the one equipment panel shown and later the workflow read from the certificate list.
 * UpdateWorkFlowConditions copies what the report contains into the shared condition table that
 * the state machine reads. Save stores customer, device and report in that order, and the form
 * stays open if any step fails.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// Third part of CertData: the controls, the new-certificate constructor, the model handling
	/// that picks the report type and its panel, the workflow set-up and the save of an edited
	/// report.
	/// </summary>
	public partial class CertData
	{
		/// <summary>
		/// The report type of the chosen model, set on each model change; "" while the model is
		/// unknown.
		/// </summary>
		private string _reportType = "";
		private ArrayList _dosingUnits = new ArrayList();
		private ArrayList _certificates = new ArrayList();
		/// <summary>
		/// Set back to true on every Load and cleared just before an intended Hide.
		/// </summary>
		private bool _closing = true;
		private bool _backDetected = false;
		private bool _customerDSMDataChangeDetected = false;
		private bool _customerObdaNexDataChangeDetected = false;
		private bool _deviceDataChangeDetected = false;
		private bool _newCustomerDetected = false;
		private bool _newSerialDetected = false;
		/// <summary>
		/// Customer values as first shown, kept as the baseline against which edits are detected.
		/// </summary>
		private string _oldCustomerAddress1 = "", _oldCustomerAddress2 = "", _oldCustomerCity = "", _oldCustomerContact = "",
			_oldCustomerEmail = "", _oldCustomerLocation = "", _oldCustomerName = "", _oldCustomerState = "", _oldCustomerZip = "";
		private string _oldDeviceInspection = "", _oldDeviceModel = "", _oldDeviceSerial = "", _oldDeviceSoftwareVersion = "";

		private Label lblTechnician, lblVersion, lblNext, lblCancel, lblSave, lblDataHasChanged,
			lblMainBoardID, lblSensorBoardID, lblSensorFirmware;
		private Panel pnlTx, pnlDL5x, pnlDL7x, pnlBurette;
		private ComboBox ddlModel, ddlReferenceBurette, ddlBuretteType, ddlSpecifiedVolume, ddlBuretteTitratorType, ddlDosing;
		private DateTimePicker dtpBuretteLastCertification;
		private RadioButton rdoAnalog1, rdoAnalog2, rdoAnalog3, rdoConductivity1, rdoConductivity2, rdoConductivity3,
			rdoBuretteSerialYes, rdoBuretteSerialNo;
		private Button btnAddDosing, btnDeleteDosing;
		private TextBox txtCompany, txtContact, txtAddress1, txtAddress2, txtCity, txtState, txtZip, txtLocation, txtEmail,
			txtSerial, txtProposedSerialNumber, txtSoftwareVersion, txtInternalInspection, txtPlace, txtWorkOrderNumber,
			txtTerminalNumber, txtMainBoardID, txtSensorBoardID, txtSensorFirmware,
			txtSerialDosing, txtChipIDDosing, txtFirmwareDosing,
			txtMainBoardChipID, txtFirmwareMainBoard, txtDriveBoardChipID, txtFirmwareDriveBoard,
			txtSlot2Board, txtFirmwareSlot2, txtSlot3Board, txtFirmwareSlot3, txtSlot4Board, txtFirmwareSlot4,
			txtDL5xBurette1, txtDL5xBurette2, txtDL5xBuretteSerial1, txtDL5xBuretteSerial2, txtDL5xKF, txtDL5xKFSerial,
			txtDL5xPH1, txtDL5xPH2, txtDL5xPH3, txtDL5xPH4, txtDL5xPHSerial1, txtDL5xPHSerial2, txtDL5xPHSerial3, txtDL5xPHSerial4,
			txtDL7xBurette1, txtDL7xBurette2, txtDL7xBurette3, txtDL7xBurette4,
			txtDL7xBuretteSerial1, txtDL7xBuretteSerial2, txtDL7xBuretteSerial3, txtDL7xBuretteSerial4,
			txtDL7xSensor1, txtDL7xSensor2, txtDL7xSensor3, txtDL7xSensor4,
			txtDL7xSensorSerial1, txtDL7xSensorSerial2, txtDL7xSensorSerial3, txtDL7xSensorSerial4,
			txtBuretteSoftwareVersion, txtBuretteSoftwareSerial, txtBuretteBuretteDrive, txtBuretteDriveSerial,
			txtBuretteCertificationNumber;

		/// <summary>
		/// Opens the form for a new certificate of the device chosen on CertModelSelection. A null
		/// device (a serial not on record) starts from a blank device.
		/// </summary>
		public CertData(TDevice device)
		{
			// Order matters: the controls must exist before DisplayStrings can set their captions
			// and before InitData or PopulateData can fill them.
			InitializeComponent();
			DisplayStrings();
			InitData();

			// The report ID is created only when empty, so an existing ID is kept.
			if (Utilities.tr.CertificateReportID == "")
			{
				Utilities.tr.setCertificateReportID();
			}
			// Without a record, the shared working device is replaced by a blank one, and the
			// serial fields below start empty.
			if (device == null)
			{
				Utilities._workingTDevice = new TDevice();
			}
			txtSerial.Text = (device == null) ? "" : device.SerialNumber;
			txtProposedSerialNumber.Text = (device == null) ? "" : device.ProposedSerialNumber;
			PopulateData(device);
		}

		/// <summary>
		/// Maps a model to its report type, which names the certificate in TitratorConfig.xml and
		/// decides the panel shown. Unknown models give "".
		/// </summary>
		private static string GetReportType(string model)
		{
			// Several models share one report type, so they share one panel and one workflow.
			switch (model)
			{
				case "DL15": case "DL22F&B": case "DL28": return "DL15";
				case "DL18": case "DL35": return "DL18";
				case "DL32": case "DL39": case "AQC34": return "DL32";
				case "DL31": case "DL38": case "AQV33": return "DL31";
				case "DL50": case "DL53": case "DL55": case "DL58": return "DL5x";
				case "DL21": case "DL25": return "DL2x";
				case "DL67": case "DL70ES": case "DL77": case "DL70": return "DL7x";
				case "T50": case "T70": case "T90": return "Tx";
				case "C20": case "C30": return "C20";
				case "V20": case "V30": return "V20";
				// These models are their own report type.
				case "Stromboli": case "DL37": case "DL36": case "DL12": case "Burette": case "KF Option":
				case "Burette Drive": case "G20":
					return model;
			}
			return "";
		}

		private void ddlModel_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			_reportType = GetReportType(ddlModel.Text);
			pnlTx.Visible = _reportType == "Tx";
			pnlDL5x.Visible = _reportType == "DL5x";
			pnlDL7x.Visible = _reportType == "DL7x";
			// Two report types share the burette panel.
			pnlBurette.Visible = _reportType == "Burette" || _reportType == "Stromboli";
			// Only the three sensor-board types show the sensor board ID; the main board ID is
			// hidden again for the third of them, which shows a sensor firmware field instead.
			bool sensorBoard = _reportType == "C20" || _reportType == "V20" || _reportType == "G20";
			txtSensorBoardID.Visible = lblSensorBoardID.Visible = sensorBoard;
			txtMainBoardID.Visible = lblMainBoardID.Visible = sensorBoard && _reportType != "G20";
			txtSensorFirmware.Visible = lblSensorFirmware.Visible = _reportType == "G20";
			UpdateDataChangedFlags();
		}

		/// <summary>
		/// Returns the workflow of the model's report type from TitratorConfig.xml, or null when
		/// the file has none.
		/// </summary>
		private Certificate GetCertificate(string model)
		{
			string type = GetReportType(model);
			// The first certificate whose name equals the report type is returned.
			foreach (Certificate c in _certificates)
			{
				if (c.CertificateName == type)
				{
					return c;
				}
			}
			return null;
		}

		/// <summary>
		/// Sets the workflow conditions from the report: 2-5 DL5x pH inputs, 6-7 DL5x burettes,
		/// 9 drive board, 10-16 dosing units, 18-21 DL7x burettes, 22-24 analog and 25-27
		/// conductivity boards, 34-35 KF resistor or IV calibrator chosen (the DL32 tests either way).
		/// The as-left choices 28-33 start unset.
		/// </summary>
		private void UpdateWorkFlowConditions()
		{
			Hashtable h = Utilities._stateMachineConditionHash;
			TitratorReport tr = Utilities.tr;
			// Cleared first so no condition from an earlier report survives; numbers 1, 8 and 17
			// are not set here and so stay unset.
			h.Clear();
			h[2] = tr.IsDL5xPH1Used();
			h[3] = tr.IsDL5xPH2Used();
			h[4] = tr.IsDL5xPH3Used();
			h[5] = tr.IsDL5xPH4Used();
			h[6] = tr.DL5xBurette1 != "";
			h[7] = tr.DL5xBurette2 != "";
			h[9] = tr.DriveboardChipID.Trim() != "";
			// Seven conditions, one per possible dosing unit: with 2 units, 10 and 11 are true and
			// 12 to 16 are false.
			for (int i = 0; i < 7; i++)
			{
				h[10 + i] = i < tr.DosingUnitArray.Count;
			}
			h[18] = tr.DL7xBurette1 != "";
			h[19] = tr.DL7xBurette2 != "";
			h[20] = tr.DL7xBurette3 != "";
			h[21] = tr.DL7xBurette4 != "";
			// Three slots each: with 1 analog and 2 conductivity boards, 22 is true, 23 and 24 are
			// false, and 25 and 26 are true, 27 false.
			for (int i = 0; i < 3; i++)
			{
				h[22 + i] = i < tr.NumberOfAnalogBoards;
				h[25 + i] = i < tr.NumberOfConductivityBoards;
			}
			h[34] = tr.KFResistor.SerialNumber != "";
			h[35] = tr.IVCalibrator.SerialNumber != "";
		}

		/// <summary>
		/// The address fields can be edited once the customer is named by company and location
		/// number.
		/// </summary>
		private void ToggleCustomerFieldAccess()
		{
			// Trimmed, so a name or location of only spaces does not count.
			bool enable = txtCompany.Text.Trim() != "" && txtLocation.Text.Trim() != "";
			txtContact.Enabled = txtAddress1.Enabled = txtAddress2.Enabled = txtCity.Enabled =
				txtState.Enabled = txtZip.Enabled = txtEmail.Enabled = enable;
		}

		/// <summary>
		/// Fills the customer fields and keeps them as the baseline for change detection. A null
		/// customer is a new one.
		/// </summary>
		private void PopulateCustomerData(Customer customer)
		{
			// The flag is taken before null is replaced by a blank customer.
			_newCustomerDetected = customer == null;
			if (customer == null)
			{
				customer = new Customer();
			}
			txtCompany.Text = customer.Name;
			txtContact.Text = customer.Contact;
			txtAddress1.Text = customer.Address1;
			txtAddress2.Text = customer.Address2;
			txtCity.Text = customer.City;
			txtState.Text = customer.StateProvince;
			txtZip.Text = customer.ZipPostal;
			txtLocation.Text = customer.LocationNumber;
			txtEmail.Text = customer.Email;
			// The baseline is read back from the boxes rather than the customer, so it matches
			// exactly what the boxes show when change detection compares them.
			_oldCustomerName = txtCompany.Text;
			_oldCustomerContact = txtContact.Text;
			_oldCustomerAddress1 = txtAddress1.Text;
			_oldCustomerAddress2 = txtAddress2.Text;
			_oldCustomerCity = txtCity.Text;
			_oldCustomerState = txtState.Text;
			_oldCustomerZip = txtZip.Text;
			_oldCustomerLocation = txtLocation.Text;
			_oldCustomerEmail = txtEmail.Text;
		}

		/// <summary>
		/// Saves an edited report: the customer and device as on Next, then the report itself.
		/// </summary>
		private void lblSave_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(lblSave, Utilities.ButtonType.ActionButton);
			Utilities.UpdateScreenPosition(Top, Left);
			// -1 means nothing required is missing; any other value stops the save before anything
			// is written.
			if (IsDataValidated() != -1)
			{
				MessageBox.Show(Utils.getText("MSG_FILLED"), Utils.getText("MSG_MISSING"));
				return;
			}
			// Customer and device are written before the report; if that fails, the report is left
			// untouched.
			if (!UpdateDatabase())
			{
				return;
			}
			// UpdateReport adds the board chip IDs again, so the loaded ones are dropped first.
			Utilities.tr.AnalogChipIDArray.Clear();
			Utilities.tr.ConductivityChipIDArray.Clear();
			UpdateReport(Utilities.tr);
			// The step is logged before add so it is stored with the report.
			Utilities.tr.timeStamp.AddStep("Data Entry", "Save");
			// On failure the form stays open and the data can be saved again.
			if (!Utilities.tr.add())
			{
				MessageBox.Show(Utils.getText("MSG_SAVEFAILED"), Utils.getText("MSG_MISSING"));
				return;
			}
			_closing = false;
			DialogResult = DialogResult.OK;
			Hide();
		}

		private void CertData_Load(object sender, System.EventArgs e)
		{
			// Reset on each showing; the form takes the position last saved through
			// UpdateScreenPosition.
			_closing = true;
			Top = Utilities.top;
			Left = Utilities.left;
		}

		/// <summary>Captions carry their text key in Tag.</summary>
		private void DisplayStrings()
		{
			// Must run after InitializeComponent, since SetCaptions walks the controls that method
			// creates.
			Text = Utils.getText("H_CD");
			SetCaptions(Controls);
			lblNext.Text = Utils.getText("BTN_NEXT");
			lblCancel.Text = Utils.getText("BTN_CC");
			lblSave.Text = Utils.getText("BTN_SAVE");
			lblDataHasChanged.Text = Utils.getText("CD_DATACHANGED");
			rdoBuretteSerialYes.Text = Utils.getText("TEXT_YES");
			rdoBuretteSerialNo.Text = Utils.getText("TEXT_NO");
			// The three slots use the same captions; only their position tells them apart.
			rdoAnalog1.Text = rdoAnalog2.Text = rdoAnalog3.Text = Utils.getText("CD_ANALOG");
			rdoConductivity1.Text = rdoConductivity2.Text = rdoConductivity3.Text = Utils.getText("CD_COND");
			btnAddDosing.Text = Utils.getText("BTN_ADD");
			btnDeleteDosing.Text = Utils.getText("BTN_DELETE");
		}

		private void SetCaptions(Control.ControlCollection controls)
		{
			// Recurses into every container, so labels inside panels and nested panels get their
			// text too; labels without a string Tag, such as the footer buttons, are set
			// separately.
			foreach (Control c in controls)
			{
				if (c is Label && c.Tag is string)
				{
					c.Text = Utils.getText((string)c.Tag);
				}
				SetCaptions(c.Controls);
			}
		}

		#region Layout
		/// <summary>
		/// The key is only stored here and turned into text later by SetCaptions; the y + 3 offset
		/// lines the caption up with the input beside it.
		/// </summary>
		private Label Caption(Control parent, string key, int x, int y)
		{
			Label l = new Label();
			l.Tag = key;
			l.Location = new Point(x, y + 3);
			l.Size = new Size(125, 20);
			parent.Controls.Add(l);
			return l;
		}

		/// <summary>
		/// The input sits 130 px right of the caption, which is 125 px wide, leaving a 5 px gap.
		/// </summary>
		private TextBox Field(Control parent, string key, int x, int y)
		{
			Caption(parent, key, x, y);
			TextBox t = new TextBox();
			t.Location = new Point(x + 130, y);
			t.Size = new Size(150, 20);
			parent.Controls.Add(t);
			return t;
		}

		/// <summary>
		/// DropDownList limits the choice to the items given; the dosing list switches itself to
		/// DropDown afterwards so text can also be typed.
		/// </summary>
		private ComboBox Combo(Control parent, string key, int x, int y, params string[] items)
		{
			Caption(parent, key, x, y);
			ComboBox c = new ComboBox();
			c.DropDownStyle = ComboBoxStyle.DropDownList;
			c.Location = new Point(x + 130, y);
			c.Size = new Size(150, 20);
			c.Items.AddRange(items);
			parent.Controls.Add(c);
			return c;
		}

		/// <summary>
		/// Every panel gets the same place and starts hidden; the model change shows at most one of
		/// them.
		/// </summary>
		private Panel NewPanel()
		{
			Panel p = new Panel();
			p.Location = new Point(320, 250);
			p.Size = new Size(580, 300);
			p.Visible = false;
			Controls.Add(p);
			return p;
		}

		/// <summary>One slot of the Tx panel: chip ID, firmware and analog / conductivity choice.</summary>
		private void Slot(int n, int y, out TextBox board, out TextBox firmware, out RadioButton analog, out RadioButton cond)
		{
			// Each slot's radio pair gets its own panel, so the pairs are separate groups and each
			// slot has its own analog or conductivity choice.
			board = Field(pnlTx, "CD_SLOT" + n, 0, y);
			firmware = Field(pnlTx, "CD_FIRMWARE", 290, y);
			Panel choice = new Panel();
			choice.Location = new Point(130, y + 25);
			choice.Size = new Size(300, 24);
			analog = new RadioButton();
			analog.Location = new Point(0, 0);
			cond = new RadioButton();
			cond.Location = new Point(140, 0);
			choice.Controls.Add(analog);
			choice.Controls.Add(cond);
			pnlTx.Controls.Add(choice);
		}

		/// <summary>
		/// Builds every control by hand and wires the event handlers last, so no handler runs while
		/// the controls are being created.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			Name = "CertData";
			ClientSize = new Size(920, 640);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.Manual;
			ControlBox = false;
			KeyPreview = true;

			// Customer, left column
			txtCompany = Field(this, "CD_COMPANY", 10, 20);
			txtContact = Field(this, "CD_CONTACT", 10, 50);
			txtAddress1 = Field(this, "CD_ADDRESS1", 10, 80);
			txtAddress2 = Field(this, "CD_ADDRESS2", 10, 110);
			txtCity = Field(this, "CD_CITY", 10, 140);
			txtState = Field(this, "CD_STATE", 10, 170);
			txtZip = Field(this, "CD_ZIP", 10, 200);
			txtLocation = Field(this, "CD_LOCATION", 10, 230);
			txtEmail = Field(this, "CD_EMAIL", 10, 260);
			txtWorkOrderNumber = Field(this, "CD_WORKORDER", 10, 290);
			txtTerminalNumber = Field(this, "CD_TERMINAL", 10, 320);
			txtPlace = Field(this, "CD_PLACE", 10, 350);

			// Dosing units
			ddlDosing = Combo(this, "CD_DOSING", 10, 400);
			ddlDosing.DropDownStyle = ComboBoxStyle.DropDown;
			txtSerialDosing = Field(this, "TEXT_SERIAL", 10, 430);
			txtChipIDDosing = Field(this, "TEXT_CHIP", 10, 460);
			txtFirmwareDosing = Field(this, "CD_FIRMWARE", 10, 490);
			btnAddDosing = new Button();
			btnAddDosing.Location = new Point(140, 520);
			btnDeleteDosing = new Button();
			btnDeleteDosing.Location = new Point(220, 520);
			Controls.Add(btnAddDosing);
			Controls.Add(btnDeleteDosing);

			// Device, right column
			ddlModel = Combo(this, "TEXT_MODEL", 320, 20);
			txtSerial = Field(this, "TEXT_SERIAL", 320, 50);
			txtProposedSerialNumber = Field(this, "CD_PROPOSEDSERIAL", 320, 80);
			txtSoftwareVersion = Field(this, "CD_SOFTWARE", 320, 110);
			txtInternalInspection = Field(this, "CD_INSPECTION", 320, 140);
			lblMainBoardID = Caption(this, "CD_MAINBOARD", 610, 20);
			txtMainBoardID = new TextBox();
			txtMainBoardID.Location = new Point(740, 20);
			lblSensorBoardID = Caption(this, "CD_SENSORBOARD", 610, 50);
			txtSensorBoardID = new TextBox();
			txtSensorBoardID.Location = new Point(740, 50);
			lblSensorFirmware = Caption(this, "CD_FIRMWARE", 610, 80);
			txtSensorFirmware = new TextBox();
			txtSensorFirmware.Location = new Point(740, 80);
			Controls.Add(txtMainBoardID);
			Controls.Add(txtSensorBoardID);
			Controls.Add(txtSensorFirmware);
			txtMainBoardID.Visible = lblMainBoardID.Visible = false;
			txtSensorBoardID.Visible = lblSensorBoardID.Visible = false;
			txtSensorFirmware.Visible = lblSensorFirmware.Visible = false;

			// Tx panel: boards
			pnlTx = NewPanel();
			txtMainBoardChipID = Field(pnlTx, "CD_MAINBOARD", 0, 0);
			txtFirmwareMainBoard = Field(pnlTx, "CD_FIRMWARE", 290, 0);
			txtDriveBoardChipID = Field(pnlTx, "CD_DRIVEBOARD", 0, 30);
			txtFirmwareDriveBoard = Field(pnlTx, "CD_FIRMWARE", 290, 30);
			Slot(2, 60, out txtSlot2Board, out txtFirmwareSlot2, out rdoAnalog1, out rdoConductivity1);
			Slot(3, 120, out txtSlot3Board, out txtFirmwareSlot3, out rdoAnalog2, out rdoConductivity2);
			Slot(4, 180, out txtSlot4Board, out txtFirmwareSlot4, out rdoAnalog3, out rdoConductivity3);

			// DL5x panel
			pnlDL5x = NewPanel();
			txtDL5xBurette1 = Field(pnlDL5x, "CD_BURETTE1", 0, 0);
			txtDL5xBuretteSerial1 = Field(pnlDL5x, "TEXT_SERIAL", 290, 0);
			txtDL5xBurette2 = Field(pnlDL5x, "CD_BURETTE2", 0, 30);
			txtDL5xBuretteSerial2 = Field(pnlDL5x, "TEXT_SERIAL", 290, 30);
			txtDL5xPH1 = Field(pnlDL5x, "CD_PH1", 0, 60);
			txtDL5xPHSerial1 = Field(pnlDL5x, "TEXT_SERIAL", 290, 60);
			txtDL5xPH2 = Field(pnlDL5x, "CD_PH2", 0, 90);
			txtDL5xPHSerial2 = Field(pnlDL5x, "TEXT_SERIAL", 290, 90);
			txtDL5xPH3 = Field(pnlDL5x, "CD_PH3", 0, 120);
			txtDL5xPHSerial3 = Field(pnlDL5x, "TEXT_SERIAL", 290, 120);
			txtDL5xPH4 = Field(pnlDL5x, "CD_PH4", 0, 150);
			txtDL5xPHSerial4 = Field(pnlDL5x, "TEXT_SERIAL", 290, 150);
			txtDL5xKF = Field(pnlDL5x, "CD_KF", 0, 180);
			txtDL5xKFSerial = Field(pnlDL5x, "TEXT_SERIAL", 290, 180);

			// DL7x panel
			pnlDL7x = NewPanel();
			txtDL7xBurette1 = Field(pnlDL7x, "CD_BURETTE1", 0, 0);
			txtDL7xBuretteSerial1 = Field(pnlDL7x, "TEXT_SERIAL", 290, 0);
			txtDL7xBurette2 = Field(pnlDL7x, "CD_BURETTE2", 0, 30);
			txtDL7xBuretteSerial2 = Field(pnlDL7x, "TEXT_SERIAL", 290, 30);
			txtDL7xBurette3 = Field(pnlDL7x, "CD_BURETTE3", 0, 60);
			txtDL7xBuretteSerial3 = Field(pnlDL7x, "TEXT_SERIAL", 290, 60);
			txtDL7xBurette4 = Field(pnlDL7x, "CD_BURETTE4", 0, 90);
			txtDL7xBuretteSerial4 = Field(pnlDL7x, "TEXT_SERIAL", 290, 90);
			txtDL7xSensor1 = Field(pnlDL7x, "CD_SENSOR1", 0, 120);
			txtDL7xSensorSerial1 = Field(pnlDL7x, "TEXT_SERIAL", 290, 120);
			txtDL7xSensor2 = Field(pnlDL7x, "CD_SENSOR2", 0, 150);
			txtDL7xSensorSerial2 = Field(pnlDL7x, "TEXT_SERIAL", 290, 150);
			txtDL7xSensor3 = Field(pnlDL7x, "CD_SENSOR3", 0, 180);
			txtDL7xSensorSerial3 = Field(pnlDL7x, "TEXT_SERIAL", 290, 180);
			txtDL7xSensor4 = Field(pnlDL7x, "CD_SENSOR4", 0, 210);
			txtDL7xSensorSerial4 = Field(pnlDL7x, "TEXT_SERIAL", 290, 210);

			// Burette and Stromboli panel
			pnlBurette = NewPanel();
			ddlReferenceBurette = Combo(pnlBurette, "CD_REFBURETTE", 0, 0);
			ddlBuretteType = Combo(pnlBurette, "CD_BURETTETYPE", 0, 30, "Glass", "Light protected");
			ddlSpecifiedVolume = Combo(pnlBurette, "CD_VOLUME", 0, 60, "1", "5", "10", "20");
			Caption(pnlBurette, "CD_GLASSNUMBER", 0, 90);
			Panel glass = new Panel();
			glass.Location = new Point(130, 90);
			glass.Size = new Size(160, 24);
			rdoBuretteSerialYes = new RadioButton();
			rdoBuretteSerialYes.Location = new Point(0, 0);
			rdoBuretteSerialYes.Size = new Size(70, 24);
			rdoBuretteSerialNo = new RadioButton();
			rdoBuretteSerialNo.Location = new Point(80, 0);
			rdoBuretteSerialNo.Size = new Size(70, 24);
			glass.Controls.Add(rdoBuretteSerialYes);
			glass.Controls.Add(rdoBuretteSerialNo);
			pnlBurette.Controls.Add(glass);
			ddlBuretteTitratorType = Combo(pnlBurette, "CD_TITRATORTYPE", 0, 120, "DL5x", "DL7x", "Tx", "Stromboli", "Other");
			txtBuretteSoftwareVersion = Field(pnlBurette, "CD_SOFTWARE", 290, 0);
			txtBuretteSoftwareSerial = Field(pnlBurette, "CD_SOFTWARESERIAL", 290, 30);
			txtBuretteBuretteDrive = Field(pnlBurette, "CD_BURETTEDRIVE", 290, 60);
			txtBuretteDriveSerial = Field(pnlBurette, "TEXT_SERIAL", 290, 90);
			txtBuretteCertificationNumber = Field(pnlBurette, "CD_CERTNUMBER", 290, 120);
			Caption(pnlBurette, "CD_LASTCERT", 290, 150);
			dtpBuretteLastCertification = new DateTimePicker();
			dtpBuretteLastCertification.Location = new Point(420, 150);
			dtpBuretteLastCertification.Size = new Size(150, 20);
			pnlBurette.Controls.Add(dtpBuretteLastCertification);

			// Footer
			lblTechnician = new Label();
			lblTechnician.Location = new Point(10, 610);
			lblTechnician.Size = new Size(300, 20);
			lblVersion = new Label();
			lblVersion.Location = new Point(320, 610);
			lblVersion.Size = new Size(150, 20);
			lblDataHasChanged = new Label();
			lblDataHasChanged.Location = new Point(320, 570);
			lblDataHasChanged.Size = new Size(250, 20);
			lblDataHasChanged.Visible = false;
			Controls.Add(lblTechnician);
			Controls.Add(lblVersion);
			Controls.Add(lblDataHasChanged);
			lblCancel = FooterButton(580);
			lblSave = FooterButton(700);
			lblSave.Visible = false;
			lblNext = FooterButton(800);

			ddlModel.SelectedIndexChanged += new EventHandler(ddlModel_SelectedIndexChanged);
			ddlDosing.SelectedIndexChanged += new EventHandler(ddlDosing_SelectedIndexChanged);
			btnAddDosing.Click += new EventHandler(btnAddDosing_Click);
			btnDeleteDosing.Click += new EventHandler(btnDeleteDosing_Click);
			txtInternalInspection.TextChanged += new EventHandler(txtInternalInspection_TextChanged);
			txtSoftwareVersion.TextChanged += new EventHandler(txtSoftwareVersion_TextChanged);
			txtCompany.TextChanged += new EventHandler(txtCompany_TextChanged);
			txtContact.TextChanged += new EventHandler(txtContact_TextChanged);
			txtAddress1.TextChanged += new EventHandler(txtAddress1_TextChanged);
			txtAddress2.TextChanged += new EventHandler(txtAddress2_TextChanged);
			txtCity.TextChanged += new EventHandler(txtCity_TextChanged);
			txtState.TextChanged += new EventHandler(txtState_TextChanged);
			txtZip.TextChanged += new EventHandler(txtZip_TextChanged);
			txtEmail.TextChanged += new EventHandler(txtEmail_TextChanged);
			txtLocation.TextChanged += new EventHandler(txtLocation_TextChanged);
			lblNext.Click += new EventHandler(lblNext_Click);
			lblCancel.Click += new EventHandler(lblCancel_Click);
			lblSave.Click += new EventHandler(lblSave_Click);
			KeyDown += new KeyEventHandler(CertData_KeyDown);
			Closing += new System.ComponentModel.CancelEventHandler(Cert_Closing);
			Load += new EventHandler(CertData_Load);
			ResumeLayout(false);
		}

		/// <summary>
		/// A bordered, centred label stands in for a button; its Click handler is wired in
		/// InitializeComponent.
		/// </summary>
		private Label FooterButton(int x)
		{
			Label l = new Label();
			l.Location = new Point(x, 570);
			l.Size = new Size(100, 28);
			l.BorderStyle = BorderStyle.FixedSingle;
			l.TextAlign = ContentAlignment.MiddleCenter;
			Controls.Add(l);
			return l;
		}
		#endregion
	}
}
