/*
 * Declares the contract for reading a translation file into a Hashtable of translated strings.
 */
using System.Collections;

namespace ValvaRix
{
	public interface IObdaNexLocalization
	{
		Hashtable LoadStrings(string sTranslationFile, string sDefaultTranslation, 
			string sDSMPath);
	}
}
