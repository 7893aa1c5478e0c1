/*
 * Collects measured millivolt readings for nine fixed test rows across up to four input columns,
 * scores each column pass or fail against per-row limits, and writes the readings into the shared
 * report held in DataAccess.Utilities.tr. The constructors that take arguments run
 * InitializeComponent and DisplayStrings, fill the row arrays with SetupControlArrays, then apply
 * one layout: ConfigureControls18 for a single measured column with deviations,
 * ConfigureControls5x for two columns tied to one chip serial, or ConfigureControls for a given
 * input count. Typing raises TextChanged into PerformCalculations, which rescores the column or
 * deviation status, and leaving a box rounds it through FieldLeave. Next validates, rounds every
 * box, saves through UpdateReport and StateMachine, and hides with OK. Back hides with No and
 * Cancel hides with Cancel; any other close goes through Cert_Closing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Titrator
{
	/// <summary>
	/// Certificate screen with nine fixed test rows, set in the designer, and up to four input
	/// columns. Each column gets a pass/fail status from its readings against the row limits; Next
	/// writes one report record per row.
	/// </summary>
	public class CertMeasuredValue : System.Windows.Forms.Form
	{
		/// <summary>
		/// True for the as-left pass; the report stores its inverse as AsFound.
		/// </summary>
		private bool _isAsLeft;
		/// <summary>
		/// Set only by the five-argument constructor; UpdateReport adds it to the row index for the
		/// models in its first Order branch, and it stays 0 otherwise.
		/// </summary>
		private int _OrderStart;
		/// <summary>
		/// Keeps InitData and number-separator formatting to a single run if the Load handler fires
		/// again; the screen position is still restored each time.
		/// </summary>
		private bool _alreadyLoaded;
		/// <summary>
		/// True means a close not started by Next, Back or Cancel, which prompts and may end the
		/// process. Reset on every load.
		/// </summary>
		private bool _closing = true;
		/// <summary>
		/// Set only by the five-argument constructor. Every record carries it, and UpdateReport
		/// uses it in its match key, so screens opened for different chips keep separate records.
		/// </summary>
		private string _PhSerial = "";
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// -1 until the first save takes a slot from the shared assessment counter; later saves
		/// reuse it, so going Back and Next again does not take a second slot.
		/// </summary>
		private int _assessmentScreenPosition = -1;

		#region controls
		private System.Windows.Forms.Label lblCancel;
		private System.Windows.Forms.Label lblNext;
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
		private System.Windows.Forms.Label lblMPE;
		private System.Windows.Forms.Label lblSensorHeader4;
		private System.Windows.Forms.Label lblSensorHeader3;
		private System.Windows.Forms.Label lblSensorHeader2;
		private System.Windows.Forms.Label lblSensorHeader1;
		private System.Windows.Forms.Label lblSensorMPE5;
		private System.Windows.Forms.Label lblSensorMPE4;
		private System.Windows.Forms.Label lblSensorMPE3;
		private System.Windows.Forms.Label lblSensorMPE2;
		private System.Windows.Forms.TextBox txtSensor2_5;
		private System.Windows.Forms.TextBox txtSensor2_4;
		private System.Windows.Forms.TextBox txtSensor2_3;
		private System.Windows.Forms.TextBox txtSensor3_5;
		private System.Windows.Forms.TextBox txtSensor2_2;
		private System.Windows.Forms.TextBox txtSensor3_4;
		private System.Windows.Forms.TextBox txtSensor3_3;
		private System.Windows.Forms.TextBox txtSensor3_2;
		private System.Windows.Forms.Label lblSensorMPE1;
		private System.Windows.Forms.TextBox txtSensor2_1;
		private System.Windows.Forms.TextBox txtSensor3_1;
		private System.Windows.Forms.TextBox txtSensor5;
		private System.Windows.Forms.TextBox txtSensor4;
		private System.Windows.Forms.TextBox txtSensor3;
		private System.Windows.Forms.TextBox txtSensor2;
		private System.Windows.Forms.TextBox txtSensor1;
		private System.Windows.Forms.TextBox txtSensor4_5;
		private System.Windows.Forms.TextBox txtSensor4_4;
		private System.Windows.Forms.TextBox txtSensor4_3;
		private System.Windows.Forms.TextBox txtSensor4_2;
		private System.Windows.Forms.TextBox txtSensor4_1;
		private System.Windows.Forms.Label lblTestVal5;
		private System.Windows.Forms.Label lblTestVal4;
		private System.Windows.Forms.Label lblTestVal3;
		private System.Windows.Forms.Label lblTestVal2;
		private System.Windows.Forms.Label lblTestVal1;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label lblSensorMPE9;
		private System.Windows.Forms.Label lblSensorMPE8;
		private System.Windows.Forms.Label lblSensorMPE7;
		private System.Windows.Forms.Label lblSensorMPE6;
		private System.Windows.Forms.TextBox txtSensor2_9;
		private System.Windows.Forms.TextBox txtSensor2_8;
		private System.Windows.Forms.TextBox txtSensor2_7;
		private System.Windows.Forms.TextBox txtSensor3_9;
		private System.Windows.Forms.TextBox txtSensor2_6;
		private System.Windows.Forms.TextBox txtSensor3_8;
		private System.Windows.Forms.TextBox txtSensor3_7;
		private System.Windows.Forms.TextBox txtSensor3_6;
		private System.Windows.Forms.TextBox txtSensor9;
		private System.Windows.Forms.TextBox txtSensor8;
		private System.Windows.Forms.TextBox txtSensor7;
		private System.Windows.Forms.TextBox txtSensor6;
		private System.Windows.Forms.TextBox txtSensor4_9;
		private System.Windows.Forms.TextBox txtSensor4_8;
		private System.Windows.Forms.TextBox txtSensor4_7;
		private System.Windows.Forms.TextBox txtSensor4_6;
		private System.Windows.Forms.Label lblTestVal9;
		private System.Windows.Forms.Label lblTestVal8;
		private System.Windows.Forms.Label lblTestVal7;
		private System.Windows.Forms.Label lblTestVal6;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Label lblStatus1;
		private System.Windows.Forms.Label lblStatus2;
		private System.Windows.Forms.Label lblStatus3;
		private System.Windows.Forms.Label lblStatus4;
		private System.Windows.Forms.Label lblSensorAnaMPE9;
		private System.Windows.Forms.Label lblSensorAnaMPE8;
		private System.Windows.Forms.Label lblSensorAnaMPE7;
		private System.Windows.Forms.Label lblSensorAnaMPE6;
		private System.Windows.Forms.Label lblAnaMPE;
		private System.Windows.Forms.Label lblSensorAnaMPE5;
		private System.Windows.Forms.Label lblSensorAnaMPE4;
		private System.Windows.Forms.Label lblSensorAnaMPE3;
		private System.Windows.Forms.Label lblSensorAnaMPE2;
		private System.Windows.Forms.Label lblSensorAnaMPE1;
		private System.Windows.Forms.Label lblSensorInfo;
		private System.Windows.Forms.Label lblBack;
		#endregion

		/// <summary>
		/// Parallel arrays indexed by test row 0 to 8; the same index in every array is the same
		/// row. SetupControlArrays must fill them before any configure step reads them.
		/// </summary>
		private System.Windows.Forms.TextBox[] _caSensor1 = new TextBox[9];
		private System.Windows.Forms.TextBox[] _caSensor2 = new TextBox[9];
		private System.Windows.Forms.TextBox[] _caSensor3 = new TextBox[9];
		private System.Windows.Forms.TextBox[] _caSensor4 = new TextBox[9];
		private System.Windows.Forms.Label[] _caMPE = new Label[9];
		/// <summary>
		/// Holds the second limit column in the two-column layout and the computed deviations in
		/// the single-column layout; UpdateReport saves it as MPE2 in both cases.
		/// </summary>
		private System.Windows.Forms.Label[] _caAnaMPE = new Label[9];
		private System.Windows.Forms.Label[] _caTestValue = new Label[9];

		#region constructors
		/// <summary>
		/// Runs only the designer setup and captions, so the row arrays keep null entries and the
		/// designer layout is unchanged; only the other constructors call SetupControlArrays and a
		/// configure step.
		/// </summary>
		public CertMeasuredValue()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Sets the generic captions first so the later lines and the layout methods can
			// replace them.
			DisplayStrings();
		}

		/// <summary>
		/// Single-column layout with deviations; _OrderStart stays 0 and _PhSerial stays as
		/// initialised.
		/// </summary>
		public CertMeasuredValue(bool asLeft)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			DisplayStrings();
			_isAsLeft = asLeft;
			// Must follow DisplayStrings, whose "as found" caption this replaces.
			if (asLeft) lblAsFound.Text =  Utils.getText("TEXT_ASLEFT");

			// A Label treats & as a mnemonic marker, so it is doubled to show literally.
			lblModelName.Text = Utils.getText("TEXT_MODEL")+": " + DataAccess.Utilities.tr.Model.Replace("&","&&");
			// Unlike the two-column constructor, the serial line shows no chip serial here.
			lblSerial.Text = Utils.getText("TEXT_SERIAL") + ": " + DataAccess.Utilities.tr.SerialNumber;

			SetupControlArrays();
			// Needs SetupControlArrays first, since every loop in it indexes the arrays.
			ConfigureControls18();
		}

		/// <summary>
		/// Two-column layout for one chip: PhSerial goes on the serial line, the info line and
		/// every saved record, intOrderStart shifts Order for some models, and SensorNumber picks
		/// the info caption.
		/// </summary>
		public CertMeasuredValue(bool asLeft, string PhOption, string PhSerial, int intOrderStart, int SensorNumber)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			DisplayStrings();
			_OrderStart = intOrderStart;
			_isAsLeft = asLeft;
			if (asLeft) lblAsFound.Text = Utils.getText("TEXT_ASLEFT");

			lblModelName.Text = Utils.getText("TEXT_MODEL") + ": " + DataAccess.Utilities.tr.Model.Replace("&", "&&");
			// The chip serial is appended after the instrument serial, separated by " / ".
			lblSerial.Text = Utils.getText("TEXT_SERIAL") + ": " + DataAccess.Utilities.tr.SerialNumber + " / " + Utils.getText("TEXT_CHIP") + ": " + PhSerial;
			_PhSerial = PhSerial;

			SetupControlArrays();
			// The arrays are filled on the line above because this layout moves and hides controls
			// through them.
			ConfigureControls5x();

			// Any other sensor number leaves the info line empty.
			switch (SensorNumber)
			{
				case 1:
					lblSensorInfo.Text = Utils.getText("LBL_SENSORINFO1") + " " + _PhSerial;
					break;
				case 2:
					lblSensorInfo.Text = Utils.getText("LBL_SENSORINFO2") + " " + _PhSerial;
					break;
				case 3:
					lblSensorInfo.Text = Utils.getText("LBL_SENSORINFO3") + " " + _PhSerial;
					break;
				case 4:
					lblSensorInfo.Text = Utils.getText("LBL_SENSORINFO4") + " " + _PhSerial;
					break;
			}

		}

		/// <summary>
		/// Runs right after InitializeComponent in every constructor; the layout methods then
		/// overwrite some headers, so captions set here can be replaced afterwards.
		/// </summary>
		private void DisplayStrings()
		{
			lblCertificate.Text = Utils.getText("H_CCT");
			lblShiftTest.Text = Utils.getText("H_MV");
			lblAsFound.Text = Utils.getText("TEXT_ASFOUND");
			lblCancel.Text = Utils.getText("BTN_CC");
			lblNext.Text = Utils.getText("BTN_NEXT");
			this.label14.Text = Utils.getText("CSI_TV") + " [mV]"; //"Test Value [mV]";
			this.lblSensorHeader1.Text = Utils.getText("CI_SI") + " 1 [TΩ]"; //"Sensor Input 1 [TΩ]";
			this.lblSensorHeader2.Text = Utils.getText("CI_SI") + " 2 [GΩ]"; //"Sensor Input 2 [GΩ]";
			this.lblSensorHeader3.Text = Utils.getText("MV_SIO"); //"Sensor Input 1 (Option 1)";
			this.lblSensorHeader4.Text = Utils.getText("MV_SIO2"); //"Sensor Input 1 (Option 2)"
			this.lblMPE.Text = Utils.getText("TEXT_MAXPE") + " [mV]"; //"Max. Permissible Error [mV]";
			this.lblAnaMPE.Text = Utils.getText("TEXT_MAXPE") + " [mV]"; //"Max. Permissible Error [mV]";
			this.lblStatus.Text = Utils.getText("MV_S"); //"Status";
			// Caption lookups go through Utils.getText, so a missing key shows whatever that
			// helper returns.
			lblBack.Text = Utils.getText("LBL_BACK");

		}

		/// <summary>
		/// Single measured column plus a deviation column filled by the deviation path in
		/// PerformCalculations. Limits become 0.5 mV on the first row and 1.0 mV on the rest,
		/// replacing the designer's 5.0 on rows 6 to 9.
		/// </summary>
		private void ConfigureControls18()
		{
			for (int i = 0; i < _caMPE.Length; ++ i)
			{
				// The limit column moves into input 3's slot, 403, beside the deviation column
				// that takes input 2's slot.
				_caMPE[i].Left = lblSensorHeader3.Left;
				_caMPE[i].Text = "1.0";
			}

			lblMPE.Left = lblSensorHeader3.Left;

			// Must follow the loop; if it came first, the loop would overwrite row 0's 0.5 with
			// 1.0.
			_caMPE[0].Text = "0.5";

			// Only input 1 remains for typing, so IsDataValidated checks just that column.
			for (int i = 0; i < _caSensor2.Length; ++ i)
				_caSensor2[i].Visible = false;
			for (int i = 0; i < _caSensor3.Length; ++ i)
				_caSensor3[i].Visible = false;
			lblSensorHeader3.Visible = false;
			for (int i = 0; i < _caSensor4.Length; ++ i)
				_caSensor4[i].Visible = false;
			lblSensorHeader4.Visible = false;

			// Cleared so the column starts empty and holds only computed deviations.
			for (int i = 0; i < _caAnaMPE.Length; ++ i)
			{
				// The deviation labels sit where input 2's hidden boxes were, at 333.
				_caAnaMPE[i].Left = lblSensorHeader2.Left;
				_caAnaMPE[i].Visible = true;
				_caAnaMPE[i].Text = "";
			}

			lblStatus3.Visible = false;
			lblStatus4.Visible = false;
			lblStatus.Visible = false;
			// Status 1 becomes the caption for the combined result, which the deviation path
			// writes into status 2 in the column next to it.
			lblStatus1.Text = Utils.getText("TEXT_RESULT");

			// Runs after DisplayStrings so these captions replace the generic ones.
			lblSensorHeader1.Text = Utils.getText("CB_MEASURED") + " [mV]";
			lblSensorHeader2.Text = Utils.getText("CSI_D") + " [mV]";

		}

		/// <summary>
		/// Two-column layout: input 1 stays, input 2 moves one slot right, the limit column takes
		/// input 2's old slot and the second limit column (designer values 35 to 55) goes to input
		/// 4's slot.
		/// </summary>
		private void ConfigureControls5x()
		{
			int i = 0;
			for (i = 0; i < _caMPE.Length; ++ i)
			{
				// Reads the input 2 header position before that header moves at the end of this
				// method, so the limit column lands in input 2's original slot. Moving the header
				// first would stack the limit column onto input 2.
				_caMPE[i].Left =lblSensorHeader2.Left;
				// All nine limits become 0.5, replacing the designer's mix of 0.5, 1.0 and 5.0.
				_caMPE[i].Text = "0.5";
			}

			// The limit header follows its column to input 2's original slot, 333.
			lblMPE.Left = lblSensorHeader2.Left;

			// Designer tab order runs down each column; this makes it run across each row. Row 0
			// gets 1 and 2, row 1 gets 3 and 4, up to 17 and 18 on row 8.
			int tabIndex = 1;
			for (i = 0; i < _caSensor3.Length; ++i)
			{
				_caSensor3[i].Visible = false;
				_caSensor1[i].TabIndex = tabIndex;
				_caSensor2[i].TabIndex = tabIndex+1;
				tabIndex += 2;
			}

			// Input 3's header is hidden, but its slot at 403 is then reused for input 2.
			lblSensorHeader3.Visible = false;

			for (i = 0; i < _caSensor2.Length; ++i)
			{
				// Input 2 boxes move to 403, the slot left free by hiding input 3.
				_caSensor2[i].Left = lblSensorHeader3.Left;
			}

			// The status follows its column to the new slot.
			lblStatus2.Left = lblStatus3.Left;
			lblSensorHeader2.Left = lblSensorHeader3.Left;

			// Captions set here replace the ones DisplayStrings wrote.
			lblSensorHeader2.Text = Utils.getText("CV_AO");
			lblSensorHeader1.Text = Utils.getText("CI_SI");

			for (i = 0; i < _caSensor4.Length; ++i)
				_caSensor4[i].Visible = false;
			lblSensorHeader4.Visible = false;

			for (i = 0; i < _caAnaMPE.Length; ++i)
			{
				// The second limit column moves from 611 to input 4's slot, 473, which sits right
				// after input 2's new position.
				_caAnaMPE[i].Left= lblSensorHeader4.Left;
				_caAnaMPE[i].Visible = true;
			}
			lblAnaMPE.Left= lblSensorHeader4.Left;
			// Making this header visible switches input 2's scoring in PerformCalculations to the
			// second limit column.
			lblAnaMPE.Visible = true;

			// Only statuses 1 and 2 stay, under input 1 at 263 and input 2 at 403.
			lblStatus3.Visible = false;
			lblStatus4.Visible = false;

		}


		/// <summary>
		/// Count-based layout: numberOfSensors picks the case in ConfigureControls, and the two
		/// flags decide whether inputs 1 and 2 are shown.
		/// </summary>
		public CertMeasuredValue(bool asLeft, int numberOfSensors, bool sensor1Used, bool sensor2Used)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			DisplayStrings();
			_isAsLeft = asLeft;
			if (asLeft) lblAsFound.Text =  Utils.getText("TEXT_ASLEFT");
			lblModelName.Text = Utils.getText("TEXT_MODEL")+": " + DataAccess.Utilities.tr.Model.Replace("&","&&");
			lblSerial.Text = Utils.getText("TEXT_SERIAL") + ": " + DataAccess.Utilities.tr.SerialNumber;

			SetupControlArrays();
			// Arrays are filled first because every case loops over them.
			ConfigureControls(numberOfSensors, sensor1Used, sensor2Used);
		}

		#endregion

		/// <summary>
		/// Index 0 is the top row (test value 0.0 in the designer) and index 8 is the bottom row.
		/// Input 1 boxes are txtSensor1 to txtSensor9; the other columns are named txtSensorC_N,
		/// where C is the column and N is the row from 1.
		/// </summary>
		private void SetupControlArrays()
		{
			this._caMPE[0] = this.lblSensorMPE1;
			this._caMPE[1] = this.lblSensorMPE2;
			this._caMPE[2] = this.lblSensorMPE3;
			this._caMPE[3] = this.lblSensorMPE4;
			this._caMPE[4] = this.lblSensorMPE5;
			this._caMPE[5] = this.lblSensorMPE6;
			this._caMPE[6] = this.lblSensorMPE7;
			this._caMPE[7] = this.lblSensorMPE8;
			this._caMPE[8] = this.lblSensorMPE9;

			this._caAnaMPE[0] = this.lblSensorAnaMPE1;
			this._caAnaMPE[1] = this.lblSensorAnaMPE2;
			this._caAnaMPE[2] = this.lblSensorAnaMPE3;
			this._caAnaMPE[3] = this.lblSensorAnaMPE4;
			this._caAnaMPE[4] = this.lblSensorAnaMPE5;
			this._caAnaMPE[5] = this.lblSensorAnaMPE6;
			this._caAnaMPE[6] = this.lblSensorAnaMPE7;
			this._caAnaMPE[7] = this.lblSensorAnaMPE8;
			this._caAnaMPE[8] = this.lblSensorAnaMPE9;

			this._caTestValue[0] = this.lblTestVal1;
			this._caTestValue[1] = this.lblTestVal2;
			this._caTestValue[2] = this.lblTestVal3;
			this._caTestValue[3] = this.lblTestVal4;
			this._caTestValue[4] = this.lblTestVal5;
			this._caTestValue[5] = this.lblTestVal6;
			this._caTestValue[6] = this.lblTestVal7;
			this._caTestValue[7] = this.lblTestVal8;
			this._caTestValue[8] = this.lblTestVal9;

			this._caSensor1[0] = this.txtSensor1;
			this._caSensor1[1] = this.txtSensor2;
			this._caSensor1[2] = this.txtSensor3;
			this._caSensor1[3] = this.txtSensor4;
			this._caSensor1[4] = this.txtSensor5;
			this._caSensor1[5] = this.txtSensor6;
			this._caSensor1[6] = this.txtSensor7;
			this._caSensor1[7] = this.txtSensor8;
			this._caSensor1[8] = this.txtSensor9;

			this._caSensor2[0] = this.txtSensor2_1;
			this._caSensor2[1] = this.txtSensor2_2;
			this._caSensor2[2] = this.txtSensor2_3;
			this._caSensor2[3] = this.txtSensor2_4;
			this._caSensor2[4] = this.txtSensor2_5;
			this._caSensor2[5] = this.txtSensor2_6;
			this._caSensor2[6] = this.txtSensor2_7;
			this._caSensor2[7] = this.txtSensor2_8;
			this._caSensor2[8] = this.txtSensor2_9;

			this._caSensor3[0] = this.txtSensor3_1;
			this._caSensor3[1] = this.txtSensor3_2;
			this._caSensor3[2] = this.txtSensor3_3;
			this._caSensor3[3] = this.txtSensor3_4;
			this._caSensor3[4] = this.txtSensor3_5;
			this._caSensor3[5] = this.txtSensor3_6;
			this._caSensor3[6] = this.txtSensor3_7;
			this._caSensor3[7] = this.txtSensor3_8;
			this._caSensor3[8] = this.txtSensor3_9;

			this._caSensor4[0] = this.txtSensor4_1;
			this._caSensor4[1] = this.txtSensor4_2;
			this._caSensor4[2] = this.txtSensor4_3;
			this._caSensor4[3] = this.txtSensor4_4;
			this._caSensor4[4] = this.txtSensor4_5;
			this._caSensor4[5] = this.txtSensor4_6;
			this._caSensor4[6] = this.txtSensor4_7;
			this._caSensor4[7] = this.txtSensor4_8;
			this._caSensor4[8] = this.txtSensor4_9;


		}

		#region ConfigureControls()
		/// <summary>
		/// The fixed lefts 333, 403 and 473 are the designer's column slots, 70 px apart from 263,
		/// so hidden columns are closed up by shifting later columns left.
		/// </summary>
		private void ConfigureControls(int numberOfSensors, bool sensor1Used, bool sensor2Used)		
		{
			// Example for case 3 with input 1 unused and input 2 used: input 2 moves to 263, input
			// 3 to 333, input 4 to 403 and the limits to 473. With both used, inputs 1 to 3 stay
			// at 263, 333 and 403, input 4 is hidden, and the limits take 473.
			switch (numberOfSensors)
			{
				case 3:
					// sensor1, sensor2 and sensor3 = 3 and perhaps 4
					int i;
					// Hidden boxes are skipped by IsDataValidated, so an unused input needs no
					// entry.
					if (sensor1Used == false)
					{
						lblStatus1.Visible = false;
						lblSensorHeader1.Visible = false;
						for (i = 0; i < _caSensor1.Length; ++i)
						{
							_caSensor1[i].Visible = false;
						}
					}
					else
					{
						Int32 adjust = txtSensor2_1.Left;
					}
					if (sensor2Used == false)
					{
						lblStatus2.Visible = false;
						lblSensorHeader2.Visible = false;
						for (i = 0; i < _caSensor2.Length; ++i)
						{
							_caSensor2[i].Visible = false;
						}
					}
					else if (sensor1Used == false)
					{
						// Input 2 moves into input 1's slot only when input 1 is hidden, so the
						// first column is not left empty.
						lblStatus2.Left = lblSensorHeader1.Left;
						lblSensorHeader2.Left =  lblSensorHeader1.Left;
						for (i = 0;i < _caSensor2.Length; ++ i)
						{
							_caSensor2[i].Left = _caSensor1[i].Left;
						}
					}

					// One of the first two slots is free, so input 3 moves into 333 and input 4 to
					// 403.
					if (sensor1Used == false || sensor2Used == false)
					{
						// no free space, move up
						lblStatus3.Left = 333;
						// If both inputs 1 and 2 are unused, input 3 still lands at 333 and slot
						// 263 stays empty.
						lblSensorHeader3.Left = 333;
						for (i = 0;i < _caSensor3.Length; ++ i)
						{
							_caSensor3[i].Left = 333;
						}

					}
					// With both first inputs used, input 4 is hidden and the limit column takes
					// its slot at 473.
					if (sensor1Used && sensor2Used)
					{
						for (i = 0;i < _caSensor3.Length; ++ i)
						{
							lblStatus4.Visible = false;
							lblSensorHeader4.Visible = false;
							_caSensor4[i].Visible = false;
						}
					}
					else
					{
						// Input 4 moves one slot left, to 403, in every layout where input 3 moved
						// to 333.
						lblStatus4.Left = 403;
						lblSensorHeader4.Left = 403;
						for (i = 0; i < _caSensor3.Length; ++ i)
						{
							_caSensor4[i].Left = 403;
						}
					}


					// The limit column ends at 473 in every branch of this case.
					lblMPE.Left = 473;
					for (i = 0; i < _caSensor3.Length; ++ i)
					{
						_caMPE[i].Left = 473;
					}
					break;

				// Input 3 is shown only when one of the first two is unused, taking slot 333; the
				// limit column then sits at 403.
				case 2:
					// sensor1 and sensor2 = 2 and perhaps 3
					Int32 adjust3 = txtSensor1.Left;
					// Example for case 2 with both flags true: inputs 1 and 2 stay at 263 and 333,
					// input 3 is hidden and the limits take 403. With input 1 unused, input 2 goes
					// to 263, input 3 to 333 and the limits to 403.
					if (sensor1Used == false)
					{
						lblStatus1.Visible = false;
						lblSensorHeader1.Visible = false;
						for (i = 0; i < _caSensor1.Length; ++i)
						{
							_caSensor1[i].Visible = false;
						}
					}
					else
					{
						Int32 adjust = txtSensor2_1.Left;
					}
					if (sensor2Used == false)
					{
						lblStatus2.Visible = false;
						lblSensorHeader2.Visible = false;
						for (i = 0; i < _caSensor2.Length; ++i)
						{
							_caSensor2[i].Visible = false;
						}
					}
					else if (sensor1Used == false)
					{
						lblStatus2.Left = lblSensorHeader1.Left;
						lblSensorHeader2.Left =  lblSensorHeader1.Left;
						for (i = 0;i < _caSensor2.Length; ++ i)
						{
							_caSensor2[i].Left = _caSensor1[i].Left;
						}
					}

					// Input 3 fills slot 333 whenever one of the first two inputs is unused.
					if (sensor1Used == false || sensor2Used == false)
					{
						// no free space, move up

						lblStatus3.Left = 333;
						lblSensorHeader3.Left = 333;
						for (i = 0; i < _caSensor3.Length; ++ i)
						{
							_caSensor3[i].Left = 333;
						}
					}
					else
					{
						// With both first inputs used, input 3 is hidden so that only two columns
						// come before the limits.
						lblStatus3.Visible = false;
						lblSensorHeader3.Visible = false;
						for (i = 0; i < _caSensor3.Length; ++i)
						{
							_caSensor3[i].Visible = false;
						}

					}

					// Input 4 is hidden in every branch of this case.
					lblStatus4.Visible = false;
					lblSensorHeader4.Visible = false;
					for (i = 0; i < _caSensor4.Length; ++ i)
					{
						_caSensor4[i].Visible = false;
					}
					// The limit column sits right after the second shown column, at 403.
					lblMPE.Left = 403;
					for (i = 0; i < _caMPE.Length; ++ i)
					{
						_caMPE[i].Left = 403;
					}

					break;

				// All four inputs keep their designer positions.
				case 4:

					// sensor1, sensor2, sensor3 and sensor4 = 4 and perhaps 6 - they should be always used-----
					break;

				// Only one of inputs 1 and 2 is shown: input 2 moves to slot 263 when input 1 is
				// unused, otherwise input 2 is hidden. The limit column sits at 333.
				default:
					//sensor1 and sensor2 = 1 and perhaps 3 - sensor1 might or might not be used------------
					if (sensor1Used == false)
					{
						// Input 1 is hidden and input 2 moves into its slot at 263.
						lblStatus1.Visible = false;
						lblSensorHeader1.Visible = false;
						for (i = 0; i < _caSensor1.Length; ++i)
						{
							_caSensor1[i].Visible = false;
						}
						lblStatus2.Left = lblSensorHeader1.Left;
						lblSensorHeader2.Left =  lblSensorHeader1.Left;
						for (i = 0;i < _caSensor2.Length; ++ i)
						{
							_caSensor2[i].Left = _caSensor1[i].Left;
						}
					}
					// Exactly one of inputs 1 and 2 stays visible, because these two branches test
					// opposite values of the same flag.
					if (sensor1Used)
					{
						lblStatus2.Visible = false;
						lblSensorHeader2.Visible = false;
						for (i = 0; i < _caSensor2.Length; ++ i)
						{
							_caSensor2[i].Visible = false;
						}
					}

					// Inputs 3 and 4 are always hidden here, leaving a single input column.
					lblStatus3.Visible = false;
					lblSensorHeader3.Visible = false;
					lblStatus4.Visible = false;
					lblSensorHeader4.Visible = false;
					for (i = 0; i < _caSensor3.Length; ++ i)
					{
						_caSensor3[i].Visible = false;
						_caSensor4[i].Visible = false;
					}
					// The limit column sits right after the single input column, at 333.
					lblMPE.Left = 333;
					for (i = 0; i < _caMPE.Length; ++ i)
					{
						_caMPE[i].Left = 333;
					}
					break;
			}
		}
		#endregion

		#region Button Clicks
		private void lblCancel_Click(object sender, System.EventArgs e)
		{
			// The button flash runs before the prompt, and so does saving the screen position,
			// whatever the answer.
			DataAccess.Utilities.LblFlash(this.lblCancel, DataAccess.Utilities.ButtonType.Cancel);
			DataAccess.Utilities.UpdateScreenPosition(Top, Left);
			// Answering No leaves the screen open with _closing still true, so a later window
			// close still prompts.
			DialogResult resultCancel = MessageBox.Show(Utils.getText("MSG_CANCEL_BODY"), Utils.getText("MSG_CANCEL_HEAD"),  MessageBoxButtons.YesNo);
			if (resultCancel == DialogResult.Yes)
			{
				// Cancel is returned only after the user confirms; unlike closing the window, the
				// process keeps running.
				_closing = false;
				DialogResult = DialogResult.Cancel;
				Hide();
			}
		}
		#endregion

		#region Data Validation

		/// <summary>
		/// Only visible boxes are checked, so hidden columns may stay empty. A box holding nothing,
		/// or only "." or "-", counts as missing.
		/// </summary>
		private bool IsDataValidated()
		{
			// Starts true and can only be set false, so one bad box fails the whole check. The
			// loop still visits every row.
			bool validated = true;
			for (int i = 0; i < _caSensor1.Length; ++ i)
			{
				// if this one is visible, validate it
				if (_caSensor1[i].Visible == true)
				{
					// Other partial input, such as "-.", passes this check and is left to
					// FieldLeave and IsNumeric later.
					if (_caSensor1[i].Text == "" ||  _caSensor1[i].Text == "." || _caSensor1[i].Text == "-")
						validated = false;
				}
				if (_caSensor2[i].Visible == true)
				{
					if (_caSensor2[i].Text == "" ||  _caSensor2[i].Text == "." || _caSensor2[i].Text == "-")
						validated = false;
				}
				if (_caSensor3[i].Visible == true)
				{
					if (_caSensor3[i].Text == "" ||  _caSensor3[i].Text == "." || _caSensor3[i].Text == "-")
						validated = false;
				}
				if (_caSensor4[i].Visible == true)
				{
					if (_caSensor4[i].Text == "" ||  _caSensor4[i].Text == "." || _caSensor4[i].Text == "-")
						validated = false;
				}
			}
			// False blocks lblNext_Click before any rounding or saving happens.
			return validated;
		}

		#endregion

		#region UpdateReport

		/// <summary>
		/// Writes one record per test row, nine in all, keyed by AsFound, PhSerial and Order.
		/// </summary>
		private bool UpdateReport(DataAccess.TitratorReport tr)
		{
			for (int i = 0; i < _caSensor1.Length; ++i)
			{
				// A new record is built for each row and is either added or swapped in for a
				// matching record.
				DataAccess.TitratorReport.ReportSensorInputLarge rple = new DataAccess.TitratorReport.ReportSensorInputLarge();
				rple.AsFound = !_isAsLeft;

				rple.MPE =	_caMPE[i].Text;
				// In the two-column layout this is the second limit; in the single-column layout
				// it is the row's deviation text.
				rple.MPE2 = _caAnaMPE[i].Text;
				rple.PhSerial = _PhSerial;
				// Test values are saved as label text, so the record holds the same formatting the
				// screen shows.
				rple.TestValue = _caTestValue[i].Text;

				// Values are saved as box text, after UpdateInputPrecision has rounded them to one
				// decimal in lblNext_Click.
				rple.Value1 = _caSensor1[i].Text;
				// For these models the second and third values carry the deviation column and the
				// combined status instead of input boxes.
				if (DataAccess.Utilities.tr.Model != "DL15" &&
					DataAccess.Utilities.tr.Model != "DL22F&B" &&
					DataAccess.Utilities.tr.Model != "DL28")
				{
					// Hidden columns still write their box text, which is empty unless something
					// was typed before the column was hidden.
					rple.Value2 = _caSensor2[i].Text;
					rple.Value3 = _caSensor3[i].Text;
				}
				else
				{
					rple.Value2 = _caAnaMPE[i].Text;
					rple.Value3 = lblStatus2.Text;
				}
				// Value4 is taken from input 4 on every model.
				rple.Value4 = _caSensor4[i].Text;

				// Order is offset by the order start passed in. Example: start 9 gives orders 9 to
				// 17.
				if (DataAccess.Utilities.tr.Model == "DL50" ||
					DataAccess.Utilities.tr.Model == "DL53" ||
					DataAccess.Utilities.tr.Model == "DL55" ||
					DataAccess.Utilities.tr.Model == "DL58")
				{
					rple.Order = _OrderStart + i;
				}
				else if (DataAccess.Utilities.tr.Model == "DL15" ||
					DataAccess.Utilities.tr.Model == "DL22F&B" ||
					DataAccess.Utilities.tr.Model == "DL28")
				{
					// For every model outside the first branch, Order is just the row index 0 to
					// 8, so _OrderStart has no effect.
					rple.Order = i;
				}
				else
					rple.Order = i;


				if (_assessmentScreenPosition == -1)
				{
					// The shared counter is incremented before it is copied, so this screen keeps
					// the incremented value. Example: a counter at 3 becomes 4, and 4 is stored.
					++ StateMachine.AssessmentScreenPosition;
					_assessmentScreenPosition = StateMachine.AssessmentScreenPosition;
				}

				// The overall result fails if any status label reads failed, hidden columns
				// included; it is recomputed for every row with the same outcome.
				bool hasError = false;
				if (lblStatus1.Text == Utils.getText("TEXT_FAILED") || lblStatus2.Text == Utils.getText("TEXT_FAILED") || 
					lblStatus3.Text == Utils.getText("TEXT_FAILED") || lblStatus4.Text == Utils.getText("TEXT_FAILED"))
					hasError = true;

				// Called once per row with the same arguments, so the last call sets the same
				// result as the first.
				StateMachine.SetOverallAssessmentForScreen(this.Name, this._isAsLeft, !hasError);


				int locationOfExisting = -1;
				// Each entry is cast to ReportSensorInputLarge, so any other element type throws.
				// A match is replaced in place, so saving again after Back overwrites rather than
				// duplicates.
				for (int j = 0; j < tr.SensorInputLargeArray.Count; ++j)
				{
					// The match key is AsFound, PhSerial and Order. As-found and as-left passes
					// for the same chip therefore keep separate records.
					if (((DataAccess.TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[j]).AsFound==!_isAsLeft &&
						((DataAccess.TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[j]).PhSerial==_PhSerial &&
						((DataAccess.TitratorReport.ReportSensorInputLarge)tr.SensorInputLargeArray[j]).Order==rple.Order)
					{
						locationOfExisting = j;
						break;
					}

				}

				// Nine rows that are saved twice still leave nine records per key, because the
				// second save replaces the matches.
				if (locationOfExisting == -1)
					tr.SensorInputLargeArray.Add(rple);
				else
					tr.SensorInputLargeArray[locationOfExisting]=rple;

			}
			// Always true; lblNext_Click does not read the result.
			return true;
		}

		/// <summary>
		/// Normalizes every box, hidden ones included, through the same handler as leaving a field.
		/// </summary>
		private void UpdateInputPrecision()
		{
			
			// Hidden boxes go through FieldLeave as well, so any text left in them is rounded too.
			for (int i = 0; i < _caSensor1.Length; ++i)
			{
				// FieldLeave is called directly with a fresh EventArgs, because it only uses the
				// sender.
				FieldLeave(_caSensor1[i], new System.EventArgs());
				FieldLeave(_caSensor2[i], new System.EventArgs());
				FieldLeave(_caSensor3[i], new System.EventArgs());
				FieldLeave(_caSensor4[i], new System.EventArgs());
			}
		}

		#endregion

		#region Event Handlers
		private void lblNext_Click(object sender, System.EventArgs e)
		{
			// The flash runs even when validation then stops the save.
			DataAccess.Utilities.LblFlash(this.lblNext, DataAccess.Utilities.ButtonType.Forward);

			// Validation runs before rounding and saving, so nothing is written while a visible
			// box is incomplete.
			if (!IsDataValidated())
			{
				// Returning here leaves _closing true and the screen open.
				MessageBox.Show(Utils.getText("MSG_FILLED"),Utils.getText("MSG_MISSING"));
				return;
			}

			// Reformatting each box raises TextChanged, so statuses are rescored from the rounded
			// values before saving. Example: test 500.0, limit 1.0, a typed 501.04 fails as
			// entered but passes once shown as 501.0.
			UpdateInputPrecision();

			// Saving follows rounding, so the stored values and statuses match what the screen
			// shows.
			UpdateReport(DataAccess.Utilities.tr);

			// Saved so the next screen opens in the same place.
			DataAccess.Utilities.UpdateScreenPosition(Top, Left);

			// Logged under "Sensor Input", while Back logs under "MeasuredValue".
			DataAccess.Utilities.tr.timeStamp.AddStep("Sensor Input", "Next");

			// Cleared before DialogResult is set, so the Closing handler skips its exit prompt.
			_closing = false;
			DialogResult = DialogResult.OK;

			// The modal close caused by setting DialogResult raises Closing only after this
			// handler returns, so clearing the flag here still suppresses the exit prompt.
			Hide();

		}

		/// <summary>
		/// Runs on every close. Next, Back and confirmed Cancel clear _closing first, so only other
		/// closes reach the prompt.
		/// </summary>
		private void Cert_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Yes cancels the report and ends the whole process; No keeps the screen open.
			if (_closing)
			{
				DialogResult result = MessageBox.Show(Utils.getText("MSG_CANCEL_BODY"), Utils.getText("MSG_CANCEL_HEAD"), MessageBoxButtons.YesNo);
				if (result ==DialogResult.Yes)
				{
					// The report is cancelled before the process exits with code 0;
					// Environment.Exit does not return, so nothing after it runs.
					DataAccess.Utilities.tr.Cancel();
					Environment.Exit(0);
				}
				else
					e.Cancel = true;
			}

		}

		/// <summary>
		/// Wired to the KeyPress event of the input boxes.
		/// </summary>
		private void ValidateNumericTextBox(object sender,System.Windows.Forms.KeyPressEventArgs e)
		{
			// Setting Handled discards the keystroke, so a true result from the validator blocks
			// that character.
			e.Handled = Utils.ValidateNumerical(sender, e);

		}

		/// <summary>
		/// TextChanged handler for every input box. Outside the three deviation models it finds the
		/// sender's column and rescores that column only; for an unknown sender sensor stays 0 and
		/// nothing changes.
		/// </summary>
		private void PerformCalculations(object sender, System.EventArgs e)
		{
			// The cast assumes the sender is a TextBox; the only senders wired in
			// InitializeComponent are the input boxes.
			TextBox txt = (TextBox)sender;

			// Outside the three deviation models, each column is scored on its own; those models
			// go to the deviation path below.
			if (DataAccess.Utilities.tr.Model != "DL15" &&
				DataAccess.Utilities.tr.Model != "DL22F&B" &&
				DataAccess.Utilities.tr.Model != "DL28")
			{
				int sensor = 0;
				for (int i = 0; i < _caSensor1.Length; ++ i)
				{
					// The boxes are matched by reference, not by text, so two boxes with the same
					// value are still told apart.
					if ((Object)_caSensor1[i] == (Object)txt)
					{
						sensor = 1;
						break;
					}
					else if ((Object)_caSensor2[i] == (Object)txt)
					{
						sensor = 2;
						break;
					}
					else if ((Object)_caSensor3[i] == (Object)txt)
					{
						sensor = 3;
						break;
					}
					else if ((Object)_caSensor4[i] == (Object)txt)
					{
						sensor = 4;
						break;
					}

				}
				// pass starts true, so a column with no failing numeric row reads as passed.
				bool pass = true;
				bool hasData = false;
				// A row fails when |reading − test value| exceeds its limit; equality passes.
				// Example: test 1000.0, limit 1.0: 1001.0 passes, 1001.1 fails. Scoring stops at
				// the first failing row, and non-numeric rows are skipped.
				for (int i = 0; i < _caSensor1.Length; ++ i)
				{
					if (pass == false)
						break;

					switch (sensor)
					{
						case 1:

							if (DataAccess.Utilities.IsNumeric( _caSensor1[i].Text))
							{
								hasData = true;

								if (Math.Abs(Convert.ToDouble(_caSensor1[i].Text) - Convert.ToDouble( _caTestValue[i].Text)) > Convert.ToDouble( _caMPE[i].Text))
									pass = false;
							}
							break;
						case 2:
							if (DataAccess.Utilities.IsNumeric(_caSensor2[i].Text))
							{
								hasData = true;
								// Input 2 is scored against the second limit column whenever that
								// header is visible, as in the two-column layout.
								if (lblAnaMPE.Visible == true)
								{
									if (Math.Abs(Convert.ToDouble(_caSensor2[i].Text) - Convert.ToDouble( _caTestValue[i].Text)) > Convert.ToDouble( _caAnaMPE[i].Text))
										pass = false;
								}
								else
								{
									// Without the second limit header, as in the count-based
									// layouts, input 2 uses the same limit column as the other
									// inputs.
									if (Math.Abs(Convert.ToDouble(_caSensor2[i].Text) - Convert.ToDouble( _caTestValue[i].Text)) > Convert.ToDouble( _caMPE[i].Text))
										pass = false;
								}
							}
							break;
						case 3:
							if (DataAccess.Utilities.IsNumeric(_caSensor3[i].Text))
							{
								hasData = true;
								if (Math.Abs(Convert.ToDouble(_caSensor3[i].Text) - Convert.ToDouble( _caTestValue[i].Text)) > Convert.ToDouble( _caMPE[i].Text))
									pass = false;
							}
							break;
						case 4:
							if (DataAccess.Utilities.IsNumeric(this._caSensor4[i].Text))
							{
								hasData = true;
								if (Math.Abs(Convert.ToDouble(_caSensor4[i].Text) - Convert.ToDouble( _caTestValue[i].Text)) > Convert.ToDouble( _caMPE[i].Text))
									pass = false;
							}
							break;
					}

				}

				// Status is blank only when no row in the column holds a number.
				if (hasData)
				{
					// A column can read passed while rows are still empty. Example in the
					// two-column layout: only row 0 is filled, with 0.3 against test 0.0 and limit
					// 0.5, so the column shows passed.
					switch (sensor)
					{
						case 1:
							lblStatus1.Text = (pass)?Utils.getText("TEXT_PASSED"): Utils.getText("TEXT_FAILED");
							break;
						case 2:
							lblStatus2.Text = (pass)?Utils.getText("TEXT_PASSED"): Utils.getText("TEXT_FAILED");
							break;
						case 3:
							lblStatus3.Text = (pass)?Utils.getText("TEXT_PASSED"): Utils.getText("TEXT_FAILED");
							break;
						case 4:
							lblStatus4.Text = (pass)?Utils.getText("TEXT_PASSED"): Utils.getText("TEXT_FAILED");
							break;
					}
				}
				else
				{
					switch (sensor)
					{
						case 1:
							lblStatus1.Text = "";
							break;
						case 2:
							lblStatus2.Text = "";
							break;
						case 3:
							lblStatus3.Text = "";
							break;
						case 4:
							lblStatus4.Text = "";
							break;
					}
				}
				// Returning here keeps the deviation path below limited to the three deviation
				// models.
				return;
			}

			// Deviation path: only input 1 is typed; its deviation is shown per row and the
			// combined status is kept in status 2.
			lblStatus2.Text = Utils.getText("TEXT_PASSED");
			// The status starts as passed on each call and is then rescored over all nine rows.
			double anaMPE = 0;
			// Only the sender's row gets a new deviation, but every row is checked for the status,
			// using the deviation text that earlier calls left on the other rows.
			for (int i = 0; i < _caSensor1.Length; ++ i)
			{
				if ((Object)_caSensor1[i] == (Object)txt)
				{
					if (DataAccess.Utilities.IsNumeric(_caSensor1[i].Text))
					{
						// Signed deviation with one decimal. Example: test -500.0, reading -499.6
						// gives "0.4".
						anaMPE = Convert.ToDouble(_caSensor1[i].Text) - Convert.ToDouble(_caTestValue[i].Text);
						_caAnaMPE[i].Text = anaMPE.ToString("F1");
					}
					else
					{
						// A non-numeric entry clears that row's deviation, and the status check
						// below then blanks the status.
						_caAnaMPE[i].Text = "";
					}
				}
				// Once any row is non-numeric the status goes blank and stays blank, so a result
				// appears only when all nine rows hold numbers. Squaring compares magnitudes, that
				// is |deviation| ≤ limit, and uses the rounded deviation: with limit 0.5, a
				// reading 0.54 above the test value shows "0.5" and passes.
				if (DataAccess.Utilities.IsNumeric(_caSensor1[i].Text) && lblStatus2.Text != "")
				{
					if (!(Math.Pow(Convert.ToDouble(_caAnaMPE[i].Text),2)
						<=Math.Pow(Convert.ToDouble(_caMPE[i].Text),2)))
						lblStatus2.Text = Utils.getText("TEXT_FAILED");
				}
				else
				{
					lblStatus2.Text = "";
				}
			}

		}

		/// <summary>
		/// Takes the same path as Next, including validation and saving.
		/// </summary>
		private void lblBtn_Click(object sender, System.EventArgs e)
		{
			lblNext_Click(sender, e);
		}
		#endregion

		/// <summary>
		/// Every handler called here reads only its own label and ignores sender, so passing the
		/// form as sender is harmless.
		/// </summary>
		private void CertMeasuredValue_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so these shortcuts work while a text box has focus.
			if (e.KeyCode == System.Windows.Forms.Keys.Right && e.Alt == true)
				lblNext_Click(sender, e);
			else if (e.KeyCode == System.Windows.Forms.Keys.C && e.Alt == true)
				lblCancel_Click(sender, e);
			else if (e.KeyCode == System.Windows.Forms.Keys.Left && e.Alt == true)
				lblBack_Click(sender, e);
		}

		private void CertMeasuredValue_Load(object sender, System.EventArgs e)
		{
			// Reset first, so a window close after this load prompts again even if an earlier Next
			// or Back had cleared the flag.
			_closing = true;
			// Restores the position that the previous screen saved through UpdateScreenPosition.
			Top = DataAccess.Utilities.top;
			Left = DataAccess.Utilities.left;
			if (_alreadyLoaded)
				return;
			_alreadyLoaded = true;
			// Runs once per instance, guarded by _alreadyLoaded, together with the separator
			// formatting on the next line.
			InitData();
			Utils.FormatNumberSeparator(this);
		}

		#region Data Initializing
		private void InitData()
		{
			// The technician record is looked up by the current ID, and its first and last names
			// fill the footer label.
			DataAccess.Technician tech = DataAccess.Technician.getTechnician(DataAccess.Utilities.GetTechnicianID());
			lblTechnician.Text = tech.FirstName + " " + tech.LastName;
			lblVersion.Text = DataAccess.Utilities.GetSoftwareVersion();
		}
	
		/// <summary>
		/// Numbers are rewritten with one decimal ("12" becomes "12.0", "3.14" becomes "3.1") and a
		/// lone "." is cleared. Either change raises TextChanged and rescoring.
		/// </summary>
		private void FieldLeave(object sender, System.EventArgs e)
		{
			// The cast assumes a TextBox sender, which holds for the Leave wiring and for
			// UpdateInputPrecision.
			TextBox txt = (TextBox)sender;
			// Rounding to one decimal raises TextChanged, so the column or deviation status is
			// rescored on leave.
			if (DataAccess.Utilities.IsNumeric(txt.Text))
				txt.Text = Convert.ToDouble(txt.Text).ToString("F1");
			if (txt.Text == ".")
				txt.Text = "";

		}
		#endregion

		private void lblBack_Click(object sender, System.EventArgs e)
		{
			// Unlike Next, nothing is validated or saved, so edits since the last save remain only
			// on screen.
			DataAccess.Utilities.LblFlash(this.lblBack, DataAccess.Utilities.ButtonType.Back);
			DataAccess.Utilities.tr.timeStamp.AddStep("MeasuredValue", "Back");
			// This flag, together with DialogResult.No, lets the caller tell Back apart from Next.
			DataAccess.Utilities.SetBack(true);

			// No tells the caller to go back, alongside SetBack.
			_closing = false;
			DialogResult = DialogResult.No;


			Hide();

		}

		#region Dispose
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null here and this
				// branch does nothing.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion
		#region code
		/// <summary>
		/// Designer layout: the test values sit at left 195, inputs 1 to 4 at 263, 333, 403 and
		/// 473, limits at 543 and the hidden second limits at 611. Rows start at 202 and are 22 px
		/// apart, with the status row at 400. The input boxes allow 15 characters and are wired to
		/// FieldLeave, ValidateNumericTextBox and PerformCalculations.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertMeasuredValue));
			this.lblCancel = new System.Windows.Forms.Label();
			this.lblNext = new System.Windows.Forms.Label();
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
			this.lblMPE = new System.Windows.Forms.Label();
			this.lblSensorHeader4 = new System.Windows.Forms.Label();
			this.lblSensorHeader3 = new System.Windows.Forms.Label();
			this.lblSensorHeader2 = new System.Windows.Forms.Label();
			this.lblSensorHeader1 = new System.Windows.Forms.Label();
			this.lblSensorMPE5 = new System.Windows.Forms.Label();
			this.lblSensorMPE4 = new System.Windows.Forms.Label();
			this.lblSensorMPE3 = new System.Windows.Forms.Label();
			this.lblSensorMPE2 = new System.Windows.Forms.Label();
			this.txtSensor2_5 = new System.Windows.Forms.TextBox();
			this.txtSensor2_4 = new System.Windows.Forms.TextBox();
			this.txtSensor2_3 = new System.Windows.Forms.TextBox();
			this.txtSensor3_5 = new System.Windows.Forms.TextBox();
			this.txtSensor2_2 = new System.Windows.Forms.TextBox();
			this.txtSensor3_4 = new System.Windows.Forms.TextBox();
			this.txtSensor3_3 = new System.Windows.Forms.TextBox();
			this.txtSensor3_2 = new System.Windows.Forms.TextBox();
			this.lblSensorMPE1 = new System.Windows.Forms.Label();
			this.txtSensor2_1 = new System.Windows.Forms.TextBox();
			this.txtSensor3_1 = new System.Windows.Forms.TextBox();
			this.txtSensor5 = new System.Windows.Forms.TextBox();
			this.txtSensor4 = new System.Windows.Forms.TextBox();
			this.txtSensor3 = new System.Windows.Forms.TextBox();
			this.txtSensor2 = new System.Windows.Forms.TextBox();
			this.txtSensor1 = new System.Windows.Forms.TextBox();
			this.txtSensor4_5 = new System.Windows.Forms.TextBox();
			this.txtSensor4_4 = new System.Windows.Forms.TextBox();
			this.txtSensor4_3 = new System.Windows.Forms.TextBox();
			this.txtSensor4_2 = new System.Windows.Forms.TextBox();
			this.txtSensor4_1 = new System.Windows.Forms.TextBox();
			this.lblTestVal5 = new System.Windows.Forms.Label();
			this.lblTestVal4 = new System.Windows.Forms.Label();
			this.lblTestVal3 = new System.Windows.Forms.Label();
			this.lblTestVal2 = new System.Windows.Forms.Label();
			this.lblTestVal1 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.lblSensorMPE9 = new System.Windows.Forms.Label();
			this.lblSensorMPE8 = new System.Windows.Forms.Label();
			this.lblSensorMPE7 = new System.Windows.Forms.Label();
			this.lblSensorMPE6 = new System.Windows.Forms.Label();
			this.txtSensor2_9 = new System.Windows.Forms.TextBox();
			this.txtSensor2_8 = new System.Windows.Forms.TextBox();
			this.txtSensor2_7 = new System.Windows.Forms.TextBox();
			this.txtSensor3_9 = new System.Windows.Forms.TextBox();
			this.txtSensor2_6 = new System.Windows.Forms.TextBox();
			this.txtSensor3_8 = new System.Windows.Forms.TextBox();
			this.txtSensor3_7 = new System.Windows.Forms.TextBox();
			this.txtSensor3_6 = new System.Windows.Forms.TextBox();
			this.txtSensor9 = new System.Windows.Forms.TextBox();
			this.txtSensor8 = new System.Windows.Forms.TextBox();
			this.txtSensor7 = new System.Windows.Forms.TextBox();
			this.txtSensor6 = new System.Windows.Forms.TextBox();
			this.txtSensor4_9 = new System.Windows.Forms.TextBox();
			this.txtSensor4_8 = new System.Windows.Forms.TextBox();
			this.txtSensor4_7 = new System.Windows.Forms.TextBox();
			this.txtSensor4_6 = new System.Windows.Forms.TextBox();
			this.lblTestVal9 = new System.Windows.Forms.Label();
			this.lblTestVal8 = new System.Windows.Forms.Label();
			this.lblTestVal7 = new System.Windows.Forms.Label();
			this.lblTestVal6 = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.lblStatus1 = new System.Windows.Forms.Label();
			this.lblStatus2 = new System.Windows.Forms.Label();
			this.lblStatus3 = new System.Windows.Forms.Label();
			this.lblStatus4 = new System.Windows.Forms.Label();
			this.lblSensorAnaMPE9 = new System.Windows.Forms.Label();
			this.lblSensorAnaMPE8 = new System.Windows.Forms.Label();
			this.lblSensorAnaMPE7 = new System.Windows.Forms.Label();
			this.lblSensorAnaMPE6 = new System.Windows.Forms.Label();
			this.lblAnaMPE = new System.Windows.Forms.Label();
			this.lblSensorAnaMPE5 = new System.Windows.Forms.Label();
			this.lblSensorAnaMPE4 = new System.Windows.Forms.Label();
			this.lblSensorAnaMPE3 = new System.Windows.Forms.Label();
			this.lblSensorAnaMPE2 = new System.Windows.Forms.Label();
			this.lblSensorAnaMPE1 = new System.Windows.Forms.Label();
			this.lblSensorInfo = new System.Windows.Forms.Label();
			this.lblBack = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// lblCancel
			// 
			this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
			this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCancel.Location = new System.Drawing.Point(518, 466);
			this.lblCancel.Name = "lblCancel";
			this.lblCancel.Size = new System.Drawing.Size(128, 23);
			this.lblCancel.TabIndex = 790;
			this.lblCancel.Text = "&Cancel Certificate";
			this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
			// 
			// lblNext
			// 
			this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
			this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblNext.Location = new System.Drawing.Point(652, 466);
			this.lblNext.Name = "lblNext";
			this.lblNext.Size = new System.Drawing.Size(128, 23);
			this.lblNext.TabIndex = 789;
			this.lblNext.Text = "Next";
			this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox2.Location = new System.Drawing.Point(64, 539);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(199, 23);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 788;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(40, 521);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(740, 13);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 787;
			this.pictureBox1.TabStop = false;
			// 
			// lblTechnician
			// 
			this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblTechnician.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblTechnician.Location = new System.Drawing.Point(560, 489);
			this.lblTechnician.Name = "lblTechnician";
			this.lblTechnician.Size = new System.Drawing.Size(200, 22);
			this.lblTechnician.TabIndex = 786;
			this.lblTechnician.Text = "Alex Sample";
			this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblVersion
			// 
			this.lblVersion.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblVersion.Location = new System.Drawing.Point(432, 545);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(328, 15);
			this.lblVersion.TabIndex = 785;
			this.lblVersion.Text = "1.0.0a";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblAsFound
			// 
			this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
			this.lblAsFound.Location = new System.Drawing.Point(568, 64);
			this.lblAsFound.Name = "lblAsFound";
			this.lblAsFound.Size = new System.Drawing.Size(224, 23);
			this.lblAsFound.TabIndex = 797;
			this.lblAsFound.Text = "As Found";
			this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblSource
			// 
			this.lblSource.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSource.ForeColor = System.Drawing.Color.Lime;
			this.lblSource.Location = new System.Drawing.Point(568, 34);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(224, 23);
			this.lblSource.TabIndex = 796;
			this.lblSource.Text = "Synerex Alnolor";
			this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblModelName
			// 
			this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblModelName.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblModelName.Location = new System.Drawing.Point(0, 57);
			this.lblModelName.Name = "lblModelName";
			this.lblModelName.Size = new System.Drawing.Size(248, 24);
			this.lblModelName.TabIndex = 794;
			this.lblModelName.Text = "Model:";
			// 
			// lblSerial
			// 
			this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblSerial.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblSerial.Location = new System.Drawing.Point(0, 33);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(562, 24);
			this.lblSerial.TabIndex = 793;
			this.lblSerial.Text = "Serial #:";
			// 
			// lblShiftTest
			// 
			this.lblShiftTest.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblShiftTest.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblShiftTest.ForeColor = System.Drawing.Color.Lime;
			this.lblShiftTest.Location = new System.Drawing.Point(528, 0);
			this.lblShiftTest.Name = "lblShiftTest";
			this.lblShiftTest.Size = new System.Drawing.Size(264, 23);
			this.lblShiftTest.TabIndex = 792;
			this.lblShiftTest.Text = "Measured Value";
			this.lblShiftTest.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCertificate
			// 
			this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblCertificate.Location = new System.Drawing.Point(-1, 0);
			this.lblCertificate.Name = "lblCertificate";
			this.lblCertificate.Size = new System.Drawing.Size(528, 23);
			this.lblCertificate.TabIndex = 791;
			this.lblCertificate.Text = "Calibration Certificate for Titrators";
			// 
			// label55
			// 
			this.label55.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.label55.Location = new System.Drawing.Point(0, 0);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(792, 88);
			this.label55.TabIndex = 795;
			// 
			// lblMPE
			// 
			this.lblMPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblMPE.Location = new System.Drawing.Point(543, 153);
			this.lblMPE.Name = "lblMPE";
			this.lblMPE.Size = new System.Drawing.Size(71, 50);
			this.lblMPE.TabIndex = 848;
			this.lblMPE.Text = "Max. Permissible Error [mV]";
			this.lblMPE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorHeader4
			// 
			this.lblSensorHeader4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorHeader4.Location = new System.Drawing.Point(473, 153);
			this.lblSensorHeader4.Name = "lblSensorHeader4";
			this.lblSensorHeader4.Size = new System.Drawing.Size(71, 50);
			this.lblSensorHeader4.TabIndex = 845;
			this.lblSensorHeader4.Text = "Sensor Input 4 (Option 2)";
			this.lblSensorHeader4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorHeader3
			// 
			this.lblSensorHeader3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorHeader3.Location = new System.Drawing.Point(403, 153);
			this.lblSensorHeader3.Name = "lblSensorHeader3";
			this.lblSensorHeader3.Size = new System.Drawing.Size(71, 50);
			this.lblSensorHeader3.TabIndex = 844;
			this.lblSensorHeader3.Text = "Sensor Input 3 (Option 1)";
			this.lblSensorHeader3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorHeader2
			// 
			this.lblSensorHeader2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorHeader2.Location = new System.Drawing.Point(333, 153);
			this.lblSensorHeader2.Name = "lblSensorHeader2";
			this.lblSensorHeader2.Size = new System.Drawing.Size(71, 50);
			this.lblSensorHeader2.TabIndex = 841;
			this.lblSensorHeader2.Text = "Sensor Input 2 [GΩ]";
			this.lblSensorHeader2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorHeader1
			// 
			this.lblSensorHeader1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorHeader1.Location = new System.Drawing.Point(263, 153);
			this.lblSensorHeader1.Name = "lblSensorHeader1";
			this.lblSensorHeader1.Size = new System.Drawing.Size(71, 50);
			this.lblSensorHeader1.TabIndex = 840;
			this.lblSensorHeader1.Text = "Sensor Input 1 [TΩ]";
			this.lblSensorHeader1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorMPE5
			// 
			this.lblSensorMPE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorMPE5.Location = new System.Drawing.Point(543, 290);
			this.lblSensorMPE5.Name = "lblSensorMPE5";
			this.lblSensorMPE5.Size = new System.Drawing.Size(71, 23);
			this.lblSensorMPE5.TabIndex = 839;
			this.lblSensorMPE5.Text = "1.0";
			this.lblSensorMPE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorMPE4
			// 
			this.lblSensorMPE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorMPE4.Location = new System.Drawing.Point(543, 268);
			this.lblSensorMPE4.Name = "lblSensorMPE4";
			this.lblSensorMPE4.Size = new System.Drawing.Size(71, 23);
			this.lblSensorMPE4.TabIndex = 838;
			this.lblSensorMPE4.Text = "1.0";
			this.lblSensorMPE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorMPE3
			// 
			this.lblSensorMPE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorMPE3.Location = new System.Drawing.Point(543, 246);
			this.lblSensorMPE3.Name = "lblSensorMPE3";
			this.lblSensorMPE3.Size = new System.Drawing.Size(71, 23);
			this.lblSensorMPE3.TabIndex = 837;
			this.lblSensorMPE3.Text = "1.0";
			this.lblSensorMPE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorMPE2
			// 
			this.lblSensorMPE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorMPE2.Location = new System.Drawing.Point(543, 224);
			this.lblSensorMPE2.Name = "lblSensorMPE2";
			this.lblSensorMPE2.Size = new System.Drawing.Size(71, 23);
			this.lblSensorMPE2.TabIndex = 836;
			this.lblSensorMPE2.Text = "1.0";
			this.lblSensorMPE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtSensor2_5
			// 
			this.txtSensor2_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor2_5.Location = new System.Drawing.Point(333, 290);
			this.txtSensor2_5.MaxLength = 15;
			this.txtSensor2_5.Multiline = true;
			this.txtSensor2_5.Name = "txtSensor2_5";
			this.txtSensor2_5.Size = new System.Drawing.Size(71, 23);
			this.txtSensor2_5.TabIndex = 13;
			this.txtSensor2_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor2_5.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor2_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor2_5.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor2_4
			// 
			this.txtSensor2_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor2_4.Location = new System.Drawing.Point(333, 268);
			this.txtSensor2_4.MaxLength = 15;
			this.txtSensor2_4.Multiline = true;
			this.txtSensor2_4.Name = "txtSensor2_4";
			this.txtSensor2_4.Size = new System.Drawing.Size(71, 23);
			this.txtSensor2_4.TabIndex = 12;
			this.txtSensor2_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor2_4.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor2_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor2_4.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor2_3
			// 
			this.txtSensor2_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor2_3.Location = new System.Drawing.Point(333, 246);
			this.txtSensor2_3.MaxLength = 15;
			this.txtSensor2_3.Multiline = true;
			this.txtSensor2_3.Name = "txtSensor2_3";
			this.txtSensor2_3.Size = new System.Drawing.Size(71, 23);
			this.txtSensor2_3.TabIndex = 11;
			this.txtSensor2_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor2_3.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor2_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor2_3.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor3_5
			// 
			this.txtSensor3_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor3_5.Location = new System.Drawing.Point(403, 290);
			this.txtSensor3_5.MaxLength = 15;
			this.txtSensor3_5.Multiline = true;
			this.txtSensor3_5.Name = "txtSensor3_5";
			this.txtSensor3_5.Size = new System.Drawing.Size(71, 23);
			this.txtSensor3_5.TabIndex = 22;
			this.txtSensor3_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor3_5.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor3_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor3_5.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor2_2
			// 
			this.txtSensor2_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor2_2.Location = new System.Drawing.Point(333, 224);
			this.txtSensor2_2.MaxLength = 15;
			this.txtSensor2_2.Multiline = true;
			this.txtSensor2_2.Name = "txtSensor2_2";
			this.txtSensor2_2.Size = new System.Drawing.Size(71, 23);
			this.txtSensor2_2.TabIndex = 10;
			this.txtSensor2_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor2_2.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor2_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor2_2.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor3_4
			// 
			this.txtSensor3_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor3_4.Location = new System.Drawing.Point(403, 268);
			this.txtSensor3_4.MaxLength = 15;
			this.txtSensor3_4.Multiline = true;
			this.txtSensor3_4.Name = "txtSensor3_4";
			this.txtSensor3_4.Size = new System.Drawing.Size(71, 23);
			this.txtSensor3_4.TabIndex = 21;
			this.txtSensor3_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor3_4.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor3_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor3_4.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor3_3
			// 
			this.txtSensor3_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor3_3.Location = new System.Drawing.Point(403, 246);
			this.txtSensor3_3.MaxLength = 15;
			this.txtSensor3_3.Multiline = true;
			this.txtSensor3_3.Name = "txtSensor3_3";
			this.txtSensor3_3.Size = new System.Drawing.Size(71, 23);
			this.txtSensor3_3.TabIndex = 20;
			this.txtSensor3_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor3_3.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor3_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor3_3.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor3_2
			// 
			this.txtSensor3_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor3_2.Location = new System.Drawing.Point(403, 224);
			this.txtSensor3_2.MaxLength = 15;
			this.txtSensor3_2.Multiline = true;
			this.txtSensor3_2.Name = "txtSensor3_2";
			this.txtSensor3_2.Size = new System.Drawing.Size(71, 23);
			this.txtSensor3_2.TabIndex = 19;
			this.txtSensor3_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor3_2.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor3_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor3_2.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// lblSensorMPE1
			// 
			this.lblSensorMPE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorMPE1.Location = new System.Drawing.Point(543, 202);
			this.lblSensorMPE1.Name = "lblSensorMPE1";
			this.lblSensorMPE1.Size = new System.Drawing.Size(71, 23);
			this.lblSensorMPE1.TabIndex = 827;
			this.lblSensorMPE1.Text = "0.5";
			this.lblSensorMPE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtSensor2_1
			// 
			this.txtSensor2_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor2_1.Location = new System.Drawing.Point(333, 202);
			this.txtSensor2_1.MaxLength = 15;
			this.txtSensor2_1.Multiline = true;
			this.txtSensor2_1.Name = "txtSensor2_1";
			this.txtSensor2_1.Size = new System.Drawing.Size(71, 23);
			this.txtSensor2_1.TabIndex = 9;
			this.txtSensor2_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor2_1.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor2_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor2_1.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor3_1
			// 
			this.txtSensor3_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor3_1.Location = new System.Drawing.Point(403, 202);
			this.txtSensor3_1.MaxLength = 15;
			this.txtSensor3_1.Multiline = true;
			this.txtSensor3_1.Name = "txtSensor3_1";
			this.txtSensor3_1.Size = new System.Drawing.Size(71, 23);
			this.txtSensor3_1.TabIndex = 18;
			this.txtSensor3_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor3_1.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor3_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor3_1.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor5
			// 
			this.txtSensor5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor5.Location = new System.Drawing.Point(263, 290);
			this.txtSensor5.MaxLength = 15;
			this.txtSensor5.Multiline = true;
			this.txtSensor5.Name = "txtSensor5";
			this.txtSensor5.Size = new System.Drawing.Size(71, 23);
			this.txtSensor5.TabIndex = 4;
			this.txtSensor5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor5.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor5.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor4
			// 
			this.txtSensor4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor4.Location = new System.Drawing.Point(263, 268);
			this.txtSensor4.MaxLength = 15;
			this.txtSensor4.Multiline = true;
			this.txtSensor4.Name = "txtSensor4";
			this.txtSensor4.Size = new System.Drawing.Size(71, 23);
			this.txtSensor4.TabIndex = 3;
			this.txtSensor4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor4.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor4.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor3
			// 
			this.txtSensor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor3.Location = new System.Drawing.Point(263, 246);
			this.txtSensor3.MaxLength = 15;
			this.txtSensor3.Multiline = true;
			this.txtSensor3.Name = "txtSensor3";
			this.txtSensor3.Size = new System.Drawing.Size(71, 23);
			this.txtSensor3.TabIndex = 2;
			this.txtSensor3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor3.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor3.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor2
			// 
			this.txtSensor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor2.Location = new System.Drawing.Point(263, 224);
			this.txtSensor2.MaxLength = 15;
			this.txtSensor2.Multiline = true;
			this.txtSensor2.Name = "txtSensor2";
			this.txtSensor2.Size = new System.Drawing.Size(71, 23);
			this.txtSensor2.TabIndex = 1;
			this.txtSensor2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor2.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor2.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor1
			// 
			this.txtSensor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor1.Location = new System.Drawing.Point(263, 202);
			this.txtSensor1.MaxLength = 15;
			this.txtSensor1.Multiline = true;
			this.txtSensor1.Name = "txtSensor1";
			this.txtSensor1.Size = new System.Drawing.Size(71, 23);
			this.txtSensor1.TabIndex = 0;
			this.txtSensor1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor1.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor1.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor4_5
			// 
			this.txtSensor4_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor4_5.Location = new System.Drawing.Point(473, 290);
			this.txtSensor4_5.MaxLength = 15;
			this.txtSensor4_5.Multiline = true;
			this.txtSensor4_5.Name = "txtSensor4_5";
			this.txtSensor4_5.Size = new System.Drawing.Size(71, 23);
			this.txtSensor4_5.TabIndex = 31;
			this.txtSensor4_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor4_5.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor4_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor4_5.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor4_4
			// 
			this.txtSensor4_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor4_4.Location = new System.Drawing.Point(473, 268);
			this.txtSensor4_4.MaxLength = 15;
			this.txtSensor4_4.Multiline = true;
			this.txtSensor4_4.Name = "txtSensor4_4";
			this.txtSensor4_4.Size = new System.Drawing.Size(71, 23);
			this.txtSensor4_4.TabIndex = 30;
			this.txtSensor4_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor4_4.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor4_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor4_4.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor4_3
			// 
			this.txtSensor4_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor4_3.Location = new System.Drawing.Point(473, 246);
			this.txtSensor4_3.MaxLength = 15;
			this.txtSensor4_3.Multiline = true;
			this.txtSensor4_3.Name = "txtSensor4_3";
			this.txtSensor4_3.Size = new System.Drawing.Size(71, 23);
			this.txtSensor4_3.TabIndex = 29;
			this.txtSensor4_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor4_3.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor4_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor4_3.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor4_2
			// 
			this.txtSensor4_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor4_2.Location = new System.Drawing.Point(473, 224);
			this.txtSensor4_2.MaxLength = 15;
			this.txtSensor4_2.Multiline = true;
			this.txtSensor4_2.Name = "txtSensor4_2";
			this.txtSensor4_2.Size = new System.Drawing.Size(71, 23);
			this.txtSensor4_2.TabIndex = 28;
			this.txtSensor4_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor4_2.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor4_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor4_2.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor4_1
			// 
			this.txtSensor4_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor4_1.Location = new System.Drawing.Point(473, 202);
			this.txtSensor4_1.MaxLength = 15;
			this.txtSensor4_1.Multiline = true;
			this.txtSensor4_1.Name = "txtSensor4_1";
			this.txtSensor4_1.Size = new System.Drawing.Size(71, 23);
			this.txtSensor4_1.TabIndex = 27;
			this.txtSensor4_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor4_1.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor4_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor4_1.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// lblTestVal5
			// 
			this.lblTestVal5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTestVal5.Location = new System.Drawing.Point(195, 290);
			this.lblTestVal5.Name = "lblTestVal5";
			this.lblTestVal5.Size = new System.Drawing.Size(69, 23);
			this.lblTestVal5.TabIndex = 824;
			this.lblTestVal5.Text = "1900.0";
			this.lblTestVal5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTestVal4
			// 
			this.lblTestVal4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTestVal4.Location = new System.Drawing.Point(195, 268);
			this.lblTestVal4.Name = "lblTestVal4";
			this.lblTestVal4.Size = new System.Drawing.Size(69, 23);
			this.lblTestVal4.TabIndex = 823;
			this.lblTestVal4.Text = "1500.0";
			this.lblTestVal4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTestVal3
			// 
			this.lblTestVal3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTestVal3.Location = new System.Drawing.Point(195, 246);
			this.lblTestVal3.Name = "lblTestVal3";
			this.lblTestVal3.Size = new System.Drawing.Size(69, 23);
			this.lblTestVal3.TabIndex = 822;
			this.lblTestVal3.Text = "1000.0";
			this.lblTestVal3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTestVal2
			// 
			this.lblTestVal2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTestVal2.Location = new System.Drawing.Point(195, 224);
			this.lblTestVal2.Name = "lblTestVal2";
			this.lblTestVal2.Size = new System.Drawing.Size(69, 23);
			this.lblTestVal2.TabIndex = 821;
			this.lblTestVal2.Text = "500.0";
			this.lblTestVal2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTestVal1
			// 
			this.lblTestVal1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTestVal1.Location = new System.Drawing.Point(195, 202);
			this.lblTestVal1.Name = "lblTestVal1";
			this.lblTestVal1.Size = new System.Drawing.Size(69, 23);
			this.lblTestVal1.TabIndex = 820;
			this.lblTestVal1.Text = "0.0";
			this.lblTestVal1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label14
			// 
			this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label14.Location = new System.Drawing.Point(195, 153);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(69, 50);
			this.label14.TabIndex = 819;
			this.label14.Text = "Test Value [mV]";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorMPE9
			// 
			this.lblSensorMPE9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorMPE9.Location = new System.Drawing.Point(543, 378);
			this.lblSensorMPE9.Name = "lblSensorMPE9";
			this.lblSensorMPE9.Size = new System.Drawing.Size(71, 23);
			this.lblSensorMPE9.TabIndex = 880;
			this.lblSensorMPE9.Text = "5.0";
			this.lblSensorMPE9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorMPE8
			// 
			this.lblSensorMPE8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorMPE8.Location = new System.Drawing.Point(543, 356);
			this.lblSensorMPE8.Name = "lblSensorMPE8";
			this.lblSensorMPE8.Size = new System.Drawing.Size(71, 23);
			this.lblSensorMPE8.TabIndex = 879;
			this.lblSensorMPE8.Text = "5.0";
			this.lblSensorMPE8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorMPE7
			// 
			this.lblSensorMPE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorMPE7.Location = new System.Drawing.Point(543, 334);
			this.lblSensorMPE7.Name = "lblSensorMPE7";
			this.lblSensorMPE7.Size = new System.Drawing.Size(71, 23);
			this.lblSensorMPE7.TabIndex = 878;
			this.lblSensorMPE7.Text = "5.0";
			this.lblSensorMPE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorMPE6
			// 
			this.lblSensorMPE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorMPE6.Location = new System.Drawing.Point(543, 312);
			this.lblSensorMPE6.Name = "lblSensorMPE6";
			this.lblSensorMPE6.Size = new System.Drawing.Size(71, 23);
			this.lblSensorMPE6.TabIndex = 877;
			this.lblSensorMPE6.Text = "5.0";
			this.lblSensorMPE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtSensor2_9
			// 
			this.txtSensor2_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor2_9.Location = new System.Drawing.Point(333, 378);
			this.txtSensor2_9.MaxLength = 15;
			this.txtSensor2_9.Multiline = true;
			this.txtSensor2_9.Name = "txtSensor2_9";
			this.txtSensor2_9.Size = new System.Drawing.Size(71, 23);
			this.txtSensor2_9.TabIndex = 17;
			this.txtSensor2_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor2_9.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor2_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor2_9.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor2_8
			// 
			this.txtSensor2_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor2_8.Location = new System.Drawing.Point(333, 356);
			this.txtSensor2_8.MaxLength = 15;
			this.txtSensor2_8.Multiline = true;
			this.txtSensor2_8.Name = "txtSensor2_8";
			this.txtSensor2_8.Size = new System.Drawing.Size(71, 23);
			this.txtSensor2_8.TabIndex = 16;
			this.txtSensor2_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor2_8.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor2_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor2_8.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor2_7
			// 
			this.txtSensor2_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor2_7.Location = new System.Drawing.Point(333, 334);
			this.txtSensor2_7.MaxLength = 15;
			this.txtSensor2_7.Multiline = true;
			this.txtSensor2_7.Name = "txtSensor2_7";
			this.txtSensor2_7.Size = new System.Drawing.Size(71, 23);
			this.txtSensor2_7.TabIndex = 15;
			this.txtSensor2_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor2_7.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor2_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor2_7.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor3_9
			// 
			this.txtSensor3_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor3_9.Location = new System.Drawing.Point(403, 378);
			this.txtSensor3_9.MaxLength = 15;
			this.txtSensor3_9.Multiline = true;
			this.txtSensor3_9.Name = "txtSensor3_9";
			this.txtSensor3_9.Size = new System.Drawing.Size(71, 23);
			this.txtSensor3_9.TabIndex = 26;
			this.txtSensor3_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor3_9.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor3_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor3_9.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor2_6
			// 
			this.txtSensor2_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor2_6.Location = new System.Drawing.Point(333, 312);
			this.txtSensor2_6.MaxLength = 15;
			this.txtSensor2_6.Multiline = true;
			this.txtSensor2_6.Name = "txtSensor2_6";
			this.txtSensor2_6.Size = new System.Drawing.Size(71, 23);
			this.txtSensor2_6.TabIndex = 14;
			this.txtSensor2_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor2_6.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor2_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor2_6.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor3_8
			// 
			this.txtSensor3_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor3_8.Location = new System.Drawing.Point(403, 356);
			this.txtSensor3_8.MaxLength = 15;
			this.txtSensor3_8.Multiline = true;
			this.txtSensor3_8.Name = "txtSensor3_8";
			this.txtSensor3_8.Size = new System.Drawing.Size(71, 23);
			this.txtSensor3_8.TabIndex = 25;
			this.txtSensor3_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor3_8.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor3_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor3_8.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor3_7
			// 
			this.txtSensor3_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor3_7.Location = new System.Drawing.Point(403, 334);
			this.txtSensor3_7.MaxLength = 15;
			this.txtSensor3_7.Multiline = true;
			this.txtSensor3_7.Name = "txtSensor3_7";
			this.txtSensor3_7.Size = new System.Drawing.Size(71, 23);
			this.txtSensor3_7.TabIndex = 24;
			this.txtSensor3_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor3_7.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor3_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor3_7.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor3_6
			// 
			this.txtSensor3_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor3_6.Location = new System.Drawing.Point(403, 312);
			this.txtSensor3_6.MaxLength = 15;
			this.txtSensor3_6.Multiline = true;
			this.txtSensor3_6.Name = "txtSensor3_6";
			this.txtSensor3_6.Size = new System.Drawing.Size(71, 23);
			this.txtSensor3_6.TabIndex = 23;
			this.txtSensor3_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor3_6.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor3_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor3_6.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor9
			// 
			this.txtSensor9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor9.Location = new System.Drawing.Point(263, 378);
			this.txtSensor9.MaxLength = 15;
			this.txtSensor9.Multiline = true;
			this.txtSensor9.Name = "txtSensor9";
			this.txtSensor9.Size = new System.Drawing.Size(71, 23);
			this.txtSensor9.TabIndex = 8;
			this.txtSensor9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor9.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor9.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor8
			// 
			this.txtSensor8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor8.Location = new System.Drawing.Point(263, 356);
			this.txtSensor8.MaxLength = 15;
			this.txtSensor8.Multiline = true;
			this.txtSensor8.Name = "txtSensor8";
			this.txtSensor8.Size = new System.Drawing.Size(71, 23);
			this.txtSensor8.TabIndex = 7;
			this.txtSensor8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor8.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor8.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor7
			// 
			this.txtSensor7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor7.Location = new System.Drawing.Point(263, 334);
			this.txtSensor7.MaxLength = 15;
			this.txtSensor7.Multiline = true;
			this.txtSensor7.Name = "txtSensor7";
			this.txtSensor7.Size = new System.Drawing.Size(71, 23);
			this.txtSensor7.TabIndex = 6;
			this.txtSensor7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor7.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor7.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor6
			// 
			this.txtSensor6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor6.Location = new System.Drawing.Point(263, 312);
			this.txtSensor6.MaxLength = 15;
			this.txtSensor6.Multiline = true;
			this.txtSensor6.Name = "txtSensor6";
			this.txtSensor6.Size = new System.Drawing.Size(71, 23);
			this.txtSensor6.TabIndex = 5;
			this.txtSensor6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor6.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor6.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor4_9
			// 
			this.txtSensor4_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor4_9.Location = new System.Drawing.Point(473, 378);
			this.txtSensor4_9.MaxLength = 15;
			this.txtSensor4_9.Multiline = true;
			this.txtSensor4_9.Name = "txtSensor4_9";
			this.txtSensor4_9.Size = new System.Drawing.Size(71, 23);
			this.txtSensor4_9.TabIndex = 35;
			this.txtSensor4_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor4_9.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor4_9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor4_9.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor4_8
			// 
			this.txtSensor4_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor4_8.Location = new System.Drawing.Point(473, 356);
			this.txtSensor4_8.MaxLength = 15;
			this.txtSensor4_8.Multiline = true;
			this.txtSensor4_8.Name = "txtSensor4_8";
			this.txtSensor4_8.Size = new System.Drawing.Size(71, 23);
			this.txtSensor4_8.TabIndex = 34;
			this.txtSensor4_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor4_8.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor4_8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor4_8.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor4_7
			// 
			this.txtSensor4_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor4_7.Location = new System.Drawing.Point(473, 334);
			this.txtSensor4_7.MaxLength = 15;
			this.txtSensor4_7.Multiline = true;
			this.txtSensor4_7.Name = "txtSensor4_7";
			this.txtSensor4_7.Size = new System.Drawing.Size(71, 23);
			this.txtSensor4_7.TabIndex = 33;
			this.txtSensor4_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor4_7.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor4_7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor4_7.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSensor4_6
			// 
			this.txtSensor4_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSensor4_6.Location = new System.Drawing.Point(473, 312);
			this.txtSensor4_6.MaxLength = 15;
			this.txtSensor4_6.Multiline = true;
			this.txtSensor4_6.Name = "txtSensor4_6";
			this.txtSensor4_6.Size = new System.Drawing.Size(71, 23);
			this.txtSensor4_6.TabIndex = 32;
			this.txtSensor4_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSensor4_6.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSensor4_6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSensor4_6.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// lblTestVal9
			// 
			this.lblTestVal9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTestVal9.Location = new System.Drawing.Point(195, 378);
			this.lblTestVal9.Name = "lblTestVal9";
			this.lblTestVal9.Size = new System.Drawing.Size(69, 23);
			this.lblTestVal9.TabIndex = 868;
			this.lblTestVal9.Text = "-500.0";
			this.lblTestVal9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTestVal8
			// 
			this.lblTestVal8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTestVal8.Location = new System.Drawing.Point(195, 356);
			this.lblTestVal8.Name = "lblTestVal8";
			this.lblTestVal8.Size = new System.Drawing.Size(69, 23);
			this.lblTestVal8.TabIndex = 867;
			this.lblTestVal8.Text = "-1000.0";
			this.lblTestVal8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTestVal7
			// 
			this.lblTestVal7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTestVal7.Location = new System.Drawing.Point(195, 334);
			this.lblTestVal7.Name = "lblTestVal7";
			this.lblTestVal7.Size = new System.Drawing.Size(69, 23);
			this.lblTestVal7.TabIndex = 866;
			this.lblTestVal7.Text = "-1500.0";
			this.lblTestVal7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTestVal6
			// 
			this.lblTestVal6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTestVal6.Location = new System.Drawing.Point(195, 312);
			this.lblTestVal6.Name = "lblTestVal6";
			this.lblTestVal6.Size = new System.Drawing.Size(69, 23);
			this.lblTestVal6.TabIndex = 865;
			this.lblTestVal6.Text = "-1900.0";
			this.lblTestVal6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblStatus
			// 
			this.lblStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblStatus.Location = new System.Drawing.Point(195, 400);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(69, 23);
			this.lblStatus.TabIndex = 881;
			this.lblStatus.Text = "Status";
			this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblStatus1
			// 
			this.lblStatus1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblStatus1.Location = new System.Drawing.Point(263, 400);
			this.lblStatus1.Name = "lblStatus1";
			this.lblStatus1.Size = new System.Drawing.Size(71, 23);
			this.lblStatus1.TabIndex = 882;
			this.lblStatus1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblStatus2
			// 
			this.lblStatus2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblStatus2.Location = new System.Drawing.Point(333, 400);
			this.lblStatus2.Name = "lblStatus2";
			this.lblStatus2.Size = new System.Drawing.Size(71, 23);
			this.lblStatus2.TabIndex = 883;
			this.lblStatus2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblStatus3
			// 
			this.lblStatus3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblStatus3.Location = new System.Drawing.Point(403, 400);
			this.lblStatus3.Name = "lblStatus3";
			this.lblStatus3.Size = new System.Drawing.Size(71, 23);
			this.lblStatus3.TabIndex = 884;
			this.lblStatus3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblStatus4
			// 
			this.lblStatus4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblStatus4.Location = new System.Drawing.Point(473, 400);
			this.lblStatus4.Name = "lblStatus4";
			this.lblStatus4.Size = new System.Drawing.Size(71, 23);
			this.lblStatus4.TabIndex = 885;
			this.lblStatus4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorAnaMPE9
			// 
			this.lblSensorAnaMPE9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorAnaMPE9.Location = new System.Drawing.Point(611, 378);
			this.lblSensorAnaMPE9.Name = "lblSensorAnaMPE9";
			this.lblSensorAnaMPE9.Size = new System.Drawing.Size(71, 23);
			this.lblSensorAnaMPE9.TabIndex = 895;
			this.lblSensorAnaMPE9.Text = "40";
			this.lblSensorAnaMPE9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSensorAnaMPE9.Visible = false;
			// 
			// lblSensorAnaMPE8
			// 
			this.lblSensorAnaMPE8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorAnaMPE8.Location = new System.Drawing.Point(611, 356);
			this.lblSensorAnaMPE8.Name = "lblSensorAnaMPE8";
			this.lblSensorAnaMPE8.Size = new System.Drawing.Size(71, 23);
			this.lblSensorAnaMPE8.TabIndex = 894;
			this.lblSensorAnaMPE8.Text = "45";
			this.lblSensorAnaMPE8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSensorAnaMPE8.Visible = false;
			// 
			// lblSensorAnaMPE7
			// 
			this.lblSensorAnaMPE7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorAnaMPE7.Location = new System.Drawing.Point(611, 334);
			this.lblSensorAnaMPE7.Name = "lblSensorAnaMPE7";
			this.lblSensorAnaMPE7.Size = new System.Drawing.Size(71, 23);
			this.lblSensorAnaMPE7.TabIndex = 893;
			this.lblSensorAnaMPE7.Text = "50";
			this.lblSensorAnaMPE7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSensorAnaMPE7.Visible = false;
			// 
			// lblSensorAnaMPE6
			// 
			this.lblSensorAnaMPE6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorAnaMPE6.Location = new System.Drawing.Point(611, 312);
			this.lblSensorAnaMPE6.Name = "lblSensorAnaMPE6";
			this.lblSensorAnaMPE6.Size = new System.Drawing.Size(71, 23);
			this.lblSensorAnaMPE6.TabIndex = 892;
			this.lblSensorAnaMPE6.Text = "55";
			this.lblSensorAnaMPE6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSensorAnaMPE6.Visible = false;
			// 
			// lblAnaMPE
			// 
			this.lblAnaMPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblAnaMPE.Location = new System.Drawing.Point(611, 153);
			this.lblAnaMPE.Name = "lblAnaMPE";
			this.lblAnaMPE.Size = new System.Drawing.Size(71, 50);
			this.lblAnaMPE.TabIndex = 891;
			this.lblAnaMPE.Text = "Max. Permissible Error [mV]";
			this.lblAnaMPE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblAnaMPE.Visible = false;
			// 
			// lblSensorAnaMPE5
			// 
			this.lblSensorAnaMPE5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorAnaMPE5.Location = new System.Drawing.Point(611, 290);
			this.lblSensorAnaMPE5.Name = "lblSensorAnaMPE5";
			this.lblSensorAnaMPE5.Size = new System.Drawing.Size(71, 23);
			this.lblSensorAnaMPE5.TabIndex = 890;
			this.lblSensorAnaMPE5.Text = "55";
			this.lblSensorAnaMPE5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSensorAnaMPE5.Visible = false;
			// 
			// lblSensorAnaMPE4
			// 
			this.lblSensorAnaMPE4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorAnaMPE4.Location = new System.Drawing.Point(611, 268);
			this.lblSensorAnaMPE4.Name = "lblSensorAnaMPE4";
			this.lblSensorAnaMPE4.Size = new System.Drawing.Size(71, 23);
			this.lblSensorAnaMPE4.TabIndex = 889;
			this.lblSensorAnaMPE4.Text = "50";
			this.lblSensorAnaMPE4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSensorAnaMPE4.Visible = false;
			// 
			// lblSensorAnaMPE3
			// 
			this.lblSensorAnaMPE3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorAnaMPE3.Location = new System.Drawing.Point(611, 246);
			this.lblSensorAnaMPE3.Name = "lblSensorAnaMPE3";
			this.lblSensorAnaMPE3.Size = new System.Drawing.Size(71, 23);
			this.lblSensorAnaMPE3.TabIndex = 888;
			this.lblSensorAnaMPE3.Text = "45";
			this.lblSensorAnaMPE3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSensorAnaMPE3.Visible = false;
			// 
			// lblSensorAnaMPE2
			// 
			this.lblSensorAnaMPE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorAnaMPE2.Location = new System.Drawing.Point(611, 224);
			this.lblSensorAnaMPE2.Name = "lblSensorAnaMPE2";
			this.lblSensorAnaMPE2.Size = new System.Drawing.Size(71, 23);
			this.lblSensorAnaMPE2.TabIndex = 887;
			this.lblSensorAnaMPE2.Text = "40";
			this.lblSensorAnaMPE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSensorAnaMPE2.Visible = false;
			// 
			// lblSensorAnaMPE1
			// 
			this.lblSensorAnaMPE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorAnaMPE1.Location = new System.Drawing.Point(611, 202);
			this.lblSensorAnaMPE1.Name = "lblSensorAnaMPE1";
			this.lblSensorAnaMPE1.Size = new System.Drawing.Size(71, 23);
			this.lblSensorAnaMPE1.TabIndex = 886;
			this.lblSensorAnaMPE1.Text = "35";
			this.lblSensorAnaMPE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSensorAnaMPE1.Visible = false;
			// 
			// lblSensorInfo
			// 
			this.lblSensorInfo.AutoSize = true;
			this.lblSensorInfo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSensorInfo.Location = new System.Drawing.Point(192, 133);
			this.lblSensorInfo.Name = "lblSensorInfo";
			this.lblSensorInfo.Size = new System.Drawing.Size(0, 16);
			this.lblSensorInfo.TabIndex = 896;
			// 
			// lblBack
			// 
			this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
			this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBack.Location = new System.Drawing.Point(384, 466);
			this.lblBack.Name = "lblBack";
			this.lblBack.Size = new System.Drawing.Size(128, 23);
			this.lblBack.TabIndex = 897;
			this.lblBack.Text = "Back";
			this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
			// 
			// CertMeasuredValue
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.lblBack);
			this.Controls.Add(this.lblSensorInfo);
			this.Controls.Add(this.lblSensorAnaMPE9);
			this.Controls.Add(this.lblSensorAnaMPE8);
			this.Controls.Add(this.lblSensorAnaMPE7);
			this.Controls.Add(this.lblSensorAnaMPE6);
			this.Controls.Add(this.lblAnaMPE);
			this.Controls.Add(this.lblSensorAnaMPE5);
			this.Controls.Add(this.lblSensorAnaMPE4);
			this.Controls.Add(this.lblSensorAnaMPE3);
			this.Controls.Add(this.lblSensorAnaMPE2);
			this.Controls.Add(this.lblSensorAnaMPE1);
			this.Controls.Add(this.lblStatus4);
			this.Controls.Add(this.lblStatus3);
			this.Controls.Add(this.lblStatus2);
			this.Controls.Add(this.lblStatus1);
			this.Controls.Add(this.lblStatus);
			this.Controls.Add(this.lblSensorMPE9);
			this.Controls.Add(this.lblSensorMPE8);
			this.Controls.Add(this.lblSensorMPE7);
			this.Controls.Add(this.lblSensorMPE6);
			this.Controls.Add(this.txtSensor2_9);
			this.Controls.Add(this.txtSensor2_8);
			this.Controls.Add(this.txtSensor2_7);
			this.Controls.Add(this.txtSensor3_9);
			this.Controls.Add(this.txtSensor2_6);
			this.Controls.Add(this.txtSensor3_8);
			this.Controls.Add(this.txtSensor3_7);
			this.Controls.Add(this.txtSensor3_6);
			this.Controls.Add(this.txtSensor9);
			this.Controls.Add(this.txtSensor8);
			this.Controls.Add(this.txtSensor7);
			this.Controls.Add(this.txtSensor6);
			this.Controls.Add(this.txtSensor4_9);
			this.Controls.Add(this.txtSensor4_8);
			this.Controls.Add(this.txtSensor4_7);
			this.Controls.Add(this.txtSensor4_6);
			this.Controls.Add(this.lblTestVal9);
			this.Controls.Add(this.lblTestVal8);
			this.Controls.Add(this.lblTestVal7);
			this.Controls.Add(this.lblTestVal6);
			this.Controls.Add(this.lblMPE);
			this.Controls.Add(this.lblSensorHeader4);
			this.Controls.Add(this.lblSensorHeader3);
			this.Controls.Add(this.lblSensorHeader2);
			this.Controls.Add(this.lblSensorHeader1);
			this.Controls.Add(this.lblSensorMPE5);
			this.Controls.Add(this.lblSensorMPE4);
			this.Controls.Add(this.lblSensorMPE3);
			this.Controls.Add(this.lblSensorMPE2);
			this.Controls.Add(this.txtSensor2_5);
			this.Controls.Add(this.txtSensor2_4);
			this.Controls.Add(this.txtSensor2_3);
			this.Controls.Add(this.txtSensor3_5);
			this.Controls.Add(this.txtSensor2_2);
			this.Controls.Add(this.txtSensor3_4);
			this.Controls.Add(this.txtSensor3_3);
			this.Controls.Add(this.txtSensor3_2);
			this.Controls.Add(this.lblSensorMPE1);
			this.Controls.Add(this.txtSensor2_1);
			this.Controls.Add(this.txtSensor3_1);
			this.Controls.Add(this.txtSensor5);
			this.Controls.Add(this.txtSensor4);
			this.Controls.Add(this.txtSensor3);
			this.Controls.Add(this.txtSensor2);
			this.Controls.Add(this.txtSensor1);
			this.Controls.Add(this.txtSensor4_5);
			this.Controls.Add(this.txtSensor4_4);
			this.Controls.Add(this.txtSensor4_3);
			this.Controls.Add(this.txtSensor4_2);
			this.Controls.Add(this.txtSensor4_1);
			this.Controls.Add(this.lblTestVal5);
			this.Controls.Add(this.lblTestVal4);
			this.Controls.Add(this.lblTestVal3);
			this.Controls.Add(this.lblTestVal2);
			this.Controls.Add(this.lblTestVal1);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.lblAsFound);
			this.Controls.Add(this.lblSource);
			this.Controls.Add(this.lblModelName);
			this.Controls.Add(this.lblSerial);
			this.Controls.Add(this.lblShiftTest);
			this.Controls.Add(this.lblCertificate);
			this.Controls.Add(this.label55);
			this.Controls.Add(this.lblCancel);
			this.Controls.Add(this.lblNext);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lblTechnician);
			this.Controls.Add(this.lblVersion);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Name = "CertMeasuredValue";
			this.Text = "ObdaNex";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Cert_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertMeasuredValue_KeyDown);
			this.Load += new System.EventHandler(this.CertMeasuredValue_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
