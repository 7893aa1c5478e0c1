/*
 * Loads one titrator calibration certificate from the database into a single TitratorReport
 * object. GetTitratorReport first reads the header row keyed by CertificateReportID. It then runs
 * one SELECT per detail table with the same key, either filling a single nested object from the
 * first matching row or appending every matching row to one of the report's lists. Each query
 * result lands in ds, a static member rather than a local, and the next query overwrites it, so
 * each section reads its data before moving on. Any exception stops the loading, is logged as
 * error 701 and shown in a message box, and the partly filled report is still returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using DataAccess.TitratorReports;

namespace DataAccess.DAO
{
    public partial class TitratorReportDAO
    {
        /// <summary>
        /// Gets a report of a certain TitratorReport from the database
        /// </summary>
        public static TitratorReport GetTitratorReport(string certificateReportID)
        {
            // The report is created before the try block so the catch path can still return it. If
            // an error happens partway, the caller receives an object with every section loaded
            // before the failing step and constructor defaults for the rest.
            TitratorReport report = new TitratorReport();
            // One try block covers every query. A failure in any section, such as a database
            // error, a column name that is not in the result, or a cast that does not match the
            // stored type, skips all later sections rather than only the current one.
            try
            {
                #region ## Get Titrator Report ##

                // The ID is passed through EscapeSqlLiteral and spliced between single quotes in
                // the WHERE clause; every other query in this method builds its key the same way.
                // SELECT * is used, so each column name read below must exist in the table,
                // because the DataRow indexer throws for a name it does not have.
                string sqlQuery = "SELECT * " +
                                  "  FROM TitratorReport " +
                                  " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                // RunCommand's DataSet is stored in ds, the same member every later section writes
                // to. A section has to finish reading its rows before the next query runs, because
                // the next assignment replaces the whole DataSet.
                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                // Both the table count and the row count are checked before Rows[0] is touched. An
                // ID with no header row therefore leaves every header field at the value a new
                // TitratorReport starts with, instead of throwing.
                if (ds.Tables.Count > 0)
                {
                    DataTable dtReport = ds.Tables[0];

                    if (dtReport.Rows.Count > 0)
                    {
                        // Only the first matching row is read. If several header rows share the
                        // same CertificateReportID, the others are ignored, and which one comes
                        // first depends on the order the database returns them in, since the query
                        // has no ORDER BY.
                        DataRow row = dtReport.Rows[0];
                        // Each assignment is a direct cast, so the stored type must match exactly.
                        // A NULL column comes back as DBNull.Value, which cannot be cast to
                        // string, bool, DateTime or int. The resulting InvalidCastException jumps
                        // straight to the catch block, leaving the remaining header fields and
                        // every later section unloaded.
                        report.CertificateReportID = (string)row["CertificateReportID"];
                        report.Address1 = (string)row["Address1"];
                        report.Address2 = (string)row["Address2"];
                        report.AnalogboardChipID = (string)row["AnalogboardChipID"];
                        report.AnalogboardFirmware = (string)row["AnalogboardFirmware"];
                        // CalibrationDate is kept as a DateTime, while CalibrationDateLocalized
                        // further down is copied from its own text column. The two are read
                        // independently, and nothing in this method checks that they describe the
                        // same date.
                        report.CalibrationDate = (DateTime)row["CalibrationDate"];
                        report.Cancelled = (bool)row["Cancelled"];
                        report.City = (string)row["City"];
                        report.CompanyName = (string)row["CompanyName"];
                        report.Contact = (string)row["Contact"];
                        report.CustLocationNum = (string)row["CustLocationNum"];
                        report.DriveboardChipID = (string)row["DriveboardChipID"];
                        report.DriveboardFirmware = (string)row["DriveboardFirmware"];
                        report.EmailAddress = (string)row["EmailAddress"];
                        report.Place = (string)row["Place"];
                        report.InternalInspectionNum = (string)row["InternalInspectionNum"];
                        report.MainboardChipID = (string)row["MainboardChipID"];
                        report.MainboardFirmware = (string)row["MainboardFirmware"];
                        report.Model = (string)row["Model"];
                        // Like CalibrationDate, this column must hold a non-null date value.
                        // Unlike CalibrationDate, it has no localized text counterpart read in
                        // this method.
                        report.NextCalibrationDate = (DateTime)row["NextCalibrationDate"];
                        report.PassedAcceptance = (bool)row["PassedAcceptance"];
                        report.Remarks = (string)row["Remarks"];
                        report.ReportType = (string)row["ReportType"];
                        report.SerialNumber = (string)row["SerialNumber"];
                        report.Slot2Board = (string)row["Slot2Board"];
                        report.Slot2Firmware = (string)row["Slot2Firmware"];
                        // Slots 2, 3 and 4 are each described by three columns: board, firmware
                        // and an analog flag. The flag uses a bool cast, so it must be stored as a
                        // non-null boolean value even for a slot with nothing in it.
                        report.Slot2Analog = (bool)row["Slot2Analog"];
                        report.Slot3Board = (string)row["Slot3Board"];
                        report.Slot3Firmware = (string)row["Slot3Firmware"];
                        report.Slot3Analog = (bool)row["Slot3Analog"];
                        report.Slot4Board = (string)row["Slot4Board"];
                        report.Slot4Firmware = (string)row["Slot4Firmware"];
                        report.Slot4Analog = (bool)row["Slot4Analog"];
                        report.SoftwareVersion = (string)row["SoftwareVersion"];
                        report.TitratorSoftwareVersion = (string)row["TitratorSoftwareVersion"];
                        report.State = (string)row["State"];
                        report.Status = (string)row["Status"];
                        report.TechnicianName = (string)row["TechnicianName"];
                        report.ZipCode = (string)row["ZipCode"];

                        // The DL5x group fills two burette positions, one KF position and four pH
                        // positions, each with a matching serial field, fourteen columns in all.
                        // Every one of them is cast to string, so an unused position must be
                        // stored as text rather than NULL.
                        report.DL5xBurette1 = (string)row["DL5xBurette1"];
                        report.DL5xBurette2 = (string)row["DL5xBurette2"];
                        report.DL5xBuretteSerial1 = (string)row["DL5xBuretteSerial1"];
                        report.DL5xBuretteSerial2 = (string)row["DL5xBuretteSerial2"];
                        report.DL5xKF = (string)row["DL5xKF"];
                        report.DL5xKFSerial = (string)row["DL5xKFSerial"];
                        report.DL5xpH1 = (string)row["DL5xpH1"];
                        report.DL5xpH2 = (string)row["DL5xpH2"];
                        report.DL5xpH3 = (string)row["DL5xpH3"];
                        report.DL5xpH4 = (string)row["DL5xpH4"];
                        report.DL5xpHSerial1 = (string)row["DL5xpHSerial1"];
                        report.DL5xpHSerial2 = (string)row["DL5xpHSerial2"];
                        report.DL5xpHSerial3 = (string)row["DL5xpHSerial3"];
                        report.DL5xpHSerial4 = (string)row["DL5xpHSerial4"];

                        // The DL7x group follows the same pattern with four burettes and four
                        // sensors, each paired with a serial field, sixteen columns in all, and
                        // the same non-null requirement.
                        report.DL7xBurette1 = (string)row["DL7xBurette1"];
                        report.DL7xBurette2 = (string)row["DL7xBurette2"];
                        report.DL7xBurette3 = (string)row["DL7xBurette3"];
                        report.DL7xBurette4 = (string)row["DL7xBurette4"];
                        report.DL7xBuretteSerial1 = (string)row["DL7xBuretteSerial1"];
                        report.DL7xBuretteSerial2 = (string)row["DL7xBuretteSerial2"];
                        report.DL7xBuretteSerial3 = (string)row["DL7xBuretteSerial3"];
                        report.DL7xBuretteSerial4 = (string)row["DL7xBuretteSerial4"];
                        report.DL7xSensor1 = (string)row["DL7xSensor1"];
                        report.DL7xSensor2 = (string)row["DL7xSensor2"];
                        report.DL7xSensor3 = (string)row["DL7xSensor3"];
                        report.DL7xSensor4 = (string)row["DL7xSensor4"];
                        report.DL7xSensorSerial1 = (string)row["DL7xSensorSerial1"];
                        report.DL7xSensorSerial2 = (string)row["DL7xSensorSerial2"];
                        report.DL7xSensorSerial3 = (string)row["DL7xSensorSerial3"];
                        report.DL7xSensorSerial4 = (string)row["DL7xSensorSerial4"];
                        
                        // These header columns describe one burette with its drive, software and
                        // last certification. They are separate from the TReportBurette rows that
                        // are later appended to report.Burette.
                        report.BuretteType = (string)row["BuretteType"];
                        report.BuretteSerial = (string)row["BuretteSerial"];
                        report.SpecifiedVolume = (string)row["SpecifiedVolume"];
                        report.BuretteTitratorType = (string)row["BuretteTitratorType"];
                        report.BuretteSoftwareVersion = (string)row["BuretteSoftwareVersion"];
                        report.BuretteSoftwareSerial = (string)row["BuretteSoftwareSerial"];
                        report.BuretteBuretteDrive = (string)row["BuretteBuretteDrive"];
                        report.BuretteBuretteDriveSerial = (string)row["BuretteBuretteDriveSerial"];
                        // BuretteLastCertification is a DateTime cast. Its text counterpart,
                        // BuretteLastCertificationLocalized, is read a few lines below from its
                        // own column and is not derived from this value.
                        report.BuretteLastCertification = (DateTime)row["BuretteLastCertification"];
                        report.BuretteCertificateNumber = (string)row["BuretteCertificateNumber"];
                        report.TerminalNumber = (string)row["TerminalNumber"];
                        report.WorkOrderNumber = (string)row["WorkOrderNumber"];
                        report.AsLeftPerformed = (bool)row["AsLeftPerformed"];
                        report.Language = (string)row["Language"];
                        // MODivID and TimesPrinted are the only integer columns in the header.
                        // They must be stored as a 32-bit integer type, because unboxing a 64-bit
                        // or decimal value to int also throws InvalidCastException.
                        report.MODivID = (int)row["MODivID"];
                        report.ElectronicSignature = (bool)row["ElectronicSignature"];
                        // Localized
                        report.CalibrationDateLocalized = (string)row["CalibrationDateLocalized"];
                        report.BuretteLastCertificationLocalized = (string)row["BuretteLastCertificationLocalized"];
                        report.TimesPrinted = (int)row["TimesPrinted"];
                        // ServiceProviderID is a single value on the header row. The full set of
                        // providers for the certificate is loaded separately from
                        // ReportServiceProviders in the next query.
                        report.ServiceProviderID = (string)row["ServiceProviderID"];
                    }
                }

                // Unlike every other query in this method, this one is keyed on
                // report.CertificateReportID, the value just copied from the header row, rather
                // than on the method argument. It therefore depends on the header block running
                // first. When no header row was found, it uses whatever a fresh TitratorReport
                // holds in that field.
                sqlQuery = "SELECT * " +
                           "  FROM ReportServiceProviders " +
                           " WHERE CertificateReportID = '" + EscapeSqlLiteral(report.CertificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                // ServiceProviders is only replaced when at least one provider row exists. With no
                // rows, it keeps whatever the TitratorReport constructor gave it.
                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    // The array is sized to the exact row count. For example, with two provider
                    // rows it has length 2, and the loop fills indexes 0 and 1 in the order the
                    // rows come back. The query has no ORDER BY, so that order is whatever the
                    // database returns.
                    report.ServiceProviders = new string[ds.Tables[0].Rows.Count];
                    for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                    {
                        // A NULL ServiceProviderID fails the string cast and ends all loading
                        // through the catch block, leaving the array partly filled.
                        report.ServiceProviders[i] = (string) ds.Tables[0].Rows[i]["ServiceProviderID"];
                    }
                }
                #endregion

                #region ## Get ReportDosingUnit List ##

                // Dosing units are loaded as a list with one entry per matching row, in the order
                // the rows are returned.
                sqlQuery = "SELECT * " +
                           "  FROM TReportDosingUnit " +
                           " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    // Each section reads only ds.Tables[0]. Any further result tables in the
                    // DataSet are not looked at.
                    DataTable dt = ds.Tables[0];
                    // DosingUnitArray is replaced with a new ArrayList whenever the query yields a
                    // table, even one with zero rows, so a certificate with no dosing units ends
                    // up with an empty list. The later list sections append to lists the report
                    // already holds and do not create them.
                    report.DosingUnitArray = new ArrayList();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        // Each row becomes a new DosingUnit, with chip ID, firmware version and
                        // serial number copied as text. ArrayList stores elements as object, so
                        // code that reads DosingUnitArray has to cast each element back to
                        // TitratorReport.DosingUnit.
                        TitratorReport.DosingUnit dosingUnit = new TitratorReport.DosingUnit();
                        dosingUnit.ChipID = (string)row["ChipID"];
                        dosingUnit.FirmwareVersion = (string)row["FirmwareVersion"];
                        dosingUnit.SerialNumber = (string)row["SerialNumber"];
                        report.DosingUnitArray.Add(dosingUnit);
                    }
                }

                #endregion

                #region ## Get Micrometer ##

                // The micrometer is the first of several single-instrument sections. The query may
                // return many rows, but only the first one becomes report.Micrometer.
                sqlQuery = "SELECT * " +
                           "  FROM TReportMicrometer " +
                           " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                // The single-object sections check both the table count and the row count before
                // using Rows[0], because indexing an empty row collection would throw and end the
                // whole load.
                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    // With no row, report.Micrometer is not assigned and keeps the value the
                    // TitratorReport constructor gave it.
                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        TitratorReport.ReportMicrometer micrometer = new TitratorReport.ReportMicrometer();
                        micrometer.CertCaseSerialNumber = (string)row["CertCaseSerialNumber"];
                        micrometer.CertificateNumber = (string)row["CertificateNumber"];
                        // LastCertDate must be a non-null date. The same cast rule applies to
                        // every LastCertDate read in the sections below.
                        micrometer.LastCertDate = (DateTime)row["LastCertDate"];
                        micrometer.Manufacturer = (string)row["Manufacturer"];
                        micrometer.ModelType = (string)row["ModelType"];
                        micrometer.SerialNumber = (string)row["SerialNumber"];
                        // Localized
                        micrometer.LastCertDateLocalized = (string)row["LastCertDateLocalized"];

                        // The nested object is attached only after all of its fields have been
                        // read. A cast failure partway through therefore leaves report.Micrometer
                        // untouched rather than half filled.
                        report.Micrometer = micrometer;
                    }
                }
                #endregion

                #region ## Get RefResistor ##

                // The reference resistor section follows the same first-row pattern as the
                // micrometer and fills report.RefResistor.
                sqlQuery = "SELECT * " +
                            "  FROM TReportRefResistor " +
                            " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        TitratorReport.ReportRefResistor refResistor = new TitratorReport.ReportRefResistor();
                        refResistor.CertCaseSerialNumber = (string)row["CertCaseSerialNumber"];
                        refResistor.CertificateNumber = (string)row["CertificateNumber"];
                        refResistor.LastCertDate = (DateTime)row["LastCertDate"];
                        // The four Pt100 and Pt1000 values are kept as text exactly as stored.
                        // Nothing here parses them into numbers or checks their range.
                        refResistor.Pt100_0 = (string)row["Pt100_0"];
                        refResistor.Pt100_130 = (string)row["Pt100_130"];
                        refResistor.Pt1000_0 = (string)row["Pt1000_0"];
                        refResistor.Pt1000_130 = (string)row["Pt1000_130"];
                        refResistor.SerialNumber = (string)row["SerialNumber"];
                        refResistor.Manufacturer = (string)row["Manufacturer"];
                        // Localized
                        refResistor.LastCertDateLocalized = (string)row["LastCertDateLocalized"];

                        // As with the micrometer, the resistor is assigned only after every column
                        // has been read successfully.
                        report.RefResistor = refResistor;
                    }
                }
                #endregion

                #region ## Get DigTempMeas ##

                // The digital temperature measurement section uses the same first-row rule and
                // fills report.DigTempMeas.
                sqlQuery = "SELECT * " +
                           "  FROM TReportDigTempMeas " +
                           " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        TitratorReport.ReportDigTempMeas digTempMeas = new TitratorReport.ReportDigTempMeas();
                        digTempMeas.CertCaseSerialNumber = (string)row["CertCaseSerialNumber"];
                        digTempMeas.CertificateNumber = (string)row["CertificateNumber"];
                        digTempMeas.LastCertDate = (DateTime)row["LastCertDate"];
                        digTempMeas.SerialNumberMeter = (string)row["SerialNumberMeter"];
                        digTempMeas.SerialNumberSensor = (string)row["SerialNumberSensor"];
                        digTempMeas.TempMeter = (string)row["TempMeter"];
                        digTempMeas.TempSensor = (string)row["TempSensor"];
                        // Localized
                        digTempMeas.LastCertDateLocalized = (string)row["LastCertDateLocalized"];

                        report.DigTempMeas = digTempMeas;
                    }
                }
                #endregion

                #region ## Get Balance ##

                // The balance section reads the first matching row into report.Balance and ignores
                // any further rows.
                sqlQuery = "SELECT * " +
                           "  FROM TReportBalance " +
                           " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        TitratorReport.ReportBalance bal = new TitratorReport.ReportBalance();
                        bal.CertCaseSerialNumber = (string)row["CertCaseSerialNumber"];
                        bal.CertificateNumber = (string)row["CertificateNumber"];
                        bal.LastCertDate = (DateTime)row["LastCertDate"];
                        bal.ModelType = (string)row["ModelType"];
                        bal.SerialNumber = (string)row["SerialNumber"];
                        // Localized
                        bal.LastCertDateLocalized = (string)row["LastCertDateLocalized"];

                        report.Balance = bal;
                    }
                }
                #endregion

                #region ## Get MeasuringSystems ##

                // Measuring-system results form a list section: every row becomes one
                // ReportMeasuringSystem appended to report.MeasuringSystemArray. The trailing
                // space at the end of the FROM line is what separates the table name from the
                // Where keyword in the joined string.
                sqlQuery = "SELECT * " +
                           "  FROM TReportMeasuringSystem " +
                           "Where CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                // The list sections check only for a result table. A table with zero rows simply
                // adds nothing and leaves the report's list as it was.
                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    // The loop reads Rows.Count on each pass, but the table is not changed inside
                    // the loop, so the count stays at what the query returned.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.ReportMeasuringSystem measSys = new TitratorReport.ReportMeasuringSystem();
                        measSys.Actual = (string)row["Actual"];
                        measSys.AsLeft = (bool)row["asLeft"];
                        measSys.Difference = (string)row["Difference"];
                        measSys.MPE = (string)row["MPE"];
                        measSys.Nominal = (string)row["Nominal"];
                        // Order is read as an int and stored on each item. The loop itself does
                        // not sort, so items stay in the order the database returns them, whatever
                        // their Order values.
                        measSys.Order = (int)row["Order"];
                        measSys.Result = (string)row["Result"];
                        measSys.Set = (string)row["Set"];
                        measSys.SetValue = (string)row["SetValue"];

                        // MeasuringSystemArray is appended to, not created, here, so it must
                        // already exist on the report when this runs. Because each call starts
                        // from its own new TitratorReport, entries from an earlier call never pile
                        // up.
                        report.MeasuringSystemArray.Add(measSys);
                    }
                }
                #endregion

                #region ## Get ReportVolt List ##

                // Voltage test points load the same way: one ReportVolt per row, appended to
                // report.VoltArray.
                sqlQuery = "SELECT * " +
                           "  FROM TReportVolt " +
                           " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.ReportVolt volt = new TitratorReport.ReportVolt();
                        volt.AsLeft = (bool)row["AsLeft"];
                        // Current, CurrentValue and the other measurement columns stay as text. In
                        // this table only AsLeft, a bool, and Order, an int, need typed columns.
                        volt.Current = (string)row["Current"];
                        volt.CurrentValue = (string)row["CurrentValue"];
                        volt.Difference = (string)row["Difference"];
                        volt.DisplayedValue = (string)row["DisplayedValue"];
                        volt.MPE = (string)row["MPE"];
                        volt.Order = (int)row["Order"];
                        volt.Result = (string)row["Result"];
                        volt.TestValue = (string)row["TestValue"];
                        volt.Voltage = (string)row["Voltage"];

                        report.VoltArray.Add(volt);
                    }
                }
                #endregion

                #region ## Get ReportStromboli List ##

                // Rows of TReportStromboli become ReportStromboli items appended to
                // report.StromboliArray, one per row. The result column here is read as Results,
                // while most other tables in this method use Result.
                sqlQuery = "SELECT * " +
                            "  FROM TReportStromboli " +
                            " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.ReportStromboli tempInput = new TitratorReport.ReportStromboli();
                        tempInput.AsLeft = (bool)row["AsLeft"];
                        tempInput.Difference = (string)row["Difference"];
                        tempInput.Display = (string)row["Display"];
                        tempInput.MPE = (string)row["MPE"];
                        tempInput.Order = (int)row["Order"];
                        tempInput.Results = (string)row["Results"];
                        tempInput.SetValue = (string)row["SetValue"];
                        tempInput.Thermometer = (string)row["Thermometer"];

                        report.StromboliArray.Add(tempInput);
                    }
                }
                #endregion

                #region ## Get KFMeasuringInput List ##

                // Each TReportKFMeasuringInput row becomes a KFMeasuringInput appended to
                // KFMeasuringInputArray. This table has no Order column, so only the returned row
                // order places its items.
                sqlQuery = "SELECT * " +
                            "  FROM TReportKFMeasuringInput " +
                            " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.KFMeasuringInput measInput = new TitratorReport.KFMeasuringInput();
                        // The 100 and Short readings for the DVM and for the titrator's mV and
                        // points values are read side by side from one row, so a single item holds
                        // both measurement conditions.
                        measInput.asLeft = (bool)row["asLeft"];
                        measInput.Difference = (string)row["Difference"];
                        measInput.DVM100 = (string)row["DVM100"];
                        measInput.DVMShort = (string)row["DVMShort"];
                        measInput.MPE = (string)row["MPE"];
                        measInput.Result = (string)row["Result"];
                        measInput.TitratorMV100 = (string)row["TitratorMV100"];
                        measInput.TitratorMVShort = (string)row["TitratorMVShort"];
                        measInput.TitratorPoints100 = (string)row["TitratorPoints100"];
                        measInput.TitratorPointsShort = (string)row["TitratorPointsShort"];

                        report.KFMeasuringInputArray.Add(measInput);
                    }
                }
                #endregion

                #region ## Get PolarizationCurrent List ##

                // Polarization current points load into PolarizationCurrentArray, one per row. The
                // Calculated column is kept as stored text next to the measured DVM and Titrator
                // values.
                sqlQuery = "SELECT * " +
                           "  FROM TReportPolarizationCurrent " +
                           " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.PolarizationCurrent polarCurr = new TitratorReport.PolarizationCurrent();
                        polarCurr.asLeft = (bool)row["asLeft"];
                        polarCurr.Deviation = (string)row["Deviation"];
                        polarCurr.DVM = (string)row["DVM"];
                        polarCurr.Titrator = (string)row["Titrator"];
                        polarCurr.MPE = (string)row["MPE"];
                        polarCurr.Order = (int)row["Order"];
                        polarCurr.PolarCurrent = (string)row["PolarCurrent"];
                        // RangeMin and RangeMax are copied as text. No range check is applied to
                        // the loaded values.
                        polarCurr.RangeMax = (string)row["RangeMax"];
                        polarCurr.RangeMin = (string)row["RangeMin"];
                        polarCurr.Result = (string)row["Result"];
                        polarCurr.Calculated = (string)row["Calculated"];

                        report.PolarizationCurrentArray.Add(polarCurr);
                    }
                }
                #endregion

                #region ## Get PolarizationOffsetSlope List ##

                // Offset and slope points follow the same list pattern into
                // PolarizationOffsetSlopeArray, each keeping its Order value and its Calculated
                // and Difference text.
                sqlQuery = "SELECT * " +
                           "  FROM TReportPolarizationOffsetSlope " +
                           " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.PolarizationOffsetSlope polarOffsSlope = new TitratorReport.PolarizationOffsetSlope();
                        polarOffsSlope.ActualValue = (string)row["ActualValue"];
                        polarOffsSlope.asLeft = (bool)row["asLeft"];
                        polarOffsSlope.MPE = (string)row["MPE"];
                        polarOffsSlope.Result = (string)row["Result"];
                        polarOffsSlope.SetValue = (string)row["SetValue"];
                        polarOffsSlope.Order = (int)row["Order"];
                        polarOffsSlope.Calculated = (string)row["Calculated"];
                        polarOffsSlope.Difference = (string)row["Difference"];

                        report.PolarizationOffsetSlopeArray.Add(polarOffsSlope);
                    }
                }
                #endregion

                #region ## Get ReportAmpSensorInput List ##

                // Amplifier sensor input rows each carry four Set columns, Tester1, Tester2 and
                // Tester4, and two MPE columns, all read as text. Only AsLeft is typed. A column
                // added to the table is ignored until a matching line is added here.
                sqlQuery = "SELECT * " +
                            "  FROM TReportAmpSensorInput " +
                            " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.ReportAmpSensorInput AmpSensInput = new TitratorReport.ReportAmpSensorInput();
                        AmpSensInput.Analogue = (string)row["Analogue"];
                        AmpSensInput.AsLeft = (bool)row["AsLeft"];
                        AmpSensInput.DisplayValue1 = (string)row["DisplayValue1"];
                        AmpSensInput.DisplayValue2 = (string)row["DisplayValue2"];
                        AmpSensInput.Difference = (string)row["Difference"];
                        AmpSensInput.Tester1 = (string)row["Tester1"];
                        AmpSensInput.Tester2 = (string)row["Tester2"];
                        AmpSensInput.Tester4 = (string)row["Tester4"];
                        AmpSensInput.Set1 = (string)row["Set1"];
                        AmpSensInput.Set2 = (string)row["Set2"];
                        AmpSensInput.Set3 = (string)row["Set3"];
                        AmpSensInput.Set4 = (string)row["Set4"];
                        AmpSensInput.MPE1 = (string)row["MPE1"];
                        AmpSensInput.MPE2 = (string)row["MPE2"];
                        AmpSensInput.Result = (string)row["Result"];

                        report.AmpSensorInputArray.Add(AmpSensInput);
                    }
                }
                #endregion

                #region ## Get ReportBurette List ##

                // Rows from TReportBurette are appended to report.Burette, a list, unlike the
                // single-object instrument sections around it, so every matching row is kept.
                sqlQuery = "SELECT * " +
                           "  FROM TReportBurette " +
                           " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.ReportBurette burette = new TitratorReport.ReportBurette();
                        burette.BuretteType = (string)row["BuretteType"];
                        burette.CertCaseSerialNumber = (string)row["CertCaseSerialNumber"];
                        burette.LastCertDate = (DateTime)row["LastCertDate"];
                        // The percentage readings Percent10, Percent30, Percent50 and Percent100
                        // are read from separate text columns, along with Uc95 and Volume.
                        burette.Percent10 = (string)row["Percent10"];
                        burette.Percent100 = (string)row["Percent100"];
                        burette.Percent30 = (string)row["Percent30"];
                        burette.Percent50 = (string)row["Percent50"];
                        burette.SerialNumber = (string)row["SerialNumber"];
                        burette.Uc95 = (string)row["Uc95"];
                        burette.CertificateNumber = (string)row["CertificateNumber"];
                        burette.Volume = (string)row["Volume"];
                        // Localized
                        burette.LastCertDateLocalized = (string)row["LastCertDateLocalized"];

                        // report.Burette is appended to and must already exist on the report. It
                        // is a different collection from report.BuretteArray, which is filled from
                        // TReportBuretteTest further down.
                        report.Burette.Add(burette);
                    }
                }
                #endregion

                #region ## Get DigTempMeas ##

                sqlQuery = "SELECT * " +
                           "  FROM TReportDigTempMeas " +
                           " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        TitratorReport.ReportDigTempMeas digTempMeas = new TitratorReport.ReportDigTempMeas();
                        digTempMeas.CertCaseSerialNumber = (string)row["CertCaseSerialNumber"];
                        digTempMeas.CertificateNumber = (string)row["CertificateNumber"];
                        digTempMeas.LastCertDate = (DateTime)row["LastCertDate"];
                        digTempMeas.SerialNumberMeter = (string)row["SerialNumberMeter"];
                        digTempMeas.SerialNumberSensor = (string)row["SerialNumberSensor"];
                        digTempMeas.TempMeter = (string)row["TempMeter"];
                        digTempMeas.TempSensor = (string)row["TempSensor"];
                        // Localized
                        digTempMeas.LastCertDateLocalized = (string)row["LastCertDateLocalized"];
                    }
                }
                #endregion

                #region ## Get Electrode ##

                // Electrode, trim resistor, IV calibrator, voltmeter, KF resistor, mV resistor, Tx
                // and test unit each come from their own table. Each fills one property of the
                // report from its first matching row, using the same checks and late assignment as
                // the micrometer.
                sqlQuery = "SELECT * " +
                     "  FROM TReportElectrode " +
                     " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        TitratorReport.ReportElectrode electrode = new TitratorReport.ReportElectrode();
                        electrode.CertCaseSerialNumber = (string)row["CertCaseSerialNumber"];
                        electrode.CertificateNumber = (string)row["CertificateNumber"];
                        // CertifiedResistance is kept as stored text, like the other certified
                        // values in these instrument sections.
                        electrode.CertifiedResistance = (string)row["CertifiedResistance"];
                        electrode.LastCertDate = (DateTime)row["LastCertDate"];
                        electrode.Manufacturer = (string)row["Manufacturer"];
                        electrode.ModelType = (string)row["ModelType"];
                        electrode.SerialNumber = (string)row["SerialNumber"];
                        // Localized
                        electrode.LastCertDateLocalized = (string)row["LastCertDateLocalized"];

                        report.Electrode = electrode;
                    }
                }
                #endregion

                #region ## Get TrimResistor ##

                // The trim resistor reads one certified value and the usual certificate fields
                // into report.TrimResistor.
                sqlQuery = "SELECT * " +
                             "  FROM TReportTrimResistor " +
                             " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        TitratorReport.ReportTrimResistor trimResistor = new TitratorReport.ReportTrimResistor();
                        trimResistor.CertCaseSerialNumber = (string)row["CertCaseSerialNumber"];
                        trimResistor.CertificateNumber = (string)row["CertificateNumber"];
                        trimResistor.CertifiedValue = (string)row["CertifiedValue"];
                        trimResistor.LastCertDate = (DateTime)row["LastCertDate"];
                        trimResistor.Manufacturer = (string)row["Manufacturer"];
                        trimResistor.SerialNumber = (string)row["SerialNumber"];
                        // Localized
                        trimResistor.LastCertDateLocalized = (string)row["LastCertDateLocalized"];

                        report.TrimResistor = trimResistor;
                    }
                }
                #endregion

                #region ## Get IVCalibrator ##

                // The IV calibrator carries two nominal and two certified values, read as text in
                // pairs numbered 1 and 2.
                sqlQuery = "SELECT * " +
                             "  FROM TReportIVCalibrator " +
                             " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        TitratorReport.ReportIVCalibrator ivCalibrator = new TitratorReport.ReportIVCalibrator();
                        ivCalibrator.CertCaseSerialNumber = (string)row["CertCaseSerialNumber"];
                        ivCalibrator.CertificateNumber = (string)row["CertificateNumber"];
                        ivCalibrator.CertifiedValue1 = (string)row["CertifiedValue1"];
                        ivCalibrator.CertifiedValue2 = (string)row["CertifiedValue2"];
                        ivCalibrator.LastCertDate = (DateTime)row["LastCertDate"];
                        ivCalibrator.Manufacturer = (string)row["Manufacturer"];
                        ivCalibrator.NominalValue1 = (string)row["NominalValue1"];
                        ivCalibrator.NominalValue2 = (string)row["NominalValue2"];
                        ivCalibrator.SerialNumber = (string)row["SerialNumber"];
                        // Localized
                        ivCalibrator.LastCertDateLocalized = (string)row["LastCertDateLocalized"];

                        report.IVCalibrator = ivCalibrator;
                    }
                }
                #endregion

                #region ## Get Voltmeter ##

                // The voltmeter reads the same certificate, manufacturer, model and serial columns
                // as the micrometer, into report.Voltmeter.
                sqlQuery = "SELECT * " +
                             "  FROM TReportVoltmeter " +
                             " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        TitratorReport.ReportVoltmeter voltmeter = new TitratorReport.ReportVoltmeter();
                        voltmeter.CertCaseSerialNumber = (string)row["CertCaseSerialNumber"];
                        voltmeter.CertificateNumber = (string)row["CertificateNumber"];
                        voltmeter.LastCertDate = (DateTime)row["LastCertDate"];
                        voltmeter.Manufacturer = (string)row["Manufacturer"];
                        voltmeter.ModelType = (string)row["ModelType"];
                        voltmeter.SerialNumber = (string)row["SerialNumber"];
                        // Localized
                        voltmeter.LastCertDateLocalized = (string)row["LastCertDateLocalized"];

                        report.Voltmeter = voltmeter;
                    }
                }
                #endregion

                #region ## Get KFResistor ##

                // The KF resistor reads Supplier rather than Manufacturer, plus a generator value
                // and two sensor values, into report.KFResistor.
                sqlQuery = "SELECT * " +
                             "  FROM TReportKFResistor " +
                             " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        TitratorReport.ReportKFResistor Resistor = new TitratorReport.ReportKFResistor();
                        Resistor.CertCaseSerialNumber = (string)row["CertCaseSerialNumber"];
                        Resistor.CertificateNumber = (string)row["CertificateNumber"];
                        Resistor.LastCertDate = (DateTime)row["LastCertDate"];
                        Resistor.Supplier = (string)row["Supplier"];
                        Resistor.GeneratorValue = (string)row["GeneratorValue"];
                        Resistor.SensorDL32Value = (string)row["SensorDL32Value"];
                        Resistor.SensorTxValue = (string)row["SensorTxValue"];
                        Resistor.SerialNumber = (string)row["SerialNumber"];
                        // Localized
                        Resistor.LastCertDateLocalized = (string)row["LastCertDateLocalized"];

                        report.KFResistor = Resistor;
                    }
                }
                #endregion

                #region ## Get mVSensorResistor ##

                // Rows come from TReportmVResistor and fill a ReportmVSensorResistor, which is
                // assigned to report.mVSensorResistor.
                sqlQuery = "SELECT * " +
                        "  FROM TReportmVResistor " +
                        " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];

                        TitratorReport.ReportmVSensorResistor mVSensorResistors = new TitratorReport.ReportmVSensorResistor();
                        mVSensorResistors.CertCaseSerialNumber = (string)row["CertCaseSerialNumber"];
                        mVSensorResistors.CertificateNumber = (string)row["CertificateNumber"];
                        mVSensorResistors.LastCertDate = (DateTime)row["LastCertDate"];
                        mVSensorResistors.Supplier = (string)row["Supplier"];
                        mVSensorResistors.SerialNumber = (string)row["SerialNumber"];
                        // Localized
                        mVSensorResistors.LastCertDateLocalized = (string)row["LastCertDateLocalized"];

                        report.mVSensorResistor = mVSensorResistors;
                    }
                }
                #endregion

                #region ## Get Tx ##

                // The Tx row holds seven certified values, from Cert3_25 to Cert150k_25, and the
                // two values NTC0 and NTC25, all kept as text.
                sqlQuery = "SELECT * " +
                             "  FROM TReportTx " +
                             " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        TitratorReport.ReportTx tx = new TitratorReport.ReportTx();
                        tx.Cert10_25 = (string)row["Cert10_25"];
                        tx.Cert150k_25 = (string)row["Cert150k_25"];
                        tx.Cert3_25 = (string)row["Cert3_25"];
                        tx.Cert50_25 = (string)row["Cert50_25"];
                        tx.Cert500_25 = (string)row["Cert500_25"];
                        tx.Cert50k_25 = (string)row["Cert50k_25"];
                        tx.Cert5k_25 = (string)row["Cert5k_25"];
                        tx.CertCaseSerialNumber = (string)row["CertCaseSerialNumber"];
                        tx.CertificateNumber = (string)row["CertificateNumber"];
                        tx.LastCertDate = (DateTime)row["LastCertDate"];
                        tx.ModelType = (string)row["ModelType"];
                        tx.NTC0 = (string)row["NTC0"];
                        tx.NTC25 = (string)row["NTC25"];
                        tx.SerialNumber = (string)row["SerialNumber"];
                        tx.Manufacturer = (string)row["Manufacturer"];
                        // Localized
                        tx.LastCertDateLocalized = (string)row["LastCertDateLocalized"];

                        report.Tx = tx;
                    }
                }
                #endregion

                #region ## Get TestUnit ##

                // The test unit has no certificate number or certification date. It is the only
                // single-row section here without a LastCertDate cast.
                sqlQuery = "SELECT * " +
                                "  FROM TReportTestUnit " +
                                " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    if (dt.Rows.Count > 0)
                    {
                        DataRow row = dt.Rows[0];
                        TitratorReport.ReportTestUnit testUnit = new TitratorReport.ReportTestUnit();
                        testUnit.CertCaseSerialNumber = (string)row["CertCaseSerialNumber"];
                        testUnit.ChipID = (string)row["ChipID"];
                        testUnit.FirmwareVersion = (string)row["FirmwareVersion"];
                        testUnit.Manufacturer = (string)row["Manufacturer"];
                        testUnit.SerialNumber = (string)row["SerialNumber"];

                        report.TestUnit = testUnit;
                    }
                }
                #endregion

                #region ## Get PhSensorInput List ##

                // pH sensor input rows are the widest in this method. Each fills a
                // ReportPhSensorInput with two impedance sets and five sensor positions, plus a
                // parallel set of positions with the 2_1 to 2_5 suffixes, and is appended to
                // PHSensorInputArray.
                sqlQuery = "SELECT * " +
                            "  FROM TReportPHSensorInput " +
                            " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.ReportPhSensorInput phSens = new TitratorReport.ReportPhSensorInput();
                        phSens.AsLeft = (bool)row["AsLeft"];
                        phSens.ChipID = (string)row["ChipID"];
                        phSens.ImpedenceDelta1 = (string)row["ImpedenceDelta1"];
                        phSens.ImpedenceDelta2 = (string)row["ImpedenceDelta2"];
                        phSens.ImpedenceMPE1 = (string)row["ImpedenceMPE1"];
                        phSens.ImpedenceMPE2 = (string)row["ImpedenceMPE2"];
                        phSens.ImpedenceResult1 = (string)row["ImpedenceResult1"];
                        phSens.ImpedenceResult2 = (string)row["ImpedenceResult2"];
                        phSens.ImpedenceWith1 = (string)row["ImpedenceWith1"];
                        phSens.ImpedenceWith2 = (string)row["ImpedenceWith2"];
                        phSens.ImpedenceWithout1 = (string)row["ImpedenceWithout1"];
                        phSens.ImpedenceWithout2 = (string)row["ImpedenceWithout2"];
                        phSens.Order = (int)row["Order"];
                        phSens.Result1 = (string)row["Result1"];
                        phSens.Result2 = (string)row["Result2"];
                        phSens.Result2_1 = (string)row["Result2_1"];
                        phSens.Result2_2 = (string)row["Result2_2"];
                        phSens.Result2_3 = (string)row["Result2_3"];
                        phSens.Result2_4 = (string)row["Result2_4"];
                        phSens.Result2_5 = (string)row["Result2_5"];
                        phSens.Result3 = (string)row["Result3"];
                        phSens.Result4 = (string)row["Result4"];
                        phSens.Result5 = (string)row["Result5"];
                        phSens.SensorDVM1 = (string)row["SensorDVM1"];
                        phSens.SensorDVM2 = (string)row["SensorDVM2"];
                        phSens.SensorDVM2_1 = (string)row["SensorDVM2_1"];
                        phSens.SensorDVM2_2 = (string)row["SensorDVM2_2"];
                        phSens.SensorDVM2_3 = (string)row["SensorDVM2_3"];
                        phSens.SensorDVM2_4 = (string)row["SensorDVM2_4"];
                        phSens.SensorDVM2_5 = (string)row["SensorDVM2_5"];
                        phSens.SensorDVM3 = (string)row["SensorDVM3"];
                        phSens.SensorDVM4 = (string)row["SensorDVM4"];
                        phSens.SensorDVM5 = (string)row["SensorDVM5"];
                        phSens.SensorMPE1 = (string)row["SensorMPE1"];
                        phSens.SensorMPE2 = (string)row["SensorMPE2"];
                        phSens.SensorMPE3 = (string)row["SensorMPE3"];
                        phSens.SensorMPE4 = (string)row["SensorMPE4"];
                        phSens.SensorMPE5 = (string)row["SensorMPE5"];
                        phSens.SensorValue1 = (string)row["SensorValue1"];
                        phSens.SensorValue2 = (string)row["SensorValue2"];
                        phSens.SensorValue2_1 = (string)row["SensorValue2_1"];
                        phSens.SensorValue2_2 = (string)row["SensorValue2_2"];
                        phSens.SensorValue2_3 = (string)row["SensorValue2_3"];
                        phSens.SensorValue2_4 = (string)row["SensorValue2_4"];
                        phSens.SensorValue2_5 = (string)row["SensorValue2_5"];
                        phSens.SensorValue3 = (string)row["SensorValue3"];
                        phSens.SensorValue4 = (string)row["SensorValue4"];
                        phSens.SensorValue5 = (string)row["SensorValue5"];
                        // TwoInputs is copied as a flag. The 2_n columns are read for every row
                        // regardless of it, so they must be non-null even when the flag is false.
                        phSens.TwoInputs = (bool)row["TwoInputs"];
                        phSens.SensorDifference1 = (string)row["SensorDifference1"];
                        phSens.SensorDifference2 = (string)row["SensorDifference2"];
                        phSens.SensorDifference3 = (string)row["SensorDifference3"];
                        phSens.SensorDifference4 = (string)row["SensorDifference4"];
                        phSens.SensorDifference5 = (string)row["SensorDifference5"];
                        phSens.SensorDifference2_1 = (string)row["SensorDifference2_1"];
                        phSens.SensorDifference2_2 = (string)row["SensorDifference2_2"];
                        phSens.SensorDifference2_3 = (string)row["SensorDifference2_3"];
                        phSens.SensorDifference2_4 = (string)row["SensorDifference2_4"];
                        phSens.SensorDifference2_5 = (string)row["SensorDifference2_5"];

                        report.PHSensorInputArray.Add(phSens);
                    }
                }
                #endregion

                #region ## Get VoltAmpSensor List ##

                // VoltAmpSensor rows go to VoltAmpSensorArray. Each holds two parallel channels,
                // suffixes 1 and 2, of measured and target current, voltage, sensor values, MPE
                // and result.
                sqlQuery = "SELECT * " +
                            "  FROM TReportVoltAmpSensor " +
                            " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.ReportVoltAmpSensor voltAmpSens = new TitratorReport.ReportVoltAmpSensor();
                        voltAmpSens.AsLeft = (bool)row["AsLeft"];
                        voltAmpSens.CertifiedResistor = (string)row["CertifiedResistor"];
                        voltAmpSens.ChipID = (string)row["ChipID"];
                        voltAmpSens.CurrentMPE1 = (string)row["CurrentMPE1"];
                        voltAmpSens.CurrentMPE2 = (string)row["CurrentMPE2"];
                        voltAmpSens.CurrentResult1 = (string)row["CurrentResult1"];
                        voltAmpSens.CurrentResult2 = (string)row["CurrentResult2"];
                        voltAmpSens.MeasuredCurrent1 = (string)row["MeasuredCurrent1"];
                        voltAmpSens.MeasuredCurrent2 = (string)row["MeasuredCurrent2"];
                        voltAmpSens.MeasuredTarget1 = (string)row["MeasuredTarget1"];
                        voltAmpSens.MeasuredTarget2 = (string)row["MeasuredTarget2"];
                        voltAmpSens.NegativeVoltageValue1 = (string)row["NegativeVoltageValue1"];
                        voltAmpSens.NegativeVoltageValue2 = (string)row["NegativeVoltageValue2"];
                        voltAmpSens.Order = (int)row["Order"];
                        voltAmpSens.PositiveVoltageValue1 = (string)row["PositiveVoltageValue1"];
                        voltAmpSens.PositiveVoltageValue2 = (string)row["PositiveVoltageValue2"];
                        voltAmpSens.SensorCurrent1 = (string)row["SensorCurrent1"];
                        voltAmpSens.SensorCurrent2 = (string)row["SensorCurrent2"];
                        voltAmpSens.SensorInput1 = (string)row["SensorInput1"];
                        voltAmpSens.SensorInput2 = (string)row["SensorInput2"];
                        voltAmpSens.SensorMPE1 = (string)row["SensorMPE1"];
                        voltAmpSens.SensorMPE2 = (string)row["SensorMPE2"];
                        voltAmpSens.SensorResult1 = (string)row["SensorResult1"];
                        voltAmpSens.SensorResult2 = (string)row["SensorResult2"];
                        voltAmpSens.TargetCurrent1 = (string)row["TargetCurrent1"];
                        voltAmpSens.TargetCurrent2 = (string)row["TargetCurrent2"];
                        // Voltametric is one of three typed columns here, together with AsLeft and
                        // Order. It is only stored; every column is read whatever its value.
                        voltAmpSens.Voltametric = (bool)row["Voltametric"];
                        voltAmpSens.SensorAvg1 = (string)row["SensorAvg1"];
                        voltAmpSens.SensorAvg2 = (string)row["SensorAvg2"];
                        voltAmpSens.SensorDiff1 = (string)row["SensorDiff1"];
                        voltAmpSens.SensorDiff2 = (string)row["SensorDiff2"];

                        report.VoltAmpSensorArray.Add(voltAmpSens);
                    }
                }
                #endregion

                #region ## Get Large Amplifiers ##

                // This section is delegated: AmpSensorReportDAO.GetReport receives the same report
                // object and the method's own ID, so anything it sets is on the report returned
                // below. It runs after the VoltAmpSensor section and before the sensor input
                // section. If it throws, the catch block here handles it and no later section
                // loads.
                DataAccess.TitratorReports.AmpSensorReportDAO.GetReport(report, certificateReportID);

                #endregion

                #region ## Get REportSensorInput List ##

                // Sensor input rows become ReportSensorInput items in SensorInputArray.
                // ConductivityBoard and NTC are boolean flags read alongside AsLeft, and PTValue
                // is text.
                sqlQuery = "SELECT * " +
                            "  FROM TReportSensorInput " +
                            " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.ReportSensorInput sensInput = new TitratorReport.ReportSensorInput();
                        sensInput.AsLeft = (bool)row["AsLeft"];
                        sensInput.ChipID = (string)row["ChipID"];
                        sensInput.ConductivityBoard = (bool)row["ConductivityBoard"];
                        sensInput.Loaded1 = (string)row["Loaded1"];
                        sensInput.Loaded2 = (string)row["Loaded2"];
                        sensInput.MPE1 = (string)row["MPE1"];
                        sensInput.MPE2 = (string)row["MPE2"];
                        sensInput.NTC = (bool)row["NTC"];
                        sensInput.Order = (int)row["Order"];
                        sensInput.Reading1 = (string)row["Reading1"];
                        sensInput.Reading2 = (string)row["Reading2"];
                        sensInput.Result1 = (string)row["Result1"];
                        sensInput.Result2 = (string)row["Result2"];
                        sensInput.Difference1 = (string)row["Difference1"];
                        sensInput.Difference2 = (string)row["Difference2"];
                        sensInput.PTValue = (string)row["PTValue"];

                        report.SensorInputArray.Add(sensInput);
                    }
                }
                #endregion

                #region ## Get CondSensor List ##

                // CondSensor rows each carry seven Nominal, Measured, RealValue and Result columns
                // and one shared MPE. They are appended to CondSensorArray.
                sqlQuery = "SELECT * " +
                            "  FROM TReportCondSensor " +
                            " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.ReportCondSensor condSens = new TitratorReport.ReportCondSensor();
                        condSens.AsLeft = (bool)row["AsLeft"];
                        condSens.ChipID = (string)row["ChipID"];
                        condSens.Measured1 = (string)row["Measured1"];
                        condSens.Measured2 = (string)row["Measured2"];
                        condSens.Measured3 = (string)row["Measured3"];
                        condSens.Measured4 = (string)row["Measured4"];
                        condSens.Measured5 = (string)row["Measured5"];
                        condSens.Measured6 = (string)row["Measured6"];
                        condSens.Measured7 = (string)row["Measured7"];
                        condSens.MPE = (string)row["MPE"];
                        condSens.Nominal1 = (string)row["Nominal1"];
                        condSens.Nominal2 = (string)row["Nominal2"];
                        condSens.Nominal3 = (string)row["Nominal3"];
                        condSens.Nominal4 = (string)row["Nominal4"];
                        condSens.Nominal5 = (string)row["Nominal5"];
                        condSens.Nominal6 = (string)row["Nominal6"];
                        condSens.Nominal7 = (string)row["Nominal7"];
                        condSens.RealValue1 = (string)row["RealValue1"];
                        condSens.RealValue2 = (string)row["RealValue2"];
                        condSens.RealValue3 = (string)row["RealValue3"];
                        condSens.RealValue4 = (string)row["RealValue4"];
                        condSens.RealValue5 = (string)row["RealValue5"];
                        condSens.RealValue6 = (string)row["RealValue6"];
                        condSens.RealValue7 = (string)row["RealValue7"];
                        condSens.Result1 = (string)row["Result1"];
                        condSens.Result2 = (string)row["Result2"];
                        condSens.Result3 = (string)row["Result3"];
                        condSens.Result4 = (string)row["Result4"];
                        condSens.Result5 = (string)row["Result5"];
                        condSens.Result6 = (string)row["Result6"];
                        condSens.Result7 = (string)row["Result7"];

                        report.CondSensorArray.Add(condSens);
                    }
                }
                #endregion

                #region ## Get ReportBuretteTest List ##

                // Burette test rows go to report.BuretteArray, not report.Burette. Each row has
                // three readings plus an average for set value, actual value, deviation, maximum
                // and zero point.
                sqlQuery = "SELECT * " +
                           "  FROM TReportBuretteTest " +
                           " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.ReportBuretteTest buretteTest = new TitratorReport.ReportBuretteTest();
                        buretteTest.ActualValue1 = (string)row["ActualValue1"];
                        buretteTest.ActualValue2 = (string)row["ActualValue2"];
                        buretteTest.ActualValue3 = (string)row["ActualValue3"];
                        buretteTest.ActualValueAvg = (string)row["ActualValueAvg"];
                        buretteTest.Deviation1 = (string)row["Deviation1"];
                        buretteTest.Deviation2 = (string)row["Deviation2"];
                        buretteTest.Deviation3 = (string)row["Deviation3"];
                        buretteTest.DeviationAvg = (string)row["DeviationAvg"];
                        buretteTest.MaxValue1 = (string)row["MaxValue1"];
                        buretteTest.MaxValue2 = (string)row["MaxValue2"];
                        buretteTest.MaxValue3 = (string)row["MaxValue3"];
                        buretteTest.MaxValueAvg = (string)row["MaxValueAvg"];
                        // Percent is an int column in this table, while the report.Burette section
                        // reads its percentages from text columns named Percent10 and so on.
                        buretteTest.Percent = (int)row["Percent"];
                        buretteTest.SerialNumber = (string)row["SerialNumber"];
                        buretteTest.SetValue1 = (string)row["SetValue1"];
                        buretteTest.SetValue2 = (string)row["SetValue2"];
                        buretteTest.SetValue3 = (string)row["SetValue3"];
                        buretteTest.SetValueAvg = (string)row["SetValueAvg"];
                        buretteTest.ZeroPt1 = (string)row["ZeroPt1"];
                        buretteTest.ZeroPt2 = (string)row["ZeroPt2"];
                        buretteTest.ZeroPt3 = (string)row["ZeroPt3"];
                        buretteTest.ZeroPtAvg = (string)row["ZeroPtAvg"];

                        report.BuretteArray.Add(buretteTest);
                    }
                }
                #endregion

                #region ## Get ReportSensorInputLarge List ##

                // Large sensor input rows use AsFound rather than AsLeft as their flag, and carry
                // four values, two MPE columns and a pH serial.
                sqlQuery = "SELECT * " +
                           "  FROM TReportSensorInputLarge " +
                           " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.ReportSensorInputLarge sensInputLarge = new TitratorReport.ReportSensorInputLarge();
                        sensInputLarge.AsFound = (bool)row["AsFound"];
                        sensInputLarge.MPE = (string)row["MPE"];
                        sensInputLarge.MPE2 = (string)row["MPE2"];
                        sensInputLarge.Order = (int)row["Order"];
                        sensInputLarge.TestValue = (string)row["TestValue"];
                        sensInputLarge.Value1 = (string)row["Value1"];
                        sensInputLarge.Value2 = (string)row["Value2"];
                        sensInputLarge.Value3 = (string)row["Value3"];
                        sensInputLarge.Value4 = (string)row["Value4"];
                        sensInputLarge.PhSerial = (string)row["PhSerial"];

                        report.SensorInputLargeArray.Add(sensInputLarge);
                    }
                }
                #endregion

                #region ## Get ReportZeropoint List ##

                // Zero point rows have no Order column, so their sequence in ZeroPointArray is the
                // order the rows are returned in.
                sqlQuery = "SELECT * " +
                           "  FROM TReportZeroPoint " +
                           " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.ReportZeropoint zeroPt = new TitratorReport.ReportZeropoint();
                        zeroPt.AsFound = (bool)row["AsFound"];
                        zeroPt.Result = (string)row["Result"];
                        zeroPt.Sensor1 = (string)row["Sensor1"];
                        zeroPt.Sensor2 = (string)row["Sensor2"];
                        zeroPt.Sensor3 = (string)row["Sensor3"];
                        zeroPt.Sensor4 = (string)row["Sensor4"];

                        report.ZeroPointArray.Add(zeroPt);
                    }
                }
                #endregion

                #region ## Get Impedance ##

                // Impedance rows fill ImpedanceArray, each with two values, a difference, its MPE,
                // a result and an Order.
                sqlQuery = "SELECT * " +
                            "  FROM TReportImpedance " +
                            " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.ReportImpedance impedance = new TitratorReport.ReportImpedance();
                        impedance.AsFound = (bool)row["AsFound"];
                        impedance.Difference = (string)row["Difference"];
                        impedance.MPE = (string)row["MPE"];
                        impedance.Order = (int)row["Order"];
                        impedance.Result = (string)row["Result"];
                        impedance.Value1 = (string)row["Value1"];
                        impedance.Value2 = (string)row["Value2"];

                        report.ImpedanceArray.Add(impedance);
                    }
                }
                #endregion

                #region ## Get BuretteSummary ##

                // Summary rows carry four positions each, with set stroke, actual stroke, absolute
                // deviation, error, MPE and result per position, and are appended to
                // BuretteSummaryArray.
                sqlQuery = "SELECT * " +
                            "  FROM TReporBuretteSummary " +
                            " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.ReportBuretteSummary burSum = new TitratorReport.ReportBuretteSummary();
                        burSum.AbsDev1 = (string)row["AbsDev1"];
                        burSum.AbsDev2 = (string)row["AbsDev2"];
                        burSum.AbsDev3 = (string)row["AbsDev3"];
                        burSum.AbsDev4 = (string)row["AbsDev4"];
                        burSum.ActualStroke1 = (string)row["ActualStroke1"];
                        burSum.ActualStroke2 = (string)row["ActualStroke2"];
                        burSum.ActualStroke3 = (string)row["ActualStroke3"];
                        burSum.ActualStroke4 = (string)row["ActualStroke4"];
                        burSum.Error1 = (string)row["Error1"];
                        burSum.Error2 = (string)row["Error2"];
                        burSum.Error3 = (string)row["Error3"];
                        burSum.Error4 = (string)row["Error4"];
                        burSum.MPE1 = (string)row["MPE1"];
                        burSum.MPE2 = (string)row["MPE2"];
                        burSum.MPE3 = (string)row["MPE3"];
                        burSum.MPE4 = (string)row["MPE4"];
                        burSum.Result1 = (string)row["Result1"];
                        burSum.Result2 = (string)row["Result2"];
                        burSum.Result3 = (string)row["Result3"];
                        burSum.Result4 = (string)row["Result4"];
                        burSum.SerialNumber = (string)row["SerialNumber"];
                        burSum.SetStroke1 = (string)row["SetStroke1"];
                        burSum.SetStroke2 = (string)row["SetStroke2"];
                        burSum.SetStroke3 = (string)row["SetStroke3"];
                        burSum.SetStroke4 = (string)row["SetStroke4"];

                        report.BuretteSummaryArray.Add(burSum);
                    }
                }
                #endregion

                #region ## Get BuretteMeasurements ##

                // Each measurement row pairs a reference and a series burette reading at one
                // WeightPercent. Both WeightPercent and Order are int columns.
                sqlQuery = "SELECT * " +
                            "  FROM TReportBuretteMeasurements " +
                            " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.ReportBuretteMeasurements buretteMeaurements = new TitratorReport.ReportBuretteMeasurements();
                        buretteMeaurements.RefBurette = (string)row["RefBurette"];
                        buretteMeaurements.SeriesBurette = (string)row["SeriesBurette"];
                        buretteMeaurements.WeightPercent = (int)row["WeightPercent"];
                        buretteMeaurements.Order = (int)row["Order"];
                        report.BuretteMeasurementsArray.Add(buretteMeaurements);
                    }
                }
                #endregion

                #region ## Get BuretteOverview ##

                // Each overview row reports one Percent, an int, with tested volume, deviations,
                // uncertainty and the SpecFullfilled flag, and is appended to
                // BuretteOverviewArray.
                sqlQuery = "SELECT * " +
                            "  FROM TReportBuretteOverview " +
                            " WHERE CertificateReportID = '" + EscapeSqlLiteral(certificateReportID) + "' ";

                ds = MC2DAO.GetMC2DAO().RunCommand(sqlQuery);

                if (ds.Tables.Count > 0)
                {
                    DataTable dt = ds.Tables[0];

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        DataRow row = dt.Rows[i];
                        TitratorReport.ReportBuretteOverview impedance = new TitratorReport.ReportBuretteOverview();
                        impedance.AbsDev = (string)row["AbsDev"];
                        impedance.AbsVol = (string)row["AbsVol"];
                        impedance.Percent = (int)row["Percent"];
                        impedance.SpecFullfilled = (bool)row["SpecFullfilled"];
                        impedance.StdDev = (string)row["StdDev"];
                        impedance.Uncertainty = (string)row["Uncertainty"];
                        impedance.VolTested = (string)row["VolTested"];

                        report.BuretteOverviewArray.Add(impedance);
                    }
                }
                #endregion
            }
            catch (Exception ex)
            {
                // ex.ToString() includes the exception type, message and stack trace, so the log
                // entry and the dialog both show the full trace. Every failure in this method gets
                // the same code, 701, whichever section raised it.
                string message = "Error 701: " + ex.ToString();
                // The error is written to the audit log before the dialog opens, so it is recorded
                // even if the user leaves the dialog open. log.add receives the class name and
                // true for every failure here.
                AuditLog log = new AuditLog();
                log.Message = message;
                log.MessageNumber = 701;
                log.add("TitratorReportDAO", true);
                // MessageBox.Show is modal and blocks the calling thread until the dialog is
                // dismissed, so the method returns only after the user closes it.
                MessageBox.Show(message, "Error");
            }
            // The report is returned on both paths. The return value alone does not show whether
            // loading stopped early, since no flag or null marks a failure.
            return report;
        }
    }
}
