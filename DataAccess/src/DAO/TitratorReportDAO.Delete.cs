/*
 * Removes a titrator report by deleting its rows, keyed by CertificateReportID, from every table
 * in a fixed list, and logs any failure to the audit log.
 */
using System;

namespace DataAccess.DAO
{
    public partial class TitratorReportDAO
    {
        // Every table a titrator report writes rows to (see GetAddTitratorReportSQL).
        private static readonly string[] ReportTables =
        {
            "TitratorReport", "ReportCountrySettings", "ReportServiceProviders", "TReporBuretteSummary", "TReportAmpSensor",
            "TReportAmpSensorInput", "TReportBalance", "TReportBurette", "TReportBuretteMeasurements", "TReportBuretteOverview",
            "TReportBuretteTest", "TReportCondSensor", "TReportDigTempMeas", "TReportDosingUnit", "TReportElectrode",
            "TReportIVCalibrator", "TReportImpedance", "TReportKFMeasuringInput", "TReportKFResistor", "TReportMeasuringSystem",
            "TReportMicrometer", "TReportPHSensorInput", "TReportPolarizationCurrent", "TReportPolarizationOffsetSlope",
            "TReportRefResistor", "TReportSensorInput", "TReportSensorInputLarge", "TReportStromboli", "TReportTestUnit",
            "TReportTrimResistor", "TReportTx", "TReportVolt", "TReportVoltAmpSensor", "TReportVoltmeter", "TReportZeroPoint",
            "TReportmVResistor"
        };

        /// <summary>Deletes the titrator report and all its rows; false when that failed.</summary>
        public static bool Delete(string certificateReportID)
        {
            try
            {
                // Each table is a separate statement on its own connection, so an exception midway
                // leaves the tables before it already emptied for this report and the rest
                // untouched; the table name comes from the fixed list, while the id goes in as a
                // parameter.
                foreach (string table in ReportTables)
                    Db.Execute("DELETE FROM " + table + " WHERE CertificateReportID = @p0", certificateReportID);
                return true;
            }
            catch (Exception e)
            {
                // The audit entry carries number 703 and the full exception text.
                new AuditLog() { Message = "Error 703: " + e, MessageNumber = 703 }.add("TitratorReportDAO", true);
                return false;
            }
        }
    }
}
