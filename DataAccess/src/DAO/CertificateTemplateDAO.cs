/*
 * Reads and writes rows of the CertificateTemplate table, copying each row's columns one by one
 * into a CertificateTemplate object or building INSERT and UPDATE text from one. Every data method
 * is static and keeps no shared state, so calls can come in any order. Most of them reach the
 * database through RunCommandWithParameters, which opens a fresh connection per call;
 * getCertificateTemplate goes through MC2DAO instead. Text fields are sent as SQL parameters with
 * null replaced by an empty string, while numeric and bool fields are written into the SQL text
 * itself. No method rethrows: each failure is logged to AuditLog with a numbered code, shown in a
 * modal message box, and then the method returns its default value.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using DataAccess;
using System.Windows.Forms;

namespace DataAccess.DAO
{
    /// <summary>
    /// Has no fields, and every data method is static, so an instance carries nothing.
    /// </summary>
    public class CertificateTemplateDAO
    {
        public CertificateTemplateDAO()
        {
        }

        /// <summary>
        /// Same helper as in CertificateReportDAO: one connection per call, disposed on exit.
        /// </summary>
        private static DataSet RunCommandWithParameters(string sql, params SqlParameter[] parameters)
        {
            // The connection string is read again on each call, and the connection is never opened
            // here because SqlDataAdapter.Fill opens a closed connection itself and closes it
            // again afterwards.
            using (SqlConnection conn = new SqlConnection(Utilities.GetConnectionString()))
            using (SqlCommand cmd = new SqlCommand(sql, conn))
            {
                // The parameter names must match the @ names in sql; an empty params array adds
                // nothing, which suits statements with no placeholders.
                cmd.Parameters.AddRange(parameters);
                // Fill adds one table per result set, so an INSERT or UPDATE returns a DataSet
                // with no tables, which the write methods ignore.
                DataSet result = new DataSet();
                using (SqlDataAdapter da = new SqlDataAdapter(cmd))
                {
                    da.Fill(result);
                }
                // Returning inside the using blocks still disposes the command and connection; the
                // DataSet holds its own copy of the rows and stays usable.
                return result;
            }
        }

        /// <summary>
        /// Returns the templates matching the technician's MODivID and SkillSet, keeping only one
        /// per ReportName. If the query fails or the technician is unknown, the result is an empty
        /// array, never null.
        /// </summary>
        public static CertificateTemplate[] getCertificateTemplatesByTechnicianID(string TechnicianID)
        {
            // Starting from an empty array rather than null lets the null filter and
            // de-duplication below run even when the query throws before any assignment.
            CertificateTemplate[] loct = new CertificateTemplate[0];

            try
            {
                // The comma join with both conditions acts as an inner join. Templates with no
                // matching technician row are excluded.
                string sql = "SELECT ct.* FROM CertificateTemplate ct, Technician t WHERE  ct.MODivID = t.MODivID AND ct.SkillSet = t.SkillSet AND t.TechnicianID = @TechnicianID";
                DataSet ds = RunCommandWithParameters(sql,
                    new SqlParameter("@TechnicianID", (object)TechnicianID ?? ""));
                // A SELECT returns a table even when nothing matches, so no match gives itemCount
                // 0 and an empty array, not a skipped branch.
                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];
                    int itemCount = dt.Rows.Count;
                    loct = new CertificateTemplate[itemCount];
                    for (int i = 0; i < itemCount; i++)
                    {
                        // The object is created before its casts run, so if a cast throws, slot i
                        // keeps a non-null, partly filled template that the null filter below does
                        // not remove; only the later slots stay null.
                        loct[i] = new CertificateTemplate();
                        DataRow dr = dt.Rows[i];
                        // The direct casts throw on a DBNull column. That exception is caught
                        // below, and loct keeps its partly filled size, leaving nulls in the
                        // unfilled slots.
                        loct[i].CertificateTemplateID = (int)dr["CertificateTemplateID"];
                        loct[i].Name = (string)dr["Name"];
                        loct[i].ReportName = (string)dr["ReportName"];
                        loct[i].SkillSet = (string)dr["SkillSet"];
                        loct[i].MODivID = (int)dr["MODivID"];
                        loct[i].AsFoundShiftTest = (int)dr["AsFoundShiftTest"];
                        loct[i].AsFoundLinearityTest = (int)dr["AsFoundLinearityTest"];
                        loct[i].AsLeftShiftTest = (int)dr["AsLeftShiftTest"];
                        loct[i].AsLeftLinearityTest = (int)dr["AsLeftLinearityTest"];
                        loct[i].RepeatabilityTest = (int)dr["RepeatabilityTest"];
                        loct[i].SpanTest = (int)dr["SpanTest"];
                        loct[i].Temperature = (int)dr["Temperature"];
                        loct[i].USP = (int)dr["USP"];
                        loct[i].MinWeigh = (int)dr["MinWeigh"];
                        loct[i].Middle = (int)dr["Middle"];
                        loct[i].MoistureAnalyzer = (int)dr["MoistureAnalyzer"];
                        loct[i].SpanVerification = (int)dr["SpanVerification"];
                        loct[i].A2LALogo = (bool)dr["A2LALogo"];
                        loct[i].SignOff = (bool)dr["SignOff"];
                        loct[i].ProcedureStatement = (string)dr["ProcedureStatement"];
                        loct[i].BTC = (int)dr["BTC"];
                        loct[i].EccentricityIND = (int)dr["EccentricityIND"];
                        loct[i].LinearityIND = (int)dr["LinearityIND"];
                        loct[i].EccentricityOIML = (int)dr["EccentricityOIML"];
                        loct[i].LinearityOIML = (int)dr["LinearityOIML"];
                    }
                }
            }

            catch (Exception ex)
            {
                // ex.ToString() includes the exception type, message and stack trace, so the full
                // trace goes into both the log entry and the dialog.
                string m = "Error 533: " + ex.ToString();
                AuditLog AL = new AuditLog();
                AL.Message = m;
                AL.MessageNumber = 533;
                AL.add("CertificateTemplateDAO", true);
                // MessageBox.Show is modal and blocks this thread until the user closes it; after
                // that, execution falls through to the filtering below with whatever was read.
                MessageBox.Show(m, "Error");
            }
            // On success no slot is null and this changes nothing; it matters only after a failure
            // part way through the loop.
            loct = Array.FindAll(loct, t => t != null);
            // count the number of unique report names in the database
            int TCount = 0;
            // A template counts only if no later row has the same ReportName, so the last
            // occurrence of each name is kept. Example: names A, B, A give a count of 2, and the
            // result holds B and the second A.
            for (int i = 0; i < loct.Length; i++)
            {
                // Reset for every i, so one template's duplicate does not mark the next one.
                bool dupcheck = false;
                // Only later rows are compared, which is what keeps the last occurrence; n
                // templates take n(n-1)/2 comparisons per pass, so 4 templates take 6.
                for (int j = i + 1; j < loct.Length; j++)
                {
                    // String == compares values exactly, so "Report" and "report" count as
                    // different names.
                    if (loct[i].ReportName == loct[j].ReportName)
                    {
                        dupcheck = true;
                    }
                }
                if (!dupcheck)
                {
                    TCount++;
                }
            }
            // return an array of only the uniquly named templates
            CertificateTemplate[] loct2 = new CertificateTemplate[TCount];
            // Write index into loct2; because the second pass applies the same test as the first,
            // it ends equal to TCount and the array is filled exactly.
            int TCount2 = 0;
            // This pass must stay in step with the counting pass; if the two tests differed, loct2
            // would overflow or end with null slots.
            for (int i = 0; i < loct.Length; i++)
            {
                bool dupcheck = false;
                for (int j = i + 1; j < loct.Length; j++)
                {
                    if (loct[i].ReportName == loct[j].ReportName)
                    {
                        dupcheck = true;
                    }
                }
                if (!dupcheck)
                {
                    // The same object references are placed in loct2, not copies.
                    loct2[TCount2] = loct[i];
                    TCount2++;
                }
            }
            // Kept templates stay in the order their last occurrences appear in the query result.
            return loct2;
        }

        /// <summary>
        /// Returns a blank template with ID 0 when no row matches or the read fails, so callers
        /// cannot tell "not found" from an error.
        /// </summary>
        public static CertificateTemplate getCertificateTemplate(int CertificateTemplateID)
        {
            // This blank object is what the caller gets when no row matches, and it is also where
            // a failed read leaves its partly copied values.
            CertificateTemplate ct = new CertificateTemplate();
            try
            {
                // The ID is an int, so the concatenated text is always a plain number.
                String sql = "SELECT * FROM CertificateTemplate WHERE CertificateTemplateID = " + CertificateTemplateID;
                // Goes through MC2DAO.GetMC2DAO().RunCommand instead of RunCommandWithParameters,
                // so connection handling for this read comes from that class.
                System.Data.DataSet ds = MC2DAO.GetMC2DAO().RunCommand(sql);
                if (ds.Tables.Count > 0)
                {
                    System.Data.DataTable dt = ds.Tables[0];
                    // With zero rows nothing is copied and ct is returned blank.
                    if (dt.Rows.Count > 0)
                    {
                        // Only the first row is read; any further rows are ignored.
                        DataRow dr = dt.Rows[0];
                        // If any column holds DBNull, its cast throws part way through, and the
                        // caller gets ct with only the earlier fields set.
                        ct.CertificateTemplateID = (int)dr["CertificateTemplateID"];
                        ct.Name = (String)dr["Name"];
                        ct.ReportName = (String)dr["ReportName"];
                        ct.SkillSet = (String)dr["SkillSet"];
                        ct.MODivID = (int)dr["MODivID"];
                        ct.AsFoundShiftTest = (int)dr["AsFoundShiftTest"];
                        ct.AsFoundLinearityTest = (int)dr["AsFoundLinearityTest"];
                        ct.AsLeftShiftTest = (int)dr["AsLeftShiftTest"];
                        ct.AsLeftLinearityTest = (int)dr["AsLeftLinearityTest"];
                        ct.RepeatabilityTest = (int)dr["RepeatabilityTest"];
                        ct.SpanTest = (int)dr["SpanTest"];
                        ct.Temperature = (int)dr["Temperature"];
                        ct.USP = (int)dr["USP"];
                        ct.MinWeigh = (int)dr["MinWeigh"];
                        ct.Middle = (int)dr["Middle"];
                        ct.MoistureAnalyzer = (int)dr["MoistureAnalyzer"];
                        ct.SpanVerification = (int)dr["SpanVerification"];
                        ct.A2LALogo = (Boolean)dr["A2LALogo"];
                        ct.SignOff = (Boolean)dr["SignOff"];
                        ct.ProcedureStatement = (String)dr["ProcedureStatement"];
                        ct.BTC = (int)dr["BTC"];
                        ct.EccentricityIND = (int)dr["EccentricityIND"];
                        ct.LinearityIND = (int)dr["LinearityIND"];
                        ct.EccentricityOIML = (int)dr["EccentricityOIML"];
                        ct.LinearityOIML = (int)dr["LinearityOIML"];
                    }
                }
            }

            catch (Exception ex)
            {
                // Number 531 is shared with getCertificateTemplateByName and
                // GetCertificateTemplateByType, so only the stack trace in the message shows which
                // of the three failed.
                string m = "Error 531: " + ex.ToString();
                AuditLog AL = new AuditLog();
                AL.Message = m;
                AL.MessageNumber = 531;
                AL.add("CertificateTemplateDAO", true);
                MessageBox.Show(m, "Error");
            }
            // Reached both after a successful read and after the catch.
            return ct;
        }

        /// <summary>
        /// Despite the parameter name, the match is on ReportName, not Name. With several matches,
        /// the row returned is whichever the server lists first, since there is no ORDER BY.
        /// </summary>
        public static CertificateTemplate getCertificateTemplateByName(string Name)
        {
            // Blank default, returned unchanged when no row has this ReportName.
            CertificateTemplate ct = new CertificateTemplate();
            try
            {
                // All matching rows are fetched even though only the first is used.
                string sql = "SELECT * FROM CertificateTemplate WHERE ReportName = @ReportName;";
                DataSet ds = RunCommandWithParameters(sql,
                    new SqlParameter("@ReportName", (object)Name ?? ""));
                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];
                    if (dt.Rows.Count > 0)
                    {
                        // As in getCertificateTemplate, a DBNull column throws here and the caller
                        // receives a partly filled template.
                        DataRow dr = dt.Rows[0];
                        ct.CertificateTemplateID = (int)dr["CertificateTemplateID"];
                        ct.Name = (String)dr["Name"];
                        ct.ReportName = (String)dr["ReportName"];
                        ct.SkillSet = (String)dr["SkillSet"];
                        ct.MODivID = (int)dr["MODivID"];
                        ct.AsFoundShiftTest = (int)dr["AsFoundShiftTest"];
                        ct.AsFoundLinearityTest = (int)dr["AsFoundLinearityTest"];
                        ct.AsLeftShiftTest = (int)dr["AsLeftShiftTest"];
                        ct.AsLeftLinearityTest = (int)dr["AsLeftLinearityTest"];
                        ct.RepeatabilityTest = (int)dr["RepeatabilityTest"];
                        ct.SpanTest = (int)dr["SpanTest"];
                        ct.Temperature = (int)dr["Temperature"];
                        ct.USP = (int)dr["USP"];
                        ct.MinWeigh = (int)dr["MinWeigh"];
                        ct.Middle = (int)dr["Middle"];
                        ct.MoistureAnalyzer = (int)dr["MoistureAnalyzer"];
                        ct.SpanVerification = (int)dr["SpanVerification"];
                        ct.A2LALogo = (Boolean)dr["A2LALogo"];
                        ct.SignOff = (Boolean)dr["SignOff"];
                        ct.ProcedureStatement = (String)dr["ProcedureStatement"];
                        ct.BTC = (int)dr["BTC"];
                        ct.EccentricityIND = (int)dr["EccentricityIND"];
                        ct.LinearityIND = (int)dr["LinearityIND"];
                        ct.EccentricityOIML = (int)dr["EccentricityOIML"];
                        ct.LinearityOIML = (int)dr["LinearityOIML"];
                    }
                }
            }

            catch (Exception ex)
            {
                // Logged under the same number, 531, as the other two single-template reads.
                string m = "Error 531: " + ex.ToString();
                AuditLog AL = new AuditLog();
                AL.Message = m;
                AL.MessageNumber = 531;
                AL.add("CertificateTemplateDAO", true);
                MessageBox.Show(m, "Error");
            }
            // The caller gets the blank default on no match or failure, just as with
            // getCertificateTemplate.
            return ct;
        }

        /// <summary>
        /// Gets the first certificate template in the database whose report name matches the specified type.
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static CertificateTemplate GetCertificateTemplateByType(string type)
        {
            // Blank default, returned when no row matches or the read fails.
            CertificateTemplate ct = new CertificateTemplate();
            try
            {
                // TOP 1 limits the result to one row at the server, so this returns the same kind
                // of row as getCertificateTemplateByName while sending less data back.
                string sql = "SELECT TOP 1 * FROM CertificateTemplate WHERE ReportName = @ReportName;";
                DataSet ds = RunCommandWithParameters(sql,
                    new SqlParameter("@ReportName", (object)type ?? ""));
                // The && short-circuits, so Rows is only read when a table exists.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    //Get the first match of the table
                    DataTable dt = ds.Tables[0];
                    // With TOP 1 this is the only row; a DBNull column throws part way through and
                    // leaves ct partly filled.
                    DataRow dr = dt.Rows[0];
                        ct.CertificateTemplateID = (int)dr["CertificateTemplateID"];
                        ct.Name = (String)dr["Name"];
                        ct.ReportName = (String)dr["ReportName"];
                        ct.SkillSet = (String)dr["SkillSet"];
                        ct.MODivID = (int)dr["MODivID"];
                        ct.AsFoundShiftTest = (int)dr["AsFoundShiftTest"];
                        ct.AsFoundLinearityTest = (int)dr["AsFoundLinearityTest"];
                        ct.AsLeftShiftTest = (int)dr["AsLeftShiftTest"];
                        ct.AsLeftLinearityTest = (int)dr["AsLeftLinearityTest"];
                        ct.RepeatabilityTest = (int)dr["RepeatabilityTest"];
                        ct.SpanTest = (int)dr["SpanTest"];
                        ct.Temperature = (int)dr["Temperature"];
                        ct.USP = (int)dr["USP"];
                        ct.MinWeigh = (int)dr["MinWeigh"];
                        ct.Middle = (int)dr["Middle"];
                        ct.MoistureAnalyzer = (int)dr["MoistureAnalyzer"];
                        ct.SpanVerification = (int)dr["SpanVerification"];
                        ct.A2LALogo = (Boolean)dr["A2LALogo"];
                        ct.SignOff = (Boolean)dr["SignOff"];
                        ct.ProcedureStatement = (String)dr["ProcedureStatement"];
                        ct.BTC = (int)dr["BTC"];
                        ct.EccentricityIND = (int)dr["EccentricityIND"];
                        ct.LinearityIND = (int)dr["LinearityIND"];
                        ct.EccentricityOIML = (int)dr["EccentricityOIML"];
                        ct.LinearityOIML = (int)dr["LinearityOIML"];
                    
                }
            }

            catch (Exception ex)
            {
                // Shares error number 531 with the other single-template reads.
                string m = "Error 531: " + ex.ToString();
                AuditLog AL = new AuditLog();
                AL.Message = m;
                AL.MessageNumber = 531;
                AL.add("CertificateTemplateDAO", true);
                MessageBox.Show(m, "Error");
            }
            // The result never tells the caller whether a match was found.
            return ct;
        }

        /// <summary>
        /// Returns true even when the insert fails. The failure appears only as audit log entry 530
        /// and a message box. The new identity value is not read back into the object.
        /// </summary>
        public static bool addCertificateTemplate(CertificateTemplate thisCertificateTemplate)
        {
            try
            {
                // The column list and the VALUES list are matched by position, 24 entries each; a
                // column added to one must go in the same place in the other.
                // CertificateTemplateID is left out, so the database supplies it.
                string sql = "INSERT INTO CertificateTemplate "
                + "(Name, ReportName, SkillSet, MODivID, AsFoundShiftTest, AsFoundLinearityTest, AsLeftShiftTest, AsLeftLinearityTest, "
                +"RepeatabilityTest, SpanTest, Temperature, USP, MinWeigh, Middle, MoistureAnalyzer, SpanVerification, A2LALogo, SignOff, "
                +"ProcedureStatement, BTC, EccentricityIND, LinearityIND, EccentricityOIML, LinearityOIML) "
                +" VALUES (@Name"
                + ", @ReportName"
                + ", @SkillSet"
                + ", " + thisCertificateTemplate.MODivID
                + ", " + thisCertificateTemplate.AsFoundShiftTest
                + ", " + thisCertificateTemplate.AsFoundLinearityTest
                + ", " + thisCertificateTemplate.AsLeftShiftTest
                + ", " + thisCertificateTemplate.AsLeftLinearityTest
                + ", " + thisCertificateTemplate.RepeatabilityTest
                + ", " + thisCertificateTemplate.SpanTest
                + ", " + thisCertificateTemplate.Temperature
                + ", " + thisCertificateTemplate.USP
                + ", " + thisCertificateTemplate.MinWeigh
                + ", " + thisCertificateTemplate.Middle
                + ", " + thisCertificateTemplate.MoistureAnalyzer
                + ", " + thisCertificateTemplate.SpanVerification
                + ", " + (thisCertificateTemplate.A2LALogo ? "1" : "0")
                + ", " + (thisCertificateTemplate.SignOff ? "1" : "0")
                + ", @ProcedureStatement"
                + ", " + thisCertificateTemplate.BTC
                + ", " + thisCertificateTemplate.EccentricityIND
                + ", " + thisCertificateTemplate.LinearityIND
                + ", " + thisCertificateTemplate.EccentricityOIML
                + ", " + thisCertificateTemplate.LinearityOIML
                + "); ";
                // The returned DataSet is discarded. Null strings are stored as empty strings, so
                // a later read's string cast does not meet DBNull in these four columns.
                RunCommandWithParameters(sql,
                    new SqlParameter("@Name", (object)thisCertificateTemplate.Name ?? ""),
                    new SqlParameter("@ReportName", (object)thisCertificateTemplate.ReportName ?? ""),
                    new SqlParameter("@SkillSet", (object)thisCertificateTemplate.SkillSet ?? ""),
                    new SqlParameter("@ProcedureStatement", (object)thisCertificateTemplate.ProcedureStatement ?? ""));
            }
            catch (Exception ex)
            {
                // Logged as 530, a number used only by this method.
                string m = "Error 530: " + ex.ToString();
                AuditLog AL = new AuditLog();
                AL.Message = m;
                AL.MessageNumber = 530;
                AL.add("CertificateTemplateDAO", true);
                MessageBox.Show(m, "Error");
            }
            // Reached after success and after the catch alike.
            return true;
        }

        /// <summary>
        /// Matches on CertificateTemplateID, so an ID with no stored row updates nothing and still
        /// returns true. Errors are logged as 529.
        /// </summary>
        public static bool updateCertificateTemplate(CertificateTemplate thisCertificateTemplate)
        {
            try
            {
                // Every column except CertificateTemplateID is overwritten, so fields the caller
                // left at 0, false or empty replace the stored values.
                string sql = "UPDATE CertificateTemplate SET"
                + " Name = @Name"
                + ", ReportName = @ReportName"
                + ", SkillSet = @SkillSet"
                + ", MODivID = " + thisCertificateTemplate.MODivID
                + ", AsFoundShiftTest = " + thisCertificateTemplate.AsFoundShiftTest
                + ", AsFoundLinearityTest = " + thisCertificateTemplate.AsFoundLinearityTest
                + ", AsLeftShiftTest = " + thisCertificateTemplate.AsLeftShiftTest
                + ", AsLeftLinearityTest = " + thisCertificateTemplate.AsLeftLinearityTest
                + ", RepeatabilityTest = " + thisCertificateTemplate.RepeatabilityTest
                + ", SpanTest = " + thisCertificateTemplate.SpanTest
                + ", Temperature = " + thisCertificateTemplate.Temperature
                + ", USP = " + thisCertificateTemplate.USP
                + ", MinWeigh = " + thisCertificateTemplate.MinWeigh
                + ", Middle = " + thisCertificateTemplate.Middle
                + ", MoistureAnalyzer = " + thisCertificateTemplate.MoistureAnalyzer
                + ", SpanVerification = " + thisCertificateTemplate.SpanVerification
                + ", A2LALogo = " + (thisCertificateTemplate.A2LALogo ? "1" : "0")
                + ", SignOff = " + (thisCertificateTemplate.SignOff ? "1" : "0")
                + ", ProcedureStatement = @ProcedureStatement"
                + ", BTC = " + thisCertificateTemplate.BTC
                + ", EccentricityIND = " + thisCertificateTemplate.EccentricityIND
                + ", LinearityIND = " + thisCertificateTemplate.LinearityIND
                + ", EccentricityOIML = " + thisCertificateTemplate.EccentricityOIML
                + ", LinearityOIML = " + thisCertificateTemplate.LinearityOIML
                + "  WHERE CertificateTemplateID = " + thisCertificateTemplate.CertificateTemplateID;
                // The four text fields go as parameters, with null replaced by an empty string,
                // matching the insert.
                RunCommandWithParameters(sql,
                    new SqlParameter("@Name", (object)thisCertificateTemplate.Name ?? ""),
                    new SqlParameter("@ReportName", (object)thisCertificateTemplate.ReportName ?? ""),
                    new SqlParameter("@SkillSet", (object)thisCertificateTemplate.SkillSet ?? ""),
                    new SqlParameter("@ProcedureStatement", (object)thisCertificateTemplate.ProcedureStatement ?? ""));
            }
            catch (Exception ex)
            {
                // Logged as 529, a number used only by this method.
                string m = "Error 529: " + ex.ToString();
                AuditLog AL = new AuditLog();
                AL.Message = m;
                AL.MessageNumber = 529;
                AL.add("CertificateTemplateDAO", true);
                MessageBox.Show(m, "Error");
            }
            // Returned whether or not a row was changed.
            return true;
        }
    }
}
