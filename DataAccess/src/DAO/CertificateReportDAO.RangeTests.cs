/*
 * Reads calibration test results for one certificate report from the database, one test type per
 * method: linearity, shift, tare and repeatability. Each of the four Get methods builds a SELECT
 * against its own table, filtered by report ID, range and as-found flag, and runs it through
 * MC2DAO.GetMC2DAO().RunCommand. It then copies the columns of the returned rows into a new object
 * of the matching CertificateReport nested type. GetReportLinearityRowsMaxOrder differs: it
 * returns the highest Order value stored in ReportLinearityRows for a report, or -1. The methods
 * share no state, so they can be called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

namespace DataAccess.DAO {
	public partial class CertificateReportDAO {
		/// <summary>
		/// Gets the Report Linearity data for the given report, range and as-found state.
		/// </summary>
		public static CertificateReport.ReportLinearity GetReportLinearity(string certificateReportID, int range, bool asFound) {
			// The report ID is placed inside a quoted SQL literal with each single quote doubled,
			// and a null ID becomes an empty string, which matches no real report. The int range
			// is appended as a number and the bool as 1 or 0. For example, ID "AB'C", range 2 and
			// asFound true give "... WHERE CertificateReportID = 'AB''C' AND Range = 2 AND AsFound
			// = 1".
			string commandText = "SELECT * FROM ReportLinearity WHERE CertificateReportID = '" + (certificateReportID ?? string.Empty).Replace("'", "''") + "' AND Range = " + range + " AND AsFound = " + (asFound ? "1" : "0");
			// Only the first table of the returned DataSet is read below; any further tables are
			// ignored.
			DataSet ds = MC2DAO.GetMC2DAO().RunCommand(commandText);
			// The result object is created before any rows are read. If the query returns no table
			// or no rows, the caller gets this object with its constructor defaults rather than
			// null.
			CertificateReport.ReportLinearity reportLinearity = new CertificateReport.ReportLinearity();

			// If the DataSet has no tables, the loop is skipped and the default object is
			// returned.
			if (ds.Tables.Count > 0) {
				DataTable reader = ds.Tables[0];
				// Every row writes into the same object, so if several rows match, the last row's
				// values win. The row count is cached once because the table does not change
				// during the loop.
				for (int i = 0, count = reader.Rows.Count; i < count; ++i) {
					DataRow row = reader.Rows[i];
					// These are unboxing casts, so each column must hold exactly the boxed CLR
					// type named. A DBNull in any cast column throws InvalidCastException, which
					// is not caught here and reaches the caller.
					reportLinearity.AsFound = (System.Boolean)row["AsFound"];
					// This needs an SQL int column; a smallint or bigint column would box as Int16
					// or Int64 and fail this cast.
					reportLinearity.LinearityNumberOfPoints = (System.Int32)row["LinearityNumberOfPoints"];
					// Point 1 is read as six columns: applied weight, reading, error in unit of
					// measure, error in divisions, allowable error in divisions, and a
					// within-tolerance flag. The same six-column pattern repeats with suffixes 2
					// through 12.
					reportLinearity.LinearityWeightApplied1 = (System.String)row["LinearityWeightApplied1"];
					reportLinearity.LinearityReading1 = (System.String)row["LinearityReading1"];
					reportLinearity.LinearityErrorUOM1 = (System.String)row["LinearityErrorUOM1"];
					reportLinearity.LinearityErrorDivision1 = (System.String)row["LinearityErrorDivision1"];
					reportLinearity.LinearityAllowableErrorDivision1 = (System.String)row["LinearityAllowableErrorDivision1"];
					reportLinearity.LinearityWithinTolerance1 = (System.Boolean)row["LinearityWithinTolerance1"];
					// Point 2 uses the same six columns as point 1 with suffix 2; keep the suffix
					// in the column name and the property name in step when editing any of these
					// lines.
					reportLinearity.LinearityWeightApplied2 = (System.String)row["LinearityWeightApplied2"];
					reportLinearity.LinearityReading2 = (System.String)row["LinearityReading2"];
					reportLinearity.LinearityErrorUOM2 = (System.String)row["LinearityErrorUOM2"];
					reportLinearity.LinearityErrorDivision2 = (System.String)row["LinearityErrorDivision2"];
					reportLinearity.LinearityAllowableErrorDivision2 = (System.String)row["LinearityAllowableErrorDivision2"];
					reportLinearity.LinearityWithinTolerance2 = (System.Boolean)row["LinearityWithinTolerance2"];
					reportLinearity.LinearityWeightApplied3 = (System.String)row["LinearityWeightApplied3"];
					reportLinearity.LinearityReading3 = (System.String)row["LinearityReading3"];
					reportLinearity.LinearityErrorUOM3 = (System.String)row["LinearityErrorUOM3"];
					reportLinearity.LinearityErrorDivision3 = (System.String)row["LinearityErrorDivision3"];
					reportLinearity.LinearityAllowableErrorDivision3 = (System.String)row["LinearityAllowableErrorDivision3"];
					reportLinearity.LinearityWithinTolerance3 = (System.Boolean)row["LinearityWithinTolerance3"];
					reportLinearity.LinearityWeightApplied4 = (System.String)row["LinearityWeightApplied4"];
					reportLinearity.LinearityReading4 = (System.String)row["LinearityReading4"];
					reportLinearity.LinearityErrorUOM4 = (System.String)row["LinearityErrorUOM4"];
					reportLinearity.LinearityErrorDivision4 = (System.String)row["LinearityErrorDivision4"];
					reportLinearity.LinearityAllowableErrorDivision4 = (System.String)row["LinearityAllowableErrorDivision4"];
					reportLinearity.LinearityWithinTolerance4 = (System.Boolean)row["LinearityWithinTolerance4"];
					reportLinearity.LinearityWeightApplied5 = (System.String)row["LinearityWeightApplied5"];
					reportLinearity.LinearityReading5 = (System.String)row["LinearityReading5"];
					reportLinearity.LinearityErrorUOM5 = (System.String)row["LinearityErrorUOM5"];
					reportLinearity.LinearityErrorDivision5 = (System.String)row["LinearityErrorDivision5"];
					reportLinearity.LinearityAllowableErrorDivision5 = (System.String)row["LinearityAllowableErrorDivision5"];
					reportLinearity.LinearityWithinTolerance5 = (System.Boolean)row["LinearityWithinTolerance5"];
					reportLinearity.LinearityWeightApplied6 = (System.String)row["LinearityWeightApplied6"];
					reportLinearity.LinearityReading6 = (System.String)row["LinearityReading6"];
					reportLinearity.LinearityErrorUOM6 = (System.String)row["LinearityErrorUOM6"];
					reportLinearity.LinearityErrorDivision6 = (System.String)row["LinearityErrorDivision6"];
					reportLinearity.LinearityAllowableErrorDivision6 = (System.String)row["LinearityAllowableErrorDivision6"];
					reportLinearity.LinearityWithinTolerance6 = (System.Boolean)row["LinearityWithinTolerance6"];
					reportLinearity.LinearityWeightApplied7 = (System.String)row["LinearityWeightApplied7"];
					reportLinearity.LinearityReading7 = (System.String)row["LinearityReading7"];
					reportLinearity.LinearityErrorUOM7 = (System.String)row["LinearityErrorUOM7"];
					reportLinearity.LinearityErrorDivision7 = (System.String)row["LinearityErrorDivision7"];
					reportLinearity.LinearityAllowableErrorDivision7 = (System.String)row["LinearityAllowableErrorDivision7"];
					reportLinearity.LinearityWithinTolerance7 = (System.Boolean)row["LinearityWithinTolerance7"];
					reportLinearity.LinearityWeightApplied8 = (System.String)row["LinearityWeightApplied8"];
					reportLinearity.LinearityReading8 = (System.String)row["LinearityReading8"];
					reportLinearity.LinearityErrorUOM8 = (System.String)row["LinearityErrorUOM8"];
					reportLinearity.LinearityErrorDivision8 = (System.String)row["LinearityErrorDivision8"];
					reportLinearity.LinearityAllowableErrorDivision8 = (System.String)row["LinearityAllowableErrorDivision8"];
					reportLinearity.LinearityWithinTolerance8 = (System.Boolean)row["LinearityWithinTolerance8"];
					reportLinearity.LinearityWeightApplied9 = (System.String)row["LinearityWeightApplied9"];
					reportLinearity.LinearityReading9 = (System.String)row["LinearityReading9"];
					reportLinearity.LinearityErrorUOM9 = (System.String)row["LinearityErrorUOM9"];
					reportLinearity.LinearityErrorDivision9 = (System.String)row["LinearityErrorDivision9"];
					reportLinearity.LinearityAllowableErrorDivision9 = (System.String)row["LinearityAllowableErrorDivision9"];
					reportLinearity.LinearityWithinTolerance9 = (System.Boolean)row["LinearityWithinTolerance9"];
					reportLinearity.LinearityWeightApplied10 = (System.String)row["LinearityWeightApplied10"];
					reportLinearity.LinearityReading10 = (System.String)row["LinearityReading10"];
					reportLinearity.LinearityErrorUOM10 = (System.String)row["LinearityErrorUOM10"];
					reportLinearity.LinearityErrorDivision10 = (System.String)row["LinearityErrorDivision10"];
					reportLinearity.LinearityAllowableErrorDivision10 = (System.String)row["LinearityAllowableErrorDivision10"];
					reportLinearity.LinearityWithinTolerance10 = (System.Boolean)row["LinearityWithinTolerance10"];
					reportLinearity.LinearityWeightApplied11 = (System.String)row["LinearityWeightApplied11"];
					reportLinearity.LinearityReading11 = (System.String)row["LinearityReading11"];
					reportLinearity.LinearityErrorUOM11 = (System.String)row["LinearityErrorUOM11"];
					reportLinearity.LinearityErrorDivision11 = (System.String)row["LinearityErrorDivision11"];
					reportLinearity.LinearityAllowableErrorDivision11 = (System.String)row["LinearityAllowableErrorDivision11"];
					reportLinearity.LinearityWithinTolerance11 = (System.Boolean)row["LinearityWithinTolerance11"];
					reportLinearity.LinearityWeightApplied12 = (System.String)row["LinearityWeightApplied12"];
					reportLinearity.LinearityReading12 = (System.String)row["LinearityReading12"];
					reportLinearity.LinearityErrorUOM12 = (System.String)row["LinearityErrorUOM12"];
					reportLinearity.LinearityErrorDivision12 = (System.String)row["LinearityErrorDivision12"];
					reportLinearity.LinearityAllowableErrorDivision12 = (System.String)row["LinearityAllowableErrorDivision12"];
					reportLinearity.LinearityWithinTolerance12 = (System.Boolean)row["LinearityWithinTolerance12"];
					// After the twelve per-point blocks come single-valued summary columns for the
					// whole linearity test.
					reportLinearity.MaxError = (System.String)row["MaxError"];
					reportLinearity.MaxAllowableError = (System.String)row["MaxAllowableError"];
					reportLinearity.LinearitySubstitutionMethod = (System.Boolean)row["LinearitySubstitutionMethod"];
					reportLinearity.LinearityComments = (System.String)row["LinearityComments"];
					reportLinearity.Accumulative = (System.Boolean)row["Accumulative"];
					// Range is read back from the row. Because of the WHERE clause it always
					// equals the range argument whenever a row was found.
					reportLinearity.Range = (System.Int32)row["Range"];
					reportLinearity.ReferenceWeight = (System.String)row["ReferenceWeight"];
					reportLinearity.CMVUsed = (System.Boolean)row["CMVUsed"];
					reportLinearity.SubstitutionUsed = (System.Boolean)row["SubstitutionUsed"];
					// Preload weights are stored as twelve separate string columns, one for each
					// linearity point.
					reportLinearity.LinearityPreloadWeight1 = (System.String)row["LinearityPreloadWeight1"];
					reportLinearity.LinearityPreloadWeight2 = (System.String)row["LinearityPreloadWeight2"];
					reportLinearity.LinearityPreloadWeight3 = (System.String)row["LinearityPreloadWeight3"];
					reportLinearity.LinearityPreloadWeight4 = (System.String)row["LinearityPreloadWeight4"];
					reportLinearity.LinearityPreloadWeight5 = (System.String)row["LinearityPreloadWeight5"];
					reportLinearity.LinearityPreloadWeight6 = (System.String)row["LinearityPreloadWeight6"];
					reportLinearity.LinearityPreloadWeight7 = (System.String)row["LinearityPreloadWeight7"];
					reportLinearity.LinearityPreloadWeight8 = (System.String)row["LinearityPreloadWeight8"];
					reportLinearity.LinearityPreloadWeight9 = (System.String)row["LinearityPreloadWeight9"];
					reportLinearity.LinearityPreloadWeight10 = (System.String)row["LinearityPreloadWeight10"];
					reportLinearity.LinearityPreloadWeight11 = (System.String)row["LinearityPreloadWeight11"];
					reportLinearity.LinearityPreloadWeight12 = (System.String)row["LinearityPreloadWeight12"];
					// Total weights follow the same one-column-per-point layout, suffixes 1 to 12.
					reportLinearity.TotalWeight1 = (System.String)row["TotalWeight1"];
					reportLinearity.TotalWeight2 = (System.String)row["TotalWeight2"];
					reportLinearity.TotalWeight3 = (System.String)row["TotalWeight3"];
					reportLinearity.TotalWeight4 = (System.String)row["TotalWeight4"];
					reportLinearity.TotalWeight5 = (System.String)row["TotalWeight5"];
					reportLinearity.TotalWeight6 = (System.String)row["TotalWeight6"];
					reportLinearity.TotalWeight7 = (System.String)row["TotalWeight7"];
					reportLinearity.TotalWeight8 = (System.String)row["TotalWeight8"];
					reportLinearity.TotalWeight9 = (System.String)row["TotalWeight9"];
					reportLinearity.TotalWeight10 = (System.String)row["TotalWeight10"];
					reportLinearity.TotalWeight11 = (System.String)row["TotalWeight11"];
					reportLinearity.TotalWeight12 = (System.String)row["TotalWeight12"];
					// CMV values are also one string column per point, suffixes 1 to 12.
					reportLinearity.LinearityCMV1 = (System.String)row["LinearityCMV1"];
					reportLinearity.LinearityCMV2 = (System.String)row["LinearityCMV2"];
					reportLinearity.LinearityCMV3 = (System.String)row["LinearityCMV3"];
					reportLinearity.LinearityCMV4 = (System.String)row["LinearityCMV4"];
					reportLinearity.LinearityCMV5 = (System.String)row["LinearityCMV5"];
					reportLinearity.LinearityCMV6 = (System.String)row["LinearityCMV6"];
					reportLinearity.LinearityCMV7 = (System.String)row["LinearityCMV7"];
					reportLinearity.LinearityCMV8 = (System.String)row["LinearityCMV8"];
					reportLinearity.LinearityCMV9 = (System.String)row["LinearityCMV9"];
					reportLinearity.LinearityCMV10 = (System.String)row["LinearityCMV10"];
					reportLinearity.LinearityCMV11 = (System.String)row["LinearityCMV11"];
					reportLinearity.LinearityCMV12 = (System.String)row["LinearityCMV12"];
					// Unlike the direct casts above, Convert.ToDecimal accepts any convertible
					// numeric column type, such as int, float or decimal, and converts it. A
					// column of type SQL float holding 0.05 arrives as a Double and still becomes
					// the decimal 0.05.
					reportLinearity.TestWeightUncertainty1 = Convert.ToDecimal(row["TestWeightUncertainty1"]);
					reportLinearity.TestWeightUncertainty2 = Convert.ToDecimal(row["TestWeightUncertainty2"]);
					reportLinearity.TestWeightUncertainty3 = Convert.ToDecimal(row["TestWeightUncertainty3"]);
					reportLinearity.TestWeightUncertainty4 = Convert.ToDecimal(row["TestWeightUncertainty4"]);
					reportLinearity.TestWeightUncertainty5 = Convert.ToDecimal(row["TestWeightUncertainty5"]);
					reportLinearity.TestWeightUncertainty6 = Convert.ToDecimal(row["TestWeightUncertainty6"]);
					reportLinearity.TestWeightUncertainty7 = Convert.ToDecimal(row["TestWeightUncertainty7"]);
					reportLinearity.TestWeightUncertainty8 = Convert.ToDecimal(row["TestWeightUncertainty8"]);
					reportLinearity.TestWeightUncertainty9 = Convert.ToDecimal(row["TestWeightUncertainty9"]);
					reportLinearity.TestWeightUncertainty10 = Convert.ToDecimal(row["TestWeightUncertainty10"]);
					reportLinearity.TestWeightUncertainty11 = Convert.ToDecimal(row["TestWeightUncertainty11"]);
					reportLinearity.TestWeightUncertainty12 = Convert.ToDecimal(row["TestWeightUncertainty12"]);
				}
			}

			// Holds the values of the last matching row, or the defaults if no row matched.
			return reportLinearity;
		}

		/// <summary>
		/// Returns the largest Order value among the ReportLinearityRows rows of one report. It
		/// returns -1 when the report has no such rows or when reading the result fails.
		/// </summary>
		public static int GetReportLinearityRowsMaxOrder(string certificateReportID) {
			// Order is bracketed because ORDER is an SQL keyword. ISNULL turns the NULL that MAX
			// yields over zero rows into -1. For example, stored orders 0, 1 and 4 give 4, and no
			// rows give -1. The ID is quoted and quote-doubled as in the other queries.
			string commandText = "SELECT ISNULL(MAX([Order]),-1) AS MaxOrder FROM ReportLinearityRows WHERE CertificateReportID = '" + (certificateReportID ?? string.Empty).Replace("'", "''") + "'";

			// The query runs outside the try block, so an exception thrown by RunCommand is not
			// swallowed and reaches the caller.
			DataSet ds = MC2DAO.GetMC2DAO().RunCommand(commandText);

			// Any exception raised while reading the result, such as a failed cast, is discarded,
			// and control falls through to return -1.
			try {
				if (ds.Tables.Count > 0) {
					DataTable reader = ds.Tables[0];

					// An aggregate query yields one row; the count check covers an empty result
					// table anyway.
					if (reader.Rows.Count > 0) {
						DataRow row = reader.Rows[0];
						// ISNULL in the query already replaces NULL; this check returns -1 if a
						// DBNull still arrives.
						if (row["MaxOrder"] == System.DBNull.Value)
							return -1;
						// The unboxing cast needs an SQL int column. A bigint Order column would
						// throw here, the catch would swallow it, and -1 would be returned.
						return (int) row["MaxOrder"];
					}
				}
			} catch (Exception) {}
			// Reached when there is no table, no row, or a swallowed exception.
			return -1;
		}

		/// <summary>
		/// Gets the Report ShiftTest data for the given report, range and as-found state.
		/// </summary>
		public static CertificateReport.ReportShiftTest GetReportShiftTest(string certificateReportID, int range, bool asFound) {
			// This table stores the range in a column named ShiftRange rather than Range, so the
			// filter uses that name. Otherwise the query is built like the other Get methods: a
			// quote-doubled ID, the numeric range, and AsFound as 1 or 0.
			string commandText = "SELECT * FROM ReportShiftTest WHERE CertificateReportID = '" + (certificateReportID ?? string.Empty).Replace("'", "''") + "' AND ShiftRange = " + range + " AND AsFound = " + (asFound ? "1" : "0");
			DataSet ds = MC2DAO.GetMC2DAO().RunCommand(commandText);
			// A new default object is returned unchanged if no row matches.
			CertificateReport.ReportShiftTest reportShiftTest = new CertificateReport.ReportShiftTest();

			if( ds.Tables.Count > 0 ) {
				DataTable reader = ds.Tables[0];
				// As in the other readers, each row overwrites the same object, so the last
				// matching row wins.
				for( int i = 0, count = reader.Rows.Count; i < count; ++i ) {
					DataRow row = reader.Rows[i];
					// Each direct cast needs the exact boxed type; a DBNull value throws
					// InvalidCastException to the caller.
					reportShiftTest.AsFound = (System.Boolean) row["AsFound"];
					reportShiftTest.ShiftRange = (System.Int32) row["ShiftRange"];
					reportShiftTest.ShiftTestType = (System.String) row["ShiftTestType"];
					// ShiftCenter1 through ShiftCenter2 are six string columns, each copied to the
					// property of the same name.
					reportShiftTest.ShiftCenter1 = (System.String) row["ShiftCenter1"];
					reportShiftTest.ShiftLeftFront = (System.String) row["ShiftLeftFront"];
					reportShiftTest.ShiftLeftRear = (System.String) row["ShiftLeftRear"];
					reportShiftTest.ShiftRightRear = (System.String) row["ShiftRightRear"];
					reportShiftTest.ShiftRightFront = (System.String) row["ShiftRightFront"];
					reportShiftTest.ShiftCenter2 = (System.String) row["ShiftCenter2"];
					reportShiftTest.ShiftMaxError = (System.String) row["ShiftMaxError"];
					reportShiftTest.ShiftAllowableError = (System.String) row["ShiftAllowableError"];
					reportShiftTest.ShiftWithinSpecs = (System.Boolean) row["ShiftWithinSpecs"];
					reportShiftTest.ShiftNotApplicable = (System.Boolean) row["ShiftNotApplicable"];
					reportShiftTest.ShiftComments = (System.String) row["ShiftComments"];
					reportShiftTest.ShiftWeightsApplied = (System.String) row["ShiftWeightsApplied"];
					reportShiftTest.ShiftRoundPlatform = (System.Boolean) row["ShiftRoundPlatform"];
					// The Position columns start at suffix 5, while Deviation and Error run from 1
					// to 10. This method only copies them by name and never relates one set to
					// another.
					reportShiftTest.Position5 = (System.String) row["Position5"];
					reportShiftTest.Position6 = (System.String) row["Position6"];
					reportShiftTest.Position7 = (System.String) row["Position7"];
					reportShiftTest.Position8 = (System.String) row["Position8"];
					reportShiftTest.Position9 = (System.String) row["Position9"];
					reportShiftTest.Position10 = (System.String) row["Position10"];
					reportShiftTest.Deviation1 = (System.String) row["Deviation1"];
					reportShiftTest.Deviation2 = (System.String) row["Deviation2"];
					reportShiftTest.Deviation3 = (System.String) row["Deviation3"];
					reportShiftTest.Deviation4 = (System.String) row["Deviation4"];
					reportShiftTest.Deviation5 = (System.String) row["Deviation5"];
					reportShiftTest.Deviation6 = (System.String) row["Deviation6"];
					reportShiftTest.Deviation7 = (System.String) row["Deviation7"];
					reportShiftTest.Deviation8 = (System.String) row["Deviation8"];
					reportShiftTest.Deviation9 = (System.String) row["Deviation9"];
					reportShiftTest.Deviation10 = (System.String) row["Deviation10"];
					// Error1 through Error10 are ten string columns, copied one to one by matching
					// suffix.
					reportShiftTest.Error1 = (System.String) row["Error1"];
					reportShiftTest.Error2 = (System.String) row["Error2"];
					reportShiftTest.Error3 = (System.String) row["Error3"];
					reportShiftTest.Error4 = (System.String) row["Error4"];
					reportShiftTest.Error5 = (System.String) row["Error5"];
					reportShiftTest.Error6 = (System.String) row["Error6"];
					reportShiftTest.Error7 = (System.String) row["Error7"];
					reportShiftTest.Error8 = (System.String) row["Error8"];
					reportShiftTest.Error9 = (System.String) row["Error9"];
					reportShiftTest.Error10 = (System.String) row["Error10"];
					// These summary values are single string columns for the whole shift test.
					reportShiftTest.ShiftMaxDeviation = (System.String) row["ShiftMaxDeviation"];
					reportShiftTest.PreTareReading = (System.String) row["PreTareReading"];
					reportShiftTest.PlatterFrontPosition = (System.String) row["PlatterFrontPosition"];
					reportShiftTest.CenterError = (System.String) row["CenterError"];
					reportShiftTest.CMV = (System.String) row["CMV"];
					// CorrectedReading1 through CorrectedReading10 follow the same suffix pattern
					// as Deviation and Error.
					reportShiftTest.CorrectedReading1 = (System.String) row["CorrectedReading1"];
					reportShiftTest.CorrectedReading2 = (System.String) row["CorrectedReading2"];
					reportShiftTest.CorrectedReading3 = (System.String) row["CorrectedReading3"];
					reportShiftTest.CorrectedReading4 = (System.String) row["CorrectedReading4"];
					reportShiftTest.CorrectedReading5 = (System.String) row["CorrectedReading5"];
					reportShiftTest.CorrectedReading6 = (System.String) row["CorrectedReading6"];
					reportShiftTest.CorrectedReading7 = (System.String) row["CorrectedReading7"];
					reportShiftTest.CorrectedReading8 = (System.String) row["CorrectedReading8"];
					reportShiftTest.CorrectedReading9 = (System.String) row["CorrectedReading9"];
					reportShiftTest.CorrectedReading10 = (System.String) row["CorrectedReading10"];
				}
			}

			// Holds the values of the last matching row, or the defaults if none matched.
			return reportShiftTest;
		}

		/// <summary>
		/// Gets the Report TareTest data for the given report, range and as-found state.
		/// </summary>
		public static CertificateReport.ReportTareTest GetReportTareTest(string certificateReportID, int range, bool asFound) {
			// Built like the linearity query: a quote-doubled ID, range as a number and AsFound as
			// 1 or 0, against the ReportTareTest table's Range column.
			string commandText = "SELECT * FROM ReportTareTest WHERE CertificateReportID = '" + (certificateReportID ?? string.Empty).Replace("'", "''") + "' AND Range = " + range + " AND AsFound = " + (asFound ? "1" : "0");
			DataSet ds = MC2DAO.GetMC2DAO().RunCommand(commandText);
			// Returned with its defaults if the query yields no table or no rows.
			CertificateReport.ReportTareTest reportTareTest = new CertificateReport.ReportTareTest();

			if (ds.Tables.Count > 0) {
				DataTable reader = ds.Tables[0];
				// Each matching row overwrites the same object; with duplicates, the last row's
				// values are kept.
				for (int i = 0, count = reader.Rows.Count; i < count; ++i) {
					DataRow row = reader.Rows[i];
					// Direct casts: AsFound and Passed need bit columns, Range needs an int
					// column, and the rest need string columns. A DBNull in any of them throws.
					reportTareTest.AsFound = (System.Boolean) row["AsFound"];
					reportTareTest.Error = (System.String) row["Error"];
					reportTareTest.Gross = (System.String) row["Gross"];
					reportTareTest.NetResult = (System.String) row["NetResult"];
					// Matches the range argument whenever a row was returned, because of the WHERE
					// filter.
					reportTareTest.Range = (System.Int32) row["Range"];
					reportTareTest.StdWeight = (System.String) row["StdWeight"];
					reportTareTest.TareWeight = (System.String) row["TareWeight"];
					reportTareTest.CMV = (System.String) row["CMV"];
					reportTareTest.AllowableError = (System.String) row["AllowableError"];
					// Passed is stored as a flag; it is read from the row and is not derived from
					// the error values above.
					reportTareTest.Passed = (System.Boolean) row["Passed"];
				}
			}
			// Holds the last matching row's values, or constructor defaults.
			return reportTareTest;
		}

		/// <summary>
		/// Gets the Report Repeatability data for the given report, range and as-found state.
		/// </summary>
		public static CertificateReport.ReportRepeatability GetReportRepeatability(string certificateReportID, int range, bool asFound) {
			// Same query shape as the tare and linearity readers, against the ReportRepeatability
			// table.
			string commandText = "SELECT * FROM ReportRepeatability WHERE CertificateReportID = '" + (certificateReportID ?? string.Empty).Replace("'", "''") + "' AND Range = " + range + " AND AsFound = " + (asFound ? "1" : "0");
			DataSet ds = MC2DAO.GetMC2DAO().RunCommand(commandText);
			// Default object returned when nothing matches.
			CertificateReport.ReportRepeatability reportRepeatability = new CertificateReport.ReportRepeatability();

			if (ds.Tables.Count > 0) {
				DataTable reader = ds.Tables[0];
				// As in the other readers, the last of several matching rows determines the
				// result.
				for (int i = 0, count = reader.Rows.Count; i < count; ++i) {
					DataRow row = reader.Rows[i];
					// Every column read here uses a direct cast, so each needs its exact boxed
					// type and none may be DBNull.
					reportRepeatability.AsFound = (System.Boolean) row["AsFound"];
					reportRepeatability.ReferenceWeight = (System.String) row["ReferenceWeight"];
					// Trials 1 to 10 are read as triples of empty reading, loaded reading and
					// difference. Trials 11 to 20 are read further down, grouped by kind instead.
					reportRepeatability.RepeatabilityEmpty1 = (System.String) row["RepeatabilityEmpty1"];
					reportRepeatability.RepeatabilityLoaded1 = (System.String) row["RepeatabilityLoaded1"];
					reportRepeatability.RepeatabilityDifference1 = (System.String) row["RepeatabilityDifference1"];
					reportRepeatability.RepeatabilityEmpty2 = (System.String) row["RepeatabilityEmpty2"];
					reportRepeatability.RepeatabilityLoaded2 = (System.String) row["RepeatabilityLoaded2"];
					reportRepeatability.RepeatabilityDifference2 = (System.String) row["RepeatabilityDifference2"];
					reportRepeatability.RepeatabilityEmpty3 = (System.String) row["RepeatabilityEmpty3"];
					reportRepeatability.RepeatabilityLoaded3 = (System.String) row["RepeatabilityLoaded3"];
					reportRepeatability.RepeatabilityDifference3 = (System.String) row["RepeatabilityDifference3"];
					reportRepeatability.RepeatabilityEmpty4 = (System.String) row["RepeatabilityEmpty4"];
					reportRepeatability.RepeatabilityLoaded4 = (System.String) row["RepeatabilityLoaded4"];
					reportRepeatability.RepeatabilityDifference4 = (System.String) row["RepeatabilityDifference4"];
					reportRepeatability.RepeatabilityEmpty5 = (System.String) row["RepeatabilityEmpty5"];
					reportRepeatability.RepeatabilityLoaded5 = (System.String) row["RepeatabilityLoaded5"];
					reportRepeatability.RepeatabilityDifference5 = (System.String) row["RepeatabilityDifference5"];
					reportRepeatability.RepeatabilityEmpty6 = (System.String) row["RepeatabilityEmpty6"];
					reportRepeatability.RepeatabilityLoaded6 = (System.String) row["RepeatabilityLoaded6"];
					reportRepeatability.RepeatabilityDifference6 = (System.String) row["RepeatabilityDifference6"];
					reportRepeatability.RepeatabilityEmpty7 = (System.String) row["RepeatabilityEmpty7"];
					reportRepeatability.RepeatabilityLoaded7 = (System.String) row["RepeatabilityLoaded7"];
					reportRepeatability.RepeatabilityDifference7 = (System.String) row["RepeatabilityDifference7"];
					reportRepeatability.RepeatabilityEmpty8 = (System.String) row["RepeatabilityEmpty8"];
					reportRepeatability.RepeatabilityLoaded8 = (System.String) row["RepeatabilityLoaded8"];
					reportRepeatability.RepeatabilityDifference8 = (System.String) row["RepeatabilityDifference8"];
					reportRepeatability.RepeatabilityEmpty9 = (System.String) row["RepeatabilityEmpty9"];
					reportRepeatability.RepeatabilityLoaded9 = (System.String) row["RepeatabilityLoaded9"];
					reportRepeatability.RepeatabilityDifference9 = (System.String) row["RepeatabilityDifference9"];
					reportRepeatability.RepeatabilityEmpty10 = (System.String) row["RepeatabilityEmpty10"];
					reportRepeatability.RepeatabilityLoaded10 = (System.String) row["RepeatabilityLoaded10"];
					reportRepeatability.RepeatabilityDifference10 = (System.String) row["RepeatabilityDifference10"];
					// StandardDeviation is the stored string; the unrounded numeric value is read
					// separately at the end.
					reportRepeatability.StandardDeviation = (System.String) row["StandardDeviation"];
					// TestRun needs an SQL int column for this unboxing cast to succeed.
					reportRepeatability.TestRun = (System.Int32) row["TestRun"];
					reportRepeatability.MaxAllowableError = (System.String) row["MaxAllowableError"];
					reportRepeatability.WithinSpecs = (System.Boolean) row["WithinSpecs"];
					reportRepeatability.Range = (System.Int32) row["Range"];
					reportRepeatability.Uncertainty = (System.String) row["Uncertainty"];
					reportRepeatability.Deviation = (System.String) row["Deviation"];
					// AddedLoad1 through AddedLoad10 and IPR1 through IPR10 are plain string
					// columns copied by matching suffix.
					reportRepeatability.AddedLoad1 = (System.String) row["AddedLoad1"];
					reportRepeatability.AddedLoad2 = (System.String) row["AddedLoad2"];
					reportRepeatability.AddedLoad3 = (System.String) row["AddedLoad3"];
					reportRepeatability.AddedLoad4 = (System.String) row["AddedLoad4"];
					reportRepeatability.AddedLoad5 = (System.String) row["AddedLoad5"];
					reportRepeatability.AddedLoad6 = (System.String) row["AddedLoad6"];
					reportRepeatability.AddedLoad7 = (System.String) row["AddedLoad7"];
					reportRepeatability.AddedLoad8 = (System.String) row["AddedLoad8"];
					reportRepeatability.AddedLoad9 = (System.String) row["AddedLoad9"];
					reportRepeatability.AddedLoad10 = (System.String) row["AddedLoad10"];
					reportRepeatability.IPR1 = (System.String) row["IPR1"];
					reportRepeatability.IPR2 = (System.String) row["IPR2"];
					reportRepeatability.IPR3 = (System.String) row["IPR3"];
					reportRepeatability.IPR4 = (System.String) row["IPR4"];
					reportRepeatability.IPR5 = (System.String) row["IPR5"];
					reportRepeatability.IPR6 = (System.String) row["IPR6"];
					reportRepeatability.IPR7 = (System.String) row["IPR7"];
					reportRepeatability.IPR8 = (System.String) row["IPR8"];
					reportRepeatability.IPR9 = (System.String) row["IPR9"];
					reportRepeatability.IPR10 = (System.String) row["IPR10"];
					// Both flags are read with bool casts and need bit columns; a DBNull throws.
					reportRepeatability.ControlMode = (System.Boolean) row["ControlMode"];
					reportRepeatability.D_5 = (System.Boolean) row["D_5"];
					// Slots 11 to 20 are read as all Empty columns, then all Loaded, then all
					// Differences. Each line sets a distinct property, so this ordering has no
					// effect on the result.
					reportRepeatability.RepeatabilityEmpty11 = (System.String) row["RepeatabilityEmpty11"];
					reportRepeatability.RepeatabilityEmpty12 = (System.String) row["RepeatabilityEmpty12"];
					reportRepeatability.RepeatabilityEmpty13 = (System.String) row["RepeatabilityEmpty13"];
					reportRepeatability.RepeatabilityEmpty14 = (System.String) row["RepeatabilityEmpty14"];
					reportRepeatability.RepeatabilityEmpty15 = (System.String) row["RepeatabilityEmpty15"];
					reportRepeatability.RepeatabilityEmpty16 = (System.String) row["RepeatabilityEmpty16"];
					reportRepeatability.RepeatabilityEmpty17 = (System.String) row["RepeatabilityEmpty17"];
					reportRepeatability.RepeatabilityEmpty18 = (System.String) row["RepeatabilityEmpty18"];
					reportRepeatability.RepeatabilityEmpty19 = (System.String) row["RepeatabilityEmpty19"];
					reportRepeatability.RepeatabilityEmpty20 = (System.String) row["RepeatabilityEmpty20"];
					reportRepeatability.RepeatabilityLoaded11 = (System.String) row["RepeatabilityLoaded11"];
					reportRepeatability.RepeatabilityLoaded12 = (System.String) row["RepeatabilityLoaded12"];
					reportRepeatability.RepeatabilityLoaded13 = (System.String) row["RepeatabilityLoaded13"];
					reportRepeatability.RepeatabilityLoaded14 = (System.String) row["RepeatabilityLoaded14"];
					reportRepeatability.RepeatabilityLoaded15 = (System.String) row["RepeatabilityLoaded15"];
					reportRepeatability.RepeatabilityLoaded16 = (System.String) row["RepeatabilityLoaded16"];
					reportRepeatability.RepeatabilityLoaded17 = (System.String) row["RepeatabilityLoaded17"];
					reportRepeatability.RepeatabilityLoaded18 = (System.String) row["RepeatabilityLoaded18"];
					reportRepeatability.RepeatabilityLoaded19 = (System.String) row["RepeatabilityLoaded19"];
					reportRepeatability.RepeatabilityLoaded20 = (System.String) row["RepeatabilityLoaded20"];
					reportRepeatability.RepeatabilityDifference11 = (System.String) row["RepeatabilityDifference11"];
					reportRepeatability.RepeatabilityDifference12 = (System.String) row["RepeatabilityDifference12"];
					reportRepeatability.RepeatabilityDifference13 = (System.String) row["RepeatabilityDifference13"];
					reportRepeatability.RepeatabilityDifference14 = (System.String) row["RepeatabilityDifference14"];
					reportRepeatability.RepeatabilityDifference15 = (System.String) row["RepeatabilityDifference15"];
					reportRepeatability.RepeatabilityDifference16 = (System.String) row["RepeatabilityDifference16"];
					reportRepeatability.RepeatabilityDifference17 = (System.String) row["RepeatabilityDifference17"];
					reportRepeatability.RepeatabilityDifference18 = (System.String) row["RepeatabilityDifference18"];
					reportRepeatability.RepeatabilityDifference19 = (System.String) row["RepeatabilityDifference19"];
					reportRepeatability.RepeatabilityDifference20 = (System.String) row["RepeatabilityDifference20"];
					// Two more single string summary columns for the repeatability test.
					reportRepeatability.EDeviation = (System.String) row["EDeviation"];
					reportRepeatability.AverageRepeatability = (System.String) row["AverageRepeatability"];
					// Unboxing to Double needs an SQL float column. An SQL real column arrives as
					// Single and a decimal column as Decimal, and both would make this cast throw.
					reportRepeatability.UnroundedStandardDeviation = (System.Double) row["UnroundedStandardDeviation"];
				}
			}

			// Holds the last matching row's values, or the defaults if no row matched.
			return reportRepeatability;
		}
	}
}
