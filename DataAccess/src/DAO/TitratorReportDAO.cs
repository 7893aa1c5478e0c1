using System;
using System.Data;
using System.Windows.Forms;

namespace DataAccess.DAO
{
    /// <summary>
    /// This class is used for interfacing with the TitratorReport table in the MC2 database.
    /// </summary>
    public partial class TitratorReportDAO
    {
        /// <summary>
        /// Shared by every method in this class, so each call overwrites the result of the previous
        /// one.
        /// </summary>
        private static DataSet ds;

        /// <summary>
        /// This function attempts to create a new record in the TitratorReport table in the MC2 database.
        /// </summary>
        /// <param name="tr">The TitratorReport object reference.</param>
        /// <returns>True if the record was inserted into the table, false otherwise.</returns>
        public static bool AddTitratorReport(TitratorReport tr)
        {
            try {
                string s = GetAddTitratorReportSQL(tr);
                ds = MC2DAO.GetMC2DAO().RunCommand(s);
            } catch(Exception e) {
                // The number 702 is both the prefix of the shown text and the MessageNumber of the
                // audit entry, so the two must be changed together.
                string error = "Error 702: " + e.ToString();
                new AuditLog() { Message = error, MessageNumber = 702 }.add("TitratorReportDAO", true);
                MessageBox.Show(error, "Error");
                return false;
            }
            return true;
        }

        /// <summary>
        /// This function attempts to update the Titrator Report record with the passed in properties.
        /// </summary>
        /// <param name="tr">The filled in TitratorReport object with updated Titrator Report properties.</param>
        /// <returns>True if the Titrator Report record was updated, false otherwise.</returns>
        public static bool UpdateTitratorReport(TitratorReport tr)
        {
            try {
                // Any failure is logged and shown here and reported as false instead of being
                // rethrown to the caller.
                System.Collections.Generic.List<object> values = new System.Collections.Generic.List<object>();
                string s = GetUpdateTitratorReportSQL(tr, values);
                Db.Execute(s, values.ToArray());
            } catch (Exception e) {
                string error = "Error 704: " + e.ToString();
                new AuditLog() { Message = error, MessageNumber = 704 }.add("TitratorReportDAO", true);
                MessageBox.Show(error, "Error");
                return false;
            }
            return true;
        }

        /// <summary>
        /// This function updates the 'ElectronicSignature' column to indicate whether the Electronic Signature feature
        /// was used for the particular Titrator Report.
        /// </summary>
        /// <param name="enabled">
        /// True to indicate it was enabled (i.e. a BIT of '1' will be inserted - 
        /// false otherwise (i.e. a BIT of '0' will be inserted).
        /// </param>
        /// <param name="certificateReportID">The CertificateReportID used to locate the Titrator Report in the table.</param>
        public static void ToggleElectronicSignature(bool enabled, string certificateReportID)
        {
            try {
                // Only the literal 1 or 0 is written into the BIT column, never text taken from
                // the caller.
                string s = "UPDATE TitratorReport SET ElectronicSignature=" + ((enabled) ? "1" : "0") +
                    " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "';";
                // Errors are logged and shown but not returned, so the caller cannot tell whether
                // the update took place.
                MC2DAO.GetMC2DAO().RunNonQueryCommand(s);
            } catch (Exception e) {
                string error = "Error 701: " + e.ToString();
                new AuditLog() { Message = error, MessageNumber = 701 }.add("TitratorReportDAO", true);
                MessageBox.Show(error, "Error");
            }
        }

        /// <summary>
        /// This function attempts to locate a matching record in the TitratorReport table to determine whether
        /// the certificate is a Titrator Report.
        /// </summary>
        public static bool IsTitratorReport(string certificateReportID)
        {
            bool found = false;
            try {
                string s = "SELECT COUNT(1) AS NumReports FROM TitratorReport WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "';";
                ds = MC2DAO.GetMC2DAO().RunCommand(s);
                if(ds.Tables.Count > 0) {
                    DataTable dt = ds.Tables[0];
                    // COUNT(1) always returns exactly one row, so Rows[0] exists whenever a table
                    // comes back; the cast to int expects the column to arrive as a 32-bit
                    // integer.
                    int numReports = (int) dt.Rows[0]["NumReports"];
                    return numReports > 0;
                }
            } catch (Exception e) {
                string error = "Error 700: " + e.ToString();
                new AuditLog() { Message = error, MessageNumber = 700 }.add("TitratorReportDAO", true);
                MessageBox.Show(error, "Error");
            }
            // Reached only when no table is returned or the query throws, so both cases report the
            // certificate as not a Titrator Report.
            return found;
        }

        /// <summary>
        /// Returns summary rows holding only the six selected columns. The result is empty when
        /// there is no table or the query fails.
        /// </summary>
        public static TitratorReport[] GetTitratorReportAbstracts()
        {
            // Starting with an empty array means failures return zero items instead of null.
            TitratorReport[] tr = new TitratorReport[0];
            try {
                string s = "SELECT CertificateReportID, CompanyName, Model, CalibrationDate, Status, SerialNumber FROM TitratorReport";
                ds = MC2DAO.GetMC2DAO().RunCommand(s);
                if (ds.Tables.Count > 0) {
                    DataTable dt = ds.Tables[0];
                    int numTItratorReports = dt.Rows.Count;
                    tr = new TitratorReport[numTItratorReports];
                    // If a row fails to convert, the error handler replaces the partly filled
                    // array with an empty one.
                    for(int i = 0; i < numTItratorReports; i++) {
                        tr[i] = new TitratorReport();
                        DataRow row = dt.Rows[i];
                        // A direct cast throws when a column holds DBNull, and that sends the
                        // whole listing to the error handler.
                        tr[i].CertificateReportID = (string)row["CertificateReportID"];
                        tr[i].CompanyName = (string)row["CompanyName"];
                        tr[i].Model = (string)row["Model"];
                        tr[i].CalibrationDate = (DateTime)row["CalibrationDate"];
                        tr[i].Status = (string)row["Status"];
                        tr[i].SerialNumber = (string)row["SerialNumber"];
                    }
                }
            } catch (Exception e) {
                string error = "Error 700: " + e.ToString();
                new AuditLog() { Message = error, MessageNumber = 700 }.add("TitratorReportDAO", true);
                MessageBox.Show(error, "Error");
                tr = new TitratorReport[0];
            }
            return tr;
        }

        private static string EscapeSqlLiteral(string value)
        {
            // Doubling each single quote keeps the value inside the quoted SQL literal, so O'Brien
            // becomes O''Brien; a null value stays null and is concatenated as an empty string.
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
