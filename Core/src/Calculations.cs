using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DataAccess;

namespace Core
{
    public class Calculations
    {
        #region member variables
        /// <summary>
        /// Scale interval d of each range as text, one slot per range. SetCapacity fills the four
        /// slots in ascending order of capacity, so slot i pairs with _capacity[i], and unused
        /// ranges sort to the front with their capacity of zero. The lookups return these strings
        /// unchanged, and GetPrecision counts their digits after the current culture's decimal
        /// separator, so the text must use that separator.
        /// </summary>
        private static string[] _resolutionD = new string[4];
        /// <summary>
        /// Verification interval e of each range as text, slot for slot with _resolutionD and
        /// _capacity. An empty string means the range has no e: GetResolutionE and GetPrecisionE
        /// then fall back to d. GetOIMLTolerance and GetIndTolerance count a range only if its slot
        /// parses as a number, so text that fails to parse drops the range, while a null slot
        /// converts to 0 and is kept.
        /// </summary>
        private static string[] _resolutionE = new string[4];
        /// <summary>
        /// Range capacities sorted ascending by SetCapacity, so zero (unused) slots come first and
        /// the last slot holds the largest capacity. The range lookups walk from slot 0 upward and
        /// take the first non-zero capacity at or above a value, which makes that the smallest
        /// range able to hold it. Example: {0, 0, 50, 200} puts 30 in slot 2 and 120 in slot 3.
        /// </summary>
        private static double[] _capacity = new double[4];
        /// <summary>
        /// Capacities in the order SetCapacity received them, copied before sorting.
        /// GetRangeByValue, GetRangeByValueOrdered, GetRangeByOrder and GetCapacityForRangeSorted
        /// sort this very array in place (their local arr is the same object), so once any of them
        /// has run it holds ascending order, and GetCapacityForRange sees that order from then on.
        /// </summary>
        private static double[] _capacityOrdered = new double[4];
        /// <summary>
        /// d values in the order SetCapacity received them. Nothing sorts this array, so
        /// GetResolutionForRange and GetResolutionPrecisionForRange index the caller's original
        /// order even after _capacityOrdered has been sorted.
        /// </summary>
        private static string[] _resolutionDOrdered = new string[4];
        /// <summary>
        /// Unit of the capacities and resolutions; GetMaxCapacityConverted and
        /// GetFinestResolutionConverted pass it to ConvertToGrams, where an unrecognised unit
        /// leaves the value unchanged.
        /// </summary>
        private static string _unitOfMeasure = "";
        /// <summary>
        /// Repeatability figure used as the default repeatability term for every SCC row;
        /// UpdateUncertaintySCC replaces it per row only when the SCC_Multi_Rep country setting is
        /// YES and a slot of _SCCUncRangeMax covers the row's weight.
        /// </summary>
        private static decimal _SCCUncRep;
        /// <summary>
        /// Eccentricity figure. UpdateUncertaintySCC multiplies it by each row's weight before
        /// squaring, so there it acts as a value per unit of load, while UpdateUncertaintySEA
        /// squares it as it stands.
        /// </summary>
        private static decimal _SCCUncEcc;
        /// <summary>
        /// Public field behind SCCUncCMVUsed; both names read and write the same value. When true,
        /// both budgets halve each row's weight uncertainty (and SCC counts it twice); when false
        /// they divide it by √3 and count it once.
        /// </summary>
        public static bool _SCCUncCMVUsed;
        /// <summary>
        /// Nominal load of each SCC row. Its length sets how many rows UpdateUncertaintySCC and
        /// UpdateUncertaintySEA build, and row i reads index i of _SCCError, _SCCMPE,
        /// _SCCWeightUncertainty and _SCCReadingOverloaded, so those arrays must be at least this
        /// long; the fixed arrays hold 11 and 12 slots.
        /// </summary>
        private static decimal[] _SCCWeightsUsed;
        /// <summary>
        /// Nominals shown in the SEA report rows. UpdateUncertaintySEA reads index i for every
        /// non-overloaded row, so this array must be at least as long as SCCWeightsUsed.
        /// </summary>
        public static decimal[] SEATotalWeightsUsed;
        /// <summary>
        /// Maximum permissible error per SCC row. A zero entry makes that row's expansion
        /// coefficient 0 instead of dividing by zero.
        /// </summary>
        private static decimal[] _SCCMPE;
        /// <summary>
        /// Error found at each SCC row. Its absolute value is added to the row's total uncertainty
        /// for the expansion coefficient and the expanded MPE check, and it feeds the linearity
        /// term when substitution is used (SCC) or when SEA has no linearity slope.
        /// </summary>
        private static decimal[] _SCCError;
        /// <summary>
        /// SCCUncRep through SCCError are plain get/set wrappers over the fields above with no
        /// checks; the array properties hand out the array object itself, so writes through them
        /// change the shared field.
        /// </summary>
        public static decimal SCCUncRep
        {
            get
            {
                return _SCCUncRep;
            }
            set
            {
                _SCCUncRep = value;
            }
        }

        public static decimal SCCUncEcc
        {
            get
            {
                return _SCCUncEcc;
            }
            set
            {
                _SCCUncEcc = value;
            }
        }
        public static bool SCCUncCMVUsed
        {
            get
            {
                return _SCCUncCMVUsed;
            }
            set
            {
                _SCCUncCMVUsed = value;
            }
        }

        public static decimal[] SCCWeightsUsed
        {
            get
            {
                return _SCCWeightsUsed;
            }
            set
            {
                _SCCWeightsUsed = value;
            }
        }

        public static decimal[] SCCMPE
        {
            get
            {
                return _SCCMPE;
            }
            set
            {
                _SCCMPE = value;
            }
        }

        public static decimal[] SCCError
        {
            get
            {
                return _SCCError;
            }
            set
            {
                _SCCError = value;
            }
        }

        #region UncertaintyComponents class
        /// <summary>
        /// Holder for the two linearity inputs that UpdateUncertaintySEA reads; they are set from
        /// outside before that call.
        /// </summary>
        public class UncertaintyComponents
        {
            public class SEA
            {
                /// <summary>
                /// Largest linearity error found; together with loadAtMaxError it defines a slope
                /// that UpdateUncertaintySEA scales to each row's weight.
                /// </summary>
                public static double maxLinearityError;
                /// <summary>
                /// Load at which maxLinearityError was found. Zero switches UpdateUncertaintySEA
                /// back to each row's own error divided by √3, which also keeps the slope from
                /// dividing by zero.
                /// </summary>
                public static double loadAtMaxError;
            }
        }
        #endregion

        /// <summary>
        /// Upper load of each range for the SCC_Multi_Rep lookup. UpdateUncertaintySCC walks the
        /// slots in order and takes the first one at or above the row's weight, so slots must
        /// ascend for the smallest matching range to win; a weight above every slot keeps
        /// SCCUncRep.
        /// </summary>
        public static double[] _SCCUncRangeMax = new double[4];
        /// <summary>
        /// Repeatability per range, parallel to _SCCUncRangeMax. UpdateUncertaintySEA uses slot 3
        /// when it is non-zero and slot 1 otherwise, and passes two or one as the number of
        /// repeatability tests to match.
        /// </summary>
        public static decimal[] _SCCUncArray = new decimal[4];
        /// <summary>
        /// Weight uncertainty of each SCC row, read by index i in both budgets; the eleven slots
        /// cap the number of rows those budgets can handle.
        /// </summary>
        public static double[] _SCCWeightUncertainty = new double[11];
        /// <summary>
        /// The number of points used in the SCC Repeatability performance test.
        /// Note: this should only be needed if a substitution load is used.
        /// </summary>
        public static int _SCCUncRepNumberOfPoints = 0;
        /// <summary>
        /// Set when a substitution load was used; only then does UpdateUncertaintySCC add a
        /// linearity term of the row error divided by √3.
        /// </summary>
        public static bool _SCCUncSubstitutionUsed = false;
        /// <summary>
        /// Overload flag per SCC row. A set flag turns that row into N/A fields, and
        /// UpdateSCCMinWeigh checks all twelve slots and stops with "Overload" if any is set, even
        /// slots beyond the current row count.
        /// </summary>
        public static bool[] _SCCReadingOverloaded = new bool[12];
        /// <summary>
        /// Mean of the repeatability readings; GetSubstitutionLoad reads it, so it must be set
        /// before that call.
        /// </summary>
        public static double _averageRepeatabilityReading = 0.0;

        /// <summary>
        /// ENAC Uncertainty of Weights in kg.
        /// </summary>
        public static decimal[] ENACUw = new decimal[6];

        /// <summary>
        /// The uncertainty of weights used in the ENAC UUT Components calculation.
        /// </summary>
        public static decimal[] ENACUwInputs = new decimal[6];

        /// <summary>
        /// The maximum deviation found using the 4 locations in an Eccentricity Test.
        /// </summary>
        public static double ENACDeltaEccentricity = 0.0;

        /// <summary>
        /// -1.0 is the value CalculateENACUncertaintyEccentricitySquaredComponent treats as missing
        /// eccentricity data and maps to a zero contribution.
        /// </summary>
        public static double[] ENACUecc = new double[] { -1.0, -1.0, -1.0, -1.0, -1.0, -1.0 };

        public static double ENACEccLoad = 0.0;

        /// <summary>
        /// Load column of the minimum uncertainty table used by
        /// DetermineMinimumUncertainty(double), in kg. The lookup returns the first entry at or
        /// above the nominal, so loads must be in ascending order and pair index for index with
        /// ENACMinimumUncValues.
        /// </summary>
        public static System.Collections.Generic.List<double> ENACMinimumUncLoads = new System.Collections.Generic.List<double>();

        /// <summary>
        /// Value column of the same table; DetermineMinimumUncertainty divides the chosen entry by
        /// 1000 before returning it.
        /// </summary>
        public static System.Collections.Generic.List<double> ENACMinimumUncValues = new System.Collections.Generic.List<double>();
        #endregion

        public static bool picklistmodified = false;
        /// <summary>
        /// Culture captured once when the type is initialised and used to parse _resolutionE and
        /// one d string; later changes to the thread culture do not affect those parses, while the
        /// other parses in this class use the culture current at the time of the call.
        /// </summary>
        private static CultureInfo ci = CultureInfo.CurrentCulture;

        /// <summary>
        /// Evaluates if the lookupValue or the calculatedUncertainty is larger.
        /// </summary>
        /// <param name="lookupValue">Value from the lookup table.</param>
        /// <param name="calculatedUncertainty">Standard calculation of uncertainty</param>
        /// <returns></returns>
        public static double DetermineMinimumUncertainty(double lookupValue, double calculatedUncertainty)
        {
            double usedValue = lookupValue;
            // Keeps the larger of the two; on a tie the lookup value is returned. Example: lookup
            // 0.02 and calculated 0.015 give 0.02; calculated 0.03 gives 0.03.
            if (calculatedUncertainty > lookupValue)
            {
                usedValue = calculatedUncertainty;
            }
            return usedValue;
        }

        public static double DetermineMinimumUncertaintyFactor(double nominalInGrams)
        {
            // Step table on the nominal in grams with exclusive upper bounds: below 2.5e7 g gives
            // 0.8, below 5e7 g 1.31, below 7.5e7 g 1.83, below 1e8 g 1.96, and anything from 1e8 g
            // up 2.13. Example: 3e7 g falls in the second step and returns 1.31, while exactly 5e7
            // g moves on to 1.83.
            if (nominalInGrams < 2.5e7)
            {
                return 0.8;
            }
            if (nominalInGrams < 5e7)
            {
                return 1.31;
            }
            if (nominalInGrams < 7.5e7)
            {
                return 1.83;
            }
            if (nominalInGrams < 1e8)
            {
                return 1.96;
            }
            else
            {
                return 2.13;
            }
        }

        /// <summary>
        /// Determines the minimum uncertainty for the nominal.
        /// </summary>
        /// <param name="nominalInKG">The nominal in kg</param>
        /// <returns></returns>
        public static double DetermineMinimumUncertainty(double nominalInKG)
        {
            // Three fixed bands scale the nominal, each with an exclusive lower bound. Example: 10
            // kg falls in the second band and gives 0.0075 × 10 = 0.075. A nominal of 0.1 kg or
            // less, or above 3000 kg, skips these bands and uses the ENAC table lists instead.
            if (nominalInKG > 0.1 && nominalInKG <= 5)
            {
                return 0.0014 * nominalInKG;
            }
            if (nominalInKG > 5 && nominalInKG <= 64)
            {
                return 0.0075 * nominalInKG;
            }
            if (nominalInKG > 64 && nominalInKG <= 3000)
            {
                return 0.068 * nominalInKG;
            }

            // Table walk: the first load at or above the nominal supplies the value, and a nominal
            // above the last load takes the last value. Example: loads {5000, 10000} with values
            // {400, 700}: 8000 kg returns 700 / 1000 = 0.7, and 20000 kg also returns 0.7. With
            // empty lists the loop does nothing and 0.0 is returned.
            for (int i = 0; i < ENACMinimumUncLoads.Count; i++)
            {
                if (i == 0 && nominalInKG <= ENACMinimumUncLoads[i])
                {
                    return ENACMinimumUncValues[i] / 1000.0;
                }
                if ((i == ENACMinimumUncLoads.Count - 1) && nominalInKG > ENACMinimumUncLoads[i])
                {
                    return ENACMinimumUncValues[i] / 1000.0;
                }
                if (nominalInKG <= ENACMinimumUncLoads[i])
                {
                    return ENACMinimumUncValues[i] / 1000.0;
                }
            }
            return 0.0;
        }

        /// <summary>
        /// Calculates the eccentricity component of the uncertainty budget.
        /// </summary>
        /// <param name="deltaEccentricity">The delta eccentricity.</param>
        /// <param name="loadEccentricity">The load eccentricity.</param>
        /// <param name="loadLinearity">The load used in linearity.</param>
        /// <returns></returns>
        public static double CalculateENACUncertaintyEccentricitySquaredComponent(double deltaEccentricity, double loadEccentricity, double loadLinearity)
        {
            // -1.0 marks missing eccentricity data, so the component contributes nothing.
            if (deltaEccentricity == -1.0)
            {
                return 0.0;
            }
            // Scales the eccentricity deviation per unit of eccentricity test load up to the
            // linearity load and divides by 3√3. Example: a delta of 0.3 at a 10 kg eccentricity
            // load and a 20 kg linearity load give 20 × 0.3 / (3 × 1.732 × 10) ≈ 0.1155. A zero
            // eccentricity load divides by zero and yields an infinite or NaN result.
            return loadLinearity * ((deltaEccentricity) / (3 * Math.Sqrt(3) * loadEccentricity));
        }

        /// <summary>
        /// Calculates the load that should be used in substitution.
        /// First creates an imaginary reading by taking the average of all repeatability readings.
        /// Then it results the expectation of what load would be on the scale to produce a reading of the average.
        /// Then it gets the result by taking the deviation of this load from the average of all repeatability reading and returns it
        /// </summary>
        /// <param name="D3rd">3rd reading in repeatability.</param>
        /// <param name="D4th">4th reading in repeatability.</param>
        /// <param name="E3rd">3rd load in repeatability.</param>
        /// <param name="E4th">4th load in repeatability.</param>
        /// <returns></returns>
        public static double GetSubstitutionLoad(double D3rd, double D4th, double E3rd, double E4th)
        {
            // Linear interpolation through the third and fourth (reading, load) pairs finds the
            // load that would display the mean reading. Example: D3 10.02, D4 20.03, E3 10, E4 20,
            // mean 15.0: 4.98 × (−10) / (−10.01) ≈ 4.975, so the load is ≈ 14.975 and the method
            // returns ≈ 0.025. Equal D3 and D4 divide by zero.
            double imaginaryLoad = E3rd + ((_averageRepeatabilityReading - D3rd) * (E3rd - E4th) / (D3rd - D4th));
            return (_averageRepeatabilityReading - imaginaryLoad);

        }

        /// <summary>
        /// used to round a value to the course range
        /// </summary>
        /// <param name="value">value to round</param>
        /// <returns></returns>
        public static double RoundToCourseRange(double value)
        {
            double returnValue = value;
            // The step is the d of the highest-capacity range, whatever range the value lies in.
            double courseResolution = GetDoubleResolutionD(GetMaxCapacity());
            double residual = value % courseResolution;
            // Any remainder moves the value up to the next multiple of the step; exact multiples
            // stay as they are. Example: step 0.5 and 12.2 give 12.0 + 0.5 = 12.5, and 12.5 stays
            // 12.5. The remainder is computed in binary floating point here; the decimal overload
            // below computes it exactly for decimal steps such as 0.1.
            if ((returnValue % courseResolution) != 0)
            {
                returnValue = returnValue - (returnValue % courseResolution) + courseResolution;
            }
            return returnValue;
        }

        /// <summary>
        /// used to round a value to the course range
        /// </summary>
        /// <param name="value">value to round</param>
        /// <returns></returns>
        public static decimal RoundToCourseRange(decimal value)
        {
            decimal returnValue = value;
            // Same rounding as the double overload, with the step converted to decimal so
            // remainders of decimal fractions are exact. Example: 3.21 with step 0.05 has
            // remainder 0.01 and becomes 3.20 + 0.05 = 3.25.
            decimal courseResolution = Convert.ToDecimal(GetDoubleResolutionD(GetMaxCapacity()));
            decimal residual = value % courseResolution;
            if ((returnValue % courseResolution) != 0)
            {
                returnValue = returnValue - (returnValue % courseResolution) + courseResolution;
            }
            return returnValue;
        }

        public static double RoundValueToResolution(double value, double resolution)
        {
            // Half-up rounding to the nearest multiple of resolution: a remainder of at least half
            // a step rounds up, anything less rounds down. Example: 12.26 at 0.1 has remainder
            // 0.06 and becomes 12.3, 12.24 becomes 12.2. The remainder is a binary floating-point
            // value, so results may carry small representation errors.
            double remainder = value % resolution;
            if (remainder >= 0.5 * resolution)
            {
                value = value + resolution - remainder;
            }
            else
            {
                value = value - remainder;
            }
            return value;
        }

        /// <summary>
        /// used to round a value to the nearest increment of the resolution
        /// </summary>
        /// <param name="value">value to round</param>
        /// <param name="resolution">resolution to round to</param>
        /// <returns></returns>
        public static decimal RoundValueToResolution(decimal value, decimal resolution)
        {
            // Decimal version of the same half-up rule with exact remainders. Example: 7.25 at 0.5
            // has remainder 0.25, exactly half a step, so it becomes 7.5; 7.2 has remainder 0.2
            // and becomes 7.0.
            decimal remainder = value % resolution;
            if (remainder >= 0.5M * resolution)
            {
                value = value + resolution - remainder;
            }
            else
            {
                value = value - remainder;
            }
            return value;
        }

        public static decimal GetDegreesOfFreedomUncertainty(decimal uncertainty, decimal URepeatability, int numberOfRepeatabilityTests, int numberOfRepeatabilityPoints)
        {
            decimal returnValue = 0;
            // Fewer than five repeatability points give a coverage factor of 2 without any lookup.
            if (numberOfRepeatabilityPoints < 5)
            {
                returnValue = 2;
            }
            else
            {
                // Rows are (degrees of freedom, coverage factor) with keys ascending; the loop
                // below stops one row before the end, so the decimal.MaxValue row is not read and
                // large figures keep the 100 row's value.
                decimal[,] percentageCoverage ={
                    {1, 13.97M },
                    {2, 4.53M },
                    {3, 3.31M },
                    {4, 2.87M },
                    {5, 2.65M },
                    {6, 2.52M },
                    {7, 2.43M },
                    {8, 2.37M },
                    {10, 2.28M },
                    {12, 2.23M },
                    {14, 2.2M },
                    {16, 2.17M },
                    {18, 2.15M },
                    {20, 2.13M },
                    {25, 2.11M },
                    {30, 2.09M },
                    {35, 2.07M },
                    {40, 2.06M },
                    {45, 2.06M },
                    {50, 2.05M },
                    {60, 2.04M },
                    {80, 2.03M },
                    {100, 2.02M },
                    {decimal.MaxValue, 2}
                };
                // A zero repeatability uncertainty skips the lookup, and the fallback below
                // returns 2.
                if (URepeatability != 0)
                {
                    double top = Convert.ToDouble(uncertainty);
                    double bottom = Convert.ToDouble(URepeatability);
                    double valueForTable = top / bottom;
                    // Effective degrees of freedom: (u / uRep)^4 × tests × (points − 1). Example:
                    // u 0.02, uRep 0.01, one test and five points give 2^4 × 1 × 4 = 64.
                    decimal rulerValue = Convert.ToDecimal((Math.Pow(top / bottom, 4)) * numberOfRepeatabilityTests * (numberOfRepeatabilityPoints - 1));

                    // Keys ascend, so the last row whose key is at or below the figure wins: for
                    // 64 that is the 60 row, giving 2.04. A figure below 1 matches no row and
                    // leaves 0.
                    for (int i = 0; i < percentageCoverage.GetLength(0) - 1; i++)
                    {
                        if (percentageCoverage[i, 0] <= rulerValue)
                        {
                            returnValue = percentageCoverage[i, 1];
                        }
                    }
                }
                // 0 means no row matched, so 2 is used instead.
                if (returnValue == 0)
                {
                    returnValue = 2;
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Calculates the SCC MinWeigh
        /// </summary>
        /// <param name="uncertaintyZero">The combined uncertainty at 0.</param>
        /// <param name="uncertaintyMaxLoad">The combined uncertainty at max load.</param>
        /// <param name="maxLoad">The max capacity as reported.</param>
        /// <param name="needPercent">The need percent that you are considering (i.e. 1%, 2.5%)</param>
        /// <param name="safetyFactor">The safety factor that will be applied</param>
        /// <returns></returns>
        private static double CalculateSCCMinWeigh(double uncertaintyZero, double uncertaintyMaxLoad, double maxLoad, double needPercent, double safetyFactor)
        {
            // Computes SF × U0 / (need/100 − SF × (Umax − U0) / maxLoad). Example: U0 0.004, Umax
            // 0.024, max load 200, need 1 %, SF 2: numerator 0.008, slope 0.0001 × 2 = 0.0002,
            // denominator 0.0098, result ≈ 0.816. When the slope term reaches the need fraction
            // the denominator is zero or negative and the result is infinite or negative, which
            // the caller shows as N/A.
            double uncertaintyZeroWithSafety = uncertaintyZero * safetyFactor;
            double needPercentageResult = (needPercent / 100.0) - (safetyFactor * ((uncertaintyMaxLoad - uncertaintyZero) / (maxLoad)));
            double result = uncertaintyZeroWithSafety / needPercentageResult;
            return result;
        }

        /// <summary>
        /// Calculate the values for MinWeighSCC.
        /// </summary>
        private static void UpdateSCCMinWeigh(CertificateReport cr, double uncertaintyZero, List<double> uncertaintyMaxLoad, List<double> maxLoad)
        {
            // Any overloaded reading replaces all min weigh output with the "Overload" marker;
            // MinWeighSCCArray and NetWeightSCCArray then keep whatever they held before.
            for (int i = 0; i < _SCCReadingOverloaded.Length; i++)
            {
                if (_SCCReadingOverloaded[i])
                {
                    cr.udf_string_10 = "Overload";
                    return;
                }
            }
            // Clears a previous "Overload" marker before the tables are rebuilt.
            cr.udf_string_10 = "";
            // Both uncertainties are doubled before any use, and the caller's uncertaintyMaxLoad
            // list is changed in place, so every figure below works on twice the totals read from
            // the report rows.
            uncertaintyZero *= 2.0;
            for (int i = 0; i < uncertaintyMaxLoad.Count; i++)
            {
                uncertaintyMaxLoad[i] *= 2.0;
            }

            // Six need percentages (0.1, 0.2, 0.5, 1, 2 and 5 %) and five net weights are
            // reported; the loop index selects the percentage through the switch.
            cr.MinWeighSCCArray = new CertificateReport.ReportMinWeighSCC[6];
            cr.NetWeightSCCArray = new CertificateReport.ReportNetWeightSCC[5];
            // Results use the decimals of the finest d: "F3" is turned into 3 and rebuilt as "F3"
            // for ToString.
            int decimals = Convert.ToInt32(Calculations.GetFinestPrecision().Replace("F", ""));
            string precision = "F" + decimals;
            double percentage = 0; // used to store need %
            for (int i = 0; i < cr.MinWeighSCCArray.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        percentage = 0.1;
                        break;
                    case 1:
                        percentage = 0.2;
                        break;
                    case 2:
                        percentage = 0.5;
                        break;
                    case 3:
                        percentage = 1;
                        break;
                    case 4:
                        percentage = 2;
                        break;
                    case 5:
                        percentage = 5;
                        break;
                    case 6:
                        percentage = 10;
                        break;
                }
                cr.MinWeighSCCArray[i] = new CertificateReport.ReportMinWeighSCC();
                cr.MinWeighSCCArray[i].UncertaintyZero = uncertaintyZero.ToString() + " " + cr.DeviceUnitOfMeasure;

                // Each of the four safety factor columns (1, 2, 3 and 5) uses the first range's
                // max-load uncertainty and load, whatever range the result falls in.
                double calculation = CalculateSCCMinWeigh(uncertaintyZero, uncertaintyMaxLoad[0], maxLoad[0], percentage, 1);

                // A result above the scale's maximum capacity, or a negative one, is shown as N/A
                // instead of a weight.
                cr.MinWeighSCCArray[i].MinWeighSF1 = ((calculation > Calculations.GetMaxCapacity()) || (calculation < 0)) ? "N/A" : calculation.ToString(precision) + " " + cr.DeviceUnitOfMeasure;
                calculation = CalculateSCCMinWeigh(uncertaintyZero, uncertaintyMaxLoad[0], maxLoad[0], percentage, 2);
                cr.MinWeighSCCArray[i].MinWeighSF2 = ((calculation > Calculations.GetMaxCapacity()) || (calculation < 0)) ? "N/A" : calculation.ToString(precision) + " " + cr.DeviceUnitOfMeasure;
                calculation = CalculateSCCMinWeigh(uncertaintyZero, uncertaintyMaxLoad[0], maxLoad[0], percentage, 3);
                cr.MinWeighSCCArray[i].MinWeighSF3 = ((calculation > Calculations.GetMaxCapacity()) || (calculation < 0)) ? "N/A" : calculation.ToString(precision) + " " + cr.DeviceUnitOfMeasure;
                calculation = CalculateSCCMinWeigh(uncertaintyZero, uncertaintyMaxLoad[0], maxLoad[0], percentage, 5.0);
                cr.MinWeighSCCArray[i].MinWeighSF5 = ((calculation > Calculations.GetMaxCapacity()) || (calculation < 0)) ? "N/A" : calculation.ToString(precision) + " " + cr.DeviceUnitOfMeasure;
                cr.MinWeighSCCArray[i].NeedPercent = percentage;
            }
            double netWeight = 0;
            double maxCapacity = Calculations.GetMaxCapacity();
            for (int i = 0; i < cr.NetWeightSCCArray.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        netWeight = (((cr.ModelClass == "I") || (cr.ModelClass == "II")) ? maxCapacity / 10000 : maxCapacity / 1000);
                        break;
                    case 1:
                        netWeight = (((cr.ModelClass == "I") || (cr.ModelClass == "II")) ? maxCapacity / 1000 : maxCapacity / 100);
                        break;
                    case 2:
                        netWeight = (((cr.ModelClass == "I") || (cr.ModelClass == "II")) ? maxCapacity / 100 : maxCapacity / 10);
                        break;
                    case 3:
                        netWeight = (((cr.ModelClass == "I") || (cr.ModelClass == "II")) ? maxCapacity / 10 : maxCapacity / 2);
                        break;
                    case 4:
                        netWeight = (((cr.ModelClass == "I") || (cr.ModelClass == "II")) ? maxCapacity : maxCapacity);
                        break;
                }
                int rangeByValue = i + 1;
                // Uncertainty and percentage always use the first range's slope: U = U0 + net ×
                // beta. Example: U0 0.004, beta 1e-4 and net 20 give U = 0.006 and 0.03 %. Beta is
                // then replaced for the Beta column only.
                double beta = CalculateSCCMWBeta(uncertaintyMaxLoad[0], uncertaintyZero, maxLoad[0]);
                double unc = uncertaintyZero + (netWeight * beta);
                double unc2 = ((unc) / netWeight) * 100;
                // Beta column: −2 for a row index past the number of ranges, the slope of range i
                // + 1 when its max-load uncertainty is non-zero, otherwise −1.
                if (i >= Calculations.GetNumberOfRanges())
                {
                    beta = -2;
                }
                else if (rangeByValue != -1 && (rangeByValue - 1 <= uncertaintyMaxLoad.Count) && (uncertaintyMaxLoad[rangeByValue - 1] != 0))
                {
                    beta = CalculateSCCMWBeta(uncertaintyMaxLoad[rangeByValue - 1], uncertaintyZero, maxLoad[rangeByValue - 1]);
                }
                else
                {
                    beta = -1;
                }
                cr.NetWeightSCCArray[i] = new CertificateReport.ReportNetWeightSCC();
                cr.NetWeightSCCArray[i].NetWeight = netWeight.ToString() + " " + cr.DeviceUnitOfMeasure;
                cr.NetWeightSCCArray[i].Order = i;
                cr.NetWeightSCCArray[i].Uncertainty = unc.ToString(precision) + " " + cr.DeviceUnitOfMeasure;
                cr.NetWeightSCCArray[i].PercentageUnc = unc2.ToString("F5") + " %";
                // Zero uncertainty and beta are shown rounded to two significant figures after
                // ConvertScientific formatting.
                cr.NetWeightSCCArray[i].UncertaintyZero = DataAccess.Utilities.ConvertScientific(Calculations.RoundToSignificantFigures(uncertaintyZero, 2)).ToString() + " " + cr.DeviceUnitOfMeasure;
                cr.NetWeightSCCArray[i].Beta = DataAccess.Utilities.ConvertScientific(Calculations.RoundToSignificantFigures(beta, 2)).ToString();
            }
        }

        /// <summary>
        /// Rounds a value to the given number of significant figures.
        /// </summary>
        /// <param name="value">The value to round.</param>
        /// <param name="sigdigits">The number of significant figures.</param>
        /// <returns>The rounded value.</returns>
        public static double RoundToSignificantFigures(double value, int sigdigits)
        {
            // Zero is returned early because Log10(0) is negative infinity and the scale below
            // could not be formed.
            if (value == 0)
            {
                return 0;
            }
            double absolute = Math.Abs(value);
            // scale is the power of ten just above |value|, so value / scale lies in [0.1, 1) and
            // rounding it to sigdigits decimals keeps sigdigits figures. Example: 0.004567 with 2:
            // Log10 ≈ −2.34, floor −3, scale 0.01, 0.4567 rounds to 0.46, result 0.0046.
            // Math.Round uses banker's rounding for exact midpoints.
            double scale = Math.Pow(10, Math.Floor(Math.Log10(absolute)) + 1);
            return scale * Math.Round(value / scale, sigdigits);
        }

        /// <summary>
        /// Formats a value to the given number of significant figures.
        /// </summary>
        /// <param name="value">The value to format.</param>
        /// <param name="sigdigits">The number of significant figures.</param>
        /// <param name="formatType">The format specifier, i.e. "F".</param>
        /// <returns>The formatted value.</returns>
        public static string FormatToSignificantFigures(double value, int sigdigits, string formatType)
        {
            // Decimals = sigdigits − 1 − floor(Log10 |value|), clamped at 0. Example: 0.004567
            // with 2 gives 2 − 1 + 3 = 4, format "F4" and text "0.0046"; 1234.5 with 2 gives −2,
            // clamped to 0, so the rounded 1200 prints as "1200".
            double decimals = sigdigits - 1 - (int)Math.Floor(Math.Log10(Math.Abs(value)));
            if (decimals < 0)
            {
                decimals = 0;
            }
            string format = string.Format("{0}{1}", formatType, decimals);
            return RoundToSignificantFigures(value, sigdigits).ToString(format);
        }

        /// <summary>
        /// Calculates the beta used for the SCC MinWeigh net weights.
        /// </summary>
        /// <param name="uncertaintyMaxLoad">The uncertainty at max load.</param>
        /// <param name="uncertaintyZero">The uncertainty at zero.</param>
        /// <param name="maxLoad">The max load.</param>
        /// <returns>The beta.</returns>
        public static double CalculateSCCMWBeta(double uncertaintyMaxLoad, double uncertaintyZero, double maxLoad)
        {
            // Slope of uncertainty per unit of load between zero and maxLoad. Example: (0.024 −
            // 0.004) / 200 = 0.0001. A zero maxLoad divides by zero.
            return (uncertaintyMaxLoad - uncertaintyZero) / maxLoad;
        }

        /// <summary>
        /// Takes the SCC MPEs and applies the Expansion Coefficients
        /// </summary>
        /// <param name="cr">The report that we are updating.</param>
        public static void UpdateUncertaintySCC(CertificateReport cr)
        {
            // One report row per SCC weight; any existing array is replaced. Row i reads index i
            // of the parallel SCC arrays, which must be filled before this call.
            cr.UncertaintySCCArray = new CertificateReport.ReportUncertaintySCC[SCCWeightsUsed.Length];
            for (int i = 0; i < SCCWeightsUsed.Length; i++)
            {
                cr.UncertaintySCCArray[i] = new CertificateReport.ReportUncertaintySCC();
                // Overloaded rows keep only nominal, order and N/A totals; they get no expansion
                // coefficient of their own.
                if (_SCCReadingOverloaded[i])
                {
                    cr.UncertaintySCCArray[i].Nominal = SCCWeightsUsed[i].ToString() + " " + cr.DeviceUnitOfMeasure;
                    cr.UncertaintySCCArray[i].Order = i;
                    cr.UncertaintySCCArray[i].sTotalUnc = "N/A";
                    cr.UncertaintySCCArray[i].sExpandedUnc = "N/A";
                }
                else
                    {
                        decimal resolutionUnc = 0;
                        // Resolution term d / √12, where d comes from the range holding this
                        // weight. Example: d 0.01 gives ≈ 0.002887.
                        decimal resolution = Convert.ToDecimal(GetDoubleResolutionD(Convert.ToDouble(SCCWeightsUsed[i])) / Math.Sqrt(12.0));

                        decimal eccentricityUnc = 0;
                        decimal eccentricity = Calculations.SCCUncEcc;

                        decimal rangeFactor = Calculations.SCCUncRep;
                        decimal repeatabilityUnc = 0;
                        decimal repeatability = 0;
                        // With SCC_Multi_Rep set to YES the repeatability comes from the first
                        // range whose upper load covers the weight; otherwise every row uses
                        // SCCUncRep.
                        if (Utilities.GetCountrySetting("SCC_Multi_Rep").ToUpper() == "YES")
                        {
                            for (int j = 0; j < _SCCUncRangeMax.Length; j++)
                            {
                                if (Convert.ToDouble(SCCWeightsUsed[i]) <= _SCCUncRangeMax[j])
                                {
                                    rangeFactor = _SCCUncArray[j];
                                    break;
                                }
                            }
                        }

                        decimal linearityUnc = 0;
                        decimal linearity = 0;
                        // The linearity term is error / √3 only when a substitution load was used;
                        // otherwise it stays 0.
                        if (_SCCUncSubstitutionUsed)
                        {
                            linearity = Convert.ToDecimal(Convert.ToDouble(_SCCError[i]) / Math.Sqrt(3.0));
                        }

                        decimal durabilityUnc = 0;
                        decimal durability = 0;
                        // With CMV the weight uncertainty is halved and the same value also goes
                        // in as the weight term, so it is counted twice; without CMV it is divided
                        // by √3 and the weight term stays 0. Example: 0.006 gives 0.003 twice with
                        // CMV, or ≈ 0.003464 once without.
                        if (Calculations.SCCUncCMVUsed)
                        {
                            durability = Convert.ToDecimal((_SCCWeightUncertainty[i] / 2.0));
                            durabilityUnc = durability;
                        }
                        else
                        {
                            durability = Convert.ToDecimal(_SCCWeightUncertainty[i]) / Convert.ToDecimal(Math.Sqrt(3.0));
                        }
                        // The display precision is one decimal finer than the range's d: "F2"
                        // becomes "F3". It also rounds linearity and the total below.
                        string rangePrecision = GetPrecisionD(Convert.ToDouble(SCCWeightsUsed[i]));
                        int temp = Convert.ToInt16(rangePrecision.Substring(rangePrecision.Length - 1, 1)) + 1;
                        rangePrecision = rangePrecision.Substring(0, rangePrecision.Length - 1) + temp.ToString();
                        resolution = Convert.ToDecimal(resolution.ToString("F10"));// To fix the issue when displaying $E-$0.

                        // Each term is squared as a double. Repeatability and durability pass
                        // through "F10" text and linearity through rangePrecision first, so the
                        // sum uses those rounded values; eccentricity is scaled by the row's
                        // weight.
                        double eccentricityUncTemp = Math.Pow(Convert.ToDouble(eccentricity) * Convert.ToDouble(SCCWeightsUsed[i]), 2);
                        double repeatabilityUncTemp = Math.Pow(Convert.ToDouble(rangeFactor.ToString("F10")), 2);
                        double resolutionUncTemp = Math.Pow(Convert.ToDouble(resolution), 2);
                        double linearityUncTemp = Math.Pow(Convert.ToDouble(linearity.ToString(rangePrecision)), 2);
                        double durabilityUncTemp = Math.Pow(Convert.ToDouble(durability.ToString("F10")), 2);
                        double weightUncTemp = Math.Pow(Convert.ToDouble(durabilityUnc), 2);

                        // Root-sum-square of the six terms. Example: repeatability 0.001,
                        // resolution 0.002887, durability 0.003464 and the rest 0: 1e-6 + 8.33e-6
                        // + 1.2e-5 ≈ 2.133e-5, root ≈ 0.004619, which "F3" rounds to 0.005.
                        double totalUncSum
                            = eccentricityUncTemp + repeatabilityUncTemp + resolutionUncTemp + linearityUncTemp + durabilityUncTemp + weightUncTemp;
                        decimal totalUncTemp = Convert.ToDecimal(Math.Sqrt(totalUncSum));

                        decimal totalUnc = Convert.ToDecimal(totalUncTemp.ToString(rangePrecision));

                        // Expanded uncertainty is 2 × total only when SCC_Exp_Unc is YES;
                        // otherwise −1 is formatted into the report text.
                        decimal expandedUnc = -1;
                        if (Utilities.GetCountrySetting("SCC_Exp_Unc").ToUpper() == "YES")
                        {
                            expandedUnc = totalUnc * 2;
                        }

                        // Expansion coefficient (|error| + total) / MPE, or 0 when MPE is 0.
                        // Example: error −0.004, total 0.005 and MPE 0.01 give 0.9; above 1 means
                        // error plus uncertainty exceeds the MPE.
                        double expCoefficient = Convert.ToDouble(_SCCMPE[i]) == 0 ? 0 : (Math.Abs(Convert.ToDouble(_SCCError[i])) + Convert.ToDouble(totalUnc)) / Convert.ToDouble(_SCCMPE[i]);
                        decimal expandedMPE = -1;
                        bool expandedPass = false;
                        decimal errorPlusUnc = -1;
                        // With SCC_Exp_MPE set to YES the MPE is tripled where the range's d
                        // equals its e, and the row passes when |error| + total is within it.
                        // Otherwise the MPE and error-plus-uncertainty stay −1 and the row does
                        // not pass.
                        if (Utilities.GetCountrySetting("SCC_Exp_MPE").ToUpper() == "YES")
                        {
                            expandedMPE = SCCMPE[i];
                            if (Calculations.GetDoubleResolutionD(Convert.ToDouble(SCCWeightsUsed[i])) == Calculations.GetDoubleResolutionE(Convert.ToDouble(SCCWeightsUsed[i])))
                            {
                                expandedMPE *= 3;
                            }
                            errorPlusUnc = Math.Abs(SCCError[i]) + totalUnc;
                            expandedPass = errorPlusUnc <= expandedMPE;
                        }

                        if (Utilities.GetCountrySetting("SCC_Exp_Unc").ToUpper() != "YES")
                        {
                            expandedUnc = -1;
                        }

                        cr.UncertaintySCCArray[i].Nominal = SCCWeightsUsed[i].ToString() + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sDurabilityUnc = durabilityUnc.ToString() + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sEccentricityUnc = eccentricity.ToString() + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sRepeatabilityUnc = rangeFactor.ToString("F10") + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sResolutionUnc = resolution.ToString("F10") + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sTotalUnc = totalUnc.ToString(rangePrecision) + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sWeightUnc = durability.ToString("F10") + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sExpandedUnc = expandedUnc.ToString(rangePrecision) + " " + cr.DeviceUnitOfMeasure;
                        // expandedMPE is concatenated with default decimal formatting, not
                        // rangePrecision.
                        cr.UncertaintySCCArray[i].sExpandedMPE = expandedMPE + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sErrorPlusUnc = errorPlusUnc.ToString(rangePrecision) + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sLinearityUnc = linearity.ToString(rangePrecision) + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].bConformity = expandedPass;
                        cr.UncertaintySCCArray[i].ExpansionCoefficient = expCoefficient;
                        cr.UncertaintySCCArray[i].Order = i;
                    }
            }
            // Largest coefficient among the rows, printed with three decimals; with no positive
            // coefficient it prints 0.000.
            Double largestCoefficient = 0;
            for (int i = 0; i < (cr.UncertaintySCCArray).Length; i++)
            {
                if (cr.UncertaintySCCArray[i] != null && (cr.UncertaintySCCArray[i].ExpansionCoefficient > largestCoefficient))
                {
                    largestCoefficient = cr.UncertaintySCCArray[i].ExpansionCoefficient;
                }
            }
            cr.ExpansionCoefficient = largestCoefficient.ToString("F3");

            // One slot per "/"-separated part of ModelMaxCapacity1. modelMaxCapacity takes cr.e1
            // to cr.e4 by position and modelResolution takes the leading number of each part; both
            // go to the banding calls in that order. Example: "200 g / 50 g" gives two slots with
            // resolutions 200 and 50. Parts after the fourth leave modelMaxCapacity at 0.
            double[] modelMaxCapacity = new double[cr.ModelMaxCapacity1.Split('/').Length];
            double[] modelResolution = new double[cr.ModelMaxCapacity1.Split('/').Length];
            for (int i = 0; i < modelMaxCapacity.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        modelMaxCapacity[i] = Convert.ToDouble(cr.e1);
                        break;
                    case 1:
                        modelMaxCapacity[i] = Convert.ToDouble(cr.e2);
                        break;
                    case 2:
                        modelMaxCapacity[i] = Convert.ToDouble(cr.e3);
                        break;
                    case 3:
                        modelMaxCapacity[i] = Convert.ToDouble(cr.e4);
                        break;
                }

                string str = cr.ModelMaxCapacity1.Split('/')[i].Trim();
                modelResolution[i] = Convert.ToDouble(str.Split(' ')[0].Trim());
            }
            string modelClass = cr.ModelClass;
            // IIIL and IIII scales use the class III banding.
            if (modelClass == "IIIL" || modelClass == "IIII")
            {
                modelClass = "III";
            }
            System.Collections.ArrayList banding = DataAccess.Calculations.GetOIMLBanding(modelClass, modelMaxCapacity, modelResolution);
            System.Collections.ArrayList bandingTolerances = DataAccess.Calculations.GetOIMLBandingTolerances(modelClass, modelMaxCapacity, modelResolution);
            // A fresh 50-slot array is made only when the report has none; otherwise existing rows
            // are reused and overwritten. Slots 0 and 1 hold plus and minus the first tolerance
            // from load 0.
            if (cr.OIMLBandingArray.Length == 0)
            {
                cr.OIMLBandingArray = new CertificateReport.OIMLBanding[50];
            }
            cr.OIMLBandingArray[0] = new CertificateReport.OIMLBanding();
            cr.OIMLBandingArray[1] = new CertificateReport.OIMLBanding();
            cr.OIMLBandingArray[0].StartRange = 0;
            cr.OIMLBandingArray[0].Tolerance = DataAccess.Utilities.ConvertScientific((double)bandingTolerances[0]);
            cr.OIMLBandingArray[1].StartRange = 0;
            cr.OIMLBandingArray[1].Tolerance = DataAccess.Utilities.ConvertScientific(-1 * (double)bandingTolerances[0]);
            cr.OIMLBandingArray[0].Order = 0;
            cr.OIMLBandingArray[1].Order = 1;
            // Each band i fills slots 4i+2 to 4i+5 at the same start load: ± its own tolerance,
            // then ± the next band's tolerance, so the rows draw a step at that load; on the last
            // band the second pair is ±1.1 × its tolerance. Example: bands {50, 200} with
            // tolerances {0.5, 1.0}: 50 gives ±0.5 and ±1.0, 200 gives ±1.0 and ±1.1. Fifty slots
            // hold 2 + 4 × 12, so twelve bands fit.
            for (int i = 0; i < banding.Count; i++)
            {
                if (cr.OIMLBandingArray[4 * i + 2] == null) { cr.OIMLBandingArray[4 * i + 2] = new CertificateReport.OIMLBanding(); }
                if (cr.OIMLBandingArray[4 * i + 1 + 2] == null) { cr.OIMLBandingArray[4 * i + 1 + 2] = new CertificateReport.OIMLBanding(); }
                if (cr.OIMLBandingArray[4 * i + 2 + 2] == null) { cr.OIMLBandingArray[4 * i + 2 + 2] = new CertificateReport.OIMLBanding(); }
                if (cr.OIMLBandingArray[4 * i + 3 + 2] == null) { cr.OIMLBandingArray[4 * i + 3 + 2] = new CertificateReport.OIMLBanding(); }
                cr.OIMLBandingArray[4 * i + 2].StartRange = (double)banding[i];
                cr.OIMLBandingArray[4 * i + 2].Tolerance = DataAccess.Utilities.ConvertScientific((double)bandingTolerances[i]);
                cr.OIMLBandingArray[4 * i + 2 + 1].StartRange = (double)banding[i];
                cr.OIMLBandingArray[4 * i + 2 + 1].Tolerance = DataAccess.Utilities.ConvertScientific(-1 * (double)bandingTolerances[i]);
                if (i + 1 == banding.Count)
                {
                    cr.OIMLBandingArray[4 * i + 2 + 2].StartRange = (double)banding[i];
                    cr.OIMLBandingArray[4 * i + 2 + 2].Tolerance = DataAccess.Utilities.ConvertScientific(1.1 * (double)bandingTolerances[i]);
                    cr.OIMLBandingArray[4 * i + 2 + 3].StartRange = (double)banding[i];
                    cr.OIMLBandingArray[4 * i + 2 + 3].Tolerance = DataAccess.Utilities.ConvertScientific(-1.1 * (double)bandingTolerances[i]);
                }
                else
                {
                    cr.OIMLBandingArray[4 * i + 2 + 2].StartRange = (double)banding[i];
                    cr.OIMLBandingArray[4 * i + 2 + 2].Tolerance = DataAccess.Utilities.ConvertScientific((double)bandingTolerances[i + 1]);
                    cr.OIMLBandingArray[4 * i + 2 + 3].StartRange = (double)banding[i];
                    cr.OIMLBandingArray[4 * i + 2 + 3].Tolerance = DataAccess.Utilities.ConvertScientific(-1 * (double)bandingTolerances[i + 1]);
                }
                // Order equals the slot index, 4i+2 to 4i+5.
                cr.OIMLBandingArray[4 * i + 2].Order = 4 * i + 2;
                cr.OIMLBandingArray[4 * i + 1 + 2].Order = 4 * i + 2 + 1;
                cr.OIMLBandingArray[4 * i + 2 + 2].Order = 4 * i + 1 + 2 + 1;
                cr.OIMLBandingArray[4 * i + 3 + 2].Order = 4 * i + 2 + 2 + 1;
            }

            // Min weigh runs after all rows exist, because it reads their sTotalUnc text.
            if (Utilities._includeMinWeigh)
            {
                AddMinWeightCalculationSCCAndSEA(cr);
            }
        }

        /// <summary>
        /// Calculates SCC MinWeigh and updates it.
        /// </summary>
        /// <param name="cr">Certificate report that we are updating.</param>
        private static void AddMinWeightCalculationSCCAndSEA(CertificateReport cr)
        {
            // Collects, for each range, the largest non-overloaded weight and its total
            // uncertainty, plus the total at zero load, all parsed from the rows just built.
            double zeroUncertainty = 0;
            List<double> preTestWeightsOrdered = new List<double>();
            List<double> uncertaintyMaxLoad = new List<double>();
            // One slot per configured range, starting at 0.
            for (int i = 0; i < Calculations.GetNumberOfRanges(); i++)
            {
                preTestWeightsOrdered.Add(0);
                uncertaintyMaxLoad.Add(0);
            }
            List<decimal> weightsUsedSorted = new List<decimal>();
            // The sort works on a copy so `SCCWeightsUsed` keeps the order that the report rows
            // were built in. The loop below reads each weight's own report row.
            foreach (decimal weight in SCCWeightsUsed)
            {
                weightsUsedSorted.Add(weight);
            }
            
            // Ascending order means later weights in the same range replace earlier ones, leaving
            // the largest.
            weightsUsedSorted.Sort();
                for (int i = 0; i < (weightsUsedSorted).Count; i++)
                {
                    double weight = Convert.ToDouble(weightsUsedSorted[i]);
                    // Array.IndexOf finds the first row with this nominal, so duplicate nominals
                    // both read that first row.
                    int row = Array.IndexOf(SCCWeightsUsed, weightsUsedSorted[i]);

                    // 1-based position among the configured ranges; this call also sorts
                    // _capacityOrdered in place.
                    int range = Calculations.GetRangeByValueOrdered(weight);

                    // A zero-load row supplies U0, parsed from the number before the first space
                    // of its sTotalUnc; with no zero row U0 stays 0.
                    if (weight == 0)
                    {
                        zeroUncertainty = Convert.ToDouble(cr.UncertaintySCCArray[row].sTotalUnc.Split(' ')[0]);
                    }

                    // Keeps the largest weight per range, skipping rows marked N/A. Example:
                    // weights {0, 50, 100, 200} with ranges of 50 and 200 give 50 for range 1 and
                    // 200 for range 2.
                    if ((weight > preTestWeightsOrdered[range - 1]) && (cr.UncertaintySCCArray[row].sTotalUnc != "N/A"))
                    {
                        preTestWeightsOrdered[range - 1] = weight;
                        uncertaintyMaxLoad[range - 1] = Convert.ToDouble(cr.UncertaintySCCArray[row].sTotalUnc.Split(' ')[0]);
                    }
                }
            // Min weigh needs a positive weight in the first range; otherwise only a message is
            // stored in udf_string_3.
            if (preTestWeightsOrdered[0] > 0)
            {
                UpdateSCCMinWeigh(cr, zeroUncertainty, uncertaintyMaxLoad, preTestWeightsOrdered);
            }
            else
            {
                cr.udf_string_3 = "unable to calculate minweigh";
            }
        }

        /// <summary>
        /// Takes the SEA MPEs and applies the Expansion Coefficients
        /// </summary>
        /// <param name="cr">The report that we are updating.</param>
        /// <param name="compareToBMC">if the uncertainty should be compared to the BMC.</param>
        public static void UpdateUncertaintySEA(CertificateReport cr, bool compareToBMC)
        {
            // Same row layout as UpdateUncertaintySCC, written to the same UncertaintySCCArray,
            // but with a different budget: resolution from the top range, buoyancy, SEA linearity,
            // a coverage factor from degrees of freedom and an optional BMC floor.
            cr.UncertaintySCCArray = new CertificateReport.ReportUncertaintySCC[SCCWeightsUsed.Length];
            for (int i = 0; i < SCCWeightsUsed.Length; i++)
            {
                cr.UncertaintySCCArray[i] = new CertificateReport.ReportUncertaintySCC();
                // Overloaded rows get N/A in every text field.
                if (_SCCReadingOverloaded[i])
                {
                    cr.UncertaintySCCArray[i].Nominal = SCCWeightsUsed[i].ToString() + " " + cr.DeviceUnitOfMeasure;
                    cr.UncertaintySCCArray[i].Order = i;
                    cr.UncertaintySCCArray[i].sDurabilityUnc = "N/A";
                    cr.UncertaintySCCArray[i].sWeightUnc = "N/A";
                    cr.UncertaintySCCArray[i].sEccentricityUnc = "N/A";
                    cr.UncertaintySCCArray[i].sExpandedMPE = "N/A";
                    cr.UncertaintySCCArray[i].sErrorPlusUnc = "N/A";
                    cr.UncertaintySCCArray[i].sLinearityUnc = "N/A";
                    cr.UncertaintySCCArray[i].sResolutionUnc = "N/A";
                    cr.UncertaintySCCArray[i].sRepeatabilityUnc = "N/A";
                    cr.UncertaintySCCArray[i].sBuoyancyUnc = "N/A";
                    cr.UncertaintySCCArray[i].sTotalUnc = "N/A";
                    cr.UncertaintySCCArray[i].sExpandedUnc = "N/A";
                }
                else
                {
                    decimal resolutionUnc = 0;

                    decimal eccentricityUnc = 0;
                    decimal eccentricity = Calculations.SCCUncEcc;

                    decimal repeatabilityUnc = 0;
                    decimal repeatability = 0;

                    decimal linearityUnc = 0;
                    decimal linearity = 0;

                    decimal durabilityUnc = 0;
                    decimal durability = 0;

                    decimal airBuoyancyUnc = 0;
                    decimal buoyancy = 0;

                    // The resolution term uses the d of the highest-capacity range for every row,
                    // divided by 2√3 (the same as d / √12). Example: d 0.1 gives ≈ 0.02887.
                    resolutionUnc = Convert.ToDecimal(GetDoubleResolutionD(Calculations.GetMaxCapacity()) / (2 * Math.Sqrt(3.0)));
                    
                    // Buoyancy term: weight × 1e-6 / √3. Example: 200 gives ≈ 0.0001155.
                    buoyancy = Convert.ToDecimal(Convert.ToDouble(SCCWeightsUsed[i]) * Math.Pow(10, -6) / Math.Sqrt(3.0));

                    // Slot 3 of _SCCUncArray takes priority when non-zero; otherwise slot 1 is
                    // used.
                    if (_SCCUncArray[3] != 0)
                    {
                        repeatability = _SCCUncArray[3];
                    }
                    else
                    {
                        repeatability = _SCCUncArray[1];
                    }
                    // Linearity: without a load at maximum error, the row's own error / √3;
                    // otherwise the slope maxLinearityError / loadAtMaxError, divided by √3 and
                    // scaled to this weight. Example: 0.02 at 100 with weight 50 gives 0.0002 /
                    // 1.732 × 50 ≈ 0.005774.
                    if (Calculations.UncertaintyComponents.SEA.loadAtMaxError == 0)
                    {
                        linearity = Convert.ToDecimal(Convert.ToDouble(_SCCError[i]) / Math.Sqrt(3.0));
                    }
                    else
                    {
                        linearity = Convert.ToDecimal((Calculations.UncertaintyComponents.SEA.maxLinearityError / Calculations.UncertaintyComponents.SEA.loadAtMaxError) / Math.Sqrt(3) * Convert.ToDouble(SCCWeightsUsed[i]));
                    }

                    // Same halving or √3 rule as in SCC, but here durabilityUnc is only displayed;
                    // the total adds durability once.
                    if (Calculations.SCCUncCMVUsed)
                    {
                        durability = Convert.ToDecimal((_SCCWeightUncertainty[i] / 2.0));
                        durabilityUnc = durability;
                    }
                    else
                    {
                        durability = Convert.ToDecimal(_SCCWeightUncertainty[i]) / Convert.ToDecimal(Math.Sqrt(3.0));
                    }

                    // The technician's service provider list is fetched for every non-overloaded
                    // row. Providers with the IDs listed below zero the eccentricity, the
                    // linearity, or both, for the row.
                    List<DSMUtilities.Utilities.ServiceProvider> serviceProviders = DSMInterface.ARM.GetUserInformation(DataAccess.Utilities.GetTechnicianID()).ServiceProviders;

                    for (int x = 0; x < serviceProviders.Count; x++)
                    {
                        if (serviceProviders[x].ServiceProviderID == "MY0001D" ||
                            serviceProviders[x].ServiceProviderID == "SG0001D")
                        {
                            eccentricity = 0;
                        }
                        if (serviceProviders[x].ServiceProviderID == "TH0002D" ||
                            serviceProviders[x].ServiceProviderID == "SG0001D")
                        {
                            linearity = 0;
                        }
                    }
                    
                    // Root-sum-square of repeatability, resolution, durability, linearity,
                    // eccentricity and buoyancy; eccentricity is used as given, not scaled by
                    // weight as in SCC.
                    decimal totalUnc = Convert.ToDecimal(Math.Sqrt(Math.Pow(Convert.ToDouble(repeatability), 2) + Math.Pow(Convert.ToDouble(resolutionUnc), 2) + Math.Pow(Convert.ToDouble(durability), 2) + Math.Pow(Convert.ToDouble(linearity), 2) + Math.Pow(Convert.ToDouble(eccentricity), 2) + Math.Pow(Convert.ToDouble(buoyancy), 2)));

                        decimal expandedUnc = -1;
                        // Coverage factor: two tests when slot 3 holds a value, else one, with
                        // _SCCUncRepNumberOfPoints points; under five points the factor is 2.
                        // Example: total 0.005 with factor 2 gives 0.010.
                        decimal testWieghtUnc = GetDegreesOfFreedomUncertainty(totalUnc, repeatability, _SCCUncArray[3] == 0 ? 1 : 2, _SCCUncRepNumberOfPoints);
                        decimal expandedUncTemp = totalUnc * testWieghtUnc;

                        // Overwritten for each row, so the report keeps the factor of the last
                        // non-overloaded row.
                        cr.udf_string_2 = testWieghtUnc.ToString();

                        // With compareToBMC the BMC value for the maximum capacity, looked up in
                        // grams under the "MY" key and converted back to the device unit, becomes
                        // a floor: the larger of it and k × total is reported.
                        if (compareToBMC)
                        {
                            decimal expandedUncFromBMC = DataAccess.Utilities.ConvertFromGrams(Convert.ToDecimal(DataAccess.BMCLookup.GetBMCValue(DataAccess.Utilities.ConvertToGrams(Calculations.GetMaxCapacity(), cr.DeviceUnitOfMeasure), "MY")), cr.DeviceUnitOfMeasure);
                            if (expandedUncFromBMC > expandedUncTemp)
                            {
                                expandedUncTemp = expandedUncFromBMC;
                            }
                        }

                        expandedUnc = expandedUncTemp;
                        decimal expandedMPE = -1;
                        bool expandedPass = false;
                        decimal errorPlusUnc = -1;
                        // Same MPE check as SCC; the pass test uses the total, not the expanded
                        // uncertainty.
                        if (Utilities.GetCountrySetting("SCC_Exp_MPE").ToUpper() == "YES")
                        {
                            expandedMPE = SCCMPE[i];
                            if (Calculations.GetDoubleResolutionD(Convert.ToDouble(SCCWeightsUsed[i])) == Calculations.GetDoubleResolutionE(Convert.ToDouble(SCCWeightsUsed[i])))
                            {
                                expandedMPE *= 3;
                            }
                            errorPlusUnc = Math.Abs(SCCError[i]) + totalUnc;
                            expandedPass = errorPlusUnc <= expandedMPE;
                        }

                        // Display precision one decimal finer than the range's d, as in SCC.
                        string rangePrecision = GetPrecisionD(Convert.ToDouble(SCCWeightsUsed[i]));
                        int temp = Convert.ToInt16(rangePrecision.Substring(rangePrecision.Length - 1, 1)) + 1;
                        rangePrecision = rangePrecision.Substring(0, rangePrecision.Length - 1) + temp.ToString();

                        // The nominal text comes from SEATotalWeightsUsed while every calculation
                        // above used SCCWeightsUsed.
                        cr.UncertaintySCCArray[i].Nominal = SEATotalWeightsUsed[i].ToString() + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sDurabilityUnc = durabilityUnc.ToString() + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sEccentricityUnc = eccentricity.ToString(rangePrecision) + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sRepeatabilityUnc = repeatability.ToString(rangePrecision) + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sResolutionUnc = resolutionUnc.ToString(rangePrecision) + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sTotalUnc = totalUnc.ToString(rangePrecision) + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sWeightUnc = durability.ToString(rangePrecision) + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sExpandedUnc = expandedUnc.ToString(rangePrecision) + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sExpandedMPE = expandedMPE + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sErrorPlusUnc = errorPlusUnc.ToString(rangePrecision) + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sLinearityUnc = linearity.ToString(rangePrecision) + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].sBuoyancyUnc = buoyancy.ToString(rangePrecision) + " " + cr.DeviceUnitOfMeasure;
                        cr.UncertaintySCCArray[i].bConformity = expandedPass;
                        cr.UncertaintySCCArray[i].Order = i;
                    }
            }

            // Banding rows and min weigh are built exactly as in UpdateUncertaintySCC.
            double[] modelMaxCapacity = new double[cr.ModelMaxCapacity1.Split('/').Length];
            double[] modelResolution = new double[cr.ModelMaxCapacity1.Split('/').Length];
            for (int i = 0; i < modelMaxCapacity.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        modelMaxCapacity[i] = Convert.ToDouble(cr.e1);
                        break;
                    case 1:
                        modelMaxCapacity[i] = Convert.ToDouble(cr.e2);
                        break;
                    case 2:
                        modelMaxCapacity[i] = Convert.ToDouble(cr.e3);
                        break;
                    case 3:
                        modelMaxCapacity[i] = Convert.ToDouble(cr.e4);
                        break;
                }

                string str = cr.ModelMaxCapacity1.Split('/')[i].Trim();
                modelResolution[i] = Convert.ToDouble(str.Split(' ')[0].Trim());
            }
            string modelClass = cr.ModelClass;
            if (modelClass == "IIIL" || modelClass == "IIII")
            {
                modelClass = "III";
            }
            System.Collections.ArrayList banding = DataAccess.Calculations.GetOIMLBanding(modelClass, modelMaxCapacity, modelResolution);
            System.Collections.ArrayList bandingTolerances = DataAccess.Calculations.GetOIMLBandingTolerances(modelClass, modelMaxCapacity, modelResolution);
            if (cr.OIMLBandingArray.Length == 0)
            {
                cr.OIMLBandingArray = new CertificateReport.OIMLBanding[50];
            }
            cr.OIMLBandingArray[0] = new CertificateReport.OIMLBanding();
            cr.OIMLBandingArray[1] = new CertificateReport.OIMLBanding();
            cr.OIMLBandingArray[0].StartRange = 0;
            cr.OIMLBandingArray[0].Tolerance = DataAccess.Utilities.ConvertScientific((double)bandingTolerances[0]);
            cr.OIMLBandingArray[1].StartRange = 0;
            cr.OIMLBandingArray[1].Tolerance = DataAccess.Utilities.ConvertScientific(-1 * (double)bandingTolerances[0]);
            cr.OIMLBandingArray[0].Order = 0;
            cr.OIMLBandingArray[1].Order = 1;
            for (int i = 0; i < banding.Count; i++)
            {
                if (cr.OIMLBandingArray[4 * i + 2] == null) { cr.OIMLBandingArray[4 * i + 2] = new CertificateReport.OIMLBanding(); }
                if (cr.OIMLBandingArray[4 * i + 1 + 2] == null) { cr.OIMLBandingArray[4 * i + 1 + 2] = new CertificateReport.OIMLBanding(); }
                if (cr.OIMLBandingArray[4 * i + 2 + 2] == null) { cr.OIMLBandingArray[4 * i + 2 + 2] = new CertificateReport.OIMLBanding(); }
                if (cr.OIMLBandingArray[4 * i + 3 + 2] == null) { cr.OIMLBandingArray[4 * i + 3 + 2] = new CertificateReport.OIMLBanding(); }
                cr.OIMLBandingArray[4 * i + 2].StartRange = (double)banding[i];
                cr.OIMLBandingArray[4 * i + 2].Tolerance = DataAccess.Utilities.ConvertScientific((double)bandingTolerances[i]);
                cr.OIMLBandingArray[4 * i + 2 + 1].StartRange = (double)banding[i];
                cr.OIMLBandingArray[4 * i + 2 + 1].Tolerance = DataAccess.Utilities.ConvertScientific(-1 * (double)bandingTolerances[i]);
                if (i + 1 == banding.Count)
                {
                    cr.OIMLBandingArray[4 * i + 2 + 2].StartRange = (double)banding[i];
                    cr.OIMLBandingArray[4 * i + 2 + 2].Tolerance = DataAccess.Utilities.ConvertScientific(1.1 * (double)bandingTolerances[i]);
                    cr.OIMLBandingArray[4 * i + 2 + 3].StartRange = (double)banding[i];
                    cr.OIMLBandingArray[4 * i + 2 + 3].Tolerance = DataAccess.Utilities.ConvertScientific(-1.1 * (double)bandingTolerances[i]);
                }
                else
                {
                    cr.OIMLBandingArray[4 * i + 2 + 2].StartRange = (double)banding[i];
                    cr.OIMLBandingArray[4 * i + 2 + 2].Tolerance = DataAccess.Utilities.ConvertScientific((double)bandingTolerances[i + 1]);
                    cr.OIMLBandingArray[4 * i + 2 + 3].StartRange = (double)banding[i];
                    cr.OIMLBandingArray[4 * i + 2 + 3].Tolerance = DataAccess.Utilities.ConvertScientific(-1 * (double)bandingTolerances[i + 1]);
                }
                cr.OIMLBandingArray[4 * i + 2].Order = 4 * i + 2;
                cr.OIMLBandingArray[4 * i + 1 + 2].Order = 4 * i + 2 + 1;
                cr.OIMLBandingArray[4 * i + 2 + 2].Order = 4 * i + 1 + 2 + 1;
                cr.OIMLBandingArray[4 * i + 3 + 2].Order = 4 * i + 2 + 2 + 1;
            }

            if (Utilities._includeMinWeigh)
            {
                AddMinWeightCalculationSCCAndSEA(cr);
            }
        }

        /// <summary>
        /// Update the SCC conformity boolean based on the asfound/asleft and testrun.
        /// </summary>
        /// <param name="cr">The report that we are updating.</param>
        /// <returns>If the information was retrieved and relevant.</returns>
        public static bool UpdateSCCConform(CertificateReport cr)
        {
            // Reads the first matching linearity, repeatability and shift results and combines
            // them into one conformity flag; the return value says whether all three were found.
            bool isConform = true;
            int index = -1;
            // Picks the first linearity row whose AsFound differs from AsLeftTest: with AsLeftTest
            // true that is the first row not marked as-found. Rows are read without a null check
            // until a match. No match returns false and leaves udf_bit_2 unchanged.
            for (int i = 0; i < cr.LinearityArray.Length; i++)
            {
                if (cr.LinearityArray[i].AsFound != cr.AsLeftTest)
                {
                    index = i;
                    break;
                }
            }
            if (index == -1)
            {
                return false;
            }
            CertificateReport.ReportLinearity rl = cr.LinearityArray[index];
            // "NO" in LinearityComments marks the selected row as failed.
            if (rl.LinearityComments == "NO")
            {
                isConform = false;
            }
            index = -1;
            // Null repeatability rows are skipped; the first non-null row outside specs sets
            // non-conformity. If every row is null the method returns false.
            for (int i = 0; i < cr.RepeatabilityArray.Length; i++)
            {
                if (cr.RepeatabilityArray[i] != null)
                {
                    index = i;
                    if (!cr.RepeatabilityArray[i].WithinSpecs)
                    {
                        isConform = false;
                        break;
                    }
                }
            }
            if (index == -1)
            {
                return false;
            }
            index = -1;
            // The shift row is chosen the same way as the linearity row, but null rows are
            // skipped.
            for (int i = 0; i < cr.ShiftTestArray.Length; i++)
            {
                if ((cr.ShiftTestArray[i] != null) && cr.ShiftTestArray[i].AsFound != cr.AsLeftTest)
                {
                    index = i;
                    break;
                }
            }
            if (index == -1)
            {
                return false;
            }
            CertificateReport.ReportShiftTest rs = cr.ShiftTestArray[index];
            if (!rs.ShiftWithinSpecs)
            {
                isConform = false;
            }
            // The result is written only when all three tests were found.
            cr.udf_bit_2 = isConform;
            return true;
        }

        /// <summary>
        /// Gets the OIML tolerance for the value.
        /// </summary>
        /// <param name="val">The value that the tolerance is desired for</param>
        /// <param name="scaleClass">The model's class</param>
        /// <returns>OIML tolerance for the value</returns>
        public static double GetOIMLTolerance(double val, string scaleClass)
        {
            // Values above the maximum capacity are treated as the maximum, so they take the top
            // band's tolerance instead of 0.
            double maxCap = Calculations.GetMaxCapacity();
            if (val > maxCap)
            {
                val = maxCap;
            }

            //Count the number of ranges used.
            int numRanges = 0;
            // First pass counts ranges with a numeric e so the arrays below can be sized; text
            // that fails to parse throws FormatException and is skipped. A null slot converts to 0
            // and is counted.
            for (int i = 0; i < 4; i++)
            {
                try
                {
                    Convert.ToDouble(_resolutionE[i], ci);
                    numRanges++;
                }
                catch (FormatException)
                {
                }
            }

            double[] precision = new double[numRanges];
            double[] maxCapacity = new double[numRanges];
            numRanges = 0;
            // Second pass copies the parsed e values and their capacities into consecutive slots,
            // keeping ascending capacity order.
            for (int i = 0; i < 4; i++)
            {
                try
                {
                    double resolutionE = Convert.ToDouble(_resolutionE[i], ci);
                    precision[numRanges] = resolutionE;
                    maxCapacity[numRanges] = _capacity[i];
                    numRanges++;
                }
                catch (FormatException)
                {
                    continue;
                }
            }

            double tolerance = 0;
            // Three boundaries per range from GetIndToleranceBoundaries: the loads up to which the
            // tolerance is 0.5 e, e and 1.5 e.
            int sizeOfArray = 3 * precision.Length;
            double[] boundaries = new double[sizeOfArray];
            for (int i = 0; i < precision.Length; i++)
            {
                double[] tempBoundaries = Calculations.GetIndToleranceBoundaries(scaleClass, precision[i], maxCapacity[i]);
                boundaries[3 * i] = tempBoundaries[0];
                boundaries[(3 * i) + 1] = tempBoundaries[1];
                boundaries[(3 * i) + 2] = tempBoundaries[2];
            }
            // A boundary not above an earlier one is zeroed, as is one above its own range's
            // capacity, so zero marks a boundary for the search to skip.
            for (int i = 0; i < boundaries.Length; i++)
            {
                for (int j = 0; j < i; j++)
                {
                    if (boundaries[i] <= boundaries[j])//Greater than or equal to as with pt accuracy test.
                    {
                        boundaries[i] = 0;
                    }
                }
                int which = i / 3;
                if (boundaries[i] > maxCapacity[which])
                {
                    boundaries[i] = 0;
                }
            }
            // The first non-zero boundary at or above val chooses the tolerance by its position
            // among its range's three boundaries. Example: one range, class III, e 0.1, max 300:
            // boundaries 50, 200, 300; val 30 gives 0.05, 120 gives 0.1, 250 gives 0.15. No match
            // returns 0.
            for (int i = 0; i < boundaries.Length; i++)
            {
                if (val <= boundaries[i] && boundaries[i] != 0)
                {
                    int index = 0;
                    // Computes i / 3 by comparison, which covers four ranges (twelve boundaries).
                    if (i < 3)
                    {
                        index = 0;
                    }
                    else if (i < 6)
                    {
                        index = 1;
                    }
                    else if (i < 9)
                    {
                        index = 2;
                    }
                    else if (i < 12)
                    {
                        index = 3;
                    }
                    int type = i % 3;
                    if (type == 0)
                    {
                        return 0.5 * precision[index];
                    }
                    else if (type == 1)
                    {
                        return precision[index];
                    }
                    else
                    {
                        return 1.5 * precision[index];
                    }
                }
            }
            return tolerance;

        }
        /// <summary>
        /// Calculates the uncertainty given the standard deviation and the uncertainty of weights using a sample size of 10.
        /// </summary>
        /// <param name="stdDev">Standard deviation found from the doubles array.</param>
        /// <param name="testWeightUncertainty">Test Weight Uncertainty, calculated by CalculateUncertaintyWeightsIND</param>
        /// <param name="d">The deviation for a reading.</param>
        /// <returns>The uncertainty.</returns>
        public static double CalculateUncertaintyNAIND(double stdDev, double testWeightUncertainty, double d)
        {
            // Expanded with k = 2: 2 × √(s² + u_w² + (d/√12)²). Example: s 0.01, u_w 0.005, d
            // 0.01: 1e-4 + 2.5e-5 + 8.33e-6 ≈ 1.333e-4, root ≈ 0.01155, result ≈ 0.0231.
            double tempToReturn = 2 * Math.Sqrt(Math.Pow(stdDev, 2) + Math.Pow(testWeightUncertainty, 2) + Math.Pow(d / Math.Sqrt(12.0), 2) + 0);
            return (tempToReturn);
        }

        public static bool IsUSPPassed(double factor, USPRounding round)
        {
            // A factor of exactly 0 fails.
            if (factor == 0.0)
            {
                return false;
            }
            // Round_10 uses the stricter limit 0.0010; Round_1 allows up to 0.00149. Example:
            // 0.0012 passes with Round_1 but fails with Round_10.
            if (round == USPRounding.Round_10)
            {
                if (factor <= 0.0010)
                {
                    return true;
                }
                return false;
            }
            //round == USPRounding.Round_1
            if (factor <= 0.00149)
            {
                return true;
            }
            return false;
        }

        public static void SetUnitOfMeasure(string unitOfMeasure)
        {
            _unitOfMeasure = unitOfMeasure;
        }

        public static string GetUnitOfMeasure()
        {
            return _unitOfMeasure;
        }

        public static void SetCapacity(string[] resolutionD, string[] resolutionE, double[] capacity)
        {

            // The original order is copied before the caller's arrays are sorted. CopyTo throws if
            // an array has more than four entries and the slot copies below need at least four, so
            // each array must have exactly four.
            capacity.CopyTo(_capacityOrdered, 0);
            resolutionD.CopyTo(_resolutionDOrdered, 0);

            // Bubble sort by capacity that moves d and e along with each capacity, sorting the
            // caller's arrays in place. Example: {200, 0, 50, 0} becomes {0, 0, 50, 200}, with
            // unused ranges first. Equal capacities keep their relative order because only a
            // strictly larger capacity is swapped.
            for (int i = 0; i < capacity.Length; i++)
            {
                for (int j = 0; j < capacity.Length - 1; j++)
                {
                    if (capacity[j] > capacity[j + 1])
                    {
                        //Swap items.
                        string tmpResD = resolutionD[j + 1];
                        string tmpResE = resolutionE[j + 1];
                        double tmpCap = capacity[j + 1];

                        resolutionD[j + 1] = resolutionD[j];
                        resolutionE[j + 1] = resolutionE[j];
                        capacity[j + 1] = capacity[j];

                        resolutionD[j] = tmpResD;
                        resolutionE[j] = tmpResE;
                        capacity[j] = tmpCap;
                    }
                }
            }
            _resolutionD[0] = resolutionD[0];
            _resolutionD[1] = resolutionD[1];
            _resolutionD[2] = resolutionD[2];
            _resolutionD[3] = resolutionD[3];

            _resolutionE[0] = resolutionE[0];
            _resolutionE[1] = resolutionE[1];
            _resolutionE[2] = resolutionE[2];
            _resolutionE[3] = resolutionE[3];

            _capacity[0] = capacity[0];
            _capacity[1] = capacity[1];
            _capacity[2] = capacity[2];
            _capacity[3] = capacity[3];
        }
        ///<summary>
        /// Check that the weight applied does not exceed the highest boundary of any of the ranges.
        ///
        /// This function was created to be used for calculateing the tolerance when the operator is in a repeatability test
        /// in order to display the tolerance on screen. It is not used for precision.
        ///</summary>
        ///<param name="refWeight"> The amount of weight that will be applied on Calculations class </param>
        ///<returns> true when the reference weight is within all the ranges, false otherwise </returns>
        public static bool WithinFinestRange(double refWeight)
        {
            // Zero or negative capacities are skipped; exceeding any configured capacity returns
            // false, so the test is in effect against the smallest range. Example: {0, 0, 50,
            // 200}: 40 gives true, 60 false. With no range configured every weight passes.
            for (int i = 0; i < _capacity.Length; i++)
            {
                if (_capacity[i] <= 0)
                {
                    continue;
                }
                if (refWeight > _capacity[i])
                {
                    return false;
                }
            }
            return true;
        }

        public static double[] GetIndToleranceBoundaries(string scaleClass, double e, double maxCapacity)
        {
            // Multiples of e at which the tolerance steps: class IIII 50 and 200 e, III 500 and
            // 2000, II 5000 and 20000, I 50000 and 200000; the third is n = max / e, which is the
            // capacity itself. Any other class leaves all three at 0, so callers find no
            // tolerance.
            double[] toleranceType = new double[3];
            double n = maxCapacity / e;
            if (scaleClass == "IIII")
            {
                toleranceType[0] = 50;
                toleranceType[1] = 200;
                toleranceType[2] = n;
            }
            if (scaleClass == "III")
            {
                toleranceType[0] = 500;
                toleranceType[1] = 2000;
                toleranceType[2] = n;
            }
            if (scaleClass == "II")
            {
                toleranceType[0] = 5000;
                toleranceType[1] = 20000;
                toleranceType[2] = n;
            }
            if (scaleClass == "I")
            {
                toleranceType[0] = 50000;
                toleranceType[1] = 200000;
                toleranceType[2] = n;
            }
            double[] eValues = new double[3];

            eValues[0] = toleranceType[0] * e;
            eValues[1] = toleranceType[1] * e;
            eValues[2] = toleranceType[2] * e;

            // Boundaries above the capacity are clamped to it. Example: class II, e 0.01, max 220
            // gives {50, 200, 220}; class I, e 0.001, max 100 gives {50, 100, 100}, and the
            // callers zero the repeated 100.
            for (int i = 0; i < eValues.Length; i++)
            {
                if (eValues[i] > maxCapacity)
                {
                    eValues[i] = maxCapacity;
                }
            }
            return eValues;
        }


        /// <summary>
        /// calculates the absolute linearity given load and reading in double array containing the value in the units used by the scale
        /// NOTE: Please don't forget to add 0 to the mix... Also this calculation starts at 0
        /// </summary>
        /// <param name="load">load that the weights are at when at the instant of the reading</param>
        /// <param name="reading">scale's reading of the load</param>
        /// <param name="meanRoundDecimals">values to round the mean to.</param>
        /// <returns>returns the linearity given the input</returns>
        public static double[] CalculateAbsoluteLinearity(double[] load, double[] reading, int meanRoundDecimals)
        {

            // A zero load and zero reading are put in front, so the first step runs from zero.
            // Empty inputs leave one element and throw at the check below.
            double[] tempLoads = new double[load.Length + 1];
            double[] tempReadings = new double[reading.Length + 1];
            tempLoads[0] = 0;
            tempReadings[0] = 0;
            for (int i = 0; i < load.Length; i++)
            {
                tempLoads[i + 1] = load[i];
                tempReadings[i + 1] = reading[i];
            }
            load = new double[tempLoads.Length];
            reading = new double[tempReadings.Length];
            load = tempLoads;
            reading = tempReadings;
            if (load.Length < 2 || reading.Length < 2 || load.Length != reading.Length)
            {
                throw new ArgumentOutOfRangeException("Load, Reading", "Cannot have less than 2 loads and readings and they must be equal number");
            }

            double[] dProcedural = new double[load.Length - 1];

            // Each step's error is the change in reading minus the change in load.
            for (int i = 1; i < load.Length; i++)
            {
                dProcedural[i - 1] = ((reading[i] - reading[i - 1]) - (load[i] - load[i - 1]));
            }

            decimal mean = 0;

            for (int i = 0; i < dProcedural.Length; i++)
            {
                mean += Convert.ToDecimal(dProcedural[i]);
            }
            mean /= dProcedural.Length;

            // The mean step error is rounded away from zero to meanRoundDecimals before it is
            // removed from each step.
            mean = Math.Round(mean, meanRoundDecimals, MidpointRounding.AwayFromZero);

            double[] deviations = new double[dProcedural.Length];

            for (int i = 0; i < deviations.Length; i++)
            {
                deviations[i] = dProcedural[i] - Convert.ToDouble(mean);
            }
            double[] red = new double[load.Length];
            red[0] = 0;
            // A running sum of deviations from the mean gives the cumulative linearity curve; the
            // leading zero is dropped on return, leaving one value per input load. Example: loads
            // {10, 20}, readings {10.01, 20.00}, 2 decimals: steps 0.01 and −0.01, mean 0, result
            // {0.01, 0.00}. The last value equals the count times the mean's rounding difference.
            for (int i = 0; i < red.Length - 1; i++)
            {
                red[i + 1] = deviations[i] + red[i];
            }
            double[] red2 = new double[red.Length - 1];

            for (int i = 0; i < red2.Length; i++)
            {
                red2[i] = red[i + 1];
            }
            return red2;

        }


        /// <summary>
        /// Calculates the differential linearity for a given dataset.
        /// </summary>
        /// <param name="preload">Load of the weights BEFORE reading.</param>
        /// <param name="reading">Reading of the scale, that AFTER the weights are applied.</param>
        /// <param name="finestPrecision">Number of decimals that are to be used in the calculation.</param>
        /// <returns>differential linearity for given data</returns>
        public static double[] CalculateDifferentialLinearity(double[] preload, double[] reading, int finestPrecision)
        {
            // Needs at least two points and equal numbers of preloads and readings.
            if (preload.Length < 2 || reading.Length < 2 || preload.Length != reading.Length)
            {
                throw new ArgumentOutOfRangeException("Load, Reading", "Cannot have less than 2 loads and readings and they must be equal number");
            }
            double[] d = new double[preload.Length];
            for (int i = 0; i < preload.Length; i++)
            {
                // Each point's error, reading − preload, is rounded to finestPrecision with
                // Math.Round's default banker's rounding, while the mean below rounds away from
                // zero.
                d[i] = Math.Round(reading[i] - preload[i], finestPrecision);
            }

            decimal meanLoad = 0;

            for (int i = 0; i < d.Length; i++)
            {
                meanLoad += Convert.ToDecimal(d[i]);
            }
            meanLoad /= d.Length;
            meanLoad = Math.Round(meanLoad, finestPrecision, MidpointRounding.AwayFromZero);

            double[] deviations = new double[preload.Length];
            for (int i = 0; i < deviations.Length; i++)
            {
                deviations[i] = Math.Round(d[i] - Convert.ToDouble(meanLoad), finestPrecision);
            }

            // Unlike the absolute version the leading 0 is kept, so the result has one more entry
            // than the input. Example: preloads {0, 10}, readings {10.01, 19.99}, 2 decimals:
            // errors 10.01 and 9.99, mean 10.00, result {0, 0.01, 0.00}.
            double[] red = new double[preload.Length + 1];
            red[0] = 0;

            for (int i = 0; i < red.Length - 1; i++)
            {
                red[i + 1] = deviations[i] + red[i];
            }

            return red;

        }
        /// <summary>
        /// Calculates the differential linearity for a given dataset.
        /// </summary>
        /// <param name="preload">Load of the weights BEFORE reading.</param>
        /// <param name="reading">Reading of the scale, that AFTER the weights are applied.</param>
        /// <returns>differential linearity for given data</returns>
        public static double[] CalculateDifferentialLinearity(double[] preload, double[] reading)
        {
            // Same steps as the overload above, without rounding the errors, mean or deviations.
            if (preload.Length < 2 || reading.Length < 2 || preload.Length != reading.Length)
            {
                throw new ArgumentOutOfRangeException("Load, Reading", "Cannot have less than 2 loads and readings and they must be equal number");
            }
            double[] d = new double[preload.Length];
            for (int i = 0; i < preload.Length; i++)
            {
                d[i] = reading[i] - preload[i];
            }

            decimal meanLoad = 0;

            for (int i = 0; i < d.Length; i++)
            {
                meanLoad += Convert.ToDecimal(d[i]);
            }
            meanLoad /= d.Length;


            double[] deviations = new double[preload.Length];
            for (int i = 0; i < deviations.Length; i++)
            {
                deviations[i] = d[i] - Convert.ToDouble(meanLoad);
            }

            double[] red = new double[preload.Length + 1];
            red[0] = 0;

            for (int i = 0; i < red.Length - 1; i++)
            {
                red[i + 1] = deviations[i] + red[i];
            }

            return red;

        }

        public static double GetIndTolerance(double val, string scaleClass)
        {
            //Count the number of ranges used.
            int numRanges = 0;
            // Same range counting and boundary search as GetOIMLTolerance, but val is not clamped
            // to the capacity, so a value above every boundary returns 0.
            for (int i = 0; i < 4; i++)
            {
                try
                {
                    Convert.ToDouble(_resolutionE[i], ci);
                    numRanges++;
                }
                catch (FormatException)
                {
                }
            }

            double[] resE = new double[numRanges];
            double[] capacity = new double[numRanges];
            numRanges = 0;
            for (int i = 0; i < 4; i++)
            {
                try
                {
                    double resolutionE = Convert.ToDouble(_resolutionE[i], ci);
                    resE[numRanges] = resolutionE;
                    capacity[numRanges] = _capacity[i];
                    numRanges++;
                }
                catch (FormatException)
                {
                    continue;
                }
            }

            double tolerance = 0;
            int sizeOfArray = 3 * resE.Length;
            double[] boundaries = new double[sizeOfArray];
            for (int i = 0; i < resE.Length; i++)
            {
                double[] tempBoundaries = Calculations.GetIndToleranceBoundaries(scaleClass, resE[i], capacity[i]);
                boundaries[3 * i] = tempBoundaries[0];
                boundaries[(3 * i) + 1] = tempBoundaries[1];
                boundaries[(3 * i) + 2] = tempBoundaries[2];
            }
            for (int i = 0; i < boundaries.Length; i++)
            {
                for (int j = 0; j < i; j++)
                {
                    if (boundaries[i] <= boundaries[j])//Greater than or equal to as with pt accuracy test.
                    {
                        boundaries[i] = 0;
                    }
                }
                int which = i / 3;
                if (boundaries[i] > capacity[which])
                {
                    boundaries[i] = 0;
                }
            }
            for (int i = 0; i < boundaries.Length; i++)
            {
                if (val <= boundaries[i] && boundaries[i] != 0)
                {
                    int index = 0;
                    if (i < 3) { index = 0; }
                    else if (i < 6) { index = 1; }
                    else if (i < 9) { index = 2; }
                    else if (i < 12) { index = 3; }
                    int type = i % 3;
                    if (type == 0)
                    {
                        return 0.5 * resE[index];
                    }
                    else if (type == 1)
                    {
                        return resE[index];
                    }
                    else
                    {
                        return 1.5 * resE[index];
                    }
                }
            }
            return tolerance;

        }

        /// <summary>
        /// Takes e values and capacities from the caller instead of the shared fields; both arrays
        /// must be the same length, in ascending capacity order, with at most four ranges.
        /// </summary>
        public static double GetIndTolerance(double val, string scaleClass, double[] e, double[] capacity)
        {
            double tolerance = 0;

            int sizeOfArray = 3 * e.Length;
            double[] boundaries = new double[sizeOfArray];
            for (int i = 0; i < e.Length; i++)
            {
                double[] tempBoundaries = Calculations.GetIndToleranceBoundaries(scaleClass, e[i], capacity[i]);
                boundaries[3 * i] = tempBoundaries[0];
                boundaries[(3 * i) + 1] = tempBoundaries[1];
                boundaries[(3 * i) + 2] = tempBoundaries[2];
            }
            for (int i = 0; i < boundaries.Length; i++)
            {
                for (int j = 0; j < i; j++)
                {
                    if (boundaries[i] <= boundaries[j])//Greater than or equal to as with pt accuracy test.
                    {
                        boundaries[i] = 0;
                    }
                }
                int which = i / 3;
                if (boundaries[i] > capacity[which])
                {
                    boundaries[i] = 0;
                }
            }
            for (int i = 0; i < boundaries.Length; i++)
            {
                if (val <= boundaries[i] && boundaries[i] != 0)
                {
                    int index = 0;
                    if (i < 3) { index = 0; }
                    else if (i < 6) { index = 1; }
                    else if (i < 9) { index = 2; }
                    else if (i < 12) { index = 3; }
                    int type = i % 3;
                    if (type == 0)
                    {
                        return 0.5 * e[index];
                    }
                    else if (type == 1)
                    {
                        return e[index];
                    }
                    else
                    {
                        return 1.5 * e[index];
                    }
                }
            }
            return tolerance;

        }


        public static void GetDecrementValue(ref double val)
        {
            // Steps down by the d of the range val is in before the step; the remainder check then
            // uses the d at the new value, which differs when the step crosses into a lower range.
            val = val - GetDoubleResolutionD(val);

            decimal residual = Convert.ToDecimal(val) % Convert.ToDecimal(GetDoubleResolutionD(val));
            if (residual != 0)
            {
                decimal temp = Convert.ToDecimal(val) + residual;
                val = Convert.ToDouble(temp);
            }
        }

        public static string GetIncrementPrecision(ref double val, string text)
        {
            // Range capacities, including 0 when a slot is unused, need special stepping because d
            // changes there.
            string strPrecision = "";

            // boundary 
            if (IsBoundary(val))
            {
                // At or above the maximum capacity the top range's d is added.
                if (val >= Calculations.GetMaxCapacity())
                {
                    val = val + Convert.ToDouble(Calculations.GetResolutionD(Calculations.GetMaxCapacity()), ci);
                }
                else if (val == 0)
                {
                    // At zero the d that applies at zero is added.
                    val = val + Convert.ToDouble(Calculations.GetResolutionD(0d));
                }
                else
                {
                    // does the precision change?
                    string tempText = text;
                    // Counts the decimals already shown in text to tell whether it is still
                    // formatted for the current range.
                    string[] parts = text.Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    if (parts.Length > 1)
                    {
                        tempText = "F" + parts[1].Length.ToString(ci);
                    }
                    else
                    {
                        tempText = "F0";
                    }

                    string currentPrecision = Calculations.GetPrecisionD(val);
                    double tempVal = val + Calculations.GetDoubleResolutionD(val);
                    string newPrecision = Calculations.GetPrecisionD(tempVal);

                    // If text already has the current range's decimals, val stays and the
                    // precision of the next value up is returned. Example: ranges 50 (d 0.01) and
                    // 200 (d 0.1), val 50: text "50.00" returns "F1" with val still 50, while
                    // "50.0" adds the next range's 0.1, giving 50.1 and "F1".
                    if (tempText == currentPrecision) // doesn't change
                    {
                        strPrecision = newPrecision;
                    }
                    else
                    {
                        val = val + Calculations.GetNextDoubleResolutionD(val);
                        strPrecision = Calculations.GetPrecisionD(val);
                    }
                }
            }
            else // normal case
            {
                // Normal step: add d, then snap down to a multiple of the d at the new value.
                // Example: d 0.1 turns 5.3 into 5.4 and returns "F1".
                val = val + Calculations.GetDoubleResolutionD(val);

                decimal residual = Convert.ToDecimal(val) % Convert.ToDecimal(Calculations.GetDoubleResolutionD(val));
                if (residual != 0)
                {
                    decimal temp = Convert.ToDecimal(val) - residual;
                    val = Convert.ToDouble(temp);
                }
                strPrecision = Calculations.GetPrecisionD(val);
            }
            return strPrecision;
        }
        ///<summary>
        /// Checks whether the value is one of the range capacities.
        ///</summary>
        ///<param name="val"> value where calculation uses capacity[] values </param>
        ///<returns> true if the value is at the boundary of the ranges, false otherwise </returns>
        public static bool IsBoundary(double val)
        {
            // Exact equality with any slot, so 0 counts as a boundary whenever a range slot is
            // unused.
            for (int i = 0; i < _capacity.Length; i++)
            {
                if (val == _capacity[i])
                {
                    return true;
                }
            }
            return false;
        }

        public static string GetPrecisionD(object val)
        {
            // The first non-zero capacity at or above the value picks the range; above every
            // capacity the last, largest slot is used. Example: capacities {0, 0, 50, 200} with d
            // "0.01" and "0.1": 30 gives "F2", 120 and 500 give "F1".
            double resolution = Convert.ToDouble(val);
            for (int i = 0; i < _capacity.Length; i++)
            {
                if (resolution <= _capacity[i] && _capacity[i] != 0)
                {
                    return GetPrecision(_resolutionD[i]);
                }
            }
            return GetPrecision(_resolutionD[_resolutionD.Length - 1]);
        }

        public static string GetPrecisionByRange(int range)
        {
            // range is a 1-based slot in the sorted _capacity, so unused zero slots count; a zero
            // slot's capacity 0 resolves to the lowest range's precision.
            if (range > _capacity.Length)
            {
                throw new ArgumentOutOfRangeException("range", "The range is too large for the model");
            }

            return GetPrecisionD(_capacity[range - 1]);
        }

        public static string GetPrecisionByRangeOrdered(int range)
        {
            if (range > _capacity.Length)
            {
                throw new ArgumentOutOfRangeException("range", "The range is too large for the model");
            }
            // Skips the leading zero slots so range 1 is the smallest configured range. Example:
            // {0, 0, 50, 200}: range 1 reads 50, range 2 reads 200.
            int zero = 0;
            for (zero = 0; zero < _capacity.Length; zero++)
            {
                if (_capacity[zero] != 0)
                {
                    break;
                }
            }
            return GetPrecisionD(_capacity[range - 1 + zero]);
        }

        public static string GetLowestRangePrecision()
        {
            // The first non-zero slot is the smallest range; "F0" when none is configured.
            for (int i = 0; i < _capacity.Length; i++)
            {
                if (_capacity[i] != 0)
                {
                    return GetPrecision(_resolutionD[i]);
                }
            }
            return "F0";
        }

        public static int GetNumberOfRanges()
        {
            int numberOfRanges = 0;
            // Counts positive capacities, so the order of _capacityOrdered does not matter.
            for (int i = 0; i < _capacityOrdered.Length; i++)
            {
                if (_capacityOrdered != null)
                {
                    if (_capacityOrdered[i] > 0)
                    {
                        numberOfRanges++;
                    }
                }
            }
            return numberOfRanges;
        }

        public static string GetFinestPrecision()
        {
            int temp = 0;
            int final = 0;

            // Most decimals among the configured ranges' d text. Example: "0.01" and "0.1" give
            // "F2". The text is split on the current culture's separator, so a d written with
            // another separator counts as 0 decimals.
            for (int i = 0; i < _capacity.Length; i++)
            {
                if (_capacity[i] != 0)
                {
                    string[] parts = _resolutionD[i].Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
                    if (parts.Length > 1)
                    {
                        temp = parts[1].Length;
                    }
                    else
                    {
                        temp = 0;
                    }
                    if (temp > final)
                    {
                        final = temp;
                    }
                }
            }
            return "F" + final.ToString();
        }

        public static double GetFinestCapacity()
        {
            double temp = double.MaxValue;
            // Smallest non-zero capacity, or double.MaxValue when no range is configured.
            for (int i = 0; i < _capacityOrdered.Length; i++)
            {
                try
                {
                    double res = Convert.ToDouble(_capacityOrdered[i]);
                    if (_capacityOrdered[i] != 0 && res < temp)
                    {
                        temp = res;
                    }
                }
                catch (FormatException)
                {
                }
            }
            return temp;
        }

        public static double GetFinestResolution()
        {
            double temp = double.MaxValue;
            // Smallest numeric d over all four slots, unused ranges included: text that fails to
            // parse is skipped, while a slot converting to 0 (a null string does) wins.
            // double.MaxValue when nothing parses.
            for (int i = 0; i < _resolutionD.Length; i++)
            {
                try
                {
                    double res = Convert.ToDouble(_resolutionD[i]);
                    if (res < temp)
                    {
                        temp = res;
                    }
                }
                catch (FormatException)
                {
                }
            }
            return temp;
        }

        public static string GetPrecisionE(double val)
        {
            for (int i = 0; i < _capacity.Length; i++)
            {
                // e precision of the range holding val, or the d precision when that range has no
                // e. Above every capacity it returns "F0", whereas GetPrecisionD falls back to the
                // top range.
                if (val <= _capacity[i] && _capacity[i] != 0)
                {
                    if (_resolutionE[i] == "")
                    {
                        //OIML says that testing should be done with resolution. It's okay, if no e-value.
                        //This usually happens with analytical balances.
                        return GetPrecisionD(val);
                    }
                    return GetPrecision(_resolutionE[i]);
                }
            }
            return "F0";
        }

        public static string GetResolutionD(double val)
        {
            // d text of the smallest range holding val; above every capacity the top slot's d.
            for (int i = 0; i < _capacity.Length; i++)
            {
                if (val <= _capacity[i] && _capacity[i] != 0)
                {
                    return _resolutionD[i];
                }
            }
            return _resolutionD[_resolutionD.Length - 1];
        }

        public static decimal GetResolutionD(decimal val)
        {
            // Same lookup as the string overload, returning the d as decimal.
            double temp = Convert.ToDouble(val);
            for (int i = 0; i < _capacity.Length; i++)
            {
                if (temp <= _capacity[i] && _capacity[i] != 0)
                {
                    return Convert.ToDecimal(_resolutionD[i]);
                }
            }
            return Convert.ToDecimal(_resolutionD[_resolutionD.Length - 1]);
        }

        public static string GetNextResolutionD(double val)
        {
            // d of the slot after the range holding val; the top range returns its own d. Example:
            // {0, 0, 50, 200}: 30 gives the d of the 200 range.
            for (int i = 0; i < _capacity.Length; i++)
            {
                if (val <= _capacity[i] && _capacity[i] != 0)
                {
                    if (i + 1 >= _capacity.Length)
                        return _resolutionD[i];
                    return _resolutionD[i + 1];
                }
            }
            return _resolutionD[_resolutionD.Length - 1];
        }

        public static double GetDoubleResolutionD(double val)
        {
            return Convert.ToDouble(GetResolutionD(val));
        }

        /// <summary>
        /// Takes the Calibrated mass value and rounds up one resolution.
        /// </summary>
        /// <param name="dValue">Calibrated Mass Value</param>
        /// <returns>Calibrated Mass Value</returns>
        public static decimal CalculateRoundedCMVValue(decimal dValue)
        {
            decimal result = dValue;
            decimal resolution = Convert.ToDecimal(GetDoubleResolutionD(Convert.ToDouble(dValue)));
            // Rounds up to the next multiple of the value's own d; exact multiples are unchanged.
            // Example: 10.03 with d 0.05 has remainder 0.03 and becomes 10.05.
            if (dValue != dValue - (dValue % resolution))
            {
                result = dValue - (dValue % resolution);
                result += resolution;
            }
            return result;
        }

        public static double GetNextDoubleResolutionD(double val)
        {
            return Convert.ToDouble(GetNextResolutionD(val));
        }

        public static double GetDoubleResolutionE(double val)
        {
            return Convert.ToDouble(GetResolutionE(val));
        }

        public static string GetResolutionE(double val)
        {
            for (int i = 0; i < _capacity.Length; i++)
            {
                // The range holding val gives its e, or its d when the e text is empty; above
                // every capacity the result is "0", so GetDoubleResolutionE returns 0 there.
                if (val <= _capacity[i] && _capacity[i] != 0)
                {
                    if (_resolutionE[i] == "")
                    {// return d-value.
                        return GetResolutionD(val);
                    }
                    return _resolutionE[i];
                }
            }
            return "0";
        }

        private static string GetPrecision(string resolution)
        {
            // Digits after the current culture's decimal separator set the format: "0.005" gives
            // "F3", "1" gives "F0".
            string[] parts = resolution.Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
            string tempPrecisionD;
            if (parts.Length > 1)
            {
                tempPrecisionD = "F" + Convert.ToString(parts[1].Length);
            }
            else
            {
                tempPrecisionD = "F0";
            }
            return tempPrecisionD;
        }

        public static string GetPrecision(double dResolution)
        {
            // Formatted through ConvertScientific first, then its decimals are counted the same
            // way.
            string sResolution = DataAccess.Utilities.ConvertScientific(dResolution);
            string[] parts = sResolution.Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
            string tempPrecisionD;
            if (parts.Length > 1)
            {
                tempPrecisionD = "F" + Convert.ToString(parts[1].Length);
            }
            else
            {
                tempPrecisionD = "F0";
            }
            return tempPrecisionD;
        }

        public static double GetMaxCapacity()
        {
            double max = 0;
            // Largest slot; 0 before SetCapacity has run.
            for (int i = 0; i < _capacity.Length; i++)
            {
                if (_capacity[i] > max)
                {
                    max = _capacity[i];
                }
            }
            return max;
        }

        public static decimal GetMaxCapacityConverted()
        {
            return ConvertToGrams(Convert.ToDecimal(GetMaxCapacity()), GetUnitOfMeasure());
        }

        public static decimal GetFinestResolutionConverted()
        {
            return ConvertToGrams(Convert.ToDecimal(GetFinestResolution()), GetUnitOfMeasure());
        }

        public static decimal ConvertToGrams(decimal value, string UoM)
        {
            decimal convertedValue = 0;
            // The unit is compared after ToUpper; "UG" and "µG" are both divided by 1,000,000, and
            // an unrecognised unit returns the value unchanged. Example: 2.5 kg gives 2500.
            switch (UoM.ToUpper())
            {
                case "G":
                    convertedValue = value;
                    break;
                case "KG":
                    convertedValue = value * 1000;
                    break;
                case "MG":
                    convertedValue = value / 1000;
                    break;
                case "UG":
                    convertedValue = value / 1000000;
                    break;
                case "µG":
                    convertedValue = value / 1000000;
                    break;
                default:
                    convertedValue = value;
                    break;
            }
            return convertedValue;
        }

        public static double ConvertToGrams(double value, string UoM)
        {
            double convertedValue = 0;
            // Same conversion for doubles, covering g, kg and mg; any other unit returns the value
            // unchanged.
            switch (UoM.ToUpper())
            {
                case "G":
                    convertedValue = value;
                    break;
                case "KG":
                    convertedValue = value * 1000;
                    break;
                case "MG":
                    convertedValue = value / 1000;
                    break;
                default:
                    convertedValue = value;
                    break;
            }
            return convertedValue;
        }

        public static double GetCapacityForRange(int range)
        {
            // Indexes _capacityOrdered directly, so the answer depends on whether a sorting lookup
            // has run yet (input order before, ascending after), and zero slots count as ranges.
            return _capacityOrdered[range - 1];
        }

        public static double GetCapacityForRangeSorted(int range)
        {
            // arr is _capacityOrdered itself, so this bubble sort leaves the shared field
            // ascending.
            double[] arr = _capacityOrdered;
            for (int i = arr.Length - 1; i >= 0; --i)
            {
                for (int j = 1; j <= i; j++)
                {
                    if (arr[j - 1] > arr[j])
                    {
                        double temp = arr[j - 1];
                        arr[j - 1] = arr[j];
                        arr[j] = temp;
                    }
                }
            }

            // x skips the zero slots, making range 1-based among configured ranges. Example: {200,
            // 0, 50, 0} sorts to {0, 0, 50, 200}; range 1 gives 50, 2 gives 200 and 3 gives 0.
            int x = 0;
            for (x = 0; x < arr.Length; x++)
            {
                if (arr[x] != 0)
                {
                    break;
                }
            }
            if (x + range > arr.Length)
            {
                return 0;
            }
            return arr[x + range - 1];
        }

        /// <summary>
        /// Gets the capacity for the range as if performed in reverse order.
        /// </summary>
        /// <param name="range">Base one normal index.</param>
        /// <returns>The normal index capacity.</returns>
        public static double GetCapacityForRangeReverseBaseOne(int range)
        {
            // Counts non-zero capacities from the top slot down, so range 1 is the largest.
            // Example: {0, 0, 50, 200}: 1 gives 200, 2 gives 50, 3 gives 0.
            for (int i = _capacity.Length - 1; i >= 0; i--)
            {
                if (DataAccess.Utilities.IsNumeric(_capacity[i]))
                {
                    double capacity = Convert.ToDouble(_capacity[i]);
                    if (capacity != 0)
                    {
                        --range;
                        if (range == 0)
                        {
                            return capacity;
                        }
                    }
                }
            }
            return 0;
        }

        public static int GetRangeByValue(double value)
        {
            // Same in-place sort of the shared _capacityOrdered as above.
            double[] arr = _capacityOrdered;
            for (int i = arr.Length - 1; i >= 0; --i)
            {
                for (int j = 1; j <= i; j++)
                {
                    if (arr[j - 1] > arr[j])
                    {
                        double temp = arr[j - 1];
                        arr[j - 1] = arr[j];
                        arr[j] = temp;
                    }
                }
            }

            double result = 0;
            // Walking down and overwriting leaves the smallest non-zero capacity at or above
            // value.
            for (int i = arr.Length - 1; i >= 0; --i)
            {
                if (arr[i] != 0 && arr[i] >= value)
                {
                    result = arr[i];
                }
            }

            // Returns that capacity's 1-based slot in the sorted array, so unused zero slots are
            // counted. Example: {0, 0, 50, 200} and 30 give slot 3. A value above every capacity
            // leaves result 0, which matches the first zero slot (1) or, with no zero slot,
            // nothing (−1).
            for (int i = 0; i < (_capacityOrdered).Length; i++)
            {
                if (_capacityOrdered[i] == result)
                {
                    return i + 1;
                }
            }

            return -1;
        }

        /// <summary>
        /// Returns the 1-based position among the non-zero capacities, not the slot index. `zeroSlots`
        /// counts the zero slots, and they sort to the front. Example: capacities {0, 0, 10, 50}
        /// and value 20 give result 50 at slot 4, so the method returns 4 - 2 = 2. A value above
        /// every capacity leaves result at 0, matches a zero slot, and returns a position of 0 or
        /// less.
        /// </summary>
        public static int GetRangeByValueOrdered(double value)
        {
            // Sorts the shared _capacityOrdered in place, as GetRangeByValue does.
            double[] arr = _capacityOrdered;
            for (int i = arr.Length - 1; i >= 0; --i)
            {
                for (int j = 1; j <= i; j++)
                {
                    if (arr[j - 1] > arr[j])
                    {
                        double temp = arr[j - 1];
                        arr[j - 1] = arr[j];
                        arr[j] = temp;
                    }
                }
            }

            double result = 0;
            int zeroSlots = 0;
            for (int i = arr.Length - 1; i >= 0; --i)
            {
                if (arr[i] != 0)
                {
                    if (arr[i] >= value)
                    {
                        result = arr[i];
                    }
                }
                else
                {
                    zeroSlots++;
                }
            }

            for (int i = 0; i < (_capacityOrdered).Length; i++)
            {
                if (_capacityOrdered[i] == result)
                {
                    return i + 1 - zeroSlots;
                }
            }

            return -1;
        }

        public static int GetRangeByOrder(int order)
        {
            double[] arr = _capacityOrdered;
            for (int i = arr.Length - 1; i >= 0; --i)
            {
                for (int j = 1; j <= i; j++)
                {
                    if (arr[j - 1] > arr[j])
                    {
                        double temp = arr[j - 1];
                        arr[j - 1] = arr[j];
                        arr[j] = temp;
                    }
                }
            }

            // Finds the order-th non-zero capacity after sorting and returns its 1-based slot,
            // zero slots included. Example: {0, 0, 50, 200}: order 1 gives slot 3, order 2 slot 4.
            // An order past the configured ranges leaves result 0 and returns the first zero slot
            // (1), or 0 when there is none.
            int counter = 0;
            double result = 0;
            for (int i = 0; i < arr.Length; i++)
            {
                if (arr[i] != 0)
                {
                    counter++;
                }
                if (counter == order)
                {
                    result = arr[i];
                    break;
                }
            }

            for (int i = 0; i < (_capacityOrdered).Length; i++)
            {
                if (_capacityOrdered[i] == result)
                {
                    return i + 1;
                }
            }

            return 0;
        }

        public static string GetResolutionForRange(int range)
        {
            // Index into the unsorted input order from SetCapacity.
            return _resolutionDOrdered[range - 1];
        }

        public static string GetResolutionForRangeFormatted(int range)
        {
            // Index into the sorted _resolutionD, matching the slot numbers GetRangeByValue
            // returns.
            return _resolutionD[range - 1];
        }

        public static double GetResolutionForRangeBaseOne(int range)
        {
            // Counts non-zero numeric d from slot 0 upward; slots are in ascending capacity order,
            // so range 1 is the smallest configured range.
            for (int i = 0; i < _resolutionD.Length; i++)
            {
                if (DataAccess.Utilities.IsNumeric(_resolutionD[i]))
                {
                    double resolution = Convert.ToDouble(_resolutionD[i]);
                    if (resolution != 0)
                    {
                        --range;
                        if (range == 0)
                        {
                            return resolution;
                        }
                    }
                }
            }
            return 0;
        }

        /// <summary>
        /// Gets the resolution for the range as if performed in reverse order.
        /// </summary>
        /// <param name="range">Base one normal index.</param>
        /// <returns>The normal index resolution.</returns>
        public static double GetResolutionForRangeReverseBaseOne(int range)
        {
            // Counts from the top slot down, so range 1 is the largest range.
            for (int i = _resolutionD.Length - 1; i >= 0; i--)
            {
                if (DataAccess.Utilities.IsNumeric(_resolutionD[i]))
                {
                    double resolution = Convert.ToDouble(_resolutionD[i]);
                    if (resolution != 0)
                    {
                        --range;
                        if (range == 0)
                        {
                            return resolution;
                        }
                    }
                }
            }
            return 0;
        }

        public static string GetResolutionPrecisionForRange(int range)
        {
            string precision = "F0";
            // Precision of the d in input order, as GetResolutionForRange reads it.
            string resolution = GetResolutionForRange(range);
            precision = GetPrecision(resolution);
            return precision;
        }

        /// <summary>
        /// Calculation for correct resolution using rounding up MWU rule.
        /// </summary>
        /// <param name="refWt">Reference Weight</param>
        /// <param name="tareWt">Tare Weight</param>
        /// <returns>Resolution that should be used.</returns>
        public static double GetCorrectMWUSPResolution(double refWt, double tareWt)
        {
            double sum = refWt + tareWt;
            // d of the range that holds reference plus tare; a report whose ModelRange contains
            // "Delta" uses the reference weight alone. Example: ranges 50 (d 0.01) and 200 (d
            // 0.1), reference 20 and tare 40: 60 gives 0.1, but 0.01 with Delta.
            double resolution = Convert.ToDouble(GetResolutionD(sum));
            if ((DataAccess.Utilities.cr.ModelRange != null) && DataAccess.Utilities.cr.ModelRange.Contains("Delta") == true)
            {
                resolution = Convert.ToDouble(GetResolutionD(refWt));
            }
            return resolution;
        }

        /// <summary>
        /// Calculation for correct resolution using rounding up MWU rule.
        /// </summary>
        /// <param name="refWt">Reference Weight</param>
        /// <param name="tareWt">Tare Weight</param>
        /// <returns>Resolution that should be used.</returns>
        public static string GetCorrectMWUSPResolutionFormatted(double refWt, double tareWt)
        {
            // Same rule, returning the d text of the matched sorted slot.
            int range = GetRangeByValue(refWt + tareWt);
            if ((DataAccess.Utilities.cr.ModelRange != null) && (DataAccess.Utilities.cr.ModelRange.Contains("Delta") == true))
            {
                range = GetRangeByValue(refWt);
            }
            return GetResolutionForRangeFormatted(range);
        }

        public static CertificateReport.ReportMinWeigh GetCurrentMWElement()
        {
            // First row whose TestRun matches the state machine's current run, or null; rows are
            // read without a null check until a match.
            for (int i = 0; i < DataAccess.Utilities.cr.MinWeighArray.Length; i++)
            {
                if (DataAccess.Utilities.cr.MinWeighArray[i].TestRun == StateMachine.GetTestRun())
                {
                    return DataAccess.Utilities.cr.MinWeighArray[i];
                }
            }
            return null;
        }

        public static CertificateReport.ReportUSP GetCurrentUSPElement()
        {
            // Same lookup over USPArray.
            for (int i = 0; i < DataAccess.Utilities.cr.USPArray.Length; i++)
            {
                if (DataAccess.Utilities.cr.USPArray[i].TestRun == StateMachine.GetTestRun())
                {
                    return DataAccess.Utilities.cr.USPArray[i];
                }
            }
            return null;
        }

        public static double CalculateUncertainty(double stdDeviation, double interval, double totalUncertainty)
        {
            // Computes √((2s)² + (interval/2)² + total²). Example: s 0.01, interval 0.02, total
            // 0.005: 4e-4 + 1e-4 + 2.5e-5 = 5.25e-4, root ≈ 0.0229.
            double temp = 2 * stdDeviation;
            double intervalDivision = interval / 2;

            double answer = Math.Pow(Math.Pow(temp, 2) + Math.Pow(intervalDivision, 2) + Math.Pow(totalUncertainty, 2), 0.5);
            return answer;
        }

        /// <summary>
        /// Calculates the uncertainty of weights for the ENAC.
        /// </summary>
        /// <param name="nominal">Nominal to use.</param>
        /// <param name="weightSetClass">Weight set class to use.</param>
        /// <returns>Uncertainty of weights</returns>
        public static double CalculateUncertaintyWeightsENAC(double nominal, String weightSetClass)
        {
            double maxError = -1;
            // Relative factor per weight class times the nominal; an unknown class returns −1.
            // Example: F1 and 1000 give 0.005.
            switch (weightSetClass)
            {
                case "E2":
                    maxError = nominal * 1.50 * Math.Pow(10, -6);
                    break;
                case "F1":
                    maxError = nominal * 5.0 * Math.Pow(10, -6);
                    break;
                case "F2":
                    maxError = nominal * 1.5 * Math.Pow(10, -5);
                    break;
                case "M1":
                    maxError = nominal * 5.0 * Math.Pow(10, -5);
                    break;
                case "M1-2":
                    maxError = nominal * 1.0 * Math.Pow(10, -5);
                    break;
                case "M2":
                    maxError = nominal * 1.5 * Math.Pow(10, -4);
                    break;
                case "M2-3":
                    maxError = nominal * 1.0 * Math.Pow(10, -4);
                    break;
                case "M3":
                    maxError = nominal * 5.0 * Math.Pow(10, -4);
                    break;
                default:
                    break;
            }
            return maxError;
        }

        public static double CalculateRepeatabilityMaxError(double[] points)
        {
            // Spread between the largest and smallest point. Example: {10.01, 10.03, 9.99} gives
            // 0.04.
            double max = 0;
            double min = double.MaxValue;
            for (int i = 0; i < points.Length; i++)
            {
                if (points[i] > max)
                {
                    max = points[i];
                }
                if (points[i] < min)
                {
                    min = points[i];
                }
            }
            return max - min;
        }

        public static double CalculateTotalUncertainty(double[] weights, string UoM, string scaleClass)
        {
            double counter = 0;

            // Plain sum of each weight's table uncertainty for the class, not a root-sum-square.
            for (int i = 0; i < weights.Length; i++)
            {
                counter += DataAccess.Uncertainty.getUncertainty(weights[i], scaleClass);
            }

            return counter;
        }

        /// <summary>
        /// Calculates the shift test allowable error given the weight applied, resolution value and scale class.
        /// </summary>
        /// <param name="appliedWeights">Applied weight for shift test.</param>
        /// <param name="resolution">Resolution value to calculate from.</param>
        /// <param name="modelClass">Scale's class to calculate from.</param>
        /// <param name="allowableErrorD">Allowable Error in Resolution Units</param>
        /// <param name="allowableErrorUoM">Allowable Error in User's Unit Of Measure</param>
        public static void CalculateShiftTestAllowableError(double appliedWeights, double resolution, string modelClass, ref double allowableErrorD, ref double allowableErrorUoM)
        {
            // n = load / d counts scale intervals; each class steps the allowed error at fixed n
            // limits and writes it both in d units and in the unit. Example: class III, 300 at d
            // 0.1: n 3000 is below 4001, giving 3 d and 0.3.
            double result = appliedWeights / resolution;

            if (modelClass == "I")
            {
                if (result < 50001)
                {
                    allowableErrorD = 1.0;
                    allowableErrorUoM = 1.0 * resolution;
                    return;
                }
                else if (result < 200001)
                {
                    allowableErrorD = 2.0;
                    allowableErrorUoM = 2.0 * resolution;
                    return;
                }
                else
                {
                    allowableErrorD = 3.0;
                    allowableErrorUoM = 3.0 * resolution;
                    return;
                }
            }
            else if (modelClass == "II")
            {
                if (result < 5001)
                {
                    allowableErrorD = 1.0;
                    allowableErrorUoM = 1.0 * resolution;
                    return;
                }
                else if (result < 20001)
                {
                    allowableErrorD = 2.0;
                    allowableErrorUoM = 2.0 * resolution;
                    return;
                }
                else
                {
                    allowableErrorD = 3.0;
                    allowableErrorUoM = 3.0 * resolution;
                    return;
                }
            }
            else if (modelClass == "III")
            {
                if (result < 501)
                {
                    allowableErrorD = 1.0;
                    allowableErrorUoM = 1.0 * resolution;
                    return;
                }
                else if (result < 2001)
                {
                    allowableErrorD = 2.0;
                    allowableErrorUoM = 2.0 * resolution;
                    return;
                }
                else if (result < 4001)
                {
                    allowableErrorD = 3.0;
                    allowableErrorUoM = 3.0 * resolution;
                    return;
                }
                else
                {
                    allowableErrorD = 5.0;
                    allowableErrorUoM = 5.0 * resolution;
                    return;
                }
            }
            else if (modelClass == "IIII")
            {
                if (result < 51)
                {
                    allowableErrorD = 1.0;
                    allowableErrorUoM = 1.0 * resolution;
                    return;
                }
                else if (result < 201)
                {
                    allowableErrorD = 2.0;
                    allowableErrorUoM = 2.0 * resolution;
                    return;
                }
                else if (result < 401)
                {
                    allowableErrorD = 3.0;
                    allowableErrorUoM = 3.0 * resolution;
                    return;
                }
                else
                {
                    allowableErrorD = 5.0;
                    allowableErrorUoM = 5.0 * resolution;
                    return;
                }
            }
            else
            {
                // Any other class: 1 d below n 501, 2 d below 1001, then 2 + ceil((n − 1000) /
                // 500). Example: n 2500 gives 2 + 3 = 5 d; n 1200 gives 3 d.
                if (result < 501)
                {
                    allowableErrorD = 1.0;
                    allowableErrorUoM = 1.0 * resolution;
                    return;
                }
                else
                {
                    if (result < 1001)
                    {
                        allowableErrorD = 2.0;
                        allowableErrorUoM = 2.0 * resolution;
                        return;
                    }
                    else
                    {
                        result -= 1000;
                        result /= 500;
                        result = Math.Ceiling(result);
                        result += 2;
                        allowableErrorD = result;
                        allowableErrorUoM = result * resolution;
                        return;
                    }
                }
            }
        }

        public static double CalculateShiftTestMaxError(double[] deviation)
        {
            // Largest absolute deviation; 0 for an empty array.
            double maxDeviation = 0;
            for (int i = 0; i < deviation.Length; i++)
            {
                if (Math.Abs(deviation[i]) > maxDeviation)
                {
                    maxDeviation = Math.Abs(deviation[i]);
                }
            }
            return maxDeviation;
        }

        public static double CalculateEccentricityMaxError(double center, double[] positions)
        {
            // Largest distance of any position from the centre reading. Example: centre 100.00 and
            // positions {100.02, 99.97} give 0.03.
            double maxDeviation = 0;
            for (int i = 0; i < positions.Length; i++)
            {
                double current = Math.Abs(positions[i] - center);
                if (current > maxDeviation)
                {
                    maxDeviation = current;
                }
            }
            return maxDeviation;
        }

        public static double CalculateShiftTestMaxError(double weightApplied, List<double> lstPoints)
        {
            // Deviations from the applied weight; biggest and smallest both start at 0, so the
            // spread always includes zero. Example: readings 100.02 and 100.01 at 100 give 0.02 −
            // 0 = 0.02.
            double biggest = 0;
            double smallest = 0;
            double maxError = 0;

            double[] array = new double[lstPoints.Count];
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = lstPoints[i] - weightApplied;
            }

            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] < smallest)
                {
                    smallest = array[i];
                }
            }
            for (int i = 0; i < array.Length; i++)
            {
                if (array[i] > biggest)
                {
                    biggest = array[i];
                }
            }

            maxError = biggest - smallest;
            return maxError;
        }

        public static double GetAvg(ArrayList num)
        {
            // Items must be boxed doubles; any other boxed type throws on the cast. An empty list
            // divides 0 by 0 and returns NaN.
            double sum = 0;
            for (int i = 0; i < num.Count; i++)
            {
                sum += (double)num[i];
            }
            double avg = sum / Convert.ToDouble(num.Count);
            return avg;
        }

        public static double GetStandardDeviation(ArrayList num, bool sample)
        {
            // Same cast rule as GetAvg.
            double[] arr = new double[num.Count];
            for (int i = 0; i < num.Count; i++)
            {
                arr[i] = (double)num[i];
            }
            return StandardDeviation(arr, sample);
        }

        public static double StandardDeviation(double[] data, bool sample)
        {
            double result = 0;
            double Average;
            double SumSquared = 0;
            int sz = 0;
            
            try
            {
                sz = data.Length;
                // Empty data returns 0.
                if (sz == 0) { return result; }
                Average = Calculations.Average(data);
                for (int i = 0; i < sz; i++)
                {
                    SumSquared += Math.Pow((data[i] - Average), 2);
                }
                // Sample form divides by n − 1, population by n. Example: {1, 2, 3} has squared
                // deviations summing to 2, so sample gives 1 and population ≈ 0.8165. One value
                // with the sample form gives a divisor of 0, which SafeDivide turns into 0.
                result = Math.Sqrt(SafeDivide(SumSquared, sample ? sz - 1 : sz));
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        private static double CalcStandardDeviation(double[] data)
        {
            double result = 0;
            double Average;
            double SumSquared = 0;
            int sz = 0;

            try
            {
                sz = data.Length;
                if (sz == 0) { return result; }
                Average = Calculations.Average(data);
                for (int i = 0; i < sz; i++)
                {
                    SumSquared += Math.Pow((data[i] - Average), 2);
                }
                // Population form only.
                result = Math.Sqrt(SafeDivide(SumSquared, sz));
            }
            catch (Exception)
            {
                throw;
            }

            return result;
        }

        /// <summary>
        /// Calculates the mean from a list.
        /// </summary>
        /// <param name="data">Data to calculate mean.</param>
        /// <returns>The mean.</returns>
        public static double CalculateMean(System.Collections.Generic.List<double> data)
        {
            double result = 0;

            try
            {
                for (int i = 0; i < data.Count; i++)
                {
                    result += data[i];
                }
                // An empty list returns 0 through SafeDivide.
                return SafeDivide(result, (double)data.Count);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Calculates the mean from a list.
        /// </summary>
        /// <param name="data">Data to calculate mean.</param>
        /// <returns>The mean.</returns>
        public static decimal CalculateMean(System.Collections.Generic.List<decimal> data)
        {
            decimal result = 0;

            try
            {
                for (int i = 0; i < data.Count; i++)
                {
                    result += data[i];
                }
                return SafeDivide(result, Convert.ToDecimal(data.Count));
            }
            catch (Exception)
            {
                throw;
            }
        }

        private static double Average(double[] data)
        {
            double result = 0;

            try
            {
                for (int i = 0; i < data.Length; i++)
                {
                    result += data[i];
                }
                // Same as CalculateMean for arrays; empty data returns 0.
                return SafeDivide(result, (double)data.Length);
            }
            catch (Exception)
            {
                throw;
            }

        }

        /// <summary>
        /// Divides two numbers safely.
        /// </summary>
        /// <param name="value1">Number to be divided.</param>
        /// <param name="value2">Number to divide by.</param>
        /// <returns>Safely divided value, if error zero, or value1 / value2</returns>
        private static double SafeDivide(double value1, double value2)
        {
            double result = 0.0;
            try
            {
                // A zero numerator or divisor returns 0 without dividing.
                if (value1 == 0 || value2 == 0)
                {
                    return result;
                }
                result = value1 / value2;
            }
            catch
            {
            }
            return result;
        }

        /// <summary>
        /// Divides two numbers safely.
        /// </summary>
        /// <param name="value1">Number to be divided.</param>
        /// <param name="value2">Number to divide by.</param>
        /// <returns>Safely divided value, if error zero, or value1 / value2</returns>
        private static decimal SafeDivide(decimal value1, decimal value2)
        {
            decimal result = 0;
            try
            {
                if (value1 == 0 || value2 == 0)
                {
                    return result;
                }
                // Decimal division can throw OverflowException; the catch then returns 0.
                result = value1 / value2;
            }
            catch
            {
            }
            return result;
        }

        public static double CalculateAccumulativeMaxError(double[] deviation)
        {
            if (deviation.Length > 1)
            {
                // Gaps between neighbouring deviations; the double loop then finds the largest
                // difference between any two gaps, that is, the largest gap minus the smallest.
                // Example: {0, 0.01, 0.03}: gaps 0.01 and 0.02, result 0.01. Two entries give one
                // gap and 0.
                int numOfEntries = deviation.Length - 1;
                double[] gap = new double[numOfEntries];
                for (int i = 0; i < numOfEntries; i++)
                {
                    gap[i] = Math.Abs(deviation[i] - deviation[i + 1]);
                }

                double maxDiff = 0;
                for (int i = 0; i < gap.Length; i++)
                {
                    for (int k = 0; k < gap.Length; k++)
                    {
                        double difference = Math.Abs(gap[k] - gap[i]);
                        if (difference > maxDiff)
                        {
                            maxDiff = difference;
                        }
                    }
                }
                return maxDiff;
            }
            else
            {
                return 0;
            }
        }

        public static string GetFormattedChangedValue(double value, bool isIncrementing)
        {
            if (isIncrementing)
            {
                // At a range capacity the step is taken in the next range's d. Example: ranges 50
                // (d 0.01) and 200 (d 0.1): 50 probes 50.01, finds 0.1 and returns "50.1". At or
                // above the maximum the top d is added, and at zero the d at zero.
                if (Calculations.IsBoundary(value))
                {
                    if (value >= Calculations.GetMaxCapacity())
                    {
                        value = value + Convert.ToDouble(Calculations.GetResolutionD(Calculations.GetMaxCapacity()));
                    }
                    else if (value == 0)
                    {
                        value = value + Convert.ToDouble(Calculations.GetResolutionD(0d));
                    }
                    else
                    {
                        double value2 = value + Calculations.GetDoubleResolutionD(value);
                        value = value + Calculations.GetDoubleResolutionD(value2);
                    }
                    return value.ToString(Calculations.GetPrecisionD(value));
                }

                // Elsewhere the current range's d is added and the result is formatted with the
                // precision of its own range.
                value = value + Calculations.GetDoubleResolutionD(value);
                return value.ToString(Calculations.GetPrecisionD(value));
            }

            // Decrement subtracts the d of the current value's range.
            value = value - Calculations.GetDoubleResolutionD(value);
            return value.ToString(Calculations.GetPrecisionD(value));
        }

        /// <summary>
        /// Calculates the allowable error multiplier for linearity tests given the weight, resolution and class.
        /// </summary>
        /// <param name="weight">Linearity weight applied</param>
        /// <param name="resolution">Resolution value to calculate from.</param>
        /// <param name="modelClass">Scale's class to calculate from.</param>
        public static int CalculateLinearityAllowableError(double weight, double resolution, string modelClass)
        {
            int result;
            try
            {
                // Convert.ToInt32 rounds n = weight / d to the nearest integer (midpoints to even)
                // and throws OverflowException beyond the int range, which returns −1.
                result = Convert.ToInt32(weight / resolution);
            }
            catch (OverflowException)
            {
                return -1;
            }

            // Same class limits as CalculateShiftTestAllowableError, returned as a multiple of d.
            // Example: class II, 100 at d 0.01: n 10000 gives 2.
            if (modelClass == "I")
            {
                if (result < 50001)
                {
                    return 1;
                }
                else if (result < 200001)
                {
                    return 2;
                }
                else
                {
                    return 3;
                }
            }
            else if (modelClass == "II")
            {
                if (result < 5001)
                {
                    return 1;
                }
                else if (result < 20001)
                {
                    return 2;
                }
                else
                {
                    return 3;
                }
            }
            else if (modelClass == "III")
            {
                if (result < 501)
                {
                    return 1;
                }
                else if (result < 2001)
                {
                    return 2;
                }
                else if (result < 4001)
                {
                    return 3;
                }
                else
                {
                    return 5;
                }
            }
            else if (modelClass == "IIII")
            {
                if (result < 51)
                {
                    return 1;
                }
                else if (result < 201)
                {
                    return 2;
                }
                else if (result < 401)
                {
                    return 3;
                }
                else
                {
                    return 5;
                }
            }

            else
            {
                if (result < 501)
                {
                    return 1;
                }
                else
                {
                    if (result < 1001)
                    {
                        return 2;
                    }
                    else
                    {
                        // Example: n 2500 gives ceil(1500 / 500) + 2 = 5.
                        double d = Convert.ToDouble(result);
                        d -= 1000;
                        d /= 500;
                        result = Convert.ToInt32(Math.Ceiling(d));
                        result += 2;
                        return result;
                    }
                }
            }
        }

        /// <summary>
        /// The class that stores the regional uncertainty calculations.
        /// </summary>
        #region Uncertainty class
        public class Uncertainty
        {
                #region Sweden class
            /// <summary>
            /// The namespace of specific calculations for the Swedenish SE5-3 Uncertainty.
            /// </summary>
            public class Sweden
            {
                /// <summary>
                /// Last linearity reading; both IND formulas add (x / 2√3)² for it.
                /// </summary>
                public static double _lastLinearityReading = 0.0;

                /// <summary>
                /// Nominals that have a stored combination of weights; entry j pairs with
                /// _nominalNominals1[j] and _nominalWeightClasses1[j].
                /// </summary>
                public static System.Collections.Generic.List<double> _nominalBuoyancy1 = new System.Collections.Generic.List<double>();
                public static System.Collections.Generic.List<double> _nominalBuoyancy2 = new System.Collections.Generic.List<double>();
                public static System.Collections.Generic.List<double> _nominalBuoyancy3 = new System.Collections.Generic.List<double>();

                /// <summary>
                /// Intervals as "lower-upper" text: the part after "-" is taken as the nominal and
                /// the part before as the lower bound.
                /// </summary>
                public static System.Collections.Generic.List<string> _intervals1;
                public static System.Collections.Generic.List<string> _intervals2;
                public static System.Collections.Generic.List<string> _intervals3;

                /// <summary>
                /// Weights making up each nominal, with their classes in the matching list, read by
                /// CalculateAirBuoyancy.
                /// </summary>
                public static System.Collections.Generic.List<System.Collections.Generic.List<double>> _nominalNominals1
                    = new System.Collections.Generic.List<System.Collections.Generic.List<double>>();
                public static System.Collections.Generic.List<System.Collections.Generic.List<string>> _nominalWeightClasses1
                    = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();
                public static System.Collections.Generic.List<System.Collections.Generic.List<double>> _nominalNominals2
                    = new System.Collections.Generic.List<System.Collections.Generic.List<double>>();
                public static System.Collections.Generic.List<System.Collections.Generic.List<string>> _nominalWeightClasses2
                    = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();
                public static System.Collections.Generic.List<System.Collections.Generic.List<double>> _nominalNominals3
                    = new System.Collections.Generic.List<System.Collections.Generic.List<double>>();
                public static System.Collections.Generic.List<System.Collections.Generic.List<string>> _nominalWeightClasses3
                    = new System.Collections.Generic.List<System.Collections.Generic.List<string>>();
                
                /// <summary>
                /// Preload per nominal, indexed like _nominals1; a non-zero entry selects the
                /// substitution formula in CalculateIndUncertainty.
                /// </summary>
                public static System.Collections.Generic.List<double> _preloadWeight;
                public static System.Collections.Generic.List<double> _nominals1;
                public static System.Collections.Generic.List<double> _nominals2;
                public static System.Collections.Generic.List<double> _nominals3;
                /// <summary>
                /// Tolerances with a leading 0.0 placeholder: the value for _nominals1[j] is at j +
                /// 1.
                /// </summary>
                public static System.Collections.Generic.List<double> _tolerance;
                public static System.Collections.Generic.List<double> _airBuoyancy1;
                public static System.Collections.Generic.List<double> _airBuoyancy2;
                public static System.Collections.Generic.List<double> _airBuoyancy3;
                /// <summary>
                /// Weight uncertainty per range, indexed like _nominals1 to _nominals3;
                /// CalculateLabUncertainty replaces these lists on resume.
                /// </summary>
                public static System.Collections.Generic.List<double> _uncertaintyOfWeights1;
                public static System.Collections.Generic.List<double> _uncertaintyOfWeights2;
                public static System.Collections.Generic.List<double> _uncertaintyOfWeights3;
                /// <summary>
                /// Nominal and variation pairs for each range; each pair of lists must have equal
                /// counts or the calculations throw.
                /// </summary>
                public static System.Collections.Generic.List<double> _variationNominals1;
                public static System.Collections.Generic.List<double> _variationNominals2;
                public static System.Collections.Generic.List<double> _variationNominals3;
                public static System.Collections.Generic.List<double> _variationVariations1;
                public static System.Collections.Generic.List<double> _variationVariations2;
                public static System.Collections.Generic.List<double> _variationVariations3;
                /// <summary>
                /// Environmental factor for ranges 1 to 4, picked by the nominal's ordered range.
                /// </summary>
                public static double _environmentalFactor1 = 0.0;
                public static double _environmentalFactor2 = 0.0;
                public static double _environmentalFactor3 = 0.0;
                public static double _environmentalFactor4 = 0.0;
                /// <summary>
                /// Repeat count; CalculateRepeatabilityFactor has factors for 3 to 10.
                /// </summary>
                public static int _numberOfRepeats = 0;

                public static double CalculateAirBuoyancy(double[] nominal, string unitOfMeasure, string[] weightClass, bool asFoundPerformed, bool asLeftPerformed)
                {
                    // Converts the nominals to grams in the caller's array.
                    for (int i = 0; i < nominal.Length; i++)
                    {
                        nominal[i] = DataAccess.Utilities.ConvertUnits(nominal[i], unitOfMeasure, "g");
                    }
                    double totalMass = 0;
                    for (int i = 0; i < nominal.Length; i++)
                    {
                        totalMass += nominal[i];
                    }
                    // A total of 100 g or more uses case B, squared here; below that, case A
                    // already returns a sum of squares, so both branches return a squared
                    // component. Example: {50, 20} g totals 70 and uses case A.
                    if (totalMass >= 100)
                    {
                        return Math.Pow(CalculateAirBuoyancyCaseB(totalMass, unitOfMeasure, weightClass, asFoundPerformed, asLeftPerformed), 2);
                    }
                    else
                    {
                        return CalculateAirBuoyancyCaseA(nominal, unitOfMeasure, weightClass, asFoundPerformed, asLeftPerformed);
                    }
                }

                /// <summary>
                /// Calculates the Case A for air buoyancy and returns the convertion into the proper Unit of Measure.
                /// </summary>
                /// <param name="nominalInG">The Nominal in grams</param>
                /// <param name="unitOfMeasure">The User's display UoM</param>
                /// <param name="weightClass">The User's weight classes from user's choices</param>
                /// <param name="asFoundPerformed">If the asfound test was performed</param>
                /// <param name="asLeftPerformed">If the asleft test was perofmred</param>
                /// <returns></returns>
                private static double CalculateAirBuoyancyCaseA(double[] nominalInG, string unitOfMeasure, string[] weightClass, bool asFoundPerformed, bool asLeftPerformed)
                {
                    double finalAnswer = 0;
                    // Each weight's table value is in mg, converted to the display unit and
                    // squared, then summed.
                    for (int i = 0; i < nominalInG.Length; i++)
                    {
                        finalAnswer += Math.Pow(DataAccess.Utilities.ConvertUnits(LookupTableABuoyancy(nominalInG[i], weightClass[i], asFoundPerformed, asLeftPerformed), "mg", unitOfMeasure), 2);
                    }
                    return finalAnswer;
                }

                /// <summary>
                /// Performs a table lookup of the user's nominal in grams & their weight class selection from one of the default uncertainty weights.
                /// </summary>
                /// <param name="nominal">The Nominal in grams</param>
                /// <param name="weightClass">The User's weight classes from user's choices</param>
                /// <param name="asFoundPerformed">If the asfound test was performed</param>
                /// <param name="asLeftPerformed">If the asleft test was performed</param>
                /// <returns></returns>
                private static double LookupTableABuoyancy(double nominal, string weightClass, bool asFoundPerformed, bool asLeftPerformed)
                {
                    // The condition is true exactly when asLeftPerformed is true, which selects
                    // the first table; otherwise the second. Nominals must equal 50, 20, 10, 5, 2,
                    // 1, 0.5, 0.2 or 0.1 g exactly; other nominals, and classes other than E2, F1,
                    // F2 and M1, give 0. Example: E2, 5 g with as-left gives 0.007.
                    if ((asFoundPerformed == true && asLeftPerformed == true) || (asFoundPerformed == false && asLeftPerformed == true))
                    {
                        if (weightClass == "E2")
                        {
                            if (nominal == 50)
                            {
                                return 0.014;
                            }
                            else if (nominal == 20)
                            {
                                return 0.012;
                            }
                            else if (nominal == 10)
                            {
                                return 0.009;
                            }
                            else if (nominal == 5)
                            {
                                return 0.007;
                            }
                            else if (nominal == 2)
                            {
                                return 0.006;
                            }
                            else if (nominal == 1)
                            {
                                return 0.004;
                            }
                            else if (nominal == 0.5)
                            {
                                return 0.004;
                            }
                            else if (nominal == 0.2)
                            {
                                return 0.003;
                            }
                            else if (nominal == 0.1)
                            {
                                return 0.002;
                            }
                            else
                            {
                                return 0;
                            }
                        }

                        else if (weightClass == "F1")
                        {
                            if (nominal == 50)
                            {
                                return 0.043;
                            }
                            else if (nominal == 20)
                            {
                                return 0.036;
                            }
                            else if (nominal == 10)
                            {
                                return 0.029;
                            }
                            else if (nominal == 5)
                            {
                                return 0.023;
                            }
                            else if (nominal == 2)
                            {
                                return 0.017;
                            }
                            else if (nominal == 1)
                            {
                                return 0.014;
                            }
                            else if (nominal == 0.5)
                            {
                                return 0.012;
                            }
                            else if (nominal == 0.2)
                            {
                                return 0.009;
                            }
                            else if (nominal == 0.1)
                            {
                                return 0.007;
                            }
                            else
                            {
                                return 0;
                            }
                        }

                        else if (weightClass == "F2")
                        {
                            if (nominal == 50)
                            {
                                return 0.140;
                            }
                            else if (nominal == 20)
                            {
                                return 0.120;
                            }
                            else if (nominal == 10)
                            {
                                return 0.090;
                            }
                            else if (nominal == 5)
                            {
                                return 0.070;
                            }
                            else if (nominal == 2)
                            {
                                return 0.060;
                            }
                            else if (nominal == 1)
                            {
                                return 0.040;
                            }
                            else if (nominal == 0.5)
                            {
                                return 0.040;
                            }
                            else if (nominal == 0.2)
                            {
                                return 0.030;
                            }
                            else if (nominal == 0.1)
                            {
                                return 0.020;
                            }
                            else
                            {
                                return 0;
                            }
                        }

                        else if (weightClass == "M1")
                        {
                            if (nominal == 50)
                            {
                                return 0.430;
                            }
                            else if (nominal == 20)
                            {
                                return 0.360;
                            }
                            else if (nominal == 10)
                            {
                                return 0.290;
                            }
                            else if (nominal == 5)
                            {
                                return 0.230;
                            }
                            else if (nominal == 2)
                            {
                                return 0.170;
                            }
                            else if (nominal == 1)
                            {
                                return 0.140;
                            }
                            else if (nominal == 0.5)
                            {
                                return 0.120;
                            }
                            else if (nominal == 0.2)
                            {
                                return 0.090;
                            }
                            else if (nominal == 0.1)
                            {
                                return 0.070;
                            }
                            else
                            {
                                return 0;
                            }
                        }

                        else
                        {
                            return 0;
                        }
                    }
                    else
                    {
                        if (weightClass == "E2")
                        {
                            if (nominal == 50)
                            {
                                return 0.447;
                            }
                            else if (nominal == 20)
                            {
                                return 0.185;
                            }
                            else if (nominal == 10)
                            {
                                return 0.095;
                            }
                            else if (nominal == 5)
                            {
                                return 0.051;
                            }
                            else if (nominal == 2)
                            {
                                return 0.023;
                            }
                            else if (nominal == 1)
                            {
                                return 0.013;
                            }
                            else if (nominal == 0.5)
                            {
                                return 0.008;
                            }
                            else if (nominal == 0.2)
                            {
                                return 0.005;
                            }
                            else if (nominal == 0.1)
                            {
                                return 0.003;
                            }
                            else
                            {
                                return 0;
                            }
                        }

                        else if (weightClass == "F1")
                        {
                            if (nominal == 50)
                            {
                                return 0.476;
                            }
                            else if (nominal == 20)
                            {
                                return 0.209;
                            }
                            else if (nominal == 10)
                            {
                                return 0.115;
                            }
                            else if (nominal == 5)
                            {
                                return 0.066;
                            }
                            else if (nominal == 2)
                            {
                                return 0.035;
                            }
                            else if (nominal == 1)
                            {
                                return 0.023;
                            }
                            else if (nominal == 0.5)
                            {
                                return 0.016;
                            }
                            else if (nominal == 0.2)
                            {
                                return 0.010;
                            }
                            else if (nominal == 0.1)
                            {
                                return 0.008;
                            }
                            else
                            {
                                return 0;
                            }
                        }

                        else if (weightClass == "F2")
                        {
                            if (nominal == 50)
                            {
                                return 0.580;
                            }
                            else if (nominal == 20)
                            {
                                return 0.290;
                            }
                            else if (nominal == 10)
                            {
                                return 0.170;
                            }
                            else if (nominal == 5)
                            {
                                return 0.120;
                            }
                            else if (nominal == 2)
                            {
                                return 0.080;
                            }
                            else if (nominal == 1)
                            {
                                return 0.050;
                            }
                            else if (nominal == 0.5)
                            {
                                return 0.040;
                            }
                            else if (nominal == 0.2)
                            {
                                return 0.030;
                            }
                            else if (nominal == 0.1)
                            {
                                return 0.020;
                            }
                            else
                            {
                                return 0;
                            }
                        }

                        else if (weightClass == "M1")
                        {
                            if (nominal == 50)
                            {
                                return 0.870;
                            }
                            else if (nominal == 20)
                            {
                                return 0.580;
                            }
                            else if (nominal == 10)
                            {
                                return 0.380;
                            }
                            else if (nominal == 5)
                            {
                                return 0.270;
                            }
                            else if (nominal == 2)
                            {
                                return 0.190;
                            }
                            else if (nominal == 1)
                            {
                                return 0.150;
                            }
                            else if (nominal == 0.5)
                            {
                                return 0.120;
                            }
                            else if (nominal == 0.2)
                            {
                                return 0.090;
                            }
                            else if (nominal == 0.1)
                            {
                                return 0.070;
                            }
                            else
                            {
                                return 0;
                            }
                        }

                        else
                        {
                            return 0;
                        }
                    }
                }

                /// <summary>
                /// Takes in all of the data to calculate air buoyancy case b.
                /// </summary>
                /// <param name="nominalinG">The nominal in g</param>
                /// <param name="unitOfMeasure">The User's UoM</param>
                /// <param name="weightClass">The User's weight classes chosen.</param>
                /// <param name="asFoundPerformed">If the asfound was performed</param>
                /// <param name="asLeftPerformed">If the asleft was performed</param>
                /// <returns></returns>
                private static double CalculateAirBuoyancyCaseB(double nominalinG, string unitOfMeasure, string[] weightClass, bool asFoundPerformed, bool asLeftPerformed)
                {
                    double nominalinkG = DataAccess.Utilities.ConvertFromGramsDouble(nominalinG, "kg");
                    string maxClass = "";
                    // Keeps the worst class in the order E2, F1, F2, M1, M2: the first entry is
                    // taken as found and later entries only replace it with a worse one.
                    for (int i = 0; i < weightClass.Length; i++)
                    {
                        switch (maxClass)
                        {
                            case "":
                                maxClass = weightClass[i]; //If nothings there save the first precision.
                                break;
                            case "E2":
                                if (weightClass[i] == "F1" || weightClass[i] == "F2" || weightClass[i] == "M1" || weightClass[i] == "M2")
                                {
                                    maxClass = weightClass[i];
                                }
                                break;
                            case "F1":
                                if (weightClass[i] == "F2" || weightClass[i] == "M1" || weightClass[i] == "M2")
                                {
                                    maxClass = weightClass[i];
                                }
                                break;
                            case "F2":
                                if (weightClass[i] == "M1" || weightClass[i] == "M2")
                                {
                                    maxClass = weightClass[i];    //If a lower resolution is found in the count.
                                }
                                break;
                            case "M1":
                                if (weightClass[i] == "M2")   //M2 being the lowest uncertainty.
                                {
                                    maxClass = weightClass[i];    //If a lower resolution is found in the count.
                                }
                                break;
                        }
                    }
                    double uncertaintyValue = 0;
                    // Per-kilogram value in mg, chosen by class and by asLeftPerformed (the same
                    // condition as in case A), times the total in kg. Example: 200 g of F1 with
                    // as-left gives 0.2 × 0.72 = 0.144 mg before conversion. An unknown class
                    // gives 0.
                    switch (maxClass)
                    {
                        case "E2":
                            if ((asFoundPerformed == true && asLeftPerformed == true) || (asFoundPerformed == false && asLeftPerformed == true))
                            {
                                uncertaintyValue = 0.23;
                            }
                            else
                            {
                                uncertaintyValue = 8.89;
                            }
                            break;
                        case "F1":
                            if ((asFoundPerformed == true && asLeftPerformed == true) || (asFoundPerformed == false && asLeftPerformed == true))
                            {
                                uncertaintyValue = 0.72;
                            }
                            else
                            {
                                uncertaintyValue = 9.38;
                            }
                            break;
                        case "F2":
                            if ((asFoundPerformed == true && asLeftPerformed == true) || (asFoundPerformed == false && asLeftPerformed == true))
                            {
                                uncertaintyValue = 2.31;
                            }
                            else
                            {
                                uncertaintyValue = 11;
                            }
                            break;
                        case "M1":
                            if ((asFoundPerformed == true && asLeftPerformed == true) || (asFoundPerformed == false && asLeftPerformed == true))
                            {
                                uncertaintyValue = 7.22;
                            }
                            else
                            {
                                uncertaintyValue = 15.88;
                            }
                            break;
                        case "M2":
                            if ((asFoundPerformed == true && asLeftPerformed == true) || (asFoundPerformed == false && asLeftPerformed == true))
                            {
                                uncertaintyValue = 23.09;
                            }
                            else
                            {
                                uncertaintyValue = 37.05;
                            }
                            break;
                        default:
                            uncertaintyValue = 0;
                            break;
                    }
                    return DataAccess.Utilities.ConvertUnits((nominalinkG * uncertaintyValue), "mg", unitOfMeasure);
                }

                /// <summary>
                /// Returns True if no more calculations need to be performed.
                /// Returns False if calculations still need to be performed.
                /// </summary>
                /// <param name="cr">The CertificateReport which stores the necessary information.</param>
                /// <returns></returns>
                public static bool CalculateIndUncertainty(CertificateReport cr)
                {
                    // Builds one report row per range-1 interval; ranges 2 and 3 are not handled
                    // here.
                    cr.UncertaintyOBMENOArray = new CertificateReport.ReportUncertaintyOBMENO[_intervals1.Count];
                    double uncertainty = 0;

                    List<double> nominals1 = new List<double>();
                    List<double> nominals2 = new List<double>();
                    List<double> nominals3 = new List<double>();
                    List<double> uncertaintyResults1 = new List<double>();
                    List<double> uncertaintyResults2 = new List<double>();
                    List<double> uncertaintyResults3 = new List<double>();

                    // On resume, tolerances, nominals and earlier air buoyancy results come from
                    // the report's correction rows, stopping at the first null row; only range-1
                    // rows refill _tolerance, after the 0.0 placeholder.
                    if (DataAccess.Utilities.GetStatus() == "Resume")
                    {
                        if (_tolerance == null)
                        {
                            _tolerance = new List<double>();
                        }
                        _tolerance.Clear();
                        _tolerance.Add(0.0);
                        for (int i = 0; i < cr.ReportCorrectionsNATAArray.Length; i++)
                        {
                            if (cr.ReportCorrectionsNATAArray[i] == null)
                            {
                                break;
                            }
                            if (cr.ReportCorrectionsNATAArray[i].Range == 1)
                            {
                                nominals1.Add(Convert.ToDouble(cr.ReportCorrectionsNATAArray[i].NominalMass));
                                uncertaintyResults1.Add(Convert.ToDouble(cr.ReportCorrectionsNATAArray[i].Uncertainty));
                                _tolerance.Add(Convert.ToDouble(cr.ReportCorrectionsNATAArray[i].CertifiedMass));
                            }
                            else if (cr.ReportCorrectionsNATAArray[i].Range == 2)
                            {
                                nominals2.Add(Convert.ToDouble(cr.ReportCorrectionsNATAArray[i].NominalMass));
                                uncertaintyResults2.Add(Convert.ToDouble(cr.ReportCorrectionsNATAArray[i].Uncertainty));
                            }
                            else if (cr.ReportCorrectionsNATAArray[i].Range == 3)
                            {
                                nominals3.Add(Convert.ToDouble(cr.ReportCorrectionsNATAArray[i].NominalMass));
                                uncertaintyResults3.Add(Convert.ToDouble(cr.ReportCorrectionsNATAArray[i].Uncertainty));
                            }
                        }
                    }
                    for (int i = 0; i < _intervals1.Count; i++)
                    {
                        // Tolerance for the interval's nominal from the matching _nominals1 index,
                        // offset by one for the placeholder; 0 when none matches.
                        double currentNominal = Convert.ToDouble(_intervals1[i].Split('-')[1]);
                        double tolerance = 0;
                        if (_tolerance != null)
                        {
                            for (int j = 0; j + 1 < _tolerance.Count; j++)
                            {
                                if (_nominals1[j] == currentNominal)
                                {
                                    tolerance = _tolerance[j + 1];
                                    break;
                                }
                            }
                        }

                        //Zero loads cannot exist.
                        bool preloadIsNotZero = false;
                        double preloadUsed = 0;

                        int storedIndex = 0;
                        // Finds the nominal's preload; storedIndex stays 0 if no nominal matches
                        // or no preloads exist.
                        for (int x = 0; x < _nominals1.Count; x++)
                        {
                            if (_preloadWeight == null || _preloadWeight.Count == 0)
                            {
                                break;
                            }
                            if (_nominals1[x] == currentNominal)
                            {
                                preloadIsNotZero = (_preloadWeight[x] != 0.0);
                                preloadUsed = _preloadWeight[x];
                                storedIndex = x;
                                break;
                            }
                        }

                        double variation = -1;
                        if (_variationVariations1.Count != _variationNominals1.Count)
                        {
                            // Mismatched variation lists throw.
                            throw new IndexOutOfRangeException("The variation count and nominal count do not match");
                        }
                        // Takes the last variation whose range matches the nominal's range. If
                        // none does, the loop below looks once for a variation from the range just
                        // below; without one, variation stays -1.
                        for (int x = 0; x < _variationNominals1.Count; x++)
                        {
                            if (Calculations.GetRangeByValue(_variationNominals1[x])== Calculations.GetRangeByValue(currentNominal))
                            {
                                variation = _variationVariations1[x];
                            }
                           
                        }
                        // Fallback runs one pass: it takes a variation from the range just below
                        // the nominal's range, and end is forced true afterwards, so variation can
                        // still be −1.
                        if (variation == -1)
                        {
                            bool end = false;
                            while (variation == -1 && end == false)
                            {
                                for (int y = 0; y < _variationNominals1.Count; y++)
                                {
                                    if (Calculations.GetRangeByValue(_variationNominals1[y]) + 1 == Calculations.GetRangeByValue(currentNominal))
                                    {
                                        variation = _variationVariations1[y];
                                    }
                                    if (Calculations.GetRangeByValue(_variationNominals1[y]) + 1 <= 0)
                                    {
                                        end = true;
                                    }
                                }
                                end = true;
                            }
                        }

                        double environmentalFactor = 0;
                        // Environmental factor by the nominal's position among configured ranges;
                        // positions outside 1 to 3 use the fourth factor.
                        int rangeByValue = Calculations.GetRangeByValueOrdered(currentNominal);
                        if (rangeByValue == 1)
                        {
                            environmentalFactor = _environmentalFactor1;
                        }
                        else if (rangeByValue == 2)
                        {
                            environmentalFactor = _environmentalFactor2;
                        }
                        else if (rangeByValue == 3)
                        {
                            environmentalFactor = _environmentalFactor3;
                        }
                        else
                        {
                            environmentalFactor = _environmentalFactor4;
                        }

                        int index = -1;
                        for (int j = 0; j < _nominalBuoyancy1.Count; j++)
                        {
                            if (_nominalBuoyancy1[j] == currentNominal)
                            {
                                index = j;
                                break;
                            }
                        }

                        double cases = 0;

                        // Air buoyancy: on resume, the stored result for the nominal (0 if
                        // absent); otherwise, without a stored weight combination, the single
                        // weight _nominals1[storedIndex] with its classes; otherwise the whole
                        // stored combination.
                        if(DataAccess.Utilities.GetStatus() == "Resume")
                        {
                            int indexhere = 0;
                            for (; indexhere < nominals1.Count; indexhere++)
                            {
                                if (nominals1[indexhere] == currentNominal)
                                {
                                    cases = uncertaintyResults1[indexhere];
                                    break;
                                }
                            }
                        }
                        else if (index == -1)
                        {
                            double bestMatch = Double.MaxValue;
                            for (int x = storedIndex - 1; x > 0; x--)
                            {
                                if (currentNominal >= preloadUsed && (currentNominal - preloadUsed) < bestMatch)
                                {
                                    bestMatch = currentNominal - preloadUsed;
                                    index = x;
                                }
                            }
                            double[] tempNominalsArray = new double[] { _nominals1[storedIndex] };

                            cases = CalculateAirBuoyancy(tempNominalsArray, DataAccess.Utilities.cr.DeviceUnitOfMeasure, _nominalWeightClasses1[storedIndex].ToArray(), DataAccess.Utilities.cr.AsFoundPerformed, DataAccess.Utilities.cr.AsLeftTest);
                        }
                        else
                        {
                            double[] tempNominalsArray = new double[_nominalNominals1[index].Count];
                            string[] tempWeightClassesArray = new string[_nominalWeightClasses1[index].Count];
                            for (int k = 0; k < _nominalNominals1[index].Count; k++)
                            {
                                tempNominalsArray[k] = _nominalNominals1[index][k];
                                tempWeightClassesArray[k] = _nominalWeightClasses1[index][k];
                            }
                            cases = CalculateAirBuoyancy(tempNominalsArray, DataAccess.Utilities.cr.DeviceUnitOfMeasure, tempWeightClassesArray, DataAccess.Utilities.cr.AsFoundPerformed, DataAccess.Utilities.cr.AsLeftTest);
                        }

                         // A non-zero preload selects the substitution formula, which adds 2 (0.2
                         // d)².
                         if (preloadIsNotZero == true)
                        {
                            uncertainty = CalculateIndWithSubstitutionUncertainty(currentNominal, variation, tolerance, _lastLinearityReading, environmentalFactor, cases);
                        }
                        else
                        {
                            uncertainty = CalculateIndNoSubstitutionUncertainty(currentNominal, variation, tolerance, _lastLinearityReading, environmentalFactor, cases);
                        }
                        // Formatted with the precision of the nominal's range; the "F" text is
                        // split to get the digit count.
                        string strPrecision = Calculations.GetPrecisionD(currentNominal);
                        int iPrecision = Convert.ToInt32(strPrecision.Split('F')[1]);
                        cr.UncertaintyOBMENOArray[i] = new CertificateReport.ReportUncertaintyOBMENO();
                        cr.UncertaintyOBMENOArray[i].Order = i;
                        cr.UncertaintyOBMENOArray[i].Range = _intervals1[i];
                        cr.UncertaintyOBMENOArray[i].Uncertainty = uncertainty.ToString("F" + iPrecision.ToString()) + " " + cr.DeviceUnitOfMeasure;
                    }
                    return true;
                }

                /// <summary>
                /// Determines the worst weight class for the Case A table lookup.
                /// </summary>
                /// <param name="weightClasses">The weight classes being analized</param>
                /// <returns>The worst weight class for the Case A table lookup.</returns>
                private static string DetermineWorstWeightClass(string[] weightClasses)
                {
                    string greaterClass = weightClasses[0];
                    for (int i = 0; i < weightClasses.Length; i++)
                    {
                        if (weightClasses[i] != null)
                        {
                            switch (weightClasses[i])
                            {
                                case "E2":
                                    if (weightClasses[i] == "F1" || weightClasses[i] == "F2" || weightClasses[i] == "M1" || weightClasses[i] == "M2")
                                    {
                                        greaterClass = weightClasses[i];
                                    }
                                    break;
                                case "F1":
                                    if (weightClasses[i] == "F2" || weightClasses[i] == "M1" || weightClasses[i] == "M2")
                                    {
                                        greaterClass = weightClasses[i];
                                    }
                                    break;
                                case "F2":
                                    if (weightClasses[i] == "M1" || weightClasses[i] == "M2")
                                    {
                                        greaterClass = weightClasses[i];    //If a lower resolution is found in the count.
                                    }
                                    break;
                                case "M1":
                                    if (weightClasses[i] == "M2")   //M2 being the lowest uncertainty.
                                    {
                                        greaterClass = weightClasses[i];    //If a lower resolution is found in the count.
                                    }
                                    break;
                            }
                        }
                    }
                    return greaterClass;
                }

                /// <summary>
                /// Gets the existing uncertainty of weights already calculated.
                /// </summary>
                /// <param name="range">Range to find...</param>
                /// <returns>List of uncertainty of weights.</returns>
                public static List<double> GetExistingUncertaintyOfWeights(int range)
                {
                    List<double> list = new List<double>();
                    // Returns the stored list itself, so changes made by the caller change the
                    // shared list; any range other than 1 to 3 throws.
                    switch (range)
                    {
                        case 1:
                            return _uncertaintyOfWeights1;
                        case 2:
                            return _uncertaintyOfWeights2;
                        case 3:
                            return _uncertaintyOfWeights3;
                        default:
                            throw new ArgumentOutOfRangeException("range", "Argument out of range");
                    }
                }

                /// <summary>
                /// Gets the existing tolerances given the selected nominal 
                /// intervals
                /// </summary>
                /// <returns></returns>
                public static List<double> GetExistingTolerances()
                {
                    List<double> temp = new List<double>();
                    // Intervals without a matching nominal add nothing, so the result can be
                    // shorter than _intervals1.
                    for (int i = 0; i < _intervals1.Count; i++)
                    {
                        double currentNominal = Convert.ToDouble(_intervals1[i].Split('-')[1]);
                        double tolerance = 0;
                        if (_tolerance != null)
                        {
                            for (int j = 0; j + 1 < _tolerance.Count; j++)
                            {
                                if (_nominals1[j] == currentNominal)
                                {
                                    tolerance = _tolerance[j + 1];
                                    temp.Add(tolerance);
                                    break;
                                }
                            }
                        }
                    }
                    return temp;
                }

                /// <summary>
                /// Will be used to retrieve the previously known nominals from the certificate report.
                /// </summary>
                /// <param name="range">The range that we are retrieving</param>
                /// <returns></returns>
                public static List<double> GetExistingNominals(int range)
                {
                    List<double> returnList = new List<double>();
                    
                    // Upper bound of each interval; a null list for range 2 or 3, or any other
                    // range number, gives an empty result.
                    if (range == 1)
                    {
                        for (int i = 0; i < _intervals1.Count; i++)
                        {
                            returnList.Add(Convert.ToDouble(_intervals1[i].Split('-')[1]));
                        }
                    }
                    else if (range == 2)
                    {
                        if (_intervals2 != null)
                        {
                            for (int i = 0; i < _intervals2.Count; i++)
                            {
                                returnList.Add(Convert.ToDouble(_intervals2[i].Split('-')[1]));
                            }
                        }
                    }
                    else if (range == 3)
                    {
                        if (_intervals3 != null)
                        {
                            for (int i = 0; i < _intervals3.Count; i++)
                            {
                                returnList.Add(Convert.ToDouble(_intervals3[i].Split('-')[1]));
                            }
                        }
                    }
                    return returnList;
                }

                /// <summary>
                /// Will be used to return the air buoyancy for the given nominals from the stored buoyancy information.
                /// </summary>
                /// <param name="range">The range containing the nominals.</param>
                /// <param name="nominalsList">The nominals that we are getting air buoyancy for.</param>
                /// <returns></returns>
                public static List<double> GetExistingAirBuoyancyForSuspend(int range, List<double> nominalsList)
                {
                    List<double> returnList = new List<double>();
                    // One buoyancy value per nominal, with both tests flagged as performed so the
                    // as-left tables are used.
                    for (int k = 0; k < nominalsList.Count; k++)
                    {
                        double nominal = nominalsList[k];
                        if (range == 1)
                        {
                            // Range 1 reads the preload and stored weights at the nominal's
                            // position k, so nominalsList must be in the same order as
                            // _preloadWeight and _nominals1.
                            double preloadUsed = (_preloadWeight == null || _preloadWeight.Count == 0) ? 0.0 : _preloadWeight[k];
                            double preLoadUsedConstant = preloadUsed;// To change from a foreach loop.
                            int storedIndex = k;
                            int index = -1;
                            for (int j = 0; j < _nominalBuoyancy1.Count; j++)
                            {
                                if (_nominalBuoyancy1[j] == nominal)
                                {
                                    index = j;
                                    break;
                                }
                            }

                            if (index == -1)
                            {
                                double bestMatch = double.MaxValue;
                                for (int x = storedIndex - 1; x > 0; x--)
                                {
                                    if (nominal >= preLoadUsedConstant && (nominal - preLoadUsedConstant) < bestMatch)
                                    {
                                        bestMatch = nominal - preLoadUsedConstant;
                                        index = x;
                                    }
                                }
                                double[] tempNominalsArray = new double[] { _nominals1[storedIndex] };
                                returnList.Add(CalculateAirBuoyancy(tempNominalsArray, DataAccess.Utilities.cr.DeviceUnitOfMeasure, _nominalWeightClasses1[storedIndex].ToArray(), true, true));
                            }
                            else
                            {
                                double[] tempNominalsArray = new double[_nominalNominals1[index].Count];
                                string[] tempWeightClassesArray = new string[_nominalWeightClasses1[index].Count];
                                for (int l = 0; l < _nominalNominals1[index].Count; l++)
                                {
                                    tempNominalsArray[l] = _nominalNominals1[index][l];
                                    tempWeightClassesArray[l] = _nominalWeightClasses1[index][l];
                                }
                                returnList.Add(CalculateAirBuoyancy(tempNominalsArray, DataAccess.Utilities.cr.DeviceUnitOfMeasure, tempWeightClassesArray, true, true));
                            } 
                        }
                        else if (range == 2)
                        {
                            // Ranges 2 and 3 need each nominal in their buoyancy list; there is no
                            // single-weight path as for range 1.
                            int index = -1;
                            for (int j = 0; j < _nominalBuoyancy2.Count; j++)
                            {
                                if (_nominalBuoyancy2[j] == nominal)
                                {
                                    index = j;
                                    break;
                                }
                            }
                            double[] tempNominalsArray = new double[_nominalNominals2[index].Count];
                            string[] tempWeightClassesArray = new string[_nominalWeightClasses2[index].Count];
                            for (int l = 0; l < _nominalNominals2[index].Count; l++)
                            {
                                tempNominalsArray[l] = _nominalNominals2[index][l];
                                tempWeightClassesArray[l] = _nominalWeightClasses2[index][l];
                            }
                            returnList.Add(CalculateAirBuoyancy(tempNominalsArray, DataAccess.Utilities.cr.DeviceUnitOfMeasure, tempWeightClassesArray, true, true));
                        }
                        else
                        {
                            int index = -1;
                            for (int j = 0; j < _nominalBuoyancy3.Count; j++)
                            {
                                if (_nominalBuoyancy3[j] == nominal)
                                {
                                    index = j;
                                    break;
                                }
                            }
                            double[] tempNominalsArray = new double[_nominalNominals3[index].Count];
                            string[] tempWeightClassesArray = new string[_nominalWeightClasses3[index].Count];
                            for (int l = 0; l < _nominalNominals3[index].Count; l++)
                            {
                                tempNominalsArray[l] = _nominalNominals3[index][l];
                                tempWeightClassesArray[l] = _nominalWeightClasses3[index][l];
                            }
                            returnList.Add(CalculateAirBuoyancy(tempNominalsArray, DataAccess.Utilities.cr.DeviceUnitOfMeasure, tempWeightClassesArray, true, true));
                        }
                    }
                    return returnList;
                }

                /// <summary>
                /// Calculates the lab uncertainty.
                /// </summary>
                /// <param name="cr">The CertificateReport that stores most of the information.</param>
                /// <returns></returns>
                public static bool CalculateLabUncertainty(CertificateReport cr)
                {
                    // Rows for the intervals of all three ranges go into one array, range 1 first.
                    int totalIntervals = _intervals1.Count;
                    if (_intervals2 != null)
                    {
                        totalIntervals += _intervals2.Count;
                    }
                    if (_intervals3 != null)
                    {
                        totalIntervals += _intervals3.Count;
                    }
                    cr.UncertaintyOBMENOArray = new CertificateReport.ReportUncertaintyOBMENO[totalIntervals];
                    List<double> nominals1 = new List<double>();
                    List<double> nominals2 = new List<double>();
                    List<double> nominals3 = new List<double>();
                    List<double> uncertaintyResults1 = new List<double>();
                    List<double> uncertaintyResults2 = new List<double>();
                    List<double> uncertaintyResults3 = new List<double>();
                    List<double> results1 = new List<double>();
                    List<double> results2 = new List<double>();
                    List<double> results3 = new List<double>();
                    // On resume, the report's correction rows supply nominals, earlier buoyancy
                    // results and certified masses per range.
                    if (DataAccess.Utilities.GetStatus() == "Resume")
                    {
                        for (int i = 0; i < cr.ReportCorrectionsNATAArray.Length; i++)
                        {
                            if (cr.ReportCorrectionsNATAArray[i] == null)
                            {
                                break;
                            }
                            if (cr.ReportCorrectionsNATAArray[i].Range == 1)
                            {
                                nominals1.Add(Convert.ToDouble(cr.ReportCorrectionsNATAArray[i].NominalMass));
                                uncertaintyResults1.Add(Convert.ToDouble(cr.ReportCorrectionsNATAArray[i].Uncertainty));
                                results1.Add(Convert.ToDouble(cr.ReportCorrectionsNATAArray[i].CertifiedMass));
                            }
                            else if (cr.ReportCorrectionsNATAArray[i].Range == 2)
                            {
                                nominals2.Add(Convert.ToDouble(cr.ReportCorrectionsNATAArray[i].NominalMass));
                                uncertaintyResults2.Add(Convert.ToDouble(cr.ReportCorrectionsNATAArray[i].Uncertainty));
                                results2.Add(Convert.ToDouble(cr.ReportCorrectionsNATAArray[i].CertifiedMass));
                            }
                            else if (cr.ReportCorrectionsNATAArray[i].Range == 3)
                            {
                                nominals3.Add(Convert.ToDouble(cr.ReportCorrectionsNATAArray[i].NominalMass));
                                uncertaintyResults3.Add(Convert.ToDouble(cr.ReportCorrectionsNATAArray[i].Uncertainty));
                                results3.Add(Convert.ToDouble(cr.ReportCorrectionsNATAArray[i].CertifiedMass));
                            }
                        }
                    }

                    // When the finest d has four or more decimals and the unit is kg, g or mg,
                    // results are shown in the next smaller unit: value × 1000 and three fewer
                    // decimals. Example: 0.00023 g with "F4" becomes "0.2 mg".
                    bool decryptedPrecision = false;
                    if (Convert.ToInt32(Calculations.GetFinestPrecision().Replace("F", "")) >= 4)
                    {
                        decryptedPrecision = true;
                    }
                    if (cr.DeviceUnitOfMeasure != "kg" && cr.DeviceUnitOfMeasure != "g" && cr.DeviceUnitOfMeasure != "mg")
                    {
                        decryptedPrecision = false;
                    }
                    string uom = cr.DeviceUnitOfMeasure;

                    if (decryptedPrecision)
                    {
                        switch (uom)
                        {
                            case "kg":
                                uom = "g";
                                break;
                            case "g":
                                uom = "mg";
                                break;
                            case "mg":
                                uom = "ug";
                                break;
                        }
                    }

                    double uncertainty = 0;
                    int dataIndex = 0;
                    for (int i = 0; i < _intervals1.Count; i++)
                    {
                        double currentNominal = Convert.ToDouble(_intervals1[i].Split('-')[1]);
                        double previousNominal = Convert.ToDouble(_intervals1[i].Split('-')[0]); //Used for Variation Range Lookup
                        double variation = -1;
                        if (_variationVariations1.Count != _variationNominals1.Count)
                        {
                            throw new IndexOutOfRangeException("The variation count and nominal count do not match");
                        }
                        // Largest variation whose nominal lies above the interval's lower bound
                        // and at or below its upper bound; −1 when none does.
                        for (int x = 0; x < _variationNominals1.Count; x++)
                        {
                            if (_variationNominals1[x] <= currentNominal && _variationNominals1[x] > previousNominal && _variationVariations1[x] > variation)
                            {
                                variation = _variationVariations1[x];
                            }
                        }

                        double environmentalFactor = 0;
                        int rangeByValue = 0;
                        // With Utils._ADRUsed the range and environmental factor follow the
                        // nominal; otherwise range 1 and the first factor are used.
                        if (Utils._ADRUsed == true)
                        {
                            rangeByValue = Calculations.GetRangeByValueOrdered(currentNominal);
                            if (rangeByValue == 1)
                            {
                                environmentalFactor = _environmentalFactor1;
                            }
                            else if (rangeByValue == 2)
                            {
                                environmentalFactor = _environmentalFactor2;
                            }
                            else if (rangeByValue == 3)
                            {
                                environmentalFactor = _environmentalFactor3;
                            }
                            else
                            {
                                environmentalFactor = _environmentalFactor4;
                            }
                        }
                        else
                        {
                            rangeByValue = 1;
                            environmentalFactor = _environmentalFactor1;
                        }

                        // On resume the stored weight uncertainty lists are replaced by the
                        // certified masses read above.
                        if (DataAccess.Utilities.GetStatus() == "Resume")
                        {
                            _uncertaintyOfWeights1 = results1;
                            _uncertaintyOfWeights2 = results2;
                            _uncertaintyOfWeights3 = results3;
                        }

                        double cases = 0;
                        
                        if (DataAccess.Utilities.GetStatus() == "Resume")
                        {
                            int indexhere = 0;
                            for (; indexhere < nominals1.Count; indexhere++)
                            {
                                if (nominals1[indexhere] == currentNominal)
                                {
                                    cases = uncertaintyResults1[indexhere];
                                    break;
                                }
                            }
                        }
                        else
                        {
                            // Without resume, buoyancy comes from the stored weight combination
                            // for the nominal, which must exist.
                            int index = -1;
                            for (int j = 0; j < _nominalBuoyancy1.Count; j++)
                            {
                                if (_nominalBuoyancy1[j] == currentNominal)
                                {
                                    index = j;
                                    break;
                                }
                            }
                            double[] tempNominalsArray = new double[_nominalNominals1[index].Count];
                            string[] tempWeightClassesArray = new string[_nominalWeightClasses1[index].Count];
                            for (int k = 0; k < _nominalNominals1[index].Count; k++)
                            {
                                tempNominalsArray[k] = _nominalNominals1[index][k];
                                tempWeightClassesArray[k] = _nominalWeightClasses1[index][k];
                            }
                            cases = CalculateAirBuoyancy(tempNominalsArray, DataAccess.Utilities.cr.DeviceUnitOfMeasure, tempWeightClassesArray, DataAccess.Utilities.cr.AsFoundPerformed, DataAccess.Utilities.cr.AsLeftTest);
                        }
                        
                        uncertainty = CalculateLabUncertainty(currentNominal, variation, _uncertaintyOfWeights1, environmentalFactor, _numberOfRepeats, rangeByValue, cases);

                        // Precision of the nominal's range when ADR is used, otherwise of the
                        // first configured range.
                        string strPrecision = "";
                        if (Utils._ADRUsed == true)
                        {
                            strPrecision = Calculations.GetPrecisionD(currentNominal);
                        }
                        else
                        {
                            strPrecision = Calculations.GetPrecisionByRangeOrdered(1);
                        }


                        if (decryptedPrecision)
                        {
                            uncertainty *= 1000;
                            int temp = Convert.ToInt32(strPrecision.Replace("F", "")) - 3;
                            if (temp < 0)
                            {
                                temp = 0;
                            }
                            strPrecision = "F" + temp.ToString();
                        }

                        cr.UncertaintyOBMENOArray[dataIndex] = new CertificateReport.ReportUncertaintyOBMENO();
                        cr.UncertaintyOBMENOArray[dataIndex].Order = i;
                        cr.UncertaintyOBMENOArray[dataIndex].Range = _intervals1[i];
                        // ModelRange is 0, 1 or 2 by list, while Order restarts at 0 in each list.
                        cr.UncertaintyOBMENOArray[dataIndex].ModelRange = 0;
                        cr.UncertaintyOBMENOArray[dataIndex].Uncertainty = uncertainty.ToString(strPrecision) + " " + uom;
                        dataIndex++;
                    }
                    if (_intervals2 != null)
                    {
                        for (int i = 0; i < _intervals2.Count; i++)
                        {
                            double currentNominal = Convert.ToDouble(_intervals2[i].Split('-')[1]);
                            double previousNominal = Convert.ToDouble(_intervals2[i].Split('-')[0]); //Used for Variation Range Lookup
                            double variation = -1;
                            if (_variationVariations2.Count != _variationNominals2.Count)
                            {
                                throw new IndexOutOfRangeException("The variation count and nominal count do not match");
                            }
                            for (int x = 0; x < _variationNominals2.Count; x++)
                            {
                                if (_variationNominals2[x] <= currentNominal && _variationNominals2[x] > previousNominal && _variationVariations2[x] > variation)
                                {
                                    variation = _variationVariations2[x];
                                }
                            }

                            // Range 2 always uses the second environmental factor and range number
                            // 2.
                            double environmentalFactor = _environmentalFactor2;
                            int rangeByValue = 2;

                            double cases = 0;
                            
                            if (DataAccess.Utilities.GetStatus() == "Resume")
                            {
                                int indexhere = 0;
                                for (; indexhere < nominals2.Count; indexhere++)
                                {
                                    if (nominals2[indexhere] == currentNominal)
                                    {
                                        cases = uncertaintyResults2[indexhere];
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                //Calculate Air Buoyancy...
                                int index = -1;
                                for (int j = 0; j < _nominalBuoyancy2.Count; j++)
                                {
                                    if (_nominalBuoyancy2[j] == currentNominal)
                                    {
                                        index = j;
                                        break;
                                    }
                                }
                                double[] tempNominalsArray = new double[_nominalNominals2[index].Count];
                                string[] tempWeightClassesArray = new string[_nominalWeightClasses2[index].Count];
                                for (int k = 0; k < _nominalNominals2[index].Count; k++)
                                {
                                    tempNominalsArray[k] = _nominalNominals2[index][k];
                                    tempWeightClassesArray[k] = _nominalWeightClasses2[index][k];
                                }
                                cases = CalculateAirBuoyancy(tempNominalsArray, DataAccess.Utilities.cr.DeviceUnitOfMeasure, tempWeightClassesArray, DataAccess.Utilities.cr.AsFoundPerformed, DataAccess.Utilities.cr.AsLeftTest);
                            }

                            uncertainty = CalculateLabUncertainty(currentNominal, variation, _uncertaintyOfWeights2, environmentalFactor, _numberOfRepeats, rangeByValue, cases);

                            string strPrecision = Calculations.GetPrecisionByRangeOrdered(2);
                            if (decryptedPrecision)
                            {
                                uncertainty *= 1000;
                                int temp = Convert.ToInt32(strPrecision.Replace("F", "")) - 3;
                                if (temp < 0)
                                {
                                    temp = 0;
                                }
                                strPrecision = "F" + temp.ToString();
                            }

                            cr.UncertaintyOBMENOArray[dataIndex] = new CertificateReport.ReportUncertaintyOBMENO();
                            cr.UncertaintyOBMENOArray[dataIndex].Order = i;
                            cr.UncertaintyOBMENOArray[dataIndex].Range = _intervals2[i];
                            cr.UncertaintyOBMENOArray[dataIndex].ModelRange = 1;
                            cr.UncertaintyOBMENOArray[dataIndex].Uncertainty = uncertainty.ToString(strPrecision) + " " + uom;
                            dataIndex++;
                        }
                    }
                    if (_intervals3 != null)
                    {
                        for (int i = 0; i < _intervals3.Count; i++)
                        {
                            double currentNominal = Convert.ToDouble(_intervals3[i].Split('-')[1]);
                            double previousNominal = Convert.ToDouble(_intervals3[i].Split('-')[0]); //Used for Variation Range Lookup
                            double variation = -1;
                            if (_variationVariations3.Count != _variationNominals3.Count)
                            {
                                throw new IndexOutOfRangeException("The variation count and nominal count do not match");
                            }
                            for (int x = 0; x < _variationNominals3.Count; x++)
                            {
                                if (_variationNominals3[x] <= currentNominal && _variationNominals3[x] > previousNominal && _variationVariations3[x] > variation)
                                {
                                    variation = _variationVariations3[x];
                                }
                            }

                            // Range 3 always uses the third environmental factor and range number
                            // 3.
                            double environmentalFactor = _environmentalFactor3;
                            int rangeByValue = 3;
                            
                            double cases = 0;
                            
                            if (DataAccess.Utilities.GetStatus() == "Resume")
                            {
                                int indexhere = 0;
                                for (; indexhere < nominals3.Count; indexhere++)
                                {
                                    if (nominals3[indexhere] == currentNominal)
                                    {
                                        cases = uncertaintyResults3[indexhere];
                                        break;
                                    }
                                }
                            }
                            else
                            {
                                //Calculate Air Buoyancy...
                                int index = -1;
                                for (int j = 0; j < _nominalBuoyancy3.Count; j++)
                                {
                                    if (_nominalBuoyancy3[j] == currentNominal)
                                    {
                                        index = j;
                                        break;
                                    }
                                }
                                double[] tempNominalsArray = new double[_nominalNominals3[index].Count];
                                string[] tempWeightClassesArray = new string[_nominalWeightClasses3[index].Count];
                                for (int k = 0; k < _nominalNominals3[index].Count; k++)
                                {
                                    tempNominalsArray[k] = _nominalNominals3[index][k];
                                    tempWeightClassesArray[k] = _nominalWeightClasses3[index][k];
                                }
                                cases = CalculateAirBuoyancy(tempNominalsArray, DataAccess.Utilities.cr.DeviceUnitOfMeasure, tempWeightClassesArray, DataAccess.Utilities.cr.AsFoundPerformed, DataAccess.Utilities.cr.AsLeftTest);
                            }

                            uncertainty = CalculateLabUncertainty(currentNominal, variation, _uncertaintyOfWeights3, environmentalFactor, _numberOfRepeats, rangeByValue, cases);

                            string strPrecision = Calculations.GetPrecisionByRangeOrdered(3);
                            if (decryptedPrecision)
                            {
                                uncertainty *= 1000;
                                int temp = Convert.ToInt32(strPrecision.Replace("F", "")) - 3;
                                if (temp < 0)
                                {
                                    temp = 0;
                                }
                                strPrecision = "F" + temp.ToString();
                            }

                            cr.UncertaintyOBMENOArray[dataIndex] = new CertificateReport.ReportUncertaintyOBMENO();
                            cr.UncertaintyOBMENOArray[dataIndex].Order = i;
                            cr.UncertaintyOBMENOArray[dataIndex].Range = _intervals3[i];
                            cr.UncertaintyOBMENOArray[dataIndex].ModelRange = 2;
                            cr.UncertaintyOBMENOArray[dataIndex].Uncertainty = uncertainty.ToString(strPrecision) + " " + uom;
                            dataIndex++;
                        }
                    }
                    return true;
                }

                /// <summary>
                /// Calculates the D component
                /// </summary>
                /// <param name="d">The displayed D</param>
                /// <returns></returns>
                private static double CalculateDComponent(double d)
                {
                    // Computes (d / 2√3)². Example: d 0.1 gives ≈ 0.000833.
                    return Math.Pow(d / (2 * Math.Sqrt(3.0)), 2);
                }

                /// <summary>
                /// Calculates the variation component
                /// </summary>
                /// <param name="variation">The repeatability variation</param>
                /// <param name="repeatabilityFactor">The repeatability factor</param>
                /// <returns></returns>
                private static double CalculateVariationComponent(double variation, double repeatabilityFactor)
                {
                    // Computes (variation / factor)²; a factor of 0 divides by zero.
                    return Math.Pow(variation / repeatabilityFactor, 2);
                }

                /// <summary>
                /// Calculates the total tolerance component
                /// </summary>
                /// <param name="totalTolerance">The total tolerance from a table lookup</param>
                /// <returns></returns>
                private static double CalculateTotalToleranceComponent(double totalTolerance)
                {
                    // Computes (T / √3)². Example: T 0.03 gives 0.0003.
                    return Math.Pow(totalTolerance / Math.Sqrt(3.0), 2);
                }

                /// <summary>
                /// Calculates the last linearity component
                /// </summary>
                /// <param name="lastLinearityReading">The last linearity reading completed</param>
                /// <returns></returns>
                private static double CalculateLastLinearityReadingComponent(double lastLinearityReading)
                {
                    // Computes (x / 2√3)², the same form as the d term.
                    return Math.Pow(lastLinearityReading / (2 * Math.Sqrt(3.0)), 2);
                }

                /// <summary>
                /// Calculates the environmental factor component
                /// </summary>
                /// <param name="environmentalFactor">The environmental factor based off the user's inputs</param>
                /// <returns></returns>
                private static double CalculateEnvironmentalFactorComponent(double environmentalFactor)
                {
                    // The factor is squared as given.
                    return Math.Pow(environmentalFactor, 2);
                }

                /// <summary>
                /// Calculates the substitution d component
                /// </summary>
                /// <param name="d">The displayed D</param>
                /// <returns></returns>
                private static double CalculateSubstitutionDComponent(double d)
                {
                    // Computes 2 (0.2 d)². Example: d 0.1 gives 0.0008.
                    return 2 * (Math.Pow(0.2 * d, 2));
                }

                /// <summary>
                /// Calculates the uncertainty of weights component
                /// </summary>
                /// <param name="uncertaintyOfWeights"></param>
                /// <returns></returns>
                private static double CalculateUncertaintyOfWeightsComponent(List<double> uncertaintyOfWeights)
                {
                    double totalUncertaintyOfWeights = 0.0; 
                    for (int x = 0; x < uncertaintyOfWeights.Count; x++)
                    {
                        // Sum of (u / 2)². Example: {0.004, 0.002} gives 4e-6 + 1e-6 = 5e-6.
                        totalUncertaintyOfWeights += Math.Pow((uncertaintyOfWeights[x] / 2), 2);
                    }
                    return totalUncertaintyOfWeights;
                }

                /// <summary>
                /// Returns the stored uncertainty of weights for the nominal in the range.
                /// </summary>
                /// <returns></returns>
                private static double CalculateUncertaintyOfWeightsComponent(double nominal, int range)
                {
                    double totalUncertaintyOfWeights = 0.0;
                    int stopper = 0;

                    // Returns the stored value for the first matching nominal in the range's lists
                    // as it stands, neither halved nor squared; 0 when none matches. _nominalsN
                    // must be at least as long as the matching uncertainty list.
                    if (range == 1)
                    {
                        stopper = _uncertaintyOfWeights1.Count;
                    }
                    else if (range == 2)
                    {
                        stopper = _uncertaintyOfWeights2.Count;
                    }
                    else
                    {
                        stopper = _uncertaintyOfWeights3.Count;
                    }

                    for (int x = 0; x < stopper; x++)
                    {
                        if (range == 1)
                        {
                            if (_nominals1[x] != nominal)
                            {
                                continue;
                            }
                            totalUncertaintyOfWeights = _uncertaintyOfWeights1[x];
                        }
                        else if (range == 2)
                        {
                            if (_nominals2[x] != nominal)
                            {
                                continue;
                            }
                            totalUncertaintyOfWeights = _uncertaintyOfWeights2[x];
                        }
                        else
                        {
                            if (_nominals3[x] != nominal)
                            {
                                continue;
                            }
                            totalUncertaintyOfWeights = _uncertaintyOfWeights3[x];

                        }
                        break;
                    }
                    return totalUncertaintyOfWeights;
                }

                /// <summary>
                /// Calculates the repeatability factor which accounts for the effect of the distribution of the measured standard deviation is noted herein as a (1-alpha) percentage confidence interval coverage
                /// </summary>
                /// <param name="numberOfRepeats"></param>
                /// <returns></returns>
                private static double CalculateRepeatabilityFactor(int numberOfRepeats)
                {
                    // Factors for 3 to 10 repeats; any other count returns 0.
                    switch (numberOfRepeats)
                    {
                        case 3:
                            return 1.693;
                        case 4:
                            return 2.059;
                        case 5:
                            return 2.326;
                        case 6:
                            return 2.534;
                        case 7:
                            return 2.704;
                        case 8:
                            return 2.847;
                        case 9:
                            return 2.970;
                        case 10:
                            return 3.078;
                        default:
                            return 0;
                    }
                }

                /// <summary>
                /// Calculates the IND uncertainty with no substitution.
                /// </summary>
                /// <param name="nominal">The Nominal.</param>
                /// <param name="variation">Variation in St.Dev. from Repeatability.</param>
                /// <param name="totalTolerance">Total Tolerance of Weights</param>
                /// <param name="lastLinearityPoint">Last Linearity Point</param>
                /// <param name="environmentalFactor">The Environmental factor lookup from the user.</param>
                /// <param name="airBuoyancy">The air buoyancy component.</param>
                /// <returns></returns>
                private static double CalculateIndNoSubstitutionUncertainty(double nominal, double variation, double totalTolerance, double lastLinearityPoint,
                double environmentalFactor, double airBuoyancy)
                {
                    double d = Calculations.GetDoubleResolutionD(nominal);//Always allowing D to be equal to E here... Otherwise D should be a special debug field under the instrument...
                    // The repeatability factor is fixed at the three-repeat value 1.693.
                    double repeatabilityFactor = 1.693;
                    // Each term is rounded to 15 decimals before summing.
                    double dComponent = Math.Round(CalculateDComponent(d), 15);
                    double variationComponent = Math.Round(CalculateVariationComponent(variation, repeatabilityFactor), 15);
                    double totalToleranceComponent = Math.Round(CalculateTotalToleranceComponent(totalTolerance), 15);
                    double lastLinearityReadingComponent = Math.Round(CalculateLastLinearityReadingComponent(lastLinearityPoint), 15);
                    double environmentalFactorComponent = Math.Round(CalculateEnvironmentalFactorComponent(environmentalFactor), 15);
                    // Expanded with k = 2. Example: d 0.1, variation 0.05, all other terms 0:
                    // 0.000833 + 0.000872 = 0.001705, root ≈ 0.0413, doubled ≈ 0.0826.
                    double tempUncertainty = 2 * Math.Sqrt(dComponent + variationComponent + totalToleranceComponent + lastLinearityReadingComponent + environmentalFactorComponent + airBuoyancy);

                    string strPrecision = Calculations.GetPrecisionD(nominal);
                    int iPrecision = Convert.ToInt32(strPrecision.Split('F')[1]);
                    // Any remainder rounds up to the next multiple of d: 0.0826 becomes 0.1.
                    if (tempUncertainty != tempUncertainty - (tempUncertainty % d))
                    {
                        tempUncertainty -= tempUncertainty % d;
                        tempUncertainty += d;
                    }
                    return tempUncertainty;
                }

                /// <summary>
                /// Calculates the IND uncertainty with substitution.
                /// </summary>
                /// <param name="nominal">The Nominal.</param>
                /// <param name="variation">Variation in St.Dev. from Repeatability.</param>
                /// <param name="totalTolerance">Total Tolerance of Weights</param>
                /// <param name="lastLinearityPoint">Last Linearity Point</param>
                /// <param name="environmentalFactor">The Environmental factor lookup from the user.</param>
                /// <param name="airBuoyancy">The air buoyancy component.</param>
                /// <returns></returns>
                private static double CalculateIndWithSubstitutionUncertainty(double nominal, double variation, double totalTolerance,
                double lastLinearityPoint, double environmentalFactor, double airBuoyancy)
                {
                    double d = Calculations.GetDoubleResolutionD(nominal);//Always allowing D to be equal to E here... Otherwise D should be a special debug field under the instrument...
                    double repeatabilityFactor = 1.693;
                    double dComponent = Math.Round(CalculateDComponent(d), 15);
                    double variationComponent = Math.Round(CalculateVariationComponent(variation, repeatabilityFactor), 15);
                    double totalToleranceComponent = Math.Round(CalculateTotalToleranceComponent(totalTolerance), 15);
                    double lastLinearityReadingComponent = Math.Round(CalculateLastLinearityReadingComponent(lastLinearityPoint), 15);
                    double environmentalFactorComponent = Math.Round(CalculateEnvironmentalFactorComponent(environmentalFactor), 15);
                    // Extra substitution term 2 (0.2 d)²; otherwise the same as the
                    // no-substitution formula, including the round-up to d.
                    double dSubComponent = Math.Round(CalculateSubstitutionDComponent(d), 15);

                    double tempUncertainty = 2 * Math.Sqrt(dComponent + variationComponent + totalToleranceComponent + lastLinearityReadingComponent + environmentalFactorComponent + dSubComponent + airBuoyancy);
                    if (tempUncertainty != tempUncertainty - (tempUncertainty % d))
                    {
                        tempUncertainty -= tempUncertainty % d;
                        tempUncertainty += d;
                    }
                    return tempUncertainty;
                }

                /// <summary>
                /// Calculates the LAB uncertainty diagram given suggestions.
                /// </summary>
                /// <param name="nominal">The nominal selected for the uncertainty.</param>
                /// <param name="variation">The variation found for uncertainty.</param>
                /// <param name="uncertaintyWeights">The uncertainty of weights needed for uncertainty.</param>
                /// <param name="environmentalFactor">The environmental factor found for uncertainty.</param>
                /// <param name="numberOfRepeats">The number of repeats chosen for uncertainty.</param>
                /// <param name="range">The range that we are calculating for.</param>
                /// <param name="airBuoyancy">The air buoyance ran from the calculations.</param>
                /// <returns>The uncertainty</returns>
                private static double CalculateLabUncertainty(double nominal, double variation, List<double> uncertaintyWeights, double environmentalFactor, int numberOfRepeats, int range, double airBuoyancy)
                {
                    double d; //Always allowing D to be equal to E here... Otherwise D should be a special debug field under the instrument...
                    // ADR takes d at the nominal; otherwise the d of the range-th configured range
                    // counted from the lowest.
                    if (Utils._ADRUsed == true)
                    {
                        //Always E = D
                        d = Calculations.GetDoubleResolutionD(nominal);
                    }
                    else
                    {
                        d = Calculations.GetResolutionForRangeBaseOne(range);
                    }
                    // Factor from the repeat count, unlike the fixed factor in the IND formulas.
                    double repeatabilityFactor = CalculateRepeatabilityFactor(numberOfRepeats);
                    double dComponent = Math.Round(CalculateDComponent(d), 15);
                    double variationComponent = Math.Round(CalculateVariationComponent(variation, repeatabilityFactor), 15);
                    double uncertaintyOfWeightsComponent = 0;
                    // With ADR the weight uncertainty is read from range 1's lists whatever the
                    // nominal's range.
                    if (Utils._ADRUsed == true)
                    {
                        uncertaintyOfWeightsComponent = Math.Round(CalculateUncertaintyOfWeightsComponent(nominal, 1), 15);
                    }
                    else
                    {
                        uncertaintyOfWeightsComponent = Math.Round(CalculateUncertaintyOfWeightsComponent(nominal, range), 15);
                    }
                    double environmentalFactorComponent = Math.Round(CalculateEnvironmentalFactorComponent(environmentalFactor), 15);
                    // k = 2 root sum; air buoyancy arrives already squared.
                    double tempUncertainty = 2 * Math.Sqrt(dComponent + variationComponent + uncertaintyOfWeightsComponent + environmentalFactorComponent + airBuoyancy);

                    // Rounded up to a multiple of d, as in the IND formulas.
                    if (tempUncertainty != tempUncertainty - (tempUncertainty % d))
                    {
                        tempUncertainty -= tempUncertainty % d;
                        tempUncertainty += d;
                    }
                    return tempUncertainty;
                }
            }
            #endregion
            #region NAIND class
            /// <summary>
            /// Class for holding the calculations for the NA IND min weigh.
            /// </summary>
            public class NAIND
            {
                /// <summary>
                /// Calculates the min weigh and net weight values from the repeatability uncertainty.
                /// </summary>
                /// <param name="cr">The report that we are updating.</param>
                public static void UpdateNAINDMinWeigh(CertificateReport cr)
                {
                    cr.MinWeighSCCArray = new CertificateReport.ReportMinWeighSCC[6];
                    cr.NetWeightSCCArray = new CertificateReport.ReportNetWeightSCC[5];
                    // Uncertainty is the number before the first space of the report's
                    // repeatability uncertainty text.
                    double uncertainty = Convert.ToDouble(cr.RepeatabilityUncertainty.Split(' ')[0]);
                    int decimals = Convert.ToInt32(Calculations.GetFinestPrecision().Replace("F", ""));
                    string precision = "F" + decimals;
                    double percentage = 0; // used to store need %
                    for (int i = 0; i < cr.MinWeighSCCArray.Length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                percentage = 0.1;
                                break;
                            case 1:
                                percentage = 0.2;
                                break;
                            case 2:
                                percentage = 0.5;
                                break;
                            case 3:
                                percentage = 1;
                                break;
                            case 4:
                                percentage = 2;
                                break;
                            case 5:
                                percentage = 5;
                                break;
                        }
                        cr.MinWeighSCCArray[i] = new CertificateReport.ReportMinWeighSCC();
                        cr.MinWeighSCCArray[i].UncertaintyZero = uncertainty.ToString() + " " + cr.DeviceUnitOfMeasure;

                        // Computes SF × U / (need / 100), with no load-dependent slope. Example: U
                        // 0.002, need 1 % and SF 2 give 0.4.
                        double calculation = uncertainty * 1 / (percentage / 100);
                        if (calculation > Calculations.GetMaxCapacity() || calculation < 0)
                        {
                            cr.MinWeighSCCArray[i].MinWeighSF1 = "N/A";
                        }
                        else
                        {
                            cr.MinWeighSCCArray[i].MinWeighSF1 = calculation.ToString(precision) + " " + cr.DeviceUnitOfMeasure;
                        }
                        calculation = uncertainty * 2 / (percentage / 100);
                        if (calculation > Calculations.GetMaxCapacity() || calculation < 0)
                        {
                            cr.MinWeighSCCArray[i].MinWeighSF2 = "N/A";
                        }
                        else
                        {
                            cr.MinWeighSCCArray[i].MinWeighSF2 = calculation.ToString(precision) + " " + cr.DeviceUnitOfMeasure;
                        }
                        calculation = uncertainty * 3 / (percentage / 100);
                        if (calculation > Calculations.GetMaxCapacity() || calculation < 0)
                        {
                            cr.MinWeighSCCArray[i].MinWeighSF3 = "N/A";
                        }
                        else
                        {
                            cr.MinWeighSCCArray[i].MinWeighSF3 = calculation.ToString(precision) + " " + cr.DeviceUnitOfMeasure;
                        }
                        calculation = uncertainty * 5 / (percentage / 100);
                        if (calculation > Calculations.GetMaxCapacity() || calculation < 0)
                        {
                            cr.MinWeighSCCArray[i].MinWeighSF5 = "N/A";
                        }
                        else
                        {
                            cr.MinWeighSCCArray[i].MinWeighSF5 = calculation.ToString(precision) + " " + cr.DeviceUnitOfMeasure;
                        }
                        cr.MinWeighSCCArray[i].NeedPercent = percentage;
                    }
                    double netWeight = 0;
                    double maxCapacity = Calculations.GetMaxCapacity();
                    for (int i = 0; i < cr.NetWeightSCCArray.Length; i++)
                    {
                        switch (i)
                        {
                            case 0:
                                // Net weights as in UpdateSCCMinWeigh; the uncertainty is the same
                                // at each, so only the percentage changes. Example: max 200, class
                                // III: the first net weight 0.2 with U 0.002 gives 1 %.
                                netWeight = (((cr.ModelClass == "I") || (cr.ModelClass == "II")) ? maxCapacity / 10000 : maxCapacity / 1000);
                                break;
                            case 1:
                                netWeight = (((cr.ModelClass == "I") || (cr.ModelClass == "II")) ? maxCapacity / 1000 : maxCapacity / 100);
                                break;
                            case 2:
                                netWeight = (((cr.ModelClass == "I") || (cr.ModelClass == "II")) ? maxCapacity / 100 : maxCapacity / 10);
                                break;
                            case 3:
                                netWeight = (((cr.ModelClass == "I") || (cr.ModelClass == "II")) ? maxCapacity / 10 : maxCapacity / 2);
                                break;
                            case 4:
                                netWeight = (((cr.ModelClass == "I") || (cr.ModelClass == "II")) ? maxCapacity : maxCapacity);
                                break;
                        }
                        double percentageUnc = (uncertainty / netWeight) * 100;
                        cr.NetWeightSCCArray[i] = new CertificateReport.ReportNetWeightSCC();
                        cr.NetWeightSCCArray[i].NetWeight = netWeight.ToString() + " " + cr.DeviceUnitOfMeasure;
                        cr.NetWeightSCCArray[i].Order = i;
                        cr.NetWeightSCCArray[i].Uncertainty = uncertainty.ToString(precision) + " " + cr.DeviceUnitOfMeasure;
                        cr.NetWeightSCCArray[i].PercentageUnc = percentageUnc.ToString("F5") + " %";
                    }
                }
            }
            #endregion
            #region ENAC class
            /// <summary>
            /// Class for holding the calculations for the ENAC uncertainty.
            /// </summary>
            public class ENAC
            {
                /// <summary>
                /// Uncertainty of the weights in kg.
                /// </summary>
                public static double[] UncertaintyOfWeights = new double[6];

                /// <summary>
                /// Uncertainty of weights in g.
                /// </summary>
                public static double[] UncertaintyOfWeightsNumerator = new double[6];

                /// <summary>
                /// Deviation due to off-center loading in kg.
                /// </summary>
                public static double[] Uder = new double[6];
                public static double UcorrectionCclassComponent = 0;

                /// <summary>
                /// Error maximum for each load applied.
                /// </summary>
                public static double[] Upesload = new double[6];

                /// <summary>
                /// If Umb is used.
                /// </summary>
                public static bool UseUmb = false;

                public static bool CustomerAdjust = false;

                /// <summary>
                /// Returns the C-Class value for the weight class.
                /// </summary>
                /// <param name="weightClass">The weight class to look for.</param>
                /// <returns></returns>
                public static double GetCclassValue(string weightClass)
                {
                    // Relative C-class value per weight class; unknown classes return 0. Example:
                    // F2 on 10 gives 0.00016.
                    switch (weightClass)
                    {
                        case "E1":
                            return 0.0000005;
                        case "E2":
                            return 0.0000016;
                        case "F1":
                            return 0.000005;
                        case "F2":
                            return 0.000016;
                        case "M1":
                            return 0.00005;
                        case "M1-2":
                            return 0.0001;
                        case "M2":
                            return 0.00016;
                        case "M2-3":
                            return 0.0003;
                        case "M3":
                            return 0.0005;
                        default:
                            return 0;
                    }
                }

                /// <summary>
                /// Calculates the ENAC uncertainty when no substitution was used.
                /// </summary>
                /// <param name="Ud">The Ud component.</param>
                /// <param name="Ur">The Ur component.</param>
                /// <param name="U0">The U0 component.</param>
                /// <param name="Uecc">The Uecc component.</param>
                /// <param name="Uw">the Uw component.</param>
                /// <param name="Uder">The Uder component.</param>
                /// <param name="Uconv">The Uconv component.</param>
                /// <param name="Umb">The Umb component.</param>
                /// <returns>The ENAC uncertainty</returns>
                public static double CalculateUncertaintyNoSubstitution(double Ud, double Ur, double U0, double Uecc, double Uw, double Uder, double Uconv, double Umb)
                {
                    // k = 2 root sum of squares of the eight standard components.
                    return 2 * Math.Sqrt(Math.Pow(Ud, 2) + Math.Pow(Ur, 2) + Math.Pow(U0, 2) + Math.Pow(Uecc, 2) +
                        Math.Pow(Uw, 2) + Math.Pow(Uder, 2) + Math.Pow(Uconv, 2) + Math.Pow(Umb, 2));
                }

                /// <summary>
                /// Returns the ENAC uncertainty when substitution was used.
                /// </summary>
                /// <param name="Uindload"></param>
                /// <param name="Upesload"></param>
                /// <param name="Uindlastre"></param>
                /// <returns></returns>
                public static double CalculateUncertaintyWithSubstitution(double Uindload, double Upesload, double Uindlastre, double Ucorrection)
                {
                    // The inputs are already sums of squares, so they are added directly before
                    // the root.
                    return 2 * Math.Sqrt(Uindload + Upesload + Uindlastre + Ucorrection);
                }

                /// <summary>
                /// Calculates the uncertainty component when substitution was used.
                /// </summary>
                /// <param name="Udzero"></param>
                /// <param name="Uecc"></param>
                /// <param name="Ur"></param>
                /// <param name="Ud"></param>
                /// <returns></returns>
                public static double CalculateUncertaintyUindload(double Udzero, double Uecc, double Ur, double Ud)
                {
                    // Sum of squares of the zero, eccentricity, repeatability and d terms.
                    return Math.Pow(Udzero, 2) + Math.Pow(Uecc, 2) + Math.Pow(Ur, 2) + Math.Pow(Ud, 2);
                }

                 /// <summary>
                /// Calculates the uncertainty component when substitution was used.
                /// </summary>
                /// <param name="Udzero"></param>
                /// <param name="Uecc"></param>
                /// <param name="Ur"></param>
                /// <param name="d"></param>
                public static double CalculateUncertaintyUindlastre(double Udzero, double Uecc, double Ur, double d)
                {
                    // Repeatability is reduced by √5 and d by 5√3 before squaring. Example: d 0.1
                    // gives (0.1 / 8.66)² ≈ 0.000133.
                    return Math.Pow(Udzero, 2) + Math.Pow(Uecc, 2) + Math.Pow(Ur / Math.Sqrt(5), 2) + Math.Pow(d / (5 * Math.Sqrt(3)), 2);
                }

                /// <summary>
                /// Calculates the uncertainty component when substitution was used.
                /// </summary>
                /// <param name="Udzero"></param>
                /// <param name="Uecc"></param>
                /// <param name="Ur"></param>
                /// <param name="Ud"></param>
                /// <param name="testLoad"></param>
                /// <param name="cClassComponent"></param>
                /// <returns></returns>
                public static double CalculateUncertaintyUcorrection(double Udzero, double Uecc, double Ur, double Ud, double testLoad, double cClassComponent)
                {
                    // Adds the C-class component squared to the same four terms as Uindload.
                    return Math.Pow(Udzero, 2) + Math.Pow(Uecc, 2) + Math.Pow(Ur, 2) + Math.Pow(Ud, 2) + Math.Pow(cClassComponent, 2);
                }

                /// <summary>
                /// Calculates the Upesload when substitution is used..
                /// </summary>
                /// <param name="testLoad"></param>
                /// <param name="weightClass"></param>
                /// <returns></returns>
                public static double CalculateUncertaintyUpesload(double testLoad, string weightClass)
                {
                    // Computes c × L / √3 + c × L / √12 ≈ 0.866 c L. Example: F1 and 10 give 5e-5
                    // × 0.866 ≈ 4.33e-5.
                    return (GetCclassValue(weightClass) * testLoad / Math.Sqrt(3)) + (GetCclassValue(weightClass) * testLoad / Math.Sqrt(12));
                }

                /// <summary>
                /// Gets the uncertainty of each of the added weights.
                /// </summary>
                /// <param name="nominal">Nominal that requires the uncertainty of weights.</param>
                /// <param name="modelClass">The class of the model.</param>
                /// <param name="CMVUsed">If the uncertainty of weights is to be divided by an extra 2.</param>
                /// <param name="unitOfMeasure">The Unit of Measure that is to be used for the results.</param>
                /// <returns>Returns the total uncertainty of weights that is expected to fit the nominal chosen.</returns>
                public static double CalculateUncertaintyOfWeights(double nominal, string modelClass, bool CMVUsed, string unitOfMeasure)
                {
                    //Change E2 to E1 and F1 to E2 for CMVUsed
                    if (CMVUsed)
                    {
                        // With CMV the class is treated one step finer: E2 as E1 and F1 as E2.
                        if (modelClass == "E2")
                        {
                            modelClass = "E1";
                        }
                        else if (modelClass == "F1")
                        {
                            modelClass = "E2";
                        }
                    }

                    // Total tolerance for the whole nominal, converted back to the caller's unit.
                    double nominalInGrams = DataAccess.Utilities.ConvertToGrams(nominal, unitOfMeasure);
                    double toleranceInG = DataAccess.Uncertainty.GetTotalTolerance(nominalInGrams, modelClass);
                    double toleranceInUnit = Convert.ToDouble(DataAccess.Utilities.ConvertFromGrams(Convert.ToDecimal(toleranceInG), unitOfMeasure));

                    if (!CMVUsed)
                    {
                        //Gets the weights, adding the tolerance of weights up to 100g and the C-class part of larger weights.
                        string listofweights = DataAccess.Utilities.GetWeightList(nominalInGrams);
                        // Without CMV each piece of the weight list is added: pieces up to 100 g
                        // add their own total tolerance in grams, larger pieces add size × C-class
                        // value. The list text uses "." and is rewritten to the culture's
                        // separator before parsing.
                        string[] weights = listofweights.Split(',');
                        for (int i = 0; i < weights.Length; i++)
                        {
                            weights[i] = weights[i].Replace(".", CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                        }
                        double variousWeights = 0;
                        for (int i = 0; i < weights.Length; i++)
                        {
                            if (DataAccess.Utilities.IsNumeric(weights[i]))
                            {
                                double testValue = Convert.ToDouble(weights[i]);
                                if (testValue <= 100)
                                {
                                    nominalInGrams = testValue;
                                    toleranceInG = DataAccess.Uncertainty.GetTotalTolerance(nominalInGrams, modelClass);
                                    toleranceInUnit = toleranceInG;
                                    variousWeights += toleranceInUnit;
                                }
                                else
                                {
                                    variousWeights += testValue * ENAC.GetCclassValue(modelClass);
                                }
                            }
                        }
                        // Linear sum divided by √3, converted from grams to the report's device
                        // unit rather than the unitOfMeasure argument. Example: a 200 g M1 piece
                        // adds 200 × 0.00005 = 0.01 g.
                        return DataAccess.Utilities.ConvertFromGramsDouble((variousWeights / Math.Sqrt(3)), DataAccess.Utilities.cr.DeviceUnitOfMeasure);
                    }
                    else
                    {
                        if (CMVUsed)
                        {
                            // With CMV, nominals below 10 in the caller's unit use tolerance / 2,
                            // others tolerance / √2.
                            if (nominal < 10)
                            {
                                return (toleranceInUnit / 2);
                            }
                        }
                        return (toleranceInUnit / Math.Sqrt(2));
                    }
                }
            }
            #endregion
            #region NATA class
            /// <summary>
            /// Pre-test load uncertainty: combined uncertainty from weight uncertainty, tolerances,
            /// repeatability and rounding, effective degrees of freedom, then a coverage factor
            /// from the t-table arrays.
            /// </summary>
            public class NATA
            {
                /// <summary>
                /// Standard deviations for pre-test load calculations.
                /// </summary>
                public static double[] StandardDeviations = new double[8];

                /// <summary>
                /// Mass uncertainties for Pre-test load calculations.
                /// </summary>
                public static double PreTestMassUncertainty = 0;

                /// <summary>
                /// Mass tolerances for Pre-test load calculations.
                /// </summary>
                public static List<double> PreTestMassTolerance = new List<double>();

                /// <summary>
                /// Pre-test load used in calculations.
                /// </summary>
                public static double PreTestLoad = 0;

                /// <summary>
                /// Calibrated Mass Value returned once calculations are complete.
                /// </summary>
                public static double PreTestCMV = 0;

                /// <summary>
                /// Checks that PreTestMassUncertainty and PreTestMassTolerance are set before running calculations.
                /// </summary>
                public static bool PerformPreTestUncertainty = false;

                /// <summary>
                /// Calculation for obtaining the pre-test uncertainty for a CMV, given using the same functions as existing uncertainty.
                /// </summary>
                /// <returns>Uncertainty for the pre-test load.</returns>
                public static double CalculatePreTestUncertainty()
                {
                    // The d at the pre-test load and its ordered range select the resolution and
                    // the standard deviations.
                    double resolution = Calculations.GetDoubleResolutionD(PreTestLoad);
                    int range = Calculations.GetRangeByValueOrdered(PreTestLoad);
                    // Two standard deviations per range sit at 2r − 2 and 2r − 1, and the larger
                    // is used. Example: range 2 reads slots 2 and 3; eight slots cover four
                    // ranges.
                    double bigStandardDeviation = StandardDeviations[2 * range - 2];
                    if (StandardDeviations[2 * range - 1] > bigStandardDeviation)
                    {
                        bigStandardDeviation = StandardDeviations[2 * range - 1];
                    }
                    // Calls the list overload, so each tolerance is scaled by 0.08 first.
                    double preTestUncertainty = CalculateExpandedUncertainty(PreTestMassUncertainty, PreTestMassTolerance, bigStandardDeviation, resolution);
                    return preTestUncertainty;
                }

                /// <summary>
                /// The student t-distribution table in the form of Keys to use for reverse lookup when only using a reliability.
                /// </summary>
                private static double[] TTableKValues = new double[] { 1.962, 1.984, 1.994, 2.000, 2.009, 2.021, 2.030, 2.042, 2.048, 2.056, 2.060, 2.064, 2.069, 2.074, 2.080, 2.086, 2.093, 2.100, 2.110, 2.120, 2.130, 2.140, 2.160, 2.180, 2.200, 2.230, 2.260, 2.310, 2.360, 2.450, 2.570, 2.780, 3.180, 4.300 };

                /// <summary>
                /// The student t-distribution table in the form of Values to use for the forward lookup when only using a percentage.
                /// </summary>
                private static double[] TTableVValues = new double[] { 1000, 100, 70, 60, 50, 40, 35, 30, 28, 26, 25, 24, 23, 22, 21, 20, 19, 18, 17, 16, 15, 14, 13, 12, 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 };

                /// <summary>
                /// Gets the T-Table value from the students table.
                /// </summary>
                /// <param name="key">Lookup key.</param>
                /// <param name="forwardLookup">Performing lookup as forward or reverse using T-Table.</param>
                /// <returns></returns>
                private static double GetTTableLookup(double key, bool forwardLookup) //Needed when calculating students t-distribution table...
                {
                    double toReturn = 0;
                    if (forwardLookup == true)
                    {
                        for (int i = TTableVValues.Length; i > 0; i--)
                        {
                            if (key < TTableKValues[i] || i == 0)
                            {
                                toReturn = TTableVValues[i];
                                break;
                            }
                        }
                    }
                    else
                    {
                        // Lookup from degrees of freedom to k: rows run from 1000 down to 2, and
                        // the first row below key gives its factor; the last row (4.300) is the
                        // fallback. Example: 27 passes 28 and stops at 26, giving 2.056; 2 or less
                        // gives 4.300.
                        for (int i = 0; i < TTableVValues.Length; i++)
                        {
                            if (key > TTableVValues[i] || i == TTableKValues.Length - 1)
                            {
                                toReturn = TTableKValues[i];
                                break;
                            }
                        }
                    }
                    return toReturn;
                }

                /// <summary>
                /// Calculates the Limit of Performance which is later used as the uncertainty in the validity test only when in lab.
                /// </summary>
                /// <param name="standardDeviation">Standard deviation found in the repeatability test.</param>
                /// <param name="largestCorrection">The largestCorrection used in the repeatability test.</param>
                /// <param name="Uexp">The calculated expanded uncertainty from the repeatability test.</param>
                /// <returns>Limit of Performance</returns>
                public static double CalculateLimitOfPerformance(double standardDeviation, double largestCorrection, double Uexp)
                {
                    // Computes 2.26 s plus the largest correction plus Uexp. Example: s 0.01,
                    // correction 0.02 and Uexp 0.03 give 0.0726.
                    return (2.26 * standardDeviation) + largestCorrection + Uexp;
                }

                /// <summary>
                /// Used to calculate uncertainty.
                /// </summary>
                /// <param name="Ui">Uncertainty to be divided from the formula.</param>
                /// <param name="Ki">Ki from the formula</param>
                /// <param name="Ci">Ci from the formula</param>
                /// <returns></returns>
                private static double CalculateUncertainty(double Ui, double Ki, double Ci)
                {
                    // Computes Ci × Ui / Ki.
                    return ((Ci * Ui) / Ki);
                }

                /// <summary>
                /// Calculates the mass uncertainty value for standard uncertainty.
                /// </summary>
                /// <param name="uncertaintyOfWeights">regulation from tables...</param>
                /// <returns>Mass Uncertainty Value</returns>
                private static double CalculateMassUncertaintyValue(double uncertaintyOfWeights)
                {
                    // Weight uncertainty divided by 2.
                    double toReturn = CalculateUncertainty(uncertaintyOfWeights, 2, 1);
                    return toReturn;
                }

                /// <summary>
                /// Calculates the mass instability value for standard uncertainty.
                /// </summary>
                /// <param name="toleranceOfWeights">regulation from tables...</param>
                /// <returns>Mass tolerance Value</returns>
                private static double CalculateMassInstabilityValue(double toleranceOfWeights)
                {
                    double toReturn = CalculateUncertainty(toleranceOfWeights, 1, 1);
                    return toReturn;
                }

                /// <summary>
                /// Calculates the repeatability value for standard uncertainty.
                /// </summary>
                /// <param name="standardDeviation">From calculations.</param>
                /// <returns>Repeatability Value</returns>
                private static double CalculateRepeatabilityValue(double standardDeviation)
                {
                    double toReturn = CalculateUncertainty(standardDeviation, 1, 1);
                    return toReturn;
                }

                /// <summary>
                /// Calculates the rounding value for standard uncertainty.
                /// </summary>
                /// <param name="dValue">From calibration certificate.</param>
                /// <returns>Rounding Value</returns>
                private static double CalculateRoundingValue(double dValue)
                {
                    // 0.05 d divided by 1.73. Example: d 0.1 gives ≈ 0.00289.
                    double toReturn = CalculateUncertainty(0.05 * dValue, 1.73, 1);
                    return toReturn;
                }

                /// <summary>
                /// Calculates the combined uncertainty for the standard uncertainty.
                /// </summary>
                /// <param name="uncertaintyOfWeights">regulation from tables...</param>
                /// <param name="toleranceOfWeights">regulation from tables...</param>
                /// <param name="standardDeviation">From calculations.</param>
                /// <param name="dValue">From calibration certificate.</param>
                /// <returns>Combined Uncertainty for Standard Uncertainty.</returns>
                private static double CalculateCombinedUncertainty(double uncertaintyOfWeights, double toleranceOfWeights, double standardDeviation, double dValue)
                {
                    // Root sum of squares of the four standard components.
                    double combinedUncertainty
                        = Math.Pow(CalculateMassUncertaintyValue(uncertaintyOfWeights), 2)
                        + Math.Pow(CalculateMassInstabilityValue(toleranceOfWeights), 2)
                        + Math.Pow(CalculateRepeatabilityValue(standardDeviation), 2)
                        + Math.Pow(CalculateRoundingValue(dValue), 2);
                    return Math.Sqrt(combinedUncertainty);
                }

                /// <summary>
                /// Calculates the combined uncertainty for the standard uncertainty.
                /// </summary>
                /// <param name="uncertaintyOfWeights">regulation from tables...</param>
                /// <param name="toleranceOfWeights">regulation from tables...</param>
                /// <param name="standardDeviation">From calculations.</param>
                /// <param name="dValue">From calibration certificate.</param>
                /// <returns>Combined Uncertainty for Standard Uncertainty.</returns>
                private static double CalculateCombinedUncertainty(double uncertaintyOfWeights, List<double> toleranceOfWeights, double standardDeviation, double dValue)
                {
                    double combinedUncertainty
                        = Math.Pow(CalculateMassUncertaintyValue(uncertaintyOfWeights), 2)
                        + Math.Pow(CalculateRepeatabilityValue(standardDeviation), 2)
                        + Math.Pow(CalculateRoundingValue(dValue), 2);
                    // Each tolerance in the list adds its own squared term.
                    for (int i = 0; i < toleranceOfWeights.Count; i++)
                    {
                        combinedUncertainty += Math.Pow(CalculateMassInstabilityValue(toleranceOfWeights[i]), 2);
                    }
                    return Math.Sqrt(combinedUncertainty);
                }

                /// <summary>
                /// Calculates the effective degrees of freedom.
                /// </summary>
                /// <param name="uncertaintyOfWeights">regulation from tables...</param>
                /// <param name="toleranceofWeights">regulation from tables...</param>
                /// <param name="standardDeviation">From calculations.</param>
                /// <param name="dValue">From calibration certificate.</param>
                /// <returns>Effective Degrees of Freedom</returns>
                private static double CalculateVEff(double uncertaintyOfWeights, double toleranceofWeights, double standardDeviation, double dValue)
                {
                    double vEff = 0;
                    double wcUncertainty = CalculateCombinedUncertainty(uncertaintyOfWeights, toleranceofWeights, standardDeviation, dValue);
                    // Computes u⁴ / Σ(uᵢ⁴ / νᵢ), with 60 degrees of freedom for the weight
                    // uncertainty and 1000 for the others.
                    vEff = (Math.Pow(wcUncertainty, 4))
                        / ((Math.Pow(CalculateMassUncertaintyValue(uncertaintyOfWeights), 4) / 60)
                        + (Math.Pow(CalculateMassInstabilityValue(toleranceofWeights), 4) / 1000)
                        + (Math.Pow(CalculateRepeatabilityValue(standardDeviation), 4) / 1000)
                        + (Math.Pow(CalculateRoundingValue(dValue), 4) / 1000));
                    return vEff;
                }

                /// <summary>
                /// Calculates the effective degrees of freedom.
                /// </summary>
                /// <param name="uncertaintyOfWeights">regulation from tables...</param>
                /// <param name="toleranceofWeights">regulation from tables...</param>
                /// <param name="standardDeviation">From calculations.</param>
                /// <param name="dValue">From calibration certificate.</param>
                /// <returns>Effective Degrees of Freedom</returns>
                private static double CalculateVEff(double uncertaintyOfWeights, List<double> toleranceofWeights, double standardDeviation, double dValue)
                {
                    double vEff = 0;
                    double wcUncertainty = CalculateCombinedUncertainty(uncertaintyOfWeights, toleranceofWeights, standardDeviation, dValue);
                    // Same denominator as the single-tolerance overload, with one 1000-degree term
                    // per tolerance.
                    double dividor = Math.Pow(CalculateMassUncertaintyValue(uncertaintyOfWeights), 4) / 60
                        + Math.Pow(CalculateRepeatabilityValue(standardDeviation), 4) / 1000
                        + Math.Pow(CalculateRoundingValue(dValue), 4) / 1000;
                    for (int i = 0; i < toleranceofWeights.Count; i++)
                    {
                        dividor += Math.Pow(CalculateMassInstabilityValue(toleranceofWeights[i]), 4) / 1000;
                    }
                    vEff = Math.Pow(wcUncertainty, 4) / dividor;
                    return vEff;
                }

                /// <summary>
                /// Calculates the kFactor for 95% confidence interval
                /// </summary>
                /// <param name="vEff">Effective degrees of freedom</param>
                /// <returns>kFactor Value</returns>
                private static double CalculateKFactor(double vEff)
                {
                    // Maps degrees of freedom to k through the reverse table lookup.
                    return GetTTableLookup(vEff, false);
                }

                /// <summary>
                /// Calculates the expanded uncertainty.
                /// </summary>
                /// <param name="combinedUncertainty">Combined Uncertainty</param>
                /// <param name="kValue">kValue</param>
                /// <returns>Expanded Uncertainty.</returns>
                private static double CalculateExpandedUncertainty(double combinedUncertainty, double kValue)
                {
                    return (combinedUncertainty * kValue);
                }

                /// <summary>
                /// Calculations the expanded uncertainty
                /// </summary>
                /// <param name="uncertaintyofWeights">regulation from tables...</param>
                /// <param name="toleranceOfWeights">regulation from tables...</param>
                /// <param name="standardDeviation">From calculations.</param>
                /// <param name="dValue">From calibration certificate.</param>
                public static double CalculateExpandedUncertainty(double uncertaintyofWeights, double toleranceOfWeights, double standardDeviation, double dValue)
                {
                    // Combined uncertainty, then effective degrees of freedom, then k, and finally
                    // k × u.
                    double wcUncertainty = CalculateCombinedUncertainty(uncertaintyofWeights, toleranceOfWeights, standardDeviation, dValue);
                    double vEff = CalculateVEff(uncertaintyofWeights, toleranceOfWeights, standardDeviation, dValue);
                    double kValue = CalculateKFactor(vEff);
                    return CalculateExpandedUncertainty(wcUncertainty, kValue);
                }

                /// <summary>
                /// Calculations the expanded uncertainty
                /// </summary>
                /// <param name="uncertaintyofWeights">uncertainty of weights</param>
                /// <param name="toleranceOfWeights">Tolerance of weights at the specified values.</param>
                /// <param name="dValue">Resolution value D</param>
                public static double CalculateExpandedUncertainty(double uncertaintyofWeights, List<double> toleranceOfWeights, double standardDeviation, double dValue)
                {
                    // Tolerances are scaled by 0.08 into a new list; the caller's list is not
                    // changed.
                    List<double> toleranceOfWeights75 = new List<double>();
                    for (int i = 0; i < toleranceOfWeights.Count; i++)
                    {
                        toleranceOfWeights75.Add(toleranceOfWeights[i] * 0.08);
                    }
                    double wcUncertainty = CalculateCombinedUncertainty(uncertaintyofWeights, toleranceOfWeights75, standardDeviation, dValue);
                    double vEff = CalculateVEff(uncertaintyofWeights, toleranceOfWeights75, standardDeviation, dValue);
                    double kValue = CalculateKFactor(vEff);
                    return CalculateExpandedUncertainty(wcUncertainty, kValue);
                }
            }
            #endregion
        }
        #endregion
        #region Conformity class
        /// <summary>
        /// Sets the report's as-found and as-left conformity flags from its linearity,
        /// repeatability, shift and tare rows.
        /// </summary>
        public class Conformity
        {
            public static bool UpdateConformityENAC(CertificateReport cr)
            {
                // As-found and as-left results start as conforming and are cleared by any failure
                // found.
                bool isConformToSpecification = true;
                bool isConformToSpecificationAsLeft = true;
                bool performedOutsideAgreed = false; // true when performing tests outside what was agreed due to scale not being as found

                // Note: This method assumes that you are performing tests as agreed upon
                int index = -1;
                // First as-found linearity row; rows are read without a null check until one
                // matches.
                for (int i = 0; i < cr.LinearityArray.Length; i++)
                {
                    if (cr.LinearityArray[i].AsFound)
                    {
                        index = i;
                        break;
                    }
                }
                if (index != -1)
                {
                    CertificateReport.ReportLinearity ll = cr.LinearityArray[index];
                    // A point fails only when its applied-weight text is non-empty and it is
                    // outside tolerance; && binds tighter than ||, so each point is checked on its
                    // own.
                    if ((ll.LinearityWeightApplied1 != "" && ll.LinearityWithinTolerance1 == false) || ll.LinearityWeightApplied2 != "" && ll.LinearityWithinTolerance2 == false || ll.LinearityWeightApplied3 != "" && ll.LinearityWithinTolerance3 == false || ll.LinearityWeightApplied4 != "" && ll.LinearityWithinTolerance4 == false || ll.LinearityWeightApplied5 != "" && ll.LinearityWithinTolerance5 == false || ll.LinearityWeightApplied6 != "" && ll.LinearityWithinTolerance6 == false)
                    {
                        isConformToSpecification = false;
                    }
                }
                index = -1;
                // The first non-null row not marked as-found is the as-left linearity; finding one
                // sets performedOutsideAgreed, which sends a repeatability failure to the as-left
                // result.
                for (int i = 0; i < cr.LinearityArray.Length; i++)
                {
                    if (cr.LinearityArray[i] != null)
                    {
                        if (!cr.LinearityArray[i].AsFound)
                        {
                            index = i;
                            performedOutsideAgreed = true;
                            break;
                        }
                    }
                }
                if (index != -1)
                {
                    CertificateReport.ReportLinearity ll = cr.LinearityArray[index];
                    if ((ll.LinearityWeightApplied1 != "" && ll.LinearityWithinTolerance1 == false) || ll.LinearityWeightApplied2 != "" && ll.LinearityWithinTolerance2 == false || ll.LinearityWeightApplied3 != "" && ll.LinearityWithinTolerance3 == false || ll.LinearityWeightApplied4 != "" && ll.LinearityWithinTolerance4 == false || ll.LinearityWeightApplied5 != "" && ll.LinearityWithinTolerance5 == false || ll.LinearityWeightApplied6 != "" && ll.LinearityWithinTolerance6 == false)
                    {
                        isConformToSpecificationAsLeft = false;
                    }
                }

                index = -1;
                // Repeatability stops at the first null row and at the first failure.
                for (int i = 0; i < cr.RepeatabilityArray.Length; i++)
                {
                    if (cr.RepeatabilityArray[i] == null)
                    {
                        break;
                    }
                    if (cr.RepeatabilityArray[i].WithinSpecs == false)
                    {
                        if (performedOutsideAgreed)
                        {
                            isConformToSpecificationAsLeft = false;
                        }
                        else
                        {
                            isConformToSpecification = false;
                        }
                        break;
                    }
                }

                index = -1;
                // The first as-found shift row decides the as-found shift result; the first
                // as-left row, below, decides the as-left result.
                for (int i = 0; i < cr.ShiftTestArray.Length; i++)
                {
                    if (cr.ShiftTestArray[i] != null)
                    {
                        if (cr.ShiftTestArray[i].AsFound)
                        {
                            index = i;
                            break;
                        }
                    }
                }
                if (index != -1)
                {
                    CertificateReport.ReportShiftTest rst = cr.ShiftTestArray[index];
                    if (rst.ShiftWithinSpecs == false)
                    {
                        isConformToSpecification = false;
                    }
                }

                index = -1;
                for (int i = 0; i < cr.ShiftTestArray.Length; i++)
                {
                    if (cr.ShiftTestArray[i] != null)
                    {
                        if (cr.ShiftTestArray[i].AsFound == false)
                        {
                            index = i;
                            break;
                        }
                    }
                }
                if (index != -1)
                {
                    CertificateReport.ReportShiftTest rst = cr.ShiftTestArray[index];
                    if (rst.ShiftWithinSpecs == false)
                    {
                        isConformToSpecificationAsLeft = false;
                    }
                }

                index = -1;
                // Every non-null tare row is ANDed into the result for its own test.
                for (int i = 0; i < cr.TareTestArray.Length; i++)
                {
                    if (cr.TareTestArray[i] != null)
                    {
                        if (cr.TareTestArray[i].AsFound)
                        {
                            isConformToSpecification = isConformToSpecification && cr.TareTestArray[i].Passed;
                        }
                        else
                        {
                            isConformToSpecificationAsLeft = isConformToSpecificationAsLeft && cr.TareTestArray[i].Passed;
                        }
                    }
                }
                // udf_bit_1 holds the as-found result and udf_bit_2 the as-left result; the method
                // always returns true.
                cr.udf_bit_1 = isConformToSpecification;
                cr.udf_bit_2 = isConformToSpecificationAsLeft;
                return true;
            }
        }
        #endregion
        /// <summary>
        /// The rounding used when evaluating a USP result.
        /// </summary>
        public enum USPRounding { Round_1 = 0, Round_10 = 1 };

        /// <summary>
        /// The accuracy class (OIML R76) that the scale interval of the fine range, in grams, gives.
        /// </summary>
        public static string CalculateClass(double dInGrams)
        {
            // Each bound is exclusive. Example: 0.0001 g gives I, 0.01 g gives II, and 0.1 g gives
            // III.
            if (dInGrams < 0.001) return "I";
            if (dInGrams < 0.1) return "II";
            return "III";
        }

        /// <summary>
        /// The verification scale interval e of a range with scale interval d (in UoM): in classes I
        /// and II a d below 0.1 g is an auxiliary interval and e = 10 d; otherwise e = d.
        /// </summary>
        public static double CalculateEValue(double maxCapacity, double d, string modelClass, bool dual, bool isFineRange, bool isGraduated, string UoM)
        {
            // Example: d 0.01 g in class II gives e 0.1 g; d 0.0005 kg converts to 0.5 g, which is
            // not below 0.1 g, so e stays equal to d.
            if ((modelClass == "I" || modelClass == "II") && ConvertToGrams(d, UoM) < 0.1)
                return d * 10;
            return d;
        }
    }
}
