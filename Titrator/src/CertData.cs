/*
 * Drives the certificate data-entry form for one titrator report: it fills the model and
 * reference-burette lists, loads a saved report into the controls, checks the entries, and writes
 * the customer and device records back through DataAccess. The constructor runs InitData, then
 * loads the report into DataAccess.Utilities.tr and _workingTDevice, then records the loaded
 * values as the baseline for change tracking. When Next is clicked, the handler runs
 * IsDataValidated, then UpdateDatabase, then UpdateReport, in that order, and it stops at the
 * first step that fails. Panel visibility (pnlDL5x, pnlDL7x, pnlTx, pnlBurette) and _reportType
 * decide which fields are checked, saved and loaded. The AddEquip methods copy default reference
 * equipment into a report and return false when none has a certificate case serial.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Core;

namespace Titrator
{
	public partial class CertData : Form
	{
		/// <summary>
		/// Fills the technician and version labels, the model drop-down and the reference-burette
		/// list. The constructor calls it before the report is loaded, so it reads the ddlModel
		/// text and Utilities.tr as they are at that moment.
		/// </summary>
		private void InitData()
		{
			DataAccess.Technician tech;

			tech = DataAccess.Technician.getTechnician(DataAccess.Utilities.GetTechnicianID());

			lblTechnician.Text = tech.FirstName + " " + tech.LastName;

			lblVersion.Text = DataAccess.Utilities.GetSoftwareVersion();


            // Each entry in the available-certificates list names a family, and one entry can add
            // several models. For example, "DL5x" adds DL50, DL53, DL55 and DL58. An entry that
            // matches no branch adds nothing, and an entry that appears twice adds its models
            // twice.
            List<string> modelList = DataAccess.Utilities.AvailableCertificatesTitrators;

            for (int i = 0; i < modelList.Count; i++)
            {
                if (modelList[i] == "DL15")
                {
                    ddlModel.Items.Add("DL15");
                    ddlModel.Items.Add("DL22F&B");
                    ddlModel.Items.Add("DL28");
                }
                else if (modelList[i] == "Stromboli")
                {
                    ddlModel.Items.Add("Stromboli");
                }
                else if (modelList[i] == "DL37")
                {
                    ddlModel.Items.Add("DL37");
                }
                else if (modelList[i] == "DL36")
                {
                    ddlModel.Items.Add("DL36");
                }
                else if (modelList[i] == "DL18")
                {
                    ddlModel.Items.Add("DL18");
                    ddlModel.Items.Add("DL35");
                }
                else if (modelList[i] == "DL32")
                {
                    ddlModel.Items.Add("DL32");
                    ddlModel.Items.Add("DL39");
                    ddlModel.Items.Add("AQC34");
                }
                else if (modelList[i] == "DL31")
                {
                    ddlModel.Items.Add("DL31");
                    ddlModel.Items.Add("DL38");
                    ddlModel.Items.Add("AQV33");
                }
                else if (modelList[i] == "DL5x")
                {
                    ddlModel.Items.Add("DL50");
                    ddlModel.Items.Add("DL53");
                    ddlModel.Items.Add("DL55");
                    ddlModel.Items.Add("DL58");
                }
                else if (modelList[i] == "DL12")
                {
                    ddlModel.Items.Add("DL12");
                }
                else if (modelList[i] == "DL2x")
                {
                    ddlModel.Items.Add("DL21");
                    ddlModel.Items.Add("DL25");
                }
                else if (modelList[i] == "DL7x")
                {
                    ddlModel.Items.Add("DL67");
                    ddlModel.Items.Add("DL70ES");
                    ddlModel.Items.Add("DL77");
                    ddlModel.Items.Add("DL70");
                }
                else if (modelList[i] == "DLTx")
                {
                    ddlModel.Items.Add("T50");
                    ddlModel.Items.Add("T70");
                    ddlModel.Items.Add("T90");
                }
                else if (modelList[i] == "Burette")
                {
                    ddlModel.Items.Add("Burette");
                }
                else if (modelList[i] == "KF Option")
                {
                    ddlModel.Items.Add("KF Option");
                }
                else if (modelList[i] == "Burette Drive")
                {
                    ddlModel.Items.Add("Burette Drive");
                }
                else if (modelList[i] == "C20")
                {
                    ddlModel.Items.Add("C20");
                    ddlModel.Items.Add("C30");
                }
                else if (modelList[i] == "V20")
                {
                    ddlModel.Items.Add("V20");
                    ddlModel.Items.Add("V30");
                }
                else if (modelList[i] == "G20")
                {
                    ddlModel.Items.Add("G20");
                }
            }

			// Starts as an empty array so the DataSource below is never null, even when no
			// burettes exist.
			var refBuretteList=new string[0];

			// For the "Burette" model the choices come from the burettes already on the current
			// report. Any other model lists the serial of every burette known to
			// TitratorEquipment.
			if (ddlModel.Text == "Burette")
			{
				// Each element of tr.Burette is cast to TitratorEquipment.Burette, so the list
				// must hold only that type.
				refBuretteList=new string[DataAccess.Utilities.tr.Burette.Count];

				for(int i = 0; i < DataAccess.Utilities.tr.Burette.Count; i++)
				{
					refBuretteList[i] = ((DataAccess.TitratorEquipment.Burette)DataAccess.Utilities.tr.Burette[i]).SerialNumber;
				}
			}
			else
			{
				DataAccess.TitratorEquipment.Burette[] burette;

				burette = DataAccess.TitratorEquipment.GetAllBurettes();

				refBuretteList=new string[burette.Length];

				for(int i = 0; i < burette.Length; i++)
				{
					refBuretteList[i] = burette[i].SerialNumber;
				}
			}

			ddlReferenceBurette.DataSource = refBuretteList;

			// A default reference burette is chosen only when the burette panel is shown, the
			// model is not Stromboli and at least one serial exists.
			if (pnlBurette.Visible && ddlModel.Text != "Stromboli" && refBuretteList.Length > 0)
			{
				ddlReferenceBurette.SelectedItem = refBuretteList[0];
			}
		}

		/// <summary>
		/// Returns -1 when every required entry is present. Otherwise it returns 1 for missing
		/// fields, 2 for a missing conductivity certificate case, 3 for a software version that
		/// cannot be parsed, and 4 for a missing mV sensor resistor. All checks run, and a later
		/// assignment overwrites an earlier one. For example, missing fields together with a
		/// missing conductivity case return 2.
		/// </summary>
		private int IsDataValidated()
		{
		    int ret = -1;

			// City and state are required only while their text boxes are visible. The company,
			// first address line, zip and location are always required.
			if( txtCompany.Text.Trim() == "" || txtAddress1.Text.Trim() == "" ||
				(txtCity.Text.Trim() == "" && txtCity.Visible)	||
				(txtState.Text.Trim() == "" && txtState.Visible)	||
				txtZip.Text.Trim() == ""	||
				txtLocation.Text.Trim() == "")
			{
				ret = 1;
			}

			// The titrator software version is not required while the burette panel is shown.
			if(txtSerial.Text.Trim() == "" || ddlModel.Text.Trim() == "" || (txtSoftwareVersion.Text.Trim() == "" && !pnlBurette.Visible))
			{
				ret = 1;
			}

			if(txtSensorBoardID.Visible && txtSensorBoardID.Text.Trim() == "")
			{
				ret = 1;
			}

			if(txtMainBoardID.Visible && txtMainBoardID.Text.Trim() == "")
			{
				ret = 1;
			}

			if(txtSensorFirmware.Visible && txtSensorFirmware.Text.Trim() == "")
			{
				ret = 1;
			}

			if(pnlTx.Visible)
			{
				if(txtMainBoardChipID.Text.Trim() == "" || txtFirmwareMainBoard.Text.Trim() == "" ||
				   txtDriveBoardChipID.Text.Trim() == "" || txtFirmwareDriveBoard.Text.Trim() == "" ||
				   txtSlot2Board.Text.Trim() == "" || txtFirmwareSlot2.Text.Trim() == "")
				{
					ret = 1;
				}
			}

			// The DL5x rules need at least one burette with both name and serial filled in, and no
			// burette that has only one of the two. The pH inputs follow the same rules across all
			// four rows.
			if(pnlDL5x.Visible)
			{
				if( (txtDL5xBurette1.Text.Trim() == "" || txtDL5xBuretteSerial1.Text.Trim() == "") &&
					(txtDL5xBurette2.Text.Trim() == "" || txtDL5xBuretteSerial2.Text.Trim() == "") )
				{
					ret = 1;
				}

				if((txtDL5xBurette1.Text.Trim() != "" && txtDL5xBuretteSerial1.Text.Trim() == "") ||
				   (txtDL5xBurette2.Text.Trim() != "" && txtDL5xBuretteSerial2.Text.Trim() == "") ||
				   (txtDL5xBurette1.Text.Trim() == "" && txtDL5xBuretteSerial1.Text.Trim() != "") ||
				   (txtDL5xBurette2.Text.Trim() == "" && txtDL5xBuretteSerial2.Text.Trim() != ""))
				{
					ret = 1;
				}

				if ((txtDL5xPH1.Text.Trim() == "" || txtDL5xPHSerial1.Text.Trim() == "") &&
					(txtDL5xPH2.Text.Trim() == "" || txtDL5xPHSerial2.Text.Trim() == "") &&
					(txtDL5xPH3.Text.Trim() == "" || txtDL5xPHSerial3.Text.Trim() == "") &&
					(txtDL5xPH4.Text.Trim() == "" || txtDL5xPHSerial4.Text.Trim() == ""))
				{
					ret = 1;
				}

				if ((txtDL5xPH1.Text.Trim() != "" && txtDL5xPHSerial1.Text.Trim() == "") ||
					(txtDL5xPH2.Text.Trim() != "" && txtDL5xPHSerial2.Text.Trim() == "") ||
					(txtDL5xPH3.Text.Trim() != "" && txtDL5xPHSerial3.Text.Trim() == "") ||
					(txtDL5xPH4.Text.Trim() != "" && txtDL5xPHSerial4.Text.Trim() == "") ||
					(txtDL5xPH1.Text.Trim() == "" && txtDL5xPHSerial1.Text.Trim() != "") ||
					(txtDL5xPH2.Text.Trim() == "" && txtDL5xPHSerial2.Text.Trim() != "") ||
					(txtDL5xPH3.Text.Trim() == "" && txtDL5xPHSerial3.Text.Trim() != "") ||
					(txtDL5xPH4.Text.Trim() == "" && txtDL5xPHSerial4.Text.Trim() != ""))
				{
					ret = 1;
				}

			}

			// DL7x needs at least one complete burette row out of four and one complete sensor row
			// out of the first two. Rows that are only half filled are not rejected here, and
			// sensors 3 and 4 are not checked.
			if(pnlDL7x.Visible)
			{
				if( (txtDL7xBurette1.Text.Trim() == "" || txtDL7xBuretteSerial1.Text.Trim() == "") &&
					(txtDL7xBurette2.Text.Trim() == "" || txtDL7xBuretteSerial2.Text.Trim() == "") &&
					(txtDL7xBurette3.Text.Trim() == "" || txtDL7xBuretteSerial3.Text.Trim() == "") &&
					(txtDL7xBurette4.Text.Trim() == "" || txtDL7xBuretteSerial4.Text.Trim() == ""))
				{
					ret = 1;
				}

				if( (txtDL7xSensor1.Text.Trim() == "" || txtDL7xSensorSerial1.Text.Trim() == "") &&
					(txtDL7xSensor2.Text.Trim() == "" || txtDL7xSensorSerial2.Text.Trim() == ""))
				{
					ret = 1;
				}
			}

			// Stromboli uses the burette panel with its own set of required fields. Other burette
			// models need a type, a volume and one of the two glass-serial radio buttons.
			if(pnlBurette.Visible)
			{
				if(ddlModel.Text != "Stromboli")
				{
					if( ddlBuretteType.Text.Trim() == "" || ddlSpecifiedVolume.Text.Trim() == "")
					{
						ret = 1;
					}

					if(!rdoBuretteSerialNo.Checked && !rdoBuretteSerialYes.Checked)
					{
						ret = 1;
					}
				}
				else
				{
					if(ddlBuretteTitratorType.Text.Trim() == "" || txtBuretteSoftwareSerial.Text.Trim() == "" || txtBuretteCertificationNumber.Text.Trim() == "")
					{
						ret = 1;
					}
				}

			}

			// The version is parsed only when the box is visible and its background is not white.
			// Each dot-separated part has its letters removed and is then parsed as an int. For
			// example, "V3.1b" becomes ["3","1"], which gives [3,1]. "abc.2" gives ["","2"], and
			// int.Parse("") throws.
			if(txtSoftwareVersion.Visible && txtSoftwareVersion.BackColor != Color.White)
			{
				int[] swNumber = new int[0];

				try
				{
				    string[] swStr = (txtSoftwareVersion.Text ?? "").Split(new string[]{"."}, StringSplitOptions.RemoveEmptyEntries);

					Regex regEx = new Regex("[a-zA-Z]+");

					for (int i=0; i< swStr.Length; i++)
					{
						if (string.IsNullOrEmpty(swStr[i]))
						{
							swStr[i]="0";
						}

						swStr[i] = regEx.Replace(swStr[i],"");
					}

					// If any part fails to parse, the catch leaves swNumber as the empty array,
					// and that empty array is what produces code 3 below.
					swNumber = Array.ConvertAll(swStr, int.Parse);
				}
				catch(Exception)
				{
					//No-op
				}

				if(swNumber.Length == 0)
				{
					ret = 3;
				}
				else
				{
					// For Tx reports, a major version of 3 or more needs an mV sensor resistor on
					// the report. For example, "3.0" with an empty resistor serial gives 4.
					if(_reportType == "Tx" && swNumber[0] >= 3 && DataAccess.Utilities.tr.mVSensorResistor.SerialNumber == "")
					{
						ret = 4;
					}
				}
			}

			// For T-series models with any slot marked as conductivity, the report's Tx
			// certificate case must have a serial. This check runs last, so its code 2 replaces a
			// 4 set above.
			if(ddlModel.Text == "T50" || ddlModel.Text == "T70" || ddlModel.Text == "T90")
			{
		            if (rdoConductivity1.Checked || rdoConductivity2.Checked || rdoConductivity3.Checked)
                    {
				        if(DataAccess.Utilities.tr.Tx.CertCaseSerialNumber == "")
				    	{
				    		ret = 2;
				    	}
                    }
			}

			return ret;
		}

		/// <summary>
		/// Saves the customer, then the working device, from the form fields. It returns false if
		/// the location is unknown, if the customer update fails, or if the device save fails. A
		/// failed customer update does not stop the device from being saved.
		/// </summary>
		private bool UpdateDatabase()
		{
			bool ret = true;

			DataAccess.Customer customer;

			// The customer is looked up by the location number typed into the form. When none is
			// found, a new Customer is filled in, but the lookup below returns false before
			// anything is written.
			customer = DataAccess.Customer.getCustomerByLocation(txtLocation.Text);

		    if (customer == null)
		    {
		        customer=new DataAccess.Customer();
		    }

			customer.Address1 = txtAddress1.Text;
			customer.Address2 = txtAddress2.Text;
			customer.City = txtCity.Text;
			customer.Contact = txtContact.Text;
			customer.Email = txtEmail.Text;
			customer.LocationNumber = txtLocation.Text;
			customer.Name = txtCompany.Text;
			customer.StateProvince = txtState.Text;
			customer.ZipPostal = txtZip.Text;
			// A null phone becomes empty; otherwise the stored phone is kept, because the form has
			// no phone field.
			customer.Phone = (customer.Phone == null) ? string.Empty : customer.Phone;
		    // The flag is combined with OR, so a customer already marked as changed stays marked.
		    customer.CustomerDataChanged = _customerObdaNexDataChangeDetected || _customerDSMDataChangeDetected || _newCustomerDetected || customer.CustomerDataChanged;

		    if(DataAccess.Customer.getCustomerByLocation(txtLocation.Text) != null)
			{
				// The customer is written only when a DSM or ObdaNex change was detected. The
				// ObdaNex flag is passed through to update.
				if( (_customerDSMDataChangeDetected || _customerObdaNexDataChangeDetected) && !(customer.update(true, _customerObdaNexDataChangeDetected)))
				{
					ret = false;
				}
			}
			else
			{
				return false;
			}

			DataAccess.TDevice device;

			// Works on the shared device object that the constructor loaded from the report's
			// serial number and customer location.
			device = DataAccess.Utilities._workingTDevice;

			device.CustomerLocationNumber = txtLocation.Text;
			device.DriveBoardChipID = txtDriveBoardChipID.Text;
			device.DriveBoardFirmware = txtFirmwareDriveBoard.Text;
			device.InspectionNumber = txtInternalInspection.Text;
			device.Place = txtPlace.Text;

			// V20 and C20 show a separate main board ID box. Other models take the chip ID from
			// the Tx panel field.
			if(txtMainBoardID.Visible)
			{
				device.MainboardChipID = txtMainBoardID.Text;
			}
			else
			{
				device.MainboardChipID = txtMainBoardChipID.Text;
			}

			device.MainboardFirmware = txtFirmwareMainBoard.Text;
			device.ModelName = ddlModel.Text;
			device.ModelType = _reportType;
			device.SerialNumber = txtSerial.Text;
			device.Slot2Analog = rdoAnalog1.Checked;
			device.Slot2BoardChipID = txtSlot2Board.Text;
			device.Slot2BoardFirmware = txtFirmwareSlot2.Text;
			device.Slot3Analog = rdoAnalog2.Checked;
			device.Slot3BoardChipID = txtSlot3Board.Text;
			device.Slot3BoardFirmware = txtFirmwareSlot3.Text;
			device.Slot4Analog = rdoAnalog3.Checked;
			device.Slot4BoardChipID = txtSlot4Board.Text;
			device.Slot4BoardFirmware = txtFirmwareSlot4.Text;
			device.SoftwareVersion = txtSoftwareVersion.Text;
			device.TerminalNumber = txtTerminalNumber.Text;
		    // Like the customer flag, this is OR-ed with the existing value, so it is never
		    // cleared here.
		    device.DeviceDataHasChanged = _deviceDataChangeDetected || _newSerialDetected || device.DeviceDataHasChanged;
            // The dosing units are rebuilt from _dosingUnits each time, so saving twice does not
            // duplicate entries. Each unit is tied to the serial typed on the form.
            device.DosingUnitArray.Clear();
			for(int i = 0; i < _dosingUnits.Count; i++)
			{
				DataAccess.TDeviceDosingUnit dev = new DataAccess.TDeviceDosingUnit();
				dev.SerialNumber = ((DataAccess.TitratorReport.DosingUnit)_dosingUnits[i]).SerialNumber;
				dev.ChipID = ((DataAccess.TitratorReport.DosingUnit)_dosingUnits[i]).ChipID;
				dev.FirmwareVersion = ((DataAccess.TitratorReport.DosingUnit)_dosingUnits[i]).FirmwareVersion;
				dev.DeviceSerialNumber = txtSerial.Text;
				device.DosingUnitArray.Add(dev);
			}

			if(pnlDL5x.Visible)
			{
				device.Burette1 = txtDL5xBurette1.Text;
				device.Burette2 = txtDL5xBurette2.Text;
				device.BuretteSerial1 = txtDL5xBuretteSerial1.Text;
				device.BuretteSerial2 = txtDL5xBuretteSerial2.Text;
				device.KFOption1 = txtDL5xKF.Text;
				device.KFOptionSerial1 = txtDL5xKFSerial.Text;
				device.PH1 = txtDL5xPH1.Text;
				device.PH2 = txtDL5xPH2.Text;
				device.PH3 = txtDL5xPH3.Text;
				device.PH4 = txtDL5xPH4.Text;
				device.PHSerial1 = txtDL5xPHSerial1.Text;
				device.PHSerial2 = txtDL5xPHSerial2.Text;
				device.PHSerial3 = txtDL5xPHSerial3.Text;
				device.PHSerial4 = txtDL5xPHSerial4.Text;
			}

			// These single sensor fields are written before the DL7x block, so when the DL7x panel
			// is visible its values for SensorInput1 and SensorInput2 win.
			if(txtSensorBoardID.Visible)
			{
				device.SensorInput1 = txtSensorBoardID.Text;
			}

			if(txtSensorFirmware.Visible)
			{
				device.SensorInput2 = txtSensorFirmware.Text;
			}

			if(pnlDL7x.Visible)
			{
				device.SensorInput1 = txtDL7xSensor1.Text;
				device.SensorInput2 = txtDL7xSensor2.Text;
				device.SensorInput3 = txtDL7xSensor3.Text;
				device.SensorInput4 = txtDL7xSensor4.Text;
				device.SensorInputSerial1 = txtDL7xSensorSerial1.Text;
				device.SensorInputSerial2 = txtDL7xSensorSerial2.Text;
				device.SensorInputSerial3 = txtDL7xSensorSerial3.Text;
				device.SensorInputSerial4 = txtDL7xSensorSerial4.Text;
				device.Burette1 = txtDL7xBurette1.Text;
				device.Burette2 = txtDL7xBurette2.Text;
				device.Burette3 = txtDL7xBurette3.Text;
				device.Burette4 = txtDL7xBurette4.Text;
				device.BuretteSerial1 = txtDL7xBuretteSerial1.Text;
				device.BuretteSerial2 = txtDL7xBuretteSerial2.Text;
				device.BuretteSerial3 = txtDL7xBuretteSerial3.Text;
				device.BuretteSerial4 = txtDL7xBuretteSerial4.Text;
			}

			if(pnlBurette.Visible)
			{
				if(ddlModel.Text != "Stromboli")
				{
					// SelectedItem is dereferenced here, so a burette type and volume must be
					// chosen from the lists, not just typed.
					device.BuretteType = ddlBuretteType.SelectedItem.ToString();
					device.BuretteSpecifiedVolume = ddlSpecifiedVolume.SelectedItem.ToString();
					device.BuretteGlassNumber = rdoBuretteSerialYes.Checked;
				}

				// Falls back to the typed text when nothing is selected from the list, so
				// Stromboli entries typed in by hand are kept.
				device.BuretteTitratorType = (ddlBuretteTitratorType.SelectedItem == null) ? ddlBuretteTitratorType.Text : ddlBuretteTitratorType.SelectedItem.ToString();
				device.BuretteSoftwareVersion = txtBuretteSoftwareVersion.Text;
				device.BuretteSoftwareSerial = txtBuretteSoftwareSerial.Text;
				device.BuretteDrive = txtBuretteBuretteDrive.Text;
				device.BuretteDriveSerial = txtBuretteDriveSerial.Text;
				device.BuretteCertificateNumber = txtBuretteCertificationNumber.Text;
			}

			// By this point the customer record may already have been updated, whether or not the
			// device save succeeds.
			if(!device.AddUpdate())
			{
				ret = false;
			}

			return ret;
		}

		/// <summary>
		/// Opens the form for an existing report and loads its values into the controls. The Save
		/// label replaces Next here.
		/// </summary>
		public CertData(string certificateReportID)
		{
			InitializeComponent();
			DisplayStrings();
			InitData();

			DataAccess.TitratorReport report;

			// The loaded report becomes the shared Utilities.tr, and its device is found by the
			// report's serial number and customer location. Later steps such as UpdateDatabase and
			// the AddEquip methods work on these two shared objects.
			report = DataAccess.TitratorReport.GetTitratorReport(certificateReportID);

			DataAccess.Utilities._workingTDevice = DataAccess.TDevice.GetDeviceBySerialAndCustomer(report.SerialNumber, report.CustLocationNum);
			DataAccess.Utilities.tr = report;

			lblVersion.Text = DataAccess.Utilities.GetHeaderData()._softwareVersionHeader;

			lblNext.Visible = false;
			lblSave.Visible = true;

			txtAddress1.Text = report.Address1;
			txtAddress2.Text = report.Address2;
			txtCity.Text = report.City;
			txtCompany.Text = report.CompanyName;
			txtContact.Text = report.Contact;
			txtLocation.Text = report.CustLocationNum;
			txtDriveBoardChipID.Text = report.DriveboardChipID;
			txtFirmwareDriveBoard.Text = report.DriveboardFirmware;
			txtEmail.Text = report.EmailAddress;
			txtInternalInspection.Text = report.InternalInspectionNum;
			txtPlace.Text = report.Place;
			txtMainBoardChipID.Text = report.MainboardChipID;
			txtFirmwareMainBoard.Text = report.MainboardFirmware;
			txtWorkOrderNumber.Text = report.WorkOrderNumber;
			ddlModel.Text = report.Model;
			ddlModel.DisplayMember = report.Model;
			ddlModel.ValueMember = report.Model;
			txtSerial.Text = report.SerialNumber;
			txtSlot2Board.Text = report.Slot2Board;
			txtFirmwareSlot2.Text = report.Slot2Firmware;
			rdoAnalog1.Checked = report.Slot2Analog;
			txtSlot3Board.Text = report.Slot3Board;
			txtFirmwareSlot3.Text = report.Slot3Firmware;
			rdoAnalog2.Checked = report.Slot3Analog;
			txtSlot4Board.Text = report.Slot4Board;
			txtFirmwareSlot4.Text = report.Slot4Firmware;
			rdoAnalog3.Checked = report.Slot4Analog;
			txtSoftwareVersion.Text = report.TitratorSoftwareVersion;
			txtState.Text = report.State;
			txtZip.Text = report.ZipCode;

			// Each analog chip ID goes into the first empty board slot from 2 to 4, and that slot
			// is marked analog. For example, with slot 2 already loaded and two analog IDs, the
			// IDs fill slots 3 and 4. IDs beyond the free slots are dropped.
			for(int i = 0; i < report.AnalogChipIDArray.Count; i++)
			{
				if(txtSlot2Board.Text == "")
				{
					txtSlot2Board.Text = (string)report.AnalogChipIDArray[i];
					rdoAnalog1.Checked = true;
				}
				else if(txtSlot3Board.Text == "")
				{
					txtSlot3Board.Text = (string)report.AnalogChipIDArray[i];
					rdoAnalog2.Checked = true;
				}
				else if(txtSlot4Board.Text == "")
				{
					txtSlot4Board.Text = (string)report.AnalogChipIDArray[i];
					rdoAnalog3.Checked = true;
				}
			}

			// Conductivity IDs are placed after the analog ones, so they get only the slots still
			// empty.
			for(int i = 0; i < report.ConductivityChipIDArray.Count; i++)
			{
				if(txtSlot2Board.Text == "")
				{
					txtSlot2Board.Text = (string)report.ConductivityChipIDArray[i];
					rdoConductivity1.Checked = true;
				}
				else if(txtSlot3Board.Text == "")
				{
					txtSlot3Board.Text = (string)report.ConductivityChipIDArray[i];
					rdoConductivity2.Checked = true;
				}
				else if(txtSlot4Board.Text == "")
				{
					txtSlot4Board.Text = (string)report.ConductivityChipIDArray[i];
					rdoConductivity3.Checked = true;
				}
			}

			txtTerminalNumber.Text = report.TerminalNumber;

			if(_reportType == "DL5x")
			{
				txtDL5xBurette1.Text = report.DL5xBurette1;
				txtDL5xBurette2.Text = report.DL5xBurette2;
				txtDL5xBuretteSerial1.Text = report.DL5xBuretteSerial1;
				txtDL5xBuretteSerial2.Text = report.DL5xBuretteSerial2;
				txtDL5xKF.Text = report.DL5xKF;
				txtDL5xKFSerial.Text = report.DL5xKFSerial;
				txtDL5xPH1.Text = report.DL5xpH1;
				txtDL5xPH2.Text = report.DL5xpH2;
				txtDL5xPH3.Text = report.DL5xpH3;
				txtDL5xPH4.Text = report.DL5xpH4;
				txtDL5xPHSerial1.Text = report.DL5xpHSerial1;
				txtDL5xPHSerial2.Text = report.DL5xpHSerial2;
				txtDL5xPHSerial3.Text = report.DL5xpHSerial3;
				txtDL5xPHSerial4.Text = report.DL5xpHSerial4;
			}

			if(_reportType == "DL7x")
			{
				txtDL7xSensor1.Text = report.DL7xSensor1;
				txtDL7xSensor2.Text = report.DL7xSensor2;
				txtDL7xSensor3.Text = report.DL7xSensor3;
				txtDL7xSensor4.Text = report.DL7xSensor4;
				txtDL7xSensorSerial1.Text = report.DL7xSensorSerial1;
				txtDL7xSensorSerial2.Text = report.DL7xSensorSerial2;
				txtDL7xSensorSerial3.Text = report.DL7xSensorSerial3;
				txtDL7xSensorSerial4.Text = report.DL7xSensorSerial4;
				txtDL7xBurette1.Text = report.DL7xBurette1;
				txtDL7xBurette2.Text = report.DL7xBurette2;
				txtDL7xBurette3.Text = report.DL7xBurette3;
				txtDL7xBurette4.Text = report.DL7xBurette4;
				txtDL7xBuretteSerial1.Text = report.DL7xBuretteSerial1;
				txtDL7xBuretteSerial2.Text = report.DL7xBuretteSerial2;
				txtDL7xBuretteSerial3.Text = report.DL7xBuretteSerial3;
				txtDL7xBuretteSerial4.Text = report.DL7xBuretteSerial4;
			}

			if(_reportType == "Burette" || _reportType == "Stromboli")
			{
				if(ddlModel.Text != "Stromboli")
				{
					ddlBuretteType.Text = report.BuretteType;

					// Any value other than "Yes" or "No" leaves both radio buttons as they were.
					// With neither checked, IsDataValidated then returns 1 until the user picks
					// one.
					if(report.BuretteSerial == "Yes")
					{
						rdoBuretteSerialYes.Checked = true;
						rdoBuretteSerialNo.Checked = false;
					}
					else if(report.BuretteSerial == "No")
					{
						rdoBuretteSerialNo.Checked = true;
						rdoBuretteSerialYes.Checked = false;
					}

					ddlSpecifiedVolume.Text = report.SpecifiedVolume;
				    // The reference burette serial is restored from the report's main board chip
				    // ID field.
				    ddlReferenceBurette.Text = report.MainboardChipID;


				}

				ddlBuretteTitratorType.Text = report.BuretteTitratorType;
				txtBuretteSoftwareVersion.Text = report.BuretteSoftwareVersion;
				txtBuretteSoftwareSerial.Text = report.BuretteSoftwareSerial;
				txtBuretteBuretteDrive.Text = report.BuretteBuretteDrive;
				txtBuretteDriveSerial.Text = report.BuretteBuretteDriveSerial;
				dtpBuretteLastCertification.Value = report.BuretteLastCertification;
				txtBuretteCertificationNumber.Text = report.BuretteCertificateNumber;
			}

			// V20, C20 and G20 reuse the report's DL7x sensor serial fields to hold their sensor
			// board ID and sensor firmware.
			if(_reportType == "V20" || _reportType == "C20")
			{
				txtSensorBoardID.Text = report.DL7xSensorSerial1;
				lblSensorBoardID.Visible = true;

				txtMainBoardID.Text = report.MainboardChipID;
				lblMainBoardID.Visible = true;
			}

			if(_reportType == "G20")
			{
				txtSensorBoardID.Text = report.DL7xSensorSerial1;
				lblSensorBoardID.Visible = true;

				txtSensorFirmware.Text = report.DL7xSensorSerial2;
				txtSensorFirmware.Visible = true;
				lblSensorFirmware.Visible = true;

				txtMainBoardID.Visible = false;
				lblMainBoardID.Visible = false;
			}

			//Save off original device data as loaded.
			ClearDataChangeFlags();

			// The values just loaded are recorded as the baseline for later change detection. The
			// new-serial and new-customer flags start false, so an opened report is not treated as
			// a new device or customer.
			_oldDeviceInspection = txtInternalInspection.Text;
			_oldDeviceSoftwareVersion = txtSoftwareVersion.Text;
			_oldDeviceModel = ddlModel.Text;
			_oldDeviceSerial = txtSerial.Text;

			_newSerialDetected = false;

			_oldCustomerAddress1 = txtAddress1.Text;
			_oldCustomerAddress2 = txtAddress2.Text;
			_oldCustomerCity = txtCity.Text;
			_oldCustomerContact = txtContact.Text;
			_oldCustomerEmail = txtEmail.Text;
			_oldCustomerName = txtCompany.Text;
			_oldCustomerState = txtState.Text;
			_oldCustomerZip = txtZip.Text;
			_oldCustomerLocation = txtLocation.Text;
			_newCustomerDetected = false;


		}



		/// <summary>
		/// Function called when the 'Next' label is clicked
		/// This function checks to see if the mandatory fields are filled & saves the entered data
		/// </summary>
		private void lblNext_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblNext);
			DataAccess.Utilities.UpdateScreenPosition(Top, Left);

			// Any code other than -1 shows the matching message and leaves the form open.
			int result = IsDataValidated();

			if(result != -1)
			{
				switch(result)
				{
					case 1:
					MessageBox.Show(Utils.getText("MSG_FILLED"), Utils.getText("MSG_MISSING"));
						break;
					case 2:
					MessageBox.Show(Utils.getText("MSG_CONDKITREQUIRED"), Utils.getText("MSG_MISSING"));
						break;
					case 3:
					MessageBox.Show(Utils.getText("MSGBOX_SOFTWAREVERSION_TEXT"), Utils.getText("MSGBOX_SOFTWAREVERSION_HEADER"));
						break;
					case 4:
					MessageBox.Show(Utils.getText("CD_MISSEQUIP") + ": " + Utils.getText("TEXT_MVSENSORRESISTOR"), Utils.getText("CD_MISSEQUIPHEAD"));
						break;
				}

				return;
			}

			// A failed save stops here, without updating the report or moving on.
			if (!UpdateDatabase())
			{
				return;
			}

			UpdateReport(DataAccess.Utilities.tr);


			_closing = false;
			Hide();

			// The certificate list is reloaded from TitratorConfig.xml, and the working
			// certificate is chosen from the selected model's text.
			_certificates = DataAccess.Utilities.LoadCertificates("TitratorConfig.xml");
			DataAccess.Utilities.WorkingCertificate = GetCertificate(ddlModel.Text);
			DataAccess.Utilities._stateMachinePerformAsFound = true;

			// Workflow conditions are set only the first time Next succeeds. _backDetected is set
			// right after, so returning to this form and pressing Next again keeps the conditions
			// already chosen.
			if(!_backDetected)
			{
				UpdateWorkFlowConditions();
			}

			_backDetected = true;
			DataAccess.Utilities.tr.timeStamp.AddStep("Data Entry", "Next");
			DialogResult = DialogResult.OK;
		}

		/// <summary>
		/// Copies the default voltmeter onto the report. When it has no certificate case serial,
		/// the method returns false and leaves the report untouched.
		/// </summary>
		private bool AddEquipVoltmeter(DataAccess.TitratorReport tr)
		{
			DataAccess.TitratorEquipment.Voltmeter voltmeter;

			 voltmeter = DataAccess.TitratorEquipment.GetDefaultVoltmeter();

			if(voltmeter.CertCaseSerialNumber == "")
			{
				return false;
			}

			tr.Voltmeter.CertCaseSerialNumber = voltmeter.CertCaseSerialNumber;
			tr.Voltmeter.CertificateNumber = voltmeter.CertificateNumber;
			tr.Voltmeter.LastCertDate = voltmeter.LastCertDate;
			tr.Voltmeter.Manufacturer = voltmeter.Manufacturer;
			tr.Voltmeter.ModelType = voltmeter.ModelType;
			tr.Voltmeter.SerialNumber = voltmeter.SerialNumber;
			return true;
		}

		/// <summary>
		/// Copies the default current/voltage calibrator, including both nominal and certified
		/// value pairs, onto the report. It returns false without changes if the calibrator has no
		/// certificate case serial.
		/// </summary>
		private bool AddEquipIVCalibrator(DataAccess.TitratorReport tr)
		{
			DataAccess.TitratorEquipment.IVCalibrator calibrator;

			calibrator = DataAccess.TitratorEquipment.GetDefaultIVCalibrator();

			if(calibrator.CertCaseSerialNumber == "")
			{
				return false;
			}

			tr.IVCalibrator.CertCaseSerialNumber = calibrator.CertCaseSerialNumber;
			tr.IVCalibrator.CertificateNumber = calibrator.CertificateNumber;
			tr.IVCalibrator.CertifiedValue1 = calibrator.CertifiedValue1;
			tr.IVCalibrator.CertifiedValue2 = calibrator.CertifiedValue2;
			tr.IVCalibrator.LastCertDate = calibrator.LastCertDate;
			tr.IVCalibrator.Manufacturer = calibrator.Manufacturer;
			tr.IVCalibrator.NominalValue1 = calibrator.NominalValue1;
			tr.IVCalibrator.NominalValue2 = calibrator.NominalValue2;
			tr.IVCalibrator.SerialNumber = calibrator.SerialNumber;

			return true;
		}

		private bool AddEquipElectrodeTester(DataAccess.TitratorReport tr)
		{
			DataAccess.TitratorEquipment.Electrode eTester;

			eTester = DataAccess.TitratorEquipment.GetDefaultElectrode();

			// The electrode tester also needs a numeric certified resistance; otherwise nothing is
			// copied.
			if(eTester.CertCaseSerialNumber == "" || !DataAccess.Utilities.IsNumeric(eTester.CertifiedResistance))
			{
				return false;
			}

			tr.Electrode.CertifiedResistance = eTester.CertifiedResistance;
			tr.Electrode.CertCaseSerialNumber = eTester.CertCaseSerialNumber;
			tr.Electrode.CertificateNumber = eTester.CertificateNumber;
			tr.Electrode.LastCertDate = eTester.LastCertDate;
			tr.Electrode.Manufacturer = eTester.Manufacturer;
			tr.Electrode.ModelType = eTester.ModelType;
			tr.Electrode.SerialNumber = eTester.SerialNumber;
			return true;
		}

		/// <summary>
		/// Copies the default micrometer onto the report. It returns false without changes when the
		/// micrometer has no certificate case serial.
		/// </summary>
		private bool AddEquipMicrometer(DataAccess.TitratorReport tr)
		{
			DataAccess.TitratorEquipment.Micrometer micrometer;

			micrometer = DataAccess.TitratorEquipment.GetDefaultMicrometer();

			if(micrometer.CertCaseSerialNumber == "")
			{
				return false;
			}

			tr.Micrometer.CertCaseSerialNumber = micrometer.CertCaseSerialNumber;
			tr.Micrometer.CertificateNumber = micrometer.CertificateNumber;
			tr.Micrometer.LastCertDate = micrometer.LastCertDate;
			tr.Micrometer.Manufacturer = micrometer.Manufacturer;
			tr.Micrometer.ModelType = micrometer.ModelType;
			tr.Micrometer.SerialNumber = micrometer.SerialNumber;
			return true;
		}

		/// <summary>
		/// Copies the default reference balance onto the report. Unlike the other instruments, no
		/// manufacturer is copied.
		/// </summary>
		private bool AddEquipRefBalance(DataAccess.TitratorReport tr)
		{
			DataAccess.TitratorEquipment.Balance refBalance;

			refBalance = DataAccess.TitratorEquipment.GetDefaultBalance();

			if(refBalance.CertCaseSerialNumber == "")
			{
				return false;
			}

			tr.Balance.CertCaseSerialNumber = refBalance.CertCaseSerialNumber;
			tr.Balance.CertificateNumber = refBalance.CertificateNumber;
			tr.Balance.LastCertDate = refBalance.LastCertDate;
			tr.Balance.ModelType = refBalance.ModelType;
			tr.Balance.SerialNumber = refBalance.SerialNumber;
			return true;
		}

		/// <summary>
		/// Looks up the burette whose serial is shown in the reference-burette box. Each successful
		/// call appends one more entry to tr.Burette, so calling it twice lists the burette twice.
		/// </summary>
		private bool AddEquipRefBurette(DataAccess.TitratorReport tr)
		{
			DataAccess.TitratorEquipment.Burette refBurette;

			refBurette = DataAccess.TitratorEquipment.GetBurette(ddlReferenceBurette.Text);

			if(refBurette.CertCaseSerialNumber == "")
			{
				return false;
			}

			tr.Burette.Add(refBurette);
			return true;
		}

	}
}
