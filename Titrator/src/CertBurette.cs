/*
 * Records one burette stroke test: three zero-point and end-point micrometer readings are taken,
 * and each stroke is compared with the set stroke for the chosen percentage. The constructor fixes
 * the set value and lays out a grid of headings, input boxes and result labels. Calculate turns
 * the box texts into per-reading strokes, deviations and averages, all shown as labels.
 * IsDataValidated and UpdateReport then read those label texts, so a reading only counts once
 * Calculate has filled it.
 */
using System;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// Stroke of one burette drive at one percentage of its full stroke: three times the
	/// micrometer is read at the zero point and after the stroke. The actual stroke (max - zero) is
	/// compared with the set stroke; CertBuretteSummary judges the results.
	/// </summary>
	public class CertBurette : CertScreen
	{
		private int _percent = 0;
		private string _serial = "";
		private decimal _setValue = 0;
		private TextBox[] txtZero = new TextBox[3];
		private TextBox[] txtMax = new TextBox[3];
		private Label[] lblActual = new Label[3];
		private Label[] lblDeviation = new Label[3];
		private Label lblActualAvg, lblDeviationAvg, lblZeroAvg, lblMaxAvg;

		/// <param name="percent">Share of the full stroke tested.</param>
		/// <param name="fullStroke">Full piston stroke in mm.</param>
		public CertBurette(bool asLeft, short percent, string serial, short fullStroke) : base(asLeft, "H_BURETTE", "Burette")
		{
			_percent = percent;
			_serial = serial;
			// The cast happens before the multiply, so the math stays decimal and nothing is
			// truncated. For example, 45 mm at 33 % gives 14.85 mm, not 14.
			_setValue = (decimal)fullStroke * percent / 100;
			lblSerial.Text = Utils.getText("TEXT_SERIAL") + ": " + serial + " / " + percent + " %";
			Cell(0, 0, Utils.getText("TEXT_ZEROPOINT") + " [mm]");
			Cell(1, 0, Utils.getText("TEXT_MAXVALUE") + " [mm]");
			Cell(2, 0, Utils.getText("TEXT_ACTUAL") + " [mm]");
			Cell(3, 0, Utils.getText("TEXT_SETVALUE") + " [mm]");
			Cell(4, 0, Utils.getText("CVS_DF") + " [mm]");
			// In the grid, position 0 holds the headings, 1 to 3 the three readings, and 4 the
			// averages.
			for (int i = 0; i < 3; i++)
			{
				txtZero[i] = Box(0, i + 1);
				txtMax[i] = Box(1, i + 1);
				lblActual[i] = Cell(2, i + 1, "");
				Cell(3, i + 1, _setValue.ToString("F3"));
				lblDeviation[i] = Cell(4, i + 1, "");
			}
			lblZeroAvg = Cell(0, 4, "");
			lblMaxAvg = Cell(1, 4, "");
			lblActualAvg = Cell(2, 4, "");
			Cell(3, 4, _setValue.ToString("F3"));
			lblDeviationAvg = Cell(4, 4, "");
		}

		protected override void Calculate()
		{
			decimal zero = 0, max = 0;
			bool all = true;
			for (int i = 0; i < 3; i++)
			{
				bool complete = IsNum(txtZero[i], txtMax[i]);
				all = all && complete;
				// A reading counts only when both of its boxes are numeric. An incomplete one gets
				// blank labels and is left out of the sums.
				decimal actual = complete ? Dec(txtMax[i].Text) - Dec(txtZero[i].Text) : 0;
				lblActual[i].Text = complete ? actual.ToString("F3") : "";
				lblDeviation[i].Text = complete ? (actual - _setValue).ToString("F3") : "";
				if (complete)
				{
					zero += Dec(txtZero[i].Text);
					max += Dec(txtMax[i].Text);
				}
			}
			// Averages are shown only when all three readings are complete. The sum of the maxima
			// minus the sum of the zeros, divided by 3, equals the mean stroke. For example, zeros
			// summing to 0.3 and maxima to 30.3 give 10.000, and with a set value of 10 the
			// deviation is 0.000.
			lblZeroAvg.Text = all ? (zero / 3).ToString("F3") : "";
			lblMaxAvg.Text = all ? (max / 3).ToString("F3") : "";
			lblActualAvg.Text = all ? ((max - zero) / 3).ToString("F3") : "";
			lblDeviationAvg.Text = all ? ((max - zero) / 3 - _setValue).ToString("F3") : "";
		}

		protected override bool IsDataValidated()
		{
			// A blank average label means at least one reading was incomplete at the last
			// Calculate.
			return lblActualAvg.Text != "";
		}

		protected override void UpdateReport(TitratorReport tr)
		{
			TitratorReport.ReportBuretteTest r = new TitratorReport.ReportBuretteTest();
			r.Percent = _percent;
			r.SerialNumber = _serial;
			r.ZeroPt1 = txtZero[0].Text; r.ZeroPt2 = txtZero[1].Text; r.ZeroPt3 = txtZero[2].Text; r.ZeroPtAvg = lblZeroAvg.Text;
			r.MaxValue1 = txtMax[0].Text; r.MaxValue2 = txtMax[1].Text; r.MaxValue3 = txtMax[2].Text; r.MaxValueAvg = lblMaxAvg.Text;
			r.ActualValue1 = lblActual[0].Text; r.ActualValue2 = lblActual[1].Text; r.ActualValue3 = lblActual[2].Text; r.ActualValueAvg = lblActualAvg.Text;
			// The set value is the same for every reading, so one string fills all four columns.
			string set = _setValue.ToString("F3");
			r.SetValue1 = set; r.SetValue2 = set; r.SetValue3 = set; r.SetValueAvg = set;
			r.Deviation1 = lblDeviation[0].Text; r.Deviation2 = lblDeviation[1].Text; r.Deviation3 = lblDeviation[2].Text; r.DeviationAvg = lblDeviationAvg.Text;
			// An as-left run replaces the as-found test of the same burette and percentage.
			TitratorReport.ReportBuretteTest old = tr.GetReportBuretteTest(_serial, _percent);
			if (old != null)
			{
				tr.BuretteArray.Remove(old);
			}
			Store(tr.BuretteArray, r);
		}
	}
}
