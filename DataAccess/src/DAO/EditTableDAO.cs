/*
 * Saves one EditTable entry as a single SQL INSERT, prefixed with whatever Utilities.GetDateFormat
 * returns, with the timestamp formatted by Utilities. Single quotes inside each value are doubled
 * so they stay within their literals. A null CertificateReportID becomes an empty string, but a
 * null Item or Value throws and is handled by the catch.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace DataAccess.DAO
{
    public class EditTableDAO
    {
        public static bool addEditTable(EditTable et)
        {
            try
            {
                var currentInfo = CultureInfo.CurrentCulture;

                var query = Utilities.GetDateFormat() + "INSERT INTO EditTable " +
                    "([CertificateReportID], [Item], [Value], [TimeStamp])  VALUES ('" +
                    (et.CertificateReportID ?? "").Replace("'", "''") + "', '" +
                    et.Item.Replace("'", "''") + "', '" +
                    et.Value.Replace("'", "''") + "', '" +
                    Utilities.GetFormattedSQLDateTime(et.TimeStamp) + "') ";

                MC2DAO.GetMC2DAO().RunCommand(query);
            }
            catch (Exception e)
            {
                // Any failure is logged as message 513, shown in a message box and reported as
                // false.
                string error = "Error 513: " + e;
                var thisLog = new AuditLog();
                thisLog.Message = error;
                thisLog.MessageNumber = 513;
                thisLog.add("EditTableDAO", true);
                MessageBox.Show(error, "Error");
                return false;
            }
            return true;
        }
    }
}
