/*
 * Holds a nominal lookup row's fields and forwards lookups by reference weight to
 * NominalLookupDAO.
 */
using DataAccess.DAO;

namespace DataAccess
{
	public class NominalLookup
	{
		public int NominalID;
		public string Nominal = "";
		public double ReferenceWeight;

		public static string[] GetNominal(double referenceWeight)
		{
			return NominalLookupDAO.GetNominal( referenceWeight );
		}
	}
}
