/*
 * Keeps one shared DataXService client and its session ID in static fields, and logs in on demand.
 * Each Send method logs in when the client or session is missing, and returns a fixed failure text
 * if no session results. Otherwise it stamps the session ID onto the outgoing object before the
 * service call. DataXLogin also stamps the login in Config and writes an activity entry, and
 * DataXLogout ends the session and drops the client.
 */
using System;
using DataAccess.MitaRa;

namespace DataAccess
{
    public class DataXConnection
    {
        /// <summary>
        /// Shared by all callers; an empty value means there is no usable session.
        /// </summary>
        private static string sessionID = "";
        static DataAccess.MitaRa.DataXService dxs = null;

        public DataXConnection()
        {
        }

        /// <summary>
        /// The service is contacted only when no client exists. With a client already present, ret
        /// stays empty and only the length check on the existing sessionID runs. A valid session
        /// then still stamps the config and writes activity, but the method returns an empty
        /// string.
        /// </summary>
        public static string DataXLogin()
        {
            string ret = "";

            try
            {
                string username = Utilities.GetTechnicianID();
                string pw = Utilities.GetDataXPassword();

                Config myConfig = Config.getConfig(Utilities.GetTechnicianID());

                if (dxs == null)
                {
                    dxs = new DataAccess.MitaRa.DataXService();

                    // Only the length of DataXURL is checked. When it is non-empty, the client
                    // uses the technician's web server plus a fixed service path.
                    if (myConfig.DataXURL.Length > 0)
                    {
                        dxs.Url = Utilities.GetWebServer(Utilities.GetTechnicianID()) + "/MitaRa/DataXService.asmx";
                    }

                    sessionID = dxs.Login(username, pw);

                    ret = sessionID;
                }

                // Clears the session and client, and returns this text instead of an empty string.
                if (ret == "Web Service Disabled")
                {
                    sessionID = "";
                    dxs = null;
                    return ret;
                }

                // A reply that is empty or longer than 8 characters gives an empty return and clears
                // the session so the next send logs in again. A shorter non-empty one counts as
                // a login: the login date is stamped and the past-due counter is reset to 3.
                if (sessionID.Length == 0 || sessionID.Length > 8)
                {
                    sessionID = "";
                    dxs = null;
                    ret = "";
                }
                else
                {
                    myConfig.LastLoginDate = DateTime.Now;
                    myConfig.PastDueUsesLeft = 3;
                    myConfig.update();

                    //Write activity (requires internet connection)
                    DSMInterface.ARM.WriteActivity("ObdaNex", "User Login to MitaRa", "", false);
                }
            }
            catch (Exception ex)
            {
                // Any failure drops both the client and the session, so the next send starts a
                // fresh login.
                sessionID = "";
                dxs = null;
                AuditLog myLog = new AuditLog();
                myLog.Message = "Error logging into DataX: " + ex.ToString();
                myLog.add("DataXConnection", true);
            }
            return ret;
        }

        public static bool DataXLogout()
        {
            // Always returns true. sessionID is left as it is, but with dxs null the next send
            // logs in again.
            bool ret = true;
            if (dxs != null)
            {
                dxs.Logout(sessionID);
                //Write Activity (requires internet connection)
                DSMInterface.ARM.WriteActivity("ObdaNex", "User Logout from MitaRa", "", false);
            }
            dxs = null;
            
            return ret;
        }

        public static string SendCertificateTitrator(MitaRa.Titrator thisCertificate)
        {
            string ret = "";

            // A missing client or an empty session triggers a login. The session is checked again
            // afterwards because DataXLogin reports failure by clearing it.
            if (dxs == null || sessionID.Length == 0)
            {
                DataXLogin();
            }

            if (sessionID.Length == 0)
            {
                return "Login to DataX Server failed";
            }

            // The session ID travels inside the payload object itself.
            thisCertificate.SessionID = sessionID;
            ret = dxs.SendCertificateTitrator(thisCertificate);

            return ret;
        }

        public static string SendCertificate(MitaRa.Certificate thisCertificate)
        {
            string ret = "";

            // Uses the same login-on-demand rule as SendCertificateTitrator.
            if (dxs == null || sessionID.Length == 0)
            {
                DataXLogin();
            }

            if (sessionID.Length == 0)
            {
                return "Login to DataX Server failed";
            }

            thisCertificate.SessionID = sessionID;
            ret = dxs.SendCertificateObdaNex(thisCertificate);


            return ret;
        }

        public static string SendAuditLogRecord(MitaRa.AuditLogRecord thisAuditLog)
        {
            string ret = "";

            // Uses the same login-on-demand rule as the certificate senders.
            if (dxs == null || sessionID.Length == 0)
            {
                DataXLogin();
            }

            if (sessionID.Length == 0)
                return "Login to DataX Server failed";


            thisAuditLog.SessionID = sessionID;
            ret = dxs.SendAuditLog(thisAuditLog);
            return ret;

        }
    }
}
