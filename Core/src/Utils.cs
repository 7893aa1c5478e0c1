using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace Core
{
	/// <summary>
	/// State that the weighing screens share while one certificate is worked through, and small
	/// helpers they have in common.
	/// </summary>
	public class Utils
	{
		// Linearity rows use the range loads of the ADR table (OBMENO).
		public static bool _ADRUsed = false;
		// Set once CertMiddle has been passed, so the screens know the as-found part is over.
		public static bool _decisionScreenPassed = false;

		// OBMENO loads and conventional mass values per range, and which pages are set.
		public static List<string> _range1Loads = new List<string>();
		public static List<string> _range2Loads = new List<string>();
		public static List<string> _range3Loads = new List<string>();
		public static List<string> _range4Loads = new List<string>();
		public static List<string> _range1CMVs = new List<string>();
		public static List<string> _range2CMVs = new List<string>();
		public static List<string> _range3CMVs = new List<string>();
		public static List<string> _range4CMVs = new List<string>();
		public static bool _range1AFPagesSet = false;
		public static bool _range2AFPagesSet = false;
		public static bool _range3AFPagesSet = false;
		public static bool _range1ALPagesSet = false;
		public static bool _range2ALPagesSet = false;
		public static bool _range3ALPagesSet = false;

		// Sweden minimum weight: set by CertMinWeighSE and read by CertMinWeighReadingSE.
		public static bool _minWeighDataChanged = false;
		public static double _uncertaintySquaredComponent = 0;
		public static double _airBuoyancyComponent = 0;

		// UK: the approved status was changed on the pre-test screen.
		public static bool _ApprovedStatusChanged = false;

		// CMV chosen on the repeatability screen, offered again on the eccentricity screen (-1 = none).
		public static double _eccentricityCMVUsed = -1;
		public static bool _linearityCMVUsed = false;
		public static bool _averageRepeatabilityChanged = false;

		// Uncertainty of the largest linearity test load (UK), for the later screens.
		public static double _largestTestWeightUncertainty = 0;
		// Model class the repeatability uncertainty constants were filled for ("" for oz devices).
		public static string _uncertaintyModelClass = "";

		public class Sweden
		{
			public static List<DataAccess.Device.LinearityRows> deviceLinearityRows = new List<DataAccess.Device.LinearityRows>();
		}

		public class NATA
		{
			private static readonly string[] _headers = new string[] { "Range 1 - 1/2 Cap", "Range 1 - Full Cap", "Range 2 - 1/2 Cap", "Range 2 - Full Cap", "Range 3 - 1/2 Cap", "Range 3 - Full Cap", "Range 4 - 1/2 Cap", "Range 4 - Full Cap" };
			public static int _header = 0;

			public static string _NATARepeatabilityHeader
			{
				get { return _headers[_header]; }
			}

			public static void IncrementNATARepeatabilityHeader()
			{
				_header = (_header + 1) % _headers.Length;
			}
		}

		public static string GetFormattedScreenName(string formName)
		{
			return DataAccess.Utilities.GetFormattedScreenName(formName);
		}

		public static bool IsWholeNumber(string value)
		{
			if (value == null || value.Length == 0)
				return false;
			foreach (char c in value)
			{
				if (!char.IsDigit(c))
					return false;
			}
			return true;
		}

		/// <summary>
		/// Sets increment and decimal places of a spin box to the resolution at its value;
		/// extraDecimals makes it that many places finer.
		/// </summary>
		public static void UpdateSpinBoxProperties(ref NumericUpDown n, int extraDecimals = 0)
		{
			double inc = Convert.ToDouble(Calculations.GetResolutionD(Convert.ToDouble(n.Value)));
			int decimals = 0;
			string[] parts = DataAccess.Utilities.ConvertScientific(inc).Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray());
			if (parts.Length > 1) { decimals = parts[1].Length; }
			decimals += extraDecimals;
			n.DecimalPlaces = decimals;
			n.Increment = extraDecimals > 0 ? Convert.ToDecimal(Math.Pow(10d, -decimals)) : Convert.ToDecimal(inc);
		}

		public static void FillUncertaintyConstants()
		{
			_uncertaintyModelClass = "";
		}

		public static void FillUncertaintyConstants(string modelClass)
		{
			_uncertaintyModelClass = modelClass;
		}

		/// <summary>
		/// A value typed in the given unit, in grams.
		/// </summary>
		public static double GetGrams(string value, string uom)
		{
			return DataAccess.Utilities.ConvertToGrams(Convert.ToDouble(value), uom);
		}

		/// <summary>
		/// The nominal weights (in grams) that make up a test load given in the device's unit.
		/// </summary>
		public static double[] GetWeightCombinations(double testWeight)
		{
			double grams = DataAccess.Utilities.ConvertToGrams(testWeight, DataAccess.Utilities.cr.DeviceUnitOfMeasure);
			List<double> weights = new List<double>();
			foreach (string nominal in DataAccess.Utilities.GetWeightList(grams).Split(','))
			{
				string s = nominal.Trim().Replace(".", NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);
				if (DataAccess.Utilities.IsNumeric(s))
					weights.Add(Convert.ToDouble(s));
			}
			return weights.ToArray();
		}

		public static void SetLargestTestWeight(double uncertainty)
		{
			_largestTestWeightUncertainty = uncertainty;
		}

		/// <summary>
		/// The report file of a template (weighing) certificate: its report type names the .rpt.
		/// </summary>
		public static string GetReportPath(string reportType)
		{
			return DataAccess.Utilities.GetDirectory() + "\\Reports\\" + reportType + ".rpt";
		}
	}
}
