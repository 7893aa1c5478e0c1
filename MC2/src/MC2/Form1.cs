using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DataAccess;
using DSMInterface;
using UserInformation = DSMUtilities.UserInformation;

namespace MC2
{
    /// <summary>
    /// The shell: the signed-in technician, the program's settings and one cached instance of
    /// each named screen.
    /// </summary>
    public static class Form1
    {
        public static Technician _technician = new Technician();
        public static UserInformation _technicanInformation;
        public static string _version = Application.ProductVersion;

        private static readonly Dictionary<string, Form> _forms = new Dictionary<string, Form>();
        private static readonly string[] _certificateForms = { "NewCertificate", "CertWeights", "CertData", "ThermalCertData", "MDCertData", "CertEnd" };

        public static string getConfigValue(string key)
        {
            return Utilities.GetAppSetting(key);
        }

        public static Form getForm(string name)
        {
            Form form;
            if (_forms.TryGetValue(name, out form) && !form.IsDisposed)
                return form;
            switch (name)
            {
                case "Main": form = new MainMenu(); break;
                case "NewCertificate": form = new NewCertificate(); break;
                case "CertWeights": form = new CertWeights(); break;
                case "CertData": form = new CertData(); break;
                case "ThermalCertData": form = new Thermal.CertData(); break;
                case "MDCertData": form = new MDCertData(); break;
                case "CertEnd": form = new CertEnd(); break;
                case "CertQueue": form = new CertQueue(); break;
                case "Astea": form = new Astea(); break;
                case "WeightSets": form = new WeightSets(); break;
                default: throw new ArgumentException("Unknown screen: " + name);
            }
            _forms[name] = form;
            return form;
        }

        /// <summary>
        /// Puts an already built screen in the cache, as the queue does for a certificate opened
        /// for editing.
        /// </summary>
        public static void setForm(string name, Form form)
        {
            _forms[name] = form;
        }

        /// <summary>
        /// Drops the unfinished certificate (its recovery copy and the working state).
        /// </summary>
        public static void CancelCert()
        {
            Utilities.CancelCert();
            ResetCert();
        }

        public static void FinishCert()
        {
            ResetCert();
        }

        /// <summary>
        /// Disposes the certificate screens (their Closing handlers end the process, so they are
        /// not closed) so that the next certificate starts with fresh screens.
        /// </summary>
        private static void ResetCert()
        {
            foreach (string name in _certificateForms)
            {
                Form form;
                if (_forms.TryGetValue(name, out form))
                {
                    _forms.Remove(name);
                    form.Hide();
                    form.Dispose();
                }
            }
            Utilities.SetStatus("");
            Utilities.AdditionalRemarks.Clear();
            Utilities.SetWorkOrder(null);
            Utilities.cr = new CertificateReport();
        }

        /// <summary>
        /// Signs the technician in. With the support service reachable the password is checked
        /// there, the technician is fetched on a first sign-in and the past-due count is renewed.
        /// Without it the password is checked against the stored one and each sign-in uses one of
        /// the past-due uses left; at none the sign-in is refused. With the support service the
        /// technician is signed in on the DSM server too (SignInToDSM). Returns "" or the reason.
        /// </summary>
        public static string SignIn(string technicianID, string password, string userName = "", string code = "")
        {
            Utilities.SetTechnicianID(technicianID);
            Technician technician = Technician.getTechnician(technicianID);
            bool known = technician.TechnicianID == technicianID;
            _technician = known ? technician : new Technician { TechnicianID = technicianID };
            _technicanInformation = ARM.GetUserInformation(technicianID);

            Config config = Config.getConfig(technicianID);
            string encrypted = Utilities.Encrypt(password);
            if (SupportServiceConnection.IsTechnicianInSystem(technicianID))
            {
                if (!SupportServiceConnection.ValidateCredentials(technicianID, password))
                    return SignOut("The technician ID or password is wrong.");
                if (!known)
                {
                    Technician[] downloaded = SupportServiceConnection.GetTechnicianData(technicianID);
                    if (downloaded.Length == 0)
                        return SignOut("The technician could not be fetched from the support service.");
                    downloaded[0].add();
                    _technician = downloaded[0];
                }
                if (!SignInToDSM(technicianID, password, userName, code))
                    return SignOut(ARM.GetErrorDetails());
                _technicanInformation = ARM.GetUserInformation(technicianID);
                config.Password = encrypted;
                config.PasswordDate = DateTime.Now;
                config.PastDueUsesLeft = Config.USES_ALLOWED_BEFORE_LOCK;
            }
            else
            {
                if (!known || config.TechnicianID != technicianID || config.Password != encrypted)
                    return SignOut("The technician ID or password is wrong.");
                if (config.PastDueUsesLeft <= 0)
                    return SignOut("Sign-in is past due: connect to the support service to sign in.");
                config.PastDueUsesLeft--;
            }
            config.LastLoginDate = DateTime.Now;
            if (config.TechnicianID == technicianID)
                config.update();
            else
            {
                config.TechnicianID = technicianID;
                config.add();
            }
            return "";
        }

        /// <summary>
        /// Signs the technician in on the DSM server, which keeps their rights file and the cached
        /// password. A technician whose record names a Windows (Active Directory) user signs in as
        /// a Synerex user, others as partners. The first sign-in on this computer sets the
        /// technician up: a Synerex user with the Windows user name, a partner with the code the
        /// DSM server sent.
        /// </summary>
        private static bool SignInToDSM(string technicianID, string password, string userName, string code)
        {
            if (!ARM.IsSTMConfigured(technicianID))
            {
                if (code != "")
                    return ARM.SetupNonSynerexUser(technicianID, password, code);
                _technician.ActiveDirectoryName = userName;
                _technician.ActiveDirectoryDomain = Environment.UserDomainName;
                return ARM.SetupSynerexUser(technicianID, userName, password, Environment.UserDomainName) && _technician.update();
            }
            if (_technician.ActiveDirectoryName != "")
                return ARM.IsSynerexUserAuthenticated(technicianID, _technician.ActiveDirectoryName, password, _technician.ActiveDirectoryDomain, ServiceTools.ObdaNex);
            return ARM.IsNonSynerexUserAuthenticated(technicianID, password, ServiceTools.ObdaNex);
        }

        private static string SignOut(string reason)
        {
            _technician = new Technician();
            _technicanInformation = null;
            Utilities.SetTechnicianID("");
            SupportServiceConnection.ClearConnection();
            return reason;
        }
    }
}
