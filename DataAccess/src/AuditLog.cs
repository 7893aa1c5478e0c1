using System;
using System.Data;
using DataAccess.DAO;

namespace DataAccess
{
    /// <summary>
    /// One entry of the program's audit log (errors and notable events), written to the log
    /// through ValvaRix and kept in the AuditLog table until the sync sends it to DataX.
    /// </summary>
    public class AuditLog
    {
        public enum Messages
        {
            ErrorSQL = 500
        }

        public string Message = "";
        public int MessageNumber;
        public DateTime MessageDateTime = DateTime.Now;

        private static readonly ValvaRix.ILogger Logger = ValvaRix.LogManager.GetLogger(typeof(AuditLog));

        /// <summary>Writes the entry, as an error or as information, naming the part it comes from.</summary>
        public void add(string source, bool isError)
        {
            string text = source + " [" + MessageNumber + "] " + Message;
            if (isError)
                Logger.Error(text);
            else
                Logger.Info(text);
            try
            {
                Db.Execute("INSERT INTO AuditLog (TechnicianID, MessageNumber, Message, MessageDateTime) VALUES (@p0, @p1, @p2, @p3)",
                    Utilities.GetTechnicianID(), MessageNumber, MC2DAO.TrimToLength(text, 4000), MessageDateTime);
            }
            catch (Exception ex)
            {
                Logger.Error("AuditLog not stored: " + ex.Message);
            }
        }

        /// <summary>
        /// Sends the stored entries to DataX, deleting each one the server accepts; false at the
        /// first one refused (it and the rest stay for the next sync).
        /// </summary>
        public static bool Send()
        {
            bool sent = true;
            foreach (DataRow row in Db.Query("SELECT AuditLogID, TechnicianID, MessageNumber, Message, MessageDateTime FROM AuditLog").Rows)
            {
                MitaRa.AuditLogRecord record = new MitaRa.AuditLogRecord();
                record.AuditLogID = (int)row["AuditLogID"];
                record.TechnicianID = row["TechnicianID"].ToString();
                record.MessageNumber = (int)row["MessageNumber"];
                record.Message = row["Message"].ToString();
                record.MessageDateTime = (DateTime)row["MessageDateTime"];
                if (DataXConnection.SendAuditLogRecord(record) == "Audit Log Loaded OK")
                    Db.Execute("DELETE FROM AuditLog WHERE AuditLogID = @p0", record.AuditLogID);
                else
                {
                    sent = false;
                    break;
                }
            }
            DataXConnection.DataXLogout();
            return sent;
        }
    }
}
