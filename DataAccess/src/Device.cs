/*
 * Device is a plain data holder. Public fields with initial values describe one instrument and the
 * settings of its earlier tests, and nested types hold linearity rows, metal-detector details and
 * data-linking records. The static methods and AddUpdate hold no logic of their own: each hands
 * its arguments or the current instance to DeviceDAO and returns the result unchanged.
 * RemoveNonAssetData is the one method with logic here. It builds a fresh Device, copies the asset
 * fields across and swaps the caller's reference to it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using DataAccess.DAO;


namespace DataAccess
{
    /// <summary>
    /// An instrument record holding identity, capacity and the settings of its last tests, kept so
    /// the next calibration can start from them.
    /// </summary>
    public class Device
    {
        /// <summary>
        /// Every string field starts as an empty string, so a new Device holds no nulls in them
        /// until a caller assigns one.
        /// </summary>
        public int DeviceID = 0;
        public string SerialNumber = "";
        /// <summary>
        /// RemoveNonAssetData keeps ProposedSerialNumber alongside SerialNumber, so a pending
        /// serial change survives the reduction.
        /// </summary>
        public string ProposedSerialNumber = "";
        public string CustomerLocationNumber = "";
        public string ModelName = "";
        public string AlternateModelName = "";
        public string Manufacturer = "";
        public string DeptRoom = "";
        public string AssetNumber = "";
        public string MTComparableModel = "";
        public string UnitOfMeasure = "";
        /// <summary>
        /// Range here is free text, unlike LinearityRows.Range, which is an int.
        /// </summary>
        public string Range = "";
        public string TerminalType = "";
        public string Serial2 = "";
        public string TestEquipmentNumber = "";
        /// <summary>
        /// The LastTimeShift group mixes types: the load and maximum allowed error are doubles,
        /// while the pattern, weights and unit are strings.
        /// </summary>
        public string LastTimeShiftTestType = "";
        public double LastTimeShiftTestLoad = 0;
        public string LastTimeShiftTestPattern = "";
        public string LastTimeShiftTestWeightsApplied = "";
        public double LastTimeShiftTestMaxAllowError = 0;
        public string LastTimeShiftTestAllowableErrorUOM = "";
        public bool LastTimeShiftTestPatternRound = false;
        public int LastTimeLinearityPoints = 0;
        public double EccentricityRefWt = 0;
        public int LastTimeRepeatabilityPoints = 0;
        public int LastTimeMAReadings = 0;
        /// <summary>
        /// Twelve linearity slots. Weights, allowable errors and preload weights with the same
        /// number belong to the same linearity point.
        /// </summary>
        public string LastTimeLinearityWeightsApplied1 = "";
        public string LastTimeLinearityWeightsApplied2 = "";
        public string LastTimeLinearityWeightsApplied3 = "";
        public string LastTimeLinearityWeightsApplied4 = "";
        public string LastTimeLinearityWeightsApplied5 = "";
        public string LastTimeLinearityWeightsApplied6 = "";
        public string LastTimeLinearityWeightsApplied7 = "";
        public string LastTimeLinearityWeightsApplied8 = "";
        public string LastTimeLinearityWeightsApplied9 = "";
        public string LastTimeLinearityWeightsApplied10 = "";
        public string LastTimeLinearityWeightsApplied11 = "";
        public string LastTimeLinearityWeightsApplied12 = "";
        public string LastTimeRepeatabilityWeightsApplied = "";
        /// <summary>
        /// These dates default to the time the object was created, not to an empty date.
        /// CertificateCalibrationDate alone starts at DateTime.MinValue.
        /// </summary>
        public DateTime LastTimeCalibrated = DateTime.Now;
        public string LastTimeLinearityAllowableError1 = "";
        public string LastTimeLinearityAllowableError2 = "";
        public string LastTimeLinearityAllowableError3 = "";
        public string LastTimeLinearityAllowableError4 = "";
        public string LastTimeLinearityAllowableError5 = "";
        public string LastTimeLinearityAllowableError6 = "";
        public string LastTimeLinearityAllowableError7 = "";
        public string LastTimeLinearityAllowableError8 = "";
        public string LastTimeLinearityAllowableError9 = "";
        public string LastTimeLinearityAllowableError10 = "";
        public string LastTimeLinearityAllowableError11 = "";
        public string LastTimeLinearityAllowableError12 = "";
        public string LinearityPreloadWeight1 = "";
        public string LinearityPreloadWeight2 = "";
        public string LinearityPreloadWeight3 = "";
        public string LinearityPreloadWeight4 = "";
        public string LinearityPreloadWeight5 = "";
        public string LinearityPreloadWeight6 = "";
        public string LinearityPreloadWeight7 = "";
        public string LinearityPreloadWeight8 = "";
        public string LinearityPreloadWeight9 = "";
        public string LinearityPreloadWeight10 = "";
        public string LinearityPreloadWeight11 = "";
        public string LinearityPreloadWeight12 = "";
        public string Approval = "";
        public string LastTimeRepeatabilityAllowable = "";
        public string LastTimeLinearityReferenceWeight = "";
        public string LastTimeMAUoM = "";
        public string LastTimeMAInterval1 = "";
        public string LastTimeMAInterval2 = "";
        public string LastTimeMAInterval3 = "";
        public string LastTimeMAInterval4 = "";
        public string LastTimeMAInterval5 = "";
        public string LastTimeMATarget1 = "";
        public string LastTimeMATarget2 = "";
        public string LastTimeMATarget3 = "";
        public string LastTimeMATarget4 = "";
        public string LastTimeMATarget5 = "";
        /// <summary>
        /// Slots 1 to 4 of E, Capacity and D go together by number. Capacity1 and D1 cannot be
        /// null, while slots 2 to 4 may be absent.
        /// </summary>
        public decimal? E1 = 0;
        public decimal? E2 = 0;
        public decimal? E3 = 0;
        public decimal? E4 = 0;
        public string LastTimeMAAbove = "";
        public string LastTimeMABelow = "";
        public DateTime udf_date_1 = DateTime.Now;
        public DateTime udf_date_2 = DateTime.Now;
        public string udf_string_1 = "";
        public string udf_string_2 = "";
        public string udf_string_3 = "";
        public string udf_string_4 = "";
        public string udf_string_5 = "";
        public string udf_string_6 = "";
        public string udf_string_7 = "";
        public string udf_string_8 = "";
        public string udf_string_9 = "";
        public string udf_string_10 = "";
        public string LastTimeShiftPlatterPosition = "";
        public string Class = "";
        public string Memo = "";
        public string LastTimeCLRConfiguration = "";
        public string ConfigurationName = "";
        public string ReportType = "";
        public string Specification = "";
        public string RepeatabilityRefWt2 = "";
        public string RepeatabilityAllowable2 = "";
        public bool udf_bit_1 = false;
        public bool udf_bit_2 = false;
        public double udf_float_1 = 0;
        public double udf_float_2 = 0;
        /// <summary>
        /// SubstitutionUsed has no initializer and so starts false by language default, like the
        /// two change flags below.
        /// </summary>
        public bool SubstitutionUsed;
        public string ProductID = "";
        public string ProductDescription = "";
        public string STAReSoftwareVersion = "";
        public string InternalIdentificationNumber = "";
        public string ModuleFirmwareVersion = "";
        public string ModuleID = "";
        public string HardlockNumber = "";
        public string WorkOrderNumber = "";
        public string ModuleType = "";
        /// <summary>
        /// Change flags are carried separately for device data and for locally held data.
        /// </summary>
        public bool DeviceDataHasChanged;
        public bool DeviceObdaNexDataHasChanged;
        public decimal Capacity1 = 0;
        /// <summary>
        /// Slots 2 to 4 start at 0, not null. A new device therefore reports those slots as present
        /// with value zero until a caller sets them to null.
        /// </summary>
        public decimal? Capacity2 = 0;
        public decimal? Capacity3 = 0;
        public decimal? Capacity4 = 0;
        public decimal D1 = 0;
        public decimal? D2 = 0;
        public decimal? D3 = 0;
        public decimal? D4 = 0;
        public decimal Capacity1Old = 0;
        /// <summary>
        /// The Old nullable slots have no initializer and start null, while Capacity1Old and D1Old
        /// start at 0. RemoveNonAssetData copies none of the Old fields, so after it runs
        /// Capacity1Old is 0 and Capacity2Old is null whatever they held before.
        /// </summary>
        public decimal? Capacity2Old;
        public decimal? Capacity3Old;
        public decimal? Capacity4Old;
        public decimal D1Old = 0;
        public decimal? D2Old;
        public decimal? D3Old;
        public decimal? D4Old;
        public DateTime CertificateCalibrationDate = DateTime.MinValue;
        /// <summary>
        /// The list is created with the device, so it is empty but never null on a new instance. A
        /// reduced device from RemoveNonAssetData gets a fresh empty list.
        /// </summary>
        public List<Device.LinearityRows> LinearityRowsArray = new List<Device.LinearityRows>();
        /// <summary>
        /// Created eagerly, so callers can set its fields without a null check. Each Device owns
        /// its own instance.
        /// </summary>
        public Device.MetalDetection MetalDetector = new Device.MetalDetection();

        /// <summary>
        /// One row of a linearity table. ADR starts true, and IsAsFound marks the as-found
        /// readings.
        /// </summary>
        public class LinearityRows
        {
            /// <summary>
            /// Load and CMV are kept as text, while the position fields Range, Order, Page, Reps
            /// and Points are integers.
            /// </summary>
            public int Range = 0;
            public int Order = 0;
            public int Page = 0;
            public int Reps = 0;
            public int Points = 0;
            public string Load = "";
            public string CMV = "";
            public bool ADR = true;
            public bool IsAsFound = false;
        }

        /// <summary>
        /// Seven string fields, all starting empty.
        /// </summary>
        public class MetalDetection
        {
            public string Platform = "";
            public string Branding = "";
            public string ModuleSerialNumber = "";
            public string PSUSerialNumber = "";
            public string FirmwareVersion = "";
            public string Frequency = "";
            public string VisitReferenceNumber = "";
        }

        /// <summary>
        /// Records a value change for a serial number, as an old value, a new value and the date of
        /// the change.
        /// </summary>
        public class DataLinking
        {
            /// <summary>
            /// LinkID has no initializer and starts at 0. Delete sends only this id to
            /// DeviceDAO.DeleteDataLinking, so a record built in code keeps 0 unless it is
            /// assigned.
            /// </summary>
            public int LinkID;
            public string SerialNumber = "";
            public string DataType = "";
            public string OldValue = "";
            public string NewValue = "";
            /// <summary>
            /// ChangeDate defaults to the moment the record object is created.
            /// </summary>
            public DateTime ChangeDate = DateTime.Now;
            /// <summary>
            /// Only LinkID is passed on. The serial number, type and values on the instance play no
            /// part in the delete.
            /// </summary>
            public void Delete()
            {
                DeviceDAO.DeleteDataLinking(LinkID);
            }

            /// <summary>
            /// Returns whatever list DeviceDAO.GetDataLinkings produces.
            /// </summary>
            public static List<Device.DataLinking> GetDataLinkings()
            {
                return DeviceDAO.GetDataLinkings();
            }

        }

        /// <summary>
        /// Thin static wrappers that pass straight through to DeviceDAO.
        /// </summary>
        public static Device GetDeviceBySerialNumberAndCustomer(string serialNumber, string customerLocationNumber, string specification, string certificateType, bool includeExtraParameters)
        {
            Device deviceFound = DeviceDAO.GetDeviceBySerialNumberAndCustomer(serialNumber, customerLocationNumber, specification, certificateType, includeExtraParameters);
            return deviceFound;

        }

        /// <summary>
        /// Returns an IList, so one serial number can yield several devices, for example one per
        /// customer.
        /// </summary>
        public static IList<Device> GetDevicesBySerialNumber(string serialNumber, string specification, string certificateType, bool includeSpecificationData, string modelType)
        {
            return DeviceDAO.GetDevicesBySerialNumber(serialNumber, specification, certificateType, includeSpecificationData, modelType);
        }

        public static string GetObdaNexUnitOfMeasure(string serialNumber, string specification, string certificateType, bool includeSpecificationData)
        {
            return DeviceDAO.GetObdaNexUnitOfMeasure(serialNumber, specification, certificateType, includeSpecificationData);
        }



        /// <summary>
        /// Replaces the caller's reference with a new Device holding only the asset fields. All
        /// test history, udf fields, linearity rows and metal detector data return to their
        /// defaults. ref is needed because the object is swapped, not cleared, and other references
        /// to the old object still see the old data.
        /// </summary>
        public static void RemoveNonAssetData(ref Device device)
        {
            // Every field not copied below keeps the initializer of a new Device. For example,
            // LastTimeCalibrated becomes the current time, CertificateCalibrationDate becomes
            // DateTime.MinValue, udf_bit_1 becomes false and MetalDetector becomes a new empty
            // instance.
            Device tempDevice = new Device();

            tempDevice.DeviceID = device.DeviceID;
            tempDevice.SerialNumber = device.SerialNumber;
            tempDevice.ProposedSerialNumber = device.ProposedSerialNumber;
            tempDevice.CustomerLocationNumber = device.CustomerLocationNumber;
            tempDevice.AlternateModelName = device.AlternateModelName;
            tempDevice.ModelName = device.ModelName;
            tempDevice.Manufacturer = device.Manufacturer;
            tempDevice.DeptRoom = device.DeptRoom;
            tempDevice.AssetNumber = device.AssetNumber;
            tempDevice.MTComparableModel = device.MTComparableModel;
            tempDevice.UnitOfMeasure = device.UnitOfMeasure;
            tempDevice.Range = device.Range;
            tempDevice.TerminalType = device.TerminalType;
            tempDevice.Serial2 = device.Serial2;
            tempDevice.TestEquipmentNumber = device.TestEquipmentNumber;

            // The nullable slots are copied as they are, so a null Capacity3 stays null rather
            // than falling back to the initializer's 0.
            tempDevice.Capacity1 = device.Capacity1;
            tempDevice.Capacity2 = device.Capacity2;
            tempDevice.Capacity3 = device.Capacity3;
            tempDevice.Capacity4 = device.Capacity4;

            tempDevice.D1 = device.D1;
            tempDevice.D2 = device.D2;
            tempDevice.D3 = device.D3;
            tempDevice.D4 = device.D4;

            tempDevice.E1 = device.E1;
            tempDevice.E2 = device.E2;
            tempDevice.E3 = device.E3;
            tempDevice.E4 = device.E4;

            // Class and Memo are kept as asset data, while the udf fields, Approval and
            // Specification are not copied.
            tempDevice.Class = device.Class;
            tempDevice.Memo = device.Memo;

            tempDevice.ConfigurationName = device.ConfigurationName;
            tempDevice.ProductDescription = device.ProductDescription;
            tempDevice.ProductID = device.ProductID;

            // The change flags are carried over so a reduced device can still be saved as changed.
            tempDevice.DeviceDataHasChanged = device.DeviceDataHasChanged;
            tempDevice.DeviceObdaNexDataHasChanged = device.DeviceObdaNexDataHasChanged;

            // The assignment replaces the caller's variable. The old object is left untouched for
            // anyone else holding it.
            device = tempDevice;
        }

        /// <summary>
        /// Returns an array rather than a list, exactly as DeviceDAO hands it back.
        /// </summary>
        public static Device[] GetMetBillDeviceList(string customerLocationNumber)
        {
            return DeviceDAO.GetMetBillDeviceList(customerLocationNumber);
        }

        /// <summary>
        /// Returns whatever DeviceDAO reports for the save.
        /// </summary>
        public bool AddUpdate()
        {
            bool result = true;

            // The whole current instance is passed, so every public field, including the change
            // flags and nested objects, reaches DeviceDAO.AddUpdateDevice.
            result = DeviceDAO.AddUpdateDevice(this);
            return result;
        }

        /// <summary>
        /// Static, so no Device instance is needed. The serial, type and both values go straight to
        /// DeviceDAO.AddDataLinking, and its boolean result is returned.
        /// </summary>
        public static bool AddDataLinking(string serial, string type, string oldValue, string newValue)
        {
            return DeviceDAO.AddDataLinking(serial, type, oldValue, newValue);
        }
    }
}
