/*
 * Builds a two-column certification table from the I/V calibrator's nominal and certified
 * currents, with a text box in each column for the reading shown on the titrator. Calculate passes
 * each column's reading, certified value and the fixed MPE to CheckRow, which fills that column's
 * difference and result labels. IsDataValidated and UpdateReport read those labels back, so they
 * reflect the last Calculate run. UpdateReport copies the table into a ReportAmpSensorInput
 * record, stores it and assesses the combined pass.
 */
using System;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// Amperometric sensor input: the I/V calibrator feeds its two certified currents and the
	/// titrator shows what it measures. Each display passes when it is within the MPE of the
	/// certified value.
	/// </summary>
	public class CertAmpSensorInput : CertScreen
	{
		/// <summary>
		/// One tolerance string is shown in every MPE cell, written to both report MPE fields and
		/// converted through Inv for the check.
		/// </summary>
		private const string MPE = "0.2";
		private string[] _set = new string[2];
		private string[] _tester = new string[2];
		private TextBox[] txtDisplay = new TextBox[2];
		private Label[] lblDifference = new Label[2];
		private Label[] lblResult = new Label[2];

		public CertAmpSensorInput(bool asLeft) : base(asLeft, "H_AMPSENSOR", "AmpSensorInput")
		{
			_set[0] = Utilities.tr.IVCalibrator.NominalValue1;
			_set[1] = Utilities.tr.IVCalibrator.NominalValue2;
			_tester[0] = Utilities.tr.IVCalibrator.CertifiedValue1;
			_tester[1] = Utilities.tr.IVCalibrator.CertifiedValue2;
			Cell(0, 0, Utils.getText("CVS_MTC") + " [μA]");
			Cell(1, 0, Utils.getText("TEXT_CERTIFIED") + " [μA]");
			Cell(2, 0, Utils.getText("CVS_CSI") + " [μA]");
			Cell(3, 0, Utils.getText("CVS_DF") + " [μA]");
			Cell(4, 0, Utils.getText("TEXT_MAXPE") + " [μA]");
			Cell(5, 0, Utils.getText("TEXT_RESULT"));
			for (int i = 0; i < 2; i++)
			{
				Cell(0, i + 1, _set[i]);
				Cell(1, i + 1, _tester[i]);
				txtDisplay[i] = Box(2, i + 1);
				lblDifference[i] = Cell(3, i + 1, "");
				Cell(4, i + 1, MPE);
				lblResult[i] = Cell(5, i + 1, "");
			}
		}

		protected override void Calculate()
		{
			for (int i = 0; i < 2; i++)
			{
				// A column whose reading or certified value is not numeric goes to CheckRow as
				// incomplete, with zeros in place of both numbers.
				bool complete = IsNum(txtDisplay[i]) && Utilities.IsNumeric(_tester[i]);
				CheckRow(complete, complete ? Dec(txtDisplay[i].Text) : 0, complete ? Dec(_tester[i]) : 0,
					Inv(MPE), lblDifference[i], lblResult[i]);
			}
		}

		protected override bool IsDataValidated()
		{
			return AllFilled(lblResult);
		}

		protected override void UpdateReport(TitratorReport tr)
		{
			TitratorReport.ReportAmpSensorInput r = new TitratorReport.ReportAmpSensorInput();
			r.AsLeft = _isAsLeft;
			r.Set1 = _set[0];
			r.Set2 = _set[1];
			r.Tester1 = _tester[0];
			r.Tester2 = _tester[1];
			r.DisplayValue1 = txtDisplay[0].Text;
			r.DisplayValue2 = txtDisplay[1].Text;
			// The larger of the two deviations is the one reported.
			r.Difference = Math.Abs(Dec(lblDifference[0].Text)) >= Math.Abs(Dec(lblDifference[1].Text)) ? lblDifference[0].Text : lblDifference[1].Text;
			r.MPE1 = MPE;
			r.MPE2 = MPE;
			bool passed = NoneFailed(lblResult);
			r.Result = PassFail(passed);
			Store(tr.AmpSensorInputArray, r);
			Assess(passed);
		}
	}
}
