/*
 * Fills an Excel chart template with one certificate report's linearity, repeatability, OIML
 * banding and uncertainty figures, then has a workbook macro build the chart and stores the
 * resulting image against the report. AddSEAChart drives Excel through COM interop. It opens
 * Graph_SEA.xls from the process's current directory, writes labels and numbers cell by cell
 * through WriteExcelValue, and runs the CreateChart macro. Values come from GetReportLinearity,
 * GetReportRepeatability, the Calculations banding routines and members of this partial class such
 * as CertificateReportID, ModelMaxCapacity1, ModelClass, e1 to e4 and UncertaintySCCArray. Most
 * report strings hold a number and a unit separated by a space, so token 0 goes into data cells
 * and token 1 into unit labels.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;

namespace DataAccess
{
    public partial class CertificateReport
    {
        /// <summary>
        /// Returns true once the image has been stored and has no path that returns false. Any
        /// failure, such as a missing template, a conversion error or an interop error, surfaces as
        /// an exception, and Excel is still shut down by the finally block. CertificateReportID and
        /// the model fields must be set before the call, because every value written is read from
        /// them.
        /// </summary>
        public bool AddSEAChart()
        {
            // Each call starts its own Excel instance, which this method owns. The finally block
            // quits that instance whether the fill succeeds or throws.
            Excel.Application xl = new Excel.ApplicationClass();
            Excel.Workbook xlworkbook = null;
            Excel.Worksheet xlworksheet = null;
            // Everything after Excel starts sits inside this try, so the finally block runs even
            // when opening the template fails.
            try
            {

            // The template path is built from the current working directory, not the assembly
            // folder, so the call only finds Graph_SEA.xls when the process runs from the folder
            // that holds it. The ReadOnly argument is false, but the workbook is never saved.
            xlworkbook = xl.Workbooks.Open( System.IO.Directory.GetCurrentDirectory() + @"\Graph_SEA.xls", 0, false, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", true, false, 0, true, true, true );
            // Every cell address below refers to the first worksheet of the template. Reordering
            // the sheets in the template would redirect every write.
            xlworksheet = (Microsoft.Office.Interop.Excel.Worksheet)xlworkbook.Worksheets.get_Item( 1 );

            // Banding Errors table
            CertificateReport.ReportLinearity rl;
            CertificateReport.ReportLinearity rlFinal;
            CertificateReport.ReportRepeatability rr;

            // Linearity data is first requested with the third argument true. When its first
            // applied weight reads exactly "N/A", the same report is fetched again with false, and
            // that result is used by every rl read that follows.
            rl = GetReportLinearity( CertificateReportID, 1, true );
            if( rl.LinearityWeightApplied1 == "N/A" )
            {
                rl = GetReportLinearity( CertificateReportID, 1, false );
            }
            // Header texts come from the global text table rather than fixed strings, so the sheet
            // shows whatever wording that table holds.
            WriteExcelValue( xlworksheet, "D27", Utilities.GetGlobalText( "TEXT_MPEBanding" ) );
            WriteExcelValue( xlworksheet, "F27", Utilities.GetGlobalText( "TEXT_MPE" ) );
            WriteExcelValue( xlworksheet, "G27", Utilities.GetGlobalText( "TEXT_LOADS" ) );
            // The unit is the second space-separated token of the first applied weight, appended
            // in brackets. "500 g" splits into {"500", "g"}, so the label text is followed by "
            // (g)". The value must contain a space, otherwise Split yields one element and index 1
            // throws.
            WriteExcelValue( xlworksheet, "B30", Utilities.GetGlobalText( "TEXT_INITIALERROR" ) + " (" + rl.LinearityWeightApplied1.Split( ' ' )[ 1 ] + ")" );
            WriteExcelValue( xlworksheet, "B31", Utilities.GetGlobalText( "TEXT_FINALERROR" ) + " (" + rl.LinearityWeightApplied1.Split( ' ' )[ 1 ] + ")" );
            WriteExcelValue( xlworksheet, "B37", Utilities.GetGlobalText( "TEXT_MEP" ) + " (" + rl.LinearityWeightApplied1.Split( ' ' )[ 1 ] + ")" );
            WriteExcelValue( xlworksheet, "B42", Utilities.GetGlobalText( "TEXT_LOADS" ) + " (" + rl.LinearityWeightApplied1.Split( ' ' )[ 1 ] + ")" );
            // Rows 29, 40 and 42 each receive the same eleven load points in columns C to M. The
            // flag picks whether they come from the TotalWeight fields or the
            // LinearityWeightApplied fields.
            if( rl.LinearitySubstitutionMethod )
            {
                // The first three points are written without a check. Points four to eleven pass
                // through IsNumeric, so a non-numeric token such as "N/A" leaves its cell empty.
                WriteExcelValue( xlworksheet, "C29", rl.TotalWeight1.Split( ' ' )[ 0 ] );
                WriteExcelValue( xlworksheet, "D29", rl.TotalWeight2.Split( ' ' )[ 0 ] );
                WriteExcelValue( xlworksheet, "E29", rl.TotalWeight3.Split( ' ' )[ 0 ] );
                WriteExcelValue( xlworksheet, "F29", ( Utilities.IsNumeric( rl.TotalWeight4.Split( ' ' )[ 0 ] ) ? rl.TotalWeight4.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "G29", ( Utilities.IsNumeric( rl.TotalWeight5.Split( ' ' )[ 0 ] ) ? rl.TotalWeight5.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "H29", ( Utilities.IsNumeric( rl.TotalWeight6.Split( ' ' )[ 0 ] ) ? rl.TotalWeight6.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "I29", ( Utilities.IsNumeric( rl.TotalWeight7.Split( ' ' )[ 0 ] ) ? rl.TotalWeight7.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "J29", ( Utilities.IsNumeric( rl.TotalWeight8.Split( ' ' )[ 0 ] ) ? rl.TotalWeight8.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "K29", ( Utilities.IsNumeric( rl.TotalWeight9.Split( ' ' )[ 0 ] ) ? rl.TotalWeight9.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "L29", ( Utilities.IsNumeric( rl.TotalWeight10.Split( ' ' )[ 0 ] ) ? rl.TotalWeight10.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "M29", ( Utilities.IsNumeric( rl.TotalWeight11.Split( ' ' )[ 0 ] ) ? rl.TotalWeight11.Split( ' ' )[ 0 ] : "" ) );
                // Row 40 repeats row 29's values, and row 42 repeats them again, so all three rows
                // have to be changed together.
                WriteExcelValue( xlworksheet, "C40", rl.TotalWeight1.Split( ' ' )[ 0 ] );
                WriteExcelValue( xlworksheet, "D40", rl.TotalWeight2.Split( ' ' )[ 0 ] );
                WriteExcelValue( xlworksheet, "E40", rl.TotalWeight3.Split( ' ' )[ 0 ] );
                WriteExcelValue( xlworksheet, "F40", ( Utilities.IsNumeric( rl.TotalWeight4.Split( ' ' )[ 0 ] ) ? rl.TotalWeight4.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "G40", ( Utilities.IsNumeric( rl.TotalWeight5.Split( ' ' )[ 0 ] ) ? rl.TotalWeight5.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "H40", ( Utilities.IsNumeric( rl.TotalWeight6.Split( ' ' )[ 0 ] ) ? rl.TotalWeight6.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "I40", ( Utilities.IsNumeric( rl.TotalWeight7.Split( ' ' )[ 0 ] ) ? rl.TotalWeight7.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "J40", ( Utilities.IsNumeric( rl.TotalWeight8.Split( ' ' )[ 0 ] ) ? rl.TotalWeight8.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "K40", ( Utilities.IsNumeric( rl.TotalWeight9.Split( ' ' )[ 0 ] ) ? rl.TotalWeight9.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "L40", ( Utilities.IsNumeric( rl.TotalWeight10.Split( ' ' )[ 0 ] ) ? rl.TotalWeight10.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "M40", ( Utilities.IsNumeric( rl.TotalWeight11.Split( ' ' )[ 0 ] ) ? rl.TotalWeight11.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "C42", rl.TotalWeight1.Split( ' ' )[ 0 ] );
                WriteExcelValue( xlworksheet, "D42", rl.TotalWeight2.Split( ' ' )[ 0 ] );
                WriteExcelValue( xlworksheet, "E42", rl.TotalWeight3.Split( ' ' )[ 0 ] );
                WriteExcelValue( xlworksheet, "F42", ( Utilities.IsNumeric( rl.TotalWeight4.Split( ' ' )[ 0 ] ) ? rl.TotalWeight4.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "G42", ( Utilities.IsNumeric( rl.TotalWeight5.Split( ' ' )[ 0 ] ) ? rl.TotalWeight5.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "H42", ( Utilities.IsNumeric( rl.TotalWeight6.Split( ' ' )[ 0 ] ) ? rl.TotalWeight6.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "I42", ( Utilities.IsNumeric( rl.TotalWeight7.Split( ' ' )[ 0 ] ) ? rl.TotalWeight7.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "J42", ( Utilities.IsNumeric( rl.TotalWeight8.Split( ' ' )[ 0 ] ) ? rl.TotalWeight8.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "K42", ( Utilities.IsNumeric( rl.TotalWeight9.Split( ' ' )[ 0 ] ) ? rl.TotalWeight9.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "L42", ( Utilities.IsNumeric( rl.TotalWeight10.Split( ' ' )[ 0 ] ) ? rl.TotalWeight10.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "M42", ( Utilities.IsNumeric( rl.TotalWeight11.Split( ' ' )[ 0 ] ) ? rl.TotalWeight11.Split( ' ' )[ 0 ] : "" ) );
            }
            else
            {
                // This branch uses the same layout with the applied weights as the source. Columns
                // C to E take their tokens as they are, and F to M are blanked when the token is
                // not numeric.
                WriteExcelValue( xlworksheet, "C29", rl.LinearityWeightApplied1.Split( ' ' )[ 0 ] );
                WriteExcelValue( xlworksheet, "D29", rl.LinearityWeightApplied2.Split( ' ' )[ 0 ] );
                WriteExcelValue( xlworksheet, "E29", rl.LinearityWeightApplied3.Split( ' ' )[ 0 ] );
                WriteExcelValue( xlworksheet, "F29", ( Utilities.IsNumeric( rl.LinearityWeightApplied4.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied4.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "G29", ( Utilities.IsNumeric( rl.LinearityWeightApplied5.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied5.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "H29", ( Utilities.IsNumeric( rl.LinearityWeightApplied6.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied6.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "I29", ( Utilities.IsNumeric( rl.LinearityWeightApplied7.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied7.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "J29", ( Utilities.IsNumeric( rl.LinearityWeightApplied8.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied8.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "K29", ( Utilities.IsNumeric( rl.LinearityWeightApplied9.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied9.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "L29", ( Utilities.IsNumeric( rl.LinearityWeightApplied10.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied10.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "M29", ( Utilities.IsNumeric( rl.LinearityWeightApplied11.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied11.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "C40", rl.LinearityWeightApplied1.Split( ' ' )[ 0 ] );
                WriteExcelValue( xlworksheet, "D40", rl.LinearityWeightApplied2.Split( ' ' )[ 0 ] );
                WriteExcelValue( xlworksheet, "E40", rl.LinearityWeightApplied3.Split( ' ' )[ 0 ] );
                WriteExcelValue( xlworksheet, "F40", ( Utilities.IsNumeric( rl.LinearityWeightApplied4.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied4.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "G40", ( Utilities.IsNumeric( rl.LinearityWeightApplied5.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied5.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "H40", ( Utilities.IsNumeric( rl.LinearityWeightApplied6.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied6.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "I40", ( Utilities.IsNumeric( rl.LinearityWeightApplied7.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied7.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "J40", ( Utilities.IsNumeric( rl.LinearityWeightApplied8.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied8.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "K40", ( Utilities.IsNumeric( rl.LinearityWeightApplied9.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied9.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "L40", ( Utilities.IsNumeric( rl.LinearityWeightApplied10.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied10.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "M40", ( Utilities.IsNumeric( rl.LinearityWeightApplied11.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied11.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "C42", rl.LinearityWeightApplied1.Split( ' ' )[ 0 ] );
                WriteExcelValue( xlworksheet, "D42", rl.LinearityWeightApplied2.Split( ' ' )[ 0 ] );
                WriteExcelValue( xlworksheet, "E42", rl.LinearityWeightApplied3.Split( ' ' )[ 0 ] );
                WriteExcelValue( xlworksheet, "F42", ( Utilities.IsNumeric( rl.LinearityWeightApplied4.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied4.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "G42", ( Utilities.IsNumeric( rl.LinearityWeightApplied5.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied5.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "H42", ( Utilities.IsNumeric( rl.LinearityWeightApplied6.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied6.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "I42", ( Utilities.IsNumeric( rl.LinearityWeightApplied7.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied7.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "J42", ( Utilities.IsNumeric( rl.LinearityWeightApplied8.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied8.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "K42", ( Utilities.IsNumeric( rl.LinearityWeightApplied9.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied9.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "L42", ( Utilities.IsNumeric( rl.LinearityWeightApplied10.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied10.Split( ' ' )[ 0 ] : "" ) );
                WriteExcelValue( xlworksheet, "M42", ( Utilities.IsNumeric( rl.LinearityWeightApplied11.Split( ' ' )[ 0 ] ) ? rl.LinearityWeightApplied11.Split( ' ' )[ 0 ] : "" ) );
            }

            // Row 34 gets the first token of each of the eleven allowable-error divisions with no
            // numeric check, so a non-numeric token lands in its cell as text.
            WriteExcelValue( xlworksheet, "C34", rl.LinearityAllowableErrorDivision1.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "D34", rl.LinearityAllowableErrorDivision2.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "E34", rl.LinearityAllowableErrorDivision3.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "F34", rl.LinearityAllowableErrorDivision4.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "G34", rl.LinearityAllowableErrorDivision5.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "H34", rl.LinearityAllowableErrorDivision6.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "I34", rl.LinearityAllowableErrorDivision7.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "J34", rl.LinearityAllowableErrorDivision8.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "K34", rl.LinearityAllowableErrorDivision9.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "L34", rl.LinearityAllowableErrorDivision10.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "M34", rl.LinearityAllowableErrorDivision11.Split( ' ' )[ 0 ] );

            // Row 30 takes its errors from the linearity data chosen above. Columns C to F are
            // copied directly, while G to M are blanked when the token is not numeric.
            WriteExcelValue( xlworksheet, "C30", rl.LinearityErrorUOM1.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "D30", rl.LinearityErrorUOM2.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "E30", rl.LinearityErrorUOM3.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "F30", rl.LinearityErrorUOM4.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "G30", ( Utilities.IsNumeric( rl.LinearityErrorUOM5.Split( ' ' )[ 0 ] ) ? rl.LinearityErrorUOM5.Split( ' ' )[ 0 ] : "" ) );
            WriteExcelValue( xlworksheet, "H30", ( Utilities.IsNumeric( rl.LinearityErrorUOM6.Split( ' ' )[ 0 ] ) ? rl.LinearityErrorUOM6.Split( ' ' )[ 0 ] : "" ) );
            WriteExcelValue( xlworksheet, "I30", ( Utilities.IsNumeric( rl.LinearityErrorUOM7.Split( ' ' )[ 0 ] ) ? rl.LinearityErrorUOM7.Split( ' ' )[ 0 ] : "" ) );
            WriteExcelValue( xlworksheet, "J30", ( Utilities.IsNumeric( rl.LinearityErrorUOM8.Split( ' ' )[ 0 ] ) ? rl.LinearityErrorUOM8.Split( ' ' )[ 0 ] : "" ) );
            WriteExcelValue( xlworksheet, "K30", ( Utilities.IsNumeric( rl.LinearityErrorUOM9.Split( ' ' )[ 0 ] ) ? rl.LinearityErrorUOM9.Split( ' ' )[ 0 ] : "" ) );
            WriteExcelValue( xlworksheet, "L30", ( Utilities.IsNumeric( rl.LinearityErrorUOM10.Split( ' ' )[ 0 ] ) ? rl.LinearityErrorUOM10.Split( ' ' )[ 0 ] : "" ) );
            WriteExcelValue( xlworksheet, "M30", ( Utilities.IsNumeric( rl.LinearityErrorUOM11.Split( ' ' )[ 0 ] ) ? rl.LinearityErrorUOM11.Split( ' ' )[ 0 ] : "" ) );

            // Row 31 always uses the linearity fetched with false, whatever the "N/A" check
            // decided, so after a fallback rows 30 and 31 come from identical data. All eleven
            // tokens are copied without a numeric check.
            rlFinal = GetReportLinearity( CertificateReportID, 1, false );
            WriteExcelValue( xlworksheet, "C31", rlFinal.LinearityErrorUOM1.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "D31", rlFinal.LinearityErrorUOM2.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "E31", rlFinal.LinearityErrorUOM3.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "F31", rlFinal.LinearityErrorUOM4.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "G31", rlFinal.LinearityErrorUOM5.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "H31", rlFinal.LinearityErrorUOM6.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "I31", rlFinal.LinearityErrorUOM7.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "J31", rlFinal.LinearityErrorUOM8.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "K31", rlFinal.LinearityErrorUOM9.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "L31", rlFinal.LinearityErrorUOM10.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "M31", rlFinal.LinearityErrorUOM11.Split( ' ' )[ 0 ] );

            // Row 32 holds one value repeated across C to M: the first token of the report's
            // standard deviation.
            rr = GetReportRepeatability( CertificateReportID, 1 );
            WriteExcelValue( xlworksheet, "C32", rr.StandardDeviation.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "D32", rr.StandardDeviation.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "E32", rr.StandardDeviation.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "F32", rr.StandardDeviation.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "G32", rr.StandardDeviation.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "H32", rr.StandardDeviation.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "I32", rr.StandardDeviation.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "J32", rr.StandardDeviation.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "K32", rr.StandardDeviation.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "L32", rr.StandardDeviation.Split( ' ' )[ 0 ] );
            WriteExcelValue( xlworksheet, "M32", rr.StandardDeviation.Split( ' ' )[ 0 ] );

            // C27 and C28 receive the bare unit token from the first applied weight, the same
            // token used in the bracketed labels.
            WriteExcelValue( xlworksheet, "C27", rl.LinearityWeightApplied1.Split( ' ' )[ 1 ] );
            WriteExcelValue( xlworksheet, "C28", rl.LinearityWeightApplied1.Split( ' ' )[ 1 ] );

            double[] masses = new double[ ModelMaxCapacity1.Split( '/' ).Length ];
            double[] decis = new double[ ModelMaxCapacity1.Split( '/' ).Length ];
            for( int i = 0; i < masses.Length; i++ )
            {
                // Only the first four slots of masses are filled, from e1 to e4. A capacity with
                // more than four parts leaves the extra slots at 0.0.
                switch( i )
                {
                    case 0:
                        masses[ i ] = Convert.ToDouble( e1 );
                        break;
                    case 1:
                        masses[ i ] = Convert.ToDouble( e2 );
                        break;
                    case 2:
                        masses[ i ] = Convert.ToDouble( e3 );
                        break;
                    case 3:
                        masses[ i ] = Convert.ToDouble( e4 );
                        break;
                }
                // Each part is trimmed and its first space-separated token parsed, so " 6000 g"
                // becomes "6000 g" and then 6000.0. For "3000 g / 6000 g" with e1 and e2 holding 1
                // and 2, the arrays end as masses {1, 2} and decis {3000, 6000}.
                string dummy = ModelMaxCapacity1.Split( '/' )[ i ].Trim();
                decis[ i ] = Convert.ToDouble( dummy.Split( ' ' )[ 0 ].Trim() );
            }

            ArrayList bandings = new ArrayList();
            ArrayList bandings_tolerances = new ArrayList();
            string tb_str = "";
            string UncellFrom = "";
            string UncellTo = "";

            // Both lists are built from the same class, masses and decis. The loop below casts
            // their items to double by index, so they must contain boxed double values.
            bandings = Calculations.GetOIMLBanding( ModelClass, masses, decis );
            bandings_tolerances = Calculations.GetOIMLBandingTolerances( ModelClass, masses, decis );
            // Seven column pairs, C/D through O/P, each carry one band. i selects the pair through
            // the switch and also indexes both lists.
            for( int i = 0; i < 7; i++ )
            {
                // The pair letters and the value are reset at the top of each pass, so a pass
                // never writes with the previous pair's letters or value.
                tb_str = "";
                UncellFrom = "";
                UncellTo = "";
                switch( i )
                {
                    case 0:
                        UncellFrom = "C";
                        UncellTo = "D";
                        break;
                    case 1:
                        UncellFrom = "E";
                        UncellTo = "F";
                        break;
                    case 2:
                        UncellFrom = "G";
                        UncellTo = "H";
                        break;
                    case 3:
                        UncellFrom = "I";
                        UncellTo = "J";
                        break;
                    case 4:
                        UncellFrom = "K";
                        UncellTo = "L";
                        break;
                    case 5:
                        UncellFrom = "M";
                        UncellTo = "N";
                        break;
                    case 6:
                        UncellFrom = "O";
                        UncellTo = "P";
                        break;
                }

                // Pairs past the end of the tolerance list are written as empty strings, which
                // clears any template content in rows 37 to 39 for those pairs. With three
                // tolerances, pairs 0 to 2 are filled and pairs 3 to 6 are cleared.
                if( bandings_tolerances.Count < ( i + 1 ) )
                {
                    tb_str = "";
                }
                else
                {
                    // Row 38 gets the tolerance in both cells of the pair, and row 39 gets its
                    // negation. A tolerance of 0.5 writes "0.5" and "-0.5". double.ToString
                    // follows the current culture.
                    tb_str = ( ( double )bandings_tolerances[ i ] ).ToString();
                }
                WriteExcelValue( xlworksheet, UncellFrom + "38", tb_str );
                WriteExcelValue( xlworksheet, UncellTo + "38", tb_str );

                if( bandings_tolerances.Count < ( i + 1 ) )
                {
                    tb_str = "";
                }
                else
                {
                    tb_str = ( -1.0 * ( double )bandings_tolerances[ i ] ).ToString();
                }
                WriteExcelValue( xlworksheet, UncellFrom + "39", tb_str );
                WriteExcelValue( xlworksheet, UncellTo + "39", tb_str );

                // Row 37 is filled only when both the tolerance list and the banding list reach
                // index i. A banding list shorter than the tolerance list therefore leaves the
                // remaining pairs empty in this row.
                if( bandings_tolerances.Count < ( i + 1 ) )
                {
                    tb_str = "";
                }
                else if( i >= bandings.Count )
                {
                    tb_str = "";
                }
                else
                {
                    tb_str = ( ( double )bandings[ i ] ).ToString();
                }
                WriteExcelValue( xlworksheet, UncellFrom + "37", tb_str );
                WriteExcelValue( xlworksheet, UncellTo + "37", tb_str );
            }
            // This runs after the loop, so C37 always ends as "0" regardless of the first banding
            // value written there.
            WriteExcelValue( xlworksheet, "C37", "0" );
            // Uncertainty table
            if( UncertaintySCCArray.Length > 0 && UncertaintySCCArray[ 0 ] != null )
            {
                // Results
                string asLeftRow = "";
                string asFoundRow = "";
                // The block runs only when the array has a non-null first entry. The AsLeftTest
                // flag on the shared Utilities.cr object decides which row takes the values. When
                // it is set, figures go to row 44 and row 35 is cleared; otherwise figures go to
                // row 35 and row 44 is cleared.
                if( Utilities.cr.AsLeftTest )
                {
                    asLeftRow = "44";
                    asFoundRow = "35";
                }
                else
                {
                    asLeftRow = "35";
                    asFoundRow = "44";
                }

                // Entries 0 to 2 are read without a length or null check, so the array must hold
                // at least three non-null elements once its first is set. Each cell gets the first
                // token of sTotalUnc.
                WriteExcelValue( xlworksheet , "C" + asLeftRow , UncertaintySCCArray[ 0 ].sTotalUnc.Split(' ')[0] );
                WriteExcelValue( xlworksheet , "D" + asLeftRow , UncertaintySCCArray[ 1 ].sTotalUnc.Split(' ')[0] );
                WriteExcelValue( xlworksheet , "E" + asLeftRow , UncertaintySCCArray[ 2 ].sTotalUnc.Split(' ')[0] );
                // Entries 3 to 10 are each guarded by Length. An array of length 5, for example,
                // fills C to G and blanks H to M.
                if( UncertaintySCCArray.Length > 3 )
                {
                    WriteExcelValue( xlworksheet , "F" + asLeftRow , UncertaintySCCArray[ 3 ].sTotalUnc.Split(' ')[0] );
                }
                else
                {
                    WriteExcelValue( xlworksheet , "F" + asLeftRow , "" );
                }
                if( UncertaintySCCArray.Length > 4 )
                {
                    WriteExcelValue( xlworksheet , "G" + asLeftRow , UncertaintySCCArray[ 4 ].sTotalUnc.Split(' ')[0] );
                }
                else
                {
                    WriteExcelValue( xlworksheet , "G" + asLeftRow , "" );
                }
                if( UncertaintySCCArray.Length > 5 )
                {
                    WriteExcelValue( xlworksheet , "H" + asLeftRow , UncertaintySCCArray[ 5 ].sTotalUnc.Split(' ')[0] );
                }
                else
                {
                    WriteExcelValue( xlworksheet , "H" + asLeftRow , "" );
                }
                if( UncertaintySCCArray.Length > 6 )
                {
                    WriteExcelValue( xlworksheet , "I" + asLeftRow , UncertaintySCCArray[ 6 ].sTotalUnc.Split(' ')[0] );
                }
                else
                {
                    WriteExcelValue( xlworksheet , "I" + asLeftRow , "" );
                }
                if( UncertaintySCCArray.Length > 7 )
                {
                    WriteExcelValue( xlworksheet , "J" + asLeftRow , UncertaintySCCArray[ 7 ].sTotalUnc.Split(' ')[0] );
                }
                else
                {
                    WriteExcelValue( xlworksheet , "J" + asLeftRow , "" );
                }
                if( UncertaintySCCArray.Length > 8 )
                {
                    WriteExcelValue( xlworksheet , "K" + asLeftRow , UncertaintySCCArray[ 8 ].sTotalUnc.Split(' ')[0] );
                }
                else
                {
                    WriteExcelValue( xlworksheet , "K" + asLeftRow , "" );
                }
                if( UncertaintySCCArray.Length > 9 )
                {
                    WriteExcelValue( xlworksheet , "L" + asLeftRow , UncertaintySCCArray[ 9 ].sTotalUnc.Split(' ')[0] );
                }
                else
                {
                    WriteExcelValue( xlworksheet , "L" + asLeftRow , "" );
                }
                if( UncertaintySCCArray.Length > 10 )
                {
                    WriteExcelValue( xlworksheet , "M" + asLeftRow , UncertaintySCCArray[ 10 ].sTotalUnc.Split(' ')[0] );
                }
                else
                {
                    WriteExcelValue( xlworksheet , "M" + asLeftRow , "" );
                }

                // All eleven columns of the other row are emptied, so only one of rows 35 and 44
                // carries uncertainty values.
                WriteExcelValue( xlworksheet , "C" + asFoundRow , "" );
                WriteExcelValue( xlworksheet , "D" + asFoundRow , "" );
                WriteExcelValue( xlworksheet , "E" + asFoundRow , "" );
                WriteExcelValue( xlworksheet , "F" + asFoundRow , "" );
                WriteExcelValue( xlworksheet , "G" + asFoundRow , "" );
                WriteExcelValue( xlworksheet , "H" + asFoundRow , "" );
                WriteExcelValue( xlworksheet , "I" + asFoundRow , "" );
                WriteExcelValue( xlworksheet , "J" + asFoundRow , "" );
                WriteExcelValue( xlworksheet , "K" + asFoundRow , "" );
                WriteExcelValue( xlworksheet , "L" + asFoundRow , "" );
                WriteExcelValue( xlworksheet , "M" + asFoundRow , "" );
            }
            else
            {
                // Without uncertainty data only row 35 is cleared, and row 44 keeps whatever the
                // template holds.
                WriteExcelValue( xlworksheet , "C35" , "" );
                WriteExcelValue( xlworksheet , "D35" , "" );
                WriteExcelValue( xlworksheet , "E35" , "" );
                WriteExcelValue( xlworksheet , "F35" , "" );
                WriteExcelValue( xlworksheet , "G35" , "" );
                WriteExcelValue( xlworksheet , "H35" , "" );
                WriteExcelValue( xlworksheet , "I35" , "" );
                WriteExcelValue( xlworksheet , "J35" , "" );
                WriteExcelValue( xlworksheet , "K35" , "" );
                WriteExcelValue( xlworksheet , "L35" , "" );
                WriteExcelValue( xlworksheet , "M35" , "" );
            }

            // The CreateChart macro runs inside the opened workbook after all cells above are
            // written, so every value must be in place before this call.
            RunMacro( xl, new Object[] { "CreateChart" } );

            // Closing with SaveChanges false discards the written values, leaving Graph_SEA.xls as
            // it was for the next call.
            xlworkbook.Close( false, Type.Missing, Type.Missing );
            // Image index 0 of the report is deleted and then added again from a fixed absolute
            // chart path. The file at that path is read only after the macro has run.
            DeleteReportImage(CertificateReportID, 0);
            AddReportImage(CertificateReportID, "C:\\ObdaNex\\MC_ENAC_Chart.jpg", 0);

            return true;
            }
            finally
            {
                // DisplayAlerts is turned off before Quit so Excel does not stop on a prompt. This
                // runs both on success and after any exception thrown above.
                xl.DisplayAlerts = false;
                xl.Quit();
            }
        }
    }
}
