/*
 * Wraps DSM device entities, fetched through service proxies, as flat objects with mostly string
 * fields, and writes them back. Each method creates the proxies it needs and calls them. The
 * entity constructor copies fields from the entity and can also fetch the model and device
 * weighing configurations. Writes find the stored device by customer location number and serial
 * number, change it and save it: AddUpdate runs inside a transaction that is rolled back on any
 * exception, while UpdateCellID opens an extended session that is closed in a finally block.
 * GetFastAllDevices builds lighter objects from a DataTable rather than from entities.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using ISFS.Service.Proxy;
using ISFS.Client.DSM.Business.Contracts.Processes;
using ISFS.Client.DSM.Business.Contracts.Entities;

namespace DSMInterface
{
	/// <summary>
	/// Wrapper for the device entity of the DSM data framework.
	/// </summary>
	public class Device
	{
		/// <summary>
		/// Device information.
		/// </summary>
        public string CustomerID = "";
        /// <summary>
        /// The identifying strings start as empty strings, while Description, AssetNumber,
        /// Location, Building, Floor, Room and AlternateAssetID start as null.
        /// </summary>
        public string CustomerName = "";
        public string SerialNumber="";
        public string ModelName = "";
        public string AlternateModelName = "";
        public string Manufacturer = "";
        public string ModelType = "";
		public string Description;
		public string AssetNumber;
		public string Location;
		public string Building;
		public string Floor;
		public string Room;
        public bool DataHasChanged;
		/// <summary>
		/// Set by the entity constructor when the entity's ServerId is 0 or null.
		/// </summary>
		public bool DataIsNew;
		/// <summary>
		/// True when the entity has a pending proposed customer or a pending proposed serial
		/// number.
		/// </summary>
		public bool ChangesExist;
		public string AlternateAssetID;
        /// <summary>
        /// Filled only when configuration data is loaded, or from the Configuration column in
        /// GetFastAllDevices; otherwise it stays null.
        /// </summary>
        public ModelConfigurationWeighingKeyFields ModelConfigurationWeighingData;
        /// <summary>
        /// AddUpdate saves this back only when it is not null.
        /// </summary>
        public DeviceConfigurationWeighing DeviceConfigurationWeighingData;
        public List<ServiceEvent> ServiceEvents;

		/// <summary>
		/// Device default constructor.
		/// </summary>
        public Device() {
		}

        /// <summary>
        /// Internal device constructor from DSM Entity
        /// </summary>
        /// <param name="device">Device entity object.</param>
		internal Device(IDevice device, bool loadConfigurationData) {

            // Reassigned so that a null device still gives empty strings, not nulls, for these
            // fields.
            CustomerID = "";
            CustomerName = "";
            SerialNumber = "";
            ModelName = "";
            AlternateModelName = "";
            Manufacturer = "";
            ModelType = "";

            if (device != null) {
				// When the device has no customer, CustomerID and CustomerName stay empty.
				if (device.Customer != null) { 
					CustomerID = device.Customer.CustomerLocationNumber;
                    CustomerName = device.Customer.Name;
				}
                SerialNumber = device.SerialNumber;
				// Model, Model.Manufacturer and Model.ModelType are read without null checks, so
				// callers must pass an entity with these set.
				ModelName = device.Model.Name;
                AlternateModelName = device.AlternateModelName;
				Manufacturer = device.Model.Manufacturer.Name;
				Description = device.Description;
				AssetNumber = device.AssetNumber;
				Location = device.LocationNotes;
				ModelType = device.Model.ModelType.Name;
				// ServerId is compared with null, so it is nullable; both 0 and null mark the
				// device as new.
				DataIsNew = (device.ServerId == 0 || device.ServerId == null);
				Building = device.Building;
				Floor = device.Floor;
				Room = device.Room;
				AlternateAssetID = device.AlternateAssetID;
				// For example, a device with a ProposedSerialNumber set and no ProposedCustomer
				// still gives ChangesExist true.
				ChangesExist = device.ProposedCustomer != null || device.ProposedSerialNumber != null;
                
                if (loadConfigurationData) {
                 
                    // Configuration loading costs two more service calls for each device built
                    // with loadConfigurationData true.
                    var modelConfigurationProcess = Proxy.Current.Factory.CreateProxy<IModelWeighingConfigurationProcess>();
                    var deviceConfigurationProcess = Proxy.Current.Factory.CreateProxy<IDeviceWeighingConfigurationProcess>();
                    // Only the first configuration returned for the model is kept; the Count check
                    // lets an empty list leave ModelConfigurationWeighingData null.
                    var modelConfigurationData = modelConfigurationProcess.Call(x => x.GetModelWeighingConfigurationsByModel(device.Model.EntityId));
                    if (modelConfigurationData != null && modelConfigurationData.Count > 0) {

                        ModelConfigurationWeighingData = new ModelConfigurationWeighingKeyFields(modelConfigurationData.FirstOrDefault());
                    }
                    // Looked up by the device's EntityId; a null result leaves
                    // DeviceConfigurationWeighingData null.
                    var seedConfigurationData = deviceConfigurationProcess.Call(x => x.GetDeviceWeighingConfigurationByDevice(device.EntityId));
                    if (seedConfigurationData != null) {

                        DeviceConfigurationWeighingData = new DeviceConfigurationWeighing(seedConfigurationData);
                    }

                }
			}
		}

		/// <summary>
		/// Gets a Device object from the database based on the assigned customer and serial number.
		/// </summary>
		/// <param name="serialNumber">Serial number of the device.</param>
		/// <returns>Device object.</returns>
		internal static Device Get(string customerID, string serialNumber) {

			var processDevice = Proxy.Current.Factory.CreateProxy<IDeviceProcess>();

            // Returns null when no device matches the customer and serial number pair; otherwise
            // the device is built with its configuration data.
            var deviceEntity = processDevice.Call(x => x.GetDeviceByCustomerAndSerialNumber(customerID, serialNumber));

            return deviceEntity == null ? null : new Device(deviceEntity, true);
		}

        internal static List<string> GetDeviceList(string modelType) {

            var processDevice = Proxy.Current.Factory.CreateProxy<IDeviceProcess>();

            // Returns only serial numbers, so no Device objects or configuration calls are needed.
            var deviceEntity = processDevice.Call(x => x.GetDevicesByModelTypeName(modelType)).Select(x => x.SerialNumber).ToList();

            return deviceEntity;
        }
        
        
        [Obsolete("Use the method with the customerID")]
        internal static Device Get(string serialNumber) {
            // Returns the first device from GetAll for this serial number, or null if none match;
            // if several customers have the same serial number, the caller cannot choose which one
            // comes back.
            var deviceList = GetAll(serialNumber);
            return deviceList.Count > 0 ? deviceList[0] : null;
        }

        /// <summary>
        /// Gets a list of Device objects from the database based on the serial number.
        /// </summary>
        /// <param name="serialNumber">Serial number of the device.</param>
        /// <returns>A generic list of Device objects.</returns>
        internal static List<Device> GetAll(string serialNumber) {

            var processDevice = Proxy.Current.Factory.CreateProxy<IDeviceProcess>();

            // Each device is built with configuration loading, so N matches cost 2N extra
            // configuration calls.
            var deviceList = processDevice.Call(x => x.GetDevicesBySerialNumber(serialNumber)).Select(x => new Device(x, true)).ToList();

            return deviceList;
            
        }

        /// <summary>
        /// Gets a list of Device objects from the database using the CustomerID
        /// </summary>
        /// <param name="customerID">Customer Location Number for the customer.</param>
        /// <returns>A generic list of Device objects.</returns>
        internal static List<Device> GetDevicesByCustomerID(string customerID) {

            var processDevice = Proxy.Current.Factory.CreateProxy<IDeviceProcess>();

            // Like GetAll, but filtered by customer location number; each device also loads its
            // configuration.
            var deviceList = processDevice.Call(x => x.GetDevicesByCustomerLocationNumber(customerID)).Select(x => new Device(x, true)).ToList();

            return deviceList;

        }

        /// <summary>
        /// Update the cell id in the device weighing configuration device record
        /// </summary>
        /// <returns>True if the device weighing configuration was updated</returns>
        internal static bool UpdateCellID(string customerID, string serialNumber, string cellID) {

            bool deviceConfigWeighingWasChanged = false;

            // The session is opened before any lookup and closed in the finally block, so it
            // closes even when a call throws.
            var serviceProxyExtended = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try {
                serviceProxyExtended.Call(x => x.OpenSession());
                var serviceProxyDevice = Proxy.Current.Factory.CreateProxy<IDeviceProcess>();

                var device = serviceProxyDevice.Call(x => x.GetDeviceByCustomerAndSerialNumber(customerID, serialNumber));
                // Only devices whose model type name is "weighing" in any letter case, such as
                // "Weighing", are changed; other devices return false.
                if (device != null && device.Model.ModelType.Name.Equals("weighing", StringComparison.OrdinalIgnoreCase)) {
                 
                    var serviceProxyWeighingDevice = Proxy.Current.Factory.CreateProxy<IDeviceWeighingConfigurationProcess>();
                    var deviceConfigWeighing = serviceProxyWeighingDevice.Call(x => x.GetDeviceWeighingConfigurationByDevice(device.EntityId));
                    // When the device has no weighing configuration, none is created and the
                    // method returns false.
                    if (deviceConfigWeighing != null) {

                        deviceConfigWeighing.CellId = cellID;
                        // The true flag is passed to the service as is; the method then reports
                        // success without checking the call's result.
                        serviceProxyWeighingDevice.Call(x => x.AddUpdateDeviceWeighingConfiguration(deviceConfigWeighing, true));
                        deviceConfigWeighingWasChanged = true;
                    }
                
                }
            }
            finally {
                serviceProxyExtended.Call(x => x.CloseSession());
            }

            return deviceConfigWeighingWasChanged;

            
        }
		/// <summary>
		/// Adds or update the data in the database.  If the device does not already exist it is added to the
		/// database.
		/// </summary>
		public void AddUpdate() {
			
			// All the reads and writes below share one transaction, so the device save and the
			// configuration save are committed together.
			var serviceProxyTransaction = Proxy.Current.Factory.CreateProxy<ITransactionProcess>();
			try {
				serviceProxyTransaction.Call(x => x.BeginTransaction());
				var serviceProxyDevice = Proxy.Current.Factory.CreateProxy<IDeviceProcess>();
				var serviceProxyModel = Proxy.Current.Factory.CreateProxy<IModelProcess>();
				// The lookup uses the current CustomerID and SerialNumber fields, so if
				// SerialNumber has been changed on this object, no stored record matches and a new
				// device is initialized and saved.
				var d = serviceProxyDevice.Call(x => x.GetDeviceByCustomerAndSerialNumber(CustomerID, SerialNumber));
				
				if (d == null)
					d = serviceProxyDevice.Call(x => x.InitializeDevice());
				d.SerialNumber = SerialNumber;
                // The model is resolved by name and manufacturer; ModelType and AlternateModelName
                // are not used to find it.
                d.Model = serviceProxyModel.Call(x => x.GetModelByNameAndManufacturer(ModelName, Manufacturer));
                d.AlternateModelName = AlternateModelName;
				d.Description = Description;
				d.AssetNumber = AssetNumber;
				d.LocationNotes = Location;
				d.AlternateAssetID = AlternateAssetID;
				d.Building = Building;
				d.Room = Room;
				d.Floor = Floor;

                var serviceCustomerProcess = Proxy.Current.Factory.CreateProxy<ICustomerProcess>();
                // The customer is resolved from CustomerID as a location number and assigned
                // whether or not one is found.
                d.Customer = serviceCustomerProcess.Call(x => x.GetCustomerByLocationNumber(CustomerID));
			
				// d is replaced with the saved entity returned by the service, so the
				// configuration update below receives that entity.
				d = serviceProxyDevice.Call(x => x.AddUpdateDevice(d, true));		
                if (DeviceConfigurationWeighingData != null) {
                    DeviceConfigurationWeighingData.AddUpdate(CustomerID, SerialNumber, d);
                }
				serviceProxyTransaction.Call(x => x.Commit());

			} catch {
				// Rolls back, then rethrows with a bare throw so the original exception and stack
				// trace reach the caller.
				serviceProxyTransaction.Call(x => x.Rollback());
				throw;
			}
		}

        /// <summary>
        /// Gets a list of Devices where the data has changed.  This is used to determine if there is data that needs
        /// to be transmitted to the server.
        /// </summary>
        /// <returns>List of Device objects with DataHasChanged set to true from the database.</returns>
        public static List<Device> GetChangedDevices()
        {
            List<Device> deviceList;
            var serviceProxySession = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try {
                serviceProxySession.Call(x => x.OpenSession());
                var serviceProxyDevice = Proxy.Current.Factory.CreateProxy<IDeviceProcess>();
                // Each changed device also loads its configuration data within the same open
                // session.
                deviceList = serviceProxyDevice.Call(x => x.GetChangedDevices()).Select(x => new Device(x, true)).ToList();

            } finally {
                serviceProxySession.Call(x => x.CloseSession());
            }

            return deviceList;
        }
        public static List<Device> GetAllDevices() {
            List<Device> deviceList;
            var serviceProxySession = Proxy.Current.Factory.CreateProxy<IExtendedSessionProcess>();
            try {
                serviceProxySession.Call(x => x.OpenSession());
                var serviceProxyDevice = Proxy.Current.Factory.CreateProxy<IDeviceProcess>();
                // Passing false skips configuration loading, so both configuration fields stay
                // null for every device in this list.
                deviceList = serviceProxyDevice.Call(x => x.GetAllDevices()).Select(x => new Device(x, false)).ToList();

            } finally {
                serviceProxySession.Call(x => x.CloseSession());
            }
            
            return deviceList;
        }


        /// <summary>
        /// Turns DBNull.Value into null so the string casts below work; casting DBNull.Value to
        /// string would throw InvalidCastException.
        /// </summary>
        private static object GetNullDataObject(object data) {
            if (data == DBNull.Value) {
                return null;
            }

            return data;
        }
        public static List<Device> GetFastAllDevices() {

            var serviceProxyDevice = Proxy.Current.Factory.CreateProxy<IDeviceProcess>();
            // Returns a DataTable, not entities; each row is read by column name below.
            var dt = serviceProxyDevice.Call(x => x.GetFastDeviceList(null));
            // Fields with no column here, such as Manufacturer and AlternateModelName, keep their
            // empty-string defaults, and DataIsNew stays false. For example, a row with
            // Configuration "X" gets a ModelConfigurationWeighingKeyFields holding "X" and the
            // row's ModelName, which is cast directly and so must not be DBNull.
            var data = dt.Rows.Cast<DataRow>().Select(dr => 
                                           new Device {
                                               CustomerID = (string)GetNullDataObject(dr["CustomerID"]),
                                               SerialNumber = (string)GetNullDataObject(dr["SerialNumber"]),
                                               Description = (string)GetNullDataObject(dr["Description"]),
                                               AssetNumber = (string)GetNullDataObject(dr["AssetNumber"]),
                                               Location = (string)GetNullDataObject(dr["Location"]),
                                               ModelType = (string)GetNullDataObject(dr["ModelType"]),
                                               ModelName = (string)GetNullDataObject(dr["ModelName"]),
                                               Building = (string)GetNullDataObject(dr["Building"]),
                                               Floor = (string)GetNullDataObject(dr["Floor"]),
                                               Room = (string)GetNullDataObject(dr["Room"]),
                                               CustomerName = (string)GetNullDataObject(dr["CustomerName"]),
                                               ModelConfigurationWeighingData = dr["Configuration"] == DBNull.Value ? null : 
                                                    new ModelConfigurationWeighingKeyFields {
                                                        Configuration = (string)dr["Configuration"],
                                                        ModelName = (string)dr["ModelName"]
                                                    },
                                               ChangesExist = GetNullDataObject(dr["ProposedCustomerID"]) != null ||
                                                              GetNullDataObject(dr["ProposedSerialNumber"]) != null
                                           }).ToList();
            return data;
        }
		#region Helper Methods

        /// <summary>
        /// Set the device's DataHasChanged Flag to true
        /// </summary>
        ///<param name="customerID">Customer Location Number</param>
        /// <param name="serialNumber">Serial Number of device to update</param>
        public static void UpdateChangedFlag(string customerID, string serialNumber) {

            // The device is looked up by customer and serial number, and whatever the lookup
            // returns is passed on to UpdateDeviceChangedFlag.
            var serviceProxyDevice = Proxy.Current.Factory.CreateProxy<IDeviceProcess>();
            var device = serviceProxyDevice.Call(x => x.GetDeviceByCustomerAndSerialNumber(customerID, serialNumber));
            serviceProxyDevice.Call(x => x.UpdateDeviceChangedFlag(device));
        }	
		#endregion
	}
}
