/*
 * Checks a conductivity board against seven certified resistors. The constructor reads their
 * certified 25 °C values from the report's Tx kit and lays out one row per resistor. Calculate
 * turns each typed reading into a percent deviation. UpdateReport copies the rows into a
 * ReportCondSensor, stores it and passes the outcome to Assess. The kit in Utilities.tr must be
 * filled before the screen is built, because its values are read only there.
 */
using System;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// Conductivity board: the seven resistors of the Tx conductivity kit are connected in turn and
	/// the titrator's reading passes when it is within the MPE (in %) of the resistor's certified
	/// value at 25 °C.
	/// </summary>
	public class CertCondSensor : CertScreen
	{
		/// <summary>
		/// Order matters: index i pairs with the i-th certified value in _real and with the
		/// numbered Nominal, RealValue, Measured and Result fields of the report.
		/// </summary>
		private static readonly string[] Nominals = { "150k", "50k", "5k", "500", "50", "10", "3" };
		/// <summary>
		/// Kept as text so it is shown and stored as written; Inv turns it into the number the rows
		/// are judged against.
		/// </summary>
		private const string MPE = "0.5";
		private string _chipID = "";
		private string[] _real;
		private TextBox[] txtMeasured = new TextBox[Nominals.Length];
		private Label[] lblDeviation = new Label[Nominals.Length];
		private Label[] lblResult = new Label[Nominals.Length];

		public CertCondSensor(bool asLeft, string chipID) : base(asLeft, "H_CONDSENSOR", "CondSensor")
		{
			_chipID = chipID;
			TitratorReport.ReportTx kit = Utilities.tr.Tx;
			_real = new string[] { kit.Cert150k_25, kit.Cert50k_25, kit.Cert5k_25, kit.Cert500_25, kit.Cert50_25, kit.Cert10_25, kit.Cert3_25 };
			lblSerial.Text += " / " + Utils.getText("TEXT_CHIP") + ": " + chipID;
			Cell(0, 0, Utils.getText("TEXT_NOMINAL") + " [Ω]");
			Cell(1, 0, Utils.getText("TEXT_CERTIFIED") + " [Ω]");
			Cell(2, 0, Utils.getText("TEXT_TITRATOR") + " [Ω]");
			Cell(3, 0, Utils.getText("CVS_DF") + " [%]");
			Cell(4, 0, Utils.getText("TEXT_MAXPE") + " [%]");
			Cell(5, 0, Utils.getText("TEXT_RESULT"));
			for (int i = 0; i < Nominals.Length; i++)
			{
				Cell(0, i + 1, Nominals[i]);
				Cell(1, i + 1, _real[i]);
				txtMeasured[i] = Box(2, i + 1);
				lblDeviation[i] = Cell(3, i + 1, "");
				Cell(4, i + 1, MPE);
				lblResult[i] = Cell(5, i + 1, "");
			}
		}

		protected override void Calculate()
		{
			for (int i = 0; i < Nominals.Length; i++)
			{
				// A row counts only when the reading is numeric and the certified value is numeric
				// and nonzero; the nonzero test keeps the division below from failing.
				bool complete = IsNum(txtMeasured[i]) && Utilities.IsNumeric(_real[i]) && Dec(_real[i]) != 0;
				// The deviation is relative to the certified value, in %.
				decimal deviation = complete ? (Dec(txtMeasured[i].Text) - Dec(_real[i])) / Dec(_real[i]) * 100 : 0;
				// Example: certified 5000 and read 5020 give (5020 - 5000) / 5000 * 100 = 0.4 %,
				// checked against a target of 0 and the 0.5 limit.
				CheckRow(complete, deviation, 0, Inv(MPE), lblDeviation[i], lblResult[i]);
			}
		}

		protected override bool IsDataValidated()
		{
			return AllFilled(lblResult);
		}

		protected override void UpdateReport(TitratorReport tr)
		{
			TitratorReport.ReportCondSensor r = new TitratorReport.ReportCondSensor();
			r.AsLeft = _isAsLeft;
			r.ChipID = _chipID;
			r.MPE = MPE;
			r.Nominal1 = Nominals[0]; r.Nominal2 = Nominals[1]; r.Nominal3 = Nominals[2]; r.Nominal4 = Nominals[3];
			r.Nominal5 = Nominals[4]; r.Nominal6 = Nominals[5]; r.Nominal7 = Nominals[6];
			r.RealValue1 = _real[0]; r.RealValue2 = _real[1]; r.RealValue3 = _real[2]; r.RealValue4 = _real[3];
			r.RealValue5 = _real[4]; r.RealValue6 = _real[5]; r.RealValue7 = _real[6];
			r.Measured1 = txtMeasured[0].Text; r.Measured2 = txtMeasured[1].Text; r.Measured3 = txtMeasured[2].Text; r.Measured4 = txtMeasured[3].Text;
			r.Measured5 = txtMeasured[4].Text; r.Measured6 = txtMeasured[5].Text; r.Measured7 = txtMeasured[6].Text;
			r.Result1 = lblResult[0].Text; r.Result2 = lblResult[1].Text; r.Result3 = lblResult[2].Text; r.Result4 = lblResult[3].Text;
			r.Result5 = lblResult[4].Text; r.Result6 = lblResult[5].Text; r.Result7 = lblResult[6].Text;
			Store(tr.CondSensorArray, r);
			// The outcome comes from NoneFailed over the result labels, which is a separate test
			// from IsDataValidated's check that all rows are filled.
			Assess(NoneFailed(lblResult));
		}
	}
}
