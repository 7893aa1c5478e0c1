/*
 * Builds the SQL text that stores one titrator calibration report but does not run it; the caller
 * executes the returned batch. The batch starts with a prefix from Utilities.GetDateFormat and the
 * parent TitratorReport row, then ReportServiceProviders rows, then rows for child tables that
 * each repeat the report's CertificateReportID, and ends with a ReportCountrySettings row. Besides
 * the report object, the text draws on static helpers in Utilities, header lines from InitialSetup
 * and the current technician's record from DSMInterface.ARM. When the ID starts with "XX", the
 * prefix is removed while Delete is called and restored before any statement uses the ID.
 */
using System;
using DSMUtilities;

namespace DataAccess.DAO
{
	public partial class TitratorReportDAO
	{
		/// <summary>
		/// Returns the whole insert batch for tr as one string, with statements in the order they
		/// are appended here. Every string member that has Replace called on it must be non-null,
		/// and every list element must be of the nested type its loop casts it to. Any exception,
		/// whether from a cast, a null, a parse or a helper lookup, reaches the catch block and is
		/// rethrown, so the caller receives either the complete batch or no text at all.
		/// </summary>
		public static string GetAddTitratorReportSQL(TitratorReport tr){
			// The batch grows by plain concatenation onto this string, so the first text in it is
			// the leading space and the date-format prefix added just before the parent INSERT.
			string strSQL = "";
			
			// All steps, including the Delete call and the lookups into Utilities, InitialSetup
			// and ARM, run inside this try, so any failure ends the method through the rethrow
			// below and never returns a half-built batch.
			try{
				// A null CertificateReportID throws here, before anything else runs. Only an ID
				// that begins with the two characters "XX" enters this block; any other ID skips
				// Delete and is used unchanged everywhere below.
				if (tr.CertificateReportID.StartsWith ("XX")){
					// Drops the first two characters, so "XX1234" becomes "1234". An ID of exactly
					// "XX" becomes the empty string, because Substring(2, 0) is legal and returns
					// "".
					tr.CertificateReportID = tr.CertificateReportID.Substring (2, tr.CertificateReportID.Length - 2);
					// Delete is called while the ID holds the bare value without the prefix. It
					// runs before any SQL text is built, so its effect takes place even when a
					// later step throws and no batch is returned.
					tr.Delete ();
					// Puts the prefix back, so "1234" is again "XX1234" and the tr object ends
					// with its original ID. Every INSERT built in this method, in the parent table
					// and all child tables, therefore carries the prefixed ID.
					tr.CertificateReportID = "XX" + tr.CertificateReportID;
				} // end if XX
				// The column list and the VALUES list match only by position, so adding or moving
				// a column means editing both at the same place. Each string value sits between
				// single quotes, with an N prefix on the columns that take Unicode text. Replace
				// doubles any quote inside a value, so it's becomes it''s. Booleans become bare 1
				// or 0, and MODivID and TimesPrinted are unquoted. CalibrationDate fills two
				// columns: one formatted by GetFormattedSQLDateTime, one Unicode text from
				// GetLocalizedDateTime. Header1 to Header5 come from InitialSetup, and
				// ServiceProviderID and ISOYear from the technician record and GetIsoYear.
				strSQL = strSQL + " " + Utilities.GetDateFormat() + 
					"INSERT INTO TitratorReport (CertificateReportID, SerialNumber, Model, InternalInspectionNum, SoftwareVersion, TitratorSoftwareVersion, CompanyName, Contact, Address1, Address2, City, State, ZipCode, EmailAddress, Place, CustLocationNum, MainboardChipID, MainboardFirmware, DriveboardChipID, DriveboardFirmware, AnalogboardChipID, AnalogboardFirmware, Slot2Board, Slot2Firmware, Slot2Analog, Slot3Board, Slot3Firmware, Slot3Analog, Slot4Board, Slot4Firmware, Slot4Analog, ReportType, PassedAcceptance, Status, Cancelled, Remarks, CalibrationDate, NextCalibrationDate, TechnicianName, DL5xBurette1, DL5xBurette2, DL5xBuretteSerial1, DL5xBuretteSerial2, DL5xpH1, DL5xpH2, DL5xpH3, DL5xpH4, DL5xpHSerial1, DL5xpHSerial2, DL5xpHSerial3, DL5xpHSerial4, DL5xKF, DL5xKFSerial, DL7xBurette1, DL7xBurette2, DL7xBurette3, DL7xBurette4, DL7xBuretteSerial1, DL7xBuretteSerial2, DL7xBuretteSerial3, DL7xBuretteSerial4, DL7xSensor1, DL7xSensor2, DL7xSensor3, DL7xSensor4, DL7xSensorSerial1, DL7xSensorSerial2, DL7xSensorSerial3, DL7xSensorSerial4, BuretteType, BuretteSerial, SpecifiedVolume, BuretteTitratorType, BuretteSoftwareVersion, BuretteSoftwareSerial, BuretteBuretteDrive, BuretteBuretteDriveSerial, BuretteLastCertification, BuretteCertificateNumber, Header1, Header2, Header3, Header4, Header5, TerminalNumber, WorkOrderNumber, AsLeftPerformed, MODivID, ElectronicSignature, [Language], CalibrationDateLocalized, BuretteLastCertificationLocalized, ServiceProviderID, TimesPrinted, ISOYear) " +
					" VALUES ('" + tr.CertificateReportID + "', '" + tr.SerialNumber.Replace ("'", "''") + "', '" + tr.Model + "', '" + tr.InternalInspectionNum.Replace ("'", "''") + 
					"', '" + tr.SoftwareVersion + "', '" + tr.TitratorSoftwareVersion.Replace ("'", "''") + "', N'" + tr.CompanyName.Replace ("'", "''") + 
					"', N'" + tr.Contact.Replace ("'", "''") + "', N'" + tr.Address1.Replace ("'", "''") + "', N'" + tr.Address2.Replace ("'", "''") + 
					"', N'" + tr.City.Replace ("'", "''") + "', N'" + tr.State.Replace ("'", "''") + "', N'" + tr.ZipCode.Replace ("'", "''") + 
					"', '" + tr.EmailAddress.Replace ("'", "''") + "', N'" + tr.Place.Replace ("'", "''") + "', '" + tr.CustLocationNum.Replace ("'", "''") + 
					"', '" + tr.MainboardChipID.Replace ("'", "''") + "', '" + tr.MainboardFirmware.Replace ("'", "''") + 
					"', '" + tr.DriveboardChipID.Replace ("'", "''") + "', '" + tr.DriveboardFirmware.Replace ("'", "''") + 
					"', '" + tr.AnalogboardChipID.Replace ("'", "''") + "', '" + tr.AnalogboardFirmware.Replace ("'", "''") + 
					"', '" + tr.Slot2Board.Replace ("'", "''") + "', '" + tr.Slot2Firmware.Replace ("'", "''") + "', " + ((tr.Slot2Analog == true) ? "1" : "0") + ", '" + tr.Slot3Board.Replace ("'", "''") + 
					"', '" + tr.Slot3Firmware.Replace ("'", "''") + "', " + ((tr.Slot3Analog == true) ? "1" : "0") + ", '" + tr.Slot4Board.Replace ("'", "''") + 
					"', '" + tr.Slot4Firmware.Replace ("'", "''") + "', " + ((tr.Slot4Analog == true) ? "1" : "0") + ", '" + tr.ReportType + "', " + ((tr.PassedAcceptance == true) ? "1" : "0") + 
					", '" + tr.Status.Replace ("'", "''") + "', " + ((tr.Cancelled == true) ? "1" : "0") + ", '" + tr.Remarks.Replace ("'", "''") + "', '" + 
					Utilities.GetFormattedSQLDateTime(tr.CalibrationDate) + "', '" + Utilities.GetFormattedSQLDateTime(tr.NextCalibrationDate) + "', '" + tr.TechnicianName.Replace ("'", "''") + 
					"', '" + tr.DL5xBurette1.Replace ("'", "''") + "', '" + tr.DL5xBurette2.Replace ("'", "''") + "', '" + tr.DL5xBuretteSerial1.Replace ("'", "''") + "', '" + tr.DL5xBuretteSerial2.Replace ("'", "''") + "', '" + tr.DL5xpH1.Replace ("'", "''") + "', '" + tr.DL5xpH2.Replace ("'", "''") +
					"', '" + tr.DL5xpH3.Replace ("'", "''") + "', '" + tr.DL5xpH4.Replace ("'", "''") + "', '" + tr.DL5xpHSerial1.Replace ("'", "''") + "', '" + tr.DL5xpHSerial2.Replace ("'", "''") + "', '" + tr.DL5xpHSerial3.Replace ("'", "''") + "', '" + tr.DL5xpHSerial4.Replace ("'", "''") + "', '" + tr.DL5xKF.Replace ("'", "''") + "', '" + tr.DL5xKFSerial.Replace ("'", "''") +
					"', '" + tr.DL7xBurette1.Replace ("'", "''") + "', '" + tr.DL7xBurette2.Replace ("'", "''") + "', '" + tr.DL7xBurette3.Replace ("'", "''") + "', '" + tr.DL7xBurette4.Replace ("'", "''") + "', '" + tr.DL7xBuretteSerial1.Replace ("'", "''") + "', '" + tr.DL7xBuretteSerial2.Replace ("'", "''") + "', '" + tr.DL7xBuretteSerial3.Replace ("'", "''") + "', '" + tr.DL7xBuretteSerial4.Replace ("'", "''") +
					"', '" + tr.DL7xSensor1.Replace ("'", "''") + "', '" + tr.DL7xSensor2.Replace ("'", "''") + "', '" + tr.DL7xSensor3.Replace ("'", "''") + "', '" + tr.DL7xSensor4.Replace ("'", "''") + "', '" + tr.DL7xSensorSerial1.Replace ("'", "''") + "', '" + tr.DL7xSensorSerial2.Replace ("'", "''") + "', '" + tr.DL7xSensorSerial3.Replace ("'", "''") + "', '" + tr.DL7xSensorSerial4.Replace ("'", "''") +
					"', '" + tr.BuretteType + "', '" + tr.BuretteSerial.Replace ("'", "''") + "', '" + tr.SpecifiedVolume + "', '" + tr.BuretteTitratorType + "', '" + tr.BuretteSoftwareVersion.Replace ("'", "''") +
					"', '" + tr.BuretteSoftwareSerial.Replace ("'", "''") + "', '" + tr.BuretteBuretteDrive.Replace ("'", "''") + "', '" + tr.BuretteBuretteDriveSerial.Replace ("'", "''") + "', '" + Utilities.GetFormattedSQLDateTime(tr.BuretteLastCertification) + "', '" + tr.BuretteCertificateNumber.Replace ("'", "''") +
					"', N'" + InitialSetup.GetInitialSetup().Address1.Replace ("'", "''") + "', N'" + InitialSetup.GetInitialSetup().Address2.Replace ("'", "''") + "', N'" + InitialSetup.GetInitialSetup().Address3.Replace ("'", "''") + "', N'" + InitialSetup.GetInitialSetup().Address4.Replace ("'", "''") + "', N'" + InitialSetup.GetInitialSetup().Title.Replace ("'", "''") + "', '" + tr.TerminalNumber.Replace ("'", "''") + "', '" + tr.WorkOrderNumber.Replace ("'", "''") +
					"', " + ((tr.AsLeftPerformed == true) ? "1" : "0") + ", " + tr.MODivID.ToString() + ", " + ((tr.ElectronicSignature == true) ? "1" : "0") + ", '" + tr.Language + "', N'" + 
					Utilities.GetLocalizedDateTime(tr.CalibrationDate) + "', N'" + Utilities.GetLocalizedDateTime(tr.BuretteLastCertification) + "', '" + DSMInterface.ARM.GetUserInformation(Utilities.GetTechnicianID()).DefaultServiceProvider + 
					"', " + tr.TimesPrinted + ", '" + Utilities.GetIsoYear () + "'); ";

				// Fetches the current technician's user information again, this time for the full
				// list of service providers. This list is separate from the DefaultServiceProvider
				// written into the parent row, and the same provider ID may occur in it more than
				// once.
				System.Collections.Generic.List<DSMUtilities.Utilities.ServiceProvider> sp = DSMInterface.ARM.GetUserInformation(Utilities.GetTechnicianID()).ServiceProviders;
				// Holds each distinct ServiceProviderID once, in the order it is first met in the
				// provider list, so the link rows below are written in that order.
				System.Collections.Generic.List<string> unique = new System.Collections.Generic.List<string>();
				//Removing repeated ServiceProviderIDs
				for (int j = 0; j < sp.Count; j++) {
					// List.Contains compares the IDs as ordinal strings, so IDs that differ only
					// by letter case count as different. For providers A, B, A the scan keeps A, B
					// and skips the second A.
					if (unique.Contains (sp [j].ServiceProviderID) == false) {
						// Each addition makes the next Contains check longer, so the dedupe costs
						// grow with the square of the provider count, which stays small for one
						// technician's list.
						unique.Add (sp [j].ServiceProviderID);
					}
				}
				// Writes one ReportServiceProviders row per distinct ID, so the list A, B gives
				// two rows. An empty provider list writes none, leaving only the default provider
				// stored on the parent row.
				for (int j = 0; j < unique.Count; j++) {
					// The provider ID goes between quotes as it came from the technician record,
					// paired with the report's prefixed CertificateReportID.
					strSQL = strSQL + "INSERT INTO ReportServiceProviders (CertificateReportID, ServiceProviderID) VALUES ('" +
						 tr.CertificateReportID + "', '" + unique [j] + "'); ";
				}//end loop for each serviceprovider


				// Each list loop below follows one pattern: one INSERT per element, with the
				// element cast to the report's nested record type and its members written in the
				// order of that statement's column list. An element of another type throws
				// InvalidCastException, which the catch block rethrows. An empty list writes
				// nothing to that table.
				for (int i = 0; i < tr.MeasuringSystemArray.Count; i++){
					// Order and the AsLeft flag are written unquoted, as a number and as 1 or 0.
					// The measured figures go in as quoted literals of whatever their string
					// conversion yields, with no quote doubling.
					strSQL = strSQL + "INSERT INTO TReportMeasuringSystem (CertificateReportID, [Order], asLeft, SetValue, Nominal, [Set], Actual, Difference, MPE, Result) " +
						" VALUES ('" + tr.CertificateReportID + "', " + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[i]).Order + ", " + ((((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[i]).AsLeft) ? "1" : "0") + ", '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[i]).SetValue +
						"', '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[i]).Nominal + "', '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[i]).Set + "', '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[i]).Actual +
						"', '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[i]).Difference + "', '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[i]).MPE + "', '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[i]).Result + "'); ";
				}
				// Voltage test rows. Here Order comes last in the column list and is converted
				// with ToString, written unquoted to match that last column.
				for (int i = 0; i < tr.VoltArray.Count; i++){
					// AsLeft, as 1 or 0, follows the report ID, and the remaining readings are
					// quoted literals in the same sequence as the columns: test value, current
					// value, displayed value, voltage, current, difference, MPE, result.
					strSQL = strSQL + "INSERT INTO TReportVolt (CertificateReportID, AsLeft, TestValue, CurrentValue, DisplayedValue, Voltage, [Current], Difference, MPE, Result, [Order]) " +
						" VALUES ('" + tr.CertificateReportID + "', " + ((((TitratorReport.ReportVolt)tr.VoltArray[i]).AsLeft) ? "1" : "0") + ", '" + ((TitratorReport.ReportVolt)tr.VoltArray[i]).TestValue + "', '" + ((TitratorReport.ReportVolt)tr.VoltArray[i]).CurrentValue +
						"', '" + ((TitratorReport.ReportVolt)tr.VoltArray[i]).DisplayedValue + "', '" + ((TitratorReport.ReportVolt)tr.VoltArray[i]).Voltage + "', '" + ((TitratorReport.ReportVolt)tr.VoltArray[i]).Current +
						"', '" + ((TitratorReport.ReportVolt)tr.VoltArray[i]).Difference + "', '" + ((TitratorReport.ReportVolt)tr.VoltArray[i]).MPE + "', '" + ((TitratorReport.ReportVolt)tr.VoltArray[i]).Result + "', " + ((TitratorReport.ReportVolt)tr.VoltArray[i]).Order.ToString() + "); ";
				}
				// Temperature rows for TReportStromboli. Unlike most loops here, Order is written
				// inside quotes, and the result member and column are named Results rather than
				// Result.
				for (int i = 0; i < tr.StromboliArray.Count; i++){
					// Values run AsLeft, Order, SetValue, Display, Thermometer, Difference, MPE,
					// Results, which mirrors the column list exactly; moving any one of them
					// shifts every later value into the wrong column.
					strSQL = strSQL + "INSERT INTO TReportStromboli (CertificateReportID, AsLeft, [Order], SetValue, Display, Thermometer, Difference, MPE, Results) " +
						" VALUES ('" + tr.CertificateReportID + "', " + ((((TitratorReport.ReportStromboli)tr.StromboliArray[i]).AsLeft) ? "1" : "0") + ", '" + ((TitratorReport.ReportStromboli)tr.StromboliArray[i]).Order + "', '" + ((TitratorReport.ReportStromboli)tr.StromboliArray[i]).SetValue +
						"', '" + ((TitratorReport.ReportStromboli)tr.StromboliArray[i]).Display + "', '" + ((TitratorReport.ReportStromboli)tr.StromboliArray[i]).Thermometer + "', '" + ((TitratorReport.ReportStromboli)tr.StromboliArray[i]).Difference +
						"', '" + ((TitratorReport.ReportStromboli)tr.StromboliArray[i]).MPE + "', '" + ((TitratorReport.ReportStromboli)tr.StromboliArray[i]).Results + "'); ";
				}
				// Karl Fischer measuring input rows. The flag member is the lower-case asLeft, and
				// this statement has no Order column, so these rows receive no ordering value from
				// this code.
				for (int i = 0; i < tr.KFMeasuringInputArray.Count; i++){
					// The short-circuit readings (DVMShort, TitratorPointsShort, TitratorMVShort)
					// come before Difference and MPE, and the 100 readings follow, matching the
					// column list.
					strSQL = strSQL + "INSERT INTO TReportKFMeasuringInput (CertificateReportID, asLeft, DVMShort, TitratorPointsShort, TitratorMVShort, Difference, MPE, DVM100, TitratorPoints100, TitratorMV100, Result) " +
						" VALUES ('" + tr.CertificateReportID + "', " + ((((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[i]).asLeft) ? "1" : "0") + ", '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[i]).DVMShort + "', '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[i]).TitratorPointsShort +
						"', '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[i]).TitratorMVShort + "', '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[i]).Difference + "', '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[i]).MPE + "', '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[i]).DVM100 +
						"', '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[i]).TitratorPoints100 + "', '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[i]).TitratorMV100 + "', '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[i]).Result + "'); ";
				}
				// Polarization current rows. Order is unquoted and comes before asLeft, which is
				// the reverse of several other tables, so the values follow this statement's own
				// column order.
				for (int i = 0; i < tr.PolarizationCurrentArray.Count; i++){
					// The eight measured and derived values after the flag, from PolarCurrent to
					// MPE, are all quoted literals taken straight from the element.
					strSQL = strSQL + "INSERT INTO TReportPolarizationCurrent (CertificateReportID, [Order], asLeft, PolarCurrent, DVM, Titrator, RangeMin, RangeMax, Deviation, Result, Calculated, MPE) " +
						" VALUES ('" + tr.CertificateReportID + "', " + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[i]).Order + ", " + ((((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[i]).asLeft) ? "1" : "0") +
						", '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[i]).PolarCurrent + "', '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[i]).DVM + "', '" + 
						((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[i]).Titrator + "', '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[i]).RangeMin + "', '" + 
						((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[i]).RangeMax + "', '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[i]).Deviation + "', '" + 
						((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[i]).Result + "', '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[i]).Calculated + "', '" +
						((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[i]).MPE + "'); ";
				}
				// Offset and slope rows. Here asLeft and Order sit near the end of the column
				// list, after Difference, and the VALUES list keeps that placement.
				for (int i = 0; i < tr.PolarizationOffsetSlopeArray.Count; i++){
					// Order is unquoted while SetValue, ActualValue, MPE, Calculated, Difference
					// and Result are quoted; the flag is written as 1 or 0.
					strSQL = strSQL + "INSERT INTO TReportPolarizationOffsetSlope (CertificateReportID, SetValue, ActualValue, MPE, Calculated, Difference, asLeft, [Order], Result) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[i]).SetValue + "', '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[i]).ActualValue +
						"', '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[i]).MPE + "', '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[i]).Calculated +
						"', '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[i]).Difference + "', " + ((((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[i]).asLeft) ? "1" : "0") + 
						", " + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[i]).Order + ", '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[i]).Result +  "'); ";
				}
				// Dosing unit rows carry serial number, chip ID and firmware version, all text
				// with quotes doubled.
				for (int i = 0; i < tr.DosingUnitArray.Count; i++){
					// No flag or order value is written for dosing units; each element adds
					// exactly three values after the report ID.
					strSQL = strSQL + "INSERT INTO TReportDosingUnit (CertificateReportID, SerialNumber, ChipID, FirmwareVersion) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + ((TitratorReport.DosingUnit)tr.DosingUnitArray[i]).SerialNumber.Replace ("'", "''") + "', '" + ((TitratorReport.DosingUnit)tr.DosingUnitArray[i]).ChipID.Replace ("'", "''") +
						"', '" + ((TitratorReport.DosingUnit)tr.DosingUnitArray[i]).FirmwareVersion.Replace ("'", "''") + "'); ";
				}
				// Each single-equipment block below writes its row only when CertCaseSerialNumber
				// is not the empty string. An empty value skips that equipment; a null one passes
				// this test and then reaches Replace. Each one's certificate date fills two
				// columns: LastCertDate through GetFormattedSQLDateTime and LastCertDateLocalized
				// as Unicode text through GetLocalizedDateTime.
				if (tr.Micrometer.CertCaseSerialNumber != ""){
					// Micrometer row: serial number, case serial, model type and manufacturer,
					// then the formatted date, certificate number and localized date, in column
					// order.
					strSQL = strSQL + "INSERT INTO TReportMicrometer (CertificateReportID, SerialNumber, CertCaseSerialNumber, ModelType, Manufacturer, LastCertDate, CertificateNumber, LastCertDateLocalized) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + tr.Micrometer.SerialNumber.Replace ("'", "''") + "', '" + tr.Micrometer.CertCaseSerialNumber.Replace ("'", "''") +
						"', '" + tr.Micrometer.ModelType.Replace ("'", "''") + "', '" + tr.Micrometer.Manufacturer.Replace ("'", "''") + "', '" + Utilities.GetFormattedSQLDateTime(tr.Micrometer.LastCertDate) +
						"', '" + tr.Micrometer.CertificateNumber.Replace ("'", "''") + "', N'" + Utilities.GetLocalizedDateTime(tr.Micrometer.LastCertDate) + "'); ";
				}
				// Reference resistor row. The four certified values Pt100_0, Pt100_130, Pt1000_0
				// and Pt1000_130 sit between CertificateNumber and SerialNumber, matching the
				// column list, and are quote-doubled text.
				if (tr.RefResistor.CertCaseSerialNumber != ""){
					// Manufacturer and the localized certificate date close the value list, in the
					// same positions as the last two columns.
					strSQL = strSQL + "INSERT INTO TReportRefResistor (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, Pt100_0, Pt100_130, Pt1000_0, Pt1000_130, SerialNumber, Manufacturer, LastCertDateLocalized) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + tr.RefResistor.CertCaseSerialNumber.Replace ("'", "''") + "', '" + Utilities.GetFormattedSQLDateTime(tr.RefResistor.LastCertDate) +
						"', '" + tr.RefResistor.CertificateNumber.Replace ("'", "''") + "', '" + tr.RefResistor.Pt100_0.Replace ("'", "''") + "', '" + tr.RefResistor.Pt100_130.Replace ("'", "''") + "', '" + tr.RefResistor.Pt1000_0.Replace ("'", "''") + "', '" + tr.RefResistor.Pt1000_130.Replace ("'", "''") + 
						"', '" + tr.RefResistor.SerialNumber.Replace ("'", "''") + "', '" + tr.RefResistor.Manufacturer.Replace ("'", "''") + "', N'" + Utilities.GetLocalizedDateTime(tr.RefResistor.LastCertDate) + "'); ";
				}
				// Digital temperature measurement row. Sensor serial and temperature come before
				// meter serial and temperature, matching SerialNumberSensor, TempSensor,
				// SerialNumberMeter, TempMeter in the column list.
				if (tr.DigTempMeas.CertCaseSerialNumber != ""){
					// All four sensor and meter values are quote-doubled text, and the row ends
					// with the Unicode localized date.
					strSQL = strSQL + "INSERT INTO TReportDigTempMeas (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, SerialNumberSensor, TempSensor, SerialNumberMeter, TempMeter, LastCertDateLocalized) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + tr.DigTempMeas.CertCaseSerialNumber.Replace ("'", "''") + "', '" + Utilities.GetFormattedSQLDateTime(tr.DigTempMeas.LastCertDate) +
						"', '" + tr.DigTempMeas.CertificateNumber.Replace ("'", "''") + "', '" + tr.DigTempMeas.SerialNumberSensor.Replace ("'", "''") + "', '" + tr.DigTempMeas.TempSensor.Replace ("'", "''") + "', '" + tr.DigTempMeas.SerialNumberMeter.Replace ("'", "''") + 
						"', '" + tr.DigTempMeas.TempMeter.Replace ("'", "''") + "', N'" + Utilities.GetLocalizedDateTime(tr.DigTempMeas.LastCertDate) + "'); ";
				}
				// Balance row: case serial, formatted date, certificate number, serial number and
				// model type, then the localized date.
				if (tr.Balance.CertCaseSerialNumber != ""){
					// The balance row has no Manufacturer column, unlike the micrometer and
					// electrode rows, so only these seven values follow the statement head.
					strSQL = strSQL + "INSERT INTO TReportBalance (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, SerialNumber, ModelType, LastCertDateLocalized) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + tr.Balance.CertCaseSerialNumber.Replace ("'", "''") + "', '" + Utilities.GetFormattedSQLDateTime(tr.Balance.LastCertDate) + 
						"', '" + tr.Balance.CertificateNumber.Replace ("'", "''") + "', '" + tr.Balance.SerialNumber.Replace ("'", "''") + "', '" + tr.Balance.ModelType.Replace ("'", "''") + "', N'" + Utilities.GetLocalizedDateTime(tr.Balance.LastCertDate) + "'); ";
				}
				// The Burette list can hold two element types. Each iteration appends the
				// statement head once, and exactly one of the two branches below completes it with
				// the same twelve values in the same order.
				for (int i = 0; i < tr.Burette.Count; i++){
					// The statement is left open after the report ID and its comma, so the branch
					// must append the remaining values and the closing parenthesis and semicolon.
					strSQL = strSQL + "INSERT INTO TReportBurette (CertificateReportID, CertCaseSerialNumber, LastCertDate, SerialNumber, BuretteType, Volume, Percent10, Percent30, Percent50, Percent100, Uc95, CertificateNumber, LastCertDateLocalized) " +
						" VALUES ('" + tr.CertificateReportID + "', ";
					// Compares the simple name of the runtime type, so only an object whose class
					// is named exactly Burette takes this branch. Any other object goes to the
					// else branch and must cast to ReportBurette.
					if (tr.Burette[i].GetType ().Name == "Burette"){
						// Reads every field through TitratorEquipment.Burette, from case serial
						// through the four percent points and Uc95 to the localized date, each
						// text value quote-doubled.
						strSQL = strSQL + "'" + ((TitratorEquipment.Burette)tr.Burette[i]).CertCaseSerialNumber.Replace ("'", "''") + "', '" + Utilities.GetFormattedSQLDateTime(((TitratorEquipment.Burette)tr.Burette[i]).LastCertDate) + "', '" + ((TitratorEquipment.Burette)tr.Burette[i]).SerialNumber.Replace ("'", "''") + "', '" + ((TitratorEquipment.Burette)tr.Burette[i]).BuretteType.Replace ("'", "''") + 
							"', '" + ((TitratorEquipment.Burette)tr.Burette[i]).Volume.Replace ("'", "''") + "', '" + ((TitratorEquipment.Burette)tr.Burette[i]).Percent10.Replace ("'", "''") + "', '" + ((TitratorEquipment.Burette)tr.Burette[i]).Percent30.Replace ("'", "''") + "', '" + ((TitratorEquipment.Burette)tr.Burette[i]).Percent50.Replace ("'", "''") +
							"', '" + ((TitratorEquipment.Burette)tr.Burette[i]).Percent100.Replace ("'", "''") + "', '" + ((TitratorEquipment.Burette)tr.Burette[i]).Uc95.Replace ("'", "''") + "', '" + ((TitratorEquipment.Burette)tr.Burette[i]).CertificateNumber.Replace ("'", "''") + "', N'" + Utilities.GetLocalizedDateTime(((TitratorEquipment.Burette)tr.Burette[i]).LastCertDate) + "'); ";
					}
					else{
						// Same twelve values in the same order, read through
						// TitratorReport.ReportBurette. An element that is neither kind throws
						// InvalidCastException here, which ends the build through the rethrow.
						strSQL = strSQL + "'" + ((TitratorReport.ReportBurette)tr.Burette[i]).CertCaseSerialNumber.Replace ("'", "''") + "', '" + Utilities.GetFormattedSQLDateTime(((TitratorReport.ReportBurette)tr.Burette[i]).LastCertDate) + "', '" + ((TitratorReport.ReportBurette)tr.Burette[i]).SerialNumber.Replace ("'", "''") + "', '" + ((TitratorReport.ReportBurette)tr.Burette[i]).BuretteType.Replace ("'", "''") + 
							"', '" + ((TitratorReport.ReportBurette)tr.Burette[i]).Volume.Replace ("'", "''") + "', '" + ((TitratorReport.ReportBurette)tr.Burette[i]).Percent10.Replace ("'", "''") + "', '" + ((TitratorReport.ReportBurette)tr.Burette[i]).Percent30.Replace ("'", "''") + "', '" + ((TitratorReport.ReportBurette)tr.Burette[i]).Percent50.Replace ("'", "''") +
							"', '" + ((TitratorReport.ReportBurette)tr.Burette[i]).Percent100.Replace ("'", "''") + "', '" + ((TitratorReport.ReportBurette)tr.Burette[i]).Uc95.Replace ("'", "''") + "', '" + ((TitratorReport.ReportBurette)tr.Burette[i]).CertificateNumber.Replace ("'", "''") + "', N'" + Utilities.GetLocalizedDateTime(((TitratorReport.ReportBurette)tr.Burette[i]).LastCertDate) + "'); ";
					}
				}
				// Electrode row, written only for a non-empty case serial. CertifiedResistance is
				// stored as quote-doubled text between Manufacturer and the localized date.
				if (tr.Electrode.CertCaseSerialNumber != ""){
					// Values follow the column order: case serial, formatted date, certificate
					// number, serial number, model type, manufacturer, certified resistance,
					// localized date.
					strSQL = strSQL + "INSERT INTO TReportElectrode (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, SerialNumber, ModelType, Manufacturer, CertifiedResistance, LastCertDateLocalized) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + tr.Electrode.CertCaseSerialNumber.Replace ("'", "''") + "', '" + Utilities.GetFormattedSQLDateTime(tr.Electrode.LastCertDate) +
						"', '" + tr.Electrode.CertificateNumber.Replace ("'", "''") + "', '" + tr.Electrode.SerialNumber.Replace ("'", "''") + "', '" + tr.Electrode.ModelType.Replace ("'", "''") + "', '" + 
						tr.Electrode.Manufacturer.Replace ("'", "''") + "', '" + tr.Electrode.CertifiedResistance.Replace ("'", "''") + "', N'" + Utilities.GetLocalizedDateTime(tr.Electrode.LastCertDate) + "'); ";
				}
				// Trim resistor row. Here Manufacturer and CertifiedValue come before
				// SerialNumber, unlike the electrode row, so the value order follows this
				// statement's columns.
				if (tr.TrimResistor.CertCaseSerialNumber != ""){
					strSQL = strSQL + "INSERT INTO TReportTrimResistor (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, Manufacturer, CertifiedValue, SerialNumber, LastCertDateLocalized) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + tr.TrimResistor.CertCaseSerialNumber.Replace ("'", "''") + "', '" + Utilities.GetFormattedSQLDateTime(tr.TrimResistor.LastCertDate) + 
						"', '" + tr.TrimResistor.CertificateNumber.Replace ("'", "''") + "', '" + tr.TrimResistor.Manufacturer.Replace ("'", "''") + "', '" + tr.TrimResistor.CertifiedValue.Replace ("'", "''") + 
						"', '" + tr.TrimResistor.SerialNumber.Replace ("'", "''") + "', N'" + Utilities.GetLocalizedDateTime(tr.TrimResistor.LastCertDate) + "'); ";
				}
				// Current and voltage calibrator row with two nominal and two certified values,
				// written as NominalValue1, NominalValue2, CertifiedValue1, CertifiedValue2 before
				// the serial number.
				if (tr.IVCalibrator.CertCaseSerialNumber != ""){
					// Each of the four values is quote-doubled text, placed after Manufacturer,
					// exactly as the column list orders them.
					strSQL = strSQL + "INSERT INTO TReportIVCalibrator (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, Manufacturer, NominalValue1, NominalValue2, CertifiedValue1, CertifiedValue2, SerialNumber, LastCertDateLocalized) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + tr.IVCalibrator.CertCaseSerialNumber.Replace ("'", "''") + "', '" + Utilities.GetFormattedSQLDateTime(tr.IVCalibrator.LastCertDate) + 
						"', '" + tr.IVCalibrator.CertificateNumber.Replace ("'", "''") + "', '" + tr.IVCalibrator.Manufacturer.Replace ("'", "''") + "', '" + tr.IVCalibrator.NominalValue1.Replace ("'", "''") + 
						"', '" + tr.IVCalibrator.NominalValue2.Replace ("'", "''") + "', '" + tr.IVCalibrator.CertifiedValue1.Replace ("'", "''") + "', '" + tr.IVCalibrator.CertifiedValue2.Replace ("'", "''") +
						"', '" + tr.IVCalibrator.SerialNumber.Replace ("'", "''") + "', N'" + Utilities.GetLocalizedDateTime(tr.IVCalibrator.LastCertDate) + "'); ";
				}
				// Voltmeter row: case serial, formatted date, certificate number, manufacturer,
				// model type, serial number and localized date.
				if (tr.Voltmeter.CertCaseSerialNumber != ""){
					strSQL = strSQL + "INSERT INTO TReportVoltmeter (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, Manufacturer, ModelType, SerialNumber, LastCertDateLocalized) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + tr.Voltmeter.CertCaseSerialNumber.Replace ("'", "''") + "', '" + Utilities.GetFormattedSQLDateTime(tr.Voltmeter.LastCertDate) + 
						"', '" + tr.Voltmeter.CertificateNumber.Replace ("'", "''") + "', '" + tr.Voltmeter.Manufacturer.Replace ("'", "''") + "', '" + tr.Voltmeter.ModelType.Replace ("'", "''") + 
						"', '" + tr.Voltmeter.SerialNumber.Replace ("'", "''") + "', N'" + Utilities.GetLocalizedDateTime(tr.Voltmeter.LastCertDate) + "'); ";
				}
				// Karl Fischer resistor row. Supplier and SerialNumber are written with the N
				// prefix as Unicode text; the three resistance values are plain quoted text.
				if (tr.KFResistor.CertCaseSerialNumber != ""){
					// GeneratorValue, SensorTxValue and SensorDL32Value sit between Supplier and
					// SerialNumber, matching the column list.
					strSQL = strSQL + "INSERT INTO TReportKFResistor (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, Supplier, GeneratorValue, SensorTxValue, SensorDL32Value, SerialNumber, LastCertDateLocalized) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + tr.KFResistor.CertCaseSerialNumber.Replace ("'", "''") + "', '" + Utilities.GetFormattedSQLDateTime(tr.KFResistor.LastCertDate) + 
						"', '" + tr.KFResistor.CertificateNumber.Replace ("'", "''") + "', N'" + tr.KFResistor.Supplier.Replace ("'", "''") + "', '" + tr.KFResistor.GeneratorValue.Replace ("'", "''") + 
						"', '" + tr.KFResistor.SensorTxValue.Replace ("'", "''") + "', '" + tr.KFResistor.SensorDL32Value.Replace ("'", "''") + "', N'" + tr.KFResistor.SerialNumber.Replace ("'", "''") +
						"', N'" + Utilities.GetLocalizedDateTime(tr.KFResistor.LastCertDate) + "'); ";
				}
				// The mV sensor resistor block writes into table TReportmVResistor, with Supplier
				// and SerialNumber as Unicode text.
				if (tr.mVSensorResistor.CertCaseSerialNumber != ""){
					// Only seven values are written for this equipment: ID, case serial, formatted
					// date, certificate number, supplier, serial number and localized date.
					strSQL = strSQL + "INSERT INTO TReportmVResistor (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, Supplier, SerialNumber, LastCertDateLocalized) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + tr.mVSensorResistor.CertCaseSerialNumber.Replace ("'", "''") + "', '" + 
						Utilities.GetFormattedSQLDateTime(tr.mVSensorResistor.LastCertDate) + "', '" + tr.mVSensorResistor.CertificateNumber.Replace ("'", "''") + 
						"', N'" + tr.mVSensorResistor.Supplier.Replace ("'", "''") + "', N'" + tr.mVSensorResistor.SerialNumber.Replace ("'", "''") +
						"', N'" + Utilities.GetLocalizedDateTime(tr.mVSensorResistor.LastCertDate) + "'); ";
				}
				// Tx row with seven certified values from Cert150k_25 down to Cert3_25, then NTC0
				// and NTC25, then Manufacturer before the localized date.
				if (tr.Tx.CertCaseSerialNumber != ""){
					// Each certified and NTC value is quote-doubled text, and the order of the
					// seven certified values must stay the same as in the column list.
					strSQL = strSQL + "INSERT INTO TReportTx (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, ModelType, SerialNumber, Cert150k_25, Cert50k_25, Cert5k_25, Cert500_25, Cert50_25, Cert10_25, Cert3_25, NTC0, NTC25, Manufacturer, LastCertDateLocalized) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + tr.Tx.CertCaseSerialNumber.Replace ("'", "''") + "', '" + Utilities.GetFormattedSQLDateTime(tr.Tx.LastCertDate) + 
						"', '" + tr.Tx.CertificateNumber.Replace ("'", "''") + "', '" + tr.Tx.ModelType.Replace ("'", "''") + "', '" + tr.Tx.SerialNumber.Replace ("'", "''") + "', '" + tr.Tx.Cert150k_25.Replace ("'", "''") + 
						"', '" + tr.Tx.Cert50k_25.Replace ("'", "''") + "', '" + tr.Tx.Cert5k_25.Replace ("'", "''") + "', '" + tr.Tx.Cert500_25.Replace ("'", "''") + "', '" + tr.Tx.Cert50_25.Replace ("'", "''") + "', '" + tr.Tx.Cert10_25.Replace ("'", "''") +
						"', '" + tr.Tx.Cert3_25.Replace ("'", "''") + "', '" + tr.Tx.NTC0.Replace ("'", "''") + "', '" + tr.Tx.NTC25.Replace ("'", "''") + "', '" + tr.Tx.Manufacturer.Replace ("'", "''") + "', N'" + Utilities.GetLocalizedDateTime(tr.Tx.LastCertDate) + "'); ";
				}
				// Test unit row. It has no certificate date columns, so neither date helper is
				// called; chip ID, serial number and firmware version follow the manufacturer.
				if (tr.TestUnit.CertCaseSerialNumber != ""){
					// The condition and the first value both use CertCaseSerialNumber, so the
					// stored case serial is never empty for a written row.
					strSQL = strSQL + "INSERT INTO TReportTestUnit (CertificateReportID, CertCaseSerialNumber, Manufacturer, ChipID, SerialNumber, FirmwareVersion) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + tr.TestUnit.CertCaseSerialNumber.Replace ("'", "''") + "', '" + tr.TestUnit.Manufacturer.Replace ("'", "''") +
						"', '" + tr.TestUnit.ChipID.Replace ("'", "''") + "', '" + tr.TestUnit.SerialNumber.Replace ("'", "''") + "', '" + tr.TestUnit.FirmwareVersion.Replace ("'", "''") + "'); ";
				}
				// Amperometric sensor input rows with sixteen columns. This VALUES keyword has no
				// leading space, which still separates correctly because the column list ends with
				// a space.
				for (int i = 0; i < tr.AmpSensorInputArray.Count; i++){
					// Values run AsLeft, two display values, Analogue, Difference, the tester
					// values, four set values, two MPE values and Result, matching the columns one
					// to one.
					strSQL = strSQL + "INSERT INTO TReportAmpSensorInput (CertificateReportID, AsLeft, DisplayValue1, DisplayValue2, Analogue, Difference, Tester1, Tester2, Tester4, Set1, Set2, Set3, Set4, MPE1, MPE2, Result) " +
						"VALUES ('" + tr.CertificateReportID + "', " + ((((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[i]).AsLeft) ? "1" : "0") + ", '" + ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[i]).DisplayValue1 + "', '" + ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[i]).DisplayValue2 + 
						"', '" + ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[i]).Analogue + "', '" + ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[i]).Difference + 
						"', '" + ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[i]).Tester1 + "', '" + ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[i]).Tester2 + "', '" + 
						((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[i]).Tester4 + "', " +
						"'" + ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[i]).Set1 + "', '" + ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[i]).Set2 + "', '" + ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[i]).Set3 + 
						"', '" + ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[i]).Set4 + "', '" + ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[i]).MPE1 + "', '" + ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[i]).MPE2 + "', '" +
						((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[i]).Result + "'); ";
				}
				// pH sensor input rows with a long positional column list. Result, SensorDVM,
				// SensorValue and SensorDifference each come as 1, 2, then 2_1 to 2_5, then 3 to 5
				// or as 1 to 5 then 2_1 to 2_5; the VALUES list repeats each group's exact order.
				for (int i = 0; i < tr.PHSensorInputArray.Count; i++){
					// Order is unquoted and TwoInputs is written as 1 or 0 just after it. ChipID
					// is the only quote-doubled text in this row, and it sits between TwoInputs
					// and the first SensorDifference value.
					strSQL = strSQL + "INSERT INTO TReportPHSensorInput (CertificateReportID, AsLeft, ImpedenceDelta1, ImpedenceDelta2, ImpedenceMPE1, ImpedenceMPE2, ImpedenceResult1, ImpedenceResult2, ImpedenceWith1, ImpedenceWith2, ImpedenceWithout1, ImpedenceWithout2, Result1, Result2, Result2_1, Result2_2, Result2_3, Result2_4, Result2_5, Result3, Result4, Result5, SensorDVM1, SensorDVM2, SensorDVM2_1, SensorDVM2_2, SensorDVM2_3, SensorDVM2_4, SensorDVM2_5, SensorDVM3, SensorDVM4, SensorDVM5, SensorMPE1, SensorMPE2, SensorMPE3, SensorMPE4, SensorMPE5, SensorValue1, SensorValue2, SensorValue2_1, SensorValue2_2, SensorValue2_3, SensorValue2_4, SensorValue2_5, SensorValue3, SensorValue4, SensorValue5, [Order], TwoInputs, ChipID, SensorDifference1, SensorDifference2, SensorDifference3, SensorDifference4, SensorDifference5, SensorDifference2_1, SensorDifference2_2, SensorDifference2_3, SensorDifference2_4, SensorDifference2_5) " +
						" VALUES ('" + tr.CertificateReportID + "', " + ((((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).AsLeft) ? "1" : "0") + ", '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).ImpedenceDelta1 + 
						"', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).ImpedenceDelta2 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).ImpedenceMPE1 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).ImpedenceMPE2 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).ImpedenceResult1 +
						"', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).ImpedenceResult2 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).ImpedenceWith1 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).ImpedenceWith2 +
						"', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).ImpedenceWithout1 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).ImpedenceWithout2 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).Result1 + "', '" + 
						((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).Result2 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).Result2_1 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).Result2_2 + 
						"', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).Result2_3 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).Result2_4 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).Result2_5 + 
						"', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).Result3 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).Result4 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).Result5 +
						"', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDVM1 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDVM2 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDVM2_1 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDVM2_2 +
						"', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDVM2_3 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDVM2_4 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDVM2_5 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDVM3 + 
						"', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDVM4 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDVM5 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorMPE1 + "', '" + 
						((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorMPE2 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorMPE3 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorMPE4 + 
						"', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorMPE5 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorValue1 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorValue2 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorValue2_1 +
						"', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorValue2_2 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorValue2_3 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorValue2_4 + "', '" + 
						((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorValue2_5 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorValue3 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorValue4 +
						"', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorValue5 + "', " + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).Order + ", " + ((((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).TwoInputs) ? "1" : "0") +
						", '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).ChipID.Replace ("'", "''") + 
						"', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDifference1 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDifference2 +
						"', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDifference3 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDifference4 +
						"', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDifference5 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDifference2_1 +
						"', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDifference2_2 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDifference2_3 +
						"', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDifference2_4 + "', '" + ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[i]).SensorDifference2_5 + "'); ";
				}
				// Volt-amp sensor rows. Order is quoted here, between the negative and positive
				// voltage values, and Voltametric is written as 1 or 0 just before ChipID.
				for (int i = 0; i < tr.VoltAmpSensorArray.Count; i++){
					// ChipID is quote-doubled, and SensorAvg1, SensorAvg2, SensorDiff1 and
					// SensorDiff2 close the value list in the same order as the last four columns.
					strSQL = strSQL + "INSERT INTO TReportVoltAmpSensor (CertificateReportID, AsLeft, CertifiedResistor, CurrentMPE1, CurrentMPE2, CurrentResult1, CurrentResult2, MeasuredCurrent1, MeasuredCurrent2, MeasuredTarget1, MeasuredTarget2, NegativeVoltageValue1, NegativeVoltageValue2, [Order], PositiveVoltageValue1, PositiveVoltageValue2, SensorCurrent1, SensorCurrent2, SensorInput1, SensorInput2, SensorMPE1, SensorMPE2, SensorResult1, SensorResult2, TargetCurrent1, TargetCurrent2, Voltametric, ChipID, SensorAvg1, SensorAvg2, SensorDiff1, SensorDiff2) " +
						" VALUES ('" + tr.CertificateReportID + "', " + ((((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).AsLeft) ? "1" : "0") + ", '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).CertifiedResistor + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).CurrentMPE1 + 
						"', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).CurrentMPE2 + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).CurrentResult1 + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).CurrentResult2 +
						"', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).MeasuredCurrent1 + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).MeasuredCurrent2 + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).MeasuredTarget1 + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).MeasuredTarget2 +
						"', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).NegativeVoltageValue1 + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).NegativeVoltageValue2 + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).Order + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).PositiveVoltageValue1 +
						"', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).PositiveVoltageValue2 + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).SensorCurrent1 + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).SensorCurrent2 + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).SensorInput1 +
						"', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).SensorInput2 + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).SensorMPE1 + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).SensorMPE2 + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).SensorResult1 +
						"', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).SensorResult2 + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).TargetCurrent1 + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).TargetCurrent2 +
						"', " + ((((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).Voltametric) ? "1" : "0") + ", '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).ChipID.Replace ("'", "''") + 
						"', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).SensorAvg1 + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).SensorAvg2 +
						"', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).SensorDiff1 + "', '" + ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[i]).SensorDiff2 + "'); ";
				}
					
				// Appends the text returned by AmpSensorReportDAO.GetAddReportSQL for the same
				// report at this point, so its statements fall between the volt-amp sensor rows
				// and the sensor input rows. An exception from it is rethrown like any other.
				strSQL = strSQL + DataAccess.TitratorReports.AmpSensorReportDAO.GetAddReportSQL(tr);
				// Sensor input rows. Three flags, AsLeft, NTC and ConductivityBoard, are written
				// as 1 or 0, and Order is unquoted.
				for (int i = 0; i < tr.SensorInputArray.Count; i++){
					// ChipID is quote-doubled; PTValue, Difference1 and Difference2 close the row
					// after it, matching the last four columns.
					strSQL = strSQL + "INSERT INTO TReportSensorInput (CertificateReportID, AsLeft, Loaded1, Loaded2, MPE1, MPE2, NTC, [Order], Reading1, Reading2, Result1, Result2, ConductivityBoard, ChipID, PTValue, Difference1, Difference2) " +
						" VALUES ('" + tr.CertificateReportID + "', " + ((((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).AsLeft) ? "1" : "0") + ", '" + ((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).Loaded1 + 
						"', '" + ((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).Loaded2 + "', '" + ((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).MPE1 + "', '" + ((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).MPE2 + 
						"', " + ((((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).NTC) ? "1" : "0") + ", " + ((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).Order + ", '" + ((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).Reading1 + "', '" + ((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).Reading2 + "', '" +
						((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).Result1 + "', '" + ((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).Result2 + 
						"', " + ((((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).ConductivityBoard) ? "1" : "0") +
						", '" + ((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).ChipID.Replace ("'", "''") +
						"', '" + ((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).PTValue + "', '" + ((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).Difference1 +
						"', '" + ((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).Difference2 + "'); ";
				}
				// Conductivity sensor rows with seven points each: seven measured, seven nominal,
				// seven real values and seven results, plus one shared MPE and ChipID.
				for (int i = 0; i < tr.CondSensorArray.Count; i++){
					// Groups are written one after another, all measured values, then MPE, then
					// nominals, real values and results, so each group's count and order must
					// match the column list.
					strSQL = strSQL + "INSERT INTO TReportCondSensor (CertificateReportID, AsLeft, Measured1, Measured2, Measured3, Measured4, Measured5, Measured6, Measured7, MPE, Nominal1, Nominal2, Nominal3, Nominal4, Nominal5, Nominal6, Nominal7, RealValue1, RealValue2, RealValue3, RealValue4, RealValue5, RealValue6, RealValue7, Result1, Result2, Result3, Result4, Result5, Result6, Result7, ChipID) " +
						" VALUES ('" + tr.CertificateReportID + "', " + ((((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).AsLeft) ? "1" : "0") + ", '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Measured1 + 
						"', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Measured2 + "', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Measured3 + 
						"', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Measured4 + "', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Measured5 + 
						"', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Measured6 + "', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Measured7 + 
						"', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).MPE + "', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Nominal1 + "', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Nominal2 + "', '" + 
						((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Nominal3 + "', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Nominal4 + "', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Nominal5 + 
						"', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Nominal6 + "', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Nominal7 + "', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).RealValue1 + 
						"', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).RealValue2 + "', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).RealValue3 + "', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).RealValue4 + 
						"', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).RealValue5 + "', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).RealValue6 + "', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).RealValue7 +
						"', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Result1 + "', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Result2 + "', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Result3 + 
						"', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Result4 + "', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Result5 + "', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Result6 + 
						"', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).Result7 + "', '" + ((TitratorReport.ReportCondSensor)tr.CondSensorArray[i]).ChipID.Replace ("'", "''") + "'); ";
				}
				// Burette test rows. Each quantity has three runs and an average: actual value,
				// deviation, max value, set value and zero point.
				for (int i = 0; i < tr.BuretteArray.Count; i++){
					// Percent is the one unquoted number in this row and sits between the
					// max-value group and the set-value group; the serial number is quote-doubled.
					strSQL = strSQL + "INSERT INTO TReportBuretteTest (CertificateReportID, SerialNumber, ActualValue1, ActualValue2, ActualValue3, ActualValueAvg, Deviation1, Deviation2, Deviation3, DeviationAvg, MaxValue1, MaxValue2, MaxValue3, MaxValueAvg, [Percent], SetValue1, SetValue2, SetValue3, SetValueAvg, ZeroPt1, ZeroPt2, ZeroPt3, ZeroPtAvg) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).SerialNumber.Replace ("'", "''") + "', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).ActualValue1 + "', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).ActualValue2 + "', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).ActualValue3 + "', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).ActualValueAvg +
						"', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).Deviation1 + "', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).Deviation2 + "', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).Deviation3 + "', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).DeviationAvg +
						"', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).MaxValue1 + "', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).MaxValue2 + "', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).MaxValue3 + "', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).MaxValueAvg +
						"', " + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).Percent +
						", '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).SetValue1 + "', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).SetValue2 + "', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).SetValue3 + "', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).SetValueAvg +
						"', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).ZeroPt1 + "', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).ZeroPt2 + "', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).ZeroPt3 + "', '" + ((TitratorReport.ReportBuretteTest)tr.BuretteArray[i]).ZeroPtAvg + "'); ";
				}
				// Zero point rows: four sensor values and a result as quoted text, then AsFound as
				// 1 or 0 as the last value. No Order column is written.
				for (int i = 0; i < tr.ZeroPointArray.Count; i++){
					strSQL = strSQL + "INSERT INTO TReportZeroPoint (CertificateReportID, Sensor1, Sensor2, Sensor3, Sensor4, Result, AsFound) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + ((TitratorReport.ReportZeropoint)tr.ZeroPointArray[i]).Sensor1 + "', '" + ((TitratorReport.ReportZeropoint)tr.ZeroPointArray[i]).Sensor2 + "', '" + ((TitratorReport.ReportZeropoint)tr.ZeroPointArray[i]).Sensor3 +
						"', '" + ((TitratorReport.ReportZeropoint)tr.ZeroPointArray[i]).Sensor4 + "', '" + ((TitratorReport.ReportZeropoint)tr.ZeroPointArray[i]).Result + "', " + ((((TitratorReport.ReportZeropoint)tr.ZeroPointArray[i]).AsFound) ? "1" : "0") + "); ";
				}
				// Impedance rows. Value1 and Value2 are split by AsFound in the column list, and
				// the values keep that split; Order is unquoted and last.
				for (int i = 0; i < tr.ImpedanceArray.Count; i++){
					strSQL = strSQL + "INSERT INTO TReportImpedance (CertificateReportID, Difference, MPE, Result, Value1, AsFound, Value2, [Order]) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + ((TitratorReport.ReportImpedance)tr.ImpedanceArray[i]).Difference + "', '" + ((TitratorReport.ReportImpedance)tr.ImpedanceArray[i]).MPE + 
						"', '" + ((TitratorReport.ReportImpedance)tr.ImpedanceArray[i]).Result + "', '" + ((TitratorReport.ReportImpedance)tr.ImpedanceArray[i]).Value1 + "', " + ((((TitratorReport.ReportImpedance)tr.ImpedanceArray[i]).AsFound) ? "1" : "0") +
						", '" + ((TitratorReport.ReportImpedance)tr.ImpedanceArray[i]).Value2 + "', " + ((TitratorReport.ReportImpedance)tr.ImpedanceArray[i]).Order + "); ";
				}
				// Large sensor input rows. Four values, AsFound as 1 or 0, two MPE values, then
				// PhSerial with quotes doubled, unquoted Order and TestValue.
				for (int i = 0; i < tr.SensorInputLargeArray.Count; i++){
					strSQL = strSQL + "INSERT INTO TReportSensorInputLarge (CertificateReportID, Value1, Value2, Value3, Value4, AsFound, MPE, MPE2, PhSerial, [Order], TestValue) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[i]).Value1 + "', '" + ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[i]).Value2 +
						"', '" + ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[i]).Value3 + "', '" + ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[i]).Value4 + "', " + ((((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[i]).AsFound) ? "1" : "0") +
						", '" + ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[i]).MPE + "', '" + ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[i]).MPE2 + "', '" + ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[i]).PhSerial.Replace ("'", "''")  +
						"', " + ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[i]).Order + ", '" + ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[i]).TestValue + "'); ";
				}
				// Burette summary rows with four strokes each: absolute deviation, actual stroke,
				// error, MPE, result and set stroke, written group by group after the
				// quote-doubled serial number.
				for (int i = 0; i < tr.BuretteSummaryArray.Count; i++){
					strSQL = strSQL + "INSERT INTO TReporBuretteSummary (CertificateReportID, SerialNumber, AbsDev1, AbsDev2, AbsDev3, AbsDev4, ActualStroke1, ActualStroke2, ActualStroke3, ActualStroke4, Error1, Error2, Error3, Error4, MPE1, MPE2, MPE3, MPE4, Result1, Result2, Result3, Result4, SetStroke1, SetStroke2, SetStroke3, SetStroke4) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).SerialNumber.Replace ("'", "''") + "', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).AbsDev1 + "', '" + 
						((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).AbsDev2 + "', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).AbsDev3 + "', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).AbsDev4 +
						"', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).ActualStroke1 + "', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).ActualStroke2 + 
						"', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).ActualStroke3 + "', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).ActualStroke4 +
						"', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).Error1 + "', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).Error2 + "', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).Error3 +
						"', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).Error4 + "', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).MPE1 + "', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).MPE2 + 
						"', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).MPE3 + "', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).MPE4 + "', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).Result1 +
						"', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).Result2 + "', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).Result3 + "', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).Result4 +
						"', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).SetStroke1 + "', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).SetStroke2 + 
						"', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).SetStroke3 + "', '" + ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).SetStroke4 + "'); ";
				}
				// Burette measurement rows. RefBurette and SeriesBurette are quoted, while
				// WeightPercent and Order are written unquoted as numbers.
				for (int i = 0; i < tr.BuretteMeasurementsArray.Count; i++){
					strSQL = strSQL + "INSERT INTO TReportBuretteMeasurements (CertificateReportID, RefBurette, SeriesBurette, WeightPercent, [Order]) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + ((TitratorReport.ReportBuretteMeasurements)tr.BuretteMeasurementsArray [i]).RefBurette + "', '" + ((TitratorReport.ReportBuretteMeasurements)tr.BuretteMeasurementsArray [i]).SeriesBurette +
						"', " + ((TitratorReport.ReportBuretteMeasurements)tr.BuretteMeasurementsArray [i]).WeightPercent + ", " + ((TitratorReport.ReportBuretteMeasurements)tr.BuretteMeasurementsArray [i]).Order + "); ";
				}
				// For each overview row the uncertainty text may be rounded before it is written;
				// every other field goes in as stored on the element.
				for (int i = 0; i < tr.BuretteOverviewArray.Count; i++){
					// u starts as the stored text and is written unchanged unless one of the
					// technician's providers turns rounding on.
					string u = ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[i]).Uncertainty;
					bool roundUncertainty = false;
					// The provider list is fetched from ARM again on every iteration, so n
					// overview rows mean n lookups, each of which can throw.
					System.Collections.Generic.List<DSMUtilities.Utilities.ServiceProvider> providers = DSMInterface.ARM.GetUserInformation (Utilities.GetTechnicianID()).ServiceProviders;
					for (int k = 0; k < providers.Count; k++) {
						// Exact, case-sensitive equality against four listed provider IDs. Any
						// single match among all the technician's providers turns rounding on, and
						// later iterations never turn it off.
						if (providers[k].ServiceProviderID == "NA0001D" ||
							providers[k].ServiceProviderID == "NA0002D" ||
							providers[k].ServiceProviderID == "CA0001D" ||
							providers[k].ServiceProviderID == "CA0002D")
						{
							roundUncertainty = true;
						}
					}
					// Rounding applies to every overview row of the report or to none, because the
					// provider list does not depend on the row.
					if (roundUncertainty)
					{
						// Double.Parse reads u with the current culture, so the stored text must
						// use that culture's number format. Empty or non-numeric text throws
						// FormatException, which ends the build through the rethrow.
						double uu = Double.Parse(u);
						// The value from Calculations.RoundToSignificantDigits with an argument of
						// 2 is turned back into text with the current culture, replacing the
						// stored text.
						u = Calculations.RoundToSignificantDigits(uu, 2).ToString();
						// A one-character result such as "3" gets the culture's decimal separator
						// and a zero, giving "3.0" where the separator is a point and "3,0" where
						// it is a comma; longer results are kept as they are.
						if (u.Length == 1) u = u + System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator + "0";
					}
					// SpecFullfilled is written as 1 or 0 and Percent unquoted; Uncertainty takes
					// u, rounded or not, in quotes.
					strSQL = strSQL + "INSERT INTO TReportBuretteOverview (CertificateReportID, VolTested, AbsVol, AbsDev, StdDev, SpecFullfilled, [Percent], Uncertainty) " +
						" VALUES ('" + tr.CertificateReportID + "', '" + ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[i]).VolTested + "', '" + ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[i]).AbsVol +
						"', '" + ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[i]).AbsDev + "', '" + ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[i]).StdDev + "', " + 
						((((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[i]).SpecFullfilled) ? "1" : "0") + ", " + 
						((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray [i]).Percent + ", '" + u + "'); ";
				}

				// The setting counts as on when its value is "yes" in any letter case; any other
				// value, including the empty string, gives false.
				bool city = (Utilities.GetCountrySetting("CityFieldShown").ToUpper() == "YES");
				// Read separately from the city setting, so either field can be on while the other
				// is off.
				bool state = (Utilities.GetCountrySetting("StateFieldShown").ToUpper() == "YES");  
				// Writes one row per report. IncludeCity and IncludeState come from the two
				// settings, and the last three flags are written as 0 on every call.
				strSQL =strSQL + "INSERT INTO ReportCountrySettings (CertificateReportID, IncludeCity, IncludeState, UseMinWeigh, UseExpandedUncertainty, UseEccentricityInSCCUnc) " +
						"VALUES ('" + tr.CertificateReportID + "', " + ((city) ? "1" : "0") + ", " + ((state) ? "1" : "0") + ", 0,0,0); ";

			}
			catch (System.Exception ee){
				ee.ToString ();
				// A bare throw rethrows the caught exception with its original stack trace, so the
				// caller sees where the failure started and no batch text is returned.
				throw;
			}

			// Returns the finished batch without opening a connection or running it. The parent
			// TitratorReport row comes before the rows that repeat its CertificateReportID, in the
			// order built above.
			return strSQL;
		}
	}
}
