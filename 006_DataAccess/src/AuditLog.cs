using System;

namespace DataAccess
{
    /// <summary>
    /// One entry of the program's audit log (errors and notable events), written to the log
    /// through ValvaRix.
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
        }
    }
}
