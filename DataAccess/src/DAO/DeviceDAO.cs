/*
 * Builds and saves device records that live in two places: a remote device service reached through
 * typed proxies, and local SQL tables (Device, DeviceLinearityRows, DeviceMetalDetection,
 * Data_Linking, ReportBTC) reached through MC2DAO and Db. On reads, AppendObdaNexDeviceData turns
 * a service IDevice into a local Device and, when asked, overlays the matching local Device row
 * and its child rows. The public getters wrap that step in an extended service session. On writes,
 * AddUpdateDevice first pushes the values to the service and its weighing configuration. It then
 * inserts or updates the local Device row, reads the DeviceID back through
 * GetDeviceBySerialNumberAndCustomer, and rewrites the child rows under that ID. Most failures are
 * written to AuditLog with a numbered error, shown in a message box, and then swallowed so that a
 * default or partly filled result is returned.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using ISFS.Client.DSM.Business.Contracts.Entities;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Service.Proxy;
using DataAccess;

namespace DataAccess.DAO {
    /// <summary>
    /// Holds only static methods and no instance state. Each database call fetches
    /// MC2DAO.GetMC2DAO() or uses Db afresh, and each service call creates its own proxy from
    /// Proxy.Current.Factory, so no connection or proxy outlives a single method.
    /// </summary>
    public class DeviceDAO {
        /// <summary>
        /// Converts a service device into a local Device. It returns null only when DSMDevice is
        /// null; any other input yields a non-null Device. With usePartialDevice true, only the
        /// serial numbers are copied from the service. With includeSpecificationData false, it
        /// returns before any local table is read. Otherwise local rows overwrite the service
        /// values field by field, so the database wins wherever both hold a value.
        /// </summary>
        private static Device AppendObdaNexDeviceData(IDevice DSMDevice, bool includeSpecificationData, string specification, string certificateType, bool usePartialDevice) {
            if (DSMDevice == null)
                return null;

            // Every later step writes into this one object. A field that no branch reaches keeps
            // the default that Device gives it.
            Device dev = new Device();
            dev.SerialNumber = DSMDevice.SerialNumber;
            dev.ProposedSerialNumber = DSMDevice.ProposedSerialNumber;
            // This is null when the service device has no model. In that case none of the
            // "Weighing", "Thermal" or "MetalDetector" branches below run, because the comparisons
            // are exact and case-sensitive.
            string modelTypeName = DSMDevice.Model == null ? null : DSMDevice.Model.ModelType.Name;

            // This is the full path. A partial device skips all of it and so carries no customer
            // location number, model name or weighing values.
            if (!usePartialDevice) {
                dev.AssetNumber = DSMDevice.AssetNumber;
                // CustomerLocationNumber becomes null when the service device has no customer. The
                // local queries below embed this value.
                dev.CustomerLocationNumber = DSMDevice.Customer == null ? null : DSMDevice.Customer.CustomerLocationNumber;
                dev.AlternateModelName = DSMDevice.AlternateModelName;
                dev.ModelName = DSMDevice.Model == null ? null : DSMDevice.Model.Name;
                dev.Manufacturer = DSMDevice.Model == null ? null : DSMDevice.Model.Manufacturer.Name;
                // Starts the service-side change flag as false. No later step of this method sets
                // DeviceDataHasChanged again; the local column goes to DeviceObdaNexDataHasChanged
                // instead.
                dev.DeviceDataHasChanged = false;
                dev.Memo = DSMDevice.TechnicianMemoField;
                dev.DeptRoom = DSMDevice.LocationNotes;
                if (modelTypeName == "Weighing") {
                    dev.ProductDescription = DSMDevice.Description;
                    dev.Serial2 = DSMDevice.TerminalSerialNumber;
                    dev.TerminalType = DSMDevice.TerminalType;
                    // For weighing devices the printer serial number travels in udf_string_4.
                    // SetDeviceValues sends the same slot back as PrinterSerialNumber. A matching
                    // local row later overwrites it from the udf_string_4 column.
                    dev.udf_string_4 = DSMDevice.PrinterSerialNumber;
                    dev.ProductID = DSMDevice.ProductId;
                    // Makes one extra service call per weighing device. The public getters open
                    // the extended session around this method, so the call runs inside that
                    // session.
                    IProxy<IDeviceWeighingConfigurationProcess> proxy = Proxy.Current.Factory.CreateProxy<IDeviceWeighingConfigurationProcess>();
                    IDeviceWeighingConfiguration deviceConfig = proxy.Call(x => x.GetDeviceWeighingConfigurationByDevice(DSMDevice.EntityId));
                    // When the service holds no weighing configuration, UnitOfMeasure stays empty.
                    // That emptiness is the signal the local-row steps below use to take the
                    // weighing values from the database instead of comparing them.
                    if (deviceConfig != null) {
                        dev.ConfigurationName = deviceConfig.Name;
                        // Each lookup-backed field becomes null when the service reference is
                        // missing rather than throwing. So a configuration with no unit of measure
                        // also counts as having no unit of measure further down.
                        dev.UnitOfMeasure = deviceConfig.UnitOfMeasure == null ? null : deviceConfig.UnitOfMeasure.Name;
                        dev.Range = deviceConfig.RangeType == null ? null : deviceConfig.RangeType.Name;
                        dev.Class = deviceConfig.Class == null ? null : deviceConfig.Class.Name;
                        dev.E1 = deviceConfig.E1;
                        dev.E2 = deviceConfig.E2;
                        dev.E3 = deviceConfig.E3;
                        dev.E4 = deviceConfig.E4;
                        dev.D1 = deviceConfig.D1;
                        dev.D2 = deviceConfig.D2;
                        dev.D3 = deviceConfig.D3;
                        dev.D4 = deviceConfig.D4;
                        dev.Capacity1 = deviceConfig.Capacity1;
                        dev.Capacity2 = deviceConfig.Capacity2;
                        dev.Capacity3 = deviceConfig.Capacity3;
                        dev.Capacity4 = deviceConfig.Capacity4;
                    }
                }
            }

            // Only get obdanex device data if we need it.
            if (!includeSpecificationData)
                return dev;

            // One command string is reused for every query in this method. Each assignment
            // replaces the previous text completely.
            string sqlCommand;
            try {
                // The exact match requires all four keys at once: serial number, specification,
                // report type and customer location number. Single quotes are doubled in every
                // embedded value, so serial 12'A is sent as '12''A'.
                sqlCommand = "SELECT TOP 1 * FROM Device WHERE SerialNumber = '" + dev.SerialNumber.Replace("'", "''") + "' AND Specification='" + EscapeSql(specification) + "' AND ReportType = '" + EscapeSql(certificateType) + "' AND CustomerLocationNumber = '" + dev.CustomerLocationNumber.Replace("'", "''") + "'";
                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sqlCommand);
                // The fallback runs only when the query returned a table and that table is empty.
                // An exact hit skips straight to the exact-match handling further down.
                if(ds.Tables.Count > 0 && ds.Tables[0].Rows.Count <= 0) {
                    // The fallback ignores specification and report type. It matches serial, model
                    // name and customer instead, so it can borrow descriptive data from a row
                    // saved under another specification.
                    sqlCommand = "SELECT TOP 1 * FROM Device WHERE SerialNumber = '" + dev.SerialNumber.Replace("'", "''") + "' AND ModelName='" + EscapeSql(dev.ModelName) + "' AND CustomerLocationNumber = '" + dev.CustomerLocationNumber.Replace("'", "''") + "';";
                    ds = MC2DAO.GetMC2DAO().RunCommand(sqlCommand);
                    DataTable dt = ds.Tables[0];
                    if (dt.Rows.Count > 0) {
                        DataRow dr = dt.Rows[0];
                        // These descriptive fields replace whatever the service supplied. This
                        // happens even on the full path, where Manufacturer and DeptRoom were
                        // already set from the service device.
                        dev.Manufacturer = (string)dr["Manufacturer"];
                        dev.DeviceID = (int)dr["DeviceID"];
                        dev.ProductDescription = (string)dr["ProductDescription"];
                        dev.ProductID = (string)dr["ProductID"];
                        dev.DeptRoom = (string)dr["DeptRoom"];
                        dev.TerminalType = (string)dr["TerminalType"];
                        dev.Serial2 = (string)dr["Serial2"];
                        // Weighing capacities are borrowed from the other row only when the
                        // service gave no unit of measure. A service weighing configuration, when
                        // present, is kept untouched here.
                        if (modelTypeName == "Weighing" && String.IsNullOrEmpty(dev.UnitOfMeasure)) {
                            dev.UnitOfMeasure = (string)dr["UnitOfMeasure"];
                            dev.Capacity1 = Convert.ToDecimal(dr["Capacity1"]);
                            // Capacity2 to Capacity4 and D2 to D4 treat a stored 0 as "not used".
                            // For example, Capacity2 = 0 becomes null, while 15.5 becomes 15.5.
                            // The (Double) cast requires these columns to be floating point and
                            // non-NULL.
                            dev.Capacity2 = (Double)dr["Capacity2"] != 0 ? Utilities.ConvertNullableToDecimal(dr["Capacity2"]) : (decimal?)null;
                            dev.Capacity3 = (Double)dr["Capacity3"] != 0 ? Utilities.ConvertNullableToDecimal(dr["Capacity3"]) : (decimal?)null;
                            dev.Capacity4 = (Double)dr["Capacity4"] != 0 ? Utilities.ConvertNullableToDecimal(dr["Capacity4"]) : (decimal?)null;
                            dev.D1 = Convert.ToDecimal(dr["D1"]);
                            dev.D2 = (Double)dr["D2"] != 0 ? Utilities.ConvertNullableToDecimal(dr["D2"]) : (decimal?)null;
                            dev.D3 = (Double)dr["D3"] != 0 ? Utilities.ConvertNullableToDecimal(dr["D3"]) : (decimal?)null;
                            dev.D4 = (Double)dr["D4"] != 0 ? Utilities.ConvertNullableToDecimal(dr["D4"]) : (decimal?)null;
                        } else if (modelTypeName == "Thermal") {
                            dev.udf_string_5 = (string)dr["udf_string_5"];
                            dev.udf_string_6 = (string)dr["udf_string_6"];
                            dev.udf_string_7 = (string)dr["udf_string_7"];
                            dev.udf_string_8 = (string)dr["udf_string_8"];
                            dev.udf_string_9 = (string)dr["udf_string_9"];
                        }
                    }
                    // This runs on the fallback path whether or not a fallback row was found. It
                    // uses whatever DeviceID the Device holds at this point.
                    if (modelTypeName == "MetalDetector") {
                        sqlCommand = "SELECT * FROM DeviceMetalDetection WHERE DeviceID = " + dev.DeviceID.ToString();
                        ds = MC2DAO.GetMC2DAO().RunCommand(sqlCommand);
                        if (ds.Tables.Count > 0) {
                            DataTable dt2 = ds.Tables[0];
						
                            // The MetalDetection object is created before the rows are checked. A
                            // table with no rows therefore still leaves a non-null MetalDetector
                            // with default values.
                            dev.MetalDetector = new Device.MetalDetection();
                            if (dt2.Rows.Count > 0) {
                                DataRow dr2 = dt2.Rows[0];
                                dev.MetalDetector.Branding = (string)dr2["Branding"];
                                dev.MetalDetector.FirmwareVersion = (string)dr2["FirmwareVersion"];
                                dev.MetalDetector.Frequency = (string)dr2["Frequency"];
                                dev.MetalDetector.ModuleSerialNumber = (string)dr2["ModuleSerialNumber"];
                                dev.MetalDetector.Platform = (string)dr2["Platform"];
                                dev.MetalDetector.PSUSerialNumber = (string)dr2["PSUSerialNumber"];
                                dev.MetalDetector.VisitReferenceNumber = (string)dr2["VisitReferenceNumber"];
                            }
                        }
                    }

                    // Returning here means a device matched only through the fallback gets no
                    // last-time test fields and no linearity rows. Those belong to another
                    // specification's row and are not copied.
                    return dev;
                }

                // From here on, the exact query found the row for this serial, specification,
                // report type and customer, or returned no table at all.
                DataTable deviceTable = ds.Tables[0];
                if (deviceTable.Rows.Count > 0) {
                    DataRow deviceRow = deviceTable.Rows[0];

                    // if we don't have an exact match and only found a partial device, copy over the partial device data.
                    if (dev.ModelName == "") {
                        // This copy happens only when ModelName is the empty string. A null
                        // ModelName, as the partial path leaves it, does not trigger it.
                        dev.CustomerLocationNumber = (string)deviceRow["CustomerLocationNumber"];
                        dev.ModelName = (string)deviceRow["ModelName"];
                        dev.Manufacturer = (string)deviceRow["Manufacturer"];
                        dev.AssetNumber = (string)deviceRow["AssetNumber"];
                        dev.ConfigurationName = (string)deviceRow["ConfigurationName"];
                    }

                    // DeviceID becomes the key for the DeviceLinearityRows and
                    // DeviceMetalDetection lookups further down. SerialNumber and DeptRoom replace
                    // the service values with the stored ones.
                    dev.DeviceID = (int)deviceRow["DeviceID"];
                    dev.SerialNumber = (string)deviceRow["SerialNumber"];
                    dev.DeptRoom = (string)deviceRow["DeptRoom"];
                    dev.MTComparableModel = (string)deviceRow["MTComparableModel"];

                    // valuesMatch gates the copy of the test history below. It stays true when the
                    // local row supplies the weighing values, and it becomes false as soon as one
                    // compared field differs.
                    Boolean valuesMatch = true;
                    // An empty UnitOfMeasure means the service gave no weighing configuration. The
                    // local row's weighing values are then taken as they are, and Class is filled
                    // from the row too.
                    if (string.IsNullOrEmpty(dev.UnitOfMeasure)) {
                        dev.UnitOfMeasure = (string)deviceRow["UnitOfMeasure"];
                        dev.Class = (string)deviceRow["Class"];
                        dev.Capacity1 = Convert.ToDecimal(deviceRow["Capacity1"]);
                        dev.Capacity2 = (Double)deviceRow["Capacity2"] != 0 ? Utilities.ConvertNullableToDecimal(deviceRow["Capacity2"]) : (decimal?)null;
                        dev.Capacity3 = (Double)deviceRow["Capacity3"] != 0 ? Utilities.ConvertNullableToDecimal(deviceRow["Capacity3"]) : (decimal?)null;
                        dev.Capacity4 = (Double)deviceRow["Capacity4"] != 0 ? Utilities.ConvertNullableToDecimal(deviceRow["Capacity4"]) : (decimal?)null;
                        dev.D1 = Convert.ToDecimal(deviceRow["D1"]);
                        dev.D2 = (Double)deviceRow["D2"] != 0 ? Utilities.ConvertNullableToDecimal(deviceRow["D2"]) : (decimal?)null;
                        dev.D3 = (Double)deviceRow["D3"] != 0 ? Utilities.ConvertNullableToDecimal(deviceRow["D3"]) : (decimal?)null;
                        dev.D4 = (Double)deviceRow["D4"] != 0 ? Utilities.ConvertNullableToDecimal(deviceRow["D4"]) : (decimal?)null;
                        // Here E1 to E4 turn a stored 0 into null, just as the capacities do.
                        // GetInvalidDeviceBySerialNumber keeps E values of 0 as 0.
                        dev.E1 = (Double)deviceRow["E1"] != 0 ? Convert.ToDecimal(deviceRow["E1"]) : (decimal?)null;
                        dev.E2 = (Double)deviceRow["E2"] != 0 ? Convert.ToDecimal(deviceRow["E2"]) : (decimal?)null;
                        dev.E3 = (Double)deviceRow["E3"] != 0 ? Convert.ToDecimal(deviceRow["E3"]) : (decimal?)null;
                        dev.E4 = (Double)deviceRow["E4"] != 0 ? Convert.ToDecimal(deviceRow["E4"]) : (decimal?)null;
                    } else {
                        // This branch runs when the service holds a weighing configuration. The
                        // stored values are read into separate variables, using the same
                        // zero-to-null rule, so they can be compared instead of copied.
                        string CompUnitOfMeasure = (string)deviceRow["UnitOfMeasure"];
                        decimal CompCapacity1 = Convert.ToDecimal(deviceRow["Capacity1"]);
                        decimal? CompCapacity2 = (Double)deviceRow["Capacity2"] != 0 ? Utilities.ConvertNullableToDecimal(deviceRow["Capacity2"]) : (decimal?)null;
                        decimal? CompCapacity3 = (Double)deviceRow["Capacity3"] != 0 ? Utilities.ConvertNullableToDecimal(deviceRow["Capacity3"]) : (decimal?)null;
                        decimal? CompCapacity4 = (Double)deviceRow["Capacity4"] != 0 ? Utilities.ConvertNullableToDecimal(deviceRow["Capacity4"]) : (decimal?)null;
                        decimal CompD1 = Convert.ToDecimal(deviceRow["D1"]);
                        decimal? CompD2 = (Double)deviceRow["D2"] != 0 ? Utilities.ConvertNullableToDecimal(deviceRow["D2"]) : (decimal?)null;
                        decimal? CompD3 = (Double)deviceRow["D3"] != 0 ? Utilities.ConvertNullableToDecimal(deviceRow["D3"]) : (decimal?)null;
                        decimal? CompD4 = (Double)deviceRow["D4"] != 0 ? Utilities.ConvertNullableToDecimal(deviceRow["D4"]) : (decimal?)null;

                        // The unit of measure comparison ignores case, so "kg" and "KG" count as
                        // equal. This call assumes UnitOfMeasure is non-empty, which the branch
                        // condition guarantees.
                        valuesMatch &= dev.UnitOfMeasure.Equals(CompUnitOfMeasure, StringComparison.InvariantCultureIgnoreCase);
                        // Decimal equality compares numeric value, not scale, so 30 and 30.00 are
                        // equal. On nullable values, null equals null, but null never equals 5.
                        valuesMatch &= dev.Capacity1 == CompCapacity1;
                        valuesMatch &= dev.Capacity2 == CompCapacity2;
                        valuesMatch &= dev.Capacity3 == CompCapacity3;
                        valuesMatch &= dev.Capacity4 == CompCapacity4;
                        valuesMatch &= dev.D1 == CompD1;
                        valuesMatch &= dev.D2 == CompD2;
                        valuesMatch &= dev.D3 == CompD3;
                        valuesMatch &= dev.D4 == CompD4;
                    }

                    // Test history is copied only while the stored weighing settings still
                    // describe the device. For example, if the service capacity is now 60 and the
                    // row says 30, none of these fields are carried over and they keep their
                    // defaults.
                    if (valuesMatch) {
                        dev.TerminalType = (string)deviceRow["TerminalType"];
                        dev.Serial2 = (string)deviceRow["Serial2"];
                        dev.TestEquipmentNumber = (string)deviceRow["TestEquipmentNumber"];
                        dev.LastTimeShiftTestType = (string)deviceRow["LastTimeShiftTestType"];
                        // Each direct cast needs the column to be non-NULL and of exactly that
                        // type. Otherwise it throws, and the catch below ends the fill with only
                        // the fields set so far.
                        dev.LastTimeShiftTestLoad = (Double)deviceRow["LastTimeShiftTestLoad"];
                        dev.LastTimeShiftTestMaxAllowError = (Double)deviceRow["LastTimeShiftTestMaxAllowError"];
                        dev.LastTimeShiftTestPatternRound = (Boolean)deviceRow["LastTimeShiftTestPatternRound"];
                        dev.LastTimeShiftTestPattern = (string)deviceRow["LastTimeShiftTestPattern"];
                        dev.LastTimeShiftTestWeightsApplied = (string)deviceRow["LastTimeShiftTestWeightsApplied"];
                        dev.LastTimeShiftTestAllowableErrorUOM = (string)deviceRow["LastTimeShiftTestAllowableErrorUOM"];
                        dev.LastTimeLinearityWeightsApplied1 = (string)deviceRow["LastTimeLinearityWeightsApplied1"];
                        dev.LastTimeLinearityWeightsApplied2 = (string)deviceRow["LastTimeLinearityWeightsApplied2"];
                        dev.LastTimeLinearityWeightsApplied3 = (string)deviceRow["LastTimeLinearityWeightsApplied3"];
                        dev.LastTimeLinearityWeightsApplied4 = (string)deviceRow["LastTimeLinearityWeightsApplied4"];
                        dev.LastTimeLinearityWeightsApplied5 = (string)deviceRow["LastTimeLinearityWeightsApplied5"];
                        dev.LastTimeLinearityWeightsApplied6 = (string)deviceRow["LastTimeLinearityWeightsApplied6"];
                        dev.LastTimeLinearityWeightsApplied7 = (string)deviceRow["LastTimeLinearityWeightsApplied7"];
                        dev.LastTimeLinearityWeightsApplied8 = (string)deviceRow["LastTimeLinearityWeightsApplied8"];
                        dev.LastTimeLinearityWeightsApplied9 = (string)deviceRow["LastTimeLinearityWeightsApplied9"];
                        dev.LastTimeLinearityWeightsApplied10 = (string)deviceRow["LastTimeLinearityWeightsApplied10"];
                        dev.LastTimeLinearityWeightsApplied11 = (string)deviceRow["LastTimeLinearityWeightsApplied11"];
                        dev.LastTimeLinearityWeightsApplied12 = (string)deviceRow["LastTimeLinearityWeightsApplied12"];
                        dev.LastTimeRepeatabilityWeightsApplied = (string)deviceRow["LastTimeRepeatabilityWeightsApplied"];
                        // Point and reading counts are cast to int, so those columns must hold
                        // 32-bit integers.
                        dev.LastTimeLinearityPoints = (int)deviceRow["LastTimeLinearityPoints"];
                        dev.LastTimeCalibrated = (DateTime)deviceRow["LastTimeCalibrated"];
                        dev.LastTimeLinearityAllowableError1 = (string)deviceRow["LastTimeLinearityAllowableError1"];
                        dev.LastTimeLinearityAllowableError2 = (string)deviceRow["LastTimeLinearityAllowableError2"];
                        dev.LastTimeLinearityAllowableError3 = (string)deviceRow["LastTimeLinearityAllowableError3"];
                        dev.LastTimeLinearityAllowableError4 = (string)deviceRow["LastTimeLinearityAllowableError4"];
                        dev.LastTimeLinearityAllowableError5 = (string)deviceRow["LastTimeLinearityAllowableError5"];
                        dev.LastTimeLinearityAllowableError6 = (string)deviceRow["LastTimeLinearityAllowableError6"];
                        dev.LastTimeLinearityAllowableError7 = (string)deviceRow["LastTimeLinearityAllowableError7"];
                        dev.LastTimeLinearityAllowableError8 = (string)deviceRow["LastTimeLinearityAllowableError8"];
                        dev.LastTimeLinearityAllowableError9 = (string)deviceRow["LastTimeLinearityAllowableError9"];
                        dev.LastTimeLinearityAllowableError10 = (string)deviceRow["LastTimeLinearityAllowableError10"];
                        dev.LastTimeLinearityAllowableError11 = (string)deviceRow["LastTimeLinearityAllowableError11"];
                        dev.LastTimeLinearityAllowableError12 = (string)deviceRow["LastTimeLinearityAllowableError12"];
                        dev.LinearityPreloadWeight1 = (string)deviceRow["LinearityPreloadWeight1"];
                        dev.LinearityPreloadWeight2 = (string)deviceRow["LinearityPreloadWeight2"];
                        dev.LinearityPreloadWeight3 = (string)deviceRow["LinearityPreloadWeight3"];
                        dev.LinearityPreloadWeight4 = (string)deviceRow["LinearityPreloadWeight4"];
                        dev.LinearityPreloadWeight5 = (string)deviceRow["LinearityPreloadWeight5"];
                        dev.LinearityPreloadWeight6 = (string)deviceRow["LinearityPreloadWeight6"];
                        dev.LinearityPreloadWeight7 = (string)deviceRow["LinearityPreloadWeight7"];
                        dev.LinearityPreloadWeight8 = (string)deviceRow["LinearityPreloadWeight8"];
                        dev.LinearityPreloadWeight9 = (string)deviceRow["LinearityPreloadWeight9"];
                        dev.LinearityPreloadWeight10 = (string)deviceRow["LinearityPreloadWeight10"];
                        dev.LinearityPreloadWeight11 = (string)deviceRow["LinearityPreloadWeight11"];
                        dev.LinearityPreloadWeight12 = (string)deviceRow["LinearityPreloadWeight12"];
                        dev.Approval = (string)deviceRow["Approval"];
                        dev.LastTimeRepeatabilityAllowable = (string)deviceRow["LastTimeRepeatabilityAllowable"];
                        dev.EccentricityRefWt = (Double)deviceRow["EccentricityRefWt"];
                        dev.LastTimeRepeatabilityPoints = (int)deviceRow["LastTimeRepeatabilityPoints"];
                        dev.LastTimeLinearityReferenceWeight = (string)deviceRow["LastTimeLinearityReferenceWeight"];
                        dev.RepeatabilityRefWt2 = (string)deviceRow["RepeatabilityRefWt2"];
                        dev.RepeatabilityAllowable2 = (string)deviceRow["RepeatabilityAllowable2"];
                        dev.LastTimeMAUoM = (string)deviceRow["LastTimeMAUoM"];
                        dev.LastTimeMAReadings = (int)deviceRow["LastTimeMAReadings"];
                        dev.LastTimeMAInterval1 = (string)deviceRow["LastTimeMAInterval1"];
                        dev.LastTimeMAInterval2 = (string)deviceRow["LastTimeMAInterval2"];
                        dev.LastTimeMAInterval3 = (string)deviceRow["LastTimeMAInterval3"];
                        dev.LastTimeMAInterval4 = (string)deviceRow["LastTimeMAInterval4"];
                        dev.LastTimeMAInterval5 = (string)deviceRow["LastTimeMAInterval5"];
                        dev.LastTimeMATarget1 = (string)deviceRow["LastTimeMATarget1"];
                        dev.LastTimeMATarget2 = (string)deviceRow["LastTimeMATarget2"];
                        dev.LastTimeMATarget3 = (string)deviceRow["LastTimeMATarget3"];
                        dev.LastTimeMATarget4 = (string)deviceRow["LastTimeMATarget4"];
                        dev.LastTimeMATarget5 = (string)deviceRow["LastTimeMATarget5"];
                        dev.LastTimeMAAbove = (string)deviceRow["LastTimeMAAbove"];
                        dev.LastTimeMABelow = (string)deviceRow["LastTimeMABelow"];
                        // The udf fields overwrite any service-sourced values set earlier. For
                        // example, the printer serial placed in udf_string_4 for weighing devices
                        // is replaced by the stored column.
                        dev.udf_bit_1 = (Boolean)deviceRow["udf_bit_1"];
                        dev.udf_bit_2 = (Boolean)deviceRow["udf_bit_2"];
                        dev.udf_date_1 = (DateTime)deviceRow["udf_date_1"];
                        dev.udf_date_2 = (DateTime)deviceRow["udf_date_2"];
                        dev.udf_float_1 = (Double)deviceRow["udf_float_1"];
                        dev.udf_float_2 = (Double)deviceRow["udf_float_2"];
                        dev.udf_string_1 = (string)deviceRow["udf_string_1"];
                        dev.udf_string_2 = (string)deviceRow["udf_string_2"];
                        dev.udf_string_3 = (string)deviceRow["udf_string_3"];
                        dev.udf_string_4 = (string)deviceRow["udf_string_4"];
                        dev.udf_string_5 = (string)deviceRow["udf_string_5"];
                        dev.udf_string_6 = (string)deviceRow["udf_string_6"];
                        dev.udf_string_7 = (string)deviceRow["udf_string_7"];
                        dev.udf_string_8 = (string)deviceRow["udf_string_8"];
                        dev.udf_string_9 = (string)deviceRow["udf_string_9"];
                        dev.udf_string_10 = (string)deviceRow["udf_string_10"];
                        dev.LastTimeShiftPlatterPosition = (string)deviceRow["LastTimeShiftPlatterPosition"];
                        dev.Memo = (string)deviceRow["Memo"];
                        dev.LastTimeCLRConfiguration = (string)deviceRow["LastTimeCLRConfiguration"];
                        dev.SubstitutionUsed = (Boolean)deviceRow["SubstitutionUsed"];
                        // On an exact match these are the specification and report type that were
                        // searched for. A later save will then match the same row again.
                        dev.ReportType = (string)deviceRow["ReportType"];
                        dev.Specification = (string)deviceRow["Specification"];
                        dev.ProductDescription = (string)deviceRow["ProductDescription"];
                        dev.ProductID = (string)deviceRow["ProductID"];
                        // The local column DeviceDataHasChanged fills DeviceObdaNexDataHasChanged.
                        // DeviceDataHasChanged itself stays false as set above.
                        dev.DeviceObdaNexDataHasChanged = (Boolean)deviceRow["DeviceDataHasChanged"];
                    }
                }

                // Linearity rows are read only on the exact-match path, and they are keyed by
                // DeviceID. When no row matched, the query uses whatever DeviceID the Device
                // already held.
                sqlCommand = "SELECT * FROM DeviceLinearityRows WHERE DeviceID = " + dev.DeviceID.ToString();
                ds = MC2DAO.GetMC2DAO().RunCommand(sqlCommand);
                if (ds.Tables.Count > 0) {
                    DataTable dt1 = ds.Tables[0];

                    // The list is replaced rather than appended to, so it is empty when the table
                    // has no rows. AddObdaNexDevice and UpdateObdaNexDevice iterate it when
                    // saving.
                    dev.LinearityRowsArray = new System.Collections.Generic.List<Device.LinearityRows>();
                    if (dt1.Rows.Count > 0) {
                        // The rows keep the order the database returns them in. The query has no
                        // ORDER BY; each row carries its own Order value.
                        for (int y = 0; y < dt1.Rows.Count; y++) {
                            DataRow dr1 = dt1.Rows[y];
                            Device.LinearityRows rows = new Device.LinearityRows();
                            rows.ADR = (Boolean)dr1["ADR"];
                            rows.CMV = (string)dr1["CMV"];
                            rows.IsAsFound = (Boolean)dr1["IsAsFound"];
                            rows.Load = (string)dr1["Load"];
                            rows.Order = (int)dr1["Order"];
                            rows.Points = (int)dr1["Points"];
                            rows.Range = (int)dr1["Range"];
                            rows.Page = (int)dr1["Page"];
                            rows.Reps = (int)dr1["Reps"];

                            dev.LinearityRowsArray.Add(rows);
                        }
                    }
                }

                // On this path metal detection is read only for the "MetalDetector" model type.
                // GetInvalidDeviceBySerialNumber reads it for every device.
                if (modelTypeName == "MetalDetector") {
                    sqlCommand = "SELECT * FROM DeviceMetalDetection WHERE DeviceID = " + dev.DeviceID.ToString();
                    ds = MC2DAO.GetMC2DAO().RunCommand(sqlCommand);
                    if (ds.Tables.Count > 0) {
                        DataTable dt2 = ds.Tables[0];

                        dev.MetalDetector = new Device.MetalDetection();
                        if (dt2.Rows.Count > 0) {
                            DataRow dr2 = dt2.Rows[0];
                            dev.MetalDetector.Branding = (string)dr2["Branding"];
                            dev.MetalDetector.FirmwareVersion = (string)dr2["FirmwareVersion"];
                            dev.MetalDetector.Frequency = (string)dr2["Frequency"];
                            dev.MetalDetector.ModuleSerialNumber = (string)dr2["ModuleSerialNumber"];
                            dev.MetalDetector.Platform = (string)dr2["Platform"];
                            dev.MetalDetector.PSUSerialNumber = (string)dr2["PSUSerialNumber"];
                            dev.MetalDetector.VisitReferenceNumber = (string)dr2["VisitReferenceNumber"];
                        }
                    }
                }
            } catch (Exception e) {
                // Any failure here, including a failed cast, is logged with number 517 and the
                // full exception text, and then shown in a message box. The method then falls
                // through and returns the partly filled Device rather than null.
                string err = "Error 517: " + e.ToString();
                AuditLog al = new AuditLog { Message = err, MessageNumber = 517 };
                al.add("DeviceDAO", true);
                System.Windows.Forms.MessageBox.Show(err, "Error");
            }

            return dev;
        }
        
        /// <summary>
        /// Looks up one service device by customer and serial, then enriches it with local data
        /// through AppendObdaNexDeviceData. That lookup and enrichment run inside an extended
        /// session. Service exceptions are not caught here; they propagate once the session has
        /// been closed.
        /// </summary>
        public static Device GetDeviceBySerialNumberAndCustomer(string serialNumber, string customerLocationNumber, string specification, string certificateType, bool includeSpecificationData) {
            Device deviceToReturn = new Device();
            IProxy<IExtendedSessionProcess> extendedSessionProxy = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try {
                // The session is opened before any other service call. This ensures the device
                // lookup and the weighing configuration fetch inside AppendObdaNexDeviceData run
                // within it.
                extendedSessionProxy.Call(x => x.OpenSession());
                
                IProxy<IDeviceProcess> proxy = Proxy.Current.Factory.CreateProxy<IDeviceProcess>();
                // A null result passes through AppendObdaNexDeviceData as null, so callers must
                // expect null.
                IDevice device = proxy.Call(x => x.GetDeviceByCustomerAndAnySerialNumber(customerLocationNumber, serialNumber));

                deviceToReturn = AppendObdaNexDeviceData(device, includeSpecificationData, specification, certificateType, false);
            } finally {
                // The finally block closes the session even when the lookup or the enrichment
                // throws.
                extendedSessionProxy.Call(x => x.CloseSession());
            }

            return deviceToReturn;
        }

        /// <summary>
        /// Returns every service device carrying this serial whose model type name equals modelType
        /// exactly, each enriched with local data. Devices without a model are dropped. For
        /// example, given a Weighing, a Thermal and a model-less device with modelType "Weighing",
        /// only one Device comes back.
        /// </summary>
        public static IList<Device> GetDevicesBySerialNumber(string serialNumber, string specification, string certificateType, bool includeSpecificationData, string modelType) {
            IProxy<IExtendedSessionProcess> extendedSessionProxy = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try {
                extendedSessionProxy.Call(x => x.OpenSession());

                IProxy<IDeviceProcess> proxy = Proxy.Current.Factory.CreateProxy<IDeviceProcess>();
                IList<IDevice> devices = proxy.Call(x => x.GetDevicesByAnySerialNumber(serialNumber));

                // ToList runs the whole query, including every AppendObdaNexDeviceData call,
                // before the finally block closes the session. A deferred enumerable would run
                // those calls after CloseSession.
                return devices.Where(x => x.Model != null && x.Model.ModelType.Name == modelType).Select(device => AppendObdaNexDeviceData(device, includeSpecificationData, specification, certificateType, false)).ToList();
            } finally {
                extendedSessionProxy.Call(x => x.CloseSession());
            }
        }

        /// <summary>
        /// Retrieves the unit of measure for a specific device.
        /// </summary>
        /// <param name="serialNumber">The device's serial number</param>
        /// <param name="specification">The device's specification</param>
        /// <param name="certificateType">The device's certificate type</param>
        /// <param name="includeSpecificationData">Should we include the specification data for this device</param>
        /// <returns>Unit of measure of the given device</returns>
        public static string GetObdaNexUnitOfMeasure(string serialNumber, string specification, string certificateType, bool includeSpecificationData) {
            // Reads only the local Device table; no service is involved. The closing quote after
            // the serial is added in both branches. Without specification data the text ends
            // SerialNumber = 'X', and with it the specification and report type conditions follow.
            try {
                string sqlCommand = "SELECT TOP 1 UnitOfMeasure FROM Device WHERE SerialNumber = '" + serialNumber.Replace("'", "''");
                if (includeSpecificationData) {
                    sqlCommand += "' AND Specification='" + EscapeSql(specification) + "' AND ReportType = '" + EscapeSql(certificateType) + "'";
                } else {
                    sqlCommand += "'";
                }
                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sqlCommand);
                // TOP 1 has no ORDER BY, so when several rows match, any one of them may supply
                // the unit of measure.
                if (ds.Tables.Count > 0) {
                    DataTable dt = ds.Tables[0];
                    if (dt.Rows.Count > 0) {
                        DataRow dr = dt.Rows[0];
                        return (string)dr["UnitOfMeasure"];
                    }
                }
            } catch (Exception ex) {
                // Both a failure and a missing row end in an empty string, so callers cannot tell
                // the two apart from the return value.
                string err = "Error 517: " + ex.ToString();
                AuditLog al = new AuditLog { Message = err, MessageNumber = 517 };
                al.add("Device", true);
                System.Windows.Forms.MessageBox.Show(err, "Error");
            }
            return "";
        }
        /// <summary>
        /// Builds a Device purely from the local Device row for a serial and customer, with no
        /// service call. With includeExtraParameters true it also matches specification and report
        /// type, and it may claim a row saved with an empty specification. It returns null when no
        /// row is found, and a blank Device when the query yields no table.
        /// </summary>
        private static Device GetInvalidDeviceBySerialNumber(string serialNumber, string customerLocationNumber, string specification, string certificateType, bool includeExtraParameters) {
            Device dev = new Device();
 
            try {
                // The trailing space lets the optional specification and report type conditions be
                // appended directly.
                string sqlCommand = "SELECT TOP 1 * FROM Device WHERE SerialNumber = '" + serialNumber.Replace("'", "''") + "' AND CustomerLocationNumber = '" + customerLocationNumber.Replace("'", "''") + "' ";
                if (includeExtraParameters) {
                    sqlCommand += " AND Specification='" + EscapeSql(specification) + "' AND ReportType = '" + EscapeSql(certificateType) + "'";
                }
                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sqlCommand);
             
                // This step writes to the database. Rows for this serial and customer with an
                // empty Specification get the requested specification and report type, and then
                // the lookup is repeated. For example, a row saved with Specification '' becomes
                // Specification 'X' the first time 'X' is asked for. AddUpdateDevice depends on
                // this when it decides between insert and update.
                if (includeExtraParameters && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count <= 0) {
                    sqlCommand = "UPDATE Device SET ReportType='" + EscapeSql(certificateType) + "', Specification='" + EscapeSql(specification) + "' WHERE SerialNumber = '" + serialNumber.Replace("'", "''") + "' AND Specification='' AND CustomerLocationNumber = '" + customerLocationNumber.Replace("'", "''") + "' ";
                    MC2DAO.GetMC2DAO().RunNonQueryCommand(sqlCommand);
                    sqlCommand = "SELECT TOP 1 * FROM Device WHERE SerialNumber = '" + serialNumber.Replace("'", "''") + "' AND CustomerLocationNumber = '" + customerLocationNumber.Replace("'", "''") + "' ";
                    sqlCommand += " AND Specification='" + EscapeSql(specification) + "' AND ReportType = '" + EscapeSql(certificateType) + "'";
                    ds = MC2DAO.GetMC2DAO().RunCommand(sqlCommand);
                }

                // When the query returns no table, the Device stays blank. The child-row queries
                // further down still run with its default DeviceID.
                if (ds.Tables.Count > 0) {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0) {
                        DataRow dr = dt.Rows[0];
                        dev.DeviceID = (int)dr["DeviceID"];
                        dev.SerialNumber = (string)dr["SerialNumber"];
                        // The location number is taken from the CustomerLocationNumber column when
                        // that is non-empty. Otherwise a CustomerID of 0 gives "UNKNOWN", and any
                        // other ID is resolved through
                        // Customer.GetObdaNexCustomerLocationNumberByCustomerID.
                        dev.CustomerLocationNumber = (string)dr["CustomerLocationNumber"] != "" ? (string)dr["CustomerLocationNumber"] : (int)dr["CustomerID"] == 0 ? "UNKNOWN" : Customer.GetObdaNexCustomerLocationNumberByCustomerID((int)dr["CustomerID"]);
                        dev.ModelName = (string)dr["ModelName"];
                        dev.Manufacturer = (string)dr["Manufacturer"];
                        dev.DeptRoom = (string)dr["DeptRoom"];
                        dev.AssetNumber = (string)dr["AssetNumber"];
                        dev.MTComparableModel = (string)dr["MTComparableModel"];
                        dev.UnitOfMeasure = (string)dr["UnitOfMeasure"];
                        dev.TerminalType = (string)dr["TerminalType"];
                        dev.Serial2 = (string)dr["Serial2"];
                        dev.TestEquipmentNumber = (string)dr["TestEquipmentNumber"];
                        dev.LastTimeShiftTestType = (string)dr["LastTimeShiftTestType"];
                        dev.LastTimeShiftTestLoad = (Double)dr["LastTimeShiftTestLoad"];
                        dev.LastTimeShiftTestMaxAllowError = (Double)dr["LastTimeShiftTestMaxAllowError"];
                        dev.LastTimeShiftTestPatternRound = (Boolean)dr["LastTimeShiftTestPatternRound"];
                        dev.LastTimeShiftTestPattern = (string)dr["LastTimeShiftTestPattern"];
                        dev.LastTimeShiftTestWeightsApplied = (string)dr["LastTimeShiftTestWeightsApplied"];
                        dev.LastTimeShiftTestAllowableErrorUOM = (string)dr["LastTimeShiftTestAllowableErrorUOM"];
                        dev.LastTimeLinearityWeightsApplied1 = (string)dr["LastTimeLinearityWeightsApplied1"];
                        dev.LastTimeLinearityWeightsApplied2 = (string)dr["LastTimeLinearityWeightsApplied2"];
                        dev.LastTimeLinearityWeightsApplied3 = (string)dr["LastTimeLinearityWeightsApplied3"];
                        dev.LastTimeLinearityWeightsApplied4 = (string)dr["LastTimeLinearityWeightsApplied4"];
                        dev.LastTimeLinearityWeightsApplied5 = (string)dr["LastTimeLinearityWeightsApplied5"];
                        dev.LastTimeLinearityWeightsApplied6 = (string)dr["LastTimeLinearityWeightsApplied6"];
                        dev.LastTimeLinearityWeightsApplied7 = (string)dr["LastTimeLinearityWeightsApplied7"];
                        dev.LastTimeLinearityWeightsApplied8 = (string)dr["LastTimeLinearityWeightsApplied8"];
                        dev.LastTimeLinearityWeightsApplied9 = (string)dr["LastTimeLinearityWeightsApplied9"];
                        dev.LastTimeLinearityWeightsApplied10 = (string)dr["LastTimeLinearityWeightsApplied10"];
                        dev.LastTimeLinearityWeightsApplied11 = (string)dr["LastTimeLinearityWeightsApplied11"];
                        dev.LastTimeLinearityWeightsApplied12 = (string)dr["LastTimeLinearityWeightsApplied12"];
                        dev.LastTimeRepeatabilityWeightsApplied = (string)dr["LastTimeRepeatabilityWeightsApplied"];
                        dev.LastTimeLinearityPoints = (int)dr["LastTimeLinearityPoints"];
                        dev.LastTimeCalibrated = (DateTime)dr["LastTimeCalibrated"];
                        dev.LastTimeLinearityAllowableError1 = (string)dr["LastTimeLinearityAllowableError1"];
                        dev.LastTimeLinearityAllowableError2 = (string)dr["LastTimeLinearityAllowableError2"];
                        dev.LastTimeLinearityAllowableError3 = (string)dr["LastTimeLinearityAllowableError3"];
                        dev.LastTimeLinearityAllowableError4 = (string)dr["LastTimeLinearityAllowableError4"];
                        dev.LastTimeLinearityAllowableError5 = (string)dr["LastTimeLinearityAllowableError5"];
                        dev.LastTimeLinearityAllowableError6 = (string)dr["LastTimeLinearityAllowableError6"];
                        dev.LastTimeLinearityAllowableError7 = (string)dr["LastTimeLinearityAllowableError7"];
                        dev.LastTimeLinearityAllowableError8 = (string)dr["LastTimeLinearityAllowableError8"];
                        dev.LastTimeLinearityAllowableError9 = (string)dr["LastTimeLinearityAllowableError9"];
                        dev.LastTimeLinearityAllowableError10 = (string)dr["LastTimeLinearityAllowableError10"];
                        dev.LastTimeLinearityAllowableError11 = (string)dr["LastTimeLinearityAllowableError11"];
                        dev.LastTimeLinearityAllowableError12 = (string)dr["LastTimeLinearityAllowableError12"];
                        dev.LinearityPreloadWeight1 = (string)dr["LinearityPreloadWeight1"];
                        dev.LinearityPreloadWeight2 = (string)dr["LinearityPreloadWeight2"];
                        dev.LinearityPreloadWeight3 = (string)dr["LinearityPreloadWeight3"];
                        dev.LinearityPreloadWeight4 = (string)dr["LinearityPreloadWeight4"];
                        dev.LinearityPreloadWeight5 = (string)dr["LinearityPreloadWeight5"];
                        dev.LinearityPreloadWeight6 = (string)dr["LinearityPreloadWeight6"];
                        dev.LinearityPreloadWeight7 = (string)dr["LinearityPreloadWeight7"];
                        dev.LinearityPreloadWeight8 = (string)dr["LinearityPreloadWeight8"];
                        dev.LinearityPreloadWeight9 = (string)dr["LinearityPreloadWeight9"];
                        dev.LinearityPreloadWeight10 = (string)dr["LinearityPreloadWeight10"];
                        dev.LinearityPreloadWeight11 = (string)dr["LinearityPreloadWeight11"];
                        dev.LinearityPreloadWeight12 = (string)dr["LinearityPreloadWeight12"];
                        dev.Approval = (string)dr["Approval"];
                        dev.LastTimeRepeatabilityAllowable = (string)dr["LastTimeRepeatabilityAllowable"];
                        dev.EccentricityRefWt = (Double)dr["EccentricityRefWt"];
                        dev.LastTimeRepeatabilityPoints = (int)dr["LastTimeRepeatabilityPoints"];
                        dev.LastTimeLinearityReferenceWeight = (string)dr["LastTimeLinearityReferenceWeight"];
                        dev.RepeatabilityRefWt2 = (string)dr["RepeatabilityRefWt2"];
                        dev.RepeatabilityAllowable2 = (string)dr["RepeatabilityAllowable2"];
                        dev.LastTimeMAUoM = (string)dr["LastTimeMAUoM"];
                        dev.LastTimeMAReadings = (int)dr["LastTimeMAReadings"];
                        dev.LastTimeMAInterval1 = (string)dr["LastTimeMAInterval1"];
                        dev.LastTimeMAInterval2 = (string)dr["LastTimeMAInterval2"];
                        dev.LastTimeMAInterval3 = (string)dr["LastTimeMAInterval3"];
                        dev.LastTimeMAInterval4 = (string)dr["LastTimeMAInterval4"];
                        dev.LastTimeMAInterval5 = (string)dr["LastTimeMAInterval5"];
                        dev.LastTimeMATarget1 = (string)dr["LastTimeMATarget1"];
                        dev.LastTimeMATarget2 = (string)dr["LastTimeMATarget2"];
                        dev.LastTimeMATarget3 = (string)dr["LastTimeMATarget3"];
                        dev.LastTimeMATarget4 = (string)dr["LastTimeMATarget4"];
                        dev.LastTimeMATarget5 = (string)dr["LastTimeMATarget5"];
                        dev.LastTimeMAAbove = (string)dr["LastTimeMAAbove"];
                        dev.LastTimeMABelow = (string)dr["LastTimeMABelow"];

                        // Capacities and D2 to D4 turn 0 into null, but E1 to E4 are always
                        // converted, so a stored 0 stays 0 here.
                        dev.Capacity1 = Convert.ToDecimal(dr["Capacity1"]);
                        dev.Capacity2 = (Double)dr["Capacity2"] != 0 ? Utilities.ConvertNullableToDecimal(dr["Capacity2"]) : (decimal?)null;
                        dev.Capacity3 = (Double)dr["Capacity3"] != 0 ? Utilities.ConvertNullableToDecimal(dr["Capacity3"]) : (decimal?)null;
                        dev.Capacity4 = (Double)dr["Capacity4"] != 0 ? Utilities.ConvertNullableToDecimal(dr["Capacity4"]) : (decimal?)null;
                        dev.D1 = Convert.ToDecimal(dr["D1"]);
                        dev.D2 = (Double)dr["D2"] != 0 ? Utilities.ConvertNullableToDecimal(dr["D2"]) : (decimal?)null;
                        dev.D3 = (Double)dr["D3"] != 0 ? Utilities.ConvertNullableToDecimal(dr["D3"]) : (decimal?)null;
                        dev.D4 = (Double)dr["D4"] != 0 ? Utilities.ConvertNullableToDecimal(dr["D4"]) : (decimal?)null;
                        dev.E1 = Convert.ToDecimal((Double)dr["E1"]);
                        dev.E2 = Convert.ToDecimal((Double)dr["E2"]);
                        dev.E3 = Convert.ToDecimal((Double)dr["E3"]);
                        dev.E4 = Convert.ToDecimal((Double)dr["E4"]);

                        dev.udf_bit_1 = (Boolean)dr["udf_bit_1"];
                        dev.udf_bit_2 = (Boolean)dr["udf_bit_2"];
                        dev.udf_date_1 = (DateTime)dr["udf_date_1"];
                        dev.udf_date_2 = (DateTime)dr["udf_date_2"];
                        dev.udf_float_1 = (Double)dr["udf_float_1"];
                        dev.udf_float_2 = (Double)dr["udf_float_2"];
                        dev.udf_string_1 = (string)dr["udf_string_1"];
                        dev.udf_string_2 = (string)dr["udf_string_2"];
                        dev.udf_string_3 = (string)dr["udf_string_3"];
                        dev.udf_string_4 = (string)dr["udf_string_4"];
                        dev.udf_string_5 = (string)dr["udf_string_5"];
                        dev.udf_string_6 = (string)dr["udf_string_6"];
                        dev.udf_string_7 = (string)dr["udf_string_7"];
                        dev.udf_string_8 = (string)dr["udf_string_8"];
                        dev.udf_string_9 = (string)dr["udf_string_9"];
                        dev.udf_string_10 = (string)dr["udf_string_10"];
                        dev.LastTimeShiftPlatterPosition = (string)dr["LastTimeShiftPlatterPosition"];
                        dev.Class = (string)dr["Class"];
                        dev.Memo = (string)dr["Memo"];
                        dev.LastTimeCLRConfiguration = (string)dr["LastTimeCLRConfiguration"];
                        dev.ConfigurationName = (string)dr["ConfigurationName"];
                        dev.SubstitutionUsed = (Boolean)dr["SubstitutionUsed"];
                        dev.ReportType = (string)dr["ReportType"];
                        dev.Specification = (string)dr["Specification"];
                        dev.ProductDescription = (string)dr["ProductDescription"];
                        dev.ProductID = (string)dr["ProductID"];
                        // The stored change flag fills only DeviceObdaNexDataHasChanged on this
                        // branch. DeviceDataHasChanged keeps its default.
                        dev.DeviceObdaNexDataHasChanged = (Boolean)dr["DeviceDataHasChanged"];
                    } else {
                        // With specification filtering, nothing found even after claiming an
                        // empty-specification row means the device has no record for this
                        // specification. The null tells AddUpdateDevice to insert one.
                        if (includeExtraParameters)
                            return null;

                        // Without specification filtering, the serial and customer lookup is
                        // repeated. On a hit it fills a smaller set of fields than the branch
                        // above.
                        sqlCommand = "SELECT TOP 1 * FROM Device WHERE SerialNumber = '" + serialNumber.Replace("'", "''") + "' AND CustomerLocationNumber = '" + customerLocationNumber.Replace("'", "''") + "'";
                        ds = MC2DAO.GetMC2DAO().RunCommand(sqlCommand);

                        if (ds.Tables.Count > 0) {
                            DataTable table = ds.Tables[0];
                            if (table.Rows.Count > 0) {
                                DataRow row = table.Rows[0];
                                dev.DeviceID = (int)row["DeviceID"];
                                dev.SerialNumber = (string)row["SerialNumber"];
                                // On this branch the location number always comes from CustomerID,
                                // even when the row has a CustomerLocationNumber of its own.
                                dev.CustomerLocationNumber = (int)row["CustomerID"] == 0 ? "UNKNOWN" : Customer.GetObdaNexCustomerLocationNumberByCustomerID((int)row["CustomerID"]);
                                dev.ModelName = (string)row["ModelName"];
                                dev.Manufacturer = (string)row["Manufacturer"];
                                dev.DeptRoom = (string)row["DeptRoom"];
                                dev.AssetNumber = (string)row["AssetNumber"];
                                dev.MTComparableModel = (string)row["MTComparableModel"];
                                dev.UnitOfMeasure = (string)row["UnitOfMeasure"];
                                dev.TerminalType = (string)row["TerminalType"];
                                dev.Serial2 = (string)row["Serial2"];
                                dev.TestEquipmentNumber = (string)row["TestEquipmentNumber"];

                                dev.Capacity1 = Convert.ToDecimal(row["Capacity1"]);
                                dev.Capacity2 = (Double)row["Capacity2"] != 0 ? Utilities.ConvertNullableToDecimal(row["Capacity2"]) : (decimal?)null;
                                dev.Capacity3 = (Double)row["Capacity3"] != 0 ? Utilities.ConvertNullableToDecimal(row["Capacity3"]) : (decimal?)null;
                                dev.Capacity4 = (Double)row["Capacity4"] != 0 ? Utilities.ConvertNullableToDecimal(row["Capacity4"]) : (decimal?)null;
                                dev.D1 = Convert.ToDecimal(row["D1"]);
                                dev.D2 = (Double)row["D2"] != 0 ? Utilities.ConvertNullableToDecimal(row["D2"]) : (decimal?)null;
                                dev.D3 = (Double)row["D3"] != 0 ? Utilities.ConvertNullableToDecimal(row["D3"]) : (decimal?)null;
                                dev.D4 = (Double)row["D4"] != 0 ? Utilities.ConvertNullableToDecimal(row["D4"]) : (decimal?)null;
                                dev.E1 = Convert.ToDecimal((Double)row["E1"]);
                                dev.E2 = Convert.ToDecimal((Double)row["E2"]);
                                dev.E3 = Convert.ToDecimal((Double)row["E3"]);
                                dev.E4 = Convert.ToDecimal((Double)row["E4"]);
                                dev.Class = (string)row["Class"];
                                dev.Memo = (string)row["Memo"];
                                dev.ConfigurationName = (string)row["ConfigurationName"];
                                dev.ProductDescription = (string)row["ProductDescription"];
                                dev.ProductID = (string)row["ProductID"];
                                // Unlike the branch above, both change flags are set from the same
                                // stored column here.
                                dev.DeviceDataHasChanged = (Boolean)row["DeviceDataHasChanged"];
                                dev.DeviceObdaNexDataHasChanged = (Boolean)row["DeviceDataHasChanged"];
                            } else {
                                return null;
                            }
                        }
                    }
                }

                // Linearity rows are loaded for the found device by its DeviceID, and the list is
                // replaced even when it stays empty.
                sqlCommand = "SELECT * FROM DeviceLinearityRows WHERE DeviceID = " + dev.DeviceID.ToString();
                ds = MC2DAO.GetMC2DAO().RunCommand(sqlCommand);
                if (ds.Tables.Count > 0) {
                    DataTable dt1 = ds.Tables[0];

                    dev.LinearityRowsArray = new System.Collections.Generic.List<Device.LinearityRows>();
                    if (dt1.Rows.Count > 0) {
                        for (int y = 0; y < dt1.Rows.Count; y++) {
                            DataRow dr1 = dt1.Rows[y];
                            Device.LinearityRows rows = new Device.LinearityRows();
                            rows.ADR = (Boolean)dr1["ADR"];
                            rows.CMV = (string)dr1["CMV"];
                            rows.IsAsFound = (Boolean)dr1["IsAsFound"];
                            rows.Load = (string)dr1["Load"];
                            rows.Order = (int)dr1["Order"];
                            rows.Points = (int)dr1["Points"];
                            rows.Range = (int)dr1["Range"];
                            rows.Page = (int)dr1["Page"];
                            rows.Reps = (int)dr1["Reps"];

                            dev.LinearityRowsArray.Add(rows);
                        }
                    }
                }

                // Metal detection data is read for every device here, whatever its model type.
                // MetalDetector is non-null whenever the query returns a table.
                sqlCommand = "SELECT * FROM DeviceMetalDetection WHERE DeviceID = " + dev.DeviceID.ToString();
                ds = MC2DAO.GetMC2DAO().RunCommand(sqlCommand);
                if (ds.Tables.Count > 0) {
                    DataTable dt2 = ds.Tables[0];

                    dev.MetalDetector = new Device.MetalDetection();
                    if (dt2.Rows.Count > 0) {
                        DataRow dr2 = dt2.Rows[0];
                        dev.MetalDetector.Branding = (string)dr2["Branding"];
                        dev.MetalDetector.FirmwareVersion = (string)dr2["FirmwareVersion"];
                        dev.MetalDetector.Frequency = (string)dr2["Frequency"];
                        dev.MetalDetector.ModuleSerialNumber = (string)dr2["ModuleSerialNumber"];
                        dev.MetalDetector.Platform = (string)dr2["Platform"];
                        dev.MetalDetector.PSUSerialNumber = (string)dr2["PSUSerialNumber"];
                        dev.MetalDetector.VisitReferenceNumber = (string)dr2["VisitReferenceNumber"];
                    }
                }
            } catch (Exception e) {
                // After logging error 517 under the source "Device", the partly filled Device is
                // returned, not null. So AddUpdateDevice treats a failed lookup as an existing
                // record.
                string err = "Error 517: " + e.ToString();
                AuditLog al = new AuditLog { Message = err, MessageNumber = 517 };
                al.add("Device", true);
                System.Windows.Forms.MessageBox.Show(err, "Error");
            }

            return dev;
        }

        /// <summary>
        /// Builds a device that carries only a serial number. It takes a fresh IDevice from the
        /// service, sets the serial on it, and runs AppendObdaNexDeviceData in partial mode. No
        /// extended session is opened here.
        /// </summary>
        public static Device GetPartialDeviceBySerialNumber(string serialNumber, string specification, string certificateType, bool includeSpecificationData) {
            IProxy<IDeviceProcess> proxy = Proxy.Current.Factory.CreateProxy<IDeviceProcess>();
            IDevice device = proxy.Call(x => x.InitializeDevice());

            Device partialDevice = new Device();
            // The serial is placed on the service object, not on partialDevice, because
            // AppendObdaNexDeviceData reads it from there. It copies the serial into its own
            // result and uses it in the local query.
            device.SerialNumber = serialNumber;
            partialDevice.Specification = specification;
            partialDevice.ReportType = certificateType;

            // The device returned by AppendObdaNexDeviceData replaces partialDevice, so the
            // specification and report type set just above do not carry over. It keeps the values
            // AppendObdaNexDeviceData sets, which come from the local row when one matches.
            partialDevice = AppendObdaNexDeviceData(device, includeSpecificationData, specification, certificateType, true);
            
            return partialDevice;
        }
        
        /// <summary>
        /// Lists the devices known for a customer location. Devices found in ReportBTC rows of that
        /// customer's certificate reports come first, followed by the DSM devices whose serials
        /// appear in none of those reports. Only serial number, model name and, for DSM devices,
        /// asset number are filled.
        /// </summary>
        public static Device[] GetMetBillDeviceList(string customerLocationNumber) {
            Device[] deviceArray = new Device[0];

            try {
                //  Get DSM model and serial number.
                IList<DSMInterface.Device> metBillDevices = DSMInterface.ARM.GetDevicesByCustomerID(customerLocationNumber);

                // Get devices from ObdaNex reports
                string sqlCommand = "SELECT DISTINCT SerialNumber, Model FROM ReportBTC WHERE CertificateReportID IN (SELECT CertificateReportID FROM CertificateReport WHERE CustomerLocationNumber = '" + customerLocationNumber.Replace("'", "''") + "')";
                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sqlCommand);
                // The second query returns every reported serial, duplicates included. It is used
                // only to filter the DSM list.
                sqlCommand = "SELECT SerialNumber FROM ReportBTC WHERE CertificateReportID IN (SELECT CertificateReportID FROM CertificateReport WHERE CustomerLocationNumber = '" + customerLocationNumber.Replace("'", "''") + "')";
                DataSet ds2 = MC2DAO.GetMC2DAO().RunCommand(sqlCommand);
                int deviceCount = 0;
                if (ds.Tables.Count > 0) {
                    deviceCount += ds.Tables[0].Rows.Count;
                }
                if (ds2.Tables.Count > 0) {
                    // For example, if reports contain serials A and B and DSM lists A and C, only
                    // C is kept from DSM.
                    var serialNumbers = ds2.Tables[0].Rows.Cast<DataRow>().Select(dr => (string)dr["SerialNumber"]).ToList();
                    metBillDevices = metBillDevices.Where(x => !serialNumbers.Contains(x.SerialNumber)).ToList();
                    deviceCount += metBillDevices.Count;
                }

                // The array is sized as distinct report pairs plus remaining DSM devices. With
                // pairs A/M1, A/M2 and B/M3 and the DSM device C left over, it holds 4 entries.
                deviceArray = new Device[deviceCount];

                // A single index t runs across both loops. Report devices take the first slots and
                // DSM devices continue from where they stop.
                int t = 0;
                if (ds.Tables.Count > 0) {
                    DataTable dt = ds.Tables[0];
                    for (int i = 0; i < dt.Rows.Count; i++) {
                        DataRow dr = dt.Rows[i];
                        deviceArray[t] = new Device();
                        deviceArray[t].SerialNumber = (string)dr["SerialNumber"];
                        deviceArray[t].ModelName = (string)dr["Model"];
                        t++;
                    }
                }

                if (metBillDevices.Count > 0) {
                    foreach (DSMInterface.Device thisDevice in metBillDevices) {
                        deviceArray[t] = new Device();
                        deviceArray[t].SerialNumber = thisDevice.SerialNumber;
                        deviceArray[t].ModelName = thisDevice.ModelName;
                        deviceArray[t].AssetNumber = thisDevice.AssetNumber;
                        t++;
                    }
                }                
            } catch {}

            return deviceArray;
        }

        /// <summary>
        /// Maps a model type name to a numeric type ID with an exact, case-sensitive match.
        /// "Titrator" gives 2, "Thermal" 3 and "MetalDetector" 4. Every other name, "Weighing"
        /// included, gives 1.
        /// </summary>
        private static int GetModelTypeID(string modelName) {
            switch (modelName) {
                case "Titrator":
                    return 2;
                case "Thermal":
                    return 3;
                case "MetalDetector":
                    return 4;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// Collects the customer location number of every service device with this serial, in
        /// service order. No duplicates are removed. On failure it logs error 525, shows it, and
        /// returns the empty list created at the start.
        /// </summary>
        private static System.Collections.Generic.List<string> GetCustomersForSerial(string serialNumber) {
            System.Collections.Generic.List<string> CustomerLocationNumbers = new System.Collections.Generic.List<string>();
            try {
                IProxy<IDeviceProcess> proxy = Proxy.Current.Factory.CreateProxy<IDeviceProcess>();
                CustomerLocationNumbers = proxy.Call(x => x.GetDevicesByAnySerialNumber(serialNumber)).Select(y => y.Customer.CustomerLocationNumber).ToList();
            } catch (Exception e) {
                string err = "Error 525: " + e.ToString();
                AuditLog al = new AuditLog { Message = err, MessageNumber = 525 };
                al.add("DeviceDAO", true);
                System.Windows.Forms.MessageBox.Show(err, "Error");
            }
            return CustomerLocationNumbers;
        }

        /// <summary>
        /// Saves one device in a fixed order. It first records field changes against the stored row
        /// in the data linking table, then writes the device and its weighing configuration to the
        /// service, then inserts or updates the local row. It returns false when the service has no
        /// such device or any step throws, and true otherwise.
        /// </summary>
        public static bool AddUpdateDevice(Device thisDevice) {
            try {
                IProxy<ICustomerProcess> customerProxy = Proxy.Current.Factory.CreateProxy<ICustomerProcess>();
                IProxy<IModelProcess> modelProxy = Proxy.Current.Factory.CreateProxy<IModelProcess>();
                IProxy<IDeviceProcess> deviceProxy = Proxy.Current.Factory.CreateProxy<IDeviceProcess>();
                IProxy<IDeviceWeighingConfigurationProcess> deviceConfigProxy = Proxy.Current.Factory.CreateProxy<IDeviceWeighingConfigurationProcess>();
                IProxy<IClassProcess> classProxy = Proxy.Current.Factory.CreateProxy<IClassProcess>();
                IProxy<IUnitOfMeasureProcess> uomProxy = Proxy.Current.Factory.CreateProxy<IUnitOfMeasureProcess>();
                IProxy<IRangeTypeProcess> rangeTypeProxy = Proxy.Current.Factory.CreateProxy<IRangeTypeProcess>();

                // The service must already hold the device for this customer and serial. When it
                // does not, false is returned before any local table is touched.
                IDevice device = deviceProxy.Call(x => x.GetDeviceByCustomerAndAnySerialNumber(thisDevice.CustomerLocationNumber, thisDevice.SerialNumber));
                if (device == null)
                    return false;

                // Passing empty specification and report type with false matches the stored row by
                // serial and customer alone. The row's specification does not matter for the
                // change records.
                Device old = DeviceDAO.GetInvalidDeviceBySerialNumber(thisDevice.SerialNumber, thisDevice.CustomerLocationNumber, "", "", false);
                
                // A found row has a non-empty serial. A blank Device, returned when the query gave
                // no table, is skipped here.
                if (old != null && old.SerialNumber != "") {
                    if (old.Manufacturer != thisDevice.Manufacturer)
                        Device.AddDataLinking(thisDevice.SerialNumber, "Manufacturer", old.Manufacturer, thisDevice.Manufacturer);
                    if (old.ModelName != thisDevice.ModelName)
                        Device.AddDataLinking(thisDevice.SerialNumber, "ModelName", old.ModelName, thisDevice.ModelName);
                    if (old.ConfigurationName != thisDevice.ConfigurationName)
                        Device.AddDataLinking(thisDevice.SerialNumber, "Configuration", old.ConfigurationName, thisDevice.ConfigurationName);
                    // The stored side of this comparison may be derived from the row's CustomerID,
                    // or may be "UNKNOWN", as GetInvalidDeviceBySerialNumber fills it.
                    if (old.CustomerLocationNumber != thisDevice.CustomerLocationNumber)
                        Device.AddDataLinking(thisDevice.SerialNumber, "Customer", old.CustomerLocationNumber, thisDevice.CustomerLocationNumber);
                }

                // Model and customer are looked up by the names carried on thisDevice.
                // SetDeviceValues then attaches them to the service device.
                IModel model = modelProxy.Call(x => x.GetModelByNameAndManufacturer(thisDevice.ModelName, thisDevice.Manufacturer));
                ICustomer customer = customerProxy.Call(x => x.GetCustomerByLocationNumber(thisDevice.CustomerLocationNumber));

                // While Utilities.DownloadingDevices is true, nothing is written to the service,
                // and only the local row is inserted or updated below.
                if (!Utilities.DownloadingDevices) {
                    int modelTypeID = GetModelTypeID(model.ModelType.Name);

                    // The values are copied onto the fetched IDevice first. The service returns
                    // the saved device, and its EntityId is used to find the weighing
                    // configuration.
                    SetDeviceValues(thisDevice, model, device, customer);
                    device = deviceProxy.Call(x => x.AddUpdateDevice(device, true));

                    // Get or initialize the weighing configuration of the device
                    IDeviceWeighingConfiguration deviceConfig = deviceConfigProxy.Call(x => x.GetDeviceWeighingConfigurationByDevice(device.EntityId));
                    // When the device has no weighing configuration yet, a fresh one is created
                    // through the service.
                    if (deviceConfig == null) {
                        deviceConfig = deviceConfigProxy.Call(x => x.InitializeDeviceWeighingConfiguration());
                    }
                    // The configuration is linked to the saved device even when the condition
                    // below prevents it from being saved.
                    deviceConfig.Device = device;

                    // Weighing values are saved only for type ID 1, which is every model type
                    // other than Titrator, Thermal and MetalDetector. They are also skipped
                    // whenever MTComparableModel is non-empty.
                    if (modelTypeID == 1 && String.IsNullOrEmpty(thisDevice.MTComparableModel)) {
                        SetDeviceConfigValues(thisDevice, uomProxy, deviceConfig, classProxy, rangeTypeProxy);
                        deviceConfigProxy.Call(x => x.AddUpdateDeviceWeighingConfiguration(deviceConfig, true));
                    }
                }
                
                // Update the ObdaNex device if it already exists for this specification, otherwise add it.
                if (GetInvalidDeviceBySerialNumber(thisDevice.SerialNumber, thisDevice.CustomerLocationNumber, thisDevice.Specification, thisDevice.ReportType, true) != null)
                    UpdateObdaNexDevice(thisDevice);
                else
                    AddObdaNexDevice(thisDevice);

            } catch (Exception e) {
                // Service writes made before the failure stay in place. The error is logged as
                // 516, shown, and reported to the caller as false.
                string err = "Error 516: " + e.ToString();
                AuditLog al = new AuditLog { Message = err, MessageNumber = 516 };
                al.add("DeviceDAO", true);
                System.Windows.Forms.MessageBox.Show(err, "Error");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Inserts a new local Device row with every column and reads its DeviceID back through the
        /// service-plus-local lookup. It then stores the linearity rows and, when present, the
        /// metal detection record under that ID.
        /// </summary>
        private static void AddObdaNexDevice(Device thisDevice) {
            string sqlCommand = String.Empty;
            // The current culture's decimal separator is swapped for "." in every number. For
            // example, a Capacity1 of 12.5 formatted as "12,5" under a comma-decimal culture is
            // sent as 12.5.
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;

            // The text from Utilities.GetDateFormat is placed at the start of the same command,
            // ahead of the INSERT.
            sqlCommand += Utilities.GetDateFormat();
            // Add Device
            sqlCommand += "INSERT INTO Device (SerialNumber, CustomerLocationNumber, ModelName, Manufacturer, DeptRoom, AssetNumber, MTComparableModel, UnitOfMeasure, TerminalType, Serial2, TestEquipmentNumber, LastTimeShiftTestType, LastTimeShiftTestLoad, LastTimeShiftTestMaxAllowError, LastTimeShiftTestPatternRound, LastTimeShiftTestPattern, LastTimeShiftTestWeightsApplied, LastTimeShiftTestAllowableErrorUOM, LastTimeLinearityPoints, LastTimeLinearityWeightsApplied1, LastTimeLinearityWeightsApplied2, LastTimeLinearityWeightsApplied3, LastTimeLinearityWeightsApplied4, LastTimeLinearityWeightsApplied5, LastTimeLinearityWeightsApplied6, LastTimeLinearityWeightsApplied7, LastTimeLinearityWeightsApplied8, LastTimeLinearityWeightsApplied9, LastTimeLinearityWeightsApplied10, LastTimeLinearityWeightsApplied11, LastTimeLinearityWeightsApplied12, LastTimeRepeatabilityWeightsApplied, LastTimeCalibrated, LastTimeLinearityAllowableError1, LastTimeLinearityAllowableError2, LastTimeLinearityAllowableError3, LastTimeLinearityAllowableError4, LastTimeLinearityAllowableError5, LastTimeLinearityAllowableError6, LastTimeLinearityAllowableError7, LastTimeLinearityAllowableError8, LastTimeLinearityAllowableError9, LastTimeLinearityAllowableError10, LastTimeLinearityAllowableError11, LastTimeLinearityAllowableError12, LinearityPreloadWeight1, LinearityPreloadWeight2, LinearityPreloadWeight3, LinearityPreloadWeight4, LinearityPreloadWeight5, LinearityPreloadWeight6, LinearityPreloadWeight7, LinearityPreloadWeight8, LinearityPreloadWeight9, LinearityPreloadWeight10, LinearityPreloadWeight11, LinearityPreloadWeight12, Approval, LastTimeRepeatabilityAllowable, EccentricityRefWt, LastTimeRepeatabilityPoints, LastTimeLinearityReferenceWeight, RepeatabilityRefWt2, RepeatabilityAllowable2, LastTimeMAUoM, LastTimeMAReadings, LastTimeMAInterval1, LastTimeMAInterval2, LastTimeMAInterval3, LastTimeMAInterval4, LastTimeMAInterval5, LastTimeMATarget1, LastTimeMATarget2, LastTimeMATarget3, LastTimeMATarget4, LastTimeMATarget5, LastTimeMAAbove, LastTimeMABelow, Capacity1, Capacity2, Capacity3, Capacity4, D1, D2, D3, D4, E1, E2, E3, E4, udf_bit_1, udf_bit_2, udf_date_1, udf_date_2, udf_float_1, udf_float_2, udf_string_1, udf_string_2, udf_string_3, udf_string_4, udf_string_5, udf_string_6, udf_string_7, udf_string_8, udf_string_9, udf_string_10, LastTimeShiftPlatterPosition, Class, Memo, ConfigurationName, ReportType, Specification, SubstitutionUsed, ProductID, ProductDescription, DeviceDataHasChanged, LastTimeCLRConfiguration) ";
            // Values must stay in the same order as the column list above, so adding a column
            // means editing both. AlternateModelName replaces ModelName whenever it is non-empty.
            // Null capacities, D values and E values are written as 0, which the readers turn back
            // into null, except for E values read by GetInvalidDeviceBySerialNumber. DeptRoom,
            // Memo and udf_string_5 to udf_string_10 use N'' literals.
            sqlCommand += " VALUES ('" + Utilities.ReplaceForDb(thisDevice.SerialNumber) + "', '" + Utilities.ReplaceForDb(thisDevice.CustomerLocationNumber) + "', '"
                + (!string.IsNullOrEmpty(thisDevice.AlternateModelName) ? Utilities.ReplaceForDb(thisDevice.AlternateModelName) : Utilities.ReplaceForDb(thisDevice.ModelName)) + "', '" + Utilities.ReplaceForDb(thisDevice.Manufacturer) + "', N'" + Utilities.ReplaceForDb(thisDevice.DeptRoom) + "', '" + Utilities.ReplaceForDb(thisDevice.AssetNumber) + "', '" + Utilities.ReplaceForDb(thisDevice.MTComparableModel) + "','"
                + EscapeSql(thisDevice.UnitOfMeasure) + "','" + Utilities.ReplaceForDb(thisDevice.TerminalType) + "','" + Utilities.ReplaceForDb(thisDevice.Serial2) + "','" + Utilities.ReplaceForDb(thisDevice.TestEquipmentNumber) + "','" + EscapeSql(thisDevice.LastTimeShiftTestType) + "', " + thisDevice.LastTimeShiftTestLoad.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".") + ", "
                + thisDevice.LastTimeShiftTestMaxAllowError.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".") + ", " + (thisDevice.LastTimeShiftTestPatternRound ? "1" : "0") + ", '" + EscapeSql(thisDevice.LastTimeShiftTestPattern) + "', '" + EscapeSql(thisDevice.LastTimeShiftTestWeightsApplied) + "', '" + EscapeSql(thisDevice.LastTimeShiftTestAllowableErrorUOM) + "', " + thisDevice.LastTimeLinearityPoints + ", "
                + "'" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied1) + "', '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied2) + "', '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied3) + "', '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied4) + "', '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied5) + "', '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied6) + "', '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied7) + "', '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied8) + "', '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied9) + "', '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied10) + "', '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied11) + "', '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied12) + "', '" + EscapeSql(thisDevice.LastTimeRepeatabilityWeightsApplied) + "', '" + Utilities.GetFormattedSQLDateTime(thisDevice.LastTimeCalibrated) + "', "
                + "'" + EscapeSql(thisDevice.LastTimeLinearityAllowableError1) + "', '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError2) + "', '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError3) + "', '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError4) + "', '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError5) + "', '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError6) + "', '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError7) + "', '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError8) + "', '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError9) + "', '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError10) + "', '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError11) + "', '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError12) + "', '" + EscapeSql(thisDevice.LinearityPreloadWeight1) + "', '" + EscapeSql(thisDevice.LinearityPreloadWeight2) + "', '" + EscapeSql(thisDevice.LinearityPreloadWeight3) + "', '" + EscapeSql(thisDevice.LinearityPreloadWeight4) + "', '" + EscapeSql(thisDevice.LinearityPreloadWeight5) + "', '" + EscapeSql(thisDevice.LinearityPreloadWeight6) + "', '" + EscapeSql(thisDevice.LinearityPreloadWeight7) + "', '" + EscapeSql(thisDevice.LinearityPreloadWeight8) + "', '" + EscapeSql(thisDevice.LinearityPreloadWeight9) + "', '" + EscapeSql(thisDevice.LinearityPreloadWeight10) + "', '" + EscapeSql(thisDevice.LinearityPreloadWeight11) + "', '" + EscapeSql(thisDevice.LinearityPreloadWeight12) + "', '" + Utilities.ReplaceForDb(thisDevice.Approval) + "', "
                + "'" + EscapeSql(thisDevice.LastTimeRepeatabilityAllowable) + "', " + thisDevice.EccentricityRefWt.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".") + ", " + thisDevice.LastTimeRepeatabilityPoints + ", '" + EscapeSql(thisDevice.LastTimeLinearityReferenceWeight) + "', '" + EscapeSql(thisDevice.RepeatabilityRefWt2) + "', '" + EscapeSql(thisDevice.RepeatabilityAllowable2) + "', '" + EscapeSql(thisDevice.LastTimeMAUoM) + "', " + thisDevice.LastTimeMAReadings + ", "
                + "'" + EscapeSql(thisDevice.LastTimeMAInterval1) + "', '" + EscapeSql(thisDevice.LastTimeMAInterval2) + "', '" + EscapeSql(thisDevice.LastTimeMAInterval3) + "', '" + EscapeSql(thisDevice.LastTimeMAInterval4) + "', '" + EscapeSql(thisDevice.LastTimeMAInterval5) + "', '" + EscapeSql(thisDevice.LastTimeMATarget1) + "', '" + EscapeSql(thisDevice.LastTimeMATarget2) + "', '" + EscapeSql(thisDevice.LastTimeMATarget3) + "', '" + EscapeSql(thisDevice.LastTimeMATarget4) + "', '" + EscapeSql(thisDevice.LastTimeMATarget5) + "', '" + EscapeSql(thisDevice.LastTimeMAAbove) + "', '" + EscapeSql(thisDevice.LastTimeMABelow) + "', "
                + thisDevice.Capacity1.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".") + ", " + (thisDevice.Capacity2 == null ? "0" : thisDevice.Capacity2.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", " + (thisDevice.Capacity3 == null ? "0" : thisDevice.Capacity3.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", " + (thisDevice.Capacity4 == null ? "0" : thisDevice.Capacity4.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", "
                + thisDevice.D1.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".") + ", " + (thisDevice.D2 == null ? "0" : thisDevice.D2.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", " + (thisDevice.D3 == null ? "0" : thisDevice.D3.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", " + (thisDevice.D4 == null ? "0" : thisDevice.D4.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", "
                + (thisDevice.E1 == null ? "0" : thisDevice.E1.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", " + (thisDevice.E2 == null ? "0" : thisDevice.E2.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", " + (thisDevice.E3 == null ? "0" : thisDevice.E3.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", " + (thisDevice.E4 == null ? "0" : thisDevice.E4.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", "
                + (thisDevice.udf_bit_1 ? "1" : "0") + ", " + (thisDevice.udf_bit_2 ? "1" : "0") + ", "
                + "'" + Utilities.GetFormattedSQLDateTime(thisDevice.udf_date_1) + "', '" + Utilities.GetFormattedSQLDateTime(thisDevice.udf_date_2) + "', "
                + thisDevice.udf_float_1.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + thisDevice.udf_float_2.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", "
                + "'" + (String.IsNullOrEmpty(thisDevice.udf_string_1) ? "" : thisDevice.udf_string_1.Replace("'", "''")) + "', '" + (String.IsNullOrEmpty(thisDevice.udf_string_2) ? "" : thisDevice.udf_string_2.Replace("'", "''")) + "', "
                + "'" + (String.IsNullOrEmpty(thisDevice.udf_string_3) ? "" : thisDevice.udf_string_3.Replace("'", "''")) + "', '" + (String.IsNullOrEmpty(thisDevice.udf_string_4) ? "" : thisDevice.udf_string_4.Replace("'", "''")) + "', "
                + "N'" + (String.IsNullOrEmpty(thisDevice.udf_string_5) ? "" : thisDevice.udf_string_5.Replace("'", "''")) + "', N'" + (String.IsNullOrEmpty(thisDevice.udf_string_6) ? "" : thisDevice.udf_string_6.Replace("'", "''")) + "', N'" + (String.IsNullOrEmpty(thisDevice.udf_string_7) ? "" : thisDevice.udf_string_7.Replace("'", "''")) + "', N'" + (String.IsNullOrEmpty(thisDevice.udf_string_8) ? "" : thisDevice.udf_string_8.Replace("'", "''")) + "', N'" + (String.IsNullOrEmpty(thisDevice.udf_string_9) ? "" : thisDevice.udf_string_9.Replace("'", "''")) + "', N'" + (String.IsNullOrEmpty(thisDevice.udf_string_10) ? "" : thisDevice.udf_string_10.Replace("'", "''")) + "', '"
                + EscapeSql(thisDevice.LastTimeShiftPlatterPosition) + "', '" + EscapeSql(thisDevice.Class) + "', N'" + Utilities.ReplaceForDb(thisDevice.Memo) + "', '" + Utilities.ReplaceForDb(thisDevice.ConfigurationName) + "', '" + EscapeSql(thisDevice.ReportType) + "', '" + EscapeSql(thisDevice.Specification) + "', " + (thisDevice.SubstitutionUsed ? "1" : "0") + ", '" + Utilities.ReplaceForDb(thisDevice.ProductID) + "', '" + Utilities.ReplaceForDb(thisDevice.ProductDescription) + "', " + (thisDevice.DeviceObdaNexDataHasChanged ? "1" : "0") + ", '" + EscapeSql(thisDevice.LastTimeCLRConfiguration) + "'); ";

            MC2DAO.GetMC2DAO().RunCommand(sqlCommand);

            // Get new device
            Device tempDev = GetDeviceBySerialNumberAndCustomer(thisDevice.SerialNumber, thisDevice.CustomerLocationNumber, thisDevice.Specification, thisDevice.ReportType, true);
            // The new row is found by the exact serial, specification, report type and customer
            // match. This requires the service to return the device, which AddUpdateDevice has
            // already checked.
            thisDevice.DeviceID = tempDev.DeviceID;
            int devID = tempDev.DeviceID;

            // Add Linearity Rows
            sqlCommand = "DELETE FROM DeviceLinearityRows WHERE DeviceID=" + devID.ToString() + "; ";
            // Any rows already stored under this DeviceID are deleted first, so the stored set
            // becomes exactly LinearityRowsArray. With an empty list only the DELETE runs.
            for (int x = 0; x < thisDevice.LinearityRowsArray.Count; x++) {
                Device.LinearityRows rows = new Device.LinearityRows();
                rows = thisDevice.LinearityRowsArray[x];

                // Load and Order are bracketed because they are SQL Server reserved words. The
                // values follow the column list in order.
                sqlCommand += "INSERT INTO DeviceLinearityRows (DeviceID, ADR, CMV, IsAsFound, [Load], [Order], Points, Range, Page, Reps ) VALUES (" + devID.ToString() + ", " + (rows.ADR ? "1" : "0") + ",'" + EscapeSql(rows.CMV) + "', " + (rows.IsAsFound ? "1" : "0") + ",'" + EscapeSql(rows.Load) + "', " + rows.Order.ToString() + ", " + rows.Points.ToString() + ", " + rows.Range.ToString() + ", " + rows.Page.ToString() + ", " + rows.Reps.ToString() + "); ";
            }

            if (sqlCommand != "") {
                // The delete and all inserts go in one command, with true passed as the second
                // argument.
                bool dbTran = true;
                MC2DAO.GetMC2DAO().RunCommand(sqlCommand, dbTran);
            }
            // The command is reset so that the metal detection step below starts from empty text.
            sqlCommand = "";

            // Add Metal Detection
            if (thisDevice.MetalDetector.Platform != "") {
                // A new device gets no DELETE before this insert. Only a non-empty Platform
                // creates a metal detection record.
                sqlCommand += "INSERT INTO DeviceMetalDetection (DeviceID, Branding, FirmwareVersion, Frequency, ModuleSerialNumber, Platform, PSUSerialNumber, VisitReferenceNumber ) VALUES (" + devID.ToString() + ", '" + EscapeSql(thisDevice.MetalDetector.Branding) + "', '" + EscapeSql(thisDevice.MetalDetector.FirmwareVersion) + "', '" + EscapeSql(thisDevice.MetalDetector.Frequency) + "', '" + EscapeSql(thisDevice.MetalDetector.ModuleSerialNumber) + "', '" + EscapeSql(thisDevice.MetalDetector.Platform) + "', '" + EscapeSql(thisDevice.MetalDetector.PSUSerialNumber) + "', '" + EscapeSql(thisDevice.MetalDetector.VisitReferenceNumber) + "'); ";
            }

            if (sqlCommand != "")
                MC2DAO.GetMC2DAO().RunCommand(sqlCommand);
        }

        /// <summary>
        /// Overwrites every column of the local row that has this serial, specification, report
        /// type and customer. It then rebuilds the linearity rows and the metal detection record
        /// under the DeviceID read back afterwards.
        /// </summary>
        private static void UpdateObdaNexDevice(Device thisDevice) {
            System.Globalization.CultureInfo culture = System.Globalization.CultureInfo.CurrentCulture;

            // The same date-format text prefixes the UPDATE. Null handling matches
            // AddObdaNexDevice, with two differences: the null checks on ConfigurationName and
            // Memo, and an N'' literal on udf_string_4. LastTimeShiftTestMaxAllowError is
            // formatted with the invariant culture, which also produces "." as the separator.
            string sqlCommand = Utilities.GetDateFormat();

            // Update Device
            sqlCommand += "UPDATE Device SET SerialNumber = '" + Utilities.ReplaceForDb(thisDevice.SerialNumber) + "', CustomerLocationNumber = '" + Utilities.ReplaceForDb(thisDevice.CustomerLocationNumber) + "', Manufacturer = '" + Utilities.ReplaceForDb(thisDevice.Manufacturer) + "', ModelName = '" 
                + (!string.IsNullOrEmpty(thisDevice.AlternateModelName) ? Utilities.ReplaceForDb(thisDevice.AlternateModelName) : Utilities.ReplaceForDb(thisDevice.ModelName)) + "', ConfigurationName = '" + (thisDevice.ConfigurationName ?? "").Replace("'", "''")
                + "', DeptRoom = N'" + Utilities.ReplaceForDb(thisDevice.DeptRoom) + "', AssetNumber = '" 
                + Utilities.ReplaceForDb(thisDevice.AssetNumber) + "', MTComparableModel = '" + Utilities.ReplaceForDb(thisDevice.MTComparableModel) + "', UnitOfMeasure = '" + EscapeSql(thisDevice.UnitOfMeasure) + "', TerminalType = '" + Utilities.ReplaceForDb(thisDevice.TerminalType) + "', Serial2 = '" + Utilities.ReplaceForDb(thisDevice.Serial2) + "', TestEquipmentNumber = '" + Utilities.ReplaceForDb(thisDevice.TestEquipmentNumber) + "', LastTimeShiftTestType = '" + EscapeSql(thisDevice.LastTimeShiftTestType) + "', LastTimeShiftTestLoad = " + thisDevice.LastTimeShiftTestLoad.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".") + ", LastTimeShiftTestMaxAllowError = " + thisDevice.LastTimeShiftTestMaxAllowError.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", LastTimeShiftTestPatternRound = " + (thisDevice.LastTimeShiftTestPatternRound ? "1" : "0") + ", LastTimeShiftTestPattern = '" + EscapeSql(thisDevice.LastTimeShiftTestPattern) + "', LastTimeShiftTestWeightsApplied = '" + EscapeSql(thisDevice.LastTimeShiftTestWeightsApplied) + "', LastTimeShiftTestAllowableErrorUOM = '" + EscapeSql(thisDevice.LastTimeShiftTestAllowableErrorUOM) + "', LastTimeLinearityPoints = " + thisDevice.LastTimeLinearityPoints + ", "
                + "LastTimeLinearityWeightsApplied1 = '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied1) + "', LastTimeLinearityWeightsApplied2 = '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied2) + "', LastTimeLinearityWeightsApplied3 = '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied3) + "', LastTimeLinearityWeightsApplied4 = '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied4) + "', LastTimeLinearityWeightsApplied5 = '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied5) + "', LastTimeLinearityWeightsApplied6 = '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied6) + "', LastTimeLinearityWeightsApplied7 = '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied7) + "', LastTimeLinearityWeightsApplied8 = '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied8) + "', LastTimeLinearityWeightsApplied9 = '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied9) + "', LastTimeLinearityWeightsApplied10 = '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied10) + "', LastTimeLinearityWeightsApplied11 = '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied11) + "', LastTimeLinearityWeightsApplied12 = '" + EscapeSql(thisDevice.LastTimeLinearityWeightsApplied12) + "', LastTimeRepeatabilityWeightsApplied = '" + EscapeSql(thisDevice.LastTimeRepeatabilityWeightsApplied) + "', LastTimeCalibrated = '" + Utilities.GetFormattedSQLDateTime(thisDevice.LastTimeCalibrated) + "', "
                + "LastTimeLinearityAllowableError1 = '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError1) + "', LastTimeLinearityAllowableError2 = '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError2) + "', LastTimeLinearityAllowableError3 = '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError3) + "', LastTimeLinearityAllowableError4 = '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError4) + "', LastTimeLinearityAllowableError5 = '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError5) + "', LastTimeLinearityAllowableError6 = '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError6) + "', LastTimeLinearityAllowableError7 = '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError7) + "', LastTimeLinearityAllowableError8 = '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError8) + "', LastTimeLinearityAllowableError9 = '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError9) + "', LastTimeLinearityAllowableError10 = '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError10) + "', LastTimeLinearityAllowableError11 = '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError11) + "', LastTimeLinearityAllowableError12 = '" + EscapeSql(thisDevice.LastTimeLinearityAllowableError12) + "', "
                + "LinearityPreloadWeight1 = '" + EscapeSql(thisDevice.LinearityPreloadWeight1) + "', LinearityPreloadWeight2 = '" + EscapeSql(thisDevice.LinearityPreloadWeight2) + "', LinearityPreloadWeight3 = '" + EscapeSql(thisDevice.LinearityPreloadWeight3) + "', LinearityPreloadWeight4 = '" + EscapeSql(thisDevice.LinearityPreloadWeight4) + "', LinearityPreloadWeight5 = '" + EscapeSql(thisDevice.LinearityPreloadWeight5) + "', LinearityPreloadWeight6 = '" + EscapeSql(thisDevice.LinearityPreloadWeight6) + "', LinearityPreloadWeight7 = '" + EscapeSql(thisDevice.LinearityPreloadWeight7) + "', LinearityPreloadWeight8 = '" + EscapeSql(thisDevice.LinearityPreloadWeight8) + "', LinearityPreloadWeight9 = '" + EscapeSql(thisDevice.LinearityPreloadWeight9) + "', LinearityPreloadWeight10 = '" + EscapeSql(thisDevice.LinearityPreloadWeight10) + "', LinearityPreloadWeight11 = '" + EscapeSql(thisDevice.LinearityPreloadWeight11) + "', LinearityPreloadWeight12 = '" + EscapeSql(thisDevice.LinearityPreloadWeight12) + "', Approval = '" + Utilities.ReplaceForDb(thisDevice.Approval) + "', "
                + "LastTimeRepeatabilityAllowable = '" + EscapeSql(thisDevice.LastTimeRepeatabilityAllowable) + "', EccentricityRefWt = " + thisDevice.EccentricityRefWt.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".") + ", LastTimeRepeatabilityPoints = " + thisDevice.LastTimeRepeatabilityPoints + ", LastTimeLinearityReferenceWeight = '" + EscapeSql(thisDevice.LastTimeLinearityReferenceWeight) + "', RepeatabilityRefWt2 = '" + EscapeSql(thisDevice.RepeatabilityRefWt2) + "', RepeatabilityAllowable2 = '" + EscapeSql(thisDevice.RepeatabilityAllowable2) + "', LastTimeMAUoM = '" + EscapeSql(thisDevice.LastTimeMAUoM) + "', LastTimeMAReadings = " + thisDevice.LastTimeMAReadings + ", "
                + "LastTimeMAInterval1 = '" + EscapeSql(thisDevice.LastTimeMAInterval1) + "', LastTimeMAInterval2 = '" + EscapeSql(thisDevice.LastTimeMAInterval2) + "', LastTimeMAInterval3 = '" + EscapeSql(thisDevice.LastTimeMAInterval3) + "', LastTimeMAInterval4 = '" + EscapeSql(thisDevice.LastTimeMAInterval4) + "', LastTimeMAInterval5 = '" + EscapeSql(thisDevice.LastTimeMAInterval5) + "', LastTimeMATarget1 = '" + EscapeSql(thisDevice.LastTimeMATarget1) + "', LastTimeMATarget2 = '" + EscapeSql(thisDevice.LastTimeMATarget2) + "', LastTimeMATarget3 = '" + EscapeSql(thisDevice.LastTimeMATarget3) + "', LastTimeMATarget4 = '" + EscapeSql(thisDevice.LastTimeMATarget4) + "', LastTimeMATarget5 = '" + EscapeSql(thisDevice.LastTimeMATarget5) + "', LastTimeMAAbove = '" + EscapeSql(thisDevice.LastTimeMAAbove) + "', LastTimeMABelow = '" + EscapeSql(thisDevice.LastTimeMABelow) + "', "
                + "Capacity1 = " + thisDevice.Capacity1.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".") + ", Capacity2 = " + (thisDevice.Capacity2 == null ? "0" : thisDevice.Capacity2.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", Capacity3 = " + (thisDevice.Capacity3 == null ? "0" : thisDevice.Capacity3.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", Capacity4 = " + (thisDevice.Capacity4 == null ? "0" : thisDevice.Capacity4.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", "
                + "D1 = " + thisDevice.D1.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".") + ", D2 = " + (thisDevice.D2 == null ? "0" : thisDevice.D2.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", D3 = " + (thisDevice.D3 == null ? "0" : thisDevice.D3.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", D4 = " + (thisDevice.D4 == null ? "0" : thisDevice.D4.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", "
                + "E1 = " + (thisDevice.E1 == null ? "0" : thisDevice.E1.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", E2 = " + (thisDevice.E2 == null ? "0" : thisDevice.E2.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", E3 = " + (thisDevice.E3 == null ? "0" : thisDevice.E3.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", E4 = " + (thisDevice.E4 == null ? "0" : thisDevice.E4.ToString().Replace(culture.NumberFormat.NumberDecimalSeparator, ".")) + ", "
                + "udf_bit_1 = "+ (thisDevice.udf_bit_1 ? "1" : "0") +", udf_bit_2 = "+ (thisDevice.udf_bit_2 ? "1" : "0") +", "
                + "udf_date_1 = '"+ Utilities.GetFormattedSQLDateTime(thisDevice.udf_date_1) +"', udf_date_2 = '"+ Utilities.GetFormattedSQLDateTime(thisDevice.udf_date_2) +"', "
                + "udf_float_1 = "+ thisDevice.udf_float_1.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") +", udf_float_2 = "+ thisDevice.udf_float_2.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") +", "
                + "udf_string_1 = '"+ (String.IsNullOrEmpty(thisDevice.udf_string_1) ? "" : thisDevice.udf_string_1.Replace("'", "''")) +"', udf_string_2 = '"+ (String.IsNullOrEmpty(thisDevice.udf_string_2) ? "" : thisDevice.udf_string_2.Replace("'", "''")) +"', "
                + "udf_string_3 = '"+ (String.IsNullOrEmpty(thisDevice.udf_string_3) ? "" : thisDevice.udf_string_3.Replace("'", "''")) +"', udf_string_4 = N'"+ (String.IsNullOrEmpty(thisDevice.udf_string_4) ? "" : thisDevice.udf_string_4.Replace("'", "''")) +"', "
                + "udf_string_5 = N'"+ (String.IsNullOrEmpty(thisDevice.udf_string_5) ? "" : thisDevice.udf_string_5.Replace("'", "''")) +"', udf_string_6 = N'"+ (String.IsNullOrEmpty(thisDevice.udf_string_6) ? "" : thisDevice.udf_string_6.Replace("'", "''")) +"', udf_string_7 = N'"+ (String.IsNullOrEmpty(thisDevice.udf_string_7) ? "" : thisDevice.udf_string_7.Replace("'", "''")) +"', udf_string_8 = N'"+ (String.IsNullOrEmpty(thisDevice.udf_string_8) ? "" : thisDevice.udf_string_8.Replace("'", "''")) +"', udf_string_9 = N'"+ (String.IsNullOrEmpty(thisDevice.udf_string_9) ? "" : thisDevice.udf_string_9.Replace("'", "''")) +"', udf_string_10 = N'"+ (String.IsNullOrEmpty(thisDevice.udf_string_10) ? "" : thisDevice.udf_string_10.Replace("'", "''")) +"', "
                + "LastTimeShiftPlatterPosition = '" + EscapeSql(thisDevice.LastTimeShiftPlatterPosition) + "', Class = '" + EscapeSql(thisDevice.Class) + "', Memo = N'" + (thisDevice.Memo == null ? "" : Utilities.ReplaceForDb(thisDevice.Memo)) + "', LastTimeCLRConfiguration = '" + EscapeSql(thisDevice.LastTimeCLRConfiguration) + "', "
                + "ReportType = '" + EscapeSql(thisDevice.ReportType) + "', Specification = '" + EscapeSql(thisDevice.Specification) + "', ProductDescription = '" + Utilities.ReplaceForDb(thisDevice.ProductDescription) + "', ProductID = '" + Utilities.ReplaceForDb(thisDevice.ProductID) + "', DeviceDataHasChanged = " + (thisDevice.DeviceObdaNexDataHasChanged ? "1" : "0") + ", SubstitutionUsed = " + (thisDevice.SubstitutionUsed ? "1" : "0") + " " 
                + "WHERE SerialNumber = '" + Utilities.ReplaceForDb(thisDevice.SerialNumber) + "' AND Specification = '"+ EscapeSql(thisDevice.Specification) +"' AND ReportType='" + EscapeSql(thisDevice.ReportType) + "' AND CustomerLocationNumber = '" + Utilities.ReplaceForDb(thisDevice.CustomerLocationNumber) + "';";

            // The WHERE clause uses the same four keys as the exact lookup. The SET values for
            // serial and customer therefore rewrite the row with the values it already holds.
            MC2DAO.GetMC2DAO().RunCommand(sqlCommand);

            // The read-back repeats the exact lookup to get the DeviceID that keys the child
            // tables.
            Device tempDev = GetDeviceBySerialNumberAndCustomer(thisDevice.SerialNumber, thisDevice.CustomerLocationNumber, thisDevice.Specification, thisDevice.ReportType, true);
            // When the service no longer returns the device, the child tables are left as they
            // were.
            if (tempDev != null) {

                thisDevice.DeviceID = tempDev.DeviceID;
                int devID = tempDev.DeviceID;

                // Update Linearity Rows
                sqlCommand = "DELETE FROM DeviceLinearityRows WHERE DeviceID=" + devID.ToString() + "; ";

                // Each row of LinearityRowsArray is appended after the DELETE, and the whole batch
                // runs as one command.
                for (int x = 0; x < thisDevice.LinearityRowsArray.Count; x++) {
                    Device.LinearityRows rows = new Device.LinearityRows();
                    rows = thisDevice.LinearityRowsArray[x];

                    sqlCommand += "INSERT INTO DeviceLinearityRows (DeviceID, ADR, CMV, IsAsFound, [Load], [Order], Points, Range, Page, Reps ) VALUES (" + devID.ToString() + ", " + (rows.ADR ? "1" : "0") + ",'" + EscapeSql(rows.CMV) + "', " + (rows.IsAsFound ? "1" : "0") + ",'" + EscapeSql(rows.Load) + "', " + rows.Order.ToString() + ", " + rows.Points.ToString() + ", " + rows.Range.ToString() + ", " + rows.Page.ToString() + ", " + rows.Reps.ToString() + "); ";
                }

                if (sqlCommand != "") {
                    bool dbTran = true;
                    MC2DAO.GetMC2DAO().RunCommand(sqlCommand, dbTran);
                }

                // Replace Metal Detection
                sqlCommand = "DELETE FROM DeviceMetalDetection WHERE DeviceID=" + devID.ToString() + "; ";
                // The metal detection record is always deleted first and re-inserted only when
                // Platform is non-empty. Clearing Platform therefore removes the stored record.
                if (thisDevice.MetalDetector.Platform != "") {
                    sqlCommand += "INSERT INTO DeviceMetalDetection (DeviceID, Branding, FirmwareVersion, Frequency, ModuleSerialNumber, Platform, PSUSerialNumber, VisitReferenceNumber ) VALUES (" + devID.ToString() + ", '" + EscapeSql(thisDevice.MetalDetector.Branding) + "', '" + EscapeSql(thisDevice.MetalDetector.FirmwareVersion) + "', '" + EscapeSql(thisDevice.MetalDetector.Frequency) + "', '" + EscapeSql(thisDevice.MetalDetector.ModuleSerialNumber) + "', '" + EscapeSql(thisDevice.MetalDetector.Platform) + "', '" + EscapeSql(thisDevice.MetalDetector.PSUSerialNumber) + "', '" + EscapeSql(thisDevice.MetalDetector.VisitReferenceNumber) + "'); ";
                }

                if (sqlCommand != "")
                    MC2DAO.GetMC2DAO().RunCommand(sqlCommand);
            }
        }

        /// <summary>
        /// Copies the weighing values onto the service configuration. The range type, class and
        /// unit of measure are resolved by name through three separate service calls.
        /// </summary>
        private static void SetDeviceConfigValues(Device thisDevice, IProxy<IUnitOfMeasureProcess> uomProxy, IDeviceWeighingConfiguration deviceConfig, IProxy<IClassProcess> classProxy, IProxy<IRangeTypeProcess> rangeTypeProxy ) {
            deviceConfig.Capacity1 = thisDevice.Capacity1;
            deviceConfig.Capacity2 = thisDevice.Capacity2;
            deviceConfig.Capacity3 = thisDevice.Capacity3;
            deviceConfig.Capacity4 = thisDevice.Capacity4;
            deviceConfig.D1 = thisDevice.D1;
            deviceConfig.D2 = thisDevice.D2;
            deviceConfig.D3 = thisDevice.D3;
            deviceConfig.D4 = thisDevice.D4;
            deviceConfig.E1 = thisDevice.E1;
            deviceConfig.E2 = thisDevice.E2;
            deviceConfig.E3 = thisDevice.E3;
            deviceConfig.E4 = thisDevice.E4;
            // The Range text holds a range type name, which is the form AppendObdaNexDeviceData
            // reads it back in.
            deviceConfig.RangeType = rangeTypeProxy.Call(x => x.GetRangeTypeByName(thisDevice.Range));
            deviceConfig.Class = classProxy.Call(x => x.GetClassByName(thisDevice.Class));
            deviceConfig.UnitOfMeasure = uomProxy.Call(x => x.GetUnitOfMeasureByName(thisDevice.UnitOfMeasure));
		}

        /// <summary>
        /// Copies local values onto the service device before it is saved. The common fields come
        /// first, then the model-type fields, then the metal detection fields. Order matters
        /// because two of these steps write SoftwareVersion.
        /// </summary>
        private static void SetDeviceValues(Device thisDevice, IModel model, IDevice device, ICustomer customer ) {
            device.AlternateModelName = thisDevice.AlternateModelName;
            device.Customer = customer;
            device.Model = model;
            device.SerialNumber = thisDevice.SerialNumber;
            device.AssetNumber = thisDevice.AssetNumber;
            device.LocationNotes = thisDevice.DeptRoom;
            device.TechnicianMemoField = thisDevice.Memo;

            // Thermal fields are sent from the same udf_string slots that AppendObdaNexDeviceData
            // fills.
            if (model.ModelType.Name == "Thermal") {
                device.SoftwareVersion = thisDevice.udf_string_7;
                device.InternalIdentificationNumber = thisDevice.udf_string_6;
                device.StarESoftwareVersion = thisDevice.udf_string_5;
                device.ModuleId = thisDevice.udf_string_8;
                device.Hardlock = thisDevice.udf_string_9;
            }
            // These reverse the weighing mappings in AppendObdaNexDeviceData: Serial2 to
            // TerminalSerialNumber, and udf_string_4 to PrinterSerialNumber.
            if (model.ModelType.Name == "Weighing") {
                device.TerminalSerialNumber = thisDevice.Serial2;
                device.TerminalType = thisDevice.TerminalType;
                device.PrinterSerialNumber = thisDevice.udf_string_4;
                device.ProductId = thisDevice.ProductID;
            }
            // This runs for any model type whose Platform is non-empty. It overwrites the
            // SoftwareVersion that the Thermal branch may have set with FirmwareVersion.
            if (thisDevice.MetalDetector.Platform != "") {
                device.PlatformVersion = thisDevice.MetalDetector.Platform;
                device.Branding = thisDevice.MetalDetector.Branding;
                device.ModuleSerialNumber = thisDevice.MetalDetector.ModuleSerialNumber;
                device.PsuSerialNumber = thisDevice.MetalDetector.PSUSerialNumber;
                device.Frequency = thisDevice.MetalDetector.Frequency;
                device.SoftwareVersion = thisDevice.MetalDetector.FirmwareVersion;
            }

            if (device.SoftwareVersion != null && device.SoftwareVersion.Length > 8)
                device.SoftwareVersion = device.SoftwareVersion.Substring(0, 8);
        }

        public static bool UpdateDevicePartial(Device thisDevice) {
            return true;
        }

        /// <summary>
        /// Deletes the single data linking record with this LinkID. An ID that matches nothing
        /// deletes nothing. Failures are logged as 518 and shown, but not rethrown.
        /// </summary>
        public static void DeleteDataLinking(int linkID) {
            try {
                string sqlCommand = "DELETE FROM Data_Linking WHERE LinkID=" + linkID.ToString();
                MC2DAO.GetMC2DAO().RunNonQueryCommand(sqlCommand);
            } catch (Exception e) {
                string err = "Error 518: " + e.ToString();
                AuditLog al = new AuditLog { Message = err, MessageNumber = 518 };
                al.add("Device", true);
                System.Windows.Forms.MessageBox.Show(err, "Error");
            }
        }

        /// <summary>
        /// Reads every data linking record with no filter or ordering. It returns an empty list
        /// when there are none, and whatever has been read so far if a cast fails.
        /// </summary>
        public static System.Collections.Generic.List<Device.DataLinking> GetDataLinkings() {
            System.Collections.Generic.List<Device.DataLinking> datalinking = new System.Collections.Generic.List<Device.DataLinking>();
            try {
                string sqlCommand = "SELECT * FROM Data_Linking";
                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sqlCommand);

                if (ds.Tables.Count > 0) {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0) {
                        for (int x = 0; x < dt.Rows.Count; x++) {
                            DataRow dr = dt.Rows[x];
                            Device.DataLinking data = new Device.DataLinking();
                            data.LinkID = (int)dr["LinkID"];
                            data.SerialNumber = (string)dr["SerialNumber"];
                            data.DataType = (string)dr["DataType"];
                            data.NewValue = (string)dr["NewValue"];
                            data.OldValue = (string)dr["OldValue"];
                            // AddDataLinking does not write ChangeDate, so this value comes from
                            // the table itself.
                            data.ChangeDate = (DateTime)dr["ChangeDate"];

                            datalinking.Add(data);
                        }
                    }
                }
            } catch (Exception e) {
                string err = "Error 518: " + e.ToString();
                AuditLog al = new AuditLog { Message = err, MessageNumber = 518 };
                al.add("Device", true);
                System.Windows.Forms.MessageBox.Show(err, "Error");
            }

            return datalinking;
        }

        /// <summary>
        /// Records one changed field for a serial. Null and the empty string count as the same
        /// value, so no record is written and true is returned. For example, old null with new ""
        /// writes nothing, while old "A" with new "B" adds one row. It returns false only after a
        /// logged 515 error.
        /// </summary>
        public static bool AddDataLinking(string serial, string type, string oldValue, string newValue) {
            try {
                if ((oldValue ?? "") == (newValue ?? ""))
                    return true; // No data linking needed if there's no change.

                string sqlCommand = "INSERT INTO Data_Linking (SerialNumber, DataType, OldValue, NewValue) VALUES ('" + serial.Replace("'", "''") + "', '" + EscapeSql(type) + "', '" + (oldValue ?? "").Replace("'", "''") + "', '" + (newValue ?? "").Replace("'", "''") + "'); ";
                MC2DAO.GetMC2DAO().RunCommand(sqlCommand);
            } catch (Exception e) {
                string err = "Error 515: " + e.ToString();
                AuditLog al = new AuditLog { Message = err, MessageNumber = 515 };
                al.add("DeviceDAO", true);
                System.Windows.Forms.MessageBox.Show(err, "Error");
                return false;
            }
            return true;
        }

        /// <summary>
        /// The devices whose local record was changed here (DeviceDataHasChanged) and not yet sent,
        /// read as the certificate screens read them; one the service no longer holds is left out.
        /// </summary>
        public static List<Device> GetChangedDevices() {
            // Each changed row triggers a full GetDeviceBySerialNumberAndCustomer call, including
            // its own service session and local queries.
            List<Device> devices = new List<Device>();
            foreach (DataRow row in Db.Query("SELECT SerialNumber, CustomerLocationNumber, Specification, ReportType FROM Device WHERE DeviceDataHasChanged = 1").Rows) {
                // Converting a NULL column with ToString gives "", so a row with no Specification
                // is looked up with an empty specification.
                Device dev = GetDeviceBySerialNumberAndCustomer(row["SerialNumber"].ToString(), row["CustomerLocationNumber"].ToString(), row["Specification"].ToString(), row["ReportType"].ToString(), true);
                if (dev != null)
                    devices.Add(dev);
            }
            return devices;
        }

        /// <summary>Marks the local records of a device as sent.</summary>
        public static void ClearDeviceDataHasChanged(string serialNumber, string customerLocationNumber) {
            // This is parameterized and matches serial and customer only. It clears the flag on
            // the rows of every specification and report type for that device.
            Db.Execute("UPDATE Device SET DeviceDataHasChanged = 0 WHERE SerialNumber = @p0 AND CustomerLocationNumber = @p1", serialNumber, customerLocationNumber);
        }

        /// <summary>
        /// Turns null into an empty string and doubles single quotes before a value is placed
        /// inside a quoted SQL literal. For example, O'Neil becomes O''Neil.
        /// </summary>
        private static string EscapeSql(string value) {
            return (value ?? "").Replace("'", "''");
        }
    }
}
