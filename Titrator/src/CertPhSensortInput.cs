/*
 * Checks the pH input board of one or two inputs. Columns 0 and 1 show the shared test voltages
 * and MPEs. Each input then gets three columns, for DVM reading, titrator reading and result.
 * Below row 7 there is one impedance row per input. Calculate runs CheckRow for every voltage of
 * every input and once for each input's impedance. UpdateReport copies everything into a single
 * ReportPhSensorInput record with numbered fields rather than one row per reading. The result
 * counts as passed only if no voltage and no impedance cell failed.
 */
using System;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// pH input board of a T-series titrator (one or two inputs). At each test voltage the DVM
	/// reads the applied source and the titrator shows its reading, which passes within the MPE.
	/// The input impedance is checked as on CertImpedance: readings without and with the electrode
	/// tester in series.
	/// </summary>
	public class CertPhSensortInput : CertScreen
	{
		/// <summary>
		/// Parallel to MPEs; both are shared by the two inputs.
		/// </summary>
		private static readonly string[] TestValues = { "0.0", "500.0", "1000.0", "1500.0", "1900.0" };
		private static readonly string[] MPEs = { "0.5", "1.0", "1.0", "1.0", "1.0" };
		private const string ImpedanceMPE = "1.0";
		/// <summary>
		/// 1 or 2; the first index of every two-dimensional array and the length of the impedance
		/// arrays.
		/// </summary>
		private int _inputs = 1;
		private string _chipID = "";
		private TextBox[,] txtDVM;
		private TextBox[,] txtValue;
		private Label[,] lblDifference;
		private Label[,] lblResult;
		private TextBox[] txtWithout, txtWith;
		private Label[] lblDelta, lblImpedanceResult;

		public CertPhSensortInput(bool asLeft, bool twoInputs, string chipID) : base(asLeft, "H_PHSENSOR", "PhSensorInput")
		{
			_inputs = twoInputs ? 2 : 1;
			_chipID = chipID;
			lblSerial.Text += " / " + Utils.getText("TEXT_CHIP") + ": " + chipID;
			// Widens the form to the last input column: one input gives ColX(5) + 20 = 630, two
			// give ColX(8) + 20 = 964.
			ClientSize = new System.Drawing.Size(ColX(2 + 3 * _inputs) + 20, ClientSize.Height);
			txtDVM = new TextBox[_inputs, TestValues.Length];
			txtValue = new TextBox[_inputs, TestValues.Length];
			lblDifference = new Label[_inputs, TestValues.Length];
			lblResult = new Label[_inputs, TestValues.Length];
			txtWithout = new TextBox[_inputs];
			txtWith = new TextBox[_inputs];
			lblDelta = new Label[_inputs];
			lblImpedanceResult = new Label[_inputs];
			Cell(0, 0, Utils.getText("CVS_MTV") + " [mV]");
			Cell(1, 0, Utils.getText("TEXT_MAXPE") + " [mV]");
			for (int p = 0; p < TestValues.Length; p++)
			{
				Cell(0, p + 1, TestValues[p]);
				Cell(1, p + 1, MPEs[p]);
			}
			// Test voltages use rows 1 to 5, and row 6 stays empty as a gap. Impedance rows start
			// at 8, so they never meet input 2's voltage columns 5 to 7.
			Cell(0, 7, Utils.getText("CI_SI"));
			Cell(1, 7, Utils.getText("TEXT_WITHOUT") + " [mV]");
			Cell(2, 7, Utils.getText("TEXT_WITH") + " [mV]");
			Cell(3, 7, Utils.getText("CVS_DF") + " [mV]");
			Cell(4, 7, Utils.getText("TEXT_MAXPE") + " [mV]");
			Cell(5, 7, Utils.getText("TEXT_RESULT"));
			for (int n = 0; n < _inputs; n++)
			{
				// Input n uses columns 2+3n to 4+3n: input 1 uses columns 2 to 4 and input 2 uses
				// columns 5 to 7.
				Cell(2 + 3 * n, 0, (n + 1) + ": DVM [mV]");
				Cell(3 + 3 * n, 0, (n + 1) + ": " + Utils.getText("TEXT_TITRATOR") + " [mV]");
				Cell(4 + 3 * n, 0, (n + 1) + ": " + Utils.getText("TEXT_RESULT"));
				for (int p = 0; p < TestValues.Length; p++)
				{
					txtDVM[n, p] = Box(2 + 3 * n, p + 1);
					txtValue[n, p] = Box(3 + 3 * n, p + 1);
					// Never added to Controls, so it is not shown. CheckRow still fills it, and
					// UpdateReport copies it into the record.
					lblDifference[n, p] = new Label();
					lblResult[n, p] = Cell(4 + 3 * n, p + 1, "");
				}
				Cell(0, 8 + n, (n + 1).ToString());
				txtWithout[n] = Box(1, 8 + n);
				txtWith[n] = Box(2, 8 + n);
				lblDelta[n] = Cell(3, 8 + n, "");
				Cell(4, 8 + n, ImpedanceMPE);
				lblImpedanceResult[n] = Cell(5, 8 + n, "");
			}
		}

		protected override void Calculate()
		{
			for (int n = 0; n < _inputs; n++)
			{
				for (int p = 0; p < TestValues.Length; p++)
				{
					bool complete = IsNum(txtDVM[n, p], txtValue[n, p]);
					// DVM is the reference, as on CertMeasuringSystem: DVM 1000.3 with titrator
					// 1001.0 gives 0.70, within 1.0.
					CheckRow(complete, complete ? Dec(txtValue[n, p].Text) : 0, complete ? Dec(txtDVM[n, p].Text) : 0,
						Inv(MPEs[p]), lblDifference[n, p], lblResult[n, p]);
				}
				bool impedance = IsNum(txtWithout[n], txtWith[n]);
				// With minus without, against the 1.0 mV impedance MPE.
				CheckRow(impedance, impedance ? Dec(txtWith[n].Text) : 0, impedance ? Dec(txtWithout[n].Text) : 0,
					Inv(ImpedanceMPE), lblDelta[n], lblImpedanceResult[n]);
			}
		}

		protected override bool IsDataValidated()
		{
			// AllFilled takes a one-dimensional array, so the two-dimensional grid is walked here;
			// foreach visits every input and voltage.
			foreach (Label l in lblResult)
			{
				if (l.Text == "")
				{
					return false;
				}
			}
			return AllFilled(lblImpedanceResult);
		}

		protected override void UpdateReport(TitratorReport tr)
		{
			TitratorReport.ReportPhSensorInput r = new TitratorReport.ReportPhSensorInput();
			r.AsLeft = _isAsLeft;
			// A single record per screen, so its order is the base number itself.
			r.Order = OrderBase(tr.PHSensorInputArray);
			r.TwoInputs = _inputs == 2;
			r.ChipID = _chipID;
			// The MPEs are the same for both inputs, so they are written once.
			r.SensorMPE1 = MPEs[0]; r.SensorMPE2 = MPEs[1]; r.SensorMPE3 = MPEs[2]; r.SensorMPE4 = MPEs[3]; r.SensorMPE5 = MPEs[4];
			r.ImpedenceWithout1 = txtWithout[0].Text;
			r.ImpedenceWith1 = txtWith[0].Text;
			r.ImpedenceDelta1 = lblDelta[0].Text;
			r.ImpedenceMPE1 = ImpedanceMPE;
			r.ImpedenceResult1 = lblImpedanceResult[0].Text;
			r.SensorDVM1 = txtDVM[0, 0].Text; r.SensorDVM2 = txtDVM[0, 1].Text; r.SensorDVM3 = txtDVM[0, 2].Text; r.SensorDVM4 = txtDVM[0, 3].Text; r.SensorDVM5 = txtDVM[0, 4].Text;
			r.SensorValue1 = txtValue[0, 0].Text; r.SensorValue2 = txtValue[0, 1].Text; r.SensorValue3 = txtValue[0, 2].Text; r.SensorValue4 = txtValue[0, 3].Text; r.SensorValue5 = txtValue[0, 4].Text;
			r.SensorDifference1 = lblDifference[0, 0].Text; r.SensorDifference2 = lblDifference[0, 1].Text; r.SensorDifference3 = lblDifference[0, 2].Text; r.SensorDifference4 = lblDifference[0, 3].Text; r.SensorDifference5 = lblDifference[0, 4].Text;
			r.Result1 = lblResult[0, 0].Text; r.Result2 = lblResult[0, 1].Text; r.Result3 = lblResult[0, 2].Text; r.Result4 = lblResult[0, 3].Text; r.Result5 = lblResult[0, 4].Text;
			// With one input the input-2 fields stay unset.
			if (_inputs == 2)
			{
				r.ImpedenceWithout2 = txtWithout[1].Text;
				r.ImpedenceWith2 = txtWith[1].Text;
				r.ImpedenceDelta2 = lblDelta[1].Text;
				r.ImpedenceMPE2 = ImpedanceMPE;
				r.ImpedenceResult2 = lblImpedanceResult[1].Text;
				r.SensorDVM2_1 = txtDVM[1, 0].Text; r.SensorDVM2_2 = txtDVM[1, 1].Text; r.SensorDVM2_3 = txtDVM[1, 2].Text; r.SensorDVM2_4 = txtDVM[1, 3].Text; r.SensorDVM2_5 = txtDVM[1, 4].Text;
				r.SensorValue2_1 = txtValue[1, 0].Text; r.SensorValue2_2 = txtValue[1, 1].Text; r.SensorValue2_3 = txtValue[1, 2].Text; r.SensorValue2_4 = txtValue[1, 3].Text; r.SensorValue2_5 = txtValue[1, 4].Text;
				r.SensorDifference2_1 = lblDifference[1, 0].Text; r.SensorDifference2_2 = lblDifference[1, 1].Text; r.SensorDifference2_3 = lblDifference[1, 2].Text; r.SensorDifference2_4 = lblDifference[1, 3].Text; r.SensorDifference2_5 = lblDifference[1, 4].Text;
				r.Result2_1 = lblResult[1, 0].Text; r.Result2_2 = lblResult[1, 1].Text; r.Result2_3 = lblResult[1, 2].Text; r.Result2_4 = lblResult[1, 3].Text; r.Result2_5 = lblResult[1, 4].Text;
			}
			// The single record passes through Store's params array, so a second Next replaces it
			// instead of adding another.
			Store(tr.PHSensorInputArray, r);
			bool passed = NoneFailed(lblImpedanceResult);
			// Same check as NoneFailed, done by hand over the two-dimensional grid.
			foreach (Label l in lblResult)
			{
				passed = passed && l.Text != Utils.getText("TEXT_FAILED");
			}
			Assess(passed);
		}
	}
}
