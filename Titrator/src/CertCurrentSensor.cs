/*
 * Runs one certificate screen that checks two target voltages and two sensor currents and writes
 * the results into the shared report Utilities.tr. Typing in a voltage box raises CurrentChanged.
 * It averages the magnitudes of the positive and negative readings, checks each average against
 * its limit, then calls SensorChanged. SensorChanged turns each average into a current through the
 * certified resistor and compares it with the typed sensor reading. All intermediate values live
 * only as label texts, which are parsed again downstream and finally copied into one
 * ReportAmpSensor entry by UpdateReport. The _closing flag links the Next, Cancel and Back buttons
 * with Cert_Closing, so only a close that none of them started asks to end the program.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// This screen holds two voltage rows and two sensor rows. Each row is checked against its own
	/// maximum permissible error and stored as one ReportAmpSensor entry.
	/// </summary>
	public class CertCurrentSensor : System.Windows.Forms.Form
	{
		/// <summary>
		/// Chooses between as-left and as-found; it goes into the report entry, its lookup key and
		/// the overall assessment call.
		/// </summary>
		private bool _isAsLeft = false;
		/// <summary>
		/// True means a close not started by Next, Cancel or Back; Cert_Closing then asks for
		/// confirmation.
		/// </summary>
		private bool _closing = true;
		/// <summary>
		/// Guards one-time setup in the Load handler.
		/// </summary>
		private bool _alreadyLoaded = false;
		/// <summary>
		/// Part of the report key and shown in the serial label; it stays empty when the
		/// parameterless constructor is used.
		/// </summary>
		private string _chipID = "";
		/// <summary>
		/// Stays -1 until the first Load and is then copied into the report entry as part of its
		/// key.
		/// </summary>
		private int _order = -1;
		/// <summary>
		/// -1 means this instance has not yet taken a position from StateMachine.
		/// </summary>
		private int _assessmentScreenPosition = -1;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblTechnician;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblAsFound;
		private System.Windows.Forms.Label lblSource;
		private System.Windows.Forms.Label lblModelName;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.Label lblShiftTest;
		private System.Windows.Forms.Label lblCertificate;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label lblInput;
		private System.Windows.Forms.TextBox txtPositive1;
		private System.Windows.Forms.Label lblVoltage;
		private System.Windows.Forms.TextBox txtPositive2;
		private System.Windows.Forms.Label lblMeasuredTarget1;
		private System.Windows.Forms.Label lblMeasuredTarget2;
		private System.Windows.Forms.Label lblHeaderPositive;
		private System.Windows.Forms.Label lblHeaderNegative;
		private System.Windows.Forms.TextBox txtNegative2;
		private System.Windows.Forms.TextBox txtNegative1;
		private System.Windows.Forms.Label lblHeaderMeasured;
		private System.Windows.Forms.Label lblMeasured1;
		private System.Windows.Forms.Label lblMeasured2;
		private System.Windows.Forms.Label lblHeaderMPE;
		private System.Windows.Forms.Label lblHeaderResult;
		private System.Windows.Forms.Label lblCurrentMPE1;
		private System.Windows.Forms.Label lblCurrentMPE2;
		private System.Windows.Forms.Label lblCurrentResult1;
		private System.Windows.Forms.Label lblCurrentResult2;
		private System.Windows.Forms.Label lblSensorResult2;
		private System.Windows.Forms.Label lblSensorResult1;
		private System.Windows.Forms.Label lblHeaderResultSensor;
		private System.Windows.Forms.Label lblHeaderMPESensor;
		private System.Windows.Forms.Label lblHeaderReading2;
		private System.Windows.Forms.Label lblSensorCurrent2;
		private System.Windows.Forms.Label lblSensorCurrent1;
		private System.Windows.Forms.TextBox txtSensorInput2;
		private System.Windows.Forms.Label lblHeaderTarget2;
		private System.Windows.Forms.TextBox txtSensorInput1;
		private System.Windows.Forms.Label lblSensorMPE1;
		private System.Windows.Forms.Label lblSensorMPE2;
		private System.Windows.Forms.Label lblNext;
		private System.Windows.Forms.Label lblCertifiedResistor;
		private System.Windows.Forms.Label lblTable1Label;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label lblCancel;
		private System.Windows.Forms.Label lblLegend;
		private System.Windows.Forms.Label lblSensorAvg2;
		private System.Windows.Forms.Label lblSensorAvg1;
		private System.Windows.Forms.Label lblHeaderAvgCurrent;
		private System.Windows.Forms.Label lblSensorDiff2;
		private System.Windows.Forms.Label lblSensorDiff1;
		private System.Windows.Forms.Label lblHeaderDiff;
		private System.Windows.Forms.Label lblBack;

		/// <summary>
		/// This constructor keeps the designer values and the DisplayStrings texts. The chip is
		/// empty and the as-left flag is false.
		/// </summary>
		public CertCurrentSensor()
		{
			InitializeComponent();
			DisplayStrings();
		}

		/// <summary>
		/// InitializeComponent must run first because DisplayStrings and the lines below write to
		/// the controls it creates. Utilities.tr must already be set, since its model, serial
		/// number and resistor are read here.
		/// </summary>
		public CertCurrentSensor(bool asLeft, string chipID)
		{
			InitializeComponent();
			DisplayStrings();
			_isAsLeft = asLeft;
			_chipID = chipID;
			if(asLeft)
			{
				// Only the as-left case changes this label; otherwise the TEXT_ASFOUND text from
				// DisplayStrings stays.
				lblAsFound.Text = Utils.getText("TEXT_ASLEFT");
			}
			lblModelName.Text = Utils.getText("TEXT_MODEL")+": "+Utilities.tr.Model;
			lblSerial.Text = Utils.getText("TEXT_SERIAL")+": "+Utilities.tr.SerialNumber+" / "+Utils.getText("TEXT_CHIP")+": "+chipID;
			// The resistor text is later parsed as the divisor for the current, so it must be
			// numeric and non-zero.
			lblCertifiedResistor.Text = Utilities.tr.KFResistor.SensorTxValue;

			// Replaces the H_PVS text that DisplayStrings wrote a few lines earlier.
			lblShiftTest.Text = Utils.getText("CVS_PAS");
			
			// hardcoded values
			lblMeasuredTarget1.Text = "1000.0";
			lblMeasuredTarget2.Text = "2000.0";
			// These limits replace the designer texts 10.00 and 0.20. The checks parse the label
			// texts, so editing a value here changes both the pass limit and the value stored in
			// the report.
			lblCurrentMPE1.Text = "10.0";
			lblCurrentMPE2.Text = "10.0";
			lblSensorCurrent1.Text = "1000.0";
			lblSensorCurrent2.Text = "2000.0";
			lblSensorMPE1.Text = "0.2";
			lblSensorMPE2.Text = "0.2";

			// DisplayStrings has already run, and these header texts replace some of the ones it
			// set. This constructor's texts win.
			lblInput.Text = Utils.getText("CVS_MTV");
			lblHeaderPositive.Text = Utils.getText("CVS_PVV")+" [mV]";
			lblHeaderNegative.Text = Utils.getText("CVS_NVV")+" [mV]";
			lblHeaderMeasured.Text = Utils.getText("CVS_AV")+" [mV]";
			lblHeaderMPE.Text = Utils.getText("TEXT_MAXPE")+" [mV]";
			lblHeaderResult.Text = Utils.getText("TEXT_RESULT");

			lblHeaderTarget2.Text = Utils.getText("CVS_MTV");
			lblHeaderReading2.Text = Utils.getText("CVS_CSI")+" [μA]";
			lblHeaderMPESensor.Text = Utils.getText("TEXT_MAXPE")+" [μA]";
			lblHeaderResultSensor.Text = Utils.getText("TEXT_RESULT");
			
			lblHeaderAvgCurrent.Text = Utils.getText("CVS_AC")+" [μA]";
			lblHeaderDiff.Text = Utils.getText("CVS_DF")+" [μA]";

			// Replaces the CV_CS caption written by DisplayStrings.
			lblTable1Label.Text = Utils.getText("CSI_VS");			
		}
		/// <summary>
		/// Sets all captions from text keys. Prefixing with "" turns a null result from getText
		/// into an empty string rather than null.
		/// </summary>
		private void DisplayStrings()
		{
			this.lblCertificate.Text = "" + Utils.getText("H_CCT");
			this.lblShiftTest.Text = "" + Utils.getText("H_PVS");
			this.lblAsFound.Text = "" + Utils.getText("TEXT_ASFOUND");
			this.lblCancel.Text = "" + Utils.getText("BTN_CC");
			this.lblNext.Text = "" + Utils.getText("BTN_NEXT");
			this.lblTable1Label.Text = "" + Utils.getText("CV_CS");
			this.lblInput.Text = "" + Utils.getText("CVS_MTC")+"  [μA]";
			this.lblHeaderPositive.Text = "" + Utils.getText("CVS_PVV")+" [mV]";
			this.lblHeaderNegative.Text = "" + Utils.getText("CVS_NVV")+" [mV]";
			this.lblHeaderMeasured.Text = "" + Utils.getText("CVS_MC");
			this.lblHeaderMPE.Text = "" + Utils.getText("TEXT_MAXPE")+" [μA]";
			this.lblHeaderResult.Text = "" + Utils.getText("TEXT_RESULT");
			this.lblVoltage.Text = "" + Utils.getText("CVS_R");
			this.lblLegend.Text = "" + Utils.getText("CVS_RDVM");
			this.label5.Text = "" + Utils.getText("CI_SI");
			this.lblHeaderTarget2.Text = "" + Utils.getText("CVS_MTC")+"  [μA]";
			this.lblHeaderAvgCurrent.Text = "" + Utils.getText("CVS_AV")+" [mV]";
			this.lblHeaderReading2.Text = "" + Utils.getText("CVS_VSI")+" [mV]"; 
			this.lblHeaderDiff.Text = "" + Utils.getText("CVS_DF")+" [mV]";
			this.lblHeaderMPESensor.Text = "" + Utils.getText("TEXT_MAXPE")+" [mV]";
			this.lblHeaderResultSensor.Text = "" + Utils.getText("TEXT_RESULT");
			this.lblBack.Text = "" + Utils.getText("LBL_BACK");
		}
		private void CertCurrentSensor_Load(object sender, System.EventArgs e)
		{
			// The flag is reset to true so that closing the window any other way asks for
			// confirmation. Next, Cancel and Back set it to false before hiding.
			this._closing = true;
			// The position comes from shared values that Next and Cancel update through
			// UpdateScreenPosition, so consecutive screens open in the same place.
			Top = Utilities.top;
			Left = Utilities.left;

			// Position and the closing flag are applied on every Load. Technician data and the
			// order key are set only the first time.
			if(_alreadyLoaded) { return; }
			_alreadyLoaded = true;

			InitData();
			// The order key comes from the count of this list at first load. It identifies this
			// entry in AmpSensorArray.
			_order = Utilities.tr.PHSensorInputArray.Count;
			Utils.FormatNumberSeparator(this);
		}
		private void InitData()
		{
			// The technician is looked up by the current ID, and the name is shown as first name
			// then last name.
			DataAccess.Technician tech = DataAccess.Technician.getTechnician(Utilities.GetTechnicianID());
			lblTechnician.Text = tech.FirstName+" "+tech.LastName;
			lblVersion.Text = Utilities.GetSoftwareVersion();
		}
		private void ValidateNumericTextBox(object sender, KeyPressEventArgs e)
		{
			// When Handled is true the key press is discarded, so a true return from
			// ValidateNumerical rejects the character. All six input boxes share this handler.
			e.Handled = Utils.ValidateNumerical(sender, e);
		}

		/// <summary>
		/// Wired to TextChanged of the four voltage boxes. Each row is evaluated on its own, and a
		/// row with a non-numeric box clears only its result label while its average label keeps
		/// its last text.
		/// </summary>
		private void CurrentChanged(object sender, System.EventArgs e)
		{
			if((Utilities.IsNumeric(txtPositive1.Text)) && (Utilities.IsNumeric(txtNegative1.Text)))
			{
				// Both readings go in as absolute values, so the sign typed for the negative
				// reading does not matter. For example, 1000.5 and -999.5 average to 1000.00,
				// which is within 10.0 of 1000.0 and passes.
				decimal average = (Math.Abs(Convert.ToDecimal(txtPositive1.Text)) + Math.Abs(Convert.ToDecimal(txtNegative1.Text))) / 2;
				lblMeasured1.Text = average.ToString("F2");
				// The check uses the average after rounding to two decimals in the label, not the
				// raw decimal.
				if(Math.Abs(Convert.ToDecimal(lblMeasured1.Text)-Convert.ToDecimal(lblMeasuredTarget1.Text)) <= Convert.ToDecimal(lblCurrentMPE1.Text))
				{
					lblCurrentResult1.Text = Utils.getText("TEXT_PASSED");
				}
				else
				{
					lblCurrentResult1.Text = Utils.getText("TEXT_FAILED");
				}
			}
			else
			{
				lblCurrentResult1.Text = "";
			}
			// Same check for the 2000.0 target row. For example, 2005 and -1994 average to
			// 1999.50, which is 0.50 from the target and passes.
			if((Utilities.IsNumeric(txtPositive2.Text)) && (Utilities.IsNumeric(txtNegative2.Text)))
			{
				decimal average = (Math.Abs(Convert.ToDecimal(txtPositive2.Text)) + Math.Abs(Convert.ToDecimal(txtNegative2.Text))) / 2;
				lblMeasured2.Text = average.ToString("F2");
				if(Math.Abs(Convert.ToDecimal(lblMeasured2.Text)-Convert.ToDecimal(lblMeasuredTarget2.Text)) <= Convert.ToDecimal(lblCurrentMPE2.Text))
				{
					lblCurrentResult2.Text = Utils.getText("TEXT_PASSED");
				}
				else
				{
					lblCurrentResult2.Text = Utils.getText("TEXT_FAILED");
				}
			}
			else
			{
				lblCurrentResult2.Text = "";
			}
			// SensorChanged runs last because its calculated currents read the lblMeasured texts
			// set above. Running it earlier would use the previous averages.
			SensorChanged(sender, e);
		}
		/// <summary>
		/// Wired to TextChanged of both sensor boxes and also called at the end of CurrentChanged.
		/// A row is computed only when its sensor box and both voltage boxes are numeric, because
		/// it reads the average label that those boxes feed.
		/// </summary>
		private void SensorChanged(object sender, System.EventArgs e)
		{
			if((Utilities.IsNumeric(txtSensorInput1.Text)) && (Utilities.IsNumeric(txtPositive1.Text)) && (Utilities.IsNumeric(txtNegative1.Text)))
			{
				// Dividing the average voltage in mV by the resistor in Ω gives mA, and the factor
				// 1000 turns that into μA. For example, 1000.00 mV over 10000.0 Ω gives 0.1 mA,
				// which is 100.00 μA. This reads the rounded lblMeasured1 text, so CurrentChanged
				// must have set it first.
				decimal average = Convert.ToDecimal(lblMeasured1.Text)/Convert.ToDecimal(lblCertifiedResistor.Text)*1000;
				lblSensorAvg1.Text = average.ToString("F2");
				// The comparison uses the unrounded difference, while the label shows it rounded
				// to one decimal. For example, 100.00 μA calculated against 100.14 read gives
				// 0.14, which passes the 0.2 limit and shows as "0.1".
				decimal difference = Math.Abs(Math.Abs(average)-Math.Abs(Convert.ToDecimal(txtSensorInput1.Text)));
				lblSensorDiff1.Text = difference.ToString("F1"); 
				if(difference<=Convert.ToDecimal(lblSensorMPE1.Text))
				{
					lblSensorResult1.Text = Utils.getText("TEXT_PASSED");
				}
				else
				{
					lblSensorResult1.Text = Utils.getText("TEXT_FAILED");
				}
			}
			else
			{
				// Non-numeric input clears the derived cells, so stale values cannot reach the
				// report.
				lblSensorResult1.Text = "";
				lblSensorDiff1.Text = ""; 
				lblSensorAvg1.Text = ""; 
			}
			if((Utilities.IsNumeric(txtSensorInput2.Text)) && (Utilities.IsNumeric(txtPositive2.Text)) && (Utilities.IsNumeric(txtNegative2.Text)))
			{
				// For example, 2000.00 mV over 10000.0 Ω gives 200.00 μA. A reading of 200.3
				// differs by 0.3, which exceeds 0.2 and fails.
				decimal average = Convert.ToDecimal(lblMeasured2.Text)/Convert.ToDecimal(lblCertifiedResistor.Text)*1000;
				lblSensorAvg2.Text = average.ToString("F2");
				decimal difference = Math.Abs(Math.Abs(average)-Math.Abs(Convert.ToDecimal(txtSensorInput2.Text)));
				lblSensorDiff2.Text = difference.ToString("F1"); 
				if(difference<=Convert.ToDecimal(lblSensorMPE2.Text))
				{
					lblSensorResult2.Text = Utils.getText("TEXT_PASSED");
				}
				else
				{
					lblSensorResult2.Text = Utils.getText("TEXT_FAILED");
				}
			}
			else
			{
				lblSensorResult2.Text = "";
				lblSensorDiff2.Text = ""; 
				lblSensorAvg2.Text = ""; 
			}
		}
		/// <summary>
		/// A result label is empty when its inputs are missing or not numeric, and an empty label
		/// blocks Next.
		/// </summary>
		private bool IsDataValidated()
		{
			bool dataValidated = true;
			if((lblCurrentResult1.Text == "") || (lblCurrentResult1.Text == ""))
			{
				dataValidated = false;
			}
			if((lblSensorResult1.Text == "") || (lblSensorResult2.Text == ""))
			{
				dataValidated = false;
			}
			return dataValidated;
		}
		/// <summary>
		/// Builds a new entry from the displayed texts rather than parsed numbers, so the report
		/// holds exactly what the screen shows, including any empty labels.
		/// </summary>
		private void UpdateReport(TitratorReport tr)
		{
			// Update the tr
			TitratorReport.ReportAmpSensor ps = new TitratorReport.ReportAmpSensor();
			ps.AsLeft = _isAsLeft; 
			ps.Order = _order;
			ps.CertifiedResistor = lblCertifiedResistor.Text;
			ps.VoltageMPE1 = lblCurrentMPE1.Text;
			ps.VoltageMPE2 = lblCurrentMPE2.Text;
			ps.VoltageResult1 = lblCurrentResult1.Text;
			ps.VoltageResult2 = lblCurrentResult2.Text;
			ps.MeasuredCurrent1 = lblMeasured1.Text;
			ps.MeasuredCurrent2 = lblMeasured2.Text;
			ps.MeasuredTarget1 = lblMeasuredTarget1.Text;
			ps.MeasuredTarget2 = lblMeasuredTarget2.Text;
			ps.NegativeVoltageValue1 = txtNegative1.Text;
			ps.NegativeVoltageValue2 = txtNegative2.Text;
			ps.PositiveVoltageValue1 = txtPositive1.Text;
			ps.PositiveVoltageValue2 = txtPositive2.Text;
			ps.SensorCurrent1 = lblSensorCurrent1.Text;
			ps.SensorCurrent2 = lblSensorCurrent2.Text;
			ps.SensorInput1 =  txtSensorInput1.Text;
			ps.SensorInput2 =  txtSensorInput2.Text;
			ps.SensorMPE1 = lblSensorMPE1.Text;
			ps.SensorMPE2 = lblSensorMPE2.Text;
			ps.SensorResult1 = lblSensorResult1.Text;
			ps.SensorResult2 = lblSensorResult2.Text;
			ps.ChipID = _chipID;
			ps.SensorAvg1 = lblSensorAvg1.Text;
			ps.SensorAvg2 = lblSensorAvg2.Text;
			ps.SensorDiff1 = lblSensorDiff1.Text;
			ps.SensorDiff2 = lblSensorDiff2.Text;

			// The screen position is taken only once per form instance, so pressing Next again
			// after Back does not claim another position.
			if(_assessmentScreenPosition == -1)
			{
				// StateMachine.AssessmentScreenPosition is a counter shared by all screens. This
				// instance advances it once and keeps the value it got.
				StateMachine.AssessmentScreenPosition++;
				_assessmentScreenPosition = StateMachine.AssessmentScreenPosition;
			}

			bool isFailed = false;
			// The comparison is against the localized result text. An empty result does not count
			// as failed.
			if( (lblCurrentResult1.Text == Utils.getText("TEXT_FAILED")) ||
				(lblCurrentResult2.Text == Utils.getText("TEXT_FAILED")) ||
				(lblSensorResult1.Text == Utils.getText("TEXT_FAILED")) ||
				(lblSensorResult2.Text == Utils.getText("TEXT_FAILED")) )
			{
				isFailed = true;
			}

			// The screen is keyed by the form Name and the as-left flag. It counts as passed
			// unless one of the four result labels shows the failed text.
			StateMachine.SetOverallAssessmentForScreen(this.Name, _isAsLeft, !isFailed);

			int index = -1;
			// Linear search for an existing entry with the same as-left flag, chip and order.
			for(int ii=0;ii<tr.AmpSensorArray.Count;ii++)
			{
				TitratorReport.ReportAmpSensor r = (TitratorReport.ReportAmpSensor)
					tr.AmpSensorArray[ii];
				// An entry is matched on as-left flag, chip and order. A repeat Next replaces that
				// entry, so no duplicate is added.
				if((r.AsLeft == ps.AsLeft) && (r.ChipID == ps.ChipID) && (r.Order == ps.Order))
				{
					index = ii;
					break;
				}
			}
			if(index == -1)
			{
				tr.AmpSensorArray.Add(ps);
			}
			else
			{
				tr.AmpSensorArray[index] = ps;
			}
		}
		/// <summary>
		/// Calls the Leave handlers directly, so each numeric box is rewritten to two decimals as
		/// if focus had left it. Boxes with non-numeric text stay unchanged.
		/// </summary>
		private void UpdateInputPrecision()
		{
			CurrentLeave(txtPositive1,  new EventArgs());
			CurrentLeave(txtPositive2,  new EventArgs());
			CurrentLeave(txtNegative1,  new EventArgs());
			CurrentLeave(txtNegative2,  new EventArgs());
			SensorLeave(txtSensorInput1, new EventArgs());
			SensorLeave(txtSensorInput2, new EventArgs());
		}
		private void lblNext_Click(object sender, System.EventArgs e)
		{
			// The flash runs before validation, so the press shows even when missing data blocks
			// it.
			Utilities.LblFlash(lblNext, Utilities.ButtonType.ActionButton);

			if(!IsDataValidated())
			{
				System.Windows.Forms.MessageBox.Show(Utils.getText("MSG_FILLED"), Utils.getText("MSG_MISSING"));
				return;
			}
			// Reformatting the inputs raises TextChanged, which recomputes every result before the
			// texts are copied into the report.
			UpdateInputPrecision();
			UpdateReport(Utilities.tr);
			Utilities.UpdateScreenPosition(Top, Left);
			// The step is logged only after the report and screen position are updated.
			Utilities.tr.timeStamp.AddStep("VoltSensor", "Next");

			// The flag is cleared before DialogResult is set and the form hidden, so Cert_Closing
			// does not prompt if it is raised while this dialog ends.
			this._closing = false;
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		private void CertCurrentSensor_KeyDown(object sender, KeyEventArgs e)
		{
			// KeyPreview is set, so these Alt shortcuts reach the form even while a text box has
			// focus.
			if ((e.KeyCode == Keys.Right) && (e.Alt))
			{
				// The key event arguments are passed on as the click arguments; the button
				// handlers do not read them.
				lblNext_Click(sender, e);
			}
			else if ((e.KeyCode == Keys.C) && (e.Alt))
			{
				lblCancel_Click(sender, e);
			}
			else if ((e.KeyCode == Keys.Left) && (e.Alt))
			{
				lblBack_Click(sender, e);
			}
		}
	
		private void lblCancel_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(lblCancel, Utilities.ButtonType.CancelButton);

			// The position is saved before the question, so it is kept even when the answer is No.
			Utilities.UpdateScreenPosition(Top, Left);
			if(MessageBox.Show(Utils.getText("MSG_CANCEL_BODY"), Utils.getText("MSG_CANCEL_HEAD"),
				MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// Only a Yes answer leaves the screen. No keeps the form open with its data.
				this._closing = false;
				this.DialogResult = DialogResult.Cancel;
				this.Hide();
			}
		}

		/// <summary>
		/// Handles every close request, including one raised by the title bar close button.
		/// </summary>
		private void Cert_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// When the closing flag is set, answering Yes cancels the report and ends the whole
			// process with exit code 0. Answering No keeps the form open.
			if(_closing)
			{
				DialogResult res = MessageBox.Show(Utils.getText("MSG_CANCEL_BODY"),Utils.getText("MSG_CANCEL_HEAD"), 
					MessageBoxButtons.YesNo);
				if (res == DialogResult.Yes)
				{
					// The report is cancelled before the process ends, because Exit does not
					// return to the code that showed this form.
					Utilities.tr.Cancel();
					System.Environment.Exit(0);
				}
				else
				{
					// Setting Cancel keeps the form open with all its entered values.
					e.Cancel = true;
				}
			}
		}

		private void CurrentLeave(object sender, EventArgs e)
		{
			// The cast needs a TextBox sender; the designer wiring and UpdateInputPrecision pass
			// only the voltage text boxes here.
			TextBox t = (TextBox)sender;
			if(Utilities.IsNumeric(t.Text))
			{
				// Changing the text here raises TextChanged, so the averages and results are
				// recalculated from the value rounded to two decimals.
				t.Text = Convert.ToDouble(t.Text).ToString("F2");
			}
		}
		private void SensorLeave(object sender, EventArgs e)
		{
			TextBox t = (TextBox)sender;
			// Works like CurrentLeave, but for the sensor boxes, whose TextChanged runs
			// SensorChanged instead.
			string format = "F2";
			if(Utilities.IsNumeric(t.Text))
			{
				t.Text = Convert.ToDouble(t.Text).ToString(format);
			}
		}

		private void lblBack_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(lblBack, Utilities.ButtonType.BackButton);
			// Back runs no validation and no UpdateReport, so nothing entered on this screen is
			// written to the report by this path.
			Utilities.tr.timeStamp.AddStep("VolumetricSensor", "Back");

			// The back flag and DialogResult.No tell the caller to return to the previous screen.
			Utilities.SetBack(true);
			this._closing = false;
			// The caller tells this result apart from OK (Next) and Cancel.
			this.DialogResult = DialogResult.No;
			this.Hide();
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// With disposing true, the components container is released here; base.Dispose then
			// handles the form itself.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertCurrentSensor));
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblTechnician = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblAsFound = new System.Windows.Forms.Label();
			this.lblSource = new System.Windows.Forms.Label();
			this.lblModelName = new System.Windows.Forms.Label();
			this.lblSerial = new System.Windows.Forms.Label();
			this.lblShiftTest = new System.Windows.Forms.Label();
			this.lblCertificate = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.lblInput = new System.Windows.Forms.Label();
			this.txtPositive1 = new System.Windows.Forms.TextBox();
			this.lblVoltage = new System.Windows.Forms.Label();
			this.txtPositive2 = new System.Windows.Forms.TextBox();
			this.lblMeasuredTarget1 = new System.Windows.Forms.Label();
			this.lblMeasuredTarget2 = new System.Windows.Forms.Label();
			this.lblHeaderPositive = new System.Windows.Forms.Label();
			this.lblHeaderNegative = new System.Windows.Forms.Label();
			this.txtNegative2 = new System.Windows.Forms.TextBox();
			this.txtNegative1 = new System.Windows.Forms.TextBox();
			this.lblHeaderMeasured = new System.Windows.Forms.Label();
			this.lblMeasured1 = new System.Windows.Forms.Label();
			this.lblMeasured2 = new System.Windows.Forms.Label();
			this.lblHeaderMPE = new System.Windows.Forms.Label();
			this.lblHeaderResult = new System.Windows.Forms.Label();
			this.lblCurrentMPE1 = new System.Windows.Forms.Label();
			this.lblCurrentMPE2 = new System.Windows.Forms.Label();
			this.lblCurrentResult1 = new System.Windows.Forms.Label();
			this.lblCurrentResult2 = new System.Windows.Forms.Label();
			this.lblSensorResult2 = new System.Windows.Forms.Label();
			this.lblSensorResult1 = new System.Windows.Forms.Label();
			this.lblHeaderResultSensor = new System.Windows.Forms.Label();
			this.lblHeaderMPESensor = new System.Windows.Forms.Label();
			this.lblHeaderReading2 = new System.Windows.Forms.Label();
			this.lblSensorCurrent2 = new System.Windows.Forms.Label();
			this.lblSensorCurrent1 = new System.Windows.Forms.Label();
			this.txtSensorInput2 = new System.Windows.Forms.TextBox();
			this.lblHeaderTarget2 = new System.Windows.Forms.Label();
			this.txtSensorInput1 = new System.Windows.Forms.TextBox();
			this.lblSensorMPE1 = new System.Windows.Forms.Label();
			this.lblSensorMPE2 = new System.Windows.Forms.Label();
			this.lblNext = new System.Windows.Forms.Label();
			this.lblCertifiedResistor = new System.Windows.Forms.Label();
			this.lblTable1Label = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.lblCancel = new System.Windows.Forms.Label();
			this.lblLegend = new System.Windows.Forms.Label();
			this.lblSensorAvg2 = new System.Windows.Forms.Label();
			this.lblSensorAvg1 = new System.Windows.Forms.Label();
			this.lblHeaderAvgCurrent = new System.Windows.Forms.Label();
			this.lblSensorDiff2 = new System.Windows.Forms.Label();
			this.lblSensorDiff1 = new System.Windows.Forms.Label();
			this.lblHeaderDiff = new System.Windows.Forms.Label();
			this.lblBack = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox2.Location = new System.Drawing.Point(63, 538);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(199, 23);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 653;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(39, 520);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(740, 13);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 652;
			this.pictureBox1.TabStop = false;
			// 
			// lblTechnician
			// 
			this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblTechnician.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblTechnician.Location = new System.Drawing.Point(559, 488);
			this.lblTechnician.Name = "lblTechnician";
			this.lblTechnician.Size = new System.Drawing.Size(200, 23);
			this.lblTechnician.TabIndex = 651;
			this.lblTechnician.Text = "Sam Sample";
			this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblVersion
			// 
			this.lblVersion.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblVersion.Location = new System.Drawing.Point(431, 544);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(328, 16);
			this.lblVersion.TabIndex = 650;
			this.lblVersion.Text = "1.0.0a";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblAsFound
			// 
			this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
			this.lblAsFound.Location = new System.Drawing.Point(568, 65);
			this.lblAsFound.Name = "lblAsFound";
			this.lblAsFound.Size = new System.Drawing.Size(224, 23);
			this.lblAsFound.TabIndex = 660;
			this.lblAsFound.Text = "As Found";
			this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblSource
			// 
			this.lblSource.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSource.ForeColor = System.Drawing.Color.Lime;
			this.lblSource.Location = new System.Drawing.Point(568, 35);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(224, 23);
			this.lblSource.TabIndex = 659;
			this.lblSource.Text = "Synerex Toledo";
			this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblModelName
			// 
			this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblModelName.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblModelName.Location = new System.Drawing.Point(0, 58);
			this.lblModelName.Name = "lblModelName";
			this.lblModelName.Size = new System.Drawing.Size(248, 24);
			this.lblModelName.TabIndex = 657;
			this.lblModelName.Text = "Model:";
			// 
			// lblSerial
			// 
			this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblSerial.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblSerial.Location = new System.Drawing.Point(0, 34);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(562, 24);
			this.lblSerial.TabIndex = 656;
			this.lblSerial.Text = "Serial #:";
			// 
			// lblShiftTest
			// 
			this.lblShiftTest.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblShiftTest.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblShiftTest.ForeColor = System.Drawing.Color.Lime;
			this.lblShiftTest.Location = new System.Drawing.Point(364, 0);
			this.lblShiftTest.Name = "lblShiftTest";
			this.lblShiftTest.Size = new System.Drawing.Size(428, 23);
			this.lblShiftTest.TabIndex = 655;
			this.lblShiftTest.Text = "Polarized Ampametric Sensor";
			this.lblShiftTest.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCertificate
			// 
			this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblCertificate.Location = new System.Drawing.Point(-1, 0);
			this.lblCertificate.Name = "lblCertificate";
			this.lblCertificate.Size = new System.Drawing.Size(346, 23);
			this.lblCertificate.TabIndex = 654;
			this.lblCertificate.Text = "Calibration Certificate for Titrators";
			// 
			// label55
			// 
			this.label55.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.label55.Location = new System.Drawing.Point(0, 0);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(792, 88);
			this.label55.TabIndex = 658;
			// 
			// lblInput
			// 
			this.lblInput.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblInput.Location = new System.Drawing.Point(101, 138);
			this.lblInput.Name = "lblInput";
			this.lblInput.Size = new System.Drawing.Size(102, 45);
			this.lblInput.TabIndex = 677;
			this.lblInput.Text = "Measured at Target Voltage [mV]";
			this.lblInput.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtPositive1
			// 
			this.txtPositive1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPositive1.Location = new System.Drawing.Point(202, 182);
			this.txtPositive1.MaxLength = 15;
			this.txtPositive1.Multiline = true;
			this.txtPositive1.Name = "txtPositive1";
			this.txtPositive1.Size = new System.Drawing.Size(91, 36);
			this.txtPositive1.TabIndex = 0;
			this.txtPositive1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtPositive1.TextChanged += new System.EventHandler(this.CurrentChanged);
			this.txtPositive1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtPositive1.Leave += new System.EventHandler(this.CurrentLeave);
			// 
			// lblVoltage
			// 
			this.lblVoltage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblVoltage.Location = new System.Drawing.Point(15, 182);
			this.lblVoltage.Name = "lblVoltage";
			this.lblVoltage.Size = new System.Drawing.Size(87, 36);
			this.lblVoltage.TabIndex = 675;
			this.lblVoltage.Text = "Resistor 10 kΩ";
			this.lblVoltage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtPositive2
			// 
			this.txtPositive2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtPositive2.Location = new System.Drawing.Point(202, 217);
			this.txtPositive2.MaxLength = 15;
			this.txtPositive2.Multiline = true;
			this.txtPositive2.Name = "txtPositive2";
			this.txtPositive2.Size = new System.Drawing.Size(91, 36);
			this.txtPositive2.TabIndex = 10;
			this.txtPositive2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtPositive2.TextChanged += new System.EventHandler(this.CurrentChanged);
			this.txtPositive2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtPositive2.Leave += new System.EventHandler(this.CurrentLeave);
			// 
			// lblMeasuredTarget1
			// 
			this.lblMeasuredTarget1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblMeasuredTarget1.Location = new System.Drawing.Point(101, 182);
			this.lblMeasuredTarget1.Name = "lblMeasuredTarget1";
			this.lblMeasuredTarget1.Size = new System.Drawing.Size(102, 36);
			this.lblMeasuredTarget1.TabIndex = 692;
			this.lblMeasuredTarget1.Text = "1000.0";
			this.lblMeasuredTarget1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMeasuredTarget2
			// 
			this.lblMeasuredTarget2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblMeasuredTarget2.Location = new System.Drawing.Point(101, 217);
			this.lblMeasuredTarget2.Name = "lblMeasuredTarget2";
			this.lblMeasuredTarget2.Size = new System.Drawing.Size(102, 36);
			this.lblMeasuredTarget2.TabIndex = 693;
			this.lblMeasuredTarget2.Text = "2000.0";
			this.lblMeasuredTarget2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblHeaderPositive
			// 
			this.lblHeaderPositive.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHeaderPositive.Location = new System.Drawing.Point(202, 138);
			this.lblHeaderPositive.Name = "lblHeaderPositive";
			this.lblHeaderPositive.Size = new System.Drawing.Size(91, 45);
			this.lblHeaderPositive.TabIndex = 694;
			this.lblHeaderPositive.Text = "Positive Voltage Value * [mV]";
			this.lblHeaderPositive.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblHeaderNegative
			// 
			this.lblHeaderNegative.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHeaderNegative.Location = new System.Drawing.Point(292, 138);
			this.lblHeaderNegative.Name = "lblHeaderNegative";
			this.lblHeaderNegative.Size = new System.Drawing.Size(87, 45);
			this.lblHeaderNegative.TabIndex = 695;
			this.lblHeaderNegative.Text = "Negative Voltage Value * [mV]";
			this.lblHeaderNegative.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtNegative2
			// 
			this.txtNegative2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNegative2.Location = new System.Drawing.Point(292, 217);
			this.txtNegative2.MaxLength = 15;
			this.txtNegative2.Multiline = true;
			this.txtNegative2.Name = "txtNegative2";
			this.txtNegative2.Size = new System.Drawing.Size(87, 36);
			this.txtNegative2.TabIndex = 20;
			this.txtNegative2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtNegative2.TextChanged += new System.EventHandler(this.CurrentChanged);
			this.txtNegative2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtNegative2.Leave += new System.EventHandler(this.CurrentLeave);
			// 
			// txtNegative1
			// 
			this.txtNegative1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNegative1.Location = new System.Drawing.Point(292, 182);
			this.txtNegative1.MaxLength = 15;
			this.txtNegative1.Multiline = true;
			this.txtNegative1.Name = "txtNegative1";
			this.txtNegative1.Size = new System.Drawing.Size(87, 36);
			this.txtNegative1.TabIndex = 5;
			this.txtNegative1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtNegative1.TextChanged += new System.EventHandler(this.CurrentChanged);
			this.txtNegative1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtNegative1.Leave += new System.EventHandler(this.CurrentLeave);
			// 
			// lblHeaderMeasured
			// 
			this.lblHeaderMeasured.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHeaderMeasured.Location = new System.Drawing.Point(378, 138);
			this.lblHeaderMeasured.Name = "lblHeaderMeasured";
			this.lblHeaderMeasured.Size = new System.Drawing.Size(86, 45);
			this.lblHeaderMeasured.TabIndex = 698;
			this.lblHeaderMeasured.Text = "Average Voltage [mV]";
			this.lblHeaderMeasured.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMeasured1
			// 
			this.lblMeasured1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblMeasured1.Location = new System.Drawing.Point(378, 182);
			this.lblMeasured1.Name = "lblMeasured1";
			this.lblMeasured1.Size = new System.Drawing.Size(86, 36);
			this.lblMeasured1.TabIndex = 699;
			this.lblMeasured1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMeasured2
			// 
			this.lblMeasured2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblMeasured2.Location = new System.Drawing.Point(378, 217);
			this.lblMeasured2.Name = "lblMeasured2";
			this.lblMeasured2.Size = new System.Drawing.Size(86, 36);
			this.lblMeasured2.TabIndex = 700;
			this.lblMeasured2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblHeaderMPE
			// 
			this.lblHeaderMPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHeaderMPE.Location = new System.Drawing.Point(463, 138);
			this.lblHeaderMPE.Name = "lblHeaderMPE";
			this.lblHeaderMPE.Size = new System.Drawing.Size(91, 45);
			this.lblHeaderMPE.TabIndex = 702;
			this.lblHeaderMPE.Text = "Max. Permissible Error [mV]";
			this.lblHeaderMPE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblHeaderResult
			// 
			this.lblHeaderResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHeaderResult.Location = new System.Drawing.Point(553, 138);
			this.lblHeaderResult.Name = "lblHeaderResult";
			this.lblHeaderResult.Size = new System.Drawing.Size(86, 45);
			this.lblHeaderResult.TabIndex = 703;
			this.lblHeaderResult.Text = "Result";
			this.lblHeaderResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCurrentMPE1
			// 
			this.lblCurrentMPE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCurrentMPE1.Location = new System.Drawing.Point(463, 182);
			this.lblCurrentMPE1.Name = "lblCurrentMPE1";
			this.lblCurrentMPE1.Size = new System.Drawing.Size(91, 36);
			this.lblCurrentMPE1.TabIndex = 706;
			this.lblCurrentMPE1.Text = "10.00";
			this.lblCurrentMPE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCurrentMPE2
			// 
			this.lblCurrentMPE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCurrentMPE2.Location = new System.Drawing.Point(463, 217);
			this.lblCurrentMPE2.Name = "lblCurrentMPE2";
			this.lblCurrentMPE2.Size = new System.Drawing.Size(91, 36);
			this.lblCurrentMPE2.TabIndex = 707;
			this.lblCurrentMPE2.Text = "10.00";
			this.lblCurrentMPE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCurrentResult1
			// 
			this.lblCurrentResult1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCurrentResult1.Location = new System.Drawing.Point(553, 182);
			this.lblCurrentResult1.Name = "lblCurrentResult1";
			this.lblCurrentResult1.Size = new System.Drawing.Size(86, 36);
			this.lblCurrentResult1.TabIndex = 708;
			this.lblCurrentResult1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblCurrentResult2
			// 
			this.lblCurrentResult2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCurrentResult2.Location = new System.Drawing.Point(553, 217);
			this.lblCurrentResult2.Name = "lblCurrentResult2";
			this.lblCurrentResult2.Size = new System.Drawing.Size(86, 36);
			this.lblCurrentResult2.TabIndex = 709;
			this.lblCurrentResult2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorResult2
			// 
			this.lblSensorResult2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorResult2.Location = new System.Drawing.Point(553, 395);
			this.lblSensorResult2.Name = "lblSensorResult2";
			this.lblSensorResult2.Size = new System.Drawing.Size(86, 36);
			this.lblSensorResult2.TabIndex = 721;
			this.lblSensorResult2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorResult1
			// 
			this.lblSensorResult1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorResult1.Location = new System.Drawing.Point(553, 360);
			this.lblSensorResult1.Name = "lblSensorResult1";
			this.lblSensorResult1.Size = new System.Drawing.Size(86, 36);
			this.lblSensorResult1.TabIndex = 720;
			this.lblSensorResult1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblHeaderResultSensor
			// 
			this.lblHeaderResultSensor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHeaderResultSensor.Location = new System.Drawing.Point(553, 316);
			this.lblHeaderResultSensor.Name = "lblHeaderResultSensor";
			this.lblHeaderResultSensor.Size = new System.Drawing.Size(86, 45);
			this.lblHeaderResultSensor.TabIndex = 719;
			this.lblHeaderResultSensor.Text = "Result";
			this.lblHeaderResultSensor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblHeaderMPESensor
			// 
			this.lblHeaderMPESensor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHeaderMPESensor.Location = new System.Drawing.Point(463, 316);
			this.lblHeaderMPESensor.Name = "lblHeaderMPESensor";
			this.lblHeaderMPESensor.Size = new System.Drawing.Size(91, 45);
			this.lblHeaderMPESensor.TabIndex = 716;
			this.lblHeaderMPESensor.Text = "Max. Permissible Error [mV]";
			this.lblHeaderMPESensor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblHeaderReading2
			// 
			this.lblHeaderReading2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHeaderReading2.Location = new System.Drawing.Point(292, 316);
			this.lblHeaderReading2.Name = "lblHeaderReading2";
			this.lblHeaderReading2.Size = new System.Drawing.Size(87, 45);
			this.lblHeaderReading2.TabIndex = 715;
			this.lblHeaderReading2.Text = "Measured Current [μA]";
			this.lblHeaderReading2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorCurrent2
			// 
			this.lblSensorCurrent2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorCurrent2.Location = new System.Drawing.Point(101, 395);
			this.lblSensorCurrent2.Name = "lblSensorCurrent2";
			this.lblSensorCurrent2.Size = new System.Drawing.Size(102, 36);
			this.lblSensorCurrent2.TabIndex = 714;
			this.lblSensorCurrent2.Text = "2000.0";
			this.lblSensorCurrent2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorCurrent1
			// 
			this.lblSensorCurrent1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorCurrent1.Location = new System.Drawing.Point(101, 360);
			this.lblSensorCurrent1.Name = "lblSensorCurrent1";
			this.lblSensorCurrent1.Size = new System.Drawing.Size(102, 36);
			this.lblSensorCurrent1.TabIndex = 713;
			this.lblSensorCurrent1.Text = "1000.0";
			this.lblSensorCurrent1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtSensorInput2
			// 
			this.txtSensorInput2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensorInput2.Location = new System.Drawing.Point(292, 395);
			this.txtSensorInput2.MaxLength = 15;
			this.txtSensorInput2.Multiline = true;
			this.txtSensorInput2.Name = "txtSensorInput2";
			this.txtSensorInput2.Size = new System.Drawing.Size(87, 36);
			this.txtSensorInput2.TabIndex = 30;
			this.txtSensorInput2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensorInput2.TextChanged += new System.EventHandler(this.SensorChanged);
			this.txtSensorInput2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensorInput2.Leave += new System.EventHandler(this.SensorLeave);
			// 
			// lblHeaderTarget2
			// 
			this.lblHeaderTarget2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHeaderTarget2.Location = new System.Drawing.Point(101, 316);
			this.lblHeaderTarget2.Name = "lblHeaderTarget2";
			this.lblHeaderTarget2.Size = new System.Drawing.Size(102, 45);
			this.lblHeaderTarget2.TabIndex = 711;
			this.lblHeaderTarget2.Text = "Measured at Target Current [mV]";
			this.lblHeaderTarget2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtSensorInput1
			// 
			this.txtSensorInput1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensorInput1.Location = new System.Drawing.Point(292, 360);
			this.txtSensorInput1.MaxLength = 15;
			this.txtSensorInput1.Multiline = true;
			this.txtSensorInput1.Name = "txtSensorInput1";
			this.txtSensorInput1.Size = new System.Drawing.Size(87, 36);
			this.txtSensorInput1.TabIndex = 25;
			this.txtSensorInput1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensorInput1.TextChanged += new System.EventHandler(this.SensorChanged);
			this.txtSensorInput1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensorInput1.Leave += new System.EventHandler(this.SensorLeave);
			// 
			// lblSensorMPE1
			// 
			this.lblSensorMPE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorMPE1.Location = new System.Drawing.Point(463, 360);
			this.lblSensorMPE1.Name = "lblSensorMPE1";
			this.lblSensorMPE1.Size = new System.Drawing.Size(91, 36);
			this.lblSensorMPE1.TabIndex = 722;
			this.lblSensorMPE1.Text = "0.20";
			this.lblSensorMPE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorMPE2
			// 
			this.lblSensorMPE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorMPE2.Location = new System.Drawing.Point(463, 395);
			this.lblSensorMPE2.Name = "lblSensorMPE2";
			this.lblSensorMPE2.Size = new System.Drawing.Size(91, 36);
			this.lblSensorMPE2.TabIndex = 723;
			this.lblSensorMPE2.Text = "0.20";
			this.lblSensorMPE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblNext
			// 
			this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
			this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblNext.Location = new System.Drawing.Point(652, 465);
			this.lblNext.Name = "lblNext";
			this.lblNext.Size = new System.Drawing.Size(128, 23);
			this.lblNext.TabIndex = 730;
			this.lblNext.Text = "Next";
			this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
			// 
			// lblCertifiedResistor
			// 
			this.lblCertifiedResistor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCertifiedResistor.Location = new System.Drawing.Point(15, 217);
			this.lblCertifiedResistor.Name = "lblCertifiedResistor";
			this.lblCertifiedResistor.Size = new System.Drawing.Size(87, 36);
			this.lblCertifiedResistor.TabIndex = 731;
			this.lblCertifiedResistor.Text = "10000.0";
			this.lblCertifiedResistor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTable1Label
			// 
			this.lblTable1Label.AutoSize = true;
			this.lblTable1Label.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTable1Label.Location = new System.Drawing.Point(98, 112);
			this.lblTable1Label.Name = "lblTable1Label";
			this.lblTable1Label.Size = new System.Drawing.Size(106, 16);
			this.lblTable1Label.TabIndex = 732;
			this.lblTable1Label.Text = "Voltage Source";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label5.Location = new System.Drawing.Point(98, 290);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(88, 16);
			this.label5.TabIndex = 733;
			this.label5.Text = "Sensor Input";
			// 
			// lblCancel
			// 
			this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
			this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCancel.Location = new System.Drawing.Point(518, 465);
			this.lblCancel.Name = "lblCancel";
			this.lblCancel.Size = new System.Drawing.Size(128, 23);
			this.lblCancel.TabIndex = 783;
			this.lblCancel.Text = "&Cancel Certificate";
			this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
			// 
			// lblLegend
			// 
			this.lblLegend.AutoSize = true;
			this.lblLegend.Location = new System.Drawing.Point(98, 256);
			this.lblLegend.Name = "lblLegend";
			this.lblLegend.Size = new System.Drawing.Size(122, 14);
			this.lblLegend.TabIndex = 784;
			this.lblLegend.Text = "* Reading from the DVM";
			// 
			// lblSensorAvg2
			// 
			this.lblSensorAvg2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorAvg2.Location = new System.Drawing.Point(202, 395);
			this.lblSensorAvg2.Name = "lblSensorAvg2";
			this.lblSensorAvg2.Size = new System.Drawing.Size(91, 36);
			this.lblSensorAvg2.TabIndex = 787;
			this.lblSensorAvg2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorAvg1
			// 
			this.lblSensorAvg1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorAvg1.Location = new System.Drawing.Point(202, 360);
			this.lblSensorAvg1.Name = "lblSensorAvg1";
			this.lblSensorAvg1.Size = new System.Drawing.Size(91, 36);
			this.lblSensorAvg1.TabIndex = 786;
			this.lblSensorAvg1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblHeaderAvgCurrent
			// 
			this.lblHeaderAvgCurrent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHeaderAvgCurrent.Location = new System.Drawing.Point(202, 316);
			this.lblHeaderAvgCurrent.Name = "lblHeaderAvgCurrent";
			this.lblHeaderAvgCurrent.Size = new System.Drawing.Size(91, 45);
			this.lblHeaderAvgCurrent.TabIndex = 785;
			this.lblHeaderAvgCurrent.Text = "Current Calculated [μA]";
			this.lblHeaderAvgCurrent.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorDiff2
			// 
			this.lblSensorDiff2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorDiff2.Location = new System.Drawing.Point(378, 395);
			this.lblSensorDiff2.Name = "lblSensorDiff2";
			this.lblSensorDiff2.Size = new System.Drawing.Size(86, 36);
			this.lblSensorDiff2.TabIndex = 790;
			this.lblSensorDiff2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorDiff1
			// 
			this.lblSensorDiff1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorDiff1.Location = new System.Drawing.Point(378, 360);
			this.lblSensorDiff1.Name = "lblSensorDiff1";
			this.lblSensorDiff1.Size = new System.Drawing.Size(86, 36);
			this.lblSensorDiff1.TabIndex = 789;
			this.lblSensorDiff1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblHeaderDiff
			// 
			this.lblHeaderDiff.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblHeaderDiff.Location = new System.Drawing.Point(378, 316);
			this.lblHeaderDiff.Name = "lblHeaderDiff";
			this.lblHeaderDiff.Size = new System.Drawing.Size(86, 45);
			this.lblHeaderDiff.TabIndex = 788;
			this.lblHeaderDiff.Text = "Difference Found [μA]";
			this.lblHeaderDiff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblBack
			// 
			this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
			this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBack.Location = new System.Drawing.Point(384, 465);
			this.lblBack.Name = "lblBack";
			this.lblBack.Size = new System.Drawing.Size(128, 23);
			this.lblBack.TabIndex = 791;
			this.lblBack.Text = "Back";
			this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
			// 
			// CertCurrentSensor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.lblBack);
			this.Controls.Add(this.lblSensorDiff2);
			this.Controls.Add(this.lblSensorDiff1);
			this.Controls.Add(this.lblHeaderDiff);
			this.Controls.Add(this.lblSensorAvg2);
			this.Controls.Add(this.lblSensorAvg1);
			this.Controls.Add(this.lblHeaderAvgCurrent);
			this.Controls.Add(this.lblLegend);
			this.Controls.Add(this.lblCancel);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.lblTable1Label);
			this.Controls.Add(this.lblCertifiedResistor);
			this.Controls.Add(this.lblNext);
			this.Controls.Add(this.lblSensorMPE2);
			this.Controls.Add(this.lblSensorMPE1);
			this.Controls.Add(this.lblSensorResult2);
			this.Controls.Add(this.lblSensorResult1);
			this.Controls.Add(this.lblHeaderResultSensor);
			this.Controls.Add(this.lblHeaderMPESensor);
			this.Controls.Add(this.lblHeaderReading2);
			this.Controls.Add(this.lblSensorCurrent2);
			this.Controls.Add(this.lblSensorCurrent1);
			this.Controls.Add(this.txtSensorInput2);
			this.Controls.Add(this.lblHeaderTarget2);
			this.Controls.Add(this.txtSensorInput1);
			this.Controls.Add(this.lblCurrentResult2);
			this.Controls.Add(this.lblCurrentResult1);
			this.Controls.Add(this.lblCurrentMPE2);
			this.Controls.Add(this.lblCurrentMPE1);
			this.Controls.Add(this.lblHeaderResult);
			this.Controls.Add(this.lblHeaderMPE);
			this.Controls.Add(this.lblMeasured2);
			this.Controls.Add(this.lblMeasured1);
			this.Controls.Add(this.lblHeaderMeasured);
			this.Controls.Add(this.txtNegative2);
			this.Controls.Add(this.txtNegative1);
			this.Controls.Add(this.lblHeaderNegative);
			this.Controls.Add(this.lblHeaderPositive);
			this.Controls.Add(this.lblMeasuredTarget2);
			this.Controls.Add(this.lblMeasuredTarget1);
			this.Controls.Add(this.txtPositive2);
			this.Controls.Add(this.lblInput);
			this.Controls.Add(this.txtPositive1);
			this.Controls.Add(this.lblVoltage);
			this.Controls.Add(this.lblAsFound);
			this.Controls.Add(this.lblSource);
			this.Controls.Add(this.lblModelName);
			this.Controls.Add(this.lblSerial);
			this.Controls.Add(this.lblShiftTest);
			this.Controls.Add(this.lblCertificate);
			this.Controls.Add(this.label55);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lblTechnician);
			this.Controls.Add(this.lblVersion);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "CertCurrentSensor";
			this.Text = "ObdaNex";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Cert_Closing);
			this.Load += new System.EventHandler(this.CertCurrentSensor_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertCurrentSensor_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
