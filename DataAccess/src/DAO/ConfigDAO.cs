/*
 * Reads, inserts, updates and deletes the Config row that belongs to one technician, building each
 * SQL statement as a string and running it through the object returned by MC2DAO.GetMC2DAO. Text
 * values pass through EscapeSql before they are placed between single quotes, numbers are appended
 * unquoted, and dates go through Utilities.GetFormattedSQLDateTime. Every method catches any
 * exception, writes it to an AuditLog entry under source "ConfigDAO" with a message number, and
 * shows it in a MessageBox, so callers get no exception back.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Globalization;


namespace DataAccess.DAO
{
    public class ConfigDAO
    {
        #region Delete

        /// <summary>
        /// Removes every Config row for the technician; returns false only when the command throws,
        /// and true even when no row matched.
        /// </summary>
        public static bool DeleteConfig(string technicianID)
        {
            try
            {
                string sql = "DELETE FROM Config WHERE TechnicianID = '" + EscapeSql(technicianID) + "'";
                MC2DAO MC2DAO = MC2DAO.GetMC2DAO();
                MC2DAO.RunNonQueryCommand(sql);
            }
            catch (Exception ex)
            {
                String errTxt = "Error 525: " + ex.ToString();
                AuditLog al = new AuditLog();
                al.Message = errTxt;
                al.MessageNumber = 525;
                // The audit entry is written before the message box, so the error is recorded even
                // while the dialog waits for the user.
                al.add("ConfigDAO", true);
                MessageBox.Show(errTxt, "Error");
                return false;
            }
            return true;
        }

        #endregion

        #region Select

        /// <summary>
        /// Gets the configuration stored for the technician
        /// </summary>
        /// <returns></returns>
        public static Config getConfig(string technicianID)
        {
            // Created before the query so the method always has something to return: with no
            // table, no row or an error, the caller gets a Config holding its default field
            // values.
            Config c = new Config();
            try
            {
                string sql = "SELECT * FROM Config WHERE TechnicianID = '" + EscapeSql(technicianID) + "'";
                MC2DAO MC2DAO = MC2DAO.GetMC2DAO();
                DataSet ds = MC2DAO.RunCommand(sql);
                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];
                    // Only the first row is read; any further rows for the same technician are
                    // ignored.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        // Each direct cast assumes the column is non-null and of exactly that
                        // type; a DBNull makes the cast throw, which lands in the catch below with
                        // the fields read before it already set on c.
                        c.TechnicianID = (string)row["TechnicianID"];
                        c.CertificateIDCntr = (int)row["CertificateIDCntr"];
                        c.DataXURL = (string)row["DataXURL"];
                        c.SupportServiceURL = (string)row["SupportServiceURL"];
                        c.LastCustomerSequenceNumber = (int)row["LastCustomerSequenceNumber"];
                        c.LastModelSequenceNumber = (int)row["LastModelSequenceNumber"];
                        c.LastDeviceSequenceNumber = (int)row["LastDeviceSequenceNumber"];
                        c.LastTitratorDeviceSequenceNumber = (int)row["LastTitratorDeviceSequenceNumber"];
                        c.LastWeightSetSequenceNumber = (int)row["LastWeightSetSequenceNumber"];
                        c.LastManufacturerSequenceNumber = (int)row["LastManufacturerSequenceNumber"];
                        c.LastInitialSetupSequenceNumber = (int)row["LastInitialSetupSequenceNumber"];
                        c.Password = (string)row["Password"];
                        c.PasswordDate = (DateTime)row["PasswordDate"];
                        c.LastLoginDate = (DateTime)row["LastLoginDate"];
                        c.PasswordReminder = (string)row["PasswordReminder"];
                        c.PastDueUsesLeft = (int)row["PastDueUsesLeft"];
                        c.DataDownloadDate = (DateTime)row["DataDownloadDate"];
                        c.DataAvailable = (bool)row["DataAvailable"];
                    }
                }
            }
            catch (Exception ex)
            {
                String errTxt = "Error 525: " + ex.ToString();
                AuditLog al = new AuditLog();
                al.Message = errTxt;
                al.MessageNumber = 525;
                al.add("ConfigDAO", true);
                MessageBox.Show(errTxt, "Error");
            }

            return c;
        }

        #endregion

        #region Inserts

        public static bool addConfig(Config thisConfig)
        {
            bool success = true;

            try
            {
                CultureInfo userregion = CultureInfo.CurrentCulture;

                // The text from Utilities.GetDateFormat is placed at the front of the command
                // text, ahead of the INSERT, so it is sent in the same call as the date literals
                // built below.
                string sql = Utilities.GetDateFormat();
                sql += "INSERT INTO Config ";
                sql += "(TechnicianID, CertificateIDCntr, DataXURL, SupportServiceURL, LastCustomerSequenceNumber, LastModelSequenceNumber, LastDeviceSequenceNumber, LastTitratorDeviceSequenceNumber, LastWeightSetSequenceNumber, LastManufacturerSequenceNumber, LastInitialSetupSequenceNumber, Password, PasswordDate, LastLoginDate, PasswordReminder, PastDueUsesLeft, DataDownloadDate, DataAvailable) ";
                // The values must stay in the same order as the column list above; strings are
                // wrapped in quotes, integers are appended bare, and DataAvailable becomes 1 or 0,
                // so true ends the statement with "1) ".
                sql += " VALUES ('";
                // EscapeSql doubles each single quote, so it's becomes it''s and the literal stays
                // closed; a null value concatenates as nothing and yields ''.
                sql += EscapeSql(thisConfig.TechnicianID) + "', ";
                sql += thisConfig.CertificateIDCntr + ", '";
                sql += EscapeSql(thisConfig.DataXURL) + "', '";
                sql += EscapeSql(thisConfig.SupportServiceURL) + "', ";
                sql += thisConfig.LastCustomerSequenceNumber + ", ";
                sql += thisConfig.LastModelSequenceNumber + ", ";
                sql += thisConfig.LastDeviceSequenceNumber + ", ";
                sql += thisConfig.LastTitratorDeviceSequenceNumber + ", ";
                sql += thisConfig.LastWeightSetSequenceNumber + ", ";
                sql += thisConfig.LastManufacturerSequenceNumber + ", ";
                sql += thisConfig.LastInitialSetupSequenceNumber + ", '";
                sql += EscapeSql(thisConfig.Password) + "', '";
                sql += Utilities.GetFormattedSQLDateTime(thisConfig.PasswordDate) + "', '";
                sql += Utilities.GetFormattedSQLDateTime(thisConfig.LastLoginDate) + "', '";
                sql += EscapeSql(thisConfig.PasswordReminder) + "', ";
                sql += thisConfig.PastDueUsesLeft + ", '";
                sql += Utilities.GetFormattedSQLDateTime(thisConfig.DataDownloadDate) + "', ";
                sql += (thisConfig.DataAvailable ? 1 : 0) + ") ";

                // The INSERT goes through RunCommand, which returns a DataSet; that result is not
                // read.
                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);
            }
            catch (Exception ex)
            {
                String errTxt = "Error 524: " + ex.ToString();
                AuditLog al = new AuditLog();
                al.Message = errTxt;
                al.MessageNumber = 524;
                al.add("ConfigDAO", true);
                MessageBox.Show(errTxt, "Error");
            }

            return success;
        }

        #endregion

        #region Updates

        /// <summary>
        /// Rewrites every column of the technician's row with the values on thisConfig.
        /// </summary>
        public static bool updateConfig(Config thisConfig)
        {
            bool success = true;

            try
            {
                CultureInfo userregion = CultureInfo.CurrentCulture;

                string sql = Utilities.GetDateFormat();
                sql += "UPDATE Config SET ";
                // TechnicianID is set to the same value the WHERE clause matches on, so this
                // cannot rename a row: a Config whose TechnicianID has no row updates nothing, and
                // no row is added.
                sql += "TechnicianID = '" + EscapeSql(thisConfig.TechnicianID);
                sql += "', CertificateIDCntr = " + thisConfig.CertificateIDCntr;
                sql += ", DataXURL = '" + EscapeSql(thisConfig.DataXURL);
                sql += "', SupportServiceURL = '" + EscapeSql(thisConfig.SupportServiceURL);
                sql += "', LastCustomerSequenceNumber = " + thisConfig.LastCustomerSequenceNumber;
                sql += ", LastModelSequenceNumber = " + thisConfig.LastModelSequenceNumber;
                sql += ", LastDeviceSequenceNumber = " + thisConfig.LastDeviceSequenceNumber;
                sql += ", LastTitratorDeviceSequenceNumber = " + thisConfig.LastTitratorDeviceSequenceNumber;
                sql += ", LastWeightSetSequenceNumber = " + thisConfig.LastWeightSetSequenceNumber;
                sql += ", LastManufacturerSequenceNumber = " + thisConfig.LastManufacturerSequenceNumber;
                sql += ", LastInitialSetupSequenceNumber = " + thisConfig.LastInitialSetupSequenceNumber;
                sql += ", Password = '" + EscapeSql(thisConfig.Password);
                sql += "', PasswordDate = '" + Utilities.GetFormattedSQLDateTime(thisConfig.PasswordDate);
                sql += "', LastLoginDate = '" + Utilities.GetFormattedSQLDateTime(thisConfig.LastLoginDate);
                sql += "', PasswordReminder = '" + EscapeSql(thisConfig.PasswordReminder);
                sql += "', PastDueUsesLeft = " + thisConfig.PastDueUsesLeft;
                sql += ", DataDownloadDate = '" + Utilities.GetFormattedSQLDateTime(thisConfig.DataDownloadDate);
                sql += "', DataAvailable = " + (thisConfig.DataAvailable ? 1 : 0);
                sql += " WHERE TechnicianID = '" + EscapeSql(thisConfig.TechnicianID) + "'";

                DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);
            }
            catch (Exception ex)
            {
                // Update failures log under message number 523, inserts under 524, and both select
                // and delete under 525.
                String errTxt = "Error 523: " + ex.ToString();
                AuditLog al = new AuditLog();
                al.Message = errTxt;
                al.MessageNumber = 523;
                al.add("ConfigDAO", true);
                MessageBox.Show(errTxt, "Error");
            }

            return success;
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Returns null for null and otherwise replaces each ' with '', the form SQL uses for a
        /// quote inside a quoted literal; callers add the surrounding quotes themselves.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        #endregion
    }
}
