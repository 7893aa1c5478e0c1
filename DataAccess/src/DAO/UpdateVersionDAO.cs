/*
 * Reads and writes rows of the UpdateVersion table by building SQL text and passing it to
 * MC2DAO.GetMC2DAO().RunCommand, which returns a DataSet that the readers unpack column by column
 * into UpdateVersion objects. The methods share no state, and each call builds and runs one
 * command. Text values pass through EscapeSqlText before going inside quoted literals, and dates
 * pass through Utilities.GetFormattedSQLDateTime. Each failure is written to an AuditLog and shown
 * in a message box, but only the max-ID query then rethrows.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace DataAccess.DAO
{
    public class UpdateVersionDAO
    {
        public UpdateVersionDAO()
        {
        }

        #region static methods
        /// <summary>
        /// Returns the highest UpdateVersionID, or 0 when the table is empty or no row comes back.
        /// </summary>
        public static int GetMaxUpdateVersionID()
        {
            int typefaceMapID = 0;
            try
            {
                // COUNT is read alongside MAX because MAX over an empty table yields NULL, which
                // reaches the row as DBNull and would throw on the int cast. With a count of 0 the
                // cast is skipped and 0 is returned.
                string commandText = "SELECT COUNT(*) AS RECORDCNT, MAX(UpdateVersionID) AS MAXID FROM UpdateVersion";
                DataSet results = MC2DAO.GetMC2DAO().RunCommand(commandText);
                if (results.Tables.Count > 0)
                {
                    DataTable table = results.Tables[0];
                    if (table.Rows.Count > 0)
                    {
                        DataRow row = table.Rows[0];
                        if ((int)row["RECORDCNT"] > 0)
                        {
                            typefaceMapID = (int)row["MAXID"];
                        }
                    }
                }
            }
            catch (Exception error)
            {
                string errMsg = "Error 535: " + error.ToString();
                AuditLog aLog = new AuditLog();
                aLog.Message = errMsg;
                aLog.MessageNumber = 525;
                aLog.add("UpdateVersionDAO", true);
                MessageBox.Show(errMsg, "Error");
                // Rethrowing after logging and showing the error means callers such as
                // UpdateVersion.getMaxUpdateVersionID receive the exception.
                throw;
            }
            return typefaceMapID;
        }
        /// <summary>
        /// Returns each row whose ID is strictly greater than startUpdateVersionID, in ascending ID
        /// order. With IDs 3, 5 and 8 and a start of 4, the result holds 5 then 8. When no row
        /// matches, the result is a zero-length array, not null.
        /// </summary>
        public static UpdateVersion[] GetNewUpdateVersions(int startUpdateVersionID)
        {
            UpdateVersion[] updateVersions = new UpdateVersion[0];
            try
            {
                string commandText = "SELECT * FROM UpdateVersion WHERE UpdateVersionID > " +
                    startUpdateVersionID + " ORDER BY UpdateVersionID";
                DataSet results = MC2DAO.GetMC2DAO().RunCommand(commandText);
                if (results.Tables.Count > 0)
                {
                    DataTable table = results.Tables[0];
                    if (table.Rows.Count > 0)
                    {
                        updateVersions = new UpdateVersion[table.Rows.Count];
                        for (int i = 0; i < table.Rows.Count; i++)
                        {
                            DataRow row = table.Rows[i];
                            updateVersions[i] = new UpdateVersion();
                            // Each direct cast assumes the column is non-null and of the matching
                            // type, because a DBNull throws InvalidCastException, which the catch
                            // below handles.
                            updateVersions[i].UpdateVersionID = (int) row["UpdateVersionID"];
                            updateVersions[i].UpdatedObject = (string)row["UpdatedObject"];
                            updateVersions[i].LatestVersion = (string)row["LatestVersion"];
                            updateVersions[i].VersionDate = (System.DateTime)row["VersionDate"];
                            updateVersions[i].URL = (string)row["URL"];
                            updateVersions[i].UpdateFileLength = (int)row["UpdateFileLength"];
                        }
                    }
                }
            }
            catch (Exception error)
            {
                string errMsg = "Error 535: " + error.ToString();
                AuditLog aLog = new AuditLog();
                aLog.Message = errMsg;
                aLog.MessageNumber = 525;
                aLog.add("UpdateVersionDAO", true);
                // Unlike GetMaxUpdateVersionID, this catch does not rethrow, so the method still
                // returns updateVersions after the message is shown.
                MessageBox.Show(errMsg, "Error");
            }
            return updateVersions;
        }
        /// <summary>
        /// Inserts the object's fields as a new row, with UpdateVersionID written exactly as the
        /// caller set it. Returns true whether or not the insert succeeded, since failures are only
        /// logged and shown.
        /// </summary>
        public static bool AddUpdateVersion(UpdateVersion thisUpdateVersion)
        {
            System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.CurrentCulture;

            try
            {
                // Whatever Utilities.GetDateFormat returns is placed in front of the INSERT, so
                // both run as one command text ahead of the date literal.
                string commandText = Utilities.GetDateFormat() + "INSERT INTO UpdateVersion (" +
                    "UpdateVersionID, UpdatedObject, LatestVersion, VersionDate, URL, " +
                    "UpdateFileLength) " +
                    " VALUES ("                     
                    + thisUpdateVersion.UpdateVersionID + ", '"
                    + EscapeSqlText(thisUpdateVersion.UpdatedObject) + "', '"
                    + EscapeSqlText(thisUpdateVersion.LatestVersion) + "', '"
                    + Utilities.GetFormattedSQLDateTime(thisUpdateVersion.VersionDate) + "', '"
                    + EscapeSqlText(thisUpdateVersion.URL) + "', "
                    + thisUpdateVersion.UpdateFileLength
                    + ");";
                DataSet results = MC2DAO.GetMC2DAO().RunCommand(commandText);
            }
            catch (Exception error)
            {
                string errMsg = "Error 520: " + error.ToString();
                AuditLog aLog = new AuditLog();
                aLog.Message = errMsg;
                aLog.MessageNumber = 520;
                aLog.add("UpdateVersionDAO", true);
                MessageBox.Show(errMsg, "Error");
            }
            return true;
        }
        /// <summary>
        /// Rewrites every column of the row whose UpdateVersionID equals the object's ID. If no row
        /// matches, nothing changes and the method still returns true, as it also does after a
        /// caught error.
        /// </summary>
        public static bool UpdateUpdateVersion(UpdateVersion thisUpdateVersion)
        {
            System.Globalization.CultureInfo cultureInfo = System.Globalization.CultureInfo.CurrentCulture;

            try
            {
                string commandText = Utilities.GetDateFormat() + "UPDATE UpdateVersion SET " +
                    "UpdateVersionID = '" + thisUpdateVersion.UpdateVersionID + "', " +
                    "UpdatedObject = '" + EscapeSqlText(thisUpdateVersion.UpdatedObject) + "', " +
                    "LatestVersion = '" + EscapeSqlText(thisUpdateVersion.LatestVersion) + "', " +
                    "VersionDate = '" + Utilities.GetFormattedSQLDateTime(thisUpdateVersion.VersionDate) + "', " + 
                    "URL = '" + EscapeSqlText(thisUpdateVersion.URL) + "', " +
                    "UpdateFileLength = '" + thisUpdateVersion.UpdateFileLength + "'  " +
                    "WHERE UpdateVersionID = " + thisUpdateVersion.UpdateVersionID;

                DataSet results = MC2DAO.GetMC2DAO().RunCommand(commandText);
            }
            catch (Exception error)
            {
                string errMsg = "Error 519: " + error.ToString();
                AuditLog aLog = new AuditLog();
                aLog.Message = errMsg;
                aLog.MessageNumber = 519;
                aLog.add("UpdateVersionDAO", true);
                MessageBox.Show(errMsg, "Error");
            }
            return true;
        }
        #endregion

        /// <summary>
        /// Doubles each single quote so the value stays inside its quoted literal, so it's becomes
        /// it''s. A null returns null, and string concatenation turns that into an empty string, so
        /// the column gets ''.
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
