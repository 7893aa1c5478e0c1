/*
 * Checks a coulometric generator at three set currents. For each set current the technician enters
 * one mV reading across the resistor. Calculate divides that reading by the resistor value and
 * passes the current with the set value and fixed MPE to CheckRow. Every edit in a reading box
 * reruns Calculate. Next goes through IsDataValidated and then UpdateReport, which writes one
 * ReportVolt row per set current into tr.VoltArray and records the screen's pass or fail.
 */
using System;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// Generator current of a coulometric KF titrator: for each set current the DVM reads the
	/// voltage across the KF resistor's generator resistance. The current U / R passes when it is
	/// within 1 % of the set current.
	/// </summary>
	public class CertGeneratorCurrent : CertScreen
	{
		/// <summary>
		/// Set currents in mA, read with Inv, so they must use '.'. Each MPE is 1 % of the set
		/// current at the same index, e.g. 100.0 gives 1.0.
		/// </summary>
		private static readonly string[] TestValues = { "100.0", "200.0", "400.0" };
		private static readonly string[] MPEs = { "1.0", "2.0", "4.0" };
		private string _resistor = "";
		private TextBox[] txtVoltage = new TextBox[TestValues.Length];
		private Label[] lblCurrent = new Label[TestValues.Length];
		private Label[] lblDifference = new Label[TestValues.Length];
		private Label[] lblResult = new Label[TestValues.Length];

		public CertGeneratorCurrent(bool asLeft) : base(asLeft, "H_GENCURRENT", "GeneratorCurrent")
		{
			// Kept as text: Calculate checks on every pass that it is numeric and non-zero, so an
			// empty or zero value leaves every row blank and Next blocked.
			_resistor = Utilities.tr.KFResistor.GeneratorValue;
			AddLabel(Utils.getText("CVS_R") + ": " + _resistor + " Ω", 20, 70, 400);
			Cell(0, 0, Utils.getText("CVS_MTC") + " [mA]");
			Cell(1, 0, Utils.getText("CVS_PVV") + " [mV]");
			Cell(2, 0, Utils.getText("CVS_MC") + " [mA]");
			Cell(3, 0, Utils.getText("CVS_DF") + " [mA]");
			Cell(4, 0, Utils.getText("TEXT_MAXPE") + " [mA]");
			Cell(5, 0, Utils.getText("TEXT_RESULT"));
			for (int i = 0; i < TestValues.Length; i++)
			{
				Cell(0, i + 1, TestValues[i]);
				txtVoltage[i] = Box(1, i + 1);
				lblCurrent[i] = Cell(2, i + 1, "");
				lblDifference[i] = Cell(3, i + 1, "");
				Cell(4, i + 1, MPEs[i]);
				lblResult[i] = Cell(5, i + 1, "");
			}
		}

		protected override void Calculate()
		{
			for (int i = 0; i < TestValues.Length; i++)
			{
				// Example: 10050 mV with a 100 Ω resistor gives 100.50 mA, a deviation of 0.50
				// from 100.0, which is within 1.0, so the row passes.
				bool complete = IsNum(txtVoltage[i]) && Utilities.IsNumeric(_resistor) && Dec(_resistor) != 0;
				// mV over Ω gives mA.
				decimal current = complete ? Math.Abs(Dec(txtVoltage[i].Text)) / Dec(_resistor) : 0;
				// Only the label is rounded; CheckRow compares the unrounded current.
				lblCurrent[i].Text = complete ? current.ToString("F2") : "";
				CheckRow(complete, current, Inv(TestValues[i]), Inv(MPEs[i]), lblDifference[i], lblResult[i]);
			}
		}

		protected override bool IsDataValidated()
		{
			return AllFilled(lblResult);
		}

		protected override void UpdateReport(TitratorReport tr)
		{
			// Fixed at the first Next, so a later Next on this screen reuses the same order
			// numbers, and Store replaces the earlier rows.
			int order = OrderBase(tr.VoltArray);
			object[] rows = new object[TestValues.Length];
			for (int i = 0; i < TestValues.Length; i++)
			{
				TitratorReport.ReportVolt r = new TitratorReport.ReportVolt();
				r.AsLeft = _isAsLeft;
				r.Order = order + i;
				r.TestValue = TestValues[i];
				r.Voltage = txtVoltage[i].Text;
				r.Current = lblCurrent[i].Text;
				r.Difference = lblDifference[i].Text;
				r.MPE = MPEs[i];
				r.Result = lblResult[i].Text;
				rows[i] = r;
			}
			Store(tr.VoltArray, rows);
			// IsDataValidated has already made sure every row holds a result.
			Assess(NoneFailed(lblResult));
		}
	}
}
