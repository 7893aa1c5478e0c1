/*
 * Chooses load values for tests of a Device. It picks a capacity or division value from the
 * Device's up to four ranges, converts it to grams, reads the matching table through
 * SpainLookupDAO and converts the answer back into the caller's unit. The private helpers reduce
 * Capacity1–4 and D1–D4 to a single number. The public methods use ignoreMultiRange and the state
 * of D2 to decide which helpers to call and which SpainLookupDAO overload to use. Because of the
 * conversion on both sides, the lookup tables are always queried in grams.
 */
using System;
using System.Windows.Forms;
using DataAccess.DAO;

namespace DataAccess
{
	/// <summary> 
	/// This class is used for fetching Spain Lookup tables.
	/// </summary>
	public class SpainLookup
	{
		/// <summary>
		/// Keeps a running maximum that starts at 0, so a capacity wins only if it is larger than
		/// every capacity checked before it. For example, Capacity1 3000 and Capacity2 6000 give
		/// 6000, and with no positive capacity the result is 0.
		/// </summary>
		private static double GetMaxCapacity(Device ml)
		{
			decimal? maxCapacity = new decimal(0);

			if( ml.Capacity1 > maxCapacity.GetValueOrDefault() && maxCapacity != null)
			{
				maxCapacity = ml.Capacity1;
			}

			if (ml.Capacity2.HasValue && ml.Capacity2 > maxCapacity.GetValueOrDefault() && ml.Capacity2 != null && maxCapacity != null)
			{
				maxCapacity = ml.Capacity2;
			}

			if (ml.Capacity2.HasValue && ml.Capacity3 > maxCapacity.GetValueOrDefault() && ml.Capacity3 != null && maxCapacity != null)
			{
				maxCapacity = ml.Capacity3;
			}

			if (ml.Capacity2.HasValue && ml.Capacity4 > maxCapacity.GetValueOrDefault() && ml.Capacity4 != null && maxCapacity != null)
			{
				maxCapacity = ml.Capacity4;
			}

			return Convert.ToDouble(maxCapacity);
		}

		/// <summary>
		/// Starts at decimal.MaxValue and keeps the smallest positive capacity, so zero or null
		/// ranges are skipped. For example, 3000 and 6000 give 3000. If no capacity is positive,
		/// the result is decimal.MaxValue as a double, about 7.9e28.
		/// </summary>
		private static double GetFineRangeCapacity(Device ml)
		{
			decimal? fineRangeCapacity = decimal.MaxValue;

			if (ml.Capacity1 > new decimal(0))
			{
				if( ml.Capacity1 < fineRangeCapacity.GetValueOrDefault() && fineRangeCapacity != null)
				{
					fineRangeCapacity = ml.Capacity1;
				}
			}

			if (ml.Capacity2.HasValue)
			{
				if (ml.Capacity2 > new decimal(0))
				{
					if (ml.Capacity2 < fineRangeCapacity.GetValueOrDefault() && ml.Capacity2 != null && fineRangeCapacity != null)
					{
						fineRangeCapacity = ml.Capacity2;
					}
				}
			}

			if (ml.Capacity3.HasValue)
			{
				if (ml.Capacity3 > new decimal(0))
				{
					if (ml.Capacity3 < fineRangeCapacity.GetValueOrDefault() && ml.Capacity3 != null && fineRangeCapacity != null)
					{
						fineRangeCapacity = ml.Capacity3;
					}
				}
			}

			if (ml.Capacity4.HasValue)
			{
				if (ml.Capacity4 > new decimal(0))
				{
					if (ml.Capacity4 < fineRangeCapacity.GetValueOrDefault() && ml.Capacity4 != null && fineRangeCapacity != null)
					{
						fineRangeCapacity = ml.Capacity4;
					}
				}
			}

			return Convert.ToDouble(fineRangeCapacity);
		}
	
		/// <summary>
		/// Runs the same smallest-positive scan as GetFineRangeCapacity over the division values.
		/// For example, D1 0.1 and D2 0.2 give 0.1, and with no positive value the result is
		/// decimal.MaxValue as a double.
		/// </summary>
		private static double GetFineRangeDValue(Device ml)
		{
			decimal? fineRangeDValue = decimal.MaxValue;

			if (ml.D1 > new decimal(0))
			{
				if (ml.D1 < fineRangeDValue.GetValueOrDefault() && fineRangeDValue != null)
				{
					fineRangeDValue = ml.D1;
				}
			}

			if (ml.Capacity2.HasValue)
			{
				if (ml.D2 > new decimal(0))
				{
					if (ml.D2 < fineRangeDValue.GetValueOrDefault() && ml.D2 != null && fineRangeDValue != null)
					{
						fineRangeDValue = ml.D2;
					}
				}
			}

			if (ml.D3.HasValue)
			{
				if (ml.D3 > new decimal(0))
				{
					if (ml.D3 < fineRangeDValue.GetValueOrDefault() && ml.D3 != null && fineRangeDValue != null)
					{
						fineRangeDValue = ml.D3;
					}
				}
			}

			if (ml.D4.HasValue)
			{
				if (ml.D4 > new decimal(0))
				{
					if (ml.D4 < fineRangeDValue.GetValueOrDefault() && ml.D4 != null && fineRangeDValue != null)
					{
						fineRangeDValue = ml.D4;
					}
				}
			}

			return Convert.ToDouble(fineRangeDValue);
		}

		/// <summary>
		/// Returns the D paired with the largest capacity. A later range must be strictly larger to
		/// win, so a tie keeps the earlier D. For example, Capacity1 3000 with D1 0.1 and Capacity2
		/// 6000 with D2 0.2 give 0.2.
		/// </summary>
		private static double GetCourseRangeDValue(Device ml)
		{
			decimal? maxOfMaxCapacityAndCapacity = new decimal(0);
			decimal? dValueAssosciadedWithMaxOfMaxCapacityAndCapacity = new decimal(0);

			if (ml.Capacity1 > maxOfMaxCapacityAndCapacity.GetValueOrDefault() && maxOfMaxCapacityAndCapacity != null)
			{
				maxOfMaxCapacityAndCapacity = ml.Capacity1;
				dValueAssosciadedWithMaxOfMaxCapacityAndCapacity = ml.D1;
			}
			if (ml.Capacity2 > maxOfMaxCapacityAndCapacity.GetValueOrDefault() && ml.Capacity2 != null && maxOfMaxCapacityAndCapacity != null)
			{
				maxOfMaxCapacityAndCapacity = ml.Capacity2;
				dValueAssosciadedWithMaxOfMaxCapacityAndCapacity = ml.D2;
			}
			if (ml.Capacity3 > maxOfMaxCapacityAndCapacity.GetValueOrDefault() && ml.Capacity3 != null && maxOfMaxCapacityAndCapacity != null)
			{
				maxOfMaxCapacityAndCapacity = ml.Capacity3;
				dValueAssosciadedWithMaxOfMaxCapacityAndCapacity = ml.D3;
			}
			if (ml.Capacity4 > maxOfMaxCapacityAndCapacity.GetValueOrDefault() && ml.Capacity4 != null && maxOfMaxCapacityAndCapacity != null)
			{
				maxOfMaxCapacityAndCapacity = ml.Capacity4;
				dValueAssosciadedWithMaxOfMaxCapacityAndCapacity = ml.D4;
			}


			return Convert.ToDouble(dValueAssosciadedWithMaxOfMaxCapacityAndCapacity);
		}

		/// <summary>
		/// Eccentricity load depends only on the maximum capacity; it is looked up in grams and
		/// returned in unitOfMeasure.
		/// </summary>
		public static double GetEccentricityLoad(Device ml, string unitOfMeasure)
		{			
			double returnValue;

			double h = GetMaxCapacity(ml);
			h = Utilities.ConvertToGrams(h, unitOfMeasure);

			returnValue = SpainLookupDAO.GetEccentricityLoad(h);
			return Utilities.ConvertUnits(returnValue, "g", unitOfMeasure);
		}

		public static double[] GetLinearityLoads(Device ml, string unitOfMeasure, bool ignoreMultiRange)
		{
			double[] result = new double[0];

			// ignoreMultiRange treats the device as single-range, using the maximum capacity with
			// the smallest positive D.
			if( ignoreMultiRange)
			{
				result = SpainLookupDAO.GetLinearityLoads(Utilities.ConvertToGrams(GetMaxCapacity(ml), unitOfMeasure), Utilities.ConvertToGrams(GetFineRangeDValue(ml), unitOfMeasure));
			}
			else
			{
				// A D2 that is set and non-zero marks a multi-range device, which adds the
				// fine-range capacity to the lookup. Otherwise D1 is used as it is, and a null D1
				// converts to 0.
				if (ml.D2.HasValue == true && ml.D2 != new decimal(0) )
				{
					result = SpainLookupDAO.GetLinearityLoads(Utilities.ConvertToGrams(GetMaxCapacity(ml), unitOfMeasure), Utilities.ConvertToGrams(GetFineRangeCapacity(ml), unitOfMeasure), Utilities.ConvertToGrams(GetFineRangeDValue(ml), unitOfMeasure));
				}
				else
				{
					result = SpainLookupDAO.GetLinearityLoads(Utilities.ConvertToGrams(GetMaxCapacity(ml), unitOfMeasure), Utilities.ConvertToGrams(Convert.ToDouble(ml.D1), unitOfMeasure));
				}
			}
			
			// SpainLookupDAO works in grams, so each load is converted back to unitOfMeasure in
			// place.
			for (int i = 0; i < result.Length; i++)
			{
				result[i] = Utilities.ConvertUnits(result[i], "g", unitOfMeasure);
			}
			return result;
		}

		/// <summary>
		/// Tare weight, like eccentricity load, is looked up from the maximum capacity alone.
		/// </summary>
		public static double GetTareWeight(Device ml, string unitOfMeasure)
		{
			double returnValue;

			double h = GetMaxCapacity(ml);
			h = Utilities.ConvertToGrams(h, unitOfMeasure);

			returnValue = SpainLookupDAO.GetTareWeight(h);
			return Utilities.ConvertUnits(returnValue, "g", unitOfMeasure);
		}

		public static double GetStandardWeight(Device ml, string unitOfMeasure)
		{
			double returnValue;
			
			// Unlike GetLinearityLoads, this tests only HasValue, so a D2 of 0 still takes the
			// multi-range branch with the fine-range capacity and the true flag.
			if (ml.D2.HasValue == false)
			{
				returnValue = SpainLookupDAO.GetStandardWeight(Utilities.ConvertToGrams(GetMaxCapacity(ml), unitOfMeasure), false);
			}
			else
			{
				returnValue = SpainLookupDAO.GetStandardWeight(Utilities.ConvertToGrams(GetFineRangeCapacity(ml), unitOfMeasure), true);
			}
			return Utilities.ConvertUnits(returnValue, "g", unitOfMeasure);
		}

		public static double[] GetRepeatabilityLoads(Device ml, string unitOfMeasure, bool ignoreMultiRange)
		{
			double[] result = new double[0];

			if (ignoreMultiRange)
			{
				result = SpainLookupDAO.GetRepeatabilityLoads(Utilities.ConvertToGrams(GetMaxCapacity(ml), unitOfMeasure));
			}
			else
			{
				// Here too only HasValue is tested; a multi-range device passes both the maximum
				// and the fine-range capacity.
				if (ml.D2.HasValue)
				{
					result = SpainLookupDAO.GetRepeatabilityLoads(Utilities.ConvertToGrams(GetMaxCapacity(ml), unitOfMeasure), Utilities.ConvertToGrams(GetFineRangeCapacity(ml), unitOfMeasure));
				}
				else
				{
					result = SpainLookupDAO.GetRepeatabilityLoads(Utilities.ConvertToGrams(GetMaxCapacity(ml), unitOfMeasure));
				}
			}

			for (int i = 0; i < result.Length; i++)
			{
				result[i] = Utilities.ConvertUnits(result[i], "g", unitOfMeasure);
			}
			return result;
		}
	}
}
