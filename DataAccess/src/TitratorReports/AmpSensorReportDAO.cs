/*
 * Writes and reads a report's amplifier-sensor rows by reflection over Columns. Each name in
 * Columns must be both a public string field of ReportAmpSensor and a column of TReportAmpSensor.
 * GetAddReportSQL executes one parameterised insert per row at once, so the batch text it returns
 * is empty. GetUpdateReportSQL deletes the stored rows, then adds them again. GetReport clears the
 * report's list and refills it from the table.
 */
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using DataAccess.DAO;

namespace DataAccess.TitratorReports
{
    /// <summary>
    /// The large-amplifier sensor rows of a titrator report (TitratorReport.AmpSensorArray,
    /// table TReportAmpSensor). The report's batch is plain text, so the rows are written here
    /// with their values as parameters, and the text added to the batch is empty.
    /// </summary>
    public class AmpSensorReportDAO
    {
        private static readonly string[] Columns =
        {
            "ChipID", "CertifiedResistor", "MeasuredTarget1", "MeasuredTarget2", "PositiveVoltageValue1", "PositiveVoltageValue2",
            "NegativeVoltageValue1", "NegativeVoltageValue2", "MeasuredCurrent1", "MeasuredCurrent2", "VoltageMPE1", "VoltageMPE2",
            "VoltageResult1", "VoltageResult2", "SensorCurrent1", "SensorCurrent2", "SensorInput1", "SensorInput2", "SensorMPE1",
            "SensorMPE2", "SensorResult1", "SensorResult2", "SensorAvg1", "SensorAvg2", "SensorDiff1", "SensorDiff2"
        };

        private static FieldInfo Field(string name)
        {
            return typeof(TitratorReport.ReportAmpSensor).GetField(name);
        }

        public static string GetAddReportSQL(TitratorReport tr)
        {
            string sql = "INSERT INTO TReportAmpSensor (CertificateReportID, AsLeft, [Order], " + string.Join(", ", Columns) + ") VALUES (@p0, @p1, @p2";
            // With the 26 columns this appends @p3 to @p28 after @p0 to @p2, matching the value
            // order built below.
            for (int i = 0; i < Columns.Length; i++)
                sql += ", @p" + (i + 3);
            foreach (TitratorReport.ReportAmpSensor row in tr.AmpSensorArray)
            {
                List<object> values = new List<object> { tr.CertificateReportID, row.AsLeft, row.Order };
                foreach (string c in Columns)
                    values.Add((string)Field(c).GetValue(row) ?? "");
                Db.Execute(sql + ")", values.ToArray());
            }
            return "";
        }

        /// <summary>Replaces the stored rows of the report with the report's current rows.</summary>
        public static string GetUpdateReportSQL(TitratorReport tr)
        {
            Db.Execute("DELETE FROM TReportAmpSensor WHERE CertificateReportID = @p0", tr.CertificateReportID);
            return GetAddReportSQL(tr);
        }

        public static void GetReport(TitratorReport report, string certificateReportID)
        {
            report.AmpSensorArray.Clear();
            // Rows come back with As Found (AsLeft false) before As Left, each group in its Order.
            foreach (DataRow dr in Db.Query("SELECT * FROM TReportAmpSensor WHERE CertificateReportID = @p0 ORDER BY AsLeft, [Order]", certificateReportID).Rows)
            {
                TitratorReport.ReportAmpSensor row = new TitratorReport.ReportAmpSensor();
                row.AsLeft = (bool)dr["AsLeft"];
                row.Order = (int)dr["Order"];
                foreach (string c in Columns)
                    Field(c).SetValue(row, (string)dr[c]);
                report.AmpSensorArray.Add(row);
            }
        }
    }
}
