/*
 * Returns a new Localization on every call, whose table starts empty and which this interface
 * gives no way to fill.
 */
namespace ValvaRix
{
	public static class TechDashboardLocalization
	{
		public static ITechDashboardLocalization GetTranslationHash()
		{
			return new Localization();
		}
	}
}
