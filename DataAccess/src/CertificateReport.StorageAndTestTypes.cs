/*
 * Stores, reloads and sends calibration certificate reports, and carries their test data. Static
 * methods hand each lookup to CertificateReportDAO, while add, update, delete and AddTempData save
 * the current instance. All of them key on CertificateReportID, which setCertificateReportID
 * builds from a per-technician counter kept in Config. add and update stamp a TimeStamp end time
 * and, only after the DAO save succeeds for a report that is not cancelled, attach the chart that
 * matches ReportType; add also works out OIML banding first for ENAC and ENACSub reports. The
 * nested classes hold the fields of each test section, and the LinearityArrayRows helpers count
 * points and repetitions from those rows.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using DSMInterface;
using DataAccess;
using DataAccess.DAO;

namespace DataAccess
{
    public partial class CertificateReport
    {
        //---- SEND CERTIFICATES-----
        public static bool sendCertificates()
        {
            // Returns false as soon as any step throws; certificates after the failing one are not
            // sent in that call, and any already sent stay sent.
            bool status = true;

            try
            {
                // DataXLogin runs before the DAO read and the sends, and DataXLogout runs only
                // after the last send.
                DataXLogin();
                // Only the CertificateReportID of each listed entry is used; each report is
                // fetched again below so that its full contents go out.
                ArrayList certificateArray = new ArrayList(CertificateReportDAO.GetCertificateReports());
                for (int i = 0; i < certificateArray.Count; i++)
                {
                    // Each certificate is read whole (its thermal and metal-detection rows too) before it is sent.
                    CertificateReport cr = getCertificateReport(((CertificateReport)certificateArray[i]).CertificateReportID);
                    cr.sendCertificate();
                }
                DataXLogout();
            }
            catch (Exception ex)
            {
                            
                                // The full exception text goes to a modal box, so this call waits
                                // until the user closes it before returning false.
                                MessageBox.Show(ex.ToString(), "Error");
                            
                status = false;
            }

            return status;
        }
        //--------------

        public static CertificateReport getCertificateReport(string thisCerficateReportID)
        {
            // Same as the two-argument overload with fromTempTables false, so it reads the saved
            // report rather than the temporary copy kept by AddTempData.
            return CertificateReportDAO.GetCertificateReport(thisCerficateReportID, false);
        }

        public static CertificateReport getCertificateReport(string thisCerficateReportID, bool fromTempTables)
        {
            // With fromTempTables true the report comes from the temporary tables that AddTempData
            // writes to.
            return CertificateReportDAO.GetCertificateReport(thisCerficateReportID, fromTempTables);
        }


        /// <summary>
        /// The lookups below only pass their keys to CertificateReportDAO: MinWeigh and USP
        /// sections are keyed by test run, and span, linearity, shift, repeatability and tare
        /// sections by range plus the as-found flag.
        /// </summary>
        public static ReportMinWeigh GetReportMinWeigh(string certificateReportID, int testRun)
        {
            return CertificateReportDAO.GetReportMinWeigh(certificateReportID, testRun);
        }

        public static ReportUSP GetReportUSP(string certificateReportID, int testRun)
        {
            return CertificateReportDAO.GetReportUSP(certificateReportID, testRun);
        }

        public static ReportSpan GetReportSpan(string certificateReportID, int range, bool asFound)
        {
            return CertificateReportDAO.GetReportSpan(certificateReportID, range, asFound);
        }

        /// <summary>
        /// Adds order as a further key when one range holds several span entries.
        /// </summary>
        public static ReportSpan GetReportSpan(string certificateReportID, int range, bool asFound, int order)
        {
            return CertificateReportDAO.GetReportSpan(certificateReportID, range, asFound, order);
        }

        public static ReportLinearity GetReportLinearity(string certificateReportID, int range, bool asFound)
        {
            return CertificateReportDAO.GetReportLinearity(certificateReportID, range, asFound);
        }

        public static ReportShiftTest GetReportShiftTest(string certificateReportID, int range, bool asFound)
        {
            return CertificateReportDAO.GetReportShiftTest(certificateReportID, range, asFound);
        }

        public static ReportRepeatability GetReportRepeatability(string certificateReportID, int range, bool asFound)
        {
            return CertificateReportDAO.GetReportRepeatability(certificateReportID, range, asFound);
        }
        /// <summary>
        /// Repeatability is looked up in three ways: by range and as-found state, by those two plus
        /// test run, or by test run alone as in the next overload.
        /// </summary>
        public static ReportRepeatability GetReportRepeatability(string certificateReportID, int range, bool asFound, int testRun)
        {
            return CertificateReportDAO.GetReportRepeatability(certificateReportID, range, asFound, testRun);
        }

        public static ReportRepeatability GetReportRepeatability(string certificateReportID, int testRun)
        {
            return CertificateReportDAO.GetReportRepeatability(certificateReportID, testRun);
        }
        /// <summary>
        /// The BTC section is keyed by order only, and the image set by report ID alone.
        /// </summary>
        public static ReportBTC GetReportBTC(string certificateReportID, int order)
        {
            return CertificateReportDAO.GetReportBTC(certificateReportID, order);
        }
        public static ReportTareTest GetReportTareTest(string certificateReportID, int range, bool asFound)
        {
            return CertificateReportDAO.GetReportTareTest(certificateReportID, range, asFound);
        }
        public static ReportImageSet GetReportImageSet(string certificateReportID)
        {
            return CertificateReportDAO.GetReportImageSet(certificateReportID);
        }
        /// <summary>
        /// Returns true when any non-null entry of WeightSetArray has a ClassOIML equal to
        /// weightClass. The comparison is exact and case-sensitive, so "e2" does not match "E2".
        /// Null slots are skipped rather than ending the search.
        /// </summary>
        public bool IsWeightSetTypeSelected(string weightClass)
        {
            for (int i = 0; i < this.WeightSetArray.Length; ++i)
            {
                if (this.WeightSetArray[i] != null)
                {
                    if (this.WeightSetArray[i].ClassOIML == weightClass)
                        return true;
                }
            }

            return false;
        }

       /// <summary>
       /// Returns the largest Order among non-null rows, or -1 when every slot is null or the array
       /// is empty. Nulls are skipped here, unlike in the counting helpers below, which stop at the
       /// first null.
       /// </summary>
       public int GetReportLinearityRowsMaxOrder()
        {
            int order = -1;

            for (int i = 0; i < this.LinearityArrayRows.Length; ++i)
            {
                if (this.LinearityArrayRows[i] != null)
                {
                    if (this.LinearityArrayRows[i].Order > order)
                        order = this.LinearityArrayRows[i].Order;
                }
            }

            return order;
        }

        /// <summary>
        /// Counts the rows for one range and as-found state that have a Load value and a
        /// non-negative Order. The scan stops at the first null slot, so rows placed after a gap
        /// are never counted.
        /// </summary>
        public int GetReportLinearityRowsPoints(int range, bool asFound)
        {
            int points = 0;

            for (int i = 0; i < this.LinearityArrayRows.Length; ++i)
            {
                if (this.LinearityArrayRows[i] == null)
                    break;
                else if (this.LinearityArrayRows[i].Load != "" && this.LinearityArrayRows[i].Order >= 0 
                    && this.LinearityArrayRows[i].Range == range && this.LinearityArrayRows[i].AsFound == asFound)
                    ++points;
                
            }

            return points;
        }

        /// <summary>
        /// Counts every row with a non-negative Order for the range and state, whether or not it
        /// has a Load, and divides by points to get readings per point. Example: 15 matching rows
        /// with points 5 give 3; 16 rows still give 3, because integer division drops the
        /// remainder.
        /// </summary>
        public int GetReportLinearityRowsReps(int range, bool asFound, int points)
        {
            int reps = 0;

            for (int i = 0; i < this.LinearityArrayRows.Length; ++i)
            {
                if (this.LinearityArrayRows[i] == null)
                    break;
                else if ( this.LinearityArrayRows[i].Order >= 0 && this.LinearityArrayRows[i].Range == range
                    && this.LinearityArrayRows[i].AsFound == asFound )
                    ++reps;
            }

            // points must not be zero, since integer division by zero throws
            // DivideByZeroException; passing the result of GetReportLinearityRowsPoints for a
            // range with no loaded rows leads to that exception.
            reps = reps / points;

            return reps;
        }

        /// <summary>
        /// Returns true when no row before the first null slot has a Range above 0. An empty array,
        /// or one whose first slot is null, also gives true.
        /// </summary>
        public bool IsLinearityRowsADR()
        {
            for (int i = 0; i < this.LinearityArrayRows.Length; ++i)
            {
                if (this.LinearityArrayRows[i] == null)
                    break;
                else if (this.LinearityArrayRows[i].Range > 0)
                    return false;
            }

            return true;
        }

        /// <summary>
        /// True when a temporary copy stored under this report's ID exists.
        /// </summary>
        public bool TempCertificateReportExists()
        {
            return CertificateReportDAO.TempCertificateReportExists(CertificateReportID);
        }

        /// <summary>
        /// Saves a temporary copy of the report, replacing any earlier copy with the same ID; the
        /// copy can later be read back with getCertificateReport(id, true).
        /// </summary>
        public bool AddTempData( string screenName)
        {
            // An empty screenName keeps the LastScreen recorded earlier.
            if (screenName != "")
                this.LastScreen = screenName;

            // Status is "Recovered" only while the save runs, so the stored copy carries it. It is
            // cleared again afterwards whether the save returned true or false.
            this.Status = "Recovered";

            // Outside edit mode, NextCalibrationDate is overwritten with the current time before
            // the copy is stored.
            if (Utilities.GetStatus() != "Edit")
            {
                this.NextCalibrationDate = DateTime.Now;
            }

            // The old copy is removed first, so each call leaves a single new copy under this ID.
            if (this.TempCertificateReportExists() == true)
            {
                CertificateReportDAO.DeleteTempCertificateReport( this.CertificateReportID );
            }
            bool retVal = CertificateReportDAO.AddTempCertificateReport(this);
            this.Status = "";
            return retVal;
        }

        /// <summary>
        /// Saves the report as a new record and returns the DAO result. Before saving, it marks the
        /// service tool as not ready with the queued-certificates text and records the end time in
        /// timeStamp.
        /// </summary>
        public bool add()
        {
            DSMInterface.ARM.SetServiceToolReadiness("ObdaNex", false, Utilities.GetGlobalText("TEXT_CERTSINQUEUE") );
            timeStamp.CertificateReportID = this.CertificateReportID;
            timeStamp.EndTime = DateTime.Now;
            timeStamp.Add();
            // Banding is computed before the save, so the OIMLBandingArray filled by
            // AddOIMLBanding is part of what AddCertificateReport stores. An exception from it
            // escapes before anything is saved.
            if( this.Cancelled == false && (this.ReportType == "ENAC" || this.ReportType == "ENACSub") )
                AddOIMLBanding();

            bool retVal = CertificateReportDAO.AddCertificateReport(this);
            // Charts are added only after a successful save of an uncancelled report, and at most
            // one branch runs because the report types differ.
            if (this.Cancelled == false && retVal == true && (this.ReportType == "ENAC" || this.ReportType == "ENACSub"))
            {
                AddENACChart();
            }
            else if( this.Cancelled == false && retVal == true && this.ReportType == "SEA" )
            {
                AddSEAChart();
            }
            else if ( this.Cancelled == false && retVal == true && this.ReportType == "SCC" && Utilities.GetNotDisplayMpeGraph() == false)
            {
                // For SCC the chart is skipped when GetNotDisplayMpeGraph returns true.
                AddSCCChart();
            }
            return retVal;
        }

        /// <summary>
        /// Sets the pass/fail result on serviceEvent from its tasks and appends a summary task for
        /// the as-found and as-left stages. A task belongs to the as-found stage when its name
        /// contains "As Found" or "Device Attribute Data Collection", and to the as-left stage when
        /// it contains "As Left".
        /// </summary>
        public void UpdateServiceEventPassFail(ref ServiceEvent serviceEvent)
        {
            // With no task list there is nothing to judge, and serviceEvent is left unchanged.
            if (serviceEvent.ServiceTasks == null)
                return;

            // Both stage results start true and are ANDed with each task result, so a stage with
            // no recorded results counts as passed.
            bool passed = true;
            bool asFoundTest = true;
            bool asLeftTest = true;
            bool hasData = false;

            // new DateTime() is DateTime.MinValue; the stage durations are added onto it and
            // stored as the summary task times.
            DateTime asFoundTestTime = new DateTime();
            DateTime asLeftTestTime = new DateTime();

            asFoundTestTime.AddYears(2000);
            asLeftTestTime.AddYears(2000);

            for (int i = 0; i < serviceEvent.ServiceTasks.Count; ++i)
            {
                ServiceTask serviceTask = (ServiceTask)serviceEvent.ServiceTasks[i];

                // Only tasks that have a result affect pass/fail and hasData.
                if (serviceTask.Result.HasValue)
                {
                    hasData = true;

                    if (serviceTask.TaskName.Contains("As Found") || serviceTask.TaskName.Contains("Device Attribute Data Collection"))
                    {
                        asFoundTest = asFoundTest && Convert.ToBoolean(serviceTask.Result);
                        asFoundTestTime.AddMinutes(serviceTask.TimeSpan.Value.Minute);
                        asFoundTestTime.AddSeconds(serviceTask.TimeSpan.Value.Second);
                    }
                    else if (serviceTask.TaskName.Contains("As Left"))
                    {
                        asLeftTest = asLeftTest && Convert.ToBoolean(serviceTask.Result);
                        asLeftTestTime.AddMinutes(serviceTask.TimeSpan.Value.Minute);
                        asLeftTestTime.AddSeconds(serviceTask.TimeSpan.Value.Second);
                    }
                }
                // Every matching task adds its duration here, whether or not it has a result. Only
                // the Minute and Second parts of TimeSpan are added, so hours are dropped: tasks
                // of 0:02:30 and 0:01:45 add 3 minutes and 75 seconds, giving 00:04:15. A task
                // whose TimeSpan has no value makes .Value throw.
                if (serviceTask.TaskName.Contains("As Found") || serviceTask.TaskName.Contains("Device Attribute Data Collection"))
                {
                    asFoundTestTime = asFoundTestTime.AddMinutes(serviceTask.TimeSpan.Value.Minute);
                    asFoundTestTime = asFoundTestTime.AddSeconds(serviceTask.TimeSpan.Value.Second);
                }
                else if (serviceTask.TaskName.Contains("As Left"))
                {
                    asLeftTestTime = asLeftTestTime.AddMinutes(serviceTask.TimeSpan.Value.Minute);
                    asLeftTestTime = asLeftTestTime.AddSeconds(serviceTask.TimeSpan.Value.Second);
                }
            }

            // The overall result follows the as-left stage when this report includes an as-left
            // test, and the as-found stage otherwise; a failed as-found stage does not fail an
            // event that has an as-left test.
            if (this.AsLeftTest)
                passed = asLeftTest;
            else
                passed = asFoundTest;

            // serviceEvent.Result and the summary tasks are written only when at least one task
            // had a result.
            if (hasData)
            {
                serviceEvent.Result = passed;

                // The summary task names contain "As Found" and "As Left", so running this method
                // again on the same event would count these added tasks as well.
                if (this.AsFoundPerformed)
                {
                    ServiceTask serviceTask = new ServiceTask();
                    serviceTask.Result = asFoundTest;
                    serviceTask.TimeStamp = DateTime.Now;
                    serviceTask.TaskName = "Test Step: As Found performed";
                    serviceTask.TimeSpan = asFoundTestTime;
                    serviceEvent.ServiceTasks.Add(serviceTask);
                }

                if (this.AsLeftTest)
                {
                    ServiceTask serviceTask = new ServiceTask();
                    serviceTask.Result = asLeftTest;
                    serviceTask.TimeStamp = DateTime.Now;
                    serviceTask.TaskName = "Test Step: As Left performed";
                    serviceTask.TimeSpan = asLeftTestTime;
                    serviceEvent.ServiceTasks.Add(serviceTask);
                }
            }
        }

        /// <summary>
        /// Fills OIMLBandingArray from the capacity text and the e values. ModelMaxCapacity1 is
        /// split on '/', giving one band source per part, and the first space-separated token of
        /// each part is read as a number. Example: "3000 g / 6000 g" gives divBandValues {3000,
        /// 6000} and deBandValues {e1, e2}.
        /// </summary>
        public bool AddOIMLBanding()
        {
            double[] deBandValues = new double[ModelMaxCapacity1.Split('/').Length];
            double[] divBandValues = new double[ModelMaxCapacity1.Split('/').Length];

            // Only e1 to e4 are mapped, so a fifth or later part leaves its deBandValues entry at
            // 0.
            for (int i = 0; i < deBandValues.Length; ++i)
            {
               switch (i)
               {
                  case 0 :

                     deBandValues[i] = Convert.ToDouble(this.e1);
                     break;

                  case 1 :

                     deBandValues[i] = Convert.ToDouble(this.e2);
                     break;

                  case 2 :

                     deBandValues[i] = Convert.ToDouble(this.e3);
                     break;

                  case 3 :

                     deBandValues[i] = Convert.ToDouble(this.e4);
                     break;
               }

               string value = ModelMaxCapacity1.Split('/')[i].Trim();
               divBandValues[i] = Convert.ToDouble(value.Split(' ')[0].Trim());
            }

            // Both lists come from Calculations for the same inputs; the loop below indexes
            // tolerancesArray by the banding index, so it needs at least as many entries.
            ArrayList bandingArray = Calculations.GetOIMLBanding(this.ModelClass, deBandValues, divBandValues);
            ArrayList tolerancesArray = Calculations.GetOIMLBandingTolerances(this.ModelClass, deBandValues, divBandValues);

            // Band i runs from the end of band i-1 to bandingArray[i], and the first band starts
            // at 0. Example: limits {500, 2000} give bands 0–500 and 500–2000. OIMLBandingArray
            // must already have at least bandingArray.Count slots.
            for (int i = 0; i < bandingArray.Count; ++i)
            {
                this.OIMLBandingArray[i] = new OIMLBanding();

                if ( i == 0 )
                {
                    this.OIMLBandingArray[i].StartRange = 0;
                }
                else
                {
                    this.OIMLBandingArray[i].StartRange = (double)bandingArray[i-1];
                }

                this.OIMLBandingArray[i].EndRange = (double)bandingArray[i];
                // The tolerance is stored as text, formatted by double.ToString in the current
                // culture.
                this.OIMLBandingArray[i].Tolerance = ((double)tolerancesArray[i]).ToString();
            }

            // The method either returns true or throws; it has no false path.
            return true;
        }

        /// <summary>
        /// Saves changes to an existing report. While Utilities.ExportingPDF is true, only the DAO
        /// update runs, so an export neither stamps a new end time nor adds charts.
        /// </summary>
        public bool update()
        {
            if (Utilities.ExportingPDF == false)
            {
                timeStamp.CertificateReportID = this.CertificateReportID;
                timeStamp.EndTime = System.DateTime.Now;
                timeStamp.Add();
            }
            bool retVal = CertificateReportDAO.UpdateCertificateReport(this);

            if (Utilities.ExportingPDF == false)
            {
                // Each chart needs an uncancelled report and a successful save, and the report
                // type decides which one runs.
                if (this.Cancelled == false && retVal == true && (this.ReportType == "ENAC" || this.ReportType == "ENACSub"))
                {
                    AddENACChart();
                }
                if (this.Cancelled == false && retVal == true && this.ReportType == "SEA")
                {
                    AddSEAChart();
                }
                if (this.Cancelled == false && retVal == true && this.ReportType == "SCC")
                {
                    AddSCCChart();
                }
            }

            // A cancelled report logs a "Cancel Event" for its customer location and device even
            // when the update failed or a PDF is being exported.
            if (this.Cancelled == true)
            {
                DSMInterface.ARM.AddServiceEvent(this.CustomerLocationNumber, this.DeviceSerialNumber, "Cancel Event");
            }
            return retVal;
        }

        /// <summary>
        /// Removes the timestamps, then the temporary copy, then the report itself. Only the last
        /// call's result is returned; the results of the first two calls are not used.
        /// </summary>
        public bool delete()
        {
            TimeStamp.Delete( CertificateReportID );
            CertificateReportDAO.DeleteTempCertificateReport(this.CertificateReportID);
            return CertificateReportDAO.DeleteCertificateReport(this);
        }

        /// <summary>
        /// Gives the report a new ID of the form technicianID-counter-MMddyy and sets ReportID to
        /// the counter. Example: technician "AB1" with a stored counter of 6 moves to counter 7 and
        /// gets an ID starting "AB1-007-", followed by the six date digits.
        /// </summary>
        public bool setCertificateReportID()
        {
            string techID = Utilities.GetTechnicianID();

            // Changed format - MMDDYY
            string todaysDate = DateTime.Now.ToString("MMddyy", CultureInfo.CurrentCulture);

            Config config = Config.getConfig(techID);
            // The counter wraps after 999: 999 + 1 is 1000, and 1000 % 1000 is 0, so the next ID
            // uses "000".
            config.CertificateIDCntr = config.CertificateIDCntr + 1;
            config.CertificateIDCntr = (config.CertificateIDCntr % 1000);  // only 3 numbers in the counter field

            // The new counter is saved before the ID is built, so it is used up even if a later
            // line throws.
            config.update();

            // The technician's MODivID is copied onto the report as part of assigning its ID.
            this.MODivID = DataAccess.Technician.getTechnician(techID).MODivID;

            string certIDTechCntr = config.CertificateIDCntr.ToString();
            int digits = certIDTechCntr.Length;

            // Left-pads the counter with zeros to three digits: 7 becomes "007" and 42 becomes
            // "042". After the modulo it never has more than three digits.
            if (digits < 3)
            {
                for (int i = 0; i < 3 - digits; ++i)
                    certIDTechCntr = "0" + certIDTechCntr;
            }

            this.CertificateReportID = techID + "-" + certIDTechCntr + "-" + todaysDate;
            // ReportID holds the counter as a plain number, without padding or date.
            this.ReportID = config.CertificateIDCntr;
            return true;
        }

        /// <summary>
        /// Asks the DAO whether the given report ID is a thermal report; no loaded instance is
        /// needed.
        /// </summary>
        public static bool IsThermalReport(string certificateID)
        {
            return CertificateReportDAO.IsThermalReport(certificateID);
        }

        /// <summary>
        /// Holds one shift test section, with readings and errors for each platform position. Most
        /// values are text that defaults to an empty string, so an unset position is blank rather
        /// than zero.
        /// </summary>
        public class ReportShiftTest
        {
            public bool ShiftNotApplicable = false;
            public bool AsFound = true;
            public int ShiftRange = 1;
            public string ShiftTestType = "";
            public string ShiftCenter1 = "";
            public string ShiftLeftFront = "";
            public string ShiftLeftRear = "";
            public string ShiftRightRear = "";
            public string ShiftRightFront = "";
            public string ShiftCenter2 = "";
            public string ShiftMaxError = "";
            public string ShiftAllowableError = "";
            public bool ShiftWithinSpecs = true;
            public string ShiftComments = "";
            public string ShiftWeightsApplied = "";
            public bool ShiftRoundPlatform = true;
            /// <summary>
            /// Positions 5 to 10 extend the five named positions above, and the numbered Deviation,
            /// Error and CorrectedReading fields run from 1 to 10 to cover them all.
            /// </summary>
            public string Position5 = "";
            public string Position6 = "";
            public string Position7 = "";
            public string Position8 = "";
            public string Position9 = "";
            public string Position10 = "";
            public string Deviation1 = "";
            public string Deviation2 = "";
            public string Deviation3 = "";
            public string Deviation4 = "";
            public string Deviation5 = "";
            public string Deviation6 = "";
            public string Deviation7 = "";
            public string Deviation8 = "";
            public string Deviation9 = "";
            public string Deviation10 = "";
            public string Error1 = "";
            public string Error2 = "";
            public string Error3 = "";
            public string Error4 = "";
            public string Error5 = "";
            public string Error6 = "";
            public string Error7 = "";
            public string Error8 = "";
            public string Error9 = "";
            public string Error10 = "";
            public string ShiftMaxDeviation = "";
            public string PreTareReading = "";
            public string PlatterFrontPosition = "";
            public string CenterError = "";
            public string CMV = "";
            public string CorrectedReading1 = "";
            public string CorrectedReading2 = "";
            public string CorrectedReading3 = "";
            public string CorrectedReading4 = "";
            public string CorrectedReading5 = "";
            public string CorrectedReading6 = "";
            public string CorrectedReading7 = "";
            public string CorrectedReading8 = "";
            public string CorrectedReading9 = "";
            public string CorrectedReading10 = "";
        };

        /// <summary>
        /// One linearity section for a range and as-found state, with up to 12 points held in
        /// numbered field groups. Each point has the weight applied, the reading, the error in
        /// units and in divisions, the allowed error and a pass flag.
        /// </summary>
        public class ReportLinearity
        {
            public int LinearityNumberOfPoints;
            public int Range;
            public bool CMVUsed;
            public bool SubstitutionUsed;
            public bool AsFound = true;

            public string LinearityWeightApplied1 = "";
            public string LinearityReading1 = "";
            public string LinearityErrorUOM1 = "";
            public string LinearityErrorDivision1 = "";
            public string LinearityAllowableErrorDivision1 = "";
            public bool LinearityWithinTolerance1 = true;
            public string LinearityWeightApplied2 = "";
            public string LinearityReading2 = "";
            public string LinearityErrorUOM2 = "";
            public string LinearityErrorDivision2 = "";
            public string LinearityAllowableErrorDivision2 = "";
            public bool LinearityWithinTolerance2 = true;
            public string LinearityWeightApplied3 = "";
            public string LinearityReading3 = "";
            public string LinearityErrorUOM3 = "";
            public string LinearityErrorDivision3 = "";
            public string LinearityAllowableErrorDivision3 = "";
            public bool LinearityWithinTolerance3 = true;
            public string LinearityWeightApplied4 = "";
            public string LinearityReading4 = "";
            public string LinearityErrorUOM4 = "";
            public string LinearityErrorDivision4 = "";
            public string LinearityAllowableErrorDivision4 = "";
            public bool LinearityWithinTolerance4 = true;
            public string LinearityWeightApplied5 = "";
            public string LinearityReading5 = "";
            public string LinearityErrorUOM5 = "";
            public string LinearityErrorDivision5 = "";
            public string LinearityAllowableErrorDivision5 = "";
            public bool LinearityWithinTolerance5 = true;
            public string LinearityWeightApplied6 = "";
            public string LinearityReading6 = "";
            public string LinearityErrorUOM6 = "";
            public string LinearityErrorDivision6 = "";
            public string LinearityAllowableErrorDivision6 = "";
            public bool LinearityWithinTolerance6 = true;
            public string LinearityWeightApplied7 = "";
            public string LinearityReading7 = "";
            public string LinearityErrorUOM7 = "";
            public string LinearityErrorDivision7 = "";
            public string LinearityAllowableErrorDivision7 = "";
            public bool LinearityWithinTolerance7 = true;
            public string LinearityWeightApplied8 = "";
            public string LinearityReading8 = "";
            public string LinearityErrorUOM8 = "";
            public string LinearityErrorDivision8 = "";
            public string LinearityAllowableErrorDivision8 = "";
            public bool LinearityWithinTolerance8 = true;
            public string LinearityWeightApplied9 = "";
            public string LinearityReading9 = "";
            public string LinearityErrorUOM9 = "";
            public string LinearityErrorDivision9 = "";
            public string LinearityAllowableErrorDivision9 = "";
            public bool LinearityWithinTolerance9 = true;
            public string LinearityWeightApplied10 = "";
            public string LinearityReading10 = "";
            public string LinearityErrorUOM10 = "";
            public string LinearityErrorDivision10 = "";
            public string LinearityAllowableErrorDivision10 = "";
            public bool LinearityWithinTolerance10 = true;
            public string LinearityWeightApplied11 = "";
            public string LinearityReading11 = "";
            public string LinearityErrorUOM11 = "";
            public string LinearityErrorDivision11 = "";
            public string LinearityAllowableErrorDivision11 = "";
            public bool LinearityWithinTolerance11 = true;
            public string LinearityWeightApplied12 = "";
            public string LinearityReading12 = "";
            public string LinearityErrorUOM12 = "";
            public string LinearityErrorDivision12 = "";
            public string LinearityAllowableErrorDivision12 = "";
            public bool LinearityWithinTolerance12 = true;
            public string MaxError = "";
            public string MaxAllowableError = "";
            public bool LinearitySubstitutionMethod = true;
            public string LinearityComments = "";
            public bool Accumulative = true;
            public string ReferenceWeight = "";
            /// <summary>
            /// Preload, total weight, CMV and test weight uncertainty each have one field per
            /// point, numbered 1 to 12 to match the point fields above.
            /// </summary>
            public string LinearityPreloadWeight1 = "";
            public string LinearityPreloadWeight2 = "";
            public string LinearityPreloadWeight3 = "";
            public string LinearityPreloadWeight4 = "";
            public string LinearityPreloadWeight5 = "";
            public string LinearityPreloadWeight6 = "";
            public string LinearityPreloadWeight7 = "";
            public string LinearityPreloadWeight8 = "";
            public string LinearityPreloadWeight9 = "";
            public string LinearityPreloadWeight10 = "";
            public string LinearityPreloadWeight11 = "";
            public string LinearityPreloadWeight12 = "";
            public string TotalWeight1 = "";
            public string TotalWeight2 = "";
            public string TotalWeight3 = "";
            public string TotalWeight4 = "";
            public string TotalWeight5 = "";
            public string TotalWeight6 = "";
            public string TotalWeight7 = "";
            public string TotalWeight8 = "";
            public string TotalWeight9 = "";
            public string TotalWeight10 = "";
            public string TotalWeight11 = "";
            public string TotalWeight12 = "";

            public string LinearityCMV1 = "";
            public string LinearityCMV2 = "";
            public string LinearityCMV3 = "";
            public string LinearityCMV4 = "";
            public string LinearityCMV5 = "";
            public string LinearityCMV6 = "";
            public string LinearityCMV7 = "";
            public string LinearityCMV8 = "";
            public string LinearityCMV9 = "";
            public string LinearityCMV10 = "";
            public string LinearityCMV11 = "";
            public string LinearityCMV12 = "";
            /* Uncertainty Stuff */
            public decimal TestWeightUncertainty1 = 0.0M;
            public decimal TestWeightUncertainty2 = 0.0M;
            public decimal TestWeightUncertainty3 = 0.0M;
            public decimal TestWeightUncertainty4 = 0.0M;
            public decimal TestWeightUncertainty5 = 0.0M;
            public decimal TestWeightUncertainty6 = 0.0M;
            public decimal TestWeightUncertainty7 = 0.0M;
            public decimal TestWeightUncertainty8 = 0.0M;
            public decimal TestWeightUncertainty9 = 0.0M;
            public decimal TestWeightUncertainty10 = 0.0M;
            public decimal TestWeightUncertainty11 = 0.0M;
            public decimal TestWeightUncertainty12 = 0.0M;
        };


        /// <summary>
        /// One linearity reading. The row helpers above filter these by Range and AsFound, count a
        /// row only when its Order is 0 or more, and count a row with a Load as a point.
        /// </summary>
        public class ReportLinearityRows
        {
            public int Order;
            public int Range;
            /// <summary>
            /// AsFound defaults to false here, while the section classes default it to true.
            /// </summary>
            public bool AsFound = false;

            public string Load = "";
            public string CMV = "";
            public string Reading = "";
            public string Average = "";
            public string FinalValue = "";
            public string Error = "";
            public string PreLoad = "";
            public string TotalWeight = "";
            public int Page;
            public string Intervals="";
        };

        /// <summary>
        /// One span entry, keyed by Range, Order and AsFound as in the GetReportSpan overloads.
        /// </summary>
        public class ReportSpan
        {
            public int Range;
            public int Order;
            public bool AsFound = true;
            public string SpanReferenceWeight = "";
            public string SpanDisplayedValue = "";
            public string SpanDeviation = "";
            public string SpanMaxAllowableDeviation = "";
            public bool SpanWithinSpecs = true;
            public string Empty = "";
            public string Offset = "";
            public string Difference = "";
            public string Rounded = "";
            public string CMV = "";
        };

        /// <summary>
        /// One repeatability section with up to 20 sets of empty, loaded and difference readings,
        /// plus standard deviation results and ten added-load and IPR fields.
        /// </summary>
        public class ReportRepeatability
        {
            public int TestRun;
            public bool WithinSpecs;
            public int Range;
            public bool ControlMode;
            public bool D_5;
            public bool AsFound = true;

            public string ReferenceWeight = "";
            public string RepeatabilityEmpty1 = "";
            public string RepeatabilityLoaded1 = "";
            public string RepeatabilityDifference1 = "";
            public string RepeatabilityEmpty2 = "";
            public string RepeatabilityLoaded2 = "";
            public string RepeatabilityDifference2 = "";
            public string RepeatabilityEmpty3 = "";
            public string RepeatabilityLoaded3 = "";
            public string RepeatabilityDifference3 = "";
            public string RepeatabilityEmpty4 = "";
            public string RepeatabilityLoaded4 = "";
            public string RepeatabilityDifference4 = "";
            public string RepeatabilityEmpty5 = "";
            public string RepeatabilityLoaded5 = "";
            public string RepeatabilityDifference5 = "";
            public string RepeatabilityEmpty6 = "";
            public string RepeatabilityLoaded6 = "";
            public string RepeatabilityDifference6 = "";
            public string RepeatabilityEmpty7 = "";
            public string RepeatabilityLoaded7 = "";
            public string RepeatabilityDifference7 = "";
            public string RepeatabilityEmpty8 = "";
            public string RepeatabilityLoaded8 = "";
            public string RepeatabilityDifference8 = "";
            public string RepeatabilityEmpty9 = "";
            public string RepeatabilityLoaded9 = "";
            public string RepeatabilityDifference9 = "";
            public string RepeatabilityEmpty10 = "";
            public string RepeatabilityLoaded10 = "";
            public string RepeatabilityDifference10 = "";
            public string RepeatabilityEmpty11 = "";
            public string RepeatabilityEmpty12 = "";
            public string RepeatabilityEmpty13 = "";
            public string RepeatabilityEmpty14 = "";
            public string RepeatabilityEmpty15 = "";
            public string RepeatabilityEmpty16 = "";
            public string RepeatabilityEmpty17 = "";
            public string RepeatabilityEmpty18 = "";
            public string RepeatabilityEmpty19 = "";
            public string RepeatabilityEmpty20 = "";
            public string RepeatabilityLoaded11 = "";
            public string RepeatabilityLoaded12 = "";
            public string RepeatabilityLoaded13 = "";
            public string RepeatabilityLoaded14 = "";
            public string RepeatabilityLoaded15 = "";
            public string RepeatabilityLoaded16 = "";
            public string RepeatabilityLoaded17 = "";
            public string RepeatabilityLoaded18 = "";
            public string RepeatabilityLoaded19 = "";
            public string RepeatabilityLoaded20 = "";
            public string RepeatabilityDifference11 = "";
            public string RepeatabilityDifference12 = "";
            public string RepeatabilityDifference13 = "";
            public string RepeatabilityDifference14 = "";
            public string RepeatabilityDifference15 = "";
            public string RepeatabilityDifference16 = "";
            public string RepeatabilityDifference17 = "";
            public string RepeatabilityDifference18 = "";
            public string RepeatabilityDifference19 = "";
            public string RepeatabilityDifference20 = "";
            public string StandardDeviation = "";
            /// <summary>
            /// Keeps the standard deviation as a number beside the text in StandardDeviation.
            /// </summary>
            public double UnroundedStandardDeviation;
            public string MaxAllowableError = "";
            public string Uncertainty = "";
            public string Deviation = "";
            public string AddedLoad1 = "";
            public string AddedLoad2 = "";
            public string AddedLoad3 = "";
            public string AddedLoad4 = "";
            public string AddedLoad5 = "";
            public string AddedLoad6 = "";
            public string AddedLoad7 = "";
            public string AddedLoad8 = "";
            public string AddedLoad9 = "";
            public string AddedLoad10 = "";
            public string IPR1 = "";
            public string IPR2 = "";
            public string IPR3 = "";
            public string IPR4 = "";
            public string IPR5 = "";
            public string IPR6 = "";
            public string IPR7 = "";
            public string IPR8 = "";
            public string IPR9 = "";
            public string IPR10 = "";
            public string AverageRepeatability = "";
            public string EDeviation = "";
        };

        /// <summary>
        /// One USP test run: the factor, the weights and the rounding rule as numbers, with the
        /// balance settings and results as text.
        /// </summary>
        public class ReportUSP
        {
            public double USPFactor;
            public int TestRun;
            public double numericTareWeight;
            public double numericReferenceWeight;
            public int RoundingRule;
            public bool isAborted;

            public string StabilityDetector = "";
            public string AutoZero = "";
            public string DeltaDisplay = "";
            public string Doorway = "";
            public string Environment = "";
            public string InnerDraftShield = "";
            public string IntegrationTime = "";
            public string Range = "";
            public string RepeatabilityAdapter = "";
            public string ReadabilityFine = "";
            public string Readabilityd = "";
            public string Readability = "";
            public string Waag = "";
            public string ShelfDraftShield = "";
            public string ValueRelease = "";
            public string VibrationAdapter = "";
            public string WeighingMode = "";
            public string WeighingProcessAdapter = "";
            public string Luftung = "";
            public string TareWeight = "";
            public string ReferenceWeight = "";
            public string MeanValue = "";
            public string Passed = "";
            public string LocalizedUSP = "";
            public string Remarks = "";
            public string RemarksRepeat = "";
        };

        /// <summary>
        /// One minimum-weight test run with the same balance-setting text fields as ReportUSP, plus
        /// the minimum weight, confidence level and accuracy both as numbers and as localized text.
        /// </summary>
        public class ReportMinWeigh
        {
            public double MinWeight;
            public double ConfidenceLevel;
            public double AccuracyPercent;
            public int TestRun;
            public bool Passed;
            public bool point4dRule;
            public double numericTareWeight;
            public double numericReferenceWeight;
            public bool isAborted;

            public string StabilityDetector = "";
            public string AutoZero = "";
            public string DeltaDisplay = "";
            public string Doorway = "";
            public string Environment = "";
            public string InnerDraftShield = "";
            public string IntegrationTime = "";
            public string Range = "";
            public string RepeatabilityAdapter = "";
            public string ReadabilityFine = "";
            public string Readabilityd = "";
            public string Readability = "";
            public string Waag = "";
            public string ShelfDraftShield = "";
            public string ValueRelease = "";
            public string VibrationAdapter = "";
            public string WeighingMode = "";
            public string WeighingProcessAdapter = "";
            public string Luftung = "";
            public string TareWeight = "";
            public string ReferenceWeight = "";
            public string MeanValue = "";
            public string LocalizedConfidence = "";
            public string LocalizedAccuracy = "";
            public string LocalizedMinWeight = "";
            public string Method = "";
            public string Remarks = "";
            public string RemarksRepeat = "";
            public string point4dResolution = "";

        };

        public partial class ReportTemperature
        {
            /// <summary>
            /// Carries the range and the within-specs flag of a temperature result.
            /// </summary>
            public int Range;
            public bool WithinSpecs;
        };

        /// <summary>
        /// Tracks whether any registered control has been changed. Each control gets a unique key
        /// whose flag starts false, and AreModificationsDetected is true once any flag is set to
        /// true.
        /// </summary>
        public class ModificationDetection
        {

            Dictionary<string, bool> ModificationData;

            public ModificationDetection()
            {
                ModificationData = new Dictionary<string, bool>();
            }

            /// <summary>
            /// Returns the first free key from name_1 to name_99, so registering "Load" twice gives
            /// "Load_1" and then "Load_2". If all 99 are taken, it registers nothing and returns
            /// "".
            /// </summary>
            public string AddControl(string controlName)
            {
                string retVal = "";
                int i = 1;
                bool finished = false;
                while (finished == false && i < 100)
                {
                    string newControlName = controlName + "_" + i;
                    if (!ModificationData.ContainsKey(newControlName))
                    {
                        ModificationData.Add(newControlName, false);
                        finished = true;
                        retVal = newControlName;
                    }
                    else
                    {
                        ++i;
                    }
                }
                return retVal;
            }

            public void SetControlValue(string controlName, bool modification)
            {
                // Uses the indexer, so an unregistered name is added instead of throwing
                // KeyNotFoundException.
                ModificationData[controlName] = modification;
            }

            public bool AreModificationsDetected()
            {
                // An empty dictionary gives false.
                return ModificationData.ContainsValue(true);
            }
        }

        /// <summary>
        /// Returns the OIML class ranked highest among the weight sets in use, on a scale from E1
        /// (1) up to M3 (9). Example: sets of class E2 and M1 rank 2 and 5, so "M1" is returned.
        /// </summary>
        public string GetWorstUsedWeightClass()
        {
            int worst = 0;

            for (int i = 0; i < WeightSetArray.Length; ++i)
            {
                if (WeightSetArray[i] == null)
                    continue;

                // Null slots and classes outside the nine listed leave the rank unchanged;
                // matching is exact and case-sensitive.
                switch (WeightSetArray[i].ClassOIML)
                {
                    case "M3":
                        if (worst < 9)
                            worst = 9;
                        break;

                    case "M2-3":
                        if (worst < 8)
                            worst = 8;
                        break;

                    case "M2":
                        if (worst < 7)
                            worst = 7;
                        break;

                    case "M1-2":
                        if (worst < 6)
                            worst = 6;
                        break;

                    case "M1":
                        if (worst < 5)
                            worst = 5;
                        break;

                    case "F2":
                        if (worst < 4)
                            worst = 4;
                        break;

                    case "F1":
                        if (worst < 3)
                            worst = 3;
                        break;

                    case "E2":
                        if (worst < 2)
                            worst = 2;
                        break;

                    case "E1":
                        if (worst < 1)
                            worst = 1;
                        break;
                    default:
                        break;
                }
            }

            switch (worst)
            {
                case 9: return "M3";
                case 8: return "M2-3";
                case 7: return "M2";
                case 6: return "M1-2";
                case 5: return "M1";
                case 4: return "F2";
                case 3: return "F1";
                case 2: return "E2";
                case 1: return "E1";
                default: break;
            }

            // Reached when worst is still 0, meaning no set has a recognised class; an empty array
            // also ends here.
            return "";
        }
    }
}
