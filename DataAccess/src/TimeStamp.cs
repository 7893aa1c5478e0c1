/*
 * Records the time one technician pass through a certificate takes and the screen buttons pressed
 * along the way. AddStep builds the step list in memory, stamping each step with the current time.
 * Add then writes one TimeStamp row and, under its new key, one TimeStampStep row per step.
 * GetTimeStamps reads the passes back with their steps in stored order. Delete removes the steps
 * first, then the passes.
 */
using System;
using System.Collections;
using System.Data;
using DataAccess.DAO;
using DataAccess.MitaRa;

namespace DataAccess
{
    /// <summary>
    /// The time a technician spent on one pass through a certificate: start and end, and each
    /// screen button pressed on the way (steps, of MitaRa.TimeStampStep). Stored in the tables
    /// TimeStamp and TimeStampStep.
    /// </summary>
    public class TimeStamp
    {
        public string CertificateReportID = "";
        public string TestMode = "";
        public DateTime StartTime = DateTime.Now;
        public DateTime EndTime = DateTime.Now;
        public ArrayList steps = new ArrayList();

        public void AddStep(string screenName, string buttonPressed)
        {
            TimeStampStep step = new TimeStampStep();
            step._screenName = screenName;
            step._buttonPressed = buttonPressed;
            step._timeStamp = DateTime.Now;
            steps.Add(step);
        }

        /// <summary>Stores this time stamp with its steps.</summary>
        public bool Add()
        {
            try
            {
                Db.Execute("INSERT INTO TimeStamp (CertificateReportID, TestMode, StartTime, EndTime) VALUES (@p0, @p1, @p2, @p3)",
                    CertificateReportID, TestMode, StartTime, EndTime);
                // The largest TimeStampID for this certificate is taken as the key of the row just
                // inserted, and every step row is attached to it.
                int id = Convert.ToInt32(Db.Query("SELECT MAX(TimeStampID) AS ID FROM TimeStamp WHERE CertificateReportID = @p0",
                    CertificateReportID).Rows[0]["ID"]);
                for (int i = 0; i < steps.Count; i++)
                {
                    TimeStampStep step = (TimeStampStep)steps[i];
                    // [Order] stores the list index, 0 to Count-1, which GetTimeStamps sorts by to
                    // rebuild the list in the order the buttons were pressed.
                    Db.Execute("INSERT INTO TimeStampStep (TimeStampID, [Order], ScreenName, ButtonPressed, StepTime) VALUES (@p0, @p1, @p2, @p3, @p4)",
                        id, i, step._screenName, step._buttonPressed, step._timeStamp);
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any exception from the inserts or the key query is written to the audit log as
                // an SQL error, and the method returns false.
                AuditLog log = new AuditLog();
                log.Message = ex.ToString();
                log.MessageNumber = (int)AuditLog.Messages.ErrorSQL;
                log.add("TimeStamp", true);
                return false;
            }
        }

        public static bool Delete(string certificateReportID)
        {
            // Steps go first because they are found through the TimeStamp rows of the certificate,
            // which the next statement removes.
            Db.Execute("DELETE FROM TimeStampStep WHERE TimeStampID IN (SELECT TimeStampID FROM TimeStamp WHERE CertificateReportID = @p0)", certificateReportID);
            // Any result of zero or more counts as success, so a certificate with no time stamps
            // still returns true.
            return Db.Execute("DELETE FROM TimeStamp WHERE CertificateReportID = @p0", certificateReportID) >= 0;
        }

        public static TimeStamp[] GetTimeStamps(string certificateReportID)
        {
            DataTable dt = Db.Query("SELECT * FROM TimeStamp WHERE CertificateReportID = @p0 ORDER BY TimeStampID", certificateReportID);
            TimeStamp[] stamps = new TimeStamp[dt.Rows.Count];
            for (int i = 0; i < stamps.Length; i++)
            {
                DataRow dr = dt.Rows[i];
                stamps[i] = new TimeStamp();
                stamps[i].CertificateReportID = (string)dr["CertificateReportID"];
                stamps[i].TestMode = (string)dr["TestMode"];
                stamps[i].StartTime = (DateTime)dr["StartTime"];
                stamps[i].EndTime = (DateTime)dr["EndTime"];
                // Each time stamp runs its own query for its steps, in [Order] sequence.
                foreach (DataRow sr in Db.Query("SELECT * FROM TimeStampStep WHERE TimeStampID = @p0 ORDER BY [Order]", dr["TimeStampID"]).Rows)
                {
                    TimeStampStep step = new TimeStampStep();
                    step._screenName = (string)sr["ScreenName"];
                    step._buttonPressed = (string)sr["ButtonPressed"];
                    step._timeStamp = (DateTime)sr["StepTime"];
                    stamps[i].steps.Add(step);
                }
            }
            return stamps;
        }
    }
}
