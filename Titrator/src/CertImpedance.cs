/*
 * Tests the input impedance of each sensor input chosen by the caller, one grid row per input.
 * Calculate takes the reading with the tester in series minus the reading without it and hands
 * that to CheckRow against a 1.0 mV MPE. UpdateReport writes one ReportImpedance row per input
 * into tr.ImpedanceArray. It records the outcome both as the screen's assessment and in
 * StateMachine.AssessmentImpedance.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// Input impedance: for each sensor input in use the technician enters the mV reading without
	/// and with the electrode tester's high resistance in series. The input passes when the two
	/// readings differ by no more than the MPE.
	/// </summary>
	public class CertImpedance : CertScreen
	{
		private const string MPE = "1.0";
		/// <summary>
		/// One-based input numbers (boxed ints) in grid row order; every per-row array below is
		/// sized from its count.
		/// </summary>
		private ArrayList _inputs = new ArrayList();
		private TextBox[] txtWithout;
		private TextBox[] txtWith;
		private Label[] lblDifference;
		private Label[] lblResult;

		public CertImpedance(bool asLeft, int numberOfInputs, bool input1Used, bool input2Used)
			: this(asLeft, numberOfInputs, 0, new bool[] { input1Used, input2Used })
		{
		}

		/// <param name="extraInputs">Inputs tested after inputs 1 and 2 (a DL7x sensor 4 without sensor 3).</param>
		public CertImpedance(bool asLeft, int numberOfInputs, int extraInputs, bool input1Used, bool input2Used)
			: this(asLeft, numberOfInputs, extraInputs, new bool[] { input1Used, input2Used })
		{
		}

		public CertImpedance(bool asLeft, int numberOfInputs, bool input1Used, bool input2Used, bool input3Used, bool input4Used)
			: this(asLeft, numberOfInputs, 0, new bool[] { input1Used, input2Used, input3Used, input4Used })
		{
		}

		/// <summary>
		/// The public constructors all end here: the used flags are listed first, by position, and
		/// the extra inputs are appended after them.
		/// </summary>
		private CertImpedance(bool asLeft, int numberOfInputs, int extraInputs, bool[] used) : base(asLeft, "H_IMPEDANCE", "Impedance")
		{
			for (int i = 0; i < used.Length; i++)
			{
				if (used[i])
				{
					// Flag index 0 is input 1.
					_inputs.Add(i + 1);
				}
			}
			for (int i = 0; i < extraInputs; i++)
			{
				// Extra inputs are the last ones on the instrument: with numberOfInputs 4 and
				// extraInputs 1 this adds input 4. With no flag set and no extras the grid has no
				// rows, and AllFilled over an empty array returns true.
				_inputs.Add(numberOfInputs - extraInputs + i + 1);
			}
			AddLabel(Utils.getText("TEXT_ELECTRODE") + ": " + Utilities.tr.Electrode.CertifiedResistance, 20, 70, 400);
			Cell(0, 0, Utils.getText("CI_SI"));
			Cell(1, 0, Utils.getText("TEXT_WITHOUT") + " [mV]");
			Cell(2, 0, Utils.getText("TEXT_WITH") + " [mV]");
			Cell(3, 0, Utils.getText("CVS_DF") + " [mV]");
			Cell(4, 0, Utils.getText("TEXT_MAXPE") + " [mV]");
			Cell(5, 0, Utils.getText("TEXT_RESULT"));
			txtWithout = new TextBox[_inputs.Count];
			txtWith = new TextBox[_inputs.Count];
			lblDifference = new Label[_inputs.Count];
			lblResult = new Label[_inputs.Count];
			for (int i = 0; i < _inputs.Count; i++)
			{
				Cell(0, i + 1, _inputs[i].ToString());
				txtWithout[i] = Box(1, i + 1);
				txtWith[i] = Box(2, i + 1);
				lblDifference[i] = Cell(3, i + 1, "");
				Cell(4, i + 1, MPE);
				lblResult[i] = Cell(5, i + 1, "");
			}
		}

		protected override void Calculate()
		{
			for (int i = 0; i < _inputs.Count; i++)
			{
				bool complete = IsNum(txtWithout[i], txtWith[i]);
				// Reference is the reading without the tester. Example: without 100.0, with 100.8
				// gives 0.80, within 1.0, so the input passes.
				CheckRow(complete, complete ? Dec(txtWith[i].Text) : 0, complete ? Dec(txtWithout[i].Text) : 0,
					Inv(MPE), lblDifference[i], lblResult[i]);
			}
		}

		protected override bool IsDataValidated()
		{
			return AllFilled(lblResult);
		}

		protected override void UpdateReport(TitratorReport tr)
		{
			int order = OrderBase(tr.ImpedanceArray);
			object[] rows = new object[_inputs.Count];
			for (int i = 0; i < _inputs.Count; i++)
			{
				TitratorReport.ReportImpedance r = new TitratorReport.ReportImpedance();
				// This record type takes an as-found flag, so the screen's as-left flag is
				// inverted here.
				r.AsFound = !_isAsLeft;
				r.Order = order + i;
				r.Value1 = txtWithout[i].Text;
				r.Value2 = txtWith[i].Text;
				r.Difference = lblDifference[i].Text;
				r.MPE = MPE;
				r.Result = lblResult[i].Text;
				rows[i] = r;
			}
			Store(tr.ImpedanceArray, rows);
			bool passed = NoneFailed(lblResult);
			// Kept separately from the per-screen assessment that Assess records.
			StateMachine.AssessmentImpedance = passed;
			Assess(passed);
		}
	}
}
