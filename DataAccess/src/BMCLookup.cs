using System;
using System.Data;
using DataAccess.DAO;

namespace DataAccess
{
    /// <summary>
    /// The best measurement capability (expanded uncertainty, g) a country's accreditation
    /// allows for a capacity (g), from table BMCLookup(Country, Capacity, BMC).
    /// </summary>
    public static class BMCLookup
    {
        /// <summary>The BMC of the smallest listed capacity at or above the given one; 0 when none.</summary>
        public static double GetBMCValue(double capacityInGrams, string country)
        {
            DataTable dt = Db.Query("SELECT TOP 1 BMC FROM BMCLookup WHERE Country = @p0 AND Capacity >= @p1 ORDER BY Capacity",
                country, capacityInGrams);
            return dt.Rows.Count == 0 ? 0 : Convert.ToDouble(dt.Rows[0]["BMC"]);
        }
    }
}
