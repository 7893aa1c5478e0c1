/*
 * Returns a new Localization on every call, exposed as IObdaNexLocalization, with an empty string
 * table.
 */
namespace ValvaRix
{
	public static class ObdaNexLocalization
	{
		public static IObdaNexLocalization GetTranslationHash()
		{
			return new Localization();
		}
	}
}
