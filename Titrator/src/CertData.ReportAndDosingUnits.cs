/*
 * Builds a titrator certificate report from the certification form, and keeps the form's
 * dosing-unit list and change indicator current. PopulateData fills the controls from a stored
 * device, takes a snapshot of its original values and rebuilds the shared _dosingUnits list.
 * Later, UpdateReport copies the controls, that list and the report type back onto a
 * TitratorReport, and UpdateReportEquipment copies default calibration equipment onto it and
 * reports any item that is not set up. The selected model text and the visible panels decide which
 * equipment and fields apply. Text-change handlers recompute the change flags against the
 * snapshot, and the cancel and closing handlers ask for confirmation before abandoning the shared
 * report held in Utilities.tr.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	public partial class CertData : System.Windows.Forms.Form
	{
		/// <summary>
		/// Copies the default reference resistor onto the report. A blank case serial number marks
		/// the default as not set up. In that case the method returns false and leaves
		/// tr.RefResistor untouched, and UpdateReportEquipment turns the false into a
		/// missing-equipment entry.
		/// </summary>
		private bool AddEquipRefResistor(TitratorReport tr)
		{
			TitratorEquipment.RefResistor e = TitratorEquipment.GetDefaultRefResistor();
			if(e.CertCaseSerialNumber == "")
				return false;
			else
			{
				tr.RefResistor.CertCaseSerialNumber = e.CertCaseSerialNumber;
				tr.RefResistor.CertificateNumber = e.CertificateNumber;
				tr.RefResistor.LastCertDate = e.LastCertDate;
				tr.RefResistor.Pt100_0 = e.Pt100_0;
				tr.RefResistor.Pt100_130 = e.Pt100_130;
				tr.RefResistor.Pt1000_0 = e.Pt1000_0;
				tr.RefResistor.Pt1000_130 = e.Pt1000_130;
				tr.RefResistor.SerialNumber = e.SerialNumber;
				tr.RefResistor.Manufacturer = e.Manufacturer;
			}
			return true;
		}

		/// <summary>
		/// Follows the same pattern as AddEquipRefResistor, for the trim resistor. It returns false
		/// without touching the report when the default has a blank case serial number. Otherwise
		/// it copies all six certificate fields and returns true.
		/// </summary>
		private bool AddEquipTrimResistor(TitratorReport tr)
		{
			TitratorEquipment.TrimResistor e = TitratorEquipment.GetDefaultTrimResistor();
			if(e.CertCaseSerialNumber == "")
				return false;
			else
			{
				tr.TrimResistor.CertCaseSerialNumber = e.CertCaseSerialNumber;
				tr.TrimResistor.CertificateNumber = e.CertificateNumber;
				tr.TrimResistor.CertifiedValue = e.CertifiedValue;
				tr.TrimResistor.LastCertDate = e.LastCertDate;
				tr.TrimResistor.Manufacturer = e.Manufacturer;
				tr.TrimResistor.SerialNumber = e.SerialNumber;
			}
			return true;
		}

		/// <summary>
		/// Copies the default test unit's identity fields (chip ID, firmware, manufacturer and
		/// serial) onto the report, or returns false when its case serial number is blank.
		/// </summary>
		private bool AddEquipTestUnit(TitratorReport tr)
		{
			TitratorEquipment.TestUnit e = TitratorEquipment.GetDefaultTestUnit();
			if(e.CertCaseSerialNumber == "")
				return false;
			else
			{
				tr.TestUnit.CertCaseSerialNumber = e.CertCaseSerialNumber;
				tr.TestUnit.ChipID = e.ChipID;
				tr.TestUnit.FirmwareVersion = e.FirmwareVersion;
				tr.TestUnit.Manufacturer = e.Manufacturer;
				tr.TestUnit.SerialNumber = e.SerialNumber;
			}
			return true;
		}

		/// <summary>
		/// Copies the default Tx equipment onto the report, including its seven certified values
		/// and the two NTC values. It returns false and copies nothing when the case serial number
		/// is blank.
		/// </summary>
		private bool AddEquipTx(TitratorReport tr)
		{
			TitratorEquipment.Tx e = TitratorEquipment.GetDefaultTx();
			if(e.CertCaseSerialNumber == "")
				return false;
			else
			{
				tr.Tx.Cert10_25 = e.Cert10_25;
				tr.Tx.Cert150k_25 = e.Cert150k_25;
				tr.Tx.Cert3_25 = e.Cert3_25;
				tr.Tx.Cert50_25 = e.Cert50_25;
				tr.Tx.Cert500_25 = e.Cert500_25;
				tr.Tx.Cert50k_25 = e.Cert50k_25;
				tr.Tx.Cert5k_25 = e.Cert5k_25;
				tr.Tx.CertCaseSerialNumber = e.CertCaseSerialNumber;
				tr.Tx.CertificateNumber = e.CertificateNumber;
				tr.Tx.LastCertDate = e.LastCertDate;
				tr.Tx.ModelType = e.ModelType;
				tr.Tx.NTC0 = e.NTC0;
				tr.Tx.NTC25 = e.NTC25;
				tr.Tx.SerialNumber = e.SerialNumber;
				tr.Tx.Manufacturer = e.Manufacturer;
			}
			return true;
		}

		/// <summary>
		/// Decides which equipment the report needs, copies each item and collects the names of any
		/// that are not set up. The groups are independent ifs, not an else chain. A model match
		/// and a visible panel can therefore both apply, so the same item can be copied again and
		/// named more than once. Returns false after showing the missing list, and true when every
		/// required item was copied. A model outside all lists, with no panel visible, needs
		/// nothing and returns true.
		/// </summary>
		private bool UpdateReportEquipment(TitratorReport tr)
		{
			string missingEquipment = "";

			// ddlModel.SelectedItem must not be null here, because every model test calls ToString
			// on it.
			if(ddlModel.SelectedItem.ToString() == "DL15" ||
				ddlModel.SelectedItem.ToString() == "DL22F&B" ||
				ddlModel.SelectedItem.ToString() == "DL28")
			{
				if(!AddEquipVoltmeter(tr))
					missingEquipment = missingEquipment + "Voltmeter, ";
				if(!AddEquipMicrometer(tr))
					missingEquipment = missingEquipment + "Micrometer, ";
				if(!AddEquipRefResistor(tr))
					missingEquipment = missingEquipment + "RefResistor, ";
				if(!AddEquipIVCalibrator(tr))
					missingEquipment = missingEquipment + "IV Calibrator, ";
			}

			if(ddlModel.SelectedItem.ToString() == "DL36" ||
				ddlModel.SelectedItem.ToString() == "DL37")
			{
				if(!AddEquipVoltmeter(tr))
					missingEquipment = missingEquipment + "Voltmeter, ";
				if(!AddEquipElectrodeTester(tr))
					missingEquipment = missingEquipment + "Electrode Tester, ";
			}

			if(ddlModel.SelectedItem.ToString() == "DL18" ||
				ddlModel.SelectedItem.ToString() == "DL35")
			{
				if(!AddEquipVoltmeter(tr))
					missingEquipment = missingEquipment + "Voltmeter, ";
				if(!AddEquipMicrometer(tr))
					missingEquipment = missingEquipment + "Micrometer, ";
			}

			if(ddlModel.SelectedItem.ToString() == "DL32" ||
				ddlModel.SelectedItem.ToString() == "DL39")
			{
				if(!AddEquipVoltmeter(tr))
					missingEquipment = missingEquipment + "Voltmeter, ";
				if(!AddEquipTrimResistor(tr))
					missingEquipment = missingEquipment + "Trimming Resistor, ";
			}

			if(ddlModel.SelectedItem.ToString() == "DL31" ||
				ddlModel.SelectedItem.ToString() == "DL38")
			{
				if(!AddEquipVoltmeter(tr))
					missingEquipment = missingEquipment + "Voltmeter, ";
				if(!AddEquipMicrometer(tr))
					missingEquipment = missingEquipment + "Micrometer, ";
				if(!AddEquipTrimResistor(tr))
					missingEquipment = missingEquipment + "Trimming Resistor, ";
			}

			if(ddlModel.SelectedItem.ToString() == "DL21" ||
				ddlModel.SelectedItem.ToString() == "DL25" ||
				ddlModel.SelectedItem.ToString() == "DL12")
			{
				if(!AddEquipVoltmeter(tr))
					missingEquipment = missingEquipment + "Voltmeter, ";
				if(!AddEquipMicrometer(tr))
					missingEquipment = missingEquipment + "Micrometer, ";
			}

			// Panel visibility also selects equipment. The Tx panel group needs six items, the
			// most of any group.
			if(pnlTx.Visible)
			{
				if(!AddEquipVoltmeter(tr))
					missingEquipment = missingEquipment + "Voltmeter, ";
				if(!AddEquipMicrometer(tr))
					missingEquipment = missingEquipment + "Micrometer, ";
				if(!AddEquipRefResistor(tr))
					missingEquipment = missingEquipment + "RefResistor, ";
				if(!AddEquipTrimResistor(tr))
					missingEquipment = missingEquipment + "TrimResistor, ";
				if(!AddEquipTestUnit(tr))
					missingEquipment = missingEquipment + "TestUnit, ";
				if(!AddEquipTx(tr))
					missingEquipment = missingEquipment + "Tx, ";
			}

			if(pnlDL5x.Visible)
			{
				if(!AddEquipVoltmeter(tr))
					missingEquipment = missingEquipment + "Voltmeter, ";
				if(!AddEquipMicrometer(tr))
					missingEquipment = missingEquipment + "Micrometer, ";
				if(!AddEquipRefResistor(tr))
					missingEquipment = missingEquipment + "RefResistor, ";
			}

			if(pnlDL7x.Visible)
			{
				if(!AddEquipVoltmeter(tr))
					missingEquipment = missingEquipment + "Voltmeter, ";
				if(!AddEquipMicrometer(tr))
					missingEquipment = missingEquipment + "Micrometer, ";
				if(!AddEquipRefResistor(tr))
					missingEquipment = missingEquipment + "RefResistor, ";
			}

			// The burette panel needs a reference burette and a balance instead of the electrical
			// standards.
			if(pnlBurette.Visible)
			{
				if(!AddEquipRefBurette(tr))
					missingEquipment = missingEquipment + "RefBurette, ";
				if(!AddEquipRefBalance(tr))
					missingEquipment = missingEquipment + "Balance, ";
			}

			// Each name was appended with a trailing ", ", so the last two characters are cut. For
			// example, a missing voltmeter and micrometer give "Voltmeter, Micrometer, ". This
			// becomes the localized prefix, then ": ", then "Voltmeter, Micrometer".
			if(missingEquipment.Length > 0)
			{
				missingEquipment = Utils.getText("CD_MISSEQUIP") + ": " + missingEquipment;
				missingEquipment = missingEquipment.Substring(0, missingEquipment.Length - 2);
				MessageBox.Show(missingEquipment, Utils.getText("CD_MISSEQUIPHEAD"));
				return false;
			}
			return true;
		}

		/// <summary>
		/// Copies the form's controls into the report. Several report fields are written more than
		/// once, and the later, more specific assignment wins. The burette panel block replaces
		/// MainboardChipID and Slot2Analog. DL7xSensorSerial1, set for C20/V20/G20, is replaced
		/// when the DL7x panel is visible. The order of these blocks therefore matters.
		/// </summary>
		private void UpdateReport(TitratorReport tr)
		{
			// Update all user input fields
			tr.Address1 = txtAddress1.Text;
			tr.Address2 = txtAddress2.Text;
			tr.City = txtCity.Text;
			tr.CompanyName = txtCompany.Text;
			tr.Contact = txtContact.Text;
			tr.CustLocationNum = txtLocation.Text;
			tr.DriveboardChipID = txtDriveBoardChipID.Text;
			tr.DriveboardFirmware = txtFirmwareDriveBoard.Text;
			tr.EmailAddress = txtEmail.Text;
			tr.Place  = txtPlace.Text;
			tr.WorkOrderNumber = txtWorkOrderNumber.Text;
			tr.InternalInspectionNum = txtInternalInspection.Text;
			// Two controls hold the mainboard ID, and whichever one is visible is the one whose
			// text is used.
			if(txtMainBoardID.Visible)
				tr.MainboardChipID = txtMainBoardID.Text;
			else
				tr.MainboardChipID = txtMainBoardChipID.Text;
			tr.MainboardFirmware = txtFirmwareMainBoard.Text;
			tr.Model = ddlModel.Text;
			// A proposed serial number, when one is entered, takes precedence over the current
			// serial.
			tr.SerialNumber = string.IsNullOrEmpty(txtProposedSerialNumber.Text) ? txtSerial.Text : txtProposedSerialNumber.Text;
			tr.Slot2Board = txtSlot2Board.Text;
			tr.Slot2Firmware = txtFirmwareSlot2.Text;
			tr.Slot2Analog = rdoAnalog1.Checked;
			tr.Slot3Board = txtSlot3Board.Text;
			tr.Slot3Firmware = txtFirmwareSlot3.Text;
			tr.Slot3Analog = rdoAnalog2.Checked;
			tr.Slot4Board = txtSlot4Board.Text;
			tr.Slot4Firmware = txtFirmwareSlot4.Text;
			tr.Slot4Analog = rdoAnalog3.Checked;
			tr.TitratorSoftwareVersion = txtSoftwareVersion.Text;
			tr.State = txtState.Text;
			tr.ZipCode = txtZip.Text;
			// The report takes the form's dosing-unit list as AddDosingUnit built it, so it
			// reflects the units added or deleted in this form.
			tr.DosingUnitArray = _dosingUnits;
			tr.ReportType = _reportType;
			// Each call creates a new service event. Its file is the report's CertificateReportID,
			// which must already be set on tr before this method runs.
			tr.ServiceEventReport = new DSMInterface.ServiceEvent();
			tr.ServiceEventReport.EventName = GetServiceEventName(tr.ReportType);
			tr.ServiceEventReport.File = tr.CertificateReportID;

			// Keep track of the numer of analog and conductivity boards
			int numAnalogBoards = 0;
			int numCondBoards = 0;
			// A slot counts only when both its chip ID and its firmware are non-blank after
			// trimming, but the untrimmed chip ID is what gets stored. The analog radio decides
			// which list the slot goes to. For example, slot 2 analog, slot 3 conductivity and
			// slot 4 empty give one analog board and one conductivity board. Entries are appended
			// to whatever the arrays already hold.
			if(txtSlot2Board.Text.Trim() != "" && txtFirmwareSlot2.Text.Trim() != "")
			{
				if(rdoAnalog1.Checked)
				{
					tr.AnalogChipIDArray.Add(txtSlot2Board.Text);
					numAnalogBoards++;
				}
				else
				{
					tr.ConductivityChipIDArray.Add(txtSlot2Board.Text);
					numCondBoards++;
				}
			}
			if(txtSlot3Board.Text.Trim() != "" && txtFirmwareSlot3.Text.Trim() != "")
			{
				if(rdoAnalog2.Checked)
				{
					tr.AnalogChipIDArray.Add(txtSlot3Board.Text);
					numAnalogBoards++;
				}
				else
				{
					tr.ConductivityChipIDArray.Add(txtSlot3Board.Text);
					numCondBoards++;
				}
			}
			if(txtSlot4Board.Text.Trim() != "" && txtFirmwareSlot4.Text.Trim() != "")
			{
				if(rdoAnalog3.Checked)
				{
					tr.AnalogChipIDArray.Add(txtSlot4Board.Text);
					numAnalogBoards++;
				}
				else
				{
					tr.ConductivityChipIDArray.Add(txtSlot4Board.Text);
					numCondBoards++;
				}
			}
			tr.NumberOfAnalogBoards = numAnalogBoards;
			tr.NumberOfConductivityBoards = numCondBoards;

			tr.TerminalNumber = txtTerminalNumber.Text;
			// The burette certificate number and software serial are blanked first, so a report
			// from a model without the burette panel carries empty values. The burette block below
			// refills them.
			tr.BuretteCertificateNumber = "";
			tr.BuretteSoftwareSerial = "";
			// For the C20, V20 and G20 report types, the sensor board ID goes into the first DL7x
			// sensor serial. G20 also stores its sensor firmware in the second.
			if(_reportType == "C20" ||
				_reportType == "V20" ||
				_reportType == "G20")
			{
				tr.DL7xSensorSerial1 = txtSensorBoardID.Text;
			}

			if(_reportType == "G20")
			{
				tr.DL7xSensorSerial2 = txtSensorFirmware.Text;
			}

			if(pnlDL5x.Visible)
			{
				tr.DL5xBurette1 = txtDL5xBurette1.Text;
				tr.DL5xBurette2 = txtDL5xBurette2.Text;
				tr.DL5xBuretteSerial1 = txtDL5xBuretteSerial1.Text;
				tr.DL5xBuretteSerial2 = txtDL5xBuretteSerial2.Text;
				tr.DL5xKF = txtDL5xKF.Text;
				tr.DL5xKFSerial = txtDL5xKFSerial.Text;
				tr.DL5xpH1 = txtDL5xPH1.Text;
				tr.DL5xpH2 = txtDL5xPH2.Text;
				tr.DL5xpH3 = txtDL5xPH3.Text;
				tr.DL5xpH4 = txtDL5xPH4.Text;
				tr.DL5xpHSerial1 = txtDL5xPHSerial1.Text;
				tr.DL5xpHSerial2 = txtDL5xPHSerial2.Text;
				tr.DL5xpHSerial3 = txtDL5xPHSerial3.Text;
				tr.DL5xpHSerial4 = txtDL5xPHSerial4.Text;
			}
			
			if(pnlDL7x.Visible)
			{
				tr.DL7xSensor1 = txtDL7xSensor1.Text;
				tr.DL7xSensor2 = txtDL7xSensor2.Text;
				tr.DL7xSensor3 = txtDL7xSensor3.Text;
				tr.DL7xSensor4 = txtDL7xSensor4.Text;
				tr.DL7xSensorSerial1 = txtDL7xSensorSerial1.Text;
				tr.DL7xSensorSerial2 = txtDL7xSensorSerial2.Text;
				tr.DL7xSensorSerial3 = txtDL7xSensorSerial3.Text;
				tr.DL7xSensorSerial4 = txtDL7xSensorSerial4.Text;
				tr.DL7xBurette1 = txtDL7xBurette1.Text;
				tr.DL7xBurette2 = txtDL7xBurette2.Text;
				tr.DL7xBurette3 = txtDL7xBurette3.Text;
				tr.DL7xBurette4 = txtDL7xBurette4.Text;
				tr.DL7xBuretteSerial1 = txtDL7xBuretteSerial1.Text;
				tr.DL7xBuretteSerial2 = txtDL7xBuretteSerial2.Text;
				tr.DL7xBuretteSerial3 = txtDL7xBuretteSerial3.Text;
				tr.DL7xBuretteSerial4 = txtDL7xBuretteSerial4.Text;
			}

			// Update burette fields
			if(pnlBurette.Visible)
			{
				// Stromboli uses the burette panel without the type, serial, volume and
				// reference-burette fields. For other models, the chosen reference burette is
				// stored in MainboardChipID and the glass serial choice in Slot2Analog, replacing
				// the values set above.
				if(ddlModel.Text != "Stromboli")
				{
					tr.BuretteType = ddlBuretteType.Text;
					tr.BuretteSerial = rdoBuretteSerialYes.Checked ? 
						rdoBuretteSerialYes.Text : rdoBuretteSerialNo.Text;
					tr.SpecifiedVolume = ddlSpecifiedVolume.Text;
					tr.MainboardChipID = ddlReferenceBurette.Text;
					tr.Slot2Analog = rdoBuretteSerialYes.Checked;
				}
				tr.BuretteTitratorType = ddlBuretteTitratorType.Text;
				tr.BuretteSoftwareVersion = txtBuretteSoftwareVersion.Text;
				tr.BuretteSoftwareSerial = txtBuretteSoftwareSerial.Text;
				tr.BuretteBuretteDrive = txtBuretteBuretteDrive.Text;
				tr.BuretteBuretteDriveSerial = txtBuretteDriveSerial.Text;
				tr.BuretteLastCertification = dtpBuretteLastCertification.Value;
				tr.BuretteCertificateNumber = txtBuretteCertificationNumber.Text;
			}

			// For these models and for the Tx panel, DL7xSensor3 records which resistor standard
			// is in use. It checks the KF resistor first, then the IV calibrator, and otherwise
			// uses the trim resistor. It reads the shared Utilities.tr rather than tr, and it
			// overwrites any value copied from the DL7x panel.
			if(ddlModel.SelectedItem.ToString() == "DL31" ||
				ddlModel.SelectedItem.ToString() == "DL38" ||
				ddlModel.SelectedItem.ToString() == "DL15" ||
				ddlModel.SelectedItem.ToString() == "DL22F&B" ||
				ddlModel.SelectedItem.ToString() == "DL28" ||
				ddlModel.SelectedItem.ToString() == "DL32" ||
				ddlModel.SelectedItem.ToString() == "DL39" ||
				pnlTx.Visible ||
				ddlModel.SelectedItem.ToString() == "KF Option" ||
				ddlModel.SelectedItem.ToString() == "AQV33" ||
				ddlModel.SelectedItem.ToString() == "AQC34")
			{
				if(Utilities.tr.KFResistor.CertCaseSerialNumber != "")
					tr.DL7xSensor3 = "KF";
				else if(Utilities.tr.IVCalibrator.CertCaseSerialNumber != "")
					tr.DL7xSensor3 = "IV";
				else
					tr.DL7xSensor3 = "TR";
			}
		}

		/// <summary>
		/// Maps a report type, not a model name, to the service event name. Several models share
		/// one type; for example, "DL2x" covers DL21/25. An unlisted type, including null, gives an
		/// empty name.
		/// </summary>
		private string GetServiceEventName(string reportType)
		{
			switch(reportType)
			{
				case "Burette":
					return "Certificate Performed:Burette Volume";
				case "Burette Drive":
					return "Certificate Performed:Burette Drive";
				case "C20":
					return "Certificate Performed:C20/C30";
				case "DL12":
					return "Certificate Performed:DL12";
				case "DL15":
					return "Certificate Performed:DL15/22F&B/28";
				case "DL18":
					return "Certificate Performed:DL18/35";
				case "DL2x":
					return "Certificate Performed:DL21/25";
				case "DL31":
					return "Certificate Performed:DL31/38/AQV33";
				case "DL32":
					return "Certificate Performed:DL32/39/AQV34";
				case "DL36":
					return "Certificate Performed:DL36";
				case "DL37":
					return "Certificate Performed:DL37";
				case "DL5x":
					return "Certificate Performed:DL50/53/55/58";
				case "DL7x":
					return "Certificate Performed:DL67/70/70ES/77";
				case "KF Option":
					return "Certificate Performed:KF Option";
				case "Stromboli":
					return "Certificate Performed:Stromboli";
				case "Tx":
					return "Certificate Performed:T50/T70/T90";
				case "V20":
					return "Certificate Performed:V20/V30";
				case "G20":
					return "Certificate Performed:G20";
				default:
					return "";
			}
		}

		#region Dosing Unit
		/// <summary>
		/// Converts a device dosing unit to a report dosing unit and passes it to the
		/// de-duplicating overload.
		/// </summary>
		private void AddDosingUnit(TDeviceDosingUnit dosingUnit)
		{
			TitratorReport.DosingUnit newDosingUnit = new TitratorReport.DosingUnit();
			newDosingUnit.SerialNumber = dosingUnit.SerialNumber;
			newDosingUnit.ChipID = dosingUnit.ChipID;
			newDosingUnit.FirmwareVersion = dosingUnit.FirmwareVersion;
			AddDosingUnit(newDosingUnit);
		}

		/// <summary>
		/// Appends the unit unless one with the same serial number is already in _dosingUnits. The
		/// match is exact and case-sensitive, and the first unit kept wins. A later unit with the
		/// same serial but a different chip ID or firmware is silently dropped.
		/// </summary>
		private void AddDosingUnit(TitratorReport.DosingUnit dosingUnit)
		{
			bool foundDosingUnit = false;

			for(int i = 0; i < _dosingUnits.Count; i++)
			{
				if(((TitratorReport.DosingUnit)_dosingUnits[i]).SerialNumber == dosingUnit.SerialNumber)
				{
					foundDosingUnit = true;
					break;
				}
			}
			if(!foundDosingUnit)
			{
				_dosingUnits.Add(dosingUnit);
			}
		}

		/// <summary>
		/// Adds the unit typed in the three entry boxes and selects it in the combobox. A blank or
		/// whitespace-only serial does nothing.
		/// </summary>
		private void btnAddDosing_Click(object sender, System.EventArgs e)
		{
			// Validate that user added a serial number
			if(txtSerialDosing.Text.Trim() == "")
				return;

			// Limit the number of dosing units
			if(_dosingUnits.Count > 6)
			{
				// The count check runs before adding, so a seventh unit is still accepted when six
				// exist. This message appears only once seven units are listed. A duplicate serial
				// passes this check, but AddDosingUnit then ignores it.
				MessageBox.Show(Utils.getText("CD_NODOSING_BODY"), 
					Utils.getText("CD_NODOSING_HEAD"));
				return;
			}
			// Create the Dosing Unit and add it to the drop down box
			TitratorReport.DosingUnit newDosingUnit = new TitratorReport.DosingUnit();
			newDosingUnit.SerialNumber = txtSerialDosing.Text;
			newDosingUnit.ChipID = txtChipIDDosing.Text;
			newDosingUnit.FirmwareVersion = txtFirmwareDosing.Text;
			AddDosingUnit(newDosingUnit);
			// Reselecting by serial also works for a duplicate, because that serial is already in
			// the list.
			RefreshDosingUnits(newDosingUnit.SerialNumber);
		}

		/// <summary>
		/// Rebuilds the combobox from _dosingUnits in list order, so each combobox index equals the
		/// list index that ddlDosing_SelectedIndexChanged reads.
		/// </summary>
		private void RefreshDosingUnits(string selectedUnit)
		{
			// Refresh the combobox with dosing units
			String[] dispenserList = new String[_dosingUnits.Count];
			for(int i=0; i<_dosingUnits.Count; i++)
			{
				dispenserList[i] = ((TitratorReport.DosingUnit)_dosingUnits[i]).SerialNumber;
			}

			ddlDosing.DataSource = dispenserList;
			ddlDosing.SelectedItem = selectedUnit;
		}

		/// <summary>
		/// Does the same rebuild as the overload above, but first clears the three entry boxes and
		/// does not choose a selection.
		/// </summary>
		private void RefreshDosingUnits()
		{
			// Initialize text boxes
			txtSerialDosing.Text = "";
			txtChipIDDosing.Text = "";
			txtFirmwareDosing.Text = "";

			// Refresh the combobox with dosing units
			String[] dispenserList = new String[_dosingUnits.Count];
			for(int i=0; i<_dosingUnits.Count; i++)
			{
				dispenserList[i] = ((TitratorReport.DosingUnit)_dosingUnits[i]).SerialNumber;
			}

			ddlDosing.DataSource = dispenserList;
		}

		/// <summary>
		/// Removes the first unit whose serial matches the combobox text. If none matches, the list
		/// stays unchanged, but the refresh still clears the entry boxes.
		/// </summary>
		private void btnDeleteDosing_Click(object sender, System.EventArgs e)
		{
			// Remove the dosing unit and update the combobox
			for(int i = 0; i < _dosingUnits.Count; i++)
			{
				if(((TitratorReport.DosingUnit)_dosingUnits[i]).SerialNumber == ddlDosing.Text)
				{
					_dosingUnits.RemoveAt(i);
					break;
				}
			}
			RefreshDosingUnits();
		}

		private void ddlDosing_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Guards against index -1 (nothing selected), and against an index past the end of the
			// list while the combobox and _dosingUnits are out of step.
			if(ddlDosing.SelectedIndex < 0 || ddlDosing.SelectedIndex >= _dosingUnits.Count)
				return;

			// Update dosing unit text boxes with data from current selection
			TitratorReport.DosingUnit dDU = (TitratorReport.DosingUnit)_dosingUnits[ddlDosing.SelectedIndex];
			txtSerialDosing.Text = dDU.SerialNumber;
			txtChipIDDosing.Text = dDU.ChipID;
			txtFirmwareDosing.Text = dDU.FirmwareVersion;
		}
		#endregion 

		#region Screen Logic
		/// <summary>
		/// Sets up Alt shortcuts: Alt+Right for Next only while Next is visible, Alt+C for Cancel
		/// at any time, and Alt+S for Save only while Save is visible. Each test needs a different
		/// KeyCode, so one keystroke triggers at most one action.
		/// </summary>
		private void CertData_KeyDown(object sender, KeyEventArgs e)
		{
			//Next
			if(e.KeyCode == Keys.Right && lblNext.Visible == true && e.Alt)
			{
				lblNext_Click(sender, e);
			}

			//Cancel
			if(e.KeyCode == Keys.C && e.Alt)
			{
				lblCancel_Click(sender, e);
			}

			//Save
			if(lblSave.Visible && e.KeyCode == Keys.S && e.Alt)
			{
				lblSave_Click(sender, e);
			}
		}

		/// <summary>
		/// On Yes, cancels the shared report and hides the form with a Cancel result. _closing is
		/// cleared first, so Cert_Closing does not ask again if the form is later closed.
		/// </summary>
		private void lblCancel_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(lblCancel, Utilities.ButtonType.Close);
			Utilities.UpdateScreenPosition(this.Top, this.Left);
			DialogResult dr = MessageBox.Show(Utils.getText("MSG_CANCEL_BODY"), Utils.getText("MSG_CANCEL_HEAD"), MessageBoxButtons.YesNo);
			if(dr == DialogResult.Yes)
			{
				Utilities.tr.Cancel();
				_closing = false;
				this.DialogResult = DialogResult.Cancel;
				this.Hide();
			}
		}

		/// <summary>
		/// When _closing is set, closing the window asks for confirmation. Yes cancels the shared
		/// report and ends the whole process with exit code 0. No sets e.Cancel, so the form stays
		/// open. When _closing is cleared, the close goes ahead without a prompt.
		/// </summary>
		private void Cert_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if(_closing)
			{
				DialogResult dr = MessageBox.Show(Utils.getText("MSG_CANCEL_BODY"), Utils.getText("MSG_CANCEL_HEAD"), MessageBoxButtons.YesNo);
				if(dr == DialogResult.Yes)
				{
					Utilities.tr.Cancel();
					Environment.Exit(0);
				}
				else
				{
					e.Cancel = true;
				}
			}
		}
		#endregion

		#region Data Edit Logic
		/// <summary>
		/// Fills every control from a stored device, or from a blank TDevice when device is null. A
		/// null device also marks the serial as new, so no device change is reported.
		/// </summary>
		private void PopulateData(TDevice device)
		{
			// Proceed with application flow
			TDevice tmpDevice = device;

			_newSerialDetected = tmpDevice == null;
			if(tmpDevice == null)
				tmpDevice = new TDevice();

			// Main screen
			ddlModel.SelectedItem = tmpDevice.ModelName;
			// Outside Stromboli, the burette panel preselects the first burette in the shared
			// equipment list, so that list must then hold at least one entry.
			if(pnlBurette.Visible && ddlModel.Text != "Stromboli")
				ddlReferenceBurette.SelectedItem = 
					((TitratorEquipment.Burette)Utilities.tr.Burette[0]).SerialNumber;
			
			txtInternalInspection.Text = tmpDevice.InspectionNumber;
			txtPlace.Text = tmpDevice.Place;
			txtSoftwareVersion.Text = tmpDevice.SoftwareVersion;
			txtMainBoardChipID.Text = tmpDevice.MainboardChipID;
			txtMainBoardID.Text = tmpDevice.MainboardChipID;
			txtFirmwareMainBoard.Text = tmpDevice.MainboardFirmware;
			txtDriveBoardChipID.Text = tmpDevice.DriveBoardChipID;
			txtFirmwareDriveBoard.Text = tmpDevice.DriveBoardFirmware;
			txtSlot2Board.Text = tmpDevice.Slot2BoardChipID;
			txtSlot3Board.Text = tmpDevice.Slot3BoardChipID;
			txtSlot4Board.Text = tmpDevice.Slot4BoardChipID;
			txtFirmwareSlot2.Text = tmpDevice.Slot2BoardFirmware;
			txtFirmwareSlot3.Text = tmpDevice.Slot3BoardFirmware;
			txtFirmwareSlot4.Text = tmpDevice.Slot4BoardFirmware;
			// Both radio buttons of each slot are set explicitly. A device with an empty model
			// name defaults every slot to analog.
			if(tmpDevice.ModelName != "")
			{
				rdoConductivity1.Checked = !tmpDevice.Slot2Analog;
				rdoConductivity2.Checked = !tmpDevice.Slot3Analog;
				rdoConductivity3.Checked = !tmpDevice.Slot4Analog;
				rdoAnalog1.Checked = tmpDevice.Slot2Analog;
				rdoAnalog2.Checked = tmpDevice.Slot3Analog;
				rdoAnalog3.Checked = tmpDevice.Slot4Analog;
			}
			else
			{
				rdoAnalog1.Checked = true;
				rdoAnalog2.Checked = true;
				rdoAnalog3.Checked = true;
			}
			txtTerminalNumber.Text = tmpDevice.TerminalNumber;

			//DL7x Fields
			txtSensorBoardID.Text = tmpDevice.BuretteSerial1;
			txtDL7xBuretteSerial1.Text = tmpDevice.BuretteSerial1;
			txtDL7xBuretteSerial2.Text = tmpDevice.BuretteSerial2;
			txtDL7xBuretteSerial3.Text = tmpDevice.BuretteSerial3;
			txtDL7xBuretteSerial4.Text = tmpDevice.BuretteSerial4;
			txtDL7xBurette1.Text = tmpDevice.Burette1;
			txtDL7xBurette2.Text = tmpDevice.Burette2;
			txtDL7xBurette3.Text = tmpDevice.Burette3;
			txtDL7xBurette4.Text = tmpDevice.Burette4;
			txtDL7xSensor1.Text = tmpDevice.SensorInput1;
			txtDL7xSensor2.Text = tmpDevice.SensorInput2;
			txtDL7xSensor3.Text = tmpDevice.SensorInput3;
			txtDL7xSensor4.Text = tmpDevice.SensorInput4;
			txtDL7xSensorSerial1.Text = tmpDevice.SensorInputSerial1;
			txtDL7xSensorSerial2.Text = tmpDevice.SensorInputSerial2;
			txtDL7xSensorSerial3.Text = tmpDevice.SensorInputSerial3;
			txtDL7xSensorSerial4.Text = tmpDevice.SensorInputSerial4;

			//DL5x Fields
			txtDL5xBuretteSerial1.Text = tmpDevice.BuretteSerial1;
			txtDL5xBuretteSerial2.Text = tmpDevice.BuretteSerial2;
			txtDL5xBurette1.Text = tmpDevice.Burette1;
			txtDL5xBurette2.Text = tmpDevice.Burette2;
			txtDL5xKF.Text = tmpDevice.KFOption1;
			txtDL5xKFSerial.Text = tmpDevice.KFOptionSerial1;
			txtDL5xPH1.Text = tmpDevice.PH1;
			txtDL5xPH2.Text = tmpDevice.PH2;
			txtDL5xPH3.Text = tmpDevice.PH3;
			txtDL5xPH4.Text = tmpDevice.PH4;
			txtDL5xPHSerial1.Text = tmpDevice.PHSerial1;
			txtDL5xPHSerial2.Text = tmpDevice.PHSerial2;
			txtDL5xPHSerial3.Text = tmpDevice.PHSerial3;
			txtDL5xPHSerial4.Text = tmpDevice.PHSerial4;

			ddlBuretteType.SelectedItem = tmpDevice.BuretteType;
			ddlSpecifiedVolume.SelectedItem = tmpDevice.BuretteSpecifiedVolume;
			// BuretteGlassNumber selects which of the Yes/No burette serial radios is checked.
			if(tmpDevice.BuretteGlassNumber)
				rdoBuretteSerialYes.Checked = true;
			else
				rdoBuretteSerialNo.Checked = true;

			if(ddlModel.Text == "V20" ||
				ddlModel.Text == "V30" ||
				ddlModel.Text == "C20" ||
				ddlModel.Text == "C30" ||
				ddlModel.Text == "G20")
			{
				txtSensorBoardID.Text = tmpDevice.SensorInput1;
			}
			if(ddlModel.Text == "G20")
			{
				txtSensorFirmware.Text = tmpDevice.SensorInput2;
			}

			ddlBuretteTitratorType.SelectedItem = tmpDevice.BuretteTitratorType;
			txtBuretteSoftwareVersion.Text = tmpDevice.BuretteSoftwareVersion;
			txtBuretteSoftwareSerial.Text = tmpDevice.BuretteSoftwareSerial;
			txtBuretteBuretteDrive.Text = tmpDevice.BuretteDrive;
			txtBuretteDriveSerial.Text = tmpDevice.BuretteDriveSerial;
			txtBuretteCertificationNumber.Text = tmpDevice.BuretteCertificateNumber;

			// Takes the snapshot that UpdateDataChangedFlags compares against. The serial snapshot
			// is compared with txtSerial, which this method does not fill.
			_oldDeviceInspection = tmpDevice.InspectionNumber;
			_oldDeviceSoftwareVersion = tmpDevice.SoftwareVersion;
			_oldDeviceModel = tmpDevice.ModelName; 
			_oldDeviceSerial = tmpDevice.SerialNumber;
			
			PopulateCustomerData(Customer.getCustomerByLocation(tmpDevice.CustomerLocationNumber));
 
			// Clear and then re-populate the dosing units from the device
			_dosingUnits.Clear();
			for(int i = 0; i < tmpDevice.DosingUnitArray.Count; i++)
			{
				AddDosingUnit((TDeviceDosingUnit)tmpDevice.DosingUnitArray[i]);
			}
			RefreshDosingUnits();

			// Setting the text boxes above fired their TextChanged handlers while the snapshot
			// still held the previous device's values. This final call recomputes the flags
			// against the new snapshot.
			UpdateDataChangedFlags();
		}
		#endregion
		#region ObdaNex Data Change Methods

		/// <summary>
		/// Recomputes the three change flags and shows lblDataHasChanged when any of them is set. A
		/// new serial or a new customer forces its own flags to false, so a new record never shows
		/// as changed.
		/// </summary>
		private void UpdateDataChangedFlags()
		{
			if(_newSerialDetected)
			{
				_deviceDataChangeDetected = false;
			}
			else
			{
				// The serial is compared case-insensitively; for example, "ab12" against "AB12"
				// counts as unchanged. The other fields use exact comparisons, so adding a
				// trailing space counts as a change.
				_deviceDataChangeDetected = 	
					(_oldDeviceInspection != txtInternalInspection.Text) || 
					string.Compare(txtSerial.Text, _oldDeviceSerial, true) != 0  ||
					(_oldDeviceSoftwareVersion != txtSoftwareVersion.Text) ||
					(_oldDeviceModel != ddlModel.Text);
			}

			if(_newCustomerDetected)
			{
				_customerObdaNexDataChangeDetected = false;
				_customerDSMDataChangeDetected = false;
			}
			else
			{
				// A change to any of the nine customer fields sets the DSM flag.
				_customerDSMDataChangeDetected = 
					(_oldCustomerAddress1 != txtAddress1.Text) ||
					(_oldCustomerAddress2 != txtAddress2.Text) ||
					(_oldCustomerCity != txtCity.Text) ||
					(_oldCustomerLocation != txtLocation.Text) ||
					(_oldCustomerName != txtCompany.Text) ||
					(_oldCustomerState != txtState.Text) ||
					(_oldCustomerZip != txtZip.Text) ||
					(_oldCustomerContact != txtContact.Text) ||
					(_oldCustomerEmail != txtEmail.Text);
			
				// Contact and email make up the subset that is also counted as a ObdaNex change. A
				// change to them sets both customer flags.
				_customerObdaNexDataChangeDetected = 
					(_oldCustomerContact != txtContact.Text) ||
					(_oldCustomerEmail != txtEmail.Text);
			}

			lblDataHasChanged.Visible = 
				_deviceDataChangeDetected || 
				_customerObdaNexDataChangeDetected ||
				_customerDSMDataChangeDetected;
		}

		/// <summary>
		/// Hides only the indicator. The flag fields keep their values until UpdateDataChangedFlags
		/// runs again.
		/// </summary>
		private void ClearDataChangeFlags()
		{
			lblDataHasChanged.Visible = false;
		}

		/// <summary>
		/// Each of these handlers re-evaluates every flag, not just the one for the field that
		/// changed.
		/// </summary>
		private void txtInternalInspection_TextChanged(object sender, System.EventArgs e)
		{
			UpdateDataChangedFlags();
		}

		private void txtSoftwareVersion_TextChanged(object sender, System.EventArgs e)
		{
			UpdateDataChangedFlags();
		}

		/// <summary>
		/// Company and location edits also call ToggleCustomerFieldAccess after the flags are
		/// updated.
		/// </summary>
		private void txtCompany_TextChanged(object sender, System.EventArgs e)
		{
			UpdateDataChangedFlags();
			ToggleCustomerFieldAccess();
		}

		private void txtContact_TextChanged(object sender, System.EventArgs e)
		{
			UpdateDataChangedFlags();
		}

		private void txtAddress1_TextChanged(object sender, System.EventArgs e)
		{
			UpdateDataChangedFlags();
		}

		private void txtAddress2_TextChanged(object sender, System.EventArgs e)
		{
			UpdateDataChangedFlags();
		}

		private void txtCity_TextChanged(object sender, System.EventArgs e)
		{
			UpdateDataChangedFlags();
		}

		private void txtState_TextChanged(object sender, System.EventArgs e)
		{
			UpdateDataChangedFlags();
		}

		private void txtZip_TextChanged(object sender, System.EventArgs e)
		{
			UpdateDataChangedFlags();
		}

		private void txtEmail_TextChanged(object sender, System.EventArgs e)
		{
			UpdateDataChangedFlags();
		}

		private void txtLocation_TextChanged(object sender, System.EventArgs e)
		{
			UpdateDataChangedFlags();
			ToggleCustomerFieldAccess();
		}


		#endregion
	}
}
