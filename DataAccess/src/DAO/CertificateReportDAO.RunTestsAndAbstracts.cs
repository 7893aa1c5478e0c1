/*
 * Reads stored calibration test results for one certificate report into fresh report objects, and
 * builds the summary list of all reports for the main display. Most readers build their SQL text
 * by joining the ID, with single quotes doubled, to the filter values, run it through
 * MC2DAO.GetMC2DAO().RunCommand, and copy each returned row into the object by direct unboxing
 * casts, so a later row replaces an earlier one. The image reader is the exception: it opens its
 * own SqlConnection and passes the ID as a parameter. Only getCertificateReportAbstracts catches
 * exceptions, logs them and shows them; the other readers let any exception from the query or a
 * cast reach their caller. The abstracts method also keeps its DataSet in the static ds field
 * shared with the other CertificateReportDAO methods, while the readers use local DataSets.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using static DataAccess.CertificateReport;
using System.Data;

namespace DataAccess.DAO
{
    public partial class CertificateReportDAO
    {
        #region ReportRepeatability
        /// <summary>
        /// Fills one ReportRepeatability for a certificate, range, as-found flag and test run. If
        /// several rows match, each overwrites the last and the final row wins. With no match, the
        /// new object comes back with its default values.
        /// </summary>
        public static ReportRepeatability GetReportRepeatability(string certificateReportID, int range, 
            bool asFound, int testRun)
        {
            // Single quotes in the ID are doubled so the value stays inside the string literal, so
            // O'Neil becomes O''Neil. A null ID is sent as an empty string. The flag goes out as 1
            // or 0 to compare with the AsFound column as a number.
            string query = "SELECT * FROM ReportRepeatability WHERE CertificateReportID = '" + 
                (certificateReportID ?? "").Replace("'", "''") + "' AND Range = " + range + " AND AsFound = " + (asFound==true?1:0)
                + " AND TestRun = " + testRun;

            // The DataSet stays local, so this reader does not touch the shared ds field. There is
            // no try/catch here, so any exception from the query or from a cast below goes
            // straight to the caller.
            DataSet myDataSet = MC2DAO.GetMC2DAO().RunCommand(query);
            // The object is created before any row is read so that an empty result still returns
            // an instance rather than null. Fields that no row sets keep whatever the constructor
            // gives them.
            ReportRepeatability repeatability = new ReportRepeatability();
            // If no table comes back, the object stays at its defaults and no exception is thrown.
            if (myDataSet.Tables.Count > 0)
            {
                // Only the first table is read, which is the table the single SELECT produces.
                DataTable dt = myDataSet.Tables[0];
                // The count is read once before the loop. With zero rows the loop body never runs
                // and the defaults come back. For example, with three matching rows every field
                // ends up holding row three's values.
                int count = dt.Rows.Count;
                // Every column is cast directly, so a NULL in any of them throws
                // InvalidCastException when unboxing DBNull. Each column must therefore be
                // non-null and of the matching SQL type: bit for bool, int for int and float for
                // double.
                for (int i = 0; i < count; i++)
                {
                    // Each pass assigns every field from the current row, so values are never
                    // merged across rows. A column missing from one row's table would throw an
                    // ArgumentException from the indexer, not return null.
                    DataRow dr = dt.Rows[i];
                    // Because the query filters on AsFound, this value always equals the asFound
                    // argument for a matched row.
                    repeatability.AsFound = (bool)dr["AsFound"];
                    // A string cast needs a character column. A numeric column here would throw
                    // even if it held a valid weight.
                    repeatability.ReferenceWeight = (string)dr["ReferenceWeight"];
                    // Readings come as triples of Empty, Loaded and Difference for each index. The
                    // Difference is read as stored and is not recomputed from the other two here.
                    repeatability.RepeatabilityEmpty1 = (string)dr["RepeatabilityEmpty1"];
                    repeatability.RepeatabilityLoaded1 = (string)dr["RepeatabilityLoaded1"];
                    repeatability.RepeatabilityDifference1 = (string)dr["RepeatabilityDifference1"];
                    repeatability.RepeatabilityEmpty2 = (string)dr["RepeatabilityEmpty2"];
                    repeatability.RepeatabilityLoaded2 = (string)dr["RepeatabilityLoaded2"];
                    repeatability.RepeatabilityDifference2 = (string)dr["RepeatabilityDifference2"];
                    repeatability.RepeatabilityEmpty3 = (string)dr["RepeatabilityEmpty3"];
                    repeatability.RepeatabilityLoaded3 = (string)dr["RepeatabilityLoaded3"];
                    repeatability.RepeatabilityDifference3 = (string)dr["RepeatabilityDifference3"];
                    repeatability.RepeatabilityEmpty4 = (string)dr["RepeatabilityEmpty4"];
                    repeatability.RepeatabilityLoaded4 = (string)dr["RepeatabilityLoaded4"];
                    repeatability.RepeatabilityDifference4 = (string)dr["RepeatabilityDifference4"];
                    repeatability.RepeatabilityEmpty5 = (string)dr["RepeatabilityEmpty5"];
                    repeatability.RepeatabilityLoaded5 = (string)dr["RepeatabilityLoaded5"];
                    repeatability.RepeatabilityDifference5 = (string)dr["RepeatabilityDifference5"];
                    repeatability.RepeatabilityEmpty6 = (string)dr["RepeatabilityEmpty6"];
                    repeatability.RepeatabilityLoaded6 = (string)dr["RepeatabilityLoaded6"];
                    repeatability.RepeatabilityDifference6 = (string)dr["RepeatabilityDifference6"];
                    repeatability.RepeatabilityEmpty7 = (string)dr["RepeatabilityEmpty7"];
                    repeatability.RepeatabilityLoaded7 = (string)dr["RepeatabilityLoaded7"];
                    repeatability.RepeatabilityDifference7 = (string)dr["RepeatabilityDifference7"];
                    repeatability.RepeatabilityEmpty8 = (string)dr["RepeatabilityEmpty8"];
                    repeatability.RepeatabilityLoaded8 = (string)dr["RepeatabilityLoaded8"];
                    repeatability.RepeatabilityDifference8 = (string)dr["RepeatabilityDifference8"];
                    repeatability.RepeatabilityEmpty9 = (string)dr["RepeatabilityEmpty9"];
                    repeatability.RepeatabilityLoaded9 = (string)dr["RepeatabilityLoaded9"];
                    repeatability.RepeatabilityDifference9 = (string)dr["RepeatabilityDifference9"];
                    repeatability.RepeatabilityEmpty10 = (string)dr["RepeatabilityEmpty10"];
                    repeatability.RepeatabilityLoaded10 = (string)dr["RepeatabilityLoaded10"];
                    repeatability.RepeatabilityDifference10 = (string)dr["RepeatabilityDifference10"];
                    // StandardDeviation is the stored text form. The numeric
                    // UnroundedStandardDeviation is read separately at the end of the row.
                    repeatability.StandardDeviation = (string)dr["StandardDeviation"];
                    // TestRun and Range, read a few lines below, both equal the filter arguments
                    // for any matched row, since the query selects on them.
                    repeatability.TestRun = (int)dr["TestRun"];
                    repeatability.MaxAllowableError = (string)dr["MaxAllowableError"];
                    // WithinSpecs is taken as stored. It is not derived here from
                    // MaxAllowableError or Deviation, so the three values can disagree if the
                    // table holds inconsistent data.
                    repeatability.WithinSpecs = (bool)dr["WithinSpecs"];
                    // Range must be an int column. A smallint or tinyint column would box as a
                    // different type and fail the unboxing cast.
                    repeatability.Range = (int)dr["Range"];
                    repeatability.Uncertainty = (string)dr["Uncertainty"];
                    repeatability.Deviation = (string)dr["Deviation"];
                    // There are ten AddedLoad columns, one for each of the first ten reading
                    // indexes. Readings 11 to 20 below have no matching AddedLoad.
                    repeatability.AddedLoad1 = (string)dr["AddedLoad1"];
                    repeatability.AddedLoad2 = (string)dr["AddedLoad2"];
                    repeatability.AddedLoad3 = (string)dr["AddedLoad3"];
                    repeatability.AddedLoad4 = (string)dr["AddedLoad4"];
                    repeatability.AddedLoad5 = (string)dr["AddedLoad5"];
                    repeatability.AddedLoad6 = (string)dr["AddedLoad6"];
                    repeatability.AddedLoad7 = (string)dr["AddedLoad7"];
                    repeatability.AddedLoad8 = (string)dr["AddedLoad8"];
                    repeatability.AddedLoad9 = (string)dr["AddedLoad9"];
                    repeatability.AddedLoad10 = (string)dr["AddedLoad10"];
                    // IPR1 to IPR10 are read as text, one column per index from 1 to 10, like the
                    // other per-reading values.
                    repeatability.IPR1 = (string)dr["IPR1"];
                    repeatability.IPR2 = (string)dr["IPR2"];
                    repeatability.IPR3 = (string)dr["IPR3"];
                    repeatability.IPR4 = (string)dr["IPR4"];
                    repeatability.IPR5 = (string)dr["IPR5"];
                    repeatability.IPR6 = (string)dr["IPR6"];
                    repeatability.IPR7 = (string)dr["IPR7"];
                    repeatability.IPR8 = (string)dr["IPR8"];
                    repeatability.IPR9 = (string)dr["IPR9"];
                    repeatability.IPR10 = (string)dr["IPR10"];
                    // ControlMode and D_5 are bit columns. A NULL in either throws, just as it
                    // would in the other fields.
                    repeatability.ControlMode = (bool)dr["ControlMode"];
                    repeatability.D_5 = (bool)dr["D_5"];
                    // Readings 11 to 20 are stored in separate columns, read after the first ten
                    // and the summary fields. Their order here has no effect because each
                    // assignment is independent.
                    repeatability.RepeatabilityEmpty11 = (string)dr["RepeatabilityEmpty11"];
                    // The higher-index Empty readings follow the same rule as the first ten: text
                    // columns that must be non-null.
                    repeatability.RepeatabilityEmpty12 = (string)dr["RepeatabilityEmpty12"];
                    repeatability.RepeatabilityEmpty13 = (string)dr["RepeatabilityEmpty13"];
                    repeatability.RepeatabilityEmpty14 = (string)dr["RepeatabilityEmpty14"];
                    repeatability.RepeatabilityEmpty15 = (string)dr["RepeatabilityEmpty15"];
                    repeatability.RepeatabilityEmpty16 = (string)dr["RepeatabilityEmpty16"];
                    repeatability.RepeatabilityEmpty17 = (string)dr["RepeatabilityEmpty17"];
                    repeatability.RepeatabilityEmpty18 = (string)dr["RepeatabilityEmpty18"];
                    repeatability.RepeatabilityEmpty19 = (string)dr["RepeatabilityEmpty19"];
                    repeatability.RepeatabilityEmpty20 = (string)dr["RepeatabilityEmpty20"];
                    // Loaded readings 11 to 20 are stored beside the Empty ones of the same index.
                    repeatability.RepeatabilityLoaded11 = (string)dr["RepeatabilityLoaded11"];
                    repeatability.RepeatabilityLoaded12 = (string)dr["RepeatabilityLoaded12"];
                    repeatability.RepeatabilityLoaded13 = (string)dr["RepeatabilityLoaded13"];
                    repeatability.RepeatabilityLoaded14 = (string)dr["RepeatabilityLoaded14"];
                    repeatability.RepeatabilityLoaded15 = (string)dr["RepeatabilityLoaded15"];
                    repeatability.RepeatabilityLoaded16 = (string)dr["RepeatabilityLoaded16"];
                    repeatability.RepeatabilityLoaded17 = (string)dr["RepeatabilityLoaded17"];
                    repeatability.RepeatabilityLoaded18 = (string)dr["RepeatabilityLoaded18"];
                    repeatability.RepeatabilityLoaded19 = (string)dr["RepeatabilityLoaded19"];
                    repeatability.RepeatabilityLoaded20 = (string)dr["RepeatabilityLoaded20"];
                    // Difference readings 11 to 20 are read as stored, with no check against the
                    // matching Empty and Loaded values.
                    repeatability.RepeatabilityDifference11 = (string)dr["RepeatabilityDifference11"];
                    repeatability.RepeatabilityDifference12 = (string)dr["RepeatabilityDifference12"];
                    repeatability.RepeatabilityDifference13 = (string)dr["RepeatabilityDifference13"];
                    repeatability.RepeatabilityDifference14 = (string)dr["RepeatabilityDifference14"];
                    repeatability.RepeatabilityDifference15 = (string)dr["RepeatabilityDifference15"];
                    repeatability.RepeatabilityDifference16 = (string)dr["RepeatabilityDifference16"];
                    repeatability.RepeatabilityDifference17 = (string)dr["RepeatabilityDifference17"];
                    repeatability.RepeatabilityDifference18 = (string)dr["RepeatabilityDifference18"];
                    repeatability.RepeatabilityDifference19 = (string)dr["RepeatabilityDifference19"];
                    repeatability.RepeatabilityDifference20 = (string)dr["RepeatabilityDifference20"];
                    // AverageRepeatability and EDeviation are kept as text like the other summary
                    // values. Only the unrounded deviation below is numeric.
                    repeatability.AverageRepeatability = (string)dr["AverageRepeatability"];
                    repeatability.EDeviation = (string)dr["EDeviation"];
                    // UnroundedStandardDeviation is the only numeric reading and must be a SQL
                    // float to unbox as double. The other measured values are kept as text.
                    repeatability.UnroundedStandardDeviation = (double)dr["UnroundedStandardDeviation"];
                }
            }
            // The result is never null. A caller cannot tell "no matching row" from a row whose
            // values equal the defaults, except by checking fields the constructor leaves unset.
            return repeatability;
        }

        /// <summary>
        /// This overload matches only on ID and test run, not on range or AsFound. When several
        /// ranges or as-found and as-left rows share a test run, the query has no ORDER BY, so
        /// which row is applied last is not fixed.
        /// </summary>
        public static ReportRepeatability GetReportRepeatability(string certificateReportID, int testRun)
        {
            // No Range or AsFound filter is applied. For example, if test run 2 has both an
            // as-found row and an as-left row, both match, and the returned AsFound and Range
            // fields show which one was applied last.
            string query = "SELECT * FROM ReportRepeatability WHERE CertificateReportID = '" +
                (certificateReportID ?? "").Replace("'", "''") + "' AND TestRun = " + testRun;

            // As in the other overload, the DataSet stays local and exceptions are not caught.
            DataSet myDataSet = MC2DAO.GetMC2DAO().RunCommand(query);
            // A new default object is returned when nothing matches the ID and test run.
            ReportRepeatability repeatability = new ReportRepeatability();
            // The first table holds the rows of the single SELECT. With no table, the defaults
            // come back.
            if (myDataSet.Tables.Count > 0)
            {
                DataTable dt = myDataSet.Tables[0];
                int count = dt.Rows.Count;
                // Every matching row is applied in the order the database returns them. The final
                // object holds the last row's values in full.
                for (int i = 0; i < count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    // Since AsFound is not filtered here, this field is the only way to tell which
                    // state the returned values describe.
                    repeatability.AsFound = (bool)dr["AsFound"];
                    repeatability.ReferenceWeight = (string)dr["ReferenceWeight"];
                    repeatability.RepeatabilityEmpty1 = (string)dr["RepeatabilityEmpty1"];
                    repeatability.RepeatabilityLoaded1 = (string)dr["RepeatabilityLoaded1"];
                    repeatability.RepeatabilityDifference1 = (string)dr["RepeatabilityDifference1"];
                    repeatability.RepeatabilityEmpty2 = (string)dr["RepeatabilityEmpty2"];
                    repeatability.RepeatabilityLoaded2 = (string)dr["RepeatabilityLoaded2"];
                    repeatability.RepeatabilityDifference2 = (string)dr["RepeatabilityDifference2"];
                    repeatability.RepeatabilityEmpty3 = (string)dr["RepeatabilityEmpty3"];
                    repeatability.RepeatabilityLoaded3 = (string)dr["RepeatabilityLoaded3"];
                    repeatability.RepeatabilityDifference3 = (string)dr["RepeatabilityDifference3"];
                    repeatability.RepeatabilityEmpty4 = (string)dr["RepeatabilityEmpty4"];
                    repeatability.RepeatabilityLoaded4 = (string)dr["RepeatabilityLoaded4"];
                    repeatability.RepeatabilityDifference4 = (string)dr["RepeatabilityDifference4"];
                    repeatability.RepeatabilityEmpty5 = (string)dr["RepeatabilityEmpty5"];
                    repeatability.RepeatabilityLoaded5 = (string)dr["RepeatabilityLoaded5"];
                    repeatability.RepeatabilityDifference5 = (string)dr["RepeatabilityDifference5"];
                    repeatability.RepeatabilityEmpty6 = (string)dr["RepeatabilityEmpty6"];
                    repeatability.RepeatabilityLoaded6 = (string)dr["RepeatabilityLoaded6"];
                    repeatability.RepeatabilityDifference6 = (string)dr["RepeatabilityDifference6"];
                    repeatability.RepeatabilityEmpty7 = (string)dr["RepeatabilityEmpty7"];
                    repeatability.RepeatabilityLoaded7 = (string)dr["RepeatabilityLoaded7"];
                    repeatability.RepeatabilityDifference7 = (string)dr["RepeatabilityDifference7"];
                    repeatability.RepeatabilityEmpty8 = (string)dr["RepeatabilityEmpty8"];
                    repeatability.RepeatabilityLoaded8 = (string)dr["RepeatabilityLoaded8"];
                    repeatability.RepeatabilityDifference8 = (string)dr["RepeatabilityDifference8"];
                    repeatability.RepeatabilityEmpty9 = (string)dr["RepeatabilityEmpty9"];
                    repeatability.RepeatabilityLoaded9 = (string)dr["RepeatabilityLoaded9"];
                    repeatability.RepeatabilityDifference9 = (string)dr["RepeatabilityDifference9"];
                    repeatability.RepeatabilityEmpty10 = (string)dr["RepeatabilityEmpty10"];
                    repeatability.RepeatabilityLoaded10 = (string)dr["RepeatabilityLoaded10"];
                    repeatability.RepeatabilityDifference10 = (string)dr["RepeatabilityDifference10"];
                    repeatability.StandardDeviation = (string)dr["StandardDeviation"];
                    // TestRun equals the filter argument. Range and AsFound can vary between
                    // matched rows.
                    repeatability.TestRun = (int)dr["TestRun"];
                    repeatability.MaxAllowableError = (string)dr["MaxAllowableError"];
                    repeatability.WithinSpecs = (bool)dr["WithinSpecs"];
                    // Range comes from whichever row was applied last and may differ from the
                    // range a caller expects.
                    repeatability.Range = (int)dr["Range"];
                    repeatability.Uncertainty = (string)dr["Uncertainty"];
                    repeatability.Deviation = (string)dr["Deviation"];
                    repeatability.AddedLoad1 = (string)dr["AddedLoad1"];
                    repeatability.AddedLoad2 = (string)dr["AddedLoad2"];
                    repeatability.AddedLoad3 = (string)dr["AddedLoad3"];
                    repeatability.AddedLoad4 = (string)dr["AddedLoad4"];
                    repeatability.AddedLoad5 = (string)dr["AddedLoad5"];
                    repeatability.AddedLoad6 = (string)dr["AddedLoad6"];
                    repeatability.AddedLoad7 = (string)dr["AddedLoad7"];
                    repeatability.AddedLoad8 = (string)dr["AddedLoad8"];
                    repeatability.AddedLoad9 = (string)dr["AddedLoad9"];
                    repeatability.AddedLoad10 = (string)dr["AddedLoad10"];
                    repeatability.IPR1 = (string)dr["IPR1"];
                    repeatability.IPR2 = (string)dr["IPR2"];
                    repeatability.IPR3 = (string)dr["IPR3"];
                    repeatability.IPR4 = (string)dr["IPR4"];
                    repeatability.IPR5 = (string)dr["IPR5"];
                    repeatability.IPR6 = (string)dr["IPR6"];
                    repeatability.IPR7 = (string)dr["IPR7"];
                    repeatability.IPR8 = (string)dr["IPR8"];
                    repeatability.IPR9 = (string)dr["IPR9"];
                    repeatability.IPR10 = (string)dr["IPR10"];
                    repeatability.ControlMode = (bool)dr["ControlMode"];
                    repeatability.D_5 = (bool)dr["D_5"];
                    repeatability.RepeatabilityEmpty11 = (string)dr["RepeatabilityEmpty11"];
                    repeatability.RepeatabilityEmpty12 = (string)dr["RepeatabilityEmpty12"];
                    repeatability.RepeatabilityEmpty13 = (string)dr["RepeatabilityEmpty13"];
                    repeatability.RepeatabilityEmpty14 = (string)dr["RepeatabilityEmpty14"];
                    repeatability.RepeatabilityEmpty15 = (string)dr["RepeatabilityEmpty15"];
                    repeatability.RepeatabilityEmpty16 = (string)dr["RepeatabilityEmpty16"];
                    repeatability.RepeatabilityEmpty17 = (string)dr["RepeatabilityEmpty17"];
                    repeatability.RepeatabilityEmpty18 = (string)dr["RepeatabilityEmpty18"];
                    repeatability.RepeatabilityEmpty19 = (string)dr["RepeatabilityEmpty19"];
                    repeatability.RepeatabilityEmpty20 = (string)dr["RepeatabilityEmpty20"];
                    repeatability.RepeatabilityLoaded11 = (string)dr["RepeatabilityLoaded11"];
                    repeatability.RepeatabilityLoaded12 = (string)dr["RepeatabilityLoaded12"];
                    repeatability.RepeatabilityLoaded13 = (string)dr["RepeatabilityLoaded13"];
                    repeatability.RepeatabilityLoaded14 = (string)dr["RepeatabilityLoaded14"];
                    repeatability.RepeatabilityLoaded15 = (string)dr["RepeatabilityLoaded15"];
                    repeatability.RepeatabilityLoaded16 = (string)dr["RepeatabilityLoaded16"];
                    repeatability.RepeatabilityLoaded17 = (string)dr["RepeatabilityLoaded17"];
                    repeatability.RepeatabilityLoaded18 = (string)dr["RepeatabilityLoaded18"];
                    repeatability.RepeatabilityLoaded19 = (string)dr["RepeatabilityLoaded19"];
                    repeatability.RepeatabilityLoaded20 = (string)dr["RepeatabilityLoaded20"];
                    repeatability.RepeatabilityDifference11 = (string)dr["RepeatabilityDifference11"];
                    repeatability.RepeatabilityDifference12 = (string)dr["RepeatabilityDifference12"];
                    repeatability.RepeatabilityDifference13 = (string)dr["RepeatabilityDifference13"];
                    repeatability.RepeatabilityDifference14 = (string)dr["RepeatabilityDifference14"];
                    repeatability.RepeatabilityDifference15 = (string)dr["RepeatabilityDifference15"];
                    repeatability.RepeatabilityDifference16 = (string)dr["RepeatabilityDifference16"];
                    repeatability.RepeatabilityDifference17 = (string)dr["RepeatabilityDifference17"];
                    repeatability.RepeatabilityDifference18 = (string)dr["RepeatabilityDifference18"];
                    repeatability.RepeatabilityDifference19 = (string)dr["RepeatabilityDifference19"];
                    repeatability.RepeatabilityDifference20 = (string)dr["RepeatabilityDifference20"];
                    // These last fields are set in a different order from the other overload. Each
                    // assignment stands alone, so the resulting object is the same.
                    repeatability.EDeviation = (string)dr["EDeviation"];
                    repeatability.AverageRepeatability = (string)dr["AverageRepeatability"];
                    repeatability.UnroundedStandardDeviation = (double)dr["UnroundedStandardDeviation"];
                }
            }
            // The result is never null, as in the other overload.
            return repeatability;
        }
        #endregion
        #region ReportBTC
        /// <summary>
        /// Fills the balance details (BTC) for one certificate and position. If several rows match,
        /// the last one read wins.
        /// </summary>
        public static ReportBTC GetReportBTC(string certificateReportID, int order)
        {
            // Order is bracketed because ORDER is a reserved word in T-SQL, and the query fails
            // without the brackets.
            string query = "SELECT * FROM ReportBTC WHERE CertificateReportID = '" +
                 (certificateReportID ?? "").Replace("'", "''") + "' AND [Order] = " + order;
            // No try/catch here, so query or cast failures reach the caller.
            DataSet myDataSet = MC2DAO.GetMC2DAO().RunCommand(query);
            // A new ReportBTC comes back with default values when no row matches the ID and
            // position.
            ReportBTC btc = new ReportBTC();
            // The first table holds the rows of the single SELECT.
            if (myDataSet.Tables.Count > 0)
            {
                DataTable dt = myDataSet.Tables[0];
                // With more than one row for the same ID and position, the later row's values
                // replace all earlier ones.
                int count = dt.Rows.Count;
                for (int i = 0; i < count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    // In this table AsFound and AsLeft are text columns. In ReportRepeatability,
                    // ReportSpan and ReportTareTest, AsFound is a bit read as bool.
                    btc.AsFound =(string)dr["AsFound"];
                    btc.AsLeft =(string)dr["AsLeft"];
                    // Eccentricity, Linearity and Hysteresis are bit columns that must be
                    // non-null.
                    btc.Eccentricity =(bool)dr["Eccentricity"];
                    btc.Linearity =(bool)dr["Linearity"];
                    btc.Hysteresis =(bool)dr["Hysteresis"];
                    // Manufacturer, Model, ConfigurationName, WeightSet and SerialNumber are all
                    // copied as text exactly as stored.
                    btc.Manufacturer =(string)dr["Manufacturer"];
                    btc.Model =(string)dr["Model"];
                    btc.ConfigurationName =(string)dr["ConfigurationName"];
                    btc.WeightSet =(string)dr["WeightSet"];
                    btc.SerialNumber =(string)dr["SerialNumber"];
                    // Order comes from the argument rather than the row. It always equals the
                    // filter value anyway.
                    btc.Order = order;
                    // ReferenceWeight, AssetNumber, TerminalNumber and TerminalType are text
                    // columns that must be non-null.
                    btc.ReferenceWeight =(string)dr["ReferenceWeight"];
                    btc.AssetNumber =(string)dr["AssetNumber"];
                    btc.TerminalNumber =(string)dr["TerminalNumber"];
                    btc.TerminalType =(string)dr["TerminalType"];
                    // Each of the four ranges has an e, d and Capacity text value. Columns for
                    // unused ranges still have to exist and be non-null for the casts to succeed.
                    btc.e1 = (string)dr["e1"];
                    btc.d1 = (string)dr["d1"];
                    btc.Capacity1 = (string)dr["Capacity1"];
                    btc.e2 = (string)dr["e2"];
                    btc.d2 = (string)dr["d2"];
                    btc.Capacity2 = (string)dr["Capacity2"];
                    btc.e3 = (string)dr["e3"];
                    btc.d3 = (string)dr["d3"];
                    btc.Capacity3 = (string)dr["Capacity3"];
                    btc.e4 = (string)dr["e4"];
                    btc.d4 = (string)dr["d4"];
                    btc.Capacity4 = (string)dr["Capacity4"];
                    // NumRanges is an int column. The four e, d and Capacity triples are always
                    // read, whatever NumRanges holds.
                    btc.NumRanges = (int)dr["NumRanges"];
                    // UnitOfMeasure is the last field and is read as text.
                    btc.UnitOfMeasure = (string)dr["UnitOfMeasure"];
                }
            }
            // The result is never null. Order is set only when a row matched, so an unmatched call
            // leaves Order at its default.
            return btc;
        }
        #endregion
        #region ReportSpan
        /// <summary>
        /// Returns the span result for one range, position and as-found state. ORDER BY does not
        /// change the outcome once Order is fixed by the filter.
        /// </summary>
        public static ReportSpan GetReportSpan(string certificateReportID, int range, bool asFound, int order)
        {
            // Range, Order and AsFound together narrow the result to one position and state. If
            // duplicates exist for that combination, the last one read supplies the values.
            string query = "SELECT * FROM ReportSpan WHERE CertificateReportID = '" +(certificateReportID ?? "").Replace("'", "''")
                + "' AND Range = " + range + " AND [Order] = " + order + 
                " AND AsFound = " + (asFound==true ? 1 : 0) + " ORDER BY [Order]";
            // The DataSet is local and nothing is caught, so exceptions reach the caller.
            DataSet myDataSet = MC2DAO.GetMC2DAO().RunCommand(query);
            // Defaults come back when nothing matches.
            ReportSpan span = new ReportSpan();
            if (myDataSet.Tables.Count > 0)
            {
                // The first table holds the rows of the single SELECT.
                DataTable dt = myDataSet.Tables[0];
                int count = dt.Rows.Count;
                // Each matching row overwrites all span fields.
                for (int i = 0; i < count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    // AsFound is a bit column here. Its value always equals the filter argument.
                    span.AsFound = (bool)dr["AsFound"];
                    // The reference weight, displayed value, deviation and allowed deviation are
                    // stored as text.
                    span.SpanReferenceWeight = (string)dr["SpanReferenceWeight"];
                    span.SpanDisplayedValue = (string)dr["SpanDisplayedValue"];
                    span.SpanDeviation = (string)dr["SpanDeviation"];
                    span.SpanMaxAllowableDeviation = (string)dr["SpanMaxAllowableDeviation"];
                    // SpanWithinSpecs is taken as stored and not recomputed from SpanDeviation and
                    // SpanMaxAllowableDeviation.
                    span.SpanWithinSpecs = (bool)dr["SpanWithinSpecs"];
                    span.Range = (int)dr["Range"];
                    // The DataRow indexer looks up the column by name, so the brackets needed for
                    // Order in the SQL text are not used here.
                    span.Order = (int)dr["Order"];
                    // Difference, Empty, Offset, Rounded and CMV are all text columns that must be
                    // non-null.
                    span.Difference = (string)dr["Difference"];
                    span.Empty = (string)dr["Empty"];
                    span.Offset = (string)dr["Offset"];
                    span.Rounded = (string)dr["Rounded"];
                    span.CMV = (string)dr["CMV"];
                }
            }
            // The returned object is never null.
            return span;
        }
        /// <summary>
        /// Without an Order filter, rows come back sorted by Order ascending. Each row overwrites
        /// the previous one, so the row with the highest Order is the one returned.
        /// </summary>
        public static ReportSpan GetReportSpan(string certificateReportID, int range, bool asFound)
        {
            // Example: rows with Order 1, 2 and 3 for range 0 as found come back in that order,
            // and the object returned holds the values of the row with Order 3.
            string query = "SELECT * FROM ReportSpan WHERE CertificateReportID = '" +
                (certificateReportID ?? "").Replace("'", "''") + "' AND Range = " + range +
                " AND AsFound = " + (asFound == true ? 1 : 0) + " ORDER BY [Order]";
            // As in the other overload, nothing is caught here.
            DataSet myDataSet = MC2DAO.GetMC2DAO().RunCommand(query);
            // With no matching rows, the object keeps its default Order value.
            ReportSpan span = new ReportSpan();
            if (myDataSet.Tables.Count > 0)
            {
                // Only the first result table is used.
                DataTable dt = myDataSet.Tables[0];
                int count = dt.Rows.Count;
                // The rows are visited in the query's Order sort, which is what makes the last one
                // the highest.
                for (int i = 0; i < count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    span.AsFound = (bool)dr["AsFound"];
                    span.SpanReferenceWeight = (string)dr["SpanReferenceWeight"];
                    span.SpanDisplayedValue = (string)dr["SpanDisplayedValue"];
                    span.SpanDeviation = (string)dr["SpanDeviation"];
                    span.SpanMaxAllowableDeviation = (string)dr["SpanMaxAllowableDeviation"];
                    span.SpanWithinSpecs = (bool)dr["SpanWithinSpecs"];
                    span.Range = (int)dr["Range"];
                    // Order is read from the row, so the caller can see which position was picked.
                    span.Order = (int)dr["Order"];
                    // These text fields are read in a different sequence from the other overload,
                    // with the same result.
                    span.Offset = (string)dr["Offset"];
                    span.Empty = (string)dr["Empty"];
                    span.Difference = (string)dr["Difference"];
                    span.Rounded = (string)dr["Rounded"];
                    span.CMV = (string)dr["CMV"];
                }
            }
            // Never null, even when no span was recorded for the range and state.
            return span;
        }
        #endregion
        #region ReportTareTest
        /// <summary>
        /// Rows are sorted by Order, so when several tare rows exist for the range and state, the
        /// highest Order wins. The query requires the table to have an Order column.
        /// </summary>
        public static ReportTareTest GetTareTest(string certificateReportID, int range, bool asFound)
        {
            // Without ORDER BY, the row applied last would depend on the database's return order.
            string query = "SELECT * FROM ReportTareTest WHERE CertificateReportID = '" +
                (certificateReportID ?? "").Replace("'", "''") + "' AND Range = " + range +
                " AND AsFound = " + (asFound == true ? 1 : 0) + " ORDER BY [Order]";
            // No exception handling, as in the other readers.
            DataSet myDataSet = MC2DAO.GetMC2DAO().RunCommand(query);
            // With no match, the tare result keeps its defaults.
            ReportTareTest tare = new ReportTareTest();
            if (myDataSet.Tables.Count > 0)
            {
                // The first table holds the rows of the single SELECT.
                DataTable dt = myDataSet.Tables[0];
                int count = dt.Rows.Count;
                // Each row replaces all tare fields, so the highest Order ends up applied.
                for (int i = 0; i < count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    // AsFound is a bit column whose value always equals the filter argument.
                    tare.AsFound = (bool)dr["AsFound"];
                    // Error, Gross, NetResult, StdWeight, TareWeight, CMV and AllowableError are
                    // read as text, not as numbers.
                    tare.Error = (string)dr["Error"];
                    tare.Gross = (string)dr["Gross"];
                    tare.NetResult = (string)dr["NetResult"];
                    tare.Range = (int)dr["Range"];
                    tare.StdWeight = (string)dr["StdWeight"];
                    tare.TareWeight = (string)dr["TareWeight"];
                    tare.CMV = (string)dr["CMV"];
                    tare.AllowableError = (string)dr["AllowableError"];
                    // Passed is a bit column in this table.
                    tare.Passed = (bool)dr["Passed"];
                }
            }
            // Never null.
            return tare;
        }
        #endregion 
        #region ReportMinWeigh
        
        /// <summary>
        /// Reads the minimum weight result for one test run. Apart from Aborted, every column must
        /// be non-null or the cast throws.
        /// </summary>
        public static ReportMinWeigh GetReportMinWeigh(string certificateReportID, int testRun)
        {
            // Only the ID and test run are filtered, with no ORDER BY. If a test run has several
            // rows, which one is applied last is not fixed.
            string query = "SELECT * FROM ReportMinWeigh WHERE CertificateReportID = '" +
                 (certificateReportID ?? "").Replace("'", "''") + "' AND TestRun = "+testRun;
            // Nothing is caught, so exceptions reach the caller.
            DataSet myDataSet = MC2DAO.GetMC2DAO().RunCommand(query);
            // A missing row gives an object with its constructor defaults, including isAborted.
            ReportMinWeigh minWeigh = new ReportMinWeigh();
            if (myDataSet.Tables.Count > 0)
            {
                // Only the first table is read.
                DataTable dt = myDataSet.Tables[0];
                int count = dt.Rows.Count;
                // Each row overwrites the previous row's values.
                for (int i = 0; i < count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    // The balance settings from InnerDraftShield to Luftung are copied as text
                    // columns exactly as stored.
                    minWeigh.InnerDraftShield = (string)dr["InnerDraftShield"];
                    minWeigh.AutoZero = (string)dr["AutoZero"];
                    minWeigh.StabilityDetector = (string)dr["StabilityDetector"];
                    minWeigh.VibrationAdapter = (string)dr["VibrationAdapter"];
                    minWeigh.WeighingProcessAdapter = (string)dr["WeighingProcessAdapter"];
                    minWeigh.RepeatabilityAdapter = (string)dr["RepeatabilityAdapter"];
                    minWeigh.IntegrationTime = (string)dr["IntegrationTime"];
                    minWeigh.WeighingMode = (string)dr["WeighingMode"];
                    minWeigh.ValueRelease = (string)dr["ValueRelease"];
                    minWeigh.Environment =(string)dr["Environment"];
                    minWeigh.Waag = (string)dr["Waag"];
                    minWeigh.DeltaDisplay = (string)dr["DeltaDisplay"];
                    minWeigh.Doorway = (string)dr["Doorway"];
                    // Range is text in this table, while ReportRepeatability, ReportSpan and
                    // ReportTareTest store Range as an int.
                    minWeigh.Range = (string)dr["Range"];
                    minWeigh.ReadabilityFine = (string)dr["ReadabilityFine"];
                    minWeigh.Readabilityd = (string)dr["Readabilityd"];
                    // The Readability property is filled from the ReadabilityAdapter column, not
                    // from a column named Readability.
                    minWeigh.Readability =(string)dr["ReadabilityAdapter"];
                    minWeigh.ShelfDraftShield = (string)dr["ShelfDraftShield"];
                    minWeigh.Luftung = (string)dr["Luftung"];
                    // TareWeight, ReferenceWeight and MeanValue are text, while the three results
                    // below are numeric.
                    minWeigh.TareWeight = (string)dr["TareWeight"];
                    minWeigh.ReferenceWeight =(string)dr["ReferenceWeight"];
                    minWeigh.MeanValue =(string)dr["MeanValue"];
                    minWeigh.MinWeight = Convert.ToDouble((double)dr["MinWeight"]);
                    minWeigh.ConfidenceLevel = Convert.ToDouble((double)dr["ConfidenceLevel"]);
                    minWeigh.AccuracyPercent = Convert.ToDouble((double)dr["AccuracyPercent"]);
                    // TestRun always equals the filter argument.
                    minWeigh.TestRun =(int)dr["TestRun"];
                    // The localized strings are stored beside the numeric values and are not
                    // derived from them here.
                    minWeigh.LocalizedAccuracy = (string)dr["LocalizedAccuracy"];
                    minWeigh.LocalizedConfidence = (string)dr["LocalizedConfidence"];
                    minWeigh.LocalizedMinWeight = (string)dr["LocalizedMinWeight"];
                    // Method, Remarks and RemarksRepeat are non-null text columns.
                    minWeigh.Method = (string)dr["Method"];
                    minWeigh.Remarks = (string)dr["Remarks"];
                    minWeigh.RemarksRepeat = (string)dr["RemarksRepeat"];
                    // Passed is a bit column here.
                    minWeigh.Passed = (bool)dr["Passed"];
                    // The properties point4dRule and point4dResolution map to the columns
                    // fourDRule and fourDResolution.
                    minWeigh.point4dRule = (bool)dr["fourDRule"];
                    minWeigh.point4dResolution = (string)dr["fourDResolution"];
                    // Aborted is the only nullable column handled here. When it is NULL, isAborted
                    // keeps the value set when the object was constructed.
                    if (dr["Aborted"] != DBNull.Value)
                    {
                        // Only a non-null Aborted value replaces the constructed default.
                        minWeigh.isAborted = (bool)dr["Aborted"];
                    }
                }
            }
            // Never null, including when the test run has no stored row.
            return minWeigh;
        }

        #endregion
        #region ReportUSP

        /// <summary>
        /// Reads the USP test result for one test run. If several rows match, the last one wins.
        /// </summary>
        public static ReportUSP GetReportUSP(string certificateReportID, int testRun)
        {
            // As with minimum weight, there is no ORDER BY, so with duplicate rows the one applied
            // last is not fixed.
            string query = "SELECT * FROM ReportUSP WHERE CertificateReportID = '" +
                 (certificateReportID ?? "").Replace("'", "''") + "' AND TestRun = " + testRun;
            // Exceptions from the query or the casts are not caught.
            DataSet myDataSet = MC2DAO.GetMC2DAO().RunCommand(query);
            // Defaults come back when no row matches.
            ReportUSP USP = new ReportUSP();
            if (myDataSet.Tables.Count > 0)
            {
                // The first table holds the rows of the single SELECT.
                DataTable dt = myDataSet.Tables[0];
                int count = dt.Rows.Count;
                // All fields are reassigned on each row.
                for (int i = 0; i < count; i++)
                {
                    DataRow dr = dt.Rows[i];
                    // The settings columns match those read for minimum weight and are likewise
                    // text.
                    USP.InnerDraftShield = (string)dr["InnerDraftShield"];
                    USP.AutoZero = (string)dr["AutoZero"];
                    USP.StabilityDetector = (string)dr["StabilityDetector"];
                    USP.VibrationAdapter = (string)dr["VibrationAdapter"];
                    USP.WeighingProcessAdapter = (string)dr["WeighingProcessAdapter"];
                    USP.RepeatabilityAdapter = (string)dr["RepeatabilityAdapter"];
                    USP.IntegrationTime = (string)dr["IntegrationTime"];
                    USP.WeighingMode = (string)dr["WeighingMode"];
                    USP.ValueRelease = (string)dr["ValueRelease"];
                    USP.Environment = (string)dr["Environment"];
                    USP.Waag = (string)dr["Waag"];
                    USP.DeltaDisplay = (string)dr["DeltaDisplay"];
                    USP.Doorway = (string)dr["Doorway"];
                    USP.Range = (string)dr["Range"];
                    USP.ReadabilityFine = (string)dr["ReadabilityFine"];
                    USP.Readabilityd = (string)dr["Readabilityd"];
                    // As in the minimum weight reader, Readability is filled from the
                    // ReadabilityAdapter column.
                    USP.Readability = (string)dr["ReadabilityAdapter"];
                    USP.ShelfDraftShield = (string)dr["ShelfDraftShield"];
                    USP.Luftung = (string)dr["Luftung"];
                    USP.TareWeight = (string)dr["TareWeight"];
                    USP.ReferenceWeight = (string)dr["ReferenceWeight"];
                    USP.MeanValue = (string)dr["MeanValue"];
                    // USPFactor must be a non-null SQL float to unbox as double.
                    USP.USPFactor = (double)dr["USPFactor"];
                    // Here Passed is text, while in ReportMinWeigh and ReportTareTest it is a bit.
                    // The column types differ between the tables.
                    USP.Passed = (string)dr["Passed"];
                    // TestRun equals the filter argument.
                    USP.TestRun = (int)dr["TestRun"];
                    // LocalizedUSP is stored text and is not formatted here from USPFactor.
                    USP.LocalizedUSP = (string)dr["LocalizedUSP"];
                    USP.Remarks = (string)dr["Remarks"];
                    USP.RemarksRepeat = (string)dr["RemarksRepeat"];
                    // RoundingRule must be an int column. A smallint or tinyint would fail the
                    // unboxing cast.
                    USP.RoundingRule = (int)dr["RoundingRule"];

                    // As with minimum weight, a NULL Aborted leaves isAborted at its constructed
                    // value.
                    if (dr["Aborted"] != DBNull.Value)
                    {
                        // Only a non-null Aborted value changes isAborted.
                        USP.isAborted = (bool)dr["Aborted"];
                    }
                }
            }
            // Never null.
            return USP;
        }

        #endregion
        #region ReportImageSet
        /// <summary>
        /// Unlike the other readers, this one passes the ID as a parameter on its own connection,
        /// and a null ID is sent as an empty string. Only the first row is read. With no row,
        /// Picture and ImageRefNumber keep their defaults.
        /// </summary>
        public static ReportImageSet GetReportImageSet(string certificateReportID)
        {
            // The object exists before the query so that a missing row still returns it.
            ReportImageSet imageSet = new ReportImageSet();
            // No ORDER BY is used, so when several image rows share the ID, which one is read
            // first is up to the database.
            string query = "SELECT * FROM ReportImageSet WHERE CertificateReportID = @CertificateReportID";
            // This connection is separate from MC2DAO. It is opened and closed within each call.
            SqlConnection connection = new SqlConnection(Utilities.GetConnectionString());
            // The ID reaches SQL Server as a parameter value, so quotes in it need no doubling.
            SqlCommand command = new SqlCommand(query,connection);
            // AddWithValue infers the parameter type from the value, here a string.
            command.Parameters.AddWithValue("@CertificateReportID", (object)certificateReportID ?? string.Empty);
            // Open and ExecuteReader can throw, and nothing here catches that, so the exception
            // goes to the caller.
            connection.Open();
            SqlDataReader myReader = command.ExecuteReader();
            // Read moves to the first row and returns false when there is none. Any later rows are
            // never read.
            if (myReader.Read())
            {
                // Picture must be non-null varbinary data, or the byte[] cast throws.
                imageSet.Picture = (byte[])myReader["Picture"];
                // ImageRefNumber must be a non-null int column.
                imageSet.ImageRefNumber = (int)myReader["ImageRefNumber"];
            }
            // Closing the connection also ends the open reader.
            connection.Close();
            // Never null. Picture stays at its default when no row was found.
            return imageSet;
        }
        #endregion
        
        /// <summary>
        /// Gets certain fields for all CertificateReports for the main GUI display.
        /// </summary>
        /// <returns></returns>
        public static CertificateReport[] getCertificateReportAbstracts()
        {
            // A zero-length array is the result when the query returns no table, or when an
            // exception happens before the array is sized.
            CertificateReport[] CertificateReports = new CertificateReport[0];
            try
            {
                // UNION ALL puts every Suspended report before all others. Within each half no
                // order is set. A NULL Status satisfies neither condition, so such rows are left
                // out of the list.
                string query = "SELECT * FROM CertificateReport WHERE Status = 'Suspended' UNION ALL SELECT * FROM CertificateReport WHERE Status <> 'Suspended'";
                // The result is kept in the static ds field, shared by all callers and replaced on
                // each call.
                ds = MC2DAO.GetMC2DAO().RunCommand(query);
                // Without a table, the empty array is returned and nothing is logged.
                if (ds.Tables.Count > 0)
                {
                    // Only the first table is used. Because of the UNION ALL, it holds both halves
                    // of the result.
                    DataTable dt = ds.Tables[0];
                    // The row count sets the array length, one report per row.
                    int count = dt.Rows.Count;
                    // The array is sized to the row count before filling, so an exception mid-loop
                    // leaves the rest of it null.
                    CertificateReports = new CertificateReport[count];
                    // Row i fills element i, so the array keeps the row order, with Suspended
                    // reports first.
                    for (int i = 0; i < count; i++)
                    {
                        // Only the eight fields below are filled. Every other CertificateReport
                        // member keeps its constructed value.
                        CertificateReports[i] = new CertificateReport();
                        DataRow dr = dt.Rows[i];
                        // The ID and the text fields here must be non-null string columns, or the
                        // cast throws into the error path.
                        CertificateReports[i].CertificateReportID = (string)dr["CertificateReportID"];
                        CertificateReports[i].CustomerName = (string)dr["CustomerName"];
                        CertificateReports[i].ModelType = (string)dr["ModelType"];
                        // CalibrationDate must be a non-null datetime column, or the cast throws
                        // and the error path below runs.
                        CertificateReports[i].CalibrationDate = (DateTime)dr["CalibrationDate"];
                        // The remaining four fields are text. DeviceAssetNumber and
                        // DeviceSerialNumber identify the device in the list.
                        CertificateReports[i].CertificateTemplateUsed = (string)dr["CertificateTemplateUsed"];
                        CertificateReports[i].Status = (string)dr["Status"];
                        CertificateReports[i].DeviceAssetNumber = (string)dr["DeviceAssetNumber"];
                        CertificateReports[i].DeviceSerialNumber = (string)dr["DeviceSerialNumber"];
                    }
                }
            }
            catch (Exception e)
            {
                // Every failure is reported as error number 700, with the full exception text in
                // both the audit log and the dialog.
                String s = "Error 700: " + e.ToString();
                // The log entry is written before the dialog appears.
                AuditLog log = new AuditLog();
                log.Message = s;
                log.MessageNumber = 700;
                // The source name passed here is the same one the write methods in
                // CertificateReportDAO use.
                log.add("CertificateReportDAO", true);
                // MessageBox blocks until dismissed and shows nothing in a non-interactive
                // process. The method still returns the array afterwards.
                MessageBox.Show(s, "Error");
            }

            // Callers always get an array and never null. After a failure it may be empty or
            // partly filled, so elements should be checked for null.
            return CertificateReports;
        }
    }
}
