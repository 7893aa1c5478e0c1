/*
 * Lays out two blocks in one grid. The first block checks the DVM voltages across the resistor
 * against each target. The second block checks the titrator's sensor input against the average
 * those voltages give. The constructor fixes the mode, the resistor value and the sensor MPE, and
 * Calculate fills both blocks on every pass. IsDataValidated and UpdateReport read the resulting
 * labels, and one report record holds both targets.
 */
using System;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// Voltametric or amperometric sensor input, laid out like CertCurrentSensor: the DVM reads the
	/// positive and negative voltage across the certified resistor for two targets, whose average
	/// must be within 10 mV of the target. The titrator's own reading is then compared with the
	/// average: in mV for a voltametric input, as the current U / R in μA for an amperometric one.
	/// </summary>
	public class CertVolumetricSensor : CertScreen
	{
		/// <summary>
		/// Each target is passed to CheckRow for the DVM check and also written to the report as
		/// both MeasuredTarget and TargetCurrent.
		/// </summary>
		private static readonly string[] Targets = { "1000.0", "2000.0" };
		private const string CurrentMPE = "10.0";
		private bool _voltametric = false;
		private string _chipID = "";
		private string _resistor = "";
		private string _sensorMPE = "";
		private TextBox[] txtPositive = new TextBox[2];
		private TextBox[] txtNegative = new TextBox[2];
		private TextBox[] txtSensorInput = new TextBox[2];
		private Label[] lblMeasured = new Label[2];
		private Label[] lblCurrentDiff = new Label[2];
		private Label[] lblCurrentResult = new Label[2];
		private Label[] lblSensorAvg = new Label[2];
		private Label[] lblSensorDiff = new Label[2];
		private Label[] lblSensorResult = new Label[2];

		public CertVolumetricSensor(bool voltametric, bool asLeft, string chipID) : base(asLeft, voltametric ? "H_VOLTSENSOR" : "H_AMPSENSOR", "VolumetricSensor")
		{
			_voltametric = voltametric;
			_chipID = chipID;
			// The resistor is read once, at construction, and may not be numeric; Calculate checks
			// it before dividing.
			_resistor = Utilities.tr.KFResistor.SensorTxValue;
			// The sensor MPE is chosen by mode: 1.0 for a voltametric input and 0.2 otherwise, in
			// the block's unit.
			_sensorMPE = voltametric ? "1.0" : "0.2";
			string unit = voltametric ? " [mV]" : " [μA]";
			lblSerial.Text += " / " + Utils.getText("TEXT_CHIP") + ": " + chipID;
			AddLabel(Utils.getText("CVS_R") + ": " + _resistor + " Ω", 20, 70, 400);
			Cell(0, 0, Utils.getText("CVS_MTV") + " [mV]");
			Cell(1, 0, Utils.getText("CVS_PVV") + " [mV]");
			Cell(2, 0, Utils.getText("CVS_NVV") + " [mV]");
			Cell(3, 0, Utils.getText("CVS_AV") + " [mV]");
			Cell(4, 0, Utils.getText("CVS_DF") + " [mV]");
			Cell(5, 0, Utils.getText("TEXT_RESULT"));
			// The sensor block uses second index 4 for captions and i + 5 for its rows, below the
			// DVM block at 0 and i + 1.
			Cell(0, 4, Utils.getText("CVS_AV") + unit);
			Cell(1, 4, Utils.getText("CI_SI") + unit);
			Cell(2, 4, Utils.getText("CVS_DF") + unit);
			Cell(3, 4, Utils.getText("TEXT_MAXPE") + unit);
			Cell(4, 4, Utils.getText("TEXT_RESULT"));
			for (int i = 0; i < 2; i++)
			{
				Cell(0, i + 1, Targets[i]);
				txtPositive[i] = Box(1, i + 1);
				txtNegative[i] = Box(2, i + 1);
				lblMeasured[i] = Cell(3, i + 1, "");
				lblCurrentDiff[i] = Cell(4, i + 1, "");
				lblCurrentResult[i] = Cell(5, i + 1, "");
				lblSensorAvg[i] = Cell(0, i + 5, "");
				txtSensorInput[i] = Box(1, i + 5);
				lblSensorDiff[i] = Cell(2, i + 5, "");
				Cell(3, i + 5, _sensorMPE);
				lblSensorResult[i] = Cell(4, i + 5, "");
			}
		}

		protected override void Calculate()
		{
			for (int i = 0; i < 2; i++)
			{
				bool complete = IsNum(txtPositive[i], txtNegative[i]);
				// Both readings count by size, so the sign typed for the negative one does not matter.
				decimal average = complete ? (Math.Abs(Dec(txtPositive[i].Text)) + Math.Abs(Dec(txtNegative[i].Text))) / 2 : 0;
				// For example, +1001.2 and -999.0 average to (1001.2 + 999.0) / 2 = 1000.10 and
				// are shown as "1000.10".
				lblMeasured[i].Text = complete ? average.ToString("F2") : "";
				CheckRow(complete, average, Inv(Targets[i]), Inv(CurrentMPE), lblCurrentDiff[i], lblCurrentResult[i]);

				// The sensor row is checked only once its DVM row and its input are numeric; in
				// amperometric mode, the resistor must also parse to a non-zero value, which keeps
				// the division below from dividing by zero.
				bool sensor = complete && IsNum(txtSensorInput[i]) && (_voltametric || (Utilities.IsNumeric(_resistor) && Dec(_resistor) != 0));
				// In amperometric mode, an average in mV divided by ohms gives mA, and × 1000
				// gives μA: 1000.00 mV over 10000 Ω gives 100.00.
				decimal expected = !sensor ? 0 : (_voltametric ? average : average / Dec(_resistor) * 1000);
				lblSensorAvg[i].Text = sensor ? expected.ToString("F2") : "";
				// The sensor input also counts by size only, so its sign does not matter.
				CheckRow(sensor, sensor ? Math.Abs(Dec(txtSensorInput[i].Text)) : 0, expected, Inv(_sensorMPE), lblSensorDiff[i], lblSensorResult[i]);
			}
		}

		protected override bool IsDataValidated()
		{
			// Both blocks must have results before the data counts as validated.
			return AllFilled(lblCurrentResult) && AllFilled(lblSensorResult);
		}

		protected override void UpdateReport(TitratorReport tr)
		{
			TitratorReport.ReportVoltAmpSensor r = new TitratorReport.ReportVoltAmpSensor();
			r.Voltametric = _voltametric;
			r.AsLeft = _isAsLeft;
			r.Order = OrderBase(tr.VoltAmpSensorArray);
			r.ChipID = _chipID;
			r.CertifiedResistor = _resistor;
			r.MeasuredTarget1 = Targets[0];
			r.MeasuredTarget2 = Targets[1];
			r.PositiveVoltageValue1 = txtPositive[0].Text;
			r.PositiveVoltageValue2 = txtPositive[1].Text;
			r.NegativeVoltageValue1 = txtNegative[0].Text;
			r.NegativeVoltageValue2 = txtNegative[1].Text;
			r.MeasuredCurrent1 = lblMeasured[0].Text;
			r.MeasuredCurrent2 = lblMeasured[1].Text;
			r.TargetCurrent1 = Targets[0];
			r.TargetCurrent2 = Targets[1];
			r.CurrentMPE1 = CurrentMPE;
			r.CurrentMPE2 = CurrentMPE;
			r.CurrentResult1 = lblCurrentResult[0].Text;
			r.CurrentResult2 = lblCurrentResult[1].Text;
			r.SensorCurrent1 = lblSensorAvg[0].Text;
			r.SensorCurrent2 = lblSensorAvg[1].Text;
			r.SensorInput1 = txtSensorInput[0].Text;
			r.SensorInput2 = txtSensorInput[1].Text;
			r.SensorMPE1 = _sensorMPE;
			r.SensorMPE2 = _sensorMPE;
			r.SensorResult1 = lblSensorResult[0].Text;
			r.SensorResult2 = lblSensorResult[1].Text;
			r.SensorAvg1 = lblSensorAvg[0].Text;
			r.SensorAvg2 = lblSensorAvg[1].Text;
			r.SensorDiff1 = lblSensorDiff[0].Text;
			r.SensorDiff2 = lblSensorDiff[1].Text;
			Store(tr.VoltAmpSensorArray, r);
			// The assessment needs both result sets, DVM and sensor, to pass NoneFailed.
			Assess(NoneFailed(lblCurrentResult) && NoneFailed(lblSensorResult));
		}
	}
}
