/*
 * Holds certified test-equipment records as nested classes with public fields. Each record saves
 * and deletes itself through a matching static method of DataAccess.DAO.TitratorEquipmentDAO, and
 * the static lookups below pass straight through to the same DAO. ExportEquipment writes every
 * cert case and equipment record to TitratorEquipment.dat in the local directory as Type: lines,
 * each followed by that record's Field: lines in a fixed order. ImportEquipment reads the file
 * back, groups the Field: lines under the Type: line before them, maps the type name with
 * GetEquipmentType, and hands each group to StoreEquipment, which assigns fields by position and
 * saves. The field order in each export loop and the indexes in the matching StoreEquipment case
 * must change together; moving a field on one side alone shifts every later value.
 */
using System;
using System.IO;
using System.Text;
using System.Collections;
using System.Collections.Generic;

namespace DataAccess
{
	public class TitratorEquipment
	{
		/// <summary>
		/// A cert case is identified only by its serial number. The equipment classes below refer
		/// to one through their CertCaseSerialNumber field, and ExportEquipment marks the case
		/// returned by GetDefaultCertCase with a 1 flag.
		/// </summary>
		public class CertCase
		{
			public string SerialNumber = "";
			/// <summary>
			/// Import always sets this false. ExportEquipment writes the default flag by comparing
			/// serials with GetDefaultCertCase rather than by reading this field.
			/// </summary>
			public bool Default = false;
			/// <summary>
			/// Hands this whole object to the DAO and returns its bool. Whether a row is added or
			/// replaced is left to the DAO. The same AddUpdate and Delete pair, each passing this
			/// object, repeats in every class below.
			/// </summary>
			public bool AddUpdate()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.AddUpdateCertCase(this);
			}
			public bool Delete()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.DeleteCertCase(this);
			}
		}

		/// <summary>
		/// Certification record for one micrometer. Its export block holds case serial, certificate
		/// number, default flag, OLE date, manufacturer, model and serial, and the MICROMETER case
		/// of StoreEquipment reads them back at indexes 0, 1, 3, 4, 5 and 6.
		/// </summary>
		public class Micrometer
		{
			/// <summary>
			/// Not written by ExportEquipment; on import it keeps whatever value the object
			/// returned by GetMicrometer carries.
			/// </summary>
			public int MicrometerId = 0;
			public string SerialNumber = "";
			/// <summary>
			/// Links this record to a cert case by its serial. For most types it is the first field
			/// of the export block.
			/// </summary>
			public string CertCaseSerialNumber = "";
			public string ModelType = "";
			public bool Default = false;
			public string Manufacturer = "";
			/// <summary>
			/// Initialised to the time the object is built, so a record whose date is never
			/// assigned carries its creation time.
			/// </summary>
			public DateTime LastCertDate = DateTime.Now;
			public string CertificateNumber = "";

			public bool AddUpdate()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.AddUpdateMicrometer(this);
			}
			public bool Delete()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.DeleteMicrometer(this);
			}
		}

		/// <summary>
		/// The four Pt values are kept as text and copied to and from the export file without
		/// parsing. The block puts them at indexes 5 to 8, between manufacturer and serial.
		/// </summary>
		public class RefResistor
		{
			public int RefResistorId = 0;
			public bool Default = false;
			public string CertCaseSerialNumber = "";
			public DateTime LastCertDate = DateTime.Now;
			public string CertificateNumber = "";
			public string Pt100_0 = "";
			public string Pt100_130 = "";
			public string Pt1000_0 = "";
			public string Pt1000_130 = "";
			public string SerialNumber = "";
			public string Manufacturer = "";

			public bool AddUpdate()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.AddUpdateRefResistor(this);
			}
			public bool Delete()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.DeleteRefResistor(this);
			}
		}

		/// <summary>
		/// Pairs a sensor and a meter, each with its own serial and text value. ExportEquipment
		/// writes it under the type name DigTemp.
		/// </summary>
		public class DigTempMeas
		{
			public int DigTempMeasId = 0;
			public bool Default = false;
			public string CertCaseSerialNumber = "";
			public DateTime LastCertDate = DateTime.Now;
			public string CertificateNumber = "";
			public string SerialNumberSensor = "";
			public string TempSensor = "";
			public string SerialNumberMeter = "";
			public string TempMeter = "";

			public bool AddUpdate()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.AddUpdateDigTempMeas(this);
			}
			public bool Delete()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.DeleteDigTempMeas(this);
			}
		}

		/// <summary>
		/// Its export block has six fields. StoreEquipment reads indexes 0, 1, 3, 4 and 5 and skips
		/// the default flag at 2.
		/// </summary>
		public class Balance
		{
			public int BalanceId = 0;
			public bool Default = false;
			public string CertCaseSerialNumber = "";
			public DateTime LastCertDate = DateTime.Now;
			public string CertificateNumber = "";
			public string SerialNumber = "";
			public string ModelType = "";

			public bool AddUpdate()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.AddUpdateBalance(this);
			}
			public bool Delete()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.DeleteBalance(this);
			}
		}

		/// <summary>
		/// Unlike the other equipment classes it has no Default field, and its CertificateNumber is
		/// neither exported nor imported. Import finds it by SerialNumber instead.
		/// </summary>
		public class Burette
		{
			public int BuretteId = 0;
			public string CertCaseSerialNumber = "";
			public DateTime LastCertDate = DateTime.Now;
			public string SerialNumber = "";
			public string BuretteType = "";
			/// <summary>
			/// Volume, the four percentage values and Uc95 are plain text and pass through import
			/// and export unparsed.
			/// </summary>
			public string Volume = "";
			public string Percent10 = "";
			public string Percent30 = "";
			public string Percent50 = "";
			public string Percent100 = "";
			public string Uc95 = "";
			public string CertificateNumber = "";

			public bool AddUpdate()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.AddUpdateBurette(this);
			}
			public bool Delete()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.DeleteBurette(this);
			}
		}

		/// <summary>
		/// CertifiedResistance is the third field of its export block, which moves the default flag
		/// to index 3 and the date to index 4.
		/// </summary>
		public class Electrode
		{
			public int ElectrodeId = 0;
			public bool Default = false;
			public string CertCaseSerialNumber = "";
			public DateTime LastCertDate = DateTime.Now;
			public string CertificateNumber = "";
			public string SerialNumber = "";
			public string ModelType = "";
			public string Manufacturer = "";
			public string CertifiedResistance = "";

			public bool AddUpdate()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.AddUpdateElectrode(this);
			}
			public bool Delete()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.DeleteElectrode(this);
			}
		}

		/// <summary>
		/// CertifiedValue comes third in its export block, so the flag is at index 3 and the date
		/// at index 4, as for Electrode.
		/// </summary>
		public class TrimResistor
		{
			public int TrimResistorId = 0;
			public bool Default = false;
			public string CertCaseSerialNumber = "";
			public DateTime LastCertDate = DateTime.Now;
			public string CertificateNumber = "";
			public string Manufacturer = "";
			public string CertifiedValue = "";
			public string SerialNumber = "";

			public bool AddUpdate()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.AddUpdateTrimResistor(this);
			}
			public bool Delete()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.DeleteTrimResistor(this);
			}
		}

		/// <summary>
		/// Two certified values come before the flag and date. In its block the flag is therefore
		/// at index 4, the date at 5 and the two nominal values at 7 and 8.
		/// </summary>
		public class IVCalibrator
		{
			public int IVCalibratorId = 0;
			public bool Default = false;
			public string CertCaseSerialNumber = "";
			public DateTime LastCertDate = DateTime.Now;
			public string CertificateNumber = "";
			public string Manufacturer = "";
			public string NominalValue1 = "";
			public string NominalValue2 = "";
			public string CertifiedValue1 = "";
			public string CertifiedValue2 = "";
			public string SerialNumber = "";

			public bool AddUpdate()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.AddUpdateIVCalibrator(this);
			}
			public bool Delete()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.DeleteIVCalibrator(this);
			}
		}

		/// <summary>
		/// Exported under the type name Voltmeter, which GetEquipmentType maps to
		/// DIGITAL_VOLTMETER.
		/// </summary>
		public class Voltmeter
		{
			public int VoltmeterId = 0;
			public bool Default = false;
			public string CertCaseSerialNumber = "";
			public DateTime LastCertDate = DateTime.Now;
			public string CertificateNumber = "";
			public string Manufacturer = "";
			public string ModelType = "";
			public string SerialNumber = "";

			public bool AddUpdate()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.AddUpdateVoltmeter(this);
			}
			public bool Delete()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.DeleteVoltmeter(this);
			}
		}

		/// <summary>
		/// The widest record, with sixteen export fields: the seven Cert values first, then case
		/// serial and certificate number at 7 and 8. StoreEquipment looks it up by details[8] and
		/// reads the date at index 10.
		/// </summary>
		public class Tx
		{
			public int TxId = 0;
			public bool Default = false;
			public string CertCaseSerialNumber = "";
			public DateTime LastCertDate = DateTime.Now;
			public string CertificateNumber = "";
			public string ModelType = "";
			public string SerialNumber = "";
			public string Cert150k_25 = "";
			public string Cert50k_25 = "";
			public string Cert5k_25 = "";
			public string Cert500_25 = "";
			public string Cert50_25 = "";
			public string Cert10_25 = "";
			public string Cert3_25 = "";
			public string NTC0 = "";
			public string NTC25 = "";
			public string Manufacturer = "";

			public bool AddUpdate()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.AddUpdateTx(this);
			}
			public bool Delete()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.DeleteTx(this);
			}
		}

		/// <summary>
		/// Has no certificate number or certification date. Import looks it up by the serial number
		/// at details[5].
		/// </summary>
		public class TestUnit
		{
			public int TestUnitId = 0;
			public bool Default = false;
			public string CertCaseSerialNumber = "";
			public string Manufacturer = "";
			public string ChipID = "";
			public string SerialNumber = "";
			public string FirmwareVersion = "";

			public bool AddUpdate()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.AddUpdateTestUnit(this);
			}
			public bool Delete()
			{
				return DataAccess.DAO.TitratorEquipmentDAO.DeleteTestUnit(this);
			}
		}

        /// <summary>
        /// Has no id field. On import a new object is built rather than fetched, and every field is
        /// filled from the file's block.
        /// </summary>
        public class KFResistor
        {
            public bool Default = false;
            public string CertCaseSerialNumber = "";
            public string Supplier = "";
            public string GeneratorValue = "";
            public string SerialNumber = "";
            public string SensorTxValue = "";
            public string SensorDL32Value = "";
            public DateTime LastCertDate = DateTime.Now;
            public string CertificateNumber = "";

            public bool AddUpdate()
            {
                return DataAccess.DAO.TitratorEquipmentDAO.AddUpdateKFResistor(this);
            }
            public bool Delete()
            {
                return DataAccess.DAO.TitratorEquipmentDAO.DeleteKFResistor(this);
            }
        }

        /// <summary>
        /// Like KFResistor, it is built new on import; its export block has six fields, and all of
        /// them except the default flag are read back.
        /// </summary>
        public class mVSensorResistor
        {
            public bool Default = false;
            public string SerialNumber = "";
            public string CertCaseSerialNumber = "";
            public string Supplier = "";
            public DateTime LastCertDate = DateTime.Now;
            public string CertificateNumber = "";

            public bool AddUpdate()
            {
                return DataAccess.DAO.TitratorEquipmentDAO.AddUpdatemVSensorResistor(this);
            }
            public bool Delete()
            {
                return DataAccess.DAO.TitratorEquipmentDAO.DeletemVSensorResistor(this);
            }
        }

		/// <summary>
		/// One value per kind of record StoreEquipment handles. GetEquipmentType maps the export's
		/// type names onto these, and the enum's order plays no part in the file format.
		/// </summary>
		public enum EquipmentTypes
		{
			DIGITAL_VOLTMETER, MICROMETER, REFERENCE_RESISTOR, TRIMMING_RESISTOR, TEST_UNIT, TX, CERT_CASE, BALANCE, 
			REFERENCE_BURETTE, IV_CALIBRATOR, DIG_TEMP_MEASURING, ELECTRODE_TESTER, KF_RESISTOR, MV_SENSOR_RESISTOR
		}

		/// <summary>
		/// Returns cert case serials. ExportEquipment compares each one with the default case's
		/// serial to write its flag.
		/// </summary>
		public static string[] GetCertCaseList()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetCertCaseList();
		}

		public static ArrayList GetEquipmentList(string certCase)
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetEquipmentList(certCase);
		}

		public static TitratorEquipment.CertCase GetCertCase(string serial)
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetCertCase(serial);
		}

		/// <summary>
		/// Each Get method here forwards its argument unchanged to the DAO method of the same name.
		/// StoreEquipment uses the single-record ones to fetch the record it then overwrites; it
		/// passes the certificate-number field for most types and the serial field for burettes,
		/// test units and Tx.
		/// </summary>
		public static TitratorEquipment.Micrometer GetMicrometer(string certificateNumber)
		{ 
			return DataAccess.DAO.TitratorEquipmentDAO.GetMicrometer(certificateNumber);
		}
		/// <summary>
		/// The GetDefault methods take no argument; which record counts as default is decided in
		/// the DAO. Within this class only GetDefaultCertCase is called, by ExportEquipment.
		/// </summary>
		public static TitratorEquipment.Micrometer GetDefaultMicrometer()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetDefaultMicrometer();
		}
		public static TitratorEquipment.RefResistor GetRefResistor(string certificateNumber)
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetRefResistor(certificateNumber);
		}
		public static TitratorEquipment.RefResistor GetDefaultRefResistor()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetDefaultRefResistor();
		}
		public static TitratorEquipment.DigTempMeas GetDigTempMeas(string certificateNumber)
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetDigTempMeas(certificateNumber);
		}
		public static TitratorEquipment.DigTempMeas GetDefaultDigTempMeas()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetDefaultDigTempMeas();
		}
		public static TitratorEquipment.Balance GetBalance(string certificateNumber)
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetBalance(certificateNumber);
		}
		public static TitratorEquipment.CertCase GetDefaultCertCase()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetDefaultCertCase();
		}
		public static TitratorEquipment.Balance GetDefaultBalance()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetDefaultBalance();
		}
		/// <summary>
		/// StoreEquipment calls this with the serial number at index 7 of a burette block.
		/// </summary>
		public static TitratorEquipment.Burette GetBurette(string serialNumber)
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetBurette(serialNumber);
		}
		public static TitratorEquipment.Burette[] GetAllBurettes()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetAllBurettes();
		}
		public static TitratorEquipment.Electrode GetElectrode(string certificateNumber)
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetElectrode(certificateNumber);
		}
		public static TitratorEquipment.Electrode GetDefaultElectrode()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetDefaultElectrode();
		}
		public static TitratorEquipment.TrimResistor GetTrimResistor(string certificateNumber)
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetTrimResistor(certificateNumber);
		}
        public static TitratorEquipment.KFResistor GetKFResistor(string serialNumber)
        {
            return DataAccess.DAO.TitratorEquipmentDAO.GetKFResistor(serialNumber);
        }
        public static TitratorEquipment.mVSensorResistor GetmVSensorResistor(string serialNumber)
        {
            return DataAccess.DAO.TitratorEquipmentDAO.GetmVSensorResistor(serialNumber);
        }
		public static TitratorEquipment.TrimResistor GetDefaultTrimResistor()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetDefaultTrimResistor();
		}
		public static TitratorEquipment.IVCalibrator GetIVCalibrator(string certificateNumber)
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetIVCalibrator(certificateNumber);
		}
		public static TitratorEquipment.IVCalibrator GetDefaultIVCalibrator()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetDefaultIVCalibrator();
		}
		public static TitratorEquipment.Voltmeter GetVoltmeter(string certificateNumber)
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetVoltmeter(certificateNumber);
		}
		public static TitratorEquipment.Voltmeter GetDefaultVoltmeter()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetDefaultVoltmeter();
		}
        public static TitratorEquipment.KFResistor GetDefaultKFResistor()
        {
            return DataAccess.DAO.TitratorEquipmentDAO.GetDefaultKFResistor();
        }
        public static TitratorEquipment.mVSensorResistor GetDefaultmVSensorResistor()
        {
            return DataAccess.DAO.TitratorEquipmentDAO.GetDefaultmVSensorResistor();
        }
		public static TitratorEquipment.Tx GetTx(string certificateNumber)
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetTx(certificateNumber);
		}
		public static TitratorEquipment.Tx GetDefaultTx()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetDefaultTx();
		}
		public static TitratorEquipment.TestUnit GetTestUnit(string certificateNumber)
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetTestUnit(certificateNumber);
		}
		public static TitratorEquipment.TestUnit GetDefaultTestUnit()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetDefaultTestUnit();
		}
		public static int GetNumberOfEquipment(string certCase, string equipmentType)
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetNumberOfEquipment(certCase,equipmentType);
		}

		/// <summary>
		/// The GetAll methods return the arrays ExportEquipment walks, one section per type. An
		/// empty array writes no lines for that type.
		/// </summary>
		public static TitratorEquipment.Micrometer[] GetAllMicrometer()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetAllMicrometer();
		}
		public static TitratorEquipment.RefResistor[] GetAllRefResistor()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetAllRefResistor();
		}
		public static TitratorEquipment.DigTempMeas[] GetAllDigTempMeas()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetAllDigTempMeas();
		}
		public static TitratorEquipment.Balance[] GetAllBalance()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetAllBalance();
		}
		public static TitratorEquipment.Electrode[] GetAllElectrode()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetAllElectrode();
		}
		public static TitratorEquipment.TrimResistor[] GetAllTrimResistor()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetAllTrimResistor();
		}
		public static TitratorEquipment.IVCalibrator[] GetAllIVCalibrator()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetAllIVCalibrator();
		}
		public static TitratorEquipment.Voltmeter[] GetAllVoltmeter()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetAllVoltmeter();
		}
		public static TitratorEquipment.Tx[] GetAllTx()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetAllTx();
		}
		public static TitratorEquipment.TestUnit[] GetAllTestUnit()
		{
			return DataAccess.DAO.TitratorEquipmentDAO.GetAllTestUnit();
		}
        public static TitratorEquipment.KFResistor[] GetAllKFResistor()
        {
            return DataAccess.DAO.TitratorEquipmentDAO.GetAllKFResistor();
        }
        public static TitratorEquipment.mVSensorResistor[] GetAllmVSensorResistor()
        {
            return DataAccess.DAO.TitratorEquipmentDAO.GetAllmVSensorResistor();
        }
		/// <summary>
		/// Turns one block of field strings into a saved record. details holds the values in the
		/// exact order ExportEquipment wrote them, with the Field: prefix already stripped. Most
		/// cases start from the record the matching Get method returns and overwrite the fields
		/// present in the block, so fields that are not exported, such as the Id, keep their
		/// fetched values. Cert cases, KF resistors and mV sensor resistors are built new. Default
		/// is set false whatever flag the block carries. A block with fewer fields than its case
		/// reads throws ArgumentOutOfRangeException from the List indexer.
		/// </summary>
		private static void StoreEquipment(EquipmentTypes equipmentType, List<string> details)
		{
			switch(equipmentType)
			{
				// Balance block: 0 case serial, 1 certificate number, 2 default flag (not read), 3
				// date, 4 model, 5 serial.
				case EquipmentTypes.BALANCE:
					Balance balance = GetBalance(details[1]);
					balance.CertCaseSerialNumber = details[0];
					balance.CertificateNumber = details[1];
					balance.Default = false;
					// Export writes dates with ToOADate. A numeric field such as 45000.5 is read
					// back with FromOADate as day 45000 at 12:00, and both sides format and parse
					// the number with the current culture. Other text goes to Convert.ToDateTime,
					// which throws FormatException when it cannot parse it. The same two-way date
					// read repeats in every dated case below.
					if(Utilities.IsNumeric(details[3]))
						balance.LastCertDate = DateTime.FromOADate(Convert.ToDouble(details[3]));
					else
						balance.LastCertDate = Convert.ToDateTime(details[3]);;
					balance.ModelType = details[4];
					balance.SerialNumber = details[5];
					balance.AddUpdate();
					break;
				// Cert case block: 0 is the default flag and 1 the serial. The flag is not read,
				// and the case is always built new rather than fetched.
				case EquipmentTypes.CERT_CASE:
					CertCase certCase = new CertCase();
					certCase.Default = false;
					certCase.SerialNumber = details[1];
					certCase.AddUpdate();
					break;
				// DigTemp block: 0 case serial, 1 certificate number, 2 flag, 3 date, 4 meter
				// serial, 5 sensor serial, 6 meter value, 7 sensor value.
				case EquipmentTypes.DIG_TEMP_MEASURING:
					DigTempMeas digTempMeas = GetDigTempMeas(details[1]);
					digTempMeas.CertCaseSerialNumber = details[0];
					digTempMeas.CertificateNumber = details[1];
					digTempMeas.Default = false;
					if(Utilities.IsNumeric(details[3]))
						digTempMeas.LastCertDate = DateTime.FromOADate(Convert.ToDouble(details[3]));
					else
						digTempMeas.LastCertDate = Convert.ToDateTime(details[3]);;
					digTempMeas.SerialNumberMeter = details[4];
					digTempMeas.SerialNumberSensor = details[5];
					digTempMeas.TempMeter = details[6];
					digTempMeas.TempSensor = details[7];
					digTempMeas.AddUpdate();
					break;
				// Voltmeter block: 0 case serial, 1 certificate number, 2 flag, 3 date, 4
				// manufacturer, 5 model, 6 serial.
				case EquipmentTypes.DIGITAL_VOLTMETER:
					Voltmeter voltmeter = GetVoltmeter(details[1]);
					voltmeter.CertCaseSerialNumber = details[0];
					voltmeter.CertificateNumber = details[1];
					voltmeter.Default = false;
					if(Utilities.IsNumeric(details[3]))
						voltmeter.LastCertDate = DateTime.FromOADate(Convert.ToDouble(details[3]));
					else
						voltmeter.LastCertDate = Convert.ToDateTime(details[3]);;
					voltmeter.Manufacturer = details[4];
					voltmeter.ModelType = details[5];
					voltmeter.SerialNumber = details[6];
					voltmeter.AddUpdate();
					break;
				// Electrode block: CertifiedResistance sits at 2, so the flag is at 3, the date at
				// 4, then manufacturer, model and serial at 5 to 7.
				case EquipmentTypes.ELECTRODE_TESTER:
					Electrode electrode = GetElectrode(details[1]);
					electrode.CertCaseSerialNumber = details[0];
					electrode.CertificateNumber = details[1];
					electrode.CertifiedResistance = details[2];
					electrode.Default = false;
					if(Utilities.IsNumeric(details[4]))
						electrode.LastCertDate = DateTime.FromOADate(Convert.ToDouble(details[4]));
					else
						electrode.LastCertDate = Convert.ToDateTime(details[4]);;
					electrode.Manufacturer = details[5];
					electrode.ModelType = details[6];
					electrode.SerialNumber = details[7];
					electrode.AddUpdate();
					break;
				// IV calibrator block: certified values at 2 and 3, flag at 4 (not read), date at
				// 5, manufacturer at 6, nominal values at 7 and 8, serial at 9.
				case EquipmentTypes.IV_CALIBRATOR:
					IVCalibrator calibrator = GetIVCalibrator(details[1]);
					calibrator.CertCaseSerialNumber = details[0];
					calibrator.CertificateNumber = details[1];
					calibrator.CertifiedValue1 = details[2];
					calibrator.CertifiedValue2 = details[3];
					calibrator.Default = false;
					if(Utilities.IsNumeric(details[5]))
						calibrator.LastCertDate = DateTime.FromOADate(Convert.ToDouble(details[5]));
					else
						calibrator.LastCertDate = Convert.ToDateTime(details[5]);;
					calibrator.Manufacturer = details[6];
					calibrator.NominalValue1 = details[7];
					calibrator.NominalValue2 = details[8];
					calibrator.SerialNumber = details[9];
					calibrator.AddUpdate();
					break;
				// Micrometer block: same layout as the voltmeter block, with manufacturer, model
				// and serial at 4 to 6.
				case EquipmentTypes.MICROMETER:
					Micrometer micrometer = GetMicrometer(details[1]);
					micrometer.CertCaseSerialNumber = details[0];
					micrometer.CertificateNumber = details[1];
					micrometer.Default = false;
					if(Utilities.IsNumeric(details[3]))
						micrometer.LastCertDate = DateTime.FromOADate(Convert.ToDouble(details[3]));
					else
						micrometer.LastCertDate = Convert.ToDateTime(details[3]);;
					micrometer.Manufacturer = details[4];
					micrometer.ModelType = details[5];
					micrometer.SerialNumber = details[6];
					micrometer.AddUpdate();
					break;
				// Burette block has no certificate number or flag: 0 type, 1 case serial, 2 date,
				// 3 Percent10, 4 Percent100, 5 Percent30, 6 Percent50, 7 serial, 8 Uc95, 9 volume.
				// It is fetched by the serial at 7, and Default is not touched because the class
				// has none.
				case EquipmentTypes.REFERENCE_BURETTE:
					Burette burette = GetBurette(details[7]);
					burette.BuretteType = details[0];
					burette.CertCaseSerialNumber = details[1];
					if(Utilities.IsNumeric(details[2]))
						burette.LastCertDate = DateTime.FromOADate(Convert.ToDouble(details[2]));
					else
						burette.LastCertDate = Convert.ToDateTime(details[2]);;
					burette.Percent10 = details[3];
					burette.Percent100 = details[4];
					burette.Percent30 = details[5];
					burette.Percent50 = details[6];
					burette.SerialNumber = details[7];
					burette.Uc95 = details[8];
					burette.Volume = details[9];
					burette.AddUpdate();
					break;
				// Reference resistor block: 0 case serial, 1 certificate number, 2 flag, 3 date, 4
				// manufacturer, 5 to 8 the Pt values in class order, 9 serial.
				case EquipmentTypes.REFERENCE_RESISTOR:
					RefResistor refResistor = GetRefResistor(details[1]);
					refResistor.CertCaseSerialNumber = details[0];
					refResistor.CertificateNumber = details[1];
					refResistor.Default = false;
					if(Utilities.IsNumeric(details[3]))
						refResistor.LastCertDate = DateTime.FromOADate(Convert.ToDouble(details[3]));
					else
						refResistor.LastCertDate = Convert.ToDateTime(details[3]);;
					refResistor.Manufacturer = details[4];
					refResistor.Pt100_0 = details[5];
					refResistor.Pt100_130 = details[6];
					refResistor.Pt1000_0 = details[7];
					refResistor.Pt1000_130 = details[8];
					refResistor.SerialNumber = details[9];
					refResistor.AddUpdate();
					break;
				// Test unit block: 0 case serial, 1 chip id, 2 flag (not read), 3 firmware, 4
				// manufacturer, 5 serial. It is fetched by the serial, and no date is read because
				// the block has none.
				case EquipmentTypes.TEST_UNIT:
					TestUnit testUnit = GetTestUnit(details[5]);
					testUnit.CertCaseSerialNumber = details[0];
					testUnit.ChipID = details[1];
					testUnit.Default = false;
					testUnit.FirmwareVersion = details[3];
					testUnit.Manufacturer = details[4];
					testUnit.SerialNumber = details[5];
					testUnit.AddUpdate();
					break;
				// Trimming resistor block: 0 case serial, 1 certificate number, 2 certified value,
				// 3 flag, 4 date, 5 manufacturer, 6 serial.
				case EquipmentTypes.TRIMMING_RESISTOR:
					TrimResistor trimResistor = GetTrimResistor(details[1]);
					trimResistor.CertCaseSerialNumber = details[0];
					trimResistor.CertificateNumber = details[1];
					trimResistor.CertifiedValue = details[2];
					trimResistor.Default = false;
					if(Utilities.IsNumeric(details[4]))
						trimResistor.LastCertDate = DateTime.FromOADate(Convert.ToDouble(details[4]));
					else
						trimResistor.LastCertDate = Convert.ToDateTime(details[4]);;
					trimResistor.Manufacturer = details[5];
					trimResistor.SerialNumber = details[6];
					trimResistor.AddUpdate();
					break;
				// Tx block: 0 to 6 the Cert values in the order 10, 150k, 3, 50, 500, 50k, 5k; 7
				// case serial; 8 certificate number, used for the lookup; 9 flag; 10 date; 11
				// manufacturer; 12 model; 13 and 14 NTC values; 15 serial.
				case EquipmentTypes.TX:
					Tx tx = GetTx(details[8]);
					tx.Cert10_25 = details[0];
					tx.Cert150k_25 = details[1];
					tx.Cert3_25 = details[2];
					tx.Cert50_25 = details[3];
					tx.Cert500_25 = details[4];
					tx.Cert50k_25 = details[5];
					tx.Cert5k_25 = details[6];
					tx.CertCaseSerialNumber = details[7];
					tx.CertificateNumber = details[8];
					tx.Default = false;
					if(Utilities.IsNumeric(details[10]))
						tx.LastCertDate = DateTime.FromOADate(Convert.ToDouble(details[10]));
					else
						tx.LastCertDate = Convert.ToDateTime(details[10]);
					tx.Manufacturer = details[11];
					tx.ModelType = details[12];
					tx.NTC0 = details[13];
					tx.NTC25 = details[14];
					tx.SerialNumber = details[15];
					tx.AddUpdate();
					break;
                // KF resistor block: 0 case serial, 1 certificate number, 2 flag, 3 date, 4
                // supplier, 5 generator value, 6 serial, 7 DL32 value, 8 Tx value. The object is
                // new, so no stored values carry over.
                case EquipmentTypes.KF_RESISTOR:
                    KFResistor kfResistor = new KFResistor();
                    kfResistor.CertCaseSerialNumber = details[0];
                    kfResistor.CertificateNumber = details[1];
                    kfResistor.Default = false;
                    if (Utilities.IsNumeric(details[3]))
                        kfResistor.LastCertDate = DateTime.FromOADate(Convert.ToDouble(details[3]));
                    else
                        kfResistor.LastCertDate = Convert.ToDateTime(details[3]);
					kfResistor.Supplier = details[4];
					kfResistor.GeneratorValue = details[5];
					kfResistor.SerialNumber = details[6];
					kfResistor.SensorDL32Value = details[7];
					kfResistor.SensorTxValue = details[8];
					kfResistor.AddUpdate();
                    break;
                // mV sensor resistor block: 0 case serial, 1 certificate number, 2 flag, 3 date, 4
                // supplier, 5 serial, on a new object.
                case EquipmentTypes.MV_SENSOR_RESISTOR:
                    mVSensorResistor mvResistor = new mVSensorResistor();
                    mvResistor.CertCaseSerialNumber = details[0];
                    mvResistor.CertificateNumber = details[1];
                    mvResistor.Default = false;
                    if (Utilities.IsNumeric(details[3]))
                        mvResistor.LastCertDate = DateTime.FromOADate(Convert.ToDouble(details[3]));
                    else
                        mvResistor.LastCertDate = Convert.ToDateTime(details[3]);
					mvResistor.Supplier = details[4];
					mvResistor.SerialNumber = details[5];
					mvResistor.AddUpdate();
                    break;
			}
		}

		/// <summary>
		/// Reads TitratorEquipment.dat, UTF-16 as written by ExportEquipment, from the local
		/// directory and stores every block it contains through StoreEquipment. Records whose key
		/// already exists are updated. A missing file throws from the
		/// StreamReader constructor.
		/// </summary>
		public static void ImportEquipment()
		{
			// Same directory and file name that ExportEquipment writes to.
			string fileName = Utilities.GetLocalDirectory() + "/TitratorEquipment.dat";
			TextReader tReader = new StreamReader(fileName, Encoding.Unicode);
			// All lines are loaded into memory and the reader is closed before any parsing or
			// saving starts.
			List<string> lines = new List<string>();
			string line = "";
			while((line = tReader.ReadLine()) != null)
				lines.Add(line);
			tReader.Close();

			int index = 0;
			EquipmentTypes equipmentType;
			// The first line is taken as a Type: line and its name becomes the pending type. An
			// empty file makes lines[0] throw ArgumentOutOfRangeException.
			string tempType = lines[0].Replace("Type:", "");
			List<string> fieldData = new List<string>();
			index = 1;
			// Walks the remaining lines, collecting fields until the next Type: line. Example:
			// Type:CertCase, Field:1, Field:A, Type:Balance gives, at the fourth line, a CertCase
			// store with fields ["1", "A"], after which Balance becomes pending.
			while(index < lines.Count)
			{
				// A new Type: line closes the previous block. The pending type and its collected
				// fields are stored first, and only then is the pending type replaced and the list
				// cleared. Reusing the one list works because StoreEquipment copies the strings it
				// needs into the record before it returns.
				if(lines[index].StartsWith("Type:"))
				{
					equipmentType = GetEquipmentType(tempType);
					StoreEquipment(equipmentType, fieldData);
					tempType = lines[index].Replace("Type:", "");
					fieldData.Clear();
				}
				else
				{
					// Any line that does not start with Type: counts as the next field of the
					// current block.
					fieldData.Add(lines[index].Replace("Field:", ""));
				}
				index++;
			}

			// The last block has no Type: line after it, so it is stored here once the loop ends;
			// without this step the final record in the file would never be saved.
			equipmentType = GetEquipmentType(tempType);
			StoreEquipment(equipmentType, fieldData);
		}
		public static void ExportEquipment()
		{
			// Writes to the file ImportEquipment reads. Append is false, so any earlier file is
			// replaced.
			string Path=Utilities.GetLocalDirectory ();
			TextWriter tw = new StreamWriter(Path + "/TitratorEquipment.dat", false, System.Text.Encoding.Unicode);
			string[] certCases = GetCertCaseList();
			// Serial of the default cert case. Each listed case gets flag 1 when its serial equals
			// this, otherwise 0.
			string defaultCertCase = GetDefaultCertCase().SerialNumber;
			int index = 0;

			// Cert cases come first, so on import they are stored before any equipment block that
			// names them. Example: cases A and B with B as default write Type:CertCase, Field:0,
			// Field:A, Type:CertCase, Field:1, Field:B.
			for(index = 0; index < certCases.Length; index++)
			{
				tw.WriteLine("Type:CertCase");
					tw.WriteLine("Field:" + ((certCases[index]==defaultCertCase)?"1":"0") );
				tw.WriteLine("Field:" + certCases[index]);
			}
			// Each section below writes one Type: line, then the record's fields in a fixed order
			// that the matching StoreEquipment case reads by index. Default is written as 1 or 0
			// and dates as ToOADate numbers.
			TitratorEquipment.Balance[] balances = TitratorEquipment.GetAllBalance();
			for(index=0;index<balances.Length;index++)
			{
				tw.WriteLine("Type:Balance");
				tw.WriteLine("Field:" + balances[index].CertCaseSerialNumber);
				tw.WriteLine("Field:" + balances[index].CertificateNumber);
				tw.WriteLine("Field:" + (balances[index].Default ? "1" : "0") );
				tw.WriteLine("Field:" + balances[index].LastCertDate.ToOADate());
				tw.WriteLine("Field:" + balances[index].ModelType);
				tw.WriteLine("Field:" + balances[index].SerialNumber);
			}

			TitratorEquipment.DigTempMeas[] digTempMeas = TitratorEquipment.GetAllDigTempMeas();
			for(index=0;index<digTempMeas.Length;index++)
			{
				// DigTemp is the name GetEquipmentType maps to DIG_TEMP_MEASURING.
				tw.WriteLine("Type:DigTemp");
				tw.WriteLine("Field:" + digTempMeas[index].CertCaseSerialNumber);
				tw.WriteLine("Field:" + digTempMeas[index].CertificateNumber);
				tw.WriteLine("Field:" + (digTempMeas[index].Default ? "1" : "0") );
				tw.WriteLine("Field:" + digTempMeas[index].LastCertDate.ToOADate());
				tw.WriteLine("Field:" + digTempMeas[index].SerialNumberMeter);
				tw.WriteLine("Field:" + digTempMeas[index].SerialNumberSensor);
				tw.WriteLine("Field:" + digTempMeas[index].TempMeter);
				tw.WriteLine("Field:" + digTempMeas[index].TempSensor);
			}

			TitratorEquipment.Voltmeter[] voltmeter = TitratorEquipment.GetAllVoltmeter();
			for(index=0;index<voltmeter.Length;index++)
			{
				tw.WriteLine("Type:Voltmeter");
				tw.WriteLine("Field:" + voltmeter[index].CertCaseSerialNumber);
				tw.WriteLine("Field:" + voltmeter[index].CertificateNumber);
				tw.WriteLine("Field:" + (voltmeter[index].Default ? "1" : "0") );
				tw.WriteLine("Field:" + voltmeter[index].LastCertDate.ToOADate());
				tw.WriteLine("Field:" + voltmeter[index].Manufacturer);
				tw.WriteLine("Field:" + voltmeter[index].ModelType);
				tw.WriteLine("Field:" + voltmeter[index].SerialNumber);
			}

			TitratorEquipment.Electrode[] electrode = TitratorEquipment.GetAllElectrode();
			for(index=0;index<electrode.Length;index++)
			{
				// Electrode maps to ELECTRODE_TESTER; CertifiedResistance is written before the
				// flag.
				tw.WriteLine("Type:Electrode");
				tw.WriteLine("Field:" + electrode[index].CertCaseSerialNumber);
				tw.WriteLine("Field:" + electrode[index].CertificateNumber);
				tw.WriteLine("Field:" + electrode[index].CertifiedResistance);
				tw.WriteLine("Field:" + (electrode[index].Default ? "1" : "0") );
				tw.WriteLine("Field:" + electrode[index].LastCertDate.ToOADate());
				tw.WriteLine("Field:" + electrode[index].Manufacturer);
				tw.WriteLine("Field:" + electrode[index].ModelType);
				tw.WriteLine("Field:" + electrode[index].SerialNumber);
			}

			TitratorEquipment.IVCalibrator[] ivCalibrator = TitratorEquipment.GetAllIVCalibrator();
			for(index=0;index<ivCalibrator.Length;index++)
			{
				tw.WriteLine("Type:IVCalibrator");
				tw.WriteLine("Field:" + ivCalibrator[index].CertCaseSerialNumber);
				tw.WriteLine("Field:" + ivCalibrator[index].CertificateNumber);
				tw.WriteLine("Field:" + ivCalibrator[index].CertifiedValue1);
				tw.WriteLine("Field:" + ivCalibrator[index].CertifiedValue2);
				tw.WriteLine("Field:" + (ivCalibrator[index].Default ? "1" : "0") );
				tw.WriteLine("Field:" + ivCalibrator[index].LastCertDate.ToOADate());
				tw.WriteLine("Field:" + ivCalibrator[index].Manufacturer);
				tw.WriteLine("Field:" + ivCalibrator[index].NominalValue1);
				tw.WriteLine("Field:" + ivCalibrator[index].NominalValue2);
				tw.WriteLine("Field:" + ivCalibrator[index].SerialNumber);
			}

			TitratorEquipment.Micrometer[] micrometer = TitratorEquipment.GetAllMicrometer();
			for(index=0;index<micrometer.Length;index++)
			{
				tw.WriteLine("Type:Micrometer");
				tw.WriteLine("Field:" + micrometer[index].CertCaseSerialNumber);
				tw.WriteLine("Field:" + micrometer[index].CertificateNumber);
				tw.WriteLine("Field:" + (micrometer[index].Default ? "1" : "0") );
				tw.WriteLine("Field:" + micrometer[index].LastCertDate.ToOADate());
				tw.WriteLine("Field:" + micrometer[index].Manufacturer);
				tw.WriteLine("Field:" + micrometer[index].ModelType);
				tw.WriteLine("Field:" + micrometer[index].SerialNumber);
			}

			TitratorEquipment.Burette[] burette = TitratorEquipment.GetAllBurettes();
			for(index=0;index<burette.Length;index++)
			{
				// No certificate number or default flag is written for burettes.
				tw.WriteLine("Type:Burette");
				tw.WriteLine("Field:" + burette[index].BuretteType);
				tw.WriteLine("Field:" + burette[index].CertCaseSerialNumber);
				tw.WriteLine("Field:" + burette[index].LastCertDate.ToOADate());
				tw.WriteLine("Field:" + burette[index].Percent10);
				tw.WriteLine("Field:" + burette[index].Percent100);
				tw.WriteLine("Field:" + burette[index].Percent30);
				tw.WriteLine("Field:" + burette[index].Percent50);
				tw.WriteLine("Field:" + burette[index].SerialNumber);
				tw.WriteLine("Field:" + burette[index].Uc95);
				tw.WriteLine("Field:" + burette[index].Volume);
			}

			TitratorEquipment.RefResistor[] refResistor = TitratorEquipment.GetAllRefResistor();
			for(index=0;index<refResistor.Length;index++)
			{
				tw.WriteLine("Type:RefResistor");
				tw.WriteLine("Field:" + refResistor[index].CertCaseSerialNumber);
				tw.WriteLine("Field:" + refResistor[index].CertificateNumber);
				tw.WriteLine("Field:" + (refResistor[index].Default ? "1" : "0") );
				tw.WriteLine("Field:" + refResistor[index].LastCertDate.ToOADate());
				tw.WriteLine("Field:" + refResistor[index].Manufacturer);
				tw.WriteLine("Field:" + refResistor[index].Pt100_0);
				tw.WriteLine("Field:" + refResistor[index].Pt100_130);
				tw.WriteLine("Field:" + refResistor[index].Pt1000_0);
				tw.WriteLine("Field:" + refResistor[index].Pt1000_130);
				tw.WriteLine("Field:" + refResistor[index].SerialNumber);
			}

			TitratorEquipment.TestUnit[] testUnit = TitratorEquipment.GetAllTestUnit();
			for(index=0;index<testUnit.Length;index++)
			{
				// Test units carry no date, so their block has no OLE date field.
				tw.WriteLine("Type:TestUnit");
				tw.WriteLine("Field:" + testUnit[index].CertCaseSerialNumber);
				tw.WriteLine("Field:" + testUnit[index].ChipID);
				tw.WriteLine("Field:" + (testUnit[index].Default ? "1" : "0") );
				tw.WriteLine("Field:" + testUnit[index].FirmwareVersion);
				tw.WriteLine("Field:" + testUnit[index].Manufacturer);
				tw.WriteLine("Field:" + testUnit[index].SerialNumber);
			}

			TitratorEquipment.TrimResistor[] trimResistor = TitratorEquipment.GetAllTrimResistor();
			for(index=0;index<trimResistor.Length;index++)
			{
				tw.WriteLine("Type:TrimResistor");
				tw.WriteLine("Field:" + trimResistor[index].CertCaseSerialNumber);
				tw.WriteLine("Field:" + trimResistor[index].CertificateNumber);
				tw.WriteLine("Field:" + trimResistor[index].CertifiedValue);
				tw.WriteLine("Field:" + (trimResistor[index].Default ? "1" : "0") );
				tw.WriteLine("Field:" + trimResistor[index].LastCertDate.ToOADate());
				tw.WriteLine("Field:" + trimResistor[index].Manufacturer);
				tw.WriteLine("Field:" + trimResistor[index].SerialNumber);
			}

			TitratorEquipment.Tx[] tx = TitratorEquipment.GetAllTx();
			for(index=0;index<tx.Length;index++)
			{
				// The type name Tx has no case of its own in GetEquipmentType and is matched by
				// its default branch.
				tw.WriteLine("Type:Tx");
				tw.WriteLine("Field:" + tx[index].Cert10_25);
				tw.WriteLine("Field:" + tx[index].Cert150k_25);
				tw.WriteLine("Field:" + tx[index].Cert3_25);
				tw.WriteLine("Field:" + tx[index].Cert50_25);
				tw.WriteLine("Field:" + tx[index].Cert500_25);
				tw.WriteLine("Field:" + tx[index].Cert50k_25);
				tw.WriteLine("Field:" + tx[index].Cert5k_25);
				tw.WriteLine("Field:" + tx[index].CertCaseSerialNumber);
				tw.WriteLine("Field:" + tx[index].CertificateNumber);
				tw.WriteLine("Field:" + (tx[index].Default ? "1" : "0") );
				tw.WriteLine("Field:" + tx[index].LastCertDate.ToOADate());
				tw.WriteLine("Field:" + tx[index].Manufacturer);
				tw.WriteLine("Field:" + tx[index].ModelType);
				tw.WriteLine("Field:" + tx[index].NTC0);
				tw.WriteLine("Field:" + tx[index].NTC25);
				tw.WriteLine("Field:" + tx[index].SerialNumber);
			}

			TitratorEquipment.KFResistor[] kfResistor = TitratorEquipment.GetAllKFResistor();
			for (index = 0; index < kfResistor.Length; index++)
			{
				// The KF order here, supplier then generator value, serial, DL32 value and Tx
				// value, is the order StoreEquipment reads at indexes 4 to 8.
				tw.WriteLine("Type:KFResistor");
				tw.WriteLine("Field:" + kfResistor[index].CertCaseSerialNumber);
				tw.WriteLine("Field:" + kfResistor[index].CertificateNumber);
				tw.WriteLine("Field:" + (kfResistor[index].Default ? "1" : "0"));
				tw.WriteLine("Field:" + kfResistor[index].LastCertDate.ToOADate());
				tw.WriteLine("Field:" + kfResistor[index].Supplier);
				tw.WriteLine("Field:" + kfResistor[index].GeneratorValue);
				tw.WriteLine("Field:" + kfResistor[index].SerialNumber);
				tw.WriteLine("Field:" + kfResistor[index].SensorDL32Value);
				tw.WriteLine("Field:" + kfResistor[index].SensorTxValue);
			}

			TitratorEquipment.mVSensorResistor[] mvResistor = TitratorEquipment.GetAllmVSensorResistor();
			for (index = 0; index < mvResistor.Length; index++)
			{
				// Six fields; StoreEquipment reads supplier at 4 and serial at 5.
				tw.WriteLine("Type:mVSensorResistor");
				tw.WriteLine("Field:" + mvResistor[index].CertCaseSerialNumber);
				tw.WriteLine("Field:" + mvResistor[index].CertificateNumber);
				tw.WriteLine("Field:" + (mvResistor[index].Default ? "1" : "0"));
				tw.WriteLine("Field:" + mvResistor[index].LastCertDate.ToOADate());
				tw.WriteLine("Field:" + mvResistor[index].Supplier);
				tw.WriteLine("Field:" + mvResistor[index].SerialNumber);
			}

			// Close flushes the writer's buffered text to the file.
			tw.Close();
		}
		/// <summary>
		/// Maps the names ExportEquipment writes after Type: back to enum values, with an exact,
		/// case-sensitive match. Tx, and any unrecognised or misspelt name, falls to the default
		/// and becomes TX, so such a block is parsed as a sixteen-field Tx record.
		/// </summary>
		public static EquipmentTypes GetEquipmentType(string equipmentType)
		{
			switch(equipmentType)
			{
				case "Balance":
					return EquipmentTypes.BALANCE;
				case "CertCase":
					return EquipmentTypes.CERT_CASE;
				case "DigTemp":
					return EquipmentTypes.DIG_TEMP_MEASURING;
				case "Voltmeter":
					return EquipmentTypes.DIGITAL_VOLTMETER;
				case "Electrode":
					return EquipmentTypes.ELECTRODE_TESTER;
				case "IVCalibrator":
					return EquipmentTypes.IV_CALIBRATOR;
				case "Micrometer":
					return EquipmentTypes.MICROMETER;
				case "Burette":
					return EquipmentTypes.REFERENCE_BURETTE;
				case "RefResistor":
					return EquipmentTypes.REFERENCE_RESISTOR;
				case "TestUnit":
					return EquipmentTypes.TEST_UNIT;
				case "TrimResistor":
					return EquipmentTypes.TRIMMING_RESISTOR;
                case "KFResistor":
                    return EquipmentTypes.KF_RESISTOR;
                case "mVSensorResistor":
                    return EquipmentTypes.MV_SENSOR_RESISTOR;
				default:
					return EquipmentTypes.TX;
			}
		}
	}
}
