/*
 * Keeps titrator device records in step between a device-management service, reached through proxy
 * calls, and the local TDevice and TDeviceDosingUnit tables. Reads ask the service for the device
 * first, then LoadDeviceData overlays the local TDevice row and the dosing-unit rows on it.
 * AddUpdate writes the other way: it pushes three fields to the service, then inserts or updates
 * the local rows in one SQL batch, reconciling dosing units by serial number. The
 * DeviceDataHasChanged flag marks local rows still to be sent; GetChangedDevices collects them and
 * ClearDeviceDataHasChanged resets one. Several local-database methods catch errors, add an
 * AuditLog entry, show a message box and return a fallback value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DataAccess.DAO;
using System.Globalization;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Entities;

namespace DataAccess.DAO
{
    /// <summary>
    /// Every member is static and the class holds no fields, so no state survives between calls;
    /// each database call goes through MC2DAO.GetMC2DAO() anew.
    /// </summary>
    public class TDeviceDAO
    {
        /// <summary>The titrator devices changed here (DeviceDataHasChanged) and not yet sent.</summary>
        public static List<TDevice> GetChangedDevices()
        {
            List<TDevice> devices = new List<TDevice>();
            // The SELECT supplies only the key pair; each flagged row is then rebuilt through
            // GetDeviceBySerialAndCustomer, which opens and closes one service session per row.
            foreach (DataRow row in Db.Query("SELECT SerialNumber, CustomerLocationNumber FROM TDevice WHERE DeviceDataHasChanged = 1").Rows)
            {
                TDevice dv = GetDeviceBySerialAndCustomer(row["SerialNumber"].ToString(), row["CustomerLocationNumber"].ToString());
                // A flagged row whose device the service does not return yields null and is left
                // out, so the list can be shorter than the number of flagged rows. Exceptions from
                // the service are not caught here and end the whole scan.
                if (dv != null)
                    devices.Add(dv);
            }
            return devices;
        }

        /// <summary>Marks the titrator device as sent.</summary>
        public static void ClearDeviceDataHasChanged(string serialNumber, string customerLocationNumber)
        {
            // Resets the flag only for the row matching both the serial and the customer location,
            // so the same serial under another customer keeps its flag. Until this runs,
            // GetChangedDevices keeps returning the device.
            Db.Execute("UPDATE TDevice SET DeviceDataHasChanged = 0 WHERE SerialNumber = @p0 AND CustomerLocationNumber = @p1", serialNumber, customerLocationNumber);
        }

        public static int DeleteDevice(string serialNumber, string customerLocationNumber)
        {
            // Each value is wrapped in single quotes with its own quotes doubled, so a serial such
            // as AB'12 is written as 'AB''12' and stays one SQL string literal.
            string mySQLCommand = "DELETE FROM TDevice WHERE SerialNumber = '" + serialNumber.Replace("'", "''") + "' AND CustomerLocationNumber = '" + customerLocationNumber.Replace("'", "''") + "'; ";
            // Dosing-unit rows are matched on the device serial alone, without the customer
            // location; both DELETE statements go out in one command text, the device row first.
            mySQLCommand = mySQLCommand + " DELETE FROM TDeviceDosingUnit WHERE DeviceSerialNumber = '" + serialNumber.Replace("'", "''") + "'; ";
            // The return value is whatever RunNonQueryCommand gives for the two-statement batch;
            // nothing here catches errors, so exceptions reach the caller.
            return MC2DAO.GetMC2DAO().RunNonQueryCommand(mySQLCommand);
        }

        public static int DeleteDeviceDosingUnits(string serialNumber)
        {
            // Removes every dosing unit recorded under this device serial, whatever customer
            // location the device has; the TDevice row itself is untouched.
            string mySQLCommand = " DELETE FROM TDeviceDosingUnit WHERE DeviceSerialNumber = '" + serialNumber.Replace("'", "''") + "'; ";
            return MC2DAO.GetMC2DAO().RunNonQueryCommand(mySQLCommand);
        }

        public static bool DeviceExists(string serialNumber, string customerLocationNumber)
        {
            try
            {
                // Returns true when at least one TDevice row matches both the serial and the
                // customer location.
                string mySQLCommand = "SELECT SerialNumber FROM TDevice WHERE SerialNumber = '" + serialNumber.Replace("'", "''") + "' AND CustomerLocationNumber = '" + customerLocationNumber.Replace("'", "''") + "';";
                DataSet mySQLResult = MC2DAO.GetMC2DAO().RunCommand(mySQLCommand);

                // A result set with no table counts as not found.
                if (mySQLResult.Tables.Count > 0)
                {
                    DataTable table = mySQLResult.Tables[0];
                    return table.Rows.Count > 0;
                }

                return false;
            }
            catch (Exception ex)
            {
                // On any failure an AuditLog entry with number 516 is added, the message is shown,
                // and false is returned, so a caller cannot tell a failed lookup from a missing
                // device; AddUpdate then takes its INSERT branch.
                string message = "Error 516: " + ex.ToString();
                AuditLog myAuditLog = new AuditLog() { Message = message, MessageNumber = 516 };
                myAuditLog.add("TDeviceDAO", true);
                MessageBox.Show(message, "Error");
                return false;
            }
        }

        public static List<string> GetDeviceDosingUnits(string deviceSerialNumber)
        {
            // Holds the SerialNumber values of the dosing units stored for the given device
            // serial, in the order the query returns them.
            List<string> returnValue = new List<string>();

            try
            {
                string mySQLCommand = "SELECT SerialNumber FROM TDeviceDosingUnit WHERE DeviceserialNumber = '" + deviceSerialNumber.Replace("'", "''") + "';";
                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(mySQLCommand);

                // Tables[0] is read without a count check; a missing table or a DBNull value in a
                // row throws, which lands in the catch below.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    returnValue.Add((string)dr[0]);
                }

            }
            catch (Exception ex)
            {
                // Shares error number 516 with DeviceExists and AddUpdate. After a failure the
                // list keeps the units read before the error, or none.
                string message = "Error 516: " + ex.ToString();
                AuditLog myAuditLog = new AuditLog() { Message = message, MessageNumber = 516 };
                myAuditLog.add("TDeviceDAO", true);
                MessageBox.Show(message, "Error");
            }

            // Never null: an empty list means either no stored units or a failure before the first
            // row.
            return returnValue;
        }

        /// <summary>
        /// Builds a TDevice from a service device: model name, customer location, serial and
        /// proposed serial come from the service object, every other field from the local TDevice
        /// row matched on that serial and location, plus one TDeviceDosingUnit per local
        /// dosing-unit row for that serial. Returns null only when the service device is null.
        /// </summary>
        private static TDevice LoadDeviceData(IDevice deviceDSM)
        {
            if (deviceDSM == null)
            {
                return null;
            }

            // Model and Customer are dereferenced without checks, outside the try block, so a
            // service device lacking either throws here and the exception reaches the caller.
            var device = new TDevice
            {
                ModelName = deviceDSM.Model.Name,
                CustomerLocationNumber = deviceDSM.Customer.CustomerLocationNumber,
                // Next 2 are replicated because for now devices never change from TDevice to TDeviceDosingUnit 
                SerialNumber = deviceDSM.SerialNumber,
                ProposedSerialNumber = deviceDSM.ProposedSerialNumber,
            };

            try
            {
                // The lookup uses the serial on the service object, not the argument a caller
                // passed to GetDeviceBySerialAndCustomer.
                string mySQLCommand = "SELECT * FROM TDevice WHERE SerialNumber = '" + deviceDSM.SerialNumber.Replace("'", "''") + "' AND CustomerLocationNumber = '" + deviceDSM.Customer.CustomerLocationNumber.Replace("'", "''") + "'";
                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(mySQLCommand);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];
                    // When no local row exists the local fields keep their defaults and only the
                    // four service fields are set, yet the dosing-unit query below still runs.
                    if (dt.Rows.Count > 0)
                    {
                        var dr = dt.Rows[0];
                        // Each direct cast throws InvalidCastException on a DBNull column, so
                        // every column read here must hold a value; the first null stops the
                        // copying and jumps to the catch with the remaining fields unset.
                        device.AnalogBoardChipID = (string)dr["AnalogBoardChipID"];
                        device.AnalogBoardFirmware = (string)dr["AnalogBoardFirmware"];
                        device.Place = (string)dr["Place"];
                        device.MainboardChipID = (string)dr["MainboardChipID"];
                        device.DriveBoardChipID = (string)dr["DriveBoardChipID"];
                        device.DriveBoardFirmware = (string)dr["DriveBoardFirmware"];
                        device.InspectionNumber = (string)dr["InspectionNumber"];
                        device.MainboardFirmware = (string)dr["MainboardFirmware"];
                        device.ModelType = (string)dr["ModelType"];
                        // Replaces the serial copied from the service with the stored value from
                        // the row that matched it.
                        device.SerialNumber = (string)dr["SerialNumber"];
                        device.Slot2Analog = (bool)dr["Slot2Analog"];
                        device.Slot2BoardChipID = (string)dr["Slot2BoardChipID"];
                        device.Slot2BoardFirmware = (string)dr["Slot2BoardFirmware"];
                        device.Slot3Analog = (bool)dr["Slot3Analog"];
                        device.Slot3BoardChipID = (string)dr["Slot3BoardChipID"];
                        device.Slot3BoardFirmware = (string)dr["Slot3BoardFirmware"];
                        device.Slot4Analog = (bool)dr["Slot4Analog"];
                        device.Slot4BoardChipID = (string)dr["Slot4BoardChipID"];
                        device.Slot4BoardFirmware = (string)dr["Slot4BoardFirmware"];
                        device.SoftwareVersion = (string)dr["SoftwareVersion"];
                        device.Burette1 = (string)dr["Burette1"];
                        device.Burette2 = (string)dr["Burette2"];
                        device.Burette3 = (string)dr["Burette3"];
                        device.Burette4 = (string)dr["Burette4"];
                        device.BuretteSerial1 = (string)dr["BuretteSerial1"];
                        device.BuretteSerial2 = (string)dr["BuretteSerial2"];
                        device.BuretteSerial3 = (string)dr["BuretteSerial3"];
                        device.BuretteSerial4 = (string)dr["BuretteSerial4"];
                        device.SensorInput1 = (string)dr["SensorInput1"];
                        device.SensorInput2 = (string)dr["SensorInput2"];
                        device.SensorInput3 = (string)dr["SensorInput3"];
                        device.SensorInput4 = (string)dr["SensorInput4"];
                        device.SensorInputSerial1 = (string)dr["SensorInputSerial1"];
                        device.SensorInputSerial2 = (string)dr["SensorInputSerial2"];
                        device.SensorInputSerial3 = (string)dr["SensorInputSerial3"];
                        device.SensorInputSerial4 = (string)dr["SensorInputSerial4"];
                        device.TerminalNumber = (string)dr["TerminalNumber"];
                        device.KFOption1 = (string)dr["KFOption1"];
                        device.KFOptionSerial1 = (string)dr["KFOptionSerial1"];
                        device.PH1 = (string)dr["PH1"];
                        device.PH2 = (string)dr["PH2"];
                        device.PH3 = (string)dr["PH3"];
                        device.PH4 = (string)dr["PH4"];
                        device.PHSerial1 = (string)dr["PHSerial1"];
                        device.PHSerial2 = (string)dr["PHSerial2"];
                        device.PHSerial3 = (string)dr["PHSerial3"];
                        device.PHSerial4 = (string)dr["PHSerial4"];
                        device.BuretteType = (string)dr["BuretteType"];
                        device.BuretteSpecifiedVolume = (string)dr["BuretteSpecifiedVolume"];
                        device.BuretteGlassNumber = (bool)dr["BuretteGlassNumber"];
                        device.BuretteTitratorType = (string)dr["BuretteTitratorType"];
                        device.BuretteSoftwareVersion = (string)dr["BuretteSoftwareVersion"];
                        device.BuretteSoftwareSerial = (string)dr["BuretteSoftwareSerial"];
                        device.BuretteDrive = (string)dr["BuretteDrive"];
                        device.BuretteDriveSerial = (string)dr["BuretteDriveSerial"];
                        device.BuretteCertificateNumber = (string)dr["BuretteCertificateNumber"];
                        device.DeviceDataHasChanged = (bool)dr["DeviceDataHasChanged"];
                    }
                }

                // Dosing units are looked up by device serial only, not by customer location.
                mySQLCommand = "SELECT * FROM TDeviceDosingUnit WHERE DeviceSerialNumber = '" + deviceDSM.SerialNumber.Replace("'", "''") + "'";
                ds = MC2DAO.GetMC2DAO().RunCommand(mySQLCommand);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow dr = dt.Rows[i];
                        TDeviceDosingUnit tDeviceDosingUnit = new TDeviceDosingUnit();
                        tDeviceDosingUnit.ChipID = (string)dr["ChipID"];
                        tDeviceDosingUnit.DeviceSerialNumber = (string)dr["DeviceSerialNumber"];
                        tDeviceDosingUnit.FirmwareVersion = (string)dr["FirmwareVersion"];
                        tDeviceDosingUnit.SerialNumber = (string)dr["SerialNumber"];
                        // DosingUnitArray is appended to as an existing collection; this method
                        // never assigns it.
                        device.DosingUnitArray.Add(tDeviceDosingUnit);
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is logged as 517 and shown, but the partly filled device is still
                // returned rather than null, so callers receive whatever fields were copied before
                // the error.
                string message = "Error 517: " + ex.ToString();
                AuditLog myAuditLog = new AuditLog() { Message = message, MessageNumber = 517 };
                myAuditLog.add("TDeviceDAO", true);
                MessageBox.Show(message, "Error");
            }
            return device;
        }

        /// <summary>
        /// Searches device in data base by serial and customer number and returns a TDevice object
        /// </summary>
        /// <param name="serialNumber">Device serial number to search</param>
        /// <param name="customerLocationNumber">Device customer number to search</param>
        /// <returns>The TDevice object that represents the device. null if error </returns>
        public static TDevice GetDeviceBySerialAndCustomer(string serialNumber, string customerLocationNumber)
        {
            // The session proxy is created before the try, so a failure creating it skips
            // CloseSession; once inside the try, CloseSession runs in the finally even if
            // OpenSession or the lookup throws.
            var session = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try
            {
                session.Call(x => x.OpenSession());

                var deviceProcess = Proxy.Current.Factory.CreateProxy<IDeviceProcess>();
                // The service is asked by customer location and serial; a null reply passes
                // through LoadDeviceData as null, which is the not-found result GetChangedDevices
                // tests for.
                IDevice deviceDSM = deviceProcess.Call(x => x.GetDeviceByCustomerAndAnySerialNumber(customerLocationNumber, serialNumber));

                return LoadDeviceData(deviceDSM);
            }
            finally
            {
                // Exceptions from the service calls are not caught here and reach the caller; one
                // raised by CloseSession itself replaces any exception already leaving the try
                // block.
                session.Call(x => x.CloseSession());
            }
        }

        /// <summary>
        /// Returns a list of TDevice objects with a particular serial number
        /// </summary>
        /// <param name="serialNumber">Serial number of the device</param>
        /// <returns>List of TDevice</returns>
        public static IList<TDevice> GetDevices(string serialNumber)
        {
            // Same open, call and close pattern as GetDeviceBySerialAndCustomer, but the service
            // is queried by serial with no customer filter, so several devices can come back.
            var session = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try
            {
                session.Call(x => x.OpenSession());
                var deviceProcess = Proxy.Current.Factory.CreateProxy<IDeviceProcess>();
                IList<IDevice> devicesDSM = deviceProcess.Call(x => x.GetDevicesByAnySerialNumber(serialNumber));

                // Only devices whose model type name equals "Titrator" exactly, case included, are
                // kept; a device whose Model or ModelType is null throws here.
                var devices = devicesDSM.Where(x => x.Model.ModelType.Name == "Titrator")
                                        .Select(LoadDeviceData)
                                        .ToList();
                return devices;
            }
            finally
            {
                session.Call(x => x.CloseSession());
            }
        }

        /// <summary>
        /// Rewrites a subset of TDevice columns for the row matching the device's serial and
        /// customer location; analog board, model type, slot 3 and 4, burette positions, sensor,
        /// pH, KF, terminal columns and the dosing units stay as stored, and the service is not
        /// called. Returns true unless an exception occurred.
        /// </summary>
        public static bool UpdateTitrator(TDevice dv)
        {
            try
            {
                CultureInfo myCultureInfo = CultureInfo.CurrentCulture;
                // Place is written with the N prefix as a Unicode literal, the rest as plain
                // literals. Only BuretteType is coalesced, so any other null string property
                // throws and the method returns false. SerialNumber is set to the value the WHERE
                // matches, so a serial cannot change here; DeviceDataHasChanged becomes 1 or 0.
                string mySQLCommand = Utilities.GetDateFormat() + "UPDATE TDevice SET SerialNumber = '" + dv.SerialNumber.Replace("'", "''") + "', Place = N'" + dv.Place.Replace("'", "''") + "', MainboardChipID = '" + dv.MainboardChipID.Replace("'", "''") + "', MainboardFirmware = '" + dv.MainboardFirmware.Replace("'", "''") + "', DriveboardChipID = '" + dv.DriveBoardChipID.Replace("'", "''") + "', DriveboardFirmware = '" + dv.DriveBoardFirmware.Replace("'", "''") + "', InspectionNumber = '" + dv.InspectionNumber.Replace("'", "''") + "', SoftwareVersion = '" + dv.SoftwareVersion.Replace("'", "''") + "', BuretteTitratorType = '" + dv.BuretteTitratorType.Replace("'", "''") + "', BuretteSoftwareVersion = '" + dv.BuretteSoftwareVersion.Replace("'", "''") + "', BuretteSoftwareSerial = '" + dv.BuretteSoftwareSerial.Replace("'", "''") + "', BuretteDrive = '" + dv.BuretteDrive.Replace("'", "''") + "', BuretteDriveSerial = '" + dv.BuretteDriveSerial.Replace("'", "''") + "', BuretteCertificateNumber = '" + dv.BuretteCertificateNumber.Replace("'", "''") + "', BuretteType = '" + (dv.BuretteType ?? string.Empty).Replace("'", "''") + "', Slot2BoardChipID = '" + dv.Slot2BoardChipID.Replace("'", "''") + "', DeviceDataHasChanged = " + (dv.DeviceDataHasChanged ? "1" : "0") + ", Slot2BoardFirmware = '" + dv.Slot2BoardFirmware.Replace("'", "''") +
                    "'  WHERE SerialNumber = '" + dv.SerialNumber.Replace("'", "''") + "' AND CustomerLocationNumber = '" + dv.CustomerLocationNumber.Replace("'", "''") + "' ";
                // Nothing checks how many rows matched, so a device with no local row still yields
                // true.
                MC2DAO.GetMC2DAO().RunCommand(mySQLCommand);
            }
            catch (Exception ex)
            {
                string message = "Error 515: " + ex.ToString();
                AuditLog myAuditLog = new AuditLog() { Message = message, MessageNumber = 515 };
                myAuditLog.add("TDeviceDAO", true);
                MessageBox.Show(message, "Error");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Saves a device in two stores: first the service record, then the local TDevice and
        /// dosing-unit rows. Returns false without writing anything when the service does not know
        /// the device, and false after logging when any later step throws; the service update is
        /// not undone if the local write fails.
        /// </summary>
        public static bool AddUpdate(TDevice dv)
        {
            try
            {
                var deviceProcess = Proxy.Current.Factory.CreateProxy<IDeviceProcess>();
                string mySQLCommand = string.Empty;

                IDevice deviceDsm = deviceProcess.Call(x => x.GetDeviceByCustomerAndAnySerialNumber(dv.CustomerLocationNumber, dv.SerialNumber));
                if (deviceDsm == null)
                {
                    return false;
                }

                // Populate the fields that are handled by the DSM
                deviceDsm.LocationNotes = dv.Place;
                // Place goes to LocationNotes and InspectionNumber to
                // InternalIdentificationNumber; these three are the only fields sent to the
                // service.
                deviceDsm.SoftwareVersion = dv.SoftwareVersion;
                deviceDsm.InternalIdentificationNumber = dv.InspectionNumber;
                // The service write happens before any local SQL is built, so a null string on dv
                // that throws later still leaves this update applied.
                deviceDsm = deviceProcess.Call(x => x.AddUpdateDevice(deviceDsm, true));

                // DeviceExists also returns false on a query error, after showing its own message,
                // which sends the code down the INSERT branch.
                if (!DeviceExists(dv.SerialNumber, dv.CustomerLocationNumber))
                {
                    // One INSERT covering every column, then one INSERT per dosing unit.
                    // SoftwareVersion, BuretteSpecifiedVolume and BuretteTitratorType are
                    // coalesced to empty; any other null string, BuretteType included, throws and
                    // the method returns false.
                    mySQLCommand += "INSERT INTO TDevice (AnalogBoardChipID, AnalogBoardFirmware, CustomerLocationNumber, Place, DriveBoardChipID, DriveBoardFirmware, InspectionNumber, MainboardChipID, MainboardFirmware, ModelType, SerialNumber, Slot2Analog, Slot2BoardChipID, Slot2BoardFirmware, Slot3Analog, Slot3BoardChipID, Slot3BoardFirmware, Slot4Analog, Slot4BoardChipID, Slot4BoardFirmware, SoftwareVersion, Burette1, Burette2, Burette3, Burette4, BuretteSerial1, BuretteSerial2, BuretteSerial3, BuretteSerial4, SensorInput1, SensorInput2, SensorInput3, SensorInput4, SensorInputSerial1, SensorInputSerial2, SensorInputSerial3, SensorInputSerial4, KFOption1, KFOptionSerial1, PH1, PH2, PH3, PH4, PHSerial1, PHSerial2, PHSerial3, PHSerial4, BuretteType, BuretteSpecifiedVolume, BuretteGlassNumber, BuretteTitratorType, BuretteSoftwareVersion, BuretteSoftwareSerial, BuretteDrive, BuretteDriveSerial, BuretteCertificateNumber, DeviceDataHasChanged, TerminalNumber) " +
                        " VALUES ('" + dv.AnalogBoardChipID.Replace("'", "''") + "', '" + dv.AnalogBoardFirmware.Replace("'", "''") + "', '" + dv.CustomerLocationNumber.Replace("'", "''") + "', N'" + dv.Place.Replace("'", "''") + "', '" + dv.DriveBoardChipID.Replace("'", "''") + "', '" + dv.DriveBoardFirmware.Replace("'", "''") + "', '" + dv.InspectionNumber.Replace("'", "''") + "', '" + dv.MainboardChipID.Replace("'", "''") + "', '" + dv.MainboardFirmware.Replace("'", "''") + "', '" + dv.ModelType.Replace("'", "''") + "', '" + dv.SerialNumber.Replace("'", "''") + "', " + (dv.Slot2Analog ? "1" : "0") + ", '" + dv.Slot2BoardChipID.Replace("'", "''") + "', '" + dv.Slot2BoardFirmware.Replace("'", "''") + "', " + (dv.Slot3Analog ? "1" : "0") + ", '" + dv.Slot3BoardChipID.Replace("'", "''") + "', '" + dv.Slot3BoardFirmware.Replace("'", "''") + "', " + (dv.Slot4Analog ? "1" : "0") + ", '" + dv.Slot4BoardChipID.Replace("'", "''") + "', '" + dv.Slot4BoardFirmware.Replace("'", "''") + "', '" + (dv.SoftwareVersion ?? string.Empty).Replace("'", "''") + "', '" + dv.Burette1.Replace("'", "''") + "', '" + dv.Burette2.Replace("'", "''") + "', '" + dv.Burette3.Replace("'", "''") + "', '" + dv.Burette4.Replace("'", "''") + "', '" + dv.BuretteSerial1.Replace("'", "''") + "', '" + dv.BuretteSerial2.Replace("'", "''") + "', '" + dv.BuretteSerial3.Replace("'", "''") + "', '" + dv.BuretteSerial4.Replace("'", "''") + "', '" + dv.SensorInput1.Replace("'", "''") + "', '" + dv.SensorInput2.Replace("'", "''") + "', '" + dv.SensorInput3.Replace("'", "''") + "', '" + dv.SensorInput4.Replace("'", "''") + "', '" + dv.SensorInputSerial1.Replace("'", "''") + "', '" + dv.SensorInputSerial2.Replace("'", "''") + "', '" + dv.SensorInputSerial3.Replace("'", "''") + "', '" + dv.SensorInputSerial4.Replace("'", "''") + "', '" + dv.KFOption1.Replace("'", "''") + "', '" + dv.KFOptionSerial1.Replace("'", "''") + "', '" + dv.PH1.Replace("'", "''") + "', '" + dv.PH2.Replace("'", "''") + "', '" + dv.PH3.Replace("'", "''") + "', '" + dv.PH4.Replace("'", "''") + "', '" + dv.PHSerial1.Replace("'", "''") + "', '" + dv.PHSerial2.Replace("'", "''") + "', '" + dv.PHSerial3.Replace("'", "''") + "', '" + dv.PHSerial4.Replace("'", "''") + "', '" + dv.BuretteType.Replace("'", "''") + "', '" + (dv.BuretteSpecifiedVolume ?? string.Empty).Replace("'", "''") + "', " + (dv.BuretteGlassNumber ? "1" : "0") + ", '" + (dv.BuretteTitratorType ?? string.Empty).Replace("'", "''") + "', '" + dv.BuretteSoftwareVersion.Replace("'", "''") + "', '" + dv.BuretteSoftwareSerial.Replace("'", "''") + "', '" + dv.BuretteDrive.Replace("'", "''") + "', '" + dv.BuretteDriveSerial.Replace("'", "''") + "', '" + dv.BuretteCertificateNumber.Replace("'", "''") + "', " + (dv.DeviceDataHasChanged ? "1" : "0") + ", '" + dv.TerminalNumber.Replace("'", "''") + "'); ";

                    for (int i = 0; i < dv.DosingUnitArray.Count; i++)
                    {
                        // Each unit is stored under dv.SerialNumber rather than its own
                        // DeviceSerialNumber, and the cast requires every element of
                        // DosingUnitArray to be a TDeviceDosingUnit.
                        mySQLCommand += "INSERT INTO TDeviceDosingUnit (ChipID, DeviceSerialNumber, FirmwareVersion, SerialNumber) " +
                    " VALUES ('" + ((TDeviceDosingUnit)dv.DosingUnitArray[i]).ChipID.Replace("'", "''") + "', '" + dv.SerialNumber.Replace("'", "''") + "', '" + ((TDeviceDosingUnit)dv.DosingUnitArray[i]).FirmwareVersion.Replace("'", "''") + "', '" + ((TDeviceDosingUnit)dv.DosingUnitArray[i]).SerialNumber.Replace("'", "''") + "'); ";
                    }
                }
                else
                {
                    // Placeholders are filled below with values already quoted, or 1 and 0 for
                    // booleans, so the template holds no quotes. {2}, the customer location,
                    // appears only in WHERE and {10}, the serial, in both SET and WHERE, so
                    // neither key changes. For example Place "Lab's bench" becomes N'Lab''s
                    // bench'.
                    mySQLCommand += "UPDATE TDevice SET AnalogBoardChipID = {0}, AnalogBoardFirmware = {1}, Place = {3}, DriveBoardChipID = {4}, DriveBoardFirmware = {5}, InspectionNumber = {6}, MainboardChipID = {7}, MainboardFirmware = {8}, ModelType = {9}, SerialNumber = {10}, Slot2Analog = {11}, Slot2BoardChipID = {12}, Slot2BoardFirmware = {13}, Slot3Analog = {14}, Slot3BoardChipID = {15}, Slot3BoardFirmware = {16}, Slot4Analog = {17}, Slot4BoardChipID = {18}, Slot4BoardFirmware = {19}, SoftwareVersion = {20}, Burette1 = {21}, Burette2 = {22}, Burette3 = {23}, Burette4 = {24}, BuretteSerial1 = {25}, BuretteSerial2 = {26}, BuretteSerial3 = {27}, BuretteSerial4 = {28}, SensorInput1 = {29}, SensorInput2 = {30}, SensorInput3 = {31}, SensorInput4 = {32}, SensorInputSerial1 = {33}, SensorInputSerial2 = {34}, SensorInputSerial3 = {35}, SensorInputSerial4 = {36}, KFOption1 = {37}, KFOptionSerial1 = {38}, PH1 = {39}, PH2 = {40}, PH3 = {41}, PH4 = {42}, PHSerial1 = {43}, PHSerial2 = {44}, PHSerial3 = {45}, PHSerial4 = {46}, BuretteType = {47}, BuretteSpecifiedVolume = {48}, BuretteGlassNumber = {49}, BuretteTitratorType = {50}, BuretteSoftwareVersion = {51}, BuretteSoftwareSerial = {52}, BuretteDrive = {53}, BuretteDriveSerial = {54}, BuretteCertificateNumber = {55}, DeviceDataHasChanged = {56}, TerminalNumber = {57} WHERE SerialNumber = {10} AND CustomerLocationNumber = {2}; ";

                    // Argument order must match the template indexes: 58 values, index 0
                    // AnalogBoardChipID through 57 TerminalNumber. Adding a column means
                    // renumbering every later placeholder, and a placeholder with no argument
                    // makes string.Format throw FormatException.
                    mySQLCommand = string.Format(mySQLCommand, 
                        "'" + dv.AnalogBoardChipID.Replace("'", "''") + "'", "'" + dv.AnalogBoardFirmware.Replace("'", "''") + "'", "'" + dv.CustomerLocationNumber.Replace("'", "''") + "'", "N'" + dv.Place.Replace("'", "''") + "'", "'" + dv.DriveBoardChipID.Replace("'", "''") + "'", "'" + dv.DriveBoardFirmware.Replace("'", "''") + "'", "'" + dv.InspectionNumber.Replace("'", "''") + "'", "'" + dv.MainboardChipID.Replace("'", "''") + "'", "'" + dv.MainboardFirmware.Replace("'", "''") + "'", "'" + dv.ModelType.Replace("'", "''") + "'", "'" + dv.SerialNumber.Replace("'", "''") + "'", dv.Slot2Analog ? "1" : "0", "'" + dv.Slot2BoardChipID.Replace("'", "''") + "'", "'" + dv.Slot2BoardFirmware.Replace("'", "''") + "'", dv.Slot3Analog ? "1" : "0", "'" + dv.Slot3BoardChipID.Replace("'", "''") + "'", "'" + dv.Slot3BoardFirmware.Replace("'", "''") + "'", dv.Slot4Analog ? "1" : "0", "'" + dv.Slot4BoardChipID.Replace("'", "''") + "'", "'" + dv.Slot4BoardFirmware.Replace("'", "''") + "'", "'" + (dv.SoftwareVersion ?? string.Empty).Replace("'", "''") + "'", "'" + dv.Burette1.Replace("'", "''") + "'", "'" + dv.Burette2.Replace("'", "''") + "'", "'" + dv.Burette3.Replace("'", "''") + "'", "'" + dv.Burette4.Replace("'", "''") + "'", "'" + dv.BuretteSerial1.Replace("'", "''") + "'", "'" + dv.BuretteSerial2.Replace("'", "''") + "'", "'" + dv.BuretteSerial3.Replace("'", "''") + "'", "'" + dv.BuretteSerial4.Replace("'", "''") + "'", "'" + dv.SensorInput1.Replace("'", "''") + "'", "'" + dv.SensorInput2.Replace("'", "''") + "'", "'" + dv.SensorInput3.Replace("'", "''") + "'", "'" + dv.SensorInput4.Replace("'", "''") + "'", "'" + dv.SensorInputSerial1.Replace("'", "''") + "'", "'" + dv.SensorInputSerial2.Replace("'", "''") + "'", "'" + dv.SensorInputSerial3.Replace("'", "''") + "'", "'" + dv.SensorInputSerial4.Replace("'", "''") + "'", "'" + dv.KFOption1.Replace("'", "''") + "'", "'" + dv.KFOptionSerial1.Replace("'", "''") + "'", "'" + dv.PH1.Replace("'", "''") + "'", "'" + dv.PH2.Replace("'", "''") + "'", "'" + dv.PH3.Replace("'", "''") + "'", "'" + dv.PH4.Replace("'", "''") + "'", "'" + dv.PHSerial1.Replace("'", "''") + "'", "'" + dv.PHSerial2.Replace("'", "''") + "'", "'" + dv.PHSerial3.Replace("'", "''") + "'", "'" + dv.PHSerial4.Replace("'", "''") + "'", "'" + dv.BuretteType.Replace("'", "''") + "'", "'" + (dv.BuretteSpecifiedVolume ?? string.Empty).Replace("'", "''") + "'", dv.BuretteGlassNumber ? "1" : "0", "'" + (dv.BuretteTitratorType ?? string.Empty).Replace("'", "''") + "'", "'" + dv.BuretteSoftwareVersion.Replace("'", "''") + "'", "'" + dv.BuretteSoftwareSerial.Replace("'", "''") + "'", "'" + dv.BuretteDrive.Replace("'", "''") + "'", "'" + dv.BuretteDriveSerial.Replace("'", "''") + "'", "'" + dv.BuretteCertificateNumber.Replace("'", "''") + "'", dv.DeviceDataHasChanged ? "1" : "0", "'" + dv.TerminalNumber.Replace("'", "''") + "'");

                    //Look for changes in the TDeviceDosingUnit table
                    List<string> listCurrentChipID = GetDeviceDosingUnits(dv.SerialNumber);

                    // Reconciles stored units against dv's units by serial number: stored [A, B,
                    // C] and incoming [B, D] give an INSERT for D and an UPDATE for B, leaving A
                    // and C to be deleted below.
                    foreach (TDeviceDosingUnit unit in dv.DosingUnitArray)
                    {
                        if (!listCurrentChipID.Contains(unit.SerialNumber))
                        {
                            //It IS necessary to add the module
                            string query = "INSERT INTO TDeviceDosingUnit (ChipID, DeviceSerialNumber, FirmwareVersion, SerialNumber) " +
                " VALUES ('" + unit.ChipID.Replace("'", "''") + "', '" + dv.SerialNumber.Replace("'", "''") + "', '" + unit.FirmwareVersion.Replace("'", "''") + "', '" + unit.SerialNumber.Replace("'", "''") + "'); ";
                            mySQLCommand = mySQLCommand + query;

                        }
                        else
                        {
                            //It isn't necessary to add the module maybe it is necessary to update it
                            string query = "UPDATE TDeviceDosingUnit SET ChipID = '" + unit.ChipID.Replace("'", "''") + "', FirmwareVersion = '" + unit.FirmwareVersion.Replace("'", "''") + "' " +
                                "WHERE SerialNumber =  '" + unit.SerialNumber.Replace("'", "''") + "'" + "AND DeviceSerialNumber = '" + dv.SerialNumber.Replace("'", "''") + "'; ";
                            mySQLCommand = mySQLCommand + query;
                            // Removing each matched serial is what leaves only the stored units
                            // absent from dv for the delete loop.
                            listCurrentChipID.Remove(unit.SerialNumber);
                        }
                    }

                    foreach (string cip in listCurrentChipID)
                    {
                        //Remove these 
                        string query = "DELETE FROM TDeviceDosingUnit WHERE SerialNumber = '" + (cip ?? string.Empty).Replace("'", "''") + "'; ";
                        mySQLCommand = mySQLCommand + query;
                    }
                }

                // The device statement and every dosing-unit statement go out as one command text,
                // in the order built above; the returned value is not checked.
                MC2DAO.GetMC2DAO().RunNonQueryCommand(mySQLCommand);
                
            }
            catch (Exception ex)
            {
                // Logged as 516, the same number DeviceExists and GetDeviceDosingUnits use.
                string message = "Error 516: " + ex.ToString();
                var myAuditLog = new AuditLog() { Message = message, MessageNumber = 516 };
                myAuditLog.add("TDeviceDAO", true);
                MessageBox.Show(message, "Error");
                return false;
            }
            return true;
        }
    }
}
