using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Globalization;
using Microsoft.Win32;
using System.Security.Cryptography;

namespace DataAccess.DAO
{
    /// <summary>
    /// Builds the SQL statements that store a certificate report and its test results.
    /// </summary>
    public partial class CertificateReportDAO
    {
        #region Insert Into Database
        /// <summary>
        /// Get the SQL stament to add the certificate.
        /// </summary>
        /// <param name="cr">CertificateReport instance with the data to insert on the Database</param>
        public static string GetAddCertificateReportSQL(CertificateReport cr)
        {
            // Both report types get the same fixed template name. The check is an exact,
            // case-sensitive comparison, so a value such as "bcca" does not match and keeps its
            // own template name.
            if (cr.ReportType == "BCCA" || cr.ReportType == "BCCITR")
            {
                // The assignment writes to the caller's CertificateReport object, not to a copy,
                // and it runs before the try block. The changed template name therefore stays on
                // the object even if building the SQL later fails and the method returns an empty
                // string.
                cr.CertificateTemplateUsed = "Balance Calibration Certificate";
            }

            CultureInfo ci = CultureInfo.CurrentCulture;
            string SQL = "";
            bool bIsDistributor = false;
            int iIsDistributor = 0;
            // Looks up the current technician's record to learn whether the user is a distributor.
            // The same lookup runs again for the service-provider list and for
            // DefaultServiceProvider further down, so each call must return consistent data for
            // the batch to agree with itself.
            bIsDistributor = DSMInterface.ARM.GetUserInformation(Utilities.GetTechnicianID()).IsDistributor;
            // The bool is turned into 1 or 0 because it is concatenated straight into the VALUES
            // list of a bit column. In the main insert it fills the IsIndirect column, the one
            // just after ServicesByPhone.
            if (bIsDistributor == true)
            {
                // A distributor user writes IsIndirect = 1.
                iIsDistributor = 1;
            }
            else
            {
                // Any non-distributor user writes IsIndirect = 0.
                iIsDistributor = 0;
            }

            // Everything that builds text runs inside this try. A null in any string field that
            // has Replace called on it, or a null result array whose Length is read, raises an
            // exception that lands in the catch at the end. That catch throws away all the SQL
            // gathered so far. Fields wrapped in ?? "" are turned into empty strings first and do
            // not throw.
            try
            {
                SQL = Utilities.GetDateFormat() + "INSERT INTO CertificateReport " +
                "(CertificateReportID, ReportType, DeviceSerialNumber, DeviceSerialNumber2, DeviceModel, DeviceDeptRoom, DeviceAssetNumber, DeviceManufacturer, " +
                "DeviceMTComparableModel, DeviceUnitOfMeasure, CustomerName, CustomerAddress1, CustomerAddress2, CustomerCity, " +
                "CustomerStateProvince, CustomerZipPostal, CustomerPhone, CustomerLocationNumber, CustomerContact, ModelType, " +
                "ModelMaxCapacity1, ModelResolution1, ModelMaxCapacity2, ModelResolution2, ModelRange, ModelClass, ModelTolerance, ModelName, " +
                "ModelTotalDivisions, ModelDivisions, RepeatabilityWeightsApplied, RepeatabilityNumberOfTests, " +
                "RepeatabilityPatternUsed, RepeatabilityUncertainty, RepeatabilityMaxError, RepeatabilityMaxErrorDivision, " +
                "RepeatabilityMaxAllowableError, RepeatabilityMaxAllowableErrorDivision, RepeatabilityWithinSpecs, ReportID " +
                ", VariationTemperature " +
                ", CurrentTemperature " +
                ", EnvironmentHasBeenVerified " +
                ", CalibrationDate, NextCalibrationDate, ServiceTechnician, SoftwareVersion, Remarks, " +
                "CertificateTemplateUsed, TimesPrinted, TicketNumber, SourceOfSpecification, AsLeftTest, " +
                "CustomerSignoffRequired, LocalizedCalibrationDate, Definitive, " +
                "PTTestWeight, PTDisplayedWeight, TWTareWeight, TWDeviation, d1, e1, d2, e2, d3, e3, d4, e4, " +
                "Cancelled, Status, VarTemperature, ConditionsVerified, AirPressure, RelHumidity, ConditionsVerified2, AirPressure2, " +
                "RelHumidity2, DataHasChanged, EnvCondition, ProductID, CMV, SpecificationSource, Email, ModelFamily, WorkOrderNumber, " +
                "Division, TestType, TerminalType, [Language], Header1, Header2, Header3, Header4, Header5, HeaderImage, LastScreen, MODivID, " +
                "SubstitutionUsed, ExpansionCoefficient, ConfigurationName, AsFoundPerformed, " +
                "thisDevice.udf_bit_1, thisDevice.udf_bit_2, thisDevice.udf_date_1, thisDevice.udf_date_2, thisDevice.udf_float_1, thisDevice.udf_float_2, " +
                "thisDevice.udf_string_1, thisDevice.udf_string_2, thisDevice.udf_string_3, thisDevice.udf_string_4, thisDevice.udf_string_5, thisDevice.udf_string_6, " +
                "thisDevice.udf_string_7, thisDevice.udf_string_8, thisDevice.udf_string_9, thisDevice.udf_string_10, " +
                "CalibrationDateLocalized, ServiceProviderID, ServicesByCompany, ServicesByAddress1, ServicesByAddress2, ServicesByCity, " +
                "ServicesByState, ServicesByZip, ServicesByPhone, IsIndirect, NextCalibrationDateLocalized, ISOYear) " +
                " VALUES ('" + cr.CertificateReportID + "', '" + cr.ReportType.Replace("'", "''") + "', N'" + cr.DeviceSerialNumber.Replace("'", "''") + "', N'" + 
                cr.DeviceSerialNumber2.Replace("'", "''") + "', N'" + cr.DeviceModel.Replace("'", "''") + "', N'" + 
                cr.DeviceDeptRoom.Replace("'", "''") + "', N'" + cr.DeviceAssetNumber.Replace("'", "''") + "', N'" + 
                cr.DeviceManufacturer.Replace("'", "''") + "', '" + cr.DeviceMTComparableModel.Replace("'", "''") + "', '" + 
                cr.DeviceUnitOfMeasure + "', N'" + cr.CustomerName.Replace("'", "''") + "', N'" + cr.CustomerAddress1.Replace("'", "''") + "', N'" + 
                cr.CustomerAddress2.Replace("'", "''") + "', N'" + cr.CustomerCity.Replace("'", "''") + "', N'" + 
                cr.CustomerStateProvince.Replace("'", "''") + "', N'" + cr.CustomerZipPostal.Replace("'", "''") + "', '" + 
                cr.CustomerPhone.Replace("'", "''") + "', N'" + cr.CustomerLocationNumber.Replace("'", "''") + "', N'" + 
                cr.CustomerContact.Replace("'", "''") + "', '" + cr.ModelType.Replace("'", "''") + "', '" + 
                cr.ModelMaxCapacity1  + "', '"+ cr.ModelResolution1  + "', '"+ cr.ModelMaxCapacity2  + "', '"+ cr.ModelResolution2  + "', '" + 
                cr.ModelRange +"', '" + cr.ModelClass +"', '" + cr.ModelTolerance +"', '" + cr.ModelName.Replace("'", "''") + "', " + cr.ModelTotalDivisions + ", '" + cr.ModelDivisions +"', '" + 
                cr.RepeatabilityWeightsApplied + "', " + "" + cr.RepeatabilityNumberOfTests +", '" + 
                cr.RepeatabilityPatternUsed + "', " + "'" + cr.RepeatabilityUncertainty + "', " + "'" + cr.RepeatabilityMaxError + "', " + "'" + 
                cr.RepeatabilityMaxErrorDivision + "', " + "'" + cr.RepeatabilityMaxAllowableError + "', " + "'" + cr.RepeatabilityMaxAllowableErrorDivision + "', " + 
                "" + (cr.RepeatabilityWithinSpecs ? "1" : "0") + ", " + cr.ReportID + 
                ", " + cr.VariationTemperature + 
                ", '" + cr.CurrentTemperature + 
                "', " + (cr.EnvironmentHasBeenVerified ? "1" : "0") + 
                ", '" + 
                Utilities.GetFormattedSQLDateTime(cr.CalibrationDate) + "', " + "'" +
                Utilities.GetFormattedSQLDateTime(cr.NextCalibrationDate) + "', N'" + 
                cr.ServiceTechnician.Replace("'", "''") + "', '" + (cr.SoftwareVersion ?? "").Replace("'", "''") + "', N'" + 
                cr.Remarks.Replace("'", "''") + "', N'" + cr.CertificateTemplateUsed.Replace("'", "''") + "', " + cr.TimesPrinted + ", '" + (cr.TicketNumber ?? "").Replace("'", "''") + "', '" +
                cr.SourceOfSpecification + "', " + (cr.AsLeftTest ? "1" : "0") + 
                ", " + (cr.CustomerSignoffRequired ? "1" : "0") + ", '" + cr.LocalizedCalibrationDate + "', " +
                (cr.Definitive ? "1" : "0") + ", " +
                "'" + cr.PTTestWeight + "', '" + cr.PTDisplayedWeight + "', '" + cr.TWTareWeight + "', '" + cr.TWDeviation + 
                "', '" + cr.d1 + "', '" + cr.e1 + "', '" + cr.d2 + "', '" + 
                cr.e2 + "', '" + cr.d3 + "', '" + cr.e3 + "', '" + cr.d4 + "', '" + 
                cr.e4 + "', " + (cr.Cancelled ? "1" : "0") + ", '" + cr.Status + "', '" + cr.VarTemperature + "', " +
                (cr.ConditionsVerified ? "1" : "0") + ", '" + cr.AirPressure + "', '" + 
                cr.RelHumidity + "', " + (cr.ConditionsVerified2 ? "1" : "0") + ", '" + cr.AirPressure2 + "', " + 
                "'" + cr.RelHumidity2 + "', " + (cr.DataHasChanged ? "1" : "0") + ", " + 
                "N'" + cr.EnvCondition.Replace("'", "''") + "', N'" + cr.ProductID.Replace("'", "''") + 
                "', '" + cr.CMV + "', '" + cr.SpecificationSource + 
                "', '" + cr.Email.Replace("'", "''") + "', '" + cr.ModelFamily + 
                "', '" + cr.WorkOrderNumber.Replace("'", "''") + "', '" + cr.Division + 
                "', '" + cr.TestType + "', N'" + cr.TerminalType.Replace("'", "''") + "', '" + cr.Language + "', N'" + 
                InitialSetup.GetInitialSetup().Address1.Replace("'", "''") + "', N'" + InitialSetup.GetInitialSetup().Address2.Replace("'", "''") + "', N'" + 
                InitialSetup.GetInitialSetup().Address3.Replace("'", "''") + "', N'" + InitialSetup.GetInitialSetup().Address4.Replace("'", "''") + "', N'" +
                InitialSetup.GetInitialSetup().Title.Replace("'", "''") + "', '" + InitialSetup.GetInitialSetup().PictureName + "', '" + 
                cr.LastScreen + "', " + cr.MODivID.ToString() + ", " + (cr.SubstitutionUsed ? "1" : "0")  + ", '" + cr.ExpansionCoefficient + "', '" + cr.ConfigurationName.Replace("'", "''") + "', " + 
                (cr.AsFoundPerformed ? "1" : "0")  + "," +
                (cr.udf_bit_1 ? "1" : "0") + ", " + (cr.udf_bit_2 ? "1" : "0") + ", '" + 
                Utilities.GetFormattedSQLDateTime(cr.udf_date_1) + "', '" + Utilities.GetFormattedSQLDateTime(cr.udf_date_2) + "', " + 
                cr.udf_float_1.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + cr.udf_float_2.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", '" +
                cr.udf_string_1.Replace("'", "''") + "', '" + cr.udf_string_2.Replace("'", "''") + "', '" + cr.udf_string_3.Replace("'", "''") + "', '" + 
                cr.udf_string_4.Replace("'", "''") + "', '" + cr.udf_string_5.Replace("'", "''") + "', '" + cr.udf_string_6.Replace("'", "''") + "', '" + 
                cr.udf_string_7.Replace("'", "''") + "', '" + cr.udf_string_8.Replace("'", "''") + "', '" + cr.udf_string_9.Replace("'", "''") + "', '" + 
                cr.udf_string_10.Replace("'", "''") + "', N'" + Utilities.GetLocalizedDateTime(cr.CalibrationDate) + "','" +
                DSMInterface.ARM.GetUserInformation(Utilities.GetTechnicianID()).DefaultServiceProvider + "', N'" + 
                ServicesProvidedBy.GetServicesProvidedBy().Company.Replace("'", "''") + "', N'" + ServicesProvidedBy.GetServicesProvidedBy().Address1.Replace("'", "''") + "', N'" + 
                ServicesProvidedBy.GetServicesProvidedBy().Address2.Replace("'", "''") + "', N'" + ServicesProvidedBy.GetServicesProvidedBy().City.Replace("'", "''") + "', N'" + 
                ServicesProvidedBy.GetServicesProvidedBy().State.Replace("'", "''") + "', N'" + ServicesProvidedBy.GetServicesProvidedBy().Zip.Replace("'", "''") + "', N'" + 
                ServicesProvidedBy.GetServicesProvidedBy().Phone.Replace("'", "''") + "'," + iIsDistributor +
                ", N'" + Utilities.GetLocalizedDateTime(cr.NextCalibrationDate) + "', N'" + Utilities.GetIsoYear() + "'); ";



                // Each country setting is upper-cased before it is compared with "YES", so "yes"
                // and "Yes" also count as true. Any other value, including "NO" or an empty
                // string, gives false.
                bool bCityFieldShown = Utilities.GetCountrySetting("CityFieldShown").ToUpper() == "YES";
                // Read the same way as CityFieldShown. The result ends up in the IncludeState
                // column.
                bool bStateFieldShown = Utilities.GetCountrySetting("StateFieldShown").ToUpper() == "YES";
                bool bMinWeigh = true;
                // Feeds UseExpandedUncertainty. The setting key differs from the column name, so
                // the mapping is kept only by where the value sits in the VALUES list.
                bool bUncertaintySCCExpandedUncertainty = Utilities.GetCountrySetting("SCC_Exp_Unc").ToUpper() == "YES";
                // Feeds UseEccentricityInSCCUnc, the last column of the country-settings row.
                bool bUncertaintySCCCEccentricity = Utilities.GetCountrySetting("SCC_ECC_UNC").ToUpper() == "YES";
                // Stores one snapshot row of these country flags per report, so the stored report
                // keeps the flag values that were in force when it was built. Each flag is written
                // as 1 or 0 in the same order as the column list.
                SQL += "INSERT INTO ReportCountrySettings " +
                "(CertificateReportID, IncludeCity, IncludeState, UseMinWeigh, UseExpandedUncertainty, UseEccentricityInSCCUnc) " +
                "VALUES ('" + cr.CertificateReportID + "', " + (bCityFieldShown ? "1" : "0") + ", " + (bStateFieldShown ? "1" : "0") + ", " + (bMinWeigh ? "1" : "0") + ", " +
                (bUncertaintySCCExpandedUncertainty ? "1" : "0") + ", " + (bUncertaintySCCCEccentricity ? "1" : "0") + "); ";


                // The technician's service providers are fetched again here to record which
                // providers the report belongs to. A user with no providers gives an empty list,
                // and then no ReportServiceProviders rows are written.
                List<DSMUtilities.Utilities.ServiceProvider> sps = DSMInterface.ARM.GetUserInformation(Utilities.GetTechnicianID()).ServiceProviders;
                // Collects distinct provider IDs in the order they are first seen. For example,
                // providers with IDs A, B, A give the list A, B, and so two rows are written
                // rather than three.
                List<string> spIDs = new List<string>();
                // List.Contains does a linear search, so removing duplicates costs time that grows
                // with the square of the provider count. This is only noticeable for long lists.
                for (int i = 0; i < sps.Count; i++)
                {
                    // Skipping IDs already in the list keeps each CertificateReportID and
                    // ServiceProviderID pair to a single insert.
                    if (!spIDs.Contains(sps[i].ServiceProviderID))
                    {
                        spIDs.Add(sps[i].ServiceProviderID);
                    }
                }
                for (int i = 0; i < spIDs.Count; i++)
                {
                    // Writes one link row per distinct provider. The ID is placed inside quotes as
                    // written, without any quote doubling.
                    SQL += "INSERT INTO ReportServiceProviders " +
                    "(CertificateReportID, ServiceProviderID) " +
                    "VALUES ('" + cr.CertificateReportID + "', '" + spIDs[i] + "'); ";
                }


                // When Sensitivity is empty, the whole adjustments row is left out, even if the
                // other adjustment fields hold values.
                if (cr.Adjustments.Sensitivity != "") // this test is not exhaustive
                {
                    // Only CustomerWeight, CustomerWeightID and Others get their quotes doubled.
                    // Eccentricity, ExternalWeight, InternalWeight and Sensitivity go into their
                    // literals as they are.
                    SQL += "INSERT INTO ReportAdjustments " +
                        "(CertificateReportID, CustomerWeight, CustomerWeightID, Eccentricity, ExternalWeight, InternalWeight, Others, Sensitivity) " +
                        " VALUES ('" + cr.CertificateReportID + "', '" + cr.Adjustments.CustomerWeight.Replace("'", "''") + "', '" + cr.Adjustments.CustomerWeightID.Replace("'", "''") + "', '" + 
                        cr.Adjustments.Eccentricity + "', '" + cr.Adjustments.ExternalWeight  + "', '" + cr.Adjustments.InternalWeight  + "', '" + 
                        cr.Adjustments.Others.Replace("'", "''") + "', '" + cr.Adjustments.Sensitivity + "'); ";
                }


                // This loop sets the pattern used for every result array below. The array is
                // walked by index and null slots are skipped, so an array can hold empty slots,
                // and each filled slot gives exactly one insert. An empty array adds nothing to
                // the batch.
                for (int i = 0; i < cr.ShiftTestArray.Length; i++)
                {
                    // Each shift-test entry holds one complete eccentricity record. The AsFound
                    // flag on the entry tells the stored rows apart when both an as-found and an
                    // as-left pass are present.
                    CertificateReport.ReportShiftTest rsh = cr.ShiftTestArray[i];
                    // A null entry means that slot was never filled, and it produces no row.
                    if (rsh != null)
                    {
                        // ShiftRange is written without quotes, so it has to render as a number.
                        // Among the text fields, only ShiftComments gets its quotes doubled, and
                        // it is the only one given an N prefix. The ten Position, Deviation, Error
                        // and CorrectedReading values are spread across the list in numbered
                        // order, and that order has to match the column list exactly.
                        SQL += "INSERT INTO ReportShiftTest " +
                            "(CertificateReportID, AsFound, ShiftRange, ShiftTestType, ShiftCenter1, ShiftLeftFront, ShiftLeftRear, ShiftRightRear, ShiftRightFront, ShiftCenter2, ShiftMaxError, ShiftAllowableError, ShiftWithinSpecs, ShiftNotApplicable, ShiftComments, ShiftWeightsApplied, ShiftRoundPlatform, Position5, Position6, Position7, Position8, Position9, Position10, Deviation1, Deviation2, Deviation3, Deviation4, Deviation5, Deviation6, Deviation7, Deviation8, Deviation9, Deviation10, Error1, Error2, Error3, Error4, Error5, Error6, Error7, Error8, Error9, Error10, CorrectedReading1, CorrectedReading2, CorrectedReading3, CorrectedReading4, CorrectedReading5, CorrectedReading6, CorrectedReading7, CorrectedReading8, CorrectedReading9, CorrectedReading10, ShiftMaxDeviation, CMV,  PreTareReading, PlatterFrontPosition, CenterError) " +
                            " VALUES ('" + cr.CertificateReportID + "', " + (rsh.AsFound ? "1" : "0") + ", " + rsh.ShiftRange + ", '" + rsh.ShiftTestType + "', '" + rsh.ShiftCenter1 + "', '" + rsh.ShiftLeftFront + "', '" +
                            rsh.ShiftLeftRear + "', '" + rsh.ShiftRightRear + "', '" + rsh.ShiftRightFront + "', '" + rsh.ShiftCenter2 + "', '" + rsh.ShiftMaxError + "', '" +
                            rsh.ShiftAllowableError + "', " + (rsh.ShiftWithinSpecs ? "1" : "0") + ", " + (rsh.ShiftNotApplicable ? "1" : "0") + ", N'" + rsh.ShiftComments.Replace("'", "''") + "', '" +
                            rsh.ShiftWeightsApplied + "', " + (rsh.ShiftRoundPlatform ? "1" : "0") + ", '" + rsh.Position5 + "', '" + rsh.Position6 + "', '" + rsh.Position7 + "', '" + rsh.Position8 + "', '" + rsh.Position9 + "', '" + rsh.Position10 + "', '" + rsh.Deviation1 + "', '" +
                            rsh.Deviation2 + "', '" + rsh.Deviation3 + "', '" + rsh.Deviation4 + "', '" + rsh.Deviation5 + "', '" + rsh.Deviation6 + "', '" + rsh.Deviation7 + "', '" + rsh.Deviation8 + "', '" + rsh.Deviation9 + "', '" + rsh.Deviation10 + "', '" +
                            rsh.Error1 + "', '" + rsh.Error2 + "', '" + rsh.Error3 + "', '" + rsh.Error4 + "', '" + rsh.Error5 + "', '" + rsh.Error6 + "', '" + rsh.Error7 + "', '" + rsh.Error8 + "', '" + rsh.Error9 + "', '" + rsh.Error10 + "', '" +
                            rsh.CorrectedReading1 + "', '" + rsh.CorrectedReading2 + "', '" + rsh.CorrectedReading3 + "', '" + rsh.CorrectedReading4 + "', '" + rsh.CorrectedReading5 + "', '" + rsh.CorrectedReading6 + "', '" + rsh.CorrectedReading7 + "', '" + rsh.CorrectedReading8 + "', '" + rsh.CorrectedReading9 + "', '" + rsh.CorrectedReading10 + "', '" +
                            rsh.ShiftMaxDeviation + "', '" + rsh.CMV + "', '" + rsh.PreTareReading + "', '" + rsh.PlatterFrontPosition + "', '" + rsh.CenterError + "'); ";
                    }
                }


                // Each linearity entry is one wide record for up to twelve load points, not one
                // row per point. LinearityNumberOfPoints is stored next to it to say how many of
                // the twelve sets of columns are in use.
                for (int i = 0; i < cr.LinearityArray.Length; i++)
                {
                    // Each slot describes one linearity run, as found or as left, depending on the
                    // entry's AsFound flag.
                    CertificateReport.ReportLinearity rl = cr.LinearityArray[i];
                    // Empty slots are skipped, exactly as in the other arrays.
                    if (rl != null)
                    {
                        // For each point n from 1 to 12, the values go in the order WeightApplied,
                        // Reading, ErrorUOM, ErrorDivision, AllowableErrorDivision, then
                        // WithinTolerance as 1 or 0. After these come the twelve preload weights,
                        // the twelve total weights and the twelve CMV values. SubstitutionUsed is
                        // taken from the report (cr), not from the entry, so every linearity row
                        // of a report shares that one value. Range is unquoted. The twelve
                        // TestWeightUncertainty doubles are written as bare numbers after the
                        // decimal-separator swap. For example, 0,0003 in a comma culture becomes
                        // 0.0003.
                        SQL += "INSERT INTO ReportLinearity " +
                            "(CertificateReportID, AsFound, LinearityNumberOfPoints, " +
                            "LinearityWeightApplied1, LinearityReading1, LinearityErrorUOM1, LinearityErrorDivision1, LinearityAllowableErrorDivision1, LinearityWithinTolerance1, " +
                            "LinearityWeightApplied2, LinearityReading2, LinearityErrorUOM2, LinearityErrorDivision2, LinearityAllowableErrorDivision2, LinearityWithinTolerance2, " +
                            "LinearityWeightApplied3, LinearityReading3, LinearityErrorUOM3, LinearityErrorDivision3, LinearityAllowableErrorDivision3, LinearityWithinTolerance3, " +
                            "LinearityWeightApplied4, LinearityReading4, LinearityErrorUOM4, LinearityErrorDivision4, LinearityAllowableErrorDivision4, LinearityWithinTolerance4, " +
                            "LinearityWeightApplied5, LinearityReading5, LinearityErrorUOM5, LinearityErrorDivision5, LinearityAllowableErrorDivision5, LinearityWithinTolerance5, " +
                            "LinearityWeightApplied6, LinearityReading6, LinearityErrorUOM6, LinearityErrorDivision6, LinearityAllowableErrorDivision6, LinearityWithinTolerance6, " +
                            "LinearityWeightApplied7, LinearityReading7, LinearityErrorUOM7, LinearityErrorDivision7, LinearityAllowableErrorDivision7, LinearityWithinTolerance7, " +
                            "LinearityWeightApplied8, LinearityReading8, LinearityErrorUOM8, LinearityErrorDivision8, LinearityAllowableErrorDivision8, LinearityWithinTolerance8, " +
                            "LinearityWeightApplied9, LinearityReading9, LinearityErrorUOM9, LinearityErrorDivision9, LinearityAllowableErrorDivision9, LinearityWithinTolerance9, " +
                            "LinearityWeightApplied10, LinearityReading10, LinearityErrorUOM10, LinearityErrorDivision10, LinearityAllowableErrorDivision10, LinearityWithinTolerance10, " +
                            "LinearityWeightApplied11, LinearityReading11, LinearityErrorUOM11, LinearityErrorDivision11, LinearityAllowableErrorDivision11, LinearityWithinTolerance11, " +
                            "LinearityWeightApplied12, LinearityReading12, LinearityErrorUOM12, LinearityErrorDivision12, LinearityAllowableErrorDivision12, LinearityWithinTolerance12, LinearityPreloadWeight1, LinearityPreloadWeight2, " +
                            "LinearityPreloadWeight3, LinearityPreloadWeight4, LinearityPreloadWeight5, LinearityPreloadWeight6, LinearityPreloadWeight7, LinearityPreloadWeight8, " +
                            "LinearityPreloadWeight9, LinearityPreloadWeight10, LinearityPreloadWeight11, LinearityPreloadWeight12, TotalWeight1, TotalWeight2, TotalWeight3, TotalWeight4, TotalWeight5, TotalWeight6, TotalWeight7, TotalWeight8, " +
                            "TotalWeight9, TotalWeight10, TotalWeight11, TotalWeight12, LinearityCMV1, LinearityCMV2, LinearityCMV3, LinearityCMV4, LinearityCMV5, LinearityCMV6, LinearityCMV7, LinearityCMV8, LinearityCMV9, " +
                            "LinearityCMV10, LinearityCMV11, LinearityCMV12, MaxError, MaxAllowableError, LinearitySubstitutionMethod, SubstitutionUsed, LinearityComments, Accumulative, Range, ReferenceWeight, CMVUsed, " +
                            "TestWeightUncertainty1, TestWeightUncertainty2, TestWeightUncertainty3, TestWeightUncertainty4, TestWeightUncertainty5, TestWeightUncertainty6, " +
                            "TestWeightUncertainty7, TestWeightUncertainty8, TestWeightUncertainty9, TestWeightUncertainty10, TestWeightUncertainty11, TestWeightUncertainty12) " +
                            " VALUES ('" + cr.CertificateReportID + "', " + (rl.AsFound ? "1" : "0") + ", " + rl.LinearityNumberOfPoints + ", '" +
                            rl.LinearityWeightApplied1 + "', '" + rl.LinearityReading1 + "', '" + rl.LinearityErrorUOM1 + "', '" + rl.LinearityErrorDivision1 + "', '" + rl.LinearityAllowableErrorDivision1 + "', " + (rl.LinearityWithinTolerance1 ? "1" : "0") + ", '" +
                            rl.LinearityWeightApplied2 + "', '" + rl.LinearityReading2 + "', '" + rl.LinearityErrorUOM2 + "', '" + rl.LinearityErrorDivision2 + "', '" + rl.LinearityAllowableErrorDivision2 + "', " + (rl.LinearityWithinTolerance2 ? "1" : "0") + ", '" +
                            rl.LinearityWeightApplied3 + "', '" + rl.LinearityReading3 + "', '" + rl.LinearityErrorUOM3 + "', '" + rl.LinearityErrorDivision3 + "', '" + rl.LinearityAllowableErrorDivision3 + "', " + (rl.LinearityWithinTolerance3 ? "1" : "0") + ", '" +
                            rl.LinearityWeightApplied4 + "', '" + rl.LinearityReading4 + "', '" + rl.LinearityErrorUOM4 + "', '" + rl.LinearityErrorDivision4 + "', '" + rl.LinearityAllowableErrorDivision4 + "', " + (rl.LinearityWithinTolerance4 ? "1" : "0") + ", '" +
                            rl.LinearityWeightApplied5 + "', '" + rl.LinearityReading5 + "', '" + rl.LinearityErrorUOM5 + "', '" + rl.LinearityErrorDivision5 + "', '" + rl.LinearityAllowableErrorDivision5 + "', " + (rl.LinearityWithinTolerance5 ? "1" : "0") + ", '" +
                            rl.LinearityWeightApplied6 + "', '" + rl.LinearityReading6 + "', '" + rl.LinearityErrorUOM6 + "', '" + rl.LinearityErrorDivision6 + "', '" + rl.LinearityAllowableErrorDivision6 + "', " + (rl.LinearityWithinTolerance6 ? "1" : "0") + ", '" +
                            rl.LinearityWeightApplied7 + "', '" + rl.LinearityReading7 + "', '" + rl.LinearityErrorUOM7 + "', '" + rl.LinearityErrorDivision7 + "', '" + rl.LinearityAllowableErrorDivision7 + "', " + (rl.LinearityWithinTolerance7 ? "1" : "0") + ", '" +
                            rl.LinearityWeightApplied8 + "', '" + rl.LinearityReading8 + "', '" + rl.LinearityErrorUOM8 + "', '" + rl.LinearityErrorDivision8 + "', '" + rl.LinearityAllowableErrorDivision8 + "', " + (rl.LinearityWithinTolerance8 ? "1" : "0") + ", '" +
                            rl.LinearityWeightApplied9 + "', '" + rl.LinearityReading9 + "', '" + rl.LinearityErrorUOM9 + "', '" + rl.LinearityErrorDivision9 + "', '" + rl.LinearityAllowableErrorDivision9 + "', " + (rl.LinearityWithinTolerance9 ? "1" : "0") + ", '" +
                            rl.LinearityWeightApplied10 + "', '" + rl.LinearityReading10 + "', '" + rl.LinearityErrorUOM10 + "', '" + rl.LinearityErrorDivision10 + "', '" + rl.LinearityAllowableErrorDivision10 + "', " + (rl.LinearityWithinTolerance10 ? "1" : "0") + ", '" +
                            rl.LinearityWeightApplied11 + "', '" + rl.LinearityReading11 + "', '" + rl.LinearityErrorUOM11 + "', '" + rl.LinearityErrorDivision11 + "', '" + rl.LinearityAllowableErrorDivision11 + "', " + (rl.LinearityWithinTolerance11 ? "1" : "0") + ", '" +
                            rl.LinearityWeightApplied12 + "', '" + rl.LinearityReading12 + "', '" + rl.LinearityErrorUOM12 + "', '" + rl.LinearityErrorDivision12 + "', '" + rl.LinearityAllowableErrorDivision12 + "', " + (rl.LinearityWithinTolerance12 ? "1" : "0") + ", '" +
                            rl.LinearityPreloadWeight1 + "', '" + rl.LinearityPreloadWeight2 + "', '" + rl.LinearityPreloadWeight3 + "', '" + rl.LinearityPreloadWeight4 + "', '" + rl.LinearityPreloadWeight5 + "', '" + rl.LinearityPreloadWeight6 + "', '" +
                            rl.LinearityPreloadWeight7 + "', '" + rl.LinearityPreloadWeight8 + "', '" + rl.LinearityPreloadWeight9 + "', '" + rl.LinearityPreloadWeight10 + "', '" + rl.LinearityPreloadWeight11 + "', '" + rl.LinearityPreloadWeight12 + "', '" +
                            rl.TotalWeight1 + "', '" + rl.TotalWeight2 + "', '" + rl.TotalWeight3 + "', '" + rl.TotalWeight4 + "', '" + rl.TotalWeight5 + "', '" + rl.TotalWeight6 + "', '" +
                            rl.TotalWeight7 + "', '" + rl.TotalWeight8 + "', '" + rl.TotalWeight9 + "', '" + rl.TotalWeight10 + "', '" + rl.TotalWeight11 + "', '" + rl.TotalWeight12 + "', '" +
                            rl.LinearityCMV1 + "', '" + rl.LinearityCMV2 + "', '" + rl.LinearityCMV3 + "', '" + rl.LinearityCMV4 + "', '" + rl.LinearityCMV5 + "', '" + rl.LinearityCMV6 + "', '" + rl.LinearityCMV7 + "', '" + rl.LinearityCMV8 + "', '" + rl.LinearityCMV9 + "', '" +
                            rl.LinearityCMV10 + "', '" + rl.LinearityCMV11 + "', '" + rl.LinearityCMV12 + "', '" + rl.MaxError + "', '" + rl.MaxAllowableError + "', " + (rl.LinearitySubstitutionMethod ? "1" : "0") + ", " + (cr.SubstitutionUsed ? "1" : "0") + ", N'" + rl.LinearityComments.Replace("'", "''") + "', " + (rl.Accumulative ? "1" : "0") + ", " + 
                            rl.Range + ", '" + rl.ReferenceWeight + "', " +(rl.CMVUsed ? "1" : "0") + ", " + 
                            rl.TestWeightUncertainty1.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + 
                            rl.TestWeightUncertainty2.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + 
                            rl.TestWeightUncertainty3.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + 
                            rl.TestWeightUncertainty4.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + 
                            rl.TestWeightUncertainty5.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + 
                            rl.TestWeightUncertainty6.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + 
                            rl.TestWeightUncertainty7.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + 
                            rl.TestWeightUncertainty8.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + 
                            rl.TestWeightUncertainty9.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + 
                            rl.TestWeightUncertainty10.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + 
                            rl.TestWeightUncertainty11.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ", " + 
                            rl.TestWeightUncertainty12.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") +");";
                            
                    }
                }


                // Row-by-row linearity data, one insert for each non-null entry. Each row carries
                // its own Order and Page, so rows from several runs can share one report.
                for (int i = 0; i < cr.LinearityArrayRows.Length; i++)
                {
                    // The entry's AsFound, Order, Range and Page values are written as bare SQL
                    // values. All the other fields are quoted text.
                    CertificateReport.ReportLinearityRows rlr = cr.LinearityArrayRows[i];
                    // A null entry is left out, so Order values in the database may have gaps.
                    if (rlr != null)
                    {
                        // ORDER is a reserved word in T-SQL, so [Order] needs brackets to be used
                        // as a column name. [Range] and [Load] are bracketed in the same way.
                        // Order, Range and Page go in unquoted and must be numeric.
                        SQL += "INSERT INTO ReportLinearityRows " +
                            "(CertificateReportID, AsFound, [Order], [Range], Average, CMV, Error, FinalValue, Page, [Load], PreLoad, Reading, Intervals, TotalWeight) " +
                            " VALUES ('" + cr.CertificateReportID + "', " + (rlr.AsFound ? "1" : "0") + ", " + rlr.Order + ", " +  rlr.Range + ", '" +
                            rlr.Average + "', '" + rlr.CMV + "', '" + rlr.Error + "', '" + rlr.FinalValue + "', " + rlr.Page + ", '" +
                            rlr.Load + "', '" + rlr.PreLoad + "', '" + rlr.Reading + "', '" + rlr.Intervals + "', '" + rlr.TotalWeight + "'); ";
                    }
                }



                // Span results, one row per non-null entry. Range and Order are unquoted numbers,
                // and all the measured values are quoted text.
                for (int i = 0; i < cr.SpanArray.Length; i++)
                {
                    // Each span entry holds one reference-weight check with its displayed value,
                    // its deviation and its pass flag.
                    CertificateReport.ReportSpan rs = cr.SpanArray[i];
                    // An empty slot produces no row.
                    if (rs != null)
                    {
                        // In this column list Range is not bracketed, while [Order] is.
                        // SpanWithinSpecs and AsFound are turned into 1 or 0.
                        SQL += "INSERT INTO ReportSpan " +
                            "(CertificateReportID, AsFound, SpanReferenceWeight, SpanDisplayedValue, SpanDeviation, SpanMaxAllowableDeviation, SpanWithinSpecs, Range, [Order], Empty, Difference, Offset, Rounded, CMV) " +
                            " VALUES ('" + cr.CertificateReportID + "', " + (rs.AsFound ? "1" : "0") + ", '" +
                            rs.SpanReferenceWeight + "', '" + rs.SpanDisplayedValue + "', '" + rs.SpanDeviation + "', '" + rs.SpanMaxAllowableDeviation + "', " + (rs.SpanWithinSpecs ? "1" : "0") + ", " +  rs.Range + ", " + rs.Order + ", '" + rs.Empty + "', '" +
                            rs.Difference + "', '" + rs.Offset + "', '" + rs.Rounded + "', '" + rs.CMV + "'); ";
                    }
                }


                // Repeatability results, one wide row per non-null entry, with room for up to
                // twenty empty and loaded reading pairs.
                for (int i = 0; i < cr.RepeatabilityArray.Length; i++)
                {
                    // Each entry carries its own TestRun and Range, so several series can be
                    // stored for one report.
                    CertificateReport.ReportRepeatability rr = cr.RepeatabilityArray[i];
                    // A null slot is skipped.
                    if (rr != null)
                    {
                        // The first ten readings are written as Empty, Loaded, Difference triples,
                        // one triple after another. Readings 11 to 20 are grouped by kind instead:
                        // all ten Empty values, then all ten Loaded values, then EDeviation,
                        // AverageRepeatability and UnroundedStandardDeviation, then all ten
                        // Difference values. This grouping matches the column list and must be
                        // kept when editing either part. UnroundedStandardDeviation uses the "F15"
                        // format, which always gives fifteen decimal places. For example, 0.000123
                        // becomes 0.000123000000000 before the decimal separator is swapped.
                        // TestRun and Range are unquoted, and ControlMode and D_5 become bits.
                        SQL += "INSERT INTO ReportRepeatability " +
                            "(CertificateReportID, AsFound, ReferenceWeight, RepeatabilityEmpty1, RepeatabilityLoaded1, RepeatabilityDifference1, RepeatabilityEmpty2, RepeatabilityLoaded2, RepeatabilityDifference2, RepeatabilityEmpty3, RepeatabilityLoaded3, RepeatabilityDifference3, RepeatabilityEmpty4, RepeatabilityLoaded4, RepeatabilityDifference4, RepeatabilityEmpty5, RepeatabilityLoaded5, RepeatabilityDifference5, RepeatabilityEmpty6, RepeatabilityLoaded6, RepeatabilityDifference6, RepeatabilityEmpty7, RepeatabilityLoaded7, RepeatabilityDifference7, RepeatabilityEmpty8, RepeatabilityLoaded8, RepeatabilityDifference8, RepeatabilityEmpty9, RepeatabilityLoaded9, RepeatabilityDifference9, RepeatabilityEmpty10, RepeatabilityLoaded10, RepeatabilityDifference10, StandardDeviation, TestRun, MaxAllowableError, WithinSpecs, Range, Uncertainty, Deviation, AddedLoad1, AddedLoad2, AddedLoad3, AddedLoad4, AddedLoad5, AddedLoad6, AddedLoad7, AddedLoad8, AddedLoad9, AddedLoad10, IPR1, IPR2, IPR3, IPR4, IPR5, IPR6, IPR7, IPR8, IPR9, IPR10, ControlMode, D_5, " +
                            "RepeatabilityEmpty11, RepeatabilityEmpty12, RepeatabilityEmpty13, RepeatabilityEmpty14, RepeatabilityEmpty15, RepeatabilityEmpty16, RepeatabilityEmpty17, RepeatabilityEmpty18, RepeatabilityEmpty19, RepeatabilityEmpty20, " +
                            "RepeatabilityLoaded11, RepeatabilityLoaded12, RepeatabilityLoaded13, RepeatabilityLoaded14, RepeatabilityLoaded15, RepeatabilityLoaded16, RepeatabilityLoaded17, RepeatabilityLoaded18, RepeatabilityLoaded19, RepeatabilityLoaded20, EDeviation, AverageRepeatability, UnroundedStandardDeviation, " +
                            "RepeatabilityDifference11, RepeatabilityDifference12, RepeatabilityDifference13, RepeatabilityDifference14, RepeatabilityDifference15, RepeatabilityDifference16, RepeatabilityDifference17, RepeatabilityDifference18, RepeatabilityDifference19, RepeatabilityDifference20) " +
                            " VALUES ('" + cr.CertificateReportID + "', " + (rr.AsFound ? "1" : "0") + ", '" +
                            rr.ReferenceWeight + "', '" + rr.RepeatabilityEmpty1 + "', '" + rr.RepeatabilityLoaded1 + "', '" + rr.RepeatabilityDifference1 + "', '" +
                            rr.RepeatabilityEmpty2 + "', '" + rr.RepeatabilityLoaded2 + "', '" + rr.RepeatabilityDifference2 + "', '" +
                            rr.RepeatabilityEmpty3 + "', '" + rr.RepeatabilityLoaded3 + "', '" + rr.RepeatabilityDifference3 + "', '" +
                            rr.RepeatabilityEmpty4 + "', '" + rr.RepeatabilityLoaded4 + "', '" + rr.RepeatabilityDifference4 + "', '" +
                            rr.RepeatabilityEmpty5 + "', '" + rr.RepeatabilityLoaded5 + "', '" + rr.RepeatabilityDifference5 + "', '" +
                            rr.RepeatabilityEmpty6 + "', '" + rr.RepeatabilityLoaded6 + "', '" + rr.RepeatabilityDifference6 + "', '" +
                            rr.RepeatabilityEmpty7 + "', '" + rr.RepeatabilityLoaded7 + "', '" + rr.RepeatabilityDifference7 + "', '" +
                            rr.RepeatabilityEmpty8 + "', '" + rr.RepeatabilityLoaded8 + "', '" + rr.RepeatabilityDifference8 + "', '" +
                            rr.RepeatabilityEmpty9 + "', '" + rr.RepeatabilityLoaded9 + "', '" + rr.RepeatabilityDifference9 + "', '" +
                            rr.RepeatabilityEmpty10 + "', '" + rr.RepeatabilityLoaded10 + "', '" + rr.RepeatabilityDifference10 + "', '" +
                            rr.StandardDeviation + "', " +
                            rr.TestRun + ", '" + rr.MaxAllowableError + "', " + (rr.WithinSpecs ? "1" : "0") + ", " + rr.Range + ", '" + rr.Uncertainty + "', '" +
                            rr.Deviation + "', '" +
                            rr.AddedLoad1 + "', '" + rr.AddedLoad2 + "', '" + rr.AddedLoad3 + "', '" +
                            rr.AddedLoad4 + "', '" + rr.AddedLoad5 + "', '" + rr.AddedLoad6 + "', '" +
                            rr.AddedLoad7 + "', '" + rr.AddedLoad8 + "', '" + rr.AddedLoad9 + "', '" +
                            rr.AddedLoad10 + "', '" + rr.IPR1 + "', '" +
                            rr.IPR2 + "', '" + rr.IPR3 + "', '" + rr.IPR4 + "', '" +
                            rr.IPR5 + "', '" + rr.IPR6 + "', '" + rr.IPR7 + "', '" +
                            rr.IPR8 + "', '" + rr.IPR9 + "', '" + rr.IPR10 + "', " + (rr.ControlMode ? "1" : "0")  + ", " + (rr.D_5 ? "1" : "0") + ", '" +

                            rr.RepeatabilityEmpty11 + "', '" + rr.RepeatabilityEmpty12 + "', '" + rr.RepeatabilityEmpty13 + "', '" + rr.RepeatabilityEmpty14 + "', '" +
                            rr.RepeatabilityEmpty15 + "', '" + rr.RepeatabilityEmpty16 + "', '" + rr.RepeatabilityEmpty17 + "', '" + rr.RepeatabilityEmpty18 + "', '" +
                            rr.RepeatabilityEmpty19 + "', '" + rr.RepeatabilityEmpty20 + "', '" +

                            rr.RepeatabilityLoaded11 + "', '" + rr.RepeatabilityLoaded12 + "', '" + rr.RepeatabilityLoaded13 + "', '" + rr.RepeatabilityLoaded14 + "', '" +
                            rr.RepeatabilityLoaded15 + "', '" + rr.RepeatabilityLoaded16 + "', '" + rr.RepeatabilityLoaded17 + "', '" + rr.RepeatabilityLoaded18 + "', '" +
                            rr.RepeatabilityLoaded19 + "', '" + rr.RepeatabilityLoaded20 + "', '" + rr.EDeviation + "', '" + rr.AverageRepeatability + "', " + rr.UnroundedStandardDeviation.ToString("F15").Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", '" +

                            rr.RepeatabilityDifference11 + "', '" + rr.RepeatabilityDifference12 + "', '" + rr.RepeatabilityDifference13 + "', '" + rr.RepeatabilityDifference14 + "', '" +
                            rr.RepeatabilityDifference15 + "', '" + rr.RepeatabilityDifference16 + "', '" + rr.RepeatabilityDifference17 + "', '" + rr.RepeatabilityDifference18 + "', '" +
                            rr.RepeatabilityDifference19 + "', '" + rr.RepeatabilityDifference20 + "'); ";

                    }
                }



                // Entries in MoistureAnalyzerArray are stored in the ReportTemperature table. Each
                // entry holds five time intervals, each with a target temperature, a displayed
                // value and a deviation.
                for (int i = 0; i < cr.MoistureAnalyzerArray.Length; i++)
                {
                    // The entry type is ReportTemperature, even though the array it comes from has
                    // another name.
                    CertificateReport.ReportTemperature rpt = cr.MoistureAnalyzerArray[i];
                    // Empty slots are skipped.
                    if (rpt != null)
                    {
                        // Range is unquoted. Each of the five time, target, displayed and
                        // deviation groups is written in numbered order. The tolerances and
                        // MaxError are quoted text, and WithinSpecs becomes 1 or 0.
                        SQL += "INSERT INTO ReportTemperature " +
                            "(CertificateReportID, AsFound, Range, TimeInterval1, TimeInterval2, TimeInterval3, TimeInterval4, TimeInterval5, TargetTemp1, TargetTemp2, TargetTemp3, TargetTemp4, TargetTemp5, " +
                            "ToleranceAbove, ToleranceBelow, WithinSpecs, DisplayedValue1, DisplayedValue2, DisplayedValue3, DisplayedValue4, DisplayedValue5, Deviation1, Deviation2, Deviation3, Deviation4, Deviation5, MaxError) " +
                            " VALUES ('" + cr.CertificateReportID + "', " + (rpt.AsFound ? "1" : "0") + ", " + rpt.Range + ", '" + 
                                        rpt.TimeInterval1 + "', '" + rpt.TimeInterval2 + "', '" + rpt.TimeInterval3 + "', '" + rpt.TimeInterval4 + "', '" + rpt.TimeInterval5 + "', '" + 
                                        rpt.TargetTemp1 + "', '" + rpt.TargetTemp2 + "', '" + rpt.TargetTemp3 + "', '" + rpt.TargetTemp4 + "', '" + rpt.TargetTemp5 + "', '" + 
                                        rpt.ToleranceAbove + "', '" + rpt.ToleranceBelow + "', " + (rpt.WithinSpecs ? "1" : "0") + ", '" + 
                                        rpt.DisplayedValue1 + "', '" + rpt.DisplayedValue2 + "', '" + rpt.DisplayedValue3 + "', '" + rpt.DisplayedValue4 + "', '" + rpt.DisplayedValue5 + "', '" + 
                                        rpt.Deviation1 + "', '" + rpt.Deviation2 + "', '" + rpt.Deviation3 + "', '" + rpt.Deviation4 + "', '" + rpt.Deviation5 + "', '" + 
                                        rpt.MaxError + "'); ";
                                        
                    }
                }




                // One row for each piece of equipment listed in the report's BTC array, with up to
                // four ranges of e, d and capacity.
                for (int i = 0; i < cr.BTCArray.Length; i++)
                {
                    // Each entry describes one device: its identity, which tests apply, and its
                    // range data.
                    CertificateReport.ReportBTC rbtc = cr.BTCArray[i];
                    // Null slots are skipped.
                    if (rbtc != null)
                    {
                        // SerialNumber, Model, ConfigurationName, Manufacturer and WeightSet are
                        // N-prefixed with quotes doubled. Eccentricity, Linearity and Hysteresis
                        // become bits. AsFound and AsLeft are concatenated inside quotes as they
                        // are, with no 1 or 0 conversion. Order and NumRanges are unquoted
                        // numbers. The four ranges follow in the order e, d, capacity for each
                        // range.
                        SQL += "INSERT INTO ReportBTC " +
                            "(CertificateReportID, SerialNumber, Model, ConfigurationName, Manufacturer, WeightSet, Eccentricity, Linearity, Hysteresis, ReferenceWeight, AsFound, AsLeft, [Order], AssetNumber, TerminalNumber, TerminalType, e1, d1, Capacity1, e2, d2, Capacity2, e3, d3, Capacity3, e4, d4, Capacity4, NumRanges, UnitOfMeasure) " +
                            " VALUES ('" + cr.CertificateReportID + "', N'" + rbtc.SerialNumber.Replace("'", "''") + "', N'" + rbtc.Model.Replace("'", "''") + "', N'" + rbtc.ConfigurationName.Replace("'", "''") + "', N'" + 
                            rbtc.Manufacturer.Replace("'", "''") + "', N'" + rbtc.WeightSet.Replace("'", "''") + "', " + (rbtc.Eccentricity ? "1" : "0") + ", " + (rbtc.Linearity ? "1" : "0") + ", " + 
                            (rbtc.Hysteresis ? "1" : "0") + ", '" + rbtc.ReferenceWeight +  "', " +
                            "'" + rbtc.AsFound + "', '" + rbtc.AsLeft + "', " + rbtc.Order + ", '" + rbtc.AssetNumber.Replace("'", "''") + "', '" + 
                            rbtc.TerminalNumber.Replace("'", "''") + "', '" + rbtc.TerminalType.Replace("'", "''") + "', '" + rbtc.e1 + "', '" + rbtc.d1 + "', '" + rbtc.Capacity1 + "', '" + 
                            rbtc.e2 + "', '" + rbtc.d2 + "', '" + rbtc.Capacity2 + "', '" + rbtc.e3 + "', '" + rbtc.d3 + "', '" + rbtc.Capacity3 + "', '" + 
                            rbtc.e4 + "', '" + rbtc.d4 + "', '" + rbtc.Capacity4 + "', " + rbtc.NumRanges + ", '" + rbtc.UnitOfMeasure + "'); ";
                    }
                }



                // USP test results, one row per non-null entry, followed by the same kind of
                // min-weigh rows built from MinWeighArray.
                for (int i = 0; i < cr.USPArray.Length; i++)
                {
                    // Each entry holds the balance settings used during the test and the result
                    // that was computed.
                    CertificateReport.ReportUSP rusp = cr.USPArray[i];
                    // Empty slots produce nothing.
                    if (rusp != null)
                    {
                        // The ReadabilityAdapter column takes rusp.Readability, and the Aborted
                        // column takes rusp.isAborted. The mapping follows position only, not
                        // name. USPFactor is a bare number after the decimal-separator swap, and
                        // TestRun and RoundingRule are unquoted. Only Remarks and RemarksRepeat
                        // have their quotes doubled.
                        SQL += "INSERT INTO ReportUSP " +
                            "(CertificateReportID, InnerDraftShield, AutoZero, StabilityDetector, VibrationAdapter, WeighingProcessAdapter, " +
                            "RepeatabilityAdapter, IntegrationTime, WeighingMode, ValueRelease, Environment, Waag, DeltaDisplay, " +
                            "Doorway, Range, ReadabilityFine, Readabilityd, ReadabilityAdapter, ShelfDraftShield, Luftung, TareWeight, " +
                            "ReferenceWeight, MeanValue, USPFactor, Passed, TestRun, LocalizedUSP, Remarks, RemarksRepeat, RoundingRule, Aborted) " +
                            " VALUES ('" + cr.CertificateReportID + "', N'" + rusp.InnerDraftShield + "', N'" + rusp.AutoZero + "', N'" + rusp.StabilityDetector + "', N'" + rusp.VibrationAdapter + "', N'" + rusp.WeighingProcessAdapter + "', N'" + 
                            rusp.RepeatabilityAdapter + "', N'" + rusp.IntegrationTime + "', N'" + rusp.WeighingMode + "', N'" + rusp.ValueRelease + "', N'" + rusp.Environment + "', N'" + rusp.Waag + "', N'" + rusp.DeltaDisplay + "', N'" + 
                            rusp.Doorway + "', N'" + rusp.Range + "', N'" + rusp.ReadabilityFine + "', N'" + rusp.Readabilityd + "', N'" + rusp.Readability + "', N'" + rusp.ShelfDraftShield + "', '" + rusp.Luftung + "', '" + rusp.TareWeight + "', '" +
                            rusp.ReferenceWeight + "', '" + rusp.MeanValue + "', " + rusp.USPFactor.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", '" + rusp.Passed + "', " + rusp.TestRun.ToString() + ", '" + rusp.LocalizedUSP + 
                            "', '" + rusp.Remarks.Replace("'", "''") + "', N'" + rusp.RemarksRepeat.Replace("'", "''") + "', " + rusp.RoundingRule.ToString() + ", " + (rusp.isAborted ? "1" : "0") +");";
                    }
                }




                // Minimum-weight test results, with the same settings columns as the USP insert
                // above and then the min-weigh figures.
                for (int i = 0; i < cr.MinWeighArray.Length; i++)
                {
                    // One entry is one min-weigh determination.
                    CertificateReport.ReportMinWeigh rmw = cr.MinWeighArray[i];
                    // Null slots are skipped.
                    if (rmw != null)
                    {
                        // MinWeight, ConfidenceLevel and AccuracyPercent are bare numbers after
                        // the decimal-separator swap. Their localized string forms are stored next
                        // to them as quoted text. point4dRule becomes the FourdRule bit,
                        // point4dResolution goes to FourdResolution, and isAborted becomes the
                        // Aborted bit. As in the USP insert, ReadabilityAdapter takes the
                        // Readability property.
                        SQL += "INSERT INTO ReportMinWeigh " +
                            "(CertificateReportID, InnerDraftShield, AutoZero, StabilityDetector, VibrationAdapter, WeighingProcessAdapter, " +
                            "RepeatabilityAdapter, IntegrationTime, WeighingMode, ValueRelease, Environment, Waag, DeltaDisplay, " +
                            "Doorway, Range, ReadabilityFine, Readabilityd, ReadabilityAdapter, ShelfDraftShield, Luftung, TareWeight, " +
                            "ReferenceWeight, MeanValue, MinWeight, ConfidenceLevel, AccuracyPercent, TestRun, LocalizedConfidence, LocalizedAccuracy, LocalizedMinWeight, " +
                            "Method, Remarks, Passed, FourdRule, FourdResolution, RemarksRepeat, Aborted) " +
                            " VALUES ('" + cr.CertificateReportID + "', N'" + rmw.InnerDraftShield + "', N'" + rmw.AutoZero + "', N'" + rmw.StabilityDetector + "', N'" + rmw.VibrationAdapter + "', N'" + rmw.WeighingProcessAdapter + "', N'" + 
                            rmw.RepeatabilityAdapter + "', N'" + rmw.IntegrationTime + "', N'" + rmw.WeighingMode + "', N'" + rmw.ValueRelease + "', N'" + rmw.Environment + "', N'" + rmw.Waag + "', N'" + rmw.DeltaDisplay + "', N'" + 
                            rmw.Doorway + "', N'" + rmw.Range + "', N'" + rmw.ReadabilityFine + "', N'" + rmw.Readabilityd + "', N'" + rmw.Readability + "', N'" + rmw.ShelfDraftShield + "', '" + rmw.Luftung + "', '" + rmw.TareWeight + "', '" +
                            rmw.ReferenceWeight + "', '" + rmw.MeanValue + "', " + rmw.MinWeight.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", " + 
                            rmw.ConfidenceLevel.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", " + 
                            rmw.AccuracyPercent.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", " + rmw.TestRun.ToString() + ", '" + 
                            rmw.LocalizedConfidence + "', '" + rmw.LocalizedAccuracy + "', '" + rmw.LocalizedMinWeight + "', '" + 
                            rmw.Method + "', '" + rmw.Remarks.Replace("'", "''") + "'" + 
                            ", " + (rmw.Passed ? "1" : "0") + ", " + (rmw.point4dRule ? "1" : "0") + ", '" + rmw.point4dResolution +"', N'" + rmw.RemarksRepeat.Replace("'", "''") + "', " + (rmw.isAborted ? "1" : "0") + ");";
                    }
                }



                // A second form of min-weigh record with its own table. Each entry carries its own
                // Order.
                for (int i = 0; i < cr.MinWeighSEArray.Length; i++)
                {
                    // Each entry holds the statistics behind one minimum-weight result: average,
                    // standard deviation, coverage factor, relative error and so on.
                    CertificateReport.ReportMinWeighSE rmwse = cr.MinWeighSEArray[i];
                    // Empty slots are skipped.
                    if (rmwse != null)
                    {
                        // Order is unquoted and Passed becomes a bit. Reproset and SOPNumber are
                        // N-prefixed, and Reproset, SOP, SOPNumber, Remarks and WeightSet have
                        // their quotes doubled. ValidUntil is written as a Unicode literal with no
                        // date formatting.
                        SQL += "INSERT INTO ReportMinWeighSE " +
                            "(CertificateReportID, AverageWeight, CoverageFactor, Damper, MaxDifference, MinDifference, MinWeight, [Order], Passed, RelativeError, RelativeErrorCalculated, Reproset, SOP, SOPNumber, StabilityDetector, StandardDeviation, Tare, Uncertainty, Remarks, WeightSet, ValidUntil) " +
                            " VALUES ('" + cr.CertificateReportID + "', '" +
                            rmwse.AverageWeight + "', '" + rmwse.CoverageFactor + "', '" + rmwse.Damper + "', '" + rmwse.MaxDifference + "', '" + rmwse.MinDifference + "', '" + rmwse.MinWeight + "', " +
                            rmwse.Order.ToString() + ", " + (rmwse.Passed ? "1" : "0") + ", '" + rmwse.RelativeError + "', '" + rmwse.RelativeErrorCalculated + "', N'" + rmwse.Reproset.Replace("'", "''") + "', '" +
                            rmwse.SOP.Replace("'", "''") + "', N'" + rmwse.SOPNumber.Replace("'", "''") + "', '" + rmwse.StabilityDetector + "', '" + rmwse.StandardDeviation + "', '" + rmwse.Tare + "', '" + rmwse.Uncertainty + "', '" + rmwse.Remarks.Replace("'", "''") + "', '" + rmwse.WeightSet.Replace("'", "''") + "', N'" + rmwse.ValidUntil + "');";
                    }
                }




                // Min-weigh uncertainty figures written to ReportMinWeighSCC, one row per non-null
                // entry.
                for (int i = 0; i < cr.MinWeighSCCArray.Length; i++)
                {
                    // Each entry carries the zero uncertainty and four safety-factor values.
                    CertificateReport.ReportMinWeighSCC rmwscc = cr.MinWeighSCCArray[i];
                    // A null slot gives no row.
                    if (rmwscc != null)
                    {
                        // The safety-factor columns run SF1, SF2, SF3, SF5, and the values follow
                        // the same order. NeedPercent is the only bare number, written after the
                        // decimal-separator swap.
                        SQL += "INSERT INTO ReportMinWeighSCC " +
                            "(CertificateReportID, UncertaintyZero, MinWeighSF1, MinWeighSF2, MinWeighSF3, MinWeighSF5, NeedPercent) " +
                            " VALUES ('" + cr.CertificateReportID + "', '" + rmwscc.UncertaintyZero + "', '" + rmwscc.MinWeighSF1 + "', '" + rmwscc.MinWeighSF2 + "', '" + 
                            rmwscc.MinWeighSF3 + "', '" + rmwscc.MinWeighSF5 + "', " + rmwscc.NeedPercent.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + "); ";
                    }
                }




                // Net-weight uncertainty rows, one per non-null entry, each ordered by its own
                // Order value.
                for (int i = 0; i < cr.NetWeightSCCArray.Length; i++)
                {
                    // Each entry holds Uncertainty, UncertaintyZero, Beta, PercentageUnc and
                    // NetWeight as text.
                    CertificateReport.ReportNetWeightSCC rnwscc = cr.NetWeightSCCArray[i];
                    // Null slots are skipped.
                    if (rnwscc != null)
                    {
                        // Order is unquoted, and every other value is quoted as it is.
                        SQL += "INSERT INTO ReportNetWeightSCC " +
                            "(CertificateReportID, Uncertainty, UncertaintyZero, Beta, PercentageUnc, [Order], NetWeight) " +
                            " VALUES ('" + cr.CertificateReportID + "', '" + rnwscc.Uncertainty + "', '" + rnwscc.UncertaintyZero + "', '" + rnwscc.Beta + "', '" +
                            rnwscc.PercentageUnc + "', " + rnwscc.Order.ToString() + ", '" + rnwscc.NetWeight + "'); ";
                    }
                }



                // Chart points of uncertainty against weighing range. These values are stored as
                // numbers rather than text.
                for (int i = 0; i < cr.ChartArray.Length; i++)
                {
                    // Each entry is one point on the chart.
                    CertificateReport.ReportChart rchart = cr.ChartArray[i];
                    // Empty slots are skipped.
                    if (rchart != null)
                    {
                        // WeighingRange and Uncertainty both go through the decimal-separator
                        // swap. For example, 2,5 and 0,01 in a comma culture become 2.5 and 0.01,
                        // so they read as two values instead of breaking the VALUES list apart.
                        SQL += "INSERT INTO ReportChart (CertificateReportID, WeighingRange, Uncertainty, [Order]) VALUES ('" + cr.CertificateReportID + "', " + rchart.WeighingRange.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", " + rchart.Uncertainty.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", " + rchart.Order + ");";
                    }
                }


                // Tolerance bands, each covering a range from start to end.
                for (int i = 0; i < cr.OIMLBandingArray.Length; i++)
                {
                    // Each band holds numeric StartRange and EndRange values, a text Tolerance and
                    // an Order.
                    CertificateReport.OIMLBanding rband = cr.OIMLBandingArray[i];
                    // Null slots are skipped.
                    if (rband != null)
                    {
                        // Tolerance is a string but still has the culture's decimal separator
                        // swapped for a period before it is quoted. For example, "0,5" is stored
                        // as '0.5'. StartRange, EndRange and Order are bare numbers.
                        SQL += "INSERT INTO OIMLBanding (CertificateReportID, StartRange, EndRange, Tolerance, [Order]) " +
                            "VALUES ('" + cr.CertificateReportID + "', " + rband.StartRange.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", " + rband.EndRange.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", '" + 
                            rband.Tolerance.Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + "', " + rband.Order.ToString() + ");";
                    }
                }



    

                // Chart points holding the positive and negative maximum permissible errors and
                // the measured error for each weight.
                for (int i = 0; i < cr.ChartFRArray.Length; i++)
                {
                    // Each entry is one weight with its error band.
                    CertificateReport.ReportChartFR rchartFR = cr.ChartFRArray[i];
                    // Empty slots are skipped.
                    if (rchartFR != null)
                    {
                        // The column names "+ MPE" and "- MPE" contain a space and a sign, so they
                        // must be bracketed. MPEPos fills [+ MPE] and MPENeg fills [- MPE]. All
                        // four doubles are swapped to a period decimal separator, and Order is
                        // written as it is.
                        SQL += "INSERT INTO ReportChartFR (CertificateReportID, [+ MPE], [- MPE], [Error], [Order], [Weight]) VALUES ('" + cr.CertificateReportID + "', " + rchartFR.MPEPos.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", " + rchartFR.MPENeg.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", " + rchartFR.Error.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", " + rchartFR.Order + ", " + rchartFR.Weight.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ");";
                    }
                }



                // Uncertainty budget rows, one per non-null entry. Each one stores both numeric
                // values and s-prefixed string versions of them.
                for (int ii = 0; ii < cr.UncertaintyESArray.Length; ii++)
                {
                    // Each entry covers one nominal load.
                    CertificateReport.ReportUncertaintyES ues = cr.UncertaintyESArray[ii];
                    // Null slots produce no insert.
                    if (ues != null)
                    {
                        // Nominal, StandardDeviation, TestWeightUncertainty, Uncertainty, Order
                        // and Resolution are written as bare values after the decimal-separator
                        // swap. UnitOfMeasure goes through the same swap but is quoted. The
                        // s-prefixed fields and EccentricityComponent are quoted exactly as they
                        // are stored.
                        SQL += "INSERT INTO ReportUncertaintyES (CertificateReportID, Nominal, StandardDeviation, TestWeightUncertainty, Uncertainty, UnitOfMeasure, [Order], Resolution, sNominal, sStandardDeviation, sTestWeightUncertainty, sUncertainty, sDeltaEccentricity, EccentricityComponent, sResolution) " +
                            "VALUES ('" +
                            cr.CertificateReportID + "', " +
                            ues.Nominal.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", " +
                            ues.StandardDeviation.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", " +
                            ues.TestWeightUncertainty.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", " +
                            ues.Uncertainty.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", '" +
                            ues.UnitOfMeasure.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + "', " +
                            ues.Order.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", " +
                            ues.Resolution.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ",'" +
                            ues.sNominal + "','" +
                            ues.sStandardDeviation + "','" +
                            ues.sTestWeightUncertainty + "','" +
                            ues.sUncertainty + "','" +
                            ues.sDeltaEccentricity + "','" +
                            ues.EccentricityComponent + "','" +
                            ues.sResolution + "'); ";
                    }
                }


                // Min-weigh figures stored in ReportENACMinWeigh, with one column for each of the
                // listed spec levels.
                for (int ii = 0; ii < cr.ENACMinWeighArray.Length; ii++)
                {
                    // Each entry carries kValue, Urel, Uzero and seven spec values.
                    CertificateReport.ReportENACMinWeigh eminw = cr.ENACMinWeighArray[ii];
                    // Null slots are skipped.
                    if (eminw != null)
                    {
                        // kValue is a bare number. Urel, Uzero and the spec values also get the
                        // decimal-separator swap, but they are quoted, so they are stored as text
                        // with a period decimal. For example, spec_0_5 = 1,25 becomes '1.25'.
                        SQL += "INSERT INTO ReportENACMinWeigh (CertificateReportID, kValue, Urel, Uzero, spec_0_1, spec_0_2, spec_0_5, spec_1, spec_2, spec_5, spec_10) " +
                            "VALUES ('" +
                            cr.CertificateReportID + "', " +
                            eminw.kValue.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", '" +
                            eminw.Urel.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + "', '" +
                            eminw.Uzero.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + "', '" +
                            eminw.spec_0_1.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + "', '" +
                            eminw.spec_0_2.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + "', '" +
                            eminw.spec_0_5.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + "', '" +
                            eminw.spec_1.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + "', '" +
                            eminw.spec_2.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + "', '" +
                            eminw.spec_5.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + "', '" +
                            eminw.spec_10.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + "'); ";
                    }
                }


                // SCC uncertainty components for each nominal load, one row per non-null entry.
                for (int i = 0; i < cr.UncertaintySCCArray.Length; i++)
                {
                    // Each entry holds the string form of every uncertainty contribution, plus a
                    // numeric expansion coefficient and a conformity flag.
                    CertificateReport.ReportUncertaintySCC rscc = cr.UncertaintySCCArray[i];
                    // Empty slots are skipped.
                    if (rscc != null)
                    {
                        // Order and ExpansionCoefficient are bare numbers, with the coefficient's
                        // decimal separator swapped, and bConformity becomes a bit. All the
                        // s-prefixed components are quoted text, written in the same order as the
                        // column list.
                        SQL += "INSERT INTO ReportUncertaintySCC " +
                            "(CertificateReportID, Nominal, [Order], sDurabilityUnc, sEccentricityUnc, sRepeatabilityUnc, sResolutionUnc, sTotalUnc, sWeightUnc, sExpandedUnc, sExpandedMPE, sBuoyancyUnc, sLinearityUnc, sErrorPlusUnc, ExpansionCoefficient, bConformity) " +
                            " VALUES ('" + cr.CertificateReportID + "', '" +
                            rscc.Nominal + "', " + rscc.Order.ToString() + ", '" + rscc.sDurabilityUnc + "', '" + rscc.sEccentricityUnc + "', '" + 
                            rscc.sRepeatabilityUnc + "', '" + rscc.sResolutionUnc + "', '" + rscc.sTotalUnc + "', '" + rscc.sWeightUnc + "', '" + 
                            rscc.sExpandedUnc + "', '" + rscc.sExpandedMPE + "', '" + rscc.sBuoyancyUnc + "', '" + rscc.sLinearityUnc + "', '" + rscc.sErrorPlusUnc + "', " + 
                            rscc.ExpansionCoefficient.ToString().Replace(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToString(), ".") + ", " + 
                            (rscc.bConformity ? "1" : "0") + "); ";
                    }
                }





                // Uncertainty rows stored in ReportUncertaintyOBMENO, with one row for each
                // non-null entry.
                for (int i = 0; i < cr.UncertaintyOBMENOArray.Length; i++)
                {
                    // Each entry carries an Uncertainty, an Order, a numeric ModelRange and a text
                    // Range.
                    CertificateReport.ReportUncertaintyOBMENO rmts = cr.UncertaintyOBMENOArray[i];
                    // A null slot is skipped.
                    if (rmts != null)
                    {
                        // ModelRange is bracketed and written as a bare number, while Range stays
                        // quoted text.
                        SQL += "INSERT INTO ReportUncertaintyOBMENO " +
                            "(CertificateReportID, Uncertainty, [Order], [ModelRange], Range) " +
                            " VALUES ('" + cr.CertificateReportID + "', '" + rmts.Uncertainty + "', " + rmts.Order.ToString() + ", " + 
                            rmts.ModelRange.ToString() + ", '" + rmts.Range + "'); ";
                    }
                }




                // Tare test results, one row per non-null entry, with an as-found flag like the
                // other test tables.
                for (int i = 0; i < cr.TareTestArray.Length; i++)
                {
                    // Each entry holds one tare check: gross, tare and net readings, and the
                    // error.
                    CertificateReport.ReportTareTest rt = cr.TareTestArray[i];
                    // Empty slots are skipped.
                    if (rt != null)
                    {
                        // Range is an unquoted number, and AsFound and Passed are bits. All the
                        // weights, errors and CMV are quoted text.
                        SQL += "INSERT INTO ReportTareTest " +
                            "(CertificateReportID, AsFound, Error, Gross, NetResult, Range, StdWeight, TareWeight, Passed, AllowableError, CMV) " +
                            " VALUES ('" + cr.CertificateReportID + "', " + (rt.AsFound ? "1" : "0") + ", '" +
                            rt.Error + "', '" + rt.Gross + "', '" + rt.NetResult + "', " +
                            rt.Range + ", '" + rt.StdWeight + "', '" + rt.TareWeight + "', " + 
                            (rt.Passed ? "1" : "0") + ", '" + rt.AllowableError + "', '" + rt.CMV + "'); ";
                    }
                }





                // The test weight sets used for the calibration, one row per non-null entry.
                for (int i = 0; i < cr.WeightSetArray.Length; i++)
                {
                    // Each entry describes one weight set and its traceability certificate.
                    CertificateReport.ReportWeightSet rws = cr.WeightSetArray[i];
                    // Null slots are skipped.
                    if (rws != null)
                    {
                        // Each calibration date is stored twice: once through
                        // GetFormattedSQLDateTime for the date columns, and once through
                        // GetLocalizedDateTime as Unicode text. WeightSetNumber, CalibratedBy and
                        // CertificateNumber are null-coalesced to "" before their quotes are
                        // doubled, so a null in those three does not throw. NISTTraceabilityNumber
                        // and the three descriptions have no such guard.
                        SQL += "INSERT INTO ReportWeightSet " +
                            "(CertificateReportID, WeightSetNumber, WeightClassType, NISTTraceabilityNumber, CalibrationDate, CalibratedBy, CalibrationDueDate, CertificateNumber, LocalizedCalibrationDate, Description1, Description2, Description3, ClassOIML, CalibrationDateLocalized, CalibrationDateDueLocalized) " +
                            " VALUES ('" + cr.CertificateReportID + "', N'" + (rws.WeightSetNumber ?? "").Replace("'", "''") + "', '" +
                            rws.WeightClassType + "', N'" + rws.NISTTraceabilityNumber.Replace("'", "''") + "', '" + 
                            Utilities.GetFormattedSQLDateTime(rws.CalibrationDate) + "', '" + (rws.CalibratedBy ?? "").Replace("'", "''") + "', '" + 
                            Utilities.GetFormattedSQLDateTime(rws.CalibrationDueDate) + "', '" + (rws.CertificateNumber ?? "").Replace("'", "''") + "', '" +
                            rws.LocalizedCalibrationDate + "', N'" + 
                            rws.Description1.Replace("'","''") + "', N'" + 
                            rws.Description2.Replace("'", "''") + "', N'" + 
                            rws.Description3.Replace("'", "''") + "', N'" + 
                            rws.ClassOIML + "', N'" + 
                            Utilities.GetLocalizedDateTime(rws.CalibrationDate) + "', N'" + 
                            Utilities.GetLocalizedDateTime(rws.CalibrationDueDate) + "');"; 
                    }
                }


                // NATA pre-test rows, one per non-null entry.
                for (int i = 0; i < cr.ReportPreTestNATAArray.Length; i++)
                {
                    // Each entry holds four readings, two means, and the values for nominal mass
                    // and the calibration mass.
                    CertificateReport.ReportPreTestNATA rptnata = cr.ReportPreTestNATAArray[i];
                    // Empty slots are skipped.
                    if (rptnata != null)
                    {
                        // InternalCalibration and AsFound become bits. Every other value is
                        // written as quoted text.
                        SQL += "INSERT INTO ReportPreTestNATA" +
                            " (CertificateReportID, Actual, Difference, InternalCalibration, Mean1, Mean2, NominalMass, Reading1, Reading2, Reading3, Reading4, Uncertainty, Correction, ValueOfCalibrationMass, AsFound) " +
                            " Values('" + cr.CertificateReportID + "', '" +
                            rptnata.Actual + "', '" + rptnata.Difference + "', " + (rptnata.InternalCalibration ? "1" : "0") + ", '" + rptnata.Mean1 + "', '" +
                            rptnata.Mean2 + "', '" + rptnata.NominalMass + "', '" + rptnata.Reading1 + "', '" + rptnata.Reading2 + "', '" +
                            rptnata.Reading3 + "', " + "'" + rptnata.Reading4 + "', " + "'" + rptnata.Uncertainty + "', " + "'" +
                            rptnata.Correction + "', " + "'" + rptnata.ValueOfCalibrationMass + "', " + (rptnata.AsFound ? "1" : "0") + "); ";
                    }
                }


                // NATA correction rows, one per non-null entry.
                for (int i = 0; i < cr.ReportCorrectionsNATAArray.Length; i++)
                {
                    // This reuses the name rptnata from the loop above. Its scope is this loop
                    // body, so the two do not clash.
                    CertificateReport.ReportCorrectionsNATA rptnata = cr.ReportCorrectionsNATAArray[i];
                    // Null slots are skipped.
                    if (rptnata != null)
                    {
                        // Order and Range are unquoted numbers. CertifiedMass, Correction,
                        // NominalMass, Reading and Uncertainty are quoted text.
                        SQL += "INSERT INTO ReportCorrectionsNATA" +
                            " (CertificateReportID, CertifiedMass, Correction, NominalMass, [Order], Range, Reading, Uncertainty) " +
                            " Values('" + cr.CertificateReportID + "', '" +
                            rptnata.CertifiedMass + "', '" + rptnata.Correction + "', '" + rptnata.NominalMass + "', " + rptnata.Order + ", " +
                            rptnata.Range + ", " + "'" + rptnata.Reading + "', " + "'" + rptnata.Uncertainty + "'); ";
                    }
                }


                // Hysteresis is a single object rather than an array. It is written only when its
                // Load is not the empty string, so a report without this test adds no row.
                if (cr.ReportHysteresisNATA.Load != "")
                {
                    // [Load] is bracketed like the other bracketed names. The eight readings are
                    // stored as two series of four, in the order Reading1_1 to Reading1_4, then
                    // Reading2_1 to Reading2_4.
                    SQL += "INSERT INTO ReportHysteresisNATA" +
                        " (CertificateReportID, [Load], Hysteresis, Reading1_1, Reading1_2, Reading1_3, Reading1_4, Reading2_1, Reading2_2, Reading2_3, Reading2_4) " +
                        " Values('" + cr.CertificateReportID + "', '" +
                        cr.ReportHysteresisNATA.Load + "', '" + cr.ReportHysteresisNATA.Hysteresis + "', '" + cr.ReportHysteresisNATA.Reading1_1 + "', '" + cr.ReportHysteresisNATA.Reading1_2 + "', '" +
                        cr.ReportHysteresisNATA.Reading1_3 + "', " + "'" + cr.ReportHysteresisNATA.Reading1_4 + "', " + "'" + cr.ReportHysteresisNATA.Reading2_1 + "', " + "'" +
                        cr.ReportHysteresisNATA.Reading2_2 + "', " + "'" + cr.ReportHysteresisNATA.Reading2_3 + "', " + "'" + cr.ReportHysteresisNATA.Reading2_4 + "'); ";
                }



                // The whole thermal block, including its two child tables, depends on the thermal
                // ReportType being non-empty. When it is empty, no thermal data rows are written
                // either.
                if (cr.ReportThermalFields.ReportType != "")
                {
                    // InternalIdentificationNumber, STAReSoftwareVersion, ModuleFirmwareVersion,
                    // ModuleID, HardlockNumber and MaterialLotNumber have their quotes doubled.
                    // Material is also null-coalesced first. The three tests are written as
                    // StandardDeviation, Uncertainty, Average, Result for Test1, Test2 and Test3
                    // in turn, matching the column list.
                    SQL += "INSERT INTO ReportThermal" +
                        " (CertificateReportID, ReportType, InternalIdentificationNumber, STAReSoftwareVersion, ModuleFirmwareVersion, ModuleID, HardlockNumber, Temperature, Test1StandardDeviation, Test1Uncertainty, Test1Average, Test1Result, Test2StandardDeviation, Test2Uncertainty, Test2Average, Test2Result, Test3StandardDeviation, Test3Uncertainty, Test3Average, Test3Result, ReferenceWeight, WeighingSystemStandardDeviation, WeighingSystemUncertainty, Material, MaterialExpirationDate, MaterialHeatFlow, MaterialLotNumber, MaterialMeltingPoint, HeatFlowTolerance, FurnaceTolerance, SampleTolerance) " +
                        " Values('" + cr.CertificateReportID + "', '" +
                        cr.ReportThermalFields.ReportType + "', '" + cr.ReportThermalFields.InternalIdentificationNumber.Replace("'", "''") + "', '" + cr.ReportThermalFields.STAReSoftwareVersion.Replace("'", "''") + "', '" + cr.ReportThermalFields.ModuleFirmwareVersion.Replace("'", "''") + "', '" +
                         cr.ReportThermalFields.ModuleID.Replace("'", "''") + "', '" + cr.ReportThermalFields.HardlockNumber.Replace("'", "''") + "', '" + cr.ReportThermalFields.Temperature + "', '" + cr.ReportThermalFields.Test1StandardDeviation + "', '" +
                        cr.ReportThermalFields.Test1Uncertainty + "', " + "'" + cr.ReportThermalFields.Test1Average + "', " + "'" + cr.ReportThermalFields.Test1Result + "', " + "'" +
                        cr.ReportThermalFields.Test2StandardDeviation + "', " + "'" + cr.ReportThermalFields.Test2Uncertainty + "', " + "'" + cr.ReportThermalFields.Test2Average + "', " + "'" +
                        cr.ReportThermalFields.Test2Result + "', " + "'" + cr.ReportThermalFields.Test3StandardDeviation + "', " + "'" + cr.ReportThermalFields.Test3Uncertainty + "', " + "'" +
                        cr.ReportThermalFields.Test3Average + "', " + "'" + cr.ReportThermalFields.Test3Result + "', " + "'" + cr.ReportThermalFields.ReferenceWeight + "', " + "'" +
                        cr.ReportThermalFields.WeighingSystemStandardDeviation + "', " + "'" + cr.ReportThermalFields.WeighingSystemUncertainty + "', " + "'" + (cr.ReportThermalFields.Material ?? "").Replace("'", "''") + "', " + "'" +
                        cr.ReportThermalFields.MaterialExpirationDate + "', " + "'" + cr.ReportThermalFields.MaterialHeatFlow + "', " + "'" + cr.ReportThermalFields.MaterialLotNumber.Replace("'", "''") + "', " + "'" +
                        cr.ReportThermalFields.MaterialMeltingPoint + "', " + "'" + cr.ReportThermalFields.HeatFlowTolerance + "', " + "'" + cr.ReportThermalFields.FurnaceTolerance + "', " + "'" +
                        cr.ReportThermalFields.SampleTolerance + "'); ";
                    // Each thermal data item becomes one ReportThermalData row. Order, HeaderID
                    // and StepID are quoted here, unlike Order in the other tables. An empty
                    // collection adds nothing.
                    foreach (CertificateReport.ReportThermalData td in cr.ReportThermalFields.ThermalData)
                    {
                        // Each thermal data row carries the report ID and its own order, header,
                        // step and result.
                        SQL +=  "INSERT INTO ReportThermalData" +
                        " (CertificateReportID, [Order], HeaderID, StepID, Result) " +
                        " Values('" + cr.CertificateReportID + "', '" +
                        td.Order + "', '" + td.HeaderID + "', '" + td.StepID + "', '" +
                        td.Result + "'); ";
                    }
                    // Each uncertainty reading becomes one ReportThermalUncertaintyData row,
                    // identified by its Test and Run values.
                    foreach (CertificateReport.ReportThermalUncertaintyData utd in cr.ReportThermalFields.UncertaintyData)
                    {
                        // Test, Run and Reading are all written as quoted literals.
                        SQL += "INSERT INTO ReportThermalUncertaintyData" +
                        " (CertificateReportID, Test, Run, Reading) " +
                        " Values('" + cr.CertificateReportID + "', '" +
                        utd.Test + "', '" + utd.Run + "', '" + utd.Reading + "'); ";
                    }
                }




                // Metal-detection data is written only when the report type is exactly "MD". This
                // is a case-sensitive match.
                if (cr.ReportType == "MD")
                {
                    // Sensitivity, SensitivityValue1 and SensitivityValue2 are bare values and
                    // must render as numbers. GatedTimerType and BoostMode become bits. Platform
                    // and Branding go in as they are, while the remaining text fields have their
                    // quotes doubled.
                    SQL += "INSERT INTO ReportMetalDetection " +
                        "(CertificateReportID, Platform, Branding, ModuleSerialNumber, PSUSerialNumber, FirmwareVersion, Frequency, Stagger, Conveyor, " +
                        "VisitType, VisitReferenceNumber, ProductName, ProductNumber, Sensitivity, SensitivityValue1, SensitivityValue2, " +
                        "ProductPhase, OperatingFrequency, DetectionSpeed, GatedTimerType, BoostMode, PackToReject, DelayTime, RejectTime, " +
                        "DetectToReject, Sync, Gate, WindowTime, PowerDriveLevel) " +
                        " Values('" + cr.CertificateReportID + "', '" +
                        cr.ReportMetalDetectionFields.Platform + "', '" + cr.ReportMetalDetectionFields.Branding + "', '" + cr.ReportMetalDetectionFields.ModuleSerialNumber.Replace("'", "''") + "', '" +
                        cr.ReportMetalDetectionFields.PSUSerialNumber.Replace("'", "''") + "', '" + cr.ReportMetalDetectionFields.FirmwareVersion.Replace("'", "''") + "', '" + cr.ReportMetalDetectionFields.Frequency.Replace("'", "''") + "', " +
                        "'" + cr.ReportMetalDetectionFields.Stagger.Replace("'", "''") + "', '" + cr.ReportMetalDetectionFields.Conveyor.Replace("'", "''") + "', " + 
                        "'" + cr.ReportMetalDetectionFields.VisitType.Replace("'", "''") + "', '" + cr.ReportMetalDetectionFields.VisitReferenceNumber.Replace("'", "''") + "', " +
                        "'" + cr.ReportMetalDetectionFields.ProductName.Replace("'", "''") + "', '" + cr.ReportMetalDetectionFields.ProductNumber.Replace("'", "''") + "', " + cr.ReportMetalDetectionFields.Sensitivity + ", " +
                        cr.ReportMetalDetectionFields.SensitivityValue1 + ", " + cr.ReportMetalDetectionFields.SensitivityValue2 + ", " +
                        "'" + cr.ReportMetalDetectionFields.ProductPhase.Replace("'", "''") + "', '" + cr.ReportMetalDetectionFields.OperatingFrequency.Replace("'", "''") + "', '" + cr.ReportMetalDetectionFields.DetectionSpeed.Replace("'", "''") + "', " +
                        (cr.ReportMetalDetectionFields.GatedTimerType ? "1" : "0") + ", " + (cr.ReportMetalDetectionFields.BoostMode ? "1" : "0") + ", '" + cr.ReportMetalDetectionFields.PackToReject.Replace("'", "''") + "', '" +
                        cr.ReportMetalDetectionFields.DelayTime.Replace("'", "''") + "', '" + cr.ReportMetalDetectionFields.RejectTime.Replace("'", "''") + "', " +
                        "'" + cr.ReportMetalDetectionFields.DetectToReject.Replace("'", "''") + "', " + 
                        "'" + cr.ReportMetalDetectionFields.Sync.Replace("'", "''") + "', '" + cr.ReportMetalDetectionFields.Gate.Replace("'", "''") + "', '" + cr.ReportMetalDetectionFields.WindowTime.Replace("'", "''") + "', '" + 
                        cr.ReportMetalDetectionFields.PowerDriveLevel.Replace("'", "''") + "'); ";
                    // One row for each metal-detection setting check. Order, HeaderID, SettingID
                    // and AcceptanceID are unquoted numbers, and ActualValue, UnitOfMeasure and
                    // Result are quoted.
                    foreach (CertificateReport.ReportMetalDetectionData md in cr.ReportMetalDetectionFields.MetalDetectionData)
                    {
                        // Builds the metal-detection data row for this item.
                        SQL += "INSERT INTO ReportMetalDetectionData " +
                        " (CertificateReportID, [Order], HeaderID, SettingID, AcceptanceID, ActualValue, UnitOfMeasure, Result) " +
                        " Values('" + cr.CertificateReportID + "', " + 
                        md.Order + ", " + md.HeaderID + ", " + md.SettingID + ", " + md.AcceptanceID + ", '" +
                        md.ActualValue + "', '" + md.UnitOfMeasure + "', '" + md.Result + "'); ";
                    }
                    // One row for each metal test piece. The Pass flag becomes a bit.
                    foreach (CertificateReport.ReportMetalDetectionMetalType mt in cr.ReportMetalDetectionFields.MetalDetectionMetalType)
                    {
                        // [Size] is bracketed because SIZE is also a name used in T-SQL syntax.
                        SQL += "INSERT INTO ReportMetalDetectionMetalType " +
                        " (CertificateReportID, MetalType, [Size], MetalID, Pass) " +
                        " Values('" + cr.CertificateReportID + "', '" + 
                        mt.MetalType + "', '" + mt.Size + "', '" + mt.MetalID + "', " + (mt.Pass ? "1" : "0") + "); ";
                    }
                }

            }
            catch (Exception ex)
            {
                // Clearing the text means a failure anywhere gives an empty string, never a
                // partial batch. An empty result is the caller's only sign that building failed.
                SQL = "";
                // ex.ToString includes the exception type, its message and the stack trace, so the
                // log entry shows the failing line.
                string message = "Error 702: " + ex.ToString();
                // Records the failure in the audit log under message number 702, with
                // CertificateReportDAO as the source.
                new AuditLog() { Message = message, MessageNumber = 702 }.add("CertificateReportDAO", true);
                // MessageBox.Show is modal, so the thread building the SQL waits here until the
                // user closes the dialog.
                MessageBox.Show(message, "Error");
            }
            // Returns the complete semicolon-separated batch, or "" after any failure.
            return SQL;



        }
        #endregion
    }
}
