/*
 * Loads every stored calibration certificate report into memory, each with all of its child result
 * sets. One query reads the whole CertificateReport table. Then, for each report row, a fixed
 * series of queries keyed on that row's CertificateReportID fills the report's detail arrays, its
 * single-row sub-objects and its thermal lists. Columns are read by name, mostly through direct
 * casts, so the database schema and the CertificateReport types must agree column for column. All
 * of the work runs inside one try block: any failure is logged as error 700 and shown in a message
 * box, and whatever has been built so far is returned.
 */
using System;
using System.Data;

using System.Windows.Forms;

namespace DataAccess.DAO
{
    public partial class CertificateReportDAO
    {
        #region GetCertificateReports

        /// <summary>
        /// Static and parameterless, so callers get all reports at once and cannot filter them.
        /// Each report costs 26 child queries, plus 2 more when it has a ReportThermal row, on top
        /// of the one main query. Example: 10 reports mean between 261 and 281 calls to RunCommand.
        /// They run one after another on the calling thread.
        /// </summary>
        public static CertificateReport[] GetCertificateReports()
        {
            // Starting from a zero-length array means a caller gets an empty array, not null, when
            // the main query yields no table or throws before the real array is allocated.
            CertificateReport[] rs = new CertificateReport[0];

            // One try covers the main query and every child query of every report. A single bad
            // value anywhere therefore stops the load of all remaining reports, not just the one
            // being read.
            try
            {
                // There is no WHERE clause and no ORDER BY, so reports of any Status, cancelled
                // ones included, are returned in whatever row order the command gives. SELECT *
                // works because columns are fetched by name below. Every name used there must
                // exist, because the DataRow indexer throws ArgumentException for an unknown
                // column.
                string strSQL = "SELECT * FROM CertificateReport";
                // ds is not declared in this method; it belongs to the class. This assignment, and
                // the ones in the thermal section further down, replace a value that outlives this
                // call.
                ds = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                // Without a table, the method skips everything and returns the empty array from
                // above. A table with zero rows gives a zero-length array too, through the
                // allocation below.
                if (ds.Tables.Count > 0)
                {
                    // tbl holds its own reference to the main table. That is why the later
                    // reassignments of ds inside the loop do not disturb the rows being iterated.
                    DataTable tbl = ds.Tables[0];
                    // units is fixed once here; the loop never looks at ds.Tables again for the
                    // main rows.
                    int units = tbl.Rows.Count;
                    // The array is sized to the row count before any report is filled. If an
                    // exception stops the loop at report q, the returned array still has length
                    // units, with entry q partly filled and every later entry null. Example: 5
                    // rows and a failure in the third report return full, full, partial, null,
                    // null.
                    rs = new CertificateReport[units];

                    // q indexes both the main DataTable rows and the result array, so report q
                    // always comes from row q.
                    for (int q = 0; q < units; q++)
                    {
                        // Properties not assigned below keep whatever a new CertificateReport
                        // holds. That includes any detail array whose query returns no table.
                        rs[q] = new CertificateReport();
                        // Every value is looked up by column name, so the order of the table's
                        // columns does not matter.
                        DataRow dr = tbl.Rows[q];

                        // CertificateReportID is the key for every child query below. A NULL cell
                        // comes back as DBNull.Value, not null, so this (string) cast throws
                        // InvalidCastException on a NULL. The same holds for every direct cast in
                        // this method.
                        rs[q].CertificateReportID = (string)dr["CertificateReportID"];
                        rs[q].ReportType = (string)dr["ReportType"];
                        // DeviceSerialNumber2 is a separate column, copied as stored, not derived
                        // from DeviceSerialNumber.
                        rs[q].DeviceSerialNumber = (string)dr["DeviceSerialNumber"];
                        rs[q].DeviceSerialNumber2 = (string)dr["DeviceSerialNumber2"];
                        rs[q].DeviceModel = (string)dr["DeviceModel"];
                        rs[q].DeviceDeptRoom = (string)dr["DeviceDeptRoom"];
                        rs[q].DeviceAssetNumber = (string)dr["DeviceAssetNumber"];
                        rs[q].DeviceManufacturer = (string)dr["DeviceManufacturer"];
                        rs[q].DeviceMTComparableModel = (string)dr["DeviceMTComparableModel"];
                        rs[q].DeviceUnitOfMeasure = (string)dr["DeviceUnitOfMeasure"];
                        // Customer columns are plain strings copied one to one. There is no
                        // trimming, formatting or validation here, so empty strings pass through
                        // unchanged.
                        rs[q].CustomerName = (string)dr["CustomerName"];
                        rs[q].CustomerAddress1 = (string)dr["CustomerAddress1"];
                        rs[q].CustomerAddress2 = (string)dr["CustomerAddress2"];
                        rs[q].CustomerCity = (string)dr["CustomerCity"];
                        rs[q].CustomerStateProvince = (string)dr["CustomerStateProvince"];
                        rs[q].CustomerZipPostal = (string)dr["CustomerZipPostal"];
                        rs[q].CustomerPhone = (string)dr["CustomerPhone"];
                        rs[q].CustomerLocationNumber = (string)dr["CustomerLocationNumber"];
                        rs[q].CustomerContact = (string)dr["CustomerContact"];
                        rs[q].ModelType = (string)dr["ModelType"];
                        rs[q].ModelMaxCapacity1 = (string)dr["ModelMaxCapacity1"];
                        rs[q].ModelResolution1 = (string)dr["ModelResolution1"];
                        rs[q].ModelMaxCapacity2 = (string)dr["ModelMaxCapacity2"];
                        rs[q].ModelResolution2 = (string)dr["ModelResolution2"];
                        rs[q].ModelRange = (string)dr["ModelRange"];
                        rs[q].ModelClass = (string)dr["ModelClass"];
                        rs[q].ModelTolerance = (string)dr["ModelTolerance"];
                        rs[q].ModelName = (string)dr["ModelName"];
                        // The (int) cast unboxes, so it works only when the provider returns this
                        // column as exactly Int32. A value of 5 returned as Int64 or Int16 fails
                        // with InvalidCastException even though it would fit. The Convert.ToInt32
                        // calls in the thermal section do not have this limit.
                        rs[q].ModelTotalDivisions = (int)dr["ModelTotalDivisions"];
                        rs[q].ModelDivisions = (string)dr["ModelDivisions"];
                        rs[q].RepeatabilityWeightsApplied = (string)dr["RepeatabilityWeightsApplied"];
                        // RepeatabilityNumberOfTests follows the same exact-type rule. It is only
                        // copied and is never compared with the number of ReportRepeatability rows
                        // loaded later.
                        rs[q].RepeatabilityNumberOfTests = (int)dr["RepeatabilityNumberOfTests"];
                        rs[q].RepeatabilityPatternUsed = (string)dr["RepeatabilityPatternUsed"];
                        rs[q].RepeatabilityUncertainty = (string)dr["RepeatabilityUncertainty"];
                        rs[q].RepeatabilityMaxError = (string)dr["RepeatabilityMaxError"];
                        rs[q].RepeatabilityMaxErrorDivision = (string)dr["RepeatabilityMaxErrorDivision"];
                        rs[q].RepeatabilityMaxAllowableError = (string)dr["RepeatabilityMaxAllowableError"];
                        rs[q].RepeatabilityMaxAllowableErrorDivision = (string)dr["RepeatabilityMaxAllowableErrorDivision"];
                        // (bool) unboxing needs the column to come back as Boolean; a numeric flag
                        // returned as Int32 or Byte would throw here.
                        rs[q].RepeatabilityWithinSpecs = (bool)dr["RepeatabilityWithinSpecs"];
                        // ReportID is an int column distinct from the string CertificateReportID;
                        // the child queries below match on CertificateReportID only.
                        rs[q].ReportID = (int)dr["ReportID"];
                        // VariationTemperature is read as int, while VarTemperature and
                        // CurrentTemperature are separate string columns; each is copied from its
                        // own column with its own type.
                        rs[q].VariationTemperature = (int)dr["VariationTemperature"];
                        rs[q].CurrentTemperature = (string)dr["CurrentTemperature"];
                        rs[q].EnvironmentHasBeenVerified = (bool)dr["EnvironmentHasBeenVerified"];
                        // (DateTime) unboxing fails on DBNull. A report row without a calibration
                        // date therefore cannot be loaded, and the failure ends the whole load in
                        // the catch block.
                        rs[q].CalibrationDate = (DateTime)dr["CalibrationDate"];
                        // NextCalibrationDate is copied as stored, not computed from
                        // CalibrationDate.
                        rs[q].NextCalibrationDate = (DateTime)dr["NextCalibrationDate"];
                        rs[q].ServiceTechnician = (string)dr["ServiceTechnician"];
                        rs[q].SoftwareVersion = (string)dr["SoftwareVersion"];
                        rs[q].Remarks = (string)dr["Remarks"];
                        rs[q].CertificateTemplateUsed = (string)dr["CertificateTemplateUsed"];
                        // TimesPrinted is only read here; loading a report does not change the
                        // count.
                        rs[q].TimesPrinted = (int)dr["TimesPrinted"];
                        rs[q].TicketNumber = (string)dr["TicketNumber"];
                        rs[q].SourceOfSpecification = (string)dr["SourceOfSpecification"];
                        rs[q].AsLeftTest = (bool)dr["AsLeftTest"];
                        rs[q].CustomerSignoffRequired = (bool)dr["CustomerSignoffRequired"];
                        // LocalizedCalibrationDate is a stored string, loaded independently of
                        // CalibrationDate; the method does no date formatting of its own.
                        rs[q].LocalizedCalibrationDate = (string)dr["LocalizedCalibrationDate"];
                        rs[q].Definitive = (bool)dr["Definitive"];
                        rs[q].PTTestWeight = (string)dr["PTTestWeight"];
                        rs[q].PTDisplayedWeight = (string)dr["PTDisplayedWeight"];
                        rs[q].TWTareWeight = (string)dr["TWTareWeight"];
                        rs[q].TWDeviation = (string)dr["TWDeviation"];
                        rs[q].d1 = (string)dr["d1"];
                        rs[q].e1 = (string)dr["e1"];
                        rs[q].d2 = (string)dr["d2"];
                        rs[q].e2 = (string)dr["e2"];
                        rs[q].d3 = (string)dr["d3"];
                        rs[q].e3 = (string)dr["e3"];
                        rs[q].d4 = (string)dr["d4"];
                        rs[q].e4 = (string)dr["e4"];
                        // Cancelled is just copied. Because the main query has no WHERE clause,
                        // cancelled reports appear in the result alongside the rest.
                        rs[q].Cancelled = (bool)dr["Cancelled"];
                        rs[q].Status = (string)dr["Status"];
                        rs[q].VarTemperature = (string)dr["VarTemperature"];
                        rs[q].ConditionsVerified = (bool)dr["ConditionsVerified"];
                        rs[q].AirPressure = (string)dr["AirPressure"];
                        rs[q].RelHumidity = (string)dr["RelHumidity"];
                        rs[q].SpecificationSource = (string)dr["SpecificationSource"];
                        rs[q].Email = (string)dr["Email"];
                        rs[q].ModelFamily = (string)dr["ModelFamily"];

                        //Custom Data:
                        rs[q].WorkOrderNumber = (string)dr["WorkOrderNumber"];
                        // Custom columns follow the same rules as the standard ones: each is read
                        // by exact name and unboxed by exact type.
                        rs[q].Division = (string)dr["Division"];
                        rs[q].TestType = (string)dr["TestType"];
                        rs[q].TerminalType = (string)dr["TerminalType"];
                        rs[q].Language = (string)dr["Language"];
                        rs[q].Header1 = (string)dr["Header1"];
                        rs[q].Header2 = (string)dr["Header2"];
                        rs[q].Header3 = (string)dr["Header3"];
                        rs[q].Header4 = (string)dr["Header4"];
                        rs[q].Header5 = (string)dr["Header5"];
                        rs[q].HeaderImage = (string)dr["HeaderImage"];
                        rs[q].LastScreen = (string)dr["LastScreen"];
                        // MODivID is another Int32 unbox; a NULL here ends the load like any other
                        // cast.
                        rs[q].MODivID = (int)dr["MODivID"];
                        rs[q].SubstitutionUsed = (bool)dr["SubstitutionUsed"];
                        rs[q].ExpansionCoefficient = (string)dr["ExpansionCoefficient"];
                        rs[q].ConfigurationName = (string)dr["ConfigurationName"];
                        // The udf_ columns come in typed sets: two bit, two date, two float and
                        // ten string columns. Each is unboxed to its matching .NET type.
                        rs[q].udf_bit_1 = (bool)dr["udf_bit_1"];
                        rs[q].udf_bit_2 = (bool)dr["udf_bit_2"];
                        // A NULL user-defined date cannot go into the DateTime property, so the
                        // cast throws.
                        rs[q].udf_date_1 = (DateTime)dr["udf_date_1"];
                        rs[q].udf_date_2 = (DateTime)dr["udf_date_2"];
                        // (double) unboxing expects the provider to return Double. A column
                        // surfacing as Single or Decimal fails here even though its value would
                        // convert.
                        rs[q].udf_float_1 = (double)dr["udf_float_1"];
                        rs[q].udf_float_2 = (double)dr["udf_float_2"];
                        rs[q].udf_string_1 = (string)dr["udf_string_1"];
                        rs[q].udf_string_2 = (string)dr["udf_string_2"];
                        rs[q].udf_string_3 = (string)dr["udf_string_3"];
                        rs[q].udf_string_4 = (string)dr["udf_string_4"];
                        rs[q].udf_string_5 = (string)dr["udf_string_5"];
                        rs[q].udf_string_6 = (string)dr["udf_string_6"];
                        rs[q].udf_string_7 = (string)dr["udf_string_7"];
                        rs[q].udf_string_8 = (string)dr["udf_string_8"];
                        rs[q].udf_string_9 = (string)dr["udf_string_9"];
                        rs[q].udf_string_10 = (string)dr["udf_string_10"];
                        // AsFoundPerformed is copied from the report row. The AsFound flags on the
                        // child rows below are read separately and are not checked against it.
                        rs[q].AsFoundPerformed = (bool)dr["AsFoundPerformed"];

                        // The second environment set lives in its own columns and is loaded
                        // independently of ConditionsVerified, AirPressure and RelHumidity.
                        rs[q].ConditionsVerified2 = (bool)dr["ConditionsVerified2"];
                        rs[q].AirPressure2 = (string)dr["AirPressure2"];
                        rs[q].RelHumidity2 = (string)dr["RelHumidity2"];
                        // The report-level CMV is separate from the CMV columns of the shift,
                        // span, linearity-row and tare tables read below.
                        rs[q].CMV = (string)dr["CMV"];
                        rs[q].DataHasChanged = (bool)dr["DataHasChanged"];
                        rs[q].EnvCondition = (string)dr["EnvCondition"];

                        rs[q].ProductID = (string)dr["ProductID"];
                        // Both localized date strings come from their own columns, like
                        // LocalizedCalibrationDate; none of them is computed here.
                        rs[q].CalibrationDateLocalized = (string)dr["CalibrationDateLocalized"];
                        rs[q].NextCalibrationDateLocalized = (string)dr["NextCalibrationDateLocalized"];
                        rs[q].ServiceProviderID = (string)dr["ServiceProviderID"];

                        // Each single quote is doubled so that the ID can sit inside the quoted
                        // SQL literal below. Example: an ID AB'C becomes AB''C, and the clause
                        // reads CertificateReportID = 'AB''C'. The escaped form is built once per
                        // report and reused by every child query.
                        string escapedReportID = rs[q].CertificateReportID.Replace("'", "''");
                        
                        // Child rows match on CertificateReportID text equality. There is no ORDER
                        // BY, so ShiftTestArray keeps the row order the command returns.
                        strSQL = "SELECT * FROM ReportShiftTest WHERE CertificateReportID = '" + escapedReportID + "'";
                        // Each child query goes through the same MC2DAO call as the main query,
                        // one round trip per table per report.
                        DataSet ds1 = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        // With no table, ShiftTestArray stays as a new CertificateReport has it.
                        // With a table but zero rows, it becomes a zero-length array. Callers can
                        // therefore see two different values for a report without shift rows.
                        if (ds1.Tables.Count > 0)
                        {
                            DataTable dt1 = ds1.Tables[0];
                            int unit1s = dt1.Rows.Count;
                            // The array length equals the row count, and every element is created
                            // before its fields are set. No element is left null once the loop
                            // completes.
                            rs[q].ShiftTestArray = new CertificateReport.ReportShiftTest[unit1s];
                            for (int i = 0; i < unit1s; i++)
                            {
                                // A fresh ReportShiftTest per row; any field not read below keeps
                                // the value a new instance has.
                                rs[q].ShiftTestArray[i] = new CertificateReport.ReportShiftTest();
                                DataRow dr1 = dt1.Rows[i];
                                // AsFound is read per row. One report can hold both As Found and
                                // other shift rows in the same array, told apart only by this
                                // flag.
                                rs[q].ShiftTestArray[i].AsFound = (bool)dr1["AsFound"];
                                // ShiftRange is an Int32 unbox; a NULL or a differently typed
                                // range column ends the load.
                                rs[q].ShiftTestArray[i].ShiftRange = (int)dr1["ShiftRange"];
                                rs[q].ShiftTestArray[i].ShiftTestType = (string)dr1["ShiftTestType"];
                                rs[q].ShiftTestArray[i].ShiftCenter1 = (string)dr1["ShiftCenter1"];
                                rs[q].ShiftTestArray[i].ShiftLeftFront = (string)dr1["ShiftLeftFront"];
                                rs[q].ShiftTestArray[i].ShiftLeftRear = (string)dr1["ShiftLeftRear"];
                                rs[q].ShiftTestArray[i].ShiftRightRear = (string)dr1["ShiftRightRear"];
                                rs[q].ShiftTestArray[i].ShiftRightFront = (string)dr1["ShiftRightFront"];
                                rs[q].ShiftTestArray[i].ShiftCenter2 = (string)dr1["ShiftCenter2"];
                                rs[q].ShiftTestArray[i].ShiftMaxError = (string)dr1["ShiftMaxError"];
                                rs[q].ShiftTestArray[i].ShiftAllowableError = (string)dr1["ShiftAllowableError"];
                                rs[q].ShiftTestArray[i].ShiftWithinSpecs = (bool)dr1["ShiftWithinSpecs"];
                                // ShiftWithinSpecs and ShiftNotApplicable are separate flags, both
                                // copied as stored; this method does not reconcile them.
                                rs[q].ShiftTestArray[i].ShiftNotApplicable = (bool)dr1["ShiftNotApplicable"];
                                rs[q].ShiftTestArray[i].ShiftComments = (string)dr1["ShiftComments"];
                                rs[q].ShiftTestArray[i].ShiftWeightsApplied = (string)dr1["ShiftWeightsApplied"];
                                // ShiftRoundPlatform is stored per shift row, not per report.
                                rs[q].ShiftTestArray[i].ShiftRoundPlatform = (bool)dr1["ShiftRoundPlatform"];


                                //uncertainty
                                rs[q].ShiftTestArray[i].Position5 = (string)dr1["Position5"];
                                // Position, Deviation, Error and CorrectedReading are ten-slot
                                // groups. All ten slots are read for every row whether filled or
                                // not, so each column must exist even when unused.
                                rs[q].ShiftTestArray[i].Position6 = (string)dr1["Position6"];
                                rs[q].ShiftTestArray[i].Position7 = (string)dr1["Position7"];
                                rs[q].ShiftTestArray[i].Position8 = (string)dr1["Position8"];
                                rs[q].ShiftTestArray[i].Position9 = (string)dr1["Position9"];
                                rs[q].ShiftTestArray[i].Position10 = (string)dr1["Position10"];
                                rs[q].ShiftTestArray[i].Deviation1 = (string)dr1["Deviation1"];
                                rs[q].ShiftTestArray[i].Deviation2 = (string)dr1["Deviation2"];
                                rs[q].ShiftTestArray[i].Deviation3 = (string)dr1["Deviation3"];
                                rs[q].ShiftTestArray[i].Deviation4 = (string)dr1["Deviation4"];
                                rs[q].ShiftTestArray[i].Deviation5 = (string)dr1["Deviation5"];
                                rs[q].ShiftTestArray[i].Deviation6 = (string)dr1["Deviation6"];
                                rs[q].ShiftTestArray[i].Deviation7 = (string)dr1["Deviation7"];
                                rs[q].ShiftTestArray[i].Deviation8 = (string)dr1["Deviation8"];
                                rs[q].ShiftTestArray[i].Deviation9 = (string)dr1["Deviation9"];
                                rs[q].ShiftTestArray[i].Deviation10 = (string)dr1["Deviation10"];
                                // Error1 to Error10 are copied as stored; no error is recomputed
                                // from the positions or deviations.
                                rs[q].ShiftTestArray[i].Error1 = (string)dr1["Error1"];
                                rs[q].ShiftTestArray[i].Error2 = (string)dr1["Error2"];
                                rs[q].ShiftTestArray[i].Error3 = (string)dr1["Error3"];
                                rs[q].ShiftTestArray[i].Error4 = (string)dr1["Error4"];
                                rs[q].ShiftTestArray[i].Error5 = (string)dr1["Error5"];
                                rs[q].ShiftTestArray[i].Error6 = (string)dr1["Error6"];
                                rs[q].ShiftTestArray[i].Error7 = (string)dr1["Error7"];
                                rs[q].ShiftTestArray[i].Error8 = (string)dr1["Error8"];
                                rs[q].ShiftTestArray[i].Error9 = (string)dr1["Error9"];
                                rs[q].ShiftTestArray[i].Error10 = (string)dr1["Error10"];
                                // ShiftMaxDeviation is stored, not computed from the Deviation
                                // slots above.
                                rs[q].ShiftTestArray[i].ShiftMaxDeviation = (string)dr1["ShiftMaxDeviation"];
                                rs[q].ShiftTestArray[i].PreTareReading = (string)dr1["PreTareReading"];
                                rs[q].ShiftTestArray[i].PlatterFrontPosition = (string)dr1["PlatterFrontPosition"];
                                rs[q].ShiftTestArray[i].CenterError = (string)dr1["CenterError"];
                                // This is the shift row's own CMV column, distinct from the
                                // report-level CMV.
                                rs[q].ShiftTestArray[i].CMV = (string)dr1["CMV"];
                                // The corrected readings are copied without parsing, so each text
                                // keeps whatever unit or decimal separator it was stored with.
                                rs[q].ShiftTestArray[i].CorrectedReading1 = (string)dr1["CorrectedReading1"];
                                rs[q].ShiftTestArray[i].CorrectedReading2 = (string)dr1["CorrectedReading2"];
                                rs[q].ShiftTestArray[i].CorrectedReading3 = (string)dr1["CorrectedReading3"];
                                rs[q].ShiftTestArray[i].CorrectedReading4 = (string)dr1["CorrectedReading4"];
                                rs[q].ShiftTestArray[i].CorrectedReading5 = (string)dr1["CorrectedReading5"];
                                rs[q].ShiftTestArray[i].CorrectedReading6 = (string)dr1["CorrectedReading6"];
                                rs[q].ShiftTestArray[i].CorrectedReading7 = (string)dr1["CorrectedReading7"];
                                rs[q].ShiftTestArray[i].CorrectedReading8 = (string)dr1["CorrectedReading8"];
                                rs[q].ShiftTestArray[i].CorrectedReading9 = (string)dr1["CorrectedReading9"];
                                rs[q].ShiftTestArray[i].CorrectedReading10 = (string)dr1["CorrectedReading10"];
                                
                            }
                        }

                        // Linearity rows also have no ORDER BY; LinearityArray follows the
                        // returned row order.
                        strSQL = "SELECT * FROM ReportLinearity WHERE CertificateReportID = '" + escapedReportID + "'";
                        // ds2 is reused for the ReportLinearityRows query next. The linearity
                        // array is complete before that overwrite, so nothing is lost.
                        DataSet ds2 = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (ds2.Tables.Count > 0)
                        {
                            DataTable dt2 = ds2.Tables[0];
                            int unit2s = dt2.Rows.Count;
                            // The array follows the same sizing rule as the shift array: one
                            // element per returned row, zero-length when the table is empty.
                            rs[q].LinearityArray = new CertificateReport.ReportLinearity[unit2s];
                            for (int i = 0; i < unit2s; i++)
                            {
                                rs[q].LinearityArray[i] = new CertificateReport.ReportLinearity();
                                DataRow dr2 = dt2.Rows[i];

                                // AsFound is a Boolean per linearity row, as in the shift table.
                                rs[q].LinearityArray[i].AsFound = (bool)dr2["AsFound"];
                                // LinearityNumberOfPoints is only copied. All twelve point groups
                                // below are read regardless of its value, so a row with 4 points
                                // still needs all twelve sets of columns.
                                rs[q].LinearityArray[i].LinearityNumberOfPoints = (int)dr2["LinearityNumberOfPoints"];
                                // Each point n from 1 to 12 has the same six columns: weight
                                // applied, reading, error in units, error in divisions, allowable
                                // error in divisions and the within-tolerance flag.
                                rs[q].LinearityArray[i].LinearityWeightApplied1 = (string)dr2["LinearityWeightApplied1"];
                                rs[q].LinearityArray[i].LinearityReading1 = (string)dr2["LinearityReading1"];
                                rs[q].LinearityArray[i].LinearityErrorUOM1 = (string)dr2["LinearityErrorUOM1"];
                                rs[q].LinearityArray[i].LinearityErrorDivision1 = (string)dr2["LinearityErrorDivision1"];
                                rs[q].LinearityArray[i].LinearityAllowableErrorDivision1 = (string)dr2["LinearityAllowableErrorDivision1"];
                                // The per-point tolerance flag is a Boolean unbox, so a NULL flag
                                // on an unused point still throws.
                                rs[q].LinearityArray[i].LinearityWithinTolerance1 = (bool)dr2["LinearityWithinTolerance1"];
                                rs[q].LinearityArray[i].LinearityWeightApplied2 = (string)dr2["LinearityWeightApplied2"];
                                rs[q].LinearityArray[i].LinearityReading2 = (string)dr2["LinearityReading2"];
                                rs[q].LinearityArray[i].LinearityErrorUOM2 = (string)dr2["LinearityErrorUOM2"];
                                rs[q].LinearityArray[i].LinearityErrorDivision2 = (string)dr2["LinearityErrorDivision2"];
                                rs[q].LinearityArray[i].LinearityAllowableErrorDivision2 = (string)dr2["LinearityAllowableErrorDivision2"];
                                rs[q].LinearityArray[i].LinearityWithinTolerance2 = (bool)dr2["LinearityWithinTolerance2"];
                                rs[q].LinearityArray[i].LinearityWeightApplied3 = (string)dr2["LinearityWeightApplied3"];
                                rs[q].LinearityArray[i].LinearityReading3 = (string)dr2["LinearityReading3"];
                                rs[q].LinearityArray[i].LinearityErrorUOM3 = (string)dr2["LinearityErrorUOM3"];
                                rs[q].LinearityArray[i].LinearityErrorDivision3 = (string)dr2["LinearityErrorDivision3"];
                                rs[q].LinearityArray[i].LinearityAllowableErrorDivision3 = (string)dr2["LinearityAllowableErrorDivision3"];
                                rs[q].LinearityArray[i].LinearityWithinTolerance3 = (bool)dr2["LinearityWithinTolerance3"];
                                rs[q].LinearityArray[i].LinearityWeightApplied4 = (string)dr2["LinearityWeightApplied4"];
                                rs[q].LinearityArray[i].LinearityReading4 = (string)dr2["LinearityReading4"];
                                rs[q].LinearityArray[i].LinearityErrorUOM4 = (string)dr2["LinearityErrorUOM4"];
                                rs[q].LinearityArray[i].LinearityErrorDivision4 = (string)dr2["LinearityErrorDivision4"];
                                rs[q].LinearityArray[i].LinearityAllowableErrorDivision4 = (string)dr2["LinearityAllowableErrorDivision4"];
                                rs[q].LinearityArray[i].LinearityWithinTolerance4 = (bool)dr2["LinearityWithinTolerance4"];
                                rs[q].LinearityArray[i].LinearityWeightApplied5 = (string)dr2["LinearityWeightApplied5"];
                                rs[q].LinearityArray[i].LinearityReading5 = (string)dr2["LinearityReading5"];
                                rs[q].LinearityArray[i].LinearityErrorUOM5 = (string)dr2["LinearityErrorUOM5"];
                                rs[q].LinearityArray[i].LinearityErrorDivision5 = (string)dr2["LinearityErrorDivision5"];
                                rs[q].LinearityArray[i].LinearityAllowableErrorDivision5 = (string)dr2["LinearityAllowableErrorDivision5"];
                                rs[q].LinearityArray[i].LinearityWithinTolerance5 = (bool)dr2["LinearityWithinTolerance5"];
                                rs[q].LinearityArray[i].LinearityWeightApplied6 = (string)dr2["LinearityWeightApplied6"];
                                rs[q].LinearityArray[i].LinearityReading6 = (string)dr2["LinearityReading6"];
                                rs[q].LinearityArray[i].LinearityErrorUOM6 = (string)dr2["LinearityErrorUOM6"];
                                rs[q].LinearityArray[i].LinearityErrorDivision6 = (string)dr2["LinearityErrorDivision6"];
                                rs[q].LinearityArray[i].LinearityAllowableErrorDivision6 = (string)dr2["LinearityAllowableErrorDivision6"];
                                rs[q].LinearityArray[i].LinearityWithinTolerance6 = (bool)dr2["LinearityWithinTolerance6"];
                                rs[q].LinearityArray[i].LinearityWeightApplied7 = (string)dr2["LinearityWeightApplied7"];
                                rs[q].LinearityArray[i].LinearityReading7 = (string)dr2["LinearityReading7"];
                                rs[q].LinearityArray[i].LinearityErrorUOM7 = (string)dr2["LinearityErrorUOM7"];
                                rs[q].LinearityArray[i].LinearityErrorDivision7 = (string)dr2["LinearityErrorDivision7"];
                                rs[q].LinearityArray[i].LinearityAllowableErrorDivision7 = (string)dr2["LinearityAllowableErrorDivision7"];
                                rs[q].LinearityArray[i].LinearityWithinTolerance7 = (bool)dr2["LinearityWithinTolerance7"];
                                rs[q].LinearityArray[i].LinearityWeightApplied8 = (string)dr2["LinearityWeightApplied8"];
                                rs[q].LinearityArray[i].LinearityReading8 = (string)dr2["LinearityReading8"];
                                rs[q].LinearityArray[i].LinearityErrorUOM8 = (string)dr2["LinearityErrorUOM8"];
                                rs[q].LinearityArray[i].LinearityErrorDivision8 = (string)dr2["LinearityErrorDivision8"];
                                rs[q].LinearityArray[i].LinearityAllowableErrorDivision8 = (string)dr2["LinearityAllowableErrorDivision8"];
                                rs[q].LinearityArray[i].LinearityWithinTolerance8 = (bool)dr2["LinearityWithinTolerance8"];
                                rs[q].LinearityArray[i].LinearityWeightApplied9 = (string)dr2["LinearityWeightApplied9"];
                                rs[q].LinearityArray[i].LinearityReading9 = (string)dr2["LinearityReading9"];
                                rs[q].LinearityArray[i].LinearityErrorUOM9 = (string)dr2["LinearityErrorUOM9"];
                                rs[q].LinearityArray[i].LinearityErrorDivision9 = (string)dr2["LinearityErrorDivision9"];
                                rs[q].LinearityArray[i].LinearityAllowableErrorDivision9 = (string)dr2["LinearityAllowableErrorDivision9"];
                                rs[q].LinearityArray[i].LinearityWithinTolerance9 = (bool)dr2["LinearityWithinTolerance9"];
                                rs[q].LinearityArray[i].LinearityWeightApplied10 = (string)dr2["LinearityWeightApplied10"];
                                rs[q].LinearityArray[i].LinearityReading10 = (string)dr2["LinearityReading10"];
                                rs[q].LinearityArray[i].LinearityErrorUOM10 = (string)dr2["LinearityErrorUOM10"];
                                rs[q].LinearityArray[i].LinearityErrorDivision10 = (string)dr2["LinearityErrorDivision10"];
                                rs[q].LinearityArray[i].LinearityAllowableErrorDivision10 = (string)dr2["LinearityAllowableErrorDivision10"];
                                rs[q].LinearityArray[i].LinearityWithinTolerance10 = (bool)dr2["LinearityWithinTolerance10"];
                                rs[q].LinearityArray[i].LinearityWeightApplied11 = (string)dr2["LinearityWeightApplied11"];
                                rs[q].LinearityArray[i].LinearityReading11 = (string)dr2["LinearityReading11"];
                                rs[q].LinearityArray[i].LinearityErrorUOM11 = (string)dr2["LinearityErrorUOM11"];
                                rs[q].LinearityArray[i].LinearityErrorDivision11 = (string)dr2["LinearityErrorDivision11"];
                                rs[q].LinearityArray[i].LinearityAllowableErrorDivision11 = (string)dr2["LinearityAllowableErrorDivision11"];
                                rs[q].LinearityArray[i].LinearityWithinTolerance11 = (bool)dr2["LinearityWithinTolerance11"];
                                rs[q].LinearityArray[i].LinearityWeightApplied12 = (string)dr2["LinearityWeightApplied12"];
                                rs[q].LinearityArray[i].LinearityReading12 = (string)dr2["LinearityReading12"];
                                rs[q].LinearityArray[i].LinearityErrorUOM12 = (string)dr2["LinearityErrorUOM12"];
                                rs[q].LinearityArray[i].LinearityErrorDivision12 = (string)dr2["LinearityErrorDivision12"];
                                rs[q].LinearityArray[i].LinearityAllowableErrorDivision12 = (string)dr2["LinearityAllowableErrorDivision12"];
                                rs[q].LinearityArray[i].LinearityWithinTolerance12 = (bool)dr2["LinearityWithinTolerance12"];
                                // MaxError and MaxAllowableError are stored strings, not derived
                                // from the point errors.
                                rs[q].LinearityArray[i].MaxError = (string)dr2["MaxError"];
                                rs[q].LinearityArray[i].MaxAllowableError = (string)dr2["MaxAllowableError"];
                                // LinearitySubstitutionMethod and SubstitutionUsed are two
                                // separate Boolean columns, each copied as stored.
                                rs[q].LinearityArray[i].LinearitySubstitutionMethod = (bool)dr2["LinearitySubstitutionMethod"];
                                rs[q].LinearityArray[i].LinearityComments = (string)dr2["LinearityComments"];
                                rs[q].LinearityArray[i].Accumulative = (bool)dr2["Accumulative"];
                                // Range is Int32 here, as in the shift, span, repeatability,
                                // temperature and tare tables.
                                rs[q].LinearityArray[i].Range = (int)dr2["Range"];
                                rs[q].LinearityArray[i].ReferenceWeight = (string)dr2["ReferenceWeight"];
                                rs[q].LinearityArray[i].CMVUsed = (bool)dr2["CMVUsed"];
                                rs[q].LinearityArray[i].SubstitutionUsed = (bool)dr2["SubstitutionUsed"];
                                // Preload, total weight and CMV each have twelve numbered columns,
                                // matching the twelve linearity points.
                                rs[q].LinearityArray[i].LinearityPreloadWeight1 = (string)dr2["LinearityPreloadWeight1"];
                                rs[q].LinearityArray[i].LinearityPreloadWeight2 = (string)dr2["LinearityPreloadWeight2"];
                                rs[q].LinearityArray[i].LinearityPreloadWeight3 = (string)dr2["LinearityPreloadWeight3"];
                                rs[q].LinearityArray[i].LinearityPreloadWeight4 = (string)dr2["LinearityPreloadWeight4"];
                                rs[q].LinearityArray[i].LinearityPreloadWeight5 = (string)dr2["LinearityPreloadWeight5"];
                                rs[q].LinearityArray[i].LinearityPreloadWeight6 = (string)dr2["LinearityPreloadWeight6"];
                                rs[q].LinearityArray[i].LinearityPreloadWeight7 = (string)dr2["LinearityPreloadWeight7"];
                                rs[q].LinearityArray[i].LinearityPreloadWeight8 = (string)dr2["LinearityPreloadWeight8"];
                                rs[q].LinearityArray[i].LinearityPreloadWeight9 = (string)dr2["LinearityPreloadWeight9"];
                                rs[q].LinearityArray[i].LinearityPreloadWeight10 = (string)dr2["LinearityPreloadWeight10"];
                                rs[q].LinearityArray[i].LinearityPreloadWeight11 = (string)dr2["LinearityPreloadWeight11"];
                                rs[q].LinearityArray[i].LinearityPreloadWeight12 = (string)dr2["LinearityPreloadWeight12"];

                                // TotalWeight1 to 12 are stored values, not summed here from
                                // preload and applied weight.
                                rs[q].LinearityArray[i].TotalWeight1 = (string)dr2["TotalWeight1"];
                                rs[q].LinearityArray[i].TotalWeight2 = (string)dr2["TotalWeight2"];
                                rs[q].LinearityArray[i].TotalWeight3 = (string)dr2["TotalWeight3"];
                                rs[q].LinearityArray[i].TotalWeight4 = (string)dr2["TotalWeight4"];
                                rs[q].LinearityArray[i].TotalWeight5 = (string)dr2["TotalWeight5"];
                                rs[q].LinearityArray[i].TotalWeight6 = (string)dr2["TotalWeight6"];
                                rs[q].LinearityArray[i].TotalWeight7 = (string)dr2["TotalWeight7"];
                                rs[q].LinearityArray[i].TotalWeight8 = (string)dr2["TotalWeight8"];
                                rs[q].LinearityArray[i].TotalWeight9 = (string)dr2["TotalWeight9"];
                                rs[q].LinearityArray[i].TotalWeight10 = (string)dr2["TotalWeight10"];
                                rs[q].LinearityArray[i].TotalWeight11 = (string)dr2["TotalWeight11"];
                                rs[q].LinearityArray[i].TotalWeight12 = (string)dr2["TotalWeight12"];
                                // LinearityCMV1 to 12 are per-point strings, separate from the
                                // per-row CMVUsed flag.
                                rs[q].LinearityArray[i].LinearityCMV1 = (string)dr2["LinearityCMV1"];
                                rs[q].LinearityArray[i].LinearityCMV2 = (string)dr2["LinearityCMV2"];
                                rs[q].LinearityArray[i].LinearityCMV3 = (string)dr2["LinearityCMV3"];
                                rs[q].LinearityArray[i].LinearityCMV4 = (string)dr2["LinearityCMV4"];
                                rs[q].LinearityArray[i].LinearityCMV5 = (string)dr2["LinearityCMV5"];
                                rs[q].LinearityArray[i].LinearityCMV6 = (string)dr2["LinearityCMV6"];
                                rs[q].LinearityArray[i].LinearityCMV7 = (string)dr2["LinearityCMV7"];
                                rs[q].LinearityArray[i].LinearityCMV8 = (string)dr2["LinearityCMV8"];
                                rs[q].LinearityArray[i].LinearityCMV9 = (string)dr2["LinearityCMV9"];
                                rs[q].LinearityArray[i].LinearityCMV10 = (string)dr2["LinearityCMV10"];
                                rs[q].LinearityArray[i].LinearityCMV11 = (string)dr2["LinearityCMV11"];
                                rs[q].LinearityArray[i].LinearityCMV12 = (string)dr2["LinearityCMV12"];


                                // The twelve uncertainties go through Convert.ToDecimal, which
                                // accepts any numeric column type instead of demanding one exact
                                // boxed type. A Double converts with at most 15 significant digits
                                // kept, so 0.1 stays 0.1. DBNull still throws.
                                rs[q].LinearityArray[i].TestWeightUncertainty1 = Convert.ToDecimal(dr2["TestWeightUncertainty1"]);
                                rs[q].LinearityArray[i].TestWeightUncertainty2 = Convert.ToDecimal(dr2["TestWeightUncertainty2"]);
                                rs[q].LinearityArray[i].TestWeightUncertainty3 = Convert.ToDecimal(dr2["TestWeightUncertainty3"]);
                                rs[q].LinearityArray[i].TestWeightUncertainty4 = Convert.ToDecimal(dr2["TestWeightUncertainty4"]);
                                rs[q].LinearityArray[i].TestWeightUncertainty5 = Convert.ToDecimal(dr2["TestWeightUncertainty5"]);
                                rs[q].LinearityArray[i].TestWeightUncertainty6 = Convert.ToDecimal(dr2["TestWeightUncertainty6"]);
                                rs[q].LinearityArray[i].TestWeightUncertainty7 = Convert.ToDecimal(dr2["TestWeightUncertainty7"]);
                                rs[q].LinearityArray[i].TestWeightUncertainty8 = Convert.ToDecimal(dr2["TestWeightUncertainty8"]);
                                rs[q].LinearityArray[i].TestWeightUncertainty9 = Convert.ToDecimal(dr2["TestWeightUncertainty9"]);
                                rs[q].LinearityArray[i].TestWeightUncertainty10 = Convert.ToDecimal(dr2["TestWeightUncertainty10"]);
                                rs[q].LinearityArray[i].TestWeightUncertainty11 = Convert.ToDecimal(dr2["TestWeightUncertainty11"]);
                                rs[q].LinearityArray[i].TestWeightUncertainty12 = Convert.ToDecimal(dr2["TestWeightUncertainty12"]);
                            }
                        }

                        // ReportLinearityRows holds one row per point, unlike the twelve-slot
                        // layout of ReportLinearity. Both are loaded for every report.
                        strSQL = "SELECT * FROM ReportLinearityRows WHERE CertificateReportID = '" + escapedReportID + "'";
                        // ds2 is overwritten here; LinearityArray already holds its data.
                        ds2 = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (ds2.Tables.Count > 0)
                        {
                            DataTable dt2 = ds2.Tables[0];
                            int unit2s = dt2.Rows.Count;
                            // This query has no ORDER BY even though each row carries an Order
                            // value. Consumers that need point order must sort by Order
                            // themselves.
                            rs[q].LinearityArrayRows = new CertificateReport.ReportLinearityRows[unit2s];
                            for (int i = 0; i < unit2s; i++)
                            {
                                rs[q].LinearityArrayRows[i] = new CertificateReport.ReportLinearityRows();
                                DataRow dr2 = dt2.Rows[i];

                                // As in the other test tables, AsFound is a Boolean unbox per row.
                                rs[q].LinearityArrayRows[i].AsFound = (bool)dr2["AsFound"];
                                // Order is read but never used for sorting in this method; the
                                // array stays in returned row order.
                                rs[q].LinearityArrayRows[i].Order = (int)dr2["Order"];

                                //Custom Data
                                rs[q].LinearityArrayRows[i].Range = (int)dr2["Range"];
                                // Page is an Int32 unbox like Order and Range.
                                rs[q].LinearityArrayRows[i].Page = (int)dr2["Page"];
                                // Average, CMV, Error, FinalValue, Load, PreLoad, Reading,
                                // TotalWeight and Intervals are stored display strings, copied
                                // without parsing.
                                rs[q].LinearityArrayRows[i].Average = (string)dr2["Average"];
                                rs[q].LinearityArrayRows[i].CMV = (string)dr2["CMV"];
                                rs[q].LinearityArrayRows[i].Error = (string)dr2["Error"];
                                rs[q].LinearityArrayRows[i].FinalValue = (string)dr2["FinalValue"];
                                rs[q].LinearityArrayRows[i].Load = (string)dr2["Load"];
                                rs[q].LinearityArrayRows[i].PreLoad = (string)dr2["PreLoad"];
                                rs[q].LinearityArrayRows[i].Reading = (string)dr2["Reading"];
                                rs[q].LinearityArrayRows[i].TotalWeight = (string)dr2["TotalWeight"];
                                rs[q].LinearityArrayRows[i].Intervals = (string)dr2["Intervals"];

                            }
                        }

                        // Span rows are sorted by [Order]; the brackets let the reserved word
                        // ORDER be used as a column name. Example: rows stored with Orders 3, 1, 2
                        // load into SpanArray as 1, 2, 3.
                        strSQL = "SELECT * FROM ReportSpan WHERE CertificateReportID = '" + escapedReportID + "' ORDER BY [Order]";
                        DataSet ds3 = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (ds3.Tables.Count > 0)
                        {
                            DataTable dt3 = ds3.Tables[0];
                            int unit3s = dt3.Rows.Count;
                            // One ReportSpan per returned row.
                            rs[q].SpanArray = new CertificateReport.ReportSpan[unit3s];
                            for (int i = 0; i < unit3s; i++)
                            {
                                rs[q].SpanArray[i] = new CertificateReport.ReportSpan();
                                DataRow dr3 = dt3.Rows[i];
                                // AsFound and Range distinguish span rows, but nothing here groups
                                // or filters by them.
                                rs[q].SpanArray[i].AsFound = (bool)dr3["AsFound"];
                                rs[q].SpanArray[i].SpanReferenceWeight = (string)dr3["SpanReferenceWeight"];
                                rs[q].SpanArray[i].SpanDisplayedValue = (string)dr3["SpanDisplayedValue"];
                                rs[q].SpanArray[i].SpanDeviation = (string)dr3["SpanDeviation"];
                                rs[q].SpanArray[i].SpanMaxAllowableDeviation = (string)dr3["SpanMaxAllowableDeviation"];
                                rs[q].SpanArray[i].SpanWithinSpecs = (bool)dr3["SpanWithinSpecs"];
                                rs[q].SpanArray[i].Range = (int)dr3["Range"];
                                // Order is copied into the element as well, so the sorted position
                                // and the stored Order can both be inspected.
                                rs[q].SpanArray[i].Order = (int)dr3["Order"];

                                //Custom Data
                                rs[q].SpanArray[i].Empty = (string)dr3["Empty"];
                                // Empty, Difference, Offset, Rounded and CMV are strings copied as
                                // stored; no arithmetic is done on them here.
                                rs[q].SpanArray[i].Difference = (string)dr3["Difference"];
                                rs[q].SpanArray[i].Offset = (string)dr3["Offset"];
                                rs[q].SpanArray[i].Rounded = (string)dr3["Rounded"];
                                // The span row's CMV is separate from the report-level and
                                // linearity CMV values.
                                rs[q].SpanArray[i].CMV = (string)dr3["CMV"];
                            }
                        }

                        // Repeatability rows are not ordered by the query, so TestRun values may
                        // appear in any sequence in the array.
                        strSQL = "SELECT * FROM ReportRepeatability WHERE CertificateReportID = '" + escapedReportID + "'";
                        DataSet ds4 = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (ds4.Tables.Count > 0)
                        {
                            DataTable dt4 = ds4.Tables[0];
                            int unit4s = dt4.Rows.Count;
                            // One ReportRepeatability per row, sized to the row count.
                            rs[q].RepeatabilityArray = new CertificateReport.ReportRepeatability[unit4s];
                            for (int i = 0; i < unit4s; i++)
                            {
                                rs[q].RepeatabilityArray[i] = new CertificateReport.ReportRepeatability();
                                DataRow dr4 = dt4.Rows[i];
                                // Repeatability AsFound is a Boolean unbox; ReferenceWeight is a
                                // string.
                                rs[q].RepeatabilityArray[i].AsFound = (bool)dr4["AsFound"];
                                rs[q].RepeatabilityArray[i].ReferenceWeight = (string)dr4["ReferenceWeight"];
                                // Readings come in triplets per test n: empty, loaded and
                                // difference. Slots 1 to 10 are read first and 11 to 20 further
                                // down, so all 60 columns must exist.
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty1 = (string)dr4["RepeatabilityEmpty1"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded1 = (string)dr4["RepeatabilityLoaded1"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference1 = (string)dr4["RepeatabilityDifference1"];
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty2 = (string)dr4["RepeatabilityEmpty2"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded2 = (string)dr4["RepeatabilityLoaded2"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference2 = (string)dr4["RepeatabilityDifference2"];
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty3 = (string)dr4["RepeatabilityEmpty3"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded3 = (string)dr4["RepeatabilityLoaded3"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference3 = (string)dr4["RepeatabilityDifference3"];
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty4 = (string)dr4["RepeatabilityEmpty4"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded4 = (string)dr4["RepeatabilityLoaded4"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference4 = (string)dr4["RepeatabilityDifference4"];
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty5 = (string)dr4["RepeatabilityEmpty5"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded5 = (string)dr4["RepeatabilityLoaded5"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference5 = (string)dr4["RepeatabilityDifference5"];
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty6 = (string)dr4["RepeatabilityEmpty6"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded6 = (string)dr4["RepeatabilityLoaded6"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference6 = (string)dr4["RepeatabilityDifference6"];
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty7 = (string)dr4["RepeatabilityEmpty7"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded7 = (string)dr4["RepeatabilityLoaded7"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference7 = (string)dr4["RepeatabilityDifference7"];
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty8 = (string)dr4["RepeatabilityEmpty8"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded8 = (string)dr4["RepeatabilityLoaded8"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference8 = (string)dr4["RepeatabilityDifference8"];
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty9 = (string)dr4["RepeatabilityEmpty9"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded9 = (string)dr4["RepeatabilityLoaded9"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference9 = (string)dr4["RepeatabilityDifference9"];
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty10 = (string)dr4["RepeatabilityEmpty10"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded10 = (string)dr4["RepeatabilityLoaded10"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference10 = (string)dr4["RepeatabilityDifference10"];
                                // StandardDeviation is a stored string. The unrounded value is a
                                // separate double column, read at the end of this row.
                                rs[q].RepeatabilityArray[i].StandardDeviation = (string)dr4["StandardDeviation"];
                                // TestRun is an Int32 unbox and is only copied; it does not decide
                                // where the row lands in the array.
                                rs[q].RepeatabilityArray[i].TestRun = (int)dr4["TestRun"];
                                rs[q].RepeatabilityArray[i].MaxAllowableError = (string)dr4["MaxAllowableError"];
                                rs[q].RepeatabilityArray[i].WithinSpecs = (bool)dr4["WithinSpecs"];
                                // Range is an Int32 unbox here, like in the other per-range
                                // tables.
                                rs[q].RepeatabilityArray[i].Range = (int)dr4["Range"];

                                rs[q].RepeatabilityArray[i].Uncertainty = (string)dr4["Uncertainty"];
                                rs[q].RepeatabilityArray[i].Deviation = (string)dr4["Deviation"];
                                // Ten AddedLoad and ten IPR string columns follow, each copied as
                                // stored.
                                rs[q].RepeatabilityArray[i].AddedLoad1 = (string)dr4["AddedLoad1"];
                                rs[q].RepeatabilityArray[i].AddedLoad2 = (string)dr4["AddedLoad2"];
                                rs[q].RepeatabilityArray[i].AddedLoad3 = (string)dr4["AddedLoad3"];
                                rs[q].RepeatabilityArray[i].AddedLoad4 = (string)dr4["AddedLoad4"];
                                rs[q].RepeatabilityArray[i].AddedLoad5 = (string)dr4["AddedLoad5"];
                                rs[q].RepeatabilityArray[i].AddedLoad6 = (string)dr4["AddedLoad6"];
                                rs[q].RepeatabilityArray[i].AddedLoad7 = (string)dr4["AddedLoad7"];
                                rs[q].RepeatabilityArray[i].AddedLoad8 = (string)dr4["AddedLoad8"];
                                rs[q].RepeatabilityArray[i].AddedLoad9 = (string)dr4["AddedLoad9"];
                                rs[q].RepeatabilityArray[i].AddedLoad10 = (string)dr4["AddedLoad10"];
                                rs[q].RepeatabilityArray[i].IPR1 = (string)dr4["IPR1"];
                                rs[q].RepeatabilityArray[i].IPR2 = (string)dr4["IPR2"];
                                rs[q].RepeatabilityArray[i].IPR3 = (string)dr4["IPR3"];
                                rs[q].RepeatabilityArray[i].IPR4 = (string)dr4["IPR4"];
                                rs[q].RepeatabilityArray[i].IPR5 = (string)dr4["IPR5"];
                                rs[q].RepeatabilityArray[i].IPR6 = (string)dr4["IPR6"];
                                rs[q].RepeatabilityArray[i].IPR7 = (string)dr4["IPR7"];
                                rs[q].RepeatabilityArray[i].IPR8 = (string)dr4["IPR8"];
                                rs[q].RepeatabilityArray[i].IPR9 = (string)dr4["IPR9"];
                                rs[q].RepeatabilityArray[i].IPR10 = (string)dr4["IPR10"];
                                // ControlMode and D_5 are Boolean unboxes.
                                rs[q].RepeatabilityArray[i].ControlMode = (bool)dr4["ControlMode"];
                                rs[q].RepeatabilityArray[i].D_5 = (bool)dr4["D_5"];
                                // This is the second block of ten empty, loaded and difference
                                // readings, covering slots 11 to 20.
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty11 = (string)dr4["RepeatabilityEmpty11"];
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty12 = (string)dr4["RepeatabilityEmpty12"];
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty13 = (string)dr4["RepeatabilityEmpty13"];
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty14 = (string)dr4["RepeatabilityEmpty14"];
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty15 = (string)dr4["RepeatabilityEmpty15"];
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty16 = (string)dr4["RepeatabilityEmpty16"];
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty17 = (string)dr4["RepeatabilityEmpty17"];
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty18 = (string)dr4["RepeatabilityEmpty18"];
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty19 = (string)dr4["RepeatabilityEmpty19"];
                                rs[q].RepeatabilityArray[i].RepeatabilityEmpty20 = (string)dr4["RepeatabilityEmpty20"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded11 = (string)dr4["RepeatabilityLoaded11"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded12 = (string)dr4["RepeatabilityLoaded12"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded13 = (string)dr4["RepeatabilityLoaded13"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded14 = (string)dr4["RepeatabilityLoaded14"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded15 = (string)dr4["RepeatabilityLoaded15"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded16 = (string)dr4["RepeatabilityLoaded16"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded17 = (string)dr4["RepeatabilityLoaded17"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded18 = (string)dr4["RepeatabilityLoaded18"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded19 = (string)dr4["RepeatabilityLoaded19"];
                                rs[q].RepeatabilityArray[i].RepeatabilityLoaded20 = (string)dr4["RepeatabilityLoaded20"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference11 = (string)dr4["RepeatabilityDifference11"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference12 = (string)dr4["RepeatabilityDifference12"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference13 = (string)dr4["RepeatabilityDifference13"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference14 = (string)dr4["RepeatabilityDifference14"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference15 = (string)dr4["RepeatabilityDifference15"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference16 = (string)dr4["RepeatabilityDifference16"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference17 = (string)dr4["RepeatabilityDifference17"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference18 = (string)dr4["RepeatabilityDifference18"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference19 = (string)dr4["RepeatabilityDifference19"];
                                rs[q].RepeatabilityArray[i].RepeatabilityDifference20 = (string)dr4["RepeatabilityDifference20"];
                                rs[q].RepeatabilityArray[i].AverageRepeatability = (string)dr4["AverageRepeatability"];
                                rs[q].RepeatabilityArray[i].EDeviation = (string)dr4["EDeviation"];
                                // UnroundedStandardDeviation is unboxed as double, so this column
                                // must arrive as Double, while its rounded counterpart above is a
                                // string.
                                rs[q].RepeatabilityArray[i].UnroundedStandardDeviation = (double)dr4["UnroundedStandardDeviation"];
                            }
                        }

                        // Temperature rows fill MoistureAnalyzerArray; the property name and the
                        // table name differ, and this one query is the whole mapping.
                        strSQL = "SELECT * FROM ReportTemperature WHERE CertificateReportID = '" + escapedReportID + "'";
                        DataSet ds5 = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (ds5.Tables.Count > 0)
                        {
                            DataTable dt5 = ds5.Tables[0];
                            int unit5s = dt5.Rows.Count;
                            // One element per returned row. There is no ORDER BY, so Range values
                            // can appear in any order.
                            rs[q].MoistureAnalyzerArray = new CertificateReport.ReportTemperature[unit5s];
                            for (int i = 0; i < unit5s; i++)
                            {
                                rs[q].MoistureAnalyzerArray[i] = new CertificateReport.ReportTemperature();
                                DataRow dr5 = dt5.Rows[i];
                                // AsFound is a Boolean unbox, as in the other test tables.
                                rs[q].MoistureAnalyzerArray[i].AsFound = (bool)dr5["AsFound"];
                                // Range is an Int32 unbox.
                                rs[q].MoistureAnalyzerArray[i].Range = (int)dr5["Range"];
                                // There are five numbered pairs of time interval and target
                                // temperature. All ten of these columns are read on every row,
                                // filled or not.
                                rs[q].MoistureAnalyzerArray[i].TimeInterval1 = (string)dr5["TimeInterval1"];
                                rs[q].MoistureAnalyzerArray[i].TargetTemp1 = (string)dr5["TargetTemp1"];
                                rs[q].MoistureAnalyzerArray[i].TimeInterval2 = (string)dr5["TimeInterval2"];
                                rs[q].MoistureAnalyzerArray[i].TargetTemp2 = (string)dr5["TargetTemp2"];
                                rs[q].MoistureAnalyzerArray[i].TimeInterval3 = (string)dr5["TimeInterval3"];
                                rs[q].MoistureAnalyzerArray[i].TargetTemp3 = (string)dr5["TargetTemp3"];
                                rs[q].MoistureAnalyzerArray[i].TimeInterval4 = (string)dr5["TimeInterval4"];
                                rs[q].MoistureAnalyzerArray[i].TargetTemp4 = (string)dr5["TargetTemp4"];
                                rs[q].MoistureAnalyzerArray[i].TimeInterval5 = (string)dr5["TimeInterval5"];
                                rs[q].MoistureAnalyzerArray[i].TargetTemp5 = (string)dr5["TargetTemp5"];
                                // ToleranceAbove and ToleranceBelow are stored strings.
                                // WithinSpecs is a stored flag, not recomputed from them.
                                rs[q].MoistureAnalyzerArray[i].ToleranceAbove = (string)dr5["ToleranceAbove"];
                                rs[q].MoistureAnalyzerArray[i].ToleranceBelow = (string)dr5["ToleranceBelow"];
                                rs[q].MoistureAnalyzerArray[i].WithinSpecs = (bool)dr5["WithinSpecs"];
                                // Five displayed values and five deviations, numbered 1 to 5 like
                                // the time intervals, are all read on every row.
                                rs[q].MoistureAnalyzerArray[i].DisplayedValue1 = (string)dr5["DisplayedValue1"];
                                rs[q].MoistureAnalyzerArray[i].DisplayedValue2 = (string)dr5["DisplayedValue2"];
                                rs[q].MoistureAnalyzerArray[i].DisplayedValue3 = (string)dr5["DisplayedValue3"];
                                rs[q].MoistureAnalyzerArray[i].DisplayedValue4 = (string)dr5["DisplayedValue4"];
                                rs[q].MoistureAnalyzerArray[i].DisplayedValue5 = (string)dr5["DisplayedValue5"];
                                rs[q].MoistureAnalyzerArray[i].Deviation1 = (string)dr5["Deviation1"];
                                rs[q].MoistureAnalyzerArray[i].Deviation2 = (string)dr5["Deviation2"];
                                rs[q].MoistureAnalyzerArray[i].Deviation3 = (string)dr5["Deviation3"];
                                rs[q].MoistureAnalyzerArray[i].Deviation4 = (string)dr5["Deviation4"];
                                rs[q].MoistureAnalyzerArray[i].Deviation5 = (string)dr5["Deviation5"];
                                // MaxError is stored, not derived from the five deviations.
                                rs[q].MoistureAnalyzerArray[i].MaxError = (string)dr5["MaxError"];
                            }
                        }

                        // Weight sets have no ORDER BY; WeightSetArray follows the returned row
                        // order.
                        strSQL = "SELECT * FROM ReportWeightSet WHERE CertificateReportID = '" + escapedReportID + "'";
                        DataSet ds6 = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (ds6.Tables.Count > 0)
                        {
                            DataTable dt6 = ds6.Tables[0];
                            int unit6s = dt6.Rows.Count;
                            // One ReportWeightSet per row. When the table is present, a report
                            // with no linked weight sets gets a zero-length array.
                            rs[q].WeightSetArray = new CertificateReport.ReportWeightSet[unit6s];
                            for (int i = 0; i < unit6s; i++)
                            {
                                rs[q].WeightSetArray[i] = new CertificateReport.ReportWeightSet();
                                DataRow dr6 = dt6.Rows[i];
                                // All weight-set text fields, including the traceability number
                                // and class columns, are copied as stored.
                                rs[q].WeightSetArray[i].WeightSetNumber = (string)dr6["WeightSetNumber"];
                                rs[q].WeightSetArray[i].WeightClassType = (string)dr6["WeightClassType"];
                                rs[q].WeightSetArray[i].NISTTraceabilityNumber = (string)dr6["NISTTraceabilityNumber"];
                                // Both weight-set dates are DateTime unboxes; a NULL due date
                                // throws like any other cast.
                                rs[q].WeightSetArray[i].CalibrationDate = (DateTime)dr6["CalibrationDate"];
                                rs[q].WeightSetArray[i].CalibratedBy = (string)dr6["CalibratedBy"];
                                rs[q].WeightSetArray[i].CalibrationDueDate = (DateTime)dr6["CalibrationDueDate"];
                                // LocalizedCalibrationDate, CalibrationDateLocalized and
                                // CalibrationDateDueLocalized are three stored strings copied as
                                // they are.
                                rs[q].WeightSetArray[i].LocalizedCalibrationDate = (string)dr6["LocalizedCalibrationDate"];
                                rs[q].WeightSetArray[i].ClassOIML = (string)dr6["ClassOIML"];
                                rs[q].WeightSetArray[i].Description1 = (string)dr6["Description1"];
                                rs[q].WeightSetArray[i].Description2 = (string)dr6["Description2"];
                                rs[q].WeightSetArray[i].Description3 = (string)dr6["Description3"];
                                rs[q].WeightSetArray[i].CalibrationDateLocalized = (string)dr6["CalibrationDateLocalized"];
                                rs[q].WeightSetArray[i].CalibrationDateDueLocalized = (string)dr6["CalibrationDateDueLocalized"];
                            }
                        }

                        #region UDUTS-Start
                        // USP rows have no ORDER BY, so USPArray follows the returned row order,
                        // not TestRun.
                        strSQL = "SELECT * FROM ReportUSP WHERE CertificateReportID = '" + escapedReportID + "'";
                        DataSet ds9 = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (ds9.Tables.Count > 0)
                        {
                            DataTable dt9 = ds9.Tables[0];
                            int unit9s = dt9.Rows.Count;
                            // Sized to the row count; every element is created before its fields
                            // are set.
                            rs[q].USPArray = new CertificateReport.ReportUSP[unit9s];
                            for (int i = 0; i < unit9s; i++)
                            {
                                rs[q].USPArray[i] = new CertificateReport.ReportUSP();
                                DataRow dr9 = dt9.Rows[i];
                                // The instrument settings are all stored as strings, even
                                // flag-like ones such as AutoZero, and are copied without parsing.
                                rs[q].USPArray[i].InnerDraftShield = (string)dr9["InnerDraftShield"];
                                rs[q].USPArray[i].AutoZero = (string)dr9["AutoZero"];
                                rs[q].USPArray[i].StabilityDetector = (string)dr9["StabilityDetector"];
                                rs[q].USPArray[i].VibrationAdapter = (string)dr9["VibrationAdapter"];
                                rs[q].USPArray[i].WeighingProcessAdapter = (string)dr9["WeighingProcessAdapter"];
                                rs[q].USPArray[i].RepeatabilityAdapter = (string)dr9["RepeatabilityAdapter"];
                                rs[q].USPArray[i].IntegrationTime = (string)dr9["IntegrationTime"];
                                rs[q].USPArray[i].WeighingMode = (string)dr9["WeighingMode"];
                                rs[q].USPArray[i].ValueRelease = (string)dr9["ValueRelease"];
                                rs[q].USPArray[i].Environment = (string)dr9["Environment"];
                                // The Waag property is filled from the WeighingPan column.
                                // Renaming either side means changing this line; the MinWeigh
                                // section reads a column named Waag instead.
                                rs[q].USPArray[i].Waag = (string)dr9["WeighingPan"];
                                rs[q].USPArray[i].DeltaDisplay = (string)dr9["DeltaDisplay"];
                                rs[q].USPArray[i].Doorway = (string)dr9["Doorway"];
                                // Range is a string in this table, unlike the Int32 Range of the
                                // shift, linearity, span, repeatability and tare tables.
                                rs[q].USPArray[i].Range = (string)dr9["Range"];
                                rs[q].USPArray[i].ReadabilityFine = (string)dr9["ReadabilityFine"];
                                rs[q].USPArray[i].Readabilityd = (string)dr9["Readabilityd"];
                                // Readability is filled from the ReadabilityAdapter column;
                                // Readabilityd and ReadabilityFine each come from their own
                                // columns.
                                rs[q].USPArray[i].Readability = (string)dr9["ReadabilityAdapter"];
                                rs[q].USPArray[i].ShelfDraftShield = (string)dr9["ShelfDraftShield"];
                                rs[q].USPArray[i].Luftung = (string)dr9["Luftung"];
                                // TareWeight, ReferenceWeight and MeanValue are stored strings;
                                // USPFactor, read next, is the numeric result.
                                rs[q].USPArray[i].TareWeight = (string)dr9["TareWeight"];
                                rs[q].USPArray[i].ReferenceWeight = (string)dr9["ReferenceWeight"];
                                rs[q].USPArray[i].MeanValue = (string)dr9["MeanValue"];
                                // The column is double precision (float), read as in
                                // GetCertificateReport.
                                rs[q].USPArray[i].USPFactor = Convert.ToDouble((double)dr9["USPFactor"]);
                                // Passed is a string in this table, so it is copied without
                                // interpreting its value.
                                rs[q].USPArray[i].Passed = (string)dr9["Passed"];
                                // TestRun is an Int32 unbox.
                                rs[q].USPArray[i].TestRun = (int)dr9["TestRun"];
                                rs[q].USPArray[i].LocalizedUSP = (string)dr9["LocalizedUSP"];
                                rs[q].USPArray[i].Remarks = (string)dr9["Remarks"];
                                rs[q].USPArray[i].RemarksRepeat = (string)dr9["RemarksRepeat"];
                                // RoundingRule is an Int32 unbox and is only copied; nothing in
                                // this method applies it.
                                rs[q].USPArray[i].RoundingRule = (int)dr9["RoundingRule"];
                                // Aborted is the one column in this method checked for DBNull
                                // before its cast. A NULL leaves isAborted at whatever a new
                                // ReportUSP holds, so it does not stop the load.
                                if (dr9["Aborted"] != DBNull.Value)
                                {
                                    // The cast runs only after the DBNull test, so a non-NULL
                                    // value must still be Boolean.
                                    rs[q].USPArray[i].isAborted = (bool)dr9["Aborted"];
                                }

                            }
                        }


                        //start min weigh part
                        strSQL = "SELECT * FROM ReportMinWeigh WHERE CertificateReportID = '" + escapedReportID + "'";
                        // ds10 receives the MinWeigh result. It is then reused for the SE, SCC and
                        // net-weight SCC queries, each overwriting the previous result after its
                        // array is built.
                        DataSet ds10 = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (ds4.Tables.Count > 0)
                        {
                            DataTable dt10 = ds10.Tables[0];
                            int unit10s = dt10.Rows.Count;
                            // One ReportMinWeigh per row of the ds10 table.
                            rs[q].MinWeighArray = new CertificateReport.ReportMinWeigh[unit10s];
                            for (int i = 0; i < unit10s; i++)
                            {
                                rs[q].MinWeighArray[i] = new CertificateReport.ReportMinWeigh();
                                DataRow dr10 = dt10.Rows[i];
                                // The MinWeigh settings match the USP ones column for column,
                                // except for the column the Waag property is read from.
                                rs[q].MinWeighArray[i].InnerDraftShield = (string)dr10["InnerDraftShield"];
                                rs[q].MinWeighArray[i].AutoZero = (string)dr10["AutoZero"];
                                rs[q].MinWeighArray[i].StabilityDetector = (string)dr10["StabilityDetector"];
                                rs[q].MinWeighArray[i].VibrationAdapter = (string)dr10["VibrationAdapter"];
                                rs[q].MinWeighArray[i].WeighingProcessAdapter = (string)dr10["WeighingProcessAdapter"];
                                rs[q].MinWeighArray[i].RepeatabilityAdapter = (string)dr10["RepeatabilityAdapter"];
                                rs[q].MinWeighArray[i].IntegrationTime = (string)dr10["IntegrationTime"];
                                rs[q].MinWeighArray[i].WeighingMode = (string)dr10["WeighingMode"];
                                rs[q].MinWeighArray[i].ValueRelease = (string)dr10["ValueRelease"];
                                rs[q].MinWeighArray[i].Environment = (string)dr10["Environment"];
                                // Here the Waag property comes from a column named Waag, while the
                                // USP section reads WeighingPan.
                                rs[q].MinWeighArray[i].Waag = (string)dr10["Waag"];
                                rs[q].MinWeighArray[i].DeltaDisplay = (string)dr10["DeltaDisplay"];
                                rs[q].MinWeighArray[i].Doorway = (string)dr10["Doorway"];
                                rs[q].MinWeighArray[i].Range = (string)dr10["Range"];
                                rs[q].MinWeighArray[i].ReadabilityFine = (string)dr10["ReadabilityFine"];
                                rs[q].MinWeighArray[i].Readabilityd = (string)dr10["Readabilityd"];
                                // Readability again comes from the ReadabilityAdapter column.
                                rs[q].MinWeighArray[i].Readability = (string)dr10["ReadabilityAdapter"];
                                rs[q].MinWeighArray[i].ShelfDraftShield = (string)dr10["ShelfDraftShield"];
                                rs[q].MinWeighArray[i].Luftung = (string)dr10["Luftung"];

                                //custom
                                rs[q].MinWeighArray[i].TareWeight = (string)dr10["TareWeight"];
                                rs[q].MinWeighArray[i].ReferenceWeight = (string)dr10["ReferenceWeight"];
                                // MeanValue is a string; the three numeric results after it are
                                // doubles.
                                rs[q].MinWeighArray[i].MeanValue = (string)dr10["MeanValue"];
                                // MinWeight, ConfidenceLevel and AccuracyPercent are double
                                // precision like USPFactor.
                                rs[q].MinWeighArray[i].MinWeight = Convert.ToDouble((double)dr10["MinWeight"]);
                                rs[q].MinWeighArray[i].ConfidenceLevel = Convert.ToDouble((double)dr10["ConfidenceLevel"]);
                                rs[q].MinWeighArray[i].AccuracyPercent = Convert.ToDouble((double)dr10["AccuracyPercent"]);
                                // TestRun is an Int32 unbox.
                                rs[q].MinWeighArray[i].TestRun = (int)dr10["TestRun"];
                                // The localized accuracy, confidence and minimum weight are stored
                                // strings kept next to the double values above. This method does
                                // not format one from the other.
                                rs[q].MinWeighArray[i].LocalizedAccuracy = (string)dr10["LocalizedAccuracy"];
                                rs[q].MinWeighArray[i].LocalizedConfidence = (string)dr10["LocalizedConfidence"];
                                rs[q].MinWeighArray[i].LocalizedMinWeight = (string)dr10["LocalizedMinWeight"];
                                // Method and both remarks fields are stored strings.
                                rs[q].MinWeighArray[i].Method = (string)dr10["Method"];
                                rs[q].MinWeighArray[i].Remarks = (string)dr10["Remarks"];
                                rs[q].MinWeighArray[i].RemarksRepeat = (string)dr10["RemarksRepeat"];
                                // Passed is a Boolean here, whereas the USP rows store Passed as a
                                // string.
                                rs[q].MinWeighArray[i].Passed = (bool)dr10["Passed"];
                            }
                        }



                        // Only the table name and the element type change; ds10 is overwritten
                        // with this result.
                        strSQL = "SELECT * FROM ReportMinWeighSE WHERE CertificateReportID = '" + escapedReportID + "'";
                        ds10 = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (ds4.Tables.Count > 0)
                        {
                            DataTable dt10 = ds10.Tables[0];
                            int unit10s = dt10.Rows.Count;
                            // One ReportMinWeighSE per row. There is no ORDER BY, though each row
                            // carries an Order value.
                            rs[q].MinWeighSEArray = new CertificateReport.ReportMinWeighSE[unit10s];
                            for (int i = 0; i < unit10s; i++)
                            {
                                rs[q].MinWeighSEArray[i] = new CertificateReport.ReportMinWeighSE();
                                DataRow dr10 = dt10.Rows[i];
                                // Most SE fields are strings, MinWeight included, unlike the
                                // double MinWeight of ReportMinWeigh.
                                rs[q].MinWeighSEArray[i].AverageWeight = (string)dr10["AverageWeight"];
                                rs[q].MinWeighSEArray[i].CoverageFactor = (string)dr10["CoverageFactor"];
                                rs[q].MinWeighSEArray[i].Damper = (string)dr10["Damper"];
                                rs[q].MinWeighSEArray[i].MaxDifference = (string)dr10["MaxDifference"];
                                rs[q].MinWeighSEArray[i].MinDifference = (string)dr10["MinDifference"];
                                rs[q].MinWeighSEArray[i].MinWeight = (string)dr10["MinWeight"];
                                // Order is an Int32 unbox and Passed is a Boolean.
                                rs[q].MinWeighSEArray[i].Order = (int)dr10["Order"];
                                rs[q].MinWeighSEArray[i].Passed = (bool)dr10["Passed"];
                                rs[q].MinWeighSEArray[i].RelativeError = (string)dr10["RelativeError"];
                                rs[q].MinWeighSEArray[i].RelativeErrorCalculated = (string)dr10["RelativeErrorCalculated"];
                                rs[q].MinWeighSEArray[i].Reproset = (string)dr10["Reproset"];
                                // SOP and SOPNumber are separate string columns.
                                rs[q].MinWeighSEArray[i].SOP = (string)dr10["SOP"];
                                rs[q].MinWeighSEArray[i].SOPNumber = (string)dr10["SOPNumber"];
                                rs[q].MinWeighSEArray[i].StabilityDetector = (string)dr10["StabilityDetector"];
                                rs[q].MinWeighSEArray[i].StandardDeviation = (string)dr10["StandardDeviation"];
                                rs[q].MinWeighSEArray[i].Tare = (string)dr10["Tare"];
                                rs[q].MinWeighSEArray[i].Uncertainty = (string)dr10["Uncertainty"];
                                rs[q].MinWeighSEArray[i].Remarks = (string)dr10["Remarks"];
                                rs[q].MinWeighSEArray[i].WeightSet = (string)dr10["WeightSet"];
                                // ValidUntil is a string, not a DateTime, so no date parsing
                                // happens here.
                                rs[q].MinWeighSEArray[i].ValidUntil = (string)dr10["ValidUntil"];
                            }
                        }

                        // ds10 is overwritten again, this time for the SCC minimum-weigh rows.
                        strSQL = "SELECT * FROM ReportMinWeighSCC WHERE CertificateReportID = '" + escapedReportID + "'";
                        ds10 = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (ds4.Tables.Count > 0)
                        {
                            DataTable dt10 = ds10.Tables[0];
                            int unit10s = dt10.Rows.Count;
                            // One ReportMinWeighSCC per row.
                            rs[q].MinWeighSCCArray = new CertificateReport.ReportMinWeighSCC[unit10s];
                            for (int i = 0; i < unit10s; i++)
                            {
                                rs[q].MinWeighSCCArray[i] = new CertificateReport.ReportMinWeighSCC();
                                DataRow dr10 = dt10.Rows[i];
                                rs[q].MinWeighSCCArray[i].UncertaintyZero = (string)dr10["UncertaintyZero"];
                                // NeedPercent is unboxed as double, so the column must come back
                                // as Double; the four MinWeighSF values are strings.
                                rs[q].MinWeighSCCArray[i].NeedPercent = (double)dr10["NeedPercent"];
                                rs[q].MinWeighSCCArray[i].MinWeighSF5 = (string)dr10["MinWeighSF5"];
                                rs[q].MinWeighSCCArray[i].MinWeighSF3 = (string)dr10["MinWeighSF3"];
                                rs[q].MinWeighSCCArray[i].MinWeighSF2 = (string)dr10["MinWeighSF2"];
                                rs[q].MinWeighSCCArray[i].MinWeighSF1 = (string)dr10["MinWeighSF1"];
                            }
                        }

                        // This is the last reuse of ds10.
                        strSQL = "SELECT * FROM ReportNetWeightSCC WHERE CertificateReportID = '" + escapedReportID + "'";
                        ds10 = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (ds4.Tables.Count > 0)
                        {
                            DataTable dt10 = ds10.Tables[0];
                            int unit10s = dt10.Rows.Count;
                            // One ReportNetWeightSCC per row. Order is read, but the query is
                            // unsorted.
                            rs[q].NetWeightSCCArray = new CertificateReport.ReportNetWeightSCC[unit10s];
                            for (int i = 0; i < unit10s; i++)
                            {
                                rs[q].NetWeightSCCArray[i] = new CertificateReport.ReportNetWeightSCC();
                                DataRow dr10 = dt10.Rows[i];
                                // Every field except Order is a string.
                                rs[q].NetWeightSCCArray[i].Uncertainty = (string)dr10["Uncertainty"];
                                rs[q].NetWeightSCCArray[i].UncertaintyZero = (string)dr10["UncertaintyZero"];
                                rs[q].NetWeightSCCArray[i].Beta = (string)dr10["Beta"];
                                rs[q].NetWeightSCCArray[i].PercentageUnc = (string)dr10["PercentageUnc"];
                                rs[q].NetWeightSCCArray[i].NetWeight = (string)dr10["NetWeight"];
                                rs[q].NetWeightSCCArray[i].Order = (int)dr10["Order"];
                            }
                        }
                        // Chart rows are sorted by [Order], so ChartArray is in stored Order
                        // sequence.
                        strSQL = "SELECT * FROM ReportChart WHERE CertificateReportID = '" + escapedReportID + "' ORDER BY [Order]";
                        // dsX is reused for the OIMLBanding, ChartFR, UncertaintyES, ENACMinWeigh,
                        // UncertaintySCC, UncertaintyOBMENO, Adjustments and TareTest queries that
                        // follow. Each result is consumed before the next query overwrites it.
                        DataSet dsX = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (dsX.Tables.Count > 0)
                        {
                            DataTable dtX = dsX.Tables[0];
                            int unitsX = dtX.Rows.Count;
                            rs[q].ChartArray = new CertificateReport.ReportChart[unitsX];
                            for (int i = 0; i < unitsX; i++)
                            {
                                // One ReportChart per row.
                                rs[q].ChartArray[i] = new CertificateReport.ReportChart();
                                DataRow drX = dtX.Rows[i];
                                // Both chart values are stored as double precision.
                                rs[q].ChartArray[i].WeighingRange = Convert.ToDouble((double)drX["WeighingRange"]);
                                rs[q].ChartArray[i].Uncertainty = Convert.ToDouble((double)drX["Uncertainty"]);
                                // Order is an Int32 unbox.
                                rs[q].ChartArray[i].Order = (int)drX["Order"];
                            }
                        }

                        // Banding rows are sorted by StartRange, not by Order, so the array runs
                        // from the lowest band start upward. Example: bands starting at 100, 0 and
                        // 50 load as 0, 50, 100 whatever their Order values.
                        strSQL = "SELECT * FROM OIMLBanding WHERE CertificateReportID = '" + escapedReportID + "' ORDER BY [StartRange]";
                        dsX = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (dsX.Tables.Count > 0)
                        {
                            DataTable dtX = dsX.Tables[0];
                            int unitsX = dtX.Rows.Count;
                            // One OIMLBanding per row, in StartRange order.
                            rs[q].OIMLBandingArray = new CertificateReport.OIMLBanding[unitsX];
                            for (int i = 0; i < unitsX; i++)
                            {
                                rs[q].OIMLBandingArray[i] = new CertificateReport.OIMLBanding();
                                DataRow drX = dtX.Rows[i];
                                // StartRange and EndRange are Double unboxes; Tolerance is a
                                // string.
                                rs[q].OIMLBandingArray[i].StartRange = Convert.ToDouble((double)drX["StartRange"]);
                                rs[q].OIMLBandingArray[i].EndRange = Convert.ToDouble((double)drX["EndRange"]);
                                rs[q].OIMLBandingArray[i].Tolerance = (string)drX["Tolerance"];
                                rs[q].OIMLBandingArray[i].Order = (int)drX["Order"];
                            }
                        }

                        // ChartFR rows are sorted by [Order].
                        strSQL = "SELECT * FROM ReportChartFR WHERE CertificateReportID = '" + escapedReportID + "' ORDER BY [Order]";
                        dsX = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (dsX.Tables.Count > 0)
                        {
                            DataTable dtX = dsX.Tables[0];
                            int unitsX = dtX.Rows.Count;
                            rs[q].ChartFRArray = new CertificateReport.ReportChartFR[unitsX];
                            for (int i = 0; i < unitsX; i++)
                            {
                                // One ReportChartFR per row.
                                rs[q].ChartFRArray[i] = new CertificateReport.ReportChartFR();
                                DataRow drX = dtX.Rows[i];
                                // These column names include a sign and a space, so the indexer
                                // strings must match exactly, as "+ MPE" and "- MPE". A column
                                // named +MPE without the space would make the indexer throw
                                // ArgumentException.
                                rs[q].ChartFRArray[i].MPEPos = Convert.ToDouble((double)drX["+ MPE"]);
                                rs[q].ChartFRArray[i].MPENeg = Convert.ToDouble((double)drX["- MPE"]);
                                rs[q].ChartFRArray[i].Error = Convert.ToDouble((double)drX["Error"]);
                                rs[q].ChartFRArray[i].Order = (int)drX["Order"];
                                // Weight is a Double unbox, like the MPE and Error values.
                                rs[q].ChartFRArray[i].Weight = Convert.ToDouble((double)drX["Weight"]);
                            }
                        }

                        #region UncertaintyES
                        // Rows are sorted by [Order], and each row carries both numeric and string
                        // forms of its values.
                        strSQL = "SELECT * FROM ReportUncertaintyES WHERE CertificateReportID = '" + escapedReportID + "' ORDER BY [Order]";
                        dsX = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (dsX.Tables.Count > 0)
                        {
                            DataTable dtX = dsX.Tables[0];
                            int unitsX = dtX.Rows.Count;
                            // One ReportUncertaintyES per row.
                            rs[q].UncertaintyESArray = new CertificateReport.ReportUncertaintyES[unitsX];
                            for (int i = 0; i < unitsX; i++)
                            {
                                rs[q].UncertaintyESArray[i] = new CertificateReport.ReportUncertaintyES();
                                DataRow drX = dtX.Rows[i];
                                // Nominal, StandardDeviation, TestWeightUncertainty, Uncertainty
                                // and Resolution are Double unboxes. Each needs its column
                                // returned as Double.
                                rs[q].UncertaintyESArray[i].Nominal = (double)drX["Nominal"];
                                rs[q].UncertaintyESArray[i].StandardDeviation = (double)drX["StandardDeviation"];
                                rs[q].UncertaintyESArray[i].TestWeightUncertainty = (double)drX["TestWeightUncertainty"];
                                rs[q].UncertaintyESArray[i].Uncertainty = (double)drX["Uncertainty"];
                                rs[q].UncertaintyESArray[i].UnitOfMeasure = (string)drX["UnitOfMeasure"];
                                rs[q].UncertaintyESArray[i].Order = (int)drX["Order"];
                                rs[q].UncertaintyESArray[i].Resolution = (double)drX["Resolution"];
                                // sNominal through sUncertainty are stored strings; they are not
                                // produced from the doubles above.
                                rs[q].UncertaintyESArray[i].sNominal = (string)drX["sNominal"];
                                rs[q].UncertaintyESArray[i].sResolution = (string)drX["sResolution"];
                                rs[q].UncertaintyESArray[i].sStandardDeviation = (string)drX["sStandardDeviation"];
                                rs[q].UncertaintyESArray[i].sTestWeightUncertainty = (string)drX["sTestWeightUncertainty"];
                                rs[q].UncertaintyESArray[i].sUncertainty = (string)drX["sUncertainty"];
                                // sDeltaEccentricity and EccentricityComponent exist only as
                                // strings.
                                rs[q].UncertaintyESArray[i].sDeltaEccentricity = (string)drX["sDeltaEccentricity"];
                                rs[q].UncertaintyESArray[i].EccentricityComponent = (string)drX["EccentricityComponent"];
                            }
                        }
                        #endregion

                        // Rows are sorted by kValue ascending. Example: rows with kValue 3 and 2
                        // load as 2, 3.
                        strSQL = "SELECT * FROM ReportENACMinWeigh WHERE CertificateReportID = '" + escapedReportID + "' ORDER BY kValue ASC";
                        dsX = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (dsX.Tables.Count > 0)
                        {
                            DataTable dtX = dsX.Tables[0];
                            int unitsX = dtX.Rows.Count;
                            rs[q].ENACMinWeighArray = new CertificateReport.ReportENACMinWeigh[unitsX];
                            for (int i = 0; i < unitsX; i++)
                            {
                                // One ReportENACMinWeigh per row, in kValue order.
                                rs[q].ENACMinWeighArray[i] = new CertificateReport.ReportENACMinWeigh();
                                DataRow drX = dtX.Rows[i];
                                // kValue is an Int32 unbox. The spec_ columns are strings read
                                // under their names as they stand.
                                rs[q].ENACMinWeighArray[i].kValue = (int)drX["kValue"];
                                rs[q].ENACMinWeighArray[i].spec_0_1 = (string)drX["spec_0_1"];
                                rs[q].ENACMinWeighArray[i].spec_0_2 = (string)drX["spec_0_2"];
                                rs[q].ENACMinWeighArray[i].spec_0_5 = (string)drX["spec_0_5"];
                                rs[q].ENACMinWeighArray[i].spec_1 = (string)drX["spec_1"];
                                rs[q].ENACMinWeighArray[i].spec_2 = (string)drX["spec_2"];
                                rs[q].ENACMinWeighArray[i].spec_5 = (string)drX["spec_5"];
                                rs[q].ENACMinWeighArray[i].spec_10 = (string)drX["spec_10"];
                                rs[q].ENACMinWeighArray[i].Urel = (string)drX["Urel"];
                                rs[q].ENACMinWeighArray[i].Uzero = (string)drX["Uzero"];
                            }
                        }

                        // Rows are sorted by [Order].
                        strSQL = "SELECT * FROM ReportUncertaintySCC WHERE CertificateReportID = '" + escapedReportID + "' ORDER BY [Order]";
                        dsX = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (dsX.Tables.Count > 0)
                        {
                            DataTable dtX = dsX.Tables[0];
                            int unitsX = dtX.Rows.Count;
                            // One ReportUncertaintySCC per row.
                            rs[q].UncertaintySCCArray = new CertificateReport.ReportUncertaintySCC[unitsX];
                            for (int i = 0; i < unitsX; i++)
                            {
                                rs[q].UncertaintySCCArray[i] = new CertificateReport.ReportUncertaintySCC();
                                DataRow drX = dtX.Rows[i];
                                // Nominal is a string here, unlike the double Nominal of the ES
                                // table.
                                rs[q].UncertaintySCCArray[i].Nominal = (string)drX["Nominal"];
                                rs[q].UncertaintySCCArray[i].Order = (int)drX["Order"];
                                // The s-prefixed uncertainty components are stored strings;
                                // sTotalUnc is copied, not summed from the others.
                                rs[q].UncertaintySCCArray[i].sDurabilityUnc = (string)drX["sDurabilityUnc"];
                                rs[q].UncertaintySCCArray[i].sEccentricityUnc = (string)drX["sEccentricityUnc"];
                                rs[q].UncertaintySCCArray[i].sRepeatabilityUnc = (string)drX["sRepeatabilityUnc"];
                                rs[q].UncertaintySCCArray[i].sResolutionUnc = (string)drX["sResolutionUnc"];
                                rs[q].UncertaintySCCArray[i].sTotalUnc = (string)drX["sTotalUnc"];
                                rs[q].UncertaintySCCArray[i].sWeightUnc = (string)drX["sWeightUnc"];

                                rs[q].UncertaintySCCArray[i].sExpandedUnc = (string)drX["sExpandedUnc"];
                                rs[q].UncertaintySCCArray[i].sExpandedMPE = (string)drX["sExpandedMPE"];
                                rs[q].UncertaintySCCArray[i].sErrorPlusUnc = (string)drX["sErrorPlusUnc"];
                                rs[q].UncertaintySCCArray[i].sBuoyancyUnc = (string)drX["sBuoyancyUnc"];
                                rs[q].UncertaintySCCArray[i].sLinearityUnc = (string)drX["sLinearityUnc"];

                                // bConformity is a Boolean unbox.
                                rs[q].UncertaintySCCArray[i].bConformity = (bool)drX["bConformity"];

                                // ExpansionCoefficient is a double here, while the report-level
                                // ExpansionCoefficient read earlier is a string; they are separate
                                // columns.
                                rs[q].UncertaintySCCArray[i].ExpansionCoefficient = (double)drX["ExpansionCoefficient"];
                            }
                        }

                        // Rows are sorted by [Order].
                        strSQL = "SELECT * FROM ReportUncertaintyOBMENO WHERE CertificateReportID = '" + escapedReportID + "' ORDER BY [Order]";
                        dsX = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (dsX.Tables.Count > 0)
                        {
                            DataTable dtX = dsX.Tables[0];
                            int unitsX = dtX.Rows.Count;
                            // One ReportUncertaintyOBMENO per row.
                            rs[q].UncertaintyOBMENOArray = new CertificateReport.ReportUncertaintyOBMENO[unitsX];
                            for (int i = 0; i < unitsX; i++)
                            {
                                rs[q].UncertaintyOBMENOArray[i] = new CertificateReport.ReportUncertaintyOBMENO();
                                DataRow drX = dtX.Rows[i];
                                // In this table Range is a string and ModelRange is an Int32.
                                rs[q].UncertaintyOBMENOArray[i].Range = (string)drX["Range"];
                                rs[q].UncertaintyOBMENOArray[i].Order = (int)drX["Order"];
                                rs[q].UncertaintyOBMENOArray[i].ModelRange = (int)drX["ModelRange"];
                                rs[q].UncertaintyOBMENOArray[i].Uncertainty = (string)drX["Uncertainty"];
                            }
                        }

                        // Rows are sorted by [Order], but only the first row is used, so the
                        // lowest Order wins when several adjustment rows exist for one report.
                        strSQL = "SELECT * FROM ReportAdjustments WHERE CertificateReportID = '" + escapedReportID + "' ORDER BY [Order]";
                        dsX = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        // Both conditions are needed. The row count check keeps Rows[0] from
                        // throwing on an empty table, and a report with no adjustment row keeps
                        // the Adjustments value of a new report.
                        if (dsX.Tables.Count > 0 && dsX.Tables[0].Rows.Count > 0)
                        {
                            // A new Adjustments object is created for every report that has an
                            // adjustments row.
                            rs[q].Adjustments = new CertificateReport.ReportAdjustments();
                            DataTable dtX = dsX.Tables[0];
                            // Any rows after the first are ignored.
                            DataRow drX = dtX.Rows[0];
                            // All seven adjustment fields are strings copied as stored.
                            rs[q].Adjustments.CustomerWeight = (string)drX["CustomerWeight"];
                            rs[q].Adjustments.CustomerWeightID = (string)drX["CustomerWeightID"];
                            rs[q].Adjustments.Eccentricity = (string)drX["Eccentricity"];
                            rs[q].Adjustments.ExternalWeight = (string)drX["ExternalWeight"];
                            rs[q].Adjustments.InternalWeight = (string)drX["InternalWeight"];
                            rs[q].Adjustments.Others = (string)drX["Others"];
                            rs[q].Adjustments.Sensitivity = (string)drX["Sensitivity"];
                        }
                        #endregion

                        // Tare test rows have no ORDER BY; TareTestArray follows the returned row
                        // order.
                        strSQL = "SELECT * FROM ReportTareTest WHERE CertificateReportID = '" + escapedReportID + "'";
                        dsX = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (dsX.Tables.Count > 0)
                        {
                            DataTable dtX = dsX.Tables[0];
                            int unitsX = dtX.Rows.Count;
                            // One ReportTareTest per row.
                            rs[q].TareTestArray = new CertificateReport.ReportTareTest[unitsX];
                            for (int i = 0; i < unitsX; i++)
                            {
                                rs[q].TareTestArray[i] = new CertificateReport.ReportTareTest();
                                DataRow drX = dtX.Rows[i];
                                rs[q].TareTestArray[i].AsFound = (bool)drX["AsFound"];
                                rs[q].TareTestArray[i].Error = (string)drX["Error"];
                                rs[q].TareTestArray[i].Gross = (string)drX["Gross"];
                                rs[q].TareTestArray[i].NetResult = (string)drX["NetResult"];
                                // Range is an Int32 unbox.
                                rs[q].TareTestArray[i].Range = (int)drX["Range"];
                                rs[q].TareTestArray[i].StdWeight = (string)drX["StdWeight"];
                                rs[q].TareTestArray[i].TareWeight = (string)drX["TareWeight"];
                                rs[q].TareTestArray[i].CMV = (string)drX["CMV"];
                                // Passed is a Boolean unbox and AllowableError a string; Passed is
                                // not recomputed from Error and AllowableError.
                                rs[q].TareTestArray[i].Passed = (bool)drX["Passed"];
                                rs[q].TareTestArray[i].AllowableError = (string)drX["AllowableError"];
                            }
                        }

                        // BTC rows are sorted by [Order]. dsBTC is then reused for the two NATA
                        // array queries.
                        strSQL = "SELECT * FROM ReportBTC WHERE CertificateReportID = '" + escapedReportID + "' ORDER BY [Order]";
                        DataSet dsBTC = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (dsBTC.Tables.Count > 0)
                        {
                            DataTable dtBTC = dsBTC.Tables[0];
                            int unitsBTC = dtBTC.Rows.Count;
                            // One ReportBTC per row.
                            rs[q].BTCArray = new CertificateReport.ReportBTC[unitsBTC];
                            for (int i = 0; i < unitsBTC; i++)
                            {
                                rs[q].BTCArray[i] = new CertificateReport.ReportBTC();
                                DataRow drBTC = dtBTC.Rows[i];

                                // AsFound and AsLeft are strings in this table, unlike the Boolean
                                // AsFound flags of the test tables.
                                rs[q].BTCArray[i].AsFound = (string)drBTC["AsFound"];
                                rs[q].BTCArray[i].AsLeft = (string)drBTC["AsLeft"];
                                // Eccentricity, Hysteresis and Linearity are Boolean unboxes.
                                rs[q].BTCArray[i].Eccentricity = (bool)drBTC["Eccentricity"];
                                rs[q].BTCArray[i].Hysteresis = (bool)drBTC["Hysteresis"];
                                rs[q].BTCArray[i].Linearity = (bool)drBTC["Linearity"];
                                rs[q].BTCArray[i].Manufacturer = (string)drBTC["Manufacturer"];
                                rs[q].BTCArray[i].Model = (string)drBTC["Model"];
                                rs[q].BTCArray[i].ConfigurationName = (string)drBTC["ConfigurationName"];
                                rs[q].BTCArray[i].Order = (int)drBTC["Order"];
                                rs[q].BTCArray[i].ReferenceWeight = (string)drBTC["ReferenceWeight"];
                                rs[q].BTCArray[i].SerialNumber = (string)drBTC["SerialNumber"];
                                rs[q].BTCArray[i].WeightSet = (string)drBTC["WeightSet"];
                                rs[q].BTCArray[i].AssetNumber = (string)drBTC["AssetNumber"];
                                rs[q].BTCArray[i].TerminalNumber = (string)drBTC["TerminalNumber"];
                                rs[q].BTCArray[i].TerminalType = (string)drBTC["TerminalType"];
                                // The e, d and Capacity columns come in four numbered sets, and
                                // all of them are read whatever NumRanges holds.
                                rs[q].BTCArray[i].e1 = (string)drBTC["e1"];
                                rs[q].BTCArray[i].d1 = (string)drBTC["d1"];
                                rs[q].BTCArray[i].Capacity1 = (string)drBTC["Capacity1"];
                                rs[q].BTCArray[i].e2 = (string)drBTC["e2"];
                                rs[q].BTCArray[i].d2 = (string)drBTC["d2"];
                                rs[q].BTCArray[i].Capacity2 = (string)drBTC["Capacity2"];
                                rs[q].BTCArray[i].e3 = (string)drBTC["e3"];
                                rs[q].BTCArray[i].d3 = (string)drBTC["d3"];
                                rs[q].BTCArray[i].Capacity3 = (string)drBTC["Capacity3"];
                                rs[q].BTCArray[i].e4 = (string)drBTC["e4"];
                                rs[q].BTCArray[i].d4 = (string)drBTC["d4"];
                                rs[q].BTCArray[i].Capacity4 = (string)drBTC["Capacity4"];
                                // NumRanges is an Int32 unbox and is only copied.
                                rs[q].BTCArray[i].NumRanges = (int)drBTC["NumRanges"];
                                rs[q].BTCArray[i].UnitOfMeasure = (string)drBTC["UnitOfMeasure"];

                            }
                        }

                        // dsBTC is overwritten with the pre-test rows; the query has no ORDER BY.
                        strSQL = "SELECT * FROM ReportPreTestNATA WHERE CertificateReportID = '" + escapedReportID + "'";
                        dsBTC = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (ds.Tables.Count > 0)
                        {
                            DataTable dtBTC = dsBTC.Tables[0];
                            int unitsBTC = dtBTC.Rows.Count;
                            // One ReportPreTestNATA per row of dsBTC's first table.
                            rs[q].ReportPreTestNATAArray = new CertificateReport.ReportPreTestNATA[unitsBTC];
                            for (int i = 0; i < unitsBTC; i++)
                            {
                                rs[q].ReportPreTestNATAArray[i] = new CertificateReport.ReportPreTestNATA();
                                DataRow drBTC = dtBTC.Rows[i];

                                rs[q].ReportPreTestNATAArray[i].Actual = (string)drBTC["Actual"];
                                rs[q].ReportPreTestNATAArray[i].Difference = (string)drBTC["Difference"];
                                // InternalCalibration is the only Boolean in this row; the other
                                // fields are stored strings.
                                rs[q].ReportPreTestNATAArray[i].InternalCalibration = (bool)drBTC["InternalCalibration"];
                                rs[q].ReportPreTestNATAArray[i].Mean1 = (string)drBTC["Mean1"];
                                rs[q].ReportPreTestNATAArray[i].Mean2 = (string)drBTC["Mean2"];
                                rs[q].ReportPreTestNATAArray[i].NominalMass = (string)drBTC["NominalMass"];
                                rs[q].ReportPreTestNATAArray[i].Reading1 = (string)drBTC["Reading1"];
                                rs[q].ReportPreTestNATAArray[i].Reading2 = (string)drBTC["Reading2"];
                                rs[q].ReportPreTestNATAArray[i].Reading3 = (string)drBTC["Reading3"];
                                rs[q].ReportPreTestNATAArray[i].Reading4 = (string)drBTC["Reading4"];
                                rs[q].ReportPreTestNATAArray[i].Uncertainty = (string)drBTC["Uncertainty"];
                                rs[q].ReportPreTestNATAArray[i].Correction = (string)drBTC["Correction"];
                                rs[q].ReportPreTestNATAArray[i].ValueOfCalibrationMass = (string)drBTC["ValueOfCalibrationMass"];

                            }
                        }

                        // dsBTC is overwritten again with the correction rows. They are unsorted,
                        // although each carries an Order value.
                        strSQL = "SELECT * FROM ReportCorrectionsNATA WHERE CertificateReportID = '" + escapedReportID + "'";
                        dsBTC = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        if (ds.Tables.Count > 0)
                        {
                            DataTable dtBTC = dsBTC.Tables[0];
                            int unitsBTC = dtBTC.Rows.Count;
                            // One ReportCorrectionsNATA per row.
                            rs[q].ReportCorrectionsNATAArray = new CertificateReport.ReportCorrectionsNATA[unitsBTC];
                            for (int i = 0; i < unitsBTC; i++)
                            {
                                rs[q].ReportCorrectionsNATAArray[i] = new CertificateReport.ReportCorrectionsNATA();
                                DataRow drBTC = dtBTC.Rows[i];

                                // Mass, correction, reading and uncertainty are strings.
                                rs[q].ReportCorrectionsNATAArray[i].CertifiedMass = (string)drBTC["CertifiedMass"];
                                rs[q].ReportCorrectionsNATAArray[i].Correction = (string)drBTC["Correction"];
                                rs[q].ReportCorrectionsNATAArray[i].NominalMass = (string)drBTC["NominalMass"];
                                // Order and Range are Int32 unboxes.
                                rs[q].ReportCorrectionsNATAArray[i].Order = (int)drBTC["Order"];
                             
                                rs[q].ReportCorrectionsNATAArray[i].Range = (int)drBTC["Range"];
                                rs[q].ReportCorrectionsNATAArray[i].Reading = (string)drBTC["Reading"];
                                rs[q].ReportCorrectionsNATAArray[i].Uncertainty = (string)drBTC["Uncertainty"];

                            }
                        }

                        // Hysteresis gets its own DataSet variable and, like Adjustments, fills a
                        // single object rather than an array.
                        strSQL = "SELECT * FROM ReportHysteresisNATA WHERE CertificateReportID = '" + escapedReportID + "'";
                        DataSet dsHNATA = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        // The row count check keeps Rows[0] from throwing. With no row,
                        // ReportHysteresisNATA keeps the value of a new report.
                        if (dsHNATA.Tables.Count > 0 && dsHNATA.Tables[0].Rows.Count > 0)
                        {
                            // A fresh object is created per report, so no values carry over from
                            // the previous report.
                            rs[q].ReportHysteresisNATA = new CertificateReport.ReportHystersisNATA();
                            DataTable dtHNATA = dsHNATA.Tables[0];
                            // Only the first row is read. There is no ORDER BY, so when several
                            // rows exist, which one comes first depends on the command.
                            DataRow drHNATA = dtHNATA.Rows[0];
                            rs[q].ReportHysteresisNATA.Hysteresis = (string)drHNATA["Hysteresis"];
                            rs[q].ReportHysteresisNATA.Load = (string)drHNATA["Load"];
                            // The eight readings come in two groups of four and are all strings.
                            rs[q].ReportHysteresisNATA.Reading1_1 = (string)drHNATA["Reading1_1"];
                            rs[q].ReportHysteresisNATA.Reading1_2 = (string)drHNATA["Reading1_2"];
                            rs[q].ReportHysteresisNATA.Reading1_3 = (string)drHNATA["Reading1_3"];
                            rs[q].ReportHysteresisNATA.Reading1_4 = (string)drHNATA["Reading1_4"];
                            rs[q].ReportHysteresisNATA.Reading2_1 = (string)drHNATA["Reading2_1"];
                            rs[q].ReportHysteresisNATA.Reading2_2 = (string)drHNATA["Reading2_2"];
                            rs[q].ReportHysteresisNATA.Reading2_3 = (string)drHNATA["Reading2_3"];
                            rs[q].ReportHysteresisNATA.Reading2_4 = (string)drHNATA["Reading2_4"];
                        }

                        #region Thermal

                        // This reuses the class-level ds and replaces the main result set. The
                        // outer loop is unaffected because it iterates through the tbl and units
                        // locals.
                        strSQL = "SELECT * FROM ReportThermal WHERE CertificateReportID = '" + escapedReportID + "'";
                        ds = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                        // Both checks are needed before Rows[0]. Without a thermal row, neither
                        // thermal list below is queried or assigned.
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                        {
                            //there should never be more than one 
                            //row returned by this sql statement.
                            DataTable dtT = ds.Tables[0];
                            DataRow drT = dtT.Rows[0];

                            // No ReportThermalFields object is created here; the values go into
                            // whatever object the report already holds.
                            rs[q].ReportThermalFields.HardlockNumber = (string)drT["HardlockNumber"];
                            rs[q].ReportThermalFields.InternalIdentificationNumber = (string)drT["InternalIdentificationNumber"];
                            rs[q].ReportThermalFields.ModuleFirmwareVersion = (string)drT["ModuleFirmwareVersion"];
                            rs[q].ReportThermalFields.ModuleID = (string)drT["ModuleID"];
                            rs[q].ReportThermalFields.STAReSoftwareVersion = (string)drT["STAReSoftwareVersion"];
                            rs[q].ReportThermalFields.Temperature = (string)drT["Temperature"];

                            // There are three tests, each with standard deviation, uncertainty and
                            // average strings and an integer result.
                            rs[q].ReportThermalFields.Test1StandardDeviation = (string)drT["Test1StandardDeviation"];
                            rs[q].ReportThermalFields.Test1Uncertainty = (string)drT["Test1Uncertainty"];
                            rs[q].ReportThermalFields.Test1Average = (string)drT["Test1Average"];
                            // The test results go through Convert.ToInt32, so any numeric column
                            // type is accepted. A Double is rounded to the nearest integer with
                            // halves going to the even neighbour, so 2.5 becomes 2 and 3.5 becomes
                            // 4. DBNull still throws.
                            rs[q].ReportThermalFields.Test1Result = Convert.ToInt32(drT["Test1Result"]);

                            rs[q].ReportThermalFields.Test2StandardDeviation = (string)drT["Test2StandardDeviation"];
                            rs[q].ReportThermalFields.Test2Uncertainty = (string)drT["Test2Uncertainty"];
                            rs[q].ReportThermalFields.Test2Average = (string)drT["Test2Average"];
                            rs[q].ReportThermalFields.Test2Result = Convert.ToInt32(drT["Test2Result"]);

                            rs[q].ReportThermalFields.Test3StandardDeviation = (string)drT["Test3StandardDeviation"];
                            rs[q].ReportThermalFields.Test3Uncertainty = (string)drT["Test3Uncertainty"];
                            rs[q].ReportThermalFields.Test3Average = (string)drT["Test3Average"];
                            rs[q].ReportThermalFields.Test3Result = Convert.ToInt32(drT["Test3Result"]);

                            // Reference weight, material details and the three tolerances are
                            // stored strings. MaterialExpirationDate is not parsed as a date.
                            rs[q].ReportThermalFields.ReferenceWeight = (string)drT["ReferenceWeight"];
                            rs[q].ReportThermalFields.Material = (string)drT["Material"];
                            rs[q].ReportThermalFields.MaterialExpirationDate = (string)drT["MaterialExpirationDate"];
                            rs[q].ReportThermalFields.MaterialHeatFlow = (string)drT["MaterialHeatFlow"];
                            rs[q].ReportThermalFields.MaterialLotNumber = (string)drT["MaterialLotNumber"];
                            rs[q].ReportThermalFields.MaterialMeltingPoint = (string)drT["MaterialMeltingPoint"];
                            rs[q].ReportThermalFields.HeatFlowTolerance = (string)drT["HeatFlowTolerance"];
                            rs[q].ReportThermalFields.FurnaceTolerance = (string)drT["FurnaceTolerance"];
                            rs[q].ReportThermalFields.SampleTolerance = (string)drT["SampleTolerance"];
                            

                            // This query is nested in the thermal branch, so thermal data is
                            // fetched only for reports with a ReportThermal row. Rows are sorted
                            // by [Order], and ds is overwritten again.
                            strSQL = "SELECT * FROM ReportThermalData WHERE CertificateReportID = '" + escapedReportID + "'ORDER BY [Order]";
                            ds = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                            // A table with zero rows still yields an empty list, so ThermalData is
                            // non-null whenever this table exists.
                            if (ds.Tables.Count > 0)
                            {

                                // dtT1 is local to this branch; the uncertainty branch below
                                // declares its own.
                                DataTable dtT1 = ds.Tables[0];
                                int unitsTD = dtT1.Rows.Count;
                                // A fresh non-generic ArrayList is created per report, so
                                // consumers must cast each item back to ReportThermalData.
                                rs[q].ReportThermalFields.ThermalData = new System.Collections.ArrayList();

                                for (int i = 0; i < unitsTD; i++)
                                {
                                    CertificateReport.ReportThermalData collectItem =
                                        new CertificateReport.ReportThermalData();
                                    DataRow drT1 = dtT1.Rows[i];

                                    // HeaderID, Order and StepID are Int32 unboxes; Result is a
                                    // string.
                                    collectItem.HeaderID = (int)drT1["HeaderID"];
                                    collectItem.Order = (int)drT1["Order"];
                                    collectItem.StepID = (int)drT1["StepID"];
                                    collectItem.Result = (string)drT1["Result"];
                                    // Items are appended in query order, that is, by ascending
                                    // Order.
                                    rs[q].ReportThermalFields.ThermalData.Add(
                                        collectItem);
                                }
                            }

                            // Rows are sorted only by Run, so readings of different tests with the
                            // same Run sit together. Run 1 of every test comes before any Run 2,
                            // and the order of tests within one Run is whatever the command
                            // returns.
                            strSQL = "SELECT * FROM ReportThermalUncertaintyData WHERE CertificateReportID = '" + escapedReportID + "'ORDER BY [Run]";
                            ds = MC2DAO.GetMC2DAO().RunCommand(strSQL);
                            if (ds.Tables.Count > 0)
                            {

                                DataTable dtT1 = ds.Tables[0];
                                int unitsTD = dtT1.Rows.Count;
                                // A fresh ArrayList is created per report to hold
                                // ReportThermalUncertaintyData items.
                                rs[q].ReportThermalFields.UncertaintyData = new System.Collections.ArrayList();
                                for (int i = 0; i < unitsTD; i++)
                                {
                                    CertificateReport.ReportThermalUncertaintyData uncertaintyReading =
                                        new CertificateReport.ReportThermalUncertaintyData();
                                    DataRow drT1 = dtT1.Rows[i];

                                    // Test and Run are Int32 unboxes; Reading is a string.
                                    uncertaintyReading.Test = (int)drT1["Test"];
                                    uncertaintyReading.Run = (int)drT1["Run"];
                                    uncertaintyReading.Reading = (string)drT1["Reading"];
                                    // Items are appended in ascending Run order.
                                    rs[q].ReportThermalFields.UncertaintyData.Add(
                                        uncertaintyReading);
                                }
                            }
                        }

                        #endregion
                    }

                    

                }
            }
            catch (Exception e)
            {
                // e.ToString() includes the exception type, message and stack trace, so the logged
                // text names the failing cast or column.
                String LogMessage = "Error 700: " + e.ToString();
                // The entry is recorded under the class name with MessageNumber 700 before the
                // dialog appears, so it exists even while the dialog stays open.
                new AuditLog() { Message = LogMessage, MessageNumber = 700 }.add("CertificateReportDAO", true);
                // MessageBox.Show is modal, so the method does not return until the user closes
                // the dialog.
                MessageBox.Show(LogMessage, "Error");
            }

            // The result is never null. It is the empty array, a fully loaded array, or, after a
            // failure, the array allocated for the main rows with later entries still null.
            return rs;
        }

        

        #endregion


    }
}
