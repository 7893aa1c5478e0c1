/*
 * Certification screen for the KF measuring input. A grid holds DVM, titrator points and titrator
 * mV for the shorted input and for the test voltage. Calculate turns the four mV entries into two
 * spans and passes them to CheckRow with the MPE. UpdateReport copies every entry into a report
 * record and sets the StateMachine flag that the overall assessment checks.
 */
using System;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// KF measuring input: with the input shorted and with the test voltage applied, the technician
	/// enters the DVM voltage and the titrator's points and mV. The titrator's span (test - short)
	/// passes when it is within the MPE of the DVM's span.
	/// </summary>
	public class CertVolt : CertScreen
	{
		/// <summary>
		/// Kept as text so the same value can be shown in the grid and stored in the report. Inv
		/// converts it for the check.
		/// </summary>
		private const string MPE = "1.0";
		private TextBox txtDVMShort, txtPointsShort, txtMVShort, txtDVMTest, txtPointsTest, txtMVTest;
		private Label lblDifference, lblResult;

		public CertVolt(bool asLeft, short testVoltage) : base(asLeft, "H_KFINPUT", "KFMeasuringInput")
		{
			Cell(1, 0, "DVM [mV]");
			Cell(2, 0, Utils.getText("TEXT_POINTS"));
			Cell(3, 0, Utils.getText("TEXT_TITRATOR") + " [mV]");
			Cell(0, 1, Utils.getText("TEXT_SHORT"));
			Cell(0, 2, testVoltage.ToString() + " mV");
			txtDVMShort = Box(1, 1);
			txtPointsShort = Box(2, 1);
			txtMVShort = Box(3, 1);
			txtDVMTest = Box(1, 2);
			txtPointsTest = Box(2, 2);
			txtMVTest = Box(3, 2);
			Cell(1, 4, Utils.getText("CVS_DF") + " [mV]");
			Cell(2, 4, Utils.getText("TEXT_MAXPE") + " [mV]");
			Cell(3, 4, Utils.getText("TEXT_RESULT"));
			lblDifference = Cell(1, 5, "");
			Cell(2, 5, MPE);
			lblResult = Cell(3, 5, "");
		}

		protected override void Calculate()
		{
			bool complete = IsNum(txtDVMShort, txtMVShort, txtDVMTest, txtMVTest);
			// Both spans are 0 unless all four mV boxes are numeric. Example: test 100.4 and short
			// 0.2 give a titrator span of 100.2.
			decimal titratorSpan = complete ? Dec(txtMVTest.Text) - Dec(txtMVShort.Text) : 0;
			decimal dvmSpan = complete ? Dec(txtDVMTest.Text) - Dec(txtDVMShort.Text) : 0;
			CheckRow(complete, titratorSpan, dvmSpan, Inv(MPE), lblDifference, lblResult);
		}

		protected override bool IsDataValidated()
		{
			// Points play no part in the span check, but they must still be numeric before the
			// screen counts as validated.
			return AllFilled(lblResult) && IsNum(txtPointsShort, txtPointsTest);
		}

		protected override void UpdateReport(TitratorReport tr)
		{
			TitratorReport.KFMeasuringInput r = new TitratorReport.KFMeasuringInput();
			r.asLeft = _isAsLeft;
			r.DVMShort = txtDVMShort.Text;
			r.TitratorPointsShort = txtPointsShort.Text;
			r.TitratorMVShort = txtMVShort.Text;
			// Test-voltage entries go into the report's "100" fields whatever testVoltage is.
			r.DVM100 = txtDVMTest.Text;
			r.TitratorPoints100 = txtPointsTest.Text;
			r.TitratorMV100 = txtMVTest.Text;
			r.Difference = lblDifference.Text;
			r.MPE = MPE;
			r.Result = lblResult.Text;
			Store(tr.KFMeasuringInputArray, r);
			bool passed = NoneFailed(lblResult);
			// This is a plain assignment, so the last KF screen stored sets the flag. A false
			// value here fails the whole certificate.
			StateMachine.AssessmentKFMeasuringInput = passed;
			Assess(passed);
		}
	}
}
