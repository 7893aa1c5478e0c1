// Stand-in for the ObdaNex SupportService web service (SupportService.asmx; the real server can't be had). Signs
// technicians in against its own user list (the service password for Login, the technician's own password for
// ValidateCredentials), answers the downloads from <data>/SupportService.xml (seeded from
// SampleData/SupportService.xml: technicians, customers, devices, titrators, models, weight sets, initial set-up,
// software updates, pending requests) by sequence number and service node, takes uploaded customers and devices
// into that data, and keeps every upload as sent in <data>/SupportService.uploads.xml.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace WebServices
{
    public class SupportService : SoapService
    {
        private readonly string _file, _uploadsFile;
        private readonly SupportServiceData _data;
        private readonly XDocument _uploads;
        private readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();

        public SupportService(string dataDir)
        {
            _file = Path.Combine(dataDir, "SupportService.xml");
            _uploadsFile = Path.Combine(dataDir, "SupportService.uploads.xml");
            if (!File.Exists(_file))
                File.Copy(Path.Combine(AppContext.BaseDirectory, "SampleData", "SupportService.xml"), _file);
            using (var reader = File.OpenRead(_file))
                _data = (SupportServiceData)new XmlSerializer(typeof(SupportServiceData)).Deserialize(reader);
            _uploads = File.Exists(_uploadsFile) ? XDocument.Load(_uploadsFile) : new XDocument(new XElement("Uploads"));
        }

        public override XNamespace Namespace { get { return "https://localhost/MetCal2Service/"; } }

        private void Save()
        {
            using (var writer = File.Create(_file))
                new XmlSerializer(typeof(SupportServiceData)).Serialize(writer, _data);
        }

        /// <summary>Keeps an upload as it was sent, with the time and the technician of the session.</summary>
        private void Keep(XElement request, string technicianID)
        {
            var copy = new XElement(request);
            copy.SetAttributeValue("Received", DateTime.Now.ToString("s"));
            copy.SetAttributeValue("TechnicianID", technicianID);
            _uploads.Root.Add(copy);
            _uploads.Save(_uploadsFile);
        }

        private static bool Same(string a, string b) { return string.Equals(a, b, StringComparison.OrdinalIgnoreCase); }

        private ServiceUser User(string technicianID)
        {
            return _data.Users.FirstOrDefault(u => Same(u.TechnicianID, technicianID));
        }

        /// <summary>The technician of the request's session; an unknown session is refused.</summary>
        private string Session(XElement request)
        {
            string technicianID;
            if (!_sessions.TryGetValue(Text(request, "SessionID") ?? Text(request, "sessionID") ?? "", out technicianID))
                throw new InvalidOperationException("Invalid session");
            return technicianID;
        }

        // Same scheme as the client's DSMUtilities.Encryption (DataAccess.Utilities.Encrypt).
        private static readonly byte[] Key = SHA256.HashData(Encoding.UTF8.GetBytes("DSMUtilities.Encryption"));
        private static readonly byte[] IV = MD5.HashData(Key);

        internal static string Encrypt(string text)
        {
            using var aes = Aes.Create();
            byte[] plain = Encoding.UTF8.GetBytes(text);
            return Convert.ToBase64String(aes.CreateEncryptor(Key, IV).TransformFinalBlock(plain, 0, plain.Length));
        }

        internal static string Decrypt(string text)
        {
            try
            {
                using var aes = Aes.Create();
                byte[] cipher = Convert.FromBase64String(text.Trim());
                return Encoding.UTF8.GetString(aes.CreateDecryptor(Key, IV).TransformFinalBlock(cipher, 0, cipher.Length));
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>Reads a complex parameter of the request as the client's XmlSerializer wrote it.</summary>
        internal static T Read<T>(XElement request, string name)
        {
            XElement e = request.Elements().First(x => x.Name.LocalName == name);
            var serializer = new XmlSerializer(typeof(T), null, Type.EmptyTypes, new XmlRootAttribute(name) { Namespace = e.Name.NamespaceName }, e.Name.NamespaceName);
            using (var reader = e.CreateReader())
                return (T)serializer.Deserialize(reader);
        }

        private static List<(string Territory, string Provider)> Node(XElement request)
        {
            var territories = Items(request, "territories").Select(x => x.Value).ToList();
            var providers = Items(request, "serviceProviders").Select(x => x.Value).ToList();
            return territories.Zip(providers, (t, p) => (t, p)).ToList();
        }

        private bool InNode(Customer customer, List<(string Territory, string Provider)> node)
        {
            return customer != null && customer.Territories != null
                && customer.Territories.Any(t => node.Any(n => Same(n.Territory, t.ServiceTerritory) && Same(n.Provider, t.ServiceProviderID)));
        }

        private Customer CustomerAt(string locationNumber)
        {
            return _data.Customers.FirstOrDefault(c => c.LocationNumber == locationNumber);
        }

        private static int Next<T>(IEnumerable<T> items, Func<T, int> sequence)
        {
            return items.Select(sequence).DefaultIfEmpty(0).Max() + 1;
        }

        // Sign-in

        public string Login(XElement request)
        {
            ServiceUser user = User(Text(request, "technicianID"));
            if (user == null || Text(request, "password") != _data.ServicePassword)
                throw new InvalidOperationException("Login failed: unknown technician or wrong password");
            string session = Guid.NewGuid().ToString("N").Substring(0, 8);
            _sessions[session] = user.TechnicianID;
            return session;
        }

        public void Logout(XElement request)
        {
            _sessions.Remove(Text(request, "SessionID") ?? "");
        }

        public bool ValidateCredentials(XElement request)
        {
            ServiceUser user = User(Text(request, "technicianID"));
            return user != null && Decrypt(Text(request, "password") ?? "") == user.Password;
        }

        public bool IsTechnicianInSystem(XElement request)
        {
            return User(Text(request, "technicianID")) != null;
        }

        public bool ForgotPassword(XElement request)
        {
            ServiceUser user = User(Session(request));
            return user.ResetCode.Length > 0 && user.ResetCode == Text(request, "code");
        }

        // Technician

        public Technician[] GetTechnicianData(XElement request)
        {
            Session(request);
            return _data.Technicians.Where(t => Same(t.TechnicianID, Text(request, "technicianID"))).ToArray();
        }

        public Technician[] DomainGetAndSetupTechnicianData(XElement request)
        {
            Session(request);
            ServiceUser user = User(Text(request, "technicianID"));
            if (user == null || Decrypt(Text(request, "password") ?? "") != user.Password && Text(request, "password") != user.Password)
                return new Technician[0];
            user.SoftwareVersion = Text(request, "softwareVersionNumber");
            Save();
            return _data.Technicians.Where(t => Same(t.TechnicianID, user.TechnicianID)).ToArray();
        }

        public void UpdateTechnicianSoftwareVersion(XElement request)
        {
            ServiceUser user = User(Text(request, "technicianID"));
            if (user == null)
                throw new InvalidOperationException("Unknown technician");
            user.SoftwareVersion = Text(request, "softwareVersion");
            Save();
        }

        public string[] GetTechnicianTitratorList(XElement request)
        {
            Session(request);
            ServiceUser user = User(Text(request, "technicianID"));
            return user == null ? new string[0] : user.Titrators.ToArray();
        }

        public bool CheckTechnicianUpdate(XElement request)
        {
            return User(Session(request)).TechnicianUpdated;
        }

        public int GetPrimaryMODivID(XElement request)
        {
            string technicianID = Session(request);
            Technician technician = _data.Technicians.FirstOrDefault(t => Same(t.TechnicianID, technicianID));
            return technician == null ? 0 : technician.MODivID;
        }

        public int GetCertificateIDCntr(XElement request)
        {
            Session(request);
            ServiceUser user = User(Text(request, "TechnicianID"));
            if (user == null)
                throw new InvalidOperationException("Unknown technician");
            user.CertificateIDCntr++;
            Save();
            return user.CertificateIDCntr;
        }

        // Customers

        public Customer[] GetCustomers(XElement request)
        {
            Session(request);
            var node = Node(request);
            return _data.Customers.Where(c => c.SequenceNumber > Int(request, "lastSequenceNumber") && InNode(c, node)).OrderBy(c => c.SequenceNumber).ToArray();
        }

        public Customer[] GetCustomerData(XElement request)
        {
            Session(request);
            return _data.Customers.Where(c => c.SequenceNumber > Int(request, "lastSequenceNumber")).OrderBy(c => c.SequenceNumber).ToArray();
        }

        public int GetNumberOfCustomerUpdates(XElement request) { return GetCustomerData(request).Length; }

        public int GetNumberOfCustomerUpdatesByNode(XElement request) { return GetCustomers(request).Length; }

        public string SendCustomer(XElement request)
        {
            string technicianID = Session(request);
            Keep(request, technicianID);
            // A sync sends a customer's contact, phone and e-mail (and its location number): they
            // are merged into the record held here, a customer not held yet is added as sent.
            Customer sent = Read<Customer>(request, "customer");
            Customer customer = CustomerAt(sent.LocationNumber) ?? sent;
            customer.Contact = sent.Contact;
            customer.Phone = sent.Phone;
            customer.Email = sent.Email;
            customer.CustomerDataHasChanged = sent.CustomerDataHasChanged;
            customer.SequenceNumber = Next(_data.Customers, c => c.SequenceNumber);
            customer.TechnicianID = technicianID;
            customer.ChangeDate = DateTime.Now;
            _data.Customers.RemoveAll(c => c.LocationNumber == customer.LocationNumber);
            _data.Customers.Add(customer);
            Save();
            return "Customer " + customer.LocationNumber + " received";
        }

        // Devices

        public Device[] GetDevices(XElement request)
        {
            Session(request);
            var node = Node(request);
            return _data.Devices.Where(d => d.SequenceNumber > Int(request, "lastSequenceNumber") && InNode(CustomerAt(d.CustomerLocationID), node)).OrderBy(d => d.SequenceNumber).ToArray();
        }

        public Device[] GetDeviceData(XElement request)
        {
            Session(request);
            return _data.Devices.Where(d => d.SequenceNumber > Int(request, "lastSequenceNumber")).OrderBy(d => d.SequenceNumber).ToArray();
        }

        public int GetNumberOfDeviceUpdates(XElement request) { return GetDeviceData(request).Length; }

        public int GetNumberOfDeviceUpdatesByNode(XElement request) { return GetDevices(request).Length; }

        public string SendDevice(XElement request)
        {
            string technicianID = Session(request);
            Keep(request, technicianID);
            Device device = Read<Device>(request, "device");
            device.SequenceNumber = Next(_data.Devices, d => d.SequenceNumber);
            _data.Devices.RemoveAll(d => d.SerialNumber == device.SerialNumber && d.CustomerLocationID == device.CustomerLocationID);
            _data.Devices.Add(device);
            Save();
            return "Device " + device.SerialNumber + " received";
        }

        public TDevice GetTitratorDevice(XElement request)
        {
            Session(request);
            var node = Node(request);
            return _data.TitratorDevices.Where(d => d.SequenceNumber > Int(request, "lastSequenceNumber") && InNode(CustomerAt(d.CustomerLocationNumber), node))
                .OrderBy(d => d.SequenceNumber).FirstOrDefault();
        }

        public int GetNumberOfTitratorDeviceUpdatesByNode(XElement request)
        {
            Session(request);
            var node = Node(request);
            return _data.TitratorDevices.Count(d => d.SequenceNumber > Int(request, "lastSequenceNumber") && InNode(CustomerAt(d.CustomerLocationNumber), node));
        }

        public string SendTitratorDevice(XElement request)
        {
            string technicianID = Session(request);
            Keep(request, technicianID);
            TDevice device = Read<TDevice>(request, "device");
            device.SequenceNumber = Next(_data.TitratorDevices, d => d.SequenceNumber);
            _data.TitratorDevices.RemoveAll(d => d.SerialNumber == device.SerialNumber && d.CustomerLocationNumber == device.CustomerLocationNumber);
            _data.TitratorDevices.Add(device);
            Save();
            return "Titrator " + device.SerialNumber + " received";
        }

        // Requests: records the server has queued for a technician, handed out once each

        private T Take<T>(List<T> requests, Func<T, string> technician, XElement request) where T : class
        {
            string technicianID = Session(request);
            T next = requests.FirstOrDefault(r => Same(technician(r), technicianID));
            if (next != null)
            {
                requests.Remove(next);
                Save();
            }
            return next;
        }

        public Customer GetCustomerRequests(XElement request) { return Take(_data.CustomerRequests, r => r.TechnicianID, request); }

        public Device GetDeviceRequests(XElement request)
        {
            DeviceRequest next = Take(_data.DeviceRequests, r => r.TechnicianID, request);
            return next == null ? null : next.Device;
        }

        public TDevice GetTitratorRequests(XElement request)
        {
            TitratorRequest next = Take(_data.TitratorRequests, r => r.TechnicianID, request);
            return next == null ? null : next.Device;
        }

        public int GetNumberOfCustomerRequests(XElement request)
        {
            string technicianID = Session(request);
            return _data.CustomerRequests.Count(r => Same(r.TechnicianID, technicianID));
        }

        public int GetNumberOfDeviceRequests(XElement request)
        {
            string technicianID = Session(request);
            return _data.DeviceRequests.Count(r => Same(r.TechnicianID, technicianID));
        }

        public int GetNumberOfTitratorRequests(XElement request)
        {
            string technicianID = Session(request);
            return _data.TitratorRequests.Count(r => Same(r.TechnicianID, technicianID));
        }

        // Models, manufacturers, weight sets, set-up, software

        public Model[] GetModelData(XElement request)
        {
            Session(request);
            return _data.Models.Where(m => m.SequenceNumber > Int(request, "lastSequenceNumber")).OrderBy(m => m.SequenceNumber).ToArray();
        }

        public int GetNumberOfModelUpdates(XElement request) { return GetModelData(request).Length; }

        public int GetNumberOfManufacturerUpdates(XElement request)
        {
            Session(request);
            return _data.Manufacturers.Count(m => m.SequenceNumber > Int(request, "lastSequenceNumber"));
        }

        /// <summary>The next weight set (with its conventional mass values) after the given sequence number.</summary>
        public WeightSet GetWeightSetData(XElement request)
        {
            Session(request);
            return _data.WeightSets.Where(w => w.SequenceNumber > Int(request, "lastSequenceNumber")).OrderBy(w => w.SequenceNumber).FirstOrDefault();
        }

        public int GetNumberOfWeightSetUpdates(XElement request)
        {
            Session(request);
            return _data.WeightSets.Count(w => w.SequenceNumber > Int(request, "lastSequenceNumber"));
        }

        public InitialSetup[] GetInitialSetup(XElement request)
        {
            Session(request);
            return _data.InitialSetups.Where(s => s.SequenceNumber > Int(request, "lastSequenceNumber")).OrderBy(s => s.SequenceNumber).ToArray();
        }

        public InitialSetup[] GetInitialSetupByTechID(XElement request)
        {
            return User(Text(request, "TechnicianID")) == null ? new InitialSetup[0] : _data.InitialSetups.ToArray();
        }

        public bool CheckInitialSetupUpdates(XElement request) { return GetInitialSetup(request).Length > 0; }

        public SoftwareUpdateInfo[] GetSoftwareUpdateInfo(XElement request)
        {
            Session(request);
            return _data.SoftwareUpdates.ToArray();
        }

        // Uploads kept as sent

        public string SendDataLinking(XElement request)
        {
            Keep(request, "");
            return "Data link received";
        }

        public bool SendMetCal2Mapping(XElement request)
        {
            Keep(request, Session(request));
            return true;
        }

        public void AddAuditLogEntry(XElement request)
        {
            Keep(request, Text(request, "technicianID"));
        }
    }

    [XmlRoot("SupportService")]
    public class SupportServiceData
    {
        public string ServicePassword = "";
        public List<ServiceUser> Users = new List<ServiceUser>();
        public List<Technician> Technicians = new List<Technician>();
        public List<Customer> Customers = new List<Customer>();
        public List<Device> Devices = new List<Device>();
        public List<TDevice> TitratorDevices = new List<TDevice>();
        public List<Model> Models = new List<Model>();
        public List<Manufacturer> Manufacturers = new List<Manufacturer>();
        public List<WeightSet> WeightSets = new List<WeightSet>();
        public List<InitialSetup> InitialSetups = new List<InitialSetup>();
        public List<SoftwareUpdateInfo> SoftwareUpdates = new List<SoftwareUpdateInfo>();
        public List<Customer> CustomerRequests = new List<Customer>();
        public List<DeviceRequest> DeviceRequests = new List<DeviceRequest>();
        public List<TitratorRequest> TitratorRequests = new List<TitratorRequest>();
    }

    public class ServiceUser
    {
        [XmlAttribute] public string TechnicianID = "";
        [XmlAttribute] public string Password = "";
        [XmlAttribute] public string ResetCode = "";
        [XmlAttribute] public string SoftwareVersion = "";
        [XmlAttribute] public int CertificateIDCntr;
        [XmlAttribute] public bool TechnicianUpdated;
        public List<string> Titrators = new List<string>();
    }

    public class DeviceRequest
    {
        [XmlAttribute] public string TechnicianID = "";
        public Device Device;
    }

    public class TitratorRequest
    {
        [XmlAttribute] public string TechnicianID = "";
        public TDevice Device;
    }

    // The service's data types, as the client's proxy (ObdaNex.SupportService) declares them.

    public class Customer
    {
        public ServiceTerritoryData[] Territories { get; set; }
        public int CustomerID { get; set; }
        public string Node { get; set; } = "";
        public string Name { get; set; } = "";
        public string Address1 { get; set; } = "";
        public string Address2 { get; set; } = "";
        public string City { get; set; } = "";
        public string StateProvince { get; set; } = "";
        public string ZipPostal { get; set; } = "";
        public string Phone { get; set; } = "";
        public string LocationNumber { get; set; } = "";
        public string Company { get; set; } = "";
        public string Industry { get; set; } = "";
        public string Contact { get; set; } = "";
        public DateTime ChangeDate { get; set; }
        public int SequenceNumber { get; set; }
        public bool DeleteFlag { get; set; }
        public string DataSource { get; set; } = "";
        public string NativeID { get; set; } = "";
        public string Email { get; set; } = "";
        public bool CustomerDataHasChanged { get; set; }
        public int PendingOrder { get; set; }
        public string TechnicianID { get; set; } = "";
        public int MODivID { get; set; }
    }

    public class ServiceTerritoryData
    {
        public string ServiceTerritory { get; set; } = "";
        public string ServiceProviderID { get; set; } = "";
    }

    public class Device
    {
        public string SerialNumber { get; set; } = "";
        public string ModelName { get; set; } = "";
        public string Manufacturer { get; set; } = "";
        public string DeptRoom { get; set; } = "";
        public string AssetNumber { get; set; } = "";
        public string MTComparableModel { get; set; } = "";
        public string UnitOfMeasure { get; set; } = "";
        public string TerminalType { get; set; } = "";
        public string Serial2 { get; set; } = "";
        public string TestEquipmentNumber { get; set; } = "";
        public string LastTimeShiftTestType { get; set; } = "";
        public double LastTimeShiftTestLoad { get; set; }
        public string LastTimeShiftTestPattern { get; set; } = "";
        public string LastTimeShiftTestWeightsApplied { get; set; } = "";
        public double LastTimeShiftTestMaxAllowError { get; set; }
        public string LastTimeShiftTestAllowableErrorUOM { get; set; } = "";
        public bool LastTimeShiftTestPatternRound { get; set; }
        public int LastTimeLinearityPoints { get; set; }
        public double EccentricityRefWt { get; set; }
        public int LastTimeRepeatabilityPoints { get; set; }
        public int LastTimeMAReadings { get; set; }
        public string LastTimeLinearityWeightsApplied1 { get; set; } = "";
        public string LastTimeLinearityWeightsApplied2 { get; set; } = "";
        public string LastTimeLinearityWeightsApplied3 { get; set; } = "";
        public string LastTimeLinearityWeightsApplied4 { get; set; } = "";
        public string LastTimeLinearityWeightsApplied5 { get; set; } = "";
        public string LastTimeLinearityWeightsApplied6 { get; set; } = "";
        public string LastTimeLinearityWeightsApplied7 { get; set; } = "";
        public string LastTimeLinearityWeightsApplied8 { get; set; } = "";
        public string LastTimeLinearityWeightsApplied9 { get; set; } = "";
        public string LastTimeLinearityWeightsApplied10 { get; set; } = "";
        public string LastTimeLinearityWeightsApplied11 { get; set; } = "";
        public string LastTimeLinearityWeightsApplied12 { get; set; } = "";
        public string LastTimeRepeatabilityWeightsApplied { get; set; } = "";
        public DateTime LastTimeCalibrated { get; set; }
        public string LastTimeLinearityAllowableError1 { get; set; } = "";
        public string LastTimeLinearityAllowableError2 { get; set; } = "";
        public string LastTimeLinearityAllowableError3 { get; set; } = "";
        public string LastTimeLinearityAllowableError4 { get; set; } = "";
        public string LastTimeLinearityAllowableError5 { get; set; } = "";
        public string LastTimeLinearityAllowableError6 { get; set; } = "";
        public string LastTimeLinearityAllowableError7 { get; set; } = "";
        public string LastTimeLinearityAllowableError8 { get; set; } = "";
        public string LastTimeLinearityAllowableError9 { get; set; } = "";
        public string LastTimeLinearityAllowableError10 { get; set; } = "";
        public string LastTimeLinearityAllowableError11 { get; set; } = "";
        public string LastTimeLinearityAllowableError12 { get; set; } = "";
        public string LinearityPreloadWeight1 { get; set; } = "";
        public string LinearityPreloadWeight2 { get; set; } = "";
        public string LinearityPreloadWeight3 { get; set; } = "";
        public string LinearityPreloadWeight4 { get; set; } = "";
        public string LinearityPreloadWeight5 { get; set; } = "";
        public string LinearityPreloadWeight6 { get; set; } = "";
        public string LinearityPreloadWeight7 { get; set; } = "";
        public string LinearityPreloadWeight8 { get; set; } = "";
        public string LinearityPreloadWeight9 { get; set; } = "";
        public string LinearityPreloadWeight10 { get; set; } = "";
        public string LinearityPreloadWeight11 { get; set; } = "";
        public string LinearityPreloadWeight12 { get; set; } = "";
        public string Approval { get; set; } = "";
        public string LastTimeRepeatabilityAllowable { get; set; } = "";
        public string LastTimeLinearityReferenceWeight { get; set; } = "";
        public string LastTimeMAUoM { get; set; } = "";
        public string LastTimeMAInterval1 { get; set; } = "";
        public string LastTimeMAInterval2 { get; set; } = "";
        public string LastTimeMAInterval3 { get; set; } = "";
        public string LastTimeMAInterval4 { get; set; } = "";
        public string LastTimeMAInterval5 { get; set; } = "";
        public string LastTimeMATarget1 { get; set; } = "";
        public string LastTimeMATarget2 { get; set; } = "";
        public string LastTimeMATarget3 { get; set; } = "";
        public string LastTimeMATarget4 { get; set; } = "";
        public string LastTimeMATarget5 { get; set; } = "";
        public double Capacity1 { get; set; }
        public double D1 { get; set; }
        public double E1 { get; set; }
        public double E2 { get; set; }
        public double E3 { get; set; }
        public double E4 { get; set; }
        public string LastTimeMAAbove { get; set; } = "";
        public string LastTimeMABelow { get; set; } = "";
        public DateTime udf_date_1 { get; set; }
        public DateTime udf_date_2 { get; set; }
        public string udf_string_1 { get; set; } = "";
        public string udf_string_2 { get; set; } = "";
        public string udf_string_3 { get; set; } = "";
        public string udf_string_4 { get; set; } = "";
        public string udf_string_5 { get; set; } = "";
        public string udf_string_6 { get; set; } = "";
        public string udf_string_7 { get; set; } = "";
        public string udf_string_8 { get; set; } = "";
        public string udf_string_9 { get; set; } = "";
        public string udf_string_10 { get; set; } = "";
        public string LastTimeShiftPlatterPosition { get; set; } = "";
        public string Class { get; set; } = "";
        public string Memo { get; set; } = "";
        public string LastTimeCLRConfiguration { get; set; } = "";
        public string ConfigurationName { get; set; } = "";
        public string ReportType { get; set; } = "";
        public string Specification { get; set; } = "";
        public string RepeatabilityRefWt2 { get; set; } = "";
        public string RepeatabilityAllowable2 { get; set; } = "";
        public bool udf_bit_1 { get; set; }
        public bool udf_bit_2 { get; set; }
        public double udf_float_1 { get; set; }
        public double udf_float_2 { get; set; }
        public string ProductID { get; set; } = "";
        public string ProductDescription { get; set; } = "";
        public double Capacity2 { get; set; }
        public double Capacity3 { get; set; }
        public double Capacity4 { get; set; }
        public double D2 { get; set; }
        public double D3 { get; set; }
        public double D4 { get; set; }
        public LinearityRows[] LinearityRowsArray { get; set; }
        public MetalDetection MetalDetector { get; set; }
        public string CustomerLocationID { get; set; } = "";
        public bool DeleteFlag { get; set; }
        public bool DeviceDataHasChanged { get; set; }
        public int SequenceNumber { get; set; }
        public bool SubstitutionUsed { get; set; }
    }

    public class LinearityRows
    {
        public int Range { get; set; }
        public int Order { get; set; }
        public int Page { get; set; }
        public int Reps { get; set; }
        public int Points { get; set; }
        public string Load { get; set; } = "";
        public string CMV { get; set; } = "";
        public bool ADR { get; set; }
        public bool IsAsFound { get; set; }
    }

    public class MetalDetection
    {
        public string Platform { get; set; } = "";
        public string Branding { get; set; } = "";
        public string ModuleSerialNumber { get; set; } = "";
        public string PSUSerialNumber { get; set; } = "";
        public string FirmwareVersion { get; set; } = "";
        public string Frequency { get; set; } = "";
        public string VisitReferenceNumber { get; set; } = "";
    }

    public class TDevice
    {
        public TDeviceDosingUnit[] DosingUnitArray { get; set; }
        public string SerialNumber { get; set; } = "";
        public string ModelName { get; set; } = "";
        public string InspectionNumber { get; set; } = "";
        public string SoftwareVersion { get; set; } = "";
        public string CustomerLocationNumber { get; set; } = "";
        public int CustomerID { get; set; }
        public string ModelType { get; set; } = "";
        public string MainboardChipID { get; set; } = "";
        public string MainboardFirmware { get; set; } = "";
        public string DriveBoardChipID { get; set; } = "";
        public string DriveBoardFirmware { get; set; } = "";
        public string AnalogBoardChipID { get; set; } = "";
        public string AnalogBoardFirmware { get; set; } = "";
        public string Slot2BoardChipID { get; set; } = "";
        public string Slot2BoardFirmware { get; set; } = "";
        public bool Slot2Analog { get; set; }
        public string Slot3BoardChipID { get; set; } = "";
        public string Slot3BoardFirmware { get; set; } = "";
        public bool Slot3Analog { get; set; }
        public string Slot4BoardChipID { get; set; } = "";
        public string Slot4BoardFirmware { get; set; } = "";
        public bool Slot4Analog { get; set; }
        public string TerminalNumber { get; set; } = "";
        public string Burette1 { get; set; } = "";
        public string Burette2 { get; set; } = "";
        public string Burette3 { get; set; } = "";
        public string Burette4 { get; set; } = "";
        public string BuretteSerial1 { get; set; } = "";
        public string BuretteSerial2 { get; set; } = "";
        public string BuretteSerial3 { get; set; } = "";
        public string BuretteSerial4 { get; set; } = "";
        public string SensorInput1 { get; set; } = "";
        public string SensorInput2 { get; set; } = "";
        public string SensorInput3 { get; set; } = "";
        public string SensorInput4 { get; set; } = "";
        public string SensorInputSerial1 { get; set; } = "";
        public string SensorInputSerial2 { get; set; } = "";
        public string SensorInputSerial3 { get; set; } = "";
        public string SensorInputSerial4 { get; set; } = "";
        public string KFOption1 { get; set; } = "";
        public string KFOptionSerial1 { get; set; } = "";
        public string PH1 { get; set; } = "";
        public string PH2 { get; set; } = "";
        public string PH3 { get; set; } = "";
        public string PH4 { get; set; } = "";
        public string PHSerial1 { get; set; } = "";
        public string PHSerial2 { get; set; } = "";
        public string PHSerial3 { get; set; } = "";
        public string PHSerial4 { get; set; } = "";
        public string BuretteType { get; set; } = "";
        public string BuretteSpecifiedVolume { get; set; } = "";
        public bool BuretteGlassNumber { get; set; }
        public string BuretteTitratorType { get; set; } = "";
        public string BuretteSoftwareVersion { get; set; } = "";
        public string BuretteSoftwareSerial { get; set; } = "";
        public string BuretteDrive { get; set; } = "";
        public string BuretteDriveSerial { get; set; } = "";
        public string BuretteCertificateNumber { get; set; } = "";
        public bool DeviceDataHasChanged { get; set; }
        public int SequenceNumber { get; set; }
        public bool DeleteFlag { get; set; }
        public string CustomerLocationID { get; set; } = "";
        public string Node { get; set; } = "";
        public string DataSource { get; set; } = "";
        public DateTime ChangeDate { get; set; }
        public string TechnicianID { get; set; } = "";
        public int PendingOrder { get; set; }
        public int MODivID { get; set; }
    }

    public class TDeviceDosingUnit
    {
        public string DeviceSerialNumber { get; set; } = "";
        public string SerialNumber { get; set; } = "";
        public string ChipID { get; set; } = "";
        public string FirmwareVersion { get; set; } = "";
    }

    public class Technician
    {
        public string TechnicianID { get; set; } = "";
        public string Node { get; set; } = "";
        public string FirstName { get; set; } = "";
        public string LastName { get; set; } = "";
        public string SkillSet { get; set; } = "";
        public int MODivID { get; set; }
        public string Location { get; set; } = "";
        public string AsteaName { get; set; } = "";
        public string DataXURL { get; set; } = "";
        public string SupportServiceURL { get; set; } = "";
        public int AllowThermal { get; set; }
        public bool AllowMD { get; set; }
        public bool UseLabReportHeader { get; set; }
    }

    public class Model
    {
        public int ModelID { get; set; }
        public string ModelName { get; set; } = "";
        public string Manufacturer { get; set; } = "";
        public string ModelDescription { get; set; } = "";
        public string ProductType { get; set; } = "";
        public string Range { get; set; } = "";
        public string Class { get; set; } = "";
        public string Tolerance { get; set; } = "";
        public string DataSource { get; set; } = "";
        public string UnitOfMeasure { get; set; } = "";
        public string Family { get; set; } = "";
        public string Division { get; set; } = "";
        public string d1 { get; set; } = "";
        public string e1 { get; set; } = "";
        public string Capacity1 { get; set; } = "";
        public string d2 { get; set; } = "";
        public string e2 { get; set; } = "";
        public string Capacity2 { get; set; } = "";
        public string d3 { get; set; } = "";
        public string e3 { get; set; } = "";
        public string Capacity3 { get; set; } = "";
        public string d4 { get; set; } = "";
        public string e4 { get; set; } = "";
        public string Capacity4 { get; set; } = "";
        public int SequenceNumber { get; set; }
        public bool DeleteFlag { get; set; }
        public bool Obsolete { get; set; }
        public bool AutomaticDualRange { get; set; }
        public string ChangeText { get; set; } = "";
        public string ConfigurationName { get; set; } = "";
        public bool DAQ3UpdatesOnly { get; set; }
        public string NativeID { get; set; } = "";
    }

    public class WeightSet
    {
        public string WeightSetNumber { get; set; } = "";
        public string MO { get; set; } = "";
        public string WeightSetClass { get; set; } = "";
        public string NISTTraceabilityNumber { get; set; } = "";
        public DateTime CalibrationDate { get; set; }
        public string CalibratedBy { get; set; } = "";
        public DateTime CalibrationDueDate { get; set; }
        public DateTime ChangeDate { get; set; }
        public int SequenceNumber { get; set; }
        public bool DeleteFlag { get; set; }
        public string DataSource { get; set; } = "";
        public string NativeID { get; set; } = "";
        public string ClassOIML { get; set; } = "";
        public string Description1 { get; set; } = "";
        public string Description2 { get; set; } = "";
        public string Description3 { get; set; } = "";
        public ConventionalMassValues[] CMV { get; set; }
    }

    public class ConventionalMassValues
    {
        public string WeightSetNumber { get; set; } = "";
        public string MO { get; set; } = "";
        public string SerialNumber { get; set; } = "";
        public double Nominal { get; set; }
        public double ConventionalMassValue { get; set; }
        public double Uncertainty { get; set; }
        public double Tolerance { get; set; }
        public int Order { get; set; }
    }

    public class InitialSetup
    {
        public string Title { get; set; } = "";
        public string Address1 { get; set; } = "";
        public string Address2 { get; set; } = "";
        public string Address3 { get; set; } = "";
        public string Address4 { get; set; } = "";
        public string PictureName { get; set; } = "";
        public int SequenceNumber { get; set; }
    }

    public class SoftwareUpdateInfo
    {
        public string DLLName { get; set; } = "";
        public DateTime DateUpdated { get; set; }
        public string DownloadURL { get; set; } = "";
    }

    public class Manufacturer
    {
        public string ManufacturerName { get; set; } = "";
        public int SequenceNumber { get; set; }
        public bool Deleted { get; set; }
    }

}
