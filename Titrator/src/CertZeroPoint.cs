/*
 * Lists the four DL7x inputs by their configured sensor names and takes a mV reading for each
 * fitted one. Calculate turns each reading into a pass/fail label. IsDataValidated and
 * UpdateReport skip inputs that are not fitted. A single report record carries all four readings
 * and one overall result.
 */
using System;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// Zero point of the DL7x sensor inputs: with each input in use shorted, its mV reading passes
	/// when it is within the MPE of zero.
	/// </summary>
	public class CertZeroPoint : CertScreen
	{
		private const string MPE = "0.5";
		private TextBox[] txtSensor = new TextBox[4];
		private Label[] lblResult = new Label[4];

		public CertZeroPoint(bool asLeft) : base(asLeft, "H_ZEROPOINT", "ZeroPoint")
		{
			// An empty sensor name marks an input that is not fitted.
			string[] sensors = { Utilities.tr.DL7xSensor1, Utilities.tr.DL7xSensor2, Utilities.tr.DL7xSensor3, Utilities.tr.DL7xSensor4 };
			Cell(0, 0, Utils.getText("CI_SI"));
			Cell(1, 0, Utils.getText("TEXT_READING") + " [mV]");
			Cell(2, 0, Utils.getText("TEXT_MAXPE") + " [mV]");
			Cell(3, 0, Utils.getText("TEXT_RESULT"));
			for (int i = 0; i < 4; i++)
			{
				Cell(0, i + 1, (i + 1).ToString() + " " + sensors[i]);
				txtSensor[i] = Box(1, i + 1);
				// Inputs not fitted take no reading.
				txtSensor[i].Enabled = sensors[i] != "";
				Cell(2, i + 1, MPE);
				lblResult[i] = Cell(3, i + 1, "");
			}
		}

		protected override void Calculate()
		{
			for (int i = 0; i < 4; i++)
			{
				// A disabled input keeps an empty result label.
				bool complete = txtSensor[i].Enabled && IsNum(txtSensor[i]);
				// The reading counts by size: -0.4 gives 0.4 ≤ 0.5 and passes, while 0.6 fails.
				lblResult[i].Text = complete ? PassFail(Math.Abs(Dec(txtSensor[i].Text)) <= Inv(MPE)) : "";
			}
		}

		protected override bool IsDataValidated()
		{
			// Only enabled inputs must have a result.
			for (int i = 0; i < 4; i++)
			{
				if (txtSensor[i].Enabled && lblResult[i].Text == "")
				{
					return false;
				}
			}
			return true;
		}

		protected override void UpdateReport(TitratorReport tr)
		{
			TitratorReport.ReportZeropoint r = new TitratorReport.ReportZeropoint();
			// This record stores AsFound, the inverse of _isAsLeft.
			r.AsFound = !_isAsLeft;
			r.Sensor1 = txtSensor[0].Text;
			r.Sensor2 = txtSensor[1].Text;
			r.Sensor3 = txtSensor[2].Text;
			r.Sensor4 = txtSensor[3].Text;
			// The overall result is computed once and used both for the report and for Assess.
			bool passed = NoneFailed(lblResult);
			r.Result = PassFail(passed);
			Store(tr.ZeroPointArray, r);
			Assess(passed);
		}
	}
}
