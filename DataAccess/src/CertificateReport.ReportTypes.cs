using System;
using System.Collections;

namespace DataAccess
{
    public partial class CertificateReport
    {
        public partial class ReportTemperature
        {
            /// <summary>
            /// AsFound starts as true, unlike most boolean fields in these report types, which
            /// start false. The five numbered TimeInterval, TargetTemp, DisplayedValue and
            /// Deviation fields are fixed slots rather than a list, so at most five readings fit.
            /// Every string starts empty rather than null.
            /// </summary>
            public bool AsFound = true;
            public string TimeInterval1 = "";
            public string TargetTemp1 = "";
            public string TimeInterval2 = "";
            public string TargetTemp2 = "";
            public string TimeInterval3 = "";
            public string TargetTemp3 = "";
            public string TimeInterval4 = "";
            public string TargetTemp4 = "";
            public string TimeInterval5 = "";
            public string TargetTemp5 = "";
            public string ToleranceAbove = "";
            public string ToleranceBelow = "";
            public string DisplayedValue1 = "";
            public string DisplayedValue2 = "";
            public string DisplayedValue3 = "";
            public string DisplayedValue4 = "";
            public string DisplayedValue5 = "";
            public string Deviation1 = "";
            public string Deviation2 = "";
            public string Deviation3 = "";
            public string Deviation4 = "";
            public string Deviation5 = "";
            public string MaxError = "";
        }

        /// <summary>
        /// Holds three boolean flags plus four numbered groups of d, e and Capacity strings.
        /// Nothing in this class ties NumRanges to how many of those groups are filled, so callers
        /// must keep the two consistent themselves.
        /// </summary>
        public class ReportBTC
        {
            public bool Eccentricity;
            public bool Linearity;
            public bool Hysteresis;
            /// <summary>
            /// Order is a plain int that defaults to 0, as in the other report types that carry
            /// one. Nothing shown here sorts by it or checks it for duplicates.
            /// </summary>
            public int Order;
            public int NumRanges;
            public string SerialNumber = "";
            public string Model = "";
            public string ConfigurationName = "";
            public string Manufacturer = "";
            public string WeightSet = "";
            public string ReferenceWeight = "";
            public string AsFound = "";
            public string AsLeft = "";
            public string AssetNumber = "";
            public string TerminalNumber = "";
            public string TerminalType = "";
            public string d1 = "";
            public string e1 = "";
            public string Capacity1 = "";
            public string d2 = "";
            public string e2 = "";
            public string Capacity2 = "";
            public string d3 = "";
            public string e3 = "";
            public string Capacity3 = "";
            public string d4 = "";
            public string e4 = "";
            public string Capacity4 = "";
            public string UnitOfMeasure = "";
        }

        public class ReportChart
        {
            /// <summary>
            /// Both values are doubles that default to 0, so an instance that is never filled
            /// cannot be told apart from a real zero reading.
            /// </summary>
            public double WeighingRange;
            public double Uncertainty;
            public int Order;
        }

        public class OIMLBanding
        {
            /// <summary>
            /// Nothing here enforces StartRange &lt;= EndRange or checks for overlap between bands.
            /// Tolerance is kept as a string, not as a number.
            /// </summary>
            public double StartRange;
            public double EndRange;
            public string Tolerance = "";
            public int Order;
        }

        public class ReportUncertaintyES
        {
            /// <summary>
            /// Each numeric field has a string counterpart below it, but the two are not linked.
            /// Setting Nominal leaves sNominal unchanged, so whichever form the report reads must
            /// be filled explicitly.
            /// </summary>
            public double Nominal;
            public double StandardDeviation;
            public double TestWeightUncertainty;
            public double Uncertainty;
            public int Order;
            public double Resolution;

            /// <summary>
            /// The string forms start empty, so an uncertainty row whose numbers were set but whose
            /// strings were not prints blank text.
            /// </summary>
            public string sNominal = "";
            public string sStandardDeviation = "";
            public string sTestWeightUncertainty = "";
            public string sUncertainty = "";
            public string UnitOfMeasure = "";
            public string sResolution = "";
            public string sDeltaEccentricity = "";
            public string EccentricityComponent = "";
        }

        public class ReportUncertaintySCC
        {
            /// <summary>
            /// bConformity defaults to false, so a row counts as not conforming until it is set.
            /// </summary>
            public bool bConformity;
            public string Nominal = "";
            public string sRepeatabilityUnc = "";
            public string sResolutionUnc = "";
            public string sWeightUnc = "";
            /// <summary>
            /// ExpansionCoefficient is the only numeric field in this type; every other uncertainty
            /// value is held as a string.
            /// </summary>
            public double ExpansionCoefficient;
            public string sDurabilityUnc = "";
            public string sEccentricityUnc = "";
            public string sTotalUnc = "";
            public string sExpandedUnc = "";
            public string sExpandedMPE = "";
            public int Order;
            public string sBuoyancyUnc = "";
            public string sErrorPlusUnc = "";
            public string sLinearityUnc = "";
        }

        public class ReportUncertaintyOBMENO
        {
            public string Uncertainty = "";
            public int ModelRange;
            public string Range = "";
            public int Order;
        }

        public class ReportENACMinWeigh
        {
            /// <summary>
            /// kValue is an int that defaults to 0. The spec_ fields are separate strings, and
            /// nothing here derives them from kValue, Uzero or Urel.
            /// </summary>
            public int kValue;
            public string spec_0_1 = "";
            public string spec_0_2 = "";
            public string spec_0_5 = "";
            public string spec_1 = "";
            public string spec_2 = "";
            public string spec_5 = "";
            public string spec_10 = "";
            public string Uzero = "";
            public string Urel = "";
        }

        public class ReportMinWeighSE
        {
            /// <summary>
            /// Passed defaults to false, so a result that is never evaluated reads as failed.
            /// </summary>
            public bool Passed;
            public string SOP = "";
            public string SOPNumber = "";
            public string Tare = "";
            public string CoverageFactor = "";
            public int Order;
            public string MinWeight = "";
            public string RelativeError = "";

            public string ValidUntil = "";
            public string StabilityDetector = "";
            public string Damper = "";
            public string Reproset = "";

            public string MinDifference = "";
            public string MaxDifference = "";
            public string AverageWeight = "";
            public string StandardDeviation = "";
            public string RelativeErrorCalculated = "";
            public string Uncertainty = "";
            public string Remarks = "";
            public string WeightSet = "";

        }

        public class ReportMinWeighSCC
        {
            public string UncertaintyZero = "";
            /// <summary>
            /// NeedPercent is a double that defaults to 0, while the numbered MinWeighSF values
            /// stay strings.
            /// </summary>
            public double NeedPercent;
            public string MinWeighSF1 = "";
            public string MinWeighSF2 = "";
            public string MinWeighSF3 = "";
            public string MinWeighSF5 = "";
        }

        public class ReportNetWeightSCC
        {
            public string NetWeight = "";
            public string Uncertainty = "";
            public string UncertaintyZero = "";
            public string Beta = "";
            public string PercentageUnc = "";
            public int Order;
        }

        public class ReportChartFR
        {
            /// <summary>
            /// All values are doubles defaulting to 0. Nothing here checks that Error lies between
            /// MPENeg and MPEPos.
            /// </summary>
            public double MPEPos;
            public double MPENeg;
            public double Weight;
            public double Error;
            public int Order;
        }

        public class ReportWeightSet
        {
            public string WeightSetNumber = "";
            public string WeightClassType = "";
            public string NISTTraceabilityNumber = "";
            /// <summary>
            /// new DateTime() equals DateTime.MinValue, so an unset calibration date is that
            /// sentinel value and not null. The localized date strings further down are separate
            /// fields and are not computed from these DateTime values here.
            /// </summary>
            public DateTime CalibrationDate = new DateTime();
            public string CalibratedBy = "";
            public DateTime CalibrationDueDate = new DateTime();
            public string CertificateNumber = "";
            public string LocalizedCalibrationDate = "";
            public string ClassOIML = "";

            /// <summary>
            /// The three numbered Description fields are fixed slots, each defaulting to empty.
            /// </summary>
            public string Description1 = "";
            public string Description2 = "";
            public string Description3 = "";
            public string CalibrationDateLocalized = "";
            public string CalibrationDateDueLocalized = "";
        }

        public class ReportAdjustments
        {
            public string Sensitivity = "";
            public string InternalWeight = "";
            public string CustomerWeight = "";
            public string Eccentricity = "";
            public string Others = "";
            public string ExternalWeight = "";
            public string CustomerWeightID = "";
        }

        public class ReportTareTest
        {
            /// <summary>
            /// Range is an int defaulting to 0, and Passed defaults to false while AsFound defaults
            /// to true.
            /// </summary>
            public int Range;
            public string TareWeight = "";
            public bool Passed;
            public string StdWeight = "";
            public string NetResult = "";
            public string Error = "";
            public string Gross = "";
            public bool AsFound = true;
            public string CMV = "";
            public string AllowableError = "";
        }

        public class ReportImageSet
        {
            /// <summary>
            /// ImageRefNumber starts at -1 rather than 0, so an instance never assigned a reference
            /// differs from one given reference 0. Picture starts as an empty array, so reading its
            /// Length is valid without a null check.
            /// </summary>
            public int ImageRefNumber = -1;
            public byte[] Picture = new byte[]{};
        }

        public class ReportPreTestNATA
        {
            /// <summary>
            /// Both AsFound and InternalCalibration default to true.
            /// </summary>
            public bool AsFound = true;
            public bool InternalCalibration = true;
            public string NominalMass = "";
            public string Actual = "";
            public string Reading1 = "";
            public string Reading2 = "";
            public string Reading3 = "";
            public string Reading4 = "";
            public string Mean1 = "";
            public string Mean2 = "";
            public string Difference = "";
            public string ValueOfCalibrationMass = "";
            public string Uncertainty = "";
            public string Correction = "";
        }

        public class ReportCorrectionsNATA
        {
            public int Range;
            public int Order;
            public string NominalMass = "";
            public string CertifiedMass = "";
            public string Reading = "";
            public string Correction = "";
            public string Uncertainty = "";
        }

        public class ReportHystersisNATA
        {
            public string Load = "";
            /// <summary>
            /// The readings form two groups of four, named ReadingN_M with N from 1 to 2 and M from
            /// 1 to 4. Hysteresis is a separate string and is not computed from them here.
            /// </summary>
            public string Reading1_1 = ""; 
            public string Reading1_2 = "";
            public string Reading1_3 = "";
            public string Reading1_4 = "";
            public string Reading2_1 = "";
            public string Reading2_2 = "";
            public string Reading2_3 = "";
            public string Reading2_4 = "";
            public string Hysteresis = "";

        }

        public class ReportThermal
        {
            public string InternalIdentificationNumber = "";
            public string ReportType = "";
            public string STAReSoftwareVersion = "";
            public string ModuleFirmwareVersion = "";
            public string ModuleID = "";
            public string HardlockNumber = "";
            public string Temperature = "";
            public string Test1StandardDeviation = "";
            public string Test1Uncertainty = "";
            public string Test1Average = "";
            public string Test2StandardDeviation = "";
            public string Test2Uncertainty = "";
            public string Test2Average = "";
            public string Test3StandardDeviation = "";
            public string Test3Uncertainty = "";
            public string Test3Average = "";
            public string WeighingSystemStandardDeviation = "";
            public string WeighingSystemUncertainty = "";
            public string ReferenceWeight = "";
            /// <summary>
            /// The three test results are ints defaulting to 0, while their statistics are strings.
            /// </summary>
            public int Test1Result;
            public int Test2Result;
            public int Test3Result;
            public string Material = "";
            public string MaterialLotNumber = "";
            public string MaterialMeltingPoint = "";
            public string MaterialExpirationDate = "";
            public string MaterialHeatFlow = "";
            public string HeatFlowTolerance = "";
            public string FurnaceTolerance = "";
            public string SampleTolerance = "";

            /// <summary>
            /// Both lists are untyped ArrayLists. The two AddUpdate methods below cast each element
            /// while looping, so any element of another type throws InvalidCastException during
            /// that loop.
            /// </summary>
            public ArrayList ThermalData = new ArrayList();
            public ArrayList UncertaintyData = new ArrayList();

            /// <summary>
            /// Adds or updates one thermal step, keyed only by StepID, with a linear search. For
            /// example, if the list holds StepID 3 with Result "A", a call with StepID 3 and Result
            /// "B" changes that element to "B" and leaves the count unchanged. A call with StepID 4
            /// appends the passed object itself. A null inData is appended to an empty list, but
            /// throws NullReferenceException once the list has an element.
            /// </summary>
            public void AddUpdateThermalStep(ReportThermalData inData)
            {
                bool bFound = false;
                foreach (ReportThermalData addupdStep in ThermalData)
                {
                    // Because of the break, only the first element with a matching StepID is
                    // updated if duplicates were added directly to the list.
                    if (addupdStep.StepID == inData.StepID)
                    {
                        // Only Result is copied onto the existing element. The incoming Order and
                        // HeaderID are discarded, and the inData object is not stored.
                        addupdStep.Result = inData.Result;
                        bFound = true;
                        break;
                    }
                }
                // Appending happens only when no element matched, which keeps StepID unique for
                // items added through this method.
                if (bFound == false)
                {
                    ThermalData.Add(inData);
                }
            }

            /// <summary>
            /// Works like AddUpdateThermalStep, but the key is the pair of Run and Test. Both must
            /// match, so with Run 1 Test 2 already present, a call with Run 1 Test 3 is appended
            /// rather than merged. On a match only Reading is copied, and the first match wins.
            /// </summary>
            public void AddUpdateUncertaintyStep(ReportThermalUncertaintyData inData)
            {
                bool bFound = false;
                foreach (ReportThermalUncertaintyData addupdStep in UncertaintyData)
                {
                    if (addupdStep.Run == inData.Run && addupdStep.Test == inData.Test)
                    {
                        addupdStep.Reading = inData.Reading;
                        bFound = true;
                        break;
                    }
                }
                if (bFound == false)
                {
                    UncertaintyData.Add(inData);
                }
            }
        }

        /// <summary>
        /// StepID is the lookup key used by AddUpdateThermalStep. Order and HeaderID keep whatever
        /// values the first-added object had.
        /// </summary>
        public class ReportThermalData
        {
            public int Order;
            public int HeaderID;
            public int StepID;
            public string Result = "";
        }

        /// <summary>
        /// Test and Run together form the key that AddUpdateUncertaintyStep matches on.
        /// </summary>
        public class ReportThermalUncertaintyData
        {
            public int Test;
            public int Run;
            public string Reading = "";
        }

        public class ReportMetalDetection
        {
            /// <summary>
            /// The sensitivity fields are ints defaulting to 0. GatedTimerType and BoostMode
            /// default to false.
            /// </summary>
            public int Sensitivity;
            public int SensitivityValue1;
            public int SensitivityValue2;
            public bool GatedTimerType;
            public bool BoostMode;
            public string Platform = "";
            public string Branding = "";
            public string ModuleSerialNumber = "";
            public string PSUSerialNumber = "";
            public string ModuleFirmwareVersion = "";
            public string FirmwareVersion = "";
            public string Frequency = "";
            public string Stagger = "";
            public string Conveyor = "";
            public string VisitType = "";
            public string VisitReferenceNumber = "";
            public string ProductName = "";
            public string ProductNumber = "";
            public string ProductPhase = "";
            public string OperatingFrequency = "";
            public string DetectionSpeed = "";
            public string PackToReject = "";
            public string DelayTime = "";
            public string RejectTime = "";
            public string DetectToReject = "";
            public string Sync = "";
            public string Gate = "";
            public string WindowTime = "";
            public string PowerDriveLevel = "";

            /// <summary>
            /// These two ArrayLists have no add or update helpers, so callers add to them directly
            /// and no duplicate check is applied.
            /// </summary>
            public ArrayList MetalDetectionData = new ArrayList();
            public ArrayList MetalDetectionMetalType = new ArrayList();
        }

        public class ReportMetalDetectionData
        {
            public int Order;

            /// <summary>
            /// HeaderID, SettingID and AcceptanceID are plain ints defaulting to 0. Nothing here
            /// validates them or uses them as a key.
            /// </summary>
            public int HeaderID;
            public int SettingID;
            public int AcceptanceID;
            public string ActualValue = "";
            public string UnitOfMeasure = "";
            public string Result = "";
        }

        public class ReportMetalDetectionMetalType
        {
            public string MetalType = "";
            public string Size = "";
            public string MetalID = "";
            /// <summary>
            /// Pass defaults to false, so a metal test row reads as failed until it is set.
            /// </summary>
            public bool Pass;
        }
    }
}
