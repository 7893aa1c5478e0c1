/*
 * Replaces and reads the technician's titrator families in one table, one row per family, with
 * each statement run through Db.
 */
using System.Data;

namespace DataAccess.DAO
{
    /// <summary>The titrator families the technician may certify (table TechnicianTitratorList).</summary>
    public class TechnicianTitratorListDAO
    {
        public static bool DeleteTitratorList()
        {
            // An empty table deletes 0 rows and still returns true.
            return Db.Execute("DELETE FROM TechnicianTitratorList") >= 0;
        }

        /// <summary>Adds the families; returns how many rows were added.</summary>
        public static int AddTitratorList(string[] list)
        {
            int added = 0;
            // Each family is its own INSERT, so a failure partway leaves the earlier ones stored;
            // an empty array adds nothing and returns 0.
            foreach (string family in list)
                added += Db.Execute("INSERT INTO TechnicianTitratorList (TitratorFamily) VALUES (@p0)", family);
            return added;
        }

        public static string[] GetTitratorList()
        {
            DataTable dt = Db.Query("SELECT TitratorFamily FROM TechnicianTitratorList ORDER BY TitratorFamily");
            string[] list = new string[dt.Rows.Count];
            for (int i = 0; i < list.Length; i++)
                list[i] = (string)dt.Rows[i]["TitratorFamily"];
            return list;
        }
    }
}
