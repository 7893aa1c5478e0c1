using System;
using System.Collections;

namespace Titrator
{
	/// <summary>
	/// A collection of common calculations that are used and reused throughout this program.
	/// </summary>
	internal class Calculations
	{
		/// <summary>
		/// Finds average of list of numbers
		/// </summary>
		/// <param name="num">An ArrayList of double values</param>
		/// <returns>A double</returns>
		public static double GetAvg(ArrayList num)
		{
			double sum = 0;
			for (int i = 0; i < num.Count; i++)
			{
				// Each element must be a boxed double; a boxed int throws InvalidCastException on
				// unboxing.
				sum += (double)num[i];
			}
			// An empty list gives 0 / 0, so the result is NaN rather than an exception.
			double avg = sum / Convert.ToDouble(num.Count);
			return avg;
		}

		/// <summary>
		/// Finds the standard deviation of list of numbers
		/// </summary>
		/// <param name="num">An ArrayList of double values</param>
		/// <returns>A double</returns>
		public static double GetStandardDeviation(ArrayList num)
		{
			double sum = 0;
			double avg = GetAvg(num);
			for (int i = 0; i < num.Count; i++)
			{
				sum += Math.Pow(((double)num[i] - avg), 2);
			}
			double divisor = Convert.ToDouble(num.Count);
			// Divides by n - 1, giving the sample standard deviation. For 2, 4, 6 the mean is 4,
			// squared deviations sum to 8, so the result is sqrt(8 / 2) = 2. One value gives 0 /
			// 0, which is NaN.
			return Math.Sqrt(sum / (divisor - 1));
		}
	}
}
