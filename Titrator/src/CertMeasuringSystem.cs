/*
 * Checks the mV measuring system at five nominal voltages. For each voltage the technician enters
 * the DVM reading of the applied source and the titrator's reading. CheckRow takes the titrator
 * reading minus the DVM reading and compares its size with that row's MPE. On Next, UpdateReport
 * writes one ReportMeasuringSystem row per voltage into tr.MeasuringSystemArray and records pass
 * or fail.
 */
using System;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// mV measuring system: at each nominal voltage the DVM reads the applied source (set) and the
	/// titrator shows its reading (actual). The reading passes when it is within the MPE of the
	/// DVM value.
	/// </summary>
	public class CertMeasuringSystem : CertScreen
	{
		/// <summary>
		/// Parallel to Nominals: 0.5 mV at 0 mV, 1.0 mV elsewhere.
		/// </summary>
		private static readonly string[] Nominals = { "0.0", "500.0", "1000.0", "1500.0", "1900.0" };
		private static readonly string[] MPEs = { "0.5", "1.0", "1.0", "1.0", "1.0" };
		private TextBox[] txtSet = new TextBox[Nominals.Length];
		private TextBox[] txtActual = new TextBox[Nominals.Length];
		private Label[] lblDifference = new Label[Nominals.Length];
		private Label[] lblResult = new Label[Nominals.Length];

		public CertMeasuringSystem(bool asLeft) : base(asLeft, "H_MEASSYSTEM", "MeasuringSystem")
		{
			Cell(0, 0, Utils.getText("CVS_MTV") + " [mV]");
			Cell(1, 0, "DVM [mV]");
			Cell(2, 0, Utils.getText("TEXT_TITRATOR") + " [mV]");
			Cell(3, 0, Utils.getText("CVS_DF") + " [mV]");
			Cell(4, 0, Utils.getText("TEXT_MAXPE") + " [mV]");
			Cell(5, 0, Utils.getText("TEXT_RESULT"));
			for (int i = 0; i < Nominals.Length; i++)
			{
				Cell(0, i + 1, Nominals[i]);
				txtSet[i] = Box(1, i + 1);
				txtActual[i] = Box(2, i + 1);
				lblDifference[i] = Cell(3, i + 1, "");
				Cell(4, i + 1, MPEs[i]);
				lblResult[i] = Cell(5, i + 1, "");
			}
		}

		protected override void Calculate()
		{
			for (int i = 0; i < Nominals.Length; i++)
			{
				bool complete = IsNum(txtSet[i], txtActual[i]);
				// DVM is the reference. Example: DVM 500.2, titrator 500.9 gives 0.70, which
				// passes; the same 0.70 on the 0.0 row fails against 0.5.
				CheckRow(complete, complete ? Dec(txtActual[i].Text) : 0, complete ? Dec(txtSet[i].Text) : 0,
					Inv(MPEs[i]), lblDifference[i], lblResult[i]);
			}
		}

		protected override bool IsDataValidated()
		{
			return AllFilled(lblResult);
		}

		protected override void UpdateReport(TitratorReport tr)
		{
			// Taken once from the list size, so repeated Next keeps the same order numbers.
			int order = OrderBase(tr.MeasuringSystemArray);
			object[] rows = new object[Nominals.Length];
			for (int i = 0; i < Nominals.Length; i++)
			{
				TitratorReport.ReportMeasuringSystem r = new TitratorReport.ReportMeasuringSystem();
				r.AsLeft = _isAsLeft;
				r.Order = order + i;
				// SetValue and Nominal both receive the nominal voltage; the entered DVM reading
				// goes to Set.
				r.SetValue = Nominals[i];
				r.Nominal = Nominals[i];
				r.Set = txtSet[i].Text;
				r.Actual = txtActual[i].Text;
				r.Difference = lblDifference[i].Text;
				r.MPE = MPEs[i];
				r.Result = lblResult[i].Text;
				rows[i] = r;
			}
			Store(tr.MeasuringSystemArray, rows);
			Assess(NoneFailed(lblResult));
		}
	}
}
