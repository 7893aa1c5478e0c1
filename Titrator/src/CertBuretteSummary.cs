using System;
using System.Collections;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// Summary of the stroke tests (CertBurette) of one burette: for each tested percentage the
	/// relative stroke error is turned into a volume error in μL of the dispensed volume, which
	/// must be within the MPE of the burette's volume (the same table as CertBuretteVol). One
	/// summary per burette is kept (an as-left one replaces the as-found one), and its position in
	/// the report list is the burette's slot of StateMachine.AssessmentBuretteStroke.
	/// </summary>
	public class CertBuretteSummary : CertScreen
	{
		private string _serial = "";
		private decimal _volume = 0;
		private int _strokes = 4;
		private Label[,] lblRow = new Label[4, 6];

		public CertBuretteSummary(string serial, decimal volume) : this(serial, volume, 1)
		{
		}

		/// <param name="strokes">Number of stroke tests (CertBurette screens) this burette has, 1 to 4.</param>
		public CertBuretteSummary(string serial, decimal volume, short strokes) : base(Utilities.IsAsLeft, "H_BURETTESUMMARY", "BuretteSummary")
		{
			_serial = serial;
			_volume = volume;
			_strokes = Math.Min((int)strokes, 4);
			lblAsFound.Text = "";
			lblSerial.Text = Utils.getText("TEXT_SERIAL") + ": " + serial + " / " + volume + " mL";
			Cell(0, 0, Utils.getText("TEXT_SETVALUE") + " [mm]");
			Cell(1, 0, Utils.getText("TEXT_ACTUAL") + " [mm]");
			Cell(2, 0, Utils.getText("CVS_DF") + " [mm]");
			Cell(3, 0, Utils.getText("TEXT_ERROR") + " [μL]");
			Cell(4, 0, Utils.getText("TEXT_MAXPE") + " [μL]");
			Cell(5, 0, Utils.getText("TEXT_RESULT"));
			for (int i = 0; i < 4; i++)
			{
				for (int c = 0; c < 6; c++)
				{
					lblRow[i, c] = Cell(c, i + 1, "");
				}
			}
		}

		/// <summary>MPE in μL by burette volume; other volumes get 0.2 % of the volume.</summary>
		private decimal GetMPE()
		{
			if (_volume == 1) return 3;
			if (_volume == 5) return 15;
			if (_volume == 10) return 20;
			if (_volume == 20) return 40;
			return _volume * 2;
		}

		/// <summary>Fills the rows from the stroke tests stored so far for this burette.</summary>
		protected override void Calculate()
		{
			int row = 0;
			for (int i = 0; i < Utilities.tr.BuretteArray.Count && row < 4; i++)
			{
				TitratorReport.ReportBuretteTest bt = (TitratorReport.ReportBuretteTest)Utilities.tr.BuretteArray[i];
				if (bt.SerialNumber != _serial || !Utilities.IsNumeric(bt.SetValueAvg) || !Utilities.IsNumeric(bt.ActualValueAvg) || Dec(bt.SetValueAvg) == 0)
				{
					continue;
				}
				decimal set = Dec(bt.SetValueAvg);
				decimal dev = Dec(bt.ActualValueAvg) - set;
				decimal error = dev / set * _volume * bt.Percent / 100 * 1000;
				lblRow[row, 0].Text = bt.SetValueAvg;
				lblRow[row, 1].Text = bt.ActualValueAvg;
				lblRow[row, 2].Text = dev.ToString("F3");
				lblRow[row, 3].Text = error.ToString("F1");
				lblRow[row, 4].Text = GetMPE().ToString("F1");
				lblRow[row, 5].Text = PassFail(Math.Abs(error) <= GetMPE());
				row++;
			}
			for (; row < 4; row++)
			{
				for (int c = 0; c < 6; c++)
				{
					lblRow[row, c].Text = "";
				}
			}
		}

		protected override void OnVisibleChanged(EventArgs e)
		{
			base.OnVisibleChanged(e);
			if (Visible)
			{
				Calculate();
			}
		}

		protected override bool IsDataValidated()
		{
			Calculate();
			return _strokes > 0 && lblRow[_strokes - 1, 5].Text != "";
		}

		protected override void UpdateReport(TitratorReport tr)
		{
			TitratorReport.ReportBuretteSummary r = new TitratorReport.ReportBuretteSummary();
			r.SerialNumber = _serial;
			r.SetStroke1 = lblRow[0, 0].Text; r.SetStroke2 = lblRow[1, 0].Text; r.SetStroke3 = lblRow[2, 0].Text; r.SetStroke4 = lblRow[3, 0].Text;
			r.ActualStroke1 = lblRow[0, 1].Text; r.ActualStroke2 = lblRow[1, 1].Text; r.ActualStroke3 = lblRow[2, 1].Text; r.ActualStroke4 = lblRow[3, 1].Text;
			r.AbsDev1 = lblRow[0, 2].Text; r.AbsDev2 = lblRow[1, 2].Text; r.AbsDev3 = lblRow[2, 2].Text; r.AbsDev4 = lblRow[3, 2].Text;
			r.Error1 = lblRow[0, 3].Text; r.Error2 = lblRow[1, 3].Text; r.Error3 = lblRow[2, 3].Text; r.Error4 = lblRow[3, 3].Text;
			r.MPE1 = lblRow[0, 4].Text; r.MPE2 = lblRow[1, 4].Text; r.MPE3 = lblRow[2, 4].Text; r.MPE4 = lblRow[3, 4].Text;
			r.Result1 = lblRow[0, 5].Text; r.Result2 = lblRow[1, 5].Text; r.Result3 = lblRow[2, 5].Text; r.Result4 = lblRow[3, 5].Text;
			int slot = -1;
			for (int i = 0; i < tr.BuretteSummaryArray.Count; i++)
			{
				if (((TitratorReport.ReportBuretteSummary)tr.BuretteSummaryArray[i]).SerialNumber == _serial)
				{
					slot = i;
					tr.BuretteSummaryArray[i] = r;
				}
			}
			if (slot == -1)
			{
				slot = tr.BuretteSummaryArray.Add(r);
			}
			bool passed = true;
			for (int i = 0; i < 4; i++)
			{
				passed = passed && lblRow[i, 5].Text != Utils.getText("TEXT_FAILED");
			}
			if (slot < StateMachine.AssessmentBuretteStroke.Length)
			{
				StateMachine.AssessmentBuretteStroke[slot] = passed;
			}
			Assess(passed);
		}
	}
}
