/*
 * Gives callers one static entry point to a support service and to a few local utilities. Most
 * methods create one shared SupportServiceInterface in _sws on first use and pass their arguments
 * to it, sometimes renamed, reordered or with a default filled in. Each obsolete overload takes
 * the tool as a string, turns it into the ServiceTools enumeration with
 * GetValueFromNameOrDescription, and calls the enumeration overload, so both paths end at the same
 * service call. Software version, user information and token methods go to DSMUtilities.Utilities
 * and never create the service. Every service call shares _sws, so GetErrorDetails reads state
 * from the instance that the earlier calls used.
 */
using System;
using ISFS.Core;
using System.Collections.Generic;
using System.Xml;
using DSMInterface.DSMService;
using DSMUtilities;
using ISFS.Client.DSM.Business.Contracts.Entities;

namespace DSMInterface
{
    public class ARM
    {
        /// <summary>
        /// Shared by every method that reaches the support service. It stays null until the first
        /// such call and is only assigned while null, so one instance serves all later calls for
        /// the life of the process.
        /// </summary>
        private static SupportServiceInterface _sws = null;
        //Service Tools Methods
        public static bool IsDSMServerReachable()
        {
            // Each forwarding method repeats this check, so any of them can be the first call and
            // create the shared instance.
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.IsDSMServerReachable();
        }

        /// <summary>
        /// Returns the service's integer unchanged; this class does not read or scale it.
        /// </summary>
        public static int GetAuthenticationTimeSpan(string technicianID, ServiceTools serviceTool)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetAuthenticationTimeSpan(technicianID, serviceTool);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static int GetAuthenticationTimeSpan(string technicianID, string serviceTool)
        {
            // The string is converted before the service is touched, so the conversion runs even
            // when _sws is still null.
            return GetAuthenticationTimeSpan(technicianID, serviceTool.GetValueFromNameOrDescription<ServiceTools>());
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static bool IsSynerexUserAuthenticated(string technicianID, string activeDirectoryUserName, string password, string domain, string serviceTool)
        {
            return IsSynerexUserAuthenticated(technicianID, activeDirectoryUserName, password, domain, serviceTool.GetValueFromNameOrDescription<ServiceTools>());
        }

        /// <summary>
        /// domain is accepted but not passed on: only technicianID, the user name, the password and
        /// the tool reach AuthenticateADUser.
        /// </summary>
        public static bool IsSynerexUserAuthenticated(string technicianID, string activeDirectoryUserName, string password, string domain, ServiceTools serviceTool)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.AuthenticateADUser(technicianID, activeDirectoryUserName, password, serviceTool);
        }

        /// <summary>
        /// technicianID is accepted but not passed on; IsCachedPasswordCorrect receives only the
        /// password.
        /// </summary>
        public static bool IsCachedPasswordValid(string technicianID, string password)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.IsCachedPasswordCorrect(password);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static bool IsNonSynerexUserAuthenticated(string technicianID, string password, string serviceTool)
        {
            return IsNonSynerexUserAuthenticated(technicianID, password, serviceTool.GetValueFromNameOrDescription<ServiceTools>());
        }

        /// <summary>
        /// Forwards to the service's AuthenticateNonMTUser with the three arguments in the same
        /// order.
        /// </summary>
        public static bool IsNonSynerexUserAuthenticated(string technicianID, string password, ServiceTools serviceTool)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.AuthenticateNonMTUser(technicianID, password, serviceTool);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static XmlDocument GetDRM(string technicianID, string serviceTool)
        {
            return GetDRM(technicianID, serviceTool.GetValueFromNameOrDescription<ServiceTools>());
        }

        /// <summary>
        /// Returns the whole rights document that GetRightsManagementData gives back; the two
        /// methods below ask the service for one element of it instead.
        /// </summary>
        public static XmlDocument GetDRM(string technicianID, ServiceTools serviceTool)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetRightsManagementData(technicianID, serviceTool);
        }

        /// <summary>
        /// Differs from GetDRMServiceToolElementByView only in the service method it calls; the
        /// third argument is passed as a view element name here.
        /// </summary>
        public static string GetDRMServiceToolElementByViewName(string technicianID, ServiceTools serviceTool, string viewElementName, string elementName)
        {
             if (_sws == null) { _sws = new SupportServiceInterface(); }
             return _sws.GetDRMServiceToolElementByViewName(technicianID, serviceTool, viewElementName, elementName);
        }

        /// <summary>
        /// Passes the view name and element name straight through and returns the service's string
        /// unchanged.
        /// </summary>
        public static string GetDRMServiceToolElementByView(string technicianID, ServiceTools serviceTool, string viewName, string elementName)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetDRMServiceToolElementByView(technicianID, serviceTool, viewName, elementName);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static string GetSoftwareVersion(string serviceTool)
        {
            return GetSoftwareVersion(serviceTool.GetValueFromNameOrDescription<ServiceTools>());
        }

        /// <summary>
        /// Answered by DSMUtilities.Utilities, so this never creates _sws and leaves the state read
        /// by GetErrorDetails as it was.
        /// </summary>
        public static string GetSoftwareVersion(ServiceTools serviceTool)
        {
            return DSMUtilities.Utilities.GetSoftwareVersion(serviceTool);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static void UploadSoftwareVersion(string technicianID, string serviceTool, string version)
        {
            UploadSoftwareVersion(technicianID, serviceTool.GetValueFromNameOrDescription<ServiceTools>(), version);
        }

        /// <summary>
        /// Forwards to UploadUserSoftwareInfo; nothing is returned, so success can only be checked
        /// through GetErrorDetails or other service calls.
        /// </summary>
        public static void UploadSoftwareVersion(string technicianID, ServiceTools serviceTool, string version)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            _sws.UploadUserSoftwareInfo(technicianID, serviceTool, version);
        }

        /// <summary>
        /// Takes only a technician ID, with no tool, and returns the service's answer unchanged.
        /// </summary>
        public static bool IsSTMConfigured(string technicianID)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.IsSTMConfigured(technicianID);
        }

        /// <summary>
        /// domain is accepted but not passed on to SetupSynerexUser.
        /// </summary>
        public static bool SetupSynerexUser(string technicianID, string userName, string password, string domain)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.SetupSynerexUser(technicianID, userName, password);
        }

        /// <summary>
        /// Unlike SetupSynerexUser, this passes a code instead of a user name and domain; all three
        /// arguments reach the service in order.
        /// </summary>
        public static bool SetupNonSynerexUser(string technicianID, string password, string code)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.SetupNonSynerexUser(technicianID, password, code);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static DateTime? GetLastTimeAuthenticated(string technicianID, string serviceTool)
        {
            return GetLastTimeAuthenticated(technicianID, serviceTool.GetValueFromNameOrDescription<ServiceTools>());
        }

        /// <summary>
        /// The result is nullable and is returned as the service gives it, so callers must handle
        /// null.
        /// </summary>
        public static DateTime? GetLastTimeAuthenticated(string technicianID, ServiceTools serviceTool)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetLastTimeAuthenticated(technicianID, serviceTool);
        }

        /// <summary>
        /// Takes no arguments and returns the service's result unchanged.
        /// </summary>
        public static bool StartDSMTransfers()
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.StartDSMTransfers();
        }

        /// <summary>
        /// Checks through the same shared instance as IsDSMServerReachable; both create it when it
        /// is missing.
        /// </summary>
        public static bool IsDSMConnected()
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.IsDSMConnected();
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static DateTime GetLastTimeFilesDownloaded(string serviceTool)
        {
            return GetLastTimeFilesDownloaded(serviceTool.GetValueFromNameOrDescription<ServiceTools>());
        }

        /// <summary>
        /// Returns a non-nullable DateTime, unlike GetLastTimeAuthenticated, so there is no null
        /// case to handle here.
        /// </summary>
        public static DateTime GetLastTimeFilesDownloaded(ServiceTools serviceTool)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetLastTimeFilesDownloaded(serviceTool);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static DateTime GetLastTimeFilesUploaded(string serviceTool)
        {
            return GetLastTimeFilesUploaded(serviceTool.GetValueFromNameOrDescription<ServiceTools>());
        }

        public static DateTime GetLastTimeFilesUploaded(ServiceTools serviceTool)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetLastTimeFilesUploaded(serviceTool);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static int GetUploadTimeSpan(string technicianID, string serviceTool)
        {
            return GetUploadTimeSpan(technicianID, serviceTool.GetValueFromNameOrDescription<ServiceTools>());
        }

        /// <summary>
        /// Same shape as GetAuthenticationTimeSpan: technician and tool in, the service's integer
        /// out.
        /// </summary>
        public static int GetUploadTimeSpan(string technicianID, ServiceTools serviceTool)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetUploadTimeSpan(technicianID, serviceTool);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static List<string> GetListOfQueuedFiles(string serviceTool)
        {
            return GetListOfQueuedFiles(serviceTool.GetValueFromNameOrDescription<ServiceTools>());
        }

        /// <summary>
        /// Returns the list the service builds for this tool's queue.
        /// </summary>
        public static List<string> GetListOfQueuedFiles(ServiceTools serviceTool)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetListOfQueuedFiles(serviceTool);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static int ClearQueuedFiles(string serviceTool)
        {
            return ClearQueuedFiles(serviceTool.GetValueFromNameOrDescription<ServiceTools>());
        }

        /// <summary>
        /// Returns the service's count unchanged; the files are named by GetListOfQueuedFiles.
        /// </summary>
        public static int ClearQueuedFiles(ServiceTools serviceTool)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.ClearQueuedFiles(serviceTool);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static bool ClearFileFromQueue(string serviceTool, string fileName)
        {
            return ClearFileFromQueue(serviceTool.GetValueFromNameOrDescription<ServiceTools>(), fileName);
        }

        /// <summary>
        /// Called ClearFileFromQueue here but forwards to the service's ClearFileFromUploadQueue
        /// with tool and file name in the same order.
        /// </summary>
        public static bool ClearFileFromQueue(ServiceTools serviceTool, string fileName)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.ClearFileFromUploadQueue(serviceTool, fileName);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static void AddFileToUploadQueue(string serviceTool, string localFilePath, string serverFilePath)
        {
            AddFileToUploadQueue(serviceTool.GetValueFromNameOrDescription<ServiceTools>(), localFilePath, serverFilePath);
        }

        /// <summary>
        /// Of the three enumeration overloads, only this one returns nothing; the ones that take a
        /// device serial number return the service's bool.
        /// </summary>
        public static void AddFileToUploadQueue(ServiceTools serviceTool, string localFilePath, string serverFilePath)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            _sws.AddFileToUploadQueue(serviceTool, localFilePath, serverFilePath);
        }

        [Obsolete("Use the method with the CustomerID and ServiceTools Enumeration")]
        public static bool AddFileToUploadQueue(string serviceTool, string localFilePath, string serverFilePath, string deviceSerialNumber)
        {
            return AddFileToUploadQueue(serviceTool.GetValueFromNameOrDescription<ServiceTools>(), localFilePath, serverFilePath, deviceSerialNumber);
        }

        /// <summary>
        /// Both this overload and its string wrapper are obsolete; the overload below also takes a
        /// customer ID.
        /// </summary>
        [Obsolete("Use the method with the CustomerID and ServiceTools Enumeration")]
        public static bool AddFileToUploadQueue(ServiceTools serviceTool, string localFilePath, string serverFilePath, string deviceSerialNumber)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.AddFileToUploadQueue(serviceTool, localFilePath, serverFilePath, deviceSerialNumber);
        }

        /// <summary>
        /// Passes all five values to the service in the same order, customer ID last.
        /// </summary>
        public static bool AddFileToUploadQueue(ServiceTools serviceTool, string localFilePath, string serverFilePath, string deviceSerialNumber, string customerID)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.AddFileToUploadQueue(serviceTool, localFilePath, serverFilePath, deviceSerialNumber, customerID);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static int GetNumberOfDownloadsAvailable(string serviceTool)
        {
            return GetNumberOfDownloadsAvailable(serviceTool.GetValueFromNameOrDescription<ServiceTools>());
        }

        public static int GetNumberOfDownloadsAvailable(ServiceTools serviceTool)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetNumberOfDownloadsAvailable(serviceTool);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static List<string> GetDirectoryContents(string serviceTool, string subdirectory)
        {
            return GetDirectoryContents(serviceTool.GetValueFromNameOrDescription<ServiceTools>(), subdirectory);
        }

        /// <summary>
        /// Forwards the subdirectory as given; the service decides how it is resolved.
        /// </summary>
        public static List<string> GetDirectoryContents(ServiceTools serviceTool, string subdirectory)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetDirectoryContents(serviceTool, subdirectory);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static List<string> GetFileList(string serviceTool, string subdirectory, string fileName)
        {
            return GetFileList(serviceTool.GetValueFromNameOrDescription<ServiceTools>(), subdirectory, fileName);
        }

        /// <summary>
        /// Adds a file name to GetDirectoryContents' arguments and returns the service's list
        /// unchanged.
        /// </summary>
        public static List<string> GetFileList(ServiceTools serviceTool, string subdirectory, string fileName)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetFileList(serviceTool, subdirectory, fileName);
        }

        //End Service Tools Methods

        //Service Support Methods
        public static UserInformation GetUserInformation(string technicianID)
        {
            // Served by DSMUtilities.Utilities, like the parameterless overload below; neither
            // creates _sws.
            return DSMUtilities.Utilities.GetUserInformation(technicianID);
        }

        public static UserInformation GetUserInformation()
        {
            return DSMUtilities.Utilities.GetUserInformation();
        }

        /// <summary>
        /// Both arguments reach the service in the same order; the one-argument overload below
        /// fills in the manufacturer.
        /// </summary>
        public static Model GetModel(string modelName, string manufacturer)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetModel(modelName, manufacturer);
        }

        /// <summary>
        /// Defaults the manufacturer to "Synerex Alnolor", so this gives the same result as
        /// GetModel(modelName, "Synerex Alnolor").
        /// </summary>
        public static Model GetModel(string modelName)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetModel(modelName, "Synerex Alnolor");
        }

        public static List<string> GetModelList(string modelType)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetModelList(modelType);
        }

        public static List<string> GetModelListByManufacturer(string manufacturer, string modelType)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetModelListByManufacturer(manufacturer, modelType);
        }

        /// <summary>
        /// Returns the weighing configurations the service lists for this model and manufacturer.
        /// </summary>
        public static List<ConfigurationWeighing> GetConfigurationsByModel(string modelName, string manufacturer)
        {
            if(_sws == null) { _sws = new SupportServiceInterface(); }

            return _sws.GetConfigurationsByModel(modelName, manufacturer);
        }
        /// <summary>
        /// Takes no arguments and returns the service's list of model names unchanged.
        /// </summary>
        public static List<string> GetModelListByGODOT()
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetModelListByGODOT();
        }

        /// <summary>
        /// A name returned by GetConfigurationsByModel can be passed here as configuration, with
        /// the same model and manufacturer.
        /// </summary>
        public static Model GetModelWeighingConfiguration(string modelName, string configuration, string manufacturer)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetModelWeighingConfiguration(modelName, configuration, manufacturer);
        }

        /// <summary>
        /// Uses the same fixed manufacturer as GetModel(modelName), so this equals the
        /// three-argument overload called with "Synerex Alnolor".
        /// </summary>
        public static Model GetModelWeighingConfiguration(string modelName, string configuration)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetModelWeighingConfiguration(modelName, configuration, "Synerex Alnolor");
        }

        /// <summary>
        /// Filters by model type only; GetModelListByManufacturer takes a manufacturer from this
        /// list as its first argument.
        /// </summary>
        public static List<string> GetManufacturerList(string modelType)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetManufacturerList(modelType);
        }

        /// <summary>
        /// Still forwards all six values in order and returns nothing, although it is marked
        /// obsolete.
        /// </summary>
        [Obsolete("Do not use. Create a device through Technician Dashboard.")]
        public static void StoreDevice(string serialNumber, string modelName, string manufacturer, string description, string assetNumber, string modelType)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            _sws.StoreDevice(serialNumber, modelName, manufacturer, description, assetNumber, modelType);
        }

        /// <summary>
        /// Looks a device up by serial number alone; GetDevice(customerID, serialNumber) below also
        /// takes the customer.
        /// </summary>
        [Obsolete("Use the method with the CustomerID")]
        public static Device GetDevice(string serialNumber)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetDevice(serialNumber);
        }

        /// <summary>
        /// Returns a list rather than one device for a serial number; the list is returned
        /// unchanged.
        /// </summary>
        public static List<Device> GetDevices(string serialNumber)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetDevices(serialNumber);
        }

        public static Device GetDevice(string customerID, string serialNumber)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetDevice(customerID, serialNumber);
        }

        /// <summary>
        /// Named GetServiceTasks here but forwards the sequence number unchanged to the service's
        /// GetTasks.
        /// </summary>
        public static List<ServiceTask> GetServiceTasks(int serviceEventSequenceNumber)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetTasks(serviceEventSequenceNumber);
        }

        public static List<string> GetDeviceList(string modelType)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetDeviceList(modelType);
        }

        public static List<Device> GetDevicesByCustomerID(string customerID)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetDevicesByCustomerID(customerID);
        }

        public static Customer GetCustomerByID(string customerID)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetCustomerByID(customerID);
        }

        /// <summary>
        /// GetCustomersByPartialName below takes a name the same way but calls a different service
        /// method.
        /// </summary>
        public static List<Customer> GetCustomersByName(string name)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetCustomersByName(name);
        }

        public static List<Customer> GetCustomersAssociatedWithDevice(string serialNumber)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetCustomersAssociatedWithDevice(serialNumber);
        }

        public static List<Customer> GetCustomersByPartialName(string name)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetCustomersByPartialName(name);
        }

        public static ServiceProvider GetServiceProviderData(string serviceProviderID)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetServiceProviderData(serviceProviderID);
        }

        /// <summary>
        /// The sequence array is passed as given; GetServiceEventDownloads takes the same array and
        /// returns a count.
        /// </summary>
        public static ServiceEvent GetServiceEvent(SequenceNumberData[] sequenceData)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetServiceEvent(sequenceData);
        }

        public static int GetServiceEventDownloads(SequenceNumberData[] sequenceData)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetServiceEventDownloads(sequenceData);
        }

        /// <summary>
        /// Asks the service which tool a service event file belongs to and returns its string
        /// unchanged.
        /// </summary>
        public static string GetServiceToolForServiceEventFile(string file)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetServiceToolForServiceEventFile(file);
        }

        /// <summary>
        /// Does not create the service: if no call has created _sws yet, it returns an empty
        /// string. Otherwise it returns GetErrorMessage from the shared instance that earlier calls
        /// used.
        /// </summary>
        public static string GetErrorDetails()
        {
            if (_sws == null)
                return "";
            else
                return _sws.GetErrorMessage();
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static void WriteActivity(string serviceTool, string message, string areaOccurred, bool isError)
        {
            WriteActivity(serviceTool.GetValueFromNameOrDescription<ServiceTools>(), message, areaOccurred, isError);
        }

        /// <summary>
        /// Called WriteActivity here but forwards to the service's WriteActivityLog; areaOccurred
        /// and isError are passed unchanged.
        /// </summary>
        public static void WriteActivity(ServiceTools serviceTool, string message, string areaOccurred, bool isError)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            _sws.WriteActivityLog(serviceTool, message, areaOccurred, isError);
        }

        /// <summary>
        /// Builds a new ServiceEvent with only EventName set from eventType, then uses the
        /// four-argument overload with updateDevice true.
        /// </summary>
        public static bool AddServiceEvent(string customerID, string serialNumber, string eventType)
        {
            ServiceEvent serv = new ServiceEvent();
            serv.EventName = eventType;
            return AddServiceEvent(customerID, serialNumber, serv, true);
        }

        /// <summary>
        /// Always passes true for updateDevice, the same as the eventType overload above; use the
        /// overload below to choose the flag.
        /// </summary>
        public static bool AddServiceEvent(string customerID, string serialNumber, ServiceEvent serv)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.AddServiceEvent(customerID, serialNumber, serv, true);
        }

        //Add UpdateDevice param
        public static bool AddServiceEvent(string customerID, string serialNumber, ServiceEvent serv, bool updateDevice)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.AddServiceEvent(customerID, serialNumber, serv, updateDevice);
        }

        /// <summary>
        /// Unlike the other string wrappers, this one checks the tool and looks up the document
        /// type through the service before it calls the enumeration overload.
        /// </summary>
        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static bool AddServiceFile(string serialNumber, string serviceDocumentType, string serviceFileLocation, string serviceTool, string modelName)
        {
            // A null or empty tool name throws here, before the service is created or any lookup
            // runs.
            if (string.IsNullOrEmpty(serviceTool))
                throw new ArgumentNullException("serviceTool", "ServiceTool Cannot Be Null");

            if (_sws == null) { _sws = new SupportServiceInterface(); }

            // The document type is given as a name and turned into a ServiceDocumentType by the
            // service, which is why _sws is created in this wrapper.
            var tmpServiceDocType = _sws.GetServiceDocumentType(serviceDocumentType);

            // customerID is passed as null and modelName goes to the optional last parameter.
            return AddServiceFile(serialNumber, tmpServiceDocType, serviceFileLocation, serviceTool.GetValueFromNameOrDescription<ServiceTools>(), null, modelName);
        }

        /// <summary>
        /// The service takes customerID second, but this method takes it fifth; keep that mapping
        /// if either signature changes.
        /// </summary>
        public static bool AddServiceFile(string serialNumber, ServiceDocumentType serviceDocumentType, string serviceFileLocation, ServiceTools serviceTool, string customerID, string modelName = null)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.AddServiceFile(serialNumber, customerID, serviceDocumentType, serviceFileLocation, serviceTool, modelName);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static bool AddServiceFile(string serialNumber, string serviceDocumentType, string serviceFileLocation, string serviceTool)
        {
            // The tool is still a string, so this calls the five-string overload above with
            // modelName null and gets the same empty-tool check.
            return AddServiceFile(serialNumber, serviceDocumentType, serviceFileLocation, serviceTool, null);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static List<FileData> GetLocalFiles(string serviceTool)
        {
            return GetLocalFiles(serviceTool.GetValueFromNameOrDescription<ServiceTools>());
        }

        /// <summary>
        /// Returns the service's FileData list for this tool unchanged.
        /// </summary>
        public static List<FileData> GetLocalFiles(ServiceTools serviceTool)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetLocalFiles(serviceTool);
        }

        /// <summary>
        /// Forwards customer, serial number and cell ID in order and returns the service's bool.
        /// </summary>
        public static bool UpdateCellID(string customerID, string serialNumber, string cellID)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.UpdateCellID(customerID, serialNumber, cellID);
        }

        /// <summary>
        /// Named in the singular here but calls UploadTechnicianAttributes; the key-value list is
        /// passed as given.
        /// </summary>
        public static bool UploadTechnicianAttribute(string technicianID, string attributeType, List<KeyValuePair<string, string>> values)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.UploadTechnicianAttributes(technicianID, attributeType, values);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static bool DownloadSpecificFile(string serviceTool, string localDirectory, string serverPath)
        {
            return DownloadSpecificFile(serviceTool.GetValueFromNameOrDescription<ServiceTools>(), localDirectory, serverPath);
        }

        /// <summary>
        /// Passes the local directory and server path in the same order and returns the service's
        /// bool.
        /// </summary>
        public static bool DownloadSpecificFile(ServiceTools serviceTool, string localDirectory, string serverPath)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.DownloadSpecificFile(serviceTool, localDirectory, serverPath);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static bool SetFileSequenceNumber(string serviceTool, int sequenceNumber)
        {
            return SetFileSequenceNumber(serviceTool.GetValueFromNameOrDescription<ServiceTools>(), sequenceNumber);
        }

        public static bool SetFileSequenceNumber(ServiceTools serviceTool, int sequenceNumber)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.SetFileSequenceNumber(serviceTool, sequenceNumber);
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static bool SetServiceToolReadiness(string serviceTool, bool ready, string message)
        {
            return SetServiceToolReadiness(serviceTool.GetValueFromNameOrDescription<ServiceTools>(), ready, message);
        }

        /// <summary>
        /// Forwards the readiness flag and message together; the service receives both in one call.
        /// </summary>
        public static bool SetServiceToolReadiness(ServiceTools serviceTool, bool ready, string message)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.SetServiceToolReadiness(serviceTool, ready, message);
        }

        //Security

        public static string GenerateToken()
        {
            // Token creation and IsTokenValid both run in DSMUtilities.Utilities and never create
            // _sws.
            return DSMUtilities.Utilities.GenerateToken();
        }

        [Obsolete("Use the method with the ServiceTools Enumeration")]
        public static bool IsTokenValid(string serviceTool, string token)
        {
            return IsTokenValid(serviceTool.GetValueFromNameOrDescription<ServiceTools>(), token);
        }

        public static bool IsTokenValid(ServiceTools serviceTool, string token)
        {
            return DSMUtilities.Utilities.IsTokenValid(serviceTool, token);
        }

        /// <summary>
        /// Takes a user ID rather than a technician ID and forwards it unchanged.
        /// </summary>
        public static bool ResetPassword(string userID)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.ResetPassword(userID);
        }


        [Obsolete("Use AddServiceFile method")]
        public static bool RegisterServiceDataFile(string filename, string serviceTool, string reportType, string serialNumber, string modelName)
        {
            // Reorders the arguments: filename becomes the service file location and reportType
            // becomes the document type name. It then takes the obsolete string AddServiceFile
            // path, including its empty-tool check.
            return AddServiceFile(serialNumber, reportType, filename, serviceTool, modelName);
        }

        [Obsolete("Use the AddServiceFile method")]
        public static bool RegisterServiceDataFile(string filename, string serviceTool, string reportType, string serialNumber)
        {
            // Same as the five-argument overload with modelName null.
            return RegisterServiceDataFile(filename, serviceTool, reportType, serialNumber, null);
        }

        public static List<ServiceDataFile> GetServiceDataFiles()
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            // Forwards to the service's GetServiceFiles; an item from this list can be passed to
            // DeleteServiceDataFile.
            return _sws.GetServiceFiles();
        }

        /// <summary>
        /// Returns nothing; the service receives the whole ServiceDataFile object, not just its
        /// name.
        /// </summary>
        public static void DeleteServiceDataFile(ServiceDataFile serviceDataFile)
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            _sws.DeleteServiceDataFile(serviceDataFile);
        }

        /// <summary>
        /// Lists the document types the service knows; a type from this list can be passed to the
        /// enumeration AddServiceFile overload.
        /// </summary>
        public static List<ServiceDocumentType> GetServiceDocumentTypes()
        {
            if (_sws == null) { _sws = new SupportServiceInterface(); }
            return _sws.GetServiceDocumentTypes();
        }
    }
}
