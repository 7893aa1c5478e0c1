// Stand-in for the DataX certificate web service (DataXService.asmx; the real server can't be had). Signs
// technicians in against its own user list (<data>/DataX.xml, seeded from SampleData/DataX.xml; the client sends
// the password encrypted as DataAccess.Utilities.Encrypt does) and keeps every weighing certificate, titrator
// certificate and audit-log record it is sent, as sent, in that file. A certificate ID sent twice is refused as a
// duplicate.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace WebServices
{
    public class DataXService : SoapService
    {
        private readonly string _file;
        private readonly XDocument _data;
        private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();

        public DataXService(string dataDir)
        {
            _file = Path.Combine(dataDir, "DataX.xml");
            if (!File.Exists(_file))
                File.Copy(Path.Combine(AppContext.BaseDirectory, "SampleData", "DataX.xml"), _file);
            _data = XDocument.Load(_file);
        }

        public override XNamespace Namespace { get { return "https://localhost/DataXService/"; } }

        public string Login(XElement request)
        {
            XElement user = _data.Root.Elements("User").FirstOrDefault(u => string.Equals((string)u.Attribute("UserName"), Text(request, "userName"), StringComparison.OrdinalIgnoreCase));
            if (user == null || SupportService.Decrypt(Text(request, "password") ?? "") != (string)user.Attribute("Password"))
                throw new InvalidOperationException("Login failed: unknown user or wrong password");
            string session = Guid.NewGuid().ToString("N").Substring(0, 8);
            _sessions[session] = (string)user.Attribute("UserName");
            return session;
        }

        public bool Logout(XElement request)
        {
            return _sessions.Remove(Text(request, "sessionID") ?? "");
        }

        public string SendCertificateObdaNex(XElement request) { return Keep(request, "certificate", "Certificate"); }

        public string SendCertificateTitrator(XElement request) { return Keep(request, "titrator", "Titrator"); }

        public string SendAuditLog(XElement request) { return Keep(request, "auditLog", "AuditLog"); }

        /// <summary>
        /// Stores the sent record under the given name with the user of its session; certificates are keyed by
        /// their CertificateReportID.
        /// </summary>
        private string Keep(XElement request, string parameter, string kind)
        {
            XElement record = request.Elements().First(x => x.Name.LocalName == parameter);
            string user;
            if (!_sessions.TryGetValue(Text(record, "SessionID") ?? "", out user))
                return "Invalid session";
            string id = Text(record, "CertificateReportID");
            if (kind != "AuditLog" && _data.Root.Elements(kind).Any(e => (string)e.Attribute("CertificateReportID") == id))
                return "Duplicate Record: " + id;
            var stored = new XElement(kind, new XAttribute("User", user), new XAttribute("Received", DateTime.Now.ToString("s")), record.Elements());
            if (kind != "AuditLog")
                stored.SetAttributeValue("CertificateReportID", id);
            _data.Root.Add(stored);
            _data.Save(_file);
            return kind == "AuditLog" ? "Audit Log Loaded OK" : "Certificate Loaded OK";
        }
    }
}
