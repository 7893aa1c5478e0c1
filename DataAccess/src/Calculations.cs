using System;
using System.Collections;

namespace DataAccess
{
    /// <summary>
    /// Calculations the data layer itself needs: the OIML R76 error bands of a weighing
    /// instrument, rounding, and the ENAC linearity values that the linearity screen leaves for
    /// the uncertainty calculation.
    /// </summary>
    public static class Calculations
    {
        /// <summary>Applied loads and errors of the last ENAC linearity test, one per point.</summary>
        public static double[] _ENACWeightsUsed = new double[0];
        public static double[] _ENACErrors = new double[0];

        // Band limits (in e) where the maximum permissible error steps from 0.5 e to 1 e and to 1.5 e.
        private static double[] BandLimits(string modelClass)
        {
            switch (modelClass)
            {
                case "I": return new double[] { 50000, 200000 };
                case "II": return new double[] { 5000, 20000 };
                case "III": case "IIIL": return new double[] { 500, 2000 };
                case "IIII": return new double[] { 50, 200 };
                default: return null;
            }
        }

        private static void Band(string modelClass, double[] e, double[] max, ArrayList ends, ArrayList tolerances)
        {
            double[] limits = BandLimits(modelClass);
            if (limits == null)
                return;
            double start = 0;
            for (int r = 0; r < e.Length && r < max.Length; r++)
            {
                for (int b = 0; b <= limits.Length; b++)
                {
                    double end = b < limits.Length ? Math.Min(limits[b] * e[r], max[r]) : max[r];
                    if (end > start)
                    {
                        ends.Add(end);
                        tolerances.Add((b + 1) * 0.5 * e[r]);
                        start = end;
                    }
                }
            }
        }

        /// <summary>
        /// The load where each error band ends, over all ranges (e and Max per range, in the
        /// instrument's unit); each band starts where the one before ended, the first at 0.
        /// </summary>
        public static ArrayList GetOIMLBanding(string modelClass, double[] e, double[] max)
        {
            ArrayList ends = new ArrayList();
            Band(modelClass, e, max, ends, new ArrayList());
            return ends;
        }

        /// <summary>The maximum permissible error of each band of GetOIMLBanding.</summary>
        public static ArrayList GetOIMLBandingTolerances(string modelClass, double[] e, double[] max)
        {
            ArrayList tolerances = new ArrayList();
            Band(modelClass, e, max, new ArrayList(), tolerances);
            return tolerances;
        }

        public static double RoundToSignificantDigits(double value, int digits)
        {
            if (value == 0 || double.IsNaN(value) || double.IsInfinity(value))
                return value;
            double scale = Math.Pow(10, Math.Floor(Math.Log10(Math.Abs(value))) + 1 - digits);
            return Math.Round(value / scale) * scale;
        }
    }
}
