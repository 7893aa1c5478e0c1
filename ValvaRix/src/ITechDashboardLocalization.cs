/*
 * Declares a parameterless contract that returns a Hashtable of translated strings.
 */
using System.Collections;

namespace ValvaRix
{
	public interface ITechDashboardLocalization
	{
		Hashtable LoadStrings();
	}
}
