namespace Modular
{
	using Utilities = DataAccess.Utilities;

	/// <summary>
	/// Utility functions.
	/// </summary>
	public class Calculations
	{
		// [7601] - Different Resolutions and Nominals
		static string[] _resolutionD = new string[4];
		/// <summary>
		/// Class-wide state with four range slots. SetCapacity must run before the lookups, and
		/// every call reads the capacities set last.
		/// </summary>
		static string[] _resolutionE = new string[4];
		static double[] _capacity = new double[4];
		static double[] _capacityOrdered = new double[4];
		static string[] _resolutionDOrdered = new string[4];

		/// <summary>
		/// Get the ordered version of resolution (ascending order).
		/// </summary>
		/// <param name="resolutionD">An arry of resolutionD strings. </param>
		/// <param name="resolutionE">An arry of resolutionE strings. </param>
		/// <param name="capacity">An array of capacities. </param>
		public static void SetCapacity(string[] resolutionD, string[] resolutionE, double[] capacity)
		{
			// These copies take the values in the order passed, before the sort below.
			capacity.CopyTo(_capacityOrdered, 0);
			resolutionD.CopyTo(_resolutionDOrdered, 0);

			// Bubble sort ascending on capacity. Each swap carries both resolution arrays, so
			// every range keeps its own resolutions, and the caller's arrays are reordered in
			// place. Only a strict > swaps, so equal capacities keep their order. Unused ranges
			// with capacity 0 move to the front: {0,0,30,6} becomes {0,0,6,30}.
			for (int j = 0; j < capacity.Length; j++)
			{
				for (int i = 0; i < capacity.Length - 1; i++)
				{
					if (capacity[i] > capacity[i + 1])
					{
						string temp = resolutionD[i + 1];
						string temp2 = resolutionE[i + 1];

						double dtemp = capacity[i + 1];
						resolutionD[i + 1] = resolutionD[i];
						resolutionE[i + 1] = resolutionE[i];
						capacity[i + 1] = capacity[i];
						resolutionD[i] = temp;
						resolutionE[i] = temp2;
						capacity[i] = dtemp;
					}
				}
			}

			// Exactly four slots are copied, so each input needs at least four entries. CopyTo
			// above throws if an input has more than four.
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

		/// <summary>
		/// Determine resolution D.
		/// </summary>
		/// <param name="val">The nominal or reading. </param>
		/// <returns>Resolution D. </returns>
		public static string GetResolutionD(double val)
		{
			// Zero capacities mark unused ranges and are skipped. With the ascending sort,
			// GetResolutionD(0) returns the resolution of the smallest used range. Example:
			// capacities {0,0,6,30} with resolutions "0.002" and "0.01" give 0 → "0.002" and 10 →
			// "0.01".
			for (int i = 0; i < _capacity.Length; i++)
			{
				if (val <= _capacity[i] && _capacity[i] != 0)
				{
					return _resolutionD[i];
				}
			}

			// [5123] - Return last resolution by default
			return _resolutionD[_resolutionD.Length - 1];
		}

		/// <summary>
		/// Get the resolution as a number.
		/// </summary>
		/// <param name="val">The value to search with. </param>
		/// <returns>The resolution as a number. </returns>
		public static double GetDoubleResolutionD(double val)
		{
			// Parsed with the current culture, the same one GetFinestPrecision splits on.
			return System.Convert.ToDouble(GetResolutionD(val));
		}

		/// <summary>
		/// The max capacity.
		/// </summary>
		/// <returns>The max capacity. </returns>
		public static double GetMaxCapacity()
		{
			// Returns 0 when no range is set.
			double mCapacity = 0;

			for (int i = 0; i < _capacity.Length; i++)
			{
				if (_capacity[i] > mCapacity)
				{
					mCapacity = _capacity[i];
				}
			}
			return mCapacity;
		}

		/// <summary>
		/// Get the finest precision to use in the calculations.
		/// </summary>
		/// <returns>Resolution strings as a value. </returns>
		public static string GetFinestPrecision()
		{
			int dlength = 0;
			int maxLength = 0;
			for (int i = 0; i < _capacity.Length; i++)
			{
				if (_capacity[i] != 0)
				{
					// See if they are using a decimal
					string[] xSplit = _resolutionD[i].Split(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
					// Digits after the current-culture separator of each used range. "0.1" and
					// "0.005" give "F3"; "5" adds nothing.
					if (xSplit.Length > 1)
					{
						dlength = xSplit[1].Length;
					}
					else
					{
						dlength = 0;
					}

					// See if we need a new max precision for ToString
					if (dlength > maxLength)
					{
						maxLength = dlength;
					}
				}
			}
			return "F" + maxLength.ToString();
		}

		/// <summary>
		/// The fine capacity we are using.
		/// </summary>
		/// <returns>The fine capacity. </returns>
		public static double GetFineCapacity()
		{
			// Returns double.MaxValue when no capacity is positive. GetUncertaintyESR then treats
			// every load as within the fine range.
			double fineCapacity = double.MaxValue;
			for (int i = 0; i < _capacity.Length; i++)
			{
				if (_capacity[i] < fineCapacity && _capacity[i] > 0)
				{
					fineCapacity = _capacity[i];
				}
			}
			return fineCapacity;
		}

		/// <summary>
		/// Update all conform in DAQ3.
		/// </summary>
		/// <param name="cr">The cert we are working with. </param>
		/// <returns>If the cert is following our conform rules. </returns>
		public static bool UpdateDAQ3Conform(DataAccess.CertificateReport cr)
		{
			// udf_bit_2 is written only when all three tests are found for the chosen state. A
			// false return means nothing was evaluated and the flag keeps its value.
			bool conform = true;
			bool asFound = !cr.AsLeftTest;

			// We need to find linearity conform for AF or AL
			int index = -1;
			for (int i = 0; i < cr.LinearityArray.Length; i++)
			{
				if (cr.LinearityArray[i].AsFound == asFound)
				{
					index = i;
					break;
				}
			}

			// Could not find the linearity do not pass
			if (index == -1)
			{
				return false;
			}
			else
			{
				// Update the linearity conform report
				DataAccess.CertificateReport.ReportLinearity rl = cr.LinearityArray[index];
				// Only the exact text "NO" fails linearity.
				if (rl.LinearityComments == "NO")
				{
					conform = false;
				}
			}

			// We need to find repeatability conform for AF or AL
			index = -1;
			for (int i = 0; i < cr.RepeatabilityArray.Length; i++)
			{
				if (cr.RepeatabilityArray[i] != null && cr.RepeatabilityArray[i].AsFound == asFound)
				{
					index = i;
					break;
				}
			}

			// Could not find the repeatability do not pass
			if (index == -1)
			{
				return false;
			}
			else
			{
				// Update the repeatability conform report
				DataAccess.CertificateReport.ReportRepeatability rr = cr.RepeatabilityArray[index];
				if (!rr.WithinSpecs)
				{
					conform = false;
				}
			}

			// We need to find the shift conform for AF or AL
			index = -1;
			for (int i = 0; i < cr.ShiftTestArray.Length; i++)
			{
				if (cr.ShiftTestArray[i] != null && cr.ShiftTestArray[i].AsFound == asFound)
				{
					index = i;
					break;
				}
			}

			// Could not find the shift test do not pass
			if (index == -1)
			{
				return false;
			}
			else
			{
				// Update the shift test conform report
				DataAccess.CertificateReport.ReportShiftTest rst = cr.ShiftTestArray[index];
				if (!rst.ShiftWithinSpecs)
				{
					conform = false;
				}
			}

			cr.udf_bit_2 = conform;
			return true;
		}

		/// <summary>
		/// Set the significant figures for a string.
		/// </summary>
		/// <param name="value">Double as string. </param>
		/// <param name="digits">Number of significant figures. </param>
		/// <returns>Value with significant figures. </returns>
		public static string SetSignificantFigures(string value, int digits)
		{
			// Non-numeric text such as "N/A" is returned unchanged.
			if (!Utilities.IsNumeric(value))
			{
				return value;
			}

			string decSep = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			bool enoughDigits = false;
			bool hasDecimal = false;
			int significantDigits = 0;
			// Counting starts at the first character that is neither '0' nor the separator, and
			// from then on every character counts, the separator too. With digits 4: "0.0012"
			// counts 2 and becomes "0.001200", "12" becomes "12.00", "1.5" counts 3 and becomes
			// "1.50". Longer values are never cut.
			for (int i = 0; i < value.Length; i++)
			{
				if (value[i] != '0')
				{
					if (value[i].ToString() != decSep)
					{
						enoughDigits = true;
					}
				}

				if (value[i].ToString() == decSep)
				{
					hasDecimal = true;
				}

				if (enoughDigits)
				{
					significantDigits++;
				}
			}

			if (significantDigits < digits)
			{
				if (!hasDecimal)
				{
					value += decSep;
				}

				for (int i = significantDigits; i < digits; i++)
				{
					value += "0";
				}
			}

			return value;
		}

		/// <summary>
		/// Get Umb.
		/// </summary>
		/// <param name="nominal">The nominal. </param>
		/// <param name="unitOfMeasure">The units. </param>
		/// <param name="reportType">The report type. </param>
		/// <returns>The Umb. </returns>
		public static double GetUmb(double nominal, string unitOfMeasure, string reportType)
		{
			// Umb is non-zero only for ENAC with UseUmb set.
			if (reportType != "ENAC" || !Core.Calculations.Uncertainty.ENAC.UseUmb)
			{
				return 0;
			}

			// [7643] - Adding umb for metric report
			return Calculations.CalculateENACUncertainty_Umb(nominal, unitOfMeasure);
		}

		/// <summary>
		/// Updates the uncertainty_es.
		/// </summary>
		/// <param name="cr">The cert we are updating. </param>
		/// <returns>bool pass or fail. </returns>
		public static bool UpdateUncertaintyES(DataAccess.CertificateReport cr)
		{
			#region Step 1 - Get View Data
			// Get the proper repeatability runs.  TWO runs must be done through for uncertainty to calculate.
			// Use the as left linearity, otherwise the as found one
			int index = -1;
			// The as-left linearity is preferred; the as-found one is the fallback.
			for (int i = 0; i < cr.LinearityArray.Length; i++)
			{
				if (cr.LinearityArray[i] != null && cr.LinearityArray[i].AsFound == false)
				{
					index = i;
					break;
				}
			}

			if (index == -1)
			{
				for (int i = 0; i < cr.LinearityArray.Length; i++)
				{
					if (cr.LinearityArray[i].AsFound == true)
					{
						index = i;
						break;
					}
				}
			}

			DataAccess.CertificateReport.ReportLinearity linearityRow = cr.LinearityArray[index];

			// Run/TestRun 1
			index = -1;
			// Both repeatability runs must exist. Otherwise this returns false before the
			// uncertainty table is touched.
			for (int i = 0; i < cr.RepeatabilityArray.Length; i++)
			{
				if (cr.RepeatabilityArray[i] != null && cr.RepeatabilityArray[i].TestRun == 1)
				{
					index = i;
					break;
				}
			}

			if (index == -1)
			{
				return false;
			}

			DataAccess.CertificateReport.ReportRepeatability rep1ind = cr.RepeatabilityArray[index];

			// Run/TestRun 2
			index = -1;
			for (int i = 0; i < cr.RepeatabilityArray.Length; i++)
			{
				if (cr.RepeatabilityArray[i] != null && cr.RepeatabilityArray[i].TestRun == 2)
				{
					index = i;
					break;
				}
			}

			if (index == -1)
			{
				return false;
			}

			DataAccess.CertificateReport.ReportRepeatability rep2ind = cr.RepeatabilityArray[index];
			#endregion

			#region Step 2 - Get Finest Resolution and Set Unit Of Measure
			// Format our type and length
			string format1 = "F";
			string fPrecision = GetFinestPrecision();
			int decimalLength1 = System.Convert.ToInt32(fPrecision.Substring(fPrecision.Length - 1, 1)) + 1;
			fPrecision = format1 + decimalLength1.ToString();
			decimalLength1 = System.Convert.ToInt32(fPrecision.Split('F')[1]) - 3;

			if (decimalLength1 < 0)
			{
				decimalLength1 = 0;
			}

			fPrecision = "F" + decimalLength1.ToString();

			double Uw;                       // Size effect of the test weight (Umb)
			double Up;                       // Uncertainities of Process (s/SQRT(n)) Standard deviation of the reading
			double MinWeigh = 0;             // is minimum weigning, the min weigh is the resolution/sqrt(12)

			Up = 0;

			double ReproS1 = 0;            //.StandardDeviation
			double ReproS2 = 0;            //.StandardDeviation
			double dblWeight1 = 0;         //.ReferenceWeight
			double dblWeight2 = 0;         //.ReferenceWeight

			ReproS1 = rep1ind.UnroundedStandardDeviation;
			ReproS2 = rep2ind.UnroundedStandardDeviation;

			// Convert to double
			dblWeight1 = System.Convert.ToDouble(rep1ind.ReferenceWeight.Split(' ')[0]);
			dblWeight2 = System.Convert.ToDouble(rep2ind.ReferenceWeight.Split(' ')[0]);

			// The count of '/'-separated capacities is passed on as the number of ranges.
			string[] maxCapacity = cr.ModelMaxCapacity1.Split('/');

			// Six slots are allocated only when the array is empty. An existing array is reused,
			// so a point skipped below keeps its earlier entry.
			if (cr.UncertaintyESArray.Length == 0)
			{
				cr.UncertaintyESArray = new DataAccess.CertificateReport.ReportUncertaintyES[6];
			}

			// The table keeps one row per linearity point, so that a 5-point linearity leaves no
			// empty sixth row (the ENAC chart reads every row of the table).
			System.Array.Resize(ref cr.UncertaintyESArray, DataAccess.Calculations._ENACWeightsUsed.Length);
			#endregion

			#region Step 3 - Get Resolution D for Report and and Calculate B
			double testWeight = 0;
			double testLoad = 0;
			double resolutionD_B = 0;
			double uma = 0;
			double umb = 0;
			double umc = 0;
			double UdWeigh = 0;

			// Nominal U Load 4
			double testWeightUD = 0;
			double testWeightDrift = 0;
			double testWeightConv = 0;
			double testWeightSubs = 0;
			double testWeightCombinedUnc = 0;
			double subEccentricity = 0;
			double subUd = 0;
			double subResolution = 0;

			// With substitution the total load of the fourth point is used
			if (DataAccess.Utilities.WorkingCertificate.CertificateName == "ENACSub")
			{
				string[] strTemp = linearityRow.TotalWeight4.Split(' ');
				umc = System.Convert.ToDouble(strTemp[0]);

				if (Core.Calculations.ENACUw[3] != -1)
				{
					testWeightSubs = DataAccess.Utilities.WorkingCertificate.CertificateName == "ENAC" && linearityRow.CMVUsed
						? System.Convert.ToDouble(Core.Calculations.ENACUw[3])
						: System.Math.Pow(System.Convert.ToDouble(Core.Calculations.ENACUw[3]), 2);
				}
				else
				{
					testWeightSubs = GetUncertaintyESW(DataAccess.Calculations._ENACWeightsUsed[3], cr.WeightSetArray[0].ClassOIML, linearityRow.CMVUsed, cr.DeviceUnitOfMeasure);
				}

				subEccentricity = Core.Calculations.CalculateENACUncertaintyEccentricitySquaredComponent(Core.Calculations.ENACDeltaEccentricity, Core.Calculations.ENACEccLoad, umc);
				subUd = GetUncertaintyESD(umc);
				subResolution = Core.Calculations.GetDoubleResolutionD(umc);
			}

			// Get the UOM to report in
			string uomReport = Calculations.CalculateENACUncertaintyUnitOfMeasure(cr.DeviceUnitOfMeasure, Core.Calculations.GetMaxCapacity(), Core.Calculations.GetFinestResolution());
			// When the reporting unit is one step smaller, every displayed value is multiplied by
			// 1000.
			bool isUpMetric = cr.DeviceUnitOfMeasure != uomReport;

			// Calculate all uncertainities per ENAC Rules for Metric
			// loop once for each nominal
			for (index = 0; index < 6; index++)
			{
				// -2 in ENACUw marks a point that is not written to the table.
				if (Core.Calculations.ENACUw[index] != -2)
				{
					testWeight = DataAccess.Calculations._ENACWeightsUsed[index];

					string[] tempString3;
					if (DataAccess.Utilities.WorkingCertificate.CertificateName == "ENACSub")
					{
						if (index == 0)
						{
							tempString3 = linearityRow.TotalWeight1.Split(' ');
						}
						else if (index == 1)
						{
							tempString3 = linearityRow.TotalWeight2.Split(' ');
						}
						else if (index == 2)
						{
							tempString3 = linearityRow.TotalWeight3.Split(' ');
						}
						else if (index == 3)
						{
							tempString3 = linearityRow.TotalWeight4.Split(' ');
						}
						else if (index == 4)
						{
							tempString3 = linearityRow.TotalWeight5.Split(' ');
						}
						else
						{
							tempString3 = linearityRow.TotalWeight6.Split(' ');
						}
					}
					else
					{
						if (index == 0)
						{
							tempString3 = linearityRow.LinearityWeightApplied1.Split(' ');
						}
						else if (index == 1)
						{
							tempString3 = linearityRow.LinearityWeightApplied2.Split(' ');
						}
						else if (index == 2)
						{
							tempString3 = linearityRow.LinearityWeightApplied3.Split(' ');
						}
						else if (index == 3)
						{
							tempString3 = linearityRow.LinearityWeightApplied4.Split(' ');
						}
						else if (index == 4)
						{
							tempString3 = linearityRow.LinearityWeightApplied5.Split(' ');
						}
						else
						{
							tempString3 = linearityRow.LinearityWeightApplied6.Split(' ');
						}
					}

					testLoad = System.Convert.ToDouble(tempString3[0]);

					// This is the resolution of the smallest used range, not of testLoad. MinWeigh
					// below is built from it.
					resolutionD_B = GetDoubleResolutionD(0);
					UdWeigh = GetUncertaintyESD(testLoad);

					uma = GetUncertaintyESR(
						ReproS1,
						ReproS2,
						dblWeight1,
						dblWeight2,
						rep1ind.RepeatabilityLoaded10.Split(' ').Length > 1,
						testLoad,
						maxCapacity.Length,
						GetFineCapacity());

					umb = GetUncertaintyStandardDeviationUsed(
						ReproS1,
						ReproS2,
						dblWeight1,
						dblWeight2,
						rep1ind.RepeatabilityLoaded10.Split(' ').Length > 1,
						testLoad,
						maxCapacity.Length,
						GetFineCapacity());

					// Up is uma ×1000, rounded to the precision of the load's resolution, and is
					// stored as sStandardDeviation. CalculateENACMinWeigh divides that string by
					// 1000 to get Us back, so both scalings must change together, and Us there
					// carries this rounding.
					Up = uma * 1000;
					Up = System.Convert.ToDouble(Up.ToString(Core.Calculations.GetPrecisionD(testLoad)));  // Rounding the result to the position of the weigh

					//// Minimum weigh nd =  Adjusted Resolution For 1000 kg
					MinWeigh = CalculateENACMinWeigh_Ud(resolutionD_B);

					// scc calculation for tolerances
					testWeightUD = CalculateTOL(testWeight, cr.WeightSetArray[0].ClassOIML, cr.DeviceUnitOfMeasure);

					// Size effect of the test weight
					Uw = GetUmb(testWeight, cr.DeviceUnitOfMeasure, cr.ReportType);

					// udrift value need to be tolerance/2sqrt(3)
					testWeightDrift = CalculateENACUncertainty_Udrift(Core.Calculations.Uncertainty.ENAC.Uder[index], linearityRow.CMVUsed, testWeightUD);

					testWeightConv = CalculateENACUncertainty_Uconv(testLoad, linearityRow.CMVUsed);

					testWeightSubs = Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeights[index];

					Core.Calculations.ENACUecc[index] = Core.Calculations.CalculateENACUncertaintyEccentricitySquaredComponent(Core.Calculations.ENACDeltaEccentricity, Core.Calculations.ENACEccLoad, testLoad);

					// Points 1–4, plain ENAC, and point 5 under single substitution use the
					// no-substitution formula. The remaining points combine load, substitution and
					// correction terms.
					if (index < 4 || DataAccess.Utilities.WorkingCertificate.CertificateName == "ENAC" || (index == 4 && DataAccess.Utilities.SingleSubstitutionUsed))
					{
						testWeightCombinedUnc = Core.Calculations.Uncertainty.ENAC.CalculateUncertaintyNoSubstitution(UdWeigh, uma, MinWeigh, Core.Calculations.ENACUecc[index], testWeightSubs, testWeightDrift, testWeightConv, Uw);
					}
					else
					{
						// Substitution is used for the last points
						double upesload = System.Math.Pow(Core.Calculations.Uncertainty.ENAC.Upesload[index], 2);
						double uindload = Core.Calculations.Uncertainty.ENAC.CalculateUncertaintyUindload(MinWeigh, Core.Calculations.ENACUecc[index], uma, UdWeigh);
						double uindlastre = Core.Calculations.Uncertainty.ENAC.CalculateUncertaintyUindlastre(MinWeigh, subEccentricity, uma, subResolution);
						double ucorrection = Core.Calculations.Uncertainty.ENAC.CalculateUncertaintyUcorrection(MinWeigh, subEccentricity, uma, subUd, testLoad, Core.Calculations.Uncertainty.ENAC.UcorrectionCclassComponent);
						testWeightCombinedUnc = Core.Calculations.Uncertainty.ENAC.CalculateUncertaintyWithSubstitution(uindload, upesload, uindlastre, ucorrection);
					}

					testWeightCombinedUnc = Core.Calculations.DetermineMinimumUncertainty(System.Convert.ToDouble(Utilities.ConvertFromGrams(System.Convert.ToDecimal(Core.Calculations.DetermineMinimumUncertainty(Utilities.ConvertUnits(testLoad, cr.DeviceUnitOfMeasure, "kg"))), cr.DeviceUnitOfMeasure)), testWeightCombinedUnc);

					// Put in the uncertainty table
					cr.UncertaintyESArray[index] = new DataAccess.CertificateReport.ReportUncertaintyES();
					cr.UncertaintyESArray[index].Nominal = testLoad;
					cr.UncertaintyESArray[index].sNominal = testLoad.ToString();
					cr.UncertaintyESArray[index].Order = index;
					cr.UncertaintyESArray[index].StandardDeviation = umb;
					cr.UncertaintyESArray[index].sStandardDeviation = Utilities.ConvertScientific(Up);
					cr.UncertaintyESArray[index].TestWeightUncertainty = Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeightsNumerator[index];
					cr.UncertaintyESArray[index].sTestWeightUncertainty = (Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeightsNumerator[index] * 1000).ToString(Calculations.GetFinestPrecision());
					cr.UncertaintyESArray[index].Uncertainty = testWeightCombinedUnc;
					// G2 rounds to two significant figures, and SetSignificantFigures pads back to
					// two. Example: 0.0005 with isUpMetric gives 0.5, shown as "0.50".
					cr.UncertaintyESArray[index].sUncertainty = (isUpMetric ? Calculations.SetSignificantFigures(Utilities.ConvertScientific(System.Convert.ToDouble((testWeightCombinedUnc * 1000).ToString("G2"))), 2) : Calculations.SetSignificantFigures(Utilities.ConvertScientific(System.Convert.ToDouble((testWeightCombinedUnc).ToString("G2"))), 2));
					cr.UncertaintyESArray[index].UnitOfMeasure = Calculations.CalculateENACUncertaintyUnitOfMeasure(cr.DeviceUnitOfMeasure, Core.Calculations.GetMaxCapacity(), Core.Calculations.GetFinestResolution());
					cr.UncertaintyESArray[index].Resolution = GetDoubleResolutionD(testLoad);
					cr.UncertaintyESArray[index].sResolution = Utilities.ConvertScientific(GetDoubleResolutionD(testLoad));
					if (Core.Calculations.ENACDeltaEccentricity == -1)
					{
						cr.UncertaintyESArray[index].sDeltaEccentricity = "N/A";
					}
					else
					{
						cr.UncertaintyESArray[index].sDeltaEccentricity = Core.Calculations.ENACDeltaEccentricity.ToString(Core.Calculations.GetPrecisionD(testLoad));
					}

					cr.UncertaintyESArray[index].EccentricityComponent = Core.Calculations.ENACUecc[index].ToString("F10");

					// SCC
					if (Core.Calculations._SCCReadingOverloaded[index])
					{
						cr.UncertaintyESArray[index].sUncertainty = "N/A";
					}
				}
			}

			#endregion

			return true;
		}

		/// <summary>
		/// Calculate UDw and return its value.
		/// 
		/// resolution of the weight being used
		/// </summary>
		/// <param name="nominal">Unc weight.  This can be the nominal or min weigh. </param>
		/// <returns>Udw as a number. </returns>
		private static double GetUncertaintyESD(double nominal)
		{
			// d/√12 is the standard uncertainty of rounding to d: 0.01 gives 0.00289.
			return GetDoubleResolutionD(nominal) / System.Math.Sqrt(12);
		}

		/// <summary>
		/// Get the tolerance.
		/// </summary>
		/// <param name="nominal">The nominal being tested. </param>
		/// <param name="modelClass">F1, E1, E2, etc. </param>
		/// <param name="CMVUsed">Is cmv being used. </param>
		/// <param name="unit">Unit of measure of nominal. </param>
		/// <returns>The tolerance. </returns>
		private static decimal GetToleranceESW(double nominal, string modelClass, bool CMVUsed, string unit)
		{
			// Take off a class if we are using CMV
			if (CMVUsed)
			{
				// With CMV the class steps one finer, F1 to E2 and E2 to E1; other classes stay.
				if (modelClass == "E2")
				{
					modelClass = "E1";
				}
				else if (modelClass == "F1")
				{
					modelClass = "E2";
				}
			}

			return System.Convert.ToDecimal(DataAccess.Uncertainty.GetTotalTolerance(Utilities.ConvertToGrams(nominal, unit), modelClass));
		}

		public static double CalculateENACUncertainty_Udrift(double Uc, bool CMVUsed, double tol)
		{
			//// per updated Item 15 InventoryControl V16.doc.  if CMV test points UDrift need to be Uc/sqrt(3)*1.5.
			//// if TEST points only UDrift need to take the tolerance/2sqrt(3)

			if (CMVUsed)
			{
				// CMV: Uc 0.1 gives 0.0866. Otherwise a tolerance of 0.5 gives 0.5 / 3.464 =
				// 0.144.
				return Uc / System.Math.Sqrt(3) * 1.5;
			}
			else
			{
				return tol / (2 * System.Math.Sqrt(3));
			}
		}

		/// <summary>
		/// Calculate size effect(Umb).  convert to mg.
		/// </summary>
		/// <param name="nominal">Nominal to calculate umb with. </param>
		/// <param name="unitOfMeasure">The unit of measure. </param>
		/// <returns>Umb as a double. </returns>
		public static double CalculateENACUncertainty_Umb(double nominal, string unitOfMeasure)
		{
			double kgNominal = Utilities.ConvertUnits(nominal, unitOfMeasure, "kg");
			// 8.88 mg per kg: 20 kg gives 177.6 mg, converted back to the caller's unit.
			double mgResult = kgNominal * 8.88; // mg
			double result = 0;

			result = Utilities.ConvertUnits(mgResult, "mg", unitOfMeasure);

			return result;
		}

		/// <summary>
		/// Calculate conventional mass.
		/// </summary>
		/// <param name="testLoad">The test load used for calculation. </param>
		/// <param name="CMVUsed">If CMV is being used. </param>
		/// <returns>Uconv as a double. </returns>
		public static double CalculateENACUncertainty_Uconv(double testLoad, bool CMVUsed)
		{
			if (CMVUsed)
			{
				// Relative 5E-07 over √3: 10 kg gives 2.89E-06 kg.
				return 5E-07 * testLoad / System.Math.Sqrt(3);
			}
			else
			{
				return 0;
			}
		}

		/// <summary>
		/// Finalized Method, just input the nominal and choose up the model from the db.
		/// </summary>
		/// <param name="nominal">The nominal.  This is the tested point. </param>
		/// <param name="modelClass">The class.  E1, E2, F1, etc. </param>
		/// <param name="unitOfMeasure">The unit of measure. </param>
		/// <returns>the number in the correct UOM. </returns>
		public static double CalculateTOL(double nominal, string modelClass, string unitOfMeasure)
		{
			double gramsNominal = Utilities.ConvertToGrams(nominal, unitOfMeasure);
			double totalTol = DataAccess.Uncertainty.GetTotalTolerance(gramsNominal, modelClass);
			double result = System.Convert.ToDouble(Utilities.ConvertFromGrams(System.Convert.ToDecimal(totalTol), unitOfMeasure));

			return result;
		}

		/// <summary>
		/// Squared uncertainty of a test weight from its class tolerance.
		/// </summary>
		/// <param name="nominal">The nominal in question. </param>
		/// <param name="modelClass">Model class from a weight setting. </param>
		/// <param name="CMVUsed">If CMV is being used. </param>
		/// <param name="unitOfMeasure">The unit of measure of the nominal. </param>
		/// <returns>Returns the standard deviation as a number. </returns>
		private static double GetUncertaintyESW(double nominal, string modelClass, bool CMVUsed, string unitOfMeasure)
		{
			// Take off a class if we are using CMV
			if (CMVUsed)
			{
				// Same class step as GetToleranceESW.
				if (modelClass == "E2")
				{
					modelClass = "E1";
				}
				else if (modelClass == "F1")
				{
					modelClass = "E2";
				}
			}

			// Get the tolerance in grams
			double gramsNominal = Utilities.ConvertToGrams(nominal, unitOfMeasure);
			double totalTol = DataAccess.Uncertainty.GetTotalTolerance(gramsNominal, modelClass);

			// Convert back to display equavalent
			double result = System.Convert.ToDouble(Utilities.ConvertFromGrams(System.Convert.ToDecimal(totalTol), unitOfMeasure));

			// Divide by four and square
			if (!CMVUsed)
			{
				// Without CMV this is (tol/2)²: a tolerance of 0.1 gives 0.0025.
				return System.Math.Pow(result, 2) / 4;
			}
			else
			{
				// If we are using CMV and the nominal is less than 10 we divide by four otherwise two
				if (CMVUsed && nominal < 10)
				{
					// The 10 is compared with nominal in the caller's unit, before any conversion
					// to grams. From 10 upward the square is halved instead: 0.1 gives 0.005.
					return System.Math.Pow(result, 2) / 4;
				}
				else
				{
					return System.Math.Pow(result, 2) / 2;
				}
			}
		}

		// Uma
		/// <summary>
		/// Get the uncertainty_r for the current precision of the equipment.
		/// </summary>
		/// <param name="s1">Standard deviation for run 1. </param>
		/// <param name="s2">Standard deviation for run 2. </param>
		/// <param name="repLoad1">The Sr load 1. </param>
		/// <param name="repLoad2">The Sr load 2. </param>
		/// <param name="tenthReadingCollected">Has the ten reading been collected. </param>
		/// <param name="nominal">The nominal in question. </param>
		/// <param name="numberOfRanges">Number of ranges on the device. </param>
		/// <param name="fineCap">The fine capacity of the device. </param>
		/// <returns>Uma as a number. </returns>
		private static double GetUncertaintyESR(double s1, double s2, double repLoad1, double repLoad2, bool tenthReadingCollected, double nominal, int numberOfRanges, double fineCap)
		{
			// If we are using the last uncertainty for a 2 range device
			if (tenthReadingCollected && numberOfRanges == 2)
			{
				// For a two-range device with a tenth reading, the run is chosen by whether the
				// load lies in the fine range.
				if (nominal <= fineCap)
				{
					return s1;
				}
				else
				{
					return s2;
				}
			}
			else if (tenthReadingCollected && s1 < s2)
			{
				// Do we need to collect SR
				if (nominal <= repLoad1)
				{
					// With a tenth reading and s1 < s2, the run is chosen by the first
					// repeatability load.
					return s1;
				}
				else
				{
					return s2;
				}
			}
			else
			{
				// Find the correct standard deviation that is Uma
				if (s1 > s2)
				{
					// A quadratic mean when s1 > s2: 0.03 and 0.01 give 0.0224. Otherwise the
					// plain mean is used, and equal values give s1.
					return System.Math.Sqrt((System.Math.Pow(s1, 2) + System.Math.Pow(s2, 2)) / 2);
				}
				else
				{
					return (s1 + s2) / 2;
				}
			}
		}

		// Umb
		/// <summary>
		/// Get the standard deviation that we use in the calculations.  This is used both for umb and udp.
		/// 
		///  Get the uncertainty_r for the current precision of the equipment.
		/// </summary>
		/// <param name="s1">Standard deviation for run 1. </param>
		/// <param name="s2">Standard deviation for run 2. </param>
		/// <param name="repLoad1">The Sr load 1. </param>
		/// <param name="repLoad2">The Sr load 2. </param>
		/// <param name="tenthReadingCollected">Has the ten reading been collected. </param>
		/// <param name="nominal">The nominal in question. </param>
		/// <param name="numberOfRanges">Number of ranges on the device. </param>
		/// <param name="fineCap">The fine capacity of the device. </param>
		/// <returns>Umb as a number. </returns>
		private static double GetUncertaintyStandardDeviationUsed(double s1, double s2, double repLoad1, double repLoad2, bool tenthReadingCollected, double nominal, int numberOfRanges, double fineCap)
		{
			// Above two ranges the tenth reading is ignored, and this path never uses a quadratic
			// mean.
			if (numberOfRanges > 2)
			{
				// If we are greater than 2 ranges we do the average
				if (s1 >= s2)
				{
					return (s1 + s2) / 2;
				}
				else
				{
					if (nominal <= repLoad1)
					{
						return s1;
					}
					else
					{
						return s2;
					}
				}
			}

			// If we are using the second to last uncertainty for a 2 range device
			if (tenthReadingCollected && numberOfRanges == 2)
			{
				if (nominal <= fineCap)
				{
					return s1;
				}
				else
				{
					return s2;
				}
			}
			else if (tenthReadingCollected && s1 < s2)
			{
				// Do we need to collect SR
				if (nominal <= repLoad1)
				{
					return s1;
				}
				else
				{
					return s2;
				}
			}
			else
			{
				// Find the correct standard deviation that is Umb
				return (s1 + s2) / 2;
			}
		}

		/// <summary>
		/// Minimum R for Uncertainty.
		/// </summary>
		/// <param name="d">The resolution. </param>
		/// <returns>U(min R) </returns>
		public static double CalculateENACMinWeigh_Ud(double d)
		{
			return d / System.Math.Sqrt(12);
		}

		/// <summary>
		/// Minimum Weigh Intercept.
		/// </summary>
		/// <param name="UMinR">U(Min R)</param>
		/// <param name="MinR">Min R</param>
		/// <param name="Beta">Beta</param>
		/// <returns>Alpha</returns>
		public static double CalculateENACMinWeigh_Alpha(double UMinR, double MinR, double Beta)
		{
			// Intercept at zero load of the line with slope Beta through (MinR, UMinR): 0.2 at 10
			// with slope 0.004 gives 0.16.
			return UMinR - (MinR * Beta);
		}

		/// <summary>
		/// minimum weigh slop calulation. beta
		/// </summary>
		/// <param name="UMaxR">U(Max R)</param>
		/// <param name="UMinR">U(Min R)</param>
		/// <param name="MaxR">Max R</param>
		/// <param name="MinR">Min R</param>
		/// <returns>Beta</returns>
		public static double CalculateENACMinWeigh_Beta(double UMaxR, double UMinR, double MaxR, double MinR)
		{
			// Slope between the two points: (0.6 − 0.2) / (100 − 0) = 0.004. Equal loads give
			// infinity or NaN, since double division does not throw.
			return (UMaxR - UMinR) / (MaxR - MinR);
		}

		/// <summary>
		/// Minimum Weigh Uncertainty Relative Load.
		/// </summary>
		/// <param name="Maxde">Maximum Difference in Linearity Error / This equals the last linearity erro  in p1</param>
		/// <param name="Uswrel">U sw rel / relative effect of test wieghts</param>
		/// <param name="se">sE / arror per loat / /(p1-2) END OF LINEARITY</param>
		/// <param name="Ueccrel">relative effect of eccentricity</param>
		public static double CalculateENACMinWeigh_Ureler(double Maxde, double Uswrel, double se, double Ueccrel)
		{
			// Example: Maxde 0.0001, se −0.0002, Uswrel 0.00005, Ueccrel 0 give √(0.0003² +
			// 4·0.00005²) = 0.000316.
			return System.Math.Sqrt(System.Math.Pow(System.Math.Abs(se) + Maxde, 2) + (4 * System.Math.Pow(Uswrel, 2)) + (4 * System.Math.Pow(Ueccrel, 2)));
		}

		/// <summary>
		/// Minimum Weigh U(0)
		/// </summary>
		/// <param name="Ud">U(d)</param>
		/// <param name="Us">U(s)</param>
		/// <returns>U(0)</returns>
		public static double CalculateENACMinWeigh_Uzero(double Ud, double Us)
		{
			// Ud enters twice: Ud 0.0289 and Us 0.05 give 2·√0.00417 = 0.129.
			double r0 = System.Math.Pow(Ud, 2) + System.Math.Pow(Ud, 2) + System.Math.Pow(Us, 2);
			return 2 * System.Math.Sqrt(r0);
		}

		/// <summary>
		/// Calculate when CMV is used               ' - to calculate UWx
		/// </summary>
		/// <param name="Uc">Uc</param>
		/// <returns>U weight</returns>        
		public static double CalculateENACUncertainty_UW_CMV(double Uc)
		{
			// 0.2 gives 0.1.
			return Uc / 2;
		}

		/// <summary>
		/// Simply see if we need to up the unit of measurement.
		/// </summary>
		/// <param name="deviceUnitOfMeasure">The unit of measure in the cert. </param>
		/// <param name="maxCapacity">The max capacity of the scale. </param>
		/// <param name="finestPrecision">The finest precision we can use. </param>
		/// <returns>The unit of measure or units one smaller. </returns>
		public static string CalculateENACUncertaintyUnitOfMeasure(string deviceUnitOfMeasure, double maxCapacity, double finestPrecision)
		{
			// Example: 300 kg / 0.001 = 300000 divisions gives "g"; 30 kg / 0.01 = 3000 stays
			// "kg". Units other than kg, g and mg never change. A finest resolution of 0 gives
			// infinity and steps down.
			double numberOfDivisions = maxCapacity / finestPrecision;

			if (numberOfDivisions < 100000)
			{
				return deviceUnitOfMeasure;
			}
			else
			{
				switch (deviceUnitOfMeasure)
				{
					case "kg":
						return "g";
					case "g":
						return "mg";
					case "mg":
						return "ug";
				}
			}

			return deviceUnitOfMeasure;
		}

		/// <summary>
		/// ENAC Specifications.
		/// </summary>
		/// <returns>Enac spec as an array. </returns>
		public static double[] CalculateENACMinWeigh_Specification()
		{
			// Relative levels from 0.1% to 10%.
			return new double[7] { 0.001, 0.002, 0.005, 0.01, 0.02, 0.05, 0.1 };
		}

		/// <summary>
		/// Minimum Difference in Linearity Error.
		/// </summary>
		/// <param name="deArray">The last linearity error. </param>
		/// <returns>The most difference. </returns>
		public static double CalculateENACMinWeigh_Max_de(System.Collections.ArrayList deArray)
		{
			// Absolute values, so sign is ignored; an empty list gives 0.
			double maxDeltaError = 0;
			for (int i = 0; i < deArray.Count; i++)
			{
				double dTemp = System.Math.Abs((double)deArray[i]);
				if (dTemp > maxDeltaError)
				{
					maxDeltaError = dTemp;
				}
			}

			return maxDeltaError;
		}

		/// <summary>
		/// One change in linearity error.
		/// </summary>
		/// <param name="linearityErrorx">One load for linearity error. </param>
		/// <param name="linearityErrorx_1">The next load for linearity error. </param>
		/// <param name="nominalx">One linearity weight. </param>
		/// <param name="nominalx_1">A second linearity weight. </param>
		/// <param name="se">The error percentage. </param>
		/// <returns>Difference in linearity Error. </returns>
		public static double CalculateENACMinWeigh_de(double linearityErrorx, double linearityErrorx_1, double nominalx, double nominalx_1, double se)
		{
			// Slope of the error between neighbouring points, minus se. Errors 0.002 at 10 and
			// 0.001 at 5 with se 0.0001 give 0.0001.
			double Del = linearityErrorx - linearityErrorx_1;
			double delta_L = nominalx - nominalx_1;
			double result = (Del / delta_L) - se;
			return result;
		}

		/// <summary>
		/// all changes in linearity.
		/// </summary>
		/// <param name="linearityError">an array of linearity errors.(measured) </param>
		/// <param name="linearityNominal">An array of linearity nominals (applied). </param>
		/// <param name="se">The error percentage. </param>
		/// <returns>Difference in linearity Error. </returns>
		public static System.Collections.ArrayList GetENACMinWeigh_de_Array(double[] linearityError, double[] linearityNominal, double se)
		{
			if (linearityError.Length != linearityNominal.Length)
			{
				throw new System.ArgumentException("Input arrays must have same length");
			}

			// At least two points are needed. n points give n − 1 differences, the first between
			// points 0 and 1.
			if (linearityError.Length < 2)
			{
				throw new System.ArgumentException("Input arrays must have length > 2");
			}

			System.Collections.ArrayList result = new System.Collections.ArrayList();
			for (int i = 1; i < linearityError.Length; i++)
			{
				////The First Difference is from Step 0 to Step 1.
				result.Add(CalculateENACMinWeigh_de(linearityError[i], linearityError[i - 1], linearityNominal[i], linearityNominal[i - 1], se));
			}

			return result;
		}

		/// <summary>
		/// Minimum weigh relative uncertainty of the test weight.
		/// </summary>
		/// <param name="Usw">the uncertainty of the test weight.  This can be U95</param>
		/// <param name="lastLinearityNominal">This the nominal we are using to calculate for.  This can be U95</param>
		/// <returns>relative uncertainty of the test weight. </returns>
		public static double CalculateENACMinWeigh_Uswrel(double Usw, double lastLinearityNominal)
		{
			// 0.003 / 30 gives 0.0001.
			return Usw / lastLinearityNominal;
		}

		/// <summary>
		/// Uncertaintity of a test weight.
		/// </summary>
		/// <param name="lastLinearityNominal">The nominal we are using to calculate for. </param>
		/// <param name="weightClass">The weight class we are using. </param>
		/// <param name="CMVUsed">If we are using the CMV. </param>
		/// <param name="toleranceLastPoint">The tolerance at the point we are using. </param>
		/// <returns>The uncertainty of the weight. </returns>
		public static double CalculateENACMinWeigh_Usw(double lastLinearityNominal, string weightClass, bool CMVUsed, double toleranceLastPoint)
		{
			////This this the last linearity nominal
			double result = 0;
			// With CMV the sixth point's ENACUw combines weight, drift (2·Uw/√3) and
			// conventional-mass terms. Without CMV the tolerance is divided by √3.
			if (CMVUsed)
			{
				result = System.Math.Sqrt(
					System.Math.Pow(System.Convert.ToDouble(Core.Calculations.ENACUw[5]), 2) +
				  System.Math.Pow(((System.Convert.ToDouble(Core.Calculations.ENACUw[5]) * 2) / System.Math.Sqrt(3)), 2) +
				  System.Math.Pow((5E-07 * lastLinearityNominal / System.Math.Sqrt(3)), 2));
			}
			else
			{
				result = toleranceLastPoint / System.Math.Sqrt(3);
			}

			return result;
		}

		/// <summary>
		/// Minimum Weigh of Linearity Value at Each Capacity Range.
		/// </summary>
		/// <param name="specification">The ENAC acceptable specification. </param>
		/// <param name="Ud">U(d)</param>
		/// <param name="Us">U(s)</param>
		/// <param name="Urel">Urel/relative</param>
		/// <param name="kValue">K </param>
		/// <returns>A list of each Uncertainty of point tested. </returns>
		public static System.Collections.ArrayList CalculateENACMinWeigh(double[] specification, double Ud, double Us, double Urel, double kValue)
		{
			System.Collections.ArrayList result = new System.Collections.ArrayList();
			double L0 = 0;
			double LMinLr = 0;
			double L_Minimum = 0;

			for (int i = 0; i < specification.Length; i++)
			{
				// L0 is the same on every pass. L = (k/2)·L0 / (spec − Urel): k 2, L0 0.129, spec
				// 0.01, Urel 0.0003 give 13.3. A spec at or below Urel gives an infinite or
				// negative load.
				L0 = CalculateENACMinWeigh_Uzero(Ud, Us);
				LMinLr = specification[i] - Urel;
				L_Minimum = (kValue / 2) * (L0 / LMinLr);
				result.Add(L_Minimum);
			}

			return result;
		}

		/// <summary>
		/// Final Linearity Error
		/// </summary>
		/// <param name="lastLinearityNominal">The last linearity nominal we are using to calculate for. </param>
		/// <param name="lastLinearityError">The last linearity error we are using to calculate for. </param>
		/// <returns>Error/SE</returns>
		public static double CalculateENACMinWeigh_se(double lastLinearityNominal, double lastLinearityError)
		{
			// Relative error at the last point: 0.003 at 30 gives 0.0001.
			return lastLinearityError / lastLinearityNominal;
		}

		/// <summary>
		/// With eccentrity
		/// </summary>
		/// <param name="Ud0">U(d0)</param>
		/// <param name="UdR">U(dr)</param>
		/// <param name="Us">U(S)</param>
		/// <param name="load">The nominal we are using to calculate for. </param>
		/// <param name="Ureler">Ureler. </param>
		/// <returns>2 * Sqrt (Ud0 ^ 2 + UdR ^ 2 + Us ^ 2 + (Load * (Ureler / 2)) ^ 2)</returns>
		public static double CalculateENACMinWeigh_ULoad(double Ud0, double UdR, double Us, double load, double Ureler)
		{
			// Example: Ud0 0.0289, UdR 0.0289, Us 0.05, load 10, Ureler 0.0003 give 2·√(0.00417 +
			// 0.0015²) ≈ 0.129.
			return 2 * System.Math.Sqrt(System.Math.Pow(Ud0, 2) + System.Math.Pow(UdR, 2) + System.Math.Pow(Us, 2) + System.Math.Pow((load * (Ureler / 2)), 2));
		}

		/// <summary>
		/// Get a value from the cert.
		/// </summary>
		/// <param name="cr">The cert to look at. </param>
		/// <param name="nominal">The nominal we are calcuating for. </param>
		/// <returns>The max uncertainty as a number. </returns>
		public static double GetUncertaintyUs(DataAccess.CertificateReport cr, double nominal)
		{
			DataAccess.CertificateReport.ReportRepeatability tr = null;

			// Picks the run with the smallest reference weight, so at least one run must be
			// non-null.
			foreach (DataAccess.CertificateReport.ReportRepeatability rr in cr.RepeatabilityArray)
			{
				if (rr != null)
				{
					if (tr == null)
					{
						tr = rr;
					}
					else if (GetDoubleFromReferenceWeightString(rr.ReferenceWeight) < GetDoubleFromReferenceWeightString(tr.ReferenceWeight))
					{
						tr = rr;
					}
				}
			}

			return tr.UnroundedStandardDeviation;
		}

		/// <summary>
		/// Convert the string reference weight to a double.
		/// </summary>
		/// <param name="referenceWeight">The string in lb format. </param>
		/// <returns>The double value. </returns>
		private static double GetDoubleFromReferenceWeightString(string referenceWeight)
		{
			return System.Convert.ToDouble(referenceWeight.Split(' ')[0]);
		}

		/// <summary>
		/// Get the relative effect of eccentricity using the U95 from the report.
		/// </summary>
		/// <param name="cr">The cert we are working with. </param>
		/// <param name="lastLinearityTestLoad">The last linearity load used. </param>
		/// <returns>The relative effect of eccentricity. </returns>
		public static double CalculateENACMinWeigh_Ueccrel(DataAccess.CertificateReport cr, double lastLinearityTestLoad)
		{
			double result = 0;
			// −1 means no eccentricity load, giving 0. Otherwise ΔEcc / (3√3·load): 0.02 at 10
			// gives 0.000385.
			if (Core.Calculations.ENACEccLoad == -1)
			{
				result = 0;
			}
			else
			{
				result = Core.Calculations.ENACDeltaEccentricity / (3 * System.Math.Sqrt(3) * Core.Calculations.ENACEccLoad);
			}

			return result;
		}

		/// <summary>
		/// Calculate the Minimum Weigh for ENAC.
		/// </summary>
		/// <param name="cr">The cert we are working with. </param>
		/// <returns>Pass or fail. </returns>
		public static bool CalculateENACMinWeigh(DataAccess.CertificateReport cr)
		{
			// Get Global Variables
			string weightClass = cr.WeightSetArray[0].ClassOIML;
			// The resolution of the smallest used range supplies Ud at zero load.
			double ResolutionD = GetDoubleResolutionD(0);

			// Standard Deviation
			int index = -1;
			for (int i = 0; i < cr.UncertaintyESArray.Length; i++)
			{
				if (cr.UncertaintyESArray[i] != null && cr.UncertaintyESArray[i].Order == 0)
				{
					index = i;
					break;
				}
			}

			// Us is read back from the display string of the Order 0 row, undoing the ×1000
			// applied in UpdateUncertaintyES. That method must have filled the table first, and
			// this needs an Order 0 row.
			double Us = System.Convert.ToDouble(cr.UncertaintyESArray[index].sStandardDeviation) / (double)1000;  /// Required for Final Calculation

			// Get All Arrays from Device as Lists
			double[] nominal = DataAccess.Calculations._ENACWeightsUsed;
			double[] linearity = DataAccess.Calculations._ENACErrors;
			double Ud = CalculateENACMinWeigh_Ud(ResolutionD);             /// Required for Final Calculation

			// Get Last Linearity Point
			double lastLinearityNominal = nominal[nominal.Length - 1];
			double lastLinearityError = linearity[linearity.Length - 1];
			double se = CalculateENACMinWeigh_se(lastLinearityNominal, lastLinearityError);

			// Calculate the Delta Linearity Error
			System.Collections.ArrayList CalcENACMinWeigh_de_Array = GetENACMinWeigh_de_Array(linearity, nominal, se);         /// Required for Final Calculation

			// Calculate the Maximum Difference in Linearity
			double Max_de = CalculateENACMinWeigh_Max_de(CalcENACMinWeigh_de_Array);    /// Required for Final Calculation

			// Use the uncertainty of the weight
			double Usw = CalculateENACMinWeigh_Usw(lastLinearityNominal, weightClass, Core.Calculations._SCCUncCMVUsed, Core.Calculations.Uncertainty.ENAC.UncertaintyOfWeightsNumerator[5]);

			// Calculate the Relative Uncertainty of the Test Weight
			double Uswrel = CalculateENACMinWeigh_Uswrel(Usw, lastLinearityNominal);        /// Required for Final Calculation

			// Calculate the Relative Effect of the Eccentricity
			double Ueccrel = CalculateENACMinWeigh_Ueccrel(cr, lastLinearityNominal);    /// Required for Final Calculation

			double Ureler = CalculateENACMinWeigh_Ureler(Max_de, Uswrel, se, Ueccrel);   /// Required for Final Calculation

			// Set up for NWSCC Table Calculations
			System.Collections.Generic.List<double> alpha = new System.Collections.Generic.List<double>();
			System.Collections.Generic.List<double> alpha_1 = new System.Collections.Generic.List<double>();

			// Get Uncertainity for Each Range
			double currentLower = 0;
			double currentUpper = 0;
			double currentUpperRes = 0;
			int index2 = 0;
			// Up to four ranges. The lower limit is the previous range's capacity (0 for the
			// first), and the loop stops at the first zero upper limit. Both ends use the upper
			// limit's resolution.
			for (index2 = 0; index2 <= 3; index2++)
			{
				// Set Lower and Upper Limit for each Range
				if (index2 == 0)
				{
					currentLower = 0;
				}
				else
				{
					currentLower = Core.Calculations.GetCapacityForRangeSorted(index2);
				}

				currentUpper = Core.Calculations.GetCapacityForRangeSorted(index2 + 1);

				// Quit if we do not have Upper = No Range Being Used
				currentUpperRes = Core.Calculations.GetDoubleResolutionD(currentUpper);
				if (currentUpper == 0)
				{
					break;
				}

				// Calculate ULoad at each range upper limit
				alpha.Add(CalculateENACMinWeigh_ULoad(Ud, CalculateENACMinWeigh_Ud(currentUpperRes), Us, currentLower, Ureler));
				alpha_1.Add(CalculateENACMinWeigh_ULoad(Ud, CalculateENACMinWeigh_Ud(currentUpperRes), Us, currentUpper, Ureler));
			}

			// Get the UOM to report in
			string uomReport = Calculations.CalculateENACUncertaintyUnitOfMeasure(cr.DeviceUnitOfMeasure, Core.Calculations.GetMaxCapacity(), Core.Calculations.GetFinestResolution());
			bool isUpMetric = cr.DeviceUnitOfMeasure != uomReport;

			// Calculate the Beta and Alpha and put into report object
			System.Collections.Generic.List<double> alpha_2 = new System.Collections.Generic.List<double>();
			System.Collections.Generic.List<double> alpha_3 = new System.Collections.Generic.List<double>();

			cr.ENACMinWeighArray = new DataAccess.CertificateReport.ReportENACMinWeigh[alpha.Count];
			for (int i = 0; i < alpha.Count; i++)
			{
				double lowerLimit = i == 0 ? 0 : Core.Calculations.GetCapacityForRangeSorted(i);
				double upperLimit = Core.Calculations.GetCapacityForRangeSorted(i + 1);

				// Put into List<double>
				alpha_3.Add(CalculateENACMinWeigh_Beta(alpha_1[i], alpha[i], upperLimit, lowerLimit));
				alpha_2.Add(CalculateENACMinWeigh_Alpha(alpha[i], lowerLimit, alpha_3[i]));
				string spec0_1Temp;
				if (!isUpMetric)
				{
					spec0_1Temp = SetSignificantFigures(Utilities.ConvertScientific(System.Convert.ToDouble(alpha_2[i].ToString("G2"))), 2) + " " + cr.DeviceUnitOfMeasure;
				}
				else
				{
					// ×1000 moves the value into uomReport. The slope's unit is uomReport per
					// device unit.
					spec0_1Temp = SetSignificantFigures(Utilities.ConvertScientific(System.Convert.ToDouble((alpha_2[i] * 1000).ToString("G2"))), 2) + " " + uomReport;
				}

				string spec0_1 = spec0_1Temp;

				string spec0_2Temp;
				if (!isUpMetric)
				{
					spec0_2Temp = SetSignificantFigures(Utilities.ConvertScientific(System.Convert.ToDouble((alpha_3[i]).ToString("G2"))), 2) + " " + cr.DeviceUnitOfMeasure + "/" + cr.DeviceUnitOfMeasure;
				}
				else
				{
					spec0_2Temp = SetSignificantFigures(Utilities.ConvertScientific(System.Convert.ToDouble((alpha_3[i] * 1000).ToString("G2"))), 2) + " " + (uomReport) + "/" + cr.DeviceUnitOfMeasure;
				}

				string spec0_2 = spec0_2Temp;

				DataAccess.CertificateReport.ReportENACMinWeigh temp = new DataAccess.CertificateReport.ReportENACMinWeigh();
				// kValue holds the range index.
				temp.kValue = i;
				temp.spec_0_1 = spec0_1;
				temp.spec_0_2 = spec0_2;
				temp.spec_1 = lowerLimit.ToString() + " " + cr.DeviceUnitOfMeasure;
				temp.spec_2 = upperLimit.ToString() + " " + cr.DeviceUnitOfMeasure;
				temp.spec_5 = Core.Calculations.GetResolutionD(upperLimit) + " " + cr.DeviceUnitOfMeasure;

				// The array is fresh, so the first null slot is always slot i.
				for (int i2 = 0; i2 < cr.ENACMinWeighArray.Length; i2++)
				{
					if (cr.ENACMinWeighArray[i2] == null)
					{
						cr.ENACMinWeighArray[i2] = temp;
						break;
					}
				}
			}

			// Do the NWSCC Items
			cr.NetWeightSCCArray = new DataAccess.CertificateReport.ReportNetWeightSCC[5];
			// Divisions are max capacity / finest resolution: 30 kg / 0.001 gives 30000.
			int[] scaleDivisions = CalculateENACMinWeigh_Divider(Core.Calculations.GetMaxCapacity() / Core.Calculations.GetFinestResolution());
			for (int i = 0; i < 5; i++)
			{
				double net = Core.Calculations.GetMaxCapacity() / scaleDivisions[i];
				int index1 = 0;

				// Search for the net weight range we are in
				for (int i2 = 0; i2 < cr.ENACMinWeighArray.Length; i2++)
				{
					if (net <= Core.Calculations.GetCapacityForRangeSorted(i2 + 1))
					{
						index1 = i2;
						break;
					}
				}

				// The range line is evaluated at the net load. Example: alpha 0.002, beta 0.0001,
				// net 3 give 0.0023, or 0.077%.
				double loadUnc = alpha_2[index1] + (net * alpha_3[index1]);   //  Do the math with this do to ENAC not useing a resolution for a value that is not applied
				double percentUnc = loadUnc / net * 100;

				string sNet = Utilities.ConvertScientific(net) + " " + cr.DeviceUnitOfMeasure;
				string sLoadUnc = isUpMetric ? SetSignificantFigures(Utilities.ConvertScientific(System.Convert.ToDouble((loadUnc * 1000).ToString("G2"))), 2) + " " + uomReport : SetSignificantFigures(Utilities.ConvertScientific(System.Convert.ToDouble(loadUnc.ToString("G2"))), 2) + " " + cr.DeviceUnitOfMeasure;

				// A negative uncertainty is shown as N/A.
				if (loadUnc < 0)
				{
					sLoadUnc = "N/A";
				}

				cr.NetWeightSCCArray[i] = new DataAccess.CertificateReport.ReportNetWeightSCC();
				cr.NetWeightSCCArray[i].NetWeight = sNet;
				cr.NetWeightSCCArray[i].Order = i;
				cr.NetWeightSCCArray[i].Uncertainty = sLoadUnc;
				cr.NetWeightSCCArray[i].PercentageUnc = SetSignificantFigures(Utilities.ConvertScientific(System.Convert.ToDouble(percentUnc.ToString("G2"))), 2) + "%";
			}

			// Do the minweighSCC items
			double[] targetPrecisions = new double[6] { 0.001, 0.002, 0.005, 0.01, 0.02, 0.05 };
			double[] rangenom = new double[4] { 1, 2, 3, 5 };
			cr.MinWeighSCCArray = new DataAccess.CertificateReport.ReportMinWeighSCC[targetPrecisions.Length];
			for (index = 0; index < targetPrecisions.Length; index++)
			{
				// Each value is the load L at which m times the range line alpha + beta·L equals
				// the required fraction p of L, solved as L = m·alpha / (p − m·beta). Only the
				// first range's line is used. Example: alpha 0.002, beta 0.0001, p 0.01, m 1 gives
				// 0.002 / 0.0099 ≈ 0.202.
				double nom1 = alpha_2[0] * rangenom[0] / (targetPrecisions[index] - (alpha_3[0] * rangenom[0]));
				double nom2 = alpha_2[0] * rangenom[1] / (targetPrecisions[index] - (alpha_3[0] * rangenom[1]));
				double nom3 = alpha_2[0] * rangenom[2] / (targetPrecisions[index] - (alpha_3[0] * rangenom[2]));
				double nom5 = alpha_2[0] * rangenom[3] / (targetPrecisions[index] - (alpha_3[0] * rangenom[3]));

				string nomsf1Temp;
				if (!isUpMetric)
				{
					nomsf1Temp = SetSignificantFigures(Utilities.ConvertScientific(System.Convert.ToDouble(nom1.ToString("G2"))), 2) + " " + cr.DeviceUnitOfMeasure;
				}
				else
				{
					double tempDouble = nom1 * 1000;
					nomsf1Temp = SetSignificantFigures(Utilities.ConvertScientific(System.Convert.ToDouble(tempDouble.ToString("G2"))), 2) + " " + uomReport;
				}

				string nomsf1 = nomsf1Temp;

				string nomsf2Temp;
				if (!isUpMetric)
				{
					nomsf2Temp = SetSignificantFigures(Utilities.ConvertScientific(System.Convert.ToDouble(nom2.ToString("G2"))), 2) + " " + cr.DeviceUnitOfMeasure;
				}
				else
				{
					double tempDouble = nom2 * 1000;
					nomsf2Temp = SetSignificantFigures(Utilities.ConvertScientific(System.Convert.ToDouble(tempDouble.ToString("G2"))), 2) + " " + uomReport;
				}

				string nomsf2 = nomsf2Temp;

				string nomsf3Temp;
				if (!isUpMetric)
				{
					nomsf3Temp = SetSignificantFigures(Utilities.ConvertScientific(System.Convert.ToDouble(nom3.ToString("G2"))), 2) + " " + cr.DeviceUnitOfMeasure;
				}
				else
				{
					double tempDouble = nom3 * 1000;
					nomsf3Temp = SetSignificantFigures(Utilities.ConvertScientific(System.Convert.ToDouble(tempDouble.ToString("G2"))), 2) + " " + uomReport;
				}

				string nomsf3 = nomsf3Temp;

				string nomsf5Temp;
				if (!isUpMetric)
				{
					nomsf5Temp = SetSignificantFigures(Utilities.ConvertScientific(System.Convert.ToDouble(nom5.ToString("G2"))), 2) + " " + cr.DeviceUnitOfMeasure;
				}
				else
				{
					double tempDouble = nom5 * 1000;
					nomsf5Temp = SetSignificantFigures(Utilities.ConvertScientific(System.Convert.ToDouble((tempDouble).ToString("G2"))), 2) + " " + uomReport;
				}

				string nomsf5 = nomsf5Temp;

				// Do not show values that are negative or too big
				nomsf1 = nom1 < 0 ? "N/A" : nomsf1;
				nomsf2 = nom2 < 0 ? "N/A" : nomsf2;
				nomsf3 = nom3 < 0 ? "N/A" : nomsf3;
				nomsf5 = nom5 < 0 ? "N/A" : nomsf5;
				// Loads above the maximum capacity are also shown as N/A. This replaces the text
				// whatever the sign check left.
				nomsf1 = Core.Calculations.ConvertToGrams(System.Convert.ToDecimal(nom1), cr.DeviceUnitOfMeasure) > Core.Calculations.GetMaxCapacityConverted() ? "N/A" : nomsf1;
				nomsf2 = Core.Calculations.ConvertToGrams(System.Convert.ToDecimal(nom2), cr.DeviceUnitOfMeasure) > Core.Calculations.GetMaxCapacityConverted() ? "N/A" : nomsf2;
				nomsf3 = Core.Calculations.ConvertToGrams(System.Convert.ToDecimal(nom3), cr.DeviceUnitOfMeasure) > Core.Calculations.GetMaxCapacityConverted() ? "N/A" : nomsf3;
				nomsf5 = Core.Calculations.ConvertToGrams(System.Convert.ToDecimal(nom5), cr.DeviceUnitOfMeasure) > Core.Calculations.GetMaxCapacityConverted() ? "N/A" : nomsf5;

				cr.MinWeighSCCArray[index] = new DataAccess.CertificateReport.ReportMinWeighSCC();
				cr.MinWeighSCCArray[index].MinWeighSF1 = nomsf1;
				cr.MinWeighSCCArray[index].MinWeighSF2 = nomsf2;
				cr.MinWeighSCCArray[index].MinWeighSF3 = nomsf3;
				cr.MinWeighSCCArray[index].MinWeighSF5 = nomsf5;
				// Stored as a percentage: 0.001 gives 0.1.
				cr.MinWeighSCCArray[index].NeedPercent = targetPrecisions[index] * 100;
			}

			return true;
		}

		/// <summary>
		/// Creates the divider from the dataset for net weight table.
		/// </summary>
		/// <param name="numberOfDivisions">Device number of divisions. </param>
		/// <returns>Divider as decimal. </returns>
		public static int[] CalculateENACMinWeigh_Divider(double numberOfDivisions)
		{
			// floor(log10) is clamped to 2..7, so a case always matches. 30000 gives 4 and
			// divisors {1000,100,10,2,1}, which for 30 kg give nets 0.03, 0.3, 3, 15 and 30 kg.
			int result = System.Convert.ToInt32(System.Math.Floor(System.Math.Log10(numberOfDivisions)));
			if (result < 2)
			{
				result = 2;
			}
			else if (result > 7)
			{
				result = 7;
			}

			switch (result)
			{
				case 7:
					return new int[5] { 1000000, 100000, 10000, 1000, 1 };
				case 6:
					return new int[5] { 100000, 10000, 1000, 100, 1 };
				case 5:
					return new int[5] { 10000, 1000, 100, 10, 1 };
				case 4:
					return new int[5] { 1000, 100, 10, 2, 1 };
				case 3:
					return new int[5] { 100, 10, 5, 2, 1 };
				case 2:
					return new int[5] { 50, 10, 5, 2, 1 };
			}

			return new int[0];
		}
	}
}
