using System;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// Polarization current: for each current set on the titrator the DVM reads the voltage across
	/// the certified resistor. The current U / R passes when it lies within set ± 5 %.
	/// </summary>
	public class CertPolarizationCurrent : CertScreen
	{
		private static readonly string[] Currents = { "5.0", "10.0", "20.0" };
		private const decimal MPEPercent = 5;
		private string _resistor = "";
		// mV over Ω gives mA, which 1000 turns into μA; mV over kΩ gives μA.
		private decimal _toMicroAmpere = 1000;
		private TextBox[] txtDVM = new TextBox[Currents.Length];
		private Label[] lblCalculated = new Label[Currents.Length];
		private Label[] lblDeviation = new Label[Currents.Length];
		private Label[] lblResult = new Label[Currents.Length];

		/// <param name="dl32Resistor">Use the KF resistor's DL32 value instead of the trimming
		/// resistor (or the KF resistor's Tx value when there is no trimming resistor).</param>
		public CertPolarizationCurrent(bool asLeft, bool dl32Resistor) : base(asLeft, "H_POLCURRENT", "PolarizationCurrent")
		{
			if (dl32Resistor)
			{
				// The KF resistor's DL32 value is stored in kΩ, as the DL15 polarization screen reads it.
				_resistor = Utilities.tr.KFResistor.SensorDL32Value;
				_toMicroAmpere = 1;
			}
			else
			{
				_resistor = (Utilities.tr.TrimResistor.CertCaseSerialNumber != "") ? Utilities.tr.TrimResistor.CertifiedValue : Utilities.tr.KFResistor.SensorTxValue;
			}
			AddLabel(Utils.getText("CVS_R") + ": " + _resistor + (dl32Resistor ? " kΩ" : " Ω"), 20, 70, 400);
			Cell(0, 0, Utils.getText("CVS_MTC") + " [μA]");
			Cell(1, 0, "DVM [mV]");
			Cell(2, 0, Utils.getText("CVS_MC") + " [μA]");
			Cell(3, 0, Utils.getText("CVS_DF") + " [μA]");
			Cell(4, 0, Utils.getText("TEXT_MAXPE") + " [μA]");
			Cell(5, 0, Utils.getText("TEXT_RESULT"));
			for (int i = 0; i < Currents.Length; i++)
			{
				Cell(0, i + 1, Currents[i]);
				txtDVM[i] = Box(1, i + 1);
				lblCalculated[i] = Cell(2, i + 1, "");
				lblDeviation[i] = Cell(3, i + 1, "");
				Cell(4, i + 1, GetMPE(i).ToString("F2"));
				lblResult[i] = Cell(5, i + 1, "");
			}
		}

		private static decimal GetMPE(int i)
		{
			return Inv(Currents[i]) * MPEPercent / 100;
		}

		protected override void Calculate()
		{
			for (int i = 0; i < Currents.Length; i++)
			{
				bool complete = IsNum(txtDVM[i]) && Utilities.IsNumeric(_resistor) && Dec(_resistor) != 0;
				decimal current = complete ? Math.Abs(Dec(txtDVM[i].Text)) / Dec(_resistor) * _toMicroAmpere : 0;
				lblCalculated[i].Text = complete ? current.ToString("F2") : "";
				CheckRow(complete, current, Inv(Currents[i]), GetMPE(i), lblDeviation[i], lblResult[i]);
			}
		}

		protected override bool IsDataValidated()
		{
			return AllFilled(lblResult);
		}

		protected override void UpdateReport(TitratorReport tr)
		{
			int order = OrderBase(tr.PolarizationCurrentArray);
			object[] rows = new object[Currents.Length];
			for (int i = 0; i < Currents.Length; i++)
			{
				decimal set = Inv(Currents[i]);
				TitratorReport.PolarizationCurrent r = new TitratorReport.PolarizationCurrent();
				r.asLeft = _isAsLeft;
				r.Order = order + i;
				r.PolarCurrent = Currents[i];
				r.Titrator = Currents[i];
				r.DVM = txtDVM[i].Text;
				r.Calculated = lblCalculated[i].Text;
				r.RangeMin = (set - GetMPE(i)).ToString("F2");
				r.RangeMax = (set + GetMPE(i)).ToString("F2");
				r.Deviation = lblDeviation[i].Text;
				r.MPE = GetMPE(i).ToString("F2");
				r.Result = lblResult[i].Text;
				rows[i] = r;
			}
			Store(tr.PolarizationCurrentArray, rows);
			Assess(NoneFailed(lblResult));
		}
	}
}
