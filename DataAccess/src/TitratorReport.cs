/*
 * Keeps one titrator certificate and moves it between local storage, the service-event log and the
 * server. The nested classes only hold fields: some describe one row of a test and go into the
 * untyped ArrayLists, others hold the identity and certificate data of one device in a single
 * field. setCertificateReportID() has to give the report its ID before add(), because add() looks
 * that ID up through TitratorReportDAO to choose between update and insert. Send() reads the
 * stored copy back by that ID, converts it to MitaRa types, hands it to DataXConnection and
 * deletes the local copy once the server has it.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using ISFS.Client.DSM;
using DataAccess;
using DataAccess.MitaRa;
using DSMInterface;

namespace DataAccess
{
    /// <summary>
    /// Every string field starts as "" and every flag and count starts at a fixed value. On a
    /// freshly built report, each slot therefore counts as empty for the counting and Is...Used
    /// methods below. The report also starts with an ID of "", Cancelled set and PassedAcceptance
    /// set, until the caller changes those fields.
    /// </summary>
    public class TitratorReport
    {
        /// <summary>
        /// One burette measurement row, keyed by the integer WeightPercent, with RefBurette and
        /// SeriesBurette held as text. Send() copies all four fields into
        /// MitaRa.ReportBuretteMeasurements. Order is passed along unchanged, and nothing in this
        /// class sorts rows by it, so rows reach the server in list order.
        /// </summary>
        public class ReportBuretteMeasurements
        {
            public int WeightPercent = 0;
            public string RefBurette = "";
            public string SeriesBurette = "";
            public int Order = 0;
        }

        /// <summary>
        /// Summary row for one Percent of a burette test. Every value except the flag and Percent
        /// is display text, so this class does no arithmetic on them. SpecFullfilled is the only
        /// pass flag. Send() copies all seven fields, including that flag under the server's
        /// differently spelled name.
        /// </summary>
        public class ReportBuretteOverview
        {
            public bool SpecFullfilled = false;
            public int Percent = 0;
            public string VolTested = "";
            public string AbsVol = "";
            public string AbsDev = "";
            public string StdDev = "";
            public string Uncertainty = "";
        }

        /// <summary>
        /// Zero-point result across four numbered sensor columns. Like ReportImpedance and
        /// ReportSensorInputLarge, it marks its phase with AsFound, while most other row types use
        /// AsLeft. Send() copies AsFound under the same name, so code that fills these rows must
        /// set AsFound and not look for an AsLeft field.
        /// </summary>
        public class ReportZeropoint 
        {
            public bool AsFound = false;
            public string Sensor1 = "";
            public string Sensor2 = "";
            public string Sensor3 = "";
            public string Sensor4 = "";
            public string Result = "";
        }

        /// <summary>
        /// One impedance comparison row: Value1 and Value2, their Difference, the MPE limit and a
        /// Result text. The Difference is stored, not computed here, so it stays whatever the
        /// caller wrote even if Value1 or Value2 changes later. Order and AsFound go to the server
        /// unchanged.
        /// </summary>
        public class ReportImpedance
        {
            public int Order = 0;
            public bool AsFound = false;
            public string Value1 = "";
            public string Value2 = "";
            public string Difference = "";
            public string MPE = "";
            public string Result = "";
        }

        /// <summary>
        /// Wider sensor input row with four values, two MPE limits, a TestValue and a PhSerial.
        /// Send() copies all ten fields by name, so a field added here needs a matching assignment
        /// in Send() and a matching field on MitaRa.ReportSensorInputLarge, or it never reaches the
        /// server.
        /// </summary>
        public class ReportSensorInputLarge
        {
            public int Order = 0;
            public bool AsFound = false;
            public string Value1 = "";
            public string Value2 = "";
            public string Value3 = "";
            public string Value4 = "";
            public string MPE = "";
            public string MPE2 = "";
            public string TestValue = "";
            public string PhSerial = "";
        }

        /// <summary>
        /// Four stroke checks for one burette SerialNumber, laid out as numbered columns 1 to 4
        /// across six kinds of value: set stroke, actual stroke, absolute deviation, error, MPE and
        /// result. These are separate fields, not an array, so a fifth stroke would need new fields
        /// here, in Send() and on the server type.
        /// </summary>
        public class ReportBuretteSummary
        {
			public string SerialNumber = "";
			public string SetStroke1 = "";
			public string SetStroke2 = "";
			public string SetStroke3 = "";
			public string SetStroke4 = "";
			public string ActualStroke1 = "";
			public string ActualStroke2 = "";
			public string ActualStroke3 = "";
			public string ActualStroke4 = "";
			public string AbsDev1 = "";
			public string AbsDev2 = "";
			public string AbsDev3 = "";
			public string AbsDev4 = "";
			public string Error1 = "";
			public string Error2 = "";
			public string Error3 = "";
			public string Error4 = "";
			public string MPE1 = "";
			public string MPE2 = "";
			public string MPE3 = "";
			public string MPE4 = "";
			public string Result1 = "";
			public string Result2 = "";
			public string Result3 = "";
            public string Result4 = "";
        }

        /// <summary>
        /// Measuring-system row that keeps both SetValue and Set, as well as Nominal, Actual,
        /// Difference, MPE and Result. Send() copies all nine fields by matching name, so SetValue
        /// and Set stay two distinct values on the server and must not be merged when filling the
        /// row.
        /// </summary>
        public class ReportMeasuringSystem
        {
            public bool AsLeft = false;
            public int Order = 0;
            public string SetValue = "";
            public string Nominal = "";
            public string Set = "";
            public string Actual = "";
            public string Difference = "";
            public string MPE = "";
            public string Result = "";
        }

        /// <summary>
        /// Voltage row with a TestValue, CurrentValue and DisplayedValue, the Voltage and Current,
        /// their Difference, the MPE and a Result. VoltArray is the first list Send() converts, so
        /// an element of the wrong type in it stops the send before any later list is built.
        /// </summary>
        public class ReportVolt
        {
            public bool AsLeft = false;
            public int Order = 0;
            public string TestValue = "";
            public string CurrentValue = "";
            public string DisplayedValue = "";
            public string Voltage = "";
            public string Current = "";
            public string Difference = "";
            public string MPE = "";
            public string Result = "";
        }
        /// <summary>
        /// Row that compares a SetValue with a Display value and a Thermometer value, with
        /// Difference and MPE. Its pass text is the plural Results, and the server type uses the
        /// same plural name, so the two must keep matching.
        /// </summary>
        public class ReportStromboli
        {
            public bool AsLeft = false;
            public int Order = 0;
            public string SetValue = "";
            public string Display = "";
            public string Thermometer = "";
            public string Difference = "";
            public string MPE = "";
            public string Results = "";
        }

        /// <summary>
        /// Measuring-input row with two groups of three values, one group with the suffix Short and
        /// one with 100, plus one Difference, MPE and Result for the row. Its flag is spelled
        /// asLeft in lower camel case, and Send() writes it to a server field with the same
        /// spelling.
        /// </summary>
        public class KFMeasuringInput
        {
            public bool asLeft = false;
            public string DVMShort = "";
            public string TitratorPointsShort = "";
            public string TitratorMVShort = "";
            public string Difference = "";
            public string MPE = "";
            public string DVM100 = "";
            public string TitratorPoints100 = "";
            public string TitratorMV100 = "";
            public string Result = "";
        }

        /// <summary>
        /// Row holding a PolarCurrent value, DVM and Titrator values, a RangeMin and RangeMax pair,
        /// a Calculated value, Deviation, MPE and Result. The range limits are text, and nothing
        /// here compares a value against them. Send() copies all eleven fields.
        /// </summary>
        public class PolarizationCurrent
        {
            public int Order = 0;
            public bool asLeft = false;
            public string PolarCurrent = "";
            public string DVM = "";
            public string RangeMin = "";
            public string RangeMax = "";
            public string Deviation = "";
            public string MPE = "";
            public string Result = "";
            public string Titrator = "";
            public string Calculated = "";
        }

        /// <summary>
        /// Offset and slope row with SetValue, ActualValue, Calculated and Difference, plus MPE,
        /// Result, Order and the lower-case asLeft flag. Send() copies all eight fields by name.
        /// </summary>
        public class PolarizationOffsetSlope
        {
            public bool asLeft = false;
            public int Order = 0;
            public string SetValue = "";
            public string ActualValue = "";
            public string MPE = "";
            public string Result = "";
            public string Calculated = "";
            public string Difference = "";
        }

        /// <summary>
        /// One burette test at one Percent for one SerialNumber: three runs each of zero point,
        /// maximum value, actual value, set value and deviation, each group with an Avg field. The
        /// Avg fields are stored text, and nothing here computes them from the three runs.
        /// GetReportBuretteTest() finds a row by the SerialNumber and Percent pair.
        /// </summary>
        public class ReportBuretteTest
        {
            public int Percent = 0;
            public string SerialNumber = "";
            public string ZeroPt1 = "";
            public string ZeroPt2 = "";
            public string ZeroPt3 = "";
            public string ZeroPtAvg = "";
            public string MaxValue1 = "";
            public string MaxValue2 = "";
            public string MaxValue3 = "";
            public string MaxValueAvg = "";
            public string ActualValue1 = "";
            public string ActualValue2 = "";
            public string ActualValue3 = "";
            public string ActualValueAvg = "";
            public string SetValue1 = "";
            public string SetValue2 = "";
            public string SetValue3 = "";
            public string SetValueAvg = "";
            public string Deviation1 = "";
            public string Deviation2 = "";
            public string Deviation3 = "";
            public string DeviationAvg = "";
        }

        /// <summary>
        /// CondSensor row over seven numbered points, each with Nominal, RealValue, Measured and
        /// its own Result, but one MPE for all seven. ChipID and AsLeft identify the row. Send()
        /// copies all thirty-one fields into MitaRa.ReportCondSensor.
        /// </summary>
        public class ReportCondSensor
        {
            public bool AsLeft = false;
            public string ChipID = "";
            public string Nominal1 = "";
            public string Nominal2 = "";
            public string Nominal3 = "";
            public string Nominal4 = "";
            public string Nominal5 = "";
            public string Nominal6 = "";
            public string Nominal7 = "";
            public string RealValue1 = "";
            public string RealValue2 = "";
            public string RealValue3 = "";
            public string RealValue4 = "";
            public string RealValue5 = "";
            public string RealValue6 = "";
            public string RealValue7 = "";
            public string Measured1 = "";
            public string Measured2 = "";
            public string Measured3 = "";
            public string Measured4 = "";
            public string Measured5 = "";
            public string Measured6 = "";
            public string Measured7 = "";
            public string MPE = "";
            public string Result1 = "";
            public string Result2 = "";
            public string Result3 = "";
            public string Result4 = "";
            public string Result5 = "";
            public string Result6 = "";
            public string Result7 = "";
        }

        /// <summary>
        /// Sensor input row with two Loaded and Reading pairs, each with its own Difference, MPE
        /// and Result, plus a PTValue and ChipID. NTC and ConductivityBoard are flags that change
        /// nothing here. Send() copies all sixteen fields whatever those flags hold.
        /// </summary>
        public class ReportSensorInput
        {
            public bool NTC = false;
            public bool AsLeft = false;
            public int Order = 0;
            public bool ConductivityBoard = false;
            public string ChipID = "";
            public string Loaded1 = "";
            public string Loaded2 = "";
            public string Reading1 = "";
            public string Reading2 = "";
            public string MPE1 = "";
            public string MPE2 = "";
            public string Result1 = "";
            public string Result2 = "";
            public string Difference1 = "";
            public string Difference2 = "";
            public string PTValue = "";
        }

        /// <summary>
        /// Sensor row with two numbered columns of target, positive and negative voltage, current,
        /// sensor input, average and difference values, with separate MPE and Result pairs for
        /// current and for sensor. The Voltametric flag changes nothing in this class and is copied
        /// to the server as is, along with all thirty-one fields.
        /// </summary>
        public class ReportVoltAmpSensor
        {
            public bool Voltametric = false;
            public bool AsLeft = false;
            public int Order = 0;
            public string ChipID = "";
            public string CertifiedResistor = "";
            public string MeasuredTarget1 = "";
            public string MeasuredTarget2 = "";
            public string PositiveVoltageValue1 = "";
            public string PositiveVoltageValue2 = "";
            public string NegativeVoltageValue1 = "";
            public string NegativeVoltageValue2 = "";
            public string MeasuredCurrent1 = "";
            public string MeasuredCurrent2 = "";
            public string TargetCurrent1 = "";
            public string TargetCurrent2 = "";
            public string CurrentMPE1 = "";
            public string CurrentMPE2 = "";
            public string CurrentResult1 = "";
            public string CurrentResult2 = "";
            public string SensorCurrent1 = "";
            public string SensorCurrent2 = "";
            public string SensorInput1 = "";
            public string SensorInput2 = "";
            public string SensorMPE1 = "";
            public string SensorMPE2 = "";
            public string SensorResult1 = "";
            public string SensorResult2 = "";
            public string SensorAvg1 = "";
            public string SensorAvg2 = "";
            public string SensorDiff1 = "";
            public string SensorDiff2 = "";
        }

        /// <summary>
        /// Same two-column layout as ReportVoltAmpSensor, but without the Voltametric flag and the
        /// TargetCurrent fields, and with VoltageMPE and VoltageResult where that class has
        /// CurrentMPE and CurrentResult. Send() reads these rows with "as" instead of a direct
        /// cast. All twenty-eight fields are copied.
        /// </summary>
        public class ReportAmpSensor
        {
            public bool AsLeft = false;
            public int Order = 0;
            public string ChipID = "";
            public string CertifiedResistor = "";
            public string MeasuredTarget1 = "";
            public string MeasuredTarget2 = "";
            public string PositiveVoltageValue1 = "";
            public string PositiveVoltageValue2 = "";
            public string NegativeVoltageValue1 = "";
            public string NegativeVoltageValue2 = "";
            public string MeasuredCurrent1 = "";
            public string MeasuredCurrent2 = "";
            public string VoltageMPE1 = "";
            public string VoltageMPE2 = "";
            public string VoltageResult1 = "";
            public string VoltageResult2 = "";
            public string SensorCurrent1 = "";
            public string SensorCurrent2 = "";
            public string SensorInput1 = "";
            public string SensorInput2 = "";
            public string SensorMPE1 = "";
            public string SensorMPE2 = "";
            public string SensorResult1 = "";
            public string SensorResult2 = "";
            public string SensorAvg1 = "";
            public string SensorAvg2 = "";
            public string SensorDiff1 = "";
            public string SensorDiff2 = "";
        }

        /// <summary>
        /// Row with a two-column impedance check (without, with, delta, MPE, result), five sensor
        /// points for a first input, and a parallel set suffixed 2_1 to 2_5 for a second input.
        /// SensorMPE1 to SensorMPE5 have no 2_ counterpart. TwoInputs is only a flag: Send() copies
        /// both sets whatever it holds, 59 fields in all.
        /// </summary>
        public class ReportPhSensorInput
        {
            public bool AsLeft = false;
            public int Order = 0;
            public bool TwoInputs = false;
            public string ImpedenceWithout1 = "";
            public string ImpedenceWithout2 = "";
            public string ImpedenceWith1 = "";
            public string ImpedenceWith2 = "";
            public string ImpedenceDelta1 = "";
            public string ImpedenceDelta2 = "";
            public string ImpedenceMPE1 = "";
            public string ImpedenceMPE2 = "";
            public string ImpedenceResult1 = "";
            public string ImpedenceResult2 = "";
            public string SensorDVM1 = "";
            public string SensorDVM2 = "";
            public string SensorDVM3 = "";
            public string SensorDVM4 = "";
            public string SensorDVM5 = "";
            public string SensorValue1 = "";
            public string SensorValue2 = "";
            public string SensorValue3 = "";
            public string SensorValue4 = "";
            public string SensorValue5 = "";
            public string Result1 = "";
            public string Result2 = "";
            public string Result3 = "";
            public string Result4 = "";
            public string Result5 = "";
            public string SensorDVM2_1 = "";
            public string SensorDVM2_2 = "";
            public string SensorDVM2_3 = "";
            public string SensorDVM2_4 = "";
            public string SensorDVM2_5 = "";
            public string SensorValue2_1 = "";
            public string SensorValue2_2 = "";
            public string SensorValue2_3 = "";
            public string SensorValue2_4 = "";
            public string SensorValue2_5 = "";
            public string Result2_1 = "";
            public string Result2_2 = "";
            public string Result2_3 = "";
            public string Result2_4 = "";
            public string Result2_5 = "";
            public string SensorMPE1 = "";
            public string SensorMPE2 = "";
            public string SensorMPE3 = "";
            public string SensorMPE4 = "";
            public string SensorMPE5 = ""; 
            public string ChipID = "";
            public string SensorDifference1 = "";
            public string SensorDifference2 = "";
            public string SensorDifference3 = "";
            public string SensorDifference4 = "";
            public string SensorDifference5 = "";
            public string SensorDifference2_1 = "";
            public string SensorDifference2_2 = "";
            public string SensorDifference2_3 = "";
            public string SensorDifference2_4 = "";
            public string SensorDifference2_5 = "";
        }

        /// <summary>
        /// Row with two display values, an Analogue value, Difference and Result, four Set values,
        /// two MPE limits and the fields Tester1, Tester2 and Tester4. Send() copies exactly the
        /// fifteen fields declared here, by name.
        /// </summary>
        public class ReportAmpSensorInput
        {
            public bool AsLeft = false;
            public string DisplayValue1 = "";
            public string DisplayValue2 = "";
            public string Analogue = "";
            public string Result = "";
            public string Difference = "";
            public string Tester1 = "";
            public string Tester2 = "";
            public string Tester4 = "";
            public string Set1 = "";
            public string Set2 = "";
            public string Set3 = "";
            public string Set4 = "";
            public string MPE1 = "";
            public string MPE2 = "";
        }

        /// <summary>
        /// Identity of one dosing unit: serial number, chip ID and firmware version. Entries go
        /// into DosingUnitArray, and the report keeps no separate count of them, so that list's
        /// Count is the number of units sent.
        /// </summary>
        public class DosingUnit
        {
            public string SerialNumber = "";
            public string ChipID = "";
            public string FirmwareVersion = "";
        }

        /// <summary>
        /// The device records from here to ReportTx each pair a LastCertDate with a separate
        /// LastCertDateLocalized text. Send() sends both and never derives one from the other, so a
        /// caller that changes the date must also update the text. LastCertDate defaults to the
        /// time the record is built.
        /// </summary>
        public class ReportMicrometer
        {
            public string SerialNumber = "";
            public string CertCaseSerialNumber = "";
            public string ModelType = "";
            public string Manufacturer = "";
            public DateTime LastCertDate = DateTime.Now;
            public string CertificateNumber = "";
            public string LastCertDateLocalized = "";
        }

        /// <summary>
        /// Holds four certified values under the names Pt100_0, Pt100_130, Pt1000_0 and Pt1000_130,
        /// as text, along with the resistor's own SerialNumber and Manufacturer. Send() copies all
        /// ten fields.
        /// </summary>
        public class ReportRefResistor
        {
            public string CertCaseSerialNumber = "";
            public DateTime LastCertDate = DateTime.Now;
            public string CertificateNumber = "";
            public string Pt100_0 = "";
            public string Pt100_130 = "";
            public string Pt1000_0 = "";
            public string Pt1000_130 = "";
            public string SerialNumber = "";
            public string Manufacturer = "";
            public string LastCertDateLocalized = "";
        }

        /// <summary>
        /// Holds two devices under one certificate: a sensor and a meter, each with its own serial
        /// number field and Temp field. Send() copies all eight fields.
        /// </summary>
        public class ReportDigTempMeas
        {
            public string CertCaseSerialNumber = "";
            public DateTime LastCertDate = DateTime.Now;
            public string CertificateNumber = "";
            public string SerialNumberSensor = "";
            public string TempSensor = "";
            public string SerialNumberMeter = "";
            public string TempMeter = "";
            public string LastCertDateLocalized = "";
        }

        /// <summary>
        /// The one balance recorded for the report, held in the Balance field rather than in a
        /// list.
        /// </summary>
        public class ReportBalance
        {
            public string CertCaseSerialNumber = "";
            public DateTime LastCertDate = DateTime.Now;
            public string CertificateNumber = "";
            public string SerialNumber = "";
            public string ModelType = "";
            public string LastCertDateLocalized = "";
        }

        /// <summary>
        /// A certified burette with fixed columns Percent10, Percent30, Percent50 and Percent100,
        /// plus Volume and Uc95, all text. A report can carry several of these in the Burette list,
        /// which Send() converts to ct.Burette.
        /// </summary>
        public class ReportBurette
        {
            public string CertCaseSerialNumber = "";
            public DateTime LastCertDate = DateTime.Now;
            public string SerialNumber = "";
            public string BuretteType = "";
            public string Volume = "";
            public string Percent10 = "";
            public string Percent30 = "";
            public string Percent50 = "";
            public string Percent100 = "";
            public string Uc95 = "";
            public string LastCertDateLocalized = "";
            public string CertificateNumber = "";
        }

        /// <summary>
        /// A certified electrode, with its CertifiedResistance kept as text next to model,
        /// manufacturer and serial data.
        /// </summary>
        public class ReportElectrode
        {
            public string CertCaseSerialNumber = "";
            public DateTime LastCertDate = DateTime.Now;
            public string CertificateNumber = "";
            public string SerialNumber = "";
            public string ModelType = "";
            public string Manufacturer = "";
            public string CertifiedResistance = "";
            public string LastCertDateLocalized = "";
        }

        /// <summary>
        /// A trim resistor with one CertifiedValue, kept as text.
        /// </summary>
        public class ReportTrimResistor
        {
            public string CertCaseSerialNumber = "";
            public DateTime LastCertDate = DateTime.Now;
            public string CertificateNumber = "";
            public string Manufacturer = "";
            public string CertifiedValue = "";
            public string SerialNumber = "";
            public string LastCertDateLocalized = "";
        }

        /// <summary>
        /// Holds two pairs of a nominal and a certified value, numbered 1 and 2, all text.
        /// </summary>
        public class ReportIVCalibrator
        {
            public string CertCaseSerialNumber = "";
            public DateTime LastCertDate = DateTime.Now;
            public string CertificateNumber = "";
            public string Manufacturer = "";
            public string NominalValue1 = "";
            public string NominalValue2 = "";
            public string CertifiedValue1 = "";
            public string CertifiedValue2 = "";
            public string SerialNumber = "";
            public string LastCertDateLocalized = "";
        }

        public class ReportVoltmeter
        {
            public string CertCaseSerialNumber = "";
            public DateTime LastCertDate = DateTime.Now;
            public string CertificateNumber = "";
            public string Manufacturer = "";
            public string ModelType = "";
            public string SerialNumber = "";
            public string LastCertDateLocalized = "";
        }

        /// <summary>
        /// Unlike most device records, this one has a Supplier instead of a Manufacturer. It holds
        /// three value fields: GeneratorValue, SensorTxValue and SensorDL32Value.
        /// </summary>
        public class ReportKFResistor
        {
            public string CertCaseSerialNumber = "";
            public string Supplier = "";
            public string GeneratorValue = "";
            public string SerialNumber = "";
            public string SensorTxValue = "";
            public string SensorDL32Value = "";
            public DateTime LastCertDate = DateTime.Now;
            public string CertificateNumber = "";
            public string LastCertDateLocalized = "";
        }

        /// <summary>
        /// Holds only identity and certificate data: supplier, serial number, certificate number
        /// and dates, with no value field.
        /// </summary>
        public class ReportmVSensorResistor
        {
            public string CertCaseSerialNumber = "";
            public string Supplier = "";
            public string SerialNumber = "";
            public DateTime LastCertDate = DateTime.Now;
            public string CertificateNumber = "";
            public string LastCertDateLocalized = "";
        }

        /// <summary>
        /// Holds seven certified values named by the Cert..._25 pattern, plus NTC0 and NTC25, all
        /// text, next to model, manufacturer and serial data. Send() copies all sixteen fields.
        /// </summary>
        public class ReportTx
        {
            public string CertCaseSerialNumber = "";
            public DateTime LastCertDate = DateTime.Now;
            public string CertificateNumber = "";
            public string ModelType = "";
            public string SerialNumber = "";
            public string Cert150k_25 = "";
            public string Cert50k_25 = "";
            public string Cert5k_25 = "";
            public string Cert500_25 = "";
            public string Cert50_25 = "";
            public string Cert10_25 = "";
            public string Cert3_25 = "";
            public string NTC0 = "";
            public string NTC25 = "";
            public string Manufacturer = "";
            public string LastCertDateLocalized = "";
        }

        /// <summary>
        /// The only device record with ChipID and FirmwareVersion and without a certification date
        /// or certificate number. Send() copies its five fields.
        /// </summary>
        public class ReportTestUnit
        {
            public string CertCaseSerialNumber = "";
            public string Manufacturer = "";
            public string ChipID = "";
            public string SerialNumber = "";
            public string FirmwareVersion = "";
        }

        /// <summary>
        /// The service event that add() logs when the report is first inserted. When it is null,
        /// add() inserts without logging. Its EventName and File are sent as set by the caller. So
        /// is its Result for burette reports, while other report types get PassedAcceptance.
        /// </summary>
        public ServiceEvent ServiceEventReport = null;
        /// <summary>
        /// The key for every store, lookup, delete and timestamp operation here. It is "" until
        /// setCertificateReportID() runs, and Cancel() may later add an "XX" prefix to it.
        /// </summary>
        public string CertificateReportID = "";
        public bool AsLeftPerformed = false;
        public string SerialNumber = "";
        public string Model = "";
        public string InternalInspectionNum = "";
        public string SoftwareVersion = "";
        public string TitratorSoftwareVersion = "";
        public string CompanyName = "";
        public string Contact = "";
        public string Address1 = "";
        public string Address2 = "";
        public string City = "";
        public string State = "";
        public string ZipCode = "";
        public string EmailAddress = "";
        public string CustLocationNum = "";
        public string ReportType = "";
        public string Language = "";
        public int MODivID = 0;
        /// <summary>
        /// Send() sends the stored value of this flag, and ToggleElectronicSignature() can change
        /// that stored value without going through this field.
        /// </summary>
        public bool ElectronicSignature = false;
        public string Place = "";
        public string MainboardChipID = "";
        public string MainboardFirmware = "";
        public string DriveboardChipID = "";
        public string DriveboardFirmware = "";
        public string AnalogboardChipID = "";
        public string AnalogboardFirmware = "";
        /// <summary>
        /// Slots 2 to 4 each carry an analog flag, a board text and a firmware text. Send() copies
        /// all nine as stored, and nothing here checks that they agree with each other.
        /// </summary>
        public bool Slot2Analog = false;
        public string Slot2Board = "";
        public string Slot2Firmware = "";
        public bool Slot3Analog = false;
        public string Slot3Board = "";
        public string Slot3Firmware = "";
        public bool Slot4Analog = false;
        public string Slot4Board = "";
        public string Slot4Firmware = "";
        /// <summary>
        /// Board counts are set by the caller. Nothing in this class derives them from
        /// AnalogChipIDArray or ConductivityChipIDArray, so the caller has to keep them in step.
        /// </summary>
        public int NumberOfAnalogBoards = 0;
        public int NumberOfConductivityBoards = 0;
        /// <summary>
        /// The acceptance flags start out as passed. add() copies PassedAcceptance into the service
        /// event result for every type except burette reports.
        /// </summary>
        public bool PassedAcceptance = true;
        /// <summary>
        /// Separate from PassedAcceptance: add() does not read these two flags and Send() does not
        /// copy them.
        /// </summary>
        public bool AmpPassedAcceptance5x = true;
        public bool KFPassedAcceptance32 = true;
        public string TerminalNumber = "";
        public string WorkOrderNumber = "";
        /// <summary>
        /// Slot names and serials for the DL5x layout: two burette slots, four DL5xpH slots and one
        /// KF slot. A name of "" marks an empty slot for the counting and IsDL5x...Used methods,
        /// and none of them look at the serial fields.
        /// </summary>
        public string DL5xBurette1 = "";
        public string DL5xBurette2 = "";
        public string DL5xBuretteSerial1 = "";
        public string DL5xBuretteSerial2 = "";
        public string DL5xpH1 = "";
        public string DL5xpH2 = "";
        public string DL5xpH3 = "";
        public string DL5xpH4 = "";
        public string DL5xpHSerial1 = "";
        public string DL5xpHSerial2 = "";
        public string DL5xpHSerial3 = "";
        public string DL5xpHSerial4 = "";
        /// <summary>
        /// No method here counts or checks the KF slot. Its name and serial are only stored and
        /// sent.
        /// </summary>
        public string DL5xKF = "";
        public string DL5xKFSerial = "";
        /// <summary>
        /// The DL7x layout has four burette and four sensor slots, each with a serial field.
        /// GetNumberOfBurettes() and GetNumberOfSensorInputs() count names only, so a serial filled
        /// in next to an empty name does not make that slot count.
        /// </summary>
        public string DL7xBurette1 = "";
        public string DL7xBurette2 = "";
        public string DL7xBurette3 = "";
        public string DL7xBurette4 = "";
        public string DL7xBuretteSerial1 = "";
        public string DL7xBuretteSerial2 = "";
        public string DL7xBuretteSerial3 = "";
        public string DL7xBuretteSerial4 = "";
        public string DL7xSensor1 = "";
        public string DL7xSensor2 = "";
        public string DL7xSensor3 = "";
        public string DL7xSensor4 = "";
        public string DL7xSensorSerial1 = "";
        public string DL7xSensorSerial2 = "";
        public string DL7xSensorSerial3 = "";
        public string DL7xSensorSerial4 = "";
        /// <summary>
        /// Header data for a burette report, sent field by field. BuretteLastCertification is a
        /// DateTime taken when the object is built, and BuretteLastCertificationLocalized is its
        /// separate text form, which nothing here keeps in step with it.
        /// </summary>
        public string BuretteType = "";
        public string BuretteSerial = "";
        public string SpecifiedVolume = "";
        public string BuretteTitratorType = "";
        public string BuretteSoftwareVersion = "";
        public string BuretteSoftwareSerial = "";
        public string BuretteBuretteDrive = "";
        public string BuretteBuretteDriveSerial = "";
        public DateTime BuretteLastCertification = DateTime.Now;
        public string BuretteCertificateNumber = "";
        /// <summary>
        /// Free text, set to "Cancelled" by Cancel() and sent as stored.
        /// </summary>
        public string Status = "";
        /// <summary>
        /// A new report starts out as cancelled. Code that creates a report has to clear this for a
        /// valid certificate.
        /// </summary>
        public bool Cancelled = true;
        public string Remarks = "";
        /// <summary>
        /// DateTime.Now defaults are taken when the object is created. They are not taken when it
        /// is saved or sent.
        /// </summary>
        public DateTime CalibrationDate = DateTime.Now;
        public DateTime NextCalibrationDate = DateTime.Now;
        public string TechnicianName = "";
        public string CalibrationDateLocalized = "";
        public string BuretteLastCertificationLocalized = "";
        /// <summary>
        /// Each report owns a single TimeStamp that add() fills with the ID and end time and then
        /// stores. Repeated adds reuse this same object.
        /// </summary>
        public TimeStamp timeStamp = new TimeStamp();
        /// <summary>
        /// Sent from the stored copy. Nothing in this class increments it.
        /// </summary>
        public int TimesPrinted = 0;
        public string ServiceProviderID = "";
        /// <summary>
        /// Starts as an empty array, not null, and is sent as stored.
        /// </summary>
        public string[] ServiceProviders = new string[] { };
        /// <summary>
        /// These ArrayLists are untyped. Send() casts their elements to the matching nested types,
        /// so only those types may be added to each list.
        /// </summary>
        public ArrayList DosingUnitArray = new ArrayList();
        /// <summary>
        /// Send() does not copy AnalogChipIDArray or ConductivityChipIDArray into the server
        /// object.
        /// </summary>
        public ArrayList AnalogChipIDArray = new ArrayList();
        public ArrayList ConductivityChipIDArray = new ArrayList();
        /// <summary>
        /// Each single device record is created together with the report, so on a new report these
        /// fields are never null and can be filled in place.
        /// </summary>
        public ReportBalance Balance = new ReportBalance();
        /// <summary>
        /// Burette holds ReportBurette entries. BuretteArray holds ReportBuretteTest entries.
        /// </summary>
        public ArrayList Burette = new ArrayList();
        public ReportDigTempMeas DigTempMeas = new ReportDigTempMeas();
        public ReportElectrode Electrode = new ReportElectrode();
        public ReportIVCalibrator IVCalibrator = new ReportIVCalibrator();
        public ReportMicrometer Micrometer = new ReportMicrometer();
        public ReportRefResistor RefResistor = new ReportRefResistor();
        public ReportTestUnit TestUnit = new ReportTestUnit();
        public ReportTrimResistor TrimResistor = new ReportTrimResistor();
        public ReportTx Tx = new ReportTx();
        public ReportVoltmeter Voltmeter = new ReportVoltmeter();
        public ReportKFResistor KFResistor = new ReportKFResistor();
        public ReportmVSensorResistor mVSensorResistor = new ReportmVSensorResistor();
        /// <summary>
        /// Send() converts each row list into a server array of the same length and order. An empty
        /// list gives a zero-length array on the server object, not null.
        /// </summary>
        public ArrayList StromboliArray = new ArrayList();
        public ArrayList MeasuringSystemArray = new ArrayList();
        public ArrayList KFMeasuringInputArray = new ArrayList();
        public ArrayList PolarizationOffsetSlopeArray = new ArrayList();
        public ArrayList PolarizationCurrentArray = new ArrayList();
        public ArrayList AmpSensorInputArray = new ArrayList();
        public ArrayList PHSensorInputArray = new ArrayList();
        public ArrayList AmpSensorArray = new ArrayList();
        public ArrayList VoltAmpSensorArray = new ArrayList();
        public ArrayList SensorInputArray = new ArrayList();
        public ArrayList CondSensorArray = new ArrayList();
        public ArrayList BuretteArray = new ArrayList();
        public ArrayList BuretteSummaryArray = new ArrayList();
        public ArrayList SensorInputLargeArray = new ArrayList();
        public ArrayList ImpedanceArray = new ArrayList();
        public ArrayList ZeroPointArray = new ArrayList();
        public ArrayList BuretteMeasurementsArray = new ArrayList();
        public ArrayList BuretteOverviewArray = new ArrayList();
        public ArrayList VoltArray = new ArrayList();

        /// <summary>
        /// Everything is set by field initializers. A new report has no ID, counts as cancelled and
        /// passes acceptance until the caller changes those fields.
        /// </summary>
        public TitratorReport()
        {
        }

        /// <summary>
        /// Cancels the report. It sets Cancelled, Status and Remarks, logs a "Cancel Event" service
        /// event, prefixes the ID with "XX", and stores the result through add(). It returns the
        /// result of that store.
        /// </summary>
        public bool Cancel()
        {
            // Cancelled is stored by the add() call below, so a later Send() of this record
            // carries Cancelled = true to the server.
            Cancelled = true;
            Status = "Cancelled";
            // This is a separate event, not ServiceEventReport. Only File and EventName are set on
            // it.
            DSMInterface.ServiceEvent ev = new DSMInterface.ServiceEvent();
            ev.File = CertificateReportID;
            ev.EventName = "Cancel Event";
            // The cancel event is logged with the ID from before the "XX" prefix is added, because
            // this call comes first.
            DSMInterface.ARM.AddServiceEvent(CustLocationNum, SerialNumber, ev);
            // Marks the timestamp as cancelled before add() stores it, so the stored timestamp
            // records the cancellation.
            timeStamp.TestMode = "Cancelled";
            // Cancelled reports are marked by an "XX" prefix on their ID. The check stops a second
            // cancel from adding a second prefix.
            if (!CertificateReportID.StartsWith("XX")) {
                // The ID changes here, so the add() below looks up "XX" + the old ID. If no report
                // is stored under that ID, the cancelled report is stored as a new record. Any
                // record under the old ID stays untouched by this method.
                CertificateReportID = "XX" + CertificateReportID;
            }
            // Remarks is overwritten, not appended to, so the stored cancelled record keeps only
            // this text.
            Remarks = "Cancelled certificate";
            // If add() inserts a new record under the prefixed ID and ServiceEventReport is not
            // null, add() logs that event as well. A cancel can then produce two service events,
            // the cancel event and the report's own.
            return add();
        }

        /// <summary>
        /// Counts the used pH slots. A slot counts as used when its name is anything other than "",
        /// so a null name also counts. The result is 0 to 4.
        /// </summary>
        public int GetNumberOf5xPH() 
        {
            // For example, names in DL5xpH1 and DL5xpH3 with the other two at "" give 2. Gaps
            // between used slots do not matter.
            int count = 0;
            if (DL5xpH1 != "")
            {
                count++;
            }
            if (DL5xpH2 != "")
            {
                count++;
            }
            if (DL5xpH3 != "")
            {
                count++;
            }
            if (DL5xpH4 != "")
            {
                count++;
            }
            return count;
            
        }

        /// <summary>
        /// Counts the used burette slots in the same way, from 0 to 2.
        /// </summary>
        public int GetNumberOf5xBurettes()
        {
            // For example, DL5xBurette1 "" and DL5xBurette2 with a name gives 1, so the count says
            // nothing about which slot is used.
            int count = 0;
            if (DL5xBurette1 != "")
            {
                count++;
            }
            if (DL5xBurette2 != "")
            {
                count++;
            }
            return count;
        }

        /// <summary>
        /// Counts the DL7x burette slots that are not "", from 0 to 4.
        /// </summary>
        public int GetNumberOfBurettes()
        {
            // Each slot is tested on its own, so the result is the number of non-empty names in
            // any order of slots.
            int count = 0;
            if (DL7xBurette1 != "") {
                count++;
            }
            if (DL7xBurette2 != "") {
                count++;
            }
            if (DL7xBurette3 != "") {
                count++;
            }
            if (DL7xBurette4 != "") {
                count++;
            }
            return count;
        }

        /// <summary>
        /// Counts the DL7x sensor slots that are not "", from 0 to 4.
        /// </summary>
        public int GetNumberOfSensorInputs()
        {
            // The same rule as GetNumberOfBurettes(), applied to the four sensor slots.
            int count = 0;
            if (DL7xSensor1 != "") {
                count++;
            }
            if (DL7xSensor2 != "") {
                count++;
            }
            if (DL7xSensor3 != "") {
                count++;
            }
            if (DL7xSensor4 != "") {
                count++;
            }
            return count;
        }

        /// <summary>
        /// A slot is used when its name is not "". These checks follow the same rule as the
        /// counting methods.
        /// </summary>
        public bool IsDL5xPH1Used()
        {
            return DL5xpH1 != "";
        }

        public bool IsDL5xPH2Used()
        {
            return DL5xpH2 != "";
        }

        public bool IsDL5xPH3Used()
        {
            return DL5xpH3 != "";
        }

        public bool IsDL5xPH4Used()
        {
            return DL5xpH4 != "";
        }

        /// <summary>
        /// The same rule as GetNumberOfSensorInputs(), for one slot at a time.
        /// </summary>
        public bool IsDL7xSensor1Used()
        {
            return DL7xSensor1 != "";
        }

        public bool IsDL7xSensor2Used()
        {
            return DL7xSensor2 != "";
        }

        /// <summary>
        /// Get the report buretteTest record given a serial number and
        /// weight percent
        /// </summary>
        /// <param name="serialNumber"></param>
        /// <param name="percent"></param>
        public ReportBuretteTest GetReportBuretteTest(string serialNumber, int percent)
        {
            // Returns the first entry matching both serial number and percent, or null when none
            // matches. Entries are compared in list order, so for duplicate entries only the first
            // is found. Each element must be a ReportBuretteTest, or the cast throws.
            for (int i = 0; i < BuretteArray.Count; i++)
            {
                // With entries (S1, 10) and (S1, 30), a call for S1 and 30 skips the first because
                // Percent differs and returns the second. The string == is ordinal and
                // case-sensitive, so "s1" does not match "S1".
                ReportBuretteTest bt = (ReportBuretteTest)BuretteArray[i];
                if (bt.SerialNumber == serialNumber && bt.Percent == percent)
                    return bt;
            }
            return null;
        }

        /// <summary>
        /// Assigns a new CertificateReportID from the technician ID, a per-technician counter kept
        /// in Config, and today's date. It always returns true, and it does not store the report
        /// itself.
        /// </summary>
        public bool setCertificateReportID()
        {
            // The technician ID comes first because the counter in Config and MODivID are both
            // kept per technician.
            string tID = Utilities.GetTechnicianID();
            string strDate;
            // The time is read once, so the date in the ID is the date at this call. The current
            // culture's calendar supplies the month, day and year digits.
            DateTime curTime = DateTime.Now;
            // MMddyy uses two digits each for month, day and year. The date part ties the counter
            // to the day, so the same counter value on another day still gives a different ID.
            strDate = curTime.ToString("MMddyy", System.Globalization.CultureInfo.CurrentCulture);
            // The counter is kept per technician, so two technicians can both reach counter 007 on
            // the same day, and their IDs still differ by the tID prefix.
            Config config = Config.getConfig(tID);
            // The counter is incremented and saved through config.update() before the ID is built.
            // Every call uses up a number, even if the report is never stored.
            config.CertificateIDCntr++;
            // The counter wraps with % 1000, so it always stays in 0..999 and always fits the
            // three digits of the ID. A stored 999 becomes 1000 and then 0, giving "000", so a
            // technician who issues more than 1000 IDs on the same MMddyy day gets an ID used
            // earlier that day.
            config.CertificateIDCntr = config.CertificateIDCntr % 1000;	//no more than 999 reports per technician per day
            config.update();
            // MODivID is taken from the technician record when the ID is assigned. Send() later
            // copies it to the server.
            MODivID = Technician.getTechnician(tID).MODivID;

            //this pads out the CertificateIDCntr with zeroes to 3 digits
            string ctrStr = config.CertificateIDCntr.ToString();
            // The counter is left-padded with zeros to three digits. For example, 7 becomes "007"
            // and 42 becomes "042". A value that already has three digits is left unchanged.
            int padding = ctrStr.Length;
            if (padding < 3)
            {
                // The loop count comes from the length read once before ctrStr grows. For 7 the
                // length is 1, so the loop runs twice. For 123 it does not run at all.
                for (int j = 0; j < 3 - padding; j++)
                {
                    ctrStr = "0" + ctrStr;
                }
            }

            // The ID has the form technicianID-counter-date. For example, technician "T1" with
            // counter 7 gives "T1-007-" followed by the six date digits. Cancel() relies on this
            // ID not already starting with "XX".
            CertificateReportID = tID + "-" + ctrStr + "-" + strDate;
            return true;
        }

        /// <summary>
        /// Only each abstract's CertificateReportID is used by sendCertificates(), because Send()
        /// reloads the full record by that ID and Delete() uses the same ID.
        /// </summary>
        public static TitratorReport[] GetTitratorReportAbstracts()
        {
            TitratorReport[] ct = new TitratorReport[] { };
            // The empty array is replaced by whatever the DAO returns.
            ct = DataAccess.DAO.TitratorReportDAO.GetTitratorReportAbstracts();
            return ct;
        }

        /// <summary>
        /// Passes the ID to the DAO as is. Nothing here checks its form or the "XX" prefix.
        /// </summary>
        public static bool IsTitratorReport(string certificateReportID)
        {
            return DataAccess.DAO.TitratorReportDAO.IsTitratorReport(certificateReportID);
        }

        /// <summary>
        /// Stores the report. If a report with this CertificateReportID already exists, it is
        /// updated. Otherwise a new one is inserted. The service event is logged only on insert, so
        /// saving the same report again does not log it twice.
        /// </summary>
        public bool add()
        {
            // GetTitratorReport is expected to return an object whose CertificateReportID is ""
            // when no report exists. A non-empty ID means the report is already stored.
            if (GetTitratorReport(CertificateReportID).CertificateReportID != "")
            {
                // A timestamp is not recorded while Utilities.ExportingPDF is set, so exporting an
                // already stored report does not add timing entries. A new insert always records
                // one.
                if (!Utilities.ExportingPDF)
                {
                    // The timestamp takes the current report ID and ends now. Each add() outside
                    // of a PDF export appends one more timestamp for this ID.
                    timeStamp.CertificateReportID = CertificateReportID;
                    timeStamp.EndTime = DateTime.Now;
                    timeStamp.Add();
                }
                // On the update path no service event is logged, and ServiceEventReport.Result
                // keeps whatever it held.
                return DataAccess.DAO.TitratorReportDAO.UpdateTitratorReport(this);
            }
            else
            {
                // The timestamp is stored before the report itself, so if AddTitratorReport
                // returns false the timestamp is still stored under this ID.
                timeStamp.CertificateReportID = CertificateReportID;
                timeStamp.EndTime = DateTime.Now;
                timeStamp.Add();

                // No service event is logged when ServiceEventReport is null. The report is still
                // inserted.
                if (ServiceEventReport != null)
                {
					// For burette reports, the event keeps the Result already set on
					// ServiceEventReport. For every other report type, it is overwritten with
					// PassedAcceptance.
					if (ReportType != "Burette")
					{
						ServiceEventReport.Result = PassedAcceptance;
					}
					// A new DSMInterface.ServiceEvent is built with only Result, EventName and
					// File, and these are copied from ServiceEventReport.
					DSMInterface.ServiceEvent ev = new DSMInterface.ServiceEvent();
					ev.Result = ServiceEventReport.Result;
					ev.EventName = ServiceEventReport.EventName;
					ev.File = ServiceEventReport.File;
					DSMInterface.ARM.AddServiceEvent(CustLocationNum, SerialNumber, ev);
                }
                // Returns the DAO's insert result. The service event above has already been logged
                // by the time this runs, whatever it returns.
                return DataAccess.DAO.TitratorReportDAO.AddTitratorReport(this);
            }
        }

        /// <summary>
        /// add() uses this to choose between update and insert. Send() calls the DAO directly to
        /// read the stored copy.
        /// </summary>
        public static TitratorReport GetTitratorReport(string certificateReportID)
        {
            return DataAccess.DAO.TitratorReportDAO.GetTitratorReport(certificateReportID);
        }

        /// <summary>
        /// Sends every stored titrator report to DataX (as CertificateReport.sendCertificates does
        /// for the weighing certificates), then logs out.
        /// </summary>
        public static bool sendCertificates()
        {
            // Starts as true, so with no stored reports the method logs out and returns true.
            bool status = true;
            foreach (TitratorReport tr in GetTitratorReportAbstracts())
                status &= tr.Send();
            // Logout happens once, after the loop. Send() catches its own exceptions, so a failing
            // report does not stop the logout.
            DataXConnection.DataXLogout();
            return status;
        }

        /// <summary>
        /// Sends the certificate to the server and deletes the local copy when the server accepts
        /// it. The data is read back from storage by CertificateReportID, so unsaved changes to
        /// this instance are not sent. The method returns false when the server reply is not
        /// "Certificate Loaded OK". If an exception is thrown, a message box is shown and false is
        /// returned.
        /// </summary>
        public bool Send()
        {
            // success stays true only on the path that gets the exact accepted reply. Every other
            // path sets it to false.
            bool success = true;
            try
            {
                // Everything below reads from this stored copy, not from the fields of this
                // instance.
                TitratorReport report = DAO.TitratorReportDAO.GetTitratorReport(CertificateReportID);

                // ct has the server's shape, and every value below is copied by name from report,
                // the stored copy.
                MitaRa.Titrator ct = new MitaRa.Titrator();

                ct.Address1 = report.Address1;
                ct.Address2 = report.Address2;
                ct.AnalogboardChipID = report.AnalogboardChipID;
                ct.AnalogboardFirmware = report.AnalogboardFirmware;
                ct.CalibrationDate = report.CalibrationDate;
                ct.Cancelled = report.Cancelled;
                ct.CertificateReportID = report.CertificateReportID;
                ct.City = report.City;
                ct.CompanyName = report.CompanyName;
                ct.Contact = report.Contact;
                ct.CustLocationNum = report.CustLocationNum;
                ct.DriveboardChipID = report.DriveboardChipID;
                ct.DriveboardFirmware = report.DriveboardFirmware;
                ct.EmailAddress = report.EmailAddress;
                ct.InternalInspectionNum = report.InternalInspectionNum;
                ct.MainboardChipID = report.MainboardChipID;
                ct.MainboardFirmware = report.MainboardFirmware;
                ct.Model = report.Model;
                ct.NextCalibrationDate = report.NextCalibrationDate;
                ct.NumberOfAnalogBoards = report.NumberOfAnalogBoards;
                ct.NumberOfConductivityBoards = report.NumberOfConductivityBoards;
                // PassedAcceptance is sent as stored. add() copies it into the service event but
                // never changes the flag itself.
                ct.PassedAcceptance = report.PassedAcceptance;
                // Single quotes in Remarks are doubled before sending. For example, "tech's note"
                // is sent as "tech''s note". Other fields are sent as stored.
                if (report.Remarks.Contains("'"))
                    ct.Remarks = report.Remarks.Replace("'", "''");
                else
                    ct.Remarks = report.Remarks;
               
                ct.ReportType = report.ReportType;
                ct.SerialNumber = report.SerialNumber;
                ct.Slot2Board = report.Slot2Board;
                ct.Slot2Firmware = report.Slot2Firmware;
                ct.Slot3Board = report.Slot3Board;
                ct.Slot3Firmware = report.Slot3Firmware;
                ct.Slot4Board = report.Slot4Board;
                ct.Slot4Firmware = report.Slot4Firmware;
                ct.SoftwareVersion = report.SoftwareVersion;
                ct.TitratorSoftwareVersion = report.TitratorSoftwareVersion;
                ct.State = report.State;
                ct.Status = report.Status;
                ct.TechnicianName = report.TechnicianName;
                ct.ZipCode = report.ZipCode;
                ct.AsLeftPerformed = report.AsLeftPerformed;
                ct.Slot2Analog = report.Slot2Analog;
                ct.Slot3Analog = report.Slot3Analog;
                ct.Slot4Analog = report.Slot4Analog;
                ct.BuretteType = report.BuretteType;
                ct.SpecifiedVolume = report.SpecifiedVolume;
                ct.BuretteSerial = report.BuretteSerial;
                ct.BuretteTitratorType = report.BuretteTitratorType;
                ct.BuretteSoftwareVersion = report.BuretteSoftwareVersion;
                ct.BuretteBuretteDrive = report.BuretteBuretteDrive;
                ct.BuretteBuretteDriveSerial = report.BuretteBuretteDriveSerial;
                ct.BuretteLastCertification = report.BuretteLastCertification;
                ct.BuretteCertificateNumber = report.BuretteCertificateNumber;
                ct.Language = report.Language;
                ct.TerminalNumber = report.TerminalNumber;
                ct.WorkOrderNumber = report.WorkOrderNumber;
                ct.BuretteCertificateNumber = report.BuretteCertificateNumber;
                ct.BuretteSoftwareSerial = report.BuretteSoftwareSerial;
                ct.MODivID = report.MODivID;
                ct.ElectronicSignature = report.ElectronicSignature;
                ct.Place = report.Place;
                //Header.
                ct.Header1 = InitialSetup.GetInitialSetup().Address1;
                ct.Header2 = InitialSetup.GetInitialSetup().Address2;
                ct.Header3 = InitialSetup.GetInitialSetup().Address3;
                ct.Header4 = InitialSetup.GetInitialSetup().Address4;
                ct.Header5 = InitialSetup.GetInitialSetup().Title;

		        //for 5x
                ct.DL5xBurette1 = report.DL5xBurette1;
                ct.DL5xBurette2 = report.DL5xBurette2;
                ct.DL5xBuretteSerial1 = report.DL5xBuretteSerial1;
                ct.DL5xBuretteSerial2 = report.DL5xBuretteSerial2;
                ct.DL5xKF = report.DL5xKF;
                ct.DL5xKFSerial = report.DL5xKFSerial;
                ct.DL5xpH1 = report.DL5xpH1;
                ct.DL5xpH2 = report.DL5xpH2;
                ct.DL5xpH3 = report.DL5xpH3;
                ct.DL5xpH4 = report.DL5xpH4;
                ct.DL5xpHSerial1 = report.DL5xpHSerial1;
                ct.DL5xpHSerial2 = report.DL5xpHSerial2;
                ct.DL5xpHSerial3 = report.DL5xpHSerial3;
                ct.DL5xpHSerial4 = report.DL5xpHSerial4;

		        //for 7x
                ct.DL7xBurette1 = report.DL7xBurette1;
                ct.DL7xBurette2 = report.DL7xBurette2;
                ct.DL7xBurette3 = report.DL7xBurette3;
                ct.DL7xBurette4 = report.DL7xBurette4;
                ct.DL7xBuretteSerial1 = report.DL7xBuretteSerial1;
                ct.DL7xBuretteSerial2 = report.DL7xBuretteSerial2;
                ct.DL7xBuretteSerial3 = report.DL7xBuretteSerial3;
                ct.DL7xBuretteSerial4 = report.DL7xBuretteSerial4;
                ct.DL7xSensor1 = report.DL7xSensor1;
                ct.DL7xSensor2 = report.DL7xSensor2;
                ct.DL7xSensor3 = report.DL7xSensor3;
                ct.DL7xSensor4 = report.DL7xSensor4;
                ct.DL7xSensorSerial1 = report.DL7xSensorSerial1;
                ct.DL7xSensorSerial2 = report.DL7xSensorSerial2;
                ct.DL7xSensorSerial3 = report.DL7xSensorSerial3;
                ct.DL7xSensorSerial4 = report.DL7xSensorSerial4;

                // The localized strings are sent next to the DateTime values, and Send() does not
                // rebuild them from the dates.
                ct.CalibrationDateLocalized = report.CalibrationDateLocalized;
                ct.BuretteLastCertificationLocalized = report.BuretteLastCertificationLocalized;
                ct.TimesPrinted = report.TimesPrinted;
                ct.ServiceProviderID = report.ServiceProviderID;

                // Each single device record is rebuilt as a new MitaRa object and filled field by
                // field. A null record in the stored copy throws here and ends in the catch.
                ct.Balance = new MitaRa.ReportBalance();
                ct.Balance.CertCaseSerialNumber = report.Balance.CertCaseSerialNumber;
                ct.Balance.CertificateNumber = report.Balance.CertificateNumber;
                ct.Balance.LastCertDate = report.Balance.LastCertDate;
                ct.Balance.ModelType = report.Balance.ModelType;
                ct.Balance.SerialNumber = report.Balance.SerialNumber;
                ct.Balance.LastCertDateLocalized = report.Balance.LastCertDateLocalized;
                ct.ServiceProviders = report.ServiceProviders;
                // The ISO year is taken from Utilities when sending, not from the stored report.
                ct.ISOYear = Utilities.GetIsoYear();

                // Each ArrayList is copied into an array of the server type of the same length,
                // keeping the element order. Each element is cast to the matching nested type, so
                // an element of any other type throws InvalidCastException and the send stops in
                // the catch below.
                ct.VoltArray = new MitaRa.ReportVolt[report.VoltArray.Count];
                // Ten fields are copied per row, one for each field ReportVolt declares.
                for (int i = 0; i < report.VoltArray.Count; i++)
                {
                    ct.VoltArray[i] = new MitaRa.ReportVolt();
                    ct.VoltArray[i].AsLeft = ((TitratorReport.ReportVolt)report.VoltArray[i]).AsLeft;
                    ct.VoltArray[i].Current = ((TitratorReport.ReportVolt)report.VoltArray[i]).Current;
                    ct.VoltArray[i].CurrentValue = ((TitratorReport.ReportVolt)report.VoltArray[i]).CurrentValue;
                    ct.VoltArray[i].Difference = ((TitratorReport.ReportVolt)report.VoltArray[i]).Difference;
                    ct.VoltArray[i].DisplayedValue = ((TitratorReport.ReportVolt)report.VoltArray[i]).DisplayedValue;
                    ct.VoltArray[i].MPE = ((TitratorReport.ReportVolt)report.VoltArray[i]).MPE;
                    ct.VoltArray[i].Order = ((TitratorReport.ReportVolt)report.VoltArray[i]).Order;
                    ct.VoltArray[i].Result = ((TitratorReport.ReportVolt)report.VoltArray[i]).Result;
                    ct.VoltArray[i].TestValue = ((TitratorReport.ReportVolt)report.VoltArray[i]).TestValue;
                    ct.VoltArray[i].Voltage = ((TitratorReport.ReportVolt)report.VoltArray[i]).Voltage;
                }

                // All eight ReportStromboli fields are copied, with the plural Results on both
                // sides.
                ct.StromboliArray = new MitaRa.ReportStromboli[report.StromboliArray.Count];
                for (int i = 0; i < report.StromboliArray.Count; i++)
                {
                    ct.StromboliArray[i] = new MitaRa.ReportStromboli();
                    ct.StromboliArray[i].AsLeft = ((TitratorReport.ReportStromboli)report.StromboliArray[i]).AsLeft;
                    ct.StromboliArray[i].Difference = ((TitratorReport.ReportStromboli)report.StromboliArray[i]).Difference;
                    ct.StromboliArray[i].Display = ((TitratorReport.ReportStromboli)report.StromboliArray[i]).Display;
                    ct.StromboliArray[i].MPE = ((TitratorReport.ReportStromboli)report.StromboliArray[i]).MPE;
                    ct.StromboliArray[i].Order = ((TitratorReport.ReportStromboli)report.StromboliArray[i]).Order;
                    ct.StromboliArray[i].Results = ((TitratorReport.ReportStromboli)report.StromboliArray[i]).Results;
                    ct.StromboliArray[i].SetValue = ((TitratorReport.ReportStromboli)report.StromboliArray[i]).SetValue;
                    ct.StromboliArray[i].Thermometer = ((TitratorReport.ReportStromboli)report.StromboliArray[i]).Thermometer;
                }

                // Set and SetValue go into separate server fields of the same names.
                ct.MeasuringSystemArray = new MitaRa.ReportMeasuringSystem[report.MeasuringSystemArray.Count];
                for (int i = 0; i < report.MeasuringSystemArray.Count; i++)
                {
                    ct.MeasuringSystemArray[i] = new MitaRa.ReportMeasuringSystem();
                    ct.MeasuringSystemArray[i].AsLeft = ((TitratorReport.ReportMeasuringSystem)report.MeasuringSystemArray[i]).AsLeft;
                    ct.MeasuringSystemArray[i].Actual = ((TitratorReport.ReportMeasuringSystem)report.MeasuringSystemArray[i]).Actual;
                    ct.MeasuringSystemArray[i].Difference = ((TitratorReport.ReportMeasuringSystem)report.MeasuringSystemArray[i]).Difference;
                    ct.MeasuringSystemArray[i].MPE = ((TitratorReport.ReportMeasuringSystem)report.MeasuringSystemArray[i]).MPE;
                    ct.MeasuringSystemArray[i].Nominal = ((TitratorReport.ReportMeasuringSystem)report.MeasuringSystemArray[i]).Nominal;
                    ct.MeasuringSystemArray[i].Order = ((TitratorReport.ReportMeasuringSystem)report.MeasuringSystemArray[i]).Order;
                    ct.MeasuringSystemArray[i].Result = ((TitratorReport.ReportMeasuringSystem)report.MeasuringSystemArray[i]).Result;
                    ct.MeasuringSystemArray[i].Set = ((TitratorReport.ReportMeasuringSystem)report.MeasuringSystemArray[i]).Set;
                    ct.MeasuringSystemArray[i].SetValue = ((TitratorReport.ReportMeasuringSystem)report.MeasuringSystemArray[i]).SetValue;
                }

                // asLeft keeps its lower-case spelling on the server type. All ten fields are
                // copied.
                ct.KFMeasuringInputArray = new MitaRa.KFMeasuringInput[report.KFMeasuringInputArray.Count];
                for (int i = 0; i < report.KFMeasuringInputArray.Count; i++)
                {
                    ct.KFMeasuringInputArray[i] = new MitaRa.KFMeasuringInput();
                    ct.KFMeasuringInputArray[i].asLeft = ((TitratorReport.KFMeasuringInput)report.KFMeasuringInputArray[i]).asLeft;
                    ct.KFMeasuringInputArray[i].Difference = ((TitratorReport.KFMeasuringInput)report.KFMeasuringInputArray[i]).Difference;
                    ct.KFMeasuringInputArray[i].DVM100 = ((TitratorReport.KFMeasuringInput)report.KFMeasuringInputArray[i]).DVM100;
                    ct.KFMeasuringInputArray[i].DVMShort = ((TitratorReport.KFMeasuringInput)report.KFMeasuringInputArray[i]).DVMShort;
                    ct.KFMeasuringInputArray[i].MPE = ((TitratorReport.KFMeasuringInput)report.KFMeasuringInputArray[i]).MPE;
                    ct.KFMeasuringInputArray[i].Result = ((TitratorReport.KFMeasuringInput)report.KFMeasuringInputArray[i]).Result;
                    ct.KFMeasuringInputArray[i].TitratorMV100 = ((TitratorReport.KFMeasuringInput)report.KFMeasuringInputArray[i]).TitratorMV100;
                    ct.KFMeasuringInputArray[i].TitratorMVShort = ((TitratorReport.KFMeasuringInput)report.KFMeasuringInputArray[i]).TitratorMVShort;
                    ct.KFMeasuringInputArray[i].TitratorPoints100 = ((TitratorReport.KFMeasuringInput)report.KFMeasuringInputArray[i]).TitratorPoints100;
                    ct.KFMeasuringInputArray[i].TitratorPointsShort = ((TitratorReport.KFMeasuringInput)report.KFMeasuringInputArray[i]).TitratorPointsShort;
                }

                // All eleven fields are copied, including Titrator and Calculated.
                ct.PolarizationCurrentArray = new MitaRa.PolarizationCurrent[report.PolarizationCurrentArray.Count];
                for (int i = 0; i < report.PolarizationCurrentArray.Count; i++)
                {
                    ct.PolarizationCurrentArray[i] = new MitaRa.PolarizationCurrent();
                    ct.PolarizationCurrentArray[i].asLeft = ((TitratorReport.PolarizationCurrent)report.PolarizationCurrentArray[i]).asLeft;
                    ct.PolarizationCurrentArray[i].Deviation = ((TitratorReport.PolarizationCurrent)report.PolarizationCurrentArray[i]).Deviation;
                    ct.PolarizationCurrentArray[i].DVM = ((TitratorReport.PolarizationCurrent)report.PolarizationCurrentArray[i]).DVM;
                    ct.PolarizationCurrentArray[i].MPE = ((TitratorReport.PolarizationCurrent)report.PolarizationCurrentArray[i]).MPE;
                    ct.PolarizationCurrentArray[i].Order = ((TitratorReport.PolarizationCurrent)report.PolarizationCurrentArray[i]).Order;
                    ct.PolarizationCurrentArray[i].PolarCurrent = ((TitratorReport.PolarizationCurrent)report.PolarizationCurrentArray[i]).PolarCurrent;
                    ct.PolarizationCurrentArray[i].RangeMax = ((TitratorReport.PolarizationCurrent)report.PolarizationCurrentArray[i]).RangeMax;
                    ct.PolarizationCurrentArray[i].RangeMin = ((TitratorReport.PolarizationCurrent)report.PolarizationCurrentArray[i]).RangeMin;
                    ct.PolarizationCurrentArray[i].Result = ((TitratorReport.PolarizationCurrent)report.PolarizationCurrentArray[i]).Result;
                    ct.PolarizationCurrentArray[i].Titrator = ((TitratorReport.PolarizationCurrent)report.PolarizationCurrentArray[i]).Titrator;
                    ct.PolarizationCurrentArray[i].Calculated = ((TitratorReport.PolarizationCurrent)report.PolarizationCurrentArray[i]).Calculated;
                }

                // All eight fields are copied. The order of the assignments within a row does not
                // change the result.
                ct.PolarizationOffsetSlopeArray = new MitaRa.PolarizationOffsetSlope[report.PolarizationOffsetSlopeArray.Count];
                for (int i = 0; i < report.PolarizationOffsetSlopeArray.Count; i++)
                {
                    ct.PolarizationOffsetSlopeArray[i] = new MitaRa.PolarizationOffsetSlope();
                    ct.PolarizationOffsetSlopeArray[i].SetValue = ((TitratorReport.PolarizationOffsetSlope)report.PolarizationOffsetSlopeArray[i]).SetValue;
                    ct.PolarizationOffsetSlopeArray[i].ActualValue = ((TitratorReport.PolarizationOffsetSlope)report.PolarizationOffsetSlopeArray[i]).ActualValue;
                    ct.PolarizationOffsetSlopeArray[i].MPE = ((TitratorReport.PolarizationOffsetSlope)report.PolarizationOffsetSlopeArray[i]).MPE;
                    ct.PolarizationOffsetSlopeArray[i].Result = ((TitratorReport.PolarizationOffsetSlope)report.PolarizationOffsetSlopeArray[i]).Result;
                    ct.PolarizationOffsetSlopeArray[i].asLeft = ((TitratorReport.PolarizationOffsetSlope)report.PolarizationOffsetSlopeArray[i]).asLeft;
                    ct.PolarizationOffsetSlopeArray[i].Order = ((TitratorReport.PolarizationOffsetSlope)report.PolarizationOffsetSlopeArray[i]).Order;
                    ct.PolarizationOffsetSlopeArray[i].Calculated = ((TitratorReport.PolarizationOffsetSlope)report.PolarizationOffsetSlopeArray[i]).Calculated;
                    ct.PolarizationOffsetSlopeArray[i].Difference = ((TitratorReport.PolarizationOffsetSlope)report.PolarizationOffsetSlopeArray[i]).Difference;
                }

                // The server's BuretteTestArray is filled from BuretteArray, which holds
                // ReportBuretteTest entries. It is not filled from the Burette list, which holds
                // ReportBurette entries.
                ct.BuretteTestArray = new MitaRa.ReportBuretteTest[report.BuretteArray.Count];
                // Twenty-two fields per row: Percent, SerialNumber, and five groups of three runs
                // plus an average.
                for (int i = 0; i < report.BuretteArray.Count; i++)
                {
                    ct.BuretteTestArray[i] = new MitaRa.ReportBuretteTest();
                    ct.BuretteTestArray[i].ActualValue1 = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).ActualValue1;
                    ct.BuretteTestArray[i].ActualValue2 = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).ActualValue2;
                    ct.BuretteTestArray[i].ActualValue3 = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).ActualValue3;
                    ct.BuretteTestArray[i].ActualValueAvg = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).ActualValueAvg;
                    ct.BuretteTestArray[i].Deviation1 = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).Deviation1;
                    ct.BuretteTestArray[i].Deviation2 = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).Deviation2;
                    ct.BuretteTestArray[i].Deviation3 = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).Deviation3;
                    ct.BuretteTestArray[i].DeviationAvg = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).DeviationAvg;
                    ct.BuretteTestArray[i].MaxValue1 = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).MaxValue1;
                    ct.BuretteTestArray[i].MaxValue2 = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).MaxValue2;
                    ct.BuretteTestArray[i].MaxValue3 = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).MaxValue3;
                    ct.BuretteTestArray[i].MaxValueAvg = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).MaxValueAvg;
                    ct.BuretteTestArray[i].Percent = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).Percent;
                    ct.BuretteTestArray[i].SerialNumber = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).SerialNumber;
                    ct.BuretteTestArray[i].SetValue1 = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).SetValue1;
                    ct.BuretteTestArray[i].SetValue2 = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).SetValue2;
                    ct.BuretteTestArray[i].SetValue3 = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).SetValue3;
                    ct.BuretteTestArray[i].SetValueAvg = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).SetValueAvg;
                    ct.BuretteTestArray[i].ZeroPt1 = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).ZeroPt1;
                    ct.BuretteTestArray[i].ZeroPt2 = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).ZeroPt2;
                    ct.BuretteTestArray[i].ZeroPt3 = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).ZeroPt3;
                    ct.BuretteTestArray[i].ZeroPtAvg = ((TitratorReport.ReportBuretteTest)report.BuretteArray[i]).ZeroPtAvg;
                }

                // SerialNumber plus twenty-four numbered fields, six kinds of value for each of
                // four strokes.
                ct.BuretteSummaryArray = new MitaRa.ReportBuretteSummary[report.BuretteSummaryArray.Count];
                for (int i = 0; i < report.BuretteSummaryArray.Count; i++)
                {
                    ct.BuretteSummaryArray[i] = new MitaRa.ReportBuretteSummary();
                    ct.BuretteSummaryArray[i].AbsDev1 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).AbsDev1;
                    ct.BuretteSummaryArray[i].AbsDev2 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).AbsDev2;
                    ct.BuretteSummaryArray[i].AbsDev3 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).AbsDev3;
                    ct.BuretteSummaryArray[i].AbsDev4 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).AbsDev4;
                    ct.BuretteSummaryArray[i].ActualStroke1 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).ActualStroke1;
                    ct.BuretteSummaryArray[i].ActualStroke2 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).ActualStroke2;
                    ct.BuretteSummaryArray[i].ActualStroke3 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).ActualStroke3;
                    ct.BuretteSummaryArray[i].ActualStroke4 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).ActualStroke4;
                    ct.BuretteSummaryArray[i].Error1 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).Error1;
                    ct.BuretteSummaryArray[i].Error2 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).Error2;
                    ct.BuretteSummaryArray[i].Error3 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).Error3;
                    ct.BuretteSummaryArray[i].Error4 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).Error4;
                    ct.BuretteSummaryArray[i].MPE1 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).MPE1;
                    ct.BuretteSummaryArray[i].MPE2 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).MPE2;
                    ct.BuretteSummaryArray[i].MPE3 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).MPE3;
                    ct.BuretteSummaryArray[i].MPE4 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).MPE4;
                    ct.BuretteSummaryArray[i].Result1 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).Result1;
                    ct.BuretteSummaryArray[i].Result2 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).Result2;
                    ct.BuretteSummaryArray[i].Result3 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).Result3;
                    ct.BuretteSummaryArray[i].Result4 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).Result4;
                    ct.BuretteSummaryArray[i].SerialNumber = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).SerialNumber;
                    ct.BuretteSummaryArray[i].SetStroke1 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).SetStroke1;
                    ct.BuretteSummaryArray[i].SetStroke2 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).SetStroke2;
                    ct.BuretteSummaryArray[i].SetStroke3 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).SetStroke3;
                    ct.BuretteSummaryArray[i].SetStroke4 = ((TitratorReport.ReportBuretteSummary)report.BuretteSummaryArray[i]).SetStroke4;
                }

                // All thirty-one fields are copied, with ChipID last.
                ct.CondSensorArray = new MitaRa.ReportCondSensor[report.CondSensorArray.Count];
                for (int i = 0; i < report.CondSensorArray.Count; i++)
                {
                    ct.CondSensorArray[i] = new MitaRa.ReportCondSensor();
                    ct.CondSensorArray[i].AsLeft = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).AsLeft;
                    ct.CondSensorArray[i].Measured1 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Measured1;
                    ct.CondSensorArray[i].Measured2 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Measured2;
                    ct.CondSensorArray[i].Measured3 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Measured3;
                    ct.CondSensorArray[i].Measured4 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Measured4;
                    ct.CondSensorArray[i].Measured5 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Measured5;
                    ct.CondSensorArray[i].Measured6 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Measured6;
                    ct.CondSensorArray[i].Measured7 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Measured7;
                    ct.CondSensorArray[i].MPE = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).MPE;
                    ct.CondSensorArray[i].Nominal1 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Nominal1;
                    ct.CondSensorArray[i].Nominal2 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Nominal2;
                    ct.CondSensorArray[i].Nominal3 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Nominal3;
                    ct.CondSensorArray[i].Nominal4 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Nominal4;
                    ct.CondSensorArray[i].Nominal5 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Nominal5;
                    ct.CondSensorArray[i].Nominal6 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Nominal6;
                    ct.CondSensorArray[i].Nominal7 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Nominal7;
                    ct.CondSensorArray[i].RealValue1 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).RealValue1;
                    ct.CondSensorArray[i].RealValue2 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).RealValue2;
                    ct.CondSensorArray[i].RealValue3 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).RealValue3;
                    ct.CondSensorArray[i].RealValue4 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).RealValue4;
                    ct.CondSensorArray[i].RealValue5 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).RealValue5;
                    ct.CondSensorArray[i].RealValue6 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).RealValue6;
                    ct.CondSensorArray[i].RealValue7 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).RealValue7;
                    ct.CondSensorArray[i].Result1 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Result1;
                    ct.CondSensorArray[i].Result2 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Result2;
                    ct.CondSensorArray[i].Result3 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Result3;
                    ct.CondSensorArray[i].Result4 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Result4;
                    ct.CondSensorArray[i].Result5 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Result5;
                    ct.CondSensorArray[i].Result6 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Result6;
                    ct.CondSensorArray[i].Result7 = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).Result7;
                    ct.CondSensorArray[i].ChipID = ((TitratorReport.ReportCondSensor)report.CondSensorArray[i]).ChipID;
                }

                // Both serial numbers and both Temp fields go across, under one certificate number
                // and date.
                ct.DigTempMeas = new MitaRa.ReportDigTempMeas();
                ct.DigTempMeas.CertCaseSerialNumber = report.DigTempMeas.CertCaseSerialNumber;
                ct.DigTempMeas.CertificateNumber = report.DigTempMeas.CertificateNumber;
                ct.DigTempMeas.LastCertDate = report.DigTempMeas.LastCertDate;
                ct.DigTempMeas.SerialNumberMeter = report.DigTempMeas.SerialNumberMeter;
                ct.DigTempMeas.SerialNumberSensor = report.DigTempMeas.SerialNumberSensor;
                ct.DigTempMeas.TempMeter = report.DigTempMeas.TempMeter;
                ct.DigTempMeas.TempSensor = report.DigTempMeas.TempSensor;
                ct.DigTempMeas.LastCertDateLocalized = report.DigTempMeas.LastCertDateLocalized;

                // Three identity fields per unit, in list order.
                ct.DosingUnitArray = new MitaRa.DosingUnit[report.DosingUnitArray.Count];
                for (int i = 0; i < report.DosingUnitArray.Count; i++)
                {
                    ct.DosingUnitArray[i] = new MitaRa.DosingUnit();
                    ct.DosingUnitArray[i].ChipID = ((TitratorReport.DosingUnit)report.DosingUnitArray[i]).ChipID;
                    ct.DosingUnitArray[i].FirmwareVersion = ((TitratorReport.DosingUnit)report.DosingUnitArray[i]).FirmwareVersion;
                    ct.DosingUnitArray[i].SerialNumber = ((TitratorReport.DosingUnit)report.DosingUnitArray[i]).SerialNumber;
                }

                // This is the Burette list of ReportBurette entries, sent to ct.Burette.
                // BuretteArray went to BuretteTestArray above.
                ct.Burette = new MitaRa.ReportBurette[report.Burette.Count];
                for (int i = 0; i < report.Burette.Count; i++)
                {
                    ct.Burette[i] = new MitaRa.ReportBurette();
                    ct.Burette[i].BuretteType = ((TitratorReport.ReportBurette)report.Burette[i]).BuretteType;
                    ct.Burette[i].CertCaseSerialNumber = ((TitratorReport.ReportBurette)report.Burette[i]).CertCaseSerialNumber;
                    ct.Burette[i].LastCertDate = ((TitratorReport.ReportBurette)report.Burette[i]).LastCertDate;
                    ct.Burette[i].Percent10 = ((TitratorReport.ReportBurette)report.Burette[i]).Percent10;
                    ct.Burette[i].Percent100 = ((TitratorReport.ReportBurette)report.Burette[i]).Percent100;
                    ct.Burette[i].Percent30 = ((TitratorReport.ReportBurette)report.Burette[i]).Percent30;
                    ct.Burette[i].Percent50 = ((TitratorReport.ReportBurette)report.Burette[i]).Percent50;
                    ct.Burette[i].SerialNumber = ((TitratorReport.ReportBurette)report.Burette[i]).SerialNumber;
                    ct.Burette[i].Uc95 = ((TitratorReport.ReportBurette)report.Burette[i]).Uc95;
                    ct.Burette[i].CertificateNumber = ((TitratorReport.ReportBurette)report.Burette[i]).CertificateNumber;
                    ct.Burette[i].Volume = ((TitratorReport.ReportBurette)report.Burette[i]).Volume;
                    ct.Burette[i].LastCertDateLocalized = ((TitratorReport.ReportBurette)report.Burette[i]).LastCertDateLocalized;
                }

                // All eight electrode fields, including CertifiedResistance as text.
                ct.Electrode = new MitaRa.ReportElectrode();
                ct.Electrode.CertCaseSerialNumber = report.Electrode.CertCaseSerialNumber;
                ct.Electrode.CertificateNumber = report.Electrode.CertificateNumber;
                ct.Electrode.CertifiedResistance = report.Electrode.CertifiedResistance;
                ct.Electrode.LastCertDate = report.Electrode.LastCertDate;
                ct.Electrode.Manufacturer = report.Electrode.Manufacturer;
                ct.Electrode.ModelType = report.Electrode.ModelType;
                ct.Electrode.SerialNumber = report.Electrode.SerialNumber;
                ct.Electrode.LastCertDateLocalized = report.Electrode.LastCertDateLocalized;

                // Both nominal and certified pairs go across unchanged.
                ct.IVCalibrator = new MitaRa.ReportIVCalibrator();
                ct.IVCalibrator.CertCaseSerialNumber = report.IVCalibrator.CertCaseSerialNumber;
                ct.IVCalibrator.CertificateNumber = report.IVCalibrator.CertificateNumber;
                ct.IVCalibrator.CertifiedValue1 = report.IVCalibrator.CertifiedValue1;
                ct.IVCalibrator.CertifiedValue2 = report.IVCalibrator.CertifiedValue2;
                ct.IVCalibrator.LastCertDate = report.IVCalibrator.LastCertDate;
                ct.IVCalibrator.Manufacturer = report.IVCalibrator.Manufacturer;
                ct.IVCalibrator.NominalValue1 = report.IVCalibrator.NominalValue1;
                ct.IVCalibrator.NominalValue2 = report.IVCalibrator.NominalValue2;
                ct.IVCalibrator.SerialNumber = report.IVCalibrator.SerialNumber;
                ct.IVCalibrator.LastCertDateLocalized = report.IVCalibrator.LastCertDateLocalized;

                // CertCaseSerialNumber and SerialNumber are separate fields and are both sent.
                ct.Micrometer = new MitaRa.ReportMicrometer();
                ct.Micrometer.CertCaseSerialNumber = report.Micrometer.CertCaseSerialNumber;
                ct.Micrometer.CertificateNumber = report.Micrometer.CertificateNumber;
                ct.Micrometer.LastCertDate = report.Micrometer.LastCertDate;
                ct.Micrometer.Manufacturer = report.Micrometer.Manufacturer;
                ct.Micrometer.ModelType = report.Micrometer.ModelType;
                ct.Micrometer.SerialNumber = report.Micrometer.SerialNumber;
                ct.Micrometer.LastCertDateLocalized = report.Micrometer.LastCertDateLocalized;

                // All fifteen declared fields are copied by name.
                ct.AmpSensorInputArray = new MitaRa.ReportAmpSensorInput[report.AmpSensorInputArray.Count];
                for (int i = 0; i < report.AmpSensorInputArray.Count; i++)
                {
                    ct.AmpSensorInputArray[i] = new MitaRa.ReportAmpSensorInput();
                    ct.AmpSensorInputArray[i].Analogue = ((TitratorReport.ReportAmpSensorInput)report.AmpSensorInputArray[i]).Analogue;
                    ct.AmpSensorInputArray[i].AsLeft = ((TitratorReport.ReportAmpSensorInput)report.AmpSensorInputArray[i]).AsLeft;
                    ct.AmpSensorInputArray[i].Difference = ((TitratorReport.ReportAmpSensorInput)report.AmpSensorInputArray[i]).Difference;
                    ct.AmpSensorInputArray[i].DisplayValue1 = ((TitratorReport.ReportAmpSensorInput)report.AmpSensorInputArray[i]).DisplayValue1;
                    ct.AmpSensorInputArray[i].DisplayValue2 = ((TitratorReport.ReportAmpSensorInput)report.AmpSensorInputArray[i]).DisplayValue2;
                    ct.AmpSensorInputArray[i].Result = ((TitratorReport.ReportAmpSensorInput)report.AmpSensorInputArray[i]).Result;
                    ct.AmpSensorInputArray[i].Tester1 = ((TitratorReport.ReportAmpSensorInput)report.AmpSensorInputArray[i]).Tester1;
                    ct.AmpSensorInputArray[i].Tester2 = ((TitratorReport.ReportAmpSensorInput)report.AmpSensorInputArray[i]).Tester2;
                    ct.AmpSensorInputArray[i].Tester4 = ((TitratorReport.ReportAmpSensorInput)report.AmpSensorInputArray[i]).Tester4;
                    ct.AmpSensorInputArray[i].Set1 = ((TitratorReport.ReportAmpSensorInput)report.AmpSensorInputArray[i]).Set1;
                    ct.AmpSensorInputArray[i].Set2 = ((TitratorReport.ReportAmpSensorInput)report.AmpSensorInputArray[i]).Set2;
                    ct.AmpSensorInputArray[i].Set3 = ((TitratorReport.ReportAmpSensorInput)report.AmpSensorInputArray[i]).Set3;
                    ct.AmpSensorInputArray[i].Set4 = ((TitratorReport.ReportAmpSensorInput)report.AmpSensorInputArray[i]).Set4;
                    ct.AmpSensorInputArray[i].MPE1 = ((TitratorReport.ReportAmpSensorInput)report.AmpSensorInputArray[i]).MPE1;
                    ct.AmpSensorInputArray[i].MPE2 = ((TitratorReport.ReportAmpSensorInput)report.AmpSensorInputArray[i]).MPE2;
                }

                // All fifty-nine fields are copied, both input sets included, whatever TwoInputs
                // holds. The Impedence spelling is the same on both sides.
                ct.PHSensorInputArray = new MitaRa.ReportPhSensorInput[report.PHSensorInputArray.Count];
                for (int i = 0; i < report.PHSensorInputArray.Count; i++)
                {
                    ct.PHSensorInputArray[i] = new MitaRa.ReportPhSensorInput();
                    ct.PHSensorInputArray[i].AsLeft = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).AsLeft;
                    ct.PHSensorInputArray[i].ChipID = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).ChipID;
                    ct.PHSensorInputArray[i].ImpedenceDelta1 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).ImpedenceDelta1;
                    ct.PHSensorInputArray[i].ImpedenceDelta2 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).ImpedenceDelta2;
                    ct.PHSensorInputArray[i].ImpedenceMPE1 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).ImpedenceMPE1;
                    ct.PHSensorInputArray[i].ImpedenceMPE2 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).ImpedenceMPE2;
                    ct.PHSensorInputArray[i].ImpedenceResult1 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).ImpedenceResult1;
                    ct.PHSensorInputArray[i].ImpedenceResult2 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).ImpedenceResult2;
                    ct.PHSensorInputArray[i].ImpedenceWith1 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).ImpedenceWith1;
                    ct.PHSensorInputArray[i].ImpedenceWith2 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).ImpedenceWith2;
                    ct.PHSensorInputArray[i].ImpedenceWithout1 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).ImpedenceWithout1;
                    ct.PHSensorInputArray[i].ImpedenceWithout2 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).ImpedenceWithout2;
                    ct.PHSensorInputArray[i].Order = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).Order;
                    ct.PHSensorInputArray[i].Result1 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).Result1;
                    ct.PHSensorInputArray[i].Result2 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).Result2;
                    ct.PHSensorInputArray[i].Result2_1 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).Result2_1;
                    ct.PHSensorInputArray[i].Result2_2 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).Result2_2;
                    ct.PHSensorInputArray[i].Result2_3 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).Result2_3;
                    ct.PHSensorInputArray[i].Result2_4 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).Result2_4;
                    ct.PHSensorInputArray[i].Result2_5 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).Result2_5;
                    ct.PHSensorInputArray[i].Result3 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).Result3;
                    ct.PHSensorInputArray[i].Result4 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).Result4;
                    ct.PHSensorInputArray[i].Result5 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).Result5;
                    ct.PHSensorInputArray[i].SensorDVM1 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDVM1;
                    ct.PHSensorInputArray[i].SensorDVM2 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDVM2;
                    ct.PHSensorInputArray[i].SensorDVM3 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDVM3;
                    ct.PHSensorInputArray[i].SensorDVM4 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDVM4;
                    ct.PHSensorInputArray[i].SensorDVM5 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDVM5;
                    ct.PHSensorInputArray[i].SensorDVM2_1 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDVM2_1;
                    ct.PHSensorInputArray[i].SensorDVM2_2 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDVM2_2;
                    ct.PHSensorInputArray[i].SensorDVM2_3 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDVM2_3;
                    ct.PHSensorInputArray[i].SensorDVM2_4 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDVM2_4;
                    ct.PHSensorInputArray[i].SensorDVM2_5 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDVM2_5;
                    ct.PHSensorInputArray[i].SensorMPE1 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorMPE1;
                    ct.PHSensorInputArray[i].SensorMPE2 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorMPE2;
                    ct.PHSensorInputArray[i].SensorMPE3 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorMPE3;
                    ct.PHSensorInputArray[i].SensorMPE4 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorMPE4;
                    ct.PHSensorInputArray[i].SensorMPE5 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorMPE5;
                    ct.PHSensorInputArray[i].SensorValue1 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorValue1;
                    ct.PHSensorInputArray[i].SensorValue2 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorValue2;
                    ct.PHSensorInputArray[i].SensorValue3 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorValue3;
                    ct.PHSensorInputArray[i].SensorValue4 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorValue4;
                    ct.PHSensorInputArray[i].SensorValue5 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorValue5;
                    ct.PHSensorInputArray[i].SensorValue2_1 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorValue2_1;
                    ct.PHSensorInputArray[i].SensorValue2_2 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorValue2_2;
                    ct.PHSensorInputArray[i].SensorValue2_3 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorValue2_3;
                    ct.PHSensorInputArray[i].SensorValue2_4 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorValue2_4;
                    ct.PHSensorInputArray[i].SensorValue2_5 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorValue2_5;
                    ct.PHSensorInputArray[i].TwoInputs = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).TwoInputs;
                    ct.PHSensorInputArray[i].SensorDifference1 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDifference1;
                    ct.PHSensorInputArray[i].SensorDifference2 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDifference2;
                    ct.PHSensorInputArray[i].SensorDifference3 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDifference3;
                    ct.PHSensorInputArray[i].SensorDifference4 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDifference4;
                    ct.PHSensorInputArray[i].SensorDifference5 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDifference5;
                    ct.PHSensorInputArray[i].SensorDifference2_1 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDifference2_1;
                    ct.PHSensorInputArray[i].SensorDifference2_2 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDifference2_2;
                    ct.PHSensorInputArray[i].SensorDifference2_3 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDifference2_3;
                    ct.PHSensorInputArray[i].SensorDifference2_4 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDifference2_4;
                    ct.PHSensorInputArray[i].SensorDifference2_5 = ((TitratorReport.ReportPhSensorInput)report.PHSensorInputArray[i]).SensorDifference2_5;
                }

                // All ten fields, including the four Pt values as text.
                ct.RefResistor = new MitaRa.ReportRefResistor();
                ct.RefResistor.CertCaseSerialNumber = report.RefResistor.CertCaseSerialNumber;
                ct.RefResistor.CertificateNumber = report.RefResistor.CertificateNumber;
                ct.RefResistor.LastCertDate = report.RefResistor.LastCertDate;
                ct.RefResistor.Pt100_0 = report.RefResistor.Pt100_0;
                ct.RefResistor.Pt100_130 = report.RefResistor.Pt100_130;
                ct.RefResistor.Pt1000_0 = report.RefResistor.Pt1000_0;
                ct.RefResistor.Pt1000_130 = report.RefResistor.Pt1000_130;
                ct.RefResistor.SerialNumber = report.RefResistor.SerialNumber;
                ct.RefResistor.Manufacturer = report.RefResistor.Manufacturer;
                ct.RefResistor.LastCertDateLocalized = report.RefResistor.LastCertDateLocalized;

                // All sixteen fields, including the NTC and ConductivityBoard flags.
                ct.SensorInputArray = new MitaRa.ReportSensorInput[report.SensorInputArray.Count];
                for (int i = 0; i < report.SensorInputArray.Count; i++)
                {
                    ct.SensorInputArray[i] = new MitaRa.ReportSensorInput();
                    ct.SensorInputArray[i].AsLeft = ((TitratorReport.ReportSensorInput)report.SensorInputArray[i]).AsLeft;
                    ct.SensorInputArray[i].ConductivityBoard = ((TitratorReport.ReportSensorInput)report.SensorInputArray[i]).ConductivityBoard;
                    ct.SensorInputArray[i].Loaded1 = ((TitratorReport.ReportSensorInput)report.SensorInputArray[i]).Loaded1;
                    ct.SensorInputArray[i].Loaded2 = ((TitratorReport.ReportSensorInput)report.SensorInputArray[i]).Loaded2;
                    ct.SensorInputArray[i].MPE1 = ((TitratorReport.ReportSensorInput)report.SensorInputArray[i]).MPE1;
                    ct.SensorInputArray[i].MPE2 = ((TitratorReport.ReportSensorInput)report.SensorInputArray[i]).MPE2;
                    ct.SensorInputArray[i].NTC = ((TitratorReport.ReportSensorInput)report.SensorInputArray[i]).NTC;
                    ct.SensorInputArray[i].Order = ((TitratorReport.ReportSensorInput)report.SensorInputArray[i]).Order;
                    ct.SensorInputArray[i].Reading1 = ((TitratorReport.ReportSensorInput)report.SensorInputArray[i]).Reading1;
                    ct.SensorInputArray[i].Reading2 = ((TitratorReport.ReportSensorInput)report.SensorInputArray[i]).Reading2;
                    ct.SensorInputArray[i].Result1 = ((TitratorReport.ReportSensorInput)report.SensorInputArray[i]).Result1;
                    ct.SensorInputArray[i].Result2 = ((TitratorReport.ReportSensorInput)report.SensorInputArray[i]).Result2;
                    ct.SensorInputArray[i].Difference1 = ((TitratorReport.ReportSensorInput)report.SensorInputArray[i]).Difference1;
                    ct.SensorInputArray[i].Difference2 = ((TitratorReport.ReportSensorInput)report.SensorInputArray[i]).Difference2;
                    ct.SensorInputArray[i].ChipID = ((TitratorReport.ReportSensorInput)report.SensorInputArray[i]).ChipID;
                    ct.SensorInputArray[i].PTValue = ((TitratorReport.ReportSensorInput)report.SensorInputArray[i]).PTValue;
                }

                // The test unit record has no date or certificate number, so only its five
                // identity fields are copied.
                ct.TestUnit = new MitaRa.ReportTestUnit();
                ct.TestUnit.CertCaseSerialNumber = report.TestUnit.CertCaseSerialNumber;
                ct.TestUnit.ChipID = report.TestUnit.ChipID;
                ct.TestUnit.FirmwareVersion = report.TestUnit.FirmwareVersion;
                ct.TestUnit.Manufacturer = report.TestUnit.Manufacturer;
                ct.TestUnit.SerialNumber = report.TestUnit.SerialNumber;

                // Seven fields, with CertifiedValue as text.
                ct.TrimResistor = new MitaRa.ReportTrimResistor();
                ct.TrimResistor.CertCaseSerialNumber = report.TrimResistor.CertCaseSerialNumber;
                ct.TrimResistor.CertificateNumber = report.TrimResistor.CertificateNumber;
                ct.TrimResistor.CertifiedValue = report.TrimResistor.CertifiedValue;
                ct.TrimResistor.LastCertDate = report.TrimResistor.LastCertDate;
                ct.TrimResistor.Manufacturer = report.TrimResistor.Manufacturer;
                ct.TrimResistor.SerialNumber = report.TrimResistor.SerialNumber;
                ct.TrimResistor.LastCertDateLocalized = report.TrimResistor.LastCertDateLocalized;

                // All sixteen fields: the seven Cert..._25 values, NTC0, NTC25 and the identity
                // and certificate data.
                ct.Tx = new MitaRa.ReportTx();
                ct.Tx.Cert10_25 = report.Tx.Cert10_25;
                ct.Tx.Cert150k_25 = report.Tx.Cert150k_25;
                ct.Tx.Cert3_25 = report.Tx.Cert3_25;
                ct.Tx.Cert50_25 = report.Tx.Cert50_25;
                ct.Tx.Cert500_25 = report.Tx.Cert500_25;
                ct.Tx.Cert50k_25 = report.Tx.Cert50k_25;
                ct.Tx.Cert5k_25 = report.Tx.Cert5k_25;
                ct.Tx.CertCaseSerialNumber = report.Tx.CertCaseSerialNumber;
                ct.Tx.CertificateNumber = report.Tx.CertificateNumber;
                ct.Tx.LastCertDate = report.Tx.LastCertDate;
                ct.Tx.ModelType = report.Tx.ModelType;
                ct.Tx.NTC0 = report.Tx.NTC0;
                ct.Tx.NTC25 = report.Tx.NTC25;
                ct.Tx.SerialNumber = report.Tx.SerialNumber;
                ct.Tx.Manufacturer = report.Tx.Manufacturer;
                ct.Tx.LastCertDateLocalized = report.Tx.LastCertDateLocalized;

                // All thirty-one fields, including Voltametric and both TargetCurrent values.
                ct.VoltAmpSensorArray = new MitaRa.ReportVoltAmpSensor[report.VoltAmpSensorArray.Count];
                for (int i = 0; i < report.VoltAmpSensorArray.Count; i++)
                {
                    ct.VoltAmpSensorArray[i] = new MitaRa.ReportVoltAmpSensor();
                    ct.VoltAmpSensorArray[i].AsLeft = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).AsLeft;
                    ct.VoltAmpSensorArray[i].CertifiedResistor = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).CertifiedResistor;
                    ct.VoltAmpSensorArray[i].CurrentMPE1 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).CurrentMPE1;
                    ct.VoltAmpSensorArray[i].CurrentMPE2 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).CurrentMPE2;
                    ct.VoltAmpSensorArray[i].CurrentResult1 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).CurrentResult1;
                    ct.VoltAmpSensorArray[i].CurrentResult2 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).CurrentResult2;
                    ct.VoltAmpSensorArray[i].MeasuredCurrent1 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).MeasuredCurrent1;
                    ct.VoltAmpSensorArray[i].MeasuredCurrent2 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).MeasuredCurrent2;
                    ct.VoltAmpSensorArray[i].MeasuredTarget1 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).MeasuredTarget1;
                    ct.VoltAmpSensorArray[i].MeasuredTarget2 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).MeasuredTarget2;
                    ct.VoltAmpSensorArray[i].NegativeVoltageValue1 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).NegativeVoltageValue1;
                    ct.VoltAmpSensorArray[i].NegativeVoltageValue2 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).NegativeVoltageValue2;
                    ct.VoltAmpSensorArray[i].Order = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).Order;
                    ct.VoltAmpSensorArray[i].PositiveVoltageValue1 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).PositiveVoltageValue1;
                    ct.VoltAmpSensorArray[i].PositiveVoltageValue2 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).PositiveVoltageValue2;
                    ct.VoltAmpSensorArray[i].SensorCurrent1 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).SensorCurrent1;
                    ct.VoltAmpSensorArray[i].SensorCurrent2 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).SensorCurrent2;
                    ct.VoltAmpSensorArray[i].SensorInput1 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).SensorInput1;
                    ct.VoltAmpSensorArray[i].SensorInput2 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).SensorInput2;
                    ct.VoltAmpSensorArray[i].SensorMPE1 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).SensorMPE1;
                    ct.VoltAmpSensorArray[i].SensorMPE2 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).SensorMPE2;
                    ct.VoltAmpSensorArray[i].SensorResult1 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).SensorResult1;
                    ct.VoltAmpSensorArray[i].SensorResult2 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).SensorResult2;
                    ct.VoltAmpSensorArray[i].TargetCurrent1 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).TargetCurrent1;
                    ct.VoltAmpSensorArray[i].TargetCurrent2 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).TargetCurrent2;
                    ct.VoltAmpSensorArray[i].Voltametric = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).Voltametric;
                    ct.VoltAmpSensorArray[i].SensorAvg1 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).SensorAvg1;
                    ct.VoltAmpSensorArray[i].SensorAvg2 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).SensorAvg2;
                    ct.VoltAmpSensorArray[i].SensorDiff1 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).SensorDiff1;
                    ct.VoltAmpSensorArray[i].SensorDiff2 = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).SensorDiff2;
                    ct.VoltAmpSensorArray[i].ChipID = ((TitratorReport.ReportVoltAmpSensor)report.VoltAmpSensorArray[i]).ChipID;
                }

                // All twenty-eight fields, copied through the local sensor reference.
                ct.AmpSensorArray = new MitaRa.ReportAmpSensor[report.AmpSensorArray.Count];
                for (int i = 0; i < report.AmpSensorArray.Count; i++)
                {
                    // "as" gives null for an element of another type. The next use of sensor then
                    // throws NullReferenceException instead of InvalidCastException, and the send
                    // ends the same way.
                    TitratorReport.ReportAmpSensor sensor = report.AmpSensorArray[i] as TitratorReport.ReportAmpSensor;
                    ct.AmpSensorArray[i] = new MitaRa.ReportAmpSensor();
                    ct.AmpSensorArray[i].AsLeft = sensor.AsLeft;
                    ct.AmpSensorArray[i].CertifiedResistor = sensor.CertifiedResistor;
                    ct.AmpSensorArray[i].VoltageMPE1 = sensor.VoltageMPE1;
                    ct.AmpSensorArray[i].VoltageMPE2 = sensor.VoltageMPE2;
                    ct.AmpSensorArray[i].VoltageResult1 = sensor.VoltageResult1;
                    ct.AmpSensorArray[i].VoltageResult2 = sensor.VoltageResult2;
                    ct.AmpSensorArray[i].MeasuredCurrent1 = sensor.MeasuredCurrent1;
                    ct.AmpSensorArray[i].MeasuredCurrent2 = sensor.MeasuredCurrent2;
                    ct.AmpSensorArray[i].MeasuredTarget1 = sensor.MeasuredTarget1;
                    ct.AmpSensorArray[i].MeasuredTarget2 = sensor.MeasuredTarget2;
                    ct.AmpSensorArray[i].NegativeVoltageValue1 = sensor.NegativeVoltageValue1;
                    ct.AmpSensorArray[i].NegativeVoltageValue2 = sensor.NegativeVoltageValue2;
                    ct.AmpSensorArray[i].Order = sensor.Order;
                    ct.AmpSensorArray[i].PositiveVoltageValue1 = sensor.PositiveVoltageValue1;
                    ct.AmpSensorArray[i].PositiveVoltageValue2 = sensor.PositiveVoltageValue2;
                    ct.AmpSensorArray[i].SensorCurrent1 = sensor.SensorCurrent1;
                    ct.AmpSensorArray[i].SensorCurrent2 = sensor.SensorCurrent2;
                    ct.AmpSensorArray[i].SensorInput1 = sensor.SensorInput1;
                    ct.AmpSensorArray[i].SensorInput2 = sensor.SensorInput2;
                    ct.AmpSensorArray[i].SensorMPE1 = sensor.SensorMPE1;
                    ct.AmpSensorArray[i].SensorMPE2 = sensor.SensorMPE2;
                    ct.AmpSensorArray[i].SensorResult1 = sensor.SensorResult1;
                    ct.AmpSensorArray[i].SensorResult2 = sensor.SensorResult2;
                    ct.AmpSensorArray[i].SensorAvg1 = sensor.SensorAvg1;
                    ct.AmpSensorArray[i].SensorAvg2 = sensor.SensorAvg2;
                    ct.AmpSensorArray[i].SensorDiff1 = sensor.SensorDiff1;
                    ct.AmpSensorArray[i].SensorDiff2 = sensor.SensorDiff2;
                    ct.AmpSensorArray[i].ChipID = sensor.ChipID;
                }

                // All six fields, with AsFound under the same name.
                ct.ZeroPointArray = new MitaRa.ReportZeropoint[report.ZeroPointArray.Count];
                for (int i = 0; i < report.ZeroPointArray.Count; i++)
                {
                    ct.ZeroPointArray[i] = new MitaRa.ReportZeropoint();
                    ct.ZeroPointArray[i].AsFound = ((TitratorReport.ReportZeropoint)report.ZeroPointArray[i]).AsFound;
                    ct.ZeroPointArray[i].Result = ((TitratorReport.ReportZeropoint)report.ZeroPointArray[i]).Result;
                    ct.ZeroPointArray[i].Sensor1 = ((TitratorReport.ReportZeropoint)report.ZeroPointArray[i]).Sensor1;
                    ct.ZeroPointArray[i].Sensor2 = ((TitratorReport.ReportZeropoint)report.ZeroPointArray[i]).Sensor2;
                    ct.ZeroPointArray[i].Sensor3 = ((TitratorReport.ReportZeropoint)report.ZeroPointArray[i]).Sensor3;
                    ct.ZeroPointArray[i].Sensor4 = ((TitratorReport.ReportZeropoint)report.ZeroPointArray[i]).Sensor4;
                }

                // All four fields per row, in list order.
                ct.BuretteMeasurementsArray = new MitaRa.ReportBuretteMeasurements[report.BuretteMeasurementsArray.Count];
                for (int i = 0; i < report.BuretteMeasurementsArray.Count; i++)
                {
                    ct.BuretteMeasurementsArray[i] = new MitaRa.ReportBuretteMeasurements();
                    ct.BuretteMeasurementsArray[i].Order = ((TitratorReport.ReportBuretteMeasurements)report.BuretteMeasurementsArray[i]).Order;
                    ct.BuretteMeasurementsArray[i].RefBurette = ((TitratorReport.ReportBuretteMeasurements)report.BuretteMeasurementsArray[i]).RefBurette;
                    ct.BuretteMeasurementsArray[i].SeriesBurette = ((TitratorReport.ReportBuretteMeasurements)report.BuretteMeasurementsArray[i]).SeriesBurette;
                    ct.BuretteMeasurementsArray[i].WeightPercent = ((TitratorReport.ReportBuretteMeasurements)report.BuretteMeasurementsArray[i]).WeightPercent;
                }

                // All seven fields per row.
                ct.BuretteOverviewArray = new MitaRa.ReportBuretteOverview[report.BuretteOverviewArray.Count];
                for (int i = 0; i < report.BuretteOverviewArray.Count; i++)
                {
                    ct.BuretteOverviewArray[i] = new MitaRa.ReportBuretteOverview();
                    ct.BuretteOverviewArray[i].AbsDev = ((TitratorReport.ReportBuretteOverview)report.BuretteOverviewArray[i]).AbsDev;
                    ct.BuretteOverviewArray[i].AbsVol = ((TitratorReport.ReportBuretteOverview)report.BuretteOverviewArray[i]).AbsVol;
                    ct.BuretteOverviewArray[i].Percent = ((TitratorReport.ReportBuretteOverview)report.BuretteOverviewArray[i]).Percent;
                    // The local field is spelled SpecFullfilled and the server field
                    // SpecFulfilled. Both names must be kept as they are.
                    ct.BuretteOverviewArray[i].SpecFulfilled = ((TitratorReport.ReportBuretteOverview)report.BuretteOverviewArray[i]).SpecFullfilled;
                    ct.BuretteOverviewArray[i].StdDev = ((TitratorReport.ReportBuretteOverview)report.BuretteOverviewArray[i]).StdDev;
                    ct.BuretteOverviewArray[i].Uncertainty = ((TitratorReport.ReportBuretteOverview)report.BuretteOverviewArray[i]).Uncertainty;
                    ct.BuretteOverviewArray[i].VolTested = ((TitratorReport.ReportBuretteOverview)report.BuretteOverviewArray[i]).VolTested;
                }

                // All seven fields, with AsFound under the same name.
                ct.ImpedanceArray = new MitaRa.ReportImpedance[report.ImpedanceArray.Count];
                for (int i = 0; i < report.ImpedanceArray.Count; i++)
                {
                    ct.ImpedanceArray[i] = new MitaRa.ReportImpedance();
                    ct.ImpedanceArray[i].AsFound = ((TitratorReport.ReportImpedance)report.ImpedanceArray[i]).AsFound;
                    ct.ImpedanceArray[i].Difference = ((TitratorReport.ReportImpedance)report.ImpedanceArray[i]).Difference;
                    ct.ImpedanceArray[i].MPE = ((TitratorReport.ReportImpedance)report.ImpedanceArray[i]).MPE;
                    ct.ImpedanceArray[i].Order = ((TitratorReport.ReportImpedance)report.ImpedanceArray[i]).Order;
                    ct.ImpedanceArray[i].Result = ((TitratorReport.ReportImpedance)report.ImpedanceArray[i]).Result;
                    ct.ImpedanceArray[i].Value1 = ((TitratorReport.ReportImpedance)report.ImpedanceArray[i]).Value1;
                    ct.ImpedanceArray[i].Value2 = ((TitratorReport.ReportImpedance)report.ImpedanceArray[i]).Value2;
                }

                // All ten fields, including PhSerial and MPE2.
                ct.SensorInputLargeArray = new MitaRa.ReportSensorInputLarge[report.SensorInputLargeArray.Count];
                for (int i = 0; i < report.SensorInputLargeArray.Count; i++)
                {
                    ct.SensorInputLargeArray[i] = new MitaRa.ReportSensorInputLarge();
                    ct.SensorInputLargeArray[i].AsFound = ((TitratorReport.ReportSensorInputLarge)report.SensorInputLargeArray[i]).AsFound;
                    ct.SensorInputLargeArray[i].MPE = ((TitratorReport.ReportSensorInputLarge)report.SensorInputLargeArray[i]).MPE;
                    ct.SensorInputLargeArray[i].MPE2 = ((TitratorReport.ReportSensorInputLarge)report.SensorInputLargeArray[i]).MPE2;
                    ct.SensorInputLargeArray[i].PhSerial = ((TitratorReport.ReportSensorInputLarge)report.SensorInputLargeArray[i]).PhSerial;
                    ct.SensorInputLargeArray[i].Order = ((TitratorReport.ReportSensorInputLarge)report.SensorInputLargeArray[i]).Order;
                    ct.SensorInputLargeArray[i].TestValue = ((TitratorReport.ReportSensorInputLarge)report.SensorInputLargeArray[i]).TestValue;
                    ct.SensorInputLargeArray[i].Value1 = ((TitratorReport.ReportSensorInputLarge)report.SensorInputLargeArray[i]).Value1;
                    ct.SensorInputLargeArray[i].Value2 = ((TitratorReport.ReportSensorInputLarge)report.SensorInputLargeArray[i]).Value2;
                    ct.SensorInputLargeArray[i].Value3 = ((TitratorReport.ReportSensorInputLarge)report.SensorInputLargeArray[i]).Value3;
                    ct.SensorInputLargeArray[i].Value4 = ((TitratorReport.ReportSensorInputLarge)report.SensorInputLargeArray[i]).Value4;
                }

                // Seven fields, with model, manufacturer and serial data.
                ct.Voltmeter = new MitaRa.ReportVoltmeter();
                ct.Voltmeter.CertCaseSerialNumber = report.Voltmeter.CertCaseSerialNumber;
                ct.Voltmeter.CertificateNumber = report.Voltmeter.CertificateNumber;
                ct.Voltmeter.LastCertDate = report.Voltmeter.LastCertDate;
                ct.Voltmeter.ModelType = report.Voltmeter.ModelType;
                ct.Voltmeter.Manufacturer = report.Voltmeter.Manufacturer;
                ct.Voltmeter.SerialNumber = report.Voltmeter.SerialNumber;
                ct.Voltmeter.LastCertDateLocalized = report.Voltmeter.LastCertDateLocalized;

                // All nine fields, including the three value fields and Supplier.
                ct.KFResistor = new MitaRa.ReportKFResistor();
                ct.KFResistor.CertCaseSerialNumber = report.KFResistor.CertCaseSerialNumber;
                ct.KFResistor.CertificateNumber = report.KFResistor.CertificateNumber;
                ct.KFResistor.LastCertDate = report.KFResistor.LastCertDate;
                ct.KFResistor.GeneratorValue = report.KFResistor.GeneratorValue;
                ct.KFResistor.SensorDL32Value = report.KFResistor.SensorDL32Value;
                ct.KFResistor.SensorTxValue = report.KFResistor.SensorTxValue;
                ct.KFResistor.Supplier = report.KFResistor.Supplier;
                ct.KFResistor.SerialNumber = report.KFResistor.SerialNumber;
                ct.KFResistor.LastCertDateLocalized = report.KFResistor.LastCertDateLocalized;

                // Six identity and certificate fields. There is no value field to send.
                ct.mVSensorResistor = new MitaRa.ReportmVSensorResistor();
                ct.mVSensorResistor.CertCaseSerialNumber = report.mVSensorResistor.CertCaseSerialNumber;
                ct.mVSensorResistor.CertificateNumber = report.mVSensorResistor.CertificateNumber;
                ct.mVSensorResistor.LastCertDate = report.mVSensorResistor.LastCertDate;
                ct.mVSensorResistor.Supplier = report.mVSensorResistor.Supplier;
                ct.mVSensorResistor.SerialNumber = report.mVSensorResistor.SerialNumber;
                ct.mVSensorResistor.LastCertDateLocalized = report.mVSensorResistor.LastCertDateLocalized;

                // Timestamps are loaded separately by report ID, not from the report object. They
                // are sent with their recorded steps in stored order.
                TimeStamp[] timeStampArr = TimeStamp.GetTimeStamps(report.CertificateReportID);
                ct.timeStamp = new MitaRa.TimeStamp[timeStampArr.Length];
                for (int i = 0; i < timeStampArr.Length; i++)
                {
                    ct.timeStamp[i] = new DataAccess.MitaRa.TimeStamp();
                    ct.timeStamp[i].CertificateReportID = timeStampArr[i].CertificateReportID;
                    ct.timeStamp[i].EndTime = timeStampArr[i].EndTime;
                    ct.timeStamp[i].StartTime = timeStampArr[i].StartTime;
                    ct.timeStamp[i].TestMode = timeStampArr[i].TestMode;
                    // Each timestamp's steps ArrayList is copied element by element as
                    // TimeStampStep.
                    ct.timeStamp[i].steps = new MitaRa.TimeStampStep[timeStampArr[i].steps.Count];
                    for (int j = 0; j < timeStampArr[i].steps.Count; j++)
                    {
                        // Each step has to be a TimeStampStep. Any other type throws here and ends
                        // in the catch.
                        TimeStampStep step = (TimeStampStep)timeStampArr[i].steps[j];
                        ct.timeStamp[i].steps[j] = new MitaRa.TimeStampStep();
                        ct.timeStamp[i].steps[j]._buttonPressed = step._buttonPressed;
                        ct.timeStamp[i].steps[j]._screenName = step._screenName;
                        ct.timeStamp[i].steps[j]._timeStamp = step._timeStamp;
                    }
                }
                
                // The only result checked is the returned string. An exception from the call goes
                // to the catch, and a null reply throws at the Equals below and ends there too.
                string retVal = DataXConnection.SendCertificateTitrator(ct);
                // Only the exact reply "Certificate Loaded OK" counts as success. Any other text,
                // including an empty one, is treated as a failure.
                if (!retVal.Equals("Certificate Loaded OK"))
                {
                    success = false;

                    // A reply that the record already exists on the server is treated as already
                    // sent. The attempt is logged and the local copy and its timestamps are
                    // deleted without showing a message, but the method still returns false.
                    if (retVal.StartsWith("Duplicate Record:") || 
                       (retVal.StartsWith("System.Data.SqlClient.SqlException: Violation of PRIMARY KEY constraint 'PK_MC2CertificateReport'. Cannot insert duplicate key")))
                    {
                        AuditLog log = new AuditLog();
                        log.Message = "Attempt to send duplicate record " + ct.CertificateReportID + " to server: " + retVal;
                        log.add("TitratorReport", true);
                        // Delete() uses this instance's CertificateReportID, which is the ID just
                        // sent, because report was loaded by it.
                        Delete();
                    }
                    else
                    {
                        // Any other failure is shown to the user and logged, and the local report
                        // is kept so it can be sent again.
                        MessageBox.Show(retVal, "Problem sending certificate " + ct.CertificateReportID);
                        AuditLog log = new AuditLog();
                        log.Message = "Problem sending certificate " + ct.CertificateReportID + ": " + retVal;
                        log.add("TitratorReport", true);
                    }
                }
                else
                {
                    // On acceptance, the local report and its timestamps are removed.
                    Delete();
                }
            }
            catch (Exception e)
            {
                // Any exception during conversion or sending is shown in a message box. The
                // local report is kept, and false is returned.
                MessageBox.Show(e.ToString(), "Error");
                success = false;
            }
            return success;
        }

        /// <summary>
        /// Enable/disable electronic signature for this certificate report
        /// </summary>
        /// <param name="enabled">True if the electronic signature should be on, false otherwise</param>
        public void ToggleElectronicSignature(bool enabled)
        {
            // Changes only the stored flag for this report ID. It does not change the
            // ElectronicSignature field of this instance.
            DataAccess.DAO.TitratorReportDAO.ToggleElectronicSignature(enabled, CertificateReportID);
        }

        /// <summary>
        /// Deletes the timestamps first and then the report. The return value reflects only the
        /// report deletion.
        /// </summary>
        public bool Delete()
        {
            // Timestamps are removed by report ID, the same key Send() uses to load them.
            TimeStamp.Delete(CertificateReportID);
            return DataAccess.DAO.TitratorReportDAO.Delete(CertificateReportID);
        }

        /// <summary>
        /// Removes the report but keeps its timestamps under the same ID. A report later stored
        /// under that ID is sent with the kept timestamps, because Send() loads timestamps by ID.
        /// </summary>
        public bool DeleteLeavingTimeStamp()
        {
            return DataAccess.DAO.TitratorReportDAO.Delete(CertificateReportID);
        }
    }
}
