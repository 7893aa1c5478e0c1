/*
 * Reads key=value lines from a translation file into a Hashtable, and one class serves both
 * localization interfaces. The parameterless LoadStrings returns this instance's table as it
 * stands, so it is empty unless the file-based LoadStrings ran first on the same instance.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Globalization;

namespace ValvaRix
{
	internal class Localization: IObdaNexLocalization,
		ITechDashboardLocalization
	{
		Hashtable _stringHash = new Hashtable();

		internal Localization()
		{
		}

		#region ITechDashboardLocalization Members

		Hashtable ITechDashboardLocalization.LoadStrings()
		{
			return _stringHash;
		}

		#endregion

		#region IObdaNexLocalization Members

		Hashtable IObdaNexLocalization.LoadStrings(string sTranslationFile, string sDefaultTranslation, string sDSMPath)
		{
			string sLangPrefix = CultureInfo.CurrentCulture.ThreeLetterWindowsLanguageName.ToUpper();

			// Tries sDSMPath plus the culture's three-letter language name (e.g. ENU) plus the
			// file name first, then the same name without sDSMPath, then falls back to
			// sDefaultTranslation.
			if (File.Exists(sDSMPath + sLangPrefix + sTranslationFile)) sLangPrefix = sDSMPath + sLangPrefix + sTranslationFile;
			else sLangPrefix += sTranslationFile;

			if (!File.Exists(sLangPrefix)) sLangPrefix = sDefaultTranslation;

			TextReader tr = new 
				System.IO.StreamReader(sLangPrefix, System.Text.Encoding.Default);

			string line = "";
			while ((line = tr.ReadLine()) != null)
			{
				string[] strTemp = line.Split('=');
				if (strTemp.Length >= 2)
				{
					StringBuilder strBuilder = new StringBuilder();
					string equalSign = "";
					// Rejoins everything after the first '=', so the line "a=b=c" stores key "a"
					// with value "b=c".
					for (int i = 1; i < strTemp.Length; i++)
					{
						strBuilder.Append(equalSign + strTemp[i]);
						equalSign = "=";
					}

					// Keys and values are trimmed, and the first occurrence of a key wins; later
					// duplicates are ignored.
					if (! _stringHash.Contains(strTemp[0].Trim()))
						_stringHash.Add(strTemp[0].Trim(), 
							strBuilder.ToString().Trim());
				}
			}
			tr.Close();
			return _stringHash;
		}

		#endregion
	}
}
