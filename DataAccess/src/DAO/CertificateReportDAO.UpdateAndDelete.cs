/*
 * Updates and deletes certificate report data in SQL Server, and adds or removes report images
 * stored as binary rows. Most statements go through RunCommandWithParameters, which binds the
 * report ID as a parameter and fills a DataSet; UpdateCertificateReport instead runs its generated
 * SQL through MC2DAO. The update, both deletes and the thermal check store their DataSet in the
 * shared static ds field. Where exceptions are caught they are shown in a message box and turned
 * into a false result; the update, deletes and thermal check also add an AuditLog entry with code
 * 702, 703 or 700.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using DataAccess;
using System.Windows.Forms;
using System.IO;


namespace DataAccess.DAO
{
    public partial class CertificateReportDAO
    {
        public static string lastSQL = "";

        /// <summary>
        /// Opens a new connection per call and attaches the given parameters to one command, so
        /// every statement in a batch sees the same parameter values. SqlDataAdapter.Fill opens and
        /// closes the connection itself, and the DataSet gets one table per result set, so a batch
        /// made only of DELETE statements yields a DataSet with no tables. The connection, command
        /// and adapter are disposed when the method returns.
        /// </summary>
        private static DataSet RunCommandWithParameters(string sql, params SqlParameter[] parameters)
        {
            using (SqlConnection conn = new SqlConnection(Utilities.GetConnectionString()))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                cmd.Parameters.AddRange(parameters);
                DataSet result = new DataSet();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(result);
                }
                return result;
            }
        }

        /// <summary>
        /// Returns false when the command fails or throws; a throw is also logged as 702 and shown.
        /// </summary>
        static public bool UpdateCertificateReport(CertificateReport cr)
        {
            try
            {
                string sql = GetUpdateCertificateReportSQL(cr);;
                ds = MC2DAO.GetMC2DAO().RunCommand(sql);
            }

            catch (Exception ex)
            {
                string m = "Error 702: " + ex.ToString();
                AuditLog AL = new AuditLog();
                AL.Message = m;
                AL.MessageNumber = 702;
                AL.add("CertificateReportDAO", true);
                MessageBox.Show(m, "Error");
                return false;
            }
            // With no exception, success depends only on RunCommand returning a non-null DataSet,
            // which also stays in ds.
            return ds != null;
        }

        static public bool DeleteTempCertificateReport(string certificateReportID)
        {
            bool result = true;
            try
            {
                // All nineteen DELETE statements for the temporary report tables are joined into
                // one batch sharing a single @CertificateReportID parameter, so every table is
                // cleared for the same ID in one round trip. A null ID is sent as an empty string.
                // Tables with no matching rows are left unchanged and the method still returns
                // true.
                string sql = "DELETE FROM TempCertificateReport WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM TempReportShiftTest WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM TempReportLinearity WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM TempReportSpan WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM TempReportMinWeigh WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM TempReportMinWeighSE WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM TempReportMinWeighSCC WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM TempReportNetWeightSCC WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM TempReportUSP WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM TempReportTemperature WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM TempReportWeightSet WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM TempReportChart WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM TempReportChartFR WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM TempReportBTC WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM TempReportAdjustments WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM TempReportUncertaintyES WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM TempReportTareTest WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM TempOIMLBanding WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM TempReportUncertaintySCC WHERE CertificateReportID = @CertificateReportID;";
                ds = RunCommandWithParameters(sql,
                    new SqlParameter("@CertificateReportID", (object)certificateReportID ?? ""));
            }

            catch (Exception ex)
            {
                // The temporary and permanent deletes share code 703, so only the exception text
                // in the message tells them apart.
                string m = "Error 703: " + ex.ToString();
                AuditLog AL = new AuditLog();
                AL.Message = m;
                AL.MessageNumber = 703;
                AL.add("CertificateReportDAO", true);
                MessageBox.Show(m, "Error");
                result = false;
            }
            return result;
        }

        static public bool DeleteCertificateReport(CertificateReport cr)
        {

            bool result = true;
            try
            {

                // The batch clears every report data table keyed by this ID, grouped as the
                // standard tests, thermal, metal detection, NATA, and service provider and country
                // settings, and removes the CertificateReport row itself last. The report's ID is
                // converted to text for the parameter.
                string sql = "DELETE FROM OIMLBanding WHERE CertificateReportID = @CertificateReportID;";

                sql += "DELETE FROM ReportShiftTest WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportLinearity WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportSpan WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportMinWeigh WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportMinWeighSE WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportMinWeighSCC WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportNetWeightSCC WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportUSP WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportTemperature WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportWeightSet WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportChart WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportChartFR WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportBTC WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportAdjustments WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportUncertaintyES WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportTareTest WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportUncertaintySCC WHERE CertificateReportID = @CertificateReportID;";

                sql += "DELETE FROM ReportThermalUncertaintyData WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportThermalData WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportThermal WHERE CertificateReportID = @CertificateReportID;";

                sql += "DELETE FROM ReportMetalDetection WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportMetalDetectionData WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportMetalDetectionMetalType WHERE CertificateReportID = @CertificateReportID;";

                sql += "DELETE FROM ReportPreTestNATA WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportCorrectionsNATA WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportHysteresisNATA WHERE CertificateReportID = @CertificateReportID;";

                sql += "DELETE FROM ReportServiceProviders WHERE CertificateReportID = @CertificateReportID;";
                sql += "DELETE FROM ReportCountrySettings WHERE CertificateReportID = @CertificateReportID;";

                sql += "DELETE FROM CertificateReport WHERE CertificateReportID = @CertificateReportID;";

                ds = RunCommandWithParameters(sql,
                    new SqlParameter("@CertificateReportID", Convert.ToString(cr.CertificateReportID) ?? ""));
            }

            catch (Exception ex)
            {
                string m = "Error 703: " + ex.ToString();
                AuditLog AL = new AuditLog();
                AL.Message = m;
                AL.MessageNumber = 703;
                AL.add("CertificateReportDAO", true);
                MessageBox.Show(m, "Error");
                result = false;
            }
            return result;
        }


        static public bool ClearReportImageSet()
        {
            return true;
        }

        static public bool DeleteReportImage(string certificateReportID, int imageIndex)
        {
            
            try
            {
                // Only the row whose ImageRefNumber equals imageIndex is removed for this report;
                // the index is an int written into the SQL text, while the report ID is bound as a
                // parameter. Errors are shown but not audit logged, and give false.
                String sql = "DELETE FROM ReportImageSet WHERE CertificateReportID = @CertificateReportID"
                     + "  AND ImageRefNumber = " + imageIndex + ";";
                RunCommandWithParameters(sql,
                    new SqlParameter("@CertificateReportID", (object)certificateReportID ?? ""));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
            return true;
        }

        static public bool AddReportImage(string certificateReportID, string filePath, int imageIndex)
        {

            System.Data.SqlClient.SqlConnection conn = new SqlConnection(Utilities.GetConnectionString());
            try
            {
                String sql = "INSERT INTO ReportImageSet (CertificateReportID " 
                    + ",ImageRefNumber, Picture) "
                + " VALUES (@CertificateReportID, " 
                    + imageIndex + ", @Image)";
                
                // The whole file is read into memory before the connection is opened, so a missing
                // or unreadable file throws here, is shown in the message box and returns false
                // without touching the database.
                FileStream fs = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                BinaryReader br = new BinaryReader(fs);
                Byte[] bImageFile = br.ReadBytes((Int32)fs.Length);
                br.Close();
                fs.Close();

                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@CertificateReportID", (object)certificateReportID ?? "");
                // The bytes are bound as an Image-typed parameter sized to the file length; for
                // example, a 20,480-byte picture becomes a 20,480-byte Picture value stored under
                // the given ImageRefNumber.
                cmd.Parameters.Add("@Image", SqlDbType.Image, bImageFile.Length).Value = bImageFile;

                conn.Open();

                cmd.ExecuteNonQuery();
            }
            
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                return false;
            }
            
            conn.Close();
            
            return true;
        }

        static public bool CreateLoadTest(int testCount)
        {
            bool result = true;
            // Every iteration reuses the first stored report object, calling
            // setCertificateReportID before each add, so testCount = 3 makes three add calls on
            // the same object. With no stored reports the method returns false without adding; a
            // testCount of 0 or less adds nothing and returns true.
            CertificateReport[] crs = CertificateReport.getCertificateReports();
            if (crs.Length > 0)
            {
                CertificateReport cr = crs[0];
                for (int i = 0; i < testCount; i++ )
                {
                    cr.setCertificateReportID();
                    cr.add();
                }
            }
            else
            {
                result = false;
            }
            return result;
        }

        internal static bool IsThermalReport(object certificateReportID)
        {
            bool result = false;
            try
            {
            // Counts CertificateReport rows with this ID that also have a row in ReportThermal, so
            // the count is 0 both for an ID without thermal data and for an unknown ID. COUNT
            // always yields one row of type int, which is why Rows[0] and the int cast are used
            // directly.
            string sql = "SELECT COUNT(1) AS NumReports FROM CertificateReport WHERE CertificateReportID = @CertificateReportID"
                + " AND CertificateReportID in (select CertificateReportID from ReportThermal where CertificateReportID = @CertificateReportID"
                + ");";
            ds = RunCommandWithParameters(sql,
                new SqlParameter("@CertificateReportID", Convert.ToString(certificateReportID) ?? ""));
            if (ds.Tables.Count > 0)
            {
                DataTable dt = ds.Tables[0];
                int numReports = (int)dt.Rows[0]["NumReports"];
                // Returns the answer early; the false held in result is reached only when no table
                // comes back or an exception has been logged as 700.
                return numReports > 0;
            }
            }

            catch (Exception ex)
            {
                string m = "Error 700: " + ex.ToString();
                AuditLog AL = new AuditLog();
                AL.Message = m;
                AL.MessageNumber = 700;
                AL.add("CertificateReportDAO", true);
                MessageBox.Show(m, "Error");
            }
            return result;
        }
    }
}
