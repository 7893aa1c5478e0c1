/*
 * Holds one technician's configuration, including sequence counters, service URLs, password and
 * login dates, and passes reads, deletes and saves to ConfigDAO keyed by TechnicianID. getConfig
 * returns whatever ConfigDAO.getConfig returns. update writes only once TechnicianID is no longer
 * "0".
 */
using System;
using DataAccess.DAO;

namespace DataAccess
{
    public class Config
    {
        public const int USES_ALLOWED_BEFORE_LOCK = 3;
        public const String COMMON_REPORTS_PATH = "C:\\ObdaNex\\";

        /// <summary>
        /// "0" is both the default and the value update() treats as no technician; with it,
        /// update() returns true without calling ConfigDAO.
        /// </summary>
        public String TechnicianID = "0";
        public int LastCustomerSequenceNumber = 0;
        public int LastModelSequenceNumber = 0;
        public int LastDeviceSequenceNumber = 0;
        public int LastTitratorDeviceSequenceNumber = 0;
        public int LastWeightSetSequenceNumber = 0;
        public int LastManufacturerSequenceNumber = 0;
        public int LastInitialSetupSequenceNumber = 0;
        public int CertificateIDCntr = 1;
        public string DataXURL = "";
        public string SupportServiceURL = "";
        public string Password = "";
        /// <summary>
        /// Each date field defaults to the moment the Config object is constructed, not to any
        /// stored value.
        /// </summary>
        public DateTime PasswordDate = DateTime.Now;
        public DateTime LastLoginDate = DateTime.Now;
        public int PastDueUsesLeft = 0;
        public string PasswordReminder = "";
        public DateTime DataDownloadDate = DateTime.Now;
        public bool DataAvailable = false;

        public Config()
        {

        }

        public static Config getConfig(string technicianID)
        {
            Config config = new Config();
            config = ConfigDAO.getConfig(technicianID);
            return config;
        }

        public static bool DeleteConfig(string technicianID)
        {
            return ConfigDAO.DeleteConfig(technicianID);
        }

        public bool add()
        {
            bool result = true;
            result = ConfigDAO.addConfig(this);
            return result;
        }

        public bool update()
        {
            bool result = true;
            if (TechnicianID != "0")
            {
                result = ConfigDAO.updateConfig(this);
            }
            return result;
        }
      
    }
}
