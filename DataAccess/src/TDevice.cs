/*
 * Holds one device's record in public fields: identification and location strings, chip IDs and
 * firmware for the mainboard, drive board, analog board and slot 2 to 4 boards, flags for analog
 * boards in those slots, and a group of doser-unit strings. Lookup, saving and deleting are handed
 * to TDeviceDAO through thin static and instance methods, so the object holds no database state
 * itself. TDeviceDosingUnit carries a device serial number together with a serial number, chip ID
 * and firmware version. String fields start as empty strings rather than null, so readers can use
 * them without null checks on a fresh instance.
 */
using System;
using System.Collections.Generic;
using DataAccess.DAO;
using System.Collections;

namespace DataAccess
{
    public class TDevice
    {
        /// <summary>
        /// This is an untyped ArrayList, so readers must cast each element themselves.
        /// </summary>
        public System.Collections.ArrayList DosingUnitArray = new System.Collections.ArrayList();
        public String SerialNumber = "";
        public String ProposedSerialNumber = "";
        public String InspectionNumber = "";
        public String SoftwareVersion = "";
        public String CustomerLocationNumber = "";
        public String Place = "";
        public String ModelName = "";
        public String ModelType = "";
        public String MainboardChipID = "";
        public String MainboardFirmware = "";
        public String DriveBoardChipID = "";
        public String DriveBoardFirmware = "";
        public String AnalogBoardChipID = "";
        public String AnalogBoardFirmware = "";
        public String Slot2BoardChipID = "";
        public String Slot2BoardFirmware = "";
        public String Slot3BoardChipID = "";
        public String Slot3BoardFirmware = "";
        public String Slot4BoardChipID = "";
        public String Slot4BoardFirmware = "";
        public String TerminalNumber = "";
        // Analog boards in slots 2,3,4
        public bool Slot2Analog = false;
        public bool Slot3Analog = false;
        public bool Slot4Analog = false;
        public bool BuretteGlassNumber = false;
        /// <summary>
        /// Starts false, and nothing in this class sets it, so it changes only through outside
        /// assignment.
        /// </summary>
        public bool DeviceDataHasChanged = false;

        /// <summary>
        /// Looks up one device by the pair of serial number and customer location number, the same
        /// pair that Delete takes.
        /// </summary>
        public static TDevice GetDeviceBySerialAndCustomer(string serialNumber, string customerLocationNumber)
        {
            return TDeviceDAO.GetDeviceBySerialAndCustomer(serialNumber, customerLocationNumber);
        }
        /// <summary>
        /// Matches by serial number alone, which is why it returns a list rather than a single
        /// device.
        /// </summary>
        public static IList<TDevice> GetDevices(String serialNumber)
        {
            return TDeviceDAO.GetDevices(serialNumber);
        }
        public bool AddUpdate()
        {
            return TDeviceDAO.AddUpdate(this);
        }
        /// <summary>
        /// Unlike AddUpdate, which calls TDeviceDAO.AddUpdate, this calls TDeviceDAO.UpdateTitrator
        /// with the same instance.
        /// </summary>
        public bool Update()
        {
            return TDeviceDAO.UpdateTitrator(this);
        }
        public static int Delete(String serialNumber, String customerLocationNumber)
        {
            return TDeviceDAO.DeleteDevice(serialNumber, customerLocationNumber);
        }


        // Doser Unit
        public String Burette1 = "";
        public String Burette2 = "";
        public String Burette3 = "";
        public String Burette4 = "";
        public String BuretteSerial1 = "";
        public String BuretteSerial2 = "";
        public String BuretteSerial3 = "";
        public String BuretteSerial4 = "";
        public String SensorInput1 = "";
        public String SensorInput2 = "";
        public String SensorInput3 = "";
        public String SensorInput4 = "";
        public String SensorInputSerial1 = "";
        public String SensorInputSerial2 = "";
        public String SensorInputSerial3 = "";
        public String SensorInputSerial4 = "";
        public String KFOption1 = "";
        public String KFOptionSerial1 = "";
        public String PH1 = "";
        public String PH2 = "";
        public String PH3 = "";
        public String PH4 = "";
        public String PHSerial1 = "";
        public String PHSerial2 = "";
        public String PHSerial3 = "";
        public String PHSerial4 = "";
        public String BuretteType = "";
        public String BuretteSpecifiedVolume = "";
        public String BuretteTitratorType = "";
        public String BuretteSoftwareVersion = "";
        public String BuretteSoftwareSerial = "";
        public String BuretteDrive = "";
        public String BuretteDriveSerial = "";
        public String BuretteCertificateNumber = "";
        
    }
    public class TDeviceDosingUnit
    {
        // Doser Unit
        public String DeviceSerialNumber = "";
        public String SerialNumber = "";
        public String ChipID = "";
        public String FirmwareVersion = "";
    }
}
