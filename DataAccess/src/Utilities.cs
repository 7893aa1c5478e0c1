using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using DataAccess.DAO;

namespace DataAccess
{
    /// <summary>
    /// State of the certificate being worked on and the helpers that every part of the program
    /// shares: settings, texts, units, dates and the screen workflow.
    /// </summary>
    public static class Utilities
    {
        #region Working state

        public static CertificateReport cr = new CertificateReport();
        public static TitratorReport tr;
        public static Device _workingDevice;
        public static Model _workingModel;
        public static TDevice _workingTDevice;
        public static Certificate WorkingCertificate = new Certificate();
        public static InitialSetup headerSettings = new InitialSetup();

        public static bool IsAsLeft;
        public static bool IsFirstScreen;
        public static bool LockKeyAsFoundFields;
        public static bool HaltScreenCreation;
        public static bool _stateMachinePerformAsFound;
        public static bool _stateMachinePerformAsLeft;
        public static bool _includeMinWeigh;
        public static bool SingleSubstitutionUsed;
        public static bool PerformSecondRepeatability;
        public static bool ControlModeUsed;
        public static bool TestNAChecked;
        public static bool RefreshDevice;
        public static bool ExportingPDF;
        public static bool DownloadingDevices;
        public static bool IsFTBuild;

        /// <summary>Workflow conditions: condition number (int) to bool.</summary>
        public static Hashtable _stateMachineConditionHash = new Hashtable();
        public static List<string> AdditionalRemarks = new List<string>();
        public static List<string> AvailableLanguages = new List<string>();
        public static List<string> AvailableCertificatesTitrators = new List<string>();
        public static List<MetalDetectionSettings> MetalDetectionReference = new List<MetalDetectionSettings>();
        public static SourceOfSpecs SourceOfSpecifications = SourceOfSpecs.None;
        public static string PreviousUoM = "";
        public static string Remark = "";
        public static int top;
        public static int left;

        private static string _technicianID = "";
        private static string _status = "";
        private static string _sourceOfSpecs = "";
        private static string _certificateType = "";
        private static string _deviceType = "";
        private static string _e2WeightSetName = "";
        private static bool _e2Selected;
        private static bool _back;
        private static bool _lastRecoveredScreenHit;
        private static bool _retainDates;
        private static bool _notDisplayMpeGraph;
        private static int _range = 1;
        private static int _templateID;
        private static int _metBillDevicePosition;
        private static Device[] _metBillDevices = new Device[0];
        private static DateTime _calibrationDate = DateTime.Now;
        private static DateTime _nextCalibrationDate = DateTime.Now;
        private static ToleranceType _toleranceType = ToleranceType.Full;
        private static WorkOrder _workOrder;
        private static HeaderInfo _header = new HeaderInfo();
        private static Hashtable _globalText;
        private static Hashtable _countrySettings;
        private static Dictionary<string, string> _appSettings;

        public enum ButtonType
        {
            Next, Back, Cancel, Save, Normal, Other, Close, Update, Ok, Select, Warning,
            Forward = Next, NEXT = Next, next = Next, CONTINUE_BUTTON = Next, FINISH_BUTTON = Next, Action = Next, ActionButton = Next, NAV = Next,
            BACK = Back, back = Back, BACK_BUTTON = Back, BackButton = Back, lblBack = Back, LESS_THAN = Back, Left = Back,
            CANCEL = Cancel, cancel = Cancel, BUTTON_CANCEL = Cancel, CancelButton = Cancel, CancelType = Cancel, EXIT = Cancel, Red = Cancel,
            SAVE = Save, lblSave = Save, SaveChanges = Save,
            NORMAL = Normal, lblNormal = Normal, NONE = Normal, Control = Normal,
            OtherButton = Other, OK = Ok, WARNING = Warning
        }

        public enum SourceOfSpecs
        {
            None, Manufacturer, OIML, Customer, Weighing, Scale, DataBase, Both, MarkedOnDevice, UserSpecs, SurveyorGeneral,
            FROMMANUFACTURER = Manufacturer, FROMOIMLPUBLICATION = OIML, SPEC1, SPECALTIL2
        }

        public enum ToleranceType
        {
            Full, Half, Dual, Full_Dual, Half_Resolution, HalfMetricUnitADJAndMPE, ToHalf, Approved, InService,
            Enac_double_std_weight, RecalMPE, Peukert, StatuteMiles, tolerance
        }

        public enum Division { Metric, Industrial, IND = Industrial }

        /// <summary>One metal-detection test setting that the settings screen shows as a row.</summary>
        public class MetalDetectionSettings
        {
            public int ID;
            public bool FreeText;
            public bool ActualValueLabel;
            public string Platforms = "";
            public int PassFailListID;
            public string UnitOfMeasure = "";
            public string AcceptanceCriteria = "";
        }

        #endregion

        #region Settings, folders, technician

        public static string GetConnectionString()
        {
            return GetAppSetting("DBConnectionString");
        }

        public static string GetAsteaConnectionString()
        {
            return GetAppSetting("AsteaConnectionString");
        }

        /// <summary>
        /// A setting of the program's configuration file. Under Mono, ConfigurationManager no longer
        /// sees the program's settings once a web-service client has been made, so the file itself
        /// is read then.
        /// </summary>
        public static string GetAppSetting(string key)
        {
            string value = ConfigurationManager.AppSettings[key];
            if (value != null)
                return value;
            if (_appSettings == null)
            {
                Dictionary<string, string> settings = new Dictionary<string, string>();
                string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
                if (File.Exists(file))
                {
                    XmlDocument doc = new XmlDocument();
                    doc.Load(file);
                    foreach (XmlElement add in doc.SelectNodes("/configuration/appSettings/add"))
                        settings[add.GetAttribute("key")] = add.GetAttribute("value");
                }
                _appSettings = settings;
            }
            return _appSettings.TryGetValue(key, out value) ? value : null;
        }

        public static bool IsAsteaDatabaseOnline()
        {
            return MC2DAO.GetMC2DAO().IsAsteaDatabaseOnline();
        }

        public static string GetTechnicianID()
        {
            return _technicianID;
        }

        public static void SetTechnicianID(string technicianID)
        {
            _technicianID = technicianID ?? "";
        }

        public static List<DSMUtilities.Utilities.ServiceProvider> GetTechnicianServiceProviders()
        {
            return DSMInterface.ARM.GetUserInformation(GetTechnicianID()).ServiceProviders;
        }

        /// <summary>The technician's password, which also signs in to the DataX server.</summary>
        public static string GetDataXPassword()
        {
            return Config.getConfig(GetTechnicianID()).Password;
        }

        /// <summary>
        /// Scheme, host and port of the technician's web server: the configured DataX URL, else the
        /// host of the DataXServiceUrl setting. The callers append the service path.
        /// </summary>
        public static string GetWebServer(string technicianID)
        {
            string url = Config.getConfig(technicianID).DataXURL;
            if (url.Length == 0)
                url = GetAppSetting("DataXServiceUrl") ?? "";
            Uri uri;
            return Uri.TryCreate(url, UriKind.Absolute, out uri) ? uri.GetLeftPart(UriPartial.Authority) : url.TrimEnd('/');
        }

        public static string Encrypt(string text)
        {
            return DSMUtilities.Encryption.Encrypt(text);
        }

        public static string GetSoftwareVersion()
        {
            return Application.ProductVersion;
        }

        /// <summary>The program's folder, without a trailing separator.</summary>
        public static string GetDirectory()
        {
            return AppDomain.CurrentDomain.BaseDirectory.TrimEnd('\\', '/');
        }

        /// <summary>The folder for the translation files, with a trailing separator.</summary>
        public static string GetObdaNexLocalRootTranslationPath()
        {
            return GetDirectory() + Path.DirectorySeparatorChar;
        }

        /// <summary>The technician's local data folder (exports, backups); created when missing.</summary>
        public static string GetLocalDirectory()
        {
            string dir = DSMUtilities.Utilities.GetLocalDirectory();
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>The folder the exported certificates are written to; created when missing.</summary>
        public static string GetObdaNexCertDir()
        {
            string dir = Path.Combine(GetLocalDirectory(), "Certificates");
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static string GetHelpFile(string reportType, string screenName)
        {
            string help = Path.Combine(GetDirectory(), "Help");
            string file = Path.Combine(help, reportType + screenName + ".htm");
            return File.Exists(file) ? file : Path.Combine(help, screenName + ".htm");
        }

        /// <summary>
        /// A setting of the technician's country (CountrySettings.dat, key=value lines, in the
        /// program's folder); "" when it is not set.
        /// </summary>
        public static string GetCountrySetting(string key)
        {
            if (_countrySettings == null)
                _countrySettings = LoadTextFile("CountrySettings.dat");
            return (string)_countrySettings[key] ?? "";
        }

        /// <summary>A text of the current language from GlobalText.dat; the key itself when it has none.</summary>
        public static string GetGlobalText(string key)
        {
            if (_globalText == null)
                _globalText = ValvaRix.ObdaNexLocalization.GetTranslationHash().LoadStrings("GlobalText.dat", GetObdaNexLocalRootTranslationPath() + "ENUGlobalText.dat", GetObdaNexLocalRootTranslationPath());
            return (string)_globalText[key] ?? key;
        }

        /// <summary>The name of a language given by its three-letter Windows code, e.g. "ENU".</summary>
        public static string GetLanguageTranslation(string languageCode)
        {
            foreach (CultureInfo ci in CultureInfo.GetCultures(CultureTypes.SpecificCultures))
            {
                if (ci.ThreeLetterWindowsLanguageName.ToUpper() == languageCode.ToUpper())
                    return ci.DisplayName;
            }
            return languageCode;
        }

        private static Hashtable LoadTextFile(string fileName)
        {
            Hashtable table = new Hashtable();
            string path = Path.Combine(GetDirectory(), fileName);
            if (!File.Exists(path))
                return table;
            foreach (string line in File.ReadAllLines(path))
            {
                int eq = line.IndexOf('=');
                if (eq > 0 && !table.ContainsKey(line.Substring(0, eq).Trim()))
                    table.Add(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim());
            }
            return table;
        }

        #endregion

        #region Certificate workflow

        /// <summary>
        /// Reads the certificate workflow definitions from an XML file in the program's folder:
        /// &lt;Certificates&gt;&lt;Certificate CertificateName=".." ..&gt;&lt;Screen ScreenName=".." Order="1" ../&gt;..
        /// Each attribute or child element sets the Certificate or Screen field of the same name.
        /// </summary>
        public static ArrayList LoadCertificates(string xmlFile)
        {
            ArrayList certificates = new ArrayList();
            XmlDocument doc = new XmlDocument();
            doc.Load(Path.Combine(GetDirectory(), xmlFile));
            foreach (XmlElement ce in doc.DocumentElement.SelectNodes("Certificate"))
            {
                Certificate certificate = new Certificate();
                SetFields(certificate, ce);
                foreach (XmlElement se in ce.SelectNodes("Screen"))
                {
                    Screen screen = new Screen();
                    SetFields(screen, se);
                    certificate.Screens.Add(screen);
                }
                certificates.Add(certificate);
            }
            return certificates;
        }

        private static void SetFields(object target, XmlElement element)
        {
            foreach (XmlAttribute a in element.Attributes)
                SetField(target, a.Name, a.Value);
            foreach (XmlNode n in element.ChildNodes)
            {
                if (n is XmlElement && n.Name != "Screen")
                    SetField(target, n.Name, n.InnerText);
            }
        }

        private static void SetField(object target, string name, string value)
        {
            FieldInfo f = target.GetType().GetField(name);
            if (f != null)
                f.SetValue(target, Convert.ChangeType(value.Trim(), f.FieldType, CultureInfo.InvariantCulture));
        }

        /// <summary>True for report types that run the built-in workflow, i.e. are not defined in Config.xml.</summary>
        public static bool IsCore(string reportType)
        {
            foreach (Certificate c in LoadCertificates("Config.xml"))
            {
                if (c.CertificateName == reportType)
                    return false;
            }
            return true;
        }

        public static string GetStatus() { return _status; }
        /// <summary>Sets the certificate's mode ("", "Edit", "Resume", "Recovered"); a recovery replays from its start.</summary>
        public static void SetStatus(string status)
        {
            _status = status ?? "";
            _lastRecoveredScreenHit = false;
        }

        public static int GetTemplateID() { return _templateID; }
        public static void SetTemplateID(int templateID) { _templateID = templateID; }

        public static string GetSourceOfSpecs() { return _sourceOfSpecs; }
        /// <summary>
        /// Sets where the specifications come from: a manufacturer's name, "Customer Specification",
        /// "OIML" or "Other"; SourceOfSpecifications follows it. A manufacturer's specifications are
        /// the scale's own (its class and d give the allowables); "Other" is handled as the customer's.
        /// </summary>
        public static void SetSourceOfSpecs(string source)
        {
            _sourceOfSpecs = source ?? "";
            SourceOfSpecifications = _sourceOfSpecs == "Customer Specification" || _sourceOfSpecs == "Other" ? SourceOfSpecs.Customer
                : _sourceOfSpecs == "OIML" ? SourceOfSpecs.OIML
                : _sourceOfSpecs == "" ? SourceOfSpecs.None : SourceOfSpecs.Scale;
        }

        public static string GetCertificateType() { return _certificateType; }
        public static void SetCertificateType(string certificateType) { _certificateType = certificateType ?? ""; }

        public static string GetDeviceType() { return _deviceType; }
        public static void SetDeviceType(string deviceType) { _deviceType = deviceType ?? ""; }

        public static ToleranceType GetToleranceType() { return _toleranceType; }
        public static void SetToleranceType(ToleranceType toleranceType) { _toleranceType = toleranceType; }

        public static int GetRange() { return _range; }
        public static void SetRange(int range) { _range = range; }

        public static bool IsBack() { return _back; }
        public static void SetBack(bool back) { _back = back; }

        public static bool IsE2Selected() { return _e2Selected; }
        public static void SetE2Selected(bool selected) { _e2Selected = selected; }

        public static string GetE2WeightSetName() { return _e2WeightSetName; }
        public static void SetE2WeightSetName(string name) { _e2WeightSetName = name ?? ""; }

        public static DateTime GetCalibrationDate() { return _calibrationDate; }
        public static void SetCalibrationDate(DateTime date) { _calibrationDate = date; }

        public static DateTime GetNextCalibrationDate() { return _nextCalibrationDate; }
        public static void SetNextCalibrationDate(DateTime date) { _nextCalibrationDate = date; }

        public static bool AreDatesRetained() { return _retainDates; }
        public static void SetRetainDates(bool retain) { _retainDates = retain; }

        public static bool GetNotDisplayMpeGraph() { return _notDisplayMpeGraph; }
        public static void SetNotDisplayMpeGraph(bool notDisplay) { _notDisplayMpeGraph = notDisplay; }

        public static Device[] GetMetBillDevices() { return _metBillDevices; }
        public static void SetMetBillDevices(Device[] devices) { _metBillDevices = devices ?? new Device[0]; }

        public static int GetMetBillDevicePosition() { return _metBillDevicePosition; }
        public static void SetMetBillDevicePosition(int position) { _metBillDevicePosition = position; }

        public static WorkOrder GetWorkOrder() { return _workOrder; }
        public static void SetWorkOrder(WorkOrder workOrder) { _workOrder = workOrder; }
        public static bool IsWorkOrderActive() { return _workOrder != null; }

        public static HeaderInfo GetHeaderData() { return _header; }

        /// <summary>Keeps the header of the current screens, each value after its caption.</summary>
        public static void SetHeaderData(HeaderInfo header, string serialNumber, string modelName, string resolution,
            string capacity, string range, string reportType)
        {
            header._serialNumberHeader = (serialNumber + " " + header._serialNumberHeader).Trim();
            header._modelNameHeader = (modelName + " " + header._modelNameHeader).Trim();
            header._resolution1Header = (resolution + " " + header._resolution1Header).Trim();
            header._capacity1Header = (capacity + " " + header._capacity1Header).Trim();
            header._rangeHeader = (range + " " + header._rangeHeader).Trim();
            header._reportType = (reportType + " " + header._reportType).Trim();
            _header = header;
        }

        public static void SetSerialNumber(string serialNumber) { cr.DeviceSerialNumber = serialNumber; }
        public static void SetModel(string model) { cr.DeviceModel = model; }
        public static void SetUoM(string uom) { cr.DeviceUnitOfMeasure = uom; }
        public static string GetUoM() { return cr.DeviceUnitOfMeasure; }
        public static string GetModelClass() { return cr.ModelClass; }

        public static Division GetDivision()
        {
            return cr.Division == "Industrial" || cr.Division == "IND" ? Division.Industrial : Division.Metric;
        }

        public static bool IsMalfunctioning() { return cr.TicketNumber == "Malfunctioning"; }
        public static bool SkipAsFound() { return cr.TicketNumber == "SkipAsFound"; }

        /// <summary>Whether the working certificate type is a regulated (legal-for-trade) one.</summary>
        public static bool IsRegulated()
        {
            return WorkingCertificate != null && WorkingCertificate.Regulated;
        }

        public static MetalDetectionSettings GetMetalDetectionSetting(int settingID)
        {
            return MetalDetectionReference.Find(s => s.ID == settingID);
        }

        /// <summary>The name a screen is stored under as the last screen of a recovery copy.</summary>
        public static string GetFormattedScreenName(string formName)
        {
            return FormatScreenName(formName, !IsAsLeft);
        }

        private static string FormatScreenName(string formName, bool asFound)
        {
            return formName + (asFound ? " AF " : " AL ") + GetRange();
        }

        public static bool IsLastRecoveredScreenHit() { return _lastRecoveredScreenHit; }

        /// <summary>
        /// Called by each screen that a recovered certificate passes through; the screen the
        /// recovery copy was last saved on ends the replay.
        /// </summary>
        public static void PerformRecoveredUpdate(string formName, bool asFound)
        {
            if (FormatScreenName(formName, asFound) == cr.LastScreen)
                _lastRecoveredScreenHit = true;
        }

        /// <summary>Drops the certificate being worked on: its recovery copy and the working state.</summary>
        public static void CancelCert()
        {
            if (cr != null)
            {
                cr.Cancelled = true;
                if (cr.CertificateReportID.Length > 0 && cr.TempCertificateReportExists())
                    CertificateReportDAO.DeleteTempCertificateReport(cr.CertificateReportID);
            }
            _status = "";
            _lastRecoveredScreenHit = false;
            AdditionalRemarks.Clear();
            _stateMachineConditionHash.Clear();
        }

        /// <summary>
        /// Records a changed value of the certificate as an edit remark ("item: old -> new"). The
        /// PickList then asks the reason of each entered value; a calculated value (derived from
        /// the entered ones) is recorded with that as its reason.
        /// </summary>
        public static void EditRemarks(string item, string oldValue, string newValue, bool calculated)
        {
            if ((oldValue ?? "").Trim() == (newValue ?? "").Trim())
                return;
            ReportEditRemarks remark = new ReportEditRemarks();
            remark.CertificateReportID = cr.CertificateReportID;
            remark.Remark = item + ": " + oldValue + " -> " + newValue + (calculated ? " -- calculated" : "");
            remark.Add();
        }

        #endregion

        #region Screens

        public static void UpdateScreenPosition(int screenTop, int screenLeft)
        {
            top = screenTop;
            left = screenLeft;
        }

        /// <summary>Briefly flashes a button label in the colour of its kind, to show that it was pressed.</summary>
        public static void LblFlash(Label label, ButtonType type = ButtonType.Normal)
        {
            System.Drawing.Color back = label.BackColor;
            label.BackColor = type == ButtonType.Cancel ? System.Drawing.Color.LightCoral
                : type == ButtonType.Back ? System.Drawing.Color.LightSteelBlue : System.Drawing.Color.LightGreen;
            label.Refresh();
            Thread.Sleep(100);
            label.BackColor = back;
            label.Refresh();
        }

        #endregion

        #region Numbers and text

        /// <summary>Whether the value (text, number or cell value) reads as a number in the current culture.</summary>
        public static bool IsNumeric(object value)
        {
            double d;
            return value != null && double.TryParse(Convert.ToString(value, CultureInfo.CurrentCulture), NumberStyles.Float, CultureInfo.CurrentCulture, out d);
        }

        public static bool IsNumeric_Regex(string value)
        {
            string sep = Regex.Escape(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            return value != null && Regex.IsMatch(value.Trim(), @"^[-+]?(\d+(" + sep + @"\d*)?|" + sep + @"\d+)$");
        }

        public static bool IsInteger(string value)
        {
            int i;
            return int.TryParse(value, NumberStyles.Integer, CultureInfo.CurrentCulture, out i);
        }

        /// <summary>Whether the value has no more decimals than the resolution allows (e.g. 1.23 for 0.01).</summary>
        public static bool IsLegalPrecision(string value, double resolution)
        {
            if (!IsNumeric(value))
                return false;
            double steps = Convert.ToDouble(value) / resolution;
            return Math.Abs(steps - Math.Round(steps)) < 1e-6;
        }

        /// <summary>A number written out in full, without exponent, e.g. 1E-05 as "0.00001".</summary>
        public static string ConvertScientific(object value)
        {
            double d = Convert.ToDouble(value, CultureInfo.CurrentCulture);
            if (double.IsNaN(d) || double.IsInfinity(d) || Math.Abs(d) > 7.9e27)
                return d.ToString(CultureInfo.CurrentCulture);
            return (value is decimal ? (decimal)value : Convert.ToDecimal(d)).ToString(CultureInfo.CurrentCulture);
        }

        /// <summary>Puts a 0 before a number that starts with the decimal separator (".5" as "0.5").</summary>
        public static string AddLeadingZero(string value)
        {
            string sep = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (value == null)
                return value;
            if (value.StartsWith(sep))
                return "0" + value;
            if (value.StartsWith("-" + sep))
                return "-0" + value.Substring(1);
            return value;
        }

        public static string GetSignificantFigures(double value, int figures)
        {
            if (value == 0)
                return ConvertScientific(0);
            double scale = Math.Pow(10, Math.Floor(Math.Log10(Math.Abs(value))) + 1 - figures);
            return ConvertScientific(Math.Round(value / scale) * scale);
        }

        public static string ReplaceForDb(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        public static decimal? ConvertNullableToDecimal(object value)
        {
            return value == null || value == DBNull.Value ? (decimal?)null : Convert.ToDecimal(value);
        }

        #endregion

        #region Units

        private static readonly Dictionary<string, double> GramsPerUnit = new Dictionary<string, double>(StringComparer.OrdinalIgnoreCase)
        {
            { "µg", 1e-6 }, { "ug", 1e-6 }, { "mg", 1e-3 }, { "g", 1 }, { "kg", 1e3 }, { "t", 1e6 },
            { "ct", 0.2 }, { "lb", 453.59237 }, { "oz", 28.349523125 }, { "ozt", 31.1034768 },
            { "dwt", 1.55517384 }, { "gr", 0.06479891 }, { "GN", 0.06479891 }, { "mom", 3.75 }, { "tl", 37.7994 }, { "tola", 11.6638038 }
        };

        private static double Grams(string unit)
        {
            double f;
            return unit != null && GramsPerUnit.TryGetValue(unit.Trim(), out f) ? f : 1;
        }

        /// <summary>Converts a mass between units (µg, mg, g, kg, t, ct, lb, oz, ozt, dwt, gr ...).</summary>
        public static double ConvertUnits(double value, string fromUnit, string toUnit)
        {
            return value * Grams(fromUnit) / Grams(toUnit);
        }

        public static double ConvertToGrams(double value, string unit)
        {
            return value * Grams(unit);
        }

        public static decimal ConvertFromGrams(decimal grams, string unit)
        {
            return grams / Convert.ToDecimal(Grams(unit));
        }

        public static double ConvertFromGramsDouble(double grams, string unit)
        {
            return grams / Grams(unit);
        }

        private static readonly int[] SetSeries = { 5, 2, 2, 1 };

        /// <summary>
        /// The nominals (in grams, "." as separator) of a standard 5-2-2-1 weight set that make up
        /// the load, largest first, e.g. 350 g as "200,100,50".
        /// </summary>
        public static string GetWeightList(double grams)
        {
            List<string> weights = new List<string>();
            double rest = Math.Round(grams, 6);
            for (int exp = 4; exp >= -3 && rest > 1e-9; exp--)
            {
                foreach (int w in SetSeries)
                {
                    double nominal = w * Math.Pow(10, exp);
                    if (nominal <= rest + 1e-9)
                    {
                        weights.Add(nominal.ToString(CultureInfo.InvariantCulture));
                        rest = Math.Round(rest - nominal, 6);
                    }
                }
            }
            return string.Join(",", weights.ToArray());
        }

        /// <summary>
        /// The nominals of the given weight set that make up the load (grams), each piece used once,
        /// largest first; "" when the set cannot make it up.
        /// </summary>
        public static string GetWeightListWithUsedWeights(string weightSetNumber, double grams)
        {
            List<double> pieces = new List<double>();
            foreach (ConventionalMassLookup cml in ConventionalMassLookup.GetAllCMV(weightSetNumber))
            {
                double nominal;
                if (double.TryParse(cml.Nominal.Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out nominal))
                    pieces.Add(nominal);
            }
            pieces.Sort();
            pieces.Reverse();
            List<string> used = new List<string>();
            double rest = Math.Round(grams, 6);
            foreach (double nominal in pieces)
            {
                if (nominal > 0 && nominal <= rest + 1e-9)
                {
                    used.Add(nominal.ToString(CultureInfo.InvariantCulture));
                    rest = Math.Round(rest - nominal, 6);
                }
            }
            return rest > 1e-9 ? "" : string.Join(",", used.ToArray());
        }

        #endregion

        #region Dates for SQL

        /// <summary>The prefix of each batch with dates.</summary>
        public static string GetDateFormat()
        {
            // The day, month and year order of the technician's culture, in which the code's
            // DateTime.ToString() values are written.
            string pattern = CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern.ToLowerInvariant();
            return "SET DATEFORMAT " + new string(pattern.Where(c => c == 'd' || c == 'm' || c == 'y').Distinct().ToArray()) + "; ";
        }

        /// <summary>A date for a quoted SQL literal, in the form SQL Server reads under any DATEFORMAT.</summary>
        public static string GetFormattedSQLDateTime(DateTime date)
        {
            return date.ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>A date as the technician's culture writes it (for the *Localized columns).</summary>
        public static string GetLocalizedDateTime(DateTime date)
        {
            return date.ToString("d", CultureInfo.CurrentCulture);
        }

        /// <summary>The ISO 8601 week-numbering year of today.</summary>
        public static string GetIsoYear()
        {
            DateTime d = DateTime.Today;
            DateTime thursday = d.AddDays(3 - ((int)d.DayOfWeek + 6) % 7);
            return thursday.Year.ToString(CultureInfo.InvariantCulture);
        }

        #endregion
    }
}
