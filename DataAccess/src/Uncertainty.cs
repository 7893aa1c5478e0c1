using System;
using System.Collections.Generic;
using System.Globalization;

namespace DataAccess
{
    /// <summary>
    /// Maximum permissible errors of test weights by accuracy class (OIML R111) and the weight
    /// uncertainties taken from them. Masses in grams.
    /// </summary>
    public static class Uncertainty
    {
        private static readonly string[] Classes = { "E1", "E2", "F1", "F2", "M1", "M1-2", "M2", "M2-3", "M3" };

        // Nominal (g), then the MPE in mg per class in the order of Classes; 0 = no such weight.
        private static readonly double[][] Mpe =
        {
            new double[] { 5000000, 0, 0, 25000, 80000, 250000, 500000, 800000, 1600000, 2500000 },
            new double[] { 2000000, 0, 0, 10000, 30000, 100000, 200000, 300000, 600000, 1000000 },
            new double[] { 1000000, 0, 1600, 5000, 16000, 50000, 100000, 160000, 300000, 500000 },
            new double[] { 500000, 0, 800, 2500, 8000, 25000, 50000, 80000, 160000, 250000 },
            new double[] { 200000, 0, 300, 1000, 3000, 10000, 20000, 30000, 60000, 100000 },
            new double[] { 100000, 0, 160, 500, 1600, 5000, 10000, 16000, 30000, 50000 },
            new double[] { 50000, 25, 80, 250, 800, 2500, 5000, 8000, 16000, 25000 },
            new double[] { 20000, 10, 30, 100, 300, 1000, 0, 3000, 0, 10000 },
            new double[] { 10000, 5, 16, 50, 160, 500, 0, 1600, 0, 5000 },
            new double[] { 5000, 2.5, 8, 25, 80, 250, 0, 800, 0, 2500 },
            new double[] { 2000, 1, 3, 10, 30, 100, 0, 300, 0, 1000 },
            new double[] { 1000, 0.5, 1.6, 5, 16, 50, 0, 160, 0, 500 },
            new double[] { 500, 0.25, 0.8, 2.5, 8, 25, 0, 80, 0, 250 },
            new double[] { 200, 0.1, 0.3, 1, 3, 10, 0, 30, 0, 100 },
            new double[] { 100, 0.05, 0.16, 0.5, 1.6, 5, 0, 16, 0, 50 },
            new double[] { 50, 0.03, 0.1, 0.3, 1, 3, 0, 10, 0, 30 },
            new double[] { 20, 0.025, 0.08, 0.25, 0.8, 2.5, 0, 8, 0, 25 },
            new double[] { 10, 0.02, 0.06, 0.2, 0.6, 2, 0, 6, 0, 20 },
            new double[] { 5, 0.016, 0.05, 0.16, 0.5, 1.6, 0, 5, 0, 16 },
            new double[] { 2, 0.012, 0.04, 0.12, 0.4, 1.2, 0, 4, 0, 12 },
            new double[] { 1, 0.01, 0.03, 0.1, 0.3, 1, 0, 3, 0, 10 },
            new double[] { 0.5, 0.008, 0.025, 0.08, 0.25, 0.8, 0, 2.5, 0, 0 },
            new double[] { 0.2, 0.006, 0.02, 0.06, 0.2, 0.6, 0, 2, 0, 0 },
            new double[] { 0.1, 0.005, 0.016, 0.05, 0.16, 0.5, 0, 1.6, 0, 0 },
            new double[] { 0.05, 0.004, 0.012, 0.04, 0.12, 0.4, 0, 0, 0, 0 },
            new double[] { 0.02, 0.003, 0.01, 0.03, 0.1, 0.3, 0, 0, 0, 0 },
            new double[] { 0.01, 0.003, 0.008, 0.025, 0.08, 0.25, 0, 0, 0, 0 },
            new double[] { 0.005, 0.003, 0.006, 0.02, 0.06, 0.2, 0, 0, 0, 0 },
            new double[] { 0.002, 0.003, 0.006, 0.02, 0.06, 0.2, 0, 0, 0, 0 },
            new double[] { 0.001, 0.003, 0.006, 0.02, 0.06, 0.2, 0, 0, 0, 0 }
        };

        private static int ClassColumn(string weightClass)
        {
            return Array.IndexOf(Classes, (weightClass ?? "").Trim().ToUpper()) + 1;
        }

        /// <summary>The nominals (g) that weights of the class are made in, largest first.</summary>
        public static double[] GetNominalsBasedOnToleranceClass(string weightClass)
        {
            int c = ClassColumn(weightClass);
            List<double> nominals = new List<double>();
            foreach (double[] row in Mpe)
            {
                if (c > 0 && row[c] > 0)
                    nominals.Add(row[0]);
            }
            return nominals.ToArray();
        }

        /// <summary>
        /// The MPE (g) of one weight of the nominal (g); a nominal between the standard ones takes
        /// that of the next smaller standard weight. 0 for an unknown class.
        /// </summary>
        public static double GetTolerance(double nominal, string weightClass)
        {
            int c = ClassColumn(weightClass);
            if (c == 0)
                return 0;
            foreach (double[] row in Mpe)
            {
                if (row[c] > 0 && row[0] <= nominal + 1e-9)
                    return row[c] / 1000;
            }
            return 0;
        }

        /// <summary>The MPE of a weight given in the unit, in that unit.</summary>
        public static double GetTolerance(double nominal, string weightClass, string unit)
        {
            return Utilities.ConvertFromGramsDouble(GetTotalTolerance(Utilities.ConvertToGrams(nominal, unit), weightClass), unit);
        }

        /// <summary>The summed MPE (g) of the standard weights that make up the load (g).</summary>
        public static double GetTotalTolerance(double grams, string weightClass)
        {
            double total = 0;
            string list = Utilities.GetWeightList(grams);
            if (list.Length == 0)
                return 0;
            foreach (string nominal in list.Split(','))
                total += GetTolerance(double.Parse(nominal, CultureInfo.InvariantCulture), weightClass);
            return total;
        }

        /// <summary>The expanded uncertainty (g) allowed for the weights of the load: a third of their MPE.</summary>
        public static double GetTotalUncertainty(double grams, string weightClass)
        {
            return GetTotalTolerance(grams, weightClass) / 3;
        }

        /// <summary>Weights of the Australian inspector classes, looked up like the other classes.</summary>
        public static class NATA
        {
            public enum InspectorClass { class1 = 1, class2 = 2, class3 = 3 }

            private static string ClassName(InspectorClass inspectorClass)
            {
                return "Inspector Class " + (int)inspectorClass;
            }

            public static double GetTolerance(InspectorClass inspectorClass, double nominal)
            {
                return Uncertainty.GetTolerance(nominal, ClassName(inspectorClass));
            }

            public static double GetUncertainty(InspectorClass inspectorClass, double nominal)
            {
                return GetTolerance(inspectorClass, nominal) / 3;
            }
        }

        /// <summary>The standard uncertainty (g) of the weights of the load: MPE over root 3.</summary>
        public static double getUncertainty(double grams, string weightClass)
        {
            return GetTotalTolerance(grams, weightClass) / Math.Sqrt(3);
        }
    }
}
