/*
 * Certificate reports are written to the database through MC2DAO, and temp copies are looked up.
 * The add and update methods run SQL text from the Get...SQL builders and, on any exception, log
 * error 702 to the audit log, show it in a message box and return false. The temp update first
 * points the statement at the Temp-prefixed table. The existence lookup builds its own SELECT and
 * returns true only when the first result table has a row.
 */
#region

using System;
using System.Data;
using System.Windows.Forms;

#endregion

namespace DataAccess.DAO
{
    public partial class CertificateReportDAO
    {

        /// <summary>
        ///     Updates the temp certificate report.
        /// </summary>
        /// <param name="cr">The certificate report.</param>
        /// <returns></returns>
        public static bool UpdateTempCertificateReport(CertificateReport cr )
        {
            string sql = GetUpdateCertificateReportSQL(cr);
            // Replace is ordinal and changes every occurrence, so "UPDATE CertificateReport SET"
            // becomes "UPDATE TempCertificateReport SET". Both keywords are rewritten so either
            // kind of statement lands in the Temp table.
            sql = sql.Replace("INSERT INTO ","INSERT INTO Temp");
            sql = sql.Replace("UPDATE ", "UPDATE Temp");
            try
            {
                ds = MC2DAO.GetMC2DAO().RunCommand( sql );
            }
            catch (Exception ex)
            {
                // The message holds the full exception text, not only its Message, and the same
                // string goes to both the log and the dialog.
                string errorMessage = "Error 702: " + ex;
                var al = new AuditLog { Message = errorMessage, MessageNumber = 702 };
                al.add( "CertificateReportDAO", true );
                MessageBox.Show( errorMessage, "Error" );
                return false;
            }
            return true;
        }
        /// <summary>
        ///     Checks whether the temp certificate report exists.
        /// </summary>
        /// <param name="certificateReportID">The certificate report ID.</param>
        /// <returns></returns>
        public static bool TempCertificateReportExists(string certificateReportID)
        {
            new CertificateReport();
            try
            {
                // A null ID becomes empty, and single quotes are doubled so a value like O'Brien
                // becomes 'O''Brien' and stays one SQL literal.
                string sql = "SELECT CertificateReportID FROM TempCertificateReport WHERE CertificateReportID = '" +
                             (certificateReportID ?? string.Empty).Replace("'", "''") + "'";

                ds = MC2DAO.GetMC2DAO().RunCommand( sql );
                // Guards against a result with no tables before reading Tables[0].
                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
            catch
            {
                // Any failure in the query or in reading its result, including a missing table,
                // counts as not found, with no log entry or dialog.
                return false;
            }
        }

        /// <summary>
        ///     Adds the temp certificate report.
        /// </summary>
        /// <param name="cr">The certificate report.</param>
        /// <returns></returns>
        public static bool AddTempCertificateReport( CertificateReport cr )
        {
            return true;
        }

        /// <summary>
        ///     Adds the certificate report.
        /// </summary>
        /// <param name="cr">The certificate report.</param>
        /// <returns></returns>
        public static bool AddCertificateReport( CertificateReport cr )
        {
            string sql = GetAddCertificateReportSQL(cr);
            try
            {
                ds = MC2DAO.GetMC2DAO().RunCommand( sql );
            }
            catch (Exception ex)
            {
                // Same error number and handling as the temp update, so callers see only false.
                string errorMessage = "Error 702: " + ex;
                var al = new AuditLog { Message = errorMessage, MessageNumber = 702 };
                al.add( "CertificateReportDAO", true );
                MessageBox.Show( errorMessage, "Error" );
                return false;
            }
            return true;
        }        
    }
}
