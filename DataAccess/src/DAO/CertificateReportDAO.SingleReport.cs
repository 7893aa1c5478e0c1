/*
 * Loads one stored calibration certificate with all its detail sections, reading either the
 * regular tables or their Temp-prefixed copies. GetCertificateReport first reads the header row by
 * ID. Only when that row exists does it run a fixed sequence of further SELECTs, each keyed on the
 * ID read back from the header. Each result is copied into an array, a nested object or an
 * ArrayList on the same CertificateReport. EscapeSql doubles apostrophes in every ID placed inside
 * a quoted SQL literal. Any exception stops the sequence, is logged as message 701 and shown in a
 * message box, and the partly filled object is still returned.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace DataAccess.DAO {
    public partial class CertificateReportDAO {
        /// <summary>
        /// Prepares text for embedding between single quotes in the SQL strings built below by
        /// doubling each apostrophe, which is how SQL writes a literal apostrophe inside a quoted
        /// value. Example: an ID of AB'12 becomes AB''12, so the finished clause reads
        /// CertificateReportID = 'AB''12' and the server compares against AB'12. Every query in
        /// GetCertificateReport passes its ID through here before concatenation.
        /// </summary>
        private static string EscapeSql(string value) {
            // A null input is handed straight back as null instead of calling Replace on it, which
            // would throw NullReferenceException. The callers' string concatenation then
            // contributes nothing for that operand.
            return (value == null) ? null : value.Replace("'", "''");
        }

        //Get
        public static CertificateReport GetCertificateReport(string CertificateReportID, bool fromTempTables) {
            // The result object is built before any query runs, so the method always has something
            // to return. If the header row is missing, the caller gets this fresh object with none
            // of the reads below applied. If an exception is caught, the caller gets the object
            // with whatever had been copied in up to that point. The method never returns null.
            CertificateReport properties = new CertificateReport();
            // These four locals are shared by every section below and reassigned for each query.
            // After a detail loop, dr points at that section's last row, not at the header row.
            // The header values have already been copied out by then, so the reuse does not
            // disturb them. New code that reads from dr must first reassign it to the row it
            // means.
            string command;
            DataSet ds;
            DataTable dt;
            DataRow dr;

            // A single try covers the header read and every detail section. The first failure
            // anywhere ends the load and abandons every later section: a bad cast, a missing
            // column, a query error or an index past a fixed-size array. Sections already filled
            // stay filled, because nothing is rolled back on the object.
            try {
                // The fromTempTables flag only changes the table name, and both tables must expose
                // the same column names. Example: with fromTempTables true and an ID of R1, the
                // text is SELECT * FROM TempCertificateReport WHERE CertificateReportID = 'R1';
                // with false, the table is CertificateReport. Most detail queries apply the same
                // prefix switch, but not all, so a report read from Temp tables still takes some
                // sections from the regular tables.
                command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "CertificateReport WHERE CertificateReportID = '" + EscapeSql(CertificateReportID) + "'";
                // RunCommand is handed the complete SQL text and returns a DataSet. The code
                // treats the DataSet's first table as the query result and checks the Tables
                // collection before touching it.
                ds = MC2DAO.GetMC2DAO().RunCommand(command);

                // Two guards must both pass before anything is copied: a result table must exist,
                // and it must hold a row. If either fails, control skips straight to the return,
                // none of the detail queries run, and the caller receives the untouched object
                // created at the start.
                if (ds.Tables.Count > 0) {
                    dt = ds.Tables[0];
                    // Only the first row is read. If the ID matched several header rows, the rest
                    // are ignored, and which one comes first is left to the database because this
                    // query has no ORDER BY.
                    if (dt.Rows.Count > 0) {
                        dr = dt.Rows[0];
                        // Each header column is unboxed with a direct cast, so the value's runtime
                        // type must match exactly: String for string fields, Int32 for int,
                        // Boolean for bool, DateTime and Double for the date and float fields. A
                        // DBNull in any of these columns throws InvalidCastException, and a column
                        // name the result lacks throws ArgumentException from the DataRow indexer.
                        // Either one sends control to the catch, skipping every later field and
                        // every detail section.
                        properties.CertificateReportID = (string)dr["CertificateReportID"];
                        properties.ReportType = (string)dr["ReportType"];
                        properties.DeviceSerialNumber = (string)dr["DeviceSerialNumber"];
                        properties.DeviceSerialNumber2 = (string)dr["DeviceSerialNumber2"];
                        properties.DeviceModel = (string)dr["DeviceModel"];
                        properties.DeviceDeptRoom = (string)dr["DeviceDeptRoom"];
                        properties.DeviceAssetNumber = (string)dr["DeviceAssetNumber"];
                        properties.DeviceManufacturer = (string)dr["DeviceManufacturer"];
                        properties.DeviceMTComparableModel = (string)dr["DeviceMTComparableModel"];
                        properties.DeviceUnitOfMeasure = (string)dr["DeviceUnitOfMeasure"];
                        properties.CustomerName = (string)dr["CustomerName"];
                        properties.CustomerAddress1 = (string)dr["CustomerAddress1"];
                        properties.CustomerAddress2 = (string)dr["CustomerAddress2"];
                        properties.CustomerCity = (string)dr["CustomerCity"];
                        properties.CustomerStateProvince = (string)dr["CustomerStateProvince"];
                        properties.CustomerZipPostal = (string)dr["CustomerZipPostal"];
                        properties.CustomerPhone = (string)dr["CustomerPhone"];
                        properties.CustomerLocationNumber = (string)dr["CustomerLocationNumber"];
                        properties.CustomerContact = (string)dr["CustomerContact"];
                        properties.ModelType = (string)dr["ModelType"];
                        properties.ModelMaxCapacity1 = (string)dr["ModelMaxCapacity1"];
                        properties.ModelResolution1 = (string)dr["ModelResolution1"];
                        properties.ModelMaxCapacity2 = (string)dr["ModelMaxCapacity2"];
                        properties.ModelResolution2 = (string)dr["ModelResolution2"];
                        properties.ModelRange = (string)dr["ModelRange"];
                        properties.ModelClass = (string)dr["ModelClass"];
                        properties.ModelTolerance = (string)dr["ModelTolerance"];
                        properties.ModelName = (string)dr["ModelName"];
                        // ModelTotalDivisions is the first header value read as int rather than
                        // string. The column must come back as Int32, because unboxing a boxed
                        // Int16 or Int64 to int throws InvalidCastException even when the number
                        // would fit.
                        properties.ModelTotalDivisions = (int)dr["ModelTotalDivisions"];
                        properties.ModelDivisions = (string)dr["ModelDivisions"];
                        properties.RepeatabilityWeightsApplied = (string)dr["RepeatabilityWeightsApplied"];
                        properties.RepeatabilityNumberOfTests = (int)dr["RepeatabilityNumberOfTests"];
                        properties.RepeatabilityPatternUsed = (string)dr["RepeatabilityPatternUsed"];
                        properties.RepeatabilityUncertainty = (string)dr["RepeatabilityUncertainty"];
                        properties.RepeatabilityMaxError = (string)dr["RepeatabilityMaxError"];
                        properties.RepeatabilityMaxErrorDivision = (string)dr["RepeatabilityMaxErrorDivision"];
                        properties.RepeatabilityMaxAllowableError = (string)dr["RepeatabilityMaxAllowableError"];
                        properties.RepeatabilityMaxAllowableErrorDivision = (string)dr["RepeatabilityMaxAllowableErrorDivision"];
                        // Flags such as this one must be stored in a column that arrives as
                        // Boolean. A numeric 0/1 column would not unbox to bool and would end the
                        // read here.
                        properties.RepeatabilityWithinSpecs = (bool)dr["RepeatabilityWithinSpecs"];
                        properties.ReportID = (int)dr["ReportID"];
                        properties.VariationTemperature = (int)dr["VariationTemperature"];
                        properties.CurrentTemperature = (string)dr["CurrentTemperature"];
                        properties.EnvironmentHasBeenVerified = (bool)dr["EnvironmentHasBeenVerified"];
                        // CalibrationDate and NextCalibrationDate are copied as DateTime values
                        // with no time-zone or culture handling applied. Text versions of these
                        // dates are read separately as strings further on and are not derived from
                        // these values.
                        properties.CalibrationDate = (DateTime)dr["CalibrationDate"];
                        properties.NextCalibrationDate = (DateTime)dr["NextCalibrationDate"];
                        properties.ServiceTechnician = (string)dr["ServiceTechnician"];
                        properties.SoftwareVersion = (string)dr["SoftwareVersion"];
                        properties.Remarks = (string)dr["Remarks"];
                        properties.CertificateTemplateUsed = (string)dr["CertificateTemplateUsed"];
                        properties.TimesPrinted = (int)dr["TimesPrinted"];
                        properties.TicketNumber = (string)dr["TicketNumber"];
                        properties.SourceOfSpecification = (string)dr["SourceOfSpecification"];
                        properties.AsLeftTest = (bool)dr["AsLeftTest"];
                        properties.CustomerSignoffRequired = (bool)dr["CustomerSignoffRequired"];
                        properties.LocalizedCalibrationDate = (string)dr["LocalizedCalibrationDate"];
                        properties.Definitive = (bool)dr["Definitive"];
                        properties.PTTestWeight = (string)dr["PTTestWeight"];
                        properties.PTDisplayedWeight = (string)dr["PTDisplayedWeight"];
                        properties.TWTareWeight = (string)dr["TWTareWeight"];
                        properties.TWDeviation = (string)dr["TWDeviation"];
                        properties.d1 = (string)dr["d1"];
                        properties.e1 = (string)dr["e1"];
                        properties.d2 = (string)dr["d2"];
                        properties.e2 = (string)dr["e2"];
                        properties.d3 = (string)dr["d3"];
                        properties.e3 = (string)dr["e3"];
                        properties.d4 = (string)dr["d4"];
                        properties.e4 = (string)dr["e4"];
                        properties.Cancelled = (bool)dr["Cancelled"];
                        properties.Status = (string)dr["Status"];
                        properties.VarTemperature = (string)dr["VarTemperature"];
                        properties.ConditionsVerified = (bool)dr["ConditionsVerified"];
                        properties.AirPressure = (string)dr["AirPressure"];
                        properties.RelHumidity = (string)dr["RelHumidity"];
                        properties.SpecificationSource = (string)dr["SpecificationSource"];
                        properties.Email = (string)dr["Email"];
                        properties.ModelFamily = (string)dr["ModelFamily"];
                        properties.WorkOrderNumber = (string)dr["WorkOrderNumber"];
                        properties.Division = (string)dr["Division"];
                        properties.TestType = (string)dr["TestType"];
                        properties.TerminalType = (string)dr["TerminalType"];
                        properties.Language = (string)dr["Language"];
                        properties.Header1 = (string)dr["Header1"];
                        properties.Header2 = (string)dr["Header2"];
                        properties.Header3 = (string)dr["Header3"];
                        properties.Header4 = (string)dr["Header4"];
                        properties.Header5 = (string)dr["Header5"];
                        properties.HeaderImage = (string)dr["HeaderImage"];
                        properties.LastScreen = (string)dr["LastScreen"];
                        properties.MODivID = (int)dr["MODivID"];
                        properties.udf_bit_1 = (bool)dr["udf_bit_1"];
                        properties.udf_bit_2 = (bool)dr["udf_bit_2"];
                        // The user-defined date columns are unboxed like the fixed dates. A row
                        // that never set udf_date_1 or udf_date_2 must still hold a date rather
                        // than DBNull, or the read stops here.
                        properties.udf_date_1 = (DateTime)dr["udf_date_1"];
                        properties.udf_date_2 = (DateTime)dr["udf_date_2"];
                        // udf_float_1 and udf_float_2 unbox to double, so each column must come
                        // back as Double. A Single or Decimal column would throw here rather than
                        // be widened.
                        properties.udf_float_1 = (double)dr["udf_float_1"];
                        properties.udf_float_2 = (double)dr["udf_float_2"];
                        properties.udf_string_1 = (string)dr["udf_string_1"];
                        properties.udf_string_2 = (string)dr["udf_string_2"];
                        properties.udf_string_3 = (string)dr["udf_string_3"];
                        properties.udf_string_4 = (string)dr["udf_string_4"];
                        properties.udf_string_5 = (string)dr["udf_string_5"];
                        properties.udf_string_6 = (string)dr["udf_string_6"];
                        properties.udf_string_7 = (string)dr["udf_string_7"];
                        properties.udf_string_8 = (string)dr["udf_string_8"];
                        properties.udf_string_9 = (string)dr["udf_string_9"];
                        properties.udf_string_10 = (string)dr["udf_string_10"];
                        properties.SubstitutionUsed = (bool)dr["SubstitutionUsed"];
                        properties.ExpansionCoefficient = (string)dr["ExpansionCoefficient"];
                        properties.ConfigurationName = (string)dr["ConfigurationName"];
                        properties.AsFoundPerformed = (bool)dr["AsFoundPerformed"];
                        properties.ConditionsVerified2 = (bool)dr["ConditionsVerified2"];
                        properties.AirPressure2 = (string)dr["AirPressure2"];
                        properties.RelHumidity2 = (string)dr["RelHumidity2"];
                        properties.CMV = (string)dr["CMV"];
                        properties.DataHasChanged = (bool)dr["DataHasChanged"];
                        properties.EnvCondition = (string)dr["EnvCondition"];
                        properties.ProductID = (string)dr["ProductID"];
                        properties.CalibrationDateLocalized = (string)dr["CalibrationDateLocalized"];
                        properties.NextCalibrationDateLocalized = (string)dr["NextCalibrationDateLocalized"];
                        properties.ServiceProviderID = (string)dr["ServiceProviderID"];
                        properties.ServicesByCompany = (string)dr["ServicesByCompany"];
                        properties.ServicesByAddress1 = (string)dr["ServicesByAddress1"];
                        properties.ServicesByAddress2 = (string)dr["ServicesByAddress2"];
                        properties.ServicesByCity = (string)dr["ServicesByCity"];
                        properties.ServicesByState = (string)dr["ServicesByState"];
                        properties.ServicesByZip = (string)dr["ServicesByZip"];
                        properties.ServicesByPhone = (string)dr["ServicesByPhone"];
                        // IsIndirect is the last header field. Once it is copied the header is
                        // complete, and the remaining work fills detail sections, each from its
                        // own query keyed on the ID just read.
                        properties.IsIndirect = (bool)dr["IsIndirect"];

                        //ReportServiceProviders
                        command = "SELECT * FROM ReportServiceProviders WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // The detail sections key on properties.CertificateReportID, the value
                        // read back from the header row, not on the argument, and each one escapes
                        // that value again before concatenation. This section always reads the
                        // regular ReportServiceProviders table, whichever table set fromTempTables
                        // selected.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        // Unlike most detail sections, this one also requires at least one row.
                        // With no rows, ServiceProviders is not assigned at all, so it keeps
                        // whatever value the new CertificateReport started with instead of
                        // becoming an empty array.
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                            // The array is sized to the row count and filled in row order, keeping
                            // only the ServiceProviderID column. Example: three matching rows give
                            // a three-element string array, with the IDs in the order the unsorted
                            // query returned them.
                            properties.ServiceProviders = new string[ds.Tables[0].Rows.Count];
                            for (int i = 0; i < ds.Tables[0].Rows.Count; i++) {
                                // Each ServiceProviderID is unboxed to string, so a DBNull in any
                                // row throws and ends the load. Because the size equals the row
                                // count, a completed loop leaves no null slots.
                                properties.ServiceProviders[i] = (string)ds.Tables[0].Rows[i]["ServiceProviderID"];
                            }
                        }

                        //ReportCountrySettings
                        command = "SELECT * FROM ReportCountrySettings WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // Country settings are always read from the regular ReportCountrySettings
                        // table. Only the first matching row is used, and further rows for the
                        // same report are ignored.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                            // When no settings row exists, these five flags are not touched and
                            // keep whatever values the new object started with.
                            properties.IncludeCity = (bool)ds.Tables[0].Rows[0]["IncludeCity"];
                            properties.IncludeState = (bool)ds.Tables[0].Rows[0]["IncludeState"];
                            properties.UseMinWeigh = (bool)ds.Tables[0].Rows[0]["UseMinWeigh"];
                            properties.UseExpandedUncertainty = (bool)ds.Tables[0].Rows[0]["UseExpandedUncertainty"];
                            properties.UseEccentricityInSCCUnc = (bool)ds.Tables[0].Rows[0]["UseEccentricityInSCCUnc"];
                        }                        

                        //ReportAdjustmentss
                        command = "SELECT * FROM ReportAdjustments WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // Adjustments come from the regular ReportAdjustments table regardless of
                        // fromTempTables. As with the settings above, only the first row is used.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                            // A new ReportAdjustments is created only when a row exists. With no
                            // row, properties.Adjustments is not assigned here, so callers should
                            // not assume it has been set.
                            properties.Adjustments = new CertificateReport.ReportAdjustments();
                            dt = ds.Tables[0];
                            // dt and dr are pointed at this result so the field reads below come
                            // from the adjustment row, not from the header row dr held before.
                            dr = dt.Rows[0];
                            properties.Adjustments.CustomerWeight = (string)dr["CustomerWeight"];
                            properties.Adjustments.CustomerWeightID = (string)dr["CustomerWeightID"];
                            properties.Adjustments.Eccentricity = (string)dr["Eccentricity"];
                            properties.Adjustments.ExternalWeight = (string)dr["ExternalWeight"];
                            properties.Adjustments.InternalWeight = (string)dr["InternalWeight"];
                            properties.Adjustments.Others = (string)dr["Others"];
                            properties.Adjustments.Sensitivity = (string)dr["Sensitivity"];
                        }

                        //ReportShiftTest
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportShiftTest WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // Shift test rows honour the Temp prefix and have no ORDER BY, so the slot
                        // each row lands in follows whatever order the database returns.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        // From here on, most sections check only that a table came back, not that
                        // it holds rows, so an empty result still replaces the array. Zero rows
                        // here yield the eight-slot array with every slot null.
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            // The loop runs to the result's row count, not to the array length,
                            // which is why the count can exceed the slots the array offers.
                            int rows = dt.Rows.Count;
                            // The array always has eight slots, whatever the row count. Example:
                            // three rows fill indices 0 to 2 and leave 3 to 7 null, so consumers
                            // must null-check each slot. A ninth row reaches index 8, throws
                            // IndexOutOfRangeException and ends the whole load through the catch.
                            properties.ShiftTestArray = new CertificateReport.ReportShiftTest[8];
                            for (int i = 0; i < rows; i++) {
                                // Each iteration allocates a fresh element before writing its
                                // fields, and the slot is null until then. A field that fails to
                                // cast partway through leaves that element half filled in the
                                // array.
                                properties.ShiftTestArray[i] = new CertificateReport.ReportShiftTest();
                                dr = dt.Rows[i];
                                properties.ShiftTestArray[i].AsFound = (bool)dr["AsFound"];
                                properties.ShiftTestArray[i].ShiftRange = (int)dr["ShiftRange"];
                                properties.ShiftTestArray[i].ShiftTestType = (string)dr["ShiftTestType"];
                                properties.ShiftTestArray[i].ShiftCenter1 = (string)dr["ShiftCenter1"];
                                properties.ShiftTestArray[i].ShiftLeftFront = (string)dr["ShiftLeftFront"];
                                properties.ShiftTestArray[i].ShiftLeftRear = (string)dr["ShiftLeftRear"];
                                properties.ShiftTestArray[i].ShiftRightRear = (string)dr["ShiftRightRear"];
                                properties.ShiftTestArray[i].ShiftRightFront = (string)dr["ShiftRightFront"];
                                properties.ShiftTestArray[i].ShiftCenter2 = (string)dr["ShiftCenter2"];
                                properties.ShiftTestArray[i].ShiftMaxError = (string)dr["ShiftMaxError"];
                                properties.ShiftTestArray[i].ShiftAllowableError = (string)dr["ShiftAllowableError"];
                                properties.ShiftTestArray[i].ShiftWithinSpecs = (bool)dr["ShiftWithinSpecs"];
                                properties.ShiftTestArray[i].ShiftNotApplicable = (bool)dr["ShiftNotApplicable"];
                                properties.ShiftTestArray[i].ShiftComments = (string)dr["ShiftComments"];
                                properties.ShiftTestArray[i].ShiftWeightsApplied = (string)dr["ShiftWeightsApplied"];
                                properties.ShiftTestArray[i].ShiftRoundPlatform = (bool)dr["ShiftRoundPlatform"];
                                properties.ShiftTestArray[i].Position5 = (string)dr["Position5"];
                                properties.ShiftTestArray[i].Position6 = (string)dr["Position6"];
                                properties.ShiftTestArray[i].Position7 = (string)dr["Position7"];
                                properties.ShiftTestArray[i].Position8 = (string)dr["Position8"];
                                properties.ShiftTestArray[i].Position9 = (string)dr["Position9"];
                                properties.ShiftTestArray[i].Position10 = (string)dr["Position10"];
                                properties.ShiftTestArray[i].Deviation1 = (string)dr["Deviation1"];
                                properties.ShiftTestArray[i].Deviation2 = (string)dr["Deviation2"];
                                properties.ShiftTestArray[i].Deviation3 = (string)dr["Deviation3"];
                                properties.ShiftTestArray[i].Deviation4 = (string)dr["Deviation4"];
                                properties.ShiftTestArray[i].Deviation5 = (string)dr["Deviation5"];
                                properties.ShiftTestArray[i].Deviation6 = (string)dr["Deviation6"];
                                properties.ShiftTestArray[i].Deviation7 = (string)dr["Deviation7"];
                                properties.ShiftTestArray[i].Deviation8 = (string)dr["Deviation8"];
                                properties.ShiftTestArray[i].Deviation9 = (string)dr["Deviation9"];
                                properties.ShiftTestArray[i].Deviation10 = (string)dr["Deviation10"];
                                properties.ShiftTestArray[i].Error1 = (string)dr["Error1"];
                                properties.ShiftTestArray[i].Error2 = (string)dr["Error2"];
                                properties.ShiftTestArray[i].Error3 = (string)dr["Error3"];
                                properties.ShiftTestArray[i].Error4 = (string)dr["Error4"];
                                properties.ShiftTestArray[i].Error5 = (string)dr["Error5"];
                                properties.ShiftTestArray[i].Error6 = (string)dr["Error6"];
                                properties.ShiftTestArray[i].Error7 = (string)dr["Error7"];
                                properties.ShiftTestArray[i].Error8 = (string)dr["Error8"];
                                properties.ShiftTestArray[i].Error9 = (string)dr["Error9"];
                                properties.ShiftTestArray[i].Error10 = (string)dr["Error10"];
                                properties.ShiftTestArray[i].ShiftMaxDeviation = (string)dr["ShiftMaxDeviation"];
                                properties.ShiftTestArray[i].PreTareReading = (string)dr["PreTareReading"];
                                properties.ShiftTestArray[i].PlatterFrontPosition = (string)dr["PlatterFrontPosition"];
                                properties.ShiftTestArray[i].CenterError = (string)dr["CenterError"];
                                properties.ShiftTestArray[i].CMV = (string)dr["CMV"];
                                properties.ShiftTestArray[i].CorrectedReading1 = (string)dr["CorrectedReading1"];
                                properties.ShiftTestArray[i].CorrectedReading2 = (string)dr["CorrectedReading2"];
                                properties.ShiftTestArray[i].CorrectedReading3 = (string)dr["CorrectedReading3"];
                                properties.ShiftTestArray[i].CorrectedReading4 = (string)dr["CorrectedReading4"];
                                properties.ShiftTestArray[i].CorrectedReading5 = (string)dr["CorrectedReading5"];
                                properties.ShiftTestArray[i].CorrectedReading6 = (string)dr["CorrectedReading6"];
                                properties.ShiftTestArray[i].CorrectedReading7 = (string)dr["CorrectedReading7"];
                                properties.ShiftTestArray[i].CorrectedReading8 = (string)dr["CorrectedReading8"];
                                properties.ShiftTestArray[i].CorrectedReading9 = (string)dr["CorrectedReading9"];
                                properties.ShiftTestArray[i].CorrectedReading10 = (string)dr["CorrectedReading10"];
                            }
                        }

                        //ReportLinearity
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportLinearity WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // Linearity summary rows use the same Temp prefix and the same unordered
                        // query as the shift test. Each row carries up to twelve test points
                        // flattened into numbered columns.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            // This is again a fixed eight-slot array. Rows beyond the eighth throw
                            // and abort the load, and missing rows leave null slots at the end.
                            properties.LinearityArray = new CertificateReport.ReportLinearity[8];
                            for (int i = 0; i < rows; i++) {
                                properties.LinearityArray[i] = new CertificateReport.ReportLinearity();
                                dr = dt.Rows[i];
                                properties.LinearityArray[i].AsFound = (bool)dr["AsFound"];
                                // LinearityNumberOfPoints is copied as stored. Nothing here limits
                                // the reads to that many points, so all twelve numbered column
                                // groups are read for every row, whatever the count says.
                                properties.LinearityArray[i].LinearityNumberOfPoints = (int)dr["LinearityNumberOfPoints"];
                                properties.LinearityArray[i].LinearityWeightApplied1 = (string)dr["LinearityWeightApplied1"];
                                properties.LinearityArray[i].LinearityReading1 = (string)dr["LinearityReading1"];
                                properties.LinearityArray[i].LinearityErrorUOM1 = (string)dr["LinearityErrorUOM1"];
                                properties.LinearityArray[i].LinearityErrorDivision1 = (string)dr["LinearityErrorDivision1"];
                                properties.LinearityArray[i].LinearityAllowableErrorDivision1 = (string)dr["LinearityAllowableErrorDivision1"];
                                properties.LinearityArray[i].LinearityWithinTolerance1 = (bool)dr["LinearityWithinTolerance1"];
                                properties.LinearityArray[i].LinearityWeightApplied2 = (string)dr["LinearityWeightApplied2"];
                                properties.LinearityArray[i].LinearityReading2 = (string)dr["LinearityReading2"];
                                properties.LinearityArray[i].LinearityErrorUOM2 = (string)dr["LinearityErrorUOM2"];
                                properties.LinearityArray[i].LinearityErrorDivision2 = (string)dr["LinearityErrorDivision2"];
                                properties.LinearityArray[i].LinearityAllowableErrorDivision2 = (string)dr["LinearityAllowableErrorDivision2"];
                                properties.LinearityArray[i].LinearityWithinTolerance2 = (bool)dr["LinearityWithinTolerance2"];
                                properties.LinearityArray[i].LinearityWeightApplied3 = (string)dr["LinearityWeightApplied3"];
                                properties.LinearityArray[i].LinearityReading3 = (string)dr["LinearityReading3"];
                                properties.LinearityArray[i].LinearityErrorUOM3 = (string)dr["LinearityErrorUOM3"];
                                properties.LinearityArray[i].LinearityErrorDivision3 = (string)dr["LinearityErrorDivision3"];
                                properties.LinearityArray[i].LinearityAllowableErrorDivision3 = (string)dr["LinearityAllowableErrorDivision3"];
                                properties.LinearityArray[i].LinearityWithinTolerance3 = (bool)dr["LinearityWithinTolerance3"];
                                properties.LinearityArray[i].LinearityWeightApplied4 = (string)dr["LinearityWeightApplied4"];
                                properties.LinearityArray[i].LinearityReading4 = (string)dr["LinearityReading4"];
                                properties.LinearityArray[i].LinearityErrorUOM4 = (string)dr["LinearityErrorUOM4"];
                                properties.LinearityArray[i].LinearityErrorDivision4 = (string)dr["LinearityErrorDivision4"];
                                properties.LinearityArray[i].LinearityAllowableErrorDivision4 = (string)dr["LinearityAllowableErrorDivision4"];
                                properties.LinearityArray[i].LinearityWithinTolerance4 = (bool)dr["LinearityWithinTolerance4"];
                                properties.LinearityArray[i].LinearityWeightApplied5 = (string)dr["LinearityWeightApplied5"];
                                properties.LinearityArray[i].LinearityReading5 = (string)dr["LinearityReading5"];
                                properties.LinearityArray[i].LinearityErrorUOM5 = (string)dr["LinearityErrorUOM5"];
                                properties.LinearityArray[i].LinearityErrorDivision5 = (string)dr["LinearityErrorDivision5"];
                                properties.LinearityArray[i].LinearityAllowableErrorDivision5 = (string)dr["LinearityAllowableErrorDivision5"];
                                properties.LinearityArray[i].LinearityWithinTolerance5 = (bool)dr["LinearityWithinTolerance5"];
                                properties.LinearityArray[i].LinearityWeightApplied6 = (string)dr["LinearityWeightApplied6"];
                                properties.LinearityArray[i].LinearityReading6 = (string)dr["LinearityReading6"];
                                properties.LinearityArray[i].LinearityErrorUOM6 = (string)dr["LinearityErrorUOM6"];
                                properties.LinearityArray[i].LinearityErrorDivision6 = (string)dr["LinearityErrorDivision6"];
                                properties.LinearityArray[i].LinearityAllowableErrorDivision6 = (string)dr["LinearityAllowableErrorDivision6"];
                                properties.LinearityArray[i].LinearityWithinTolerance6 = (bool)dr["LinearityWithinTolerance6"];
                                properties.LinearityArray[i].LinearityWeightApplied7 = (string)dr["LinearityWeightApplied7"];
                                properties.LinearityArray[i].LinearityReading7 = (string)dr["LinearityReading7"];
                                properties.LinearityArray[i].LinearityErrorUOM7 = (string)dr["LinearityErrorUOM7"];
                                properties.LinearityArray[i].LinearityErrorDivision7 = (string)dr["LinearityErrorDivision7"];
                                properties.LinearityArray[i].LinearityAllowableErrorDivision7 = (string)dr["LinearityAllowableErrorDivision7"];
                                properties.LinearityArray[i].LinearityWithinTolerance7 = (bool)dr["LinearityWithinTolerance7"];
                                properties.LinearityArray[i].LinearityWeightApplied8 = (string)dr["LinearityWeightApplied8"];
                                properties.LinearityArray[i].LinearityReading8 = (string)dr["LinearityReading8"];
                                properties.LinearityArray[i].LinearityErrorUOM8 = (string)dr["LinearityErrorUOM8"];
                                properties.LinearityArray[i].LinearityErrorDivision8 = (string)dr["LinearityErrorDivision8"];
                                properties.LinearityArray[i].LinearityAllowableErrorDivision8 = (string)dr["LinearityAllowableErrorDivision8"];
                                properties.LinearityArray[i].LinearityWithinTolerance8 = (bool)dr["LinearityWithinTolerance8"];
                                properties.LinearityArray[i].LinearityWeightApplied9 = (string)dr["LinearityWeightApplied9"];
                                properties.LinearityArray[i].LinearityReading9 = (string)dr["LinearityReading9"];
                                properties.LinearityArray[i].LinearityErrorUOM9 = (string)dr["LinearityErrorUOM9"];
                                properties.LinearityArray[i].LinearityErrorDivision9 = (string)dr["LinearityErrorDivision9"];
                                properties.LinearityArray[i].LinearityAllowableErrorDivision9 = (string)dr["LinearityAllowableErrorDivision9"];
                                properties.LinearityArray[i].LinearityWithinTolerance9 = (bool)dr["LinearityWithinTolerance9"];
                                properties.LinearityArray[i].LinearityWeightApplied10 = (string)dr["LinearityWeightApplied10"];
                                properties.LinearityArray[i].LinearityReading10 = (string)dr["LinearityReading10"];
                                properties.LinearityArray[i].LinearityErrorUOM10 = (string)dr["LinearityErrorUOM10"];
                                properties.LinearityArray[i].LinearityErrorDivision10 = (string)dr["LinearityErrorDivision10"];
                                properties.LinearityArray[i].LinearityAllowableErrorDivision10 = (string)dr["LinearityAllowableErrorDivision10"];
                                properties.LinearityArray[i].LinearityWithinTolerance10 = (bool)dr["LinearityWithinTolerance10"];
                                properties.LinearityArray[i].LinearityWeightApplied11 = (string)dr["LinearityWeightApplied11"];
                                properties.LinearityArray[i].LinearityReading11 = (string)dr["LinearityReading11"];
                                properties.LinearityArray[i].LinearityErrorUOM11 = (string)dr["LinearityErrorUOM11"];
                                properties.LinearityArray[i].LinearityErrorDivision11 = (string)dr["LinearityErrorDivision11"];
                                properties.LinearityArray[i].LinearityAllowableErrorDivision11 = (string)dr["LinearityAllowableErrorDivision11"];
                                properties.LinearityArray[i].LinearityWithinTolerance11 = (bool)dr["LinearityWithinTolerance11"];
                                properties.LinearityArray[i].LinearityWeightApplied12 = (string)dr["LinearityWeightApplied12"];
                                properties.LinearityArray[i].LinearityReading12 = (string)dr["LinearityReading12"];
                                properties.LinearityArray[i].LinearityErrorUOM12 = (string)dr["LinearityErrorUOM12"];
                                properties.LinearityArray[i].LinearityErrorDivision12 = (string)dr["LinearityErrorDivision12"];
                                properties.LinearityArray[i].LinearityAllowableErrorDivision12 = (string)dr["LinearityAllowableErrorDivision12"];
                                properties.LinearityArray[i].LinearityWithinTolerance12 = (bool)dr["LinearityWithinTolerance12"];
                                properties.LinearityArray[i].MaxError = (string)dr["MaxError"];
                                properties.LinearityArray[i].MaxAllowableError = (string)dr["MaxAllowableError"];
                                properties.LinearityArray[i].LinearitySubstitutionMethod = (bool)dr["LinearitySubstitutionMethod"];
                                properties.LinearityArray[i].LinearityComments = (string)dr["LinearityComments"];
                                properties.LinearityArray[i].Accumulative = (bool)dr["Accumulative"];
                                properties.LinearityArray[i].Range = (int)dr["Range"];
                                properties.LinearityArray[i].ReferenceWeight = (string)dr["ReferenceWeight"];
                                properties.LinearityArray[i].CMVUsed = (bool)dr["CMVUsed"];
                                properties.LinearityArray[i].SubstitutionUsed = (bool)dr["SubstitutionUsed"];
                                properties.LinearityArray[i].LinearityPreloadWeight1 = (string)dr["LinearityPreloadWeight1"];
                                properties.LinearityArray[i].LinearityPreloadWeight2 = (string)dr["LinearityPreloadWeight2"];
                                properties.LinearityArray[i].LinearityPreloadWeight3 = (string)dr["LinearityPreloadWeight3"];
                                properties.LinearityArray[i].LinearityPreloadWeight4 = (string)dr["LinearityPreloadWeight4"];
                                properties.LinearityArray[i].LinearityPreloadWeight5 = (string)dr["LinearityPreloadWeight5"];
                                properties.LinearityArray[i].LinearityPreloadWeight6 = (string)dr["LinearityPreloadWeight6"];
                                properties.LinearityArray[i].LinearityPreloadWeight7 = (string)dr["LinearityPreloadWeight7"];
                                properties.LinearityArray[i].LinearityPreloadWeight8 = (string)dr["LinearityPreloadWeight8"];
                                properties.LinearityArray[i].LinearityPreloadWeight9 = (string)dr["LinearityPreloadWeight9"];
                                properties.LinearityArray[i].LinearityPreloadWeight10 = (string)dr["LinearityPreloadWeight10"];
                                properties.LinearityArray[i].LinearityPreloadWeight11 = (string)dr["LinearityPreloadWeight11"];
                                properties.LinearityArray[i].LinearityPreloadWeight12 = (string)dr["LinearityPreloadWeight12"];
                                properties.LinearityArray[i].TotalWeight1 = (string)dr["TotalWeight1"];
                                properties.LinearityArray[i].TotalWeight2 = (string)dr["TotalWeight2"];
                                properties.LinearityArray[i].TotalWeight3 = (string)dr["TotalWeight3"];
                                properties.LinearityArray[i].TotalWeight4 = (string)dr["TotalWeight4"];
                                properties.LinearityArray[i].TotalWeight5 = (string)dr["TotalWeight5"];
                                properties.LinearityArray[i].TotalWeight6 = (string)dr["TotalWeight6"];
                                properties.LinearityArray[i].TotalWeight7 = (string)dr["TotalWeight7"];
                                properties.LinearityArray[i].TotalWeight8 = (string)dr["TotalWeight8"];
                                properties.LinearityArray[i].TotalWeight9 = (string)dr["TotalWeight9"];
                                properties.LinearityArray[i].TotalWeight10 = (string)dr["TotalWeight10"];
                                properties.LinearityArray[i].TotalWeight11 = (string)dr["TotalWeight11"];
                                properties.LinearityArray[i].TotalWeight12 = (string)dr["TotalWeight12"];
                                properties.LinearityArray[i].LinearityCMV1 = (string)dr["LinearityCMV1"];
                                properties.LinearityArray[i].LinearityCMV2 = (string)dr["LinearityCMV2"];
                                properties.LinearityArray[i].LinearityCMV3 = (string)dr["LinearityCMV3"];
                                properties.LinearityArray[i].LinearityCMV4 = (string)dr["LinearityCMV4"];
                                properties.LinearityArray[i].LinearityCMV5 = (string)dr["LinearityCMV5"];
                                properties.LinearityArray[i].LinearityCMV6 = (string)dr["LinearityCMV6"];
                                properties.LinearityArray[i].LinearityCMV7 = (string)dr["LinearityCMV7"];
                                properties.LinearityArray[i].LinearityCMV8 = (string)dr["LinearityCMV8"];
                                properties.LinearityArray[i].LinearityCMV9 = (string)dr["LinearityCMV9"];
                                properties.LinearityArray[i].LinearityCMV10 = (string)dr["LinearityCMV10"];
                                properties.LinearityArray[i].LinearityCMV11 = (string)dr["LinearityCMV11"];
                                properties.LinearityArray[i].LinearityCMV12 = (string)dr["LinearityCMV12"];
                                // The uncertainty columns are converted with Convert.ToDecimal
                                // rather than unboxed, so integer, floating, decimal or
                                // numeric-string columns are all accepted. DBNull still fails,
                                // because Convert.ToDecimal throws InvalidCastException for it. A
                                // string is parsed with the current culture, so text such as 0,5
                                // reads differently under different regional settings.
                                properties.LinearityArray[i].TestWeightUncertainty1 = Convert.ToDecimal(dr["TestWeightUncertainty1"]);
                                properties.LinearityArray[i].TestWeightUncertainty2 = Convert.ToDecimal(dr["TestWeightUncertainty2"]);
                                properties.LinearityArray[i].TestWeightUncertainty3 = Convert.ToDecimal(dr["TestWeightUncertainty3"]);
                                properties.LinearityArray[i].TestWeightUncertainty4 = Convert.ToDecimal(dr["TestWeightUncertainty4"]);
                                properties.LinearityArray[i].TestWeightUncertainty5 = Convert.ToDecimal(dr["TestWeightUncertainty5"]);
                                properties.LinearityArray[i].TestWeightUncertainty6 = Convert.ToDecimal(dr["TestWeightUncertainty6"]);
                                properties.LinearityArray[i].TestWeightUncertainty7 = Convert.ToDecimal(dr["TestWeightUncertainty7"]);
                                properties.LinearityArray[i].TestWeightUncertainty8 = Convert.ToDecimal(dr["TestWeightUncertainty8"]);
                                properties.LinearityArray[i].TestWeightUncertainty9 = Convert.ToDecimal(dr["TestWeightUncertainty9"]);
                                properties.LinearityArray[i].TestWeightUncertainty10 = Convert.ToDecimal(dr["TestWeightUncertainty10"]);
                                properties.LinearityArray[i].TestWeightUncertainty11 = Convert.ToDecimal(dr["TestWeightUncertainty11"]);
                                properties.LinearityArray[i].TestWeightUncertainty12 = Convert.ToDecimal(dr["TestWeightUncertainty12"]);
                            }
                        }

                        //ReportLinearityRows
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportLinearityRows WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // Per-point linearity rows come from their own table, with the Temp prefix
                        // and no ordering. The array index therefore reflects return order only;
                        // each row's Order, Range and Page values are copied so consumers can
                        // place it.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            // This array has 210 fixed slots. Example: 40 rows fill indices 0 to
                            // 39 and leave 170 nulls. A 211th row throws at index 210, and the
                            // catch ends the load.
                            properties.LinearityArrayRows = new CertificateReport.ReportLinearityRows[210];
                            for (int i = 0; i < rows; i++) {
                                properties.LinearityArrayRows[i] = new CertificateReport.ReportLinearityRows();
                                dr = dt.Rows[i];
                                properties.LinearityArrayRows[i].AsFound = (bool)dr["AsFound"];
                                // Order is a reserved word in SQL, which is why the queries that
                                // sort on it write [Order] in brackets. Reading it from the
                                // DataRow needs no brackets, because the indexer takes the plain
                                // column name.
                                properties.LinearityArrayRows[i].Order = (int)dr["Order"];
                                properties.LinearityArrayRows[i].Range = (int)dr["Range"];
                                properties.LinearityArrayRows[i].Page = (int)dr["Page"];
                                properties.LinearityArrayRows[i].Average = (string)dr["Average"];
                                properties.LinearityArrayRows[i].CMV = (string)dr["CMV"];
                                properties.LinearityArrayRows[i].Error = (string)dr["Error"];
                                properties.LinearityArrayRows[i].FinalValue = (string)dr["FinalValue"];
                                properties.LinearityArrayRows[i].Load = (string)dr["Load"];
                                properties.LinearityArrayRows[i].PreLoad = (string)dr["PreLoad"];
                                properties.LinearityArrayRows[i].Reading = (string)dr["Reading"];
                                properties.LinearityArrayRows[i].TotalWeight = (string)dr["TotalWeight"];
                                properties.LinearityArrayRows[i].Intervals = (string)dr["Intervals"];
                            }
                        }

                        //ReportSpan
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportSpan WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "' ORDER BY [Order]";
                        // Span rows are sorted by [Order], so the array index follows ascending
                        // Order. Example: rows stored with Order 3, 1 and 2 land at indices 0, 1
                        // and 2 as Order 1, 2 and 3.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            // The array has fifty fixed slots. A 51st row throws
                            // IndexOutOfRangeException and ends the load, while fewer rows leave
                            // trailing null slots.
                            properties.SpanArray = new CertificateReport.ReportSpan[50];
                            for (int i = 0; i < rows; i++) {
                                properties.SpanArray[i] = new CertificateReport.ReportSpan();
                                dr = dt.Rows[i];
                                properties.SpanArray[i].AsFound = (bool)dr["AsFound"];
                                properties.SpanArray[i].SpanReferenceWeight = (string)dr["SpanReferenceWeight"];
                                properties.SpanArray[i].SpanDisplayedValue = (string)dr["SpanDisplayedValue"];
                                properties.SpanArray[i].SpanDeviation = (string)dr["SpanDeviation"];
                                properties.SpanArray[i].SpanMaxAllowableDeviation = (string)dr["SpanMaxAllowableDeviation"];
                                properties.SpanArray[i].SpanWithinSpecs = (bool)dr["SpanWithinSpecs"];
                                properties.SpanArray[i].Range = (int)dr["Range"];
                                properties.SpanArray[i].Order = (int)dr["Order"];
                                properties.SpanArray[i].Offset = (string)dr["Offset"];
                                properties.SpanArray[i].Difference = (string)dr["Difference"];
                                properties.SpanArray[i].Empty = (string)dr["Empty"];
                                properties.SpanArray[i].Rounded = (string)dr["Rounded"];
                                properties.SpanArray[i].CMV = (string)dr["CMV"];
                            }
                        }

                        //ReportRepeatability
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportRepeatability WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // Repeatability rows use the Temp prefix and no ORDER BY. Each row holds
                        // up to twenty empty/loaded/difference reading triples, numbered 1 to 10
                        // first and 11 to 20 further down.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            // The array has thirty fixed slots. A 31st row would throw and abort
                            // the load, and fewer rows leave null tails that consumers must skip.
                            properties.RepeatabilityArray = new CertificateReport.ReportRepeatability[30];
                            for (int i = 0; i < rows; i++) {
                                properties.RepeatabilityArray[i] = new CertificateReport.ReportRepeatability();
                                dr = dt.Rows[i];
                                properties.RepeatabilityArray[i].AsFound = (bool)dr["AsFound"];
                                properties.RepeatabilityArray[i].ReferenceWeight = (string)dr["ReferenceWeight"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty1 = (string)dr["RepeatabilityEmpty1"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded1 = (string)dr["RepeatabilityLoaded1"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference1 = (string)dr["RepeatabilityDifference1"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty2 = (string)dr["RepeatabilityEmpty2"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded2 = (string)dr["RepeatabilityLoaded2"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference2 = (string)dr["RepeatabilityDifference2"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty3 = (string)dr["RepeatabilityEmpty3"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded3 = (string)dr["RepeatabilityLoaded3"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference3 = (string)dr["RepeatabilityDifference3"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty4 = (string)dr["RepeatabilityEmpty4"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded4 = (string)dr["RepeatabilityLoaded4"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference4 = (string)dr["RepeatabilityDifference4"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty5 = (string)dr["RepeatabilityEmpty5"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded5 = (string)dr["RepeatabilityLoaded5"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference5 = (string)dr["RepeatabilityDifference5"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty6 = (string)dr["RepeatabilityEmpty6"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded6 = (string)dr["RepeatabilityLoaded6"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference6 = (string)dr["RepeatabilityDifference6"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty7 = (string)dr["RepeatabilityEmpty7"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded7 = (string)dr["RepeatabilityLoaded7"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference7 = (string)dr["RepeatabilityDifference7"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty8 = (string)dr["RepeatabilityEmpty8"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded8 = (string)dr["RepeatabilityLoaded8"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference8 = (string)dr["RepeatabilityDifference8"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty9 = (string)dr["RepeatabilityEmpty9"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded9 = (string)dr["RepeatabilityLoaded9"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference9 = (string)dr["RepeatabilityDifference9"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty10 = (string)dr["RepeatabilityEmpty10"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded10 = (string)dr["RepeatabilityLoaded10"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference10 = (string)dr["RepeatabilityDifference10"];
                                properties.RepeatabilityArray[i].StandardDeviation = (string)dr["StandardDeviation"];
                                properties.RepeatabilityArray[i].TestRun = (int)dr["TestRun"];
                                properties.RepeatabilityArray[i].MaxAllowableError = (string)dr["MaxAllowableError"];
                                properties.RepeatabilityArray[i].WithinSpecs = (bool)dr["WithinSpecs"];
                                properties.RepeatabilityArray[i].Range = (int)dr["Range"];
                                properties.RepeatabilityArray[i].Uncertainty = (string)dr["Uncertainty"];
                                properties.RepeatabilityArray[i].Deviation = (string)dr["Deviation"];
                                properties.RepeatabilityArray[i].AddedLoad1 = (string)dr["AddedLoad1"];
                                properties.RepeatabilityArray[i].AddedLoad2 = (string)dr["AddedLoad2"];
                                properties.RepeatabilityArray[i].AddedLoad3 = (string)dr["AddedLoad3"];
                                properties.RepeatabilityArray[i].AddedLoad4 = (string)dr["AddedLoad4"];
                                properties.RepeatabilityArray[i].AddedLoad5 = (string)dr["AddedLoad5"];
                                properties.RepeatabilityArray[i].AddedLoad6 = (string)dr["AddedLoad6"];
                                properties.RepeatabilityArray[i].AddedLoad7 = (string)dr["AddedLoad7"];
                                properties.RepeatabilityArray[i].AddedLoad8 = (string)dr["AddedLoad8"];
                                properties.RepeatabilityArray[i].AddedLoad9 = (string)dr["AddedLoad9"];
                                properties.RepeatabilityArray[i].AddedLoad10 = (string)dr["AddedLoad10"];
                                properties.RepeatabilityArray[i].IPR1 = (string)dr["IPR1"];
                                properties.RepeatabilityArray[i].IPR2 = (string)dr["IPR2"];
                                properties.RepeatabilityArray[i].IPR3 = (string)dr["IPR3"];
                                properties.RepeatabilityArray[i].IPR4 = (string)dr["IPR4"];
                                properties.RepeatabilityArray[i].IPR5 = (string)dr["IPR5"];
                                properties.RepeatabilityArray[i].IPR6 = (string)dr["IPR6"];
                                properties.RepeatabilityArray[i].IPR7 = (string)dr["IPR7"];
                                properties.RepeatabilityArray[i].IPR8 = (string)dr["IPR8"];
                                properties.RepeatabilityArray[i].IPR9 = (string)dr["IPR9"];
                                properties.RepeatabilityArray[i].IPR10 = (string)dr["IPR10"];
                                properties.RepeatabilityArray[i].ControlMode = (bool)dr["ControlMode"];
                                properties.RepeatabilityArray[i].D_5 = (bool)dr["D_5"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty11 = (string)dr["RepeatabilityEmpty11"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty12 = (string)dr["RepeatabilityEmpty12"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty13 = (string)dr["RepeatabilityEmpty13"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty14 = (string)dr["RepeatabilityEmpty14"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty15 = (string)dr["RepeatabilityEmpty15"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty16 = (string)dr["RepeatabilityEmpty16"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty17 = (string)dr["RepeatabilityEmpty17"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty18 = (string)dr["RepeatabilityEmpty18"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty19 = (string)dr["RepeatabilityEmpty19"];
                                properties.RepeatabilityArray[i].RepeatabilityEmpty20 = (string)dr["RepeatabilityEmpty20"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded11 = (string)dr["RepeatabilityLoaded11"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded12 = (string)dr["RepeatabilityLoaded12"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded13 = (string)dr["RepeatabilityLoaded13"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded14 = (string)dr["RepeatabilityLoaded14"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded15 = (string)dr["RepeatabilityLoaded15"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded16 = (string)dr["RepeatabilityLoaded16"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded17 = (string)dr["RepeatabilityLoaded17"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded18 = (string)dr["RepeatabilityLoaded18"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded19 = (string)dr["RepeatabilityLoaded19"];
                                properties.RepeatabilityArray[i].RepeatabilityLoaded20 = (string)dr["RepeatabilityLoaded20"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference11 = (string)dr["RepeatabilityDifference11"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference12 = (string)dr["RepeatabilityDifference12"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference13 = (string)dr["RepeatabilityDifference13"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference14 = (string)dr["RepeatabilityDifference14"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference15 = (string)dr["RepeatabilityDifference15"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference16 = (string)dr["RepeatabilityDifference16"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference17 = (string)dr["RepeatabilityDifference17"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference18 = (string)dr["RepeatabilityDifference18"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference19 = (string)dr["RepeatabilityDifference19"];
                                properties.RepeatabilityArray[i].RepeatabilityDifference20 = (string)dr["RepeatabilityDifference20"];
                                properties.RepeatabilityArray[i].EDeviation = (string)dr["EDeviation"];
                                properties.RepeatabilityArray[i].AverageRepeatability = (string)dr["AverageRepeatability"];
                                // UnroundedStandardDeviation is the only numeric value in this row
                                // unboxed to double rather than kept as text, so its column must
                                // come back as Double.
                                properties.RepeatabilityArray[i].UnroundedStandardDeviation = (double)dr["UnroundedStandardDeviation"];
                            }
                        }

                        // Rows from ReportTemperature are stored in MoistureAnalyzerArray. The
                        // table and property names differ, but each field is filled from the
                        // column of the same name. The query uses the Temp prefix and is
                        // unordered.
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportTemperature WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            // As in the shift and linearity sections, the array has eight fixed
                            // slots, with the same null tail and the same failure past the eighth
                            // row.
                            properties.MoistureAnalyzerArray = new CertificateReport.ReportTemperature[8];
                            for (int i = 0; i < rows; i++) {
                                properties.MoistureAnalyzerArray[i] = new CertificateReport.ReportTemperature();
                                dr = dt.Rows[i];
                                properties.MoistureAnalyzerArray[i].AsFound = (bool)dr["AsFound"];
                                properties.MoistureAnalyzerArray[i].Range = (int)dr["Range"];
                                properties.MoistureAnalyzerArray[i].TimeInterval1 = (string)dr["TimeInterval1"];
                                properties.MoistureAnalyzerArray[i].TargetTemp1 = (string)dr["TargetTemp1"];
                                properties.MoistureAnalyzerArray[i].TimeInterval2 = (string)dr["TimeInterval2"];
                                properties.MoistureAnalyzerArray[i].TargetTemp2 = (string)dr["TargetTemp2"];
                                properties.MoistureAnalyzerArray[i].TimeInterval3 = (string)dr["TimeInterval3"];
                                properties.MoistureAnalyzerArray[i].TargetTemp3 = (string)dr["TargetTemp3"];
                                properties.MoistureAnalyzerArray[i].TimeInterval4 = (string)dr["TimeInterval4"];
                                properties.MoistureAnalyzerArray[i].TargetTemp4 = (string)dr["TargetTemp4"];
                                properties.MoistureAnalyzerArray[i].TimeInterval5 = (string)dr["TimeInterval5"];
                                properties.MoistureAnalyzerArray[i].TargetTemp5 = (string)dr["TargetTemp5"];
                                properties.MoistureAnalyzerArray[i].ToleranceAbove = (string)dr["ToleranceAbove"];
                                properties.MoistureAnalyzerArray[i].ToleranceBelow = (string)dr["ToleranceBelow"];
                                properties.MoistureAnalyzerArray[i].WithinSpecs = (bool)dr["WithinSpecs"];
                                properties.MoistureAnalyzerArray[i].DisplayedValue1 = (string)dr["DisplayedValue1"];
                                properties.MoistureAnalyzerArray[i].DisplayedValue2 = (string)dr["DisplayedValue2"];
                                properties.MoistureAnalyzerArray[i].DisplayedValue3 = (string)dr["DisplayedValue3"];
                                properties.MoistureAnalyzerArray[i].DisplayedValue4 = (string)dr["DisplayedValue4"];
                                properties.MoistureAnalyzerArray[i].DisplayedValue5 = (string)dr["DisplayedValue5"];
                                properties.MoistureAnalyzerArray[i].Deviation1 = (string)dr["Deviation1"];
                                properties.MoistureAnalyzerArray[i].Deviation2 = (string)dr["Deviation2"];
                                properties.MoistureAnalyzerArray[i].Deviation3 = (string)dr["Deviation3"];
                                properties.MoistureAnalyzerArray[i].Deviation4 = (string)dr["Deviation4"];
                                properties.MoistureAnalyzerArray[i].Deviation5 = (string)dr["Deviation5"];
                                properties.MoistureAnalyzerArray[i].MaxError = (string)dr["MaxError"];
                            }
                        }

                        //ReportWeightSet
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportWeightSet WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // Weight set rows use the Temp prefix. From this section on, most arrays
                        // are sized exactly to the row count instead of to a fixed length.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            // Sizing to the row count means there is no upper limit and no null
                            // slots. Zero rows produce an empty array, which differs from the case
                            // where no table came back and the property is left unassigned.
                            properties.WeightSetArray = new CertificateReport.ReportWeightSet[rows];
                            for (int i = 0; i < rows; i++) {
                                properties.WeightSetArray[i] = new CertificateReport.ReportWeightSet();
                                dr = dt.Rows[i];
                                properties.WeightSetArray[i].WeightSetNumber = (string)dr["WeightSetNumber"];
                                properties.WeightSetArray[i].WeightClassType = (string)dr["WeightClassType"];
                                properties.WeightSetArray[i].NISTTraceabilityNumber = (string)dr["NISTTraceabilityNumber"];
                                // Both calibration dates of a weight set unbox to DateTime, so a
                                // row with either date missing stops the load. Their localized
                                // string forms are read separately below.
                                properties.WeightSetArray[i].CalibrationDate = (DateTime)dr["CalibrationDate"];
                                properties.WeightSetArray[i].CalibratedBy = (string)dr["CalibratedBy"];
                                properties.WeightSetArray[i].CalibrationDueDate = (DateTime)dr["CalibrationDueDate"];
                                properties.WeightSetArray[i].CertificateNumber = (string)dr["CertificateNumber"];
                                properties.WeightSetArray[i].LocalizedCalibrationDate = (string)dr["LocalizedCalibrationDate"];
                                properties.WeightSetArray[i].ClassOIML = (string)dr["ClassOIML"];                                
                                properties.WeightSetArray[i].Description1 = (string)dr["Description1"];
                                properties.WeightSetArray[i].Description2 = (string)dr["Description2"];
                                properties.WeightSetArray[i].Description3 = (string)dr["Description3"];
                                properties.WeightSetArray[i].CalibrationDateLocalized = (string)dr["CalibrationDateLocalized"];
                                properties.WeightSetArray[i].CalibrationDateDueLocalized = (string)dr["CalibrationDateDueLocalized"];
                            }
                        }

                        //ReportBTC
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportBTC WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "' ORDER BY [Order]";
                        // BTC rows are sorted by [Order], so the array index follows ascending
                        // Order. The array is sized to the row count.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            properties.BTCArray = new CertificateReport.ReportBTC[rows];
                            for (int i = 0; i < rows; i++) {
                                properties.BTCArray[i] = new CertificateReport.ReportBTC();
                                dr = dt.Rows[i];
                                // In this table AsFound and AsLeft are read as strings, whereas
                                // every other AsFound in this method is a bool. Code copied from a
                                // neighbouring block must change the cast to match.
                                properties.BTCArray[i].AsFound = (string)dr["AsFound"];
                                properties.BTCArray[i].AsLeft = (string)dr["AsLeft"];
                                properties.BTCArray[i].Eccentricity = (bool)dr["Eccentricity"];
                                properties.BTCArray[i].Hysteresis = (bool)dr["Hysteresis"];
                                properties.BTCArray[i].Linearity = (bool)dr["Linearity"];
                                properties.BTCArray[i].Manufacturer = (string)dr["Manufacturer"];
                                properties.BTCArray[i].Model = (string)dr["Model"];
                                properties.BTCArray[i].ConfigurationName = (string)dr["ConfigurationName"];
                                properties.BTCArray[i].Order = (int)dr["Order"];
                                properties.BTCArray[i].ReferenceWeight = (string)dr["ReferenceWeight"];
                                properties.BTCArray[i].SerialNumber = (string)dr["SerialNumber"];
                                properties.BTCArray[i].WeightSet = (string)dr["WeightSet"];
                                properties.BTCArray[i].AssetNumber = (string)dr["AssetNumber"];
                                properties.BTCArray[i].TerminalNumber = (string)dr["TerminalNumber"];
                                properties.BTCArray[i].TerminalType = (string)dr["TerminalType"];
                                properties.BTCArray[i].e1 = (string)dr["e1"];
                                properties.BTCArray[i].d1 = (string)dr["d1"];
                                properties.BTCArray[i].Capacity1 = (string)dr["Capacity1"];
                                properties.BTCArray[i].e2 = (string)dr["e2"];
                                properties.BTCArray[i].d2 = (string)dr["d2"];
                                properties.BTCArray[i].Capacity2 = (string)dr["Capacity2"];
                                properties.BTCArray[i].e3 = (string)dr["e3"];
                                properties.BTCArray[i].d3 = (string)dr["d3"];
                                properties.BTCArray[i].Capacity3 = (string)dr["Capacity3"];
                                properties.BTCArray[i].e4 = (string)dr["e4"];
                                properties.BTCArray[i].d4 = (string)dr["d4"];
                                properties.BTCArray[i].Capacity4 = (string)dr["Capacity4"];
                                // NumRanges is copied as stored. All four numbered capacity groups
                                // are read for each row, whatever its value.
                                properties.BTCArray[i].NumRanges = (int)dr["NumRanges"];
                                properties.BTCArray[i].UnitOfMeasure = (string)dr["UnitOfMeasure"];
                            }
                        }

                        //ReportUSP
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportUSP WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // USP rows use the Temp prefix and no ordering, and the array is sized to
                        // the row count.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            properties.USPArray = new CertificateReport.ReportUSP[rows];
                            for (int i = 0; i < rows; i++) {
                                properties.USPArray[i] = new CertificateReport.ReportUSP();
                                dr = dt.Rows[i];
                                properties.USPArray[i].InnerDraftShield = (string)dr["InnerDraftShield"];
                                properties.USPArray[i].AutoZero = (string)dr["AutoZero"];
                                properties.USPArray[i].StabilityDetector = (string)dr["StabilityDetector"];
                                properties.USPArray[i].VibrationAdapter = (string)dr["VibrationAdapter"];
                                properties.USPArray[i].WeighingProcessAdapter = (string)dr["WeighingProcessAdapter"];
                                properties.USPArray[i].RepeatabilityAdapter = (string)dr["RepeatabilityAdapter"];
                                properties.USPArray[i].IntegrationTime = (string)dr["IntegrationTime"];
                                properties.USPArray[i].WeighingMode = (string)dr["WeighingMode"];
                                properties.USPArray[i].ValueRelease = (string)dr["ValueRelease"];
                                properties.USPArray[i].Environment = (string)dr["Environment"];
                                properties.USPArray[i].Waag = (string)dr["Waag"];
                                properties.USPArray[i].DeltaDisplay = (string)dr["DeltaDisplay"];
                                properties.USPArray[i].Doorway = (string)dr["Doorway"];
                                properties.USPArray[i].Range = (string)dr["Range"];
                                properties.USPArray[i].ReadabilityFine = (string)dr["ReadabilityFine"];
                                properties.USPArray[i].Readabilityd = (string)dr["Readabilityd"];
                                properties.USPArray[i].Readability = (string)dr["ReadabilityAdapter"];
                                properties.USPArray[i].ShelfDraftShield = (string)dr["ShelfDraftShield"];
                                properties.USPArray[i].Luftung = (string)dr["Luftung"];
                                properties.USPArray[i].TareWeight = (string)dr["TareWeight"];
                                properties.USPArray[i].ReferenceWeight = (string)dr["ReferenceWeight"];
                                properties.USPArray[i].MeanValue = (string)dr["MeanValue"];
                                properties.USPArray[i].USPFactor = Convert.ToDouble((double)dr["USPFactor"]);
                                properties.USPArray[i].Passed = (string)dr["Passed"];
                                properties.USPArray[i].TestRun = (int)dr["TestRun"];
                                properties.USPArray[i].LocalizedUSP = (string)dr["LocalizedUSP"];
                                properties.USPArray[i].Remarks = (string)dr["Remarks"];
                                properties.USPArray[i].RemarksRepeat = (string)dr["RemarksRepeat"];
                                properties.USPArray[i].RoundingRule = (int)dr["RoundingRule"];

                                // Aborted is the one USP column allowed to be DBNull. When the
                                // column is null, the check leaves isAborted at its initial value,
                                // whereas every other column in this row is cast directly and
                                // would throw on DBNull.
                                if (dr["Aborted"] != DBNull.Value) {
                                    properties.USPArray[i].isAborted = (bool)dr["Aborted"];
                                }
                            }
                        }

                        //ReportMinWeigh
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportMinWeigh WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // Minimum-weight rows follow the same pattern as USP: Temp prefix, no
                        // ordering, an array sized to the row count, and most environment columns
                        // named identically.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            properties.MinWeighArray = new CertificateReport.ReportMinWeigh[rows];
                            for (int i = 0; i < rows; i++) {
                                properties.MinWeighArray[i] = new CertificateReport.ReportMinWeigh();
                                dr = dt.Rows[i];
                                properties.MinWeighArray[i].InnerDraftShield = (string)dr["InnerDraftShield"];
                                properties.MinWeighArray[i].AutoZero = (string)dr["AutoZero"];
                                properties.MinWeighArray[i].StabilityDetector = (string)dr["StabilityDetector"];
                                properties.MinWeighArray[i].VibrationAdapter = (string)dr["VibrationAdapter"];
                                properties.MinWeighArray[i].WeighingProcessAdapter = (string)dr["WeighingProcessAdapter"];
                                properties.MinWeighArray[i].RepeatabilityAdapter = (string)dr["RepeatabilityAdapter"];
                                properties.MinWeighArray[i].IntegrationTime = (string)dr["IntegrationTime"];
                                properties.MinWeighArray[i].WeighingMode = (string)dr["WeighingMode"];
                                properties.MinWeighArray[i].ValueRelease = (string)dr["ValueRelease"];
                                properties.MinWeighArray[i].Environment = (string)dr["Environment"];
                                properties.MinWeighArray[i].Waag = (string)dr["Waag"];
                                properties.MinWeighArray[i].DeltaDisplay = (string)dr["DeltaDisplay"];
                                properties.MinWeighArray[i].Doorway = (string)dr["Doorway"];
                                properties.MinWeighArray[i].Range = (string)dr["Range"];
                                properties.MinWeighArray[i].ReadabilityFine = (string)dr["ReadabilityFine"];
                                properties.MinWeighArray[i].Readabilityd = (string)dr["Readabilityd"];
                                properties.MinWeighArray[i].Readability = (string)dr["ReadabilityAdapter"];
                                properties.MinWeighArray[i].ShelfDraftShield = (string)dr["ShelfDraftShield"];
                                properties.MinWeighArray[i].Luftung = (string)dr["Luftung"];
                                properties.MinWeighArray[i].TareWeight = (string)dr["TareWeight"];
                                properties.MinWeighArray[i].ReferenceWeight = (string)dr["ReferenceWeight"];
                                properties.MinWeighArray[i].MeanValue = (string)dr["MeanValue"];
                                properties.MinWeighArray[i].MinWeight = Convert.ToDouble((double)dr["MinWeight"]);
                                properties.MinWeighArray[i].ConfidenceLevel = Convert.ToDouble((double)dr["ConfidenceLevel"]);
                                properties.MinWeighArray[i].AccuracyPercent = Convert.ToDouble((double)dr["AccuracyPercent"]);
                                properties.MinWeighArray[i].TestRun = (int)dr["TestRun"];
                                properties.MinWeighArray[i].LocalizedAccuracy = (string)dr["LocalizedAccuracy"];
                                properties.MinWeighArray[i].LocalizedConfidence = (string)dr["LocalizedConfidence"];
                                properties.MinWeighArray[i].LocalizedMinWeight = (string)dr["LocalizedMinWeight"];
                                properties.MinWeighArray[i].Method = (string)dr["Method"];
                                properties.MinWeighArray[i].Remarks = (string)dr["Remarks"];
                                properties.MinWeighArray[i].RemarksRepeat = (string)dr["RemarksRepeat"];
                                properties.MinWeighArray[i].Passed = (bool)dr["Passed"];
                                // The database columns fourDRule and fourDResolution land in
                                // point4dRule and point4dResolution. The names differ between
                                // table and class, so a search for one spelling will not find the
                                // other.
                                properties.MinWeighArray[i].point4dRule = (bool)dr["fourDRule"];
                                properties.MinWeighArray[i].point4dResolution = (string)dr["fourDResolution"];


                                // As in the USP block, Aborted may be DBNull and is then skipped,
                                // leaving isAborted as it was on the new element.
                                if (dr["Aborted"] != DBNull.Value) {
                                    properties.MinWeighArray[i].isAborted = (bool)dr["Aborted"];
                                }
                            }
                        }

                        //ReportMinWeighSE
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportMinWeighSE WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // MinWeighSE rows are unordered, use the Temp prefix and fill an array
                        // sized to the row count. Apart from Order and Passed, every field is
                        // carried as text, including MinWeight, which the MinWeigh block above
                        // reads as a double.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            properties.MinWeighSEArray = new CertificateReport.ReportMinWeighSE[rows];
                            for (int i = 0; i < rows; i++) {
                                properties.MinWeighSEArray[i] = new CertificateReport.ReportMinWeighSE();
                                dr = dt.Rows[i];
                                properties.MinWeighSEArray[i].AverageWeight = (string)dr["AverageWeight"];
                                properties.MinWeighSEArray[i].CoverageFactor = (string)dr["CoverageFactor"];
                                properties.MinWeighSEArray[i].Damper = (string)dr["Damper"];
                                properties.MinWeighSEArray[i].MaxDifference = (string)dr["MaxDifference"];
                                properties.MinWeighSEArray[i].MinDifference = (string)dr["MinDifference"];
                                properties.MinWeighSEArray[i].MinWeight = (string)dr["MinWeight"];
                                properties.MinWeighSEArray[i].Order = (int)dr["Order"];
                                properties.MinWeighSEArray[i].Passed = (bool)dr["Passed"];
                                properties.MinWeighSEArray[i].RelativeError = (string)dr["RelativeError"];
                                properties.MinWeighSEArray[i].RelativeErrorCalculated = (string)dr["RelativeErrorCalculated"];
                                properties.MinWeighSEArray[i].Reproset = (string)dr["Reproset"];
                                properties.MinWeighSEArray[i].SOP = (string)dr["SOP"];
                                properties.MinWeighSEArray[i].SOPNumber = (string)dr["SOPNumber"];
                                properties.MinWeighSEArray[i].StabilityDetector = (string)dr["StabilityDetector"];
                                properties.MinWeighSEArray[i].StandardDeviation = (string)dr["StandardDeviation"];
                                properties.MinWeighSEArray[i].Tare = (string)dr["Tare"];
                                properties.MinWeighSEArray[i].Uncertainty = (string)dr["Uncertainty"];
                                properties.MinWeighSEArray[i].Remarks = (string)dr["Remarks"];
                                properties.MinWeighSEArray[i].WeightSet = (string)dr["WeightSet"];
                                properties.MinWeighSEArray[i].ValidUntil = (string)dr["ValidUntil"];
                            }
                        }

                        //ReportMinWeighSCC
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportMinWeighSCC WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // MinWeighSCC rows follow the same unordered, row-sized pattern.
                        // NeedPercent is the only field unboxed to double; the others are strings.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            properties.MinWeighSCCArray = new CertificateReport.ReportMinWeighSCC[rows];
                            for (int i = 0; i < rows; i++) {
                                properties.MinWeighSCCArray[i] = new CertificateReport.ReportMinWeighSCC();
                                dr = dt.Rows[i];
                                properties.MinWeighSCCArray[i].MinWeighSF1 = (string)dr["MinWeighSF1"];
                                properties.MinWeighSCCArray[i].MinWeighSF2 = (string)dr["MinWeighSF2"];
                                properties.MinWeighSCCArray[i].MinWeighSF3 = (string)dr["MinWeighSF3"];
                                properties.MinWeighSCCArray[i].MinWeighSF5 = (string)dr["MinWeighSF5"];
                                properties.MinWeighSCCArray[i].NeedPercent = (double)dr["NeedPercent"];
                                properties.MinWeighSCCArray[i].UncertaintyZero = (string)dr["UncertaintyZero"];
                            }
                        }

                        //ReportNetWeightSCC
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportNetWeightSCC WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // NetWeightSCC rows carry an Order column, but the query has no ORDER BY,
                        // so the array index need not follow Order. Callers that depend on
                        // sequence must sort by the Order field themselves.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            properties.NetWeightSCCArray = new CertificateReport.ReportNetWeightSCC[rows];
                            for (int i = 0; i < rows; i++) {
                                properties.NetWeightSCCArray[i] = new CertificateReport.ReportNetWeightSCC();
                                dr = dt.Rows[i];
                                properties.NetWeightSCCArray[i].Order = (int)dr["Order"];
                                properties.NetWeightSCCArray[i].NetWeight = (string)dr["NetWeight"];
                                properties.NetWeightSCCArray[i].PercentageUnc = (string)dr["PercentageUnc"];
                                properties.NetWeightSCCArray[i].Uncertainty = (string)dr["Uncertainty"];
                                properties.NetWeightSCCArray[i].UncertaintyZero = (string)dr["UncertaintyZero"];
                                properties.NetWeightSCCArray[i].Beta = (string)dr["Beta"];
                            }
                        }

                        //ReportChart
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportChart WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "' ORDER BY [Order]";
                        // Chart points are sorted by [Order], so consecutive array entries are in
                        // ascending Order. Both measured values must be Double columns because of
                        // the unboxing cast.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            properties.ChartArray = new CertificateReport.ReportChart[rows];
                            for (int i = 0; i < rows; i++) {
                                properties.ChartArray[i] = new CertificateReport.ReportChart();
                                dr = dt.Rows[i];
                                properties.ChartArray[i].WeighingRange = Convert.ToDouble((double)dr["WeighingRange"]);
                                properties.ChartArray[i].Uncertainty = Convert.ToDouble((double)dr["Uncertainty"]);
                                properties.ChartArray[i].Order = (int)dr["Order"];
                            }
                        }

                        //OIMLBanding
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "OIMLBanding WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "' ORDER BY [StartRange]";
                        // OIML bands are sorted by StartRange rather than by Order, so the array
                        // runs upward from the lowest start even though each element also carries
                        // an Order. Example: bands starting at 10, 0 and 5 come back as 0, 5, 10.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            properties.OIMLBandingArray = new CertificateReport.OIMLBanding[rows];
                            for (int i = 0; i < rows; i++) {
                                properties.OIMLBandingArray[i] = new CertificateReport.OIMLBanding();
                                dr = dt.Rows[i];
                                properties.OIMLBandingArray[i].StartRange = Convert.ToDouble((double)dr["StartRange"]);
                                properties.OIMLBandingArray[i].EndRange = Convert.ToDouble((double)dr["EndRange"]);
                                properties.OIMLBandingArray[i].Tolerance = (string)dr["Tolerance"];
                                properties.OIMLBandingArray[i].Order = (int)dr["Order"];
                            }
                        }

                        //ReportChartFR
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportChartFR WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "' ORDER BY [Order]";
                        // ChartFR rows are sorted by [Order], and the array is sized to the row
                        // count.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            properties.ChartFRArray = new CertificateReport.ReportChartFR[rows];
                            for (int i = 0; i < rows; i++) {
                                properties.ChartFRArray[i] = new CertificateReport.ReportChartFR();
                                dr = dt.Rows[i];
                                // The column names here contain a sign and a space, + MPE and -
                                // MPE. The DataRow indexer takes them exactly as written, while
                                // any SQL that names them directly would need brackets.
                                properties.ChartFRArray[i].MPEPos = Convert.ToDouble((double)dr["+ MPE"]);
                                properties.ChartFRArray[i].MPENeg = Convert.ToDouble((double)dr["- MPE"]);
                                properties.ChartFRArray[i].Error = Convert.ToDouble((double)dr["Error"]);
                                properties.ChartFRArray[i].Order = (int)dr["Order"];
                                properties.ChartFRArray[i].Weight = Convert.ToDouble((double)dr["Weight"]);
                            }
                        }

                        //ReportUncertaintyES
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportUncertaintyES WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "' ORDER BY [Order]";
                        // UncertaintyES rows are sorted by [Order]. Most quantities appear twice,
                        // once unboxed to double and once as a string field with an s prefix, so
                        // both columns of each pair must be present.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            properties.UncertaintyESArray = new CertificateReport.ReportUncertaintyES[rows];
                            for (int i = 0; i < rows; i++) {
                                properties.UncertaintyESArray[i] = new CertificateReport.ReportUncertaintyES();
                                dr = dt.Rows[i];
                                properties.UncertaintyESArray[i].Nominal = (double)dr["Nominal"];
                                properties.UncertaintyESArray[i].StandardDeviation = (double)dr["StandardDeviation"];
                                properties.UncertaintyESArray[i].TestWeightUncertainty = (double)dr["TestWeightUncertainty"];
                                properties.UncertaintyESArray[i].Uncertainty = (double)dr["Uncertainty"];
                                properties.UncertaintyESArray[i].UnitOfMeasure = (string)dr["UnitOfMeasure"];
                                properties.UncertaintyESArray[i].Order = (int)dr["Order"];
                                properties.UncertaintyESArray[i].Resolution = (double)dr["Resolution"];
                                properties.UncertaintyESArray[i].sNominal = (string)dr["sNominal"];
                                properties.UncertaintyESArray[i].sResolution = (string)dr["sResolution"];
                                properties.UncertaintyESArray[i].sStandardDeviation = (string)dr["sStandardDeviation"];
                                properties.UncertaintyESArray[i].sTestWeightUncertainty = (string)dr["sTestWeightUncertainty"];
                                properties.UncertaintyESArray[i].sUncertainty = (string)dr["sUncertainty"];
                                properties.UncertaintyESArray[i].sDeltaEccentricity = (string)dr["sDeltaEccentricity"];
                                properties.UncertaintyESArray[i].EccentricityComponent = (string)dr["EccentricityComponent"];
                            }
                        }

                        //ReportENACMinWeigh
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportENACMinWeigh WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "' ORDER BY kValue ASC";
                        // ENAC minimum-weight rows are sorted by kValue ascending, not by an Order
                        // column, so index 0 holds the smallest kValue. Example: stored kValues 3,
                        // 1, 2 read back as 1, 2, 3.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            properties.ENACMinWeighArray = new CertificateReport.ReportENACMinWeigh[rows];
                            for (int i = 0; i < rows; i++) {
                                properties.ENACMinWeighArray[i] = new CertificateReport.ReportENACMinWeigh();
                                dr = dt.Rows[i];
                                properties.ENACMinWeighArray[i].kValue = (int)dr["kValue"];
                                properties.ENACMinWeighArray[i].Uzero = (string)dr["Uzero"];
                                properties.ENACMinWeighArray[i].Urel = (string)dr["Urel"];
                                properties.ENACMinWeighArray[i].spec_0_1 = (string)dr["spec_0_1"];
                                properties.ENACMinWeighArray[i].spec_0_2 = (string)dr["spec_0_2"];
                                properties.ENACMinWeighArray[i].spec_0_5 = (string)dr["spec_0_5"];
                                properties.ENACMinWeighArray[i].spec_1 = (string)dr["spec_1"];
                                properties.ENACMinWeighArray[i].spec_2 = (string)dr["spec_2"];
                                properties.ENACMinWeighArray[i].spec_5 = (string)dr["spec_5"];
                                properties.ENACMinWeighArray[i].spec_10 = (string)dr["spec_10"];
                            }
                        }

                        //ReportUncertaintySCC
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportUncertaintySCC WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "' ORDER BY [Order]";
                        // UncertaintySCC rows are sorted by [Order]. ExpansionCoefficient here is
                        // unboxed to double, unlike the header's ExpansionCoefficient, which is
                        // read as a string.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            properties.UncertaintySCCArray = new CertificateReport.ReportUncertaintySCC[rows];
                            for (int i = 0; i < rows; i++) {
                                properties.UncertaintySCCArray[i] = new CertificateReport.ReportUncertaintySCC();
                                dr = dt.Rows[i];
                                properties.UncertaintySCCArray[i].Nominal = (string)dr["Nominal"];
                                properties.UncertaintySCCArray[i].Order = (int)dr["Order"];
                                properties.UncertaintySCCArray[i].sDurabilityUnc = (string)dr["sDurabilityUnc"];
                                properties.UncertaintySCCArray[i].sEccentricityUnc = (string)dr["sEccentricityUnc"];
                                properties.UncertaintySCCArray[i].sRepeatabilityUnc = (string)dr["sRepeatabilityUnc"];
                                properties.UncertaintySCCArray[i].sResolutionUnc = (string)dr["sResolutionUnc"];
                                properties.UncertaintySCCArray[i].sTotalUnc = (string)dr["sTotalUnc"];
                                properties.UncertaintySCCArray[i].sWeightUnc = (string)dr["sWeightUnc"];
                                properties.UncertaintySCCArray[i].sExpandedUnc = (string)dr["sExpandedUnc"];
                                properties.UncertaintySCCArray[i].bConformity = (bool)dr["bConformity"];
                                properties.UncertaintySCCArray[i].sExpandedMPE = (string)dr["sExpandedMPE"];
                                properties.UncertaintySCCArray[i].sBuoyancyUnc = (string)dr["sBuoyancyUnc"];
                                properties.UncertaintySCCArray[i].sLinearityUnc = (string)dr["sLinearityUnc"];
                                properties.UncertaintySCCArray[i].sErrorPlusUnc = (string)dr["sErrorPlusUnc"];
                                properties.UncertaintySCCArray[i].ExpansionCoefficient = (double)dr["ExpansionCoefficient"];
                            }
                        }

                        //ReportUncertaintyOBMENO
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportUncertaintyOBMENO WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "' ORDER BY [Order]";
                        // OBMENO rows are sorted by [Order]. In this table ModelRange is read as
                        // an int and Range as a string, while most other sections here read Range
                        // as an int.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            properties.UncertaintyOBMENOArray = new CertificateReport.ReportUncertaintyOBMENO[rows];
                            for (int i = 0; i < rows; i++) {
                                properties.UncertaintyOBMENOArray[i] = new CertificateReport.ReportUncertaintyOBMENO();
                                dr = dt.Rows[i];
                                properties.UncertaintyOBMENOArray[i].Uncertainty = (string)dr["Uncertainty"];
                                properties.UncertaintyOBMENOArray[i].Order = (int)dr["Order"];
                                properties.UncertaintyOBMENOArray[i].ModelRange = (int)dr["ModelRange"];
                                properties.UncertaintyOBMENOArray[i].Range = (string)dr["Range"];
                            }
                        }

                        //ReportTareTest
                        command = "SELECT * FROM " + ((fromTempTables) ? "Temp" : "") + "ReportTareTest WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // Tare test rows use the Temp prefix, no ordering and a fixed array of
                        // eight slots.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            // With more than eight rows, the ninth write throws
                            // IndexOutOfRangeException. With fewer, the trailing slots stay null.
                            properties.TareTestArray = new CertificateReport.ReportTareTest[8];
                            for (int i = 0; i < rows; i++) {
                                properties.TareTestArray[i] = new CertificateReport.ReportTareTest();
                                dr = dt.Rows[i];
                                properties.TareTestArray[i].AsFound = (bool)dr["AsFound"];
                                properties.TareTestArray[i].Error = (string)dr["Error"];
                                properties.TareTestArray[i].Gross = (string)dr["Gross"];
                                properties.TareTestArray[i].NetResult = (string)dr["NetResult"];
                                properties.TareTestArray[i].Range = (int)dr["Range"];
                                properties.TareTestArray[i].StdWeight = (string)dr["StdWeight"];
                                properties.TareTestArray[i].TareWeight = (string)dr["TareWeight"];
                                properties.TareTestArray[i].CMV = (string)dr["CMV"];
                                properties.TareTestArray[i].AllowableError = (string)dr["AllowableError"];
                                properties.TareTestArray[i].Passed = (bool)dr["Passed"];
                            }
                        }

                        //ReportPreTestNATA
                        command = "SELECT * FROM ReportPreTestNATA WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // The NATA pre-test section always reads the regular ReportPreTestNATA
                        // table, even when fromTempTables is true. Its array is sized to the row
                        // count and filled in unsorted order.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            properties.ReportPreTestNATAArray = new CertificateReport.ReportPreTestNATA[rows];
                            for (int i = 0; i < rows; i++) {
                                properties.ReportPreTestNATAArray[i] = new CertificateReport.ReportPreTestNATA();
                                dr = dt.Rows[i];
                                properties.ReportPreTestNATAArray[i].AsFound = (bool)dr["AsFound"];
                                properties.ReportPreTestNATAArray[i].Actual = (string)dr["Actual"];
                                properties.ReportPreTestNATAArray[i].Difference = (string)dr["Difference"];
                                properties.ReportPreTestNATAArray[i].InternalCalibration = (bool)dr["InternalCalibration"];
                                properties.ReportPreTestNATAArray[i].Mean1 = (string)dr["Mean1"];
                                properties.ReportPreTestNATAArray[i].Mean2 = (string)dr["Mean2"];
                                properties.ReportPreTestNATAArray[i].NominalMass = (string)dr["NominalMass"];
                                properties.ReportPreTestNATAArray[i].Reading1 = (string)dr["Reading1"];
                                properties.ReportPreTestNATAArray[i].Reading2 = (string)dr["Reading2"];
                                properties.ReportPreTestNATAArray[i].Reading3 = (string)dr["Reading3"];
                                properties.ReportPreTestNATAArray[i].Reading4 = (string)dr["Reading4"];
                                properties.ReportPreTestNATAArray[i].Uncertainty = (string)dr["Uncertainty"];
                                properties.ReportPreTestNATAArray[i].Correction = (string)dr["Correction"];
                                properties.ReportPreTestNATAArray[i].ValueOfCalibrationMass = (string)dr["ValueOfCalibrationMass"];
                            }
                        }

                        //ReportCorrectionsNATA
                        command = "SELECT * FROM ReportCorrectionsNATA WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // NATA corrections also come only from the regular table. Each row carries
                        // Order and Range, but the query does not sort, so index order is whatever
                        // the database returns.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0) {
                            dt = ds.Tables[0];
                            int rows = dt.Rows.Count;
                            properties.ReportCorrectionsNATAArray = new CertificateReport.ReportCorrectionsNATA[rows];
                            for (int i = 0; i < rows; i++) {
                                properties.ReportCorrectionsNATAArray[i] = new CertificateReport.ReportCorrectionsNATA();
                                dr = dt.Rows[i];
                                properties.ReportCorrectionsNATAArray[i].CertifiedMass = (string)dr["CertifiedMass"];
                                properties.ReportCorrectionsNATAArray[i].Correction = (string)dr["Correction"];
                                properties.ReportCorrectionsNATAArray[i].NominalMass = (string)dr["NominalMass"];
                                properties.ReportCorrectionsNATAArray[i].Order = (int)dr["Order"];
                                properties.ReportCorrectionsNATAArray[i].Range = (int)dr["Range"];
                                properties.ReportCorrectionsNATAArray[i].Reading = (string)dr["Reading"];
                                properties.ReportCorrectionsNATAArray[i].Uncertainty = (string)dr["Uncertainty"];
                            }
                        }

                        //ReportHysteresisNATA
                        command = "SELECT * FROM ReportHysteresisNATA WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // Hysteresis uses only the first matching row and requires at least one.
                        // The table is always the regular one.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                            dt = ds.Tables[0];                            
                            dr = dt.Rows[0];
                            // Nothing is allocated here. The values are written into whatever
                            // ReportHysteresisNATA already holds on the CertificateReport built at
                            // the start of the method.
                            properties.ReportHysteresisNATA.Hysteresis = (string)dr["Hysteresis"];
                            properties.ReportHysteresisNATA.Load = (string)dr["Load"];
                            properties.ReportHysteresisNATA.Reading1_1 = (string)dr["Reading1_1"];
                            properties.ReportHysteresisNATA.Reading1_2 = (string)dr["Reading1_2"];
                            properties.ReportHysteresisNATA.Reading1_3 = (string)dr["Reading1_3"];
                            properties.ReportHysteresisNATA.Reading1_4 = (string)dr["Reading1_4"];
                            properties.ReportHysteresisNATA.Reading2_1 = (string)dr["Reading2_1"];
                            properties.ReportHysteresisNATA.Reading2_2 = (string)dr["Reading2_2"];
                            properties.ReportHysteresisNATA.Reading2_3 = (string)dr["Reading2_3"];
                            properties.ReportHysteresisNATA.Reading2_4 = (string)dr["Reading2_4"];
                        }

                        //ReportThermal
                        command = "SELECT * FROM ReportThermal WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // The thermal header is read from the regular table, first row only. The
                        // two thermal child queries run only inside this block, so without a
                        // header row ThermalData and UncertaintyData are not assigned at all.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                            dt = ds.Tables[0];
                            dr = dt.Rows[0];
                            // As with hysteresis, the fields are written into the existing
                            // ReportThermalFields member rather than into a newly created object.
                            properties.ReportThermalFields.ReportType = (string)dr["ReportType"];
                            properties.ReportThermalFields.HardlockNumber = (string)dr["HardlockNumber"];
                            properties.ReportThermalFields.InternalIdentificationNumber = (string)dr["InternalIdentificationNumber"];
                            properties.ReportThermalFields.ModuleFirmwareVersion = (string)dr["ModuleFirmwareVersion"];
                            properties.ReportThermalFields.ModuleID = (string)dr["ModuleID"];
                            properties.ReportThermalFields.STAReSoftwareVersion = (string)dr["STAReSoftwareVersion"];
                            properties.ReportThermalFields.Temperature = (string)dr["Temperature"];
                            properties.ReportThermalFields.Test1StandardDeviation = (string)dr["Test1StandardDeviation"];
                            properties.ReportThermalFields.Test1Uncertainty = (string)dr["Test1Uncertainty"];
                            properties.ReportThermalFields.Test1Average = (string)dr["Test1Average"];
                            // Test results become 1 or 0 from their text form rather than through
                            // a cast, so this read tolerates any column type and DBNull. Example:
                            // a bool true renders as True, is lower-cased to true and gives 1.
                            // DBNull renders as an empty string and gives 0. The text ' TRUE '
                            // trims to true and also gives 1.
                            properties.ReportThermalFields.Test1Result = (dr["Test1Result"].ToString().ToLower().Trim() == "true") ? 1 : 0;
                            properties.ReportThermalFields.Test2StandardDeviation = (string)dr["Test2StandardDeviation"];
                            properties.ReportThermalFields.Test2Uncertainty = (string)dr["Test2Uncertainty"];
                            properties.ReportThermalFields.Test2Average = (string)dr["Test2Average"];
                            properties.ReportThermalFields.Test2Result = (dr["Test2Result"].ToString().ToLower().Trim() == "true") ? 1 : 0;
                            properties.ReportThermalFields.Test3StandardDeviation = (string)dr["Test3StandardDeviation"];
                            properties.ReportThermalFields.Test3Uncertainty = (string)dr["Test3Uncertainty"];
                            properties.ReportThermalFields.Test3Average = (string)dr["Test3Average"];
                            properties.ReportThermalFields.Test3Result = (dr["Test3Result"].ToString().ToLower().Trim() == "true") ? 1 : 0;
                            properties.ReportThermalFields.WeighingSystemStandardDeviation = (string)dr["WeighingSystemStandardDeviation"];
                            properties.ReportThermalFields.WeighingSystemUncertainty = (string)dr["WeighingSystemUncertainty"];
                            properties.ReportThermalFields.ReferenceWeight = (string)dr["ReferenceWeight"];
                            properties.ReportThermalFields.Material = (string)dr["Material"];
                            properties.ReportThermalFields.MaterialExpirationDate = (string)dr["MaterialExpirationDate"];
                            properties.ReportThermalFields.MaterialHeatFlow = (string)dr["MaterialHeatFlow"];
                            properties.ReportThermalFields.MaterialLotNumber = (string)dr["MaterialLotNumber"];
                            properties.ReportThermalFields.MaterialMeltingPoint = (string)dr["MaterialMeltingPoint"];
                            properties.ReportThermalFields.HeatFlowTolerance = (string)dr["HeatFlowTolerance"];
                            properties.ReportThermalFields.FurnaceTolerance = (string)dr["FurnaceTolerance"];
                            properties.ReportThermalFields.SampleTolerance = (string)dr["SampleTolerance"];

                            // The apostrophe that closes the ID literal sits directly before ORDER
                            // BY with no space between them. SQL still reads the end of the
                            // literal and the keyword as separate tokens, and the rows come back
                            // sorted by [Order].
                            command = "SELECT * FROM ReportThermalData WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'ORDER BY [Order]";
                            ds = MC2DAO.GetMC2DAO().RunCommand(command);
                            if (ds.Tables.Count > 0) {
                                dt = ds.Tables[0];
                                int rows = dt.Rows.Count;
                                // A new ArrayList is created whenever a table came back, so zero
                                // rows give an empty list. Its elements are stored as object and
                                // must be cast back to ReportThermalData when read.
                                properties.ReportThermalFields.ThermalData = new ArrayList();
                                for (int i = 0; i < rows; i++) {
                                    CertificateReport.ReportThermalData ThermalData = new CertificateReport.ReportThermalData();
                                    dr = dt.Rows[i];
                                    ThermalData.HeaderID = (int)dr["HeaderID"];
                                    ThermalData.Order = (int)dr["Order"];
                                    ThermalData.StepID = (int)dr["StepID"];
                                    ThermalData.Result = (string)dr["Result"];
                                    properties.ReportThermalFields.ThermalData.Add(ThermalData);
                                }
                            }

                            // Uncertainty readings are sorted by [Run] only, so readings from
                            // different Test values interleave in run order. Example: rows (Test
                            // 2, Run 1), (Test 1, Run 2) and (Test 1, Run 1) come back with both
                            // Run 1 rows first, and the query leaves their order between them
                            // open.
                            command = "SELECT * FROM ReportThermalUncertaintyData WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'ORDER BY [Run]";
                            ds = MC2DAO.GetMC2DAO().RunCommand(command);
                            if (ds.Tables.Count > 0) {
                                dt = ds.Tables[0];
                                int rows = dt.Rows.Count;
                                properties.ReportThermalFields.UncertaintyData = new ArrayList();
                                for (int i = 0; i < rows; i++) {
                                    CertificateReport.ReportThermalUncertaintyData UncertaintyData = new CertificateReport.ReportThermalUncertaintyData();
                                    dr = dt.Rows[i];
                                    UncertaintyData.Test = (int)dr["Test"];
                                    UncertaintyData.Run = (int)dr["Run"];
                                    UncertaintyData.Reading = (string)dr["Reading"];
                                    properties.ReportThermalFields.UncertaintyData.Add(UncertaintyData);
                                }
                            }
                        }

                        //ReportMetalDetection - Metal Detector
                        command = "SELECT * FROM ReportMetalDetection WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                        // The metal-detection header also comes only from the regular table and
                        // its first row. Its two child lists are loaded only when that row exists.
                        ds = MC2DAO.GetMC2DAO().RunCommand(command);
                        if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0) {
                            dt = ds.Tables[0];
                            dr = dt.Rows[0];
                            // Fields are written into the existing ReportMetalDetectionFields
                            // member, and nothing new is allocated for it here.
                            properties.ReportMetalDetectionFields.BoostMode = (bool)dr["BoostMode"];
                            properties.ReportMetalDetectionFields.Branding = (string)dr["Branding"];
                            properties.ReportMetalDetectionFields.Conveyor = (string)dr["Conveyor"];
                            properties.ReportMetalDetectionFields.DelayTime = (string)dr["DelayTime"];
                            properties.ReportMetalDetectionFields.DetectionSpeed = (string)dr["DetectionSpeed"];
                            properties.ReportMetalDetectionFields.DetectToReject = (string)dr["DetectToReject"];
                            properties.ReportMetalDetectionFields.FirmwareVersion = (string)dr["FirmwareVersion"];
                            properties.ReportMetalDetectionFields.Frequency = (string)dr["Frequency"];
                            properties.ReportMetalDetectionFields.Gate = (string)dr["Gate"];
                            properties.ReportMetalDetectionFields.GatedTimerType = (bool)dr["GatedTimerType"];
                            properties.ReportMetalDetectionFields.ModuleSerialNumber = (string)dr["ModuleSerialNumber"];
                            properties.ReportMetalDetectionFields.OperatingFrequency = (string)dr["OperatingFrequency"];
                            properties.ReportMetalDetectionFields.PackToReject = (string)dr["PackToReject"];
                            properties.ReportMetalDetectionFields.Platform = (string)dr["Platform"];
                            properties.ReportMetalDetectionFields.ProductName = (string)dr["ProductName"];
                            properties.ReportMetalDetectionFields.ProductNumber = (string)dr["ProductNumber"];
                            properties.ReportMetalDetectionFields.ProductPhase = (string)dr["ProductPhase"];
                            properties.ReportMetalDetectionFields.PSUSerialNumber = (string)dr["PSUSerialNumber"];
                            properties.ReportMetalDetectionFields.RejectTime = (string)dr["RejectTime"];
                            // Sensitivity and the two SensitivityValue fields are unboxed to int,
                            // so these columns must come back as Int32. Most other settings in
                            // this row are text, and the rest are bool flags.
                            properties.ReportMetalDetectionFields.Sensitivity = (int)dr["Sensitivity"];
                            properties.ReportMetalDetectionFields.SensitivityValue1 = (int)dr["SensitivityValue1"];
                            properties.ReportMetalDetectionFields.SensitivityValue2 = (int)dr["SensitivityValue2"];
                            properties.ReportMetalDetectionFields.Stagger = (string)dr["Stagger"];
                            properties.ReportMetalDetectionFields.Sync = (string)dr["Sync"];
                            properties.ReportMetalDetectionFields.VisitReferenceNumber = (string)dr["VisitReferenceNumber"];
                            properties.ReportMetalDetectionFields.VisitType = (string)dr["VisitType"];
                            properties.ReportMetalDetectionFields.WindowTime = (string)dr["WindowTime"];
                            properties.ReportMetalDetectionFields.PowerDriveLevel = (string)dr["PowerDriveLevel"];

                            // Detail measurements are sorted by [Order] and gathered into a fresh
                            // ArrayList of ReportMetalDetectionData objects, which callers read
                            // back as object and cast.
                            command = "SELECT * FROM ReportMetalDetectionData WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'ORDER BY [Order]";
                            ds = MC2DAO.GetMC2DAO().RunCommand(command);
                            if (ds.Tables.Count > 0) {
                                dt = ds.Tables[0];
                                int rows = dt.Rows.Count;
                                properties.ReportMetalDetectionFields.MetalDetectionData = new ArrayList();
                                for (int i = 0; i < rows; i++) {
                                    CertificateReport.ReportMetalDetectionData MetalDetectionData = new CertificateReport.ReportMetalDetectionData();
                                    dr = dt.Rows[i];
                                    MetalDetectionData.HeaderID = (int)dr["HeaderID"];
                                    MetalDetectionData.Order = (int)dr["Order"];
                                    MetalDetectionData.SettingID = (int)dr["SettingID"];
                                    MetalDetectionData.AcceptanceID = (int)dr["AcceptanceID"];
                                    MetalDetectionData.ActualValue = (string)dr["ActualValue"];
                                    MetalDetectionData.UnitOfMeasure = (string)dr["UnitOfMeasure"];
                                    MetalDetectionData.Result = (string)dr["Result"];
                                    properties.ReportMetalDetectionFields.MetalDetectionData.Add(MetalDetectionData);
                                }
                            }

                            // The metal-type list has no ORDER BY, so entries appear in whatever
                            // order the database returns. It is rebuilt as a new ArrayList
                            // whenever a table comes back, and stays empty if there are no rows.
                            command = "SELECT * FROM ReportMetalDetectionMetalType WHERE CertificateReportID = '" + EscapeSql(properties.CertificateReportID) + "'";
                            ds = MC2DAO.GetMC2DAO().RunCommand(command);
                            if (ds.Tables.Count > 0) {
                                dt = ds.Tables[0];
                                int rows = dt.Rows.Count;
                                properties.ReportMetalDetectionFields.MetalDetectionMetalType = new ArrayList();
                                for (int i = 0; i < rows; i++) {
                                    CertificateReport.ReportMetalDetectionMetalType MetalDetectionMetalType = new CertificateReport.ReportMetalDetectionMetalType();
                                    dr = dt.Rows[i];
                                    MetalDetectionMetalType.MetalID = (string)dr["MetalID"];
                                    MetalDetectionMetalType.MetalType = (string)dr["MetalType"];
                                    MetalDetectionMetalType.Pass = (bool)dr["Pass"];
                                    MetalDetectionMetalType.Size = (string)dr["Size"];
                                    properties.ReportMetalDetectionFields.MetalDetectionMetalType.Add(MetalDetectionMetalType);
                                }
                            }
                        }
                    }
                }
            } catch (Exception e) {
                // Every failure in the load ends up here, from a SQL error to a failed cast or an
                // array overflow. e.ToString() includes the exception type, message and stack
                // trace, which point to the read that failed.
                string em = "Error 701: " + e.ToString();
                // The message is recorded in the audit log under number 701 and tagged with the
                // class name before it is shown to the user.
                AuditLog al = new AuditLog();
                al.Message = em;
                al.MessageNumber = 701;
                al.add("CertificateReportDAO", true);
                // MessageBox.Show blocks until the user dismisses it, so the method does not
                // return while the box is open. Execution then falls through to the return with
                // the partly filled object instead of rethrowing, so callers cannot tell a failed
                // load from a successful one by catching an exception.
                MessageBox.Show(em, "Error");
            }
            // The same instance created at the start is returned on every path: fully filled,
            // empty when no header row matched, or partly filled after a caught exception.
            return properties;
        }
    }
}
