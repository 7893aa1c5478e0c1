/*
 * Builds one SQL batch that saves a titrator calibration report. The batch starts with an UPDATE
 * of the TitratorReport row, then has statements for each child measurement list and each piece of
 * certified equipment. The main row's values go into the caller's list as numbered parameters
 * through a small closure. Child statements carry their values as literal text. Apart from the
 * dosing units and the text appended from AmpSensorReportDAO, each child record first runs a
 * SELECT through MC2DAO to choose between UPDATE and INSERT, so building the batch already reads
 * the database, while nothing in the returned text runs until the caller executes it with the
 * values list.
 */
using System;
using System.Globalization;
using System.Linq;

namespace DataAccess.DAO
{
    public partial class TitratorReportDAO
    {
        /// <summary>
        /// The values of the TitratorReport statement's @p0, @p1, ... are added to values. An error
        /// while building the batch is rethrown, so no part of it is run.
        /// </summary>
        public static string GetUpdateTitratorReportSQL(TitratorReport tr, System.Collections.Generic.List<object> values)
        {
            // Adds one value to values and returns the name it will be bound to, which is "@p"
            // plus the list's new count minus one. With an empty list, the first call stores
            // tr.SerialNumber and returns "@p0", and the second stores tr.Model and returns "@p1".
            // If the caller passes a list that already holds three items, numbering starts at
            // "@p3". A null value is stored as an empty string, so a null property is saved as ''
            // rather than NULL.
            Func<object, string> param = v => { values.Add(v ?? ""); return "@p" + (values.Count - 1); };
            CultureInfo culture = CultureInfo.CurrentCulture;
            // Accumulates the whole batch. Each block below appends one or more statements to it,
            // and its final text is the return value.
            string data = "";
            // Holds the text of the current existence query. It is overwritten before every
            // RunCommand call, so its starting value is never sent to the database.
            string reportID = "'";
            // Loop counters. There is one per child collection, and each is used by a single loop
            // below.
            int m;
            int x;
            int cnt1;
            int cnt2;
            int cnt3;
            int cnt4;
            int cnt5;
            int cnt9;
            int cnt10;
            int cnt11;
            int cnt12;
            int cnt13;
            int cnt14;
            int cnt15;
            int cnt16;
            int cnt17;
            int cnt18;
            int cnt19;
            int cnt20;
            int cnt21;
            // Every step from the first statement to the last existence query runs inside this
            // block, including the database lookups, the casts of list elements and the Replace
            // calls on text fields.
            try
            {
                // Starts the batch with the text from Utilities.GetDateFormat() and then the
                // UPDATE of the report row. C# evaluates the + operands left to right, so
                // parameter numbers follow the order of the SET list, and the CertificateReportID
                // in the WHERE clause is the last value added. Some columns skip param:
                // Slot2Analog to Slot4Analog, PassedAcceptance and Cancelled are quoted '1' or
                // '0'; AsLeftPerformed and ElectronicSignature are bare 1 or 0; CalibrationDate,
                // NextCalibrationDate and BuretteLastCertification are quoted string forms;
                // MODivID and TimesPrinted are bare. The five header values come from five
                // separate GetInitialSetup() calls.
                data = data + " " + Utilities.GetDateFormat() + "Update TitratorReport SET SerialNumber = " + param(tr.SerialNumber) + ", Model = " + param(tr.Model) + ", InternalInspectionNum = " + param(tr.InternalInspectionNum) + ", SoftwareVersion = " + param(tr.SoftwareVersion) + ", TitratorSoftwareVersion = " + param(tr.TitratorSoftwareVersion) + ", CompanyName = " + param(tr.CompanyName) + ", Contact = " + param(tr.Contact) + ", Address1 = " + param(tr.Address1) + ", Address2 = " + param(tr.Address2) + ", City = " + param(tr.City) + ", State = " + param(tr.State) + ", ZipCode = " + param(tr.ZipCode) + ", EmailAddress = " + param(tr.EmailAddress) + ", Place = " + param(tr.Place) + ", CustLocationNum = " + param(tr.CustLocationNum) + ", MainboardChipID = " + param(tr.MainboardChipID) + ", MainboardFirmware = " + param(tr.MainboardFirmware) + ", DriveboardChipID = " + param(tr.DriveboardChipID) + ", DriveboardFirmware = " + param(tr.DriveboardFirmware) + ", AnalogboardChipID = " + param(tr.AnalogboardChipID) + ", AnalogboardFirmware = " + param(tr.AnalogboardFirmware) + ", Slot2Board = " + param(tr.Slot2Board) + ", Slot2Firmware = " + param(tr.Slot2Firmware) + ", Slot2Analog = '" + (tr.Slot2Analog ? 1 : 0) + "', Slot3Board = " + param(tr.Slot3Board) + ", Slot3Firmware = " + param(tr.Slot3Firmware) + ", Slot3Analog = '" + (tr.Slot3Analog ? 1 : 0) + "', Slot4Board = " + param(tr.Slot4Board) + ", Slot4Firmware = " + param(tr.Slot4Firmware) + ", Slot4Analog = '" + (tr.Slot4Analog ? 1 : 0) + "', ReportType = " + param(tr.ReportType) + ", PassedAcceptance = '" + (tr.PassedAcceptance ? 1 : 0) + "', Status = " + param(tr.Status) + ", Cancelled = '" + (tr.Cancelled ? 1 : 0) + "', Remarks = " + param(tr.Remarks) + ", CalibrationDate = '" + tr.CalibrationDate + "', NextCalibrationDate = '" + tr.NextCalibrationDate + "', TechnicianName = " + param(tr.TechnicianName) + ", DL5xBurette1 = " + param(tr.DL5xBurette1) + ", DL5xBurette2 = " + param(tr.DL5xBurette2) + ", DL5xBuretteSerial1 = " + param(tr.DL5xBuretteSerial1) + ", DL5xBuretteSerial2 = " + param(tr.DL5xBuretteSerial2) + ", DL5xpH1 = " + param(tr.DL5xpH1) + ", DL5xpH2 = " + param(tr.DL5xpH2) + ", DL5xpH3 = " + param(tr.DL5xpH3) + ", DL5xpH4 = " + param(tr.DL5xpH4) + ", DL5xpHSerial1 = " + param(tr.DL5xpHSerial1) + ", DL5xpHSerial2 = " + param(tr.DL5xpHSerial2) + ", DL5xpHSerial3 = " + param(tr.DL5xpHSerial3) + ", DL5xpHSerial4 = " + param(tr.DL5xpHSerial4) + ", DL5xKF = " + param(tr.DL5xKF) + ", DL5xKFSerial = " + param(tr.DL5xKFSerial) + ", DL7xBurette1 = " + param(tr.DL7xBurette1) + ", DL7xBurette2 = " + param(tr.DL7xBurette2) + ", DL7xBurette3 = " + param(tr.DL7xBurette3) + ", DL7xBurette4 = " + param(tr.DL7xBurette4) + ", DL7xBuretteSerial1 = " + param(tr.DL7xBuretteSerial1) + ", DL7xBuretteSerial2 = " + param(tr.DL7xBuretteSerial2) + ", DL7xBuretteSerial3 = " + param(tr.DL7xBuretteSerial3) + ", DL7xBuretteSerial4 = " + param(tr.DL7xBuretteSerial4) + ", DL7xSensor1 = " + param(tr.DL7xSensor1) + ", DL7xSensor2 = " + param(tr.DL7xSensor2) + ", DL7xSensor3 = " + param(tr.DL7xSensor3) +
                    ", DL7xSensor4 = " + param(tr.DL7xSensor4) + ", DL7xSensorSerial1 = " + param(tr.DL7xSensorSerial1) + ", DL7xSensorSerial2 = " + param(tr.DL7xSensorSerial2) + ", DL7xSensorSerial3 = " + param(tr.DL7xSensorSerial3) + ", DL7xSensorSerial4 = " + param(tr.DL7xSensorSerial4) + ", BuretteType = " + param(tr.BuretteType) + ", BuretteSerial = " + param(tr.BuretteSerial) + ", SpecifiedVolume = " + param(tr.SpecifiedVolume) + ", BuretteTitratorType = " + param(tr.BuretteTitratorType) + ", BuretteSoftwareVersion = " + param(tr.BuretteSoftwareVersion) + ", BuretteSoftwareSerial = " + param(tr.BuretteSoftwareSerial) + ", BuretteBuretteDrive = " + param(tr.BuretteBuretteDrive) + ", BuretteBuretteDriveSerial = " + param(tr.BuretteBuretteDriveSerial) + ", BuretteLastCertification = '" + tr.BuretteLastCertification + "', BuretteCertificateNumber = " + param(tr.BuretteCertificateNumber) + ", Header1 = " + param(InitialSetup.GetInitialSetup().Address1) + ", Header2 = " + param(InitialSetup.GetInitialSetup().Address2) + ", Header3 = " + param(InitialSetup.GetInitialSetup().Address3) + ", Header4 = " + param(InitialSetup.GetInitialSetup().Address4) + ", Header5 = " + param(InitialSetup.GetInitialSetup().Title) + ", TerminalNumber = " + param(tr.TerminalNumber) + ", WorkOrderNumber = " + param(tr.WorkOrderNumber) + ", ServiceProviderID = " + param(DSMInterface.ARM.GetUserInformation(Utilities.GetTechnicianID()).DefaultServiceProvider) + ", AsLeftPerformed = " + (tr.AsLeftPerformed ? 1 : 0) + ", MODivID = " +
                        tr.MODivID + ", ElectronicSignature = " + (tr.ElectronicSignature ? 1 : 0) + ", [Language] = " + param(tr.Language) + ", CalibrationDateLocalized = " + param(Utilities.GetLocalizedDateTime(tr.CalibrationDate)) + ", BuretteLastCertificationLocalized = " + param(Utilities.GetLocalizedDateTime(tr.BuretteLastCertification)) + ", TimesPrinted = " + tr.TimesPrinted + ", ISOYear = " + param(Utilities.GetIsoYear()) + " WHERE CertificateReportID = " + param(tr.CertificateReportID) + "; ";
                // Writes one TReportMeasuringSystem statement per element of MeasuringSystemArray,
                // keyed by CertificateReportID, Order and AsLeft. Every element is cast to
                // TitratorReport.ReportMeasuringSystem, so an element of another type throws
                // InvalidCastException. An empty array adds nothing to the batch.
                for (m = 0; m < tr.MeasuringSystemArray.Count; m = 1 + m)
                {
                    // Builds the existence query for this element's key. For report R1 with Order
                    // 3 and AsLeft true, the query ends with CertificateReportID = 'R1'AND [Order]
                    // = 3 AND asLeft = 1. [Order] is bracketed because ORDER is a T-SQL keyword.
                    reportID = "Select * from TReportMeasuringSystem where CertificateReportID = '" + tr.CertificateReportID + "'AND [Order] = " + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).Order + " AND asLeft = " + (((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).AsLeft ? 1 : 0);
                    // Runs the query immediately, while the batch is being built. Statements
                    // already appended to data have not run yet, so every lookup sees the database
                    // as it was before this save.
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    // Takes the UPDATE branch when the returned result holds at least one table,
                    // and the INSERT branch otherwise.
                    if (ds.Tables.Count > 0)
                    {
                        // Overwrites SetValue, Nominal, Set, Actual, Difference, MPE and Result in
                        // the rows that match the same three key columns as the lookup. The key
                        // columns themselves are left unchanged. [Set] is bracketed because SET is
                        // a keyword. Each value is written inside single quotes as its string
                        // form.
                        data = data + "Update TReportMeasuringSystem SET SetValue = '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).SetValue + "', Nominal = '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).Nominal + "', [Set] = '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).Set + "', Actual = '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).Actual + "', Difference = '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).Difference + "', MPE = '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).MPE + "', Result = '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).Result + "' WHERE CertificateReportID = '" + tr.CertificateReportID + "' AND [Order] = " + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).Order + " AND asLeft =  " + (((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).AsLeft ? 1 : 0) + "; ";
                    }
                    else
                    {
                        // Inserts a row that carries the three key columns used by the lookup,
                        // followed by the measured values. Order and the AsLeft flag are unquoted,
                        // and the measured values are quoted.
                        data = data + "INSERT INTO TReportMeasuringSystem (CertificateReportID, [Order], asLeft, SetValue, Nominal, [Set], Actual, Difference, MPE, Result)  VALUES ('" + tr.CertificateReportID + "', " + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).Order + ", " + (((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).AsLeft ? 1 : 0) + ", '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).SetValue + "', '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).Nominal + "', '" +
                            ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).Set + "', '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).Actual + "', '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).Difference + "', '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).MPE + "', '" + ((TitratorReport.ReportMeasuringSystem)tr.MeasuringSystemArray[m]).Result + "'); ";
                    }

                }
                // Applies the same find-then-update-or-insert pattern to TReportVolt. Rows are
                // keyed by CertificateReportID, Order and AsLeft, and each element is cast to
                // TitratorReport.ReportVolt.
                for (x = 0; x < tr.VoltArray.Count; x = 1 + x)
                {
                    // Existence query for this volt element. AsLeft becomes 1 or 0, and Order is
                    // written unquoted.
                    reportID = "Select * from TReportVolt WHERE CertificateReportID = '" + tr.CertificateReportID + "' AND [Order] = " + ((TitratorReport.ReportVolt)tr.VoltArray[x]).Order + " AND asLeft =  " + (((TitratorReport.ReportVolt)tr.VoltArray[x]).AsLeft ? 1 : 0) + "; ";
                    // Runs at once against the current database state, just as the
                    // measuring-system lookups do.
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count > 0)
                    {
                        // Rewrites the volt readings of the matched rows. [Current] is bracketed
                        // because CURRENT is a keyword, and the WHERE clause repeats the lookup
                        // key exactly.
                        data = data + "Update TReportVolt SET TestValue = '" + ((TitratorReport.ReportVolt)tr.VoltArray[x]).TestValue + "', CurrentValue = '" + ((TitratorReport.ReportVolt)tr.VoltArray[x]).CurrentValue + "', DisplayedValue = '" + ((TitratorReport.ReportVolt)tr.VoltArray[x]).DisplayedValue + "', Voltage = '" + ((TitratorReport.ReportVolt)tr.VoltArray[x]).Voltage + "', [Current] = '" + ((TitratorReport.ReportVolt)tr.VoltArray[x]).Current + "', Difference = '" + ((TitratorReport.ReportVolt)tr.VoltArray[x]).Difference + "', MPE = '" + ((TitratorReport.ReportVolt)tr.VoltArray[x]).MPE + "', Result = '" + ((TitratorReport.ReportVolt)tr.VoltArray[x]).Result + "' WHERE CertificateReportID = '" + tr.CertificateReportID + "' AND [Order] = " + ((TitratorReport.ReportVolt)tr.VoltArray[x]).Order + " AND asLeft =  " +
                            (((TitratorReport.ReportVolt)tr.VoltArray[x]).AsLeft ? 1 : 0) + "; ";
                    }
                    else
                    {
                        // The column order here is not the same as in the UPDATE: AsLeft comes
                        // second and Order comes last. The VALUES list follows that order, so
                        // moving a column means moving its value to the matching position too.
                        data = data + "INSERT INTO TReportVolt (CertificateReportID, AsLeft, TestValue, CurrentValue, DisplayedValue, Voltage, [Current], Difference, MPE, Result, [Order])  VALUES ('" + tr.CertificateReportID + "', " + (((TitratorReport.ReportVolt)tr.VoltArray[x]).AsLeft ? 1 : 0) + ", '" + ((TitratorReport.ReportVolt)tr.VoltArray[x]).TestValue + "', '" + ((TitratorReport.ReportVolt)tr.VoltArray[x]).CurrentValue + "', '" + ((TitratorReport.ReportVolt)tr.VoltArray[x]).DisplayedValue
                            + "', '" + ((TitratorReport.ReportVolt)tr.VoltArray[x]).Voltage + "', '" + ((TitratorReport.ReportVolt)tr.VoltArray[x]).Current + "', '" + ((TitratorReport.ReportVolt)tr.VoltArray[x]).Difference + "', '" + ((TitratorReport.ReportVolt)tr.VoltArray[x]).MPE + "', '" + ((TitratorReport.ReportVolt)tr.VoltArray[x]).Result + "', " + ((TitratorReport.ReportVolt)tr.VoltArray[x]).Order + "); ";
                    }
                }
                // Stromboli elements follow the same pattern, keyed by CertificateReportID, AsLeft
                // and Order. Their statements are assembled with string.Concat over object arrays,
                // which joins each element's ToString text and treats a null element as empty.
                for (cnt1 = 0; cnt1 < tr.StromboliArray.Count; cnt1 = 1 + cnt1)
                {
                    // Existence query. AsLeft is passed as the string "1" or "0", and Order as its
                    // ToString text. The query ends with a trailing space instead of a semicolon,
                    // which makes no difference because it runs on its own.
                    reportID = string.Concat(new object[] { "select * from TReportStromboli where CertificateReportID = '", tr.CertificateReportID, "' and asleft = ", ((TitratorReport.ReportStromboli)tr.StromboliArray[cnt1]).AsLeft ? "1" : "0", " and [order] = ", ((TitratorReport.ReportStromboli)tr.StromboliArray[cnt1]).Order, " " });
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count > 0)
                    {
                        // Puts the batch so far into the first element, so that joining the array
                        // produces the old batch followed by the new statement.
                        string str = data;
                        // Updates SetValue, Display, Thermometer, Difference, MPE and Results. In
                        // this table the result column is called Results. The statement ends with
                        // a bare semicolon, and whatever is appended next follows it directly.
                        object[] strArrays1 = new object[] { str, "Update TReportStromboli set SetValue = '", ((TitratorReport.ReportStromboli)tr.StromboliArray[cnt1]).SetValue, "', Display = '", ((TitratorReport.ReportStromboli)tr.StromboliArray[cnt1]).Display, "', Thermometer = '", ((TitratorReport.ReportStromboli)tr.StromboliArray[cnt1]).Thermometer, "', Difference = '", ((TitratorReport.ReportStromboli)tr.StromboliArray[cnt1]).Difference, "', MPE = '", ((TitratorReport.ReportStromboli)tr.StromboliArray[cnt1]).MPE, "', Results = '", ((TitratorReport.ReportStromboli)tr.StromboliArray[cnt1]).Results, "' Where CertificateReportID = '", tr.CertificateReportID, "' and asleft = ", ((TitratorReport.ReportStromboli)tr.StromboliArray[cnt1]).AsLeft ? "1" : "0", " and [Order] = ", ((TitratorReport.ReportStromboli)tr.StromboliArray[cnt1]).Order, ";" };
                        // Replaces data with the joined text. Because the old batch is the first
                        // element, nothing that was built earlier is lost.
                        data = string.Concat(strArrays1);
                    }
                    else
                    {
                        string str1 = data;
                        // Inserts AsLeft, Order and the five readings in the order of the column
                        // list. Order is placed between quotes here, while the existence query
                        // compares it unquoted.
                        object[] strArrays2 = new object[] { str1, "INSERT INTO TReportStromboli (CertificateReportID, AsLeft, [Order], SetValue, Display, Thermometer, Difference, MPE, Results)  VALUES ('", tr.CertificateReportID, "', ", ((TitratorReport.ReportStromboli)tr.StromboliArray[cnt1]).AsLeft ? "1" : "0", ", '", ((TitratorReport.ReportStromboli)tr.StromboliArray[cnt1]).Order, "', '", ((TitratorReport.ReportStromboli)tr.StromboliArray[cnt1]).SetValue, "', '", ((TitratorReport.ReportStromboli)tr.StromboliArray[cnt1]).Display, "', '", ((TitratorReport.ReportStromboli)tr.StromboliArray[cnt1]).Thermometer, "', '", ((TitratorReport.ReportStromboli)tr.StromboliArray[cnt1]).Difference, "', '", ((TitratorReport.ReportStromboli)tr.StromboliArray[cnt1]).MPE, "', '", ((TitratorReport.ReportStromboli)tr.StromboliArray[cnt1]).Results, "'); " };
                        // Joins the INSERT onto the batch in the same way as the UPDATE branch.
                        data = string.Concat(strArrays2);
                    }
                }
                // Karl Fischer input rows are keyed by CertificateReportID and asLeft only, with
                // no Order. Two elements with the same asLeft flag therefore both address the same
                // rows, and the statement appended later runs later.
                for (cnt2 = 0; cnt2 < tr.KFMeasuringInputArray.Count; cnt2 = 1 + cnt2)
                {
                    // Existence query on the report ID and the asLeft flag, written as 1 or 0.
                    reportID = "select * from TReportKFMeasuringInput where CertificateReportID = '" + tr.CertificateReportID + "' and AsLeft = " + (((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).asLeft ? 1 : 0) + ";";
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count > 0)
                    {
                        // Rewrites the three Short readings, the three 100 readings, Difference,
                        // MPE and Result of the row selected by report ID and asLeft.
                        data = data + "Update TReportKFMeasuringInput set DVMShort = '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).DVMShort + "', TitratorPointsShort = '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).TitratorPointsShort + "', TitratorMVShort = '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).TitratorMVShort + "', Difference = '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).Difference + "', MPE = '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).MPE + "', DVM100 = '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).DVM100 + "', TitratorPoints100 = '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).TitratorPoints100 + "', TitratorMV100 = '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).TitratorMV100 + "', Result = '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).Result + "' where CertificateReportID = '" + tr.CertificateReportID + "' and asLeft = " + (((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).asLeft ? 1 : 0) + ";";
                    }
                    else
                    {
                        // Inserts a row with the key columns first and then the nine readings, in
                        // the order of the column list.
                        data = data + "INSERT INTO TReportKFMeasuringInput (CertificateReportID, asLeft, DVMShort, TitratorPointsShort, TitratorMVShort, Difference, MPE, DVM100, TitratorPoints100, TitratorMV100, Result)  VALUES ('" + tr.CertificateReportID + "', " + (((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).asLeft ? 1 : 0) + ", '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).DVMShort + "', '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).TitratorPointsShort + "', '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).TitratorMVShort + "', '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).Difference + "', '" +
                            ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).MPE + "', '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).DVM100 + "', '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).TitratorPoints100 + "', '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).TitratorMV100 + "', '" + ((TitratorReport.KFMeasuringInput)tr.KFMeasuringInputArray[cnt2]).Result + "'); ";
                    }
                }
                // Polarization-current rows are keyed by CertificateReportID, asLeft, Order and
                // the PolarCurrent value itself, so the current value is part of each row's
                // identity.
                for (cnt3 = 0; cnt3 < tr.PolarizationCurrentArray.Count; cnt3 = 1 + cnt3)
                {
                    // The query compares PolarCurrent as quoted text together with the unquoted
                    // Order and the asLeft flag written as 1 or 0.
                    reportID = "select * from TReportPolarizationCurrent where CertificateReportID = '" + tr.CertificateReportID + "' and asLeft = " + (((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).asLeft ? 1 : 0) + " and [Order] = " + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).Order + " and PolarCurrent = '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).PolarCurrent + "';";
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count > 0)
                    {
                        // The SET list writes PolarCurrent back to the same value the WHERE clause
                        // matches on, so the key is unchanged. DVM, Titrator, RangeMin, RangeMax,
                        // Deviation, Result, Calculated and MPE are rewritten.
                        data = data + "Update TReportPolarizationCurrent set PolarCurrent = '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).PolarCurrent + "', DVM = '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).DVM + "', Titrator = '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).Titrator + "', RangeMin = '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).RangeMin + "', RangeMax = '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).RangeMax + "', Deviation = '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).Deviation + "', Result = '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).Result + "', Calculated = '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).Calculated + "', MPE = '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).MPE + "' where CertificateReportID = '" + tr.CertificateReportID + "' and asLeft = " + (((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).asLeft ? 1 : 0) + " and [Order] = " + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).Order + " and PolarCurrent = '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).PolarCurrent + "';";
                    }
                    else
                    {
                        // Inserts Order, asLeft and PolarCurrent first, then the remaining eight
                        // values, following the column list.
                        data = data + "INSERT INTO TReportPolarizationCurrent (CertificateReportID, [Order], asLeft, PolarCurrent, DVM, Titrator, RangeMin, RangeMax, Deviation, Result, Calculated, MPE)  VALUES ('" + tr.CertificateReportID + "', " + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).Order + ", " + (((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).asLeft ? 1 : 0) + ", '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).PolarCurrent + "', '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).DVM
                            + "', '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).Titrator + "', '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).RangeMin + "', '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).RangeMax + "', '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).Deviation + "', '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).Result + "', '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).Calculated + "', '" + ((TitratorReport.PolarizationCurrent)tr.PolarizationCurrentArray[cnt3]).MPE + "'); ";
                    }
                }
                // Offset and slope rows are keyed by CertificateReportID, asLeft, Order and MPE,
                // so here MPE acts as part of the key rather than as a plain value.
                for (cnt4 = 0; cnt4 < tr.PolarizationOffsetSlopeArray.Count; cnt4 = 1 + cnt4)
                {
                    // Existence query, with MPE compared as quoted text.
                    reportID = "select * from TReportPolarizationOffsetSlope where CertificateReportID = '" + tr.CertificateReportID + "' and asLeft = " + (((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).asLeft ? 1 : 0) + " and [Order] = " + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).Order + " and MPE = '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).MPE + "'; ";
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count > 0)
                    {
                        // MPE appears both in the SET list and in the WHERE clause with the same
                        // value, so it keeps its value. SetValue, ActualValue, Calculated,
                        // Difference and Result are overwritten.
                        data = data + "Update TReportPolarizationOffsetSlope set SetValue = '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).SetValue + "', ActualValue = '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).ActualValue + "', MPE = '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).MPE + "', Calculated = '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).Calculated + "', Difference = '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).Difference + "', Result = '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).Result + "' where CertificateReportID = '" + tr.CertificateReportID + "' and asLeft = " + (((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).asLeft ? 1 : 0) + " and [Order] = " + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).Order + " and MPE = '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).MPE + "'; ";
                    }
                    else
                    {
                        // The column list puts asLeft and Order after the measured values. The
                        // VALUES list matches that order, with both keys unquoted and the other
                        // values quoted.
                        data = data + "INSERT INTO TReportPolarizationOffsetSlope (CertificateReportID, SetValue, ActualValue, MPE, Calculated, Difference, asLeft, [Order], Result)  VALUES ('" + tr.CertificateReportID + "', '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).SetValue + "', '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).ActualValue + "', '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).MPE
                            + "', '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).Calculated + "', '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).Difference + "', " + (((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).asLeft ? 1 : 0) + ", " + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).Order + ", '" + ((TitratorReport.PolarizationOffsetSlope)tr.PolarizationOffsetSlopeArray[cnt4]).Result + "'); ";
                    }
                }
                // Dosing units are replaced rather than matched. This DELETE removes every
                // TReportDosingUnit row for the report, and the loop below inserts the current
                // list again. The statements run in text order, so the DELETE has to come first.
                // With an empty DosingUnitArray, the batch only deletes.
                data = data + " delete from TReportDosingUnit where CertificateReportID = '" + tr.CertificateReportID + "';";
                // No existence lookup is needed here because the DELETE has already cleared the
                // report's rows.
                for (cnt5 = 0; cnt5 < tr.DosingUnitArray.Count; cnt5 = 1 + cnt5)
                {
                    // Doubles each single quote in SerialNumber, ChipID and FirmwareVersion, so a
                    // value such as 12'A is written as '12''A' and stays a single literal. A null
                    // in any of these three fields makes Replace throw NullReferenceException.
                    data = data + "INSERT INTO TReportDosingUnit (CertificateReportID, SerialNumber, ChipID, FirmwareVersion)  VALUES ('" + tr.CertificateReportID + "', '" + ((TitratorReport.DosingUnit)tr.DosingUnitArray[cnt5]).SerialNumber.Replace("'", "''") + "', '" + ((TitratorReport.DosingUnit)tr.DosingUnitArray[cnt5]).ChipID.Replace("'", "''") + "', '" + ((TitratorReport.DosingUnit)tr.DosingUnitArray[cnt5]).FirmwareVersion.Replace("'", "''") + "'); ";
                }
                // Each equipment record is a single object rather than a list, and it is written
                // only when CertCaseSerialNumber is not the empty string. A null
                // CertCaseSerialNumber passes this test and then throws inside Replace below. This
                // guard-lookup-update-or-insert shape repeats for each single-object equipment
                // block below, and each is keyed by CertificateReportID alone.
                if (tr.Micrometer.CertCaseSerialNumber != "")
                {
                    // Looks for an existing micrometer row for this report. The report ID is the
                    // only key, so a report holds at most one micrometer record as far as these
                    // statements are concerned.
                    reportID = "select * from TReportMicrometer where CertificateReportID = '" + tr.CertificateReportID + "';";
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    // Updates when the lookup result holds at least one table, and inserts
                    // otherwise, as in the list blocks above.
                    if (ds.Tables.Count > 0)
                    {
                        // LastCertDate goes through Utilities.GetFormattedSQLDateTime.
                        // LastCertDateLocalized stores Utilities.GetLocalizedDateTime of the same
                        // date as an N'' Unicode literal, so the two columns keep two renderings
                        // of one date. Text fields have their single quotes doubled.
                        data = data + "Update TReportMicrometer set SerialNumber = '" + tr.Micrometer.SerialNumber.Replace("'", "''") + "', CertCaseSerialNumber = '" + tr.Micrometer.CertCaseSerialNumber.Replace("'", "''") + "', ModelType = '" + tr.Micrometer.ModelType.Replace("'", "''") + "', Manufacturer = '" + tr.Micrometer.Manufacturer.Replace("'", "''") + "', LastCertDate = '" + Utilities.GetFormattedSQLDateTime(tr.Micrometer.LastCertDate) + "', CertificateNumber = '" + tr.Micrometer.CertificateNumber.Replace("'", "''") + "', LastCertDateLocalized = N'" + Utilities.GetLocalizedDateTime(tr.Micrometer.LastCertDate) + "' where CertificateReportID = '" + tr.CertificateReportID + "';";
                    }
                    else
                    {
                        // Inserts the same eight columns that the UPDATE sets, plus the report ID,
                        // with the same escaping and the same two date renderings.
                        data = data + "INSERT INTO TReportMicrometer (CertificateReportID, SerialNumber, CertCaseSerialNumber, ModelType, Manufacturer, LastCertDate, CertificateNumber, LastCertDateLocalized)  VALUES ('" + tr.CertificateReportID + "', '" + tr.Micrometer.SerialNumber.Replace("'", "''") + "', '" + tr.Micrometer.CertCaseSerialNumber.Replace("'", "''") + "', '" + tr.Micrometer.ModelType.Replace("'", "''") + "', '" + tr.Micrometer.Manufacturer.Replace("'", "''") + "', '" + Utilities.GetFormattedSQLDateTime(tr.Micrometer.LastCertDate) + "', '" + tr.Micrometer.CertificateNumber.Replace("'", "''") + "', N'" + Utilities.GetLocalizedDateTime(tr.Micrometer.LastCertDate) + "'); ";
                    }
                }
                // Reference-resistor record, guarded by a non-empty CertCaseSerialNumber and keyed
                // by CertificateReportID alone.
                if (tr.RefResistor.CertCaseSerialNumber != "")
                {
                    // Existence query for the resistor row. It runs immediately, like every lookup
                    // in this method.
                    reportID = "select * from TReportRefResistor where CertificateReportID = '" + tr.CertificateReportID + "';";
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count > 0)
                    {
                        // The UPDATE is built in a 24-slot string array. Slot 0 is the batch so
                        // far, odd slots hold fixed SQL fragments and even slots hold values,
                        // until slot 23 closes the statement.
                        string[] strArrays3 = new string[] { data, "Update TReportRefResistor set CertCaseSerialNumber = '", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        // Every text value below has its single quotes doubled before it goes into
                        // its slot. The report ID in slot 22 is copied without that step.
                        strArrays3[2] = tr.RefResistor.CertCaseSerialNumber.Replace("'", "''");
                        strArrays3[3] = "', LastCertDate = '";
                        strArrays3[4] = Utilities.GetFormattedSQLDateTime(tr.RefResistor.LastCertDate);
                        strArrays3[5] = "', CertificateNumber = '";
                        strArrays3[6] = tr.RefResistor.CertificateNumber.Replace("'", "''");
                        strArrays3[7] = "', Pt100_0 = '";
                        strArrays3[8] = tr.RefResistor.Pt100_0.Replace("'", "''");
                        strArrays3[9] = "', Pt100_130 = '";
                        strArrays3[10] = tr.RefResistor.Pt100_130.Replace("'", "''");
                        strArrays3[11] = "', Pt1000_0 = '";
                        strArrays3[12] = tr.RefResistor.Pt1000_0.Replace("'", "''");
                        strArrays3[13] = "', Pt1000_130 = '";
                        strArrays3[14] = tr.RefResistor.Pt1000_130.Replace("'", "''");
                        strArrays3[15] = "', SerialNumber = '";
                        strArrays3[16] = tr.RefResistor.SerialNumber.Replace("'", "''");
                        strArrays3[17] = "', Manufacturer = '";
                        strArrays3[18] = tr.RefResistor.Manufacturer.Replace("'", "''");
                        strArrays3[19] = "', LastCertDateLocalized = N'";
                        strArrays3[20] = Utilities.GetLocalizedDateTime(tr.RefResistor.LastCertDate);
                        strArrays3[21] = "' where CertificateReportID = '";
                        strArrays3[22] = tr.CertificateReportID;
                        strArrays3[23] = "';";
                        // string.Concat joins all 24 slots in index order. Every slot is filled
                        // above, so the result reads as one complete UPDATE.
                        data = string.Concat(strArrays3);
                    }
                    else
                    {
                        string str2 = data;
                        // The INSERT array fills only slots 0 to 3 and 10 to 23. Slots 4 to 9 and
                        // any slots after 23 stay null, and string.Concat(string[]) treats null as
                        // empty, so the "', '" in slot 3 is followed directly by
                        // CertCaseSerialNumber in slot 10.
                        string[] strArrays4 = new string[] { str2, "INSERT INTO TReportRefResistor (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, Pt100_0, Pt100_130, Pt1000_0, Pt1000_130, SerialNumber, Manufacturer, LastCertDateLocalized)  VALUES ('", tr.CertificateReportID, "', '", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        // Values start at slot 10, and odd slots from 11 onward hold the "', '"
                        // separators between them.
                        strArrays4[10] = tr.RefResistor.CertCaseSerialNumber.Replace("'", "''");
                        strArrays4[11] = "', '";
                        strArrays4[12] = Utilities.GetFormattedSQLDateTime(tr.RefResistor.LastCertDate);
                        strArrays4[13] = "', '";
                        strArrays4[14] = tr.RefResistor.CertificateNumber.Replace("'", "''");
                        strArrays4[15] = "', '";
                        strArrays4[16] = tr.RefResistor.Pt100_0.Replace("'", "''");
                        strArrays4[17] = "', '";
                        strArrays4[18] = tr.RefResistor.Pt100_130.Replace("'", "''");
                        strArrays4[19] = "', '";
                        strArrays4[20] = tr.RefResistor.Pt1000_0.Replace("'", "''");
                        strArrays4[21] = "', '";
                        strArrays4[22] = tr.RefResistor.Pt1000_130.Replace("'", "''");
                        strArrays4[23] = "', '";
                        // After this join, the text ends with an open quote that follows
                        // Pt1000_130. The next call adds SerialNumber, Manufacturer and the
                        // localized date, then closes the VALUES list.
                        data = string.Concat(strArrays4);
                        // SerialNumber and Manufacturer are escaped like the other fields, and the
                        // localized date goes in as an N'' literal before ");" ends the INSERT.
                        data = string.Concat(data, tr.RefResistor.SerialNumber.Replace("'", "''"), "', '", tr.RefResistor.Manufacturer.Replace("'", "''"), "', N'", Utilities.GetLocalizedDateTime(tr.RefResistor.LastCertDate), "'); ");
                    }
                }
                // Digital temperature-measurement record, written under the same guard and keyed
                // by CertificateReportID alone.
                if (tr.DigTempMeas.CertCaseSerialNumber != "")
                {
                    reportID = "select * from TReportDigTempMeas where CertificateReportID = '" + tr.CertificateReportID + "';";
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count > 0)
                    {
                        // A 20-slot array with the same layout as the resistor UPDATE: slot 0 is
                        // the batch, odd slots are fragments, and even slots are values up to the
                        // closing fragment in slot 19.
                        string[] strArrays5 = new string[] { data, "Update TReportDigTempMeas set CertCaseSerialNumber = '", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays5[2] = tr.DigTempMeas.CertCaseSerialNumber.Replace("'", "''");
                        strArrays5[3] = "', LastCertDate = '";
                        strArrays5[4] = Utilities.GetFormattedSQLDateTime(tr.DigTempMeas.LastCertDate);
                        strArrays5[5] = "', CertificateNumber = '";
                        strArrays5[6] = tr.DigTempMeas.CertificateNumber.Replace("'", "''");
                        strArrays5[7] = "', SerialNumberSensor = '";
                        strArrays5[8] = tr.DigTempMeas.SerialNumberSensor.Replace("'", "''");
                        strArrays5[9] = "', TempSensor = '";
                        strArrays5[10] = tr.DigTempMeas.TempSensor.Replace("'", "''");
                        strArrays5[11] = "', SerialNumberMeter = '";
                        strArrays5[12] = tr.DigTempMeas.SerialNumberMeter.Replace("'", "''");
                        strArrays5[13] = "', TempMeter = '";
                        strArrays5[14] = tr.DigTempMeas.TempMeter.Replace("'", "''");
                        strArrays5[15] = "', LastCertDateLocalized = N'";
                        strArrays5[16] = Utilities.GetLocalizedDateTime(tr.DigTempMeas.LastCertDate);
                        strArrays5[17] = "' where CertificateReportID = '";
                        strArrays5[18] = tr.CertificateReportID;
                        strArrays5[19] = "';";
                        // Joins the fully filled array into one UPDATE that sets the sensor and
                        // meter serials and types along with the certificate data.
                        data = string.Concat(strArrays5);
                    }
                    else
                    {
                        string str3 = data;
                        // As in the other INSERT arrays, slots 4 to 7 and any slots past 19 stay
                        // null and add nothing. Filling starts at slot 8 with
                        // CertCaseSerialNumber.
                        string[] strArrays6 = new string[] { str3, "INSERT INTO TReportDigTempMeas (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, SerialNumberSensor, TempSensor, SerialNumberMeter, TempMeter, LastCertDateLocalized)  VALUES ('", tr.CertificateReportID, "', '", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays6[8] = tr.DigTempMeas.CertCaseSerialNumber.Replace("'", "''");
                        strArrays6[9] = "', '";
                        strArrays6[10] = Utilities.GetFormattedSQLDateTime(tr.DigTempMeas.LastCertDate);
                        strArrays6[11] = "', '";
                        strArrays6[12] = tr.DigTempMeas.CertificateNumber.Replace("'", "''");
                        strArrays6[13] = "', '";
                        strArrays6[14] = tr.DigTempMeas.SerialNumberSensor.Replace("'", "''");
                        strArrays6[15] = "', '";
                        strArrays6[16] = tr.DigTempMeas.TempSensor.Replace("'", "''");
                        strArrays6[17] = "', '";
                        strArrays6[18] = tr.DigTempMeas.SerialNumberMeter.Replace("'", "''");
                        strArrays6[19] = "', '";
                        // The joined text ends with an open quote after SerialNumberMeter.
                        // TempMeter and the localized date are added next.
                        data = string.Concat(strArrays6);
                        // Closes the INSERT with TempMeter, escaped, and the localized certificate
                        // date as an Unicode literal.
                        data = string.Concat(data, tr.DigTempMeas.TempMeter.Replace("'", "''"), "', N'", Utilities.GetLocalizedDateTime(tr.DigTempMeas.LastCertDate), "'); ");
                    }
                }
                // Balance record, guarded by a non-empty CertCaseSerialNumber and keyed by
                // CertificateReportID alone.
                if (tr.Balance.CertCaseSerialNumber != "")
                {
                    reportID = "select * from TReportBalance where CertificateReportID = '" + tr.CertificateReportID + "';";
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count > 0)
                    {
                        // A 16-slot UPDATE array. Slots 2 to 12 alternate between values and
                        // fragments, and slots 13 to 15 add the WHERE clause on the report ID.
                        string[] strArrays7 = new string[] { data, "Update TReportBalance set CertCaseSerialNumber = '", null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays7[2] = tr.Balance.CertCaseSerialNumber.Replace("'", "''");
                        strArrays7[3] = "', LastCertDate = '";
                        strArrays7[4] = Utilities.GetFormattedSQLDateTime(tr.Balance.LastCertDate);
                        strArrays7[5] = "', CertificateNumber = '";
                        strArrays7[6] = tr.Balance.CertificateNumber.Replace("'", "''");
                        strArrays7[7] = "', SerialNumber = '";
                        strArrays7[8] = tr.Balance.SerialNumber.Replace("'", "''");
                        strArrays7[9] = "', ModelType = '";
                        strArrays7[10] = tr.Balance.ModelType.Replace("'", "''");
                        strArrays7[11] = "', LastCertDateLocalized = N'";
                        strArrays7[12] = Utilities.GetLocalizedDateTime(tr.Balance.LastCertDate);
                        strArrays7[13] = "' where CertificateReportID = '";
                        strArrays7[14] = tr.CertificateReportID;
                        strArrays7[15] = "';";
                        data = string.Concat(strArrays7);
                    }
                    else
                    {
                        string str4 = data;
                        // The INSERT array leaves slots 4 to 7 and those after 15 null. The values
                        // start at slot 8, and string.Concat skips the null slots.
                        string[] strArrays8 = new string[] { str4, "INSERT INTO TReportBalance (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, SerialNumber, ModelType, LastCertDateLocalized)  VALUES ('", tr.CertificateReportID, "', '", null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays8[8] = tr.Balance.CertCaseSerialNumber.Replace("'", "''");
                        strArrays8[9] = "', '";
                        strArrays8[10] = Utilities.GetFormattedSQLDateTime(tr.Balance.LastCertDate);
                        strArrays8[11] = "', '";
                        strArrays8[12] = tr.Balance.CertificateNumber.Replace("'", "''");
                        strArrays8[13] = "', '";
                        strArrays8[14] = tr.Balance.SerialNumber.Replace("'", "''");
                        strArrays8[15] = "', '";
                        // The text now ends with an open quote after SerialNumber, and ModelType
                        // comes next.
                        data = string.Concat(strArrays8);
                        // Closes the INSERT with ModelType, escaped, and the localized certificate
                        // date.
                        data = string.Concat(data, tr.Balance.ModelType.Replace("'", "''"), "', N'", Utilities.GetLocalizedDateTime(tr.Balance.LastCertDate), "'); ");
                    }
                }
                // Loops over tr.Burette, whose elements can be of two types. The existence query
                // depends only on CertificateReportID, so every pass runs the same query text.
                for (cnt9 = 0; cnt9 < tr.Burette.Count; cnt9 = 1 + cnt9)
                {
                    // Existence query on the report ID alone, run once per burette element.
                    reportID = "select * from TReportBurette where CertificateReportID = '" + tr.CertificateReportID + "';";
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    // Here the test is written the other way round from the blocks above: INSERT
                    // when the result holds no tables, UPDATE otherwise. The choice is the same as
                    // above.
                    if (ds.Tables.Count <= 0)
                    {
                        string str5 = data;
                        // Opens the INSERT with the column list and the report ID. The type branch
                        // below appends the remaining twelve values.
                        string[] strArrays9 = new string[] { str5, "INSERT INTO TReportBurette (CertificateReportID, CertCaseSerialNumber, LastCertDate, SerialNumber, BuretteType, Volume, Percent10, Percent30, Percent50, Percent100, Uc95, CertificateNumber, LastCertDateLocalized)  VALUES ('", tr.CertificateReportID, "', " };
                        data = string.Concat(strArrays9);
                        // Dispatches on the simple name of the runtime type. An element named
                        // "Burette" is cast to TitratorEquipment.Burette, and any other element is
                        // cast to TitratorReport.ReportBurette, so an element of a third type
                        // throws InvalidCastException. Both branches write the same columns in the
                        // same order.
                        if (tr.Burette[cnt9].GetType().Name != "Burette")
                        {
                            string str6 = data;
                            // Appends CertCaseSerialNumber, the formatted LastCertDate,
                            // SerialNumber, BuretteType and Volume. Text fields are escaped by
                            // doubling their quotes.
                            string[] strArrays10 = new string[] { str6, "'", ((TitratorReport.ReportBurette)tr.Burette[cnt9]).CertCaseSerialNumber.Replace("'", "''"), "', '", Utilities.GetFormattedSQLDateTime(((TitratorReport.ReportBurette)tr.Burette[cnt9]).LastCertDate), "', '", ((TitratorReport.ReportBurette)tr.Burette[cnt9]).SerialNumber.Replace("'", "''"), "', '", ((TitratorReport.ReportBurette)tr.Burette[cnt9]).BuretteType.Replace("'", "''"), "', '", ((TitratorReport.ReportBurette)tr.Burette[cnt9]).Volume.Replace("'", "''"), "', '" };
                            data = string.Concat(strArrays10);
                            // Appends the four percentage readings, Uc95 and CertificateNumber,
                            // each escaped. The text stops after an opening N' for the localized
                            // date.
                            data = string.Concat(data, ((TitratorReport.ReportBurette)tr.Burette[cnt9]).Percent10.Replace("'", "''"), "', '", ((TitratorReport.ReportBurette)tr.Burette[cnt9]).Percent30.Replace("'", "''"), "', '", ((TitratorReport.ReportBurette)tr.Burette[cnt9]).Percent50.Replace("'", "''"), "', '", ((TitratorReport.ReportBurette)tr.Burette[cnt9]).Percent100.Replace("'", "''"), "', '", ((TitratorReport.ReportBurette)tr.Burette[cnt9]).Uc95.Replace("'", "''"), "', '", ((TitratorReport.ReportBurette)tr.Burette[cnt9]).CertificateNumber.Replace("'", "''"), "', N'");
                            // Fills the N' literal with the localized certificate date and closes
                            // the INSERT.
                            data = string.Concat(data, Utilities.GetLocalizedDateTime(((TitratorReport.ReportBurette)tr.Burette[cnt9]).LastCertDate), "'); ");
                        }
                        else
                        {
                            string str7 = data;
                            // Writes the same values as the ReportBurette branch, read through the
                            // TitratorEquipment.Burette type, with identical escaping and date
                            // formatting.
                            string[] strArrays11 = new string[] { str7, "'", ((TitratorEquipment.Burette)tr.Burette[cnt9]).CertCaseSerialNumber.Replace("'", "''"), "', '", Utilities.GetFormattedSQLDateTime(((TitratorEquipment.Burette)tr.Burette[cnt9]).LastCertDate), "', '", ((TitratorEquipment.Burette)tr.Burette[cnt9]).SerialNumber.Replace("'", "''"), "', '", ((TitratorEquipment.Burette)tr.Burette[cnt9]).BuretteType.Replace("'", "''"), "', '", ((TitratorEquipment.Burette)tr.Burette[cnt9]).Volume.Replace("'", "''"), "', '" };
                            data = string.Concat(strArrays11);
                            // Adds the percentage readings, Uc95 and CertificateNumber in the same
                            // order as the other branch, so both types produce matching VALUES
                            // lists.
                            data = string.Concat(data, ((TitratorEquipment.Burette)tr.Burette[cnt9]).Percent10.Replace("'", "''"), "', '", ((TitratorEquipment.Burette)tr.Burette[cnt9]).Percent30.Replace("'", "''"), "', '", ((TitratorEquipment.Burette)tr.Burette[cnt9]).Percent50.Replace("'", "''"), "', '", ((TitratorEquipment.Burette)tr.Burette[cnt9]).Percent100.Replace("'", "''"), "', '", ((TitratorEquipment.Burette)tr.Burette[cnt9]).Uc95.Replace("'", "''"), "', '", ((TitratorEquipment.Burette)tr.Burette[cnt9]).CertificateNumber.Replace("'", "''"), "', N'");
                            // Closes the INSERT with the localized date, as the other branch does.
                            data = string.Concat(data, Utilities.GetLocalizedDateTime(((TitratorEquipment.Burette)tr.Burette[cnt9]).LastCertDate), "'); ");
                        }
                    }
                    else
                    {
                        // The UPDATE is assembled in three parts: this table name, a SET list from
                        // the type branch, and then the WHERE clause further down.
                        data = data + "Update TReportBurette ";
                        // Chooses which type's properties supply the SET values, using the same
                        // type-name test as the INSERT branch.
                        if (tr.Burette[cnt9].GetType().Name != "Burette")
                        {
                            string str8 = data;
                            // Sets the certificate, serial, type and volume columns from a
                            // ReportBurette element. The first part stops at the opening quote of
                            // Percent10.
                            string[] strArrays12 = new string[] { str8, "set CertCaseSerialNumber = '", ((TitratorReport.ReportBurette)tr.Burette[cnt9]).CertCaseSerialNumber.Replace("'", "''"), "', LastCertDate = '", Utilities.GetFormattedSQLDateTime(((TitratorReport.ReportBurette)tr.Burette[cnt9]).LastCertDate), "', SerialNumber = '", ((TitratorReport.ReportBurette)tr.Burette[cnt9]).SerialNumber.Replace("'", "''"), "', BuretteType = '", ((TitratorReport.ReportBurette)tr.Burette[cnt9]).BuretteType.Replace("'", "''"), "', Volume = '", ((TitratorReport.ReportBurette)tr.Burette[cnt9]).Volume.Replace("'", "''"), "', Percent10 = '" };
                            data = string.Concat(strArrays12);
                            // Continues the SET list with the percentage readings, Uc95 and
                            // CertificateNumber, and leaves an open N' for the localized date.
                            data = string.Concat(data, ((TitratorReport.ReportBurette)tr.Burette[cnt9]).Percent10.Replace("'", "''"), "', Percent30 = '", ((TitratorReport.ReportBurette)tr.Burette[cnt9]).Percent30.Replace("'", "''"), "', Percent50 = '", ((TitratorReport.ReportBurette)tr.Burette[cnt9]).Percent50.Replace("'", "''"), "', Percent100 = '", ((TitratorReport.ReportBurette)tr.Burette[cnt9]).Percent100.Replace("'", "''"), "', Uc95 = '", ((TitratorReport.ReportBurette)tr.Burette[cnt9]).Uc95.Replace("'", "''"), "', CertificateNumber = '", ((TitratorReport.ReportBurette)tr.Burette[cnt9]).CertificateNumber.Replace("'", "''"), "', LastCertDateLocalized = N'");
                            // Ends the SET list with a space and no semicolon because the WHERE
                            // clause follows.
                            data = string.Concat(data, Utilities.GetLocalizedDateTime(((TitratorReport.ReportBurette)tr.Burette[cnt9]).LastCertDate), "' ");
                        }
                        else
                        {
                            string str9 = data;
                            // Builds the same SET list from a TitratorEquipment.Burette element.
                            string[] strArrays13 = new string[] { str9, "set CertCaseSerialNumber = '", ((TitratorEquipment.Burette)tr.Burette[cnt9]).CertCaseSerialNumber.Replace("'", "''"), "', LastCertDate = '", Utilities.GetFormattedSQLDateTime(((TitratorEquipment.Burette)tr.Burette[cnt9]).LastCertDate), "', SerialNumber = '", ((TitratorEquipment.Burette)tr.Burette[cnt9]).SerialNumber.Replace("'", "''"), "', BuretteType = '", ((TitratorEquipment.Burette)tr.Burette[cnt9]).BuretteType.Replace("'", "''"), "', Volume = '", ((TitratorEquipment.Burette)tr.Burette[cnt9]).Volume.Replace("'", "''"), "', Percent10 = '" };
                            data = string.Concat(strArrays13);
                            data = string.Concat(data, ((TitratorEquipment.Burette)tr.Burette[cnt9]).Percent10.Replace("'", "''"), "', Percent30 = '", ((TitratorEquipment.Burette)tr.Burette[cnt9]).Percent30.Replace("'", "''"), "', Percent50 = '", ((TitratorEquipment.Burette)tr.Burette[cnt9]).Percent50.Replace("'", "''"), "', Percent100 = '", ((TitratorEquipment.Burette)tr.Burette[cnt9]).Percent100.Replace("'", "''"), "', Uc95 = '", ((TitratorEquipment.Burette)tr.Burette[cnt9]).Uc95.Replace("'", "''"), "', CertificateNumber = '", ((TitratorEquipment.Burette)tr.Burette[cnt9]).CertificateNumber.Replace("'", "''"), "', LastCertDateLocalized = N'");
                            // Closes the SET list in the same way, ready for the shared WHERE
                            // clause.
                            data = string.Concat(data, Utilities.GetLocalizedDateTime(((TitratorEquipment.Burette)tr.Burette[cnt9]).LastCertDate), "' ");
                        }
                        // Begins the WHERE clause with the report ID. The Volume condition is
                        // added next.
                        data = data + "where CertificateReportID = '" + tr.CertificateReportID + "' ";
                        // Runs the same type test again in the opposite direction, so that Volume
                        // is read through the element's actual type.
                        if (tr.Burette[cnt9].GetType().Name == "Burette")
                        {
                            // Adds the element's own Volume, escaped, to the WHERE clause, so each
                            // burette updates only rows with its Volume, and ends the statement.
                            data = data + "AND Volume = '" + ((TitratorEquipment.Burette)tr.Burette[cnt9]).Volume.Replace("'", "''") + "'; ";
                        }
                        else
                        {
                            // The same Volume condition for a ReportBurette element.
                            data = data + "AND Volume = '" + ((TitratorReport.ReportBurette)tr.Burette[cnt9]).Volume.Replace("'", "''") + "'; ";
                        }
                    }
                }
                // Electrode record, guarded by a non-empty CertCaseSerialNumber and keyed by
                // CertificateReportID alone.
                if (tr.Electrode.CertCaseSerialNumber != "")
                {
                    reportID = "select * from TReportElectrode where CertificateReportID = '" + tr.CertificateReportID + "';";
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count > 0)
                    {
                        // A 20-slot UPDATE array covering certificate data, serial, model,
                        // manufacturer, certified resistance and the localized date. Every slot is
                        // filled before the join.
                        string[] strArrays14 = new string[] { data, "Update TReportElectrode set CertCaseSerialNumber = '", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays14[2] = tr.Electrode.CertCaseSerialNumber.Replace("'", "''");
                        strArrays14[3] = "', LastCertDate = '";
                        strArrays14[4] = Utilities.GetFormattedSQLDateTime(tr.Electrode.LastCertDate);
                        strArrays14[5] = "', CertificateNumber = '";
                        strArrays14[6] = tr.Electrode.CertificateNumber.Replace("'", "''");
                        strArrays14[7] = "', SerialNumber = '";
                        strArrays14[8] = tr.Electrode.SerialNumber.Replace("'", "''");
                        strArrays14[9] = "', ModelType = '";
                        strArrays14[10] = tr.Electrode.ModelType.Replace("'", "''");
                        strArrays14[11] = "', Manufacturer = '";
                        strArrays14[12] = tr.Electrode.Manufacturer.Replace("'", "''");
                        strArrays14[13] = "', CertifiedResistance = '";
                        strArrays14[14] = tr.Electrode.CertifiedResistance.Replace("'", "''");
                        strArrays14[15] = "', LastCertDateLocalized = N'";
                        strArrays14[16] = Utilities.GetLocalizedDateTime(tr.Electrode.LastCertDate);
                        strArrays14[17] = "' where CertificateReportID = '";
                        strArrays14[18] = tr.CertificateReportID;
                        strArrays14[19] = "';";
                        data = string.Concat(strArrays14);
                    }
                    else
                    {
                        string str10 = data;
                        // The INSERT array leaves slots 4 to 11 and those after 23 null. The
                        // values begin at slot 12, and string.Concat treats the nulls as empty.
                        string[] strArrays15 = new string[] { str10, "INSERT INTO TReportElectrode (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, SerialNumber, ModelType, Manufacturer, CertifiedResistance, LastCertDateLocalized)  VALUES ('", tr.CertificateReportID, "', '", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays15[12] = tr.Electrode.CertCaseSerialNumber.Replace("'", "''");
                        strArrays15[13] = "', '";
                        strArrays15[14] = Utilities.GetFormattedSQLDateTime(tr.Electrode.LastCertDate);
                        strArrays15[15] = "', '";
                        strArrays15[16] = tr.Electrode.CertificateNumber.Replace("'", "''");
                        strArrays15[17] = "', '";
                        strArrays15[18] = tr.Electrode.SerialNumber.Replace("'", "''");
                        strArrays15[19] = "', '";
                        strArrays15[20] = tr.Electrode.ModelType.Replace("'", "''");
                        strArrays15[21] = "', '";
                        strArrays15[22] = tr.Electrode.Manufacturer.Replace("'", "''");
                        strArrays15[23] = "', '";
                        // The joined text ends with an open quote after Manufacturer.
                        data = string.Concat(strArrays15);
                        // Closes the INSERT with CertifiedResistance and the localized certificate
                        // date.
                        data = string.Concat(data, tr.Electrode.CertifiedResistance.Replace("'", "''"), "', N'", Utilities.GetLocalizedDateTime(tr.Electrode.LastCertDate), "'); ");
                    }
                }
                // Trim-resistor record, guarded by a non-empty CertCaseSerialNumber and keyed by
                // CertificateReportID alone. The lookup text has a double space after from, which
                // T-SQL ignores.
                if (tr.TrimResistor.CertCaseSerialNumber != "")
                {
                    reportID = "select * from  TReportTrimResistor where CertificateReportID = '" + tr.CertificateReportID + "';";
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count > 0)
                    {
                        // An 18-slot UPDATE array. The values sit in even slots from 2 to 16, and
                        // slot 17 ends the statement.
                        string[] strArrays16 = new string[] { data, "Update TReportTrimResistor set CertCaseSerialNumber = '", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays16[2] = tr.TrimResistor.CertCaseSerialNumber.Replace("'", "''");
                        strArrays16[3] = "', LastCertDate = '";
                        strArrays16[4] = Utilities.GetFormattedSQLDateTime(tr.TrimResistor.LastCertDate);
                        strArrays16[5] = "', CertificateNumber = '";
                        strArrays16[6] = tr.TrimResistor.CertificateNumber.Replace("'", "''");
                        strArrays16[7] = "', Manufacturer = '";
                        strArrays16[8] = tr.TrimResistor.Manufacturer.Replace("'", "''");
                        strArrays16[9] = "', CertifiedValue = '";
                        strArrays16[10] = tr.TrimResistor.CertifiedValue.Replace("'", "''");
                        strArrays16[11] = "', SerialNumber = '";
                        strArrays16[12] = tr.TrimResistor.SerialNumber.Replace("'", "''");
                        strArrays16[13] = "', LastCertDateLocalized = N'";
                        strArrays16[14] = Utilities.GetLocalizedDateTime(tr.TrimResistor.LastCertDate);
                        strArrays16[15] = "' where CertificateReportID = '";
                        strArrays16[16] = tr.CertificateReportID;
                        strArrays16[17] = "';";
                        data = string.Concat(strArrays16);
                    }
                    else
                    {
                        string str11 = data;
                        // The INSERT fills slots 10 to 17 after the opening four slots. The null
                        // slots in between and after contribute nothing to the joined text.
                        string[] strArrays17 = new string[] { str11, "INSERT INTO TReportTrimResistor (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, Manufacturer, CertifiedValue, SerialNumber, LastCertDateLocalized)  VALUES ('", tr.CertificateReportID, "', '", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays17[10] = tr.TrimResistor.CertCaseSerialNumber.Replace("'", "''");
                        strArrays17[11] = "', '";
                        strArrays17[12] = Utilities.GetFormattedSQLDateTime(tr.TrimResistor.LastCertDate);
                        strArrays17[13] = "', '";
                        strArrays17[14] = tr.TrimResistor.CertificateNumber.Replace("'", "''");
                        strArrays17[15] = "', '";
                        strArrays17[16] = tr.TrimResistor.Manufacturer.Replace("'", "''");
                        strArrays17[17] = "', '";
                        data = string.Concat(strArrays17);
                        // Adds CertifiedValue, SerialNumber and the localized date to finish the
                        // VALUES list in column order.
                        data = string.Concat(data, tr.TrimResistor.CertifiedValue.Replace("'", "''"), "', '", tr.TrimResistor.SerialNumber.Replace("'", "''"), "', N'", Utilities.GetLocalizedDateTime(tr.TrimResistor.LastCertDate), "'); ");
                    }
                }
                // IV calibrator record, guarded by a non-empty CertCaseSerialNumber and keyed by
                // CertificateReportID alone.
                if (tr.IVCalibrator.CertCaseSerialNumber != "")
                {
                    reportID = "select * from TReportIVCalibrator where CertificateReportID = '" + tr.CertificateReportID + "';";
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count > 0)
                    {
                        // A 24-slot UPDATE array for the two nominal and two certified values
                        // along with the usual certificate, serial and localized-date columns.
                        string[] strArrays18 = new string[] { data, "Update TReportIVCalibrator set CertCaseSerialNumber = '", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays18[2] = tr.IVCalibrator.CertCaseSerialNumber.Replace("'", "''");
                        strArrays18[3] = "', LastCertDate = '";
                        strArrays18[4] = Utilities.GetFormattedSQLDateTime(tr.IVCalibrator.LastCertDate);
                        strArrays18[5] = "', CertificateNumber = '";
                        strArrays18[6] = tr.IVCalibrator.CertificateNumber.Replace("'", "''");
                        strArrays18[7] = "', Manufacturer = '";
                        strArrays18[8] = tr.IVCalibrator.Manufacturer.Replace("'", "''");
                        strArrays18[9] = "', NominalValue1 = '";
                        strArrays18[10] = tr.IVCalibrator.NominalValue1.Replace("'", "''");
                        strArrays18[11] = "', NominalValue2 = '";
                        strArrays18[12] = tr.IVCalibrator.NominalValue2.Replace("'", "''");
                        strArrays18[13] = "', CertifiedValue1 = '";
                        strArrays18[14] = tr.IVCalibrator.CertifiedValue1.Replace("'", "''");
                        strArrays18[15] = "', CertifiedValue2 = '";
                        strArrays18[16] = tr.IVCalibrator.CertifiedValue2.Replace("'", "''");
                        strArrays18[17] = "', SerialNumber = '";
                        strArrays18[18] = tr.IVCalibrator.SerialNumber.Replace("'", "''");
                        strArrays18[19] = "', LastCertDateLocalized = N'";
                        strArrays18[20] = Utilities.GetLocalizedDateTime(tr.IVCalibrator.LastCertDate);
                        strArrays18[21] = "' where CertificateReportID = '";
                        strArrays18[22] = tr.CertificateReportID;
                        strArrays18[23] = "';";
                        data = string.Concat(strArrays18);
                    }
                    else
                    {
                        string str13 = data;
                        // This INSERT array is much longer than the slots it uses. Only slots 0 to
                        // 3 and 10 to 23 are filled, and every other slot stays null and is
                        // skipped by string.Concat.
                        string[] strArrays19 = new string[] { str13, "INSERT INTO TReportIVCalibrator (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, Manufacturer, NominalValue1, NominalValue2, CertifiedValue1, CertifiedValue2, SerialNumber, LastCertDateLocalized)  VALUES ('", tr.CertificateReportID, "', '", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays19[10] = tr.IVCalibrator.CertCaseSerialNumber.Replace("'", "''");
                        strArrays19[11] = "', '";
                        strArrays19[12] = Utilities.GetFormattedSQLDateTime(tr.IVCalibrator.LastCertDate);
                        strArrays19[13] = "', '";
                        strArrays19[14] = tr.IVCalibrator.CertificateNumber.Replace("'", "''");
                        strArrays19[15] = "', '";
                        strArrays19[16] = tr.IVCalibrator.Manufacturer.Replace("'", "''");
                        strArrays19[17] = "', '";
                        strArrays19[18] = tr.IVCalibrator.NominalValue1.Replace("'", "''");
                        strArrays19[19] = "', '";
                        strArrays19[20] = tr.IVCalibrator.NominalValue2.Replace("'", "''");
                        strArrays19[21] = "', '";
                        strArrays19[22] = tr.IVCalibrator.CertifiedValue1.Replace("'", "''");
                        strArrays19[23] = "', '";
                        // The text ends with an open quote after CertifiedValue1.
                        data = string.Concat(strArrays19);
                        // Adds CertifiedValue2, SerialNumber and the localized date to close the
                        // INSERT.
                        data = string.Concat(data, tr.IVCalibrator.CertifiedValue2.Replace("'", "''"), "', '", tr.IVCalibrator.SerialNumber.Replace("'", "''"), "', N'", Utilities.GetLocalizedDateTime(tr.IVCalibrator.LastCertDate), "'); ");
                    }
                }
                // Voltmeter record, guarded by a non-empty CertCaseSerialNumber and keyed by
                // CertificateReportID alone.
                if (tr.Voltmeter.CertCaseSerialNumber != "")
                {
                    reportID = "select * from  TReportVoltmeter where CertificateReportID = '" + tr.CertificateReportID + "';";
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count > 0)
                    {
                        // An 18-slot UPDATE array setting manufacturer, model, serial and
                        // certificate columns. Every slot is filled.
                        string[] strArrays20 = new string[] { data, "Update TReportVoltmeter set CertCaseSerialNumber = '", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays20[2] = tr.Voltmeter.CertCaseSerialNumber.Replace("'", "''");
                        strArrays20[3] = "', LastCertDate = '";
                        strArrays20[4] = Utilities.GetFormattedSQLDateTime(tr.Voltmeter.LastCertDate);
                        strArrays20[5] = "', CertificateNumber = '";
                        strArrays20[6] = tr.Voltmeter.CertificateNumber.Replace("'", "''");
                        strArrays20[7] = "', Manufacturer = '";
                        strArrays20[8] = tr.Voltmeter.Manufacturer.Replace("'", "''");
                        strArrays20[9] = "', ModelType = '";
                        strArrays20[10] = tr.Voltmeter.ModelType.Replace("'", "''");
                        strArrays20[11] = "', SerialNumber = '";
                        strArrays20[12] = tr.Voltmeter.SerialNumber.Replace("'", "''");
                        strArrays20[13] = "', LastCertDateLocalized = N'";
                        strArrays20[14] = Utilities.GetLocalizedDateTime(tr.Voltmeter.LastCertDate);
                        strArrays20[15] = "' where CertificateReportID = '";
                        strArrays20[16] = tr.CertificateReportID;
                        strArrays20[17] = "';";
                        data = string.Concat(strArrays20);
                    }
                    else
                    {
                        string str15 = data;
                        // The INSERT fills slots 10 to 17 after the opening slots, and the null
                        // gaps are skipped in the join.
                        string[] strArrays21 = new string[] { str15, "INSERT INTO TReportVoltmeter (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, Manufacturer, ModelType, SerialNumber, LastCertDateLocalized)  VALUES ('", tr.CertificateReportID, "', '", null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays21[10] = tr.Voltmeter.CertCaseSerialNumber.Replace("'", "''");
                        strArrays21[11] = "', '";
                        strArrays21[12] = Utilities.GetFormattedSQLDateTime(tr.Voltmeter.LastCertDate);
                        strArrays21[13] = "', '";
                        strArrays21[14] = tr.Voltmeter.CertificateNumber.Replace("'", "''");
                        strArrays21[15] = "', '";
                        strArrays21[16] = tr.Voltmeter.Manufacturer.Replace("'", "''");
                        strArrays21[17] = "', '";
                        data = string.Concat(strArrays21);
                        // Adds ModelType, SerialNumber and the localized date to finish the VALUES
                        // list.
                        data = string.Concat(data, tr.Voltmeter.ModelType.Replace("'", "''"), "', '", tr.Voltmeter.SerialNumber.Replace("'", "''"), "', N'", Utilities.GetLocalizedDateTime(tr.Voltmeter.LastCertDate), "'); ");
                    }
                }
                // KF resistor record, guarded by a non-empty CertCaseSerialNumber and keyed by
                // CertificateReportID alone.
                if (tr.KFResistor.CertCaseSerialNumber != "")
                {
                    reportID = "select * from TReportKFResistor where CertificateReportID = '" + tr.CertificateReportID + "';";
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count > 0)
                    {
                        // A 22-slot UPDATE array. Supplier and SerialNumber are written as N''
                        // Unicode literals here, and the other text fields as plain quoted
                        // literals.
                        string[] strArrays22 = new string[] { data, "Update TReportKFResistor set CertCaseSerialNumber = '", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays22[2] = tr.KFResistor.CertCaseSerialNumber.Replace("'", "''");
                        strArrays22[3] = "', LastCertDate = '";
                        strArrays22[4] = Utilities.GetFormattedSQLDateTime(tr.KFResistor.LastCertDate);
                        strArrays22[5] = "', CertificateNumber = '";
                        strArrays22[6] = tr.KFResistor.CertificateNumber.Replace("'", "''");
                        strArrays22[7] = "', Supplier = N'";
                        strArrays22[8] = tr.KFResistor.Supplier.Replace("'", "''");
                        strArrays22[9] = "', GeneratorValue = '";
                        strArrays22[10] = tr.KFResistor.GeneratorValue.Replace("'", "''");
                        strArrays22[11] = "', SensorTxValue = '";
                        strArrays22[12] = tr.KFResistor.SensorTxValue.Replace("'", "''");
                        strArrays22[13] = "', SensorDL32Value = '";
                        strArrays22[14] = tr.KFResistor.SensorDL32Value.Replace("'", "''");
                        strArrays22[15] = "', SerialNumber = N'";
                        strArrays22[16] = tr.KFResistor.SerialNumber.Replace("'", "''");
                        strArrays22[17] = "', LastCertDateLocalized = N'";
                        strArrays22[18] = Utilities.GetLocalizedDateTime(tr.KFResistor.LastCertDate);
                        strArrays22[19] = "' where CertificateReportID = '";
                        strArrays22[20] = tr.CertificateReportID;
                        strArrays22[21] = "';";
                        data = string.Concat(strArrays22);
                    }
                    else
                    {
                        string str16 = data;
                        // The INSERT uses slots 10 to 19 for its first values, leaving the other
                        // slots null so that string.Concat skips them.
                        string[] strArrays23 = new string[] { str16, "INSERT INTO TReportKFResistor (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, Supplier, GeneratorValue, SensorTxValue, SensorDL32Value, SerialNumber, LastCertDateLocalized)  VALUES ('", tr.CertificateReportID, "', '", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays23[10] = tr.KFResistor.CertCaseSerialNumber.Replace("'", "''");
                        strArrays23[11] = "', '";
                        strArrays23[12] = Utilities.GetFormattedSQLDateTime(tr.KFResistor.LastCertDate);
                        strArrays23[13] = "', '";
                        strArrays23[14] = tr.KFResistor.CertificateNumber.Replace("'", "''");
                        // Opens an N'' literal for Supplier, matching the Unicode form used in the
                        // UPDATE.
                        strArrays23[15] = "', N'";
                        strArrays23[16] = tr.KFResistor.Supplier.Replace("'", "''");
                        strArrays23[17] = "', '";
                        strArrays23[18] = tr.KFResistor.GeneratorValue.Replace("'", "''");
                        strArrays23[19] = "', '";
                        data = string.Concat(strArrays23);
                        // Adds SensorTxValue, SensorDL32Value, the N'' SerialNumber and the
                        // localized date to close the INSERT.
                        data = string.Concat(data, tr.KFResistor.SensorTxValue.Replace("'", "''"), "', '", tr.KFResistor.SensorDL32Value.Replace("'", "''"), "', N'", tr.KFResistor.SerialNumber.Replace("'", "''"), "', N'", Utilities.GetLocalizedDateTime(tr.KFResistor.LastCertDate), "'); ");
                    }
                }
                // This record is stored in the TReportmVResistor table. It is guarded by a
                // non-empty CertCaseSerialNumber and keyed by CertificateReportID alone.
                if (tr.mVSensorResistor.CertCaseSerialNumber != "")
                {
                    reportID = "select * from TReportmVResistor where CertificateReportID = '" + tr.CertificateReportID + "';";
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count > 0)
                    {
                        // A 16-slot UPDATE array. Supplier and SerialNumber go in as N'' literals,
                        // and every slot is filled before the join.
                        string[] strArrays24 = new string[] { data, "Update TReportmVResistor set CertCaseSerialNumber = '", null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays24[2] = tr.mVSensorResistor.CertCaseSerialNumber.Replace("'", "''");
                        strArrays24[3] = "', LastCertDate = '";
                        strArrays24[4] = Utilities.GetFormattedSQLDateTime(tr.mVSensorResistor.LastCertDate);
                        strArrays24[5] = "', CertificateNumber = '";
                        strArrays24[6] = tr.mVSensorResistor.CertificateNumber.Replace("'", "''");
                        strArrays24[7] = "', Supplier = N'";
                        strArrays24[8] = tr.mVSensorResistor.Supplier.Replace("'", "''");
                        strArrays24[9] = "', SerialNumber = N'";
                        strArrays24[10] = tr.mVSensorResistor.SerialNumber.Replace("'", "''");
                        strArrays24[11] = "', LastCertDateLocalized = N'";
                        strArrays24[12] = Utilities.GetLocalizedDateTime(tr.mVSensorResistor.LastCertDate);
                        strArrays24[13] = "' where CertificateReportID = '";
                        strArrays24[14] = tr.CertificateReportID;
                        strArrays24[15] = "';";
                        data = string.Concat(strArrays24);
                    }
                    else
                    {
                        string str18 = data;
                        // The INSERT fills slots 10 to 17, and slot 17 opens the N'' literal for
                        // SerialNumber.
                        string[] strArrays25 = new string[] { str18, "INSERT INTO TReportmVResistor (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, Supplier, SerialNumber, LastCertDateLocalized)  VALUES ('", tr.CertificateReportID, "', '", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays25[10] = tr.mVSensorResistor.CertCaseSerialNumber.Replace("'", "''");
                        strArrays25[11] = "', '";
                        strArrays25[12] = Utilities.GetFormattedSQLDateTime(tr.mVSensorResistor.LastCertDate);
                        strArrays25[13] = "', '";
                        strArrays25[14] = tr.mVSensorResistor.CertificateNumber.Replace("'", "''");
                        strArrays25[15] = "', N'";
                        strArrays25[16] = tr.mVSensorResistor.Supplier.Replace("'", "''");
                        strArrays25[17] = "', N'";
                        data = string.Concat(strArrays25);
                        // Adds SerialNumber and the localized date to finish the VALUES list.
                        data = string.Concat(data, tr.mVSensorResistor.SerialNumber.Replace("'", "''"), "', N'", Utilities.GetLocalizedDateTime(tr.mVSensorResistor.LastCertDate), "'); ");
                    }
                }
                // Tx record, guarded by a non-empty CertCaseSerialNumber and keyed by
                // CertificateReportID alone. It carries the most certified values of the equipment
                // blocks.
                if (tr.Tx.CertCaseSerialNumber != "")
                {
                    reportID = "select * from TReportTx where CertificateReportID = '" + tr.CertificateReportID + "';";
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count > 0)
                    {
                        // A 36-slot UPDATE array. Values sit in even slots from 2 to 34, covering
                        // the seven Cert columns, NTC0 and NTC25, and slot 35 ends the statement.
                        string[] strArrays26 = new string[] { data, "Update TReportTx set CertCaseSerialNumber = '", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays26[2] = tr.Tx.CertCaseSerialNumber.Replace("'", "''");
                        strArrays26[3] = "', LastCertDate = '";
                        strArrays26[4] = Utilities.GetFormattedSQLDateTime(tr.Tx.LastCertDate);
                        strArrays26[5] = "', CertificateNumber = '";
                        strArrays26[6] = tr.Tx.CertificateNumber.Replace("'", "''");
                        strArrays26[7] = "', ModelType = '";
                        strArrays26[8] = tr.Tx.ModelType.Replace("'", "''");
                        strArrays26[9] = "', SerialNumber = '";
                        strArrays26[10] = tr.Tx.SerialNumber.Replace("'", "''");
                        strArrays26[11] = "', Cert150k_25 = '";
                        strArrays26[12] = tr.Tx.Cert150k_25.Replace("'", "''");
                        strArrays26[13] = "', Cert50k_25 = '";
                        strArrays26[14] = tr.Tx.Cert50k_25.Replace("'", "''");
                        strArrays26[15] = "', Cert5k_25 = '";
                        strArrays26[16] = tr.Tx.Cert5k_25.Replace("'", "''");
                        strArrays26[17] = "', Cert500_25 = '";
                        strArrays26[18] = tr.Tx.Cert500_25.Replace("'", "''");
                        strArrays26[19] = "', Cert50_25 = '";
                        strArrays26[20] = tr.Tx.Cert50_25.Replace("'", "''");
                        strArrays26[21] = "', Cert10_25 = '";
                        strArrays26[22] = tr.Tx.Cert10_25.Replace("'", "''");
                        strArrays26[23] = "', Cert3_25 = '";
                        strArrays26[24] = tr.Tx.Cert3_25.Replace("'", "''");
                        strArrays26[25] = "', NTC0 = '";
                        strArrays26[26] = tr.Tx.NTC0.Replace("'", "''");
                        strArrays26[27] = "', NTC25 = '";
                        strArrays26[28] = tr.Tx.NTC25.Replace("'", "''");
                        strArrays26[29] = "', Manufacturer = '";
                        strArrays26[30] = tr.Tx.Manufacturer.Replace("'", "''");
                        strArrays26[31] = "', LastCertDateLocalized = N'";
                        strArrays26[32] = Utilities.GetLocalizedDateTime(tr.Tx.LastCertDate);
                        strArrays26[33] = "' where CertificateReportID = '";
                        strArrays26[34] = tr.CertificateReportID;
                        strArrays26[35] = "';";
                        data = string.Concat(strArrays26);
                    }
                    else
                    {
                        string str20 = data;
                        // The INSERT fills slots 10 to 23 with the first values, and the other
                        // slots stay null and add nothing.
                        string[] strArrays27 = new string[] { str20, "INSERT INTO TReportTx (CertificateReportID, CertCaseSerialNumber, LastCertDate, CertificateNumber, ModelType, SerialNumber, Cert150k_25, Cert50k_25, Cert5k_25, Cert500_25, Cert50_25, Cert10_25, Cert3_25, NTC0, NTC25, Manufacturer, LastCertDateLocalized)  VALUES ('", tr.CertificateReportID, "', '", null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays27[10] = tr.Tx.CertCaseSerialNumber.Replace("'", "''");
                        strArrays27[11] = "', '";
                        strArrays27[12] = Utilities.GetFormattedSQLDateTime(tr.Tx.LastCertDate);
                        strArrays27[13] = "', '";
                        strArrays27[14] = tr.Tx.CertificateNumber.Replace("'", "''");
                        strArrays27[15] = "', '";
                        strArrays27[16] = tr.Tx.ModelType.Replace("'", "''");
                        strArrays27[17] = "', '";
                        strArrays27[18] = tr.Tx.SerialNumber.Replace("'", "''");
                        strArrays27[19] = "', '";
                        strArrays27[20] = tr.Tx.Cert150k_25.Replace("'", "''");
                        strArrays27[21] = "', '";
                        strArrays27[22] = tr.Tx.Cert50k_25.Replace("'", "''");
                        strArrays27[23] = "', '";
                        data = string.Concat(strArrays27);
                        // Continues the VALUES list with the remaining five Cert values and NTC0,
                        // each escaped, in the order of the column list.
                        data = string.Concat(data, tr.Tx.Cert5k_25.Replace("'", "''"), "', '", tr.Tx.Cert500_25.Replace("'", "''"), "', '", tr.Tx.Cert50_25.Replace("'", "''"), "', '", tr.Tx.Cert10_25.Replace("'", "''"), "', '", tr.Tx.Cert3_25.Replace("'", "''"), "', '", tr.Tx.NTC0.Replace("'", "''"), "', '");
                        // Finishes with NTC25, Manufacturer and the localized date, then closes
                        // the INSERT.
                        data = string.Concat(data, tr.Tx.NTC25.Replace("'", "''"), "', '", tr.Tx.Manufacturer.Replace("'", "''"), "', N'", Utilities.GetLocalizedDateTime(tr.Tx.LastCertDate), "'); ");
                    }
                }
                // Test-unit record, guarded by a non-empty CertCaseSerialNumber and keyed by
                // CertificateReportID alone. Unlike the other equipment blocks, it has no
                // certificate date columns.
                if (tr.TestUnit.CertCaseSerialNumber != "")
                {
                    reportID = "select * from TReportTestUnit where CertificateReportID = '" + tr.CertificateReportID + "';";
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count > 0)
                    {
                        // A 14-slot UPDATE array that sets manufacturer, chip ID, serial and
                        // firmware. Every slot is filled.
                        string[] strArrays28 = new string[] { data, "Update TReportTestUnit set CertCaseSerialNumber = '", null, null, null, null, null, null, null, null, null, null, null, null };
                        strArrays28[2] = tr.TestUnit.CertCaseSerialNumber.Replace("'", "''");
                        strArrays28[3] = "', Manufacturer = '";
                        strArrays28[4] = tr.TestUnit.Manufacturer.Replace("'", "''");
                        strArrays28[5] = "', ChipID = '";
                        strArrays28[6] = tr.TestUnit.ChipID.Replace("'", "''");
                        strArrays28[7] = "', SerialNumber = '";
                        strArrays28[8] = tr.TestUnit.SerialNumber.Replace("'", "''");
                        strArrays28[9] = "', FirmwareVersion = '";
                        strArrays28[10] = tr.TestUnit.FirmwareVersion.Replace("'", "''");
                        strArrays28[11] = "' where CertificateReportID = '";
                        strArrays28[12] = tr.CertificateReportID;
                        strArrays28[13] = "';";
                        data = string.Concat(strArrays28);
                    }
                    else
                    {
                        string str22 = data;
                        // The INSERT fills slots 8 to 11 after the opening slots. Slots 4 to 7 and
                        // 12 to 13 stay null and are skipped.
                        string[] strArrays29 = new string[] { str22, "INSERT INTO TReportTestUnit (CertificateReportID, CertCaseSerialNumber, Manufacturer, ChipID, SerialNumber, FirmwareVersion)  VALUES ('", tr.CertificateReportID, "', '", null, null, null, null, null, null, null, null, null, null };
                        strArrays29[8] = tr.TestUnit.CertCaseSerialNumber.Replace("'", "''");
                        strArrays29[9] = "', '";
                        strArrays29[10] = tr.TestUnit.Manufacturer.Replace("'", "''");
                        strArrays29[11] = "', '";
                        data = string.Concat(strArrays29);
                        // Adds ChipID, SerialNumber and FirmwareVersion, each escaped, to close
                        // the INSERT.
                        data = string.Concat(data, tr.TestUnit.ChipID.Replace("'", "''"), "', '", tr.TestUnit.SerialNumber.Replace("'", "''"), "', '", tr.TestUnit.FirmwareVersion.Replace("'", "''"), "'); ");
                    }
                }
                // Ampere sensor-input rows are keyed by CertificateReportID and AsLeft only, so
                // two elements with the same AsLeft flag address the same rows.
                for (cnt10 = 0; cnt10 < tr.AmpSensorInputArray.Count; cnt10 = 1 + cnt10)
                {
                    // Existence query built with string.Concat over a string array. AsLeft is
                    // passed as "1" or "0".
                    reportID = string.Concat(new string[] { "select * from TReportAmpSensorInput where CertificateReportID = '", tr.CertificateReportID, "' and AsLeft = ", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).AsLeft ? "1" : "0", ";" });
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    // INSERT when the lookup result holds no tables, UPDATE otherwise.
                    if (ds.Tables.Count <= 0)
                    {
                        string str24 = data;
                        // Inserts the key columns followed by fourteen readings in the order of
                        // the column list. The string-array form needs every value to be a string
                        // already.
                        string[] strArrays30 = new string[] { str24, "INSERT INTO TReportAmpSensorInput (CertificateReportID, AsLeft, DisplayValue1, DisplayValue2, Analogue, Difference, Tester1, Tester2, Tester4, Set1, Set2, Set3, Set4, MPE1, MPE2, Result) VALUES ('", tr.CertificateReportID, "', ", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).AsLeft ? "1" : "0", ", '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).DisplayValue1, "', '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).DisplayValue2, "', '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Analogue, "', '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Difference, "', '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Tester1, "', '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Tester2, "', '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Tester4, "', '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Set1, "', '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Set2, "', '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Set3, "', '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Set4, "', '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).MPE1, "', '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).MPE2, "', '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Result, "'); " };
                        data = string.Concat(strArrays30);
                    }
                    else
                    {
                        string str25 = data;
                        // The UPDATE is built over several calls. This first part sets the two
                        // display values and Analogue, and stops at the opening quote of
                        // Difference.
                        string[] strArrays31 = new string[] { str25, "Update TReportAmpSensorInput set DisplayValue1 = '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).DisplayValue1, "', DisplayValue2 = '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).DisplayValue2, "', Analogue = '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Analogue, "', Difference = '" };
                        data = string.Concat(strArrays31);
                        // Continues with Difference, the three Tester values and Set1, and leaves
                        // the Set2 quote open.
                        data = string.Concat(data, ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Difference, "', Tester1 = '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Tester1, "', Tester2 = '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Tester2, "', Tester4 = '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Tester4, "', Set1 = '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Set1, "', Set2 = '" );
                        // Adds Set2 to Set4, the two MPE values and Result, then starts the WHERE
                        // clause with the report ID.
                        data = string.Concat(data, ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Set2, "', Set3 = '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Set3, "', Set4 = '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Set4, "', MPE1 = '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).MPE1, "', MPE2 = '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).MPE2, "', Result = '", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).Result, "' where CertificateReportID = '", tr.CertificateReportID);
                        // Completes the WHERE clause with the AsLeft flag, written as 1 or 0, and
                        // ends the statement.
                        data = string.Concat(data, "' and AsLeft = ", ((TitratorReport.ReportAmpSensorInput)tr.AmpSensorInputArray[cnt10]).AsLeft ? "1" : "0", ";");
                    }
                }
                // pH sensor-input rows are keyed by CertificateReportID, AsLeft and Order.
                for (cnt11 = 0; cnt11 < tr.PHSensorInputArray.Count; cnt11 = 1 + cnt11)
                {
                    // Existence query with AsLeft as "1" or "0" and Order as its ToString text.
                    reportID = string.Concat(new object[] { "select * from TReportPHSensorInput where CertificateReportID = '", tr.CertificateReportID, "' and AsLeft = ", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).AsLeft ? "1" : "0", " and [Order] = ", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Order, ";" });
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count <= 0)
                    {
                        string str26 = data;
                        // Inserts AsLeft, about fifty readings, Order, TwoInputs and ChipID in the
                        // order of the long column list. Order and TwoInputs go in unquoted, and
                        // ChipID has its single quotes doubled.
                        object[] order = new object[] { str26, "INSERT INTO TReportPHSensorInput (CertificateReportID, AsLeft, ImpedenceDelta1, ImpedenceDelta2, ImpedenceMPE1, ImpedenceMPE2, ImpedenceResult1, ImpedenceResult2, ImpedenceWith1, ImpedenceWith2, ImpedenceWithout1, ImpedenceWithout2, Result1, Result2, Result2_1, Result2_2, Result2_3, Result2_4, Result2_5, Result3, Result4, Result5, SensorDVM1, SensorDVM2, SensorDVM2_1, SensorDVM2_2, SensorDVM2_3, SensorDVM2_4, SensorDVM2_5, SensorDVM3, SensorDVM4, SensorDVM5, SensorMPE1, SensorMPE2, SensorMPE3, SensorMPE4, SensorMPE5, SensorValue1, SensorValue2, SensorValue2_1, SensorValue2_2, SensorValue2_3, SensorValue2_4, SensorValue2_5, SensorValue3, SensorValue4, SensorValue5, [Order], TwoInputs, ChipID, SensorDifference1, SensorDifference2, SensorDifference3, SensorDifference4, SensorDifference5, SensorDifference2_1, SensorDifference2_2, SensorDifference2_3, SensorDifference2_4, SensorDifference2_5)  VALUES ('", tr.CertificateReportID, "', ", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).AsLeft ? "1" : "0", ", '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceDelta1, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceDelta2, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceMPE1, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceMPE2, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceResult1, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceResult2, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceWith1, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceWith2, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceWithout1, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceWithout2, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result1, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result2, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result2_1, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result2_2, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result2_3, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result2_4, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result2_5, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result3, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result4, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result5, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM1, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM2, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM2_1, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM2_2, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM2_3, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM2_4, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM2_5, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM3, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM4, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM5, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorMPE1, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorMPE2, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorMPE3, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorMPE4, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorMPE5, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue1, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue2, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue2_1, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue2_2, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue2_3, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue2_4, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue2_5, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue3, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue4, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue5, "', ", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Order, ", ", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).TwoInputs ? "1" : "0", ", '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ChipID.Replace("'", "''"), "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference1, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference2, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference3, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference4, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference5, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference2_1, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference2_2, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference2_3, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference2_4, "', '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference2_5, "'); " };
                        // Joins the object array, so each reading's ToString text lands between
                        // the quotes placed around it.
                        data = string.Concat(order);
                    }
                    else
                    {
                        string str27 = data;
                        // Rewrites every reading, TwoInputs and the escaped ChipID in the rows
                        // that match report ID, AsLeft and Order. The key columns are not in the
                        // SET list.
                        object[] objArray1 = new object[] { str27, "Update TReportPHSensorInput set ImpedenceDelta1 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceDelta1, "', ImpedenceDelta2 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceDelta2, "', ImpedenceMPE1 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceMPE1, "', ImpedenceMPE2 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceMPE2, "', ImpedenceResult1 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceResult1, "', ImpedenceResult2 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceResult2, "', ImpedenceWith1 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceWith1, "', ImpedenceWith2 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceWith2, "', ImpedenceWithout1 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceWithout1, "', ImpedenceWithout2 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ImpedenceWithout2, "', Result1 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result1, "', Result2 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result2, "', Result2_1 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result2_1, "', Result2_2 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result2_2, "', Result2_3 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result2_3, "', Result2_4 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result2_4, "', Result2_5 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result2_5, "', Result3 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result3, "', Result4 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result4, "', Result5 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Result5, "', SensorDVM1 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM1, "', SensorDVM2 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM2, "', SensorDVM2_1 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM2_1, "', SensorDVM2_2 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM2_2, "', SensorDVM2_3 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM2_3, "', SensorDVM2_4 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM2_4, "', SensorDVM2_5 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM2_5, "', SensorDVM3 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM3, "', SensorDVM4 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM4, "', SensorDVM5 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDVM5, "', SensorMPE1 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorMPE1, "', SensorMPE2 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorMPE2, "', SensorMPE3 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorMPE3, "', SensorMPE4 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorMPE4, "', SensorMPE5 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorMPE5, "', SensorValue1 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue1, "', SensorValue2 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue2, "', SensorValue2_1 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue2_1, "', SensorValue2_2 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue2_2, "', SensorValue2_3 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue2_3, "', SensorValue2_4 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue2_4, "', SensorValue2_5 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue2_5, "', SensorValue3 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue3, "', SensorValue4 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue4, "', SensorValue5 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorValue5, "', TwoInputs = ", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).TwoInputs ? "1" : "0", ", ChipID = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).ChipID.Replace("'", "''"), "', SensorDifference1 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference1, "', SensorDifference2 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference2, "', SensorDifference3 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference3, "', SensorDifference4 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference4, "', SensorDifference5 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference5, "', SensorDifference2_1 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference2_1, "', SensorDifference2_2 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference2_2, "', SensorDifference2_3 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference2_3, "', SensorDifference2_4 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference2_4, "', SensorDifference2_5 = '", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).SensorDifference2_5, "' where CertificateReportID = '", tr.CertificateReportID, "' and AsLeft = ", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).AsLeft ? "1" : "0", " and [Order] = ", ((TitratorReport.ReportPhSensorInput)tr.PHSensorInputArray[cnt11]).Order, ";" };
                        data = string.Concat(objArray1);
                    }
                }
                // Voltametric and amperometric sensor rows are keyed by CertificateReportID,
                // AsLeft, Order and the Voltametric flag, so one Order can have one row per flag
                // value.
                for (cnt12 = 0; cnt12 < tr.VoltAmpSensorArray.Count; cnt12 = 1 + cnt12)
                {
                    // Existence query with the two flags as "1" or "0" and Order unquoted.
                    reportID = string.Concat(new object[] { "select * from TReportVoltAmpSensor where CertificateReportID = '", tr.CertificateReportID, "' and AsLeft = ", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).AsLeft ? "1" : "0", " and [Order] = ", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).Order, " and Voltametric = ", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).Voltametric ? "1" : "0", ";" });
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count <= 0)
                    {
                        string str28 = data;
                        // Inserts AsLeft unquoted and Order quoted, followed by the readings,
                        // Voltametric unquoted, the escaped ChipID and the averages and
                        // differences.
                        object[] currentMPE1 = new object[] { str28, "INSERT INTO TReportVoltAmpSensor (CertificateReportID, AsLeft, CertifiedResistor, CurrentMPE1, CurrentMPE2, CurrentResult1, CurrentResult2, MeasuredCurrent1, MeasuredCurrent2, MeasuredTarget1, MeasuredTarget2, NegativeVoltageValue1, NegativeVoltageValue2, [Order], PositiveVoltageValue1, PositiveVoltageValue2, SensorCurrent1, SensorCurrent2, SensorInput1, SensorInput2, SensorMPE1, SensorMPE2, SensorResult1, SensorResult2, TargetCurrent1, TargetCurrent2, Voltametric, ChipID, SensorAvg1, SensorAvg2, SensorDiff1, SensorDiff2)  VALUES ('", tr.CertificateReportID, "', ", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).AsLeft ? "1" : "0", ", '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).CertifiedResistor, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).CurrentMPE1, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).CurrentMPE2, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).CurrentResult1, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).CurrentResult2, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).MeasuredCurrent1, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).MeasuredCurrent2, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).MeasuredTarget1, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).MeasuredTarget2, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).NegativeVoltageValue1, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).NegativeVoltageValue2, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).Order, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).PositiveVoltageValue1, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).PositiveVoltageValue2, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorCurrent1, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorCurrent2, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorInput1, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorInput2, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorMPE1, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorMPE2, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorResult1, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorResult2, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).TargetCurrent1, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).TargetCurrent2, "', ", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).Voltametric ? "1" : "0", ", '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).ChipID.Replace("'", "''"), "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorAvg1, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorAvg2, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorDiff1, "', '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorDiff2, "'); " };
                        data = string.Concat(currentMPE1);
                    }
                    else
                    {
                        string str29 = data;
                        // Updates every reading, ChipID and the averages and differences for the
                        // rows matched on all four key columns, whose values stay unchanged.
                        object[] objArray2 = new object[] { str29, "Update TReportVoltAmpSensor set CertifiedResistor = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).CertifiedResistor, "', CurrentMPE1 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).CurrentMPE1, "', CurrentMPE2 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).CurrentMPE2, "', CurrentResult1 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).CurrentResult1, "', CurrentResult2 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).CurrentResult2, "', MeasuredCurrent1 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).MeasuredCurrent1, "', MeasuredCurrent2 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).MeasuredCurrent2, "', MeasuredTarget1 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).MeasuredTarget1, "', MeasuredTarget2 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).MeasuredTarget2, "', NegativeVoltageValue1 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).NegativeVoltageValue1, "', NegativeVoltageValue2 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).NegativeVoltageValue2, "', PositiveVoltageValue1 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).PositiveVoltageValue1, "', PositiveVoltageValue2 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).PositiveVoltageValue2, "', SensorCurrent1 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorCurrent1, "', SensorCurrent2 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorCurrent2, "', SensorInput1 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorInput1, "', SensorInput2 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorInput2, "', SensorMPE1 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorMPE1, "', SensorMPE2 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorMPE2, "', SensorResult1 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorResult1, "', SensorResult2 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorResult2, "', TargetCurrent1 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).TargetCurrent1, "', TargetCurrent2 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).TargetCurrent2, "', ChipID = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).ChipID.Replace("'", "''"), "', SensorAvg1 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorAvg1, "', SensorAvg2 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorAvg2, "', SensorDiff1 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorDiff1, "', SensorDiff2 = '", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).SensorDiff2, "' where CertificateReportID = '", tr.CertificateReportID, "' and AsLeft = ", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).AsLeft ? "1" : "0", " and [Order] = ", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).Order, " and Voltametric = ", ((TitratorReport.ReportVoltAmpSensor)tr.VoltAmpSensorArray[cnt12]).Voltametric ? "1" : "0", ";" };
                        data = string.Concat(objArray2);
                    }
                }
                string str30 = data;
                // Appends the text returned by AmpSensorReportDAO.GetUpdateReportSQL for the same
                // report. It is joined directly, with no separator added here, before the
                // sensor-input statements.
                data = string.Concat(str30, DataAccess.TitratorReports.AmpSensorReportDAO.GetUpdateReportSQL(tr));
                // General sensor-input rows are keyed by CertificateReportID, AsLeft and Order.
                for (cnt13 = 0; cnt13 < tr.SensorInputArray.Count; cnt13 = 1 + cnt13)
                {
                    // Existence query with AsLeft as "1" or "0" and Order as its ToString text.
                    reportID = string.Concat(new object[] { "select * from TReportSensorInput where CertificateReportID = '", tr.CertificateReportID, "' and AsLeft = ", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).AsLeft ? "1" : "0", " and [Order] = ", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Order, ";" });
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count <= 0)
                    {
                        string str31 = data;
                        // NTC and ConductivityBoard go in as unquoted 1 or 0, ChipID has its
                        // single quotes doubled, and the other readings are quoted.
                        object[] displayValue1 = new object[] { str31, "INSERT INTO TReportSensorInput (CertificateReportID, AsLeft, Loaded1, Loaded2, MPE1, MPE2, NTC, [Order], Reading1, Reading2, Result1, Result2, ConductivityBoard, ChipID, PTValue, Difference1, Difference2)  VALUES ('", tr.CertificateReportID, "', ", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).AsLeft ? "1" : "0", ", '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Loaded1, "', '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Loaded2, "', '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).MPE1, "', '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).MPE2, "', ", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).NTC ? "1" : "0", ", ", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Order, ", '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Reading1, "', '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Reading2, "', '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Result1, "', '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Result2, "', ", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).ConductivityBoard ? "1" : "0", ", '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).ChipID.Replace("'", "''"), "', '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).PTValue, "', '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Difference1, "', '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Difference2, "'); " };
                        data = string.Concat(displayValue1);
                    }
                    else
                    {
                        string str32 = data;
                        // Updates the readings, both flags and ChipID of the rows matched on
                        // report ID, AsLeft and Order.
                        object[] lS32786AMPE1 = new object[] { str32, "Update TReportSensorInput set Loaded1 = '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Loaded1, "', Loaded2 = '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Loaded2, "', MPE1 = '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).MPE1, "', MPE2 = '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).MPE2, "', NTC = ", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).NTC ? "1" : "0", ", Reading1 = '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Reading1, "', Reading2 = '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Reading2, "', Result1 = '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Result1, "', Result2 = '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Result2, "', ConductivityBoard = ", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).ConductivityBoard ? "1" : "0", ", ChipID = '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).ChipID.Replace("'", "''"), "', PTValue = '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).PTValue, "', Difference1 = '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Difference1, "', Difference2 = '", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Difference2, "' where CertificateReportID = '", tr.CertificateReportID, "' and AsLeft = ", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).AsLeft ? "1" : "0", " and [Order] = ", ((TitratorReport.ReportSensorInput)tr.SensorInputArray[cnt13]).Order, ";" };
                        data = string.Concat(lS32786AMPE1);
                    }
                }
                // Conductivity-sensor rows are keyed by CertificateReportID and AsLeft only.
                for (cnt14 = 0; cnt14 < tr.CondSensorArray.Count; cnt14 = 1 + cnt14)
                {
                    // Existence query built from a string array. AsLeft is passed as "1" or "0".
                    reportID = string.Concat(new string[] { "select * from TReportCondSensor where CertificateReportID = '", tr.CertificateReportID, "' and AsLeft = ", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).AsLeft ? "1" : "0", ";" });
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count <= 0)
                    {
                        string str33 = data;
                        // Inserts seven Measured, seven Nominal, seven RealValue and seven Result
                        // values, plus MPE and the escaped ChipID, in the order of the column
                        // list.
                        object[] measured1 = new object[] { str33, "INSERT INTO TReportCondSensor (CertificateReportID, AsLeft, Measured1, Measured2, Measured3, Measured4, Measured5, Measured6, Measured7, MPE, Nominal1, Nominal2, Nominal3, Nominal4, Nominal5, Nominal6, Nominal7, RealValue1, RealValue2, RealValue3, RealValue4, RealValue5, RealValue6, RealValue7, Result1, Result2, Result3, Result4, Result5, Result6, Result7, ChipID)  VALUES ('", tr.CertificateReportID, "', ", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).AsLeft ? "1" : "0", ", '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Measured1, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Measured2, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Measured3, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Measured4, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Measured5, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Measured6, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Measured7, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).MPE, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Nominal1, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Nominal2, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Nominal3, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Nominal4, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Nominal5, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Nominal6, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Nominal7, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).RealValue1, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).RealValue2, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).RealValue3, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).RealValue4, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).RealValue5, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).RealValue6, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).RealValue7, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Result1, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Result2, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Result3, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Result4, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Result5, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Result6, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Result7, "', '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).ChipID.Replace("'", "''"), "'); " };
                        data = string.Concat(measured1);
                    }
                    else
                    {
                        string str34 = data;
                        // Rewrites all twenty-eight readings, MPE and ChipID of the rows that
                        // match the report ID and AsLeft.
                        object[] objArray3 = new object[] { str34, "Update TReportCondSensor set Measured1 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Measured1, "', Measured2 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Measured2, "', Measured3 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Measured3, "', Measured4 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Measured4, "', Measured5 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Measured5, "', Measured6 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Measured6, "', Measured7 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Measured7, "', MPE = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).MPE, "', Nominal1 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Nominal1, "', Nominal2 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Nominal2, "', Nominal3 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Nominal3, "', Nominal4 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Nominal4, "', Nominal5 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Nominal5, "', Nominal6 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Nominal6, "', Nominal7 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Nominal7, "', RealValue1 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).RealValue1, "', RealValue2 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).RealValue2, "', RealValue3 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).RealValue3, "', RealValue4 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).RealValue4, "', RealValue5 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).RealValue5, "', RealValue6 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).RealValue6, "', RealValue7 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).RealValue7, "', Result1 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Result1, "', Result2 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Result2, "', Result3 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Result3, "', Result4 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Result4, "', Result5 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Result5, "', Result6 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Result6, "', Result7 = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).Result7, "', ChipID = '", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).ChipID.Replace("'", "''"), "' where CertificateReportID = '", tr.CertificateReportID, "' and AsLeft = ", ((TitratorReport.ReportCondSensor)tr.CondSensorArray[cnt14]).AsLeft ? "1" : "0", ";" };
                        data = string.Concat(objArray3);
                    }
                }
                // Burette-test rows are keyed by CertificateReportID, Percent and SerialNumber.
                for (cnt15 = 0; cnt15 < tr.BuretteArray.Count; cnt15 = 1 + cnt15)
                {
                    // Existence query that compares Percent unquoted and SerialNumber as a quoted
                    // string.
                    reportID = string.Concat(new object[] { "select * from TReportBuretteTest where CertificateReportID = '", tr.CertificateReportID, "' and [Percent] = ", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).Percent, " and SerialNumber = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).SerialNumber, "';" });
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count <= 0)
                    {
                        string str35 = data;
                        // Inserts the escaped SerialNumber and the three-run and average values
                        // for actual, deviation, maximum, set and zero point. Percent is unquoted
                        // between them.
                        object[] serialNumber = new object[] { str35, "INSERT INTO TReportBuretteTest (CertificateReportID, SerialNumber, ActualValue1, ActualValue2, ActualValue3, ActualValueAvg, Deviation1, Deviation2, Deviation3, DeviationAvg, MaxValue1, MaxValue2, MaxValue3, MaxValueAvg, [Percent], SetValue1, SetValue2, SetValue3, SetValueAvg, ZeroPt1, ZeroPt2, ZeroPt3, ZeroPtAvg)  VALUES ('", tr.CertificateReportID, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).SerialNumber.Replace("'", "''"), "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).ActualValue1, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).ActualValue2, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).ActualValue3, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).ActualValueAvg, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).Deviation1, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).Deviation2, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).Deviation3, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).DeviationAvg, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).MaxValue1, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).MaxValue2, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).MaxValue3, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).MaxValueAvg, "', ", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).Percent, ", '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).SetValue1, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).SetValue2, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).SetValue3, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).SetValueAvg, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).ZeroPt1, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).ZeroPt2, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).ZeroPt3, "', '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).ZeroPtAvg, "'); " };
                        data = string.Concat(serialNumber);
                    }
                    else
                    {
                        string str36 = data;
                        // The SET list includes SerialNumber, which is also part of the WHERE key,
                        // along with every run and average value.
                        object[] objArray4 = new object[] { str36, "Update TReportBuretteTest set SerialNumber = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).SerialNumber.Replace("'", "''"), "', ActualValue1 = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).ActualValue1, "', ActualValue2 = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).ActualValue2, "', ActualValue3 = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).ActualValue3, "', ActualValueAvg = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).ActualValueAvg, "', Deviation1 = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).Deviation1, "', Deviation2 = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).Deviation2, "', Deviation3 = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).Deviation3, "', DeviationAvg = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).DeviationAvg, "', MaxValue1 = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).MaxValue1, "', MaxValue2 = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).MaxValue2, "', MaxValue3 = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).MaxValue3, "', MaxValueAvg = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).MaxValueAvg, "', SetValue1 = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).SetValue1, "', SetValue2 = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).SetValue2, "', SetValue3 = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).SetValue3, "', SetValueAvg = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).SetValueAvg, "', ZeroPt1 = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).ZeroPt1, "', ZeroPt2 = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).ZeroPt2, "', ZeroPt3 = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).ZeroPt3, "', ZeroPtAvg = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).ZeroPtAvg, "' where CertificateReportID = '", tr.CertificateReportID, "' and [Percent] = ", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).Percent, " and SerialNumber = '", ((TitratorReport.ReportBuretteTest)tr.BuretteArray[cnt15]).SerialNumber, "';" };
                        data = string.Concat(objArray4);
                    }
                }
                // Zero-point rows are keyed by CertificateReportID and AsFound only. This block
                // uses AsFound where most blocks above use AsLeft.
                for (cnt16 = 0; cnt16 < tr.ZeroPointArray.Count; cnt16 = 1 + cnt16)
                {
                    // Existence query with AsFound as "1" or "0".
                    reportID = string.Concat(new string[] { "select * from TReportZeroPoint where CertificateReportID = '", tr.CertificateReportID, "' and AsFound = ", ((TitratorReport.ReportZeropoint)tr.ZeroPointArray[cnt16]).AsFound ? "1" : "0", ";" });
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count <= 0)
                    {
                        string str37 = data;
                        // Inserts the four sensor values and Result quoted, then AsFound unquoted.
                        object[] sensor1 = new object[] { str37, "INSERT INTO TReportZeroPoint (CertificateReportID, Sensor1, Sensor2, Sensor3, Sensor4, Result, AsFound)  VALUES ('", tr.CertificateReportID, "', '", ((TitratorReport.ReportZeropoint)tr.ZeroPointArray[cnt16]).Sensor1, "', '", ((TitratorReport.ReportZeropoint)tr.ZeroPointArray[cnt16]).Sensor2, "', '", ((TitratorReport.ReportZeropoint)tr.ZeroPointArray[cnt16]).Sensor3, "', '", ((TitratorReport.ReportZeropoint)tr.ZeroPointArray[cnt16]).Sensor4, "', '", ((TitratorReport.ReportZeropoint)tr.ZeroPointArray[cnt16]).Result, "', ", ((TitratorReport.ReportZeropoint)tr.ZeroPointArray[cnt16]).AsFound ? "1" : "0", "); " };
                        data = string.Concat(sensor1);
                    }
                    else
                    {
                        string str38 = data;
                        // Updates the four sensor values and Result of the rows that match report
                        // ID and AsFound.
                        object[] objArray5 = new object[] { str38, "Update TReportZeroPoint set Sensor1 = '", ((TitratorReport.ReportZeropoint)tr.ZeroPointArray[cnt16]).Sensor1, "', Sensor2 = '", ((TitratorReport.ReportZeropoint)tr.ZeroPointArray[cnt16]).Sensor2, "', Sensor3 = '", ((TitratorReport.ReportZeropoint)tr.ZeroPointArray[cnt16]).Sensor3, "', Sensor4 = '", ((TitratorReport.ReportZeropoint)tr.ZeroPointArray[cnt16]).Sensor4, "', Result = '", ((TitratorReport.ReportZeropoint)tr.ZeroPointArray[cnt16]).Result, "' where CertificateReportID = '", tr.CertificateReportID, "' and AsFound = ", ((TitratorReport.ReportZeropoint)tr.ZeroPointArray[cnt16]).AsFound ? "1" : "0", ";" };
                        data = string.Concat(objArray5);
                    }
                }
                // Impedance rows are keyed by CertificateReportID, Order and AsFound.
                for (cnt17 = 0; cnt17 < tr.ImpedanceArray.Count; cnt17 = 1 + cnt17)
                {
                    // Existence query with Order unquoted and AsFound as "1" or "0".
                    reportID = string.Concat(new object[] { "select * from TReportImpedance where CertificateReportID = '", tr.CertificateReportID, "' and [Order] = ", ((TitratorReport.ReportImpedance)tr.ImpedanceArray[cnt17]).Order, " and AsFound = ", ((TitratorReport.ReportImpedance)tr.ImpedanceArray[cnt17]).AsFound ? "1" : "0", ";" });
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count <= 0)
                    {
                        string str39 = data;
                        // The column list mixes values and keys: AsFound sits between Value1 and
                        // Value2, and Order comes last, so the VALUES list follows the same order.
                        object[] difference = new object[] { str39, "INSERT INTO TReportImpedance (CertificateReportID, Difference, MPE, Result, Value1, AsFound, Value2, [Order])  VALUES ('", tr.CertificateReportID, "', '", ((TitratorReport.ReportImpedance)tr.ImpedanceArray[cnt17]).Difference, "', '", ((TitratorReport.ReportImpedance)tr.ImpedanceArray[cnt17]).MPE, "', '", ((TitratorReport.ReportImpedance)tr.ImpedanceArray[cnt17]).Result, "', '", ((TitratorReport.ReportImpedance)tr.ImpedanceArray[cnt17]).Value1, "', ", ((TitratorReport.ReportImpedance)tr.ImpedanceArray[cnt17]).AsFound ? "1" : "0", ", '", ((TitratorReport.ReportImpedance)tr.ImpedanceArray[cnt17]).Value2, "', ", ((TitratorReport.ReportImpedance)tr.ImpedanceArray[cnt17]).Order, "); " };
                        data = string.Concat(difference);
                    }
                    else
                    {
                        string str40 = data;
                        // Updates Difference, MPE, Result, Value1 and Value2 for the rows that
                        // match report ID, Order and AsFound.
                        object[] objArray6 = new object[] { str40, "Update TReportImpedance set Difference = '", ((TitratorReport.ReportImpedance)tr.ImpedanceArray[cnt17]).Difference, "', MPE = '", ((TitratorReport.ReportImpedance)tr.ImpedanceArray[cnt17]).MPE, "', Result = '", ((TitratorReport.ReportImpedance)tr.ImpedanceArray[cnt17]).Result, "', Value1 = '", ((TitratorReport.ReportImpedance)tr.ImpedanceArray[cnt17]).Value1, "', Value2 = '", ((TitratorReport.ReportImpedance)tr.ImpedanceArray[cnt17]).Value2, "' where CertificateReportID = '", tr.CertificateReportID, "' and [Order] = ", ((TitratorReport.ReportImpedance)tr.ImpedanceArray[cnt17]).Order, " and AsFound = ", ((TitratorReport.ReportImpedance)tr.ImpedanceArray[cnt17]).AsFound ? "1" : "0", ";" };
                        data = string.Concat(objArray6);
                    }
                }
                // Large sensor-input rows are keyed by CertificateReportID, AsFound and Order.
                for (cnt18 = 0; cnt18 < tr.SensorInputLargeArray.Count; cnt18 = 1 + cnt18)
                {
                    // Existence query with AsFound as "1" or "0" and Order unquoted.
                    reportID = string.Concat(new object[] { "select * from TReportSensorInputLarge where CertificateReportID = '", tr.CertificateReportID, "' and AsFound = ", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).AsFound ? "1" : "0", " and [Order] = ", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).Order, ";" });
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count <= 0)
                    {
                        string str41 = data;
                        // Inserts four values, AsFound, two MPE values, the escaped PhSerial,
                        // Order and TestValue, following the column list.
                        object[] value1 = new object[] { str41, "INSERT INTO TReportSensorInputLarge (CertificateReportID, Value1, Value2, Value3, Value4, AsFound, MPE, MPE2, PhSerial, [Order], TestValue)  VALUES ('", tr.CertificateReportID, "', '", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).Value1, "', '", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).Value2, "', '", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).Value3, "', '", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).Value4, "', ", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).AsFound ? "1" : "0", ", '", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).MPE, "', '", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).MPE2, "', '", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).PhSerial.Replace("'", "''"), "', ", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).Order, ", '", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).TestValue, "'); " };
                        data = string.Concat(value1);
                    }
                    else
                    {
                        string str42 = data;
                        // Updates the values, MPE fields, PhSerial and TestValue of the rows
                        // matched on report ID, AsFound and Order.
                        object[] objArray7 = new object[] { str42, "Update TReportSensorInputLarge set Value1 = '", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).Value1, "', Value2 = '", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).Value2, "', Value3 = '", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).Value3, "', Value4 = '", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).Value4, "', MPE = '", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).MPE, "', MPE2 = '", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).MPE2, "', PhSerial = '", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).PhSerial.Replace("'", "''"), "', TestValue = '", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).TestValue, "' where CertificateReportID = '", tr.CertificateReportID, "' and AsFound = ", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).AsFound ? "1" : "0", " and [Order] = ", ((TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[cnt18]).Order, ";" };
                        data = string.Concat(objArray7);
                    }
                }
                // Burette-summary rows are written to the TReporBuretteSummary table, keyed by
                // CertificateReportID and SerialNumber.
                for (cnt19 = 0; cnt19 < tr.BuretteSummaryArray.Count; cnt19 = 1 + cnt19)
                {
                    // Existence query that compares SerialNumber as a quoted string.
                    reportID = string.Concat(new string[] { "select * from TReporBuretteSummary where CertificateReportID = '", tr.CertificateReportID, "' and SerialNumber = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).SerialNumber, "';" });
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count <= 0)
                    {
                        string str43 = data;
                        // Inserts the escaped SerialNumber, then four values each of AbsDev,
                        // ActualStroke, Error, MPE, Result and SetStroke, in the order of the
                        // column list.
                        object[] serialNumber1 = new object[] { str43, "INSERT INTO TReporBuretteSummary (CertificateReportID, SerialNumber, AbsDev1, AbsDev2, AbsDev3, AbsDev4, ActualStroke1, ActualStroke2, ActualStroke3, ActualStroke4, Error1, Error2, Error3, Error4, MPE1, MPE2, MPE3, MPE4, Result1, Result2, Result3, Result4, SetStroke1, SetStroke2, SetStroke3, SetStroke4)  VALUES ('", tr.CertificateReportID, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).SerialNumber.Replace("'", "''"), "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).AbsDev1, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).AbsDev2, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).AbsDev3, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).AbsDev4, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).ActualStroke1, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).ActualStroke2, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).ActualStroke3, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).ActualStroke4, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).Error1, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).Error2, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).Error3, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).Error4, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).MPE1, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).MPE2, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).MPE3, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).MPE4, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).Result1, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).Result2, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).Result3, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).Result4, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).SetStroke1, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).SetStroke2, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).SetStroke3, "', '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).SetStroke4, "'); " };
                        data = string.Concat(serialNumber1);
                    }
                    else
                    {
                        string str44 = data;
                        // Updates all twenty-four values of the rows that match the report ID and
                        // SerialNumber. SerialNumber itself is not in the SET list.
                        object[] objArray9 = new object[] { str44, "Update TReporBuretteSummary set AbsDev1 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).AbsDev1, "', AbsDev2 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).AbsDev2, "', AbsDev3 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).AbsDev3, "', AbsDev4 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).AbsDev4, "', ActualStroke1 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).ActualStroke1, "', ActualStroke2 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).ActualStroke2, "', ActualStroke3 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).ActualStroke3, "', ActualStroke4 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).ActualStroke4, "', Error1 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).Error1, "', Error2 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).Error2, "', Error3 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).Error3, "', Error4 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).Error4, "', MPE1 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).MPE1, "', MPE2 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).MPE2, "', MPE3 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).MPE3, "', MPE4 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).MPE4, "', Result1 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).Result1, "', Result2 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).Result2, "', Result3 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).Result3, "', Result4 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).Result4, "', SetStroke1 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).SetStroke1, "', SetStroke2 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).SetStroke2, "', SetStroke3 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).SetStroke3, "', SetStroke4 = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).SetStroke4, "' where CertificateReportID = '", tr.CertificateReportID, "' and SerialNumber = '", ((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[cnt19]).SerialNumber, "';" };
                        data = string.Concat(objArray9);
                    }
                }
                // Burette-measurement rows are keyed by CertificateReportID, Order and
                // WeightPercent.
                for (cnt20 = 0; cnt20 < tr.BuretteMeasurementsArray.Count; cnt20 = 1 + cnt20)
                {
                    // Existence query with Order and WeightPercent both unquoted.
                    reportID = string.Concat(new object[] { "select * from TReportBuretteMeasurements where CertificateReportID = '", tr.CertificateReportID, "' and [Order] = ", ((TitratorReport.ReportBuretteMeasurements)tr.BuretteMeasurementsArray[cnt20]).Order, " AND WeightPercent = ", ((TitratorReport.ReportBuretteMeasurements)tr.BuretteMeasurementsArray[cnt20]).WeightPercent, "; " });
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count <= 0)
                    {
                        string str45 = data;
                        // Inserts RefBurette and SeriesBurette quoted, then WeightPercent and
                        // Order unquoted.
                        object[] refBurette = new object[] { str45, "INSERT INTO TReportBuretteMeasurements (CertificateReportID, RefBurette, SeriesBurette, WeightPercent, [Order])  VALUES ('", tr.CertificateReportID, "', '", ((TitratorReport.ReportBuretteMeasurements)tr.BuretteMeasurementsArray[cnt20]).RefBurette, "', '", ((TitratorReport.ReportBuretteMeasurements)tr.BuretteMeasurementsArray[cnt20]).SeriesBurette, "', ", ((TitratorReport.ReportBuretteMeasurements)tr.BuretteMeasurementsArray[cnt20]).WeightPercent, ", ", ((TitratorReport.ReportBuretteMeasurements)tr.BuretteMeasurementsArray[cnt20]).Order, "); " };
                        data = string.Concat(refBurette);
                    }
                    else
                    {
                        string str46 = data;
                        // Updates only RefBurette and SeriesBurette. The two key values stay as
                        // they were.
                        object[] objArray10 = new object[] { str46, "Update TReportBuretteMeasurements set RefBurette = '", ((TitratorReport.ReportBuretteMeasurements)tr.BuretteMeasurementsArray[cnt20]).RefBurette, "', SeriesBurette = '", ((TitratorReport.ReportBuretteMeasurements)tr.BuretteMeasurementsArray[cnt20]).SeriesBurette, "' where CertificateReportID = '", tr.CertificateReportID, "' and [Order] = ", ((TitratorReport.ReportBuretteMeasurements)tr.BuretteMeasurementsArray[cnt20]).Order, " AND WeightPercent = ", ((TitratorReport.ReportBuretteMeasurements)tr.BuretteMeasurementsArray[cnt20]).WeightPercent, "; " };
                        data = string.Concat(objArray10);
                    }
                }
                // Burette-overview rows are keyed by CertificateReportID and Percent. This is the
                // last child block in the batch.
                for (cnt21 = 0; cnt21 < tr.BuretteOverviewArray.Count; cnt21 = 1 + cnt21)
                {
                    // Existence query with Percent unquoted.
                    reportID = string.Concat(new object[] { "select * from TReportBuretteOverview where CertificateReportID = '", tr.CertificateReportID, "' and [Percent] = ", ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[cnt21]).Percent, ";" });
                    ds = MC2DAO.GetMC2DAO().RunCommand(reportID);
                    if (ds.Tables.Count <= 0)
                    {
                        string str47 = data;
                        // Inserts the volume and deviation figures quoted, SpecFullfilled as
                        // unquoted 1 or 0, Percent unquoted and Uncertainty quoted.
                        object[] volTested = new object[] { str47, "INSERT INTO TReportBuretteOverview (CertificateReportID, VolTested, AbsVol, AbsDev, StdDev, SpecFullfilled, [Percent], Uncertainty)  VALUES ('", tr.CertificateReportID, "', '", ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[cnt21]).VolTested, "', '", ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[cnt21]).AbsVol, "', '", ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[cnt21]).AbsDev, "', '", ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[cnt21]).StdDev, "', ", ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[cnt21]).SpecFullfilled ? "1" : "0", ", ", ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[cnt21]).Percent, ", '", ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[cnt21]).Uncertainty, "'); " };
                        data = string.Concat(volTested);
                    }
                    else
                    {
                        string str48 = data;
                        // Updates the figures, SpecFullfilled and Uncertainty for the rows that
                        // match the report ID and Percent.
                        object[] objArray11 = new object[] { str48, "Update TReportBuretteOverview set VolTested = '", ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[cnt21]).VolTested, "', AbsVol = '", ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[cnt21]).AbsVol, "', AbsDev = '", ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[cnt21]).AbsDev, "', StdDev = '", ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[cnt21]).StdDev, "', SpecFullfilled = ", ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[cnt21]).SpecFullfilled ? "1" : "0", ", Uncertainty = '", ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[cnt21]).Uncertainty, "' where CertificateReportID = '", tr.CertificateReportID, "' and [Percent] = ", ((TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[cnt21]).Percent, ";" };
                        data = string.Concat(objArray11);
                    }
                }
            }
            catch (Exception)
            {
                // A throw with no operand passes the original exception on with its stack trace
                // intact, and no text is returned.
                throw;
            }
            // Returns the full batch: the parameterised report UPDATE first, then the child
            // statements in the order of the blocks above. Every existence lookup has already run
            // by now. The returned statements change nothing until the caller executes them with
            // values bound in list order.
            return data;
        }

    }
}
