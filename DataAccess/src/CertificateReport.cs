/*
 * Holds every value printed on one calibration certificate as public fields, along with fixed-size
 * arrays of sub-report rows, most of which start as empty strings or defaults so a report can be
 * rendered before it is fully filled in. Two helpers rank OIML, ASTM, NIST and inspector weight
 * classes by a precision number, and the ranking is used to pick the least precise weight set
 * recorded in WeightSetArray. The image methods keep no state here: they pass CertificateReportID
 * or a caller's ID, a file path and an index straight to CertificateReportDAO and return its
 * success flag.
 */
using System;
using DSMInterface;
using DataAccess.DAO;

namespace DataAccess
{
    public partial class CertificateReport
    {
        public string CertificateReportID = "";
        public string ReportType = "";
        public string DeviceSerialNumber = "";
        public string DeviceSerialNumber2 = "";
        public string DeviceModel = "";
        public string DeviceDeptRoom = "";
        public string DeviceAssetNumber = "";
        public string DeviceManufacturer = "";
        public string DeviceMTComparableModel = "";
        public string DeviceUnitOfMeasure = "";
        /// <summary>
        /// Both dates default to DateTime.MinValue through new DateTime(), so an unset date can be
        /// told apart from a real one.
        /// </summary>
        public DateTime CalibrationDate = new DateTime();
        public DateTime NextCalibrationDate = new DateTime();
        public string ServiceTechnician = "";
        public string SoftwareVersion = "";
        public string Remarks = "";
        public int TimesPrinted;
        public string CertificateTemplateUsed = "";
        public string TicketNumber = "";
        public string SourceOfSpecification = "";
        public string CustomerName = "";
        public string CustomerAddress1 = "";
        public string CustomerAddress2 = "";
        public string CustomerCity = "";
        public string CustomerStateProvince = "";
        public string CustomerZipPostal = "";
        public string CustomerPhone = "";
        public string CustomerLocationNumber = "";
        public string CustomerContact = "";
        public string ModelType = "";
        public string ModelMaxCapacity1 = "";
        public string ModelResolution1 = "";
        public string ModelMaxCapacity2 = "";
        public string ModelResolution2 = "";
        public string ModelRange = "";
        public string ModelClass = "";
        public int ModelTotalDivisions;
        public string ModelTolerance = "";
        public string ModelName = "";
        public string ModelDivisions = "";
        public int RepeatabilityNumberOfTests;
        public string RepeatabilityWeightsApplied = "";
        public string RepeatabilityPatternUsed = "";
        public string RepeatabilityUncertainty = "";
        public string RepeatabilityMaxError = "";
        public string RepeatabilityMaxErrorDivision = "";
        public string RepeatabilityMaxAllowableError = "";
        public string RepeatabilityMaxAllowableErrorDivision = "";
        /// <summary>
        /// Starts true, so a report counts as within specifications until code that checks the
        /// results sets this to false.
        /// </summary>
        public bool RepeatabilityWithinSpecs = true;
        public int VariationTemperature;
        public bool AsLeftTest;
        public bool CustomerSignoffRequired;
        public bool Definitive;
        public bool Cancelled;
        public bool ConditionsVerified;
        /// <summary>
        /// Defaults to 1 rather than 0, so a new report already carries that ID before any other
        /// value is assigned.
        /// </summary>
        public int ReportID = 1;
        public string CurrentTemperature = "";
        public bool EnvironmentHasBeenVerified = true;
        public string LocalizedCalibrationDate = "";
        public string PTTestWeight = "";
        public string PTDisplayedWeight = "";
        public string TWTareWeight = "";
        public string TWDeviation = "";
        public string d1 = "";
        public string e1 = "";
        public string d2 = "";
        public string e2 = "";
        public string d3 = "";
        public string e3 = "";
        public string d4 = "";
        public string e4 = "";
        public string Status = "";
        public string VarTemperature = "";
        public string AirPressure = "";
        public string RelHumidity = "";
        public string SpecificationSource = "";
        public string Email = "";
        public string ModelFamily = "";
        public string WorkOrderNumber = "";
        public string Division = "";
        public string TestType = "";
        public string TerminalType = "";
        public string Language = "";
        public string Header1 = "";
        public string Header2 = "";
        public string Header3 = "";
        public string Header4 = "";
        public string Header5 = "";
        public string HeaderImage = "";
        public string LastScreen = "";
        /// <summary>
        /// These two dates take the clock time at construction, not DateTime.MinValue like
        /// CalibrationDate, so an untouched report still shows when it was created.
        /// </summary>
        public DateTime udf_date_1 = DateTime.Now;
        public DateTime udf_date_2 = DateTime.Now;
        public string udf_string_1 = "";
        public string udf_string_2 = "";
        public string udf_string_3 = "";
        public string udf_string_4 = "";
        public string udf_string_5 = "";
        public string udf_string_6 = "";
        public string udf_string_7 = "";
        public string udf_string_8 = "";
        public string udf_string_9 = "";
        public string udf_string_10 = "";
        public bool udf_bit_1;
        public bool udf_bit_2;
        public double udf_float_1;
        public double udf_float_2;
        public string ExpansionCoefficient = "";
        public string ConfigurationName = "";
        public DSMInterface.ServiceEvent ServiceEventReport;
        public bool AsFoundPerformed = true;
        public string AirPressure2 = "";
        public string RelHumidity2 = "";
        public string CMV = "";
        public string EnvCondition = "";
        public ModificationDetection ModificationDetected = new ModificationDetection();
        public string ProductID = "";

        public string CalibrationDateLocalized = "";
        public string NextCalibrationDateLocalized = "";
        public bool SubstitutionUsed;
        public bool ConditionsVerified2;
        public string ServiceProviderID = "";
        /// <summary>
        /// An empty array instead of null lets callers loop over or count providers without a null
        /// check.
        /// </summary>
        public string[] ServiceProviders = new string[0];
        public bool DataHasChanged;

        public string ServicesByCompany = "";
        public string ServicesByAddress1 = "";
        public string ServicesByAddress2 = "";
        public string ServicesByCity = "";
        public string ServicesByState = "";
        public string ServicesByZip = "";
        public string ServicesByPhone = "";

        public bool IncludeCity;
        public bool IncludeState;
        public bool UseMinWeigh;
        public bool UseExpandedUncertainty;
        public bool UseEccentricityInSCCUnc;
        public bool IsIndirect;
        /// <summary>
        /// Every default comes from the field initializers above, so the constructor has nothing to
        /// set.
        /// </summary>
        public CertificateReport()
        {
        }

        #region SubReports Definitions

        /// <summary>
        /// Each sub-report array is created at a fixed capacity, for example 600 linearity rows or
        /// 8 shift tests, and code that fills them must stay within these lengths or it will throw
        /// IndexOutOfRangeException.
        /// </summary>
        public ReportShiftTest[] ShiftTestArray = new ReportShiftTest[8];
        public ReportLinearity[] LinearityArray = new ReportLinearity[8];
        public ReportLinearityRows[] LinearityArrayRows = new ReportLinearityRows[600];
        public ReportSpan[] SpanArray = new ReportSpan[50];
        public ReportRepeatability[] RepeatabilityArray = new ReportRepeatability[30];
        /// <summary>
        /// Unlike the other arrays this one starts with length 0, so GetLeastPreciseWeightSetUsed
        /// returns an empty string until a filled array is assigned.
        /// </summary>
        public ReportWeightSet[] WeightSetArray = new ReportWeightSet[0];
        public ReportTemperature[] MoistureAnalyzerArray = new ReportTemperature[8];
        public ReportUSP[] USPArray = new ReportUSP[30];
        public ReportMinWeigh[] MinWeighArray = new ReportMinWeigh[30];
        public ReportChart[] ChartArray = new ReportChart[20];
        public ReportBTC[] BTCArray = new ReportBTC[100];
        public ReportChartFR[] ChartFRArray = new ReportChartFR[20];
        public ReportUncertaintyES[] UncertaintyESArray = new ReportUncertaintyES[6];
        public ReportUncertaintySCC[] UncertaintySCCArray = new ReportUncertaintySCC[10];
        public ReportUncertaintyOBMENO[] UncertaintyOBMENOArray = new ReportUncertaintyOBMENO[100];
        public ReportNetWeightSCC[] NetWeightSCCArray = new ReportNetWeightSCC[5];
        public ReportMinWeighSE[] MinWeighSEArray = new ReportMinWeighSE[4];
        public ReportMinWeighSCC[] MinWeighSCCArray = new ReportMinWeighSCC[7];
        public ReportENACMinWeigh[] ENACMinWeighArray = new ReportENACMinWeigh[2];
        public ReportTareTest[] TareTestArray = new ReportTareTest[8];
        public OIMLBanding[] OIMLBandingArray = new OIMLBanding[50];
        public ReportThermal ReportThermalFields = new ReportThermal();
        public ReportMetalDetection ReportMetalDetectionFields = new ReportMetalDetection();
        public TimeStamp timeStamp = new TimeStamp();

        public ReportPreTestNATA[] ReportPreTestNATAArray = new ReportPreTestNATA[2];
        public ReportCorrectionsNATA[] ReportCorrectionsNATAArray = new ReportCorrectionsNATA[124];
        public ReportHystersisNATA ReportHysteresisNATA = new ReportHystersisNATA();
        public int MODivID;
        public ReportAdjustments Adjustments = new ReportAdjustments();

        /// <summary>
        /// Scans WeightSetArray and returns the WeightSetNumber whose ClassOIML has the highest
        /// precision number, meaning the least precise class. Example: sets of class E2 (2), M1
        /// (12) and F1 (5) give the M1 set's number.
        /// </summary>
        public string GetLeastPreciseWeightSetUsed()
        {
            // Both start empty, and because an empty class ranks as 0, the first non-null set with
            // a known class replaces them.
            string weightSetUsed = "";
            string classUsed = "";
            for (int i = 0; i < this.WeightSetArray.Length; i++)
            {
                // Unfilled slots are skipped, so a sparsely filled array works and an array
                // holding only nulls returns an empty string.
                if (WeightSetArray[i] != null)
                {
                    // The comparison is strict, so on a tie the earlier set is kept: E2 and ASTM 0
                    // both rank 2, and whichever comes first wins. A set whose class is an empty
                    // string ranks 0 and can never be chosen.
                    if (GetWeightClassPrecisionValue(WeightSetArray[i].ClassOIML) > GetWeightClassPrecisionValue(classUsed))
                    {
                        weightSetUsed = WeightSetArray[i].WeightSetNumber;
                        classUsed = WeightSetArray[i].ClassOIML;
                    }
                }
            }
            return weightSetUsed;
        }

        /// <summary>
        /// This method gets the precision value of a weight class
        /// </summary>
        /// <param name="weightClass">Weight class</param>
        /// <returns>Value of weight class</returns>
        public int GetWeightClassPrecisionValue(string weightClass)
        {
            switch (weightClass)
            {
                case "E1":
                    return 1;
                case "ASTM 0":
                    return 2;
                // E2 shares rank 2 with ASTM 0, so the two count as equally precise.
                case "E2":
                    return 2;
                case "ASTM 1":
                    return 4;
                case "F1":
                    return 5;
                case "ASTM 2":
                    return 6;
                case "ASTM 3":
                    return 7;
                case "Inspector Class 1":
                    return 8;
                case "F2":
                    return 9;
                case "ASTM 4":
                    return 10;
                case "Inspector Class 2":
                    return 11;
                case "M1":
                    return 12;
                case "ASTM 5":
                    return 13;
                case "M1-2":
                    return 14;
                case "ASTM 6":
                    return 15;
                case "NIST F":
                    return 16;
                case "Inspector Class 3":
                    return 17;
                case "ASTM 7":
                    return 18;
                case "M2":
                    return 19;
                case "M2-3":
                    return 20;
                case "M3":
                    return 21;
                // An empty class ranks 0, below every known class, which is why
                // GetLeastPreciseWeightSetUsed can start from an empty string.
                case "":
                    return 0;
                // Any unrecognised name, and also null because a null string matches no case,
                // ranks 999. An unknown class therefore outranks every listed one and is reported
                // as the least precise.
                default:
                    return 999;
            }
        }

        /// <summary>
        /// Takes no report ID and returns the DAO's result unchanged.
        /// </summary>
        public bool ClearReportImageSet()
        {
            return CertificateReportDAO.ClearReportImageSet();
        }

        /// <summary>
        /// Only this report's CertificateReportID and imageIndex are sent to the DAO; the filePath
        /// argument is not passed on.
        /// </summary>
        public bool DeleteReportImage(string filePath, int imageIndex)
        {
            return CertificateReportDAO.DeleteReportImage(CertificateReportID, imageIndex);
        }

        /// <summary>
        /// The instance form uses this report's CertificateReportID, so that field should be set
        /// before images are added.
        /// </summary>
        public bool AddReportImage(string filePath, int imageIndex)
        {
            return CertificateReportDAO.AddReportImage(CertificateReportID, filePath, imageIndex);
        }
        /// <summary>
        /// The static overload adds an image for a report ID given by the caller, with no
        /// CertificateReport instance needed.
        /// </summary>
        public static bool AddReportImage(string certificateReportID, string filePath, int imageIndex)
        {
            return CertificateReportDAO.AddReportImage(certificateReportID, filePath, imageIndex);
        }
        #endregion SubReports Definitions
    }
}
