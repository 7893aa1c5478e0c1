/*
 * Collects five reference and five series burette weighings at each of three fill levels and turns
 * them into the burette-volume figures of the shared report DataAccess.Utilities.tr. The asLeft
 * constructor reads that report to pick the first level and the burette record, and
 * SetupControlArrays groups the thirty entry boxes into six column arrays. Every TextChanged runs
 * PerformCalculations, which rebuilds the result labels in a chain: averages and standard
 * deviations, then nominal and absolute volumes, deviations, a verdict per level and finally the
 * uncertainty, each step reading label text written by the one before. Next checks that no box is
 * empty, reformats every box, upserts measurement and overview entries into the report and hides
 * the form with OK, while Back hides with No and Cancel hides with Cancel after confirmation. The
 * report, the saved window position and the StateMachine assessment counter are static state held
 * outside this form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Titrator
{
	/// <summary>
	/// The wizard step for burette volume. Five weighings each of a reference and a series burette
	/// at three fill levels yield averages, standard deviations, absolute volume and deviation, a
	/// pass/fail verdict per level and one uncertainty. Next writes all of these into the report.
	/// </summary>
	public class CertBuretteVol : System.Windows.Forms.Form
	{
		/// <summary>
		/// Acts as the Back button; both its Click handler and Alt+Left in CertBuretteVol_KeyDown
		/// lead to lblBack_Click.
		/// </summary>
		private System.Windows.Forms.Label 	lblBack;

		/// <summary>
		/// Selects the as-left heading and is passed with the overall assessment so the two passes
		/// are stored separately.
		/// </summary>
		private bool _isAsLeft;
		/// <summary>
		/// The first fill level in percent, either 10 or 30. It is set once in the constructor.
		/// </summary>
		private int _firstLoad;
		/// <summary>
		/// True means a close not started by Next, Back or Cancel must be confirmed.
		/// </summary>
		private bool _closing = true;

		/// <summary>
		/// Nothing in this class assigns it, so the null test in Dispose skips it.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Holds the burette whose stored volume strings and Uc95 PerformCalculations reads; the
		/// parameterless constructor leaves this freshly created instance in place.
		/// </summary>
		private DataAccess.TitratorEquipment.Burette _burette = new DataAccess.TitratorEquipment.Burette();
		/// <summary>
		/// Starts with the as-found text from DisplayStrings and is replaced by the as-left text in
		/// the asLeft constructor.
		/// </summary>
		private System.Windows.Forms.Label lblAsFound;
		/// <summary>
		/// Its text comes only from the designer; no method in this class changes it.
		/// </summary>
		private System.Windows.Forms.Label lblSource;
		/// <summary>
		/// Filled once in the asLeft constructor from the report's model.
		/// </summary>
		private System.Windows.Forms.Label lblModelName;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.Label lblShiftTest;
		private System.Windows.Forms.Label lblCertificate;
		/// <summary>
		/// A blank label with the header's dark background, sized to span the top band behind the
		/// heading labels.
		/// </summary>
		private System.Windows.Forms.Label label55;
		/// <summary>
		/// Labels rather than buttons serve as Cancel and Next, so clicking them does not move
		/// focus away from the text box being edited.
		/// </summary>
		private System.Windows.Forms.Label lblCancel;
		private System.Windows.Forms.Label lblNext;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.PictureBox pictureBox1;
		/// <summary>
		/// Filled in CertBuretteVol_Load from the technician whose ID the utilities return.
		/// </summary>
		private System.Windows.Forms.Label lblTechnician;
		private System.Windows.Forms.Label lblVersion;
		/// <summary>
		/// Average labels are outputs only; PerformCalculations writes them in F5 format and
		/// UpdateReport stores them as order 6 of each level.
		/// </summary>
		private System.Windows.Forms.Label lblAvgSeries50;
		private System.Windows.Forms.Label lblAvgRef50;
		private System.Windows.Forms.Label lblAvgSeries10;
		private System.Windows.Forms.Label lblAvgRef10;
		/// <summary>
		/// Row caption for the standard-deviation row, whose values are shown in mg after the ×1000
		/// scaling.
		/// </summary>
		private System.Windows.Forms.Label lblTestVal7;
		private System.Windows.Forms.Label lblTestVal6;
		/// <summary>
		/// Column headers: 1 and 2 cover the first level, 3 and 4 the 50% level; label2 and label1
		/// cover the 100% level.
		/// </summary>
		private System.Windows.Forms.Label lblSensorHeader4;
		private System.Windows.Forms.Label lblSensorHeader3;
		private System.Windows.Forms.Label lblSensorHeader2;
		private System.Windows.Forms.Label lblSensorHeader1;
		/// <summary>
		/// All thirty entry boxes share the handlers FieldLeave, ValidateNumericTextBox and
		/// PerformCalculations; the 10 in their names stands for the first level, which may be
		/// measured at 30%.
		/// </summary>
		private System.Windows.Forms.TextBox txtSeries10_5;
		private System.Windows.Forms.TextBox txtSeries10_4;
		private System.Windows.Forms.TextBox txtSeries10_3;
		private System.Windows.Forms.TextBox txtRef50_5;
		private System.Windows.Forms.TextBox txtSeries10_2;
		private System.Windows.Forms.TextBox txtRef50_4;
		private System.Windows.Forms.TextBox txtRef50_3;
		private System.Windows.Forms.TextBox txtRef50_2;
		private System.Windows.Forms.TextBox txtSeries10_1;
		private System.Windows.Forms.TextBox txtRef50_1;
		private System.Windows.Forms.TextBox txtRef10_5;
		private System.Windows.Forms.TextBox txtRef10_4;
		private System.Windows.Forms.TextBox txtRef10_3;
		private System.Windows.Forms.TextBox txtRef10_2;
		private System.Windows.Forms.TextBox txtRef10_1;
		private System.Windows.Forms.TextBox txtSeries50_5;
		private System.Windows.Forms.TextBox txtSeries50_4;
		private System.Windows.Forms.TextBox txtSeries50_3;
		private System.Windows.Forms.TextBox txtSeries50_2;
		private System.Windows.Forms.TextBox txtSeries50_1;
		/// <summary>
		/// Fixed captions 1 to 5 for the five measurement rows, matching report orders 1 to 5.
		/// </summary>
		private System.Windows.Forms.Label lblTestVal5;
		private System.Windows.Forms.Label lblTestVal4;
		private System.Windows.Forms.Label lblTestVal3;
		private System.Windows.Forms.Label lblTestVal2;
		private System.Windows.Forms.Label lblTestVal1;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtRef100_5;
		private System.Windows.Forms.TextBox txtRef100_4;
		private System.Windows.Forms.TextBox txtRef100_3;
		private System.Windows.Forms.TextBox txtRef100_2;
		private System.Windows.Forms.TextBox txtRef100_1;
		private System.Windows.Forms.TextBox txtSeries100_5;
		private System.Windows.Forms.TextBox txtSeries100_4;
		private System.Windows.Forms.TextBox txtSeries100_3;
		private System.Windows.Forms.TextBox txtSeries100_2;
		private System.Windows.Forms.TextBox txtSeries100_1;
		private System.Windows.Forms.Label lblAvgSeries100;
		private System.Windows.Forms.Label lblAvgRef100;
		/// <summary>
		/// The six SD labels hold F2 text or are empty; GetMaxStdDev reads all six to find the
		/// largest.
		/// </summary>
		private System.Windows.Forms.Label lblSDSeries100;
		private System.Windows.Forms.Label lblSDRef100;
		private System.Windows.Forms.Label lblSDSeries50;
		private System.Windows.Forms.Label lblSDRef50;
		private System.Windows.Forms.Label lblSDSeries10;
		private System.Windows.Forms.Label lblSDRef10;
		/// <summary>
		/// Verdict labels hold the localized pass or fail text; UpdateReport compares them with the
		/// pass text to set SpecFullfilled and PassedAcceptance.
		/// </summary>
		private System.Windows.Forms.Label lblWithin100;
		private System.Windows.Forms.Label lblWithin50;
		private System.Windows.Forms.Label lblWithin10;
		/// <summary>
		/// These copy the series standard deviations of each level and are the values checked
		/// against the SD limit.
		/// </summary>
		private System.Windows.Forms.Label lblSD100;
		private System.Windows.Forms.Label lblSD50;
		private System.Windows.Forms.Label lblSD10;
		/// <summary>
		/// Captions for the overview rows; label29 heads the percent row and has no text of its
		/// own.
		/// </summary>
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		/// <summary>
		/// AbsDev labels hold the deviation in µL, computed from the AbsVol and Volume labels of
		/// the same column.
		/// </summary>
		private System.Windows.Forms.Label lblAbsDev100;
		private System.Windows.Forms.Label lblAbsDev50;
		private System.Windows.Forms.Label lblAbsDev10;
		private System.Windows.Forms.Label lblAbsVol100;
		private System.Windows.Forms.Label lblAbsVol50;
		private System.Windows.Forms.Label lblAbsVol10;
		/// <summary>
		/// Volume labels hold the nominal test volume in mL with three decimals, derived from the
		/// report's specified volume.
		/// </summary>
		private System.Windows.Forms.Label lblVolume100;
		private System.Windows.Forms.Label lblVolume50;
		private System.Windows.Forms.Label lblVolume10;
		/// <summary>
		/// Fixed 100% and 50% captions; only the first overview caption, lblOverview10, changes
		/// with the first level.
		/// </summary>
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Label label34;
		/// <summary>
		/// The constructor sets this to 10% or 30% to match _firstLoad.
		/// </summary>
		private System.Windows.Forms.Label lblOverview10;
		private System.Windows.Forms.Label lblWeight10;
		private System.Windows.Forms.Label label37;
		private System.Windows.Forms.Label label38;
		/// <summary>
		/// Shows the single expanded uncertainty, which UpdateReport copies into all three overview
		/// entries.
		/// </summary>
		private System.Windows.Forms.Label lblUncertainty;
		private System.Windows.Forms.Label label4;
		/// <summary>
		/// −1 means this form has not yet taken a position in the shared assessment counter.
		/// </summary>
		private int _assessmentScreenPosition = -1;

		/// <summary>
		/// Index 0–4 maps to rows 1–5. All six arrays have the same length, so loops bound on one
		/// array index all of them.
		/// </summary>
		private System.Windows.Forms.TextBox[] _caRef10 = new System.Windows.Forms.TextBox[5];
		private System.Windows.Forms.TextBox[] _caRef50 = new System.Windows.Forms.TextBox[5];
		private System.Windows.Forms.TextBox[] _caRef100 = new System.Windows.Forms.TextBox[5];
		/// <summary>
		/// The series arrays pair with the reference arrays index by index; UpdateReport writes
		/// txtRef10_1 and txtSeries10_1 into the same report entry.
		/// </summary>
		private System.Windows.Forms.TextBox[] _caSeries10 = new System.Windows.Forms.TextBox[5];
		private System.Windows.Forms.TextBox[] _caSeries50 = new System.Windows.Forms.TextBox[5];
		private System.Windows.Forms.TextBox[] _caSeries100 = new System.Windows.Forms.TextBox[5];

		/// <summary>
		/// Does not fill the control arrays or read the burette from the report. The working screen
		/// is built by the constructor that takes asLeft.
		/// </summary>
		public CertBuretteVol() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Runs after InitializeComponent because it writes into controls that method creates.
			DisplayStrings();
		}

		/// <summary>
		/// The working constructor; it reads the shared report, so that report must already contain
		/// a burette serial, model, serial number and at least one burette.
		/// </summary>
		public CertBuretteVol(bool asLeft) {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Runs before the first-level labels below so that their _firstLoad text replaces the
			// fixed 10% captions.
			DisplayStrings();
			// Must run before any TextChanged event can reach PerformCalculations, which indexes
			// these arrays.
			SetupControlArrays();

			// Kept for UpdateReport, which passes it to StateMachine so the as-found and as-left
			// results are recorded apart.
			_isAsLeft = asLeft;

			// The first fill level depends on the report's burette serial: 30% when it equals the
			// localized "no" text, otherwise 10%. The value also becomes the WeightPercent and
			// Percent key of the first column's report entries.
			if(DataAccess.Utilities.tr.BuretteSerial == Utils.getText("TEXT_NO")) {
				// With 30 the first level reads Percent30 in PerformCalculations and gives a
				// nominal volume of 0.3 times the specified volume.
				_firstLoad = 30;
			} else {
				// With 10 the first level reads Percent10 and the nominal volume is 0.1 times the
				// specified volume.
				_firstLoad = 10;
			}

			// This must run after DisplayStrings, which has just written a fixed "10%" into the
			// same label.
			lblWeight10.Text = Utils.getText("CBV_W") + " " + _firstLoad.ToString() + "%";
			// Only the overview caption of the first column changes; the 50% and 100% captions
			// stay fixed.
			lblOverview10.Text = _firstLoad.ToString() + "%";

			
			// Without asLeft the heading keeps the as-found text that DisplayStrings wrote.
			if(asLeft) {
				lblAsFound.Text = Utils.getText("TEXT_ASLEFT");
			}
			
			// Model and serial number come from the shared report and are fixed for the life of
			// the form.
			lblModelName.Text = Utils.getText("TEXT_MODEL") + ": " + DataAccess.Utilities.tr.Model;
			lblSerial.Text = Utils.getText("TEXT_SERIAL") + ": " + DataAccess.Utilities.tr.SerialNumber;

			// This replaces the field's initial instance with the first burette in the report.
			// Percent10, Percent30, Percent50, Percent100 and Uc95 are read from it.
			_burette = (DataAccess.TitratorEquipment.Burette)DataAccess.Utilities.tr.Burette[0];
		} // CertBuretteVol

		/// <summary>
		/// Maps box txtXn_k to index k−1 of the array for column Xn, so the loops elsewhere can
		/// walk all six columns row by row.
		/// </summary>
		private void SetupControlArrays() {
			_caRef10[0] = txtRef10_1;
			_caRef10[1] = txtRef10_2;
			_caRef10[2] = txtRef10_3;
			_caRef10[3] = txtRef10_4;
			_caRef10[4] = txtRef10_5;

			_caRef50[0] = txtRef50_1;
			_caRef50[1] = txtRef50_2;
			_caRef50[2] = txtRef50_3;
			_caRef50[3] = txtRef50_4;
			_caRef50[4] = txtRef50_5;
	
			_caRef100[0] = txtRef100_1;
			_caRef100[1] = txtRef100_2;
			_caRef100[2] = txtRef100_3;
			_caRef100[3] = txtRef100_4;
			_caRef100[4] = txtRef100_5;

			_caSeries10[0] = txtSeries10_1;
			_caSeries10[1] = txtSeries10_2;
			_caSeries10[2] = txtSeries10_3;
			_caSeries10[3] = txtSeries10_4;
			_caSeries10[4] = txtSeries10_5;

			_caSeries50[0] = txtSeries50_1;
			_caSeries50[1] = txtSeries50_2;
			_caSeries50[2] = txtSeries50_3;
			_caSeries50[3] = txtSeries50_4;
			_caSeries50[4] = txtSeries50_5;

			_caSeries100[0] = txtSeries100_1;
			_caSeries100[1] = txtSeries100_2;
			_caSeries100[2] = txtSeries100_3;
			_caSeries100[3] = txtSeries100_4;
			_caSeries100[4] = txtSeries100_5;
		} // SetupControlArrays

		/// <summary>
		/// Runs on first display; after Back or Next hid the form, _closing was false, and the
		/// first line below puts it back to true.
		/// </summary>
		private void CertBuretteVol_Load(object sender, System.EventArgs e) {
			// This restores the close confirmation when the form loads.
			_closing = true;

			// The shared position keeps successive wizard screens at the same place.
			// UpdateScreenPosition stores it again on leaving.
			this.Top = DataAccess.Utilities.top;
			// Top and Left are taken from the static values that the previous screen saved through
			// UpdateScreenPosition.
			this.Left = DataAccess.Utilities.left;

			// Builds the name from the technician record returned for the current technician ID.
			DataAccess.Technician aTechnician = DataAccess.Technician.getTechnician(DataAccess.Utilities.GetTechnicianID());
			lblTechnician.Text = aTechnician.FirstName + " " + aTechnician.LastName;

			// The version text replaces the designer's placeholder.
			lblVersion.Text = DataAccess.Utilities.GetSoftwareVersion();

			// Called last, once every label on the form has its text, and passes the whole form to
			// the shared helper.
			Utils.FormatNumberSeparator(this);
		} // CertBuretteVol_Load

		/// <summary>
		/// Sets every fixed caption from Utils.getText keys, so the screen follows the selected
		/// language; the fixed 10% text is overwritten later by the asLeft constructor.
		/// </summary>
		private void DisplayStrings() {
			lblCancel.Text = Utils.getText("BTN_CC");
			lblNext.Text = Utils.getText("BTN_NEXT");

			lblCertificate.Text = Utils.getText("H_CCT");
			lblShiftTest.Text = Utils.getText("H_MV");
			lblAsFound.Text = Utils.getText("TEXT_ASFOUND");

			lblWeight10.Text = Utils.getText("CBV_W") + " 10%";
			label37.Text = Utils.getText("CBV_W") + " 50%";
			label38.Text = Utils.getText("CBV_W") + " 100%";

			label14.Text = Utils.getText("CBV_MN");
			// The same reference and series keys head all three levels, so one translation covers
			// six headers.
			lblSensorHeader1.Text = Utils.getText("CBV_RB");
			lblSensorHeader2.Text = Utils.getText("CBV_SB");
			lblSensorHeader3.Text = Utils.getText("CBV_RB");
			lblSensorHeader4.Text = Utils.getText("CBV_SB");
			label2.Text = Utils.getText("CBV_RB");
			label1.Text = Utils.getText("CBV_SB");
			
			lblTestVal6.Text = Utils.getText("CBV_AVG");
			lblTestVal7.Text = Utils.getText("CBV_SD");
			// The uncertainty caption, placed beside lblUncertainty in the overview block.
			label4.Text = Utils.getText("CBV_U");
			label28.Text = Utils.getText("CBV_VT");
			label27.Text = Utils.getText("CBV_AV");
			label26.Text = Utils.getText("CBV_AD");
			label25.Text = Utils.getText("CBV_STD");
			label24.Text = Utils.getText("CBV_SF");
			lblBack.Text = Utils.getText("LBL_BACK");
		} // DisplayStrings

		/// <summary>
		/// Also reached through Alt+C in CertBuretteVol_KeyDown.
		/// </summary>
		private void lblCancel_Click(object sender, System.EventArgs e) {
			DataAccess.Utilities.LblFlash(lblCancel, DataAccess.Utilities.ButtonType.Cancel);
			// The position is saved before the question, so it is stored even when the user
			// answers No and stays on this screen.
			DataAccess.Utilities.UpdateScreenPosition(this.Top,this.Left);

			// Unlike Cert_Closing, answering Yes here neither calls tr.Cancel nor exits; the
			// caller handles DialogResult.Cancel.
			DialogResult aMBRes = MessageBox.Show(Utils.getText("MSG_CANCEL_BODY"),Utils.getText("MSG_CANCEL_HEAD"), MessageBoxButtons.YesNo);

			if(aMBRes == DialogResult.Yes) {
				// Cancel only hides the form with DialogResult.Cancel, and only after the user
				// confirms.
				// This is cleared before Hide so that Cert_Closing does not prompt a second time.
				_closing = false;
				this.DialogResult = DialogResult.Cancel;
				this.Hide();
			} // if
		} // lblCancel_Click

		/// <summary>
		/// Checks only that every field of all three levels is non-empty; numeric content is not
		/// checked here.
		/// </summary>
		private bool IsDataValidated() { 
			// Stops at the first empty field of any column; a field holding only a space counts as
			// filled.
			for(int i = 0; i < _caSeries10.Length;i++) {
				if(_caSeries10[i].Text == "" || _caSeries50[i].Text == "" || _caSeries100[i].Text == "" ||
					_caRef10[i].Text == "" || _caRef50[i].Text == "" || _caRef100[i].Text == "") {
					return false;
				} // if
			} // for

			// Reached only when all thirty fields hold some text.
			return true;
		} // IsDataValidated

		/// <summary>
		/// Calls FieldLeave directly with each box as sender, and each rewrite to F5 raises
		/// TextChanged, so one call can run PerformCalculations up to thirty times.
		/// </summary>
		private void UpdateInputPrecision() { 
			for(int i = 0;i < _caRef10.Length;i++) { 
				FieldLeave(_caRef10[i],new System.EventArgs());
				FieldLeave(_caRef50[i],new System.EventArgs());
				FieldLeave(_caRef100[i],new System.EventArgs());
				FieldLeave(_caSeries10[i],new System.EventArgs());
				FieldLeave(_caSeries50[i],new System.EventArgs());
				FieldLeave(_caSeries100[i],new System.EventArgs());
			} // for
		} // UpdateInputPrecision

		/// <summary>
		/// Always returns true, and lblNext_Click does not read the result.
		/// </summary>
		private bool UpdateReport(DataAccess.TitratorReport tr) { 
			
			// Three blocks follow, one per fill level. Each writes five readings plus its average
			// and standard-deviation rows into the report.
			DataAccess.TitratorReport.ReportBuretteMeasurements rbmBuretteVol1 = new DataAccess.TitratorReport.ReportBuretteMeasurements();
			DataAccess.TitratorReport.ReportBuretteMeasurements rbmBuretteVol2 = new DataAccess.TitratorReport.ReportBuretteMeasurements();
			DataAccess.TitratorReport.ReportBuretteMeasurements rbmBuretteVol3 = new DataAccess.TitratorReport.ReportBuretteMeasurements();
			DataAccess.TitratorReport.ReportBuretteMeasurements rbmBuretteVol4 = new DataAccess.TitratorReport.ReportBuretteMeasurements();
			DataAccess.TitratorReport.ReportBuretteMeasurements rbmBuretteVol5 = new DataAccess.TitratorReport.ReportBuretteMeasurements();
			DataAccess.TitratorReport.ReportBuretteMeasurements rbmShiftAvgVol = new DataAccess.TitratorReport.ReportBuretteMeasurements();
			DataAccess.TitratorReport.ReportBuretteMeasurements rbmShiftStdVol = new DataAccess.TitratorReport.ReportBuretteMeasurements();

			// Orders 1 to 5 follow the rows, so row 3 of the first level is stored with Order 3
			// and WeightPercent 10 or 30.
			rbmBuretteVol1.Order = 1;
			// Using _firstLoad here keeps the key equal to the one used when the form was last
			// left, because _firstLoad is fixed in the constructor.
			rbmBuretteVol1.WeightPercent = _firstLoad;
			rbmBuretteVol1.RefBurette = txtRef10_1.Text;
			rbmBuretteVol1.SeriesBurette = txtSeries10_1.Text;

			rbmBuretteVol2.Order = 2;
			rbmBuretteVol2.WeightPercent = _firstLoad;
			rbmBuretteVol2.RefBurette = txtRef10_2.Text;
			rbmBuretteVol2.SeriesBurette = txtSeries10_2.Text;

			rbmBuretteVol3.Order = 3;
			rbmBuretteVol3.WeightPercent = _firstLoad;
			rbmBuretteVol3.RefBurette = txtRef10_3.Text;
			rbmBuretteVol3.SeriesBurette = txtSeries10_3.Text;

			rbmBuretteVol4.Order = 4;
			rbmBuretteVol4.WeightPercent = _firstLoad;
			rbmBuretteVol4.RefBurette = txtRef10_4.Text;
			rbmBuretteVol4.SeriesBurette = txtSeries10_4.Text;

			rbmBuretteVol5.Order = 5;
			rbmBuretteVol5.WeightPercent = _firstLoad;
			rbmBuretteVol5.RefBurette = txtRef10_5.Text;
			rbmBuretteVol5.SeriesBurette = txtSeries10_5.Text;

			// Average and SD rows store the label text, so their precision is F5 for averages and
			// F2 for standard deviations.
			rbmShiftAvgVol.Order = 6;
			rbmShiftAvgVol.WeightPercent = _firstLoad;
			rbmShiftAvgVol.RefBurette = lblAvgRef10.Text;
			rbmShiftAvgVol.SeriesBurette = lblAvgSeries10.Text;
		
			rbmShiftStdVol.Order = 7;
			rbmShiftStdVol.WeightPercent = _firstLoad;
			rbmShiftStdVol.RefBurette = lblSDRef10.Text;
			rbmShiftStdVol.SeriesBurette = lblSDSeries10.Text;

			// The seven entries are upserted in order 1 to 7; on a repeated Next each replaces its
			// earlier entry in place, so the report order is not changed.
			UpdateReportBuretteMeasurements(rbmBuretteVol1,tr);
			UpdateReportBuretteMeasurements(rbmBuretteVol2,tr);
			UpdateReportBuretteMeasurements(rbmBuretteVol3,tr);
			UpdateReportBuretteMeasurements(rbmBuretteVol4,tr);
			UpdateReportBuretteMeasurements(rbmBuretteVol5,tr);
			UpdateReportBuretteMeasurements(rbmShiftAvgVol,tr);
			UpdateReportBuretteMeasurements(rbmShiftStdVol,tr);

			// New objects for the 50% level. Their keys differ from the first level's only by
			// WeightPercent.
			rbmBuretteVol1 = new DataAccess.TitratorReport.ReportBuretteMeasurements();
			rbmBuretteVol2 = new DataAccess.TitratorReport.ReportBuretteMeasurements();
			rbmBuretteVol3 = new DataAccess.TitratorReport.ReportBuretteMeasurements();
			rbmBuretteVol4 = new DataAccess.TitratorReport.ReportBuretteMeasurements();
			rbmBuretteVol5 = new DataAccess.TitratorReport.ReportBuretteMeasurements();
			rbmShiftAvgVol = new DataAccess.TitratorReport.ReportBuretteMeasurements();
			rbmShiftStdVol = new DataAccess.TitratorReport.ReportBuretteMeasurements();

			rbmBuretteVol1.Order = 1;
			rbmBuretteVol1.WeightPercent = 50;
			rbmBuretteVol1.RefBurette = txtRef50_1.Text;
			rbmBuretteVol1.SeriesBurette = txtSeries50_1.Text;

			rbmBuretteVol2.Order = 2;
			rbmBuretteVol2.WeightPercent = 50;
			rbmBuretteVol2.RefBurette = txtRef50_2.Text;
			rbmBuretteVol2.SeriesBurette = txtSeries50_2.Text;

			rbmBuretteVol3.Order = 3;
			rbmBuretteVol3.WeightPercent = 50;
			rbmBuretteVol3.RefBurette = txtRef50_3.Text;
			rbmBuretteVol3.SeriesBurette = txtSeries50_3.Text;

			rbmBuretteVol4.Order = 4;
			rbmBuretteVol4.WeightPercent = 50;
			rbmBuretteVol4.RefBurette = txtRef50_4.Text;
			rbmBuretteVol4.SeriesBurette = txtSeries50_4.Text;

			rbmBuretteVol5.Order = 5;
			rbmBuretteVol5.WeightPercent = 50;
			rbmBuretteVol5.RefBurette = txtRef50_5.Text;
			rbmBuretteVol5.SeriesBurette = txtSeries50_5.Text;

			rbmShiftAvgVol.Order = 6;
			rbmShiftAvgVol.WeightPercent = 50;
			rbmShiftAvgVol.RefBurette = lblAvgRef50.Text;
			rbmShiftAvgVol.SeriesBurette = lblAvgSeries50.Text;
		
			rbmShiftStdVol.Order = 7;
			rbmShiftStdVol.WeightPercent = 50;
			rbmShiftStdVol.RefBurette = lblSDRef50.Text;
			rbmShiftStdVol.SeriesBurette = lblSDSeries50.Text;

			UpdateReportBuretteMeasurements(rbmBuretteVol1,tr);
			UpdateReportBuretteMeasurements(rbmBuretteVol2,tr);
			UpdateReportBuretteMeasurements(rbmBuretteVol3,tr);
			UpdateReportBuretteMeasurements(rbmBuretteVol4,tr);
			UpdateReportBuretteMeasurements(rbmBuretteVol5,tr);
			UpdateReportBuretteMeasurements(rbmShiftAvgVol,tr);
			UpdateReportBuretteMeasurements(rbmShiftStdVol,tr);

			// New objects again for the 100% level, so no entry written above is changed by the
			// assignments that follow.
			rbmBuretteVol1 = new DataAccess.TitratorReport.ReportBuretteMeasurements();
			rbmBuretteVol2 = new DataAccess.TitratorReport.ReportBuretteMeasurements();
			rbmBuretteVol3 = new DataAccess.TitratorReport.ReportBuretteMeasurements();
			rbmBuretteVol4 = new DataAccess.TitratorReport.ReportBuretteMeasurements();
			rbmBuretteVol5 = new DataAccess.TitratorReport.ReportBuretteMeasurements();
			rbmShiftAvgVol = new DataAccess.TitratorReport.ReportBuretteMeasurements();
			rbmShiftStdVol = new DataAccess.TitratorReport.ReportBuretteMeasurements();

			rbmBuretteVol1.Order = 1;
			rbmBuretteVol1.WeightPercent = 100;
			rbmBuretteVol1.RefBurette = txtRef100_1.Text;
			rbmBuretteVol1.SeriesBurette = txtSeries100_1.Text;

			rbmBuretteVol2.Order = 2;
			rbmBuretteVol2.WeightPercent = 100;
			rbmBuretteVol2.RefBurette = txtRef100_2.Text;
			rbmBuretteVol2.SeriesBurette = txtSeries100_2.Text;

			rbmBuretteVol3.Order = 3;
			rbmBuretteVol3.WeightPercent = 100;
			rbmBuretteVol3.RefBurette = txtRef100_3.Text;
			rbmBuretteVol3.SeriesBurette = txtSeries100_3.Text;

			rbmBuretteVol4.Order = 4;
			rbmBuretteVol4.WeightPercent = 100;
			rbmBuretteVol4.RefBurette = txtRef100_4.Text;
			rbmBuretteVol4.SeriesBurette = txtSeries100_4.Text;

			rbmBuretteVol5.Order = 5;
			rbmBuretteVol5.WeightPercent = 100;
			rbmBuretteVol5.RefBurette = txtRef100_5.Text;
			rbmBuretteVol5.SeriesBurette = txtSeries100_5.Text;

			rbmShiftAvgVol.Order = 6;
			rbmShiftAvgVol.WeightPercent = 100;
			rbmShiftAvgVol.RefBurette = lblAvgRef100.Text;
			rbmShiftAvgVol.SeriesBurette = lblAvgSeries100.Text;
		
			rbmShiftStdVol.Order = 7;
			rbmShiftStdVol.WeightPercent = 100;
			rbmShiftStdVol.RefBurette = lblSDRef100.Text;
			rbmShiftStdVol.SeriesBurette = lblSDSeries100.Text;

			UpdateReportBuretteMeasurements(rbmBuretteVol1,tr);
			UpdateReportBuretteMeasurements(rbmBuretteVol2,tr);
			UpdateReportBuretteMeasurements(rbmBuretteVol3,tr);
			UpdateReportBuretteMeasurements(rbmBuretteVol4,tr);
			UpdateReportBuretteMeasurements(rbmBuretteVol5,tr);
			UpdateReportBuretteMeasurements(rbmShiftAvgVol,tr);
			UpdateReportBuretteMeasurements(rbmShiftStdVol,tr);

			// overview
			DataAccess.TitratorReport.ReportBuretteOverview rbo10 = new DataAccess.TitratorReport.ReportBuretteOverview();
			DataAccess.TitratorReport.ReportBuretteOverview rbo50 = new DataAccess.TitratorReport.ReportBuretteOverview();
			DataAccess.TitratorReport.ReportBuretteOverview rbo100 = new DataAccess.TitratorReport.ReportBuretteOverview();

			// Overview fields are copied as display strings, so the report holds exactly what the
			// labels show, including empty text.
			rbo10.AbsDev = lblAbsDev10.Text;
			rbo10.AbsVol = lblAbsVol10.Text;
			// The overview key for the first column is 10 or 30, matching the WeightPercent used
			// for its measurements.
			rbo10.Percent = _firstLoad;
			// The pass flag is derived from the displayed verdict text, so it depends on the
			// current language's pass string.
			rbo10.SpecFullfilled = lblWithin10.Text == Utils.getText("TEXT_PASS");
			rbo10.StdDev = lblSD10.Text;
			rbo10.VolTested = lblVolume10.Text;
			// The single uncertainty value is shared by all three overview entries.
			rbo10.Uncertainty = lblUncertainty.Text;

			// The 50% overview entry mirrors the first one with the fixed key 50.
			rbo50.AbsDev = lblAbsDev50.Text;
			rbo50.AbsVol = lblAbsVol50.Text;
			rbo50.Percent = 50;
			rbo50.SpecFullfilled = lblWithin50.Text == Utils.getText("TEXT_PASS");
			rbo50.StdDev = lblSD50.Text;
			rbo50.VolTested = lblVolume50.Text;
			rbo50.Uncertainty = lblUncertainty.Text;

			rbo100.AbsDev = lblAbsDev100.Text;
			rbo100.AbsVol = lblAbsVol100.Text;
			rbo100.Percent = 100;
			rbo100.SpecFullfilled = lblWithin100.Text == Utils.getText("TEXT_PASS");
			rbo100.StdDev = lblSD100.Text;
			rbo100.VolTested = lblVolume100.Text;
			rbo100.Uncertainty = lblUncertainty.Text;

			// Each call replaces the entry with the same Percent or adds a new one, so a second
			// Next leaves three entries.
			UpdateReportBuretteOverview(rbo10,tr);
			UpdateReportBuretteOverview(rbo50,tr);
			UpdateReportBuretteOverview(rbo100,tr);

			// Acceptance requires all three verdict labels to equal the localized pass text. An
			// empty or fail label makes it false.
			tr.PassedAcceptance = (lblWithin10.Text == Utils.getText("TEXT_PASS") && lblWithin50.Text == Utils.getText("TEXT_PASS") && lblWithin100.Text == Utils.getText("TEXT_PASS"));

			// The shared screen counter advances only the first time this form instance reports.
			// Returning through Back and pressing Next again reuses the same position.
			if(this._assessmentScreenPosition == -1) {
				// StateMachine keeps the counter; this form takes the next number and keeps it in
				// _assessmentScreenPosition.
				StateMachine.AssessmentScreenPosition += 1;
				this._assessmentScreenPosition = StateMachine.AssessmentScreenPosition;
			} // if

			// The overall result is recorded per screen name and per as-found/as-left pass.
			StateMachine.SetOverallAssessmentForScreen(this.Name,_isAsLeft,tr.PassedAcceptance);

			return true;
		} // UpdateReport

		/// <summary>
		/// This is an upsert keyed on Percent, so each fill level has at most one overview entry in
		/// the report.
		/// </summary>
		private void UpdateReportBuretteOverview(DataAccess.TitratorReport.ReportBuretteOverview meas, DataAccess.TitratorReport tr) { 
			// Stays −1 when no entry has the same Percent, which selects the Add branch.
			int nIndex = -1;

			// Scans the whole list and takes the first match, casting each element to
			// ReportBuretteOverview.
			for(int i = 0;i < tr.BuretteOverviewArray.Count;i++) { 
				if(((DataAccess.TitratorReport.ReportBuretteOverview)tr.BuretteOverviewArray[i]).Percent == meas.Percent) { 
					nIndex = i;
					break;
				} // if
			} // for

			if(nIndex == -1) { 
				tr.BuretteOverviewArray.Add(meas);
			} else { 
				// Replacing keeps the entry at its earlier position in the list.
				tr.BuretteOverviewArray[nIndex] = meas;
			} // if-else
		} // UpdateReportBuretteOverview

		/// <summary>
		/// This is an upsert keyed on WeightPercent plus Order. Leaving this screen again replaces
		/// the earlier entries instead of adding duplicates. Orders 1–5 are the readings, 6 is the
		/// average row and 7 is the standard-deviation row.
		/// </summary>
		private void UpdateReportBuretteMeasurements(DataAccess.TitratorReport.ReportBuretteMeasurements meas, DataAccess.TitratorReport tr) { 
			// Stays −1 when no entry has the same WeightPercent and Order, which selects the Add
			// branch.
			int nIndex = -1;

			for(int i = 0;i < tr.BuretteMeasurementsArray.Count;i++) { 
				// Both keys must match; for example WeightPercent 50 with Order 6 replaces only
				// the 50% average row.
				if(((DataAccess.TitratorReport.ReportBuretteMeasurements)tr.BuretteMeasurementsArray[i]).WeightPercent == meas.WeightPercent && ((DataAccess.TitratorReport.ReportBuretteMeasurements)tr.BuretteMeasurementsArray[i]).Order == meas.Order) {
					nIndex = i;
					break;
				} // if
			} // for

			if(nIndex == -1) { 
				tr.BuretteMeasurementsArray.Add(meas);
			} else { 
				tr.BuretteMeasurementsArray[nIndex] = meas;
			} // if-else
		} // UpdateReportBuretteMeasurements

		/// <summary>
		/// Also reached through Alt+Right in CertBuretteVol_KeyDown.
		/// </summary>
		private void lblNext_Click(object sender, System.EventArgs e) {
			DataAccess.Utilities.LblFlash(lblNext, DataAccess.Utilities.ButtonType.Next);
			
			// Nothing is written to the report and the form stays open when any field is empty.
			if(!IsDataValidated()) {
				// The message and title come from localized texts, like the other dialogs here.
				MessageBox.Show(Utils.getText("MSG_FILLED"),Utils.getText("MSG_MISSING"));
				return;
			} // if

			// Clicking a Label does not take focus, so the text box being edited never fires
			// Leave. This forces the five-decimal formatting on every field before UpdateReport
			// copies the raw text into the report.
			UpdateInputPrecision();
			// This must follow UpdateInputPrecision. The report receives the field texts and the
			// label texts that the reformatting has just recalculated.
			UpdateReport(DataAccess.Utilities.tr);

			// Saves the window position so the next screen can open at the same place.
			DataAccess.Utilities.UpdateScreenPosition(this.Top,this.Left);

			// Records the step in the report's timestamp list before the form is hidden.
			DataAccess.Utilities.tr.timeStamp.AddStep("Sensor Input","Next");

			// Cleared before Hide so the close confirmation in Cert_Closing is not asked.
			this._closing = false;
			// OK marks Next, as distinct from No for Back and Cancel for Cancel.
			this.DialogResult = DialogResult.OK;
			this.Hide();
		} // lblNext_Click

		/// <summary>
		/// _closing is true unless Next, Back or Cancel has just set it false. Only a window close
		/// made any other way asks for confirmation.
		/// </summary>
		private void Cert_Closing(object sender, System.ComponentModel.CancelEventArgs e) {
			// Hide does not raise Closing, so this handler sees only real close requests.
			if(_closing) {
				// Uses the same localized question as lblCancel_Click.
				DialogResult aMBRes = MessageBox.Show(Utils.getText("MSG_CANCEL_BODY"),Utils.getText("MSG_CANCEL_HEAD"), MessageBoxButtons.YesNo);

				if(aMBRes == DialogResult.Yes) {
					DataAccess.Utilities.tr.Cancel();
					// Confirming cancels the report and ends the whole process, not only this
					// form.
					System.Environment.Exit(0);
				} else {
					// Declining keeps the form open.
					e.Cancel = true;
				} // if-else
			} // if
		} // Cert_Closing

		/// <summary>
		/// The form has KeyPreview set, so these Alt shortcuts work while a text box has focus.
		/// </summary>
		private void CertBuretteVol_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
			// Each shortcut calls the click handler directly, so it runs the same validation and
			// confirmation as a mouse click.
			if(e.KeyCode == Keys.Right && e.Alt) {
				this.lblNext_Click(sender,e);
			} else if(e.KeyCode == Keys.C && e.Alt) {
				this.lblCancel_Click(sender,e);
			} else if(e.KeyCode == Keys.Left && e.Alt) {
				this.lblBack_Click(sender,e);
			} // if-else-if-else
		} // CertBuretteVol_KeyDown

		/// <summary>
		/// Handled set to true discards the typed character; whether a key passes is decided by
		/// Utils.ValidateNumerical.
		/// </summary>
		private void ValidateNumericTextBox(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			e.Handled = Utils.ValidateNumerical(sender,e);
		} // ValidateNumericTextBox

		/// <summary>
		/// The cast is valid because FieldLeave is wired only to the entry text boxes and
		/// UpdateInputPrecision passes only text boxes.
		/// </summary>
		private void FieldLeave(object sender, System.EventArgs e) { 
			TextBox aTB = (TextBox)sender;
			
			// For example, an entry of 1 becomes 1.00000, written with the current culture's
			// decimal separator.
			if(DataAccess.Utilities.IsNumeric(aTB.Text)) {
				// Setting Text raises TextChanged, so reformatting a field also re-runs
				// PerformCalculations. Text that does not parse as a number is left as typed.
				aTB.Text = Convert.ToDouble(aTB.Text).ToString("F5");
			} // if
		} // FieldLeave

		/// <summary>
		/// Wired to TextChanged on all thirty entry boxes, so every keystroke recalculates the
		/// whole screen.
		/// </summary>
		private void PerformCalculations(object sender, System.EventArgs e) {
			// A counter becomes true as soon as one entry in its column parses, so a single value
			// is enough to show an average.
			bool[] aCounters = {false,false,false,false,false,false};
			// Index order in all six-element arrays is Ref10, Ref50, Ref100, Series10, Series50,
			// Series100.
			double[] aSums = {0,0,0,0,0,0};

			// One loop over the five rows fills all six column sums; text that does not parse is
			// skipped.
			for(int i = 0;i < _caRef10.Length;i++) {
				if(DataAccess.Utilities.IsNumeric(_caRef10[i].Text)) {
					aCounters[0] = true;
					aSums[0] += Convert.ToDouble(_caRef10[i].Text);
				} // if
				
				if(DataAccess.Utilities.IsNumeric(_caRef50[i].Text)) {
					aCounters[1] = true;
					aSums[1] += Convert.ToDouble(_caRef50[i].Text);
				} // if
				
				if(DataAccess.Utilities.IsNumeric(_caRef100[i].Text)) {
					aCounters[2] = true;
					aSums[2] += Convert.ToDouble(_caRef100[i].Text);
				} // if
				
				if(DataAccess.Utilities.IsNumeric(_caSeries10[i].Text)) {
					aCounters[3] = true;
					aSums[3] += Convert.ToDouble(_caSeries10[i].Text);
				} // if
				
				if(DataAccess.Utilities.IsNumeric(_caSeries50[i].Text)) {
					aCounters[4] = true;
					aSums[4] += Convert.ToDouble(_caSeries50[i].Text);
				} // if
				
				if(DataAccess.Utilities.IsNumeric(_caSeries100[i].Text)) {
					aCounters[5] = true;
					aSums[5] += Convert.ToDouble(_caSeries100[i].Text);
				} // if
			} // for

			for(int i = 0;i < aSums.Length;i++) { 
				// Each column holds exactly five rows, so every sum is divided by 5. For example,
				// 0.995 + 1.000 + 1.005 + 0.998 + 1.002 = 5.000, and 5.000 / 5 = 1.00000.
				aSums[i] = aSums[i] / 5.0;
			} // for

            // An average label stays empty when no entry in its column parses as a number. The
            // steps below test those labels to decide whether to go on.
            lblAvgRef10.Text = aCounters[0] == false ? "" : aSums[0].ToString("F5");
            // While a column is only partly filled the sum is still divided by 5, so two entries
            // of 1.0 alone show 0.40000.
            lblAvgRef50.Text = aCounters[1] == false ? "" : aSums[1].ToString("F5");
            lblAvgRef100.Text = aCounters[2] == false ? "" : aSums[2].ToString("F5");
            lblAvgSeries10.Text = aCounters[3] == false ? "" : aSums[3].ToString("F5");
            lblAvgSeries50.Text = aCounters[4] == false ? "" : aSums[4].ToString("F5");
            lblAvgSeries100.Text = aCounters[5] == false ? "" : aSums[5].ToString("F5");

			// A flag stays true only when none of the five fields in its column is empty.
			bool[] aValidFlags = {true,true,true,true,true,true};

			for(int i = 0;i < _caRef10.Length;i++) {
				if(_caRef10[i].Text == "") { 
					aValidFlags[0] = false;
				}
				
				if(_caRef50[i].Text == "") { 
					aValidFlags[1] = false;
				}
				
				if(_caRef100[i].Text == "") { 
					aValidFlags[2] = false;
				}
				
				if(_caSeries10[i].Text == "") { 
					aValidFlags[3] = false;
				}
				
				if(_caSeries50[i].Text == "") { 
					aValidFlags[4] = false;
				}
				
				if(_caSeries100[i].Text == "") { 
					aValidFlags[5] = false;
				}
			} // for

			// One list per column in the same order as aSums, holding only the entries that parse.
			ArrayList a1 = new ArrayList();
			ArrayList a2 = new ArrayList();
			ArrayList a3 = new ArrayList();
			ArrayList a4 = new ArrayList();
			ArrayList a5 = new ArrayList();
			ArrayList a6 = new ArrayList();

			// A second pass over the rows parses the same texts again for the standard deviation.
			for(int i = 0;i < _caRef10.Length;i++) {
				if(DataAccess.Utilities.IsNumeric(_caRef10[i].Text)) { 
					a1.Add(Convert.ToDouble(_caRef10[i].Text));
				} // if

				if(DataAccess.Utilities.IsNumeric(_caRef50[i].Text)) { 
					a2.Add(Convert.ToDouble(_caRef50[i].Text));
				} // if

				if(DataAccess.Utilities.IsNumeric(_caRef100[i].Text)) { 
					a3.Add(Convert.ToDouble(_caRef100[i].Text));
				} // if

				if(DataAccess.Utilities.IsNumeric(_caSeries10[i].Text)) { 
					a4.Add(Convert.ToDouble(_caSeries10[i].Text));
				} // if

				if(DataAccess.Utilities.IsNumeric(_caSeries50[i].Text)) { 
					a5.Add(Convert.ToDouble(_caSeries50[i].Text));
				} // if

				if(DataAccess.Utilities.IsNumeric(_caSeries100[i].Text)) { 
					a6.Add(Convert.ToDouble(_caSeries100[i].Text));
				} // if
			} // for

			// The standard deviation is computed only when all five entries in the column are
			// non-empty. Values are multiplied by 1000 first, so a spread entered in g is shown in
			// mg.
			if(aValidFlags[0]) {
				for(int i = 0;i < a1.Count;i++) {
					a1[i] = (double)a1[i] * 1000;
				} // for
				// Calculations.GetStandardDeviation works on the scaled list, and the result is
				// shown with two decimals.
				lblSDRef10.Text = Calculations.GetStandardDeviation(a1).ToString("F2");
			} else { 
				lblSDRef10.Text = "";
			} // if-else

			if(aValidFlags[1]) {
				for(int i = 0;i < a2.Count;i++) {
					a2[i] = (double)a2[i] * 1000;
				} // for
				lblSDRef50.Text = Calculations.GetStandardDeviation(a2).ToString("F2");
			} else { 
				lblSDRef50.Text = "";
			} // if-else

			if(aValidFlags[2]) {
				for(int i = 0;i < a3.Count;i++) {
					a3[i] = (double)a3[i] * 1000;
				} // for
				lblSDRef100.Text = Calculations.GetStandardDeviation(a3).ToString("F2");
			} else { 
				lblSDRef100.Text = "";
			} // if-else

			if(aValidFlags[3]) {
				for(int i = 0;i < a4.Count;i++) {
					a4[i] = (double)a4[i] * 1000;
				} // for
				lblSDSeries10.Text = Calculations.GetStandardDeviation(a4).ToString("F2");
			} else { 
				lblSDSeries10.Text = "";
			} // if-else

			if(aValidFlags[4]) {
				for(int i = 0;i < a5.Count;i++) {
					a5[i] = (double)a5[i] * 1000;
				} // for
				lblSDSeries50.Text = Calculations.GetStandardDeviation(a5).ToString("F2");
			} else { 
				lblSDSeries50.Text = "";
			} // if-else

			if(aValidFlags[5]) {
				for(int i = 0;i < a6.Count;i++) {
					a6[i] = (double)a6[i] * 1000;
				} // for
				lblSDSeries100.Text = Calculations.GetStandardDeviation(a6).ToString("F2");
			} else { 
				lblSDSeries100.Text = "";
			} // if-else

			// calc vol
			double nPercentMinVol = 0,nPercent50Vol = 0,nPercent100Vol = 0,nCurrentPercent = 0;
			
			// This must match the constructor's test. When it holds, the first column is measured
			// at 30% and is compared with Percent30 instead of Percent10.
			if(DataAccess.Utilities.tr.BuretteSerial == Utils.getText("TEXT_NO")) {
				// The point in the stored string is replaced by the culture's decimal separator
				// before parsing, so 1.00000 becomes 1,00000 in a comma culture.
				nPercentMinVol = Convert.ToDouble(_burette.Percent30.Replace(".",
					System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
			} else {
				nPercentMinVol = Convert.ToDouble(_burette.Percent10.Replace(".",
					System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));
			} // if

			// Percent50 and Percent100 are parsed the same way, whichever first level is in use.
			nPercent50Vol = Convert.ToDouble(_burette.Percent50.Replace(".",
				System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));	
		
			nPercent100Vol = Convert.ToDouble(_burette.Percent100.Replace(".",
				System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator));

			// Converts the first level to a fraction: 10 gives 0.1 and 30 gives 0.3.
			nCurrentPercent = Convert.ToDouble(this._firstLoad) / 100;

			// The nominal test volume is the first-level fraction of the specified volume. For
			// example, 30 / 100 × 10 = 3.000 mL.
			lblVolume10.Text = (nCurrentPercent * Convert.ToDouble(DataAccess.Utilities.tr.SpecifiedVolume)).ToString("F3");
			// For example, a specified volume of 10 gives 5.000 at 50% and 10.000 at 100%.
			lblVolume50.Text = (Convert.ToDouble(DataAccess.Utilities.tr.SpecifiedVolume) * 0.50).ToString("F3");
			lblVolume100.Text = Convert.ToDouble(DataAccess.Utilities.tr.SpecifiedVolume).ToString("F3");

			// Both averages must parse; while either column has no numeric entry the absolute
			// volume is cleared.
			if(DataAccess.Utilities.IsNumeric(lblAvgSeries10.Text) && DataAccess.Utilities.IsNumeric(lblAvgRef10.Text)) {
				// Absolute volume is the stored nominal volume for this level scaled by the ratio
				// of the series average to the reference average. For example, 1.00000 × (0.99500
				// / 1.00000) = 0.99500. A reference average of zero makes the ratio infinite or
				// NaN.
				lblAbsVol10.Text = (nPercentMinVol * (Convert.ToDouble(lblAvgSeries10.Text) / Convert.ToDouble(lblAvgRef10.Text))).ToString("F5");
			} else { 
				lblAbsVol10.Text = ""; 
			} // if-else

			// The 50% level uses the same ratio with Percent50 as the stored volume.
			if(DataAccess.Utilities.IsNumeric(lblAvgSeries50.Text) && DataAccess.Utilities.IsNumeric(lblAvgRef50.Text)) {
				lblAbsVol50.Text = (nPercent50Vol * (Convert.ToDouble(lblAvgSeries50.Text) / Convert.ToDouble(lblAvgRef50.Text))).ToString("F5");
			} else { 
				lblAbsVol50.Text = ""; 
			} // if-else

			// The 100% level uses the same ratio with Percent100 as the stored volume.
			if(DataAccess.Utilities.IsNumeric(lblAvgSeries100.Text) && DataAccess.Utilities.IsNumeric(lblAvgRef100.Text)) {
				lblAbsVol100.Text = (nPercent100Vol * (Convert.ToDouble(lblAvgSeries100.Text) / Convert.ToDouble(lblAvgRef100.Text))).ToString("F5");
			} else { 
				lblAbsVol100.Text = ""; 
			} // if-else

			// AbsVol labels are either empty or a formatted number, so a non-empty label is taken
			// as parseable.
			if(lblAbsVol10.Text != "") {
				// Deviation is converted from mL to µL by the factor 1000. For example, (0.99500 −
				// 1.000) × 1000 = −5.00.
				lblAbsDev10.Text = (1000 * (Convert.ToDouble(lblAbsVol10.Text) - Convert.ToDouble(lblVolume10.Text))).ToString("F2");
			} else { 
				// An empty absolute volume also clears the deviation, which in turn stops the
				// verdict below.
				lblAbsDev10.Text = ""; 
			} // if-else

			if(lblAbsVol50.Text != "") {
				lblAbsDev50.Text = (1000 * (Convert.ToDouble(lblAbsVol50.Text) - Convert.ToDouble(lblVolume50.Text))).ToString("F2");
			} else { 
				lblAbsDev50.Text = ""; 
			} // if-else

			if(lblAbsVol100.Text != "") {
				lblAbsDev100.Text = (1000 * (Convert.ToDouble(lblAbsVol100.Text) - Convert.ToDouble(lblVolume100.Text))).ToString("F2");
			} else { 
				lblAbsDev100.Text = ""; 
			} // if-else

			// calc sd
			lblSD10.Text = lblSDSeries10.Text;
			// Only the series deviations go to the overview; the reference deviations are used
			// only in GetMaxStdDev.
			lblSD50.Text = lblSDSeries50.Text;
			lblSD100.Text = lblSDSeries100.Text;

			// calc specs filled
			double nMaxAbs = 0;
			// Both limits are in µL and are compared with the absolute value of the deviation and
			// of the SD.
			double nMaxSD = 0;

			// The limits in µL are chosen by the exact specified-volume string. For any other
			// string both limits stay 0.
			switch(DataAccess.Utilities.tr.SpecifiedVolume)	{
				// Each case pairs a deviation limit with an SD limit; for "5" they are 15 and 5.
				case "1":
					nMaxAbs = 3;
					nMaxSD = 1;
					break;
				case "5":
					nMaxAbs = 15;
					nMaxSD = 5;
					break;
				case "10":
					nMaxAbs = 20;
					nMaxSD = 7;
					break;
				case "20":
					nMaxAbs = 40;
					nMaxSD = 14;
					break;	
			} // switch

			// The verdict is written only when both the deviation and the standard deviation are
			// numbers. For example, at "10", |−5.00| ≤ 20 and 3.10 ≤ 7 gives pass.
			if(DataAccess.Utilities.IsNumeric(lblAbsDev10.Text) && DataAccess.Utilities.IsNumeric(lblSD10.Text)) {
				// When either value does not parse, the verdict label is not reassigned and keeps
				// its earlier text.
				lblWithin10.Text = (Math.Abs(Convert.ToDouble(lblAbsDev10.Text)) <= nMaxAbs && 
					Math.Abs(Convert.ToDouble(lblSD10.Text)) <= nMaxSD) ? Utils.getText("TEXT_PASS") : Utils.getText("TEXT_FAIL");
			} // if

			if(DataAccess.Utilities.IsNumeric(lblAbsDev50.Text) && DataAccess.Utilities.IsNumeric(lblSD50.Text)) {
				lblWithin50.Text = (Math.Abs(Convert.ToDouble(lblAbsDev50.Text)) <= nMaxAbs && 
					Math.Abs(Convert.ToDouble(lblSD50.Text)) <= nMaxSD) ? Utils.getText("TEXT_PASS") : Utils.getText("TEXT_FAIL");
			} // if

			if(DataAccess.Utilities.IsNumeric(lblAbsDev100.Text) && DataAccess.Utilities.IsNumeric(lblSD100.Text)) {
				lblWithin100.Text = (Math.Abs(Convert.ToDouble(lblAbsDev100.Text)) <= nMaxAbs && 
					Math.Abs(Convert.ToDouble(lblSD100.Text)) <= nMaxSD) ? Utils.getText("TEXT_PASS") : Utils.getText("TEXT_FAIL");
			} // if

			// Reads the six SD labels just written, both reference and series columns.
			double nMaxStdDev = GetMaxStdDev();
			
			// −1 means no SD label holds a number yet, so the uncertainty is cleared.
			if(nMaxStdDev != -1) { 
				// Expanded uncertainty combines the burette's Uc95 with twice the largest of the
				// six standard deviations: sqrt(Uc95² + (2·maxSD)²). For example, Uc95 3 and maxSD
				// 2.00 give sqrt(9 + 16) = 5.00000. The same value is stored for all three levels.
				lblUncertainty.Text = Math.Pow(Math.Pow(Convert.ToDouble(_burette.Uc95.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)),2.0) + 
					Math.Pow(2.0 * nMaxStdDev,2.0),.5).ToString("F5");
			} else { 
				// Empty text here becomes an empty Uncertainty in all three overview entries.
				lblUncertainty.Text = "";
			} // if-else
		} // PerformCalculations

		/// <summary>
		/// Returns the largest of the six standard deviations that are numbers, or −1 when none is.
		/// Standard deviations are never negative, so −1 cannot be mistaken for a result.
		/// </summary>
		private double GetMaxStdDev() { 
			// Starts below any valid result so the first parsed value always replaces it.
			double nMax = -1;

			// The strict comparison keeps the first of equal values; the result is the same number
			// either way.
			if(DataAccess.Utilities.IsNumeric(lblSDRef10.Text) && Convert.ToDouble(lblSDRef10.Text) > nMax) {
				nMax = Convert.ToDouble(lblSDRef10.Text);
			} // if
	
			if(DataAccess.Utilities.IsNumeric(lblSDRef50.Text) && Convert.ToDouble(lblSDRef50.Text) > nMax) {
				nMax = Convert.ToDouble(lblSDRef50.Text);
			} // if
	
			if(DataAccess.Utilities.IsNumeric(lblSDRef100.Text) && Convert.ToDouble(lblSDRef100.Text) > nMax) {
				nMax = Convert.ToDouble(lblSDRef100.Text);
			} // if
	
			if(DataAccess.Utilities.IsNumeric(lblSDSeries10.Text) && Convert.ToDouble(lblSDSeries10.Text) > nMax) {
				nMax = Convert.ToDouble(lblSDSeries10.Text);
			} // if
	
			if(DataAccess.Utilities.IsNumeric(lblSDSeries50.Text) && Convert.ToDouble(lblSDSeries50.Text) > nMax) {
				nMax = Convert.ToDouble(lblSDSeries50.Text);
			} // if

			if(DataAccess.Utilities.IsNumeric(lblSDSeries100.Text) && Convert.ToDouble(lblSDSeries100.Text) > nMax) {
				nMax = Convert.ToDouble(lblSDSeries100.Text);
			} // if

			// For example, SD labels 1.20, 2.00 and the rest empty return 2.00.
			return nMax;
		} // GetMaxStdDev

		/// <summary>
		/// Also reached through Alt+Left in CertBuretteVol_KeyDown.
		/// </summary>
		private void lblBack_Click(object sender, System.EventArgs e) {
			// Flashes the label before the state changes, as Next and Cancel do.
			DataAccess.Utilities.LblFlash(lblBack ,DataAccess.Utilities.ButtonType.Back);

			// Back writes nothing to the report's measurement lists, so entries from an earlier
			// Next stay in place.
			DataAccess.Utilities.tr.timeStamp.AddStep("BuretteVol","Back");
			// This is set before hiding so the step is recorded as a backward move.
			DataAccess.Utilities.SetBack(true);

			// DialogResult.No marks Back, as distinct from OK for Next and Cancel for Cancel.
			this._closing = false;
			// Hidden rather than closed, so the instance keeps its field texts and
			// _assessmentScreenPosition if it is shown again.
			this.DialogResult = DialogResult.No;
			this.Hide();
		} // lblBack_Click

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// Disposes the container only for an explicit dispose; the base call then releases the
			// form's controls.
			if(disposing && components != null) {
				components.Dispose();
			} // if

			// The base call runs in both cases, whether or not the container was disposed.
			base.Dispose(disposing);
		} // Dispose

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertBuretteVol));
			this.lblAsFound = new System.Windows.Forms.Label();
			this.lblSource = new System.Windows.Forms.Label();
			this.lblModelName = new System.Windows.Forms.Label();
			this.lblSerial = new System.Windows.Forms.Label();
			this.lblShiftTest = new System.Windows.Forms.Label();
			this.lblCertificate = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.lblCancel = new System.Windows.Forms.Label();
			this.lblNext = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblTechnician = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblAvgSeries50 = new System.Windows.Forms.Label();
			this.lblAvgRef50 = new System.Windows.Forms.Label();
			this.lblAvgSeries10 = new System.Windows.Forms.Label();
			this.lblAvgRef10 = new System.Windows.Forms.Label();
			this.lblTestVal7 = new System.Windows.Forms.Label();
			this.lblTestVal6 = new System.Windows.Forms.Label();
			this.lblSensorHeader4 = new System.Windows.Forms.Label();
			this.lblSensorHeader3 = new System.Windows.Forms.Label();
			this.lblSensorHeader2 = new System.Windows.Forms.Label();
			this.lblSensorHeader1 = new System.Windows.Forms.Label();
			this.txtSeries10_5 = new System.Windows.Forms.TextBox();
			this.txtSeries10_4 = new System.Windows.Forms.TextBox();
			this.txtSeries10_3 = new System.Windows.Forms.TextBox();
			this.txtRef50_5 = new System.Windows.Forms.TextBox();
			this.txtSeries10_2 = new System.Windows.Forms.TextBox();
			this.txtRef50_4 = new System.Windows.Forms.TextBox();
			this.txtRef50_3 = new System.Windows.Forms.TextBox();
			this.txtRef50_2 = new System.Windows.Forms.TextBox();
			this.txtSeries10_1 = new System.Windows.Forms.TextBox();
			this.txtRef50_1 = new System.Windows.Forms.TextBox();
			this.txtRef10_5 = new System.Windows.Forms.TextBox();
			this.txtRef10_4 = new System.Windows.Forms.TextBox();
			this.txtRef10_3 = new System.Windows.Forms.TextBox();
			this.txtRef10_2 = new System.Windows.Forms.TextBox();
			this.txtRef10_1 = new System.Windows.Forms.TextBox();
			this.txtSeries50_5 = new System.Windows.Forms.TextBox();
			this.txtSeries50_4 = new System.Windows.Forms.TextBox();
			this.txtSeries50_3 = new System.Windows.Forms.TextBox();
			this.txtSeries50_2 = new System.Windows.Forms.TextBox();
			this.txtSeries50_1 = new System.Windows.Forms.TextBox();
			this.lblTestVal5 = new System.Windows.Forms.Label();
			this.lblTestVal4 = new System.Windows.Forms.Label();
			this.lblTestVal3 = new System.Windows.Forms.Label();
			this.lblTestVal2 = new System.Windows.Forms.Label();
			this.lblTestVal1 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.txtRef100_5 = new System.Windows.Forms.TextBox();
			this.txtRef100_4 = new System.Windows.Forms.TextBox();
			this.txtRef100_3 = new System.Windows.Forms.TextBox();
			this.txtRef100_2 = new System.Windows.Forms.TextBox();
			this.txtRef100_1 = new System.Windows.Forms.TextBox();
			this.txtSeries100_5 = new System.Windows.Forms.TextBox();
			this.txtSeries100_4 = new System.Windows.Forms.TextBox();
			this.txtSeries100_3 = new System.Windows.Forms.TextBox();
			this.txtSeries100_2 = new System.Windows.Forms.TextBox();
			this.txtSeries100_1 = new System.Windows.Forms.TextBox();
			this.lblAvgSeries100 = new System.Windows.Forms.Label();
			this.lblAvgRef100 = new System.Windows.Forms.Label();
			this.lblSDSeries100 = new System.Windows.Forms.Label();
			this.lblSDRef100 = new System.Windows.Forms.Label();
			this.lblSDSeries50 = new System.Windows.Forms.Label();
			this.lblSDRef50 = new System.Windows.Forms.Label();
			this.lblSDSeries10 = new System.Windows.Forms.Label();
			this.lblSDRef10 = new System.Windows.Forms.Label();
			this.lblWithin100 = new System.Windows.Forms.Label();
			this.lblWithin50 = new System.Windows.Forms.Label();
			this.lblWithin10 = new System.Windows.Forms.Label();
			this.lblSD100 = new System.Windows.Forms.Label();
			this.lblSD50 = new System.Windows.Forms.Label();
			this.lblSD10 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.lblAbsDev100 = new System.Windows.Forms.Label();
			this.lblAbsDev50 = new System.Windows.Forms.Label();
			this.lblAbsDev10 = new System.Windows.Forms.Label();
			this.lblAbsVol100 = new System.Windows.Forms.Label();
			this.lblAbsVol50 = new System.Windows.Forms.Label();
			this.lblAbsVol10 = new System.Windows.Forms.Label();
			this.lblVolume100 = new System.Windows.Forms.Label();
			this.lblVolume50 = new System.Windows.Forms.Label();
			this.lblVolume10 = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label34 = new System.Windows.Forms.Label();
			this.lblOverview10 = new System.Windows.Forms.Label();
			this.lblWeight10 = new System.Windows.Forms.Label();
			this.label37 = new System.Windows.Forms.Label();
			this.label38 = new System.Windows.Forms.Label();
			this.lblUncertainty = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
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
			this.lblAsFound.Location = new System.Drawing.Point(568, 64);
			this.lblAsFound.Name = "lblAsFound";
			this.lblAsFound.Size = new System.Drawing.Size(224, 23);
			this.lblAsFound.TabIndex = 804;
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
			this.lblSource.TabIndex = 803;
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
			this.lblModelName.TabIndex = 801;
			this.lblModelName.Text = "Model:";
			// 
			// lblSerial
			// 
			this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblSerial.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblSerial.Location = new System.Drawing.Point(0, 33);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(264, 24);
			this.lblSerial.TabIndex = 800;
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
			this.lblShiftTest.TabIndex = 799;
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
			this.lblCertificate.TabIndex = 798;
			this.lblCertificate.Text = "Calibration Certificate for Titrators";
			// 
			// label55
			// 
			this.label55.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.label55.Location = new System.Drawing.Point(0, 0);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(792, 88);
			this.label55.TabIndex = 802;
			// 
			// lblCancel
			// 
			this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
			this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCancel.Location = new System.Drawing.Point(583, 416);
			this.lblCancel.Name = "lblCancel";
			this.lblCancel.Size = new System.Drawing.Size(128, 23);
			this.lblCancel.TabIndex = 810;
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
			this.lblNext.TabIndex = 809;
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
			this.pictureBox2.TabIndex = 808;
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(40, 521);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(740, 13);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 807;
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
			this.lblTechnician.TabIndex = 806;
			this.lblTechnician.Text = "Sam Example";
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
			this.lblVersion.TabIndex = 805;
			this.lblVersion.Text = "1.0.0a";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblAvgSeries50
			// 
			this.lblAvgSeries50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblAvgSeries50.Location = new System.Drawing.Point(318, 283);
			this.lblAvgSeries50.Name = "lblAvgSeries50";
			this.lblAvgSeries50.Size = new System.Drawing.Size(71, 23);
			this.lblAvgSeries50.TabIndex = 950;
			this.lblAvgSeries50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAvgRef50
			// 
			this.lblAvgRef50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblAvgRef50.Location = new System.Drawing.Point(248, 283);
			this.lblAvgRef50.Name = "lblAvgRef50";
			this.lblAvgRef50.Size = new System.Drawing.Size(71, 23);
			this.lblAvgRef50.TabIndex = 949;
			this.lblAvgRef50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAvgSeries10
			// 
			this.lblAvgSeries10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblAvgSeries10.Location = new System.Drawing.Point(178, 283);
			this.lblAvgSeries10.Name = "lblAvgSeries10";
			this.lblAvgSeries10.Size = new System.Drawing.Size(71, 23);
			this.lblAvgSeries10.TabIndex = 948;
			this.lblAvgSeries10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAvgRef10
			// 
			this.lblAvgRef10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblAvgRef10.Location = new System.Drawing.Point(108, 283);
			this.lblAvgRef10.Name = "lblAvgRef10";
			this.lblAvgRef10.Size = new System.Drawing.Size(71, 23);
			this.lblAvgRef10.TabIndex = 947;
			this.lblAvgRef10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTestVal7
			// 
			this.lblTestVal7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTestVal7.Location = new System.Drawing.Point(40, 305);
			this.lblTestVal7.Name = "lblTestVal7";
			this.lblTestVal7.Size = new System.Drawing.Size(69, 23);
			this.lblTestVal7.TabIndex = 939;
			this.lblTestVal7.Text = "SD (mg)";
			this.lblTestVal7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTestVal6
			// 
			this.lblTestVal6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTestVal6.Location = new System.Drawing.Point(40, 283);
			this.lblTestVal6.Name = "lblTestVal6";
			this.lblTestVal6.Size = new System.Drawing.Size(69, 23);
			this.lblTestVal6.TabIndex = 938;
			this.lblTestVal6.Text = "Avg(x)";
			this.lblTestVal6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorHeader4
			// 
			this.lblSensorHeader4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorHeader4.Location = new System.Drawing.Point(318, 124);
			this.lblSensorHeader4.Name = "lblSensorHeader4";
			this.lblSensorHeader4.Size = new System.Drawing.Size(71, 50);
			this.lblSensorHeader4.TabIndex = 936;
			this.lblSensorHeader4.Text = "Series Burette [g]";
			this.lblSensorHeader4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorHeader3
			// 
			this.lblSensorHeader3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorHeader3.Location = new System.Drawing.Point(248, 124);
			this.lblSensorHeader3.Name = "lblSensorHeader3";
			this.lblSensorHeader3.Size = new System.Drawing.Size(71, 50);
			this.lblSensorHeader3.TabIndex = 935;
			this.lblSensorHeader3.Text = "Ref. Burette [g]";
			this.lblSensorHeader3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorHeader2
			// 
			this.lblSensorHeader2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorHeader2.Location = new System.Drawing.Point(178, 124);
			this.lblSensorHeader2.Name = "lblSensorHeader2";
			this.lblSensorHeader2.Size = new System.Drawing.Size(71, 50);
			this.lblSensorHeader2.TabIndex = 934;
			this.lblSensorHeader2.Text = "Series Burette [g]";
			this.lblSensorHeader2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSensorHeader1
			// 
			this.lblSensorHeader1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSensorHeader1.Location = new System.Drawing.Point(108, 124);
			this.lblSensorHeader1.Name = "lblSensorHeader1";
			this.lblSensorHeader1.Size = new System.Drawing.Size(71, 50);
			this.lblSensorHeader1.TabIndex = 933;
			this.lblSensorHeader1.Text = "Ref. Burette [g]";
			this.lblSensorHeader1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtSeries10_5
			// 
			this.txtSeries10_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSeries10_5.Location = new System.Drawing.Point(178, 261);
			this.txtSeries10_5.MaxLength = 15;
			this.txtSeries10_5.Multiline = true;
			this.txtSeries10_5.Name = "txtSeries10_5";
			this.txtSeries10_5.Size = new System.Drawing.Size(71, 23);
			this.txtSeries10_5.TabIndex = 105;
			this.txtSeries10_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSeries10_5.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSeries10_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSeries10_5.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSeries10_4
			// 
			this.txtSeries10_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSeries10_4.Location = new System.Drawing.Point(178, 239);
			this.txtSeries10_4.MaxLength = 15;
			this.txtSeries10_4.Multiline = true;
			this.txtSeries10_4.Name = "txtSeries10_4";
			this.txtSeries10_4.Size = new System.Drawing.Size(71, 23);
			this.txtSeries10_4.TabIndex = 100;
			this.txtSeries10_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSeries10_4.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSeries10_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSeries10_4.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSeries10_3
			// 
			this.txtSeries10_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSeries10_3.Location = new System.Drawing.Point(178, 217);
			this.txtSeries10_3.MaxLength = 15;
			this.txtSeries10_3.Multiline = true;
			this.txtSeries10_3.Name = "txtSeries10_3";
			this.txtSeries10_3.Size = new System.Drawing.Size(71, 23);
			this.txtSeries10_3.TabIndex = 95;
			this.txtSeries10_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSeries10_3.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSeries10_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSeries10_3.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtRef50_5
			// 
			this.txtRef50_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRef50_5.Location = new System.Drawing.Point(248, 261);
			this.txtRef50_5.MaxLength = 15;
			this.txtRef50_5.Multiline = true;
			this.txtRef50_5.Name = "txtRef50_5";
			this.txtRef50_5.Size = new System.Drawing.Size(71, 23);
			this.txtRef50_5.TabIndex = 55;
			this.txtRef50_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtRef50_5.Leave += new System.EventHandler(this.FieldLeave);
			this.txtRef50_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtRef50_5.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSeries10_2
			// 
			this.txtSeries10_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSeries10_2.Location = new System.Drawing.Point(178, 195);
			this.txtSeries10_2.MaxLength = 15;
			this.txtSeries10_2.Multiline = true;
			this.txtSeries10_2.Name = "txtSeries10_2";
			this.txtSeries10_2.Size = new System.Drawing.Size(71, 23);
			this.txtSeries10_2.TabIndex = 90;
			this.txtSeries10_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSeries10_2.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSeries10_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSeries10_2.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtRef50_4
			// 
			this.txtRef50_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRef50_4.Location = new System.Drawing.Point(248, 239);
			this.txtRef50_4.MaxLength = 15;
			this.txtRef50_4.Multiline = true;
			this.txtRef50_4.Name = "txtRef50_4";
			this.txtRef50_4.Size = new System.Drawing.Size(71, 23);
			this.txtRef50_4.TabIndex = 50;
			this.txtRef50_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtRef50_4.Leave += new System.EventHandler(this.FieldLeave);
			this.txtRef50_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtRef50_4.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtRef50_3
			// 
			this.txtRef50_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRef50_3.Location = new System.Drawing.Point(248, 217);
			this.txtRef50_3.MaxLength = 15;
			this.txtRef50_3.Multiline = true;
			this.txtRef50_3.Name = "txtRef50_3";
			this.txtRef50_3.Size = new System.Drawing.Size(71, 23);
			this.txtRef50_3.TabIndex = 45;
			this.txtRef50_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtRef50_3.Leave += new System.EventHandler(this.FieldLeave);
			this.txtRef50_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtRef50_3.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtRef50_2
			// 
			this.txtRef50_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRef50_2.Location = new System.Drawing.Point(248, 195);
			this.txtRef50_2.MaxLength = 15;
			this.txtRef50_2.Multiline = true;
			this.txtRef50_2.Name = "txtRef50_2";
			this.txtRef50_2.Size = new System.Drawing.Size(71, 23);
			this.txtRef50_2.TabIndex = 40;
			this.txtRef50_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtRef50_2.Leave += new System.EventHandler(this.FieldLeave);
			this.txtRef50_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtRef50_2.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSeries10_1
			// 
			this.txtSeries10_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSeries10_1.Location = new System.Drawing.Point(178, 173);
			this.txtSeries10_1.MaxLength = 15;
			this.txtSeries10_1.Multiline = true;
			this.txtSeries10_1.Name = "txtSeries10_1";
			this.txtSeries10_1.Size = new System.Drawing.Size(71, 23);
			this.txtSeries10_1.TabIndex = 85;
			this.txtSeries10_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSeries10_1.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSeries10_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSeries10_1.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtRef50_1
			// 
			this.txtRef50_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRef50_1.Location = new System.Drawing.Point(248, 173);
			this.txtRef50_1.MaxLength = 15;
			this.txtRef50_1.Multiline = true;
			this.txtRef50_1.Name = "txtRef50_1";
			this.txtRef50_1.Size = new System.Drawing.Size(71, 23);
			this.txtRef50_1.TabIndex = 35;
			this.txtRef50_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtRef50_1.Leave += new System.EventHandler(this.FieldLeave);
			this.txtRef50_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtRef50_1.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtRef10_5
			// 
			this.txtRef10_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRef10_5.Location = new System.Drawing.Point(108, 261);
			this.txtRef10_5.MaxLength = 15;
			this.txtRef10_5.Multiline = true;
			this.txtRef10_5.Name = "txtRef10_5";
			this.txtRef10_5.Size = new System.Drawing.Size(71, 23);
			this.txtRef10_5.TabIndex = 30;
			this.txtRef10_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtRef10_5.Leave += new System.EventHandler(this.FieldLeave);
			this.txtRef10_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtRef10_5.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtRef10_4
			// 
			this.txtRef10_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRef10_4.Location = new System.Drawing.Point(108, 239);
			this.txtRef10_4.MaxLength = 15;
			this.txtRef10_4.Multiline = true;
			this.txtRef10_4.Name = "txtRef10_4";
			this.txtRef10_4.Size = new System.Drawing.Size(71, 23);
			this.txtRef10_4.TabIndex = 20;
			this.txtRef10_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtRef10_4.Leave += new System.EventHandler(this.FieldLeave);
			this.txtRef10_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtRef10_4.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtRef10_3
			// 
			this.txtRef10_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRef10_3.Location = new System.Drawing.Point(108, 217);
			this.txtRef10_3.MaxLength = 15;
			this.txtRef10_3.Multiline = true;
			this.txtRef10_3.Name = "txtRef10_3";
			this.txtRef10_3.Size = new System.Drawing.Size(71, 23);
			this.txtRef10_3.TabIndex = 15;
			this.txtRef10_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtRef10_3.Leave += new System.EventHandler(this.FieldLeave);
			this.txtRef10_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtRef10_3.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtRef10_2
			// 
			this.txtRef10_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRef10_2.Location = new System.Drawing.Point(108, 195);
			this.txtRef10_2.MaxLength = 15;
			this.txtRef10_2.Multiline = true;
			this.txtRef10_2.Name = "txtRef10_2";
			this.txtRef10_2.Size = new System.Drawing.Size(71, 23);
			this.txtRef10_2.TabIndex = 10;
			this.txtRef10_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtRef10_2.Leave += new System.EventHandler(this.FieldLeave);
			this.txtRef10_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtRef10_2.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtRef10_1
			// 
			this.txtRef10_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRef10_1.Location = new System.Drawing.Point(108, 173);
			this.txtRef10_1.MaxLength = 15;
			this.txtRef10_1.Multiline = true;
			this.txtRef10_1.Name = "txtRef10_1";
			this.txtRef10_1.Size = new System.Drawing.Size(71, 23);
			this.txtRef10_1.TabIndex = 0;
			this.txtRef10_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtRef10_1.Leave += new System.EventHandler(this.FieldLeave);
			this.txtRef10_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtRef10_1.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSeries50_5
			// 
			this.txtSeries50_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSeries50_5.Location = new System.Drawing.Point(318, 261);
			this.txtSeries50_5.MaxLength = 15;
			this.txtSeries50_5.Multiline = true;
			this.txtSeries50_5.Name = "txtSeries50_5";
			this.txtSeries50_5.Size = new System.Drawing.Size(71, 23);
			this.txtSeries50_5.TabIndex = 130;
			this.txtSeries50_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSeries50_5.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSeries50_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSeries50_5.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSeries50_4
			// 
			this.txtSeries50_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSeries50_4.Location = new System.Drawing.Point(318, 239);
			this.txtSeries50_4.MaxLength = 15;
			this.txtSeries50_4.Multiline = true;
			this.txtSeries50_4.Name = "txtSeries50_4";
			this.txtSeries50_4.Size = new System.Drawing.Size(71, 23);
			this.txtSeries50_4.TabIndex = 125;
			this.txtSeries50_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSeries50_4.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSeries50_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSeries50_4.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSeries50_3
			// 
			this.txtSeries50_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSeries50_3.Location = new System.Drawing.Point(318, 217);
			this.txtSeries50_3.MaxLength = 15;
			this.txtSeries50_3.Multiline = true;
			this.txtSeries50_3.Name = "txtSeries50_3";
			this.txtSeries50_3.Size = new System.Drawing.Size(71, 23);
			this.txtSeries50_3.TabIndex = 120;
			this.txtSeries50_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSeries50_3.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSeries50_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSeries50_3.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSeries50_2
			// 
			this.txtSeries50_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSeries50_2.Location = new System.Drawing.Point(318, 195);
			this.txtSeries50_2.MaxLength = 15;
			this.txtSeries50_2.Multiline = true;
			this.txtSeries50_2.Name = "txtSeries50_2";
			this.txtSeries50_2.Size = new System.Drawing.Size(71, 23);
			this.txtSeries50_2.TabIndex = 115;
			this.txtSeries50_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSeries50_2.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSeries50_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSeries50_2.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSeries50_1
			// 
			this.txtSeries50_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSeries50_1.Location = new System.Drawing.Point(318, 173);
			this.txtSeries50_1.MaxLength = 15;
			this.txtSeries50_1.Multiline = true;
			this.txtSeries50_1.Name = "txtSeries50_1";
			this.txtSeries50_1.Size = new System.Drawing.Size(71, 23);
			this.txtSeries50_1.TabIndex = 110;
			this.txtSeries50_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSeries50_1.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSeries50_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSeries50_1.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// lblTestVal5
			// 
			this.lblTestVal5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTestVal5.Location = new System.Drawing.Point(40, 261);
			this.lblTestVal5.Name = "lblTestVal5";
			this.lblTestVal5.Size = new System.Drawing.Size(69, 23);
			this.lblTestVal5.TabIndex = 927;
			this.lblTestVal5.Text = "5";
			this.lblTestVal5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTestVal4
			// 
			this.lblTestVal4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTestVal4.Location = new System.Drawing.Point(40, 239);
			this.lblTestVal4.Name = "lblTestVal4";
			this.lblTestVal4.Size = new System.Drawing.Size(69, 23);
			this.lblTestVal4.TabIndex = 926;
			this.lblTestVal4.Text = "4";
			this.lblTestVal4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTestVal3
			// 
			this.lblTestVal3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTestVal3.Location = new System.Drawing.Point(40, 217);
			this.lblTestVal3.Name = "lblTestVal3";
			this.lblTestVal3.Size = new System.Drawing.Size(69, 23);
			this.lblTestVal3.TabIndex = 925;
			this.lblTestVal3.Text = "3";
			this.lblTestVal3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTestVal2
			// 
			this.lblTestVal2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTestVal2.Location = new System.Drawing.Point(40, 195);
			this.lblTestVal2.Name = "lblTestVal2";
			this.lblTestVal2.Size = new System.Drawing.Size(69, 23);
			this.lblTestVal2.TabIndex = 924;
			this.lblTestVal2.Text = "2";
			this.lblTestVal2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblTestVal1
			// 
			this.lblTestVal1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblTestVal1.Location = new System.Drawing.Point(40, 173);
			this.lblTestVal1.Name = "lblTestVal1";
			this.lblTestVal1.Size = new System.Drawing.Size(69, 23);
			this.lblTestVal1.TabIndex = 923;
			this.lblTestVal1.Text = "1";
			this.lblTestVal1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label14
			// 
			this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label14.Location = new System.Drawing.Point(40, 124);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(69, 50);
			this.label14.TabIndex = 922;
			this.label14.Text = "Meas. No.";
			this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label1
			// 
			this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label1.Location = new System.Drawing.Point(458, 124);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(71, 50);
			this.label1.TabIndex = 970;
			this.label1.Text = "Series Burette [g]";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label2
			// 
			this.label2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label2.Location = new System.Drawing.Point(388, 124);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(71, 50);
			this.label2.TabIndex = 969;
			this.label2.Text = "Ref. Burette [g]";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// txtRef100_5
			// 
			this.txtRef100_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRef100_5.Location = new System.Drawing.Point(388, 261);
			this.txtRef100_5.MaxLength = 15;
			this.txtRef100_5.Multiline = true;
			this.txtRef100_5.Name = "txtRef100_5";
			this.txtRef100_5.Size = new System.Drawing.Size(71, 23);
			this.txtRef100_5.TabIndex = 80;
			this.txtRef100_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtRef100_5.Leave += new System.EventHandler(this.FieldLeave);
			this.txtRef100_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtRef100_5.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtRef100_4
			// 
			this.txtRef100_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRef100_4.Location = new System.Drawing.Point(388, 239);
			this.txtRef100_4.MaxLength = 15;
			this.txtRef100_4.Multiline = true;
			this.txtRef100_4.Name = "txtRef100_4";
			this.txtRef100_4.Size = new System.Drawing.Size(71, 23);
			this.txtRef100_4.TabIndex = 75;
			this.txtRef100_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtRef100_4.Leave += new System.EventHandler(this.FieldLeave);
			this.txtRef100_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtRef100_4.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtRef100_3
			// 
			this.txtRef100_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRef100_3.Location = new System.Drawing.Point(388, 217);
			this.txtRef100_3.MaxLength = 15;
			this.txtRef100_3.Multiline = true;
			this.txtRef100_3.Name = "txtRef100_3";
			this.txtRef100_3.Size = new System.Drawing.Size(71, 23);
			this.txtRef100_3.TabIndex = 70;
			this.txtRef100_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtRef100_3.Leave += new System.EventHandler(this.FieldLeave);
			this.txtRef100_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtRef100_3.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtRef100_2
			// 
			this.txtRef100_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRef100_2.Location = new System.Drawing.Point(388, 195);
			this.txtRef100_2.MaxLength = 15;
			this.txtRef100_2.Multiline = true;
			this.txtRef100_2.Name = "txtRef100_2";
			this.txtRef100_2.Size = new System.Drawing.Size(71, 23);
			this.txtRef100_2.TabIndex = 65;
			this.txtRef100_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtRef100_2.Leave += new System.EventHandler(this.FieldLeave);
			this.txtRef100_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtRef100_2.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtRef100_1
			// 
			this.txtRef100_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtRef100_1.Location = new System.Drawing.Point(388, 173);
			this.txtRef100_1.MaxLength = 15;
			this.txtRef100_1.Multiline = true;
			this.txtRef100_1.Name = "txtRef100_1";
			this.txtRef100_1.Size = new System.Drawing.Size(71, 23);
			this.txtRef100_1.TabIndex = 60;
			this.txtRef100_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtRef100_1.Leave += new System.EventHandler(this.FieldLeave);
			this.txtRef100_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtRef100_1.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSeries100_5
			// 
			this.txtSeries100_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSeries100_5.Location = new System.Drawing.Point(458, 261);
			this.txtSeries100_5.MaxLength = 15;
			this.txtSeries100_5.Multiline = true;
			this.txtSeries100_5.Name = "txtSeries100_5";
			this.txtSeries100_5.Size = new System.Drawing.Size(71, 23);
			this.txtSeries100_5.TabIndex = 155;
			this.txtSeries100_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSeries100_5.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSeries100_5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSeries100_5.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSeries100_4
			// 
			this.txtSeries100_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSeries100_4.Location = new System.Drawing.Point(458, 239);
			this.txtSeries100_4.MaxLength = 15;
			this.txtSeries100_4.Multiline = true;
			this.txtSeries100_4.Name = "txtSeries100_4";
			this.txtSeries100_4.Size = new System.Drawing.Size(71, 23);
			this.txtSeries100_4.TabIndex = 150;
			this.txtSeries100_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSeries100_4.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSeries100_4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSeries100_4.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSeries100_3
			// 
			this.txtSeries100_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSeries100_3.Location = new System.Drawing.Point(458, 217);
			this.txtSeries100_3.MaxLength = 15;
			this.txtSeries100_3.Multiline = true;
			this.txtSeries100_3.Name = "txtSeries100_3";
			this.txtSeries100_3.Size = new System.Drawing.Size(71, 23);
			this.txtSeries100_3.TabIndex = 145;
			this.txtSeries100_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSeries100_3.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSeries100_3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSeries100_3.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSeries100_2
			// 
			this.txtSeries100_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSeries100_2.Location = new System.Drawing.Point(458, 195);
			this.txtSeries100_2.MaxLength = 15;
			this.txtSeries100_2.Multiline = true;
			this.txtSeries100_2.Name = "txtSeries100_2";
			this.txtSeries100_2.Size = new System.Drawing.Size(71, 23);
			this.txtSeries100_2.TabIndex = 140;
			this.txtSeries100_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSeries100_2.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSeries100_2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSeries100_2.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// txtSeries100_1
			// 
			this.txtSeries100_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtSeries100_1.Location = new System.Drawing.Point(458, 173);
			this.txtSeries100_1.MaxLength = 15;
			this.txtSeries100_1.Multiline = true;
			this.txtSeries100_1.Name = "txtSeries100_1";
			this.txtSeries100_1.Size = new System.Drawing.Size(71, 23);
			this.txtSeries100_1.TabIndex = 135;
			this.txtSeries100_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtSeries100_1.Leave += new System.EventHandler(this.FieldLeave);
			this.txtSeries100_1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
			this.txtSeries100_1.TextChanged += new System.EventHandler(this.PerformCalculations);
			// 
			// lblAvgSeries100
			// 
			this.lblAvgSeries100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblAvgSeries100.Location = new System.Drawing.Point(458, 283);
			this.lblAvgSeries100.Name = "lblAvgSeries100";
			this.lblAvgSeries100.Size = new System.Drawing.Size(71, 23);
			this.lblAvgSeries100.TabIndex = 972;
			this.lblAvgSeries100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAvgRef100
			// 
			this.lblAvgRef100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblAvgRef100.Location = new System.Drawing.Point(388, 283);
			this.lblAvgRef100.Name = "lblAvgRef100";
			this.lblAvgRef100.Size = new System.Drawing.Size(71, 23);
			this.lblAvgRef100.TabIndex = 971;
			this.lblAvgRef100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSDSeries100
			// 
			this.lblSDSeries100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSDSeries100.Location = new System.Drawing.Point(458, 305);
			this.lblSDSeries100.Name = "lblSDSeries100";
			this.lblSDSeries100.Size = new System.Drawing.Size(71, 23);
			this.lblSDSeries100.TabIndex = 978;
			this.lblSDSeries100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSDRef100
			// 
			this.lblSDRef100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSDRef100.Location = new System.Drawing.Point(388, 305);
			this.lblSDRef100.Name = "lblSDRef100";
			this.lblSDRef100.Size = new System.Drawing.Size(71, 23);
			this.lblSDRef100.TabIndex = 977;
			this.lblSDRef100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSDSeries50
			// 
			this.lblSDSeries50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSDSeries50.Location = new System.Drawing.Point(318, 305);
			this.lblSDSeries50.Name = "lblSDSeries50";
			this.lblSDSeries50.Size = new System.Drawing.Size(71, 23);
			this.lblSDSeries50.TabIndex = 976;
			this.lblSDSeries50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSDRef50
			// 
			this.lblSDRef50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSDRef50.Location = new System.Drawing.Point(248, 305);
			this.lblSDRef50.Name = "lblSDRef50";
			this.lblSDRef50.Size = new System.Drawing.Size(71, 23);
			this.lblSDRef50.TabIndex = 975;
			this.lblSDRef50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSDSeries10
			// 
			this.lblSDSeries10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSDSeries10.Location = new System.Drawing.Point(178, 305);
			this.lblSDSeries10.Name = "lblSDSeries10";
			this.lblSDSeries10.Size = new System.Drawing.Size(71, 23);
			this.lblSDSeries10.TabIndex = 974;
			this.lblSDSeries10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSDRef10
			// 
			this.lblSDRef10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSDRef10.Location = new System.Drawing.Point(108, 305);
			this.lblSDRef10.Name = "lblSDRef10";
			this.lblSDRef10.Size = new System.Drawing.Size(71, 23);
			this.lblSDRef10.TabIndex = 973;
			this.lblSDRef10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblWithin100
			// 
			this.lblWithin100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblWithin100.Location = new System.Drawing.Point(318, 460);
			this.lblWithin100.Name = "lblWithin100";
			this.lblWithin100.Size = new System.Drawing.Size(71, 23);
			this.lblWithin100.TabIndex = 1017;
			this.lblWithin100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblWithin50
			// 
			this.lblWithin50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblWithin50.Location = new System.Drawing.Point(248, 460);
			this.lblWithin50.Name = "lblWithin50";
			this.lblWithin50.Size = new System.Drawing.Size(71, 23);
			this.lblWithin50.TabIndex = 1016;
			this.lblWithin50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblWithin10
			// 
			this.lblWithin10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblWithin10.Location = new System.Drawing.Point(178, 460);
			this.lblWithin10.Name = "lblWithin10";
			this.lblWithin10.Size = new System.Drawing.Size(71, 23);
			this.lblWithin10.TabIndex = 1015;
			this.lblWithin10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSD100
			// 
			this.lblSD100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSD100.Location = new System.Drawing.Point(318, 438);
			this.lblSD100.Name = "lblSD100";
			this.lblSD100.Size = new System.Drawing.Size(71, 23);
			this.lblSD100.TabIndex = 1003;
			this.lblSD100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSD50
			// 
			this.lblSD50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSD50.Location = new System.Drawing.Point(248, 438);
			this.lblSD50.Name = "lblSD50";
			this.lblSD50.Size = new System.Drawing.Size(71, 23);
			this.lblSD50.TabIndex = 1002;
			this.lblSD50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblSD10
			// 
			this.lblSD10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSD10.Location = new System.Drawing.Point(178, 438);
			this.lblSD10.Name = "lblSD10";
			this.lblSD10.Size = new System.Drawing.Size(71, 23);
			this.lblSD10.TabIndex = 1001;
			this.lblSD10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label24
			// 
			this.label24.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label24.Location = new System.Drawing.Point(40, 460);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(139, 23);
			this.label24.TabIndex = 1000;
			this.label24.Text = "Specifications Fulfilled";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label25
			// 
			this.label25.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label25.Location = new System.Drawing.Point(40, 438);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(139, 23);
			this.label25.TabIndex = 999;
			this.label25.Text = "Std Dev SD (mg~μL) [μL]";
			this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label26
			// 
			this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label26.Location = new System.Drawing.Point(40, 416);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(139, 23);
			this.label26.TabIndex = 998;
			this.label26.Text = "Absolute Deviation [μL]";
			this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label27
			// 
			this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label27.Location = new System.Drawing.Point(40, 394);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(139, 23);
			this.label27.TabIndex = 997;
			this.label27.Text = "Absolute Volume [mL]";
			this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label28
			// 
			this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label28.Location = new System.Drawing.Point(40, 372);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(139, 23);
			this.label28.TabIndex = 996;
			this.label28.Text = "Volume Tested [mL]";
			this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label29
			// 
			this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label29.Location = new System.Drawing.Point(40, 350);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(139, 23);
			this.label29.TabIndex = 995;
			this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAbsDev100
			// 
			this.lblAbsDev100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblAbsDev100.Location = new System.Drawing.Point(318, 416);
			this.lblAbsDev100.Name = "lblAbsDev100";
			this.lblAbsDev100.Size = new System.Drawing.Size(71, 23);
			this.lblAbsDev100.TabIndex = 1023;
			this.lblAbsDev100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAbsDev50
			// 
			this.lblAbsDev50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblAbsDev50.Location = new System.Drawing.Point(248, 416);
			this.lblAbsDev50.Name = "lblAbsDev50";
			this.lblAbsDev50.Size = new System.Drawing.Size(71, 23);
			this.lblAbsDev50.TabIndex = 1022;
			this.lblAbsDev50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAbsDev10
			// 
			this.lblAbsDev10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblAbsDev10.Location = new System.Drawing.Point(178, 416);
			this.lblAbsDev10.Name = "lblAbsDev10";
			this.lblAbsDev10.Size = new System.Drawing.Size(71, 23);
			this.lblAbsDev10.TabIndex = 1021;
			this.lblAbsDev10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAbsVol100
			// 
			this.lblAbsVol100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblAbsVol100.Location = new System.Drawing.Point(318, 394);
			this.lblAbsVol100.Name = "lblAbsVol100";
			this.lblAbsVol100.Size = new System.Drawing.Size(71, 23);
			this.lblAbsVol100.TabIndex = 1020;
			this.lblAbsVol100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAbsVol50
			// 
			this.lblAbsVol50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblAbsVol50.Location = new System.Drawing.Point(248, 394);
			this.lblAbsVol50.Name = "lblAbsVol50";
			this.lblAbsVol50.Size = new System.Drawing.Size(71, 23);
			this.lblAbsVol50.TabIndex = 1019;
			this.lblAbsVol50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblAbsVol10
			// 
			this.lblAbsVol10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblAbsVol10.Location = new System.Drawing.Point(178, 394);
			this.lblAbsVol10.Name = "lblAbsVol10";
			this.lblAbsVol10.Size = new System.Drawing.Size(71, 23);
			this.lblAbsVol10.TabIndex = 1018;
			this.lblAbsVol10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblVolume100
			// 
			this.lblVolume100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblVolume100.Location = new System.Drawing.Point(318, 372);
			this.lblVolume100.Name = "lblVolume100";
			this.lblVolume100.Size = new System.Drawing.Size(71, 23);
			this.lblVolume100.TabIndex = 1029;
			this.lblVolume100.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblVolume50
			// 
			this.lblVolume50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblVolume50.Location = new System.Drawing.Point(248, 372);
			this.lblVolume50.Name = "lblVolume50";
			this.lblVolume50.Size = new System.Drawing.Size(71, 23);
			this.lblVolume50.TabIndex = 1028;
			this.lblVolume50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblVolume10
			// 
			this.lblVolume10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblVolume10.Location = new System.Drawing.Point(178, 372);
			this.lblVolume10.Name = "lblVolume10";
			this.lblVolume10.Size = new System.Drawing.Size(71, 23);
			this.lblVolume10.TabIndex = 1027;
			this.lblVolume10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label33
			// 
			this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label33.Location = new System.Drawing.Point(318, 350);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(71, 23);
			this.label33.TabIndex = 1026;
			this.label33.Text = "100%";
			this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label34
			// 
			this.label34.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label34.Location = new System.Drawing.Point(248, 350);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(71, 23);
			this.label34.TabIndex = 1025;
			this.label34.Text = "50%";
			this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblOverview10
			// 
			this.lblOverview10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblOverview10.Location = new System.Drawing.Point(178, 350);
			this.lblOverview10.Name = "lblOverview10";
			this.lblOverview10.Size = new System.Drawing.Size(71, 23);
			this.lblOverview10.TabIndex = 1024;
			this.lblOverview10.Text = "10%";
			this.lblOverview10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblWeight10
			// 
			this.lblWeight10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblWeight10.Location = new System.Drawing.Point(108, 102);
			this.lblWeight10.Name = "lblWeight10";
			this.lblWeight10.Size = new System.Drawing.Size(141, 23);
			this.lblWeight10.TabIndex = 1030;
			this.lblWeight10.Text = "Weight at 10%";
			this.lblWeight10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label37
			// 
			this.label37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label37.Location = new System.Drawing.Point(248, 102);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(141, 23);
			this.label37.TabIndex = 1031;
			this.label37.Text = "Weight at 50%";
			this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label38
			// 
			this.label38.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label38.Location = new System.Drawing.Point(388, 102);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(141, 23);
			this.label38.TabIndex = 1032;
			this.label38.Text = "Weight at 100%";
			this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblUncertainty
			// 
			this.lblUncertainty.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblUncertainty.Location = new System.Drawing.Point(586, 350);
			this.lblUncertainty.Name = "lblUncertainty";
			this.lblUncertainty.Size = new System.Drawing.Size(71, 23);
			this.lblUncertainty.TabIndex = 1034;
			this.lblUncertainty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// label4
			// 
			this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.label4.Location = new System.Drawing.Point(516, 350);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(71, 23);
			this.label4.TabIndex = 1033;
			this.label4.Text = "Uncertainty";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblBack
			// 
			this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
			this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBack.Location = new System.Drawing.Point(529, 466);
			this.lblBack.Name = "lblBack";
			this.lblBack.Size = new System.Drawing.Size(128, 23);
			this.lblBack.TabIndex = 1035;
			this.lblBack.Text = "Back";
			this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
			// 
			// CertBuretteVol
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.lblBack);
			this.Controls.Add(this.lblUncertainty);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label38);
			this.Controls.Add(this.label37);
			this.Controls.Add(this.lblWeight10);
			this.Controls.Add(this.lblVolume100);
			this.Controls.Add(this.lblVolume50);
			this.Controls.Add(this.lblVolume10);
			this.Controls.Add(this.label33);
			this.Controls.Add(this.label34);
			this.Controls.Add(this.lblOverview10);
			this.Controls.Add(this.lblAbsDev100);
			this.Controls.Add(this.lblAbsDev50);
			this.Controls.Add(this.lblAbsDev10);
			this.Controls.Add(this.lblAbsVol100);
			this.Controls.Add(this.lblAbsVol50);
			this.Controls.Add(this.lblAbsVol10);
			this.Controls.Add(this.lblWithin100);
			this.Controls.Add(this.lblWithin50);
			this.Controls.Add(this.lblWithin10);
			this.Controls.Add(this.lblSD100);
			this.Controls.Add(this.lblSD50);
			this.Controls.Add(this.lblSD10);
			this.Controls.Add(this.label24);
			this.Controls.Add(this.label25);
			this.Controls.Add(this.label26);
			this.Controls.Add(this.label27);
			this.Controls.Add(this.label28);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.lblSDSeries100);
			this.Controls.Add(this.lblSDRef100);
			this.Controls.Add(this.lblSDSeries50);
			this.Controls.Add(this.lblSDRef50);
			this.Controls.Add(this.lblSDSeries10);
			this.Controls.Add(this.lblSDRef10);
			this.Controls.Add(this.lblAvgSeries100);
			this.Controls.Add(this.lblAvgRef100);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtRef100_5);
			this.Controls.Add(this.txtRef100_4);
			this.Controls.Add(this.txtRef100_3);
			this.Controls.Add(this.txtRef100_2);
			this.Controls.Add(this.txtRef100_1);
			this.Controls.Add(this.txtSeries100_5);
			this.Controls.Add(this.txtSeries100_4);
			this.Controls.Add(this.txtSeries100_3);
			this.Controls.Add(this.txtSeries100_2);
			this.Controls.Add(this.txtSeries100_1);
			this.Controls.Add(this.lblAvgSeries50);
			this.Controls.Add(this.lblAvgRef50);
			this.Controls.Add(this.lblAvgSeries10);
			this.Controls.Add(this.lblAvgRef10);
			this.Controls.Add(this.lblTestVal7);
			this.Controls.Add(this.lblTestVal6);
			this.Controls.Add(this.lblSensorHeader4);
			this.Controls.Add(this.lblSensorHeader3);
			this.Controls.Add(this.lblSensorHeader2);
			this.Controls.Add(this.lblSensorHeader1);
			this.Controls.Add(this.txtSeries10_5);
			this.Controls.Add(this.txtSeries10_4);
			this.Controls.Add(this.txtSeries10_3);
			this.Controls.Add(this.txtRef50_5);
			this.Controls.Add(this.txtSeries10_2);
			this.Controls.Add(this.txtRef50_4);
			this.Controls.Add(this.txtRef50_3);
			this.Controls.Add(this.txtRef50_2);
			this.Controls.Add(this.txtSeries10_1);
			this.Controls.Add(this.txtRef50_1);
			this.Controls.Add(this.txtRef10_5);
			this.Controls.Add(this.txtRef10_4);
			this.Controls.Add(this.txtRef10_3);
			this.Controls.Add(this.txtRef10_2);
			this.Controls.Add(this.txtRef10_1);
			this.Controls.Add(this.txtSeries50_5);
			this.Controls.Add(this.txtSeries50_4);
			this.Controls.Add(this.txtSeries50_3);
			this.Controls.Add(this.txtSeries50_2);
			this.Controls.Add(this.txtSeries50_1);
			this.Controls.Add(this.lblTestVal5);
			this.Controls.Add(this.lblTestVal4);
			this.Controls.Add(this.lblTestVal3);
			this.Controls.Add(this.lblTestVal2);
			this.Controls.Add(this.lblTestVal1);
			this.Controls.Add(this.label14);
			this.Controls.Add(this.lblCancel);
			this.Controls.Add(this.lblNext);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.lblTechnician);
			this.Controls.Add(this.lblVersion);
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
			this.Name = "CertBuretteVol";
			this.Text = "ObdaNex";
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertBuretteVol_KeyDown);
			this.Load += new System.EventHandler(this.CertBuretteVol_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.Cert_Closing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	} // CertBuretteVol
} // Titrator
