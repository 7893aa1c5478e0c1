/*
 * Collects two sensor readings for a calibration certificate, checks each against its reference
 * value and maximum permissible error, and stores the row in the shared report held in
 * Utilities.tr. The three configuring constructors set up the same grid for a voltage check, a
 * single Pt reference, or an NTC or Pt1000 temperature check. Any edit in either reading box
 * reruns ReadingChanged, which fills the differences, the row results and the overall result. Next
 * requires both row results, rounds the readings, writes or replaces the report entry and records
 * this screen's assessment in StateMachine. On border screens it then asks about an as-left run
 * and records the answer in Utilities._stateMachineConditionHash. Next, Back and Cancel hide the
 * form with OK, No or Cancel as DialogResult so the caller chooses the next step, while any other
 * close asks first and can end the process.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows;
using System.Windows.Forms;

using Core;
using DataAccess;

namespace Titrator
{
	public class CertSensorInput : System.Windows.Forms.Form
	{
	/// <summary>
	/// This starts true so a title-bar close asks for confirmation. Next, Back and Cancel clear it
	/// before hiding the form.
	/// </summary>
	private bool _closing = true;
	/// <summary>
	/// InitializeComponent never assigns this, so the null check in Dispose skips it.
	/// </summary>
	private System.ComponentModel.IContainer components;
	/// <summary>
	/// Only the temperature constructor sets this. It is copied into the report entry's NTC field,
	/// which is part of the match key in UpdateReport.
	/// </summary>
	public bool _isNTC;
	/// <summary>
	/// Chooses the (CB) or (AB) title suffix. In lblNext_Click it also picks the conductivity chip
	/// list and keys 31–33 instead of the analog list and keys 28–30.
	/// </summary>
	private bool _conductivityBoard;

	/// <summary>
	/// Holds -1 until the first Next. Hiding the form does not reset it, so this instance keeps its
	/// slot when it is shown again.
	/// </summary>
	private int _assessmentScreenPosition = -1;

	/// <summary>
	/// Only the temperature constructor can set this. It turns on the as-left question in
	/// lblNext_Click.
	/// </summary>
	private bool _isBorderScreen;
	/// <summary>
	/// Sets the title and the entry's AsLeft flag. It is also passed to StateMachine with this
	/// screen's pass or fail.
	/// </summary>
	private bool _isAsLeft;
	/// <summary>
	/// Passed to StateMachine.LastInSeries only when the as-left question is answered.
	/// </summary>
	private bool _isLastInSeries;
	/// <summary>
	/// Only the voltage constructor sets this. It gives one decimal both to the differences in
	/// ReadingChanged and to the rounding in ReadingLeave.
	/// </summary>
	private bool _isKFOption;
	/// <summary>
	/// Only the Pt constructor sets this, and only ReadingLeave reads it. Readings round to one
	/// decimal while the differences still show two.
	/// </summary>
	private bool _is5x;
	/// <summary>
	/// The report Order for the DL50, DL53, DL55 and DL58 models.
	/// </summary>
	private int _OrderStart;
	/// <summary>
	/// The report Order for models outside the two named groups. It is set once, in the first Load.
	/// </summary>
	private int _OrderStartTx;

	/// <summary>
	/// Guards the one-time part of CertSensorInput_Load.
	/// </summary>
	private bool _alreadyLoaded;

	/// <summary>
	/// Stays empty unless a constructor passes a chip ID. It is part of the report match key and is
	/// compared with the chip ID lists in lblNext_Click.
	/// </summary>
	string _chipID = "";

	/// <summary>
	/// Stays empty except on the Pt screen. Screens with different Pt references therefore keep
	/// separate report entries.
	/// </summary>
	string _PTValue = "";

		private System.Windows.Forms.Label lblAsFound;
		private System.Windows.Forms.Label lblSource;
		private System.Windows.Forms.Label lblModelName;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.Label lblShiftTest;
		private System.Windows.Forms.Label lblCertificate;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label lblMPE2;
		private System.Windows.Forms.Label lblMPE1;
		private System.Windows.Forms.Label lblResult;
		private System.Windows.Forms.Label lblMPE;
		private System.Windows.Forms.Label lblLoaded2;
		private System.Windows.Forms.Label lblLoaded1;
		private System.Windows.Forms.Label lblReference;
		private System.Windows.Forms.TextBox txtReading1;
		private System.Windows.Forms.TextBox txtReading2;
		private System.Windows.Forms.Label lblReading;
		private System.Windows.Forms.Label lblResult1;
		private System.Windows.Forms.Label lblResult2;
		private System.Windows.Forms.Label lblNext;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblTechnician;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblCancel;
		private System.Windows.Forms.Label lblDifference2;
		private System.Windows.Forms.Label lblDifference1;
		private System.Windows.Forms.Label lblDifference;
		private System.Windows.Forms.Label lblResults;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label lblSensorInfo;
		private System.Windows.Forms.Label lblBack;
	
		/// <summary>
		/// Sets no mode flag, so the designer values stay in effect: references 0 and 130, limits
		/// 0.2, and two-decimal rounding.
		/// </summary>
		public CertSensorInput()
		{
			InitializeComponent();
			// DisplayStrings must follow InitializeComponent because it writes to the labels
			// created there. Each constructor then overwrites some of these texts, so the order
			// matters.
			DisplayStrings();
		}

		/// <summary>
		/// This is the voltage screen, with references of 1270 and 0 mV and limits of 5.0 and 1.0
		/// mV. _isKFOption selects the one-decimal display.
		/// </summary>
		public CertSensorInput(bool asLeft)
		{
			InitializeComponent();
			DisplayStrings();

			_isAsLeft = asLeft;

			// Besides the difference display, this makes ReadingLeave round both readings to one
			// decimal.
			_isKFOption = true;

			if (asLeft)
			{
				lblAsFound.Text = Utils.getText("TEXT_ASLEFT");
			}
          
			// Replaces the H_TSI title that DisplayStrings set.
			lblShiftTest.Text = Utils.getText("CSI_VS");

            // Labels treat & as a mnemonic prefix, so it is doubled to show a model name such as
            // DL22F&B as written.
            lblModelName.Text = Utils.getText("TEXT_MODEL") + ": " + Utilities.tr.Model.Replace("&", "&&");
            lblSerial.Text = Utils.getText("TEXT_SERIAL") + ": " + Utilities.tr.SerialNumber;
		
			
			// set the information        
			lblReference.Text = Utils.getText("CSI_TV") + " [mV]";
			// The references are kept as label text. ReadingChanged parses them with
			// Convert.ToDecimal, and UpdateReport copies them into the report unchanged.
			lblLoaded1.Text   = "1270";
			lblLoaded2.Text   = "0";
			
			// Replaces the °C headers from DisplayStrings with mV headers.
			lblReading.Text   = Utils.getText("CSI_VDV") + " [mV]";        
			lblDifference.Text = Utils.getText("CSI_DVV") + " [mV]";
			lblMPE.Text       = Utils.getText("TEXT_MAXPE") + " [mV]";
			
			// With these limits a second reading of -0.8 gives a difference of 0.8 and passes,
			// while -1.1 fails.
			lblMPE1.Text      = "5.0";              
			lblMPE2.Text      = "1.0";              
			
		}

		/// <summary>
		/// Writes the localized texts shared by all screens, with temperature units as the default.
		/// The constructors run it first and override parts of it afterwards.
		/// </summary>
		private void DisplayStrings()
		{
			lblCertificate.Text = Utils.getText("H_CCT");
			lblShiftTest.Text = Utils.getText("H_TSI");

			lblAsFound.Text = Utils.getText("TEXT_ASFOUND");

			lblCancel.Text = Utils.getText("BTN_CC");
			lblNext.Text = Utils.getText("BTN_NEXT");
			lblReading.Text = Utils.getText("CSI_MV");

			lblDifference.Text = Utils.getText("TEXT_DIFFERENCE") + " [°C]";
			lblMPE.Text = Utils.getText("TEXT_MAXPE") + " [°C]";

			lblResult.Text = Utils.getText("TEXT_RESULT");
			// label37 is the overall-result caption. It stays hidden unless SetupControls shows
			// it.
			label37.Text = Utils.getText("TEXT_RESULT");

			lblBack.Text = Utils.getText("LBL_BACK");
		}
		
		/// <summary>
		/// This is the Pt screen for one reference value. An empty chipID leaves out the chip
		/// suffix and the sensor info. A SensorNumber outside 1–4 leaves the sensor info blank.
		/// _PTValue becomes part of the report match key.
		/// </summary>
		public CertSensorInput( bool asLeft, string chipID, bool LastInSeries, string strReference, int intOrderStart, int SensorNumber )		
		{
			InitializeComponent();
			DisplayStrings();
			
			_isAsLeft = asLeft;
			_chipID = chipID;
			_isLastInSeries = LastInSeries;
			
			// Only this flag separates the Pt screen's rounding from the default screen's. The row
			// comparison itself is unchanged.
			_is5x = true;
			
			// UpdateReport uses this Order only for the DL50 family.
			_OrderStart = intOrderStart;

			if (asLeft)
			{
				lblAsFound.Text = Utils.getText("TEXT_ASLEFT");
			}
          
			// set the information
            lblModelName.Text = Utils.getText("TEXT_MODEL") + ": " + Utilities.tr.Model.Replace("&", "&&");
            lblSerial.Text = Utils.getText("TEXT_SERIAL") + ": " + Utilities.tr.SerialNumber;
		
			if (chipID != ""){
			    lblSerial.Text = lblSerial.Text + " / " + Utils.getText("TEXT_CHIP") + " : " + chipID;
			
				// SensorNumber picks which localized sensor label goes before the chip ID.
				switch (SensorNumber)
				{
					case 1: lblSensorInfo.Text = Utils.getText("LBL_SENSORINFO1") + " " + chipID; break;
					case 2: lblSensorInfo.Text = Utils.getText("LBL_SENSORINFO2") + " " + chipID; break;
					case 3: lblSensorInfo.Text = Utils.getText("LBL_SENSORINFO3") + " " + chipID; break;
					case 4: lblSensorInfo.Text = Utils.getText("LBL_SENSORINFO4") + " " + chipID; break;
				}
			}
				
			// strReference changes only this header and _PTValue. The compared values stay the
			// designer's references of 0 and 130 and limits of 0.2.
			lblReference.Text = "Pt " + strReference + " [°C]";
			_PTValue = strReference;

			// UpdateReport tests the same three model names to store the overall result, so the
			// two lists must stay the same.
			if (Utilities.tr.Model == "DL15" || Utilities.tr.Model == "DL22F&B" || Utilities.tr.Model == "DL28"){
				 SetupControls();
			}

			if(Utilities.tr.Model == "G20")
			{
				lblShiftTest.Text += " Pt " + strReference;
			}
		
		}

		private void SetupControls()
		{
			// Replaces the difference header that DisplayStrings set.
			lblDifference.Text = Utils.getText("CSI_D") + " [°C]";
			
			// Only the per-row result column is hidden. lblResult1 and lblResult2 are still
			// computed, and IsDataValidated and UpdateReport still read them.
			lblResult.Visible = false;
			lblResult1.Visible = false;
			lblResult2.Visible = false;
			
			// This moves the overall-result pair left by one column width less the one-pixel
			// border overlap. label37 goes from 511 to 421 and lblResults from 582 to 492, lining
			// up with the MPE column.
			label37.Left =label37.Left - lblMPE.Width + 1;
			lblResults.Left =lblResults.Left - lblMPE.Width + 1;
			
			// The overall result is shown instead of the per-row results.
			lblResults.Visible = true;
			label37.Visible = true;
		}

		/// <summary>
		/// This is the temperature screen, with limits of 0.2 from the designer. NTC uses
		/// references 0 and 25, and Pt1000 uses 0 and 130. The suffix shows (CB) for a conductivity
		/// board, else (AB).
		/// </summary>
		public CertSensorInput(bool asLeft, bool NTC, bool conductivityBoard, bool isBorderScreen, string chipID, bool LastInSeries )
		{
			InitializeComponent();
			DisplayStrings();

			_isAsLeft = asLeft;
			_isNTC = NTC;
			_conductivityBoard = conductivityBoard;			
            _isBorderScreen = isBorderScreen;

            _chipID = chipID;
			_isLastInSeries = LastInSeries;
          
			if (asLeft)
			{
				lblAsFound.Text = Utils.getText("TEXT_ASLEFT");
			}
          
			// set the information
			lblModelName.Text = Utils.getText("TEXT_MODEL") + ": " + Utilities.tr.Model;
			// The chip suffix is added here even when chipID is empty.
			lblSerial.Text    = Utils.getText("TEXT_SERIAL") + ": " + Utilities.tr.SerialNumber + " / " + Utils.getText("TEXT_CHIP") + ": " + chipID;
				
			if (NTC)
			{
				// Only the references and the header change, and both limits stay at the
				// designer's 0.2. At the 25 reference, 25.15 gives 0.15 and passes, while 25.21
				// fails.
				lblLoaded1.Text   = "0";
				lblLoaded2.Text   = "25";
				lblReference.Text = Utils.getText("CSI_NTC");
				lblShiftTest.Text = Utils.getText("CSI_NTSI") + " " + (conductivityBoard ? "(CB)" : "(AB)");  
			}
			else
			{
				lblLoaded1.Text   = "0";
				lblLoaded2.Text   = "130";
				lblReference.Text = "Pt1000 [°C]";
				lblShiftTest.Text = Utils.getText("CSI_TSI") + " Pt1000 " + (conductivityBoard ? "(CB)" : "(AB)"); 
			}
		}

		private void CertSensorInput_Load(object sender, System.EventArgs e)
		{
            // Next, Back and Cancel clear _closing before hiding. Setting it here brings back the
            // close prompt whenever Load runs.
            _closing = true;
            
            // UpdateScreenPosition stores these shared values on Next and Cancel, so each screen
            // opens where the previous one was left.
            this.Top = Utilities.top;
			this.Left = Utilities.left;

       		// If Load runs again for this instance, position and _closing are reset above, but
       		// technician data and _OrderStartTx are set only once.
       		if (_alreadyLoaded)
       		    return;

            _alreadyLoaded = true;
			
			// Technician and version labels are filled only on the first load.
			InitData();
    	    Utils.FormatNumberSeparator(this);
            // The report's entry count on first load becomes the Order for models outside the two
            // named groups. With two entries already stored, this screen reports Order 2.
            _OrderStartTx = Utilities.tr.SensorInputArray.Count;
		}

		private void InitData()
		{
            // Looks up the technician record by the current technician ID and shows the first and
            // last names in the footer.
            Technician t = Technician.getTechnician( Utilities.GetTechnicianID() );
            lblTechnician.Text = t.FirstName + " " + t.LastName;
            lblVersion.Text = Utilities.GetSoftwareVersion();
        }

		/// <summary>
		/// Allows Next only when both row results are filled. ReadingChanged fills them only for
		/// numeric readings, so a failing reading still passes this check.
		/// </summary>
		private bool IsDataValidated()
		{
			bool isValid = true;
			
			if (lblResult1.Text == "" || lblResult2.Text == "")
			{
				isValid = false;			
			}
			
			return isValid;
		}

		private void UpdateReport( TitratorReport tr )
		{
			// Every call builds a new entry from the current label and box texts. The report
			// therefore stores the values as displayed strings.
			TitratorReport.ReportSensorInput rsi = new TitratorReport.ReportSensorInput();
			rsi.AsLeft           = _isAsLeft;
			rsi.Loaded1          = lblLoaded1.Text;
			rsi.Loaded2          = lblLoaded2.Text;
			rsi.MPE1             = lblMPE1.Text;
			rsi.MPE2             = lblMPE2.Text;
			rsi.NTC              = _isNTC;
			// These are the rounded texts, because lblNext_Click runs UpdateInputPrecision before
			// this method.
			rsi.Reading1         = txtReading1.Text;
			rsi.Reading2         = txtReading2.Text;
			rsi.Result1          = lblResult1.Text;
			rsi.Result2          = lblResult2.Text;
			
			rsi.ConductivityBoard = _conductivityBoard;
			rsi.ChipID = _chipID;
			
			rsi.Difference1 = lblDifference1.Text;
			rsi.Difference2 = lblDifference2.Text;
			
			rsi.PTValue = _PTValue;


			// The DL50 family uses the order given to the constructor. DL15, DL22F&B and DL28
			// always use Order 1 and store the single overall result in Result1.
			if ((Utilities.tr.Model == "DL50")||(Utilities.tr.Model == "DL53")||(Utilities.tr.Model == "DL55")||(Utilities.tr.Model == "DL58"))
			{
				rsi.Order = _OrderStart;		
			}
			else if (Utilities.tr.Model == "DL15" || Utilities.tr.Model == "DL22F&B" || Utilities.tr.Model == "DL28"){
				rsi.Order = 1;
				rsi.Result1 = lblResults.Text;
			}
			else
			{
				rsi.Order = _OrderStartTx;
			}

			// The -1 sentinel lets this screen take a slot in
			// StateMachine.AssessmentScreenPosition only the first time it reports. Later passes
			// keep the same slot.
			if (_assessmentScreenPosition == -1)
			{
				StateMachine.AssessmentScreenPosition++;
				_assessmentScreenPosition = StateMachine.AssessmentScreenPosition;
			}

			// An empty result would count as passed here, but the only caller has already required
			// both results.
			bool passed = true;
			// This compares against the localized text that ReadingChanged writes, so both must
			// use the same getText keys.
			if (lblResult1.Text == Utils.getText("TEXT_FAILED") || lblResult2.Text == Utils.getText("TEXT_FAILED"))
			{
				passed = false;
			}
			// Every instance of this screen passes the same designer-set form name, along with its
			// as-left flag.
			StateMachine.SetOverallAssessmentForScreen(Name, _isAsLeft, passed);

			int arrayPosition = -1;
			// Entries match on AsLeft, Order, ConductivityBoard, ChipID, PTValue and NTC, not on
			// readings. Pressing Next again after Back therefore overwrites this screen's entry
			// instead of adding a second one.
			for (int i = 0; i < tr.SensorInputArray.Count; i++)
			{
				if (((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).AsLeft           == rsi.AsLeft &&
					((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).Order            == rsi.Order &&
					((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).ConductivityBoard == rsi.ConductivityBoard && 
					((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).ChipID            == rsi.ChipID &&
					((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).PTValue           == rsi.PTValue &&
					((TitratorReport.ReportSensorInput)tr.SensorInputArray[i]).NTC               == rsi.NTC)
				{
					arrayPosition = i;
					break;
				}
			}

			if (arrayPosition == -1)
			{
				// No entry matched on the key fields, so this is a new row.
				tr.SensorInputArray.Add(rsi);
			}
			else
			{
				// The whole stored entry is replaced, readings and results included.
				tr.SensorInputArray[arrayPosition] = rsi;
			}
		}

		private void UpdateInputPrecision()
		{
			// Next and Back are labels, which never take focus, so clicking them does not raise
			// Leave on the reading box being edited. Calling ReadingLeave here rounds both
			// readings first. The resulting TextChanged then recomputes differences and results
			// from the rounded values before UpdateReport copies them. With one decimal, 1270.26
			// becomes 1270.3 and the difference becomes 0.3.
			ReadingLeave(txtReading1, new EventArgs());
			ReadingLeave(txtReading2, new EventArgs());
		}

		private void lblNext_Click(object sender, System.EventArgs e)
		{
			// The flash runs before validation, so the button reacts even when Next is refused.
			Utilities.LblFlash( lblNext, Utilities.ButtonType.Next  );
			
			if (!IsDataValidated())
			{
				// The form stays open, and no report or state change happens.
				System.Windows.Forms.MessageBox.Show(Utils.getText("MSG_FILLED"), Utils.getText("MSG_MISSING"));
				return;
			}

			UpdateInputPrecision();

 			UpdateReport(Utilities.tr);

			// The position is saved before hiding, so the next screen can open at the same place.
			Utilities.UpdateScreenPosition(Top, Left);

			// Stays false on screens that are not border screens. Every later branch that uses it
			// also requires _isBorderScreen.
			bool akfAsLeftPerformed = false;
			// This finds whether this chip's as-left choice is already recorded. The first chip ID
			// in the list maps to one condition key and the second to the next. Any other chip,
			// when the list holds more than two, maps to the third. Only a border screen on a
			// conductivity board uses the conductivity list.
			if (_isBorderScreen && _conductivityBoard)
			{
				if (Utilities.tr.ConductivityChipIDArray.Count > 0 && _chipID == (string)Utilities.tr.ConductivityChipIDArray[0])
				{
					// Only the key's presence counts, not its value. A refusal recorded as false
					// also counts as a recorded choice.
					akfAsLeftPerformed = Utilities._stateMachineConditionHash.ContainsKey(31);
				}
				else if (Utilities.tr.ConductivityChipIDArray.Count > 1 && _chipID == (string)Utilities.tr.ConductivityChipIDArray[1])
				{
					akfAsLeftPerformed = Utilities._stateMachineConditionHash.ContainsKey(32);
				}
				else if (Utilities.tr.ConductivityChipIDArray.Count > 2)
				{
					akfAsLeftPerformed = Utilities._stateMachineConditionHash.ContainsKey(33);
				}
			}
			else
			{
				// Non-border screens also reach this branch, but its result has no effect there.
				if (Utilities.tr.AnalogChipIDArray.Count > 0 && _chipID == (string)Utilities.tr.AnalogChipIDArray[0])
				{
					akfAsLeftPerformed = Utilities._stateMachineConditionHash.ContainsKey(28);
				}
				else if (Utilities.tr.AnalogChipIDArray.Count > 1 && _chipID == (string)Utilities.tr.AnalogChipIDArray[1])
				{
					akfAsLeftPerformed = Utilities._stateMachineConditionHash.ContainsKey(29);
				}
				else if (Utilities.tr.AnalogChipIDArray.Count > 2) 
				{
					akfAsLeftPerformed = Utilities._stateMachineConditionHash.ContainsKey(30);
				}
			}

			// The as-left question is asked only on a border screen, and only while no choice is
			// recorded for the chip.
			if (_isBorderScreen && !akfAsLeftPerformed)
			{
				// A Yes/No box returns only Yes or No, so one of the two branches below always
				// runs.
				DialogResult asLeftresult = MessageBox.Show(Utils.getText("MSG_ASLEFT_BODY"), Utils.getText("TEXT_ASLEFT"), MessageBoxButtons.YesNo);
				if (asLeftresult == DialogResult.Yes)
				{
					Utilities._stateMachinePerformAsLeft = true;

					// The first key is picked when the board has one chip or that key is unset.
					// Otherwise the second is picked when there are two chips or it is unset, else
					// the third. The chosen key takes the value stored under its paired key.
					if (_conductivityBoard)
					{
						if (Utilities.tr.ConductivityChipIDArray.Count == 1 || !Utilities._stateMachineConditionHash.ContainsKey(31))
						{
							Utilities._stateMachineConditionHash.Remove(31);
							// Removing the key first keeps Add from failing on a key that is
							// already present.
							Utilities._stateMachineConditionHash.Add(31, Utilities._stateMachineConditionHash[25]);
						}
						else if (Utilities.tr.ConductivityChipIDArray.Count == 2 || !Utilities._stateMachineConditionHash.ContainsKey(32))
						{
							Utilities._stateMachineConditionHash.Remove(32);
							Utilities._stateMachineConditionHash.Add(32, Utilities._stateMachineConditionHash[26]);
						}
						else if (Utilities.tr.ConductivityChipIDArray.Count > 2)
						{
							Utilities._stateMachineConditionHash.Remove(33);
							Utilities._stateMachineConditionHash.Add(33, Utilities._stateMachineConditionHash[27]);
						}
					}
					else
					{
						if (Utilities.tr.AnalogChipIDArray.Count == 1 || !Utilities._stateMachineConditionHash.ContainsKey(28))
						{
							Utilities._stateMachineConditionHash.Remove(28);
							Utilities._stateMachineConditionHash.Add(28, Utilities._stateMachineConditionHash[22]);
						}
						else if (Utilities.tr.AnalogChipIDArray.Count == 2 || !Utilities._stateMachineConditionHash.ContainsKey(29))
						{
							Utilities._stateMachineConditionHash.Remove(29);
							Utilities._stateMachineConditionHash.Add(29, Utilities._stateMachineConditionHash[23]);
						}
						else if (Utilities.tr.AnalogChipIDArray.Count > 2)
						{
							Utilities._stateMachineConditionHash.Remove(30);
							Utilities._stateMachineConditionHash.Add(30, Utilities._stateMachineConditionHash[24]);
						}
					}
					
					// Only Tx reports are marked as passed acceptance when the as-left run is
					// chosen.
					if (Utilities.tr.ReportType == "Tx")
					{
						Utilities.tr.PassedAcceptance = true;
					}

					// LastInSeries is set for both answers. Only a Yes passes the chip ID as
					// AsLeftPackageOption.
					StateMachine.PrepareAsLeft = true;
					StateMachine.LastInSeries = _isLastInSeries;
					StateMachine.AsLeftPackageOption =_chipID;
				}
				else if (asLeftresult == DialogResult.No)
				{
					Utilities._stateMachinePerformAsLeft = false;

					// Same key choice as above, but the chip's key is set to false to record the
					// refusal.
					if (_conductivityBoard)
					{
						if (Utilities.tr.ConductivityChipIDArray.Count == 1 || !Utilities._stateMachineConditionHash.ContainsKey(31))
						{
							Utilities._stateMachineConditionHash.Add(31, false);
						}
						else if (Utilities.tr.ConductivityChipIDArray.Count == 2 || !Utilities._stateMachineConditionHash.ContainsKey(32))
						{
							Utilities._stateMachineConditionHash.Remove(32);
							Utilities._stateMachineConditionHash.Add(32, false);
						}
						else if (Utilities.tr.ConductivityChipIDArray.Count > 2  || !Utilities._stateMachineConditionHash.ContainsKey(33))
						{
							Utilities._stateMachineConditionHash.Remove(33);
							Utilities._stateMachineConditionHash.Add(33, false);
						}
					}
					else
					{
						if (Utilities.tr.AnalogChipIDArray.Count == 1 || !Utilities._stateMachineConditionHash.ContainsKey(28))
						{
							Utilities._stateMachineConditionHash.Add(28, false);
						}
						else if (Utilities.tr.AnalogChipIDArray.Count == 2 || !Utilities._stateMachineConditionHash.ContainsKey(29))
						{
							Utilities._stateMachineConditionHash.Remove(29);
							Utilities._stateMachineConditionHash.Add(29, false);
						}
						else if (Utilities.tr.AnalogChipIDArray.Count > 2 || !Utilities._stateMachineConditionHash.ContainsKey(30))
						{
							Utilities._stateMachineConditionHash.Remove(30);
							Utilities._stateMachineConditionHash.Add(30, false);
						}
					}

					// A No sets the decline flag instead of PrepareAsLeft, and the chip's key now
					// stops the question from being asked again.
					StateMachine.DeclinePrepareAsLeft = true;
					StateMachine.LastInSeries = _isLastInSeries;
				}
			}
			else if (_isBorderScreen)
			{
				// A choice already on record sets _stateMachinePerformAsLeft from the condition
				// keys without asking again.
				if (akfAsLeftPerformed)
				{
					if (!_conductivityBoard)
					{
						if (Utilities.tr.AnalogChipIDArray.Count > 0)
						{
							Utilities._stateMachinePerformAsLeft = Utilities._stateMachineConditionHash.ContainsKey(28);
						}
						else if (Utilities.tr.AnalogChipIDArray.Count > 1)
						{
							Utilities._stateMachinePerformAsLeft = Utilities._stateMachineConditionHash.ContainsKey(29);
						}
						else
						{
							Utilities._stateMachinePerformAsLeft = Utilities._stateMachineConditionHash.ContainsKey(30);
						}
					}
					else 
					{
						if (Utilities.tr.ConductivityChipIDArray.Count > 0)
						{
							Utilities._stateMachinePerformAsLeft = Utilities._stateMachineConditionHash.ContainsKey(31);
						}
						else if (Utilities.tr.ConductivityChipIDArray.Count > 1)
						{
							Utilities._stateMachinePerformAsLeft = Utilities._stateMachineConditionHash.ContainsKey(32);
						}
						else
						{
							Utilities._stateMachinePerformAsLeft = Utilities._stateMachineConditionHash.ContainsKey(33);
						}
					}
				}
			}

			// The step is logged after the report and state updates and before the form hides.
			Utilities.tr.timeStamp.AddStep("SensorInput", "Next");

			// The form is hidden, not disposed, so the same instance with its readings can be
			// shown again. _closing is cleared in this handler so Cert_Closing lets the form go
			// without a prompt.
			_closing = false;
			// If the form is shown modally, setting DialogResult already ends ShowDialog, and Hide
			// covers a modeless show. Both come after _closing is cleared, so Cert_Closing does
			// not prompt.
			DialogResult = DialogResult.OK;
			Hide();      
		}

		/// <summary>
		/// Handles KeyPress for both reading boxes. The accept rule is in Utils.ValidateNumerical.
		/// </summary>
		private void ValidateNumericTextBox(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		    // Returning true marks the key as handled, which drops the keystroke.
		    e.Handled = Utils.ValidateNumerical(sender, e);
		}

		/// <summary>
		/// Runs when either box changes and recomputes both rows and the overall result. Editing
		/// one reading therefore refreshes the whole grid.
		/// </summary>
		private void ReadingChanged(object sender, System.EventArgs e)
		{
			// Differences show one decimal only on the mV screen and two on every other screen.
			string decimals = "2";
            if (_isKFOption)
            {
                decimals = "1";
            }

            if ( Utilities.IsNumeric(txtReading1.Text) )
            {
                // The difference is |reading − reference| and the limit is inclusive. With
                // reference 1270 and limit 5.0, a reading of 1275.0 gives 5.0 and passes, while
                // 1275.1 fails.
                lblDifference1.Text = Math.Abs(Convert.ToDecimal(txtReading1.Text) - Convert.ToDecimal(lblLoaded1.Text)).ToString("F" + decimals);
                if (Math.Abs(Convert.ToDecimal(txtReading1.Text) - Convert.ToDecimal(lblLoaded1.Text)) <= Convert.ToDecimal(lblMPE1.Text))
                {
                    lblResult1.Text = Utils.getText("TEXT_PASSED");
                }
                else
                {
                    lblResult1.Text = Utils.getText("TEXT_FAILED");
                }
            }
            else
            {
                // A blank or non-numeric reading clears its row, which makes IsDataValidated block
                // Next.
                lblResult1.Text = "";
                lblDifference1.Text = "";
            }
            
            // The second row follows the same rule. With the designer's 130 reference and 0.2
            // limit, 130.25 gives 0.25 and fails.
            if ( Utilities.IsNumeric(txtReading2.Text) )
            {
                lblDifference2.Text = Math.Abs(Convert.ToDecimal(txtReading2.Text) - Convert.ToDecimal(lblLoaded2.Text)).ToString("F" + decimals);
                if (Math.Abs(Convert.ToDecimal(txtReading2.Text) - Convert.ToDecimal(lblLoaded2.Text)) <= Convert.ToDecimal(lblMPE2.Text))
                {
                    lblResult2.Text = Utils.getText("TEXT_PASSED");
                }
                else
                {
                    lblResult2.Text = Utils.getText("TEXT_FAILED");
                }
            }
            else
            {
                lblResult2.Text = "";
                lblDifference2.Text = "";
            }

			// The overall result needs both rows and passes only when both passed.
			if (lblResult1.Text != "" && lblResult2.Text != "")
			{
				// The overall result compares localized texts, so it depends on the same
				// TEXT_PASSED key that the row results use.
				if (lblResult1.Text == Utils.getText("TEXT_PASSED") && lblResult2.Text == Utils.getText("TEXT_PASSED"))
				{
					lblResults.Text = Utils.getText("TEXT_PASSED");
				}
				else
				{
					lblResults.Text = Utils.getText("TEXT_FAILED");
				}
			}
			else
			{
				lblResults.Text = "";
			}
		}
		
		/// <summary>
		/// The handlers called here ignore their sender and event arguments, so passing the form
		/// and the key arguments has no effect.
		/// </summary>
		private void CertSensorInput_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview is on, so these shortcuts work while a reading box has focus.
			if      (e.KeyCode == System.Windows.Forms.Keys.Right && e.Alt){lblNext_Click(sender, e);}
			else if (e.KeyCode == System.Windows.Forms.Keys.C     && e.Alt){lblCancel_Click(sender, e);}
			else if (e.KeyCode == System.Windows.Forms.Keys.Left && e.Alt){lblBack_Click(sender, e);}
		}

		/// <summary>
		/// Answering No leaves the form open with its readings.
		/// </summary>
		private void lblCancel_Click(object sender, System.EventArgs e)
		{
		    Utilities.LblFlash(lblCancel, Utilities.ButtonType.Cancel);
		    // The position is saved even if the user then answers No.
		    Utilities.UpdateScreenPosition(Top, Left);

            // Yes hides the form with DialogResult.Cancel and leaves the report untouched. The
            // caller decides what happens next.
            if (MessageBox.Show(Utils.getText("MSG_CANCEL_BODY"), Utils.getText("MSG_CANCEL_HEAD"), MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				_closing = false;
				DialogResult = DialogResult.Cancel;
				Hide();
			}
		}
		
		/// <summary>
		/// Any close that Next, Back or Cancel did not clear asks first. Yes cancels the report and
		/// ends the process, and No keeps the form open.
		/// </summary>
		private void Cert_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Next, Back and Cancel clear _closing before closing the form, so this prompt appears
			// only for other closes.
			if (_closing)
			{
            DialogResult result = System.Windows.Forms.MessageBox.Show(Utils.getText("MSG_CANCEL_BODY"), Utils.getText("MSG_CANCEL_HEAD"), System.Windows.Forms.MessageBoxButtons.YesNo );
  	        if (result == System.Windows.Forms.DialogResult.Yes){
  	            Utilities.tr.Cancel();
				// Exit ends the process right after the report is cancelled, so no caller code
				// after ShowDialog runs.
				System.Environment.Exit( 0 );
              }
             else{
                 e.Cancel = true;
             }
          }
		}
		
		private void ReadingLeave(object sender, System.EventArgs e)
		{
			string decimals = "2";
			// Readings round to one decimal on the mV and Pt screens and two otherwise. A lone "."
			// is cleared so the box keeps no non-numeric remainder.
			if (_isKFOption || _is5x) decimals = "1";
			
			TextBox tb;
			// UpdateInputPrecision passes the text boxes directly, so the cast holds for both
			// callers.
			tb = (TextBox)sender;

			if ( Utilities.IsNumeric(tb.Text) )
			{
				// Setting Text raises TextChanged, so ReadingChanged reruns with the rounded
				// value. With two decimals, 0.126 becomes 0.13.
				tb.Text = Convert.ToDouble(tb.Text).ToString("F" + decimals);
			}
			if (tb.Text == ".")
			{
				tb.Text = "";
			}
		}

		private void lblBack_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash( lblBack  , Utilities.ButtonType.Back  );

			Utilities.tr.timeStamp.AddStep("SensorInput", "Back");

			// A later Next on this instance finds its earlier entry by the match key and
			// overwrites it.
			Utilities.SetBack( true );
			// Back writes nothing to the report. DialogResult.No together with SetBack(true) tells
			// the caller to go back.
			_closing = false;
			DialogResult = DialogResult.No;
			Hide();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only managed components are released, and only when called with disposing true.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Titrator.CertSensorInput));
			this.lblAsFound = new System.Windows.Forms.Label();
			this.lblSource = new System.Windows.Forms.Label();
			this.lblModelName = new System.Windows.Forms.Label();
			this.lblSerial = new System.Windows.Forms.Label();
			this.lblShiftTest = new System.Windows.Forms.Label();
			this.lblCertificate = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.lblMPE2 = new System.Windows.Forms.Label();
			this.lblMPE1 = new System.Windows.Forms.Label();
			this.lblResult = new System.Windows.Forms.Label();
			this.lblMPE = new System.Windows.Forms.Label();
			this.lblLoaded2 = new System.Windows.Forms.Label();
			this.lblLoaded1 = new System.Windows.Forms.Label();
			this.lblReference = new System.Windows.Forms.Label();
			this.txtReading1 = new System.Windows.Forms.TextBox();
			this.txtReading2 = new System.Windows.Forms.TextBox();
			this.lblReading = new System.Windows.Forms.Label();
			this.lblResult1 = new System.Windows.Forms.Label();
			this.lblResult2 = new System.Windows.Forms.Label();
			this.lblNext = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblTechnician = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblCancel = new System.Windows.Forms.Label();
			this.lblDifference2 = new System.Windows.Forms.Label();
			this.lblDifference1 = new System.Windows.Forms.Label();
			this.lblDifference = new System.Windows.Forms.Label();
			this.lblResults = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.lblSensorInfo = new System.Windows.Forms.Label();
			this.lblBack = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// lblAsFound
			// 
			this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
			this.lblAsFound.Location = new System.Drawing.Point(567, 65);
			this.lblAsFound.Name = "lblAsFound";
			this.lblAsFound.Size = new System.Drawing.Size(224, 23);
			this.lblAsFound.TabIndex = 667;
			this.lblAsFound.Text = "As Found";
			this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblSource
			// 
			this.lblSource.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSource.ForeColor = System.Drawing.Color.Lime;
			this.lblSource.Location = new System.Drawing.Point(567, 35);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(224, 23);
			this.lblSource.TabIndex = 666;
			this.lblSource.Text = "Synerex Alnolor";
			this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblModelName
			// 
			this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblModelName.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblModelName.Location = new System.Drawing.Point(1, 58);
			this.lblModelName.Name = "lblModelName";
			this.lblModelName.Size = new System.Drawing.Size(248, 24);
			this.lblModelName.TabIndex = 664;
			this.lblModelName.Text = "Model:";
			// 
			// lblSerial
			// 
			this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblSerial.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblSerial.Location = new System.Drawing.Point(1, 34);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(560, 24);
			this.lblSerial.TabIndex = 663;
			this.lblSerial.Text = "Serial #:";
			// 
			// lblShiftTest
			// 
			this.lblShiftTest.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblShiftTest.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblShiftTest.ForeColor = System.Drawing.Color.Lime;
			this.lblShiftTest.Location = new System.Drawing.Point(352, 0);
			this.lblShiftTest.Name = "lblShiftTest";
			this.lblShiftTest.Size = new System.Drawing.Size(439, 23);
			this.lblShiftTest.TabIndex = 662;
			this.lblShiftTest.Text = "Temperature Sensor Input";
			this.lblShiftTest.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCertificate
			// 
			this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblCertificate.Location = new System.Drawing.Point(0, 0);
			this.lblCertificate.Name = "lblCertificate";
			this.lblCertificate.Size = new System.Drawing.Size(346, 23);
			this.lblCertificate.TabIndex = 661;
			this.lblCertificate.Text = "Calibration Certificate for Titrators";
			// 
			// label55
			// 
			this.label55.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.label55.Location = new System.Drawing.Point(0, 0);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(792, 88);
			this.label55.TabIndex = 665;
			// 
			// lblMPE2
			// 
			this.lblMPE2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblMPE2.Location = new System.Drawing.Point(492, 305);
			this.lblMPE2.Name = "lblMPE2";
			this.lblMPE2.Size = new System.Drawing.Size(91, 36);
			this.lblMPE2.TabIndex = 712;
			this.lblMPE2.Text = "0.2";
			this.lblMPE2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMPE1
			// 
			this.lblMPE1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblMPE1.Location = new System.Drawing.Point(492, 270);
			this.lblMPE1.Name = "lblMPE1";
			this.lblMPE1.Size = new System.Drawing.Size(91, 36);
			this.lblMPE1.TabIndex = 711;
			this.lblMPE1.Text = "0.2";
			this.lblMPE1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblResult
			// 
			this.lblResult.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblResult.Location = new System.Drawing.Point(582, 226);
			this.lblResult.Name = "lblResult";
			this.lblResult.Size = new System.Drawing.Size(91, 45);
			this.lblResult.TabIndex = 710;
			this.lblResult.Text = "Result";
			this.lblResult.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblMPE
			// 
			this.lblMPE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblMPE.Location = new System.Drawing.Point(492, 226);
			this.lblMPE.Name = "lblMPE";
			this.lblMPE.Size = new System.Drawing.Size(91, 45);
			this.lblMPE.TabIndex = 709;
			this.lblMPE.Text = "Max. Permissible Error [°C]";
			this.lblMPE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLoaded2
			// 
			this.lblLoaded2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblLoaded2.Location = new System.Drawing.Point(215, 305);
			this.lblLoaded2.Name = "lblLoaded2";
			this.lblLoaded2.Size = new System.Drawing.Size(102, 36);
			this.lblLoaded2.TabIndex = 707;
			this.lblLoaded2.Text = "130";
			this.lblLoaded2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblLoaded1
			// 
			this.lblLoaded1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblLoaded1.Location = new System.Drawing.Point(215, 270);
			this.lblLoaded1.Name = "lblLoaded1";
			this.lblLoaded1.Size = new System.Drawing.Size(102, 36);
			this.lblLoaded1.TabIndex = 706;
			this.lblLoaded1.Text = "0";
			this.lblLoaded1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblReference
			// 
			this.lblReference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblReference.Location = new System.Drawing.Point(215, 226);
			this.lblReference.Name = "lblReference";
			this.lblReference.Size = new System.Drawing.Size(102, 45);
			this.lblReference.TabIndex = 705;
			this.lblReference.Text = "Pt1000 [°C]";
			this.lblReference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtReading1
			// 
			this.txtReading1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtReading1.Location = new System.Drawing.Point(316, 270);
			this.txtReading1.MaxLength = 15;
			this.txtReading1.Multiline = true;
			this.txtReading1.Name = "txtReading1";
			this.txtReading1.Size = new System.Drawing.Size(87, 36);
			this.txtReading1.TabIndex = 701;
			this.txtReading1.Text = "";
			this.txtReading1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtReading1.Leave += new System.EventHandler(this.ReadingLeave);
			this.txtReading1.TextChanged += new System.EventHandler(this.ReadingChanged);
			this.txtReading1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			// 
			// txtReading2
			// 
			this.txtReading2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtReading2.Location = new System.Drawing.Point(316, 305);
			this.txtReading2.MaxLength = 15;
			this.txtReading2.Multiline = true;
			this.txtReading2.Name = "txtReading2";
			this.txtReading2.Size = new System.Drawing.Size(87, 36);
			this.txtReading2.TabIndex = 703;
			this.txtReading2.Text = "";
			this.txtReading2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtReading2.Leave += new System.EventHandler(this.ReadingLeave);
			this.txtReading2.TextChanged += new System.EventHandler(this.ReadingChanged);
			this.txtReading2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			// 
			// lblReading
			// 
			this.lblReading.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblReading.Location = new System.Drawing.Point(316, 226);
			this.lblReading.Name = "lblReading";
			this.lblReading.Size = new System.Drawing.Size(87, 45);
			this.lblReading.TabIndex = 708;
			this.lblReading.Text = "Measured Value [°C]";
			this.lblReading.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblResult1
			// 
			this.lblResult1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblResult1.Location = new System.Drawing.Point(582, 270);
			this.lblResult1.Name = "lblResult1";
			this.lblResult1.Size = new System.Drawing.Size(91, 36);
			this.lblResult1.TabIndex = 713;
			this.lblResult1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblResult2
			// 
			this.lblResult2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblResult2.Location = new System.Drawing.Point(582, 305);
			this.lblResult2.Name = "lblResult2";
			this.lblResult2.Size = new System.Drawing.Size(91, 36);
			this.lblResult2.TabIndex = 714;
			this.lblResult2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblNext
			// 
			this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
			this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblNext.Location = new System.Drawing.Point(651, 465);
			this.lblNext.Name = "lblNext";
			this.lblNext.Size = new System.Drawing.Size(128, 23);
			this.lblNext.TabIndex = 735;
			this.lblNext.Text = "Next";
			this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox2.Location = new System.Drawing.Point(62, 538);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(199, 23);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 734;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(38, 520);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(740, 13);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 733;
			this.pictureBox1.TabStop = false;
			// 
			// lblTechnician
			// 
			this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblTechnician.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblTechnician.Location = new System.Drawing.Point(558, 488);
			this.lblTechnician.Name = "lblTechnician";
			this.lblTechnician.Size = new System.Drawing.Size(200, 23);
			this.lblTechnician.TabIndex = 732;
			this.lblTechnician.Text = "Alex Sample";
			this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblVersion
			// 
			this.lblVersion.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblVersion.Location = new System.Drawing.Point(430, 544);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(328, 16);
			this.lblVersion.TabIndex = 731;
			this.lblVersion.Text = "1.0.0a";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCancel
			// 
			this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
			this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCancel.Location = new System.Drawing.Point(517, 465);
			this.lblCancel.Name = "lblCancel";
			this.lblCancel.Size = new System.Drawing.Size(128, 23);
			this.lblCancel.TabIndex = 783;
			this.lblCancel.Text = "&Cancel Certificate";
			this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
			// 
			// lblDifference2
			// 
			this.lblDifference2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblDifference2.Location = new System.Drawing.Point(402, 305);
			this.lblDifference2.Name = "lblDifference2";
			this.lblDifference2.Size = new System.Drawing.Size(91, 36);
			this.lblDifference2.TabIndex = 786;
			this.lblDifference2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDifference1
			// 
			this.lblDifference1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblDifference1.Location = new System.Drawing.Point(402, 270);
			this.lblDifference1.Name = "lblDifference1";
			this.lblDifference1.Size = new System.Drawing.Size(91, 36);
			this.lblDifference1.TabIndex = 785;
			this.lblDifference1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblDifference
			// 
			this.lblDifference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblDifference.Location = new System.Drawing.Point(402, 226);
			this.lblDifference.Name = "lblDifference";
			this.lblDifference.Size = new System.Drawing.Size(91, 45);
			this.lblDifference.TabIndex = 784;
			this.lblDifference.Text = "Difference [°C]";
			this.lblDifference.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblResults
			// 
			this.lblResults.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblResults.Location = new System.Drawing.Point(582, 340);
			this.lblResults.Name = "lblResults";
			this.lblResults.Size = new System.Drawing.Size(91, 26);
			this.lblResults.TabIndex = 875;
			this.lblResults.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblResults.Visible = false;
			// 
			// label37
			// 
			this.label37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label37.Location = new System.Drawing.Point(511, 340);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(72, 26);
			this.label37.TabIndex = 874;
			this.label37.Text = "Result";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.label37.Visible = false;
			// 
			// lblSensorInfo
			// 
			this.lblSensorInfo.AutoSize = true;
			this.lblSensorInfo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSensorInfo.Location = new System.Drawing.Point(212, 205);
			this.lblSensorInfo.Name = "lblSensorInfo";
			this.lblSensorInfo.Size = new System.Drawing.Size(0, 16);
			this.lblSensorInfo.TabIndex = 897;
			// 
			// lblBack
			// 
			this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
			this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBack.Location = new System.Drawing.Point(383, 465);
			this.lblBack.Name = "lblBack";
			this.lblBack.Size = new System.Drawing.Size(128, 23);
			this.lblBack.TabIndex = 898;
			this.lblBack.Text = "Back";
			this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
			// 
			// CertSensorInput
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.lblBack);
			this.Controls.Add(this.lblSensorInfo);
			this.Controls.Add(this.lblResults);
			this.Controls.Add(this.label37);
			this.Controls.Add(this.lblDifference2);
			this.Controls.Add(this.lblDifference1);
			this.Controls.Add(this.lblDifference);
			this.Controls.Add(this.lblCancel);
			this.Controls.Add(this.lblNext);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lblTechnician);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblResult2);
			this.Controls.Add(this.lblResult1);
			this.Controls.Add(this.lblMPE2);
			this.Controls.Add(this.lblMPE1);
			this.Controls.Add(this.lblResult);
			this.Controls.Add(this.lblMPE);
			this.Controls.Add(this.lblReading);
			this.Controls.Add(this.lblLoaded2);
			this.Controls.Add(this.lblLoaded1);
			this.Controls.Add(this.txtReading2);
			this.Controls.Add(this.lblReference);
			this.Controls.Add(this.txtReading1);
			this.Controls.Add(this.lblAsFound);
			this.Controls.Add(this.lblSource);
			this.Controls.Add(this.lblModelName);
			this.Controls.Add(this.lblSerial);
			this.Controls.Add(this.lblShiftTest);
			this.Controls.Add(this.lblCertificate);
			this.Controls.Add(this.label55);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "CertSensorInput";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Obdanex";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Cert_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertSensorInput_KeyDown);
			this.Load += new System.EventHandler(this.CertSensorInput_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
