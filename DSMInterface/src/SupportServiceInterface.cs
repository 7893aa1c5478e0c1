/*
 * Signs technicians in through a web service proxy, keeps the local files that record who is set
 * up, when they last signed in and their DRM data, and passes device, customer, model,
 * file-transfer and queue requests on to other classes or to local message queues. The constructor
 * chooses _dsm's endpoint once, and every later call through _dsm uses that choice, while _dmz is
 * always set to the DMZURL setting. Each sign-in stores the server reply per service tool in
 * _sessionHash and treats a numeric reply as success. On failure it leaves a reason in
 * _errorMessage for GetErrorMessage. The Authenticate methods require a DSMUsers.xml entry, so one
 * of the two setup methods must run first to create it. Most local XML files are read whole,
 * decrypted, edited and written back encrypted through Utilities.WriteToFile.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Messaging;
using System.Xml;
using DSMUtilities;
using ISFS.Core;
using ISFS.Service.Proxy;

namespace DSMInterface
{
    /// <summary>
    /// Each instance owns its two proxies and its own session and error state. Calls on one
    /// instance read and change that shared state in place, so results such as GetErrorMessage
    /// reflect whichever sign-in or setup ran last.
    /// </summary>
    public class SupportServiceInterface
    {
        /// <summary>
        /// The constructor points _dmz at the DMZURL setting, with Basic credentials and the
        /// external timeout. Directory listings, file lists, password resets and the reset-code
        /// setup all use this proxy whatever happened to _dsm.
        /// </summary>
        private readonly DSMService.DSMService _dmz;
        /// <summary>
        /// _dsm carries most server calls. Its URL is decided in the constructor, and it keeps
        /// InternalTimeout even when it is pointed at the DMZURL endpoint.
        /// </summary>
        private readonly DSMService.DSMService _dsm;
        /// <summary>
        /// Both URLs are read from configuration when the field initialisers run, which is before
        /// the constructor body starts.
        /// </summary>
        private readonly string _dmzurl = Utilities.ConfigurationData.DMZURL;
        /// <summary>
        /// IsInternalServerReachable also probes this address directly with its own HTTP request,
        /// outside the proxy object.
        /// </summary>
        private readonly string _dsmurl = Utilities.ConfigurationData.DSMSERVICEURL;

        /// <summary>
        /// The logger is static, so each new instance replaces the proxy that every instance logs
        /// through.
        /// </summary>
        private static IProxy<ILogger> _swsLogger;
        /// <summary>
        /// Holds the reason for the last failed sign-in or setup. That is either a coded message
        /// (1.1 not set up locally, 1.3 connection failure, 1.4 not assigned to a tool) or the
        /// server's non-numeric reply. It is reset to empty when one of these calls succeeds.
        /// </summary>
        private string _errorMessage = "";
        /// <summary>
        /// Maps a ServiceTools value to the server's last sign-in reply for that tool. A failed
        /// attempt stores an empty string rather than removing the key. GetSessionHash reads this
        /// map for MatchUserToServiceTool.
        /// </summary>
        private readonly Hashtable _sessionHash = new Hashtable();


        /// <summary>
        /// Decides _dsm's endpoint once. When IsDirectUser is true for the first user, the
        /// &amp;&amp; stops before IsInternalServerReachable, so no probe runs and _dsm uses
        /// _dsmurl. Other users are probed, and a failed probe sends _dsm to the DMZURL endpoint
        /// with Basic credentials. Each step is logged with the current thread name.
        /// </summary>
        public SupportServiceInterface()
        {
            // Reassigns the shared static logger before anything else logs, including the probe
            // method called further down.
            _swsLogger = Proxy.Current.Factory.CreateProxy<ILogger>();
            _swsLogger.Call(x => x.LogInfo("**Start SupportServiceInterface() Thread Name: " +
                                           System.Threading.Thread.CurrentThread.Name));
            // The first user and its direct-user flag decide whether the reachability probe below
            // runs at all.
            var firstUser = DSMUtilities.Utilities.GetFirstUser();
            _swsLogger.Call(x => x.LogInfo("**After GetFirstUser() Thread Name: " +
                                           System.Threading.Thread.CurrentThread.Name));
            bool isDirectUser = DSMUtilities.Utilities.IsDirectUser(firstUser);
            _swsLogger.Call(x => x.LogInfo("**After bool isDirectUser Thread Name: " +
                                           System.Threading.Thread.CurrentThread.Name));

            // Both proxies are built from the same class. Only their URL, timeout and credentials
            // differ.
            _dmz = new DSMService.DSMService();
            _swsLogger.Call(x => x.LogInfo("**After new DMZService Service Thread Name: " +
                                           System.Threading.Thread.CurrentThread.Name));
            _dsm = new DSMService.DSMService();
            _swsLogger.Call(x => x.LogInfo("**After new DSMService Service Thread Name: " +
                                           System.Threading.Thread.CurrentThread.Name));
            
            // Timeouts are set before the URLs. _dsm keeps InternalTimeout even in the branch that
            // points it at the DMZURL host.
            _dsm.Timeout = Utilities.ConfigurationData.InternalTimeout;
            _dmz.Timeout = Utilities.ConfigurationData.ExternalTimeout;
            _swsLogger.Call(x => x.LogInfo("**After set timeouts Thread Name: " +
                                           System.Threading.Thread.CurrentThread.Name));

            //If the user is not a DirectUser, or the internal server cannot be reached.  
            if (!isDirectUser && !IsInternalServerReachable())
            {
                _swsLogger.Call(x => x.LogInfo("**Before cache DSM Thread Name: " +
                                               System.Threading.Thread.CurrentThread.Name));
                // In this branch _dsm and _dmz share one endpoint, so sign-in and data calls made
                // through _dsm reach the DMZURL host.
                _dsm.Url = _dmzurl;
                // The cache is keyed by this URI and the "Basic" scheme, so the credential is
                // offered only to requests for that address under Basic authentication.
                System.Net.CredentialCache cachedCredentials = new System.Net.CredentialCache
                    {
                        {
                            new Uri(_dsm.Url), "Basic",
                            new System.Net.NetworkCredential(Utilities.ConfigurationData.AuthenticationUser,
                                                             Utilities.ConfigurationData.AuthenticationPassword)
                            }
                    };
                // Credentials set here stay on _dsm for every later call. In the direct branch
                // below, no credentials are assigned.
                _dsm.Credentials = cachedCredentials;
                _swsLogger.Call(x => x.LogInfo("**After cache DSM Thread Name: " +
                                               System.Threading.Thread.CurrentThread.Name));
            }
            else
            {
                //If this is a Direct User, or the Internal Server is Reachable, then connect 
                // directly to the Internal Server.
              
                _dsm.Url = _dsmurl;
            }


            _swsLogger.Call(x => x.LogInfo("**Before cache DMZ Thread Name: " +
                                           System.Threading.Thread.CurrentThread.Name));
            // _dmz gets the same URL-and-credential setup whichever branch ran above, so every
            // call made through it goes to the DMZURL endpoint.
            _dmz.Url = _dmzurl;
            System.Net.CredentialCache dmzCachedCredentials = new System.Net.CredentialCache
                {
                    {
                        new Uri(_dmz.Url),
                        "Basic",
                        new System.Net.NetworkCredential(Utilities.ConfigurationData.AuthenticationUser,
                                                         Utilities.ConfigurationData.AuthenticationPassword)
                        }
                };
            _dmz.Credentials = dmzCachedCredentials;
            _swsLogger.Call(x => x.LogInfo("**After cache DMZ Thread Name: " +
                                           System.Threading.Thread.CurrentThread.Name));
        }

        /// <summary>
        /// Returns the reason left by the most recent failing sign-in or setup. It is an empty
        /// string before any attempt and after a successful one.
        /// </summary>
        public string GetErrorMessage()
        {
            return _errorMessage;
        }

        /// <summary>
        /// Signs in a directory account under the single fixed ServiceTools key that the tool-less
        /// methods share. The steps run in order, each only while success holds: local setup check,
        /// reachability probe, server sign-in with the encrypted password, numeric-reply test,
        /// assignment to any tool, then local bookkeeping and the password cache. When the probe
        /// fails, it returns 1.3 without calling the server.
        /// </summary>
        public bool AuthenticateADUser(string technicianID, string activeDirectoryName, string password)
        {
            // Nothing goes to the server unless the technician already has an entry in
            // DSMUsers.xml. Otherwise only the 1.1 message is set.
            if (IsSTMConfigured(technicianID))
            {
                bool success;
                try
                {
                    // A fresh HTTP probe runs on every call, regardless of the endpoint the
                    // constructor chose for _dsm.
                    if (IsInternalServerReachable())
                    {
                        // The reply is stored before it is tested, so a failure text sits in
                        // _sessionHash until the cleanup at the end replaces it with an empty
                        // string.
                        _sessionHash[ServiceTools.SmartTrac] = _dsm.AuthenticateADUser(technicianID,
                                                                                       activeDirectoryName,
                                                                                       Encryption.Encrypt(password));
                        // Example: a reply of "48213" parses as an integer and counts as success.
                        // A text reply does not, and that same text becomes the error message.
                        success = DetermineAuthenticationSuccess(_sessionHash[ServiceTools.SmartTrac].ToString());

                        if (!success)
                        {
                            _errorMessage = _sessionHash[ServiceTools.SmartTrac].ToString();
                            success = false;
                        }
                    }
                    else
                    {
                        _errorMessage =
                            "1.3: Error Connecting to Server: Server cannot be reached.  Synerex users must connect to the VPN to authenticate";
                        success = false;
                    }
                }
                catch (System.Net.WebException e)
                {
                    _errorMessage = "1.3: Error Connecting to Server " + e.Message +
                                    " Synerex users must connect to the VPN to authenticate";
                    success = false;
                }

                if (success)
                {
                    // IsDSMUser asks the server whether the technician is assigned to at least one
                    // service tool. A valid account with no assignment still fails here with code
                    // 1.4.
                    if (!IsDSMUser(technicianID))
                    {
                        success = false;
                        _sessionHash[ServiceTools.SmartTrac] = "";
                        _errorMessage =
                            "1.4: Technician is a valid Synerex User, but not assigned to a Service Tool on the Administration Site or is Disabled.";
                    }
                }

                if (success)
                {
                    // The stamp is written only after every check has passed, so a rejected
                    // attempt leaves the stored last-authentication date unchanged.
                    UpdateLastAuthentication(technicianID, ServiceTools.SmartTrac);
                    // Synerex (AD) sign-ins set the past-due allowance to 3. The non-AD paths set
                    // it to 5.
                    Utilities.SetPastDueUses(technicianID, 3);
                }
                if (success)
                {
                    _errorMessage = "";
                    // The cache is overwritten only on success. This keeps IsCachedPasswordCorrect
                    // in step with the last password the server accepted on this path.
                    CachePassword(password);
                }
                else
                {
                    // Failure clears the stored reply to an empty string, so GetSessionHash hands
                    // an empty value to the server afterwards.
                    _sessionHash[ServiceTools.SmartTrac] = "";
                }
                return success;
            }
            _errorMessage =
                            "1.1: STM is not configured for this user.  Please call SetupSynerexUser before authenticating";
            return false;
        }

        /// <summary>
        /// Per-tool directory sign-in. The server checks the account against the tool's description
        /// text, then MatchUserToServiceTool confirms the assignment. No reachability probe runs,
        /// so an unreachable server appears only as a WebException with code 1.3. On success it
        /// refreshes DRM data when needed, stamps the sign-in, sets the past-due allowance to 3 and
        /// syncs the software version.
        /// </summary>
        public bool AuthenticateADUser(string technicianID, string activeDirectoryName, string password,
                                       ServiceTools serviceTool)
        {
            if (IsSTMConfigured(technicianID))
            {
                bool success;
                try
                {
                    // The reply must be stored under this tool before MatchUserToServiceTool runs,
                    // because that call sends the stored value to the server as the session value.
                    _sessionHash[serviceTool] = _dsm.AuthenticateADUserForDSM(technicianID, activeDirectoryName,
                                                                              Encryption.Encrypt(password),
                                                                              serviceTool.GetDescription());
                    success = DetermineAuthenticationSuccess(_sessionHash[serviceTool].ToString());
                    if (!success)
                    {
                        _errorMessage = _sessionHash[serviceTool].ToString();
                    }
                }
                catch (System.Net.WebException e)
                {
                    _errorMessage = "1.3: Error Connecting to Server " + e.Message +
                                    " Synerex users must connect to the VPN to authenticate";
                    success = false;
                }

                if (success)
                {
                    // This check relies on _sessionHash[serviceTool] still holding the numeric
                    // reply stored above.
                    if (!MatchUserToServiceTool(technicianID, serviceTool))
                    {
                        _errorMessage =
                            "1.4: Technician is a valid Synerex User, but not assigned to a Service Tool on the Administration Site.";
                        success = false;
                    }
                }

                if (success)
                {
                    // DRM data is refreshed before UpdateSoftwareVersionNumber reads the user's
                    // version through GetApplicationAttributeFromDRM. UpdateLastAuthentication can
                    // find the user because IsSTMConfigured already confirmed the local entry.
                    DownloadDRMDataIfAvailable(technicianID);
                    UpdateLastAuthentication(technicianID, serviceTool);
                    Utilities.SetPastDueUses(technicianID, 3);
                    UpdateSoftwareVersionNumber(technicianID, serviceTool);
                }
                if (success)
                {
                    _errorMessage = "";
                    CachePassword(password);
                }
                else
                {
                    // A failed match left the numeric reply in place. This branch clears it, so
                    // the tool ends with an empty entry.
                    _sessionHash[serviceTool] = "";
                }
                return success;
            }
            _errorMessage =
                "1.1: STM is not configured for this user.  Please call SetupSynerexUser before authenticating";
            return false;
        }

        /// <summary>
        /// Writes the encrypted password as one line to cache.dat in the local config folder.
        /// StreamWriter on a path replaces earlier content, so the file holds only the password
        /// from the latest successful sign-in or setup, not one per technician.
        /// </summary>
        private static void CachePassword(string password)
        {
            string enyText = Encryption.Encrypt(password);
            string cachePath = Path.Combine(StaticUtilities.LocalUserAppDataConfigPath, "cache.dat");
            TextWriter tw = new StreamWriter(cachePath);
            tw.WriteLine(enyText);
            tw.Close();
        }

        /// <summary>
        /// Encrypts the candidate and compares it with the first line of cache.dat, which requires
        /// Encryption.Encrypt to give the same output for the same input. If no cache file exists,
        /// the StreamReader constructor throws FileNotFoundException to the caller.
        /// </summary>
        public bool IsCachedPasswordCorrect(string password)
        {
            string enyText = Encryption.Encrypt(password);
            string cachePath = Path.Combine(StaticUtilities.LocalUserAppDataConfigPath, "cache.dat");
            TextReader tr = new StreamReader(cachePath);
            bool result = tr.ReadLine() == enyText;
            tr.Close();
            return result;
        }

        /// <summary>
        /// Only the shape of the reply decides success. Any text that Int32.TryParse accepts
        /// counts, such as "17" or "-1". An empty reply, a message, or a number outside the int
        /// range such as "3000000000" fails.
        /// </summary>
        private static bool DetermineAuthenticationSuccess(string serverResult)
        {
            bool success = false;
            int number;
            if (Int32.TryParse(serverResult, out number))
            {
                success = true;
            }
            return success;
        }

        /// <summary>
        /// Signs in an account that is not checked against the directory, under the fixed
        /// ServiceTools key. It follows the same gate, call and numeric-test pattern as
        /// AuthenticateADUser. There is no reachability probe and no check that the user is
        /// assigned to any tool.
        /// </summary>
        public bool AuthenticateNonMTUser(string technicianID, string password)
        {
            if (IsSTMConfigured(technicianID))
            {
                bool success;
                try
                {
                    // Only the technician ID and the encrypted password are sent; this path sends
                    // no directory name.
                    _sessionHash[ServiceTools.SmartTrac] = _dsm.AuthenticateNonADUser(technicianID,
                                                                                      Encryption.Encrypt(password));
                    success = DetermineAuthenticationSuccess(_sessionHash[ServiceTools.SmartTrac].ToString());
                    if (!success)
                    {
                        _errorMessage = _sessionHash[ServiceTools.SmartTrac].ToString();
                    }
                }
                catch (System.Net.WebException e)
                {
                    _errorMessage = "1.3: Error Connecting to Server " + e.Message +
                                    "Non MT users must be connected to the internet";
                    success = false;
                }
                if (success)
                {
                    UpdateLastAuthentication(technicianID, ServiceTools.SmartTrac);
                    Utilities.SetPastDueUses(technicianID, 5);
                }
                if (success)
                {
                    _errorMessage = "";
                    CachePassword(password);
                }
                else
                {
                    _sessionHash[ServiceTools.SmartTrac] = "";
                }
                return success;
            }
            _errorMessage =
                            "1.1: STM is not configured for this user.  Please call SetupSynerexUser before authenticating";
            return false;
        }

        /// <summary>
        /// Per-tool version of AuthenticateNonMTUser. The server check names the tool, then
        /// MatchUserToServiceTool must confirm the assignment before the DRM refresh, sign-in
        /// stamp, past-due allowance and version sync run.
        /// </summary>
        public bool AuthenticateNonMTUser(string technicianID, string password, ServiceTools serviceTool)
        {
            if (IsSTMConfigured(technicianID))
            {
                bool success;
                try
                {
                    _sessionHash[serviceTool] = _dsm.AuthenticateNonADUserForDSM(technicianID,
                                                                                 Encryption.Encrypt(password),
                                                                                 serviceTool.GetDescription());
                    success = DetermineAuthenticationSuccess(_sessionHash[serviceTool].ToString());
                    if (!success)
                    {
                        _errorMessage = _sessionHash[serviceTool].ToString();
                    }
                }
                catch (System.Net.WebException e)
                {
                    _errorMessage = "1.3: Error Connecting to Server " + e.Message +
                                    "Non MT users must be connected to the internet";
                    success = false;
                }

                if (success)
                {
                    if (!MatchUserToServiceTool(technicianID, serviceTool))
                    {
                        success = false;
                        // The reply is cleared here and again in the failure branch below; either
                        // way the tool's entry ends up empty.
                        _sessionHash[serviceTool] = "";
                        _errorMessage =
                            "1.4: Technician has a valid account, but is not assigned to a Service Tool on the Administration Site.";
                    }
                }

                if (success)
                {
                    DownloadDRMDataIfAvailable(technicianID);
                    UpdateLastAuthentication(technicianID, serviceTool);
                    Utilities.SetPastDueUses(technicianID, 5);
                    UpdateSoftwareVersionNumber(technicianID, serviceTool);
                }
                if (success)
                {
                    _errorMessage = "";
                    CachePassword(password);
                }
                else
                {
                    _sessionHash[serviceTool] = "";
                }
                return success;
            }
            _errorMessage =
                            "1.1: STM is not configured for this user.  Please call SetupSynerexUser before authenticating";
            return false;
        }

        /// <summary>
        /// Compares the tool's installed version from the file-transfer config with the version
        /// recorded for the user, and writes only when the tool version is known and differs.
        /// Example: tool "4.2" and user "4.1" updates the local DRM attribute and then the server
        /// to "4.2". A tool value of "" or a user already at "4.2" does nothing. The local value
        /// changes before the server call, so it stays updated if that call throws.
        /// </summary>
        private void UpdateSoftwareVersionNumber(string technicianID, ServiceTools serviceTool)
        {
            string serviceToolSoftwareVersion = Utilities.GetFileTransferAttribute(serviceTool, "SoftwareVersionNumber");
            string userSoftwareVersion = Utilities.GetApplicationAttributeFromDRM(technicianID, serviceTool,
                                                                                  "SoftwareVersionNumber");
            if (serviceToolSoftwareVersion != "")
            {
                if (userSoftwareVersion != serviceToolSoftwareVersion)
                {
                    Utilities.UpdateUserDRMAttribute(technicianID, serviceTool, "SoftwareVersionNumber",
                                                     serviceToolSoftwareVersion);
                    _dsm.UpdateUserSoftwareInfo(technicianID, serviceTool.GetDescription(),
                                               serviceToolSoftwareVersion);
                }
            }
        }


        /// <summary>
        /// Wraps a single name/value pair in the service DTO and returns the server's bool
        /// unchanged. Web errors propagate to the caller.
        /// </summary>
        public bool UploadTechnicianAttribute(string technicianID, string attributeType, KeyValuePair<string, string> value)
        {
            return _dsm.UpdateUserAttribute(technicianID, attributeType, DTO.NameValueDTO.Transform(value));
        }
        /// <summary>
        /// Sends the whole list in one call. Both setup methods use it for machine details and
        /// ignore its result.
        /// </summary>
        public bool UploadTechnicianAttributes(string technicianID, string attributeType, List<KeyValuePair<string, string>> values)
        {
            return _dsm.UpdateUserAttributeSet(technicianID, attributeType, DTO.NameValueDTO.Transform(values));
        }

        /// <summary>
        /// Asks the server whether the technician may use this tool, passing the stored reply for
        /// the tool as the session value. If the tool has no key, an empty string is sent.
        /// </summary>
        private bool MatchUserToServiceTool(string technicianID, ServiceTools serviceTool)
        {
            return _dsm.MatchUserToServiceTool(technicianID, serviceTool.GetDescription(), GetSessionHash(serviceTool));
        }

        /// <summary>
        /// The DRM file is named after the upper-cased technician ID, so "tech7" and "Tech7" share
        /// TECH7.xml. When the file is missing, || stops before CheckForDRMData, so the server is
        /// asked only when a local copy exists. Returns whether a download happened.
        /// </summary>
        public bool DownloadDRMDataIfAvailable(string technicianID)
        {
            bool downloaded = false;
            string drmUserFileName = Path.Combine(StaticUtilities.LocalUserAppDataConfigPath,
                                                  technicianID.ToUpper() + ".xml");
            if (!File.Exists(drmUserFileName) || _dsm.CheckForDRMData(technicianID))
            {
                DownloadDRMDocument(technicianID);
                downloaded = true;
            }

            return downloaded;
        }

        /// <summary>
        /// Success here means a numeric reply, the same test used by the sign-in paths.
        /// </summary>
        public bool ForgotPassword(string technicianID, string code, string newPassword, ServiceTools serviceTool)
        {
            // The reset goes through _dsm, so it uses the endpoint the constructor chose. The
            // reply replaces any earlier session value for the tool even when it is a failure
            // text. Unlike the sign-in methods, this path neither clears that text nor sets an
            // error message.
            _sessionHash[serviceTool] = _dsm.ForgotPasswordDRM(technicianID, code,
                                                               Encryption.Encrypt(newPassword));
            bool success = DetermineAuthenticationSuccess(_sessionHash[serviceTool].ToString());
            if (success)
            {
                // A successful reset refreshes DRM data only when the local file is missing or the
                // server reports newer data.
                DownloadDRMDataIfAvailable(technicianID);
            }
            return success;
        }

        /// <summary>
        /// Fetches the technician's DRM text and writes it, as received and with no Encrypt call
        /// here, to the upper-cased ID file. GetRightsManagementData later reads that file through
        /// Decrypt. Service territory data is refreshed only after the file is written. The method
        /// returns true whenever it completes; a failing server call throws instead.
        /// </summary>
        private bool DownloadDRMDocument(string technicianID)
        {
            string drm = _dsm.GetDSMRightsManagement(technicianID);

            string fileName = Path.Combine(StaticUtilities.LocalUserAppDataConfigPath, technicianID.ToUpper() + ".xml");

            Utilities.WriteToFile(fileName, drm);

            UserSettings.UpdateServiceTerritoryData(technicianID);
            return true;
        }

        /// <summary>
        /// Returns one of three documents: the DRM document cut down to the requested tool, a
        /// document whose root is an Error element saying the file is missing, or one saying the
        /// tool is absent. Callers can tell them apart by the root element's name. The file is read
        /// and decrypted on every call, with nothing kept between calls.
        /// </summary>
        public XmlDocument GetRightsManagementData(string technicianID, ServiceTools serviceTool)
        {
            XmlDocument document = new XmlDocument();
            //first find the RightsManagementFile
            string fileName = Path.Combine(StaticUtilities.LocalUserAppDataConfigPath,
                                           technicianID.ToUpper() + ".xml");
            if (File.Exists(fileName))
            {
                TextReader tr = new StreamReader(fileName);
                // Setting InnerXml parses the decrypted text, so content that does not decrypt to
                // well-formed XML throws XmlException here.
                XmlDocument drmDocument = new XmlDocument { InnerXml = Encryption.Decrypt(tr.ReadToEnd()) };
                tr.Close();
                // ParseServiceTool edits drmDocument in place and returns it, or returns null when
                // no settings node names the tool.
                document = ParseServiceTool(drmDocument, serviceTool);
            }
            else
            {
                XmlElement errorElement = document.CreateElement("Error");
                errorElement.InnerText = "DRM document does not exist for this technician and service tool";
                document.AppendChild(errorElement);
            }

            // Only a null from ParseServiceTool reaches this branch, because the missing-file
            // branch always builds a document.
            if (document == null)
            {
                document = new XmlDocument();
                XmlElement errorElement = document.CreateElement("Error");
                errorElement.InnerText = "Specified service tool does not exist for this technician";
                document.AppendChild(errorElement);
            }

            return document;
        }

        /// <summary>
        /// Keeps under DRM/ApplicationSettings only the children whose Name attribute equals the
        /// tool's description, ignoring case, and removes the rest from the document it was given.
        /// Nodes are collected first and removed afterwards, because removing inside the indexed
        /// loop would shift ChildNodes and skip the node after each removal. Example: children
        /// Alpha, Beta, alpha with tool "alpha" keeps both alpha nodes. Every child needs a Name
        /// attribute, and DRM and ApplicationSettings must both exist, or a NullReferenceException
        /// follows.
        /// </summary>
        private static XmlDocument ParseServiceTool(XmlDocument fullDrmData, ServiceTools serviceTool)
        {
            // resultDoc refers to the same object as fullDrmData; it is not a copy.
            XmlDocument resultDoc = fullDrmData;
            //Now we have to remove any service tools that don't match the one we passed
            XmlElement drm = fullDrmData["DRM"];
            XmlElement applicationSettings = drm["ApplicationSettings"];
            List<XmlNode> removeNodes = new List<XmlNode>();
            bool foundTool = false;
            for (int x = 0; x < applicationSettings.ChildNodes.Count; x++)
            {
                XmlNode node = applicationSettings.ChildNodes[x];
                if (!node.Attributes["Name"].Value.Equals(serviceTool.GetDescription(), StringComparison.InvariantCultureIgnoreCase))
                {
                    removeNodes.Add(node);
                }
                else
                {
                    foundTool = true;
                }
            }

            foreach (XmlNode node in removeNodes)
            {
                applicationSettings.RemoveChild(node);
            }
            // Null is returned when nothing matched, even though the non-matching nodes have
            // already been removed from the caller's document.
            if (!foundTool)
            {
                resultDoc = null;
            }
            return resultDoc;
        }

        /// <summary>
        /// Calls CheckConnectionStatus with an empty user name through _dsm, at whatever endpoint
        /// the constructor chose, and ignores the returned bool. Only a WebException makes the
        /// result false; any other exception propagates.
        /// </summary>
        public bool IsDSMServerReachable()
        {
            bool isReachable = true;
            try
            {
                _dsm.CheckConnectionStatus("");
            }
            catch (System.Net.WebException)
            {
                isReachable = false;
            }
            return isReachable;
        }

        /// <summary>
        /// Probes _dsmurl with a plain HTTP GET, bypassing the proxy object and its credentials.
        /// The server counts as reachable only when the final response is 200 and its URI path,
        /// after any automatic redirect, is /dsmservice/service.asmx in any letter case, so a
        /// redirect to another path reads as unreachable. Every exception is caught and gives
        /// false.
        /// </summary>
        private bool IsInternalServerReachable()
        {
            _swsLogger.Call(x => x.LogInfo("Start IsInternalServerReachable() Thread Name: " +
                                           System.Threading.Thread.CurrentThread.Name));
            bool result = true;
            try
            {
                //http://<hostname>/dsmservice/service.asmx
                var request = (System.Net.HttpWebRequest) System.Net.WebRequest.Create(_dsmurl);
                // The using block disposes the response, which releases the connection before the
                // method returns.
                using (var response = (System.Net.HttpWebResponse)request.GetResponse())
                {
                    // GetResponse throws WebException for error statuses, which the handler below
                    // maps to false. This test therefore catches only non-error codes other than
                    // 200.
                    if(response.StatusCode != System.Net.HttpStatusCode.OK)
                    {
                        result = false;
                    }
                    else
                    {
                        var temp = response.ResponseUri.LocalPath;
                        _swsLogger.Call(x => x.LogInfo("Internal Server response path is: " + temp));
                        // A path with different letter case, such as /DSMService/Service.asmx,
                        // still passes after ToLower.
                        if (temp == null || temp.ToLower() != "/dsmservice/service.asmx")
                        {
                            result = false;
                        }
                    }                    
                }
                _swsLogger.Call(x => x.LogInfo("After dsm.CheckConnectionStatus(\"\") Thread Name: " +
                                               System.Threading.Thread.CurrentThread.Name));
            }
            catch (System.Net.WebException)
            {
                result = false;
            }
            catch (System.InvalidOperationException)
            {
                //This is for the second error is: No proxy has been specified.
                result = false;
            }
            catch (Exception)
            {
                result = false;
            }
            _swsLogger.Call(x => x.LogInfo("End IsInternalServerReachable() Thread Name: " +
                                           System.Threading.Thread.CurrentThread.Name));
            return result;
        }

        /// <summary>
        /// Reads AuthenticationPeriod for the tool through the DRM helper. The result is -2 when
        /// the attribute comes back empty. Example: "30" gives 30. Non-numeric text makes
        /// Convert.ToInt32 throw FormatException to the caller.
        /// </summary>
        public int GetAuthenticationTimeSpan(string technicianID, ServiceTools serviceTool)
        {
            int retVal = -2;

            string x = Utilities.GetApplicationAttributeFromDRM(technicianID, serviceTool, "AuthenticationPeriod");
            if (x != "")
            {
                retVal = Convert.ToInt32(x);
            }
            return retVal;
        }

        /// <summary>
        /// Looks for a User under the Users root of the decrypted DSMUsers.xml whose technicianID
        /// attribute matches, comparing both sides after ToLower. A missing file gives false. Each
        /// of the four Authenticate methods checks this before contacting the server.
        /// </summary>
        public bool IsSTMConfigured(string technicianID)
        {
            bool configured = false;
            var dom = new XmlDocument();

            var userConfigPath = Path.Combine(StaticUtilities.LocalUserAppDataConfigPath, "DSMUsers.xml");
            if (File.Exists(userConfigPath))
            {
                TextReader tr = new StreamReader(userConfigPath);
                dom.InnerXml = Encryption.Decrypt(tr.ReadToEnd());
                tr.Close();
                // Every child of Users must carry a technicianID attribute, or the loop throws.
                foreach (XmlNode x in dom["Users"].ChildNodes)
                {
                    if (x.Attributes["technicianID"].Value.ToLower() == technicianID.ToLower())
                    {
                        configured = true;
                        break;
                    }
                }
            }
            return configured;
        }

        /// <summary>
        /// First-time setup for a Synerex user. The technician must pass the AD check and be
        /// assigned to a tool. The user entry is added once, then machine details, software
        /// version, rights file and authentication stamp are pushed or saved.
        /// </summary>
        public bool SetupSynerexUser(string technicianID, string userName, string password)
        {
            bool success = false;
            //At this point, technicianID = the name of the user to authenticate.

            try
            {
                // There is no IsSTMConfigured gate here, so a technician with no local entry can
                // pass; the entry is created further down.
                _sessionHash[ServiceTools.SmartTrac] = _dsm.AuthenticateADUser(technicianID, userName,
                                                                               Encryption.Encrypt(password));
                success = DetermineAuthenticationSuccess(_sessionHash[ServiceTools.SmartTrac].ToString());
                if (!success)
                {
                    _errorMessage = _sessionHash[ServiceTools.SmartTrac].ToString();
                }
            }
            catch (System.Net.WebException e)
            {
                _errorMessage = "1.3: Error Connecting to Server " + e.Message +
                                " Synerex users must connect to the VPN to authenticate";
                success = false;
            }
            if (success)
            {
                if (!IsDSMUser(technicianID))
                {
                    success = false;
                    _sessionHash[ServiceTools.SmartTrac] = "";
                    _errorMessage =
                        "1.4: Technician is a valid Synerex User, but not assigned to a Service Tool on the Administration Site or is Disabled.";
                }
            }

            if (success)
            {
                // The password is cached before the local entry exists. Both branches of the check
                // end with success true, so the only effect of IsSTMConfigured here is to avoid
                // adding a second User element.
                CachePassword(password);
                if (IsSTMConfigured(technicianID))
                {
                    success = true;
                }
                else
                {
                    AddToDSMUsers(technicianID);
                    success = true;
                }
                // The upload result is unused, and a false return does not stop the steps that
                // follow. A WebException from any of these server calls still leaves the method,
                // because none of them is inside a try.
                if(UploadTechnicianAttributes(technicianID, "MachineInfo", Utilities.GetUserMachineDetails()))
                {}    
                _dsm.UpdateUserSoftwareInfo(technicianID, ServiceTools.SmartTrac.GetDescription(), Utilities.SoftwareVersion);
                // The DRM file is fetched unconditionally here, unlike in
                // DownloadDRMDataIfAvailable. UpdateLastAuthentication comes after AddToDSMUsers
                // because it edits only an existing User entry.
                DownloadDRMDocument(technicianID);
                UpdateLastAuthentication(technicianID, ServiceTools.SmartTrac);
                Utilities.SetPastDueUses(technicianID, 3);
            }

            if (success)
            {
                _errorMessage = "";
            }
            else
            {
                _sessionHash[ServiceTools.SmartTrac] = "";
            }
            return success;
        }

        public void UploadUserSoftwareInfo(string technicianID, ServiceTools serviceTool, string version)
        {
            _dsm.UpdateUserSoftwareInfo(technicianID, serviceTool.GetDescription(), version);
        }

        /// <summary>
        /// Server-side check that the technician is assigned to at least one service tool. The
        /// tool-less directory paths use it where the per-tool paths use MatchUserToServiceTool.
        /// </summary>
        private bool IsDSMUser(string technicianID)
        {
            return _dsm.MatchUserToAnyServiceTool(technicianID);
        }

        /// <summary>
        /// Appends a User element, with the technicianID attribute and an empty ServiceTools child,
        /// to the Users root. When the file does not exist, it first builds a new document with an
        /// XML declaration. It does not look for an existing entry, so callers check
        /// IsSTMConfigured first to avoid duplicates. The whole document is then encrypted and
        /// written back.
        /// </summary>
        private static void AddToDSMUsers(string technicianID)
        {
            XmlDocument userConfig = new XmlDocument();

            XmlElement userListElement;
            var userConfigPath = Path.Combine(StaticUtilities.LocalUserAppDataConfigPath, "DSMUsers.xml");
            if (File.Exists(userConfigPath))
            {
                TextReader tr = new StreamReader(userConfigPath);
                userConfig.InnerXml = Encryption.Decrypt(tr.ReadToEnd());
                tr.Close();
                userListElement = userConfig["Users"];
            }
            else
            {
                userConfig = new XmlDocument();
                XmlDeclaration xmldecl = userConfig.CreateXmlDeclaration("1.0", "utf-8", null);
                userConfig.InsertBefore(xmldecl, userConfig.DocumentElement);
                userListElement = userConfig.CreateElement("Users");
            }

            XmlElement newUser = userConfig.CreateElement("User");
            XmlAttribute newAttr = userConfig.CreateAttribute("technicianID");
            newAttr.Value = technicianID;
            newUser.Attributes.Append(newAttr);

            XmlElement serviceTools = userConfig.CreateElement("ServiceTools");
            newUser.AppendChild(serviceTools);

            userListElement.AppendChild(newUser);

            // For a new document this makes Users the root element; a loaded document already has
            // it as its root.
            userConfig.AppendChild(userListElement);

            //We need to make sure the directory already exists...
            if (!Directory.Exists(Path.GetDirectoryName(userConfigPath)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(userConfigPath));
            }

            var userData = Encryption.Encrypt(userConfig.InnerXml);
            Utilities.WriteToFile(userConfigPath, userData);
        }

        /// <summary>
        /// Stamps the current local time, as an OLE Automation date number, on the matching user's
        /// entry for the tool. Tool names are matched against the description, ignoring case. When
        /// the user has no entry for the tool, one is added. A missing file means nothing is
        /// written. An unknown technician leaves the content unchanged, but the file is still
        /// rewritten.
        /// </summary>
        public void UpdateLastAuthentication(string technicianID, ServiceTools serviceTool)
        {
            XmlDocument userConfig = new XmlDocument();

            string configFile = Path.Combine(StaticUtilities.LocalUserAppDataConfigPath, "DSMUsers.xml");
            if (File.Exists(configFile))
            {
                TextReader tr = new StreamReader(configFile);
                userConfig.InnerXml = Encryption.Decrypt(tr.ReadToEnd());
                tr.Close();
                XmlElement userListElement = userConfig["Users"];
                foreach (XmlNode node in userListElement)
                {
                    if (node.Attributes["technicianID"].Value.ToLower() == technicianID.ToLower())
                    {
                        bool update = false;
                        foreach (XmlNode subNode in node["ServiceTools"].ChildNodes)
                        {
                            if (subNode["Name"].InnerText.Equals(serviceTool.GetDescription(), StringComparison.InvariantCultureIgnoreCase))
                            {
                                // ToOADate gives days as a double, e.g. 45000.25 for six in the
                                // morning of day 45000. ToString uses the current culture, so a
                                // comma-decimal culture writes "45000,25";
                                // GetLastTimeAuthenticated accounts for this when reading.
                                subNode["LastAuthenticationDate"].InnerText = DateTime.Now.ToOADate().ToString();
                                update = true;
                            }
                        }
                        if(!update)
                        {
                            XmlElement appElement = userConfig.CreateElement("ServiceTool");
                            XmlElement typeElement = userConfig.CreateElement("Name");
                            XmlElement lastTimeElement = userConfig.CreateElement("LastAuthenticationDate");
                            // The element name is the enum member's ToString text plus
                            // AcceptedEULAVersion, while the Name text uses GetDescription. Only
                            // the fixed default tool gets a default EULA version; other tools get
                            // an empty element.
                            XmlElement eulaElement = userConfig.CreateElement(serviceTool + "AcceptedEULAVersion");
                            typeElement.InnerText = serviceTool.GetDescription();
                            lastTimeElement.InnerText = DateTime.Now.ToOADate().ToString();
                            if(serviceTool == ServiceTools.SmartTrac)
                            {
                                eulaElement.InnerText = Utilities.GetDefaultEULAVersion();
                            }
                            appElement.AppendChild(typeElement);
                            appElement.AppendChild(lastTimeElement);
                            appElement.AppendChild(eulaElement);
                            node["ServiceTools"].AppendChild(appElement);
                            // break leaves the loop over users as soon as the new tool entry is
                            // added.
                            break;
                        }
                    }
                }
                // The whole document is re-encrypted and overwrites the file in one write.
                var n = Encryption.Encrypt(userConfig.InnerXml);
                Utilities.WriteToFile(configFile, n);
            }
        }

        /// <summary>
        /// Setup for a non-Synerex user, using the reset code sent to them. Here ForgotPasswordDRM
        /// is called on the perimeter proxy and its reply must be numeric, as in
        /// ForgotPassword.
        /// </summary>
        public bool SetupNonSynerexUser(string technicianID, string password, string code)
        {
            bool success = false;
            //At this point, technicianID = the name of the user to authenticate.

            try
            {
                // This goes through _dmz whatever the constructor chose for _dsm. No server check
                // of tool assignment follows before local setup continues.
                _sessionHash[ServiceTools.SmartTrac] = _dmz.ForgotPasswordDRM(technicianID, code,
                                                               Encryption.Encrypt(password));
                success = DetermineAuthenticationSuccess(_sessionHash[ServiceTools.SmartTrac].ToString());
                if (!success)
                {
                    _errorMessage = _sessionHash[ServiceTools.SmartTrac].ToString();
                }
            }
            catch (System.Net.WebException e)
            {
                _errorMessage = "1.3: Error Connecting to Server " + e.Message + " Synerex users must connect to the VPN to authenticate";
                success = false;
            }
            if (success)
            {
                // The same local and server steps as the directory setup run in the same order.
                // The calls after the reset go through _dsm, so they reach whichever endpoint the
                // constructor chose.
                CachePassword(password);
                if (IsSTMConfigured(technicianID))
                {
                    success = true;
                }
                else
                {
                    AddToDSMUsers(technicianID);
                    success = true;
                }
                if (UploadTechnicianAttributes(technicianID, "MachineInfo", Utilities.GetUserMachineDetails()))
                { }
                _dsm.UpdateUserSoftwareInfo(technicianID, ServiceTools.SmartTrac.GetDescription(), Utilities.SoftwareVersion);
                DownloadDRMDocument(technicianID);
                UpdateLastAuthentication(technicianID, ServiceTools.SmartTrac);
                Utilities.SetPastDueUses(technicianID, 5);
            }

            if (success)
            {
                _errorMessage = "";
            }
            else
            {
                _sessionHash[ServiceTools.SmartTrac] = "";
            }
            return success;
        }

        public DateTime? GetLastTimeAuthenticated(string technicianID, ServiceTools serviceTool)
        {
            DateTime? returnValue = null;
            string lastTime = Utilities.GetUserAttribute(technicianID, serviceTool, "LastAuthenticationDate");
            if (lastTime != "")
            {
                try
                {
                    var temp = Convert.ToDouble(lastTime.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                    returnValue = DateTime.FromOADate(temp);
                }
                catch (Exception)
                {

                    returnValue = null;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Parses the value the same way as GetLastTimeAuthenticated. Here any failure, including
        /// an empty stored value, returns DateTime.MinValue instead of null.
        /// </summary>
        public DateTime GetLastTimeFilesDownloaded(ServiceTools serviceTool)
        {
            DateTime returnValue;

            string lastTime = Utilities.GetFileTransferAttribute(serviceTool, "LastDownloadDate");

            try
            {
                var temp = Convert.ToDouble(lastTime.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                returnValue = DateTime.FromOADate(temp);
            }
            catch (Exception)
            {
                returnValue = DateTime.MinValue;
            }
            return returnValue;
        }

        /// <summary>
        /// Mirror of GetLastTimeFilesDownloaded for LastUploadDate, with the same MinValue
        /// fallback.
        /// </summary>
        public DateTime GetLastTimeFilesUploaded(ServiceTools serviceTool)
        {
            DateTime returnValue;

            string lastTime = Utilities.GetFileTransferAttribute(serviceTool, "LastUploadDate");

            try
            {
                var temp = Convert.ToDouble(lastTime.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
                returnValue = DateTime.FromOADate(temp);
            }
            catch (Exception)
            {
                returnValue = DateTime.MinValue;
            }
            return returnValue;
        }

        /// <summary>
        /// Unlike the other period readers, this takes the technician from the configured UserName
        /// rather than a parameter. -2 again means the attribute came back empty.
        /// </summary>
        public int GetDownloadTimeSpan(ServiceTools serviceTool)
        {
            int retVal = -2;

            string technicianID = Utilities.ConfigurationData.UserName;
            string x = Utilities.GetApplicationAttributeFromDRM(technicianID, serviceTool, "DownloadPeriod");
            if (x != "")
            {
                retVal = Convert.ToInt32(x);
            }
            return retVal;
        }

        /// <summary>
        /// UploadPeriod counterpart of GetAuthenticationTimeSpan, with the same -2 default and the
        /// same FormatException on non-numeric text.
        /// </summary>
        internal int GetUploadTimeSpan(string technicianID, ServiceTools serviceTool)
        {
            int retVal = -2;

            string x = Utilities.GetApplicationAttributeFromDRM(technicianID, serviceTool, "UploadPeriod");
            if (x != "")
            {
                retVal = Convert.ToInt32(x);
            }
            return retVal;
        }

        /// <summary>
        /// Returns the LocalPath text of every File under the tool's UploadQueue in the decrypted
        /// FileTransferConfig.xml. Tools are matched by their lowercase name attribute against the
        /// description, ignoring case. A missing file, tool or queue gives an empty list; a queued
        /// entry without LocalPath throws.
        /// </summary>
        internal List<string> GetListOfQueuedFiles(ServiceTools serviceToolName)
        {
            List<string> files = new List<string>();
            XmlDocument fileTransfers = new XmlDocument();

            var fileTransferPath = Path.Combine(StaticUtilities.LocalUserAppDataConfigPath, "FileTransferConfig.xml");
            if (File.Exists(fileTransferPath))
            {
                TextReader tr = new StreamReader(fileTransferPath);
                fileTransfers.InnerXml = Encryption.Decrypt(tr.ReadToEnd());
                tr.Close();
                var tools = fileTransfers["ServiceTools"].ChildNodes;
                foreach (XmlNode tool in tools)
                {
                    if (tool.Attributes["name"].Value.Equals(serviceToolName.GetDescription(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        XmlNode queue = tool["UploadQueue"];
                        if(queue != null)
                        {
                            foreach (XmlNode file in queue.ChildNodes)
                            {
                                files.Add(file["LocalPath"].InnerText);
                            }
                        }
                    }
                }
            }
            return files;
        }

        /// <summary>
        /// Empties the tool's UploadQueue and returns how many entries it held. RemoveAll drops the
        /// queue's attributes as well as its children but keeps the element itself. The file is
        /// rewritten only when count is above zero, so clearing an empty or absent queue leaves the
        /// file untouched.
        /// </summary>
        internal int ClearQueuedFiles(ServiceTools serviceToolName)
        {
            int count = 0;
            XmlDocument fileTransferConfig = new XmlDocument();

            var fileTransferConfigPath = Path.Combine(StaticUtilities.LocalUserAppDataConfigPath, "FileTransferConfig.xml");
            if (File.Exists(fileTransferConfigPath))
            {
                TextReader tr = new StreamReader(fileTransferConfigPath);
                fileTransferConfig.InnerXml = Encryption.Decrypt(tr.ReadToEnd());
                tr.Close();
                var tools = fileTransferConfig["ServiceTools"].ChildNodes;
                foreach(XmlNode tool in tools)
                {
                    if(tool.Attributes["name"].Value.Equals(serviceToolName.GetDescription(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        XmlNode uploadQ = tool["UploadQueue"];
                        if(uploadQ != null)
                        {
                            count = uploadQ.ChildNodes.Count;
                            uploadQ.RemoveAll();
                        }
                    }
                }
            }
            if (count > 0)
            {
                Utilities.WriteToFile(fileTransferConfigPath, Encryption.Encrypt(fileTransferConfig.InnerXml));
            }
            return count;
        }

        /// <summary>
        /// Appends a File entry, holding the file name, local path and server path, to the tool's
        /// UploadQueue, creating the queue element when it is absent. When the config file or the
        /// tool entry is missing, it asks Utilities to create it and calls itself again. writeFile
        /// then stays false so this outer call cannot overwrite the inner call's write with its own
        /// stale document. The recursion ends only if those helpers produce a file containing the
        /// tool.
        /// </summary>
        internal void AddFileToUploadQueue(ServiceTools serviceToolName, string localFilePath, string serverFilePath)
        {
            string transferFile = "";
            bool writeFile = true;
            XmlDocument doc = new XmlDocument();
            transferFile = Path.Combine(StaticUtilities.LocalUserAppDataConfigPath,
                                        "FileTransferConfig.xml");
            if (File.Exists(transferFile))
            {
                TextReader tr = new StreamReader(transferFile);
                doc.InnerXml = Encryption.Decrypt(tr.ReadToEnd());
                tr.Close();
                var tools = doc["ServiceTools"].ChildNodes;
                bool foundTool = false;
                foreach (XmlNode tool in tools)
                {
                    if (tool.Attributes["name"].Value.Equals(serviceToolName.GetDescription(), StringComparison.InvariantCultureIgnoreCase))
                    {
                        foundTool = true;
                        bool hasUploadQueue = true;
                        XmlNode uploadQueue = tool["UploadQueue"];
                        if (uploadQueue == null)
                        {
                            hasUploadQueue = false;
                            uploadQueue = doc.CreateElement("UploadQueue");
                        }
                        var file = doc.CreateElement("File");
                        var fileName = doc.CreateAttribute("name");
                        // GetFileName keeps the text after the last backslash, e.g.
                        // C:\Data\run.xml gives run.xml. When that backslash sits at index 0 or 1,
                        // the full path is kept.
                        fileName.Value = GetFileName(localFilePath);
                        file.Attributes.Append(fileName);

                        var localPath = doc.CreateElement("LocalPath");
                        var localData = doc.CreateTextNode(localFilePath);
                        localPath.AppendChild(localData);
                        file.AppendChild(localPath);

                        var serverPath = doc.CreateElement("ServerPath");
                        var serverData = doc.CreateTextNode(serverFilePath);
                        serverPath.AppendChild(serverData);
                        file.AppendChild(serverPath);

                        uploadQueue.AppendChild(file);

                        // A new queue is attached to the tool only after its first File is added;
                        // the saved XML is the same either way.
                        if (!hasUploadQueue)
                        {
                            tool.AppendChild(uploadQueue);
                        }
                    }
                }
                if (!foundTool)
                {
                    Utilities.AddServiceToolToFileTransferConfig(serviceToolName);
                    AddFileToUploadQueue(serviceToolName, localFilePath, serverFilePath);
                    writeFile = false;
                }
            }
            else
            {
                Utilities.CreateFileTransferConfig();
                AddFileToUploadQueue(serviceToolName, localFilePath, serverFilePath);
                writeFile = false;
            }
            if (writeFile)
            {
                Utilities.WriteToFile(transferFile, Encryption.Encrypt(doc.InnerXml));
            }
        }

        /// <summary>
        /// Queues the file only when a device exists for that customer and serial number, then
        /// records a "Service Tool File Upload" service event against it. When Device.Get finds
        /// nothing, nothing is queued and it returns false.
        /// </summary>
        internal bool AddFileToUploadQueue(ServiceTools serviceTool, string localFilePath,
                                                     string serverFilePath, string deviceSerialNumber, string customerId)
        {
            Device device = Device.Get(customerId, deviceSerialNumber);
            if (device != null)
            {
                AddFileToUploadQueue(serviceTool, localFilePath, serverFilePath);
                // The event's File text joins the tool enum's ToString text, the server path and
                // the file name with backslashes.
                ServiceEvent evnt = new ServiceEvent
                    {
                        EventName = "Service Tool File Upload",
                        File = serviceTool + "\\" + serverFilePath + "\\" +
                               DSMUtilities.Utilities.GetFileName(localFilePath)
                    };
                // The final true is passed as the updateDevice argument that AddServiceEvent also
                // forwards.
                ServiceEvent.Add(device.CustomerID, deviceSerialNumber, evnt, true);
            }
            return device != null;
        }

        /// <summary>
        /// Same as the customer-aware overload, but the device is found by serial number alone. The
        /// event still uses the CustomerID read from that device.
        /// </summary>
        [Obsolete("Use the method with the CustomerID")]
        internal bool AddFileToUploadQueue(ServiceTools serviceTool, string localFilePath,
                                                     string serverFilePath, string deviceSerialNumber)
        {
            Device device = Device.Get(deviceSerialNumber);
            if (device != null)
            {
                AddFileToUploadQueue(serviceTool, localFilePath, serverFilePath);
                ServiceEvent evnt = new ServiceEvent
                    {
                        EventName = "Service Tool File Upload",
                        File = serviceTool + "\\" + serverFilePath + "\\" +
                               DSMUtilities.Utilities.GetFileName(localFilePath)
                    };
                ServiceEvent.Add(device.CustomerID, deviceSerialNumber, evnt, true);
            }
            return device != null;
        }

        /// <summary>
        /// Sends the integer 1 on the request queue, then waits up to one second on the response
        /// queue. It returns true only for a reply labelled ConnectionStatus whose body is
        /// "connected". A timeout, another label or another body gives false. Both queues are
        /// created when missing, so a first call can create them even with nothing reading the
        /// request queue.
        /// </summary>
        internal bool IsDSMConnected()
        {
            bool connected;

            if (!MessageQueue.Exists(Utilities.ConfigurationData.requestQueue))
            {
                MessageQueue.Create(Utilities.ConfigurationData.requestQueue);
            }
            MessageQueue requestQ = new MessageQueue(Utilities.ConfigurationData.requestQueue);
            //Send 1 to test DSM connection
            requestQ.Send(1);

            if (!MessageQueue.Exists(Utilities.ConfigurationData.responseQueue))
            {
                MessageQueue.Create(Utilities.ConfigurationData.responseQueue);
            }
            MessageQueue responseQ = new MessageQueue(Utilities.ConfigurationData.responseQueue)
            {
                Formatter = new XmlMessageFormatter(new[] { Type.GetType("System.String") })
            };
            Message m;
            string status = "";
            try
            {
                // Receive takes the first message on the response queue whatever its label, so a
                // reply meant for another request is consumed and discarded here.
                m = responseQ.Receive(new TimeSpan(0, 0, 1));
            }
            catch (MessageQueueException)
            {
                // Any MessageQueueException, not only a timeout, ends up here. The synthetic
                // TimeOut label routes it to the cleanup branch below.
                m = new Message { Label = "TimeOut" };
                status = "timeout";
            }
            if (m.Label == "ConnectionStatus")
            {
                // The formatter set on responseQ reads the body as a string.
                status = (string)m.Body;
            }
            else if (m.Label == "TimeOut")
            {
                // On timeout this takes a message off the request queue, presumably the unanswered
                // 1. It waits at most one second for a message to be there.
                try
                {
                    m = requestQ.Receive(new TimeSpan(0, 0, 1));
                }
                catch (MessageQueueException)
                {
                }
            }

            connected = status == "connected";
            return connected;
        }

        /// <summary>
        /// Same request and response exchange as IsDSMConnected. The request is 2, the expected
        /// label is StartService, and a body of "success" returns true.
        /// </summary>
        internal bool StartDSMTransfers()
        {
            bool connected;

            if (!MessageQueue.Exists(Utilities.ConfigurationData.requestQueue))
            {
                MessageQueue.Create(Utilities.ConfigurationData.requestQueue);
            }
            MessageQueue requestQ = new MessageQueue(Utilities.ConfigurationData.requestQueue);
            //Send 2 to start DSM transfers
            requestQ.Send(2);

            if (!MessageQueue.Exists(Utilities.ConfigurationData.responseQueue))
            {
                MessageQueue.Create(Utilities.ConfigurationData.responseQueue);
            }
            MessageQueue responseQ = new MessageQueue(Utilities.ConfigurationData.responseQueue)
            {
                Formatter = new XmlMessageFormatter(new[] { Type.GetType("System.String") })
            };
            Message m;
            string status = "";
            try
            {
                m = responseQ.Receive(new TimeSpan(0, 0, 1));
            }
            catch (MessageQueueException)
            {
                m = new Message { Label = "TimeOut" };
                status = "timeout";
            }
            if (m.Label == "StartService")
            {
                status = (string)m.Body;
            }
            else if (m.Label == "TimeOut")
            {
                try
                {
                    m = requestQ.Receive(new TimeSpan(0, 0, 1));
                }
                catch (MessageQueueException)
                {
                }
            }

            connected = status == "success";
            return connected;
        }

        /// <summary>
        /// Splits only on backslash, so a path that uses forward slashes comes back whole.
        /// </summary>
        private static string GetFileName(string fullPath)
        {
            string result = fullPath.LastIndexOf("\\") > 1 ? fullPath.Substring(fullPath.LastIndexOf("\\") + 1) : fullPath;
            return result;
        }

        /// <summary>
        /// Sends the last stored download sequence number, or -1 when none is stored, together with
        /// the configured UserName, and returns the server's count. -1 is also returned when the
        /// call fails with a WebException. Non-numeric stored text makes Convert.ToInt32 throw
        /// before any call.
        /// </summary>
        internal int GetNumberOfDownloadsAvailable(ServiceTools serviceTool)
        {
            int availableDownloads = -1;
            int sequence = -1;
            string s = Utilities.GetFileTransferAttribute(serviceTool, "LastDownloadSequenceNumber");
            if (s != "")
            {
                sequence = Convert.ToInt32(s);
            }
            try
            {
                availableDownloads = _dsm.GetNumberOfDownloadsAvailable(serviceTool.GetDescription(), sequence, Utilities.ConfigurationData.UserName);
            }
            catch (System.Net.WebException)
            {
                availableDownloads = -1;
            }
            return availableDownloads;
        }

        //Conveinence method
        private string GetSessionHash(ServiceTools serviceTool)
        {
            // Returns the stored reply as text, or an empty string when the tool has no entry.
            return _sessionHash[serviceTool] != null ? _sessionHash[serviceTool].ToString() : "";
        }

        /// <summary>
        /// Lists a server directory for the tool through _dmz, so it always uses the DMZURL
        /// endpoint, and sends an encrypted fixed access string with the call. A null reply becomes
        /// an empty list, so callers never receive null.
        /// </summary>
        internal List<string> GetDirectoryContents(ServiceTools serviceTool, string subdirectory)
        {

            //Fix for dir ends in quote
            subdirectory = CleanDirectoryName(subdirectory);
            string[] files = _dmz.GetDirectoryContents(Encryption.Encrypt("<service-access-key>"), serviceTool.GetDescription(), subdirectory);
            List<string> results = new List<string>();
            if (files != null)
            {
                results.AddRange(files);
            }
            return results;
        }

        /// <summary>
        /// Drops one trailing double quote: Logs" becomes Logs, Logs"" becomes Logs", and null or
        /// empty input is returned unchanged.
        /// </summary>
        private static string CleanDirectoryName(string subdirectory)
        {
            if (!string.IsNullOrEmpty(subdirectory))
            {
                if (subdirectory[subdirectory.Length - 1] == '"')
                {
                    subdirectory = subdirectory.Substring(0, subdirectory.Length - 1);
                }
            }
            return subdirectory;
        }

        /// <summary>
        /// Same pattern as GetDirectoryContents, with fileName also passed to the server and the
        /// same null-to-empty-list handling.
        /// </summary>
        internal List<string> GetFileList(ServiceTools serviceTool, string subdirectory, string fileName)
        {
            //Fix for dir ends in quote
            subdirectory = CleanDirectoryName(subdirectory);
            string[] files = _dmz.GetFileList(Encryption.Encrypt("<service-access-key>"), serviceTool.GetDescription(), subdirectory, fileName);
            List<string> results = new List<string>();
            if (files != null)
            {
                results.AddRange(files);
            }
            return results;
        }

        /// <summary>
        /// Delegates both the removal and its result to Utilities.
        /// </summary>
        internal bool ClearFileFromUploadQueue(ServiceTools serviceTool, string fileName)
        {
            return Utilities.ClearFileFromUploadQueue(serviceTool, fileName);
        }

        /// <summary>
        /// Fetches the provider record from the server and converts it with
        /// PopulateFromServerObject.
        /// </summary>
        public ServiceProvider GetServiceProviderData(string serviceProviderID)
        {
            var sp = _dsm.GetServiceProviderData(serviceProviderID);
            ServiceProvider serviceProvider = ServiceProvider.PopulateFromServerObject(sp);

            return serviceProvider;
        }

        public Model GetModel(string modelName, string manfacturer)
        {
            Model model = Model.GetModel(modelName, manfacturer);
            return model;
        }

        /// <summary>
        /// Uses the same lookup as GetModelListByManufacturer, passing an empty manufacturer
        /// string.
        /// </summary>
        public List<string> GetModelList(string modelType)
        {
            List<string> modelNames = Model.GetModelList(modelType, "");
            return modelNames;
        }

        public List<string> GetModelListByManufacturer(string manufacturer, string modelType)
        {
            var models = Model.GetModelList(modelType, manufacturer);
            return models;
        }

        public List<ConfigurationWeighing> GetConfigurationsByModel(string modelName, string manufacturer)
        {
            var configs = ConfigurationWeighing.GetConfigurationsByModelName(modelName, manufacturer);
            return configs;
        }

        /// <summary>
        /// Returns the model types available in DB for GODOT.
        /// </summary>
        /// <returns>models</returns>
        public List<string> GetModelListByGODOT()
        {
            var models = Model.GetModelListByGODOT();
            return models;
        }

        /// <summary>
        /// Returns the model with the given weighing configuration.
        /// </summary>
        /// <returns>models</returns>
        public Model GetModelWeighingConfiguration(string modelName, string configuration, string manufacturer)
        {
            var model = Model.GetModelWeighingConfiguration(modelName,configuration, manufacturer);
            return model;
        }

        public List<string> GetManufacturerList(string modelType)
        {
            var list = Manufacturer.GetManufacturers(modelType);
            return list;
        }

        /// <summary>
        /// This method should not be used.
        /// </summary>
        [Obsolete("Do not use. Create a device through Technician Dashboard.")]
        public void StoreDevice(string serialNumber, string modelName, string manufacturer, string description, string assetNumber, string modelType)
        {
            // Builds a Device with no CustomerID set and saves it through AddUpdate.
            Device c = new Device
            {
                SerialNumber = serialNumber,
                ModelName = modelName,
                Manufacturer = manufacturer,
                Description = description,
                AssetNumber = assetNumber,
                ModelType = modelType
            };
            c.AddUpdate();
        }

        [Obsolete("Use the method with CustomerID")]
        public Device GetDevice(string serialNumber)
        {
            Device device = Device.Get(serialNumber);
            return device;
        }

        /// <summary>
        /// Returns every device with the serial number, whereas the obsolete GetDevice overload
        /// returns a single one.
        /// </summary>
        public List<Device> GetDevices(string serialNumber)
        {
            var devices = Device.GetAll(serialNumber);
            return devices;
        }
        
        public Device GetDevice(string customerID, string serialNumber)
        {
            Device device = Device.Get(customerID, serialNumber);
            return device;
        }

        /// <summary>
        /// This method gets serviceevent data, and returns the list of files available to download if they are newer than
        /// what is in the sequence number provided in the input data's serialnumber and customerid
        /// </summary>
        public ServiceEvent GetServiceEvent(DSMService.SequenceNumberData[] sequenceData)
        {
            // Passes the sequence data through unchanged and converts the server reply with
            // ServiceEventDTO.Transform.
            return DTO.ServiceEventDTO.Transform(_dsm.GetServiceEventData(sequenceData));
        }

        public int GetServiceEventDownloads(DSMService.SequenceNumberData[] sequenceData)
        {
            // Takes the same sequence input as GetServiceEvent but returns only the server's
            // count.
            return _dsm.GetNumberOfServiceEvents(sequenceData);
        }

        public string GetServiceToolForServiceEventFile(string file)
        {
            return _dsm.GetFileServiceTool(file);
        }

        public List<string> GetDeviceList(string modelType)
        {
            List<string> fnames = Device.GetDeviceList(modelType);
            return fnames;
        }

        public List<Device> GetDevicesByCustomerID(string customerID)
        {
            var devices = Device.GetDevicesByCustomerID(customerID);
            return devices;
        }

        public Customer GetCustomerByID(string customerID)
        {
            var customer = Customer.GetCustomerByID(customerID);
            return customer;
        }

        public List<Customer> GetCustomersByName(string name)
        {
            // The boolean is the only difference from GetCustomersByPartialName, which passes true
            // for the same lookup.
            List<Customer> customers = Customer.GetCustomersByName(name, false);
            return customers;
        }

        /// <summary>
        /// All customers that have a device with this serial number.
        /// </summary>
        public List<Customer> GetCustomersAssociatedWithDevice(string serialNumber)
        {
            List<Customer> customers = Customer.GetCustomersAssociatedWithDevice(serialNumber);
            return customers;
        }

        public List<Customer> GetCustomersByPartialName(string name)
        {
            List<Customer> customers = Customer.GetCustomersByName(name, true);
            return customers;
        }

        public bool CheckConnectionStatus(string userName)
        {
            //Can throw a WebException
            bool status = _dsm.CheckConnectionStatus(userName);
            return status;
        }

        /// <summary>
        /// Unlike CheckConnectionStatus, every exception here, including the one from a null
        /// serviceTools list, is caught and reported as false.
        /// </summary>
        public bool CheckConnectionStatusForTool(string userName, List<string> serviceTools)
        {
            bool result;
            try
            {
                result = _dsm.CheckConnectionStatusForTools(userName, serviceTools.ToArray());
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Converts the server's tasks through ServiceEventDTO.Transform and always returns a list,
        /// which is empty when the conversion gives null or nothing.
        /// </summary>
        public List<ServiceTask> GetTasks(int serviceEventSequenceNumber)
        {
            //Convert serviceEvent into a list

            ServiceTask[] serviceTasks = DTO.ServiceEventDTO.Transform(_dsm.GetTasks(serviceEventSequenceNumber));
            List<ServiceTask> tasks = new List<ServiceTask>();

            if (serviceTasks != null && serviceTasks.Length > 0)
            {
                tasks.AddRange(serviceTasks);
            }

            return tasks;
        }

        /// <summary>
        /// This method adds an entry to the activitylog
        /// </summary>
        public void WriteActivityLog(ServiceTools serviceTool, string message, string areaOccurred, bool isError)
        {
            // TimeStamp is local time from DateTime.Now.
            ActivityLog act = new ActivityLog
            {
                ServiceTool = serviceTool,
                Message = message,
                AreaOccurred = areaOccurred,
                TimeStamp = DateTime.Now,
                IsError = isError
            };
            act.Save();
        }

        /// <summary>
        /// This method adds an entry to the activitylog
        /// </summary>
        public void WriteActivityLog(ServiceTools serviceTool, string message, bool isError)
        {
            // This overload leaves AreaOccurred unset.
            ActivityLog act = new ActivityLog
            {
                ServiceTool = serviceTool,
                Message = message,
                TimeStamp = DateTime.Now,
                IsError = isError
            };
            act.Save();
        }

        internal bool AddServiceEvent(string customerID, string serialNumber, ServiceEvent serv, bool updateDevice)
        {
            // updateDevice is forwarded unchanged to ServiceEvent.Add.
            return ServiceEvent.Add(customerID, serialNumber, serv, updateDevice);
        }

        internal List<ServiceDataFile> GetServiceFiles()
        {
            return ServiceDataFile.Get();
        }

        internal List<ServiceDocumentType> GetServiceDocumentTypes()
        {
            return ServiceDocumentType.Get();
        }

        /// <summary>
        /// Deletes the record by ID first, then the file at its stored path. Any error while
        /// deleting the file is swallowed, so the record can be gone while the file stays on disk.
        /// </summary>
        internal void DeleteServiceDataFile(ServiceDataFile serviceDataFile)
        {
            ServiceDataFile.Delete(serviceDataFile.ID);

            //delete the file as well as the entry record
            try
            {
                if (File.Exists(serviceDataFile.FilePath))
                {
                    File.Delete(serviceDataFile.FilePath);
                }
            }
            catch {}
        }

        /// <summary>
        /// Copies a service document into ServiceDocuments under the local app data folder, in a
        /// subfolder named by the document type's SystemName, and records it as a ServiceDataFile.
        /// Checks run in order and throw: empty serial, empty source path, empty document type,
        /// unknown device, missing source file. It returns false without throwing when the target
        /// name already exists or the copy fails, and true once the record is inserted.
        /// </summary>
        internal bool AddServiceFile(string deviceSerialNumber, string customerID, ServiceDocumentType serviceDocumentType, string serviceFileLocation, ServiceTools serviceTool, string modelName)
        {

            if (string.IsNullOrEmpty(deviceSerialNumber))
            {
                throw new ArgumentNullException(deviceSerialNumber, "SerialNumber Cannot Be Null");
            }

            if (string.IsNullOrEmpty(serviceFileLocation))
            {
                throw new ArgumentNullException(serviceFileLocation, "ServiceFileLocation Cannot Be Null");
            }

            if (string.IsNullOrEmpty((string)serviceDocumentType))
            {
                throw new ArgumentNullException(serviceFileLocation, "ServiceDocumentType Cannot Be Null");
            }

            // An empty customerID falls back to the obsolete serial-only lookup. Otherwise the
            // device must exist for that customer.
            Device device = string.IsNullOrEmpty(customerID) ? GetDevice(deviceSerialNumber) : GetDevice(customerID, deviceSerialNumber);
            if (device == null)
            {
                throw new ArgumentException("Parameter SerialNumber " + deviceSerialNumber + " Does Not Exist In TechnicianDashboard!", deviceSerialNumber);
            }

            if (!File.Exists(serviceFileLocation))
            {
                throw new FileNotFoundException("Parameter ServiceFileLocation File Could Not Be Found!", serviceFileLocation);
            }

            //copy the file to the local users application data directory
            string destinationFile = Path.Combine(StaticUtilities.LocalUserAppDataPath, "ServiceDocuments");
            if (!Directory.Exists(destinationFile))
            {
                Directory.CreateDirectory(destinationFile);
            }

            //add a folder for the ServiceDocTypeNumber if it does not exist
            destinationFile = Path.Combine(destinationFile, serviceDocumentType.SystemName);
            if (!Directory.Exists(destinationFile))
            {
                Directory.CreateDirectory(destinationFile);
            }

            // dateCreated is the value stored in the record. The file name below takes its own
            // DateTime.Now reading, which can differ slightly.
            DateTime dateCreated = DateTime.Now;
            // The name is the cleaned serial, timestamp, cleaned document type and optional
            // cleaned model joined by dashes. Example: serial AB/12, type Calibration, model X1
            // gives AB_12-<MM-dd-yyyy HH-mm-ss>-Calibration-X1.xml, since '/' is not allowed in
            // file names. The timestamp has one-second resolution, so a second file for the same
            // serial and type within that second hits the existing-name check and returns false.
            string fileName = CleanseForFilename(deviceSerialNumber) + "-" + DateTime.Now.ToString("MM-dd-yyyy HH-mm-ss") + "-" + CleanseForFilename((string)serviceDocumentType);
            if (!string.IsNullOrEmpty(modelName))
            {
                fileName += "-" + CleanseForFilename(modelName);
            }
            fileName += ".xml";
            
            string fullPath = Path.Combine(destinationFile, fileName);

            // If that name already exists, the existing file is kept, nothing is copied or
            // recorded, and the method returns false.
            if (System.IO.File.Exists(fullPath))
            {
                return false;
            }
            else
            {

                try
                {
                    // The overwrite flag matters only if the target appears between the existence
                    // check and this copy.
                    System.IO.File.Copy(serviceFileLocation, fullPath, true);
                }
                catch(Exception e)
                {
                    // A failed copy is logged with its stack trace, and no record is inserted.
                    _swsLogger.Call(x => x.LogError("Unable to copy input service file to destination (" + serviceFileLocation + ") -> (" + fullPath + ") :" + e.StackTrace));
                    return false;
                }

                


                ServiceDataFile serviceDataFile = new ServiceDataFile
                {
                    CustomerID = customerID,
                    SerialNumber = deviceSerialNumber,
                    ModelName = modelName,
                    DateCreated = dateCreated,
                    FilePath = fullPath,
                    ServiceTool = serviceTool,
                    ServiceDocType = serviceDocumentType,
                };
                // The record is inserted only after the copy succeeded, so its FilePath points at
                // the file this method just created.
                serviceDataFile.Insert();
            }
            return true;
        }

        internal List<FileData> GetLocalFiles(ServiceTools serviceTool)
        {
            return FileData.Get(serviceTool);
        }

        internal bool UpdateCellID(string customerID, string serialNumber, string cellID)
        {
            return Device.UpdateCellID(customerID, serialNumber, cellID);
        }

        /// <summary>
        /// Sends the tool description, local directory and server path as an MSMQFileData message
        /// labelled DownloadFile, then waits one second for a reply. Only a reply with the same
        /// label and a body of "success" returns true. Timeouts and other labels return false, and
        /// a timeout also tries to take one message back off the request queue.
        /// </summary>
        internal bool DownloadSpecificFile(ServiceTools serviceTool, string localDirectory, string serverPath)
        {
            if (!MessageQueue.Exists(Utilities.ConfigurationData.requestQueue))
            {
                MessageQueue.Create(Utilities.ConfigurationData.requestQueue);
            }
            MessageQueue requestQ = new MessageQueue(Utilities.ConfigurationData.requestQueue);

            DSMUtilities.Utilities.MSMQFileData outgoingData = new DSMUtilities.Utilities.MSMQFileData
            {
                serviceTool = serviceTool.GetDescription(),
                localDirectory = localDirectory,
                serverPath = serverPath
            };
            // The label is the second Send argument, and the reply is matched on the same label
            // below.
            requestQ.Send(outgoingData, "DownloadFile");

            if (!MessageQueue.Exists(Utilities.ConfigurationData.responseQueue))
            {
                MessageQueue.Create(Utilities.ConfigurationData.responseQueue);
            }
            MessageQueue responseQ = new MessageQueue(Utilities.ConfigurationData.responseQueue)
            {
                Formatter = new XmlMessageFormatter(new[] { Type.GetType("System.String") })
            };
            Message m;
            string status = string.Empty;
            try
            {
                m = responseQ.Receive(new TimeSpan(0, 0, 1));
            }
            catch (MessageQueueException)
            {
                m = new Message { Label = "TimeOut" };
                status = "timeout";
            }
            if (m.Label == "DownloadFile")
            {
                status = (string)m.Body;
            }
            else if (m.Label == "TimeOut")
            {
                try
                {
                    m = requestQ.Receive(new TimeSpan(0, 0, 1));
                }
                catch (MessageQueueException)
                {
                    status = "error";
                }

            }
            return status == "success";
        }

        /// <summary>
        /// Writes the number, reads it back and reports whether the stored value parses to the same
        /// number. Example: writing 42 and reading "42" gives true. If the read-back fails to
        /// parse, TryParse sets updatedNumber to 0, so the result is true only when 0 was written.
        /// </summary>
        internal bool SetFileSequenceNumber(ServiceTools serviceTool, int sequenceNumber)
        {
            Utilities.UpdateFileTransferAttribute(serviceTool, "LastDownloadSequenceNumber", sequenceNumber.ToString());
            int updatedNumber = -1;
            string updatedSequenceNumber = Utilities.GetFileTransferAttribute(serviceTool, "LastDownloadSequenceNumber");
            Int32.TryParse(updatedSequenceNumber, out updatedNumber);
            return sequenceNumber == updatedNumber;
        }

        /// <summary>
        /// Always returns true. The message is used only when the tool is marked not ready.
        /// </summary>
        internal bool SetServiceToolReadiness(ServiceTools serviceTool, bool ready, string message)
        {
            if(ready)
            {
                ServiceToolData.SetReady(serviceTool);
            }
            else
            {
                ServiceToolData.SetNotReadyMessage(serviceTool, message);
            }
            return true;
        }

        /// <summary>
        /// Asks the DMZURL endpoint to start a password reset for the user. Any exception gives
        /// false; otherwise the result is true.
        /// </summary>
        public bool ResetPassword(string userID)
        {
            try
            {
                _dmz.ForgotPassword(userID);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Replaces every character listed by Path.GetInvalidFileNameChars with an underscore, one
        /// Replace per character. A null namepart throws on the first Replace. AddServiceFile's
        /// checks ensure that the serial and type it passes are non-empty, and it passes the model
        /// only when non-empty.
        /// </summary>
        private static string CleanseForFilename(string namepart)
        {
            var result = namepart;

            var invalidChars = System.IO.Path.GetInvalidFileNameChars();

            return invalidChars.Aggregate(result, (current, c) => current.Replace(c, '_'));
        }

        public ServiceDocumentType GetServiceDocumentType(string serviceDocumentType)
        {
            return ServiceDocumentType.Get(serviceDocumentType);
        }

        /// <summary>
        /// Takes the first Application node in the tool-filtered DRM document, finds its first
        /// child whose Name attribute matches viewElementName ignoring case, and returns the
        /// InnerText of that child's first child named elementName. An Error document, or a view
        /// name with no match, returns null. A matching view without the element throws inside the
        /// try, which is logged and also ends in null.
        /// </summary>
        public string GetDRMServiceToolElementByViewName(string technicianID, ServiceTools serviceTool, string viewElementName, string elementName)
        {
            try
            {
                var rightsManagement = GetRightsManagementData(technicianID, serviceTool);
                // //Application searches the whole document and takes the first match in document
                // order.
                var rootApp = rightsManagement.SelectSingleNode("//Application");
                if (rootApp != null)
                {
                    var allNodes = rootApp.Cast<XmlNode>();
                    foreach (var xmlNode in allNodes)
                    {
                        // Text and comment nodes have null Attributes, so this test passes only
                        // element nodes on to the name check.
                        if (xmlNode.Attributes != null)
                        {
                            if (xmlNode.Attributes.Cast<XmlAttribute>().Any(y => y.Name.Equals("Name", StringComparison.InvariantCultureIgnoreCase) && y.Value.Equals(viewElementName, StringComparison.InvariantCultureIgnoreCase)))
                            {
                                var viewNode = xmlNode.Cast<XmlNode>();
                                var search = viewNode.Where(x => x.Name.Equals(elementName, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
                                return search.InnerText;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                _swsLogger.Call(x => x.LogError(String.Format("Unable to find element '{0}' in view '{1}' for service tool '{2}", elementName, viewElementName, serviceTool)));
            }
            return null;
        }

        /// <summary>
        /// Same search as GetDRMServiceToolElementByViewName, except that the view is chosen by the
        /// child's element name instead of its Name attribute.
        /// </summary>
        public string GetDRMServiceToolElementByView(string technicianID, ServiceTools serviceTool, string viewName, string elementName)
        {
            try
            {
                var rightsManagement = GetRightsManagementData(technicianID, serviceTool);
                var rootApp = rightsManagement.SelectSingleNode("//Application");
                if (rootApp != null)
                {
                    var allNodes = rootApp.Cast<XmlNode>();
                    foreach (var xmlNode in allNodes)
                    {
                        if (xmlNode.Attributes != null)
                        {
                            if (xmlNode.Name.Equals(viewName, StringComparison.InvariantCultureIgnoreCase))
                            {
                                var viewNode = xmlNode.Cast<XmlNode>();
                                var search = viewNode.Where(x => x.Name.Equals(elementName, StringComparison.InvariantCultureIgnoreCase)).FirstOrDefault();
                                return search.InnerText;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                _swsLogger.Call(x => x.LogError(String.Format("Unable to find element '{0}' in view '{1}' for service tool '{2}", elementName, viewName, serviceTool)));
            }
            return null;
        }

    }
}
