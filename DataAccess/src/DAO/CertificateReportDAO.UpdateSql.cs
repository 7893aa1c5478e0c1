/*
 * Builds, but does not run, one semicolon-separated SQL batch that saves a certificate report and
 * its child test data. It returns the batch as a string and also keeps it in lastSQL. The
 * CertificateReport row is rewritten first from the report object, except that the header,
 * service-provider and localized-date columns come from setup, user and helper lookups. Each child
 * array is then walked in a fixed order: keyed sections send a SELECT through MC2DAO at once to
 * choose between UPDATE and INSERT, other sections emit a DELETE for the report followed by fresh
 * INSERTs, and a last group emits only UPDATEs. Null array entries are skipped everywhere, and
 * nothing is saved until the caller executes the returned text.
 */
using System;
using System.Data;
using System.Globalization;

namespace DataAccess.DAO
{
    /// <summary>
    /// contains collection of SQL generator methods
    /// </summary>
    /// <remarks>
    /// Anything related to the report data access 
    /// should be included in this class,
    /// uses report related DDTO's
    /// uses MC2DAO for database access
    /// </remarks>
    public partial class CertificateReportDAO
    {
        // sql generator
        public static string GetUpdateCertificateReportSQL(CertificateReport cr)
        {
            // Report types BCCA and BCCITR always get the same template name. The assignment
            // changes the caller's object, not just the generated text. It must run before the
            // string is built so that the CertificateTemplateUsed column below picks up the new
            // value. Any other report type keeps whatever template name it already had, written
            // back with its apostrophes doubled.
            if (cr.ReportType == "BCCA" || cr.ReportType == "BCCITR" )
            {
                // This literal is the only template name the method sets by itself. On a later
                // call the check runs again, so a BCCA or BCCITR report cannot keep a different
                // template name through this path.
                cr.CertificateTemplateUsed = "Balance Calibration Certificate";
            }

            // Whatever Utilities.GetDateFormat returns leads the batch, so it runs before this
            // UPDATE and every later statement. Values passed through Replace have each apostrophe
            // doubled: 5'A becomes '5''A', which SQL reads back as 5'A. An N prefix makes the
            // literal Unicode. Booleans become 1 or 0, and udf floats have the culture decimal
            // separator swapped for a dot. Header1 to Header5 and HeaderImage come from
            // InitialSetup, and ServiceProviderID from the current technician's user record, not
            // from cr, so each save rewrites them with current values.
            string sql = Utilities.GetDateFormat() +
                "UPDATE CertificateReport SET " +
                "ReportType = '" + cr.ReportType.Replace("'", "''") + "', " +
                "DeviceSerialNumber = N'" + cr.DeviceSerialNumber.Replace("'", "''") + "', " +
                "DeviceSerialNumber2 = N'" + cr.DeviceSerialNumber2.Replace("'", "''") + "', " +
                "DeviceModel = N'" + cr.DeviceModel.Replace("'", "''") + "', " +
                "DeviceDeptRoom = N'" + cr.DeviceDeptRoom.Replace("'", "''") + "', " +
                "DeviceAssetNumber = N'" + cr.DeviceAssetNumber.Replace("'", "''") + "', " +
                "DeviceManufacturer = N'" + cr.DeviceManufacturer.Replace("'", "''") + "', " +
                "DeviceMTComparableModel = '" + cr.DeviceMTComparableModel.Replace("'", "''") + "', " +
                "DeviceUnitOfMeasure = '" + cr.DeviceUnitOfMeasure + "', " +
                "CustomerName = N'" + cr.CustomerName.Replace("'", "''") + "', " +
                "CustomerAddress1 = N'" + cr.CustomerAddress1.Replace("'", "''") + "', " +
                "CustomerAddress2 = N'" + cr.CustomerAddress2.Replace("'", "''") + "', " +
                "CustomerCity = N'" + cr.CustomerCity.Replace("'", "''") + "', " +
                "CustomerStateProvince = N'" + cr.CustomerStateProvince.Replace("'", "''") + "', " +
                "CustomerZipPostal = N'" + cr.CustomerZipPostal.Replace("'", "''") + "', " +
                "CustomerPhone = '" + cr.CustomerPhone.Replace("'", "''") + "', " +
                "CustomerLocationNumber = N'" + cr.CustomerLocationNumber.Replace("'", "''") + "', " +
                "CustomerContact = N'" + cr.CustomerContact.Replace("'", "''") + "', " +
                "ModelType = '" + cr.ModelType.Replace("'", "''") + "', " +
                "ModelMaxCapacity1 = '" + cr.ModelMaxCapacity1 + "', " +
                "ModelResolution1 = '" + cr.ModelResolution1 + "', " +
                "ModelMaxCapacity2 = '" + cr.ModelMaxCapacity2 + "', " +
                "ModelResolution2 = '" + cr.ModelResolution2 + "', " +
                "ModelRange = '" + cr.ModelRange + "', " +
                "ModelClass = '" + cr.ModelClass + "', " +
                "ModelTolerance = '" + cr.ModelTolerance + "', " +
                "ModelName = '" + cr.ModelName.Replace("'", "''") + "', " +
                "ModelTotalDivisions = " + cr.ModelTotalDivisions + ", " +
                "ModelDivisions = '" + cr.ModelDivisions.Replace("'", "''") + "', " +

                "RepeatabilityWeightsApplied = '" + cr.RepeatabilityWeightsApplied + "', " +
                "RepeatabilityNumberOfTests = " + cr.RepeatabilityNumberOfTests + ", " +
                "RepeatabilityPatternUsed = '" + cr.RepeatabilityPatternUsed + "', " +
                "RepeatabilityUncertainty = '" + cr.RepeatabilityUncertainty + "', " +
                "RepeatabilityMaxError = '" + cr.RepeatabilityMaxError + "', " +
                "RepeatabilityMaxErrorDivision = '" + cr.RepeatabilityMaxErrorDivision + "', " +
                "RepeatabilityMaxAllowableError = '" + cr.RepeatabilityMaxAllowableError + "', " +
                "RepeatabilityMaxAllowableErrorDivision = '" + cr.RepeatabilityMaxAllowableErrorDivision + "', " +
                "RepeatabilityWithinSpecs = " + (cr.RepeatabilityWithinSpecs ? "1" : "0") + ", " +

                "ReportID = " + cr.ReportID + ", " +
                "VariationTemperature = " + cr.VariationTemperature + ", " +
                "CurrentTemperature = '" + cr.CurrentTemperature + "', " +
                "EnvironmentHasBeenVerified = " + (cr.EnvironmentHasBeenVerified ? "1" : "0") + ", " +
                "CalibrationDate = '" + Utilities.GetFormattedSQLDateTime(cr.CalibrationDate) + "', " +
                "NextCalibrationDate = '" + Utilities.GetFormattedSQLDateTime(cr.NextCalibrationDate) + "', " +
                "ServiceTechnician = N'" + cr.ServiceTechnician.Replace("'","''") + "', " +
                "SoftwareVersion = '" + cr.SoftwareVersion.Replace("'", "''") + "', " +
                "Remarks = N'" + cr.Remarks.Replace("'", "''") + "', " +
                "CertificateTemplateUsed = N'" + cr.CertificateTemplateUsed.Replace("'", "''") + "', " +
                "TimesPrinted = " + cr.TimesPrinted + ", " +
                "TicketNumber = '" + cr.TicketNumber.Replace("'", "''") + "', " +
                "SourceOfSpecification = '" + cr.SourceOfSpecification + "', " +
                "ExpansionCoefficient = '" + cr.ExpansionCoefficient + "', " +
                "AsLeftTest = " + (cr.AsLeftTest ? "1" : "0") + ", " +
                "CustomerSignoffRequired = " + (cr.CustomerSignoffRequired ? "1" : "0") + ", " +
                "LocalizedCalibrationDate = '" + cr.LocalizedCalibrationDate + "', " +
                "Definitive = " + (cr.Definitive ? "1" : "0") + ", " +
                "PTTestWeight = '" + cr.PTTestWeight + "', " +
                "PTDisplayedWeight = '" + cr.PTDisplayedWeight + "', " +
                "TWTareWeight = '" + cr.TWTareWeight + "', " +
                "TWDeviation = '" + cr.TWDeviation + "', " +
                "d1 = '" + cr.d1 + "', " +
                "e1 = '" + cr.e1 + "', " +
                "d2 = '" + cr.d2 + "', " +
                "e2 = '" + cr.e2 + "', " +
                "d3 = '" + cr.d3 + "', " +
                "e3 = '" + cr.e3 + "', " +
                "d4 = '" + cr.d4 + "', " +
                "e4 = '" + cr.e4 + "', " +
                "Cancelled = " + (cr.Cancelled ? "1" : "0") + ", " +
                "Status = '" + cr.Status + "', " +
                "VarTemperature = '" + cr.VarTemperature + "', " +
                "ConditionsVerified = " + (cr.ConditionsVerified ? "1" : "0") + ", " +
                "AirPressure = '" + cr.AirPressure + "', " +
                "RelHumidity = '" + cr.RelHumidity + "', " +
                "ConditionsVerified2 = " + (cr.ConditionsVerified2 ? "1" : "0") + ", " +
                "AirPressure2 = '" + cr.AirPressure2 + "', " +
                "RelHumidity2 = '" + cr.RelHumidity2 + "', " +
                "DataHasChanged = " + (cr.DataHasChanged ? "1" : "0") + ", " +
                "EnvCondition = N'" + cr.EnvCondition.Replace("'", "''") + "', " +
                "ProductID = N'" + cr.ProductID.Replace("'", "''") + "', " +
                "CMV = '" + cr.CMV + "', " +
                "SpecificationSource = '" + cr.SpecificationSource + "', " +
                "Email = '" + cr.Email.Replace("'", "''") + "', " +
                "ModelFamily = '" + cr.ModelFamily + "', " +
                "WorkOrderNumber = '" + cr.WorkOrderNumber.Replace("'", "''") + "', " +
                "Division = '" + cr.Division + "', " +
                "TestType = '" + cr.TestType + "', " +
                "TerminalType = N'" + cr.TerminalType.Replace("'", "''") + "', " +
                "[Language] = '" + cr.Language + "', " +
                "Header1 = N'" + InitialSetup.GetInitialSetup().Address1.Replace("'", "''") + "', " +
                "Header2 = N'" + InitialSetup.GetInitialSetup().Address2.Replace("'", "''") + "', " +
                "Header3 = N'" + InitialSetup.GetInitialSetup().Address3.Replace("'", "''") + "', " +
                "Header4 = N'" + InitialSetup.GetInitialSetup().Address4.Replace("'", "''") + "', " +
                "Header5 = N'" + InitialSetup.GetInitialSetup().Title.Replace("'", "''") + "', " +
                "HeaderImage = '" + InitialSetup.GetInitialSetup().PictureName + "', " +
                "LastScreen = '" + cr.LastScreen + "', " +
                "MODivID = " + cr.MODivID + ", " +
                "AsFoundPerformed = " + (cr.AsFoundPerformed ? "1" : "0") + ", " +
                "udf_bit_1 = " + (cr.udf_bit_1 ? "1" : "0") + ", " +
                "udf_bit_2 = " + (cr.udf_bit_2 ? "1" : "0") + ", " +
                "udf_date_1 = '" + Utilities.GetFormattedSQLDateTime(cr.udf_date_1) + "', " +
                "udf_date_2 = '" + Utilities.GetFormattedSQLDateTime(cr.udf_date_2) + "', " +
                "udf_float_1 = " + cr.udf_float_1.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                "udf_float_2 = " + cr.udf_float_2.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                "udf_string_1 = '" + cr.udf_string_1.Replace("'", "''") + "', " +
                "udf_string_2 = '" + cr.udf_string_2.Replace("'", "''") + "', " +
                "udf_string_3 = '" + cr.udf_string_3.Replace("'", "''") + "', " +
                "udf_string_4 = '" + cr.udf_string_4.Replace("'", "''") + "', " +
                "udf_string_5 = '" + cr.udf_string_5.Replace("'", "''") + "', " +
                "udf_string_6 = '" + cr.udf_string_6.Replace("'", "''") + "', " +
                "udf_string_7 = '" + cr.udf_string_7.Replace("'", "''") + "', " +
                "udf_string_8 = '" + cr.udf_string_8.Replace("'", "''") + "', " +
                "udf_string_9 = '" + cr.udf_string_9.Replace("'", "''") + "', " +
                "udf_string_10 = '" + cr.udf_string_10.Replace("'", "''") + "', " +
                "ServiceProviderID = '" + DSMInterface.ARM.GetUserInformation(Utilities.GetTechnicianID()).DefaultServiceProvider + "', " +
                "CalibrationDateLocalized = N'" + Utilities.GetLocalizedDateTime(cr.CalibrationDate) + "', " +
                "NextCalibrationDateLocalized = N'" + Utilities.GetLocalizedDateTime(cr.NextCalibrationDate) + "', " +
                "ISOYear = N'" + Utilities.GetIsoYear() + "' " +
                "WHERE CertificateReportID = '" + cr.CertificateReportID + "';";

            // The adjustments row is written only when Sensitivity is not the empty string;
            // otherwise ReportAdjustments is left as it was, whatever the other adjustment fields
            // hold. In the written case CustomerWeight, CustomerWeightID and Others must be
            // non-null, because Replace is called on each of them.
            if (cr.Adjustments.Sensitivity != "")
            {
                // check if reportadjustment for this cert report exists, then update or save accordingly
                string sql2 = "SELECT * FROM ReportAdjustments WHERE CertificateReportID = '" + cr.CertificateReportID + "';";
                // Unlike the statements collected in sql, this existence check is sent to the
                // database now through the MC2DAO instance. Building the script therefore costs
                // this round trip plus one for every non-null entry in each keyed array below. The
                // choice between UPDATE and INSERT reflects the table as it is at this moment, not
                // at the later time the returned batch runs.
                DataSet ds = DAO.MC2DAO.GetMC2DAO().RunCommand(sql2);
                // If the result has no table at all, neither an UPDATE nor an INSERT is appended,
                // and the adjustments are left out of the batch without any error. The same holds
                // for every keyed section further down.
                if (ds.Tables.Count > 0)
                {
                    // Only the first result table is inspected. Its row count alone decides the
                    // branch; none of its column values are read.
                    DataTable table = ds.Tables[0];
                    if (table.Rows.Count > 0)  // exists
                    {
                        // An existing row is rewritten in place and matched only by
                        // CertificateReportID, so every adjustments row of the report receives
                        // these values. The trailing semicolon separates this statement from the
                        // next one appended to the batch.
                        sql = sql + "UPDATE ReportAdjustments SET " +
                            "CustomerWeight = '" + cr.Adjustments.CustomerWeight.Replace("'", "''") + "', " +
                            "CustomerWeightID = '" + cr.Adjustments.CustomerWeightID.Replace("'", "''") + "', " +
                            "Eccentricity = '" + cr.Adjustments.Eccentricity + "', " +
                            "ExternalWeight = '" + cr.Adjustments.ExternalWeight + "', " +
                            "InternalWeight = '" + cr.Adjustments.InternalWeight + "', " +
                            "Others = '" + cr.Adjustments.Others.Replace("'", "''") + "', " +
                            "Sensitivity = '" + cr.Adjustments.Sensitivity + "' " +
                            " WHERE CertificateReportID = '" + cr.CertificateReportID + "';";
                    }
                    else   // insert
                    {
                        // No row exists yet, so one is inserted carrying the report ID and all
                        // seven adjustment fields, in the same order in the column list and the
                        // VALUES list.
                        sql = sql + "INSERT INTO ReportAdjustments (CertificateReportID, CustomerWeight, CustomerWeightID, Eccentricity, ExternalWeight, InternalWeight, Others, Sensitivity) " +
                        " VALUES ('" + cr.CertificateReportID + "', '" + cr.Adjustments.CustomerWeight.Replace("'", "''") + "', '" + cr.Adjustments.CustomerWeightID.Replace("'", "''") + "', '" + cr.Adjustments.Eccentricity +
                        "', '" + cr.Adjustments.ExternalWeight + "', '" + cr.Adjustments.InternalWeight + "', '" + cr.Adjustments.Others.Replace("'", "''") + "', '" + cr.Adjustments.Sensitivity + "'); ";
                    }
                }
            }  // end if for adjustments

            // save reportshifttst, reportlinearity, reportrepeatability, through sql saved as arrays

            int i;
            // Each ShiftTestArray entry yields at most one ReportShiftTest statement. The variable
            // is declared outside the loop and overwritten on every pass, so no value carries over
            // between entries.
            CertificateReport.ReportShiftTest shift;
            // i is declared outside the loop and reused later by the linearity-rows and span
            // loops, each of which resets it to 0. ShiftTestArray must not be null, since its
            // Length is read, but it may be empty, in which case no shift statements are produced.
            for (i = 0; i < cr.ShiftTestArray.Length; i++)
            {
                shift = cr.ShiftTestArray[i];
                // Null slots are skipped, so an array with unused positions produces statements
                // only for the filled ones.
                if (shift != null)
                {

                    // The key is the triple CertificateReportID, AsFound and ShiftRange, and the
                    // UPDATE's WHERE clause below repeats the same triple, so the row checked is
                    // the row updated. Example: an as-found shift test on range 2 looks up AsFound
                    // = 1 AND ShiftRange = 2, and an as-left one on the same range looks up
                    // AsFound = 0, giving a separate row.
                    string sqlTest = "SELECT * FROM ReportShiftTest WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND AsFound = " + (shift.AsFound ? "1" : "0") + " AND ShiftRange = " + shift.ShiftRange + ";";
                    // One query per non-null shift entry runs here, while the script is still
                    // being built.
                    DataSet ds = DAO.MC2DAO.GetMC2DAO().RunCommand(sqlTest);
                    // A missing result table leaves this shift entry out of the batch entirely.
                    if (ds.Tables.Count > 0)
                    {
                        DataTable table = ds.Tables[0];
                        // A match means the row is rewritten; no match means a new row is
                        // inserted. Stored rows whose key no longer appears in the array are not
                        // removed by this script.
                        if (table.Rows.Count > 0)  // exists
                        {
                            // The SET list also writes AsFound and ShiftRange, using the values
                            // already in the WHERE clause, so the key columns never change.
                            // ShiftComments is the one text value here that gets apostrophe
                            // doubling and an N prefix. Positions, deviations, errors and
                            // corrected readings are put inside quotes as they are. The flags
                            // ShiftWithinSpecs, ShiftNotApplicable and ShiftRoundPlatform become 1
                            // or 0.
                            sql = sql + "UPDATE ReportShiftTest SET AsFound = " +(shift.AsFound ? "1" : "0") +
                                ", ShiftRange = " + shift.ShiftRange + ", ShiftTestType = '" + shift.ShiftTestType + "', " +
                            "ShiftCenter1 = '" + shift.ShiftCenter1 + "', " +
                            "ShiftLeftFront = '" + shift.ShiftLeftFront + "', " +
                            "ShiftLeftRear = '" + shift.ShiftLeftRear + "', " +
                            "ShiftRightRear = '" + shift.ShiftRightRear + "', " +
                            "ShiftRightFront = '" + shift.ShiftRightFront + "', " +
                            "ShiftCenter2 = '" + shift.ShiftCenter2 + "', " +
                            "ShiftMaxError = '" + shift.ShiftMaxError + "', " +
                            "ShiftAllowableError = '" + shift.ShiftAllowableError + "', " +
                            "ShiftWithinSpecs = " + (shift.ShiftWithinSpecs ? "1" : "0") + ", " +
                            "ShiftNotApplicable = " + (shift.ShiftNotApplicable ? "1" : "0") + ", " +
                            "ShiftComments = N'" + shift.ShiftComments.Replace("'", "''") + "', " +
                            "ShiftWeightsApplied = '" + shift.ShiftWeightsApplied + "', " +
                            "ShiftRoundPlatform = " + (shift.ShiftRoundPlatform ? "1" : "0") + ", " +
                            "Position5 = '" + shift.Position5 + "', " +
                        "Position6 = '" + shift.Position6 + "', " +
                        "Position7 = '" + shift.Position7 + "', " +
                        "Position8 = '" + shift.Position8 + "', " +
                        "Position9 = '" + shift.Position9 + "', " +
                        "Position10 = '" + shift.Position10 + "', " +
                        "Deviation1 = '" + shift.Deviation1 + "', " +
                        "Deviation2 = '" + shift.Deviation2 + "', " +
                        "Deviation3 = '" + shift.Deviation3 + "', " +
                        "Deviation4 = '" + shift.Deviation4 + "', " +
                        "Deviation5 = '" + shift.Deviation5 + "', " +
                        "Deviation6 = '" + shift.Deviation6 + "', " +
                        "Deviation7 = '" + shift.Deviation7 + "', " +
                        "Deviation8 = '" + shift.Deviation8 + "', " +
                        "Deviation9 = '" + shift.Deviation9 + "', " +
                        "Deviation10 = '" + shift.Deviation10 + "', " +
                        "Error1 = '" + shift.Error1 + "', " +
                        "Error2 = '" + shift.Error2 + "', " +
                        "Error3 = '" + shift.Error3 + "', " +
                        "Error4 = '" + shift.Error4 + "', " +
                        "Error5 = '" + shift.Error5 + "', " +
                        "Error6 = '" + shift.Error6 + "', " +
                        "Error7 = '" + shift.Error7 + "', " +
                        "Error8 = '" + shift.Error8 + "', " +
                        "Error9 = '" + shift.Error9 + "', " +
                        "Error10 = '" + shift.Error10 + "', " +
                        "CorrectedReading1 = '" + shift.CorrectedReading1 + "', " +
                        "CorrectedReading2 = '" + shift.CorrectedReading2 + "', " +
                        "CorrectedReading3 = '" + shift.CorrectedReading3 + "', " +
                        "CorrectedReading4 = '" + shift.CorrectedReading4 + "', " +
                        "CorrectedReading5 = '" + shift.CorrectedReading5 + "', " +
                        "CorrectedReading6 = '" + shift.CorrectedReading6 + "', " +
                        "CorrectedReading7 = '" + shift.CorrectedReading7 + "', " +
                        "CorrectedReading8 = '" + shift.CorrectedReading8 + "', " +
                        "CorrectedReading9 = '" + shift.CorrectedReading9 + "', " +
                        "CorrectedReading10 = '" + shift.CorrectedReading10 + "', " +
                        "ShiftMaxDeviation = '" + shift.ShiftMaxDeviation + "', " +
                        "CMV = '" + shift.CMV + "', " +
                        "PreTareReading = '" + shift.PreTareReading + "', " +
                        "PlatterFrontPosition = '" + shift.PlatterFrontPosition + "', " +
                        "CenterError = '" + shift.CenterError + "' " +
                            " WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND AsFound = " + (shift.AsFound ? "1" : "0") +
                                " AND ShiftRange = " + shift.ShiftRange + ";";
                        }
                        else   // insert
                        {
                            // The column list and the VALUES list must line up one for one. Adding
                            // a column means adding its value at the same position, or values land
                            // in the wrong columns or SQL rejects the count mismatch. AsFound and
                            // ShiftRange are written unquoted, and everything else except the
                            // three flags is quoted.
                            sql = sql + "INSERT INTO ReportShiftTest (CertificateReportID, AsFound, ShiftRange, ShiftTestType, ShiftCenter1, ShiftLeftFront, ShiftLeftRear, ShiftRightRear, ShiftRightFront, ShiftCenter2, ShiftMaxError, ShiftAllowableError, ShiftWithinSpecs, " + 
                                "ShiftNotApplicable, ShiftComments, ShiftWeightsApplied, ShiftRoundPlatform, Position5, Position6, Position7, Position8, Position9, Position10, Deviation1, Deviation2, Deviation3, Deviation4, Deviation5, Deviation6, Deviation7, Deviation8, Deviation9, Deviation10, " +
                                "Error1, Error2, Error3, Error4, Error5, Error6, Error7, Error8, Error9, Error10, " +
                                "CorrectedReading1, CorrectedReading2, CorrectedReading3, CorrectedReading4, CorrectedReading5, CorrectedReading6, CorrectedReading7, CorrectedReading8, CorrectedReading9, CorrectedReading10, " +
                                "ShiftMaxDeviation, CMV, PreTareReading, PlatterFrontPosition, CenterError) " +
                            " VALUES ('" + cr.CertificateReportID + "', " + (shift.AsFound ? "1" : "0") + ", " + shift.ShiftRange + ", '" + shift.ShiftTestType + "'" +
                            ", '" + shift.ShiftCenter1 +  "', '" + shift.ShiftLeftFront + "', '" + shift.ShiftLeftRear + "', '" + shift.ShiftRightRear + "', '" +
                            shift.ShiftRightFront + "', '" + shift.ShiftCenter2 + "', '" + shift.ShiftMaxError + "', '" + shift.ShiftAllowableError + "', " + (shift.ShiftWithinSpecs ? "1" : "0") +
                            ", " + (shift.ShiftNotApplicable ? "1" : "0") + ", N'" + shift.ShiftComments.Replace("'", "''") + "', '" + shift.ShiftWeightsApplied + "', " + (shift.ShiftRoundPlatform ? "1" : "0") + 
                            ", '" + shift.Position5 + "', '" + shift.Position6 + "', '" + shift.Position7 + "', '" + shift.Position8 + "', '" + shift.Position9 + "', '" + shift.Position10 + "', '" + shift.Deviation1 + "', '" + shift.Deviation2 + "', '" +
                            shift.Deviation3 + "', '" + shift.Deviation4 + "', '" + shift.Deviation5 + "', '" + shift.Deviation6 + "', '" + shift.Deviation7 + "', '" + shift.Deviation8 + "', '" + shift.Deviation9 + "', '" + shift.Deviation10 + "', '" + 
                            shift.Error1 + "', '" + shift.Error2 + "', '" + shift.Error3 + "', '" + shift.Error4 + "', '" + shift.Error5 + "', '" + shift.Error6 + "', '" + shift.Error7 + "', '" + shift.Error8 + "', '" + shift.Error9 + "', '" + shift.Error10 + "', '" +
                            shift.CorrectedReading1 + "', '" + shift.CorrectedReading2 + "', '" + shift.CorrectedReading3 + "', '" + shift.CorrectedReading4 + "', '" + shift.CorrectedReading5 + "', '" + shift.CorrectedReading6 + "', '" + shift.CorrectedReading7 + "', '" + shift.CorrectedReading8 + "', '" + shift.CorrectedReading9 + "', '" + shift.CorrectedReading10 + "', '" +
                            shift.ShiftMaxDeviation + "', '" + shift.CMV + "', '" + shift.PreTareReading + "', '" + shift.PlatterFrontPosition + "', '" + shift.CenterError + "'); ";
                        }
                    }
                }
            }


            // j drives only the linearity loop. At this point i still holds ShiftTestArray.Length
            // and is reset when the linearity-rows loop starts.
            int j;
            CertificateReport.ReportLinearity linear;
            // Linearity entries are keyed by CertificateReportID, AsFound and Range, giving one
            // row per range for each as-found or as-left pass. LinearityArray must be non-null for
            // its Length to be read.
            for (j = 0; j < cr.LinearityArray.Length; j++)
            {
                linear = cr.LinearityArray[j];
                // Null entries produce no lookup and no statement.
                if (linear != null)
                {

                    // Range is appended unquoted, so it must format as a plain SQL number. The
                    // same key is repeated in the UPDATE's WHERE clause, so the row checked is the
                    // row rewritten.
                    string sqlTest = "SELECT * FROM ReportLinearity WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND AsFound = " + (linear.AsFound ? "1" : "0") + " AND Range = " + linear.Range + ";";
                    // One immediate database lookup per non-null linearity entry.
                    DataSet ds = DAO.MC2DAO.GetMC2DAO().RunCommand(sqlTest);
                    if (ds.Tables.Count > 0)
                    {
                        DataTable table = ds.Tables[0];
                        // For an existing row, all twelve point groups are overwritten, along with
                        // the preload, total-weight and CMV series, the summary errors and the
                        // twelve uncertainties. TestWeightUncertainty values go in unquoted with
                        // the culture decimal separator swapped for a dot. On a culture that
                        // writes 0,05 this yields 0.05, which SQL parses as one number, whereas
                        // the comma would break the SET list.
                        if (table.Rows.Count > 0)  // exists
                        {
                            // update
                            sql = sql + "UPDATE ReportLinearity SET AsFound = " + (linear.AsFound ? "1" : "0") +
                                ", LinearityNumberOfPoints = " + linear.LinearityNumberOfPoints + ", LinearityWeightApplied1 = '" + linear.LinearityWeightApplied1 + "', " +
                            "LinearityReading1 = '" + linear.LinearityReading1 + "', " +
                            "LinearityErrorUOM1 = '" + linear.LinearityErrorUOM1 + "', " +
                            "LinearityErrorDivision1 = '" + linear.LinearityErrorDivision1 + "', " +
                            "LinearityAllowableErrorDivision1 = '" + linear.LinearityAllowableErrorDivision1 + "', " +
                            "LinearityWithinTolerance1 = " + (linear.LinearityWithinTolerance1 ? "1" : "0") + ", " +
                            "LinearityWeightApplied2 = '" + linear.LinearityWeightApplied2 + "', " +
                            "LinearityReading2 = '" + linear.LinearityReading2 + "', " +
                            "LinearityErrorUOM2 = '" + linear.LinearityErrorUOM2 + "', " +
                            "LinearityErrorDivision2 = '" + linear.LinearityErrorDivision2 + "', " +
                            "LinearityAllowableErrorDivision2 = '" + linear.LinearityAllowableErrorDivision2 + "', " +
                            "LinearityWithinTolerance2 = " + (linear.LinearityWithinTolerance2 ? "1" : "0") + ", " +
                            "LinearityWeightApplied3 = '" + linear.LinearityWeightApplied3 + "', " +
                            "LinearityReading3 = '" + linear.LinearityReading3 + "', " +
                            "LinearityErrorUOM3 = '" + linear.LinearityErrorUOM3 + "', " +
                            "LinearityErrorDivision3 = '" + linear.LinearityErrorDivision3 + "', " +
                            "LinearityAllowableErrorDivision3 = '" + linear.LinearityAllowableErrorDivision3 + "', " +
                            "LinearityWithinTolerance3 = " + (linear.LinearityWithinTolerance3 ? "1" : "0") + ", " +
                            "LinearityWeightApplied4 = '" + linear.LinearityWeightApplied4 + "', " +
                            "LinearityReading4 = '" + linear.LinearityReading4 + "', " +
                            "LinearityErrorUOM4 = '" + linear.LinearityErrorUOM4 + "', " +
                            "LinearityErrorDivision4 = '" + linear.LinearityErrorDivision4 + "', " +
                            "LinearityAllowableErrorDivision4 = '" + linear.LinearityAllowableErrorDivision4 + "', " +
                            "LinearityWithinTolerance4 = " + (linear.LinearityWithinTolerance4 ? "1" : "0") + ", " +
                            "LinearityWeightApplied5 = '" + linear.LinearityWeightApplied5 + "', " +
                            "LinearityReading5 = '" + linear.LinearityReading5 + "', " +
                            "LinearityErrorUOM5 = '" + linear.LinearityErrorUOM5 + "', " +
                            "LinearityErrorDivision5 = '" + linear.LinearityErrorDivision5 + "', " +
                            "LinearityAllowableErrorDivision5 = '" + linear.LinearityAllowableErrorDivision5 + "', " +
                            "LinearityWithinTolerance5 = " + (linear.LinearityWithinTolerance5 ? "1" : "0") + ", " +
                            "LinearityWeightApplied6 = '" + linear.LinearityWeightApplied6 + "', " +
                            "LinearityReading6 = '" + linear.LinearityReading6 + "', " +
                            "LinearityErrorUOM6 = '" + linear.LinearityErrorUOM6 + "', " +
                            "LinearityErrorDivision6 = '" + linear.LinearityErrorDivision6 + "', " +
                            "LinearityAllowableErrorDivision6 = '" + linear.LinearityAllowableErrorDivision6 + "', " +
                            "LinearityWithinTolerance6 = " + (linear.LinearityWithinTolerance6 ? "1" : "0") + ", " +
                            "LinearityWeightApplied7 = '" + linear.LinearityWeightApplied7 + "', " +
                            "LinearityReading7 = '" + linear.LinearityReading7 + "', " +
                            "LinearityErrorUOM7 = '" + linear.LinearityErrorUOM7 + "', " +
                            "LinearityErrorDivision7 = '" + linear.LinearityErrorDivision7 + "', " +
                            "LinearityAllowableErrorDivision7 = '" + linear.LinearityAllowableErrorDivision7 + "', " +
                            "LinearityWithinTolerance7 = " + (linear.LinearityWithinTolerance7 ? "1" : "0") + ", " +
                            "LinearityWeightApplied8 = '" + linear.LinearityWeightApplied8 + "', " +
                            "LinearityReading8 = '" + linear.LinearityReading8 + "', " +
                            "LinearityErrorUOM8 = '" + linear.LinearityErrorUOM8 + "', " +
                            "LinearityErrorDivision8 = '" + linear.LinearityErrorDivision8 + "', " +
                            "LinearityAllowableErrorDivision8 = '" + linear.LinearityAllowableErrorDivision8 + "', " +
                            "LinearityWithinTolerance8 = " + (linear.LinearityWithinTolerance8 ? "1" : "0") + ", " +
                            "LinearityWeightApplied9 = '" + linear.LinearityWeightApplied9 + "', " +
                            "LinearityReading9 = '" + linear.LinearityReading9 + "', " +
                            "LinearityErrorUOM9 = '" + linear.LinearityErrorUOM9 + "', " +
                            "LinearityErrorDivision9 = '" + linear.LinearityErrorDivision9 + "', " +
                            "LinearityAllowableErrorDivision9 = '" + linear.LinearityAllowableErrorDivision9 + "', " +
                            "LinearityWithinTolerance9 = " + (linear.LinearityWithinTolerance9 ? "1" : "0") + ", " +
                            "LinearityWeightApplied10 = '" + linear.LinearityWeightApplied10 + "', " +
                            "LinearityReading10 = '" + linear.LinearityReading10 + "', " +
                            "LinearityErrorUOM10 = '" + linear.LinearityErrorUOM10 + "', " +
                            "LinearityErrorDivision10 = '" + linear.LinearityErrorDivision10 + "', " +
                            "LinearityAllowableErrorDivision10 = '" + linear.LinearityAllowableErrorDivision10 + "', " +
                            "LinearityWithinTolerance10 = " + (linear.LinearityWithinTolerance10 ? "1" : "0") + ", " +
                            "LinearityWeightApplied11 = '" + linear.LinearityWeightApplied11 + "', " +
                            "LinearityReading11 = '" + linear.LinearityReading11 + "', " +
                            "LinearityErrorUOM11 = '" + linear.LinearityErrorUOM11 + "', " +
                            "LinearityErrorDivision11 = '" + linear.LinearityErrorDivision11 + "', " +
                            "LinearityAllowableErrorDivision11 = '" + linear.LinearityAllowableErrorDivision11 + "', " +
                            "LinearityWithinTolerance11 = " + (linear.LinearityWithinTolerance11 ? "1" : "0") + ", " +
                            "LinearityWeightApplied12 = '" + linear.LinearityWeightApplied12 + "', " +
                            "LinearityReading12 = '" + linear.LinearityReading12 + "', " +
                            "LinearityErrorUOM12 = '" + linear.LinearityErrorUOM12 + "', " +
                            "LinearityErrorDivision12 = '" + linear.LinearityErrorDivision12 + "', " +
                            "LinearityAllowableErrorDivision12 = '" + linear.LinearityAllowableErrorDivision12 + "', " +
                            "LinearityWithinTolerance12 = " + (linear.LinearityWithinTolerance12 ? "1" : "0") + ", " +
                            "LinearityPreloadWeight1 = '" + linear.LinearityPreloadWeight1 + "', " +
                            "LinearityPreloadWeight2 = '" + linear.LinearityPreloadWeight2 + "', " +
                            "LinearityPreloadWeight3 = '" + linear.LinearityPreloadWeight3 + "', " +
                            "LinearityPreloadWeight4 = '" + linear.LinearityPreloadWeight4 + "', " +
                            "LinearityPreloadWeight5 = '" + linear.LinearityPreloadWeight5 + "', " +
                            "LinearityPreloadWeight6 = '" + linear.LinearityPreloadWeight6 + "', " +
                            "LinearityPreloadWeight7 = '" + linear.LinearityPreloadWeight7 + "', " +
                            "LinearityPreloadWeight8 = '" + linear.LinearityPreloadWeight8 + "', " +
                            "LinearityPreloadWeight9 = '" + linear.LinearityPreloadWeight9 + "', " +
                            "LinearityPreloadWeight10 = '" + linear.LinearityPreloadWeight10 + "', " +
                            "LinearityPreloadWeight11 = '" + linear.LinearityPreloadWeight11 + "', " +
                            "LinearityPreloadWeight12 = '" + linear.LinearityPreloadWeight12 + "', " +
                            "TotalWeight1 = '" + linear.TotalWeight1 + "', " +
                            "TotalWeight2 = '" + linear.TotalWeight2 + "', " +
                            "TotalWeight3 = '" + linear.TotalWeight3 + "', " +
                            "TotalWeight4 = '" + linear.TotalWeight4 + "', " +
                            "TotalWeight5 = '" + linear.TotalWeight5 + "', " +
                            "TotalWeight6 = '" + linear.TotalWeight6 + "', " +
                            "TotalWeight7 = '" + linear.TotalWeight7 + "', " +
                            "TotalWeight8 = '" + linear.TotalWeight8 + "', " +
                            "TotalWeight9 = '" + linear.TotalWeight9 + "', " +
                            "TotalWeight10 = '" + linear.TotalWeight10 + "', " +
                            "TotalWeight11 = '" + linear.TotalWeight11 + "', " +
                            "TotalWeight12 = '" + linear.TotalWeight12 + "', " +
                            "LinearityCMV1 = '" + linear.LinearityCMV1 + "', " +
                            "LinearityCMV2 = '" + linear.LinearityCMV2 + "', " +
                            "LinearityCMV3 = '" + linear.LinearityCMV3 + "', " +
                            "LinearityCMV4 = '" + linear.LinearityCMV4 + "', " +
                            "LinearityCMV5 = '" + linear.LinearityCMV5 + "', " +
                            "LinearityCMV6 = '" + linear.LinearityCMV6 + "', " +
                            "LinearityCMV7 = '" + linear.LinearityCMV7 + "', " +
                            "LinearityCMV8 = '" + linear.LinearityCMV8 + "', " +
                            "LinearityCMV9 = '" + linear.LinearityCMV9 + "', " +
                            "LinearityCMV10 = '" + linear.LinearityCMV10 + "', " +
                            "LinearityCMV11 = '" + linear.LinearityCMV11 + "', " +
                            "LinearityCMV12 = '" + linear.LinearityCMV12 + "', " +
                            "MaxError = '" + linear.MaxError + "', " +
                            "MaxAllowableError = '" + linear.MaxAllowableError + "', " +
                            "LinearitySubstitutionMethod = " + (linear.LinearitySubstitutionMethod ? "1" : "0") + ", " +
                            "SubstitutionUsed = " + (cr.SubstitutionUsed ? "1" : "0") + ", " +
                            "LinearityComments = N'" + linear.LinearityComments.Replace("'", "''") + "', " +
                            "Accumulative = " + (linear.Accumulative ? "1" : "0") + ", " +
                            "Range = " + linear.Range + ", " +
                            "ReferenceWeight = '" + linear.ReferenceWeight + "', " +
                            "CMVUsed = '" + (linear.CMVUsed ? "1" : "0") + "', " +
                            "TestWeightUncertainty1 = " + linear.TestWeightUncertainty1.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                            "TestWeightUncertainty2 = " + linear.TestWeightUncertainty2.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                            "TestWeightUncertainty3 = " + linear.TestWeightUncertainty3.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                            "TestWeightUncertainty4 = " + linear.TestWeightUncertainty4.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                            "TestWeightUncertainty5 = " + linear.TestWeightUncertainty5.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                            "TestWeightUncertainty6 = " + linear.TestWeightUncertainty6.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                            "TestWeightUncertainty7 = " + linear.TestWeightUncertainty7.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                            "TestWeightUncertainty8 = " + linear.TestWeightUncertainty8.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                            "TestWeightUncertainty9 = " + linear.TestWeightUncertainty9.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                            "TestWeightUncertainty10 = " + linear.TestWeightUncertainty10.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                            "TestWeightUncertainty11 = " + linear.TestWeightUncertainty11.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                            "TestWeightUncertainty12 = " + linear.TestWeightUncertainty12.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + 
                            "  WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND AsFound = " + (linear.AsFound ? "1" : "0") +
                                " AND Range = " + linear.Range + ";";
                        }
                        else   // insert
                        {
                            // On the insert path, the long column list must match the VALUES list
                            // position for position: twelve groups of six per-point columns, then
                            // the preload, total-weight and CMV series, the summary fields and the
                            // twelve uncertainties. LinearityNumberOfPoints and Range are bare
                            // numbers, per-point values are quoted text, and the tolerance flags
                            // are 1 or 0.
                            sql = sql + "INSERT INTO ReportLinearity (CertificateReportID, AsFound, LinearityNumberOfPoints, LinearityWeightApplied1, LinearityReading1, LinearityErrorUOM1, LinearityErrorDivision1, LinearityAllowableErrorDivision1, " +
                            "LinearityWithinTolerance1, LinearityWeightApplied2, LinearityReading2, LinearityErrorUOM2, LinearityErrorDivision2, LinearityAllowableErrorDivision2, LinearityWithinTolerance2, " +
                            "LinearityWeightApplied3, LinearityReading3, LinearityErrorUOM3, LinearityErrorDivision3, LinearityAllowableErrorDivision3, LinearityWithinTolerance3, " +
                            "LinearityWeightApplied4, LinearityReading4, LinearityErrorUOM4, LinearityErrorDivision4, LinearityAllowableErrorDivision4, LinearityWithinTolerance4, " +
                            "LinearityWeightApplied5, LinearityReading5, LinearityErrorUOM5, LinearityErrorDivision5, LinearityAllowableErrorDivision5, LinearityWithinTolerance5, " +
                            "LinearityWeightApplied6, LinearityReading6, LinearityErrorUOM6, LinearityErrorDivision6, LinearityAllowableErrorDivision6, LinearityWithinTolerance6, " +
                            "LinearityWeightApplied7, LinearityReading7, LinearityErrorUOM7, LinearityErrorDivision7, LinearityAllowableErrorDivision7, LinearityWithinTolerance7, " +
                            "LinearityWeightApplied8, LinearityReading8, LinearityErrorUOM8, LinearityErrorDivision8, LinearityAllowableErrorDivision8, LinearityWithinTolerance8, " +
                            "LinearityWeightApplied9, LinearityReading9, LinearityErrorUOM9, LinearityErrorDivision9, LinearityAllowableErrorDivision9, LinearityWithinTolerance9, " +
                            "LinearityWeightApplied10, LinearityReading10, LinearityErrorUOM10, LinearityErrorDivision10, LinearityAllowableErrorDivision10, LinearityWithinTolerance10, " +
                            "LinearityWeightApplied11, LinearityReading11, LinearityErrorUOM11, LinearityErrorDivision11, LinearityAllowableErrorDivision11, LinearityWithinTolerance11, " +
                            "LinearityWeightApplied12, LinearityReading12, LinearityErrorUOM12, LinearityErrorDivision12, LinearityAllowableErrorDivision12, LinearityWithinTolerance12, " +
                            "LinearityPreloadWeight1, LinearityPreloadWeight2, LinearityPreloadWeight3, LinearityPreloadWeight4, LinearityPreloadWeight5, LinearityPreloadWeight6, LinearityPreloadWeight7, LinearityPreloadWeight8, " +
                            "LinearityPreloadWeight9, LinearityPreloadWeight10, LinearityPreloadWeight11, LinearityPreloadWeight12, TotalWeight1, TotalWeight2, TotalWeight3, TotalWeight4, TotalWeight5, TotalWeight6, TotalWeight7, TotalWeight8, TotalWeight9, " +
                            "TotalWeight10, TotalWeight11, TotalWeight12, LinearityCMV1, LinearityCMV2, LinearityCMV3, LinearityCMV4, LinearityCMV5, LinearityCMV6, LinearityCMV7, LinearityCMV8, LinearityCMV9, LinearityCMV10, LinearityCMV11, LinearityCMV12, MaxError, MaxAllowableError, LinearitySubstitutionMethod, " +
                            "LinearityComments, Accumulative, Range, ReferenceWeight, SubstitutionUsed, CMVUsed, " +
                            "TestWeightUncertainty1, TestWeightUncertainty2, TestWeightUncertainty3, TestWeightUncertainty4, TestWeightUncertainty5, TestWeightUncertainty6, TestWeightUncertainty7, TestWeightUncertainty8, TestWeightUncertainty9, TestWeightUncertainty10, TestWeightUncertainty11, TestWeightUncertainty12) " + 
                                " VALUES ('" + cr.CertificateReportID + "', " + (linear.AsFound ? "1" : "0") + ", " + linear.LinearityNumberOfPoints + ", '" + linear.LinearityWeightApplied1 + "', '" + linear.LinearityReading1 +
                                "', '" + linear.LinearityErrorUOM1 + "', '" + linear.LinearityErrorDivision1 + "', '" + linear.LinearityAllowableErrorDivision1 + "', " + (linear.LinearityWithinTolerance1 ? "1" : "0") +
                                ", '" + linear.LinearityWeightApplied2 + "', '" + linear.LinearityReading2 + "', '" + linear.LinearityErrorUOM2 + "', '" + linear.LinearityErrorDivision2 + "', '" + linear.LinearityAllowableErrorDivision2 +
                                "', " + (linear.LinearityWithinTolerance2 ? "1" : "0") + ", '" + linear.LinearityWeightApplied3 + "', '" + linear.LinearityReading3 + "', '" + linear.LinearityErrorUOM3 + "', '" +
                                linear.LinearityErrorDivision3 + "', '" + linear.LinearityAllowableErrorDivision3 + "', " + (linear.LinearityWithinTolerance3 ? "1" : "0") + ", '" + linear.LinearityWeightApplied4 +
                                "', '" + linear.LinearityReading4 + "', '" + linear.LinearityErrorUOM4 + "', '" + linear.LinearityErrorDivision4 + "', '" + linear.LinearityAllowableErrorDivision4 + "', " + (linear.LinearityWithinTolerance4 ? "1" : "0") +
                                ", '" + linear.LinearityWeightApplied5 + "', '" + linear.LinearityReading5 + "', '" + linear.LinearityErrorUOM5 + "', '" + linear.LinearityErrorDivision5 + "', '" + linear.LinearityAllowableErrorDivision5 +
                                "', " + (linear.LinearityWithinTolerance5 ? "1" : "0") + ", '" + linear.LinearityWeightApplied6 + "', '" + linear.LinearityReading6 + "', '" + linear.LinearityErrorUOM6 + "', '" +
                                linear.LinearityErrorDivision6 + "', '" + linear.LinearityAllowableErrorDivision6 + "', " + (linear.LinearityWithinTolerance6 ? "1" : "0") + ", '" + linear.LinearityWeightApplied7 +
                                "', '" + linear.LinearityReading7 + "', '" + linear.LinearityErrorUOM7 + "', '" + linear.LinearityErrorDivision7 + "', '" + linear.LinearityAllowableErrorDivision7 + "', " + (linear.LinearityWithinTolerance7 ? "1" : "0") +
                                ", '" + linear.LinearityWeightApplied8 + "', '" + linear.LinearityReading8 + "', '" + linear.LinearityErrorUOM8 + "', '" + linear.LinearityErrorDivision8 + "', '" + linear.LinearityAllowableErrorDivision8 +
                                "', " + (linear.LinearityWithinTolerance8 ? "1" : "0") + ", '" + linear.LinearityWeightApplied9 + "', '" + linear.LinearityReading9 + "', '" + linear.LinearityErrorUOM9 + "', '" +
                                linear.LinearityErrorDivision9 + "', '" + linear.LinearityAllowableErrorDivision9 + "', " + (linear.LinearityWithinTolerance9 ? "1" : "0") + ", '" + linear.LinearityWeightApplied10 +
                                "', '" + linear.LinearityReading10 + "', '" + linear.LinearityErrorUOM10 + "', '" + linear.LinearityErrorDivision10 + "', '" + linear.LinearityAllowableErrorDivision10 + "', " + (linear.LinearityWithinTolerance10 ? "1" : "0") +
                                ", '" + linear.LinearityWeightApplied11 + "', '" + linear.LinearityReading11 + "', '" + linear.LinearityErrorUOM11 + "', '" + linear.LinearityErrorDivision11 + "', '" + linear.LinearityAllowableErrorDivision11 +
                                "', " + (linear.LinearityWithinTolerance11 ? "1" : "0") + ", '" + linear.LinearityWeightApplied12 + "', '" + linear.LinearityReading12 + "', '" + linear.LinearityErrorUOM12 + "', '" +
                                linear.LinearityErrorDivision12 + "', '" + linear.LinearityAllowableErrorDivision12 + "', " + (linear.LinearityWithinTolerance12 ? "1" : "0") + 
                                ", '" + linear.LinearityPreloadWeight1 + "', '" + linear.LinearityPreloadWeight2 + "', '" + linear.LinearityPreloadWeight3 + "', '" + linear.LinearityPreloadWeight4 + "', '" + linear.LinearityPreloadWeight5 + "', '" + linear.LinearityPreloadWeight6 + "', '" + linear.LinearityPreloadWeight7 + "', '" + linear.LinearityPreloadWeight8 +
                                "', '" + linear.LinearityPreloadWeight9 + "', '" + linear.LinearityPreloadWeight10 + "', '" + linear.LinearityPreloadWeight11 + "', '" + linear.LinearityPreloadWeight12 + "', '" +
                                linear.TotalWeight1 + "', '" + linear.TotalWeight2 + "', '" + linear.TotalWeight3 + "', '" + linear.TotalWeight4 + "', '" + linear.TotalWeight5 + "', '" + linear.TotalWeight6 + "', '" + linear.TotalWeight7 + "', '" + linear.TotalWeight8 + "', '" + linear.TotalWeight9 +
                                "', '" + linear.TotalWeight10 + "', '" + linear.TotalWeight11 + "', '" + linear.TotalWeight12 + "', '" + linear.LinearityCMV1 + "', '" + linear.LinearityCMV2 + "', '" + linear.LinearityCMV3 + "', '" + linear.LinearityCMV4 + "', '" + linear.LinearityCMV5 +
                                "', '" + linear.LinearityCMV6 + "', '" + linear.LinearityCMV7 + "', '" + linear.LinearityCMV8 + "', '" + linear.LinearityCMV9 + "', '" + linear.LinearityCMV10 + "', '" + linear.LinearityCMV11 + "', '" + linear.LinearityCMV12 + "', '" + linear.MaxError +
                                "', '" + linear.MaxAllowableError + "', " + (linear.LinearitySubstitutionMethod ? "1" : "0") + ", N'" + linear.LinearityComments.Replace("'", "''") + "', " + (linear.Accumulative ? "1" : "0") + ", " + linear.Range +
                                ", '" + linear.ReferenceWeight + "', " + (linear.SubstitutionUsed ? "1" : "0") + ", " + (linear.CMVUsed ? "1" : "0") + ", " + linear.TestWeightUncertainty1.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                                linear.TestWeightUncertainty2.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + linear.TestWeightUncertainty3.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                                linear.TestWeightUncertainty4.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + linear.TestWeightUncertainty5.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                                linear.TestWeightUncertainty6.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + linear.TestWeightUncertainty7.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                                linear.TestWeightUncertainty8.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + linear.TestWeightUncertainty9.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                                linear.TestWeightUncertainty10.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + linear.TestWeightUncertainty11.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " +
                                linear.TestWeightUncertainty12.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + "); ";
                        }
                    }
                }
            }   // end linearity loop

            // delete and add anew
            sql = sql + " DELETE FROM ReportLinearityRows WHERE CertificateReportID = '" + cr.CertificateReportID + "'; ";

            // The DELETE just before this loop clears every ReportLinearityRows row of the report,
            // and the loop then inserts one row per non-null entry. The table ends up mirroring
            // the array: an empty array leaves the report with no linearity rows, and a removed
            // entry disappears instead of lingering. No lookup query is needed here, unlike in the
            // keyed sections.
            for (i = 0; i < cr.LinearityArrayRows.Length; i++)
            {
                CertificateReport.ReportLinearityRows temp;

                temp = cr.LinearityArrayRows[i];
                // A null entry adds nothing. Because the DELETE comes earlier in the same batch,
                // that slot simply has no stored row afterwards.
                if (temp != null)
                {
                    // Order, Range and Page are bare numbers, while the average, CMV, error, final
                    // value, load, preload, reading, intervals and total weight are quoted text.
                    // [Order] must be bracketed because ORDER is a reserved word; [Range] and
                    // [Load] are bracketed the same way.
                    sql = sql + "INSERT INTO ReportLinearityRows (CertificateReportID, AsFound, [Order], [Range], Average, CMV, Error, FinalValue, Page, [Load], PreLoad, Reading, Intervals, TotalWeight) " +
                            " VALUES ('" + cr.CertificateReportID + "', " + (temp.AsFound ? "1" : "0") + ", " + temp.Order + ", " + temp.Range + ", '" + temp.Average + "', '" + temp.CMV + "', '" + temp.Error + "', '" + temp.FinalValue + "', " + temp.Page + ", '" + 
                            temp.Load + "', '" + temp.PreLoad + "', '" + temp.Reading + "', '" + temp.Intervals + "', '" + temp.TotalWeight + "'); ";
                }
            }

            // delete and save again
            sql = sql + " DELETE FROM ReportSpan WHERE CertificateReportID = '" + cr.CertificateReportID + "'; ";
            // Span data follows the same delete-then-reinsert pattern and reuses i. The DELETE
            // above removes all span rows of the report, and each non-null SpanArray entry is
            // inserted anew, so an empty array clears the table for this report.
            for (i = 0; i < cr.SpanArray.Length; i++)
            {
                CertificateReport.ReportSpan temp;

                temp = cr.SpanArray[i];

                // Skipped null entries leave no row, since the earlier DELETE has already removed
                // whatever was stored.
                if (temp != null)
                {
                    // The fourteen columns and values line up one for one. AsFound and
                    // SpanWithinSpecs become 1 or 0, Range and Order are bare numbers, and every
                    // measured value, including Empty and Rounded, is quoted text.
                    sql = sql + "INSERT INTO ReportSpan (CertificateReportID, AsFound, SpanReferenceWeight, SpanDisplayedValue, SpanDeviation, SpanMaxAllowableDeviation, SpanWithinSpecs, Range, [Order], Offset, Difference, Empty, Rounded, CMV) " +
                            " VALUES ('" + cr.CertificateReportID + "', " + (temp.AsFound ? "1" : "0") + ", '" + temp.SpanReferenceWeight + "', '" + temp.SpanDisplayedValue + "', '" + temp.SpanDeviation + "', '" + temp.SpanMaxAllowableDeviation +
                            "', " + (temp.SpanWithinSpecs ? "1" : "0") + ", " + temp.Range + ", " + temp.Order + ", '" + temp.Offset + "', '" + temp.Difference + "', '" + temp.Empty + "', '" + temp.Rounded + "', '" + temp.CMV + "'); ";

                }
            }


            int k;
            CertificateReport.ReportRepeatability repeat;
            // Repeatability entries are keyed by four columns: report, AsFound, Range and TestRun,
            // so several runs on one range each get their own row. Example: as-left run 3 on range
            // 1 looks up AsFound = 0 AND Range = 1 AND TestRun = 3.
            for (k = 0; k < cr.RepeatabilityArray.Length; k++)
            {
                repeat = cr.RepeatabilityArray[k];
                // Null entries are skipped before any lookup runs.
                if (repeat != null)
                {

                    // The four-part key built here is repeated in the UPDATE's WHERE clause, so
                    // the row found is the row updated. Range and TestRun are unquoted and must
                    // format as plain numbers.
                    string sqlTest = "SELECT * FROM ReportRepeatability WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND AsFound = " + (repeat.AsFound ? "1":"0") + " AND Range = " + repeat.Range + " AND TestRun = " + repeat.TestRun + ";";
                    // One immediate lookup per non-null repeatability entry.
                    DataSet ds = DAO.MC2DAO.GetMC2DAO().RunCommand(sqlTest);
                    if (ds.Tables.Count > 0)
                    {
                        DataTable table = ds.Tables[0];
                        // For an existing run, the twenty empty, loaded and difference triples are
                        // rewritten, along with the ten added loads and IPR values, the flags
                        // ControlMode and D_5, and the statistics. UnroundedStandardDeviation uses
                        // format F15, which always writes fixed-point digits with fifteen
                        // decimals. So 0.0000123 appears as 0.000012300000000 rather than in
                        // exponent form, and its decimal separator is then swapped for a dot.
                        if (table.Rows.Count > 0)  // exists
                        {
                            // update
                            sql = sql + "UPDATE ReportRepeatability SET AsFound = " + (repeat.AsFound ? "1":"0") + ", ReferenceWeight = '" + repeat.ReferenceWeight + "', RepeatabilityEmpty1 = '" + repeat.RepeatabilityEmpty1 + "', " +
                            "RepeatabilityLoaded1 = '" + repeat.RepeatabilityLoaded1 + "', " +
                            "RepeatabilityDifference1 = '" + repeat.RepeatabilityDifference1 + "', " +
                            "RepeatabilityEmpty2 = '" + repeat.RepeatabilityEmpty2 + "', " +
                            "RepeatabilityLoaded2 = '" + repeat.RepeatabilityLoaded2 + "', " +
                            "RepeatabilityDifference2 = '" + repeat.RepeatabilityDifference2 + "', " +
                            "RepeatabilityEmpty3 = '" + repeat.RepeatabilityEmpty3 + "', " +
                            "RepeatabilityLoaded3 = '" + repeat.RepeatabilityLoaded3 + "', " +
                            "RepeatabilityDifference3 = '" + repeat.RepeatabilityDifference3 + "', " +
                            "RepeatabilityEmpty4 = '" + repeat.RepeatabilityEmpty4 + "', " +
                            "RepeatabilityLoaded4 = '" + repeat.RepeatabilityLoaded4 + "', " +
                            "RepeatabilityDifference4 = '" + repeat.RepeatabilityDifference4 + "', " +
                            "RepeatabilityEmpty5 = '" + repeat.RepeatabilityEmpty5 + "', " +
                            "RepeatabilityLoaded5 = '" + repeat.RepeatabilityLoaded5 + "', " +
                            "RepeatabilityDifference5 = '" + repeat.RepeatabilityDifference5 + "', " +
                            "RepeatabilityEmpty6 = '" + repeat.RepeatabilityEmpty6 + "', " +
                            "RepeatabilityLoaded6 = '" + repeat.RepeatabilityLoaded6 + "', " +
                            "RepeatabilityDifference6 = '" + repeat.RepeatabilityDifference6 + "', " +
                            "RepeatabilityEmpty7 = '" + repeat.RepeatabilityEmpty7 + "', " +
                            "RepeatabilityLoaded7 = '" + repeat.RepeatabilityLoaded7 + "', " +
                            "RepeatabilityDifference7 = '" + repeat.RepeatabilityDifference7 + "', " +
                            "RepeatabilityEmpty8 = '" + repeat.RepeatabilityEmpty8 + "', " +
                            "RepeatabilityLoaded8 = '" + repeat.RepeatabilityLoaded8 + "', " +
                            "RepeatabilityDifference8 = '" + repeat.RepeatabilityDifference8 + "', " +
                            "RepeatabilityEmpty9 = '" + repeat.RepeatabilityEmpty9 + "', " +
                            "RepeatabilityLoaded9 = '" + repeat.RepeatabilityLoaded9 + "', " +
                            "RepeatabilityDifference9 = '" + repeat.RepeatabilityDifference9 + "', " +
                            "RepeatabilityEmpty10 = '" + repeat.RepeatabilityEmpty10 + "', " +
                            "RepeatabilityLoaded10 = '" + repeat.RepeatabilityLoaded10 + "', " +
                            "RepeatabilityDifference10 = '" + repeat.RepeatabilityDifference10 + "', " +
                            "StandardDeviation = '" + repeat.StandardDeviation + "', " +
                            "TestRun = " + repeat.TestRun + ", " +
                            "MaxAllowableError = '" + repeat.MaxAllowableError + "', " +
                            "WithinSpecs = " + (repeat.WithinSpecs ? "1" : "0") + ", " +
                            "Range = " + repeat.Range + ", " +
                            "Uncertainty = '" + repeat.Uncertainty + "', " +
                            "Deviation = '" + repeat.Deviation + "', " +
                            "AddedLoad1 = '" + repeat.AddedLoad1 + "', " +
                            "AddedLoad2 = '" + repeat.AddedLoad2 + "', " +
                            "AddedLoad3 = '" + repeat.AddedLoad3 + "', " +
                            "AddedLoad4 = '" + repeat.AddedLoad4 + "', " +
                            "AddedLoad5 = '" + repeat.AddedLoad5 + "', " +
                            "AddedLoad6 = '" + repeat.AddedLoad6 + "', " +
                            "AddedLoad7 = '" + repeat.AddedLoad7 + "', " +
                            "AddedLoad8 = '" + repeat.AddedLoad8 + "', " +
                            "AddedLoad9 = '" + repeat.AddedLoad9 + "', " +
                            "AddedLoad10 = '" + repeat.AddedLoad10 + "', " +
                            "IPR1 = '" + repeat.IPR1 + "', " +
                            "IPR2 = '" + repeat.IPR2 + "', " +
                            "IPR3 = '" + repeat.IPR3 + "', " +
                            "IPR4 = '" + repeat.IPR4 + "', " +
                            "IPR5 = '" + repeat.IPR5 + "', " +
                            "IPR6 = '" + repeat.IPR6 + "', " +
                            "IPR7 = '" + repeat.IPR7 + "', " +
                            "IPR8 = '" + repeat.IPR8 + "', " +
                            "IPR9 = '" + repeat.IPR9 + "', " +
                            "IPR10 = '" + repeat.IPR10 + "', " +
                            "ControlMode = " + (repeat.ControlMode ? "1" : "0") + ", " +
                            "D_5 = " + (repeat.D_5 ? "1" : "0") + ", " +
                            "RepeatabilityEmpty11 = '" + repeat.RepeatabilityEmpty11 + "', " +
                            "RepeatabilityEmpty12 = '" + repeat.RepeatabilityEmpty12 + "', " +
                            "RepeatabilityEmpty13 = '" + repeat.RepeatabilityEmpty13 + "', " +
                            "RepeatabilityEmpty14 = '" + repeat.RepeatabilityEmpty14 + "', " +
                            "RepeatabilityEmpty15 = '" + repeat.RepeatabilityEmpty15 + "', " +
                            "RepeatabilityEmpty16 = '" + repeat.RepeatabilityEmpty16 + "', " +
                            "RepeatabilityEmpty17 = '" + repeat.RepeatabilityEmpty17 + "', " +
                            "RepeatabilityEmpty18 = '" + repeat.RepeatabilityEmpty18 + "', " +
                            "RepeatabilityEmpty19 = '" + repeat.RepeatabilityEmpty19 + "', " +
                            "RepeatabilityEmpty20 = '" + repeat.RepeatabilityEmpty20 + "', " +
                            "RepeatabilityLoaded11 = '" + repeat.RepeatabilityLoaded11 + "', " +
                            "RepeatabilityLoaded12 = '" + repeat.RepeatabilityLoaded12 + "', " +
                            "RepeatabilityLoaded13 = '" + repeat.RepeatabilityLoaded13 + "', " +
                            "RepeatabilityLoaded14 = '" + repeat.RepeatabilityLoaded14 + "', " +
                            "RepeatabilityLoaded15 = '" + repeat.RepeatabilityLoaded15 + "', " +
                            "RepeatabilityLoaded16 = '" + repeat.RepeatabilityLoaded16 + "', " +
                            "RepeatabilityLoaded17 = '" + repeat.RepeatabilityLoaded17 + "', " +
                            "RepeatabilityLoaded18 = '" + repeat.RepeatabilityLoaded18 + "', " +
                            "RepeatabilityLoaded19 = '" + repeat.RepeatabilityLoaded19 + "', " +
                            "RepeatabilityLoaded20 = '" + repeat.RepeatabilityLoaded20 + "', " +
                            "AverageRepeatability = '" + repeat.AverageRepeatability + "', " +
                            "UnroundedStandardDeviation = " + repeat.UnroundedStandardDeviation.ToString("F15").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", " +
                            "EDeviation = '" + repeat.EDeviation + "', " +
                            "RepeatabilityDifference11 = '" + repeat.RepeatabilityDifference11 + "', " +
                            "RepeatabilityDifference12 = '" + repeat.RepeatabilityDifference12 + "', " +
                            "RepeatabilityDifference13 = '" + repeat.RepeatabilityDifference13 + "', " +
                            "RepeatabilityDifference14 = '" + repeat.RepeatabilityDifference14 + "', " +
                            "RepeatabilityDifference15 = '" + repeat.RepeatabilityDifference15 + "', " +
                            "RepeatabilityDifference16 = '" + repeat.RepeatabilityDifference16 + "', " +
                            "RepeatabilityDifference17 = '" + repeat.RepeatabilityDifference17 + "', " +
                            "RepeatabilityDifference18 = '" + repeat.RepeatabilityDifference18 + "', " +
                            "RepeatabilityDifference19 = '" + repeat.RepeatabilityDifference19 + "', " +
                            "RepeatabilityDifference20 = '" + repeat.RepeatabilityDifference20 + "'" +
 
                            "  WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND AsFound = " + (repeat.AsFound ? "1" : "0") +
                                " AND Range = " + repeat.Range + " AND TestRun = " + repeat.TestRun + ";";
                        }
                        else   // insert
                        {
                            // On the insert path, columns 11 to 20 of each series follow
                            // ControlMode and D_5 in both lists, and EDeviation comes before
                            // AverageRepeatability. Any edit must keep the column list and the
                            // VALUES list in the same order. Apart from TestRun and Range,
                            // UnroundedStandardDeviation is the only value written unquoted,
                            // formatted as in the UPDATE.
                            sql = sql + "INSERT INTO ReportRepeatability (CertificateReportID, AsFound, ReferenceWeight, RepeatabilityEmpty1, RepeatabilityLoaded1, RepeatabilityDifference1, RepeatabilityEmpty2, RepeatabilityLoaded2, RepeatabilityDifference2, " + 
                            "RepeatabilityEmpty3, RepeatabilityLoaded3, RepeatabilityDifference3, RepeatabilityEmpty4, RepeatabilityLoaded4, RepeatabilityDifference4, RepeatabilityEmpty5, RepeatabilityLoaded5, RepeatabilityDifference5, RepeatabilityEmpty6, RepeatabilityLoaded6, RepeatabilityDifference6, " +
                            "RepeatabilityEmpty7, RepeatabilityLoaded7, RepeatabilityDifference7, RepeatabilityEmpty8, RepeatabilityLoaded8, RepeatabilityDifference8, RepeatabilityEmpty9, RepeatabilityLoaded9, RepeatabilityDifference9, RepeatabilityEmpty10, RepeatabilityLoaded10, RepeatabilityDifference10, StandardDeviation, TestRun, " +
                            "MaxAllowableError, WithinSpecs, Range, Uncertainty, Deviation, AddedLoad1, AddedLoad2, AddedLoad3, AddedLoad4, AddedLoad5, AddedLoad6, AddedLoad7, AddedLoad8, AddedLoad9, AddedLoad10, IPR1, IPR2, IPR3, IPR4, IPR5, IPR6, IPR7, IPR8, IPR9, IPR10, ControlMode, D_5, RepeatabilityEmpty11, " +
                            "RepeatabilityEmpty12, RepeatabilityEmpty13, RepeatabilityEmpty14, RepeatabilityEmpty15, RepeatabilityEmpty16, RepeatabilityEmpty17, RepeatabilityEmpty18, RepeatabilityEmpty19, RepeatabilityEmpty20, RepeatabilityLoaded11, RepeatabilityLoaded12, RepeatabilityLoaded13, RepeatabilityLoaded14, RepeatabilityLoaded15, RepeatabilityLoaded16, RepeatabilityLoaded17, RepeatabilityLoaded18, RepeatabilityLoaded19, RepeatabilityLoaded20, EDeviation, AverageRepeatability, UnroundedStandardDeviation, " +
                            "RepeatabilityDifference11, RepeatabilityDifference12, RepeatabilityDifference13, RepeatabilityDifference14, RepeatabilityDifference15, RepeatabilityDifference16, RepeatabilityDifference17, RepeatabilityDifference18, RepeatabilityDifference19, RepeatabilityDifference20) " +
                            " VALUES ('" + cr.CertificateReportID + "', " + (repeat.AsFound ? "1" : "0") + ", '" + repeat.ReferenceWeight + "', '" + repeat.RepeatabilityEmpty1 + "', '" + repeat.RepeatabilityLoaded1 + "', '" + repeat.RepeatabilityDifference1 + "', '" + repeat.RepeatabilityEmpty2 + "', '" + repeat.RepeatabilityLoaded2 + "', '" + repeat.RepeatabilityDifference2 +
                            "', '" + repeat.RepeatabilityEmpty3 + "', '" + repeat.RepeatabilityLoaded3 + "', '" + repeat.RepeatabilityDifference3 + "', '" + repeat.RepeatabilityEmpty4 + "', '" + repeat.RepeatabilityLoaded4 + "', '" + repeat.RepeatabilityDifference4 + "', '" +
                            repeat.RepeatabilityEmpty5 + "', '" + repeat.RepeatabilityLoaded5 + "', '" + repeat.RepeatabilityDifference5 + "', '" + repeat.RepeatabilityEmpty6 + "', '" + repeat.RepeatabilityLoaded6 + "', '" + repeat.RepeatabilityDifference6 +
                            "', '" + repeat.RepeatabilityEmpty7 + "', '" + repeat.RepeatabilityLoaded7 + "', '" + repeat.RepeatabilityDifference7 + "', '" + repeat.RepeatabilityEmpty8 + "', '" + repeat.RepeatabilityLoaded8 + "', '" + repeat.RepeatabilityDifference8 +
                            "', '" + repeat.RepeatabilityEmpty9 + "', '" + repeat.RepeatabilityLoaded9 + "', '" + repeat.RepeatabilityDifference9 + "', '" + repeat.RepeatabilityEmpty10 + "', '" + repeat.RepeatabilityLoaded10 + "', '" +
                            repeat.RepeatabilityDifference10 + "', '" + repeat.StandardDeviation + "', " + repeat.TestRun + ", '" + repeat.MaxAllowableError + "', " + (repeat.WithinSpecs ? "1" : "0") + ", " + repeat.Range +
                            ", '" + repeat.Uncertainty + "', '" + repeat.Deviation + "', '" + repeat.AddedLoad1 + "', '" + repeat.AddedLoad2 + "', '" + repeat.AddedLoad3 + "', '" + repeat.AddedLoad4 + "', '" + 
                            repeat.AddedLoad5 + "', '" + repeat.AddedLoad6 + "', '" + repeat.AddedLoad7 + "', '" + repeat.AddedLoad8 + "', '" + repeat.AddedLoad9 + "', '" + repeat.AddedLoad10 + "', '" + repeat.IPR1 +
                            "', '" + repeat.IPR2 + "', '" + repeat.IPR3 + "', '" + repeat.IPR4 + "', '" + repeat.IPR5 + "', '" + repeat.IPR6 + "', '" + repeat.IPR7 + "', '" + repeat.IPR8 + "', '" + repeat.IPR9 + "', '" +
                            repeat.IPR10 + "', " + (repeat.ControlMode ? "1" : "0") + ", " + (repeat.D_5 ? "1" : "0") + ", '" + repeat.RepeatabilityEmpty11 + "', '" + repeat.RepeatabilityEmpty12 + "', '" + repeat.RepeatabilityEmpty13 +
                            "', '" + repeat.RepeatabilityEmpty14 + "', '" + repeat.RepeatabilityEmpty15 + "', '" + repeat.RepeatabilityEmpty16 + "', '" + repeat.RepeatabilityEmpty17 + "', '" + repeat.RepeatabilityEmpty18 +
                            "', '" + repeat.RepeatabilityEmpty19 + "', '" + repeat.RepeatabilityEmpty20 +
                            "', '" + repeat.RepeatabilityLoaded11 + "', '" + repeat.RepeatabilityLoaded12 + "', '" + repeat.RepeatabilityLoaded13 + "', '" + repeat.RepeatabilityLoaded14 + "', '" + repeat.RepeatabilityLoaded15 +
                            "', '" + repeat.RepeatabilityLoaded16 + "', '" + repeat.RepeatabilityLoaded17 + "', '" + repeat.RepeatabilityLoaded18 + "', '" + repeat.RepeatabilityLoaded19 + "', '" + repeat.RepeatabilityLoaded20 +
                            "', '" + repeat.EDeviation + "', '" + repeat.AverageRepeatability + "', " + repeat.UnroundedStandardDeviation.ToString("F15").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", '" +                            
                            repeat.RepeatabilityDifference11 + "', '" + repeat.RepeatabilityDifference12 + "', '" + repeat.RepeatabilityDifference13 + "', '" + repeat.RepeatabilityDifference14 +
                            "', '" + repeat.RepeatabilityDifference15 + "', '" + repeat.RepeatabilityDifference16 + "', '" + repeat.RepeatabilityDifference17 + "', '" + repeat.RepeatabilityDifference18 + "', '" +
                            repeat.RepeatabilityDifference19 + "', '" + repeat.RepeatabilityDifference20 + "'); ";
                        }
                    }
                }
            }  // end repeatability

            int m;
            CertificateReport.ReportTemperature temp21;

            // Entries of MoistureAnalyzerArray are saved into ReportTemperature, because their
            // element type is ReportTemperature. They are keyed by report, AsFound and Range. The
            // array must be non-null for Length to be read.
            for (m = 0; m < cr.MoistureAnalyzerArray.Length; m++)
            {
                temp21 = cr.MoistureAnalyzerArray[m];
                // Null entries are skipped with no lookup.
                if (temp21 != null)
                {

                    // This is the same key as the UPDATE's WHERE clause below. The query runs
                    // immediately, once per non-null entry.
                    string sqlTest = "SELECT * FROM ReportTemperature WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND AsFound = " + (temp21.AsFound ? "1" : "0") +" AND Range = " + temp21.Range + ";";
                    DataSet ds = DAO.MC2DAO.GetMC2DAO().RunCommand(sqlTest);
                    if (ds.Tables.Count > 0)
                    {
                        DataTable table = ds.Tables[0];
                        // For an existing row, the five time intervals, target temperatures,
                        // displayed values and deviations are rewritten, along with both
                        // tolerances, the WithinSpecs flag and MaxError. AsFound and Range are
                        // also set to their key values, so the key does not change.
                        if (table.Rows.Count > 0)  // exists
                        {
                            // update
                            sql = sql + "UPDATE ReportTemperature SET AsFound = " +(temp21.AsFound ? "1":"0") + ", Range = " + temp21.Range + ", TimeInterval1 = '" + temp21.TimeInterval1 + "', " +
                            "TimeInterval2 = '" + temp21.TimeInterval2 + "', " +
                            "TimeInterval3 = '" + temp21.TimeInterval3 + "', " +
                            "TimeInterval4 = '" + temp21.TimeInterval4 + "', " +
                            "TimeInterval5 = '" + temp21.TimeInterval5 + "', " +
                            "TargetTemp1 = '" + temp21.TargetTemp1 + "', " +
                            "TargetTemp2 = '" + temp21.TargetTemp2 + "', " +
                            "TargetTemp3 = '" + temp21.TargetTemp3 + "', " +
                            "TargetTemp4 = '" + temp21.TargetTemp4 + "', " +
                            "TargetTemp5 = '" + temp21.TargetTemp5 + "', " +
                            "ToleranceAbove = '" + temp21.ToleranceAbove + "', " +
                            "ToleranceBelow = '" + temp21.ToleranceBelow + "', " +
                            "WithinSpecs = " + (temp21.WithinSpecs ? "1" : "0") + ", " +
                            "DisplayedValue1 = '" + temp21.DisplayedValue1 + "', " +
                            "DisplayedValue2 = '" + temp21.DisplayedValue2 + "', " +
                            "DisplayedValue3 = '" + temp21.DisplayedValue3 + "', " +
                            "DisplayedValue4 = '" + temp21.DisplayedValue4 + "', " +
                            "DisplayedValue5 = '" + temp21.DisplayedValue5 + "', " +
                            "Deviation1 = '" + temp21.Deviation1 + "', " +
                            "Deviation2 = '" + temp21.Deviation2 + "', " +
                            "Deviation3 = '" + temp21.Deviation3 + "', " +
                            "Deviation4 = '" + temp21.Deviation4 + "', " +
                            "Deviation5 = '" + temp21.Deviation5 + "', " +
                            "MaxError = '" + temp21.MaxError + "'" +        
                            "  WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND AsFound = " + (temp21.AsFound ? "1" : "0") +
                                " AND Range = " + temp21.Range + ";";
                        }
                        else   // insert
                        {
                            // For a new row, the 27 columns and the 27 values line up one for one.
                            // AsFound and WithinSpecs become 1 or 0, Range is a bare number, and
                            // the rest are quoted text.
                            sql = sql + "INSERT INTO ReportTemperature (CertificateReportID, AsFound, Range, TimeInterval1, TimeInterval2, TimeInterval3, TimeInterval4, TimeInterval5, TargetTemp1, TargetTemp2, TargetTemp3, TargetTemp4, TargetTemp5, ToleranceAbove, ToleranceBelow, WithinSpecs, DisplayedValue1, DisplayedValue2, DisplayedValue3, DisplayedValue4, DisplayedValue5, Deviation1, Deviation2, Deviation3, Deviation4, Deviation5, MaxError) " +
                            " VALUES ('" + cr.CertificateReportID + "', " + (temp21.AsFound ? "1" : "0") + ", " + temp21.Range + ", '" + temp21.TimeInterval1 + "', '" + temp21.TimeInterval2 + "', '" + temp21.TimeInterval3 +
                            "', '" + temp21.TimeInterval4 + "', '" + temp21.TimeInterval5 + "', '" + temp21.TargetTemp1 + "', '" + temp21.TargetTemp2 + "', '" + temp21.TargetTemp3 + "', '" + temp21.TargetTemp4 + "', '" + temp21.TargetTemp5 + "', '" + 
                            temp21.ToleranceAbove + "', '" + temp21.ToleranceBelow + "', " + (temp21.WithinSpecs ? "1" : "0") + ", '" + temp21.DisplayedValue1 + "', '" +
                            temp21.DisplayedValue2 + "', '" + temp21.DisplayedValue3 + "', '" + temp21.DisplayedValue4 + "', '" + temp21.DisplayedValue5 + "', '" + temp21.Deviation1 + "', '" + temp21.Deviation2 + "', '" + temp21.Deviation3 + "', '" + temp21.Deviation4 + "', '" + temp21.Deviation5 + "', '" + temp21.MaxError + "'); ";
                        }
                    }
                }
            }  // end temperature


            // btc
            for (int l = 0; l < cr.BTCArray.Length; l++)
            {
                // BTC entries are keyed by report and [Order] only, with no AsFound part, so each
                // order number maps to one row. The loop index is declared inline, so it does not
                // collide with i, j, k or m.
                CertificateReport.ReportBTC btc;
                btc = cr.BTCArray[l];
                if (btc != null)
                {
                    // The ORDER BY has no effect on the decision, which only counts rows. Order is
                    // appended unquoted and must be numeric.
                    string sqlTest = "SELECT * FROM ReportBTC WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND [Order] = " + btc.Order + " ORDER BY [Order];";
                    // One immediate lookup per non-null BTC entry.
                    DataSet ds = DAO.MC2DAO.GetMC2DAO().RunCommand(sqlTest);
                    if (ds.Tables.Count > 0)
                    {
                        DataTable table = ds.Tables[0];
                        // For an existing row, serial number, model, configuration, manufacturer
                        // and weight set are escaped and N-prefixed. Asset number, terminal number
                        // and terminal type are escaped without the prefix. AsFound and AsLeft go
                        // in as quoted text, while Eccentricity, Linearity and Hysteresis become 1
                        // or 0 and NumRanges is a bare number.
                        if (table.Rows.Count > 0)  // exists
                        {
                            // update
                            sql = sql + "UPDATE ReportBTC SET SerialNumber = N'" + btc.SerialNumber.Replace("'", "''") + "', Model = N'" + btc.Model.Replace("'", "''") + "', ConfigurationName = N'" + btc.ConfigurationName.Replace("'", "''") + "', " +
                            "Manufacturer = N'" + btc.Manufacturer.Replace("'", "''") + "', " +
                            "WeightSet = N'" + btc.WeightSet.Replace("'", "''") + "', " +
                            "Eccentricity = " + (btc.Eccentricity ? "1" : "0") + ", " +
                            "Linearity = " + (btc.Linearity ? "1" : "0") + ", " +
                            "Hysteresis = " + (btc.Hysteresis ? "1" : "0") + ", " +
                            "ReferenceWeight = '" + btc.ReferenceWeight + "', " +
                            "AsFound = '" + btc.AsFound + "', " +
                            "AsLeft = '" + btc.AsLeft + "', " +
                            "[Order] = " + btc.Order + ", " +
                            "AssetNumber = '" + btc.AssetNumber.Replace("'", "''") + "', " +
                            "TerminalNumber = '" + btc.TerminalNumber.Replace("'", "''") + "', " +
                            "TerminalType = '" + btc.TerminalType.Replace("'", "''") + "', " +
                            "e1 = '" + btc.e1 + "', " +
                            "d1 = '" + btc.d1 + "', " +
                            "Capacity1 = '" + btc.Capacity1 + "', " +
                            "e2 = '" + btc.e2 + "', " +
                            "d2 = '" + btc.d2 + "', " +
                            "Capacity2 = '" + btc.Capacity2 + "', " +
                            "e3 = '" + btc.e3 + "', " +
                            "d3 = '" + btc.d3 + "', " +
                            "Capacity3 = '" + btc.Capacity3 + "', " +
                            "e4 = '" + btc.e4 + "', " +
                            "d4 = '" + btc.d4 + "', " +
                            "Capacity4 = '" + btc.Capacity4 + "', " +
                            "NumRanges = " + btc.NumRanges + ", " +
                            "UnitOfMeasure = '" + btc.UnitOfMeasure + "'" +
                            "  WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND [Order] = " + btc.Order + "; ";
                        }
                        else    // insert
                        {
                            // For a new row, the thirty columns and values line up one for one,
                            // from CertificateReportID through the four e, d and capacity groups
                            // to NumRanges and UnitOfMeasure. Order and NumRanges are the only
                            // bare numbers.
                            sql = sql + "INSERT INTO ReportBTC (CertificateReportID, SerialNumber, Model, ConfigurationName, Manufacturer, WeightSet, Eccentricity, Linearity, Hysteresis, ReferenceWeight, AsFound, AsLeft, [Order], AssetNumber, TerminalNumber, TerminalType, e1, d1, Capacity1, e2, d2, Capacity2, e3, d3, Capacity3, e4, d4, Capacity4, NumRanges, UnitOfMeasure) " +
                            " VALUES ('" + cr.CertificateReportID + "', N'" + btc.SerialNumber.Replace("'", "''") + "', N'" + btc.Model.Replace("'", "''") + "', N'" + btc.ConfigurationName.Replace("'", "''") + "', N'" + btc.Manufacturer.Replace("'", "''") + "', N'" + btc.WeightSet.Replace("'", "''") + "', " + (btc.Eccentricity ? "1" : "0") + ", " + (btc.Linearity ? "1" : "0") + ", " + (btc.Hysteresis ? "1" : "0") + ", '" + btc.ReferenceWeight + "', '" + btc.AsFound + "', '" +
                            btc.AsLeft + "', " + btc.Order + ", '" + btc.AssetNumber.Replace("'", "''") + "', '" + btc.TerminalNumber.Replace("'", "''") + "', '" + btc.TerminalType.Replace("'", "''") + "', '" + btc.e1 + "', '" + btc.d1 + "', '" + btc.Capacity1 + "', '" + btc.e2 + "', '" + btc.d2 + "', '" +
                            btc.Capacity2 + "', '" + btc.e3 + "', '" + btc.d3 + "', '" + btc.Capacity3 + "', '" + btc.e4 + "', '" + btc.d4 + "', '" + btc.Capacity4 + "', " + btc.NumRanges + ", '" + btc.UnitOfMeasure + "'); ";
                        }
                    }
                }
            }

            // USP runs are keyed by report and TestRun alone. The index n is declared inline here
            // and again in each later loop, which C# allows because each for statement has its own
            // scope.
            for (int n = 0; n < cr.USPArray.Length; n++)
            {
                CertificateReport.ReportUSP usp;
                usp = cr.USPArray[n];
                // Null entries are skipped with no lookup.
                if (usp != null)
                {
                    // TestRun is appended unquoted, and the same key appears in the UPDATE's WHERE
                    // clause.
                    string sqlTest = "SELECT * FROM ReportUSP WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND TestRun = " + usp.TestRun + ";";
                    DataSet ds = DAO.MC2DAO.GetMC2DAO().RunCommand(sqlTest);
                    if (ds.Tables.Count > 0)
                    {
                        DataTable table = ds.Tables[0];
                        // For an existing run, USPFactor is formatted with
                        // CultureInfo.InvariantCulture, which always uses a dot as decimal
                        // separator, so no separator swap is needed. The ReadabilityAdapter column
                        // is filled from usp.Readability. RoundingRule is written bare and
                        // isAborted becomes 1 or 0 in the Aborted column. Only Remarks and
                        // RemarksRepeat have their apostrophes doubled.
                        if (table.Rows.Count > 0)  // exists
                        {
                            // update
                            sql = sql + "UPDATE ReportUSP SET InnerDraftShield = N'" + usp.InnerDraftShield + "', AutoZero = N'" + usp.AutoZero + "', StabilityDetector = N'" + usp.StabilityDetector +
                            "', VibrationAdapter = N'" + usp.VibrationAdapter + "', WeighingProcessAdapter = N'" + usp.WeighingProcessAdapter + "', RepeatabilityAdapter = N'" + usp.RepeatabilityAdapter + "', IntegrationTime = N'" +
                            usp.IntegrationTime + "', WeighingMode = N'" + usp.WeighingMode + "', ValueRelease = N'" + usp.ValueRelease + "', Environment = N'" + usp.Environment +
                            "', Waag = N'" + usp.Waag + "', DeltaDisplay = N'" + usp.DeltaDisplay + "', Doorway = N'" + usp.Doorway + "', Range = N'" + usp.Range + "', ReadabilityFine = N'" + usp.ReadabilityFine +
                            "', Readabilityd = N'" + usp.Readabilityd + "', ReadabilityAdapter = N'" + usp.Readability + "', ShelfDraftShield = N'" + usp.ShelfDraftShield + "', Luftung = '" + usp.Luftung +
                            "', TareWeight = '" + usp.TareWeight + "', ReferenceWeight = '" + usp.ReferenceWeight + "', MeanValue = '" + usp.MeanValue + "', USPFactor = " + usp.USPFactor.ToString(CultureInfo.InvariantCulture) + ", " +
                            "Passed = '" + usp.Passed + "', LocalizedUSP = '" + usp.LocalizedUSP + "', Remarks = '" + usp.Remarks.Replace("'","''") + "', RemarksRepeat = N'" + usp.RemarksRepeat.Replace("'", "''") + "', RoundingRule = " + usp.RoundingRule +
                            ", Aborted = " + (usp.isAborted ? "1" : "0") +
                            "  WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND TestRun=" + usp.TestRun + ";";
                        }
                        else    // insert
                        {
                            // For a new run, the 31 columns and values line up one for one.
                            // USPFactor, TestRun and RoundingRule are bare, and all the
                            // device-setting fields from InnerDraftShield to ShelfDraftShield are
                            // N-prefixed quoted text.
                            sql = sql + "INSERT INTO ReportUSP (CertificateReportID, InnerDraftShield, AutoZero, StabilityDetector, VibrationAdapter, WeighingProcessAdapter, RepeatabilityAdapter, IntegrationTime, WeighingMode, ValueRelease, Environment, Waag, DeltaDisplay, Doorway, Range, ReadabilityFine, Readabilityd, ReadabilityAdapter, ShelfDraftShield, Luftung, TareWeight, ReferenceWeight, MeanValue, USPFactor, Passed, TestRun, LocalizedUSP, Remarks, RemarksRepeat, RoundingRule, Aborted) " +
                            " VALUES ('" + cr.CertificateReportID + "', N'" + usp.InnerDraftShield + "', N'" + usp.AutoZero + "', N'" + usp.StabilityDetector + "', N'" + usp.VibrationAdapter + "', N'" + usp.WeighingProcessAdapter + "', N'" + usp.RepeatabilityAdapter + "', N'" + usp.IntegrationTime + "', N'" +
                            usp.WeighingMode + "', N'" + usp.ValueRelease + "', N'" + usp.Environment + "', N'" + usp.Waag + "', N'" + usp.DeltaDisplay + "', N'" + usp.Doorway + "', N'" + usp.Range + "', N'" + usp.ReadabilityFine + "', N'" +
                            usp.Readabilityd + "', N'" + usp.Readability + "', N'" + usp.ShelfDraftShield + "', '" + usp.Luftung + "', '" + usp.TareWeight + "', '" + usp.ReferenceWeight + "', '" + usp.MeanValue + "', " + usp.USPFactor.ToString(CultureInfo.InvariantCulture) + ", '" + usp.Passed + "', " +
                            usp.TestRun.ToString() + ", '" + usp.LocalizedUSP + "', '" + usp.Remarks.Replace("'", "''") + "', N'" + usp.RemarksRepeat.Replace("'", "''") + "', " + usp.RoundingRule.ToString() + ", " + (usp.isAborted ? "1" : "0") + ");";
                        }
                    }
                }
            }

            // Minimum-weight runs are keyed by report and TestRun, like the USP runs, and share
            // the same device-setting columns.
            for (int n = 0; n < cr.MinWeighArray.Length; n++)
            {
                CertificateReport.ReportMinWeigh minweigh;
                minweigh = cr.MinWeighArray[n];
                if (minweigh != null)
                {
                    // TestRun is unquoted here and in the WHERE clause of the UPDATE below.
                    string sqlTest = "SELECT * FROM ReportMinWeigh WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND TestRun = " + minweigh.TestRun + ";";
                    DataSet ds = DAO.MC2DAO.GetMC2DAO().RunCommand(sqlTest);
                    if (ds.Tables.Count > 0)
                    {
                        DataTable table = ds.Tables[0];
                        // For an existing run, ConfidenceLevel and AccuracyPercent use the
                        // invariant culture, so 95.5 is written as 95.5 under any regional
                        // setting. point4dRule and point4dResolution fill the FourdRule and
                        // FourdResolution columns, and TestRun is set to its own key value.
                        if (table.Rows.Count > 0)  // exists
                        {
                            // update
                            sql = sql + "UPDATE ReportMinWeigh SET InnerDraftShield = N'" + minweigh.InnerDraftShield + "', AutoZero = N'" + minweigh.AutoZero + "', StabilityDetector = N'" + minweigh.StabilityDetector +
                            "', VibrationAdapter = N'" + minweigh.VibrationAdapter + "', WeighingProcessAdapter = N'" + minweigh.WeighingProcessAdapter + "', RepeatabilityAdapter = N'" + minweigh.RepeatabilityAdapter + "', IntegrationTime = N'" +
                            minweigh.IntegrationTime + "', WeighingMode = N'" + minweigh.WeighingMode + "', ValueRelease = N'" + minweigh.ValueRelease + "', Environment = N'" + minweigh.Environment +
                            "', Waag = N'" + minweigh.Waag + "', DeltaDisplay = N'" + minweigh.DeltaDisplay + "', Doorway = N'" + minweigh.Doorway + "', Range = N'" + minweigh.Range + "', ReadabilityFine = N'" + minweigh.ReadabilityFine +
                            "', Readabilityd = N'" + minweigh.Readabilityd + "', ReadabilityAdapter = N'" + minweigh.Readability + "', ShelfDraftShield = N'" + minweigh.ShelfDraftShield + "', Luftung = '" + minweigh.Luftung +
                            "', TareWeight = '" + minweigh.TareWeight + "', ReferenceWeight = '" + minweigh.ReferenceWeight + "', MeanValue = '" + minweigh.MeanValue + "', MinWeight = '" + minweigh.MinWeight.ToString() +
                            "', ConfidenceLevel = '" + minweigh.ConfidenceLevel.ToString(CultureInfo.InvariantCulture) + "', AccuracyPercent = '" + minweigh.AccuracyPercent.ToString(CultureInfo.InvariantCulture) +
                            "', TestRun = " + minweigh.TestRun.ToString() + ", LocalizedConfidence = '" + minweigh.LocalizedConfidence + "', LocalizedAccuracy = '" + minweigh.LocalizedAccuracy + "', LocalizedMinWeight = '" +
                            minweigh.LocalizedMinWeight + "', Method = '" + minweigh.Method + "', Remarks = '" + minweigh.Remarks.Replace("'", "''") + "', Passed = " +
                            (minweigh.Passed ? "1" : "0") + ", FourdRule = " + (minweigh.point4dRule ? "1" : "0") + ", FourdResolution = '" + minweigh.point4dResolution + "', RemarksRepeat = N'" + minweigh.RemarksRepeat.Replace("'", "''") +
                            "', Aborted = " + (minweigh.isAborted ? "1" : "0") +
                            "  WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND TestRun=" + minweigh.TestRun + ";";
                        }
                        else    // insert
                        {
                            // For a new run, the 37 columns and values line up one for one.
                            // MinWeight, ConfidenceLevel, AccuracyPercent and TestRun are bare
                            // numbers, Passed, point4dRule and isAborted become 1 or 0, and the
                            // localized values are quoted text.
                            sql = sql + "INSERT INTO ReportMinWeigh (CertificateReportID, InnerDraftShield, AutoZero, StabilityDetector, VibrationAdapter, WeighingProcessAdapter, RepeatabilityAdapter, IntegrationTime, WeighingMode, ValueRelease, Environment, Waag, DeltaDisplay, Doorway, Range, ReadabilityFine, Readabilityd, ReadabilityAdapter, ShelfDraftShield, Luftung, TareWeight, ReferenceWeight, MeanValue, MinWeight, ConfidenceLevel, AccuracyPercent, TestRun, LocalizedConfidence, LocalizedAccuracy, LocalizedMinWeight, Method, Remarks, Passed, FourdRule, FourdResolution, RemarksRepeat, Aborted) " +
                            " VALUES ('" + cr.CertificateReportID + "', N'" + minweigh.InnerDraftShield + "', N'" + minweigh.AutoZero + "', N'" + minweigh.StabilityDetector + "', N'" + minweigh.VibrationAdapter + "', N'" + minweigh.WeighingProcessAdapter + "', N'" + minweigh.RepeatabilityAdapter + "', N'" + minweigh.IntegrationTime + "', N'" +
                            minweigh.WeighingMode + "', N'" + minweigh.ValueRelease + "', N'" + minweigh.Environment + "', N'" + minweigh.Waag + "', N'" + minweigh.DeltaDisplay + "', N'" + minweigh.Doorway + "', N'" + minweigh.Range + "', N'" + minweigh.ReadabilityFine + "', N'" +
                            minweigh.Readabilityd + "', N'" + minweigh.Readability + "', N'" + minweigh.ShelfDraftShield + "', '" + minweigh.Luftung + "', '" + minweigh.TareWeight + "', '" + minweigh.ReferenceWeight + "', '" + minweigh.MeanValue + "', " + minweigh.MinWeight.ToString() + ", " +
                            minweigh.ConfidenceLevel.ToString(CultureInfo.InvariantCulture) + ", " + minweigh.AccuracyPercent.ToString(CultureInfo.InvariantCulture) + ", " + minweigh.TestRun.ToString() + ", '" + minweigh.LocalizedConfidence + "', '" +
                            minweigh.LocalizedAccuracy + "', '" + minweigh.LocalizedMinWeight + "', '" + minweigh.Method + "', '" + minweigh.Remarks.Replace("'", "''") + "', " + (minweigh.Passed ? "1" : "0") +
                            ", " + (minweigh.point4dRule ? "1" : "0") + ", '" + minweigh.point4dResolution + "', N'" + minweigh.RemarksRepeat.Replace("'", "''") + "', " + (minweigh.isAborted ? "1" : "0") + ");";
                        }
                    }
                }
            }

            // SE minimum-weight entries are keyed by report and [Order].
            for (int n = 0; n < cr.MinWeighSEArray.Length; n++)
            {
                CertificateReport.ReportMinWeighSE minWeighSE;
                minWeighSE = cr.MinWeighSEArray[n];
                if (minWeighSE != null)
                {
                    // Order is appended unquoted, so it must be numeric.
                    string sqlTest = "SELECT * FROM ReportMinWeighSE WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND [Order] = " + minWeighSE.Order + ";";
                    DataSet ds = DAO.MC2DAO.GetMC2DAO().RunCommand(sqlTest);
                    if (ds.Tables.Count > 0)
                    {
                        DataTable table = ds.Tables[0];
                        // For an existing row, Reproset, SOP, SOPNumber, Remarks and WeightSet are
                        // escaped. Order goes in bare, Passed becomes 1 or 0, and ValidUntil is an
                        // N-prefixed literal.
                        if (table.Rows.Count > 0)  // exists
                        {
                            // update
                            sql = sql + "UPDATE ReportMinWeighSE SET AverageWeight = '" + minWeighSE.AverageWeight + "', CoverageFactor = '" + minWeighSE.CoverageFactor + "', Damper = '" + minWeighSE.Damper +
                            "', MaxDifference = '" + minWeighSE.MaxDifference + "', MinDifference = '" + minWeighSE.MinDifference + "', MinWeight = '" + minWeighSE.MinWeight + "', [Order] = " + minWeighSE.Order.ToString() + ", Passed = " +
                            (minWeighSE.Passed ? "1" : "0") + ", RelativeError = '" + minWeighSE.RelativeError + "', RelativeErrorCalculated = '" + minWeighSE.RelativeErrorCalculated + "', Reproset = N'" + minWeighSE.Reproset.Replace("'","''") +
                            "', SOP= '" + minWeighSE.SOP.Replace("'","''") + "', SOPNumber = N'" + minWeighSE.SOPNumber.Replace("'", "''") + "', StabilityDetector = '" + minWeighSE.StabilityDetector + "', StandardDeviation = '" +
                            minWeighSE.StandardDeviation + "', Tare = '" + minWeighSE.Tare + "', Uncertainty = '" + minWeighSE.Uncertainty + "', Remarks = '" + minWeighSE.Remarks.Replace("'", "''") + "', WeightSet = '" + minWeighSE.WeightSet.Replace("'", "''") +
                            "', ValidUntil = N'" + minWeighSE.ValidUntil + "'" +
                            "  WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND [Order]=" + minWeighSE.Order + ";";
                        }
                        else    // insert
                        {
                            // For a new row, the 21 columns and values line up one for one, in the
                            // order from AverageWeight through ValidUntil.
                            sql = sql + "INSERT INTO ReportMinWeighSE (CertificateReportID, AverageWeight, CoverageFactor, Damper, MaxDifference, MinDifference, MinWeight, [Order], Passed, RelativeError, RelativeErrorCalculated, Reproset, SOP, SOPNumber, StabilityDetector, StandardDeviation, Tare, Uncertainty, Remarks, WeightSet, ValidUntil) " +
                            " VALUES ('" + cr.CertificateReportID + "', '" + minWeighSE.AverageWeight + "', '" + minWeighSE.CoverageFactor + "', '" + minWeighSE.Damper + "', '" + minWeighSE.MaxDifference + "', '" + minWeighSE.MinDifference + "', '" + minWeighSE.MinWeight + "', " + minWeighSE.Order.ToString() + ", " +
                            (minWeighSE.Passed ? "1" : "0") + ", '" + minWeighSE.RelativeError + "', '" + minWeighSE.RelativeErrorCalculated + "', N'" + minWeighSE.Reproset.Replace("'", "''") + "', '" + minWeighSE.SOP.Replace("'", "''") + "', N'" + minWeighSE.SOPNumber.Replace("'", "''") +
                            "', '" + minWeighSE.StabilityDetector + "', '" + minWeighSE.StandardDeviation + "', '" + minWeighSE.Tare + "', '" + minWeighSE.Uncertainty + "', '" + minWeighSE.Remarks.Replace("'", "''") + "', '" + minWeighSE.WeightSet.Replace("'", "''") + "', N'" + minWeighSE.ValidUntil + "');";
                        }
                    }
                }
            }


            // SCC minimum-weight entries are keyed by their numeric NeedPercent rather than by an
            // order or run number.
            for (int n = 0; n < cr.MinWeighSCCArray.Length; n++)
            {
                CertificateReport.ReportMinWeighSCC minWeighSCC;
                minWeighSCC = cr.MinWeighSCCArray[n];
                if (minWeighSCC != null)
                {
                    // NeedPercent is formatted with the current culture and its separator is
                    // swapped for a dot, so 0,1 on a comma culture becomes 0.1. A row is found
                    // only when the stored value compares equal to this text read as a number.
                    string sqlTest = "SELECT * FROM ReportMinWeighSCC WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND [NeedPercent] = " + minWeighSCC.NeedPercent.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ";";
                    DataSet ds = DAO.MC2DAO.GetMC2DAO().RunCommand(sqlTest);
                    if (ds.Tables.Count > 0)
                    {
                        DataTable table = ds.Tables[0];
                        // For an existing row, NeedPercent is written back in SET as quoted text
                        // holding the same value as the WHERE key, so the key stays unchanged. The
                        // other values are quoted as they are.
                        if (table.Rows.Count > 0)  // exists
                        {
                            // update
                            sql = sql + "UPDATE ReportMinWeighSCC SET MinWeighSF1 = '" + minWeighSCC.MinWeighSF1 + "', MinWeighSF2 = '" + minWeighSCC.MinWeighSF2 + "', MinWeighSF3 = '" + minWeighSCC.MinWeighSF3 +
                            "', MinWeighSF5 = '" + minWeighSCC.MinWeighSF5 + "', UncertaintyZero = '" + minWeighSCC.UncertaintyZero + "', NeedPercent = '" + minWeighSCC.NeedPercent.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + "'" +
                            "  WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND [NeedPercent]=" + minWeighSCC.NeedPercent.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ";";
                        }
                        else    // insert
                        {
                            // For a new row, the seven columns and values line up one for one,
                            // with NeedPercent as a bare number.
                            sql = sql + "INSERT INTO ReportMinWeighSCC (CertificateReportID, MinWeighSF1, MinWeighSF2, MinWeighSF3, MinWeighSF5, UncertaintyZero, NeedPercent) " +
                            " VALUES ('" + cr.CertificateReportID + "', '" + minWeighSCC.MinWeighSF1 + "', '" + minWeighSCC.MinWeighSF2 + "', '" + minWeighSCC.MinWeighSF3 + "', '" + minWeighSCC.MinWeighSF5 + "', '" + minWeighSCC.UncertaintyZero + "', " + minWeighSCC.NeedPercent.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ");";
                        }
                    }
                }
            }

            // Net-weight entries are keyed by report and [Order].
            for (int n = 0; n < cr.NetWeightSCCArray.Length; n++)
            {
                CertificateReport.ReportNetWeightSCC netWeightSCC;
                netWeightSCC = cr.NetWeightSCCArray[n];
                if (netWeightSCC != null)
                {
                    // Order is appended unquoted and must be numeric.
                    string sqlTest = "SELECT * FROM ReportNetWeightSCC WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND [Order] = " + netWeightSCC.Order + ";";
                    DataSet ds = DAO.MC2DAO.GetMC2DAO().RunCommand(sqlTest);
                    if (ds.Tables.Count > 0)
                    {
                        DataTable table = ds.Tables[0];
                        // For an existing row, Order is set as quoted text while the WHERE clause
                        // compares it bare. Both carry the same number, so the key does not
                        // change.
                        if (table.Rows.Count > 0)  // exists
                        {
                            // update
                            sql = sql + "UPDATE ReportNetWeightSCC SET [Order] = '" + netWeightSCC.Order + "', NetWeight = '" + netWeightSCC.NetWeight + "', PercentageUnc = '" + netWeightSCC.PercentageUnc +
                            "', Uncertainty = '" + netWeightSCC.Uncertainty + "', UncertaintyZero = '" + netWeightSCC.UncertaintyZero + "', Beta = '" + netWeightSCC.Beta + "'" +
                            "  WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND [Order]=" + netWeightSCC.Order + ";";
                        }
                        else    // insert
                        {
                            // For a new row, NetWeight is last in both the column list and the
                            // values. PercentageUnc through Beta follow Order in the same sequence
                            // in both lists.
                            sql = sql + "INSERT INTO ReportNetWeightSCC (CertificateReportID, [Order], PercentageUnc, Uncertainty, UncertaintyZero, Beta, NetWeight) " +
                            " VALUES ('" + cr.CertificateReportID + "', " + netWeightSCC.Order.ToString() + ", '" + netWeightSCC.PercentageUnc + "', '" + netWeightSCC.Uncertainty + "', '" + netWeightSCC.UncertaintyZero + "', '" + netWeightSCC.Beta + "', '" +
                                netWeightSCC.NetWeight + "');";
                        }
                    }
                }
            }


            // chart
            sql = sql + "DELETE ReportChart WHERE CertificateReportID = '" + cr.CertificateReportID + "';";

            // From the chart onward, tables are rebuilt. The DELETE above clears the report's
            // chart rows (T-SQL accepts DELETE without FROM), then every non-null entry is
            // inserted, so an empty ChartArray leaves no chart rows.
            CertificateReport.ReportChart chart;
            for (int n = 0; n < cr.ChartArray.Length; n++)
            {
                chart = cr.ChartArray[n];
                if (chart != null)
                {
                    // WeighingRange and Uncertainty are bare numbers with the current culture's
                    // decimal separator replaced by a dot, so 12,5 becomes 12.5. Order is bare as
                    // well.
                    sql = sql + "INSERT INTO ReportChart (CertificateReportID, WeighingRange, Uncertainty, [Order]) " +
                    " VALUES ('" + cr.CertificateReportID + "', " + chart.WeighingRange.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + chart.Uncertainty.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + chart.Order + ");";
                }
            }

            // OIML bands are cleared for the report and rebuilt from OIMLBandingArray, with no key
            // lookup.
            sql = sql + "DELETE OIMLBanding WHERE CertificateReportID = '" + cr.CertificateReportID + "';";

            CertificateReport.OIMLBanding banding;
            for (int n = 0; n < cr.OIMLBandingArray.Length; n++)
            {
                banding = cr.OIMLBandingArray[n];
                if (banding != null)
                {
                    // StartRange and EndRange are bare numbers. Tolerance is already a string, so
                    // the separator swap works on it directly and the result is quoted: 0,02 on a
                    // comma culture is stored as '0.02'.
                    sql = sql + "INSERT INTO OIMLBanding (CertificateReportID, StartRange, EndRange, Tolerance, [Order]) " +
                    " VALUES ('" + cr.CertificateReportID + "', " + banding.StartRange.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + banding.EndRange.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", '" + banding.Tolerance.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + "', " + banding.Order.ToString() + ");";
                }
            }

            // Chart FR rows are cleared for the report here and rebuilt from ChartFRArray below.
            sql = sql + "DELETE ReportChartFR WHERE CertificateReportID = '" + cr.CertificateReportID + "'; ";

            CertificateReport.ReportChartFR chartFR;
            for (int n = 0; n < cr.ChartFRArray.Length; n++)
            {
                chartFR = cr.ChartFRArray[n];
                if (chartFR != null)
                {
                    // The column names + MPE and - MPE contain spaces and signs, so they work only
                    // inside brackets. MPEPos, MPENeg, Error and Weight map to [+ MPE], [- MPE],
                    // [Error] and [Weight], each with the dot separator swap; Order is written as
                    // it formats.
                    sql = sql + "INSERT INTO ReportChartFR (CertificateReportID, [+ MPE], [- MPE], [Error], [Order], [Weight]) " +
                    " VALUES ('" + cr.CertificateReportID + "', " + chartFR.MPEPos.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + chartFR.MPENeg.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + chartFR.Error.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + chartFR.Order + ", " + chartFR.Weight.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ");";
                }
            }

            // uncertainty es
            sql = sql + "DELETE ReportUncertaintyES WHERE CertificateReportID = '" + cr.CertificateReportID + "'; ";

            CertificateReport.ReportUncertaintyES ues;
            // ReportUncertaintyES rows were deleted just above and are re-inserted from each
            // non-null entry.
            for (int n = 0; n < cr.UncertaintyESArray.Length; n++)
            {
                ues = cr.UncertaintyESArray[n];
                if (ues != null)
                {
                    // Nominal, StandardDeviation, TestWeightUncertainty, Uncertainty and
                    // Resolution are bare numbers with dot separators, and their s-prefixed
                    // counterparts are stored beside them as quoted text. UnitOfMeasure and Order
                    // also pass through the separator swap, which leaves them unchanged unless
                    // their text contains the separator.
                    sql = sql + "INSERT INTO ReportUncertaintyES (CertificateReportID, Nominal, StandardDeviation, TestWeightUncertainty, Uncertainty, UnitOfMeasure, [Order], Resolution, sNominal, sStandardDeviation, sTestWeightUncertainty, sUncertainty, sDeltaEccentricity, EccentricityComponent, sResolution) " +
                    " VALUES ('" + cr.CertificateReportID + "', " + ues.Nominal.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + ues.StandardDeviation.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + ues.TestWeightUncertainty.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + ues.Uncertainty.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", '" + ues.UnitOfMeasure.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + "', " + ues.Order.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + ues.Resolution.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", '"
                    + ues.sNominal + "', '" + ues.sStandardDeviation + "', '" + ues.sTestWeightUncertainty + "', '" + ues.sUncertainty + "', '" + ues.sDeltaEccentricity + "', '" + ues.EccentricityComponent + "', '" + ues.sResolution
                    + "'); ";
                }
            }

            // enac min weigh
            sql = sql + "DELETE ReportENACMinWeigh WHERE CertificateReportID = '" + cr.CertificateReportID + "'; ";

            CertificateReport.ReportENACMinWeigh enac;
            // ENAC minimum-weigh rows are deleted and rebuilt in the same way.
            for (int n = 0; n < cr.ENACMinWeighArray.Length; n++)
            {
                enac = cr.ENACMinWeighArray[n];
                if (enac != null)
                {
                    // kValue is a bare number. Urel, Uzero and the seven spec_ columns get the dot
                    // swap but are stored as quoted text, so 0,25 becomes '0.25'.
                    sql = sql + "INSERT INTO ReportENACMinWeigh (CertificateReportID, kValue, Urel, Uzero, spec_0_1, spec_0_2, spec_0_5, spec_1, spec_2, spec_5, spec_10) " +
                    " VALUES ('" + cr.CertificateReportID + "', " + enac.kValue.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", '" + enac.Urel.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + "', '" + enac.Uzero.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + "', '" + enac.spec_0_1.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + "', '" + enac.spec_0_2.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + "', '" + enac.spec_0_5.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + "', '" + enac.spec_1.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + "', '" + enac.spec_2.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + "', '" + enac.spec_5.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + "', '" + enac.spec_10.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + "'); ";
                }
            }

            // uncertainty scc
            sql = sql + "DELETE ReportUncertaintySCC WHERE CertificateReportID = '" + cr.CertificateReportID + "'; ";

            CertificateReport.ReportUncertaintySCC uscc;
            // ReportUncertaintySCC is rebuilt for the report from the non-null entries.
            for (int n = 0; n < cr.UncertaintySCCArray.Length; n++)
            {
                uscc = cr.UncertaintySCCArray[n];
                if (uscc != null)
                {
                    // Order is bare and bConformity becomes 1 or 0. Nominal and the s-prefixed
                    // uncertainty values are quoted with no separator swap, so they are stored
                    // exactly as their strings read.
                    sql = sql + "INSERT INTO ReportUncertaintySCC (CertificateReportID, Nominal, [Order], sDurabilityUnc, sEccentricityUnc, sRepeatabilityUnc, sResolutionUnc, sTotalUnc, sWeightUnc, sExpandedUnc, sExpandedMPE, sBuoyancyUnc, sLinearityUnc, sErrorPlusUnc, bConformity) " +
                    " VALUES ('" + cr.CertificateReportID + "', '" + uscc.Nominal + "', " + uscc.Order + ", '" + uscc.sDurabilityUnc + "', '" + uscc.sEccentricityUnc + "', '" + uscc.sRepeatabilityUnc + "', '" + uscc.sResolutionUnc + "', '" + uscc.sTotalUnc + "', '" + uscc.sWeightUnc + "', '" + uscc.sExpandedUnc + "', '" + uscc.sExpandedMPE + "', '" + uscc.sBuoyancyUnc + "', '"
                        + uscc.sLinearityUnc + "', '" + uscc.sErrorPlusUnc + "', " + (uscc.bConformity ? "1" : "0") + "); ";
                }
            }


            // uncertainty obmeno
            sql = sql + "DELETE ReportUncertaintyOBMENO WHERE CertificateReportID = '" + cr.CertificateReportID + "'; ";

            CertificateReport.ReportUncertaintyOBMENO umts;
            // ReportUncertaintyOBMENO rows are rebuilt from UncertaintyOBMENOArray. The local umts
            // holds each entry in turn.
            for (int n = 0; n < cr.UncertaintyOBMENOArray.Length; n++)
            {
                umts = cr.UncertaintyOBMENOArray[n];
                if (umts != null)
                {
                    // Order and ModelRange are bare numbers, while Range is written as quoted text
                    // here, unlike in the linearity and repeatability tables.
                    sql = sql + "INSERT INTO ReportUncertaintyOBMENO (CertificateReportID, Uncertainty, [Order], [ModelRange], Range) " +
                    " VALUES ('" + cr.CertificateReportID + "', '" + umts.Uncertainty + "', " + umts.Order + ", " + umts.ModelRange + ", '" + umts.Range + "'); ";
                }
            }

            // tare test
            sql = sql + "DELETE ReportTareTest WHERE CertificateReportID = '" + cr.CertificateReportID + "'; ";

            CertificateReport.ReportTareTest tareTest;
            // Tare tests are rebuilt the same way. Since there is no key lookup, two entries with
            // the same AsFound and Range both get rows.
            for (int n = 0; n < cr.TareTestArray.Length; n++)
            {
                tareTest = cr.TareTestArray[n];
                if (tareTest != null)
                {
                    // AsFound and Passed become 1 or 0 and Range is bare. Error, gross, net
                    // result, standard weight, tare weight, allowable error and CMV are quoted
                    // text.
                    sql = sql + "INSERT INTO ReportTareTest (CertificateReportID, [AsFound], [Error], [Gross], [NetResult], [Range], [StdWeight], [TareWeight], [Passed], [AllowableError], [CMV] ) " +
                    "VALUES ('" + cr.CertificateReportID + "', " + (tareTest.AsFound ? "1" : "0") + ", '" + tareTest.Error + "', '" + tareTest.Gross + "', '" + tareTest.NetResult + "', " + tareTest.Range + ", '" + tareTest.StdWeight + "', '" + tareTest.TareWeight + "', " + (tareTest.Passed ? "1" : "0") + ", '" + tareTest.AllowableError + "', '" + tareTest.CMV + "'); ";
                }
            }

            // weight set
            for (int x = 0; x < cr.WeightSetArray.Length; x++)
            {
                // Weight sets are only updated, never inserted, and are matched by report and
                // WeightSetNumber. An entry with no stored row changes nothing. Setting
                // WeightSetNumber to the same value used in WHERE leaves the key unchanged.
                CertificateReport.ReportWeightSet weightSet;
                weightSet = cr.WeightSetArray[x];
                if (weightSet != null)
                {
                    // Each date is written twice: through Utilities.GetFormattedSQLDateTime for
                    // the date columns and through Utilities.GetLocalizedDateTime for the
                    // Localized text columns. Both copies come from the same CalibrationDate and
                    // CalibrationDueDate.
                    sql = sql + "UPDATE ReportWeightSet SET WeightSetNumber = N'" + weightSet.WeightSetNumber.Replace("'", "''") + "', WeightClassType = '" + weightSet.WeightClassType + "', NISTTraceabilityNumber = N'" + weightSet.NISTTraceabilityNumber.Replace("'", "''") + "', CalibrationDate = '" + Utilities.GetFormattedSQLDateTime(weightSet.CalibrationDate) + "', CalibratedBy = '" + weightSet.CalibratedBy.Replace("'", "''") + "', CalibrationDueDate = '" + Utilities.GetFormattedSQLDateTime(weightSet.CalibrationDueDate) 
                    + "', LocalizedCalibrationDate = '" + weightSet.LocalizedCalibrationDate + "', Description1 = N'" + weightSet.Description1.Replace("'", "''") + "', Description2 = N'" + weightSet.Description2.Replace("'", "''") + "', Description3 = N'" + weightSet.Description3.Replace("'", "''") + "', ClassOIML = N'" + weightSet.ClassOIML + "', CalibrationDateLocalized = N'" + Utilities.GetLocalizedDateTime(weightSet.CalibrationDate) + "', CalibrationDateDueLocalized = N'" + Utilities.GetLocalizedDateTime(weightSet.CalibrationDueDate) + "'" +
                        "  WHERE CertificateReportID = '" + cr.CertificateReportID + "' AND WeightSetNumber = '" + weightSet.WeightSetNumber.Replace("'", "''") + "'; ";
                }
            }


            // ReportPreTestNATAArray
            for (int x = 0; x < cr.ReportPreTestNATAArray.Length; x++)
            {
                // NATA pre-test rows are update-only and matched by report and AsFound. If several
                // array entries share an AsFound value, all their UPDATEs hit the same row and the
                // last one in the array wins, because it runs last.
                CertificateReport.ReportPreTestNATA prenata;
                prenata = cr.ReportPreTestNATAArray[x];
                if (prenata != null)
                {
                    // Actual, Difference, the means, readings, uncertainty, correction and
                    // calibration-mass value are quoted text. InternalCalibration and AsFound
                    // become 1 or 0.
                    sql = sql + "UPDATE ReportPreTestNATA SET Actual = '" + prenata.Actual + "', Difference = '" + prenata.Difference + "', InternalCalibration = " + 
                        (prenata.InternalCalibration ? "1" : "0") + ", Mean1 = '" + prenata.Mean1 + "', Mean2 = '" + prenata.Mean2 + "', NominalMass = '" + prenata.NominalMass + "', " +
                        "Reading1 = '" + prenata.Reading1 + "', Reading2 = '" + prenata.Reading2 + "', Reading3 = '" + prenata.Reading3 + "', Reading4 = '" + prenata.Reading4 + "', Uncertainty = '" + prenata.Uncertainty + "', " +
                        "Correction = '" + prenata.Correction + "', AsFound = " + (prenata.AsFound ? "1" : "0") + ", ValueOfCalibrationMass = '" + prenata.ValueOfCalibrationMass + "'" +
                        "  WHERE CertificateReportID = '" + cr.CertificateReportID + "'  AND AsFound="  + (prenata.AsFound ? "1" : "0") + "; ";
                }
            }

            // ReportCorrectionsNATAArray
            for (int x = 0; x < cr.ReportCorrectionsNATAArray.Length; x++)
            {
                CertificateReport.ReportCorrectionsNATA correctionsNata;
                // NATA corrections are update-only and matched by report, [Order] and Range. A
                // pair with no stored row is not created.
                correctionsNata = cr.ReportCorrectionsNATAArray[x];
                if (correctionsNata != null)
                {
                    // Order and Range are bare numbers in both SET and WHERE, so the key is
                    // rewritten with its own values.
                    sql = sql + "UPDATE ReportCorrectionsNATA SET CertifiedMass = '" + correctionsNata.CertifiedMass + "', Correction = '" + correctionsNata.Correction + "', NominalMass = '" + correctionsNata.NominalMass +
                        "', [Order] = " + correctionsNata.Order + ", Range = " + correctionsNata.Range + ", Reading = '" + correctionsNata.Reading + "', Uncertainty = '" + correctionsNata.Uncertainty + "'"  +
                        "  WHERE CertificateReportID = '" + cr.CertificateReportID + "'  AND [Order]=" + correctionsNata.Order + " AND Range=" + correctionsNata.Range + "; ";
                }
            }

            // ReportHysteresisNata
            if (cr.ReportHysteresisNATA.Load.Length != 0)
            {
                 // The NATA hysteresis row is written only when its Load text is non-empty. It is
                 // a single row per report, matched by CertificateReportID alone. An empty Load
                 // skips the statement and leaves any stored row as it was. Load must not be null,
                 // because its Length is read.
                 sql = sql + "UPDATE ReportHysteresisNATA SET Hysteresis = '" + cr.ReportHysteresisNATA.Hysteresis + "', [Load] = '" + cr.ReportHysteresisNATA.Load + "', Reading1_1 = '" 
                     + cr.ReportHysteresisNATA.Reading1_1 + "', Reading1_2 = '" + cr.ReportHysteresisNATA.Reading1_2 + "', Reading1_3 = '" + cr.ReportHysteresisNATA.Reading1_3 + "', Reading1_4 = '"
                     + cr.ReportHysteresisNATA.Reading1_4 + "', Reading2_1 = '" + cr.ReportHysteresisNATA.Reading2_1 + "', Reading2_2 = '" + cr.ReportHysteresisNATA.Reading2_2 + "', Reading2_3 = '"
                     + cr.ReportHysteresisNATA.Reading2_3 + "', Reading2_4 = '" + cr.ReportHysteresisNATA.Reading2_4 + "'"
                     + "  WHERE CertificateReportID = '" + cr.CertificateReportID + "'; ";                
            }

            // ReportThermal
            if (cr.ReportThermalFields.ReportType.Length != 0)
            {
                // The thermal row is written only when ReportThermalFields.ReportType is
                // non-empty; it is update-only and matched by report alone. Identification number,
                // software and firmware versions, module ID, hardlock number, material and lot
                // number are escaped. The test statistics, expiration date and tolerances are
                // quoted as they are.
                sql = sql + "UPDATE ReportThermal SET ReportType = '" + cr.ReportThermalFields.ReportType + "', InternalIdentificationNumber = N'" + cr.ReportThermalFields.InternalIdentificationNumber.Replace("'", "''") + "', STAReSoftwareVersion = N'"
                    + cr.ReportThermalFields.STAReSoftwareVersion.Replace("'", "''") + "', ModuleFirmwareVersion = N'" + cr.ReportThermalFields.ModuleFirmwareVersion.Replace("'", "''") + "', ModuleID = '" + cr.ReportThermalFields.ModuleID.Replace("'", "''") + "', HardlockNumber = N'"
                    + cr.ReportThermalFields.HardlockNumber.Replace("'", "''") + "', Temperature = '" + cr.ReportThermalFields.Temperature + "', Test1StandardDeviation = '" + cr.ReportThermalFields.Test1StandardDeviation + "', Test1Uncertainty = '"
                    + cr.ReportThermalFields.Test1Uncertainty + "', Test1Average = '" + cr.ReportThermalFields.Test1Average + "', Test1Result = '" + cr.ReportThermalFields.Test1Result + "', Test2StandardDeviation = '"
                    + cr.ReportThermalFields.Test2StandardDeviation + "', Test2Uncertainty = '" + cr.ReportThermalFields.Test2Uncertainty + "', Test2Average = '" + cr.ReportThermalFields.Test2Average + "', Test2Result = '"
                    + cr.ReportThermalFields.Test2Result + "', Test3StandardDeviation = '" + cr.ReportThermalFields.Test3StandardDeviation + "', Test3Uncertainty = '" + cr.ReportThermalFields.Test3Uncertainty + "', Test3Average = '"
                    + cr.ReportThermalFields.Test3Average + "', Test3Result = '" + cr.ReportThermalFields.Test3Result + "', WeighingSystemStandardDeviation = '" + cr.ReportThermalFields.WeighingSystemStandardDeviation + "', WeighingSystemUncertainty = '"
                    + cr.ReportThermalFields.WeighingSystemUncertainty + "', ReferenceWeight = '" + cr.ReportThermalFields.ReferenceWeight + "', Material = '" + cr.ReportThermalFields.Material.Replace("'", "''") + "', MaterialExpirationDate = '" 
                    + cr.ReportThermalFields.MaterialExpirationDate + "', MaterialHeatFlow = '" + cr.ReportThermalFields.MaterialHeatFlow + "', MaterialLotNumber = '" + cr.ReportThermalFields.MaterialLotNumber.Replace("'", "''") + "', "
                    + "MaterialMeltingPoint = '" + cr.ReportThermalFields.MaterialMeltingPoint + "', HeatFlowTolerance = '" + cr.ReportThermalFields.HeatFlowTolerance + "', FurnaceTolerance = '" + cr.ReportThermalFields.FurnaceTolerance + "', "
                    + "SampleTolerance = '" + cr.ReportThermalFields.SampleTolerance + "' WHERE CertificateReportID = '" + cr.CertificateReportID + "'; ";
            }


            // ReportMetalDetection
            if (cr.ReportType == "MD")
            {
                // Only report type MD writes the metal-detection row, and only its
                // VisitReferenceNumber column. The statement updates an existing row and cannot
                // create one.
                sql = sql + "UPDATE ReportMetalDetection SET VisitReferenceNumber = '" + cr.ReportMetalDetectionFields.VisitReferenceNumber.Replace("'", "''")
                    + "'  WHERE CertificateReportID = '" + cr.CertificateReportID + "'; ";
            }


            // lastSQL is assigned without a qualifier inside a static method, so it is a static
            // member shared by every caller. It holds the most recent batch until the next call
            // replaces it.
            lastSQL = sql;
            // The statements run in the order appended, so the batch must run whole, top to
            // bottom. Each rebuilt table's DELETE comes before its INSERTs, and running only part
            // of the text could clear rows without restoring them.
            return sql;
        }
    }
}
