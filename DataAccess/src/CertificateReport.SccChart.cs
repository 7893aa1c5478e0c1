/*
 * Fills a workbook template with one certificate report's load points, errors, allowable errors,
 * repeatability, tolerance band and uncertainties, runs the workbook's CreateChart macro, and then
 * replaces the report's image 0 with a picture read from a fixed path. AddSCCChart reads the
 * report through GetReportLinearity and GetReportRepeatability and the instance fields
 * ModelMaxCapacity1, e1 to e4, ModelClass, SpecificationSource and UncertaintySCCArray, and writes
 * each cell through WriteExcelValue. The order of steps matters: all cells are written before the
 * macro runs, the workbook is closed without saving and Excel is quit before the image is
 * replaced, and an exception anywhere in the Excel part skips the image replacement. Report values
 * arrive as "number unit" strings; the number goes into the data cells and the unit into the row
 * labels.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using Microsoft.Office.Interop.Excel;
using ValvaRix;


namespace DataAccess
{
    //all methods in this class are valid only for report of type: Certificate and procedure:ObdaNex Standard.
    public partial class CertificateReport
    {

        #region certificate chart specific methods

        /// <summary>
        /// Builds the chart workbook for CertificateReportID and swaps in a new report image. The
        /// method returns true whenever it finishes; errors from parsing, from Excel or from the
        /// image calls propagate as exceptions, so there is no path that returns false.
        /// Graph_SEA.xls must exist in the current working directory, and the report fields read
        /// below must hold values that parse.
        /// </summary>
        public bool AddSCCChart()
        {

            // A new Excel instance is started on every call. The finally block below quits it on
            // both the success path and the exception path.
            Microsoft.Office.Interop.Excel.Application xlsApp = new Microsoft.Office.Interop.Excel.ApplicationClass();                      
            
            // Open Workbook & get active sheet.
            Microsoft.Office.Interop.Excel.Workbook graphWorkBook = null;
            try
            {
            // The path is built from Directory.GetCurrentDirectory(), so it depends on the
            // process's working directory and not on the folder of the executable. The workbook
            // opens with ReadOnly false, but both Close calls pass SaveChanges false, so the edits
            // made here never reach the template on disk and every call starts from the same
            // template.
            graphWorkBook = (Microsoft.Office.Interop.Excel.Workbook)xlsApp.Workbooks.Open(Directory.GetCurrentDirectory() + "\\Graph_SEA.xls", 0, false, 5, "", "", true, XlPlatform.xlWindows, "\t", true, false, 0, true, true, true);
            // Worksheets is 1-based, so index 1 is the first sheet. Every cell address below
            // refers to that sheet.
            Microsoft.Office.Interop.Excel.Worksheet graphWorkSheet =(Worksheet) graphWorkBook.Worksheets.get_Item(1);            
            
            //pass table values
            ReportLinearity _ReportLinearity = GetReportLinearity(CertificateReportID, 1, true);
            // If the first fetch (third argument true) has "N/A" as its first applied weight, the
            // data is fetched again with false. In that case _ReportLinearity and the
            // _FinalReportLinearity fetched further down come from identical arguments, so rows 30
            // and 31 end up with the same errors.
            if (_ReportLinearity.LinearityWeightApplied1 == "N/A")
                _ReportLinearity = GetReportLinearity(CertificateReportID, 1, false);

            // Header labels are looked up by key through Utilities.GetGlobalText rather than
            // written as literal text.
            WriteExcelValue(graphWorkSheet, "D27", Utilities.GetGlobalText("TEXT_MPEBanding"));
            WriteExcelValue(graphWorkSheet, "F27", Utilities.GetGlobalText("TEXT_MPE"));
            WriteExcelValue(graphWorkSheet, "G27", Utilities.GetGlobalText("TEXT_LOADS"));
            // Each row label gets the unit token of the first applied weight. For "200 g", Split('
            // ')[1] is "g", which gives a label of the form "<text> (g)". The value must contain a
            // space: a bare number, or "N/A" still present after the fallback, has no index 1 and
            // throws. The same holds for C27 and C28 further down.
            WriteExcelValue(graphWorkSheet, "B30", Utilities.GetGlobalText("TEXT_INITIALERROR") + " (" + _ReportLinearity.LinearityWeightApplied1.Split(' ')[1] + ")");
            WriteExcelValue(graphWorkSheet, "B31", Utilities.GetGlobalText("TEXT_FINALERROR") + " (" + _ReportLinearity.LinearityWeightApplied1.Split(' ')[1] + ")");
            WriteExcelValue(graphWorkSheet, "B37", Utilities.GetGlobalText("TEXT_MEP") + " (" + _ReportLinearity.LinearityWeightApplied1.Split(' ')[1] + ")");            
            WriteExcelValue(graphWorkSheet, "B42", Utilities.GetGlobalText("TEXT_LOADS") + " (" + _ReportLinearity.LinearityWeightApplied1.Split(' ')[1] + ")");

            #region // uncertainty

            // Load rows 29, 40 and 42 (columns C to M for points 1 to 11) come from
            // TotalWeight1..11 under the substitution method and from LinearityWeightApplied1..11
            // otherwise. Both branches write the same cells, so a layout change has to be made in
            // both.
            if (_ReportLinearity.LinearitySubstitutionMethod == true)
            {
                WriteExcelValue(graphWorkSheet, "C29", _ReportLinearity.TotalWeight1.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "D29", _ReportLinearity.TotalWeight2.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "E29", _ReportLinearity.TotalWeight3.Split(' ')[0]);
                // Points 1 to 3 are written unconditionally. From point 4 on, a leading token that
                // Utilities.IsNumeric rejects, such as "N/A", is written as an empty string, so
                // the cell stays blank instead of holding text.
                WriteExcelValue(graphWorkSheet, "F29", Utilities.IsNumeric(_ReportLinearity.TotalWeight4.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight4.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "G29", Utilities.IsNumeric(_ReportLinearity.TotalWeight5.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight5.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "H29", Utilities.IsNumeric(_ReportLinearity.TotalWeight6.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight6.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "I29", Utilities.IsNumeric(_ReportLinearity.TotalWeight7.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight7.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "J29", Utilities.IsNumeric(_ReportLinearity.TotalWeight8.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight8.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "K29", Utilities.IsNumeric(_ReportLinearity.TotalWeight9.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight9.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "L29", Utilities.IsNumeric(_ReportLinearity.TotalWeight10.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight10.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "M29", Utilities.IsNumeric(_ReportLinearity.TotalWeight11.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight11.Split(' ')[0]);

                // Row 40 receives the same load values as row 29.
                WriteExcelValue(graphWorkSheet, "C40", _ReportLinearity.TotalWeight1.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "D40", _ReportLinearity.TotalWeight2.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "E40", _ReportLinearity.TotalWeight3.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "F40", Utilities.IsNumeric(_ReportLinearity.TotalWeight4.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight4.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "G40", Utilities.IsNumeric(_ReportLinearity.TotalWeight5.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight5.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "H40", Utilities.IsNumeric(_ReportLinearity.TotalWeight6.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight6.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "I40", Utilities.IsNumeric(_ReportLinearity.TotalWeight7.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight7.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "J40", Utilities.IsNumeric(_ReportLinearity.TotalWeight8.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight8.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "K40", Utilities.IsNumeric(_ReportLinearity.TotalWeight9.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight9.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "L40", Utilities.IsNumeric(_ReportLinearity.TotalWeight10.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight10.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "M40", Utilities.IsNumeric(_ReportLinearity.TotalWeight11.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight11.Split(' ')[0]);

                // Row 42 receives them a third time; its label in B42 carries the unit suffix.
                WriteExcelValue(graphWorkSheet, "C42", _ReportLinearity.TotalWeight1.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "D42", _ReportLinearity.TotalWeight2.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "E42", _ReportLinearity.TotalWeight3.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "F42", Utilities.IsNumeric(_ReportLinearity.TotalWeight4.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight4.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "G42", Utilities.IsNumeric(_ReportLinearity.TotalWeight5.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight5.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "H42", Utilities.IsNumeric(_ReportLinearity.TotalWeight6.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight6.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "I42", Utilities.IsNumeric(_ReportLinearity.TotalWeight7.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight7.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "J42", Utilities.IsNumeric(_ReportLinearity.TotalWeight8.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight8.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "K42", Utilities.IsNumeric(_ReportLinearity.TotalWeight9.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight9.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "L42", Utilities.IsNumeric(_ReportLinearity.TotalWeight10.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight10.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "M42", Utilities.IsNumeric(_ReportLinearity.TotalWeight11.Split(' ')[0]) == false ? "" : _ReportLinearity.TotalWeight11.Split(' ')[0]);
            }
            else
            {
                // These are the same three rows as in the substitution branch, filled from the
                // applied weights. Split(' ')[0] keeps only the number, so "500 g" becomes "500".
                WriteExcelValue(graphWorkSheet, "C29", _ReportLinearity.LinearityWeightApplied1.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "D29", _ReportLinearity.LinearityWeightApplied2.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "E29", _ReportLinearity.LinearityWeightApplied3.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "F29", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied4.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied4.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "G29", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied5.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied5.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "H29", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied6.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied6.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "I29", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied7.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied7.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "J29", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied8.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied8.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "K29", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied9.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied9.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "L29", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied10.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied10.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "M29", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied11.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied11.Split(' ')[0]);

                WriteExcelValue(graphWorkSheet, "C40", _ReportLinearity.LinearityWeightApplied1.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "D40", _ReportLinearity.LinearityWeightApplied2.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "E40", _ReportLinearity.LinearityWeightApplied3.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "F40", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied4.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied4.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "G40", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied5.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied5.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "H40", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied6.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied6.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "I40", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied7.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied7.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "J40", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied8.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied8.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "K40", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied9.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied9.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "L40", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied10.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied10.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "M40", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied11.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied11.Split(' ')[0]);

                WriteExcelValue(graphWorkSheet, "C42", _ReportLinearity.LinearityWeightApplied1.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "D42", _ReportLinearity.LinearityWeightApplied2.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "E42", _ReportLinearity.LinearityWeightApplied3.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "F42", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied4.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied4.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "G42", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied5.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied5.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "H42", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied6.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied6.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "I42", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied7.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied7.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "J42", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied8.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied8.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "K42", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied9.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied9.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "L42", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied10.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied10.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "M42", Utilities.IsNumeric(_ReportLinearity.LinearityWeightApplied11.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityWeightApplied11.Split(' ')[0]);
            }

            // Row 34 holds the allowable error of each of the 11 points, taken from
            // _ReportLinearity whichever branch ran above. Points 4 to 11 are blanked when they
            // are not numeric.
            WriteExcelValue(graphWorkSheet, "C34", _ReportLinearity.LinearityAllowableErrorDivision1.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "D34", _ReportLinearity.LinearityAllowableErrorDivision2.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "E34", _ReportLinearity.LinearityAllowableErrorDivision3.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "F34", Utilities.IsNumeric(_ReportLinearity.LinearityAllowableErrorDivision4.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityAllowableErrorDivision4.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "G34", Utilities.IsNumeric(_ReportLinearity.LinearityAllowableErrorDivision5.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityAllowableErrorDivision5.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "H34", Utilities.IsNumeric(_ReportLinearity.LinearityAllowableErrorDivision6.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityAllowableErrorDivision6.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "I34", Utilities.IsNumeric(_ReportLinearity.LinearityAllowableErrorDivision7.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityAllowableErrorDivision7.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "J34", Utilities.IsNumeric(_ReportLinearity.LinearityAllowableErrorDivision8.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityAllowableErrorDivision8.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "K34", Utilities.IsNumeric(_ReportLinearity.LinearityAllowableErrorDivision9.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityAllowableErrorDivision9.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "L34", Utilities.IsNumeric(_ReportLinearity.LinearityAllowableErrorDivision10.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityAllowableErrorDivision10.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "M34", Utilities.IsNumeric(_ReportLinearity.LinearityAllowableErrorDivision11.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityAllowableErrorDivision11.Split(' ')[0]);

            // Row 30 carries the initial-error label and takes its errors from _ReportLinearity,
            // that is, from whichever fetch remained after the "N/A" check at the top.
            WriteExcelValue(graphWorkSheet, "C30", _ReportLinearity.LinearityErrorUOM1.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "D30", _ReportLinearity.LinearityErrorUOM2.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "E30", _ReportLinearity.LinearityErrorUOM3.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "F30", Utilities.IsNumeric(_ReportLinearity.LinearityErrorUOM4.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityErrorUOM4.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "G30", Utilities.IsNumeric(_ReportLinearity.LinearityErrorUOM5.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityErrorUOM5.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "H30", Utilities.IsNumeric(_ReportLinearity.LinearityErrorUOM6.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityErrorUOM6.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "I30", Utilities.IsNumeric(_ReportLinearity.LinearityErrorUOM7.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityErrorUOM7.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "J30", Utilities.IsNumeric(_ReportLinearity.LinearityErrorUOM8.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityErrorUOM8.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "K30", Utilities.IsNumeric(_ReportLinearity.LinearityErrorUOM9.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityErrorUOM9.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "L30", Utilities.IsNumeric(_ReportLinearity.LinearityErrorUOM10.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityErrorUOM10.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "M30", Utilities.IsNumeric(_ReportLinearity.LinearityErrorUOM11.Split(' ')[0]) == false ? "" : _ReportLinearity.LinearityErrorUOM11.Split(' ')[0]);

            // A separate fetch with false supplies row 31, which carries the final-error label.
            // This fetch runs no matter which arguments produced _ReportLinearity.
            ReportLinearity _FinalReportLinearity = GetReportLinearity(CertificateReportID, 1, false);
            WriteExcelValue(graphWorkSheet, "C31", _FinalReportLinearity.LinearityErrorUOM1.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "D31", _FinalReportLinearity.LinearityErrorUOM2.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "E31", _FinalReportLinearity.LinearityErrorUOM3.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "F31", Utilities.IsNumeric(_FinalReportLinearity.LinearityErrorUOM4.Split(' ')[0]) == false ? "" : _FinalReportLinearity.LinearityErrorUOM4.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "G31", Utilities.IsNumeric(_FinalReportLinearity.LinearityErrorUOM5.Split(' ')[0]) == false ? "" : _FinalReportLinearity.LinearityErrorUOM5.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "H31", Utilities.IsNumeric(_FinalReportLinearity.LinearityErrorUOM6.Split(' ')[0]) == false ? "" : _FinalReportLinearity.LinearityErrorUOM6.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "I31", Utilities.IsNumeric(_FinalReportLinearity.LinearityErrorUOM7.Split(' ')[0]) == false ? "" : _FinalReportLinearity.LinearityErrorUOM7.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "J31", Utilities.IsNumeric(_FinalReportLinearity.LinearityErrorUOM8.Split(' ')[0]) == false ? "" : _FinalReportLinearity.LinearityErrorUOM8.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "K31", Utilities.IsNumeric(_FinalReportLinearity.LinearityErrorUOM9.Split(' ')[0]) == false ? "" : _FinalReportLinearity.LinearityErrorUOM9.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "L31", Utilities.IsNumeric(_FinalReportLinearity.LinearityErrorUOM10.Split(' ')[0]) == false ? "" : _FinalReportLinearity.LinearityErrorUOM10.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "M31", Utilities.IsNumeric(_FinalReportLinearity.LinearityErrorUOM11.Split(' ')[0]) == false ? "" : _FinalReportLinearity.LinearityErrorUOM11.Split(' ')[0]);

            // Repeatability supplies a single standard deviation, which is copied into every
            // filled column of row 32, so each load point shows the same value.
            ReportRepeatability _ReportRepeatability = GetReportRepeatability(CertificateReportID, 1);
            WriteExcelValue(graphWorkSheet, "C32", _ReportRepeatability.StandardDeviation.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "D32", _ReportRepeatability.StandardDeviation.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "E32", _ReportRepeatability.StandardDeviation.Split(' ')[0]);
            // From column F on, the gate is whether _ReportLinearity's error at that same point is
            // numeric, not the deviation itself. If LinearityErrorUOM4 is "N/A", F32 is blank even
            // though a deviation exists, so row 32 has entries only where row 30 has them.
            WriteExcelValue(graphWorkSheet, "F32", Utilities.IsNumeric(_ReportLinearity.LinearityErrorUOM4.Split(' ')[0]) == false ? "" : _ReportRepeatability.StandardDeviation.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "G32", Utilities.IsNumeric(_ReportLinearity.LinearityErrorUOM5.Split(' ')[0]) == false ? "" : _ReportRepeatability.StandardDeviation.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "H32", Utilities.IsNumeric(_ReportLinearity.LinearityErrorUOM6.Split(' ')[0]) == false ? "" : _ReportRepeatability.StandardDeviation.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "I32", Utilities.IsNumeric(_ReportLinearity.LinearityErrorUOM7.Split(' ')[0]) == false ? "" : _ReportRepeatability.StandardDeviation.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "J32", Utilities.IsNumeric(_ReportLinearity.LinearityErrorUOM8.Split(' ')[0]) == false ? "" : _ReportRepeatability.StandardDeviation.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "K32", Utilities.IsNumeric(_ReportLinearity.LinearityErrorUOM9.Split(' ')[0]) == false ? "" : _ReportRepeatability.StandardDeviation.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "L32", Utilities.IsNumeric(_ReportLinearity.LinearityErrorUOM10.Split(' ')[0]) == false ? "" : _ReportRepeatability.StandardDeviation.Split(' ')[0]);
            WriteExcelValue(graphWorkSheet, "M32", Utilities.IsNumeric(_ReportLinearity.LinearityErrorUOM11.Split(' ')[0]) == false ? "" : _ReportRepeatability.StandardDeviation.Split(' ')[0]);

            // C27 and C28 both receive the unit token of the first applied weight, for example "g"
            // from "200 g".
            WriteExcelValue(graphWorkSheet, "C27", _ReportLinearity.LinearityWeightApplied1.Split(' ')[1]);
            WriteExcelValue(graphWorkSheet, "C28", _ReportLinearity.LinearityWeightApplied1.Split(' ')[1]);

            //e value of each range              
            double[] mva = new double[ModelMaxCapacity1.Split('/').Length];
            // Both arrays get one slot per '/'-separated range of ModelMaxCapacity1, so "3000 g /
            // 6000 g" gives a length of 2.
            double[] dbl_ModelMaxCapacity = new double[ModelMaxCapacity1.Split('/').Length];

            // parse max capacity string
            for (int i = 0; i < mva.Length; i++)
            {
                // Ranges 0 to 3 take the e values e1, e2, e3 and e4 in that order. A fifth or
                // later range falls through the switch and keeps 0 in mva.
                switch (i)
                {
                    case 0:
                        mva[i] = Convert.ToDouble(e1);
                        break;
                    case 1:
                        mva[i] = Convert.ToDouble(e2);
                        break;
                    case 2:
                        mva[i] = Convert.ToDouble(e3);
                        break;
                    case 3:
                        mva[i] = Convert.ToDouble(e4);
                        break;
                }

                string temp = ModelMaxCapacity1.Split('/')[i].Trim();
                dbl_ModelMaxCapacity[i] = Convert.ToDouble(temp.Split(' ')[0].Trim());
            }

            // A customer specification builds the band directly from the linearity data; any other
            // value goes through the banding calculation in the else branch. The comparison is
            // exact and case-sensitive.
            if (SpecificationSource == "Cust")
            {
                // Rows 37, 38 and 39 hold the load, the upper limit and the lower limit. Column C
                // starts at load 0 with the first point's tolerance, and the lower limit is the
                // same text with a leading "-".
                WriteExcelValue(graphWorkSheet, "C37", "0");
                WriteExcelValue(graphWorkSheet, "C38", _ReportLinearity.LinearityAllowableErrorDivision1.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "C39", "-" + _ReportLinearity.LinearityAllowableErrorDivision1.Split(' ')[0]);

                // Point 1 fills column D. Each point from 2 on fills two adjacent columns with the
                // same load and tolerance: point 2 in E and F, point 3 in G and H, and so on up to
                // point 11 in W and X. Example with tolerance 1 at load 100 and tolerance 2 at
                // load 500: C=(0, 1, -1), D=(100, 1, -1), E=F=(500, 2, -2).
                WriteExcelValue(graphWorkSheet, "D37", _ReportLinearity.LinearityWeightApplied1.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "D38", _ReportLinearity.LinearityAllowableErrorDivision1.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "D39", "-" + _ReportLinearity.LinearityAllowableErrorDivision1.Split(' ')[0]);

                WriteExcelValue(graphWorkSheet, "E37", _ReportLinearity.LinearityWeightApplied2.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "E38", _ReportLinearity.LinearityAllowableErrorDivision2.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "E39", "-" + _ReportLinearity.LinearityAllowableErrorDivision2.Split(' ')[0]);

                WriteExcelValue(graphWorkSheet, "F37", _ReportLinearity.LinearityWeightApplied2.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "F38", _ReportLinearity.LinearityAllowableErrorDivision2.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "F39", "-" + _ReportLinearity.LinearityAllowableErrorDivision2.Split(' ')[0]);

                WriteExcelValue(graphWorkSheet, "G37", _ReportLinearity.LinearityWeightApplied3.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "G38", _ReportLinearity.LinearityAllowableErrorDivision3.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "G39", "-" + _ReportLinearity.LinearityAllowableErrorDivision3.Split(' ')[0]);

                WriteExcelValue(graphWorkSheet, "H37", _ReportLinearity.LinearityWeightApplied3.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "H38", _ReportLinearity.LinearityAllowableErrorDivision3.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "H39", "-" + _ReportLinearity.LinearityAllowableErrorDivision3.Split(' ')[0]);

                // From point 4 on, a column pair is blanked when its applied weight is exactly
                // "N/A". This check is a string comparison, not Utilities.IsNumeric, so any other
                // non-numeric text is still split and written.
                WriteExcelValue(graphWorkSheet, "I37", (_ReportLinearity.LinearityWeightApplied4 != "N/A") ? _ReportLinearity.LinearityWeightApplied4.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "I38", (_ReportLinearity.LinearityWeightApplied4 != "N/A") ? _ReportLinearity.LinearityAllowableErrorDivision4.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "I39", (_ReportLinearity.LinearityWeightApplied4 != "N/A") ? "-" + _ReportLinearity.LinearityAllowableErrorDivision4.Split(' ')[0] : "");

                WriteExcelValue(graphWorkSheet, "J37", (_ReportLinearity.LinearityWeightApplied4 != "N/A") ? _ReportLinearity.LinearityWeightApplied4.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "J38", (_ReportLinearity.LinearityWeightApplied4 != "N/A") ? _ReportLinearity.LinearityAllowableErrorDivision4.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "J39", (_ReportLinearity.LinearityWeightApplied4 != "N/A") ? "-" + _ReportLinearity.LinearityAllowableErrorDivision4.Split(' ')[0] : "");

                WriteExcelValue(graphWorkSheet, "K37", (_ReportLinearity.LinearityWeightApplied5 != "N/A") ? _ReportLinearity.LinearityWeightApplied5.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "K38", (_ReportLinearity.LinearityWeightApplied5 != "N/A") ? _ReportLinearity.LinearityAllowableErrorDivision5.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "K39", (_ReportLinearity.LinearityWeightApplied5 != "N/A") ? "-" + _ReportLinearity.LinearityAllowableErrorDivision5.Split(' ')[0] : "");

                WriteExcelValue(graphWorkSheet, "L37", (_ReportLinearity.LinearityWeightApplied5 != "N/A") ? _ReportLinearity.LinearityWeightApplied5.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "L38", (_ReportLinearity.LinearityWeightApplied5 != "N/A") ? _ReportLinearity.LinearityAllowableErrorDivision5.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "L39", (_ReportLinearity.LinearityWeightApplied5 != "N/A") ? "-" + _ReportLinearity.LinearityAllowableErrorDivision5.Split(' ')[0] : "");

                WriteExcelValue(graphWorkSheet, "M37", (_ReportLinearity.LinearityWeightApplied6 != "N/A") ? _ReportLinearity.LinearityWeightApplied6.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "M38", (_ReportLinearity.LinearityWeightApplied6 != "N/A") ? _ReportLinearity.LinearityAllowableErrorDivision6.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "M39", (_ReportLinearity.LinearityWeightApplied6 != "N/A") ? "-" + _ReportLinearity.LinearityAllowableErrorDivision6.Split(' ')[0] : "");

                WriteExcelValue(graphWorkSheet, "N37", (_ReportLinearity.LinearityWeightApplied6 != "N/A") ? _ReportLinearity.LinearityWeightApplied6.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "N38", (_ReportLinearity.LinearityWeightApplied6 != "N/A") ? _ReportLinearity.LinearityAllowableErrorDivision6.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "N39", (_ReportLinearity.LinearityWeightApplied6 != "N/A") ? "-" + _ReportLinearity.LinearityAllowableErrorDivision6.Split(' ')[0] : "");

                WriteExcelValue(graphWorkSheet, "O37", (_ReportLinearity.LinearityWeightApplied7 != "N/A") ? _ReportLinearity.LinearityWeightApplied7.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "O38", (_ReportLinearity.LinearityWeightApplied7 != "N/A") ? _ReportLinearity.LinearityAllowableErrorDivision7.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "O39", (_ReportLinearity.LinearityWeightApplied7 != "N/A") ? "-" + _ReportLinearity.LinearityAllowableErrorDivision7.Split(' ')[0] : "");

                WriteExcelValue(graphWorkSheet, "P37", (_ReportLinearity.LinearityWeightApplied7 != "N/A") ? _ReportLinearity.LinearityWeightApplied7.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "P38", (_ReportLinearity.LinearityWeightApplied7 != "N/A") ? _ReportLinearity.LinearityAllowableErrorDivision7.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "P39", (_ReportLinearity.LinearityWeightApplied7 != "N/A") ? "-" + _ReportLinearity.LinearityAllowableErrorDivision7.Split(' ')[0] : "");

                WriteExcelValue(graphWorkSheet, "Q37", (_ReportLinearity.LinearityWeightApplied8 != "N/A") ? _ReportLinearity.LinearityWeightApplied8.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "Q38", (_ReportLinearity.LinearityWeightApplied8 != "N/A") ? _ReportLinearity.LinearityAllowableErrorDivision8.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "Q39", (_ReportLinearity.LinearityWeightApplied8 != "N/A") ? "-" + _ReportLinearity.LinearityAllowableErrorDivision8.Split(' ')[0] : "");

                WriteExcelValue(graphWorkSheet, "R37", (_ReportLinearity.LinearityWeightApplied8 != "N/A") ? _ReportLinearity.LinearityWeightApplied8.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "R38", (_ReportLinearity.LinearityWeightApplied8 != "N/A") ? _ReportLinearity.LinearityAllowableErrorDivision8.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "R39", (_ReportLinearity.LinearityWeightApplied8 != "N/A") ? "-" + _ReportLinearity.LinearityAllowableErrorDivision8.Split(' ')[0] : "");

                WriteExcelValue(graphWorkSheet, "S37", (_ReportLinearity.LinearityWeightApplied9 != "N/A") ? _ReportLinearity.LinearityWeightApplied9.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "S38", (_ReportLinearity.LinearityWeightApplied9 != "N/A") ? _ReportLinearity.LinearityAllowableErrorDivision9.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "S39", (_ReportLinearity.LinearityWeightApplied9 != "N/A") ? "-" + _ReportLinearity.LinearityAllowableErrorDivision9.Split(' ')[0] : "");

                WriteExcelValue(graphWorkSheet, "T37", (_ReportLinearity.LinearityWeightApplied9 != "N/A") ? _ReportLinearity.LinearityWeightApplied9.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "T38", (_ReportLinearity.LinearityWeightApplied9 != "N/A") ? _ReportLinearity.LinearityAllowableErrorDivision9.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "T39", (_ReportLinearity.LinearityWeightApplied9 != "N/A") ? "-" + _ReportLinearity.LinearityAllowableErrorDivision9.Split(' ')[0] : "");

                WriteExcelValue(graphWorkSheet, "U37", (_ReportLinearity.LinearityWeightApplied10 != "N/A") ? _ReportLinearity.LinearityWeightApplied10.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "U38", (_ReportLinearity.LinearityWeightApplied10 != "N/A") ? _ReportLinearity.LinearityAllowableErrorDivision10.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "U39", (_ReportLinearity.LinearityWeightApplied10 != "N/A") ? "-" + _ReportLinearity.LinearityAllowableErrorDivision10.Split(' ')[0] : "");

                WriteExcelValue(graphWorkSheet, "V37", (_ReportLinearity.LinearityWeightApplied10 != "N/A") ? _ReportLinearity.LinearityWeightApplied10.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "V38", (_ReportLinearity.LinearityWeightApplied10 != "N/A") ? _ReportLinearity.LinearityAllowableErrorDivision10.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "V39", (_ReportLinearity.LinearityWeightApplied10 != "N/A") ? "-" + _ReportLinearity.LinearityAllowableErrorDivision10.Split(' ')[0] : "");

                WriteExcelValue(graphWorkSheet, "W37", (_ReportLinearity.LinearityWeightApplied11 != "N/A") ? _ReportLinearity.LinearityWeightApplied11.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "W38", (_ReportLinearity.LinearityWeightApplied11 != "N/A") ? _ReportLinearity.LinearityAllowableErrorDivision11.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "W39", (_ReportLinearity.LinearityWeightApplied11 != "N/A") ? "-" + _ReportLinearity.LinearityAllowableErrorDivision11.Split(' ')[0] : "");

                WriteExcelValue(graphWorkSheet, "X37", (_ReportLinearity.LinearityWeightApplied11 != "N/A") ? _ReportLinearity.LinearityWeightApplied11.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "X38", (_ReportLinearity.LinearityWeightApplied11 != "N/A") ? _ReportLinearity.LinearityAllowableErrorDivision11.Split(' ')[0] : "");
                WriteExcelValue(graphWorkSheet, "X39", (_ReportLinearity.LinearityWeightApplied11 != "N/A") ? "-" + _ReportLinearity.LinearityAllowableErrorDivision11.Split(' ')[0] : "");

                // This branch always clears columns Y and Z, so no template content remains to the
                // right of the last pair.
                WriteExcelValue(graphWorkSheet, "Y37", "");
                WriteExcelValue(graphWorkSheet, "Y38", "");
                WriteExcelValue(graphWorkSheet, "Y39", "");

                WriteExcelValue(graphWorkSheet, "Z37", "");
                WriteExcelValue(graphWorkSheet, "Z38", "");
                WriteExcelValue(graphWorkSheet, "Z39", "");

            }
            else
            {
                // Otherwise, the band loads and tolerances come from the OIML banding calculation
                // for the model class, using the e values and the capacity of each range.
                ArrayList banding = Calculations.GetOIMLBanding(ModelClass, mva, dbl_ModelMaxCapacity);
                // Both lists are computed from the same class, e values and capacities. The loop
                // below reads entry i of each, so both are taken in band order. Tolerance entries
                // are unboxed as double further down, so they have to be boxed doubles.
                ArrayList tolerances = Calculations.GetOIMLBandingTolerances(ModelClass, mva, dbl_ModelMaxCapacity);

                // Up to 7 bands are written, each into a pair of columns (C/D, E/F, …, O/P). This
                // branch does not touch columns Q to Z, which keep whatever the template holds.
                for (int i = 0; i < 7; i++)
                {
                    // mpe and load hold the two column letters of the pair; both columns of a row
                    // receive the same value.
                    string tol = "";
                    string mpe = "";
                    string load = "";
                    switch (i)
                    {
                        // i selects the column pair: 0 → C/D, 1 → E/F, and so on two letters at a
                        // time up to 6 → O/P.
                        case 0:
                            mpe = "C";
                            load = "D";
                            break;
                        case 1:
                            mpe = "E";
                            load = "F";
                            break;
                        case 2:
                            mpe = "G";
                            load = "H";
                            break;
                        case 3:
                            mpe = "I";
                            load = "J";
                            break;
                        case 4:
                            mpe = "K";
                            load = "L";
                            break;
                        case 5:
                            mpe = "M";
                            load = "N";
                            break;
                        case 6:
                            mpe = "O";
                            load = "P";
                            break;
                    }


                    // When band i is past the end of the tolerance list, all three rows of its
                    // pair are written blank, so fewer than 7 tolerances leave the remaining pairs
                    // empty.
                    if (tolerances.Count < i + 1)
                        tol = "";
                    else
                        tol = tolerances[i].ToString();



                    // The upper-limit row 38 receives the tolerance as text.
                    WriteExcelValue(graphWorkSheet, mpe + "38", tol);
                    WriteExcelValue(graphWorkSheet, load + "38", tol);

                    // The lower-limit row 39 receives the negated tolerance, so 0.5 becomes
                    // "-0.5". The (double) cast is an unboxing, so an entry stored as any other
                    // type throws InvalidCastException.
                    if (tolerances.Count < i + 1)
                        tol = "";
                    else
                        tol = (-1 * (double)tolerances[i]).ToString();

                    WriteExcelValue(graphWorkSheet, mpe + "39", tol);
                    WriteExcelValue(graphWorkSheet, load + "39", tol);

                    // The load row needs both lists to reach index i. Example: tolerances {0.5,
                    // 1.0} and banding {500} give C/D = 500, 0.5, -0.5; E/F = blank, 1, -1; and
                    // G/H through O/P all blank.
                    if (tolerances.Count < i + 1)
                        tol = "";
                    else if (i >= banding.Count)
                        tol = ""; // the final LER is shown only when banded
                    else
                        tol = banding[i].ToString();

                    // The value written to C37 here when i = 0 is replaced by "0" right after the
                    // loop.
                    WriteExcelValue(graphWorkSheet, mpe + "37", tol);
                    WriteExcelValue(graphWorkSheet, load + "37", tol);
                }
            }

            #endregion

            // This runs after both branches, so the load in column C is always 0 whatever the
            // branch wrote there.
            WriteExcelValue(graphWorkSheet, "C37", "0");

            // Uncertainties are written only when the array has a first element that is not null.
            // Indexes 1 and 2 are then read without a length check, so at least three entries are
            // assumed. Columns F to M are filled only as far as the array reaches.
            if ((UncertaintySCCArray.Length > 0) && (UncertaintySCCArray[0] != null))
            {
                string mySCCrow = "";
                string myCRow = "";
                // The as-left flag on Utilities.cr decides which row receives the uncertainties:
                // row 44 when it is set, row 35 otherwise. The other row is cleared below, so
                // exactly one of rows 35 and 44 carries values.
                if (Utilities.cr.AsLeftTest)
                {
                    mySCCrow = "44";
                    myCRow = "35";
                }
                else
                {
                    mySCCrow = "35";
                    myCRow = "44";
                }


                // Only the leading number of each entry's sTotalUnc is written, so "0.12 g"
                // becomes "0.12".
                WriteExcelValue(graphWorkSheet, "C" + mySCCrow, UncertaintySCCArray[0].sTotalUnc.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "D" + mySCCrow, UncertaintySCCArray[1].sTotalUnc.Split(' ')[0]);
                WriteExcelValue(graphWorkSheet, "E" + mySCCrow, UncertaintySCCArray[2].sTotalUnc.Split(' ')[0]);

                // Columns F to M correspond to indexes 3 to 10, and a shorter array blanks the
                // columns it does not reach. Entries past index 10 are never written.
                if (UncertaintySCCArray.Length > 3)
                    WriteExcelValue(graphWorkSheet, "F" + mySCCrow, UncertaintySCCArray[3].sTotalUnc.Split(' ')[0]);
                else
                    WriteExcelValue(graphWorkSheet, "F" + mySCCrow, "");
                if (UncertaintySCCArray.Length > 4)
                    WriteExcelValue(graphWorkSheet, "G" + mySCCrow, UncertaintySCCArray[4].sTotalUnc.Split(' ')[0]);
                else
                    WriteExcelValue(graphWorkSheet, "G" + mySCCrow, "");
                if (UncertaintySCCArray.Length > 5)
                    WriteExcelValue(graphWorkSheet, "H" + mySCCrow, UncertaintySCCArray[5].sTotalUnc.Split(' ')[0]);
                else
                    WriteExcelValue(graphWorkSheet, "H" + mySCCrow, "");
                if (UncertaintySCCArray.Length > 6)
                    WriteExcelValue(graphWorkSheet, "I" + mySCCrow, UncertaintySCCArray[6].sTotalUnc.Split(' ')[0]);
                else
                    WriteExcelValue(graphWorkSheet, "I" + mySCCrow, "");
                if (UncertaintySCCArray.Length > 7)
                    WriteExcelValue(graphWorkSheet, "J" + mySCCrow, UncertaintySCCArray[7].sTotalUnc.Split(' ')[0]);
                else
                    WriteExcelValue(graphWorkSheet, "J" + mySCCrow, "");
                if (UncertaintySCCArray.Length > 8)
                    WriteExcelValue(graphWorkSheet, "K" + mySCCrow, UncertaintySCCArray[8].sTotalUnc.Split(' ')[0]);
                else
                    WriteExcelValue(graphWorkSheet, "K" + mySCCrow, "");
                if (UncertaintySCCArray.Length > 9)
                    WriteExcelValue(graphWorkSheet, "L" + mySCCrow, UncertaintySCCArray[9].sTotalUnc.Split(' ')[0]);
                else
                    WriteExcelValue(graphWorkSheet, "L" + mySCCrow, "");
                if (UncertaintySCCArray.Length > 10)
                    WriteExcelValue(graphWorkSheet, "M" + mySCCrow, UncertaintySCCArray[10].sTotalUnc.Split(' ')[0]);
                else
                    WriteExcelValue(graphWorkSheet, "M" + mySCCrow, "");

                // The unused row is blanked across C to M, so template contents do not appear next
                // to the real uncertainties.
                WriteExcelValue(graphWorkSheet, "C" + myCRow, "");
                WriteExcelValue(graphWorkSheet, "D" + myCRow, "");
                WriteExcelValue(graphWorkSheet, "E" + myCRow, "");
                WriteExcelValue(graphWorkSheet, "F" + myCRow, "");
                WriteExcelValue(graphWorkSheet, "G" + myCRow, "");
                WriteExcelValue(graphWorkSheet, "H" + myCRow, "");
                WriteExcelValue(graphWorkSheet, "I" + myCRow, "");
                WriteExcelValue(graphWorkSheet, "J" + myCRow, "");
                WriteExcelValue(graphWorkSheet, "K" + myCRow, "");
                WriteExcelValue(graphWorkSheet, "L" + myCRow, "");
                WriteExcelValue(graphWorkSheet, "M" + myCRow, "");
            }
            else
            {
                // Without uncertainty data only row 35 is cleared; row 44 is left as the template
                // holds it.
                WriteExcelValue(graphWorkSheet, "C35", "");
                WriteExcelValue(graphWorkSheet, "D35", "");
                WriteExcelValue(graphWorkSheet, "E35", "");
                WriteExcelValue(graphWorkSheet, "F35", "");
                WriteExcelValue(graphWorkSheet, "G35", "");
                WriteExcelValue(graphWorkSheet, "H35", "");
                WriteExcelValue(graphWorkSheet, "I35", "");
                WriteExcelValue(graphWorkSheet, "J35", "");
                WriteExcelValue(graphWorkSheet, "K35", "");
                WriteExcelValue(graphWorkSheet, "L35", "");
                WriteExcelValue(graphWorkSheet, "M35", "");
            }

            //make chart
            RunMacro(xlsApp, new Object[] { "CreateChart" });
            // close graph_sea and continue execution!
            graphWorkBook.Close(false, (object)System.Reflection.Missing.Value, (object)System.Reflection.Missing.Value);
            // At this point the CreateChart macro has run and the workbook has been closed without
            // saving. Setting the reference to null tells the finally block that the close has
            // already happened, so it does not close the workbook a second time.
            graphWorkBook = null;
            }
            finally
            {
                // The reference is non-null here only when an exception left the workbook open. It
                // is then closed without saving before the exception continues upward.
                if (graphWorkBook != null)
                    graphWorkBook.Close(false, (object)System.Reflection.Missing.Value, (object)System.Reflection.Missing.Value);
                // Quit runs on every path once Excel has started, including after an exception.
                xlsApp.Quit();
            }

            // remove old SCC chart from database
            DeleteReportImage(CertificateReportID, 0);

            // save new SCC chart to database
            AddReportImage(CertificateReportID, "C:\\ObdaNex\\MC_ENAC_Chart.jpg", 0);

            // This line is reached only when nothing above threw. The report's image 0 has been
            // deleted, and a new one has been added from a fixed path that this method never
            // writes itself, so that file has to exist by this point. An exception in either image
            // call also propagates instead of producing false.
            return true;
            
        }

        #endregion certificate chart specific methods
    }
}
