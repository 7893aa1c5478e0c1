/*
 * Reads and writes rows of the Technician table by building SQL text and passing it to the shared
 * object returned by MC2DAO.GetMC2DAO(), which runs it and, for queries, returns a DataSet. Every
 * string value goes through EscapeSql before it is placed inside a quoted literal. Each method
 * catches any exception itself, writes it to an AuditLog with a numbered message, and shows it in
 * a blocking error box. It then returns a default: an empty Technician, an empty array or false.
 * No state is kept between calls, so the methods can be called in any order.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace DataAccess.DAO
{
    public class TechnicianDAO
    {
        /// <summary>
        /// Doubles every single quote so the value stays inside its SQL literal, e.g. it's becomes
        /// it''s. A null value returns null, and concatenating null yields an empty string, so a
        /// null field is written as ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static Technician getTechnician(string TechnicianID)
        {
            // Created up front so the caller still gets a Technician with default fields,
            // including TechnicianID "0", when no row matches or the query fails.
            Technician result = new Technician();
            try
            {
                string sql = "SELECT * FROM Technician WHERE TechnicianID = '" + EscapeSql(TechnicianID) + "'";
                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);
                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // Only the first row is read; any further rows with the same ID are
                        // ignored.
                        DataRow dr = dt.Rows[0];
                        // Each direct cast needs a non-null column of exactly that type. A DBNull
                        // or mismatched value throws, the catch below logs it, and the fields
                        // already set keep their values.
                        result.TechnicianID = (string) dr["TechnicianID"];
                        result.Node = (string) dr["Node"];
                        result.FirstName = (string)dr["FirstName"];
                        result.LastName = (string)dr["LastName"];
                        result.SkillSet = (string)dr["SkillSet"];
                        result.MODivID = (int) dr["MODivID"];
                        result.Location = (string)dr["Location"];
                        result.AsteaName = (string)dr["AsteaName"];
                        result.ActiveDirectoryName = (string)dr["ActiveDirectoryName"];
                        result.ActiveDirectoryDomain = (string)dr["ActiveDirectoryDomain"];
                        // Convert.ToInt32 accepts a numeric, bit or "1"/"0" text column, and only
                        // the value 1 gives true, so both 0 and 2 give false.
                        result.AllowThermal = Convert.ToInt32(dr["AllowThermal"]) == 1 ? true : false;
                        // AllowMD, by contrast, is cast straight to bool, so that column must come
                        // back as a bit value.
                        result.AllowMD = (bool) dr["AllowMD"];
                    }
                }
            }
            catch (Exception e)
            {
                // Code 508 marks read failures in both lookup methods; e.ToString() carries the
                // full exception text with its stack trace into both the log and the box.
                string str = "Error 508: " + e.ToString();
                DataAccess.AuditLog log = new DataAccess.AuditLog();
                log.Message = str;
                log.MessageNumber = 508;
                log.add("TechnicianDAO", true);
                // The box is modal, so the method returns its default only after the user closes
                // it.
                MessageBox.Show(str, "Error");
            }
            return result;
        }

        public static Technician[] GetAllTechnician(string technicianID)
        {
            // Zero-length rather than null, so callers can loop over the result without a null
            // check when nothing matches or the query fails.
            Technician[] result = new Technician[0] ;
            try
            {
                // Filters on a single TechnicianID just like getTechnician, so the array holds
                // only rows sharing that ID.
                string sql = "SELECT * FROM Technician WHERE TechnicianID = '" + EscapeSql(technicianID) + "'";
                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);
                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        result = new Technician[dt.Rows.Count];
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            DataRow dr = dt.Rows[i];
                            result[i] = new Technician();
                            // Unlike getTechnician, AllowThermal and AllowMD are not read here and
                            // stay false on every returned item.
                            result[i].TechnicianID = (string)dr["TechnicianID"];
                            result[i].Node = (string)dr["Node"];
                            result[i].FirstName = (string)dr["FirstName"];
                            result[i].LastName = (string)dr["LastName"];
                            result[i].SkillSet = (string)dr["SkillSet"];
                            result[i].MODivID = (int)dr["MODivID"];
                            result[i].Location = (string)dr["Location"];
                            result[i].AsteaName = (string)dr["AsteaName"];
                            result[i].ActiveDirectoryName = (string)dr["ActiveDirectoryName"];
                            result[i].ActiveDirectoryDomain = (string)dr["ActiveDirectoryDomain"];
                        }
                    }
                }
            }
            catch (Exception e)
            {
                string str = "Error 508: " + e.ToString();
                DataAccess.AuditLog log = new DataAccess.AuditLog();
                log.Message = str;
                log.MessageNumber = 508;
                log.add("TechnicianDAO", true);
                MessageBox.Show(str, "Error");
            }
            return result;
        }

        public static bool addTechnician(Technician thisTechnician)
        {
            try
            {
                // Columns and values are listed in the same order; changing one list without the
                // other shifts data into the wrong columns.
                string sql = "INSERT INTO Technician (TechnicianID,Node, FirstName, LastName, SkillSet, MODivID, Location, AsteaName, ActiveDirectoryName, ActiveDirectoryDomain, AllowThermal, AllowMD) " +
                    " VALUES ('" + EscapeSql(thisTechnician.TechnicianID) + "', " +
                            "'" + EscapeSql(thisTechnician.Node) + "', " +
                            "'" + EscapeSql(thisTechnician.FirstName) + "', " +
                            "'" + EscapeSql(thisTechnician.LastName) + "', " +
                            "'" + EscapeSql(thisTechnician.SkillSet) + "', " +
                            thisTechnician.MODivID + ", " +
                            "'" + EscapeSql(thisTechnician.Location) + "', " +
                            "'" + EscapeSql(thisTechnician.AsteaName) + "', " +
                            "'" + EscapeSql(thisTechnician.ActiveDirectoryName) + "', " +
                            "'" + EscapeSql(thisTechnician.ActiveDirectoryDomain) + "', " +
                            "'" + (thisTechnician.AllowThermal ? 1 : 0) + "', " +
                            (thisTechnician.AllowMD ? 1 : 0) + ")";
                // The returned DataSet is ignored; success means only that no exception was
                // thrown.
                MC2DAO.GetMC2DAO().RunCommand(sql);
            }
            catch (Exception e)
            {
                // Code 507 marks insert failures; the false return lets the caller see the failure
                // once the box is closed.
                string str = "Error 507: " + e.ToString();
                DataAccess.AuditLog log = new DataAccess.AuditLog();
                log.Message = str;
                log.MessageNumber = 507;
                log.add("TechnicianDAO", true);
                MessageBox.Show(str, "Error");
                return false;
            }
            return true;
        }

        public static bool updateTechnician(Technician thisTechnician)
        {
            try
            {

                // TechnicianID is used only in the WHERE clause, so an update never changes it.
                // Every other stored column is overwritten with the object's current values, empty
                // defaults included.
                string sql = "UPDATE Technician" +
                        " SET Node = '" + EscapeSql(thisTechnician.Node) + "', " +
                            "FirstName = '" + EscapeSql(thisTechnician.FirstName) + "', " +
                            "LastName = '" + EscapeSql(thisTechnician.LastName) + "', " +
                            "SkillSet = '" + EscapeSql(thisTechnician.SkillSet) + "', " +
                            "MODivID = " + thisTechnician.MODivID + ", " +
                            "Location = '" + EscapeSql(thisTechnician.Location) + "', " +
                            "AsteaName = '" + EscapeSql(thisTechnician.AsteaName) + "', " +
                            "ActiveDirectoryName = '" + EscapeSql(thisTechnician.ActiveDirectoryName) + "', " +
                            "ActiveDirectoryDomain = '" + EscapeSql(thisTechnician.ActiveDirectoryDomain) + "', " +
                            "AllowThermal = '" + (thisTechnician.AllowThermal ? 1 : 0) + "', " +
                            "AllowMD = " + (thisTechnician.AllowMD ? "1" : "0") + "  WHERE TechnicianID = '" + EscapeSql(thisTechnician.TechnicianID) + "'";
                // Returns true even when no row has this TechnicianID, since the affected-row
                // result is not checked.
                MC2DAO.GetMC2DAO().RunCommand(sql);
            }
            catch (Exception e)
            {
                string str = "Error 506: " + e.ToString();
                DataAccess.AuditLog log = new DataAccess.AuditLog();
                log.Message = str;
                log.MessageNumber = 506;
                log.add("TechnicianDAO", true);
                MessageBox.Show(str, "Error");
                return false;
            }
            return true;
        }

        public static bool ClearTechnicianData()
        {
            try
            {
                // TRUNCATE removes every row of the table, not just one technician's.
                string sql = "TRUNCATE TABLE Technician";
                // No result set is expected here, so RunNonQueryCommand is used instead of
                // RunCommand.
                MC2DAO.GetMC2DAO().RunNonQueryCommand(sql);
            }
            catch (Exception e)
            {
                // Reuses code 506, the same number as update failures, so only the exception text
                // tells the two apart.
                string str = "Error 506: " + e.ToString();
                DataAccess.AuditLog log = new DataAccess.AuditLog();
                log.Message = str;
                log.MessageNumber = 506;
                log.add("TechnicianDAO", true);
                MessageBox.Show(str, "Error");
                return false;
            }
            return true;
        }
    }
}
