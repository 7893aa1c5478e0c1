// Stand-in for the DSM server's web service (DSMService.asmx; the real server can't be had): signs technicians
// in against the users in <data>/DSMServer.xml (seeded from SampleData/DSMServer.xml), hands out their rights
// (DRM) documents, and keeps what the client sends (attributes, software versions, new passwords).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Linq;

namespace WebServices
{
    public class DSMService : SoapService
    {
        private readonly string _file;
        private readonly XDocument _data;
        private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();
        private readonly Random _random = new Random();

        public DSMService(string dataDir)
        {
            _file = Path.Combine(dataDir, "DSMServer.xml");
            if (!File.Exists(_file))
                File.Copy(Path.Combine(AppContext.BaseDirectory, "SampleData", "DSMServer.xml"), _file);
            _data = XDocument.Load(_file);
        }

        private void Save() { _data.Save(_file); }

        private static bool Same(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }

        private XElement User(string technicianID)
        {
            return _data.Root.Elements("User").FirstOrDefault(u => Same((string)u.Attribute("TechnicianID"), technicianID));
        }

        private static XElement Application(XElement user, string serviceTool)
        {
            return user == null ? null : user.Elements("Application").FirstOrDefault(a => Same((string)a.Attribute("Name"), serviceTool));
        }

        private string NewSession(XElement user)
        {
            string session = _random.Next(10000, 99999).ToString();
            _sessions[session] = (string)user.Attribute("TechnicianID");
            return session;
        }

        /// <summary>A session number, or the reason the sign-in is refused.</summary>
        private string SignIn(XElement user, string adUserName, string encryptedPassword, string serviceTool)
        {
            if (user == null || (adUserName != null && !Same((string)user.Attribute("ADUserName"), adUserName)))
                return "2.1: Unknown technician or user name";
            if ((string)user.Attribute("Password") != SupportService.Decrypt(encryptedPassword))
                return "2.2: Wrong password";
            if ((string)user.Attribute("Enabled") != "true")
                return "2.3: Technician is disabled";
            if (serviceTool != null && Application(user, serviceTool) == null)
                return "2.4: Technician has no rights for " + serviceTool;
            return NewSession(user);
        }

        public string AuthenticateADUser(XElement r) { return SignIn(User(Text(r, "technicianID")), Text(r, "activeDirectoryUserName") ?? "", Text(r, "password"), null); }
        public string AuthenticateADUserForDSM(XElement r) { return SignIn(User(Text(r, "technicianID")), Text(r, "activeDirectoryUserName") ?? "", Text(r, "password"), Text(r, "serviceTool")); }
        public string AuthenticateNonADUser(XElement r) { return SignIn(User(Text(r, "technicianID")), null, Text(r, "password"), null); }
        public string AuthenticateNonADUserForDSM(XElement r) { return SignIn(User(Text(r, "technicianID")), null, Text(r, "password"), Text(r, "serviceTool")); }

        public bool MatchUserToServiceTool(XElement r)
        {
            string session = Text(r, "sessionID") ?? "", technicianID = Text(r, "technicianID");
            return _sessions.ContainsKey(session) && Same(_sessions[session], technicianID) && Application(User(technicianID), Text(r, "serviceTool")) != null;
        }

        public bool MatchUserToAnyServiceTool(XElement r)
        {
            var user = User(Text(r, "technicianID"));
            return user != null && (string)user.Attribute("Enabled") == "true" && user.Elements("Application").Any();
        }

        /// <summary>True while the technician's rights changed since they were last downloaded.</summary>
        public bool CheckForDRMData(XElement r)
        {
            var user = User(Text(r, "technicianID"));
            return user != null && (string)user.Attribute("DRMChanged") != "false";
        }

        /// <summary>The technician's rights document, encrypted: DRM root with the user flags, one Application per tool.</summary>
        public string GetDSMRightsManagement(XElement r)
        {
            var user = User(Text(r, "technicianID"));
            if (user == null)
                return "";
            var drm = new XElement("DRM", new XAttribute("TechnicianID", (string)user.Attribute("TechnicianID")),
                new XAttribute("IsDirectUser", (string)user.Attribute("IsDirectUser") ?? "false"),
                new XAttribute("IsDistributor", (string)user.Attribute("IsDistributor") ?? "false"),
                new XElement("ApplicationSettings", user.Elements("Application")));
            user.SetAttributeValue("DRMChanged", "false");
            Save();
            return SupportService.Encrypt(drm.ToString(SaveOptions.DisableFormatting));
        }

        /// <summary>Sets a new password when the code matches the technician's code (issued by ForgotPassword); answers a session number.</summary>
        public string ForgotPasswordDRM(XElement r)
        {
            var user = User(Text(r, "technicianID"));
            string code = Text(r, "code");
            if (user == null || string.IsNullOrEmpty(code) || (string)user.Attribute("ResetCode") != code)
                return "2.5: Code is not valid for this technician";
            user.SetAttributeValue("Password", SupportService.Decrypt(Text(r, "newPassword")));
            Save();
            return NewSession(user);
        }

        /// <summary>Issues a reset code (the real server e-mails it); it is kept in the data file.</summary>
        public bool ForgotPassword(XElement r)
        {
            var user = User(Text(r, "userID"));
            if (user == null)
                return false;
            user.SetAttributeValue("ResetCode", _random.Next(100000, 999999).ToString());
            Save();
            return true;
        }

        public bool CheckConnectionStatus(XElement r) { return true; }

        public bool CheckConnectionStatusForTools(XElement r)
        {
            var user = User(Text(r, "userName"));
            return user != null && Items(r, "serviceTools").All(t => Application(user, t.Value) != null);
        }

        public void UpdateUserSoftwareInfo(XElement r)
        {
            var app = Application(User(Text(r, "technicianID")), Text(r, "serviceTool"));
            if (app != null)
            {
                app.SetAttributeValue("InstalledVersion", Text(r, "version"));
                Save();
            }
        }

        private bool StoreAttributes(XElement r, IEnumerable<XElement> pairs)
        {
            var user = User(Text(r, "technicianID"));
            if (user == null)
                return false;
            string type = Text(r, "attributeType");
            var set = user.Elements("Attributes").FirstOrDefault(a => (string)a.Attribute("Type") == type);
            if (set == null)
                user.Add(set = new XElement("Attributes", new XAttribute("Type", type)));
            foreach (var pair in pairs)
            {
                string name = Text(pair, "Name");
                set.Elements("Attribute").Where(a => (string)a.Attribute("Name") == name).Remove();
                set.Add(new XElement("Attribute", new XAttribute("Name", name), new XAttribute("Value", Text(pair, "Value") ?? "")));
            }
            Save();
            return true;
        }

        public bool UpdateUserAttribute(XElement r) { return StoreAttributes(r, r.Elements().Where(e => e.Name.LocalName == "value")); }
        public bool UpdateUserAttributeSet(XElement r) { return StoreAttributes(r, Items(r, "values")); }

        private IEnumerable<XElement> Files(string serviceTool)
        {
            return _data.Root.Elements("File").Where(f => Same((string)f.Attribute("ServiceTool"), serviceTool));
        }

        public int GetNumberOfDownloadsAvailable(XElement r)
        {
            int last = Int(r, "lastSequenceNumber");
            return Files(Text(r, "serviceTool")).Count(f => (int)f.Attribute("SequenceNumber") > last);
        }

        private static string Folder(string path) { int cut = path.LastIndexOf('\\'); return cut < 0 ? "" : path.Substring(0, cut); }

        /// <summary>The sub-folders directly under the folder.</summary>
        public string[] GetDirectoryContents(XElement r)
        {
            string folder = (Text(r, "subdirectory") ?? "").Trim('\\');
            return Files(Text(r, "serviceTool")).Select(f => Folder((string)f.Attribute("Path")))
                .Where(d => folder == "" ? d != "" : d.StartsWith(folder + "\\", StringComparison.OrdinalIgnoreCase))
                .Select(d => (folder == "" ? d : d.Substring(folder.Length + 1)).Split('\\')[0]).Distinct().ToArray();
        }

        /// <summary>The files in the folder, all of them or those with the given name.</summary>
        public string[] GetFileList(XElement r)
        {
            string folder = (Text(r, "subdirectory") ?? "").Trim('\\'), name = Text(r, "fileName");
            return Files(Text(r, "serviceTool")).Select(f => (string)f.Attribute("Path"))
                .Where(p => Same(Folder(p), folder)).Select(p => p.Substring(p.LastIndexOf('\\') + 1))
                .Where(n => string.IsNullOrEmpty(name) || Same(n, name)).ToArray();
        }

        public class ServiceProvider
        {
            public string ServiceProviderID { get; set; }
            public string Name { get; set; }
            public string Address1 { get; set; }
            public string Address2 { get; set; }
            public string Address3 { get; set; }
            public string Phone { get; set; }
        }

        public ServiceProvider GetServiceProviderData(XElement r)
        {
            var sp = _data.Root.Elements("ServiceProvider").FirstOrDefault(s => (string)s.Attribute("ServiceProviderID") == Text(r, "serviceProviderID"));
            return sp == null ? null : new ServiceProvider
            {
                ServiceProviderID = (string)sp.Attribute("ServiceProviderID"), Name = (string)sp.Attribute("Name"),
                Address1 = (string)sp.Attribute("Address1"), Address2 = (string)sp.Attribute("Address2"),
                Address3 = (string)sp.Attribute("Address3"), Phone = (string)sp.Attribute("Phone")
            };
        }

        public class WebTask
        {
            public string TaskName { get; set; }
            public DateTime TimeStamp { get; set; }
            public DateTime? TimeSpan { get; set; }
            public bool? Result { get; set; }
        }

        public class WebServiceEvent
        {
            public string EventName { get; set; }
            public DateTime TimeStamp { get; set; }
            public string TechnicianID { get; set; }
            public string File { get; set; }
            public bool? Result { get; set; }
            public string CustomerID { get; set; }
            public string SerialNumber { get; set; }
            public int SequenceNumber { get; set; }
            public string DocumentLocation { get; set; }
            public WebTask[] Tasks { get; set; }
        }

        private static WebTask[] Tasks(XElement e)
        {
            return e.Elements("Task").Select(t => new WebTask { TaskName = (string)t.Attribute("TaskName"), TimeStamp = (DateTime)t.Attribute("TimeStamp"), TimeSpan = (DateTime?)t.Attribute("TimeSpan"), Result = (bool?)t.Attribute("Result") }).ToArray();
        }

        /// <summary>Server events of the devices named, newer than the sequence number given for each.</summary>
        private IEnumerable<XElement> NewerEvents(XElement r)
        {
            var wanted = Items(r, "sequenceData").ToList();
            return _data.Root.Elements("ServiceEvent").Where(e => wanted.Any(w => Same(Text(w, "SerialNumber"), (string)e.Attribute("SerialNumber"))
                && Same(Text(w, "CustomerID"), (string)e.Attribute("CustomerID")) && (int)e.Attribute("SequenceNumber") > Int(w, "SequenceNumber")))
                .OrderBy(e => (int)e.Attribute("SequenceNumber"));
        }

        public WebServiceEvent GetServiceEventData(XElement r)
        {
            var e = NewerEvents(r).FirstOrDefault();
            return e == null ? null : new WebServiceEvent
            {
                EventName = (string)e.Attribute("EventName"), TimeStamp = (DateTime)e.Attribute("TimeStamp"), TechnicianID = (string)e.Attribute("TechnicianID"),
                File = (string)e.Attribute("File"), Result = (bool?)e.Attribute("Result"), CustomerID = (string)e.Attribute("CustomerID"),
                SerialNumber = (string)e.Attribute("SerialNumber"), SequenceNumber = (int)e.Attribute("SequenceNumber"),
                DocumentLocation = (string)e.Attribute("DocumentLocation"), Tasks = Tasks(e)
            };
        }

        public int GetNumberOfServiceEvents(XElement r) { return NewerEvents(r).Count(); }

        public string GetFileServiceTool(XElement r)
        {
            var e = _data.Root.Elements("ServiceEvent").FirstOrDefault(x => Same((string)x.Attribute("File"), Text(r, "file")));
            return e == null ? "" : (string)e.Attribute("ServiceTool");
        }

        public WebTask[] GetTasks(XElement r)
        {
            var e = _data.Root.Elements("ServiceEvent").FirstOrDefault(x => (int)x.Attribute("SequenceNumber") == Int(r, "sequenceNumber"));
            return e == null ? new WebTask[0] : Tasks(e);
        }
    }
}
