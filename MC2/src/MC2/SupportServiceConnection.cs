/*
 * Keeps one shared web service proxy and one session string for the whole program, and moves data
 * between the local DataAccess store and the SupportService. Nearly every public method starts the
 * same way: it calls SupportServiceLogin when the proxy or the session is missing, then returns a
 * sentinel (false, 0, -1, an empty array or an error string) if the session is still empty. Upload
 * methods convert local DataAccess objects into service types through the public TranslateServer*
 * overloads and then call the service. Download methods ask for records newer than a bookmark kept
 * in techConfig, store each record locally, raise the bookmark and save it. Software updates go
 * through CheckSoftwareUpdates, then GetSoftwareUpdates, which calls DownloadWebUpdate into a temp
 * folder, then MoveTempToLoad and finally DeleteTempDirectory.
 */
using System;
using System.Collections.Generic;

namespace MC2
{
    /// <summary>
    /// Every member that does work is static, so the proxy, the session and techConfig are
    /// process-wide state shared by all callers. Calls that need a session may log in again as a
    /// side effect. Nothing here locks, so the fields can be read and reset from anywhere that
    /// calls these methods.
    /// </summary>
    public class SupportServiceConnection
    {
        /// <summary>
        /// Holds whatever the last Login call returned. An empty string means there is no session,
        /// and every guard in this class tests its Length. It can also hold the text "Web Service
        /// Disabled", which has a non-zero length and so passes most of those guards.
        /// </summary>
        private static string sessionID = "";
        /// <summary>
        /// Created lazily by SupportServiceLogin. It is set back to null by SupportServiceLogout,
        /// by ClearConnection and by the login catch block, so the next guarded call builds a new
        /// proxy and logs in again.
        /// </summary>
        private static ObdaNex.SupportService.SupportService sws = null;
        /// <summary>
        /// Holds the sequence-number bookmarks that the download and count methods send to the
        /// server, and that they raise and save. It is replaced with the stored config for the
        /// technician only in the short-session branch of SupportServiceLogin. Until then it is the
        /// instance built by this initializer.
        /// </summary>
        private static DataAccess.Config techConfig = new DataAccess.Config();

        public SupportServiceConnection()
        {
        }

        /// <summary>
        /// Returns an empty string when the session returned by Login is longer than 8 characters.
        /// It returns "Web Service Disabled" unchanged when the service reports that. Otherwise it
        /// returns the short string that Login gave. A new Login happens only when the proxy is
        /// null, so if the proxy exists but the session is empty, nothing is sent and the method
        /// falls through to the short-session branch. Callers never read the returned text; they
        /// re-check sessionID.
        /// </summary>
        public static string SupportServiceLogin()
        {
            string errorMessage = "";

            try
            {
                // The technician ID comes from Form1._technician, and the password comes from the
                // "SupportServicePW" config value, not from user input.
                string technicianID = Form1._technician.TechnicianID;
                string technicianPassword = Form1.getConfigValue("SupportServicePW");

                // Loaded up front because the short-session branch below stamps its LastLoginDate.
                // It is looked up by Form1._technician, while the proxy URL below is built from
                // Form1._technicanInformation.
                DataAccess.Config localConfig = DataAccess.Config.getConfig(Form1._technician.TechnicianID);

                //create a link to SS before trying to access the service
                if (sws == null)
                {
                    // A new proxy is created only here, so any state left on an older proxy is
                    // dropped once sws has been nulled.
                    sws = new ObdaNex.SupportService.SupportService();

                    // The endpoint is the technician's web server with the fixed service path
                    // appended, so the host can differ from one technician to another.
                    sws.Url = DataAccess.Utilities.GetWebServer(Form1._technicanInformation.TechnicianID) + "/ObdaNexService/SupportService.asmx";

                    //Create a session if login is validated.
                    sessionID = sws.Login(technicianID, technicianPassword);
                    // errorMessage is set only on this path. When the proxy already existed, it
                    // stays empty and the later checks read sessionID alone.
                    errorMessage = sessionID;
                }


                // This early return keeps the disabled marker from being cleared below. The string
                // is 20 characters long, so it would otherwise take the "longer than 8" path and
                // be reported as success.
                if (errorMessage == "Web Service Disabled")
                {
                    return errorMessage;
                }

                // The length of the returned string decides the result. For example, a
                // 32-character session token makes the method return "". A 5-character reply makes
                // it return those 5 characters and run the else branch.
                if (sessionID.Length > 8)
                {
                    errorMessage = "";
                }
                else
                {
                    // The only place techConfig is loaded from storage. After this line, every
                    // bookmark read elsewhere in the class belongs to this technician.
                    techConfig = DataAccess.Config.getConfig(technicianID);

                    // The login date is saved on the separately loaded localConfig, not on
                    // techConfig, so techConfig does not see this change until it is reloaded.
                    localConfig.LastLoginDate = DateTime.Now;
                    localConfig.update();
                }
            }
            catch(Exception ex)
            {
                ex.ToString();

                //catch various SS errors.
                DataAccess.AuditLog log = new DataAccess.AuditLog();
                // The full exception text, including the stack trace, goes into the audit log
                // under the "SupportService" source. The second argument to add is passed as true.
                log.Message = "Error logging into SupportService: " + ex.ToString();
                log.add("SupportService", true);

                //Force reconnect.
                sessionID = "";
                // With both fields cleared, the next guarded call takes the sws == null path and
                // performs a full login. The method then returns the empty errorMessage, and the
                // callers' own sessionID checks catch the failure.
                sws = null;
            }

            // The returned value is also the empty string when an exception was logged, so a
            // caller cannot tell success from a caught failure by this value alone.
            return errorMessage;
        }

        /// <summary>
        /// Unlike most methods here, this one also checks for the disabled marker. That marker
        /// would pass the empty-session test and reach the service.
        /// </summary>
        public static string ADid_TechID_Match(string TechID, string ADid)
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return "Error logging into SupportService";
            }

            // The disabled marker is returned as the result, so the caller receives the same text
            // that SupportServiceLogin returns in that case.
            if (sessionID == "Web Service Disabled")
            {
                return sessionID;
            }

            // The session string is not sent with this call, but the guards above make sure a
            // login was attempted first.
            return sws.ADID_TechID_Match(TechID, ADid);      
        }

        /// <summary>
        /// The login name and password are passed to the service as received. The only local
        /// outcome is the fixed error string when no session could be opened.
        /// </summary>
        public static string DistributorAuthenticate(string LoginName, string LoginPassword)
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return "Error logging into SupportService";
            }

            return sws.DistributorAuthenticate(LoginName, LoginPassword);
        }

        /// <summary>
        /// Always returns true. Logout is sent only if a proxy exists.
        /// </summary>
        public static bool SupportServiceLogout()
        {
            bool returnStatus = true;

            if (sws != null)
            {
                // Logout receives whatever sessionID holds, which can be empty or the disabled
                // marker.
                sws.Logout(sessionID);
            }

            // Only the proxy is cleared, and sessionID keeps its old value. HasSession then
            // returns false, and the next guarded call logs in again because sws is null.
            sws = null;

            return returnStatus;
        }

        /// <summary>
        /// Returns false without a session. Otherwise it returns the service's verdict on the
        /// technician ID and password.
        /// </summary>
        public static bool ValidateCredentials(string technicianID, string password)
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return false;
            }

            // The password is passed through DataAccess.Utilities.Encrypt before it is sent, so
            // the service receives the encrypted form.
            return sws.ValidateCredentials(technicianID, DataAccess.Utilities.Encrypt(password));
        }

        /// <summary>
        /// Returns false only when no session could be opened. Once the service call returns, it
        /// returns true and ignores the service's own result. Exceptions from the customer lookup
        /// or the service call propagate to the caller.
        /// </summary>
        public static bool SendDevice(ObdaNex.SupportService.Device device)
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return false;
            }

            //Load the service territories from the customer
            DSMInterface.Customer cust = DSMInterface.ARM.GetCustomerByID(device.CustomerLocationID);

            // When the customer has no territory list, the technician's first service provider is
            // used instead. Only index 0 is read in either branch.
            if (cust.ServiceTerritories == null)
            {
                List<DSMUtilities.Utilities.ServiceProvider> serviceProviders = DataAccess.Utilities.GetTechnicianServiceProviders();
                // serviceProviders is a List, so an empty list makes this indexer throw
                // ArgumentOutOfRangeException before anything is sent.
                sws.SendDevice(sessionID, device, serviceProviders[0].ServiceTerritory, serviceProviders[0].ServiceProviderID);
            }
            else
            {
                // Only the first territory of the customer is sent, even when the customer has
                // several.
                sws.SendDevice(sessionID, device, cust.ServiceTerritories[0].ServiceTerritory, cust.ServiceTerritories[0].ServiceProviderID);
            }

            // SendChangedData clears a device's changed flag on this true, so a false return here
            // leaves that device flagged for the next run.
            return true;
        }

        /// <summary>
        /// Does nothing when no session can be opened, so a lost audit entry leaves no trace here.
        /// The last argument is a fixed source name.
        /// </summary>
        public static void AddAuditLogEntry(string technicianID, string messageCode, string messageText)
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return;
            }

            //Sending this one item does not require a sessionID.
            sws.AddAuditLogEntry(technicianID, messageCode, messageText, "ObdaNex");
        }

        /// <summary>
        /// Returns true once SendCustomer returns and ignores its result. Returns false only when
        /// no session exists.
        /// </summary>
        public static bool SendCustomer(ObdaNex.SupportService.Customer customer)
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return false;
            }

            sws.SendCustomer(sessionID, customer);   

            return true;
        }
        /// <summary>
        /// Each pending link record is sent and then deleted locally, one at a time.
        /// </summary>
        public static bool SendDataLinking()
        {            
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return false;
            }
            
            // These records are loaded once, before any are sent, so records created while the
            // loop runs wait for the next call.
            List<DataAccess.Device.DataLinking> tempList =
                                    DataAccess.Device.DataLinking.GetDataLinkings();
        
            for (int i = 0; i < tempList.Count; i++)
            {
                sws.SendDataLinking(tempList[i].SerialNumber,
                    tempList[i].DataType, tempList[i].OldValue,
                    tempList[i].NewValue, tempList[i].ChangeDate);
                // The local record is deleted only after its own send call returns. If a send
                // throws partway through, the records already sent are gone and the remaining ones
                // are kept for a retry.
                tempList[i].Delete();

            }

            return true;
        }
        /// <summary>
        /// Titrator counterpart of SendDevice. It uses the same territory choice and the same
        /// return rules, but calls SendTitratorDevice.
        /// </summary>
        public static bool SendDevice(ObdaNex.SupportService.TDevice device)
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return false;
            }

            //Load the service territories from the customer
            DSMInterface.Customer cust = DSMInterface.ARM.GetCustomerByID(device.CustomerLocationID);

            // CustomerLocationID on a TDevice is filled from CustomerLocationNumber by the
            // translator, so this lookup uses the local location number.
            if (cust.ServiceTerritories == null)
            {
                List<DSMUtilities.Utilities.ServiceProvider> serviceProviders = DataAccess.Utilities.GetTechnicianServiceProviders();
                sws.SendTitratorDevice(sessionID, device, serviceProviders[0].ServiceTerritory, serviceProviders[0].ServiceProviderID);
            }
            else
            {
                sws.SendTitratorDevice(sessionID, device, cust.ServiceTerritories[0].ServiceTerritory,cust.ServiceTerritories[0].ServiceProviderID);
            }
            
            return true;
        }

        /// <summary>
        /// Unlike the per-record loop in SendDataLinking, all completed mappings go in one call,
        /// and local copies are deleted only if the service returns true.
        /// </summary>
        public static bool SendMetCal2Mapping()
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return false;
            }

            DataAccess.MetCal2Mapping[] completedMappings;
            ObdaNex.SupportService.MetCal2Mapping[] sendMetCalMapping;
            
            completedMappings = DataAccess.MetCal2Mapping.GetCompletedMappings();

            // The outgoing array has one slot per completed mapping. When there are none, an empty
            // array is still sent.
            sendMetCalMapping = new ObdaNex.SupportService.MetCal2Mapping[completedMappings.Length];


            for (int i = 0; i < completedMappings.Length; i++)
            {
                sendMetCalMapping[i] = new ObdaNex.SupportService.MetCal2Mapping();

                sendMetCalMapping[i].DateMapped = completedMappings[i].DateMapped;
                sendMetCalMapping[i].Manufacturer = completedMappings[i].Manufacturer;
                sendMetCalMapping[i].NewModel = completedMappings[i].NewModel;
                sendMetCalMapping[i].OldModel = completedMappings[i].OldModel;
                sendMetCalMapping[i].SerialNumber = completedMappings[i].SerialNumber;
                sendMetCalMapping[i].UserDefined = completedMappings[i].UserDefined;
                sendMetCalMapping[i].Capacities = completedMappings[i].Capacities;
                sendMetCalMapping[i].Class = completedMappings[i].Class;
                sendMetCalMapping[i].Configuration = completedMappings[i].Configuration;
                sendMetCalMapping[i].DValues = completedMappings[i].DValues;
                sendMetCalMapping[i].EValues = completedMappings[i].EValues;
                sendMetCalMapping[i].Range = completedMappings[i].Range;
                sendMetCalMapping[i].UnitOfMeasure = completedMappings[i].UnitOfMeasure;

            }
                        
            // The service's result is returned to the caller unchanged.
            bool returnStatus = sws.SendMetCal2Mapping(sessionID, sendMetCalMapping);

            // On false nothing is deleted, so every mapping is sent again on the next call.
            if (returnStatus)
            {
                for (int j = 0; j < completedMappings.Length; j++)
                {
                    completedMappings[j].Delete();
                }
            }
            
            return returnStatus;
        }

        /// <summary>
        /// Sends the devices, titrator devices and customers flagged as changed by the certificate
        /// screens, clearing the flag of each one sent; returns how many were sent.
        /// </summary>
        public static int SendChangedData()
        {
            // Counts only items for which the send method returned true.
            int sent = 0;
            foreach (DataAccess.Device device in DataAccess.DAO.DeviceDAO.GetChangedDevices())
            {
                // Overload resolution picks the public DataAccess.Device translator, which returns
                // the service Device that SendDevice expects. The changed flag is cleared by
                // serial number and customer location only after a successful send.
                if (SendDevice(TranslateServerDevice(device)))
                {
                    DataAccess.DAO.DeviceDAO.ClearDeviceDataHasChanged(device.SerialNumber, device.CustomerLocationNumber);
                    sent++;
                }
            }
            // Same pattern for titrators. The TDevice overloads of TranslateServerDevice and
            // SendDevice are chosen by the argument type.
            foreach (DataAccess.TDevice device in DataAccess.DAO.TDeviceDAO.GetChangedDevices())
            {
                if (SendDevice(TranslateServerDevice(device)))
                {
                    DataAccess.DAO.TDeviceDAO.ClearDeviceDataHasChanged(device.SerialNumber, device.CustomerLocationNumber);
                    sent++;
                }
            }
            // Customers are sent after all devices. An exception from any send stops the method,
            // and the items not yet processed keep their flags.
            foreach (DataAccess.Customer customer in DataAccess.DAO.CustomerDAO.GetChangedCustomers())
            {
                if (SendCustomer(TranslateServerCustomer(customer)))
                {
                    DataAccess.DAO.CustomerDAO.ClearCustomerDataChanged(customer.LocationNumber);
                    sent++;
                }
            }
            return sent;
        }

        /// <summary>True while a session of the SupportService is open (after SupportServiceLogin).</summary>
        public static bool HasSession()
        {
            return sws != null && sessionID.Length > 0;
        }

        /// <summary>
        /// Drops the proxy and the session without calling Logout, so the next guarded call
        /// performs a full new login.
        /// </summary>
        public static void ClearConnection()
        {
            sws = null;
            sessionID = "";
        }

        /// <summary>
        /// Returns false both when no session exists and when the service answers false, so the two
        /// cases look the same to the caller.
        /// </summary>
        public static bool IsTechnicianInSystem(string technicianID)
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return false;
            }

            return sws.IsTechnicianInSystem(technicianID);
        }


        /// <summary>
        /// Imports initial setup entries by technician ID without passing the session. Each
        /// accepted entry raises the bookmark on a freshly loaded Config for that technician, not
        /// on techConfig.
        /// </summary>
        public static bool GetInitialSetupStartup(string technicianID)
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return false;
            }

            try
            {
                // The result is walked by Length with no null check, so a null array lands in the
                // catch below and returns false.
                ObdaNex.SupportService.InitialSetup[] serverData = sws.GetInitialSetupByTechID(technicianID);
                for (int i = 0; i < serverData.Length; i++)
                {
                    // Entries that are null or have no Address1 are skipped entirely, so they
                    // neither create a local record nor move the bookmark.
                    if (serverData[i] != null && serverData[i].Address1 != null)
                    {
                        DataAccess.InitialSetup newSetup = new DataAccess.InitialSetup();
                        newSetup.Title = serverData[i].Title;
                        newSetup.Address1 = serverData[i].Address1;
                        newSetup.Address2 = serverData[i].Address2;
                        newSetup.Address3 = serverData[i].Address3;
                        newSetup.Address4 = serverData[i].Address4;
                        newSetup.PictureName = serverData[i].PictureName;
                        newSetup.Add();


                        // Reloaded for every accepted entry, so each update writes the latest
                        // stored values plus this entry's sequence number.
                        DataAccess.Config localConfig = DataAccess.Config.getConfig(technicianID);
                        // The bookmark only moves upward. For example, with a stored 5 and entries
                        // 7 then 6, it becomes 7 after the first entry and stays 7 after the
                        // second.
                        if (serverData[i].SequenceNumber > localConfig.LastInitialSetupSequenceNumber)
                        {
                            localConfig.LastInitialSetupSequenceNumber = serverData[i].SequenceNumber;
                        }
                        localConfig.update();
                    }
                }
            }
            catch
            {
                // Any failure returns false, but entries already added and bookmarks already saved
                // stay in place.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same import as GetInitialSetupStartup, but it asks with the session for entries after
        /// techConfig's bookmark and advances techConfig itself.
        /// </summary>
        public static bool GetInitialSetup()
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return false;
            }


            try
            {
                // The starting point is techConfig.LastInitialSetupSequenceNumber, so these are
                // only entries newer than the last one imported.
                ObdaNex.SupportService.InitialSetup[] serverData = sws.GetInitialSetup(sessionID, techConfig.LastInitialSetupSequenceNumber);
                for (int i = 0; i < serverData.Length; i++)
                {
                    if (serverData[i] != null && serverData[i].Address1 != null)
                    {
                        DataAccess.InitialSetup newSetup = new DataAccess.InitialSetup();
                        newSetup.Title = serverData[i].Title;
                        newSetup.Address1 = serverData[i].Address1;
                        newSetup.Address2 = serverData[i].Address2;
                        newSetup.Address3 = serverData[i].Address3;
                        newSetup.Address4 = serverData[i].Address4;
                        newSetup.PictureName = serverData[i].PictureName;
                        newSetup.Add();

                        // The same upward-only rule. techConfig is saved after every accepted
                        // entry, so a failure partway keeps the progress made so far.
                        if (serverData[i].SequenceNumber > techConfig.LastInitialSetupSequenceNumber)
                        {
                            techConfig.LastInitialSetupSequenceNumber = serverData[i].SequenceNumber;
                        }
                        techConfig.update();
                    }
                }
            }
            catch
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Returns the technician records from the service as DataAccess.Technician objects. The
        /// result is an empty array when no session exists or when the call fails before the array
        /// is sized.
        /// </summary>
        public static DataAccess.Technician[] GetTechnicianData(string technicianID)
        {
            // The empty array doubles as the no-session and failure result, so callers check
            // Length rather than null.
            DataAccess.Technician[] tech = new DataAccess.Technician[0];

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return tech;
            }

            try
            {
                // The session and technician ID are sent, and the result may hold more than one
                // record.
                ObdaNex.SupportService.Technician[] technicians = sws.GetTechnicianData(sessionID, technicianID);
 
                // The array is sized before the loop. If an exception occurs while copying, the
                // slots not yet filled stay null in the returned array.
                tech = new DataAccess.Technician[technicians.Length];
                for (int i = 0; i < technicians.Length; i++)
                {
                    DataAccess.Technician temp = new DataAccess.Technician();
                    temp.TechnicianID = technicians[i].TechnicianID;
                    temp.FirstName = technicians[i].FirstName;
                    temp.LastName = technicians[i].LastName;
                    
                    temp.SkillSet = technicians[i].SkillSet;
                    temp.Node = technicians[i].Node;
                    temp.MODivID = technicians[i].MODivID;
                    temp.Location = technicians[i].Location;
                    temp.AsteaName = technicians[i].AsteaName;
                    // The service sends an integer. Only 1 maps to true, so 0, 2 or -1 all become
                    // false.
                    temp.AllowThermal = technicians[i].AllowThermal == 1 ? true : false;
                    temp.AllowMD = technicians[i].AllowMD;
                    temp.DataXURL = technicians[i].DataXURL;
                    temp.SupportServiceURL = technicians[i].SupportServiceURL;
                    tech[i] = temp;
                }
            }
            catch
            {

            }
            
            // Exceptions are swallowed above, so this method never throws for service errors.
            return tech;
        }

        /// <summary>
        /// Replaces the local titrator list with the service's list for the technician.
        /// </summary>
        public static bool GetTechnicianTitratorList(string technicianID)
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return false;
            }

            // The local list is deleted before the fetch, so if the fetch throws, the local list
            // stays empty.
            DataAccess.TechnicianTitratorList.DeleteTitratorList();
            
            // The service result goes straight to AddTitratorList with no conversion here.
            DataAccess.TechnicianTitratorList.AddTitratorList(sws.GetTechnicianTitratorList(sessionID, technicianID));
            
            return true;
        }

        /// <summary>
        /// Like GetTechnicianData, but it calls the domain setup service, stamps the directory name
        /// and domain on each result, and reports the software version afterwards.
        /// </summary>
        public static DataAccess.Technician[] GetAndSetupTechnicianData(string technicianID, string activeDirectoryName, string ActiveDirectoryDomain, 
            string password, string softwareVersionNumber)
        {
            DataAccess.Technician[] tech = new DataAccess.Technician[0];
            
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return tech;
            }

            try
            {
                // activeDirectoryName is not sent. Only the domain, the password and the software
                // version go to the service along with the session and ID.
                ObdaNex.SupportService.Technician[] technicians = sws.DomainGetAndSetupTechnicianData(sessionID, technicianID, password, ActiveDirectoryDomain, softwareVersionNumber);
 
                tech = new DataAccess.Technician[technicians.Length];
                for (int i = 0; i < technicians.Length; i++)
                {
                    DataAccess.Technician temp = new DataAccess.Technician();
                    temp.TechnicianID = technicians[i].TechnicianID;
                    temp.FirstName = technicians[i].FirstName;
                    temp.LastName = technicians[i].LastName;
                    
                    temp.SkillSet = technicians[i].SkillSet;
                    temp.Node = technicians[i].Node;
                    temp.MODivID = technicians[i].MODivID;
                    temp.Location = technicians[i].Location;
                    temp.AsteaName = technicians[i].AsteaName;
                    // These two values come from the arguments rather than the service, so every
                    // returned record carries the caller's name and domain.
                    temp.ActiveDirectoryName = activeDirectoryName;
                    temp.ActiveDirectoryDomain = ActiveDirectoryDomain;
                    temp.DataXURL = technicians[i].DataXURL;
                    temp.SupportServiceURL = technicians[i].SupportServiceURL;
                    temp.AllowThermal = technicians[i].AllowThermal == 1 ? true : false;
                    temp.AllowMD = technicians[i].AllowMD;
                    tech[i] = temp;
                }

                // Runs only after every record has been copied. Its last argument is passed as
                // false. If it throws, the catch below still returns the filled array.
                sws.UpdateTechnicianSoftwareVersion(technicianID, softwareVersionNumber, false);
            }
            catch
            {
                
            }
            
            return tech;
        }

        /// <summary>
        /// Builds the service Customer from the local one, including every service territory, with
        /// the changed flag copied so the server can see it.
        /// </summary>
        public static ObdaNex.SupportService.Customer TranslateServerCustomer(DataAccess.Customer localCustomer)
        {
            ObdaNex.SupportService.Customer serverCustomer = new ObdaNex.SupportService.Customer();

            serverCustomer.Contact = localCustomer.Contact;
            serverCustomer.Email = localCustomer.Email;
            serverCustomer.LocationNumber = localCustomer.LocationNumber;
            serverCustomer.Phone = localCustomer.Phone;
            serverCustomer.CustomerDataHasChanged = localCustomer.CustomerDataChanged;
            
            // The array length equals the local Territories count, so an empty local list sends an
            // empty array.
            serverCustomer.Territories = new ObdaNex.SupportService.ServiceTerritoryData[localCustomer.Territories.Count];
            for (int i = 0; i < localCustomer.Territories.Count; i++)
            {
                serverCustomer.Territories[i] = new ObdaNex.SupportService.ServiceTerritoryData();
                serverCustomer.Territories[i].ServiceProviderID = localCustomer.Territories[i].ServiceProviderID;
                serverCustomer.Territories[i].ServiceTerritory = localCustomer.Territories[i].ServiceTerritory;
            }
            return serverCustomer;
        }

        /// <summary>
        /// Copies every local Device field onto a new service Device. Nullable numeric fields
        /// become doubles, and the nested linearity rows and metal detector are copied too.
        /// </summary>
        public static ObdaNex.SupportService.Device TranslateServerDevice(DataAccess.Device localDevice)
        {
            ObdaNex.SupportService.Device serverDevice = new ObdaNex.SupportService.Device();

            serverDevice.Approval = localDevice.Approval;
            serverDevice.AssetNumber = localDevice.AssetNumber;
            
            serverDevice.Class = localDevice.Class;
            serverDevice.ConfigurationName = localDevice.ConfigurationName;
            serverDevice.DeptRoom = localDevice.DeptRoom;
            // Capacity1 and D1 are converted directly, while the other capacity, D and E fields
            // turn null into 0 first.
            serverDevice.Capacity1 = Convert.ToDouble(localDevice.Capacity1);
            // A null capacity is sent as 0. The reverse translator maps 0 back to null, so a
            // stored 0 and a missing value look the same after a round trip. For example, a
            // Capacity2 of null goes up as 0.0 and comes back as null.
            serverDevice.Capacity2 = Convert.ToDouble(localDevice.Capacity2==null ? 0 : localDevice.Capacity2);
            serverDevice.Capacity3 = Convert.ToDouble(localDevice.Capacity3 == null ? 0 : localDevice.Capacity3); 
            serverDevice.Capacity4 = Convert.ToDouble(localDevice.Capacity4 == null ? 0 : localDevice.Capacity4); 
            serverDevice.D1 = Convert.ToDouble(localDevice.D1);
            serverDevice.D2 = Convert.ToDouble(localDevice.D2 == null ? 0 : localDevice.D2);
            serverDevice.D3 = Convert.ToDouble(localDevice.D3 == null ? 0 : localDevice.D3);
            serverDevice.D4 = Convert.ToDouble(localDevice.D4 == null ? 0 : localDevice.D4);
            serverDevice.E1 = Convert.ToDouble(localDevice.E1 == null ? 0 : localDevice.E1);
            serverDevice.E2 = Convert.ToDouble(localDevice.E2 == null ? 0 : localDevice.E2);
            serverDevice.E3 = Convert.ToDouble(localDevice.E3 == null ? 0 : localDevice.E3);
            serverDevice.E4 = Convert.ToDouble(localDevice.E4 == null ? 0 : localDevice.E4);
            serverDevice.EccentricityRefWt = localDevice.EccentricityRefWt;
            serverDevice.LastTimeCalibrated = localDevice.LastTimeCalibrated;
            serverDevice.LastTimeCLRConfiguration = localDevice.LastTimeCLRConfiguration;
            serverDevice.LastTimeLinearityAllowableError1 = localDevice.LastTimeLinearityAllowableError1;
            serverDevice.LastTimeLinearityAllowableError10 = localDevice.LastTimeLinearityAllowableError10;
            serverDevice.LastTimeLinearityAllowableError11 = localDevice.LastTimeLinearityAllowableError11;
            serverDevice.LastTimeLinearityAllowableError12 = localDevice.LastTimeLinearityAllowableError12;
            serverDevice.LastTimeLinearityAllowableError2 = localDevice.LastTimeLinearityAllowableError2;
            serverDevice.LastTimeLinearityAllowableError3 = localDevice.LastTimeLinearityAllowableError3;
            serverDevice.LastTimeLinearityAllowableError4 = localDevice.LastTimeLinearityAllowableError4;
            serverDevice.LastTimeLinearityAllowableError5 = localDevice.LastTimeLinearityAllowableError5;
            serverDevice.LastTimeLinearityAllowableError6 = localDevice.LastTimeLinearityAllowableError6;
            serverDevice.LastTimeLinearityAllowableError7 = localDevice.LastTimeLinearityAllowableError7;
            serverDevice.LastTimeLinearityAllowableError8 = localDevice.LastTimeLinearityAllowableError8;
            serverDevice.LastTimeLinearityAllowableError9 = localDevice.LastTimeLinearityAllowableError9;
            serverDevice.LastTimeLinearityPoints = localDevice.LastTimeLinearityPoints;
            serverDevice.LastTimeLinearityReferenceWeight = localDevice.LastTimeLinearityReferenceWeight;
            serverDevice.LastTimeLinearityWeightsApplied1 = localDevice.LastTimeLinearityWeightsApplied1;
            serverDevice.LastTimeLinearityWeightsApplied2 = localDevice.LastTimeLinearityWeightsApplied2;
            serverDevice.LastTimeLinearityWeightsApplied3 = localDevice.LastTimeLinearityWeightsApplied3;
            serverDevice.LastTimeLinearityWeightsApplied4 = localDevice.LastTimeLinearityWeightsApplied4;
            serverDevice.LastTimeLinearityWeightsApplied5 = localDevice.LastTimeLinearityWeightsApplied5;
            serverDevice.LastTimeLinearityWeightsApplied6 = localDevice.LastTimeLinearityWeightsApplied6;
            serverDevice.LastTimeLinearityWeightsApplied7 = localDevice.LastTimeLinearityWeightsApplied7;
            serverDevice.LastTimeLinearityWeightsApplied8 = localDevice.LastTimeLinearityWeightsApplied8;
            serverDevice.LastTimeLinearityWeightsApplied9 = localDevice.LastTimeLinearityWeightsApplied9;
            serverDevice.LastTimeLinearityWeightsApplied10 = localDevice.LastTimeLinearityWeightsApplied10;
            serverDevice.LastTimeLinearityWeightsApplied11 = localDevice.LastTimeLinearityWeightsApplied11;
            serverDevice.LastTimeLinearityWeightsApplied12 = localDevice.LastTimeLinearityWeightsApplied12;
            serverDevice.LastTimeMAAbove = localDevice.LastTimeMAAbove;
            serverDevice.LastTimeMABelow = localDevice.LastTimeMABelow;
            serverDevice.LastTimeMAInterval1 = localDevice.LastTimeMAInterval1;
            serverDevice.LastTimeMAInterval2 = localDevice.LastTimeMAInterval2;
            serverDevice.LastTimeMAInterval3 = localDevice.LastTimeMAInterval3;
            serverDevice.LastTimeMAInterval4 = localDevice.LastTimeMAInterval4;
            serverDevice.LastTimeMAInterval5 = localDevice.LastTimeMAInterval5;
            serverDevice.LastTimeMAReadings = localDevice.LastTimeMAReadings;
            serverDevice.LastTimeMATarget1 = localDevice.LastTimeMATarget1;
            serverDevice.LastTimeMATarget2 = localDevice.LastTimeMATarget2;
            serverDevice.LastTimeMATarget3 = localDevice.LastTimeMATarget3;
            serverDevice.LastTimeMATarget4 = localDevice.LastTimeMATarget4;
            serverDevice.LastTimeMATarget5 = localDevice.LastTimeMATarget5;
            serverDevice.LastTimeMAUoM = localDevice.LastTimeMAUoM;
            serverDevice.LastTimeRepeatabilityAllowable = localDevice.LastTimeRepeatabilityAllowable;
            serverDevice.LastTimeRepeatabilityPoints = localDevice.LastTimeRepeatabilityPoints;
            serverDevice.LastTimeRepeatabilityWeightsApplied = localDevice.LastTimeRepeatabilityWeightsApplied;
            serverDevice.LastTimeShiftPlatterPosition = localDevice.LastTimeShiftPlatterPosition;
            serverDevice.LastTimeShiftTestAllowableErrorUOM = localDevice.LastTimeShiftTestAllowableErrorUOM;
            serverDevice.LastTimeShiftTestLoad = localDevice.LastTimeShiftTestLoad;
            serverDevice.LastTimeShiftTestMaxAllowError = localDevice.LastTimeShiftTestMaxAllowError;
            serverDevice.LastTimeShiftTestPattern = localDevice.LastTimeShiftTestPattern;
            serverDevice.LastTimeShiftTestPatternRound = localDevice.LastTimeShiftTestPatternRound;
            serverDevice.LastTimeShiftTestType = localDevice.LastTimeShiftTestType;
            serverDevice.LastTimeShiftTestWeightsApplied = localDevice.LastTimeShiftTestWeightsApplied;
            serverDevice.LinearityPreloadWeight1 = localDevice.LinearityPreloadWeight1;
            serverDevice.LinearityPreloadWeight2 = localDevice.LinearityPreloadWeight2;
            serverDevice.LinearityPreloadWeight3 = localDevice.LinearityPreloadWeight3;
            serverDevice.LinearityPreloadWeight4 = localDevice.LinearityPreloadWeight4;
            serverDevice.LinearityPreloadWeight5 = localDevice.LinearityPreloadWeight5;
            serverDevice.LinearityPreloadWeight6 = localDevice.LinearityPreloadWeight6;
            serverDevice.LinearityPreloadWeight7 = localDevice.LinearityPreloadWeight7;
            serverDevice.LinearityPreloadWeight8 = localDevice.LinearityPreloadWeight8;
            serverDevice.LinearityPreloadWeight9 = localDevice.LinearityPreloadWeight9;
            serverDevice.LinearityPreloadWeight10 = localDevice.LinearityPreloadWeight10;
            serverDevice.LinearityPreloadWeight11 = localDevice.LinearityPreloadWeight11;
            serverDevice.LinearityPreloadWeight12 = localDevice.LinearityPreloadWeight12;
            serverDevice.Manufacturer = localDevice.Manufacturer;
            serverDevice.Memo = localDevice.Memo;
            serverDevice.ModelName = localDevice.ModelName;
            serverDevice.MTComparableModel = localDevice.MTComparableModel;
            serverDevice.RepeatabilityAllowable2 = localDevice.RepeatabilityAllowable2;
            serverDevice.RepeatabilityRefWt2 = localDevice.RepeatabilityRefWt2;
            serverDevice.ReportType = localDevice.ReportType;
            serverDevice.Serial2 = localDevice.Serial2;
            serverDevice.SerialNumber = localDevice.SerialNumber;
            serverDevice.Specification = localDevice.Specification;
            serverDevice.SubstitutionUsed = localDevice.SubstitutionUsed;
            serverDevice.TerminalType = localDevice.TerminalType;
            serverDevice.TestEquipmentNumber = localDevice.TestEquipmentNumber;
            serverDevice.udf_bit_1 = localDevice.udf_bit_1;
            serverDevice.udf_bit_2 = localDevice.udf_bit_2;
            serverDevice.udf_date_1 = localDevice.udf_date_1;
            serverDevice.udf_date_2 = localDevice.udf_date_2;
            serverDevice.udf_float_1 = localDevice.udf_float_1;
            serverDevice.udf_float_2 = localDevice.udf_float_2;
            serverDevice.udf_string_1 = localDevice.udf_string_1;
            serverDevice.udf_string_2 = localDevice.udf_string_2;
            serverDevice.udf_string_3 = localDevice.udf_string_3;
            serverDevice.udf_string_4 = localDevice.udf_string_4;
            serverDevice.udf_string_5 = localDevice.udf_string_5;
            serverDevice.udf_string_6 = localDevice.udf_string_6;
            serverDevice.udf_string_7 = localDevice.udf_string_7;
            serverDevice.udf_string_8 = localDevice.udf_string_8;
            serverDevice.udf_string_9 = localDevice.udf_string_9;
            serverDevice.udf_string_10 = localDevice.udf_string_10;
            serverDevice.UnitOfMeasure = localDevice.UnitOfMeasure;
            serverDevice.ProductID = localDevice.ProductID;
            serverDevice.ProductDescription = localDevice.ProductDescription;
            serverDevice.DeviceDataHasChanged = localDevice.DeviceDataHasChanged;
            // SendDevice looks up the customer through this CustomerLocationID, so it is filled
            // from the local location number.
            serverDevice.CustomerLocationID = localDevice.CustomerLocationNumber;

            // When the local rows are null, the service array is left unset rather than given an
            // empty array.
            if (localDevice.LinearityRowsArray != null)
            {
                serverDevice.LinearityRowsArray = new ObdaNex.SupportService.LinearityRows[localDevice.LinearityRowsArray.Count];

                for (int i = 0; i < localDevice.LinearityRowsArray.Count; i++)
                {
                    ObdaNex.SupportService.LinearityRows temp = new ObdaNex.SupportService.LinearityRows();
                    temp.ADR = localDevice.LinearityRowsArray[i].ADR;
                    temp.CMV = localDevice.LinearityRowsArray[i].CMV;
                    temp.IsAsFound = localDevice.LinearityRowsArray[i].IsAsFound;
                    temp.Load = localDevice.LinearityRowsArray[i].Load;
                    temp.Order = localDevice.LinearityRowsArray[i].Order;
                    temp.Page = localDevice.LinearityRowsArray[i].Page;
                    temp.Points = localDevice.LinearityRowsArray[i].Points;
                    temp.Range = localDevice.LinearityRowsArray[i].Range;
                    temp.Reps = localDevice.LinearityRowsArray[i].Reps;                   

                    serverDevice.LinearityRowsArray[i] = temp;
                }
            }


            // The detector is sent only when it exists and its Platform is not the empty string,
            // so a detector with a blank platform is left out.
            if (localDevice.MetalDetector != null && localDevice.MetalDetector.Platform != "")
            {
                serverDevice.MetalDetector = new ObdaNex.SupportService.MetalDetection();

                serverDevice.MetalDetector.Branding = localDevice.MetalDetector.Branding;
                serverDevice.MetalDetector.FirmwareVersion = localDevice.MetalDetector.FirmwareVersion; 
                serverDevice.MetalDetector.Frequency = localDevice.MetalDetector.Frequency;
                serverDevice.MetalDetector.ModuleSerialNumber = localDevice.MetalDetector.ModuleSerialNumber;
                serverDevice.MetalDetector.Platform = localDevice.MetalDetector.Platform;
                serverDevice.MetalDetector.PSUSerialNumber = localDevice.MetalDetector.PSUSerialNumber;
                serverDevice.MetalDetector.VisitReferenceNumber = localDevice.MetalDetector.VisitReferenceNumber;
            }

            return serverDevice;
        }

        /// <summary>
        /// Copies a local titrator onto the service TDevice, adds the technician's Node when the
        /// Node reads empty, and converts the dosing units.
        /// </summary>
        public static ObdaNex.SupportService.TDevice TranslateServerDevice(DataAccess.TDevice localDevice)
        {

            ObdaNex.SupportService.TDevice serverDevice = new ObdaNex.SupportService.TDevice();

            serverDevice.AnalogBoardChipID = localDevice.AnalogBoardChipID;
            serverDevice.AnalogBoardFirmware = localDevice.AnalogBoardFirmware;
            serverDevice.Burette1 = localDevice.Burette1;
            serverDevice.Burette2 = localDevice.Burette2;
            serverDevice.Burette3 = localDevice.Burette3;
            serverDevice.Burette4 = localDevice.Burette4;
            serverDevice.BuretteCertificateNumber = localDevice.BuretteCertificateNumber;
            serverDevice.BuretteDrive = localDevice.BuretteDrive;
            serverDevice.BuretteDriveSerial = localDevice.BuretteDriveSerial;
            serverDevice.BuretteGlassNumber = localDevice.BuretteGlassNumber;
            serverDevice.BuretteSerial1 = localDevice.BuretteSerial1;
            serverDevice.BuretteSerial2 = localDevice.BuretteSerial2;
            serverDevice.BuretteSerial3 = localDevice.BuretteSerial3;
            serverDevice.BuretteSerial4 = localDevice.BuretteSerial4;
            serverDevice.BuretteSoftwareSerial = localDevice.BuretteSoftwareSerial;
            serverDevice.BuretteSoftwareVersion = localDevice.BuretteSoftwareVersion;
            serverDevice.BuretteSpecifiedVolume = localDevice.BuretteSpecifiedVolume;
            serverDevice.BuretteTitratorType = localDevice.BuretteTitratorType;
            serverDevice.BuretteType = localDevice.BuretteType;
            serverDevice.CustomerLocationNumber = localDevice.CustomerLocationNumber;
            // Both location fields on the service object get the same local number.
            // SendDevice(TDevice) reads CustomerLocationID for its customer lookup.
            serverDevice.CustomerLocationID = localDevice.CustomerLocationNumber;
            serverDevice.DriveBoardChipID = localDevice.DriveBoardChipID;
            serverDevice.DriveBoardFirmware = localDevice.DriveBoardFirmware;
            serverDevice.InspectionNumber = localDevice.InspectionNumber;
            serverDevice.KFOption1 = localDevice.KFOption1;
            serverDevice.KFOptionSerial1 = localDevice.KFOptionSerial1;
            serverDevice.MainboardChipID = localDevice.MainboardChipID;
            serverDevice.MainboardFirmware = localDevice.MainboardFirmware;
            serverDevice.ModelName = localDevice.ModelName;
            serverDevice.ModelType = localDevice.ModelType;
            serverDevice.PH1 = localDevice.PH1;
            serverDevice.PH2 = localDevice.PH2;
            serverDevice.PH3 = localDevice.PH3;
            serverDevice.PH4 = localDevice.PH4;
            serverDevice.PHSerial1 = localDevice.PHSerial1;
            serverDevice.PHSerial2 = localDevice.PHSerial2;
            serverDevice.PHSerial3 = localDevice.PHSerial3;
            serverDevice.PHSerial4 = localDevice.PHSerial4;
            serverDevice.SensorInput1 = localDevice.SensorInput1;
            serverDevice.SensorInput2 = localDevice.SensorInput2;
            serverDevice.SensorInput3 = localDevice.SensorInput3;
            serverDevice.SensorInput4 = localDevice.SensorInput4;
            serverDevice.SensorInputSerial1 = localDevice.SensorInputSerial1;
            serverDevice.SensorInputSerial2 = localDevice.SensorInputSerial2;
            serverDevice.SensorInputSerial3 = localDevice.SensorInputSerial3;
            serverDevice.SensorInputSerial4 = localDevice.SensorInputSerial4;
            serverDevice.SerialNumber = localDevice.SerialNumber;
            serverDevice.Slot2Analog = localDevice.Slot2Analog;
            serverDevice.Slot2BoardChipID = localDevice.Slot2BoardChipID;
            serverDevice.Slot2BoardFirmware = localDevice.Slot2BoardFirmware;
            serverDevice.Slot3Analog = localDevice.Slot3Analog;
            serverDevice.Slot3BoardChipID = localDevice.Slot3BoardChipID;
            serverDevice.Slot3BoardFirmware = localDevice.Slot3BoardFirmware;
            serverDevice.Slot4Analog = localDevice.Slot4Analog;
            serverDevice.Slot4BoardChipID = localDevice.Slot4BoardChipID;
            serverDevice.Slot4BoardFirmware = localDevice.Slot4BoardFirmware;
            serverDevice.SoftwareVersion = localDevice.SoftwareVersion;
            serverDevice.TerminalNumber = localDevice.TerminalNumber;
            serverDevice.DeviceDataHasChanged = localDevice.DeviceDataHasChanged;
            // When Node equals "", it is filled from the technician record found through
            // DataAccess.Utilities.GetTechnicianID().
            if (serverDevice.Node == "")
            {
                serverDevice.Node = DataAccess.Technician.getTechnician(DataAccess.Utilities.GetTechnicianID()).Node;
            }


            // The array is sized from the local list's Count before the loop fills it.
            serverDevice.DosingUnitArray = new ObdaNex.SupportService.TDeviceDosingUnit[localDevice.DosingUnitArray.Count];

            if (localDevice.DosingUnitArray != null)
            {

                for (int i = 0; i < localDevice.DosingUnitArray.Count; i++)
                {
                    ObdaNex.SupportService.TDeviceDosingUnit temp = new ObdaNex.SupportService.TDeviceDosingUnit();

                    // Each list element is cast to DataAccess.TDeviceDosingUnit, so an element of
                    // any other type throws InvalidCastException.
                    temp.ChipID = ((DataAccess.TDeviceDosingUnit)localDevice.DosingUnitArray[i]).ChipID;
                    temp.DeviceSerialNumber = ((DataAccess.TDeviceDosingUnit)localDevice.DosingUnitArray[i]).DeviceSerialNumber;
                    temp.FirmwareVersion = ((DataAccess.TDeviceDosingUnit)localDevice.DosingUnitArray[i]).FirmwareVersion;
                    temp.SerialNumber = ((DataAccess.TDeviceDosingUnit)localDevice.DosingUnitArray[i]).SerialNumber;


                    serverDevice.DosingUnitArray[i] = temp;
                }
            }
            return serverDevice;
        }

        /// <summary>
        /// Reverse of the public Device translator, used when storing downloaded devices.
        /// CustomerLocationID becomes the local CustomerLocationNumber.
        /// </summary>
        private static DataAccess.Device TranslateServerDevice(ObdaNex.SupportService.Device serverDevice)
        {
            DataAccess.Device localDevice = new DataAccess.Device();

            localDevice.Approval = serverDevice.Approval;
            localDevice.AssetNumber = serverDevice.AssetNumber;
            localDevice.Class = serverDevice.Class;          
            localDevice.ConfigurationName = serverDevice.ConfigurationName;
            localDevice.CustomerLocationNumber = serverDevice.CustomerLocationID;
            localDevice.DeptRoom = serverDevice.DeptRoom;
            // Capacity1 and D1 always get a value, even when the server sent 0.
            localDevice.Capacity1 = Convert.ToDecimal(serverDevice.Capacity1);
            // A server value of 0 is stored as null for Capacity2 to 4, D2 to 4 and E1 to 4. Any
            // other value is converted to decimal.
            localDevice.Capacity2 = serverDevice.Capacity2 == 0 ? (decimal?)null : Convert.ToDecimal(serverDevice.Capacity2);
            localDevice.Capacity3 = serverDevice.Capacity3 == 0 ? (decimal?)null : Convert.ToDecimal(serverDevice.Capacity3);
            localDevice.Capacity4 = serverDevice.Capacity4 == 0 ? (decimal?)null : Convert.ToDecimal(serverDevice.Capacity4);
            localDevice.D1 = Convert.ToDecimal(serverDevice.D1);
            localDevice.D2 = serverDevice.D2 == 0 ? (decimal?)null : Convert.ToDecimal(serverDevice.D2);
            localDevice.D3 = serverDevice.D3 == 0 ? (decimal?)null : Convert.ToDecimal(serverDevice.D3); 
            localDevice.D4 = serverDevice.D4 == 0 ? (decimal?)null : Convert.ToDecimal(serverDevice.D4); 
            localDevice.E1 = serverDevice.E1 == 0 ? (decimal?)null : Convert.ToDecimal(serverDevice.E1); 
            localDevice.E2 = serverDevice.E2 == 0 ? (decimal?)null : Convert.ToDecimal(serverDevice.E2); 
            localDevice.E3 = serverDevice.E3 == 0 ? (decimal?)null : Convert.ToDecimal(serverDevice.E3); 
            localDevice.E4 = serverDevice.E4 == 0 ? (decimal?)null : Convert.ToDecimal(serverDevice.E4);
            localDevice.EccentricityRefWt = serverDevice.EccentricityRefWt;
            localDevice.LastTimeCalibrated = serverDevice.LastTimeCalibrated;
            localDevice.LastTimeCLRConfiguration = serverDevice.LastTimeCLRConfiguration;
            localDevice.LastTimeLinearityAllowableError1 = serverDevice.LastTimeLinearityAllowableError1;
            localDevice.LastTimeLinearityAllowableError10 = serverDevice.LastTimeLinearityAllowableError10;
            localDevice.LastTimeLinearityAllowableError11 = serverDevice.LastTimeLinearityAllowableError11;
            localDevice.LastTimeLinearityAllowableError12 = serverDevice.LastTimeLinearityAllowableError12;
            localDevice.LastTimeLinearityAllowableError2 = serverDevice.LastTimeLinearityAllowableError2;
            localDevice.LastTimeLinearityAllowableError3 = serverDevice.LastTimeLinearityAllowableError3;
            localDevice.LastTimeLinearityAllowableError4 = serverDevice.LastTimeLinearityAllowableError4;
            localDevice.LastTimeLinearityAllowableError5 = serverDevice.LastTimeLinearityAllowableError5;
            localDevice.LastTimeLinearityAllowableError6 = serverDevice.LastTimeLinearityAllowableError6;
            localDevice.LastTimeLinearityAllowableError7 = serverDevice.LastTimeLinearityAllowableError7;
            localDevice.LastTimeLinearityAllowableError8 = serverDevice.LastTimeLinearityAllowableError8;
            localDevice.LastTimeLinearityAllowableError9 = serverDevice.LastTimeLinearityAllowableError9;
            localDevice.LastTimeLinearityPoints = serverDevice.LastTimeLinearityPoints;
            localDevice.LastTimeLinearityReferenceWeight = serverDevice.LastTimeLinearityReferenceWeight;
            localDevice.LastTimeLinearityWeightsApplied1 = serverDevice.LastTimeLinearityWeightsApplied1;
            localDevice.LastTimeLinearityWeightsApplied2 = serverDevice.LastTimeLinearityWeightsApplied2;
            localDevice.LastTimeLinearityWeightsApplied3 = serverDevice.LastTimeLinearityWeightsApplied3;
            localDevice.LastTimeLinearityWeightsApplied4 = serverDevice.LastTimeLinearityWeightsApplied4;
            localDevice.LastTimeLinearityWeightsApplied5 = serverDevice.LastTimeLinearityWeightsApplied5;
            localDevice.LastTimeLinearityWeightsApplied6 = serverDevice.LastTimeLinearityWeightsApplied6;
            localDevice.LastTimeLinearityWeightsApplied7 = serverDevice.LastTimeLinearityWeightsApplied7;
            localDevice.LastTimeLinearityWeightsApplied8 = serverDevice.LastTimeLinearityWeightsApplied8;
            localDevice.LastTimeLinearityWeightsApplied9 = serverDevice.LastTimeLinearityWeightsApplied9;
            localDevice.LastTimeLinearityWeightsApplied10 = serverDevice.LastTimeLinearityWeightsApplied10;
            localDevice.LastTimeLinearityWeightsApplied11 = serverDevice.LastTimeLinearityWeightsApplied11;
            localDevice.LastTimeLinearityWeightsApplied12 = serverDevice.LastTimeLinearityWeightsApplied12;
            localDevice.LastTimeMAAbove = serverDevice.LastTimeMAAbove;
            localDevice.LastTimeMABelow = serverDevice.LastTimeMABelow;
            localDevice.LastTimeMAInterval1 = serverDevice.LastTimeMAInterval1;
            localDevice.LastTimeMAInterval2 = serverDevice.LastTimeMAInterval2;
            localDevice.LastTimeMAInterval3 = serverDevice.LastTimeMAInterval3;
            localDevice.LastTimeMAInterval4 = serverDevice.LastTimeMAInterval4;
            localDevice.LastTimeMAInterval5 = serverDevice.LastTimeMAInterval5;
            localDevice.LastTimeMAReadings = serverDevice.LastTimeMAReadings;
            localDevice.LastTimeMATarget1 = serverDevice.LastTimeMATarget1;
            localDevice.LastTimeMATarget2 = serverDevice.LastTimeMATarget2;
            localDevice.LastTimeMATarget3 = serverDevice.LastTimeMATarget3;
            localDevice.LastTimeMATarget4 = serverDevice.LastTimeMATarget4;
            localDevice.LastTimeMATarget5 = serverDevice.LastTimeMATarget5;
            localDevice.LastTimeMAUoM = serverDevice.LastTimeMAUoM;
            localDevice.LastTimeRepeatabilityAllowable = serverDevice.LastTimeRepeatabilityAllowable;
            localDevice.LastTimeRepeatabilityPoints = serverDevice.LastTimeRepeatabilityPoints;
            localDevice.LastTimeRepeatabilityWeightsApplied = serverDevice.LastTimeRepeatabilityWeightsApplied;
            localDevice.LastTimeShiftPlatterPosition = serverDevice.LastTimeShiftPlatterPosition;
            localDevice.LastTimeShiftTestAllowableErrorUOM = serverDevice.LastTimeShiftTestAllowableErrorUOM;
            localDevice.LastTimeShiftTestLoad = serverDevice.LastTimeShiftTestLoad;
            localDevice.LastTimeShiftTestMaxAllowError = serverDevice.LastTimeShiftTestMaxAllowError;
            localDevice.LastTimeShiftTestPattern = serverDevice.LastTimeShiftTestPattern;
            localDevice.LastTimeShiftTestPatternRound = serverDevice.LastTimeShiftTestPatternRound;
            localDevice.LastTimeShiftTestType = serverDevice.LastTimeShiftTestType;
            localDevice.LastTimeShiftTestWeightsApplied = serverDevice.LastTimeShiftTestWeightsApplied;
            localDevice.LinearityPreloadWeight1 = serverDevice.LinearityPreloadWeight1;
            localDevice.LinearityPreloadWeight2 = serverDevice.LinearityPreloadWeight2;
            localDevice.LinearityPreloadWeight3 = serverDevice.LinearityPreloadWeight3;
            localDevice.LinearityPreloadWeight4 = serverDevice.LinearityPreloadWeight4;
            localDevice.LinearityPreloadWeight5 = serverDevice.LinearityPreloadWeight5;
            localDevice.LinearityPreloadWeight6 = serverDevice.LinearityPreloadWeight6;
            localDevice.LinearityPreloadWeight7 = serverDevice.LinearityPreloadWeight7;
            localDevice.LinearityPreloadWeight8 = serverDevice.LinearityPreloadWeight8;
            localDevice.LinearityPreloadWeight9 = serverDevice.LinearityPreloadWeight9;
            localDevice.LinearityPreloadWeight10 = serverDevice.LinearityPreloadWeight10;
            localDevice.LinearityPreloadWeight11 = serverDevice.LinearityPreloadWeight11;
            localDevice.LinearityPreloadWeight12 = serverDevice.LinearityPreloadWeight12;
            localDevice.Manufacturer = serverDevice.Manufacturer;
            localDevice.Memo = serverDevice.Memo;
            localDevice.ModelName = serverDevice.ModelName;
            localDevice.MTComparableModel = serverDevice.MTComparableModel;
            localDevice.RepeatabilityAllowable2 = serverDevice.RepeatabilityAllowable2;
            localDevice.RepeatabilityRefWt2 = serverDevice.RepeatabilityRefWt2;
            localDevice.ReportType = serverDevice.ReportType;
            localDevice.Serial2 = serverDevice.Serial2;
            localDevice.SerialNumber = serverDevice.SerialNumber;
            localDevice.Specification = serverDevice.Specification;
            localDevice.SubstitutionUsed = serverDevice.SubstitutionUsed;
            localDevice.TerminalType = serverDevice.TerminalType;
            localDevice.TestEquipmentNumber = serverDevice.TestEquipmentNumber;
            localDevice.udf_bit_1 = serverDevice.udf_bit_1;
            localDevice.udf_bit_2 = serverDevice.udf_bit_2;
            localDevice.udf_date_1 = serverDevice.udf_date_1;
            localDevice.udf_date_2 = serverDevice.udf_date_2;
            localDevice.udf_float_1 = serverDevice.udf_float_1;
            localDevice.udf_float_2 = serverDevice.udf_float_2;
            localDevice.udf_string_1 = serverDevice.udf_string_1;
            localDevice.udf_string_2 = serverDevice.udf_string_2;
            localDevice.udf_string_3 = serverDevice.udf_string_3;
            localDevice.udf_string_4 = serverDevice.udf_string_4;
            localDevice.udf_string_5 = serverDevice.udf_string_5;
            localDevice.udf_string_6 = serverDevice.udf_string_6;
            localDevice.udf_string_7 = serverDevice.udf_string_7;
            localDevice.udf_string_8 = serverDevice.udf_string_8;
            localDevice.udf_string_9 = serverDevice.udf_string_9;
            localDevice.udf_string_10 = serverDevice.udf_string_10;
            localDevice.UnitOfMeasure = serverDevice.UnitOfMeasure;
            localDevice.ProductDescription = serverDevice.ProductDescription;
            localDevice.ProductID = serverDevice.ProductID;

            // When the server sends no rows, the new device keeps whatever rows its constructor
            // gives it.
            if (serverDevice.LinearityRowsArray != null)
            {
                for (int i = 0; i < serverDevice.LinearityRowsArray.Length; i++)
                {
                    DataAccess.Device.LinearityRows temp = new DataAccess.Device.LinearityRows();
                    temp.ADR = serverDevice.LinearityRowsArray[i].ADR;
                    temp.CMV = serverDevice.LinearityRowsArray[i].CMV;
                    temp.IsAsFound = serverDevice.LinearityRowsArray[i].IsAsFound;
                    temp.Load = serverDevice.LinearityRowsArray[i].Load;
                    temp.Order = serverDevice.LinearityRowsArray[i].Order;
                    temp.Page = serverDevice.LinearityRowsArray[i].Page;
                    temp.Points = serverDevice.LinearityRowsArray[i].Points;
                    temp.Range = serverDevice.LinearityRowsArray[i].Range;
                    temp.Reps = serverDevice.LinearityRowsArray[i].Reps;

                    // Rows are appended to the LinearityRowsArray of the new Device, so that list
                    // must exist after construction.
                    localDevice.LinearityRowsArray.Add(temp);
                }
            }

            // Any non-null detector is copied, including one with an empty Platform, unlike the
            // upload direction.
            if (serverDevice.MetalDetector != null)
            {
                localDevice.MetalDetector = new DataAccess.Device.MetalDetection();

                localDevice.MetalDetector.Branding = serverDevice.MetalDetector.Branding;
                localDevice.MetalDetector.FirmwareVersion = serverDevice.MetalDetector.FirmwareVersion;
                localDevice.MetalDetector.Frequency = serverDevice.MetalDetector.Frequency;
                localDevice.MetalDetector.ModuleSerialNumber = serverDevice.MetalDetector.ModuleSerialNumber;
                localDevice.MetalDetector.Platform = serverDevice.MetalDetector.Platform;
                localDevice.MetalDetector.PSUSerialNumber = serverDevice.MetalDetector.PSUSerialNumber;
                localDevice.MetalDetector.VisitReferenceNumber = serverDevice.MetalDetector.VisitReferenceNumber;
            }

            return localDevice;
        }

        /// <summary>
        /// Reverse of the public TDevice translator. Only CustomerLocationNumber is set for the
        /// location, and Node and the changed flag are not copied.
        /// </summary>
        private static DataAccess.TDevice TranslateServerDevice(ObdaNex.SupportService.TDevice serverDevice)
        {

            DataAccess.TDevice localDevice = new DataAccess.TDevice();

            localDevice.AnalogBoardChipID = serverDevice.AnalogBoardChipID;
            localDevice.AnalogBoardFirmware = serverDevice.AnalogBoardFirmware;
            localDevice.Burette1 = serverDevice.Burette1;
            localDevice.Burette2 = serverDevice.Burette2;
            localDevice.Burette3 = serverDevice.Burette3;
            localDevice.Burette4 = serverDevice.Burette4;
            localDevice.BuretteCertificateNumber = serverDevice.BuretteCertificateNumber;
            localDevice.BuretteDrive = serverDevice.BuretteDrive;
            localDevice.BuretteDriveSerial = serverDevice.BuretteDriveSerial;
            localDevice.BuretteGlassNumber = serverDevice.BuretteGlassNumber;
            localDevice.BuretteSerial1 = serverDevice.BuretteSerial1;
            localDevice.BuretteSerial2 = serverDevice.BuretteSerial2;
            localDevice.BuretteSerial3 = serverDevice.BuretteSerial3;
            localDevice.BuretteSerial4 = serverDevice.BuretteSerial4;
            localDevice.BuretteSoftwareSerial = serverDevice.BuretteSoftwareSerial;
            localDevice.BuretteSoftwareVersion = serverDevice.BuretteSoftwareVersion;

            localDevice.BuretteSpecifiedVolume = serverDevice.BuretteSpecifiedVolume;
            localDevice.BuretteTitratorType = serverDevice.BuretteTitratorType;
            localDevice.BuretteType = serverDevice.BuretteType;
            localDevice.CustomerLocationNumber = serverDevice.CustomerLocationNumber;

            localDevice.DriveBoardChipID = serverDevice.DriveBoardChipID;
            localDevice.DriveBoardFirmware = serverDevice.DriveBoardFirmware;
            localDevice.InspectionNumber = serverDevice.InspectionNumber;
            localDevice.KFOption1 = serverDevice.KFOption1;
            localDevice.KFOptionSerial1 = serverDevice.KFOptionSerial1;
            localDevice.MainboardChipID = serverDevice.MainboardChipID;
            localDevice.MainboardFirmware = serverDevice.MainboardFirmware;
            localDevice.ModelName = serverDevice.ModelName;
            localDevice.ModelType = serverDevice.ModelType;
            localDevice.PH1 = serverDevice.PH1;
            localDevice.PH2 = serverDevice.PH2;
            localDevice.PH3 = serverDevice.PH3;
            localDevice.PH4 = serverDevice.PH4;
            localDevice.PHSerial1 = serverDevice.PHSerial1;
            localDevice.PHSerial2 = serverDevice.PHSerial2;
            localDevice.PHSerial3 = serverDevice.PHSerial3;
            localDevice.PHSerial4 = serverDevice.PHSerial4;
            localDevice.SensorInput1 = serverDevice.SensorInput1;
            localDevice.SensorInput2 = serverDevice.SensorInput2;
            localDevice.SensorInput3 = serverDevice.SensorInput3;
            localDevice.SensorInput4 = serverDevice.SensorInput4;
            localDevice.SensorInputSerial1 = serverDevice.SensorInputSerial1;
            localDevice.SensorInputSerial2 = serverDevice.SensorInputSerial2;
            localDevice.SensorInputSerial3 = serverDevice.SensorInputSerial3;
            localDevice.SensorInputSerial4 = serverDevice.SensorInputSerial4;
            localDevice.SerialNumber = serverDevice.SerialNumber;
            localDevice.Slot2Analog = serverDevice.Slot2Analog;
            localDevice.Slot2BoardChipID = serverDevice.Slot2BoardChipID;
            localDevice.Slot2BoardFirmware = serverDevice.Slot2BoardFirmware;
            localDevice.Slot3Analog = serverDevice.Slot3Analog;
            localDevice.Slot3BoardChipID = serverDevice.Slot3BoardChipID;
            localDevice.Slot3BoardFirmware = serverDevice.Slot3BoardFirmware;
            localDevice.Slot4Analog = serverDevice.Slot4Analog;
            localDevice.Slot4BoardChipID = serverDevice.Slot4BoardChipID;
            localDevice.Slot4BoardFirmware = serverDevice.Slot4BoardFirmware;
            localDevice.SoftwareVersion = serverDevice.SoftwareVersion;
            localDevice.TerminalNumber = serverDevice.TerminalNumber;

            // Dosing units are appended to the list of the new TDevice. When the server sends
            // none, that list is left as constructed.
            if (serverDevice.DosingUnitArray != null)
            {
                for (int i = 0; i < serverDevice.DosingUnitArray.Length; i++)
                {
                    DataAccess.TDeviceDosingUnit temp = new DataAccess.TDeviceDosingUnit();

                    temp.ChipID = serverDevice.DosingUnitArray[i].ChipID;
                    temp.DeviceSerialNumber = serverDevice.DosingUnitArray[i].DeviceSerialNumber;
                    temp.FirmwareVersion = serverDevice.DosingUnitArray[i].FirmwareVersion;
                    temp.SerialNumber = serverDevice.DosingUnitArray[i].SerialNumber;

                    localDevice.DosingUnitArray.Add(temp);
                }
            }
            return localDevice;
        }

        /// <summary>
        /// Stores one downloaded device and advances the device bookmark. It always returns true,
        /// and exceptions from storage propagate.
        /// </summary>
        private static bool AddServerDevice(ObdaNex.SupportService.Device device)
        {
            DataAccess.Device localDevice = new DataAccess.Device();
            localDevice = TranslateServerDevice(device);

            // A device with DeleteFlag set is not stored. Nothing is removed locally here, but its
            // sequence number still moves the bookmark.
            if (!device.DeleteFlag)
            {
                localDevice.AddUpdate();
            }

            // Upward-only bookmark, saved after every device, so an interrupted download resumes
            // after the last device processed.
            if (device.SequenceNumber > techConfig.LastDeviceSequenceNumber)
            {
                techConfig.LastDeviceSequenceNumber = device.SequenceNumber;
            }

            techConfig.update();
            return true;
        }
        /// <summary>
        /// Titrator version of AddServerDevice. A flagged device is deleted locally by serial
        /// number and customer location; otherwise it is added or updated.
        /// </summary>
        private static bool AddServerDevice(ObdaNex.SupportService.TDevice device)
        {
            DataAccess.TDevice localDevice = new DataAccess.TDevice();
            localDevice = TranslateServerDevice(device);

            // The delete uses the server's serial and location values, not the translated object.
            if (device.DeleteFlag)
            {
                DataAccess.TDevice.Delete(device.SerialNumber, device.CustomerLocationNumber);
            }
            else
            {
                localDevice.AddUpdate();
            }


            if (device.SequenceNumber > techConfig.LastTitratorDeviceSequenceNumber)
            {
                techConfig.LastTitratorDeviceSequenceNumber = device.SequenceNumber;
            }

            techConfig.update();
            return true;
        }
        /// <summary>
        /// Returns -1 when no session exists, and otherwise the number of devices the server
        /// returned. A result of 0 means nothing newer than the bookmark.
        /// </summary>
        public static int GetDeviceData()
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return -1;
            }

            //Need an array of valid service providers.
            List<DSMUtilities.Utilities.ServiceProvider> localProviders =
                DataAccess.Utilities.GetTechnicianServiceProviders();

            // The two arrays are parallel, one slot per provider. For example, providers (T1, P1)
            // and (T2, P2) give st = [T1, T2] and sp = [P1, P2].
            string[] st = new string[localProviders.Count];
            string[] sp = new string[localProviders.Count];

            for (int i = 0; i < localProviders.Count; i++)
            {
               st[i] = localProviders[i].ServiceTerritory;
               sp[i] = localProviders[i].ServiceProviderID;
            }


            //Strings for the service territories and provider ID.
            ObdaNex.SupportService.Device[] serverData = sws.GetDevices(sessionID, techConfig.LastDeviceSequenceNumber,st, sp);

            //Now handle the array as usual.
            DataAccess.Utilities.DownloadingDevices = true;
            // Each device goes through AddServerDevice, which stores it and raises
            // LastDeviceSequenceNumber one device at a time.
            foreach (ObdaNex.SupportService.Device d in serverData)
            {
                AddServerDevice(d);
            }
            // The flag is reset only when the loop finishes. An exception from AddServerDevice
            // leaves it set to true.
            DataAccess.Utilities.DownloadingDevices = false;

            // The count includes devices skipped because of DeleteFlag.
            return serverData.Length;
        }
        /// <summary>
        /// Fetches one titrator newer than the titrator bookmark for the technician's territories
        /// and providers, and stores it through AddServerDevice.
        /// </summary>
        public static string GetTitratorDeviceData()
        {
            string message = "";

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return "Login to SupportService Server failed";
            }

            //Need an array of valid service providers.
            List<DSMUtilities.Utilities.ServiceProvider> localProviders =
                DataAccess.Utilities.GetTechnicianServiceProviders();

            string[] st = new string[localProviders.Count];
            string[] sp = new string[localProviders.Count];

            for (int i = 0; i < localProviders.Count; i++)
            {
                st[i] = localProviders[i].ServiceTerritory;
                sp[i] = localProviders[i].ServiceProviderID;
            }


            //Strings for the service territories and provider ID.
            ObdaNex.SupportService.TDevice serverData = sws.GetTitratorDevice(sessionID, techConfig.LastTitratorDeviceSequenceNumber,st, sp);

            // The single returned device is stored or deleted and the titrator bookmark is
            // advanced. The fixed message follows, whatever the device held.
            AddServerDevice(serverData);
            
            message = "Recieved New Device Data";

            return message;
        }
        
        /// <summary>
        /// Fetches one titrator request, which does not depend on a bookmark, and stores it
        /// locally. Sequence numbers are not touched.
        /// </summary>
        public static string GetTitratorRequestData()
        {
            string message = "";

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return "Login to SupportService Server failed";
            }

            ObdaNex.SupportService.TDevice serverData = sws.GetTitratorRequests(sessionID);

            //Try to get this device locally.
            DataAccess.TDevice sTemp = new DataAccess.TDevice();
            sTemp = TranslateServerDevice(serverData);
            // Looks for an existing local titrator with the same serial number and customer
            // location.
            DataAccess.TDevice dTemp = DataAccess.TDevice.GetDeviceBySerialAndCustomer(serverData.SerialNumber, serverData.CustomerLocationNumber);

            // A found record with a non-empty serial number gets Update. Otherwise AddUpdate is
            // used, which covers both a null result and an empty record.
            if (dTemp != null && dTemp.SerialNumber != "")
            {
                sTemp.Update();
            }
            else
            {
                sTemp.AddUpdate();
            }

            message = "Recieved New Device Data";

            return message;
        }
        

        /// <summary>
        /// Returns true when the server's list of update entries differs in length from the local
        /// list, or when any server entry is newer than the local entry with the same DLL name.
        /// </summary>
        public static bool CheckSoftwareUpdates()
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return false;
            }

            bool newFiles = false;

            ObdaNex.SupportService.SoftwareUpdateInfo[] serverData = sws.GetSoftwareUpdateInfo(sessionID);
            DataAccess.SoftwareUpdateInfo[] localSoftwareInfo = DataAccess.SoftwareUpdateInfo.GetSoftwareUpdateInfo();

            // A different count alone counts as new files. For example, 4 server entries against 3
            // local entries returns true without comparing dates.
            if (serverData.Length != localSoftwareInfo.Length)
            {
                newFiles = true;
            }

            for (int i = 0; i < serverData.Length; i++)
            {
                // The lookup is dereferenced directly, so it must return an object even for an
                // unknown name. The first newer entry ends the loop.
                if (DataAccess.SoftwareUpdateInfo.GetSoftwareUpdateinfo(serverData[i].DLLName).DateUpdated < serverData[i].DateUpdated)
                {
                    newFiles = true;
                    break;
                }
            }

            return newFiles;
        }

        /// <summary>
        /// Returns the service's answer, or false when no session exists.
        /// </summary>
        public static bool CheckTechnicianUpdates()
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return false;
            }

            return sws.CheckTechnicianUpdate(sessionID);
        }

        /// <summary>
        /// Sends techConfig's initial setup bookmark so the service can compare it against its own
        /// sequence.
        /// </summary>
        public static bool CheckInitialSetupUpdates()
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return false;
            }

            return sws.CheckInitialSetupUpdates(sessionID, techConfig.LastInitialSetupSequenceNumber);
        }

        /// <summary>
        /// Returns -1 when no session exists, and otherwise the number of customers received. Only
        /// customers that already exist locally are updated; this method adds none.
        /// </summary>
        public static int GetCustomerData()
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return -1;
            }

            //Need an array of valid service providers.
            List<DSMUtilities.Utilities.ServiceProvider> localProviders =
                DataAccess.Utilities.GetTechnicianServiceProviders();

            string[] st = new string[localProviders.Count];
            string[] sp = new string[localProviders.Count];

            for (int i = 0; i < localProviders.Count; i++)
            {
                st[i] = localProviders[i].ServiceTerritory;
                sp[i] = localProviders[i].ServiceProviderID;
            }



            ObdaNex.SupportService.Customer[] serverData = sws.GetCustomers(sessionID, techConfig.LastCustomerSequenceNumber, st, sp);

            foreach(ObdaNex.SupportService.Customer c in serverData)
            {
                DataAccess.Customer localCustomer = new DataAccess.Customer();
                localCustomer.Phone = c.Phone;
                localCustomer.LocationNumber = c.LocationNumber;
                localCustomer.Contact = c.Contact;
                localCustomer.Email = c.Email;
                // Every territory of the server customer is copied onto the new local object
                // before the update.
                for (int j = 0; j < c.Territories.Length; j++)
                {
                    DataAccess.Customer.ServiceTerritoryData temp = new DataAccess.Customer.ServiceTerritoryData();
                    temp.ServiceProviderID = c.Territories[j].ServiceProviderID;
                    temp.ServiceTerritory = c.Territories[j].ServiceTerritory;

                    localCustomer.Territories.Add(temp);
                }

                // A customer with no local record is not stored, but its sequence number still
                // advances the bookmark below.
                if (DataAccess.Customer.getCustomerByLocation(localCustomer.LocationNumber) != null)
                {
                    //do updates requested by server on localized records
                    localCustomer.update(false, false, true);
                }

                // Upward-only bookmark, saved once per customer.
                if (c.SequenceNumber > techConfig.LastCustomerSequenceNumber)
                {
                    techConfig.LastCustomerSequenceNumber = c.SequenceNumber;
                }
                techConfig.update();
                
            
            }
            // The count includes customers that were not stored because they had no local record.
            return serverData.Length;
        }
        /// <summary>
        /// Updates existing local customers from the server's changes after the customer bookmark,
        /// and writes one line per received customer to updates.log.
        /// </summary>
        public static string GetNewCustomerData()
        {
            string message = "";

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return "Login to SupportService Server failed";
            }

            ObdaNex.SupportService.Customer[] serverData = sws.GetCustomerData(sessionID, techConfig.LastCustomerSequenceNumber);
            // Opened with append false, so each call truncates updates.log in the current
            // directory, even when no customers come back.
            System.IO.TextWriter tw = new System.IO.StreamWriter("updates.log", false);
            // The date and column headers are written only when at least one customer was
            // received.
            if (serverData.Length > 0)
            {
                tw.WriteLine(DateTime.Today.ToShortDateString());
                tw.WriteLine("Location ID, Customer Name");
                tw.WriteLine("--------------------------");
            }
            for (int i = 0; i < serverData.Length; i++)
            {


                DataAccess.Customer localCustomer = new DataAccess.Customer();
                ObdaNex.SupportService.Customer current = serverData[i];
                localCustomer.Phone = current.Phone;
                localCustomer.LocationNumber = current.LocationNumber;
                localCustomer.Contact = current.Contact;
                localCustomer.Email = current.Email;

                // Uses the two-argument update. Customers without a local record are skipped but
                // still logged and still move the bookmark.
                if (DataAccess.Customer.getCustomerByLocation(localCustomer.LocationNumber) != null)
                {
                    localCustomer.update(false, false);
                }
                tw.WriteLine(localCustomer.LocationNumber + "," + localCustomer.Name);
                if (current.SequenceNumber > techConfig.LastCustomerSequenceNumber)
                {
                    techConfig.LastCustomerSequenceNumber = current.SequenceNumber;
                    
                }
            }
            // The bookmark is saved once after the loop, so an exception partway through saves
            // none of the progress made in this call.
            techConfig.update();
            tw.Close();
            message = "Recieved New Customer Data";
            return message;
        }
        /// <summary>
        /// Processes model changes after the model bookmark and appends a description of each to a
        /// log file named after the current date and time.
        /// </summary>
        public static string GetNewModelData()
        {
            string message = "";

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return "Login to SupportService Server failed";
            }

            ObdaNex.SupportService.Model[] serverData = sws.GetModelData(sessionID, techConfig.LastModelSequenceNumber);
            // Starts at 0 and takes the largest SequenceNumber in the batch. It replaces the
            // stored bookmark only when it is higher.
            int currentSequenceNumber = 0;
            if (!System.IO.Directory.Exists("Model_Updates"))
            { 
                System.IO.Directory.CreateDirectory("Model_Updates"); 
            }
            // Slashes, colons and spaces in the short date and time strings are replaced with
            // underscores so the result is a valid file name inside Model_Updates.
            string filename = "Model_Updates/ModelUpdates_" + System.DateTime.Now.ToShortDateString().Replace("/", "_")+ "_" + System.DateTime.Now.ToShortTimeString().Replace(":","_").Replace(" ","_") + ".log";
            // Opened for append, so a second call within the same minute adds to the same file.
            System.IO.TextWriter tw = new System.IO.StreamWriter(filename, true);
            if (serverData.Length > 0)
            {
                tw.WriteLine("");
                tw.WriteLine(DateTime.Today.ToShortDateString());
                tw.WriteLine("------------------------");
            }

            
            for (int i = 0; i < serverData.Length; i++)
            {
                // Tracks the maximum rather than the last value, so the order of the server
                // results does not matter.
                if (serverData[i].SequenceNumber > currentSequenceNumber)
                {
                    currentSequenceNumber = serverData[i].SequenceNumber;
                }
                // Called for each model with its name, manufacturer and configuration. Its return
                // value is not used here.
                DataAccess.Model.GetObdaNexModel(serverData[i].ModelName, serverData[i].Manufacturer, serverData[i].ConfigurationName);
                tw.WriteLine();
                tw.WriteLine("Model Name:" + serverData[i].ModelName);
                tw.WriteLine("Manufacturer: " + serverData[i].Manufacturer);
                tw.WriteLine("Modifications: " + serverData[i].ChangeText);
            }
            // With an empty batch, currentSequenceNumber stays 0 and the stored bookmark is not
            // written.
            if (currentSequenceNumber > techConfig.LastModelSequenceNumber)
            {
                techConfig.LastModelSequenceNumber = currentSequenceNumber;
                techConfig.update();
            }
            message = "Received New Model Data";
            tw.Close();
            return message;
        }

        /// <summary>
        /// Stores each device newer than the device bookmark, using only the handful of fields
        /// copied below instead of the full translator.
        /// </summary>
        public static string GetNewDeviceData()
        {
            string message = "";

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return "Login to SupportService Server failed";
            }

            ObdaNex.SupportService.Device[] serverData = sws.GetDeviceData(sessionID, techConfig.LastDeviceSequenceNumber);
            
            for (int i = 0; i < serverData.Length; i++)
            {
                DataAccess.Device localDevice = new DataAccess.Device();
                ObdaNex.SupportService.Device current = serverData[i];
                // Only these eight fields are set before AddUpdate. The other device fields keep
                // the defaults of a new Device.
                localDevice.SerialNumber = current.SerialNumber;
                localDevice.ModelName = current.ModelName;
                localDevice.DeptRoom = current.DeptRoom;
                localDevice.AssetNumber = current.AssetNumber;
                localDevice.MTComparableModel = current.MTComparableModel;
                localDevice.UnitOfMeasure = current.UnitOfMeasure;
                localDevice.TestEquipmentNumber = current.TestEquipmentNumber;
                localDevice.Approval = current.Approval;
                localDevice.AddUpdate();
                if (current.SequenceNumber > techConfig.LastDeviceSequenceNumber)
                {
                    techConfig.LastDeviceSequenceNumber = current.SequenceNumber;
                }
            }
            
            // Saved once after all devices, so the bookmark in storage advances only if the whole
            // loop completes.
            techConfig.update();
            message = "Recieved New Device Data";
            return message;
        }

        /// <summary>
        /// Handles one weight set newer than the weight set bookmark. It either deletes the set
        /// locally or rebuilds it together with its mass values.
        /// </summary>
        public static string GetNewWeightSetData()
        {
            string message = "";

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return "Login to SupportService Server failed";
            }

            ObdaNex.SupportService.WeightSet serverData = sws.GetWeightSetData(sessionID, techConfig.LastWeightSetSequenceNumber);

            DataAccess.WeightSet weightSet = new DataAccess.WeightSet();

            // A flagged set is only deleted. Its mass values are not read.
            if (serverData.DeleteFlag)
            {
                DataAccess.WeightSet.DeleteWeightSet(serverData.WeightSetNumber);
            }
            else
            {
                weightSet.CalibratedBy = serverData.CalibratedBy;
                weightSet.CalibrationDate = serverData.CalibrationDate;
                weightSet.CalibrationDueDate = serverData.CalibrationDueDate;
                // CertificateNumber receives the traceability number, and WeightClassType receives
                // the OIML class, so both pairs of local fields hold the same server values.
                weightSet.CertificateNumber = serverData.NISTTraceabilityNumber;
                weightSet.ClassOIML = serverData.ClassOIML;
                weightSet.Description = serverData.Description1;
                weightSet.Description2 = serverData.Description2;
                weightSet.Description3 = serverData.Description3;
                weightSet.NISTTraceabilityNumber = serverData.NISTTraceabilityNumber;
                weightSet.WeightClassType = serverData.ClassOIML;
                weightSet.WeightSetNumber = serverData.WeightSetNumber;
                weightSet.DataSource = serverData.DataSource;
                // Each weight set stored by this method is marked active.
                weightSet.ActiveWeightSet = true;

                //always refresh - in case we went old to new to old.
                //Well - delete, then add.
                DataAccess.WeightSet.DeleteWeightSet(serverData.WeightSetNumber);
                weightSet.add();

                for (int i = 0; i < serverData.CMV.Length; i++)
                {
                    ObdaNex.SupportService.ConventionalMassValues c = serverData.CMV[i];
                    DataAccess.ConventionalMassLookup localCMV = new DataAccess.ConventionalMassLookup();

                    // ConventionalMassValue is stored both as text in CMV and as the value in
                    // WeightValue. Nominal is kept only as text.
                    localCMV.CMV = c.ConventionalMassValue.ToString();
                    localCMV.Nominal = c.Nominal.ToString();
                    localCMV.Order = c.Order;
                    localCMV.Serial = c.SerialNumber;
                    localCMV.Tolerance = c.Tolerance;
                    localCMV.Uncertainty = c.Uncertainty;
                    localCMV.WeightSetNumber = c.WeightSetNumber;
                    localCMV.WeightValue = c.ConventionalMassValue;
                    localCMV.add();
                }
            }

            // The bookmark advances for both deletions and refreshes, and is then saved.
            if (serverData.SequenceNumber > techConfig.LastWeightSetSequenceNumber)
            {
                techConfig.LastWeightSetSequenceNumber = serverData.SequenceNumber;
            }
            techConfig.update();

            message = "Recieved New WeightSet Data";
            return message;
        }


        /// <summary>
        /// Returns false when no session exists, and otherwise the service's answer for the code
        /// given.
        /// </summary>
        public static bool ForgotPassword(string code)
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return false;
            }

            return sws.ForgotPassword(sessionID, code);

        }

        /// <summary>
        /// Returns 0 when no session exists, which is indistinguishable from a division ID of 0
        /// returned by the service.
        /// </summary>
        public static int GetPrimaryMODivID()
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return 0;
            }

            return sws.GetPrimaryMODivID(sessionID);
        }

        /// <summary>
        /// Returns the number of model updates after the model bookmark, or 0 without a session.
        /// The same 0 is used when there are simply no updates.
        /// </summary>
        public static int GetNumberOfModelUpdates()
        {
            int modelUpdates = 0;

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return 0;
            }

            modelUpdates = sws.GetNumberOfModelUpdates(sessionID, techConfig.LastModelSequenceNumber);
            return modelUpdates;
        }
        public static int GetNumberOfManufacturerUpdates()
        {
            int manufacturerUpdates = 0;

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return 0;
            }

            manufacturerUpdates = sws.GetNumberOfManufacturerUpdates(sessionID, techConfig.LastManufacturerSequenceNumber);
            return manufacturerUpdates;
        }
        public static int GetNumberOfWeightSetUpdates()
        {
            int weightSetUpdates = 0;

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return 0;
            }

            weightSetUpdates = sws.GetNumberOfWeightSetUpdates(sessionID, techConfig.LastWeightSetSequenceNumber);
            return weightSetUpdates;
        }

        /// <summary>
        /// Counts customer updates after the customer bookmark, limited to the technician's
        /// territories and providers. It returns 0 when no session exists.
        /// </summary>
        public static int GetNumberOfCustomerUpdatesByNode()
        {
            int updates = 0;

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return 0;
            }

            //Need an array of valid service providers.
            List<DSMUtilities.Utilities.ServiceProvider> localProviders =
                DataAccess.Utilities.GetTechnicianServiceProviders();

            // Parallel territory and provider arrays, built the same way as in GetDeviceData.
            string[] st = new string[localProviders.Count];
            string[] sp = new string[localProviders.Count];

            for (int i = 0; i < localProviders.Count; i++)
            {
                st[i] = localProviders[i].ServiceTerritory;
                sp[i] = localProviders[i].ServiceProviderID;
            }


            updates = sws.GetNumberOfCustomerUpdatesByNode(sessionID, techConfig.LastCustomerSequenceNumber, st, sp);
            return updates;
        }

        /// <summary>
        /// Counts pending customer requests for the session, with no bookmark involved. It returns
        /// 0 when no session exists.
        /// </summary>
        public static int GetNumberOfCustomerRequests()
        {
            int updates = 0;

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return 0;
            }

            
            updates = sws.GetNumberOfCustomerRequests(sessionID);
            return updates;
        }

        /// <summary>
        /// Like GetNumberOfCustomerUpdatesByNode, but without the territory and provider filter.
        /// </summary>
        public static int GetNumberOfCustomerUpdates()
        {
            int updates = 0;

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return 0;
            }

            
            updates = sws.GetNumberOfCustomerUpdates(sessionID, techConfig.LastCustomerSequenceNumber);
            return updates;
        }
        public static int GetNumberOfDeviceUpdates()
        {
            int deviceUpdates = 0;

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return 0;
            }

            deviceUpdates = sws.GetNumberOfDeviceUpdates(sessionID, techConfig.LastDeviceSequenceNumber);
            return deviceUpdates;
        }


        /// <summary>
        /// Counts pending device requests for the session. Like the other counters, it returns 0
        /// when no session exists.
        /// </summary>
        public static int GetNumberOfDeviceRequests()
        {
            int deviceUpdates = 0;

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return 0;
            }

            deviceUpdates = sws.GetNumberOfDeviceRequests(sessionID);
            return deviceUpdates;
        }

        public static int GetNumberOfTitratorsRequests()
        {
            int deviceUpdates = 0;

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return 0;
            }

            deviceUpdates = sws.GetNumberOfTitratorRequests(sessionID);
            return deviceUpdates;
        }

        /// <summary>
        /// Counts device updates after the device bookmark for the technician's territories and
        /// providers, which is the same filter GetDeviceData downloads with.
        /// </summary>
        public static int GetNumberOfDeviceUpdatesByNode()
        {
            int deviceUpdates = 0;

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return 0;
            }

            //Need an array of valid service providers.
            List<DSMUtilities.Utilities.ServiceProvider> localProviders =
                DataAccess.Utilities.GetTechnicianServiceProviders();

            string[] st = new string[localProviders.Count];
            string[] sp = new string[localProviders.Count];

            for (int i = 0; i < localProviders.Count; i++)
            {
                st[i] = localProviders[i].ServiceTerritory;
                sp[i] = localProviders[i].ServiceProviderID;
            }

            deviceUpdates = sws.GetNumberOfDeviceUpdatesByNode(sessionID, techConfig.LastDeviceSequenceNumber, st, sp);
            return deviceUpdates;
        }

        /// <summary>
        /// Titrator counterpart that uses LastTitratorDeviceSequenceNumber, the same bookmark
        /// GetTitratorDeviceData advances.
        /// </summary>
        public static int GetNumberOfTitratorDeviceUpdatesByNode()
        {
            int deviceUpdates = 0;

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return 0;
            }

            //Need an array of valid service providers.
            List<DSMUtilities.Utilities.ServiceProvider> localProviders =
                DataAccess.Utilities.GetTechnicianServiceProviders();

            string[] st = new string[localProviders.Count];
            string[] sp = new string[localProviders.Count];

            for (int i = 0; i < localProviders.Count; i++)
            {
                st[i] = localProviders[i].ServiceTerritory;
                sp[i] = localProviders[i].ServiceProviderID;
            }

            deviceUpdates = sws.GetNumberOfTitratorDeviceUpdatesByNode(sessionID, techConfig.LastTitratorDeviceSequenceNumber, st, sp);
            return deviceUpdates;
        }


        /// <summary>
        /// Downloads and records every server update entry that is newer than its local entry,
        /// moving each download from temp into load. It returns false only when no session exists.
        /// </summary>
        public static bool GetSoftwareUpdates()
        {
            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return false;
            }

            ObdaNex.SupportService.SoftwareUpdateInfo[] serverData = sws.GetSoftwareUpdateInfo(sessionID);

            for (int i = 0; i < serverData.Length; i++)
            {
                ObdaNex.SupportService.SoftwareUpdateInfo current = serverData[i];

                // The same newer-than test as CheckSoftwareUpdates. Entries that are not newer are
                // skipped.
                if (DataAccess.SoftwareUpdateInfo.GetSoftwareUpdateinfo(current.DLLName).DateUpdated < current.DateUpdated)
                {
                    // The local record is written only after a successful download, so a failed
                    // download is retried on the next call.
                    if (DownloadWebUpdate(current.DownloadURL))
                    {
                        DataAccess.SoftwareUpdateInfo temp = new DataAccess.SoftwareUpdateInfo();
                        temp.DateUpdated = current.DateUpdated;
                        temp.DLLName = current.DLLName;
                        temp.DownloadURL = current.DownloadURL;

                        // A looked-up record whose DLLName is the empty string is treated as not
                        // yet stored, so Add is used instead of Update.
                        if (DataAccess.SoftwareUpdateInfo.GetSoftwareUpdateinfo(temp.DLLName).DLLName != "")
                        {
                            temp.Update();
                        }
                        else
                        {
                            temp.Add();
                        }
                        // The result of the move is not checked. The update info has already been
                        // saved at this point.
                        MoveTempToLoad();
                    }
                }
            }

            // The temp folder is removed whenever the server listed any entry, even if nothing was
            // downloaded.
            if (serverData.Length > 0)
            {
                DeleteTempDirectory();
            }
            return true;
        }


        /// <summary>
        /// Deletes the temp folder under the current directory recursively, and ignores any
        /// failure.
        /// </summary>
        private static void DeleteTempDirectory()
        {
            string curDir = System.IO.Directory.GetCurrentDirectory();
            string tempDir = curDir + "\\temp\\";
            try
            {
                if (System.IO.Directory.Exists(tempDir))
                {
                    // The recursive delete also removes files that MoveTempToLoad did not move.
                    System.IO.Directory.Delete(tempDir, true);
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Recreates an empty temp folder under the current directory and copies the contents of
        /// url into it through WebFileLoader. It returns false when creating the folder or copying
        /// fails.
        /// </summary>
        public static bool DownloadWebUpdate(string url)
        {
            bool returnStatus = true;
            string curDir = System.IO.Directory.GetCurrentDirectory();
            string tempDir = curDir + "\\temp\\";
            string loadDir = curDir + "\\load\\";
            
            // Reads the directory listing of the update URL. Nothing from the listing is used to
            // choose what gets copied below.
            System.Collections.SortedList directoryListing = Microsoft.Samples.AppUpdater.WebFileLoader.GetDirectoryContents(url, true);
            
            for (int i = 0; i < directoryListing.Count; i++)
            {
                Microsoft.Samples.AppUpdater.Resource r = (Microsoft.Samples.AppUpdater.Resource)directoryListing.GetByIndex(i);
            }

            //localized directory for downloading then moving files
            try
            {                
                // Any existing temp folder is removed first, so files from an earlier download
                // cannot mix with this one.
                if (System.IO.Directory.Exists(tempDir))
                {
                    System.IO.Directory.Delete(tempDir, true);
                }
                System.IO.Directory.CreateDirectory(tempDir);
            
            }
            catch (Exception ex)
            {
                // On failure, both temp and load are removed, each attempt in its own try. Later
                // steps therefore start from missing folders.
                try
                {
                    if (System.IO.Directory.Exists(tempDir))
                    {
                        System.IO.Directory.Delete(tempDir, true);
                    }
                }
                catch
                { }
                try
                {
                    if (System.IO.Directory.Exists(loadDir))
                    {
                        System.IO.Directory.Delete(loadDir, true);
                    }
                }
                catch
                { }
                returnStatus = false;
                // The exception text is shown in a message box, and the copy below is still
                // attempted.
                System.Windows.Forms.MessageBox.Show(ex.ToString(), "ERROR");
            }

            try
            {
                // A copy failure sets the result to false without a message, and files copied so
                // far stay in temp.
                Microsoft.Samples.AppUpdater.WebFileLoader.CopyDirectory(url, tempDir);
            }
            catch
            {
                returnStatus = false;
            }

            return returnStatus;
        }


        /// <summary>
        /// Copies Src into Dst recursively, creating Dst if needed and overwriting files of the
        /// same name.
        /// </summary>
        public static void copyDirectory(string Src, string Dst)
        {

            // Adds a trailing separator so file names can be appended directly. An empty Dst
            // throws IndexOutOfRangeException here.
            if (Dst[Dst.Length - 1] != System.IO.Path.DirectorySeparatorChar)
                Dst += System.IO.Path.DirectorySeparatorChar;
            if (!System.IO.Directory.Exists(Dst)) System.IO.Directory.CreateDirectory(Dst);
            String[] Files = System.IO.Directory.GetFileSystemEntries(Src);
            // For example, Src holding file x and folder d produces Dst/x, and then a recursive
            // call copies d into Dst/d.
            foreach (String Element in Files)
            {
                // Sub directories
                if (System.IO.Directory.Exists(Element))
                    copyDirectory(Element, Dst + System.IO.Path.GetFileName(Element));
                // Files in directory
                else
                    System.IO.File.Copy(Element, Dst + System.IO.Path.GetFileName(Element), true);
            }

        }

        

        /// <summary>
        /// Returns the service's certificate counter for the technician ID, or 0 when no session
        /// exists.
        /// </summary>
        public static int GetCertificateIDCntr(string TechnicianID)
        {
            int intGetCertificateIDCntr = 0;

            if (sws == null || sessionID.Length == 0)
            {
                SupportServiceLogin();
            }

            if (sessionID.Length == 0)
            {
                return 0;
            }
            
            intGetCertificateIDCntr = sws.GetCertificateIDCntr(sessionID, TechnicianID);

            return intGetCertificateIDCntr;
        }

        /// <summary>
        /// Moves the top-level files from temp into load, overwriting files of the same name, and
        /// then deletes temp. It returns false if any step throws.
        /// </summary>
        public static bool MoveTempToLoad()
        {
            bool returnStatus = true;
            string curDir = System.IO.Directory.GetCurrentDirectory();
            string tempDir = curDir + "\\temp\\";
            string loadDir = curDir + "\\load\\";

            try
            {
                //create it if it doesn't exist.
                if (!System.IO.Directory.Exists(loadDir))
                {
                    System.IO.Directory.CreateDirectory(loadDir);
                }

                // GetFiles is not recursive, so files inside subfolders of temp are not moved. The
                // delete at the end removes them.
                string[] fileList = System.IO.Directory.GetFiles(tempDir);
                foreach (string file in fileList)
                {
                    // The file name is taken after the last backslash. For example, a path ending
                    // in \temp\a.dll gives a.dll.
                    string[] parts = file.Split('\\');
                    string filename = parts[parts.Length - 1];

                    // Copy is followed by a delete of the source rather than a move, so an
                    // existing file in load is overwritten.
                    System.IO.File.Copy(tempDir + filename, loadDir + filename, true);
                    System.IO.File.Delete(file);
                }

                // Runs only when every file has been copied. On an exception, temp keeps the files
                // that were not yet moved.
                System.IO.Directory.Delete(tempDir, true);
            }
            catch
            {
                // A failure partway leaves some files already in load and the rest still in temp.
                returnStatus = false;
            }

            return returnStatus;
        }
    }
}
