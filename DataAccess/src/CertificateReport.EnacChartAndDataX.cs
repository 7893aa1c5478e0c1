/*
 * Fills a chart template workbook with measurement values from the current certificate report,
 * runs a macro in that workbook, and then stores a chart image in the report. AddENACChart opens
 * Graph_ENAC.xls from the working directory and writes linearity, repeatability, uncertainty and
 * OIML banding figures into fixed cells through WriteExcelValue. It then triggers the workbook's
 * CreateChart macro through RunMacro. The image file is read from a fixed path into image slot 0
 * only after the workbook is closed and Excel has quit. The remaining static methods pass straight
 * through to CertificateReportDAO and DataXConnection.
 */
using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using DataAccess.DAO;
using Microsoft.Office.Interop.Excel;

namespace DataAccess
{
    /// <summary>
    /// Class that holds the methods for all methods associated with Certificates
    /// </summary>
    public partial class CertificateReport
    {
        /// <summary>
        /// Adds the ENAC chart to the certificate report
        /// </summary>
        /// <returns></returns>
        public bool AddENACChart()
        {
            // Create an application layer
            var exL = new Microsoft.Office.Interop.Excel.ApplicationClass();

            // Open the Graph ENAZ spreadsheet and get access to the first Worksheet
            Workbook wb = null;
            // The finally block closes the workbook and quits the Excel instance even when filling
            // cells or running the macro throws. Without it, a failure would leave Excel running
            // in the background.
            try
            {
            // The path comes from Directory.GetCurrentDirectory, so it depends on the process's
            // working directory at call time, not on where the assembly lives. The third argument
            // opens the workbook writable so cells can be filled.
            wb =
                exL.Workbooks.Open(Directory.GetCurrentDirectory() + "\\Graph_ENAC.xls", 0, false, 5, "", "", true,
                                   XlPlatform.xlWindows, "\t", true, false, 0, true, true, true);
            // Excel worksheet collections are 1-based, so index 1 is the first sheet of the
            // template.
            var ws = (Worksheet) wb.Worksheets[1];

            // Populate Applied Weight
            ReportLinearity RL = GetReportLinearity(CertificateReportID, 1, true);
            // The first fetch passes true. When its first applied weight reads "N/A", the report
            // is treated as NTEP and RL is fetched again with false.
            bool IsNTEP = false;
            if (RL.LinearityWeightApplied1 == "N/A")
            {
                // The flag also blanks every error cell in row 30 further down.
                IsNTEP = true;
                // After this refetch, RL and RL2 come from identical calls, so rows 30 and 31
                // would hold the same data if row 30 were not blanked.
                RL = GetReportLinearity(CertificateReportID, 1, false);
            }
            // For the "ENACSub" report type, rows 29, 40 and 42 take TotalWeight values instead of
            // LinearityWeightApplied. The values in columns C to H are the six linearity points in
            // order.
            bool IsChinahand = ReportType == "ENACSub";

            // Build the ENAC Excel chart by populating the spreadsheet with the appropriate values
            WriteExcelValue(ws, "C29", !IsChinahand ? RL.LinearityWeightApplied1.Split(' ')[0] : RL.TotalWeight1.Split(' ')[0]);
            // Split(' ')[0] keeps the text before the first space, so "500 g" is written as "500";
            // a value with no space is written whole.
            WriteExcelValue(ws, "D29", !IsChinahand ? RL.LinearityWeightApplied2.Split(' ')[0] : RL.TotalWeight2.Split(' ')[0]);
            WriteExcelValue(ws, "E29", !IsChinahand ? RL.LinearityWeightApplied3.Split(' ')[0] : RL.TotalWeight3.Split(' ')[0]);
            WriteExcelValue(ws, "F29", !IsChinahand ? RL.LinearityWeightApplied4.Split(' ')[0] : RL.TotalWeight4.Split(' ')[0]);
            WriteExcelValue(ws, "G29", !IsChinahand ? RL.LinearityWeightApplied5.Split(' ')[0] : RL.TotalWeight5.Split(' ')[0]);
            WriteExcelValue(ws, "H29", !IsChinahand ? RL.LinearityWeightApplied6.Split(' ')[0] : RL.TotalWeight6.Split(' ')[0]);
            WriteExcelValue(ws, "C40", !IsChinahand ? RL.LinearityWeightApplied1.Split(' ')[0] : RL.TotalWeight1.Split(' ')[0]);
            WriteExcelValue(ws, "D40", !IsChinahand ? RL.LinearityWeightApplied2.Split(' ')[0] : RL.TotalWeight2.Split(' ')[0]);
            WriteExcelValue(ws, "E40", !IsChinahand ? RL.LinearityWeightApplied3.Split(' ')[0] : RL.TotalWeight3.Split(' ')[0]);
            WriteExcelValue(ws, "F40", !IsChinahand ? RL.LinearityWeightApplied4.Split(' ')[0] : RL.TotalWeight4.Split(' ')[0]);
            WriteExcelValue(ws, "G40", !IsChinahand ? RL.LinearityWeightApplied5.Split(' ')[0] : RL.TotalWeight5.Split(' ')[0]);
            WriteExcelValue(ws, "H40", !IsChinahand ? RL.LinearityWeightApplied6.Split(' ')[0] : RL.TotalWeight6.Split(' ')[0]);
            WriteExcelValue(ws, "C42", !IsChinahand ? RL.LinearityWeightApplied1.Split(' ')[0] : RL.TotalWeight1.Split(' ')[0]);
            WriteExcelValue(ws, "D42", !IsChinahand ? RL.LinearityWeightApplied2.Split(' ')[0] : RL.TotalWeight2.Split(' ')[0]);
            WriteExcelValue(ws, "E42", !IsChinahand ? RL.LinearityWeightApplied3.Split(' ')[0] : RL.TotalWeight3.Split(' ')[0]);
            WriteExcelValue(ws, "F42", !IsChinahand ? RL.LinearityWeightApplied4.Split(' ')[0] : RL.TotalWeight4.Split(' ')[0]);
            WriteExcelValue(ws, "G42", !IsChinahand ? RL.LinearityWeightApplied5.Split(' ')[0] : RL.TotalWeight5.Split(' ')[0]);
            WriteExcelValue(ws, "H42", !IsChinahand ? RL.LinearityWeightApplied6.Split(' ')[0] : RL.TotalWeight6.Split(' ')[0]);
            // Row 34 receives the allowable error of each of the six linearity points, unit
            // stripped, taken from RL whichever fetch produced it.
            WriteExcelValue(ws, "C34", RL.LinearityAllowableErrorDivision1.Split(' ')[0]);
            WriteExcelValue(ws, "D34", RL.LinearityAllowableErrorDivision2.Split(' ')[0]);
            WriteExcelValue(ws, "E34", RL.LinearityAllowableErrorDivision3.Split(' ')[0]);
            WriteExcelValue(ws, "F34", RL.LinearityAllowableErrorDivision4.Split(' ')[0]);
            WriteExcelValue(ws, "G34", RL.LinearityAllowableErrorDivision5.Split(' ')[0]);
            WriteExcelValue(ws, "H34", RL.LinearityAllowableErrorDivision6.Split(' ')[0]);
            // Row 30 holds the linearity errors from RL, but only for non-NTEP reports. A point
            // whose reading is "----" is left blank instead of writing its error.
            WriteExcelValue(ws, "C30", !IsNTEP ? (RL.LinearityReading1 != "----" ? RL.LinearityErrorUOM1.Split(' ')[0] : "") : "");
            WriteExcelValue(ws, "D30", !IsNTEP ? (RL.LinearityReading2 != "----" ? RL.LinearityErrorUOM2.Split(' ')[0] : "") : "");
            WriteExcelValue(ws, "E30", !IsNTEP ? (RL.LinearityReading3 != "----" ? RL.LinearityErrorUOM3.Split(' ')[0] : "") : "");
            WriteExcelValue(ws, "F30", !IsNTEP ? (RL.LinearityReading4 != "----" ? RL.LinearityErrorUOM4.Split(' ')[0] : "") : "");
            WriteExcelValue(ws, "G30", !IsNTEP ? (RL.LinearityReading5 != "----" ? RL.LinearityErrorUOM5.Split(' ')[0] : "") : "");
            WriteExcelValue(ws, "H30", !IsNTEP ? (RL.LinearityReading6 != "----" ? RL.LinearityErrorUOM6.Split(' ')[0] : "") : "");

            // RL2 is always fetched with false, regardless of the NTEP decision, and fills row 31
            // with the same "----" blanking rule.
            ReportLinearity RL2 = GetReportLinearity(CertificateReportID, 1, false);
            WriteExcelValue(ws, "C31", RL2.LinearityReading1 != "----" ? RL2.LinearityErrorUOM1.Split(' ')[0] : "");
            WriteExcelValue(ws, "D31", RL2.LinearityReading2 != "----" ? RL2.LinearityErrorUOM2.Split(' ')[0] : "");
            WriteExcelValue(ws, "E31", RL2.LinearityReading3 != "----" ? RL2.LinearityErrorUOM3.Split(' ')[0] : "");
            WriteExcelValue(ws, "F31", RL2.LinearityReading4 != "----" ? RL2.LinearityErrorUOM4.Split(' ')[0] : "");
            WriteExcelValue(ws, "G31", RL2.LinearityReading5 != "----" ? RL2.LinearityErrorUOM5.Split(' ')[0] : "");
            WriteExcelValue(ws, "H31", RL2.LinearityReading6 != "----" ? RL2.LinearityErrorUOM6.Split(' ')[0] : "");

            // A single repeatability standard deviation, unit stripped, is copied into all six
            // columns of row 32.
            ReportRepeatability RR = GetReportRepeatability(CertificateReportID, 1);
            WriteExcelValue(ws, "C32", RR.StandardDeviation.Split(' ')[0]);
            WriteExcelValue(ws, "D32", RR.StandardDeviation.Split(' ')[0]);
            WriteExcelValue(ws, "E32", RR.StandardDeviation.Split(' ')[0]);
            WriteExcelValue(ws, "F32", RR.StandardDeviation.Split(' ')[0]);
            WriteExcelValue(ws, "G32", RR.StandardDeviation.Split(' ')[0]);
            WriteExcelValue(ws, "H32", RR.StandardDeviation.Split(' ')[0]);

            // The second token of the first applied weight is its unit, e.g. "500 g" gives "g". If
            // the value has no space this index throws.
            WriteExcelValue(ws, "C27", RL.LinearityWeightApplied1.Split(' ')[1]);
            WriteExcelValue(ws, "C28", RL.LinearityWeightApplied1.Split(' ')[1]);

            // String manipulation to remove UOM
            String[] models = ModelMaxCapacity1.Split('/');
            // One step and one weight entry per "/"-separated range of ModelMaxCapacity1; "6 kg /
            // 15 kg" gives two ranges and arrays of length 2.
            double[] ds = new double[models.Length]; //step
            double[] dw = new double[models.Length]; //wt

            // String manipulation to remove UOM
            for (int dindex = 0; dindex < ds.Length; dindex++)
            {
                // Only indices 0 to 3 have a step source (e1 to e4). For a fifth or later range,
                // ds keeps the default 0.
                switch (dindex)
                {
                    case 0:
                        ds[dindex] = Convert.ToDouble(e1);
                        break;
                    case 1:
                        ds[dindex] = Convert.ToDouble(e2);
                        break;
                    case 2:
                        ds[dindex] = Convert.ToDouble(e3);
                        break;
                    case 3:
                        ds[dindex] = Convert.ToDouble(e4);
                        break;
                }

                String m = ModelMaxCapacity1.Split('/')[dindex].Trim();
                dw[dindex] = Convert.ToDouble(m.Split(' ')[0].Trim());
            }

            //Chinahand uncertainty
            if ((UncertaintyESArray.Length > 0) && (UncertaintyESArray[0] != null))
            {
                // sRow gets the uncertainty values and sRow2 is blanked. An as-left test writes to
                // row 44 and clears row 35; otherwise it writes to row 35 and clears row 44.
                String sRow = "", sRow2 = "";
                if (Utilities.cr.AsLeftTest)
                {
                    sRow = "44";
                    sRow2 = "35";
                }
                else
                {
                    sRow = "35";
                    sRow2 = "44";
                }

                // Populate the OIML Uncertainty ('AsFound')
                WriteExcelValue(ws, "C" + sRow, UncertaintyESArray[0].Uncertainty.ToString());
                // Elements 0 to 2 are read without a length check. Columns F to M each depend on
                // the array being long enough and are blanked otherwise, so up to eleven values
                // fill C to M.
                WriteExcelValue(ws, "D" + sRow, UncertaintyESArray[1].Uncertainty.ToString());
                WriteExcelValue(ws, "E" + sRow, UncertaintyESArray[2].Uncertainty.ToString());
                if (UncertaintyESArray.Length > 3)
                    WriteExcelValue(ws, "F" + sRow, UncertaintyESArray[3].Uncertainty.ToString());
                else
                    WriteExcelValue(ws, "F" + sRow, "");
                if (UncertaintyESArray.Length > 4)
                    WriteExcelValue(ws, "G" + sRow, UncertaintyESArray[4].Uncertainty.ToString());
                else
                    WriteExcelValue(ws, "G" + sRow, "");
                if (UncertaintyESArray.Length > 5)
                    WriteExcelValue(ws, "H" + sRow, UncertaintyESArray[5].Uncertainty.ToString());
                else
                    WriteExcelValue(ws, "H" + sRow, "");
                if (UncertaintyESArray.Length > 6)
                    WriteExcelValue(ws, "I" + sRow, UncertaintyESArray[6].Uncertainty.ToString());
                else
                    WriteExcelValue(ws, "I" + sRow, "");
                if (UncertaintyESArray.Length > 7)
                    WriteExcelValue(ws, "J" + sRow, UncertaintyESArray[7].Uncertainty.ToString());
                else
                    WriteExcelValue(ws, "J" + sRow, "");
                if (UncertaintyESArray.Length > 8)
                    WriteExcelValue(ws, "K" + sRow, UncertaintyESArray[8].Uncertainty.ToString());
                else
                    WriteExcelValue(ws, "K" + sRow, "");
                if (UncertaintyESArray.Length > 9)
                    WriteExcelValue(ws, "L" + sRow, UncertaintyESArray[9].Uncertainty.ToString());
                else
                    WriteExcelValue(ws, "L" + sRow, "");
                if (UncertaintyESArray.Length > 10)
                    WriteExcelValue(ws, "M" + sRow, UncertaintyESArray[10].Uncertainty.ToString());
                else
                    WriteExcelValue(ws, "M" + sRow, "");

                // Populate the OIML Uncertainty ('AsLeft')
                WriteExcelValue(ws, "C" + sRow2, "");
                WriteExcelValue(ws, "D" + sRow2, "");
                WriteExcelValue(ws, "E" + sRow2, "");
                WriteExcelValue(ws, "F" + sRow2, "");
                WriteExcelValue(ws, "G" + sRow2, "");
                WriteExcelValue(ws, "H" + sRow2, "");
                WriteExcelValue(ws, "I" + sRow2, "");
                WriteExcelValue(ws, "J" + sRow2, "");
                WriteExcelValue(ws, "K" + sRow2, "");
                WriteExcelValue(ws, "L" + sRow2, "");
                WriteExcelValue(ws, "M" + sRow2, "");
            }
            else
            {
                // Populate the OIML Uncertainty ('AsLeft')
                WriteExcelValue(ws, "C35", "");
                WriteExcelValue(ws, "D35", "");
                WriteExcelValue(ws, "E35", "");
                WriteExcelValue(ws, "F35", "");
                WriteExcelValue(ws, "G35", "");
                WriteExcelValue(ws, "H35", "");
                WriteExcelValue(ws, "I35", "");
                WriteExcelValue(ws, "J35", "");
                WriteExcelValue(ws, "K35", "");
                WriteExcelValue(ws, "L35", "");
                WriteExcelValue(ws, "M35", "");
            }

            //Uncertainty graph values
            ArrayList alBanding = Calculations.GetOIMLBanding(ModelClass, ds, dw);
            ArrayList alBandingTolerances = Calculations.GetOIMLBandingTolerances(ModelClass, ds, dw);

            // Up to ten bands are written, each to a pair of adjacent columns: band 0 to C and D,
            // band 1 to E and F, up to band 9 to U and V. Despite their names, sRow and sRow2 hold
            // column letters.
            for (int index = 0; index < 10; index++)
            {
                string sValue = "";
                String sRow = "", sRow2 = "";
                switch (index)
                {
                    case 0:
                        sRow = "C";
                        sRow2 = "D";
                        break;
                    case 1:
                        sRow = "E";
                        sRow2 = "F";
                        break;
                    case 2:
                        sRow = "G";
                        sRow2 = "H";
                        break;
                    case 3:
                        sRow = "I";
                        sRow2 = "J";
                        break;
                    case 4:
                        sRow = "K";
                        sRow2 = "L";
                        break;
                    case 5:
                        sRow = "M";
                        sRow2 = "N";
                        break;
                    case 6:
                        sRow = "O";
                        sRow2 = "P";
                        break;
                    case 7:
                        sRow = "Q";
                        sRow2 = "R";
                        break;
                    case 8:
                        sRow = "S";
                        sRow2 = "T";
                        break;
                    case 9:
                        sRow = "U";
                        sRow2 = "V";
                        break;
                }

                // Set Max
                if (alBandingTolerances.Count < index + 1)
                {
                    sValue = "";
                }
                else
                {
                    // Row 38 gets the band tolerance and row 39 its negative, so a tolerance of
                    // 0.5 writes 0.5 and -0.5 to both columns of the pair. With 3 tolerances,
                    // bands 3 to 9 are blanked.
                    sValue = ((double)alBandingTolerances[index]).ToString();
                }

                WriteExcelValue(ws, sRow + "38", sValue);
                WriteExcelValue(ws, sRow2 + "38", sValue);

                // Set Min
                if (alBandingTolerances.Count < index + 1)
                {
                    sValue = "";
                }
                else
                {
                    sValue = (-1 * (double)alBandingTolerances[index]).ToString();
                }

                WriteExcelValue(ws, sRow + "39", sValue);
                WriteExcelValue(ws, sRow2 + "39", sValue);

                // Row 37 gets the banding value only when both lists have an entry at this index;
                // otherwise both cells are blank.
                if (alBandingTolerances.Count < index + 1)
                {
                    sValue = "";
                }
                else if (index >= alBanding.Count)
                {
                    sValue = "";
                }
                else
                {
                    sValue = ((double)alBanding[index]).ToString();
                }

                WriteExcelValue(ws, sRow + "37", sValue);
                WriteExcelValue(ws, sRow2 + "37", sValue);
            }

            // Runs after the loop, so C37 becomes 0 while D37 keeps the first banding value.
            WriteExcelValue(ws, "C37", "0");

            // Run the Macro in the spreadsheet to create a Chart
            RunMacro(exL, new Object[] { "CreateChart" });
            // Closing with false discards every cell written here, so the template on disk stays
            // unchanged for the next run. Setting wb to null stops the finally block from closing
            // it a second time.
            wb.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
            wb = null;
            }
            finally
            {
                if (wb != null)
                    wb.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                // Quit runs on both the success and failure paths, after any still-open workbook
                // has been closed unsaved.
                exL.Quit();
            }

            // Store the ENAC Chart as an image in the certificate report
            DeleteReportImage(CertificateReportID, 0);
            // The previous image in slot 0 is deleted first, so the report holds one chart image,
            // loaded from a fixed absolute path after Excel has shut down.
            AddReportImage(CertificateReportID, "C:\\ObdaNex\\MC_ENAC_Chart.jpg", 0);

            // Every path that reaches here returns true; any failure above surfaces as an
            // exception instead of false.
            return (true);
        }

        /// <summary>
        /// Populates an individual cell of the Excel spreadsheet
        /// </summary>
        /// <param name="sheet">Excel worksheet containing the cell</param>
        /// <param name="cell">Cell that is being populated</param>
        /// <param name="value">Value to be stored in the cell</param>
        private void WriteExcelValue(Worksheet sheet, String cell, String value)
        {
            // Passing the same address as both corners yields a single-cell range.
            Range range = (Range)sheet.Range[cell, cell];
            if (range == null)
                Console.WriteLine("ERROR: range == null");
            // This late-bound write of 13 to Value is overwritten by the Value2 assignment on the
            // next line, so the cell ends up holding the string passed in.
            range.GetType().InvokeMember("Value", System.Reflection.BindingFlags.SetProperty, null, range, new object[] { 13 });
            range.Value2 = value;
        }

        /// <summary>
        /// Method to run Macros in the spreadsheet
        /// </summary>
        /// <param name="oApp">Excel application being executed</param>
        /// <param name="oRunArgs">Ooject that holds information about the macro being run</param>
        private void RunMacro(Object oApp, Object[] oRunArgs)
        {
            // Calls Application.Run late-bound. The first array element is the macro name, and any
            // further elements are passed to the macro as its arguments.
            oApp.GetType().InvokeMember("Run", System.Reflection.BindingFlags.InvokeMethod, null, oApp, oRunArgs);
        }

        /// <summary>
        /// Method to create a CertificateReport object
        /// </summary>
        /// <returns>Object representing a Certificate Report</returns>
        public static CertificateReport[] getCertificateReports()
        {
            // The empty array is replaced by whatever the DAO returns, so the result is exactly
            // the DAO's value.
            CertificateReport[] lstReport = new CertificateReport[0];
            lstReport = CertificateReportDAO.GetCertificateReports();
            return lstReport;
        }

        /// <summary>
        /// Method to create a CertificateReport object.  This method will create objects that
        /// contain Serial Numbers, models and other pertinent information giving the user a snapshot
        /// of the report.  This method will not return detailed information about the certificate report.
        /// </summary>
        /// <returns>Object representing a Certificate Report</returns>
        public static CertificateReport[] getCertificateReportAbstracts()
        {
            CertificateReport[] lstReport = new CertificateReport[0];
            // Returns the DAO's abstract list unchanged; this class does no filtering or mapping.
            lstReport = CertificateReportDAO.getCertificateReportAbstracts();
            return lstReport;
        }

        /// <summary>
        /// Method to login into DataX full (production) database
        /// </summary>
        /// <returns>String holding username</returns>
        public static string DataXLogin()
        {
            string username = "";
            // The result is whatever DataXConnection.DataXLogin returns; the initial empty string
            // is always overwritten.
            username = DataXConnection.DataXLogin();
            return username;
        }

        /// <summary>
        /// Method to logout of DataX full (production) database
        /// </summary>
        /// <returns>Success of operation</returns>
        public static bool DataXLogout()
        {
            bool success = true;
            // The initial true is always overwritten, so success reflects only
            // DataXConnection.DataXLogout's return value.
            success = DataXConnection.DataXLogout();
            return success;
        }
    }
}
