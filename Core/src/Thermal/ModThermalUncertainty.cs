#region PackageInfo
/********************************************************************
  '
  ' PACKAGE:     ObdaNex
  '
  ' FILENAME:    ModThermalUncertainty.cs
  '
  ' DESCRIPTION: ModThermal Certificate - Uncertainty Screen Contains the following functionality:
  '               1. Stores user data for the Uncertainty page in a local report object.  
  '
  ' STATUS:      WIP
  '
  *******************************************************************/
#endregion

#region NameSpace

using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DataAccess;

#endregion

namespace Core.Thermal
{
	#region Main Code
	///////////////////////////////////////////////////////////////////////////////////////////////////////////////
	/////
	/////	ModThermalUncertainty
	/////
	///////////////////////////////////////////////////////////////////////////////////////////////////////////////

	public class ModThermalUncertainty : System.Windows.Forms.Form
	{
        #region GlobalData
        /// <summary>
        /// Collects three columns of ten readings each (heat flow, furnace temperature and sample
        /// temperature) plus an ambient temperature. Each time focus leaves a reading, its column's
        /// mean, standard deviation and uncertainty are recomputed and the column is marked pass or
        /// fail against reference values parsed from the shared certificate report in Utilities.cr.
        /// The constructor reads those references, then ConfigureScreen hides and shifts columns to
        /// match the tests that apply. Next validates the input, copies everything into
        /// Utilities.cr through UpdateReport and hides with DialogResult.OK. Back and Cancel hide
        /// with No and Cancel; any other close asks whether to end the application.
        /// </summary>
        private System.Windows.Forms.Label lblCertificate;
		private System.Windows.Forms.Label lblTechnician;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblModelName;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Panel pnlHide;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel pnlHide2;
		private System.Windows.Forms.Label lblBack;
		private System.Windows.Forms.Label lblNext;
		private System.Windows.Forms.Label lblTemperature;
		private System.Windows.Forms.TextBox txtTemperature;
		private System.Windows.Forms.Label lblTemperatureUoM;
		private System.Windows.Forms.Label lblTestType1;
		private System.Windows.Forms.TextBox txtReading1_1;
		private System.Windows.Forms.Label lblRun1_1;
		private System.Windows.Forms.Label lblUoM1_1;
		private System.Windows.Forms.Label lblUoM1_2;
		private System.Windows.Forms.Label lblRun1_2;
		private System.Windows.Forms.TextBox txtReading1_2;
		private System.Windows.Forms.Label lblUoM1_3;
		private System.Windows.Forms.Label lblRun1_3;
		private System.Windows.Forms.TextBox txtReading1_3;
		private System.Windows.Forms.Label lblUoM1_4;
		private System.Windows.Forms.Label lblRun1_4;
		private System.Windows.Forms.TextBox txtReading1_4;
		private System.Windows.Forms.Label lblUoM1_5;
		private System.Windows.Forms.Label lblRun1_5;
		private System.Windows.Forms.TextBox txtReading1_5;
		private System.Windows.Forms.Label lblUoM1_6;
		private System.Windows.Forms.Label lblRun1_6;
		private System.Windows.Forms.TextBox txtReading1_6;
		private System.Windows.Forms.Label lblUoM1_7;
		private System.Windows.Forms.Label lblRun1_7;
		private System.Windows.Forms.TextBox txtReading1_7;
		private System.Windows.Forms.Label lblUoM1_8;
		private System.Windows.Forms.Label lblRun1_8;
		private System.Windows.Forms.TextBox txtReading1_8;
		private System.Windows.Forms.Label lblUoM1_9;
		private System.Windows.Forms.Label lblRun1_9;
		private System.Windows.Forms.TextBox txtReading1_9;
		private System.Windows.Forms.Label lblUoM1_10;
		private System.Windows.Forms.Label lblRun1_10;
		private System.Windows.Forms.TextBox txtReading1_10;
		private System.Windows.Forms.Label lblStandardDeviation1;
		private System.Windows.Forms.TextBox txtStandardDeviation1;
		private System.Windows.Forms.Label lblStandardDeviationUoM1;
		private System.Windows.Forms.Label lblUncertainty1;
		private System.Windows.Forms.TextBox txtUncertainty1;
		private System.Windows.Forms.Label lblUncertaintyUoM1;
		private System.Windows.Forms.Label lblCancel;
		/// <summary>
		/// Indexable views of the ten reading boxes per column, built by PopulateControlArrays so
		/// the layout, validation, statistics and report code can loop instead of naming each box;
		/// index 0 is run 1.
		/// </summary>
		private System.Windows.Forms.TextBox[] txtArrReading1;
		private System.Windows.Forms.TextBox[] txtArrReading2;
		private System.Windows.Forms.TextBox[] txtArrReading3;
		private System.Windows.Forms.Label lblUncertaintyUoM2;
		private System.Windows.Forms.TextBox txtUncertainty2;
		private System.Windows.Forms.Label lblUncertainty2;
		private System.Windows.Forms.Label lblStandardDeviationUoM2;
		private System.Windows.Forms.TextBox txtStandardDeviation2;
		private System.Windows.Forms.Label lblStandardDeviation2;
		private System.Windows.Forms.Label lblUoM2_10;
		private System.Windows.Forms.Label lblRun2_10;
		private System.Windows.Forms.TextBox txtReading2_10;
		private System.Windows.Forms.Label lblUoM2_9;
		private System.Windows.Forms.Label lblRun2_9;
		private System.Windows.Forms.TextBox txtReading2_9;
		private System.Windows.Forms.Label lblUoM2_8;
		private System.Windows.Forms.Label lblRun2_8;
		private System.Windows.Forms.TextBox txtReading2_8;
		private System.Windows.Forms.Label lblUoM2_7;
		private System.Windows.Forms.Label lblRun2_7;
		private System.Windows.Forms.TextBox txtReading2_7;
		private System.Windows.Forms.Label lblUoM2_6;
		private System.Windows.Forms.Label lblRun2_6;
		private System.Windows.Forms.TextBox txtReading2_6;
		private System.Windows.Forms.Label lblUoM2_5;
		private System.Windows.Forms.Label lblRun2_5;
		private System.Windows.Forms.TextBox txtReading2_5;
		private System.Windows.Forms.Label lblUoM2_4;
		private System.Windows.Forms.Label lblRun2_4;
		private System.Windows.Forms.TextBox txtReading2_4;
		private System.Windows.Forms.Label lblUoM2_3;
		private System.Windows.Forms.Label lblRun2_3;
		private System.Windows.Forms.TextBox txtReading2_3;
		private System.Windows.Forms.Label lblUoM2_2;
		private System.Windows.Forms.Label lblRun2_2;
		private System.Windows.Forms.TextBox txtReading2_2;
		private System.Windows.Forms.Label lblUoM2_1;
		private System.Windows.Forms.Label lblRun2_1;
		private System.Windows.Forms.TextBox txtReading2_1;
		private System.Windows.Forms.Label lblTestType2;
		private System.Windows.Forms.Label lblUncertaintyUoM3;
		private System.Windows.Forms.TextBox txtUncertainty3;
		private System.Windows.Forms.Label lblUncertainty3;
		private System.Windows.Forms.Label lblStandardDeviationUoM3;
		private System.Windows.Forms.TextBox txtStandardDeviation3;
		private System.Windows.Forms.Label lblStandardDeviation3;
		private System.Windows.Forms.Label lblUoM3_10;
		private System.Windows.Forms.Label lblRun3_10;
		private System.Windows.Forms.TextBox txtReading3_10;
		private System.Windows.Forms.Label lblUoM3_9;
		private System.Windows.Forms.Label lblRun3_9;
		private System.Windows.Forms.TextBox txtReading3_9;
		private System.Windows.Forms.Label lblUoM3_8;
		private System.Windows.Forms.Label lblRun3_8;
		private System.Windows.Forms.TextBox txtReading3_8;
		private System.Windows.Forms.Label lblUoM3_7;
		private System.Windows.Forms.Label lblRun3_7;
		private System.Windows.Forms.TextBox txtReading3_7;
		private System.Windows.Forms.Label lblUoM3_6;
		private System.Windows.Forms.Label lblRun3_6;
		private System.Windows.Forms.TextBox txtReading3_6;
		private System.Windows.Forms.Label lblUoM3_5;
		private System.Windows.Forms.Label lblRun3_5;
		private System.Windows.Forms.TextBox txtReading3_5;
		private System.Windows.Forms.Label lblUoM3_4;
		private System.Windows.Forms.Label lblRun3_4;
		private System.Windows.Forms.TextBox txtReading3_4;
		private System.Windows.Forms.Label lblUoM3_3;
		private System.Windows.Forms.Label lblRun3_3;
		private System.Windows.Forms.TextBox txtReading3_3;
		private System.Windows.Forms.Label lblUoM3_2;
		private System.Windows.Forms.Label lblRun3_2;
		private System.Windows.Forms.TextBox txtReading3_2;
		private System.Windows.Forms.Label lblUoM3_1;
		private System.Windows.Forms.Label lblRun3_1;
		private System.Windows.Forms.TextBox txtReading3_1;
		private System.Windows.Forms.Label lblTestType3;
		private System.Windows.Forms.Label lblSpecification1;
		private System.Windows.Forms.Label lblFormula1;
		private System.Windows.Forms.Label lblPass1;
		private System.Windows.Forms.Label lblPass2;
		private System.Windows.Forms.Label lblFormula2;
		private System.Windows.Forms.Label lblSpecification2;
		private System.Windows.Forms.Label lblPass3;
		private System.Windows.Forms.Label lblFormula3;
		private System.Windows.Forms.Label lblSpecification3;
		private System.Windows.Forms.TextBox txtSpecificationValue1;
		private System.Windows.Forms.TextBox txtSpecificationValue2;
		private System.Windows.Forms.TextBox txtSpecificationValue3;
		/// <summary>
		/// Set to true by Next, Back and a confirmed Cancel so the Closing handler lets the form go
		/// without asking; reset to false on Load.
		/// </summary>
		bool _isValidClosing;
		/// <summary>
		/// Reference and tolerance values parsed in the constructor from the first space-separated
		/// token of the report fields; each stays 0 when its token is empty, which makes the pass
		/// band for that column collapse to the reference alone.
		/// </summary>
		double _referenceMeltingPoint;
		private System.Windows.Forms.Label lblFail1;
		private System.Windows.Forms.Label lblFail2;
		private System.Windows.Forms.Label lblFail3;
		double _referenceHeatFlow;
		double _heatFlowTolerance;
		double _furnaceTolerance;
		double _sampleTolerance;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblMeanUoM3;
		private System.Windows.Forms.TextBox txtMean3;
		private System.Windows.Forms.Label lblMeanUoM2;
		private System.Windows.Forms.TextBox txtMean2;
		private System.Windows.Forms.Label lblMeanUoM1;
		private System.Windows.Forms.TextBox txtMean1;
		private System.Windows.Forms.Label lblMean1;
		private System.Windows.Forms.Label lblMean2;
		private System.Windows.Forms.Label lblMean3;
		/// <summary>
		/// Per-column results kept by the Leave handlers for UpdateReport: index 0 is heat flow, 1
		/// furnace, 2 sample; a column whose Leave handler never ran reports a mean of 0.
		/// </summary>
		private double[] _average = new double[3];// WITH A VALUE OF 0
		/// <summary>
		/// 1 for pass and 0 for fail, per column in the same order as _average; stays 0 until that
		/// column is evaluated.
		/// </summary>
		private int[] _testResult = new int[3];// WITH A VALUE OF 0

        #endregion

        #region Initialize
        /// <summary>
        /// The two arguments choose which optional columns stay on screen, where only the value 1
        /// keeps a column; see ConfigureScreen.
        /// </summary>
        public ModThermalUncertainty(int heatFlowTest, int onsetTemperatureTest)
		{
			// Controls must exist before PopulateControlArrays copies them into arrays, and the
			// arrays must be filled before ConfigureScreen loops over them, so these calls keep
			// this order.
			InitializeComponent();
			PopulateControlArrays();
			////////////////////////////////////
			////////			INITIALIZE
			////////////////////////////////////
			_isValidClosing = false;
			LoadHeader();
            // Each report field holds a number followed by a unit, such as "5 J/g"; Split(' ')[0]
            // takes the number part, and the guard skips parsing when that part is empty so the
            // field keeps its default of 0.
            if (Utilities.cr.ReportThermalFields.MaterialHeatFlow.Split(' ')[0] != "")
            {
                _referenceHeatFlow = Convert.ToDouble(Utilities.cr.ReportThermalFields.MaterialHeatFlow.Split(' ')[0]);
            }
            if (Utilities.cr.ReportThermalFields.MaterialMeltingPoint.Split(' ')[0] != "")
            {
                _referenceMeltingPoint = Convert.ToDouble(Utilities.cr.ReportThermalFields.MaterialMeltingPoint.Split(' ')[0]);
            }
            if (Utilities.cr.ReportThermalFields.HeatFlowTolerance.Split(' ')[0] != "")
            {
                _heatFlowTolerance = Convert.ToDouble(Utilities.cr.ReportThermalFields.HeatFlowTolerance.Split(' ')[0]);
            }
            if (Utilities.cr.ReportThermalFields.FurnaceTolerance.Split(' ')[0] != "")
            {
                _furnaceTolerance = Convert.ToDouble(Utilities.cr.ReportThermalFields.FurnaceTolerance.Split(' ')[0]);
            }
            if (Utilities.cr.ReportThermalFields.SampleTolerance.Split(' ')[0] != "")
            {
                _sampleTolerance = Convert.ToDouble(Utilities.cr.ReportThermalFields.SampleTolerance.Split(' ')[0]);
            }
            // The furnace and sample columns both compare against the melting point reference, so
            // boxes 2 and 3 show the same value; only their tolerances differ.
            txtSpecificationValue1.Text = Utilities.cr.ReportThermalFields.MaterialHeatFlow.Split(' ')[0];
			txtSpecificationValue2.Text =  Utilities.cr.ReportThermalFields.MaterialMeltingPoint.Split(' ')[0];
			txtSpecificationValue3.Text = Utilities.cr.ReportThermalFields.MaterialMeltingPoint.Split(' ')[0];
			// The whole tolerance field, unit included, is appended here, unlike the parsed
			// numbers above; with a field of "2 J/g" the label reads "J/g ± 2 J/g".
			lblFormula1.Text = "J/g ± " + Utilities.cr.ReportThermalFields.HeatFlowTolerance;
			lblFormula2.Text = "°C ± " + Utilities.cr.ReportThermalFields.FurnaceTolerance;
			lblFormula3.Text = "°C ± " + Utilities.cr.ReportThermalFields.SampleTolerance;
		
			lblNext.Text = Utilities.GetGlobalText("BTN_NEXT");
			lblBack.Text = Utilities.GetGlobalText("BTN_BACK");
			lblCancel.Text = Utilities.GetGlobalText("BTN_CANCEL");
			// Pass and Fail share a position per column, so both start hidden and a Leave handler
			// shows exactly one of them once the column has been evaluated.
			lblFail1.Visible = false;
			lblPass1.Visible = false;
			lblFail2.Visible = false;
			lblPass2.Visible = false;
			lblFail3.Visible = false;
			lblPass3.Visible = false;
			// Runs last because it moves controls relative to the designer positions set above.
			ConfigureScreen(heatFlowTest, onsetTemperatureTest);
		}
        #endregion

        /// <summary>
        /// Order inside each array follows the run number, which UpdateReport relies on when it
        /// numbers runs from 1.
        /// </summary>
        private void PopulateControlArrays()
        {
            txtArrReading1 = new TextBox[] { txtReading1_1, txtReading1_2, txtReading1_3, txtReading1_4, txtReading1_5, txtReading1_6, txtReading1_7, txtReading1_8, txtReading1_9, txtReading1_10 };
            txtArrReading2 = new TextBox[] { txtReading2_1, txtReading2_2, txtReading2_3, txtReading2_4, txtReading2_5, txtReading2_6, txtReading2_7, txtReading2_8, txtReading2_9, txtReading2_10 };
            txtArrReading3 = new TextBox[] { txtReading3_1, txtReading3_2, txtReading3_3, txtReading3_4, txtReading3_5, txtReading3_6, txtReading3_7, txtReading3_8, txtReading3_9, txtReading3_10 };
        }

        #region Windows Generated Code


        /// <summary>
        /// Besides layout, this wires every box in column n to txtReadingn_Leave and gives the
        /// reading boxes tab indexes that interleave the columns row by row (1, 2, 3 for run 1,
        /// then 4, 5, 6 for run 2), so tabbing across a row fires each column's Leave handler.
        /// </summary>
        private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModThermalUncertainty));
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.pnlHide = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlHide2 = new System.Windows.Forms.Panel();
            this.lblBack = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.txtTemperature = new System.Windows.Forms.TextBox();
            this.lblTemperatureUoM = new System.Windows.Forms.Label();
            this.lblTestType1 = new System.Windows.Forms.Label();
            this.txtReading1_1 = new System.Windows.Forms.TextBox();
            this.lblRun1_1 = new System.Windows.Forms.Label();
            this.lblUoM1_1 = new System.Windows.Forms.Label();
            this.lblUoM1_2 = new System.Windows.Forms.Label();
            this.lblRun1_2 = new System.Windows.Forms.Label();
            this.txtReading1_2 = new System.Windows.Forms.TextBox();
            this.lblUoM1_3 = new System.Windows.Forms.Label();
            this.lblRun1_3 = new System.Windows.Forms.Label();
            this.txtReading1_3 = new System.Windows.Forms.TextBox();
            this.lblUoM1_4 = new System.Windows.Forms.Label();
            this.lblRun1_4 = new System.Windows.Forms.Label();
            this.txtReading1_4 = new System.Windows.Forms.TextBox();
            this.lblUoM1_5 = new System.Windows.Forms.Label();
            this.lblRun1_5 = new System.Windows.Forms.Label();
            this.txtReading1_5 = new System.Windows.Forms.TextBox();
            this.lblUoM1_6 = new System.Windows.Forms.Label();
            this.lblRun1_6 = new System.Windows.Forms.Label();
            this.txtReading1_6 = new System.Windows.Forms.TextBox();
            this.lblUoM1_7 = new System.Windows.Forms.Label();
            this.lblRun1_7 = new System.Windows.Forms.Label();
            this.txtReading1_7 = new System.Windows.Forms.TextBox();
            this.lblUoM1_8 = new System.Windows.Forms.Label();
            this.lblRun1_8 = new System.Windows.Forms.Label();
            this.txtReading1_8 = new System.Windows.Forms.TextBox();
            this.lblUoM1_9 = new System.Windows.Forms.Label();
            this.lblRun1_9 = new System.Windows.Forms.Label();
            this.txtReading1_9 = new System.Windows.Forms.TextBox();
            this.lblUoM1_10 = new System.Windows.Forms.Label();
            this.lblRun1_10 = new System.Windows.Forms.Label();
            this.txtReading1_10 = new System.Windows.Forms.TextBox();
            this.lblStandardDeviation1 = new System.Windows.Forms.Label();
            this.txtStandardDeviation1 = new System.Windows.Forms.TextBox();
            this.lblStandardDeviationUoM1 = new System.Windows.Forms.Label();
            this.lblUncertainty1 = new System.Windows.Forms.Label();
            this.txtUncertainty1 = new System.Windows.Forms.TextBox();
            this.lblUncertaintyUoM1 = new System.Windows.Forms.Label();
            this.lblUncertaintyUoM2 = new System.Windows.Forms.Label();
            this.txtUncertainty2 = new System.Windows.Forms.TextBox();
            this.lblUncertainty2 = new System.Windows.Forms.Label();
            this.lblStandardDeviationUoM2 = new System.Windows.Forms.Label();
            this.txtStandardDeviation2 = new System.Windows.Forms.TextBox();
            this.lblStandardDeviation2 = new System.Windows.Forms.Label();
            this.lblUoM2_10 = new System.Windows.Forms.Label();
            this.lblRun2_10 = new System.Windows.Forms.Label();
            this.txtReading2_10 = new System.Windows.Forms.TextBox();
            this.lblUoM2_9 = new System.Windows.Forms.Label();
            this.lblRun2_9 = new System.Windows.Forms.Label();
            this.txtReading2_9 = new System.Windows.Forms.TextBox();
            this.lblUoM2_8 = new System.Windows.Forms.Label();
            this.lblRun2_8 = new System.Windows.Forms.Label();
            this.txtReading2_8 = new System.Windows.Forms.TextBox();
            this.lblUoM2_7 = new System.Windows.Forms.Label();
            this.lblRun2_7 = new System.Windows.Forms.Label();
            this.txtReading2_7 = new System.Windows.Forms.TextBox();
            this.lblUoM2_6 = new System.Windows.Forms.Label();
            this.lblRun2_6 = new System.Windows.Forms.Label();
            this.txtReading2_6 = new System.Windows.Forms.TextBox();
            this.lblUoM2_5 = new System.Windows.Forms.Label();
            this.lblRun2_5 = new System.Windows.Forms.Label();
            this.txtReading2_5 = new System.Windows.Forms.TextBox();
            this.lblUoM2_4 = new System.Windows.Forms.Label();
            this.lblRun2_4 = new System.Windows.Forms.Label();
            this.txtReading2_4 = new System.Windows.Forms.TextBox();
            this.lblUoM2_3 = new System.Windows.Forms.Label();
            this.lblRun2_3 = new System.Windows.Forms.Label();
            this.txtReading2_3 = new System.Windows.Forms.TextBox();
            this.lblUoM2_2 = new System.Windows.Forms.Label();
            this.lblRun2_2 = new System.Windows.Forms.Label();
            this.txtReading2_2 = new System.Windows.Forms.TextBox();
            this.lblUoM2_1 = new System.Windows.Forms.Label();
            this.lblRun2_1 = new System.Windows.Forms.Label();
            this.txtReading2_1 = new System.Windows.Forms.TextBox();
            this.lblTestType2 = new System.Windows.Forms.Label();
            this.lblUncertaintyUoM3 = new System.Windows.Forms.Label();
            this.txtUncertainty3 = new System.Windows.Forms.TextBox();
            this.lblUncertainty3 = new System.Windows.Forms.Label();
            this.lblStandardDeviationUoM3 = new System.Windows.Forms.Label();
            this.txtStandardDeviation3 = new System.Windows.Forms.TextBox();
            this.lblStandardDeviation3 = new System.Windows.Forms.Label();
            this.lblUoM3_10 = new System.Windows.Forms.Label();
            this.lblRun3_10 = new System.Windows.Forms.Label();
            this.txtReading3_10 = new System.Windows.Forms.TextBox();
            this.lblUoM3_9 = new System.Windows.Forms.Label();
            this.lblRun3_9 = new System.Windows.Forms.Label();
            this.txtReading3_9 = new System.Windows.Forms.TextBox();
            this.lblUoM3_8 = new System.Windows.Forms.Label();
            this.lblRun3_8 = new System.Windows.Forms.Label();
            this.txtReading3_8 = new System.Windows.Forms.TextBox();
            this.lblUoM3_7 = new System.Windows.Forms.Label();
            this.lblRun3_7 = new System.Windows.Forms.Label();
            this.txtReading3_7 = new System.Windows.Forms.TextBox();
            this.lblUoM3_6 = new System.Windows.Forms.Label();
            this.lblRun3_6 = new System.Windows.Forms.Label();
            this.txtReading3_6 = new System.Windows.Forms.TextBox();
            this.lblUoM3_5 = new System.Windows.Forms.Label();
            this.lblRun3_5 = new System.Windows.Forms.Label();
            this.txtReading3_5 = new System.Windows.Forms.TextBox();
            this.lblUoM3_4 = new System.Windows.Forms.Label();
            this.lblRun3_4 = new System.Windows.Forms.Label();
            this.txtReading3_4 = new System.Windows.Forms.TextBox();
            this.lblUoM3_3 = new System.Windows.Forms.Label();
            this.lblRun3_3 = new System.Windows.Forms.Label();
            this.txtReading3_3 = new System.Windows.Forms.TextBox();
            this.lblUoM3_2 = new System.Windows.Forms.Label();
            this.lblRun3_2 = new System.Windows.Forms.Label();
            this.txtReading3_2 = new System.Windows.Forms.TextBox();
            this.lblUoM3_1 = new System.Windows.Forms.Label();
            this.lblRun3_1 = new System.Windows.Forms.Label();
            this.txtReading3_1 = new System.Windows.Forms.TextBox();
            this.lblTestType3 = new System.Windows.Forms.Label();
            this.lblSpecification1 = new System.Windows.Forms.Label();
            this.lblFormula1 = new System.Windows.Forms.Label();
            this.lblPass1 = new System.Windows.Forms.Label();
            this.lblPass2 = new System.Windows.Forms.Label();
            this.lblFormula2 = new System.Windows.Forms.Label();
            this.lblSpecification2 = new System.Windows.Forms.Label();
            this.lblPass3 = new System.Windows.Forms.Label();
            this.lblFormula3 = new System.Windows.Forms.Label();
            this.lblSpecification3 = new System.Windows.Forms.Label();
            this.lblFail1 = new System.Windows.Forms.Label();
            this.txtSpecificationValue1 = new System.Windows.Forms.TextBox();
            this.lblFail2 = new System.Windows.Forms.Label();
            this.txtSpecificationValue2 = new System.Windows.Forms.TextBox();
            this.lblFail3 = new System.Windows.Forms.Label();
            this.txtSpecificationValue3 = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblMeanUoM3 = new System.Windows.Forms.Label();
            this.txtMean3 = new System.Windows.Forms.TextBox();
            this.lblMeanUoM2 = new System.Windows.Forms.Label();
            this.txtMean2 = new System.Windows.Forms.TextBox();
            this.lblMeanUoM1 = new System.Windows.Forms.Label();
            this.txtMean1 = new System.Windows.Forms.TextBox();
            this.lblMean1 = new System.Windows.Forms.Label();
            this.lblMean2 = new System.Windows.Forms.Label();
            this.lblMean3 = new System.Windows.Forms.Label();
            this.pnlHide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblModelName
            // 
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblModelName.Location = new System.Drawing.Point(476, 13);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(304, 24);
            this.lblModelName.TabIndex = 334;
            this.lblModelName.Text = "Model:";
            // 
            // lblSerial
            // 
            this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblSerial.Location = new System.Drawing.Point(186, 13);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(264, 24);
            this.lblSerial.TabIndex = 333;
            this.lblSerial.Text = "Serial #:";
            // 
            // lblCertificate
            // 
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCertificate.Location = new System.Drawing.Point(8, 8);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(172, 23);
            this.lblCertificate.TabIndex = 331;
            this.lblCertificate.Text = "Certificate: DMA";
            // 
            // lblTechnician
            // 
            this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTechnician.Location = new System.Drawing.Point(288, 544);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 328;
            this.lblTechnician.Text = "Alex Sample";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblVersion.Location = new System.Drawing.Point(504, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(256, 23);
            this.lblVersion.TabIndex = 327;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 40);
            this.label55.TabIndex = 558;
            // 
            // pnlHide
            // 
            this.pnlHide.Controls.Add(this.label5);
            this.pnlHide.Location = new System.Drawing.Point(0, 568);
            this.pnlHide.Name = "pnlHide";
            this.pnlHide.Size = new System.Drawing.Size(784, 383);
            this.pnlHide.TabIndex = 646;
            this.pnlHide.Visible = false;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Maroon;
            this.label5.Location = new System.Drawing.Point(16, 144);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(760, 142);
            this.label5.TabIndex = 0;
            this.label5.Text = "Test is not valid for this range.";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlHide2
            // 
            this.pnlHide2.Location = new System.Drawing.Point(790, 584);
            this.pnlHide2.Name = "pnlHide2";
            this.pnlHide2.Size = new System.Drawing.Size(257, 45);
            this.pnlHide2.TabIndex = 794;
            this.pnlHide2.Visible = false;
            // 
            // lblBack
            // 
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(400, 509);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 799;
            this.lblBack.Text = "Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // lblNext
            // 
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(656, 509);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 798;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // lblCancel
            // 
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(528, 509);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 797;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // lblTemperature
            // 
            this.lblTemperature.AutoSize = true;
            this.lblTemperature.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperature.Location = new System.Drawing.Point(9, 46);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(203, 16);
            this.lblTemperature.TabIndex = 802;
            this.lblTemperature.Text = "Temperature at the time of testing";
            // 
            // txtTemperature
            // 
            this.txtTemperature.Location = new System.Drawing.Point(218, 46);
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.Size = new System.Drawing.Size(100, 20);
            this.txtTemperature.TabIndex = 0;
            this.txtTemperature.Leave += new System.EventHandler(this.txtTemperature_Leave);
            // 
            // lblTemperatureUoM
            // 
            this.lblTemperatureUoM.AutoSize = true;
            this.lblTemperatureUoM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTemperatureUoM.Location = new System.Drawing.Point(324, 50);
            this.lblTemperatureUoM.Name = "lblTemperatureUoM";
            this.lblTemperatureUoM.Size = new System.Drawing.Size(22, 16);
            this.lblTemperatureUoM.TabIndex = 804;
            this.lblTemperatureUoM.Text = "°C";
            // 
            // lblTestType1
            // 
            this.lblTestType1.AutoSize = true;
            this.lblTestType1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestType1.Location = new System.Drawing.Point(127, 79);
            this.lblTestType1.Name = "lblTestType1";
            this.lblTestType1.Size = new System.Drawing.Size(85, 19);
            this.lblTestType1.TabIndex = 806;
            this.lblTestType1.Text = "Heat Flow";
            // 
            // txtReading1_1
            // 
            this.txtReading1_1.Location = new System.Drawing.Point(118, 107);
            this.txtReading1_1.MaxLength = 15;
            this.txtReading1_1.Name = "txtReading1_1";
            this.txtReading1_1.Size = new System.Drawing.Size(100, 20);
            this.txtReading1_1.TabIndex = 1;
            this.txtReading1_1.Leave += new System.EventHandler(this.txtReading1_Leave);
            // 
            // lblRun1_1
            // 
            this.lblRun1_1.AutoSize = true;
            this.lblRun1_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun1_1.Location = new System.Drawing.Point(97, 111);
            this.lblRun1_1.Name = "lblRun1_1";
            this.lblRun1_1.Size = new System.Drawing.Size(15, 16);
            this.lblRun1_1.TabIndex = 811;
            this.lblRun1_1.Text = "1";
            // 
            // lblUoM1_1
            // 
            this.lblUoM1_1.AutoSize = true;
            this.lblUoM1_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1_1.Location = new System.Drawing.Point(224, 108);
            this.lblUoM1_1.Name = "lblUoM1_1";
            this.lblUoM1_1.Size = new System.Drawing.Size(25, 16);
            this.lblUoM1_1.TabIndex = 812;
            this.lblUoM1_1.Text = "J/g";
            // 
            // lblUoM1_2
            // 
            this.lblUoM1_2.AutoSize = true;
            this.lblUoM1_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1_2.Location = new System.Drawing.Point(224, 131);
            this.lblUoM1_2.Name = "lblUoM1_2";
            this.lblUoM1_2.Size = new System.Drawing.Size(25, 16);
            this.lblUoM1_2.TabIndex = 815;
            this.lblUoM1_2.Text = "J/g";
            // 
            // lblRun1_2
            // 
            this.lblRun1_2.AutoSize = true;
            this.lblRun1_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun1_2.Location = new System.Drawing.Point(97, 137);
            this.lblRun1_2.Name = "lblRun1_2";
            this.lblRun1_2.Size = new System.Drawing.Size(15, 16);
            this.lblRun1_2.TabIndex = 814;
            this.lblRun1_2.Text = "2";
            // 
            // txtReading1_2
            // 
            this.txtReading1_2.Location = new System.Drawing.Point(118, 133);
            this.txtReading1_2.MaxLength = 15;
            this.txtReading1_2.Name = "txtReading1_2";
            this.txtReading1_2.Size = new System.Drawing.Size(100, 20);
            this.txtReading1_2.TabIndex = 4;
            this.txtReading1_2.Leave += new System.EventHandler(this.txtReading1_Leave);
            // 
            // lblUoM1_3
            // 
            this.lblUoM1_3.AutoSize = true;
            this.lblUoM1_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1_3.Location = new System.Drawing.Point(224, 157);
            this.lblUoM1_3.Name = "lblUoM1_3";
            this.lblUoM1_3.Size = new System.Drawing.Size(25, 16);
            this.lblUoM1_3.TabIndex = 818;
            this.lblUoM1_3.Text = "J/g";
            // 
            // lblRun1_3
            // 
            this.lblRun1_3.AutoSize = true;
            this.lblRun1_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun1_3.Location = new System.Drawing.Point(97, 163);
            this.lblRun1_3.Name = "lblRun1_3";
            this.lblRun1_3.Size = new System.Drawing.Size(15, 16);
            this.lblRun1_3.TabIndex = 817;
            this.lblRun1_3.Text = "3";
            // 
            // txtReading1_3
            // 
            this.txtReading1_3.Location = new System.Drawing.Point(118, 159);
            this.txtReading1_3.MaxLength = 15;
            this.txtReading1_3.Name = "txtReading1_3";
            this.txtReading1_3.Size = new System.Drawing.Size(100, 20);
            this.txtReading1_3.TabIndex = 7;
            this.txtReading1_3.Leave += new System.EventHandler(this.txtReading1_Leave);
            // 
            // lblUoM1_4
            // 
            this.lblUoM1_4.AutoSize = true;
            this.lblUoM1_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1_4.Location = new System.Drawing.Point(224, 183);
            this.lblUoM1_4.Name = "lblUoM1_4";
            this.lblUoM1_4.Size = new System.Drawing.Size(25, 16);
            this.lblUoM1_4.TabIndex = 821;
            this.lblUoM1_4.Text = "J/g";
            // 
            // lblRun1_4
            // 
            this.lblRun1_4.AutoSize = true;
            this.lblRun1_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun1_4.Location = new System.Drawing.Point(97, 189);
            this.lblRun1_4.Name = "lblRun1_4";
            this.lblRun1_4.Size = new System.Drawing.Size(15, 16);
            this.lblRun1_4.TabIndex = 820;
            this.lblRun1_4.Text = "4";
            // 
            // txtReading1_4
            // 
            this.txtReading1_4.Location = new System.Drawing.Point(118, 185);
            this.txtReading1_4.MaxLength = 15;
            this.txtReading1_4.Name = "txtReading1_4";
            this.txtReading1_4.Size = new System.Drawing.Size(100, 20);
            this.txtReading1_4.TabIndex = 10;
            this.txtReading1_4.Leave += new System.EventHandler(this.txtReading1_Leave);
            // 
            // lblUoM1_5
            // 
            this.lblUoM1_5.AutoSize = true;
            this.lblUoM1_5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1_5.Location = new System.Drawing.Point(224, 209);
            this.lblUoM1_5.Name = "lblUoM1_5";
            this.lblUoM1_5.Size = new System.Drawing.Size(25, 16);
            this.lblUoM1_5.TabIndex = 824;
            this.lblUoM1_5.Text = "J/g";
            // 
            // lblRun1_5
            // 
            this.lblRun1_5.AutoSize = true;
            this.lblRun1_5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun1_5.Location = new System.Drawing.Point(97, 215);
            this.lblRun1_5.Name = "lblRun1_5";
            this.lblRun1_5.Size = new System.Drawing.Size(15, 16);
            this.lblRun1_5.TabIndex = 823;
            this.lblRun1_5.Text = "5";
            // 
            // txtReading1_5
            // 
            this.txtReading1_5.Location = new System.Drawing.Point(118, 211);
            this.txtReading1_5.MaxLength = 15;
            this.txtReading1_5.Name = "txtReading1_5";
            this.txtReading1_5.Size = new System.Drawing.Size(100, 20);
            this.txtReading1_5.TabIndex = 13;
            this.txtReading1_5.Leave += new System.EventHandler(this.txtReading1_Leave);
            // 
            // lblUoM1_6
            // 
            this.lblUoM1_6.AutoSize = true;
            this.lblUoM1_6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1_6.Location = new System.Drawing.Point(224, 235);
            this.lblUoM1_6.Name = "lblUoM1_6";
            this.lblUoM1_6.Size = new System.Drawing.Size(25, 16);
            this.lblUoM1_6.TabIndex = 827;
            this.lblUoM1_6.Text = "J/g";
            // 
            // lblRun1_6
            // 
            this.lblRun1_6.AutoSize = true;
            this.lblRun1_6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun1_6.Location = new System.Drawing.Point(96, 241);
            this.lblRun1_6.Name = "lblRun1_6";
            this.lblRun1_6.Size = new System.Drawing.Size(15, 16);
            this.lblRun1_6.TabIndex = 826;
            this.lblRun1_6.Text = "6";
            // 
            // txtReading1_6
            // 
            this.txtReading1_6.Location = new System.Drawing.Point(118, 237);
            this.txtReading1_6.MaxLength = 15;
            this.txtReading1_6.Name = "txtReading1_6";
            this.txtReading1_6.Size = new System.Drawing.Size(100, 20);
            this.txtReading1_6.TabIndex = 16;
            this.txtReading1_6.Leave += new System.EventHandler(this.txtReading1_Leave);
            // 
            // lblUoM1_7
            // 
            this.lblUoM1_7.AutoSize = true;
            this.lblUoM1_7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1_7.Location = new System.Drawing.Point(224, 261);
            this.lblUoM1_7.Name = "lblUoM1_7";
            this.lblUoM1_7.Size = new System.Drawing.Size(25, 16);
            this.lblUoM1_7.TabIndex = 830;
            this.lblUoM1_7.Text = "J/g";
            // 
            // lblRun1_7
            // 
            this.lblRun1_7.AutoSize = true;
            this.lblRun1_7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun1_7.Location = new System.Drawing.Point(96, 267);
            this.lblRun1_7.Name = "lblRun1_7";
            this.lblRun1_7.Size = new System.Drawing.Size(15, 16);
            this.lblRun1_7.TabIndex = 829;
            this.lblRun1_7.Text = "7";
            // 
            // txtReading1_7
            // 
            this.txtReading1_7.Location = new System.Drawing.Point(118, 263);
            this.txtReading1_7.MaxLength = 15;
            this.txtReading1_7.Name = "txtReading1_7";
            this.txtReading1_7.Size = new System.Drawing.Size(100, 20);
            this.txtReading1_7.TabIndex = 19;
            this.txtReading1_7.Leave += new System.EventHandler(this.txtReading1_Leave);
            // 
            // lblUoM1_8
            // 
            this.lblUoM1_8.AutoSize = true;
            this.lblUoM1_8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1_8.Location = new System.Drawing.Point(224, 287);
            this.lblUoM1_8.Name = "lblUoM1_8";
            this.lblUoM1_8.Size = new System.Drawing.Size(25, 16);
            this.lblUoM1_8.TabIndex = 833;
            this.lblUoM1_8.Text = "J/g";
            // 
            // lblRun1_8
            // 
            this.lblRun1_8.AutoSize = true;
            this.lblRun1_8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun1_8.Location = new System.Drawing.Point(97, 293);
            this.lblRun1_8.Name = "lblRun1_8";
            this.lblRun1_8.Size = new System.Drawing.Size(15, 16);
            this.lblRun1_8.TabIndex = 832;
            this.lblRun1_8.Text = "8";
            // 
            // txtReading1_8
            // 
            this.txtReading1_8.Location = new System.Drawing.Point(118, 289);
            this.txtReading1_8.MaxLength = 15;
            this.txtReading1_8.Name = "txtReading1_8";
            this.txtReading1_8.Size = new System.Drawing.Size(100, 20);
            this.txtReading1_8.TabIndex = 22;
            this.txtReading1_8.Leave += new System.EventHandler(this.txtReading1_Leave);
            // 
            // lblUoM1_9
            // 
            this.lblUoM1_9.AutoSize = true;
            this.lblUoM1_9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1_9.Location = new System.Drawing.Point(224, 313);
            this.lblUoM1_9.Name = "lblUoM1_9";
            this.lblUoM1_9.Size = new System.Drawing.Size(25, 16);
            this.lblUoM1_9.TabIndex = 836;
            this.lblUoM1_9.Text = "J/g";
            // 
            // lblRun1_9
            // 
            this.lblRun1_9.AutoSize = true;
            this.lblRun1_9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun1_9.Location = new System.Drawing.Point(97, 319);
            this.lblRun1_9.Name = "lblRun1_9";
            this.lblRun1_9.Size = new System.Drawing.Size(15, 16);
            this.lblRun1_9.TabIndex = 835;
            this.lblRun1_9.Text = "9";
            // 
            // txtReading1_9
            // 
            this.txtReading1_9.Location = new System.Drawing.Point(118, 315);
            this.txtReading1_9.MaxLength = 15;
            this.txtReading1_9.Name = "txtReading1_9";
            this.txtReading1_9.Size = new System.Drawing.Size(100, 20);
            this.txtReading1_9.TabIndex = 25;
            this.txtReading1_9.Leave += new System.EventHandler(this.txtReading1_Leave);
            // 
            // lblUoM1_10
            // 
            this.lblUoM1_10.AutoSize = true;
            this.lblUoM1_10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1_10.Location = new System.Drawing.Point(224, 342);
            this.lblUoM1_10.Name = "lblUoM1_10";
            this.lblUoM1_10.Size = new System.Drawing.Size(25, 16);
            this.lblUoM1_10.TabIndex = 839;
            this.lblUoM1_10.Text = "J/g";
            // 
            // lblRun1_10
            // 
            this.lblRun1_10.AutoSize = true;
            this.lblRun1_10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun1_10.Location = new System.Drawing.Point(90, 345);
            this.lblRun1_10.Name = "lblRun1_10";
            this.lblRun1_10.Size = new System.Drawing.Size(22, 16);
            this.lblRun1_10.TabIndex = 838;
            this.lblRun1_10.Text = "10";
            // 
            // txtReading1_10
            // 
            this.txtReading1_10.Location = new System.Drawing.Point(118, 341);
            this.txtReading1_10.MaxLength = 15;
            this.txtReading1_10.Name = "txtReading1_10";
            this.txtReading1_10.Size = new System.Drawing.Size(100, 20);
            this.txtReading1_10.TabIndex = 28;
            this.txtReading1_10.Leave += new System.EventHandler(this.txtReading1_Leave);
            // 
            // lblStandardDeviation1
            // 
            this.lblStandardDeviation1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStandardDeviation1.Location = new System.Drawing.Point(8, 395);
            this.lblStandardDeviation1.Name = "lblStandardDeviation1";
            this.lblStandardDeviation1.Size = new System.Drawing.Size(103, 32);
            this.lblStandardDeviation1.TabIndex = 840;
            this.lblStandardDeviation1.Text = "Standard \r\nDeviation";
            this.lblStandardDeviation1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtStandardDeviation1
            // 
            this.txtStandardDeviation1.Location = new System.Drawing.Point(118, 394);
            this.txtStandardDeviation1.Name = "txtStandardDeviation1";
            this.txtStandardDeviation1.ReadOnly = true;
            this.txtStandardDeviation1.Size = new System.Drawing.Size(100, 20);
            this.txtStandardDeviation1.TabIndex = 841;
            this.txtStandardDeviation1.TabStop = false;
            // 
            // lblStandardDeviationUoM1
            // 
            this.lblStandardDeviationUoM1.AutoSize = true;
            this.lblStandardDeviationUoM1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStandardDeviationUoM1.Location = new System.Drawing.Point(224, 398);
            this.lblStandardDeviationUoM1.Name = "lblStandardDeviationUoM1";
            this.lblStandardDeviationUoM1.Size = new System.Drawing.Size(25, 16);
            this.lblStandardDeviationUoM1.TabIndex = 842;
            this.lblStandardDeviationUoM1.Text = "J/g";
            // 
            // lblUncertainty1
            // 
            this.lblUncertainty1.AutoSize = true;
            this.lblUncertainty1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUncertainty1.Location = new System.Drawing.Point(34, 429);
            this.lblUncertainty1.Name = "lblUncertainty1";
            this.lblUncertainty1.Size = new System.Drawing.Size(74, 16);
            this.lblUncertainty1.TabIndex = 843;
            this.lblUncertainty1.Text = "Uncertainty";
            // 
            // txtUncertainty1
            // 
            this.txtUncertainty1.Location = new System.Drawing.Point(118, 425);
            this.txtUncertainty1.Name = "txtUncertainty1";
            this.txtUncertainty1.ReadOnly = true;
            this.txtUncertainty1.Size = new System.Drawing.Size(100, 20);
            this.txtUncertainty1.TabIndex = 844;
            this.txtUncertainty1.TabStop = false;
            // 
            // lblUncertaintyUoM1
            // 
            this.lblUncertaintyUoM1.AutoSize = true;
            this.lblUncertaintyUoM1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUncertaintyUoM1.Location = new System.Drawing.Point(224, 429);
            this.lblUncertaintyUoM1.Name = "lblUncertaintyUoM1";
            this.lblUncertaintyUoM1.Size = new System.Drawing.Size(25, 16);
            this.lblUncertaintyUoM1.TabIndex = 845;
            this.lblUncertaintyUoM1.Text = "J/g";
            // 
            // lblUncertaintyUoM2
            // 
            this.lblUncertaintyUoM2.AutoSize = true;
            this.lblUncertaintyUoM2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUncertaintyUoM2.Location = new System.Drawing.Point(476, 425);
            this.lblUncertaintyUoM2.Name = "lblUncertaintyUoM2";
            this.lblUncertaintyUoM2.Size = new System.Drawing.Size(22, 16);
            this.lblUncertaintyUoM2.TabIndex = 882;
            this.lblUncertaintyUoM2.Text = "°C";
            // 
            // txtUncertainty2
            // 
            this.txtUncertainty2.Location = new System.Drawing.Point(370, 426);
            this.txtUncertainty2.Name = "txtUncertainty2";
            this.txtUncertainty2.ReadOnly = true;
            this.txtUncertainty2.Size = new System.Drawing.Size(100, 20);
            this.txtUncertainty2.TabIndex = 881;
            this.txtUncertainty2.TabStop = false;
            // 
            // lblUncertainty2
            // 
            this.lblUncertainty2.AutoSize = true;
            this.lblUncertainty2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUncertainty2.Location = new System.Drawing.Point(286, 430);
            this.lblUncertainty2.Name = "lblUncertainty2";
            this.lblUncertainty2.Size = new System.Drawing.Size(74, 16);
            this.lblUncertainty2.TabIndex = 880;
            this.lblUncertainty2.Text = "Uncertainty";
            // 
            // lblStandardDeviationUoM2
            // 
            this.lblStandardDeviationUoM2.AutoSize = true;
            this.lblStandardDeviationUoM2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStandardDeviationUoM2.Location = new System.Drawing.Point(476, 393);
            this.lblStandardDeviationUoM2.Name = "lblStandardDeviationUoM2";
            this.lblStandardDeviationUoM2.Size = new System.Drawing.Size(22, 16);
            this.lblStandardDeviationUoM2.TabIndex = 879;
            this.lblStandardDeviationUoM2.Text = "°C";
            // 
            // txtStandardDeviation2
            // 
            this.txtStandardDeviation2.Location = new System.Drawing.Point(370, 394);
            this.txtStandardDeviation2.Name = "txtStandardDeviation2";
            this.txtStandardDeviation2.ReadOnly = true;
            this.txtStandardDeviation2.Size = new System.Drawing.Size(100, 20);
            this.txtStandardDeviation2.TabIndex = 878;
            this.txtStandardDeviation2.TabStop = false;
            // 
            // lblStandardDeviation2
            // 
            this.lblStandardDeviation2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStandardDeviation2.Location = new System.Drawing.Point(265, 394);
            this.lblStandardDeviation2.Name = "lblStandardDeviation2";
            this.lblStandardDeviation2.Size = new System.Drawing.Size(99, 32);
            this.lblStandardDeviation2.TabIndex = 877;
            this.lblStandardDeviation2.Text = "Standard \r\nDeviation";
            this.lblStandardDeviation2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUoM2_10
            // 
            this.lblUoM2_10.AutoSize = true;
            this.lblUoM2_10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2_10.Location = new System.Drawing.Point(476, 342);
            this.lblUoM2_10.Name = "lblUoM2_10";
            this.lblUoM2_10.Size = new System.Drawing.Size(22, 16);
            this.lblUoM2_10.TabIndex = 876;
            this.lblUoM2_10.Text = "°C";
            // 
            // lblRun2_10
            // 
            this.lblRun2_10.AutoSize = true;
            this.lblRun2_10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun2_10.Location = new System.Drawing.Point(342, 345);
            this.lblRun2_10.Name = "lblRun2_10";
            this.lblRun2_10.Size = new System.Drawing.Size(22, 16);
            this.lblRun2_10.TabIndex = 875;
            this.lblRun2_10.Text = "10";
            // 
            // txtReading2_10
            // 
            this.txtReading2_10.Location = new System.Drawing.Point(370, 341);
            this.txtReading2_10.MaxLength = 15;
            this.txtReading2_10.Name = "txtReading2_10";
            this.txtReading2_10.Size = new System.Drawing.Size(100, 20);
            this.txtReading2_10.TabIndex = 29;
            this.txtReading2_10.Leave += new System.EventHandler(this.txtReading2_Leave);
            // 
            // lblUoM2_9
            // 
            this.lblUoM2_9.AutoSize = true;
            this.lblUoM2_9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2_9.Location = new System.Drawing.Point(476, 316);
            this.lblUoM2_9.Name = "lblUoM2_9";
            this.lblUoM2_9.Size = new System.Drawing.Size(22, 16);
            this.lblUoM2_9.TabIndex = 873;
            this.lblUoM2_9.Text = "°C";
            // 
            // lblRun2_9
            // 
            this.lblRun2_9.AutoSize = true;
            this.lblRun2_9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun2_9.Location = new System.Drawing.Point(349, 319);
            this.lblRun2_9.Name = "lblRun2_9";
            this.lblRun2_9.Size = new System.Drawing.Size(15, 16);
            this.lblRun2_9.TabIndex = 872;
            this.lblRun2_9.Text = "9";
            // 
            // txtReading2_9
            // 
            this.txtReading2_9.Location = new System.Drawing.Point(370, 315);
            this.txtReading2_9.MaxLength = 15;
            this.txtReading2_9.Name = "txtReading2_9";
            this.txtReading2_9.Size = new System.Drawing.Size(100, 20);
            this.txtReading2_9.TabIndex = 26;
            this.txtReading2_9.Leave += new System.EventHandler(this.txtReading2_Leave);
            // 
            // lblUoM2_8
            // 
            this.lblUoM2_8.AutoSize = true;
            this.lblUoM2_8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2_8.Location = new System.Drawing.Point(476, 290);
            this.lblUoM2_8.Name = "lblUoM2_8";
            this.lblUoM2_8.Size = new System.Drawing.Size(22, 16);
            this.lblUoM2_8.TabIndex = 870;
            this.lblUoM2_8.Text = "°C";
            // 
            // lblRun2_8
            // 
            this.lblRun2_8.AutoSize = true;
            this.lblRun2_8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun2_8.Location = new System.Drawing.Point(349, 293);
            this.lblRun2_8.Name = "lblRun2_8";
            this.lblRun2_8.Size = new System.Drawing.Size(15, 16);
            this.lblRun2_8.TabIndex = 869;
            this.lblRun2_8.Text = "8";
            // 
            // txtReading2_8
            // 
            this.txtReading2_8.Location = new System.Drawing.Point(370, 289);
            this.txtReading2_8.MaxLength = 15;
            this.txtReading2_8.Name = "txtReading2_8";
            this.txtReading2_8.Size = new System.Drawing.Size(100, 20);
            this.txtReading2_8.TabIndex = 23;
            this.txtReading2_8.Leave += new System.EventHandler(this.txtReading2_Leave);
            // 
            // lblUoM2_7
            // 
            this.lblUoM2_7.AutoSize = true;
            this.lblUoM2_7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2_7.Location = new System.Drawing.Point(476, 264);
            this.lblUoM2_7.Name = "lblUoM2_7";
            this.lblUoM2_7.Size = new System.Drawing.Size(22, 16);
            this.lblUoM2_7.TabIndex = 867;
            this.lblUoM2_7.Text = "°C";
            // 
            // lblRun2_7
            // 
            this.lblRun2_7.AutoSize = true;
            this.lblRun2_7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun2_7.Location = new System.Drawing.Point(348, 267);
            this.lblRun2_7.Name = "lblRun2_7";
            this.lblRun2_7.Size = new System.Drawing.Size(15, 16);
            this.lblRun2_7.TabIndex = 866;
            this.lblRun2_7.Text = "7";
            // 
            // txtReading2_7
            // 
            this.txtReading2_7.Location = new System.Drawing.Point(370, 263);
            this.txtReading2_7.MaxLength = 15;
            this.txtReading2_7.Name = "txtReading2_7";
            this.txtReading2_7.Size = new System.Drawing.Size(100, 20);
            this.txtReading2_7.TabIndex = 20;
            this.txtReading2_7.Leave += new System.EventHandler(this.txtReading2_Leave);
            // 
            // lblUoM2_6
            // 
            this.lblUoM2_6.AutoSize = true;
            this.lblUoM2_6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2_6.Location = new System.Drawing.Point(476, 238);
            this.lblUoM2_6.Name = "lblUoM2_6";
            this.lblUoM2_6.Size = new System.Drawing.Size(22, 16);
            this.lblUoM2_6.TabIndex = 864;
            this.lblUoM2_6.Text = "°C";
            // 
            // lblRun2_6
            // 
            this.lblRun2_6.AutoSize = true;
            this.lblRun2_6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun2_6.Location = new System.Drawing.Point(348, 241);
            this.lblRun2_6.Name = "lblRun2_6";
            this.lblRun2_6.Size = new System.Drawing.Size(15, 16);
            this.lblRun2_6.TabIndex = 863;
            this.lblRun2_6.Text = "6";
            // 
            // txtReading2_6
            // 
            this.txtReading2_6.Location = new System.Drawing.Point(370, 237);
            this.txtReading2_6.MaxLength = 15;
            this.txtReading2_6.Name = "txtReading2_6";
            this.txtReading2_6.Size = new System.Drawing.Size(100, 20);
            this.txtReading2_6.TabIndex = 17;
            this.txtReading2_6.Leave += new System.EventHandler(this.txtReading2_Leave);
            // 
            // lblUoM2_5
            // 
            this.lblUoM2_5.AutoSize = true;
            this.lblUoM2_5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2_5.Location = new System.Drawing.Point(476, 212);
            this.lblUoM2_5.Name = "lblUoM2_5";
            this.lblUoM2_5.Size = new System.Drawing.Size(22, 16);
            this.lblUoM2_5.TabIndex = 861;
            this.lblUoM2_5.Text = "°C";
            // 
            // lblRun2_5
            // 
            this.lblRun2_5.AutoSize = true;
            this.lblRun2_5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun2_5.Location = new System.Drawing.Point(349, 215);
            this.lblRun2_5.Name = "lblRun2_5";
            this.lblRun2_5.Size = new System.Drawing.Size(15, 16);
            this.lblRun2_5.TabIndex = 860;
            this.lblRun2_5.Text = "5";
            // 
            // txtReading2_5
            // 
            this.txtReading2_5.Location = new System.Drawing.Point(370, 211);
            this.txtReading2_5.MaxLength = 15;
            this.txtReading2_5.Name = "txtReading2_5";
            this.txtReading2_5.Size = new System.Drawing.Size(100, 20);
            this.txtReading2_5.TabIndex = 14;
            this.txtReading2_5.Leave += new System.EventHandler(this.txtReading2_Leave);
            // 
            // lblUoM2_4
            // 
            this.lblUoM2_4.AutoSize = true;
            this.lblUoM2_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2_4.Location = new System.Drawing.Point(476, 186);
            this.lblUoM2_4.Name = "lblUoM2_4";
            this.lblUoM2_4.Size = new System.Drawing.Size(22, 16);
            this.lblUoM2_4.TabIndex = 858;
            this.lblUoM2_4.Text = "°C";
            // 
            // lblRun2_4
            // 
            this.lblRun2_4.AutoSize = true;
            this.lblRun2_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun2_4.Location = new System.Drawing.Point(349, 189);
            this.lblRun2_4.Name = "lblRun2_4";
            this.lblRun2_4.Size = new System.Drawing.Size(15, 16);
            this.lblRun2_4.TabIndex = 857;
            this.lblRun2_4.Text = "4";
            // 
            // txtReading2_4
            // 
            this.txtReading2_4.Location = new System.Drawing.Point(370, 185);
            this.txtReading2_4.MaxLength = 15;
            this.txtReading2_4.Name = "txtReading2_4";
            this.txtReading2_4.Size = new System.Drawing.Size(100, 20);
            this.txtReading2_4.TabIndex = 11;
            this.txtReading2_4.Leave += new System.EventHandler(this.txtReading2_Leave);
            // 
            // lblUoM2_3
            // 
            this.lblUoM2_3.AutoSize = true;
            this.lblUoM2_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2_3.Location = new System.Drawing.Point(476, 160);
            this.lblUoM2_3.Name = "lblUoM2_3";
            this.lblUoM2_3.Size = new System.Drawing.Size(22, 16);
            this.lblUoM2_3.TabIndex = 855;
            this.lblUoM2_3.Text = "°C";
            // 
            // lblRun2_3
            // 
            this.lblRun2_3.AutoSize = true;
            this.lblRun2_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun2_3.Location = new System.Drawing.Point(349, 163);
            this.lblRun2_3.Name = "lblRun2_3";
            this.lblRun2_3.Size = new System.Drawing.Size(15, 16);
            this.lblRun2_3.TabIndex = 854;
            this.lblRun2_3.Text = "3";
            // 
            // txtReading2_3
            // 
            this.txtReading2_3.Location = new System.Drawing.Point(370, 159);
            this.txtReading2_3.MaxLength = 15;
            this.txtReading2_3.Name = "txtReading2_3";
            this.txtReading2_3.Size = new System.Drawing.Size(100, 20);
            this.txtReading2_3.TabIndex = 8;
            this.txtReading2_3.Leave += new System.EventHandler(this.txtReading2_Leave);
            // 
            // lblUoM2_2
            // 
            this.lblUoM2_2.AutoSize = true;
            this.lblUoM2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2_2.Location = new System.Drawing.Point(476, 134);
            this.lblUoM2_2.Name = "lblUoM2_2";
            this.lblUoM2_2.Size = new System.Drawing.Size(22, 16);
            this.lblUoM2_2.TabIndex = 852;
            this.lblUoM2_2.Text = "°C";
            // 
            // lblRun2_2
            // 
            this.lblRun2_2.AutoSize = true;
            this.lblRun2_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun2_2.Location = new System.Drawing.Point(349, 137);
            this.lblRun2_2.Name = "lblRun2_2";
            this.lblRun2_2.Size = new System.Drawing.Size(15, 16);
            this.lblRun2_2.TabIndex = 851;
            this.lblRun2_2.Text = "2";
            // 
            // txtReading2_2
            // 
            this.txtReading2_2.Location = new System.Drawing.Point(370, 133);
            this.txtReading2_2.MaxLength = 15;
            this.txtReading2_2.Name = "txtReading2_2";
            this.txtReading2_2.Size = new System.Drawing.Size(100, 20);
            this.txtReading2_2.TabIndex = 5;
            this.txtReading2_2.Leave += new System.EventHandler(this.txtReading2_Leave);
            // 
            // lblUoM2_1
            // 
            this.lblUoM2_1.AutoSize = true;
            this.lblUoM2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2_1.Location = new System.Drawing.Point(476, 108);
            this.lblUoM2_1.Name = "lblUoM2_1";
            this.lblUoM2_1.Size = new System.Drawing.Size(22, 16);
            this.lblUoM2_1.TabIndex = 849;
            this.lblUoM2_1.Text = "°C";
            // 
            // lblRun2_1
            // 
            this.lblRun2_1.AutoSize = true;
            this.lblRun2_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun2_1.Location = new System.Drawing.Point(349, 111);
            this.lblRun2_1.Name = "lblRun2_1";
            this.lblRun2_1.Size = new System.Drawing.Size(15, 16);
            this.lblRun2_1.TabIndex = 848;
            this.lblRun2_1.Text = "1";
            // 
            // txtReading2_1
            // 
            this.txtReading2_1.Location = new System.Drawing.Point(370, 107);
            this.txtReading2_1.MaxLength = 15;
            this.txtReading2_1.Name = "txtReading2_1";
            this.txtReading2_1.Size = new System.Drawing.Size(100, 20);
            this.txtReading2_1.TabIndex = 2;
            this.txtReading2_1.Leave += new System.EventHandler(this.txtReading2_Leave);
            // 
            // lblTestType2
            // 
            this.lblTestType2.AutoSize = true;
            this.lblTestType2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestType2.Location = new System.Drawing.Point(319, 79);
            this.lblTestType2.Name = "lblTestType2";
            this.lblTestType2.Size = new System.Drawing.Size(173, 19);
            this.lblTestType2.TabIndex = 883;
            this.lblTestType2.Text = "Furnace Temperature";
            // 
            // lblUncertaintyUoM3
            // 
            this.lblUncertaintyUoM3.AutoSize = true;
            this.lblUncertaintyUoM3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUncertaintyUoM3.Location = new System.Drawing.Point(720, 425);
            this.lblUncertaintyUoM3.Name = "lblUncertaintyUoM3";
            this.lblUncertaintyUoM3.Size = new System.Drawing.Size(22, 16);
            this.lblUncertaintyUoM3.TabIndex = 920;
            this.lblUncertaintyUoM3.Text = "°C";
            // 
            // txtUncertainty3
            // 
            this.txtUncertainty3.Location = new System.Drawing.Point(614, 426);
            this.txtUncertainty3.Name = "txtUncertainty3";
            this.txtUncertainty3.ReadOnly = true;
            this.txtUncertainty3.Size = new System.Drawing.Size(100, 20);
            this.txtUncertainty3.TabIndex = 919;
            this.txtUncertainty3.TabStop = false;
            // 
            // lblUncertainty3
            // 
            this.lblUncertainty3.AutoSize = true;
            this.lblUncertainty3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUncertainty3.Location = new System.Drawing.Point(530, 430);
            this.lblUncertainty3.Name = "lblUncertainty3";
            this.lblUncertainty3.Size = new System.Drawing.Size(74, 16);
            this.lblUncertainty3.TabIndex = 918;
            this.lblUncertainty3.Text = "Uncertainty";
            // 
            // lblStandardDeviationUoM3
            // 
            this.lblStandardDeviationUoM3.AutoSize = true;
            this.lblStandardDeviationUoM3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStandardDeviationUoM3.Location = new System.Drawing.Point(720, 393);
            this.lblStandardDeviationUoM3.Name = "lblStandardDeviationUoM3";
            this.lblStandardDeviationUoM3.Size = new System.Drawing.Size(22, 16);
            this.lblStandardDeviationUoM3.TabIndex = 917;
            this.lblStandardDeviationUoM3.Text = "°C";
            // 
            // txtStandardDeviation3
            // 
            this.txtStandardDeviation3.Location = new System.Drawing.Point(614, 394);
            this.txtStandardDeviation3.Name = "txtStandardDeviation3";
            this.txtStandardDeviation3.ReadOnly = true;
            this.txtStandardDeviation3.Size = new System.Drawing.Size(100, 20);
            this.txtStandardDeviation3.TabIndex = 916;
            this.txtStandardDeviation3.TabStop = false;
            // 
            // lblStandardDeviation3
            // 
            this.lblStandardDeviation3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStandardDeviation3.Location = new System.Drawing.Point(513, 395);
            this.lblStandardDeviation3.Name = "lblStandardDeviation3";
            this.lblStandardDeviation3.Size = new System.Drawing.Size(95, 35);
            this.lblStandardDeviation3.TabIndex = 915;
            this.lblStandardDeviation3.Text = "Standard \r\nDeviation";
            this.lblStandardDeviation3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblUoM3_10
            // 
            this.lblUoM3_10.AutoSize = true;
            this.lblUoM3_10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM3_10.Location = new System.Drawing.Point(720, 342);
            this.lblUoM3_10.Name = "lblUoM3_10";
            this.lblUoM3_10.Size = new System.Drawing.Size(22, 16);
            this.lblUoM3_10.TabIndex = 914;
            this.lblUoM3_10.Text = "°C";
            // 
            // lblRun3_10
            // 
            this.lblRun3_10.AutoSize = true;
            this.lblRun3_10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun3_10.Location = new System.Drawing.Point(586, 345);
            this.lblRun3_10.Name = "lblRun3_10";
            this.lblRun3_10.Size = new System.Drawing.Size(22, 16);
            this.lblRun3_10.TabIndex = 913;
            this.lblRun3_10.Text = "10";
            // 
            // txtReading3_10
            // 
            this.txtReading3_10.Location = new System.Drawing.Point(614, 341);
            this.txtReading3_10.MaxLength = 15;
            this.txtReading3_10.Name = "txtReading3_10";
            this.txtReading3_10.Size = new System.Drawing.Size(100, 20);
            this.txtReading3_10.TabIndex = 30;
            this.txtReading3_10.Leave += new System.EventHandler(this.txtReading3_Leave);
            // 
            // lblUoM3_9
            // 
            this.lblUoM3_9.AutoSize = true;
            this.lblUoM3_9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM3_9.Location = new System.Drawing.Point(720, 316);
            this.lblUoM3_9.Name = "lblUoM3_9";
            this.lblUoM3_9.Size = new System.Drawing.Size(22, 16);
            this.lblUoM3_9.TabIndex = 911;
            this.lblUoM3_9.Text = "°C";
            // 
            // lblRun3_9
            // 
            this.lblRun3_9.AutoSize = true;
            this.lblRun3_9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun3_9.Location = new System.Drawing.Point(593, 319);
            this.lblRun3_9.Name = "lblRun3_9";
            this.lblRun3_9.Size = new System.Drawing.Size(15, 16);
            this.lblRun3_9.TabIndex = 910;
            this.lblRun3_9.Text = "9";
            // 
            // txtReading3_9
            // 
            this.txtReading3_9.Location = new System.Drawing.Point(614, 315);
            this.txtReading3_9.MaxLength = 15;
            this.txtReading3_9.Name = "txtReading3_9";
            this.txtReading3_9.Size = new System.Drawing.Size(100, 20);
            this.txtReading3_9.TabIndex = 27;
            this.txtReading3_9.Leave += new System.EventHandler(this.txtReading3_Leave);
            // 
            // lblUoM3_8
            // 
            this.lblUoM3_8.AutoSize = true;
            this.lblUoM3_8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM3_8.Location = new System.Drawing.Point(720, 290);
            this.lblUoM3_8.Name = "lblUoM3_8";
            this.lblUoM3_8.Size = new System.Drawing.Size(22, 16);
            this.lblUoM3_8.TabIndex = 908;
            this.lblUoM3_8.Text = "°C";
            // 
            // lblRun3_8
            // 
            this.lblRun3_8.AutoSize = true;
            this.lblRun3_8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun3_8.Location = new System.Drawing.Point(593, 293);
            this.lblRun3_8.Name = "lblRun3_8";
            this.lblRun3_8.Size = new System.Drawing.Size(15, 16);
            this.lblRun3_8.TabIndex = 907;
            this.lblRun3_8.Text = "8";
            // 
            // txtReading3_8
            // 
            this.txtReading3_8.Location = new System.Drawing.Point(614, 289);
            this.txtReading3_8.MaxLength = 15;
            this.txtReading3_8.Name = "txtReading3_8";
            this.txtReading3_8.Size = new System.Drawing.Size(100, 20);
            this.txtReading3_8.TabIndex = 24;
            this.txtReading3_8.Leave += new System.EventHandler(this.txtReading3_Leave);
            // 
            // lblUoM3_7
            // 
            this.lblUoM3_7.AutoSize = true;
            this.lblUoM3_7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM3_7.Location = new System.Drawing.Point(720, 264);
            this.lblUoM3_7.Name = "lblUoM3_7";
            this.lblUoM3_7.Size = new System.Drawing.Size(22, 16);
            this.lblUoM3_7.TabIndex = 905;
            this.lblUoM3_7.Text = "°C";
            // 
            // lblRun3_7
            // 
            this.lblRun3_7.AutoSize = true;
            this.lblRun3_7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun3_7.Location = new System.Drawing.Point(592, 267);
            this.lblRun3_7.Name = "lblRun3_7";
            this.lblRun3_7.Size = new System.Drawing.Size(15, 16);
            this.lblRun3_7.TabIndex = 904;
            this.lblRun3_7.Text = "7";
            // 
            // txtReading3_7
            // 
            this.txtReading3_7.Location = new System.Drawing.Point(614, 263);
            this.txtReading3_7.MaxLength = 15;
            this.txtReading3_7.Name = "txtReading3_7";
            this.txtReading3_7.Size = new System.Drawing.Size(100, 20);
            this.txtReading3_7.TabIndex = 21;
            this.txtReading3_7.Leave += new System.EventHandler(this.txtReading3_Leave);
            // 
            // lblUoM3_6
            // 
            this.lblUoM3_6.AutoSize = true;
            this.lblUoM3_6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM3_6.Location = new System.Drawing.Point(720, 238);
            this.lblUoM3_6.Name = "lblUoM3_6";
            this.lblUoM3_6.Size = new System.Drawing.Size(22, 16);
            this.lblUoM3_6.TabIndex = 902;
            this.lblUoM3_6.Text = "°C";
            // 
            // lblRun3_6
            // 
            this.lblRun3_6.AutoSize = true;
            this.lblRun3_6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun3_6.Location = new System.Drawing.Point(592, 241);
            this.lblRun3_6.Name = "lblRun3_6";
            this.lblRun3_6.Size = new System.Drawing.Size(15, 16);
            this.lblRun3_6.TabIndex = 901;
            this.lblRun3_6.Text = "6";
            // 
            // txtReading3_6
            // 
            this.txtReading3_6.Location = new System.Drawing.Point(614, 237);
            this.txtReading3_6.MaxLength = 15;
            this.txtReading3_6.Name = "txtReading3_6";
            this.txtReading3_6.Size = new System.Drawing.Size(100, 20);
            this.txtReading3_6.TabIndex = 18;
            this.txtReading3_6.Leave += new System.EventHandler(this.txtReading3_Leave);
            // 
            // lblUoM3_5
            // 
            this.lblUoM3_5.AutoSize = true;
            this.lblUoM3_5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM3_5.Location = new System.Drawing.Point(720, 211);
            this.lblUoM3_5.Name = "lblUoM3_5";
            this.lblUoM3_5.Size = new System.Drawing.Size(22, 16);
            this.lblUoM3_5.TabIndex = 899;
            this.lblUoM3_5.Text = "°C";
            // 
            // lblRun3_5
            // 
            this.lblRun3_5.AutoSize = true;
            this.lblRun3_5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun3_5.Location = new System.Drawing.Point(593, 215);
            this.lblRun3_5.Name = "lblRun3_5";
            this.lblRun3_5.Size = new System.Drawing.Size(15, 16);
            this.lblRun3_5.TabIndex = 898;
            this.lblRun3_5.Text = "5";
            // 
            // txtReading3_5
            // 
            this.txtReading3_5.Location = new System.Drawing.Point(614, 211);
            this.txtReading3_5.MaxLength = 15;
            this.txtReading3_5.Name = "txtReading3_5";
            this.txtReading3_5.Size = new System.Drawing.Size(100, 20);
            this.txtReading3_5.TabIndex = 15;
            this.txtReading3_5.Leave += new System.EventHandler(this.txtReading3_Leave);
            // 
            // lblUoM3_4
            // 
            this.lblUoM3_4.AutoSize = true;
            this.lblUoM3_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM3_4.Location = new System.Drawing.Point(720, 186);
            this.lblUoM3_4.Name = "lblUoM3_4";
            this.lblUoM3_4.Size = new System.Drawing.Size(22, 16);
            this.lblUoM3_4.TabIndex = 896;
            this.lblUoM3_4.Text = "°C";
            // 
            // lblRun3_4
            // 
            this.lblRun3_4.AutoSize = true;
            this.lblRun3_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun3_4.Location = new System.Drawing.Point(593, 189);
            this.lblRun3_4.Name = "lblRun3_4";
            this.lblRun3_4.Size = new System.Drawing.Size(15, 16);
            this.lblRun3_4.TabIndex = 895;
            this.lblRun3_4.Text = "4";
            // 
            // txtReading3_4
            // 
            this.txtReading3_4.Location = new System.Drawing.Point(614, 185);
            this.txtReading3_4.MaxLength = 15;
            this.txtReading3_4.Name = "txtReading3_4";
            this.txtReading3_4.Size = new System.Drawing.Size(100, 20);
            this.txtReading3_4.TabIndex = 12;
            this.txtReading3_4.Leave += new System.EventHandler(this.txtReading3_Leave);
            // 
            // lblUoM3_3
            // 
            this.lblUoM3_3.AutoSize = true;
            this.lblUoM3_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM3_3.Location = new System.Drawing.Point(720, 160);
            this.lblUoM3_3.Name = "lblUoM3_3";
            this.lblUoM3_3.Size = new System.Drawing.Size(22, 16);
            this.lblUoM3_3.TabIndex = 893;
            this.lblUoM3_3.Text = "°C";
            // 
            // lblRun3_3
            // 
            this.lblRun3_3.AutoSize = true;
            this.lblRun3_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun3_3.Location = new System.Drawing.Point(593, 163);
            this.lblRun3_3.Name = "lblRun3_3";
            this.lblRun3_3.Size = new System.Drawing.Size(15, 16);
            this.lblRun3_3.TabIndex = 892;
            this.lblRun3_3.Text = "3";
            // 
            // txtReading3_3
            // 
            this.txtReading3_3.Location = new System.Drawing.Point(614, 159);
            this.txtReading3_3.MaxLength = 15;
            this.txtReading3_3.Name = "txtReading3_3";
            this.txtReading3_3.Size = new System.Drawing.Size(100, 20);
            this.txtReading3_3.TabIndex = 9;
            this.txtReading3_3.Leave += new System.EventHandler(this.txtReading3_Leave);
            // 
            // lblUoM3_2
            // 
            this.lblUoM3_2.AutoSize = true;
            this.lblUoM3_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM3_2.Location = new System.Drawing.Point(720, 134);
            this.lblUoM3_2.Name = "lblUoM3_2";
            this.lblUoM3_2.Size = new System.Drawing.Size(22, 16);
            this.lblUoM3_2.TabIndex = 890;
            this.lblUoM3_2.Text = "°C";
            // 
            // lblRun3_2
            // 
            this.lblRun3_2.AutoSize = true;
            this.lblRun3_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun3_2.Location = new System.Drawing.Point(593, 137);
            this.lblRun3_2.Name = "lblRun3_2";
            this.lblRun3_2.Size = new System.Drawing.Size(15, 16);
            this.lblRun3_2.TabIndex = 889;
            this.lblRun3_2.Text = "2";
            // 
            // txtReading3_2
            // 
            this.txtReading3_2.Location = new System.Drawing.Point(614, 133);
            this.txtReading3_2.MaxLength = 15;
            this.txtReading3_2.Name = "txtReading3_2";
            this.txtReading3_2.Size = new System.Drawing.Size(100, 20);
            this.txtReading3_2.TabIndex = 6;
            this.txtReading3_2.Leave += new System.EventHandler(this.txtReading3_Leave);
            // 
            // lblUoM3_1
            // 
            this.lblUoM3_1.AutoSize = true;
            this.lblUoM3_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM3_1.Location = new System.Drawing.Point(720, 108);
            this.lblUoM3_1.Name = "lblUoM3_1";
            this.lblUoM3_1.Size = new System.Drawing.Size(22, 16);
            this.lblUoM3_1.TabIndex = 887;
            this.lblUoM3_1.Text = "°C";
            // 
            // lblRun3_1
            // 
            this.lblRun3_1.AutoSize = true;
            this.lblRun3_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRun3_1.Location = new System.Drawing.Point(593, 111);
            this.lblRun3_1.Name = "lblRun3_1";
            this.lblRun3_1.Size = new System.Drawing.Size(15, 16);
            this.lblRun3_1.TabIndex = 886;
            this.lblRun3_1.Text = "1";
            // 
            // txtReading3_1
            // 
            this.txtReading3_1.Location = new System.Drawing.Point(614, 107);
            this.txtReading3_1.MaxLength = 15;
            this.txtReading3_1.Name = "txtReading3_1";
            this.txtReading3_1.Size = new System.Drawing.Size(100, 20);
            this.txtReading3_1.TabIndex = 3;
            this.txtReading3_1.Leave += new System.EventHandler(this.txtReading3_Leave);
            // 
            // lblTestType3
            // 
            this.lblTestType3.AutoSize = true;
            this.lblTestType3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestType3.Location = new System.Drawing.Point(578, 79);
            this.lblTestType3.Name = "lblTestType3";
            this.lblTestType3.Size = new System.Drawing.Size(167, 19);
            this.lblTestType3.TabIndex = 884;
            this.lblTestType3.Text = "Sample Temperature";
            // 
            // lblSpecification1
            // 
            this.lblSpecification1.AutoSize = true;
            this.lblSpecification1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecification1.Location = new System.Drawing.Point(29, 455);
            this.lblSpecification1.Name = "lblSpecification1";
            this.lblSpecification1.Size = new System.Drawing.Size(82, 16);
            this.lblSpecification1.TabIndex = 921;
            this.lblSpecification1.Text = "Specification";
            // 
            // lblFormula1
            // 
            this.lblFormula1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormula1.Location = new System.Drawing.Point(13, 482);
            this.lblFormula1.Name = "lblFormula1";
            this.lblFormula1.Size = new System.Drawing.Size(99, 16);
            this.lblFormula1.TabIndex = 923;
            this.lblFormula1.Text = "J/g ± X J/g";
            this.lblFormula1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPass1
            // 
            this.lblPass1.AutoSize = true;
            this.lblPass1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPass1.ForeColor = System.Drawing.Color.Black;
            this.lblPass1.Location = new System.Drawing.Point(143, 482);
            this.lblPass1.Name = "lblPass1";
            this.lblPass1.Size = new System.Drawing.Size(44, 18);
            this.lblPass1.TabIndex = 924;
            this.lblPass1.Text = "Pass";
            // 
            // lblPass2
            // 
            this.lblPass2.AutoSize = true;
            this.lblPass2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPass2.ForeColor = System.Drawing.Color.Black;
            this.lblPass2.Location = new System.Drawing.Point(395, 485);
            this.lblPass2.Name = "lblPass2";
            this.lblPass2.Size = new System.Drawing.Size(44, 18);
            this.lblPass2.TabIndex = 928;
            this.lblPass2.Text = "Pass";
            // 
            // lblFormula2
            // 
            this.lblFormula2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormula2.Location = new System.Drawing.Point(268, 487);
            this.lblFormula2.Name = "lblFormula2";
            this.lblFormula2.Size = new System.Drawing.Size(96, 16);
            this.lblFormula2.TabIndex = 927;
            this.lblFormula2.Text = "°C ± 2 °C";
            this.lblFormula2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSpecification2
            // 
            this.lblSpecification2.AutoSize = true;
            this.lblSpecification2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecification2.Location = new System.Drawing.Point(281, 458);
            this.lblSpecification2.Name = "lblSpecification2";
            this.lblSpecification2.Size = new System.Drawing.Size(82, 16);
            this.lblSpecification2.TabIndex = 925;
            this.lblSpecification2.Text = "Specification";
            // 
            // lblPass3
            // 
            this.lblPass3.AutoSize = true;
            this.lblPass3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPass3.ForeColor = System.Drawing.Color.Black;
            this.lblPass3.Location = new System.Drawing.Point(639, 487);
            this.lblPass3.Name = "lblPass3";
            this.lblPass3.Size = new System.Drawing.Size(44, 18);
            this.lblPass3.TabIndex = 932;
            this.lblPass3.Text = "Pass";
            // 
            // lblFormula3
            // 
            this.lblFormula3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFormula3.Location = new System.Drawing.Point(508, 487);
            this.lblFormula3.Name = "lblFormula3";
            this.lblFormula3.Size = new System.Drawing.Size(100, 16);
            this.lblFormula3.TabIndex = 931;
            this.lblFormula3.Text = "°C ± 1 °C";
            this.lblFormula3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSpecification3
            // 
            this.lblSpecification3.AutoSize = true;
            this.lblSpecification3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSpecification3.Location = new System.Drawing.Point(525, 460);
            this.lblSpecification3.Name = "lblSpecification3";
            this.lblSpecification3.Size = new System.Drawing.Size(82, 16);
            this.lblSpecification3.TabIndex = 929;
            this.lblSpecification3.Text = "Specification";
            // 
            // lblFail1
            // 
            this.lblFail1.AutoSize = true;
            this.lblFail1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFail1.ForeColor = System.Drawing.Color.Black;
            this.lblFail1.Location = new System.Drawing.Point(143, 482);
            this.lblFail1.Name = "lblFail1";
            this.lblFail1.Size = new System.Drawing.Size(34, 18);
            this.lblFail1.TabIndex = 932;
            this.lblFail1.Text = "Fail";
            // 
            // txtSpecificationValue1
            // 
            this.txtSpecificationValue1.Location = new System.Drawing.Point(115, 454);
            this.txtSpecificationValue1.Name = "txtSpecificationValue1";
            this.txtSpecificationValue1.ReadOnly = true;
            this.txtSpecificationValue1.Size = new System.Drawing.Size(52, 20);
            this.txtSpecificationValue1.TabIndex = 931;
            this.txtSpecificationValue1.TabStop = false;
            // 
            // lblFail2
            // 
            this.lblFail2.AutoSize = true;
            this.lblFail2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFail2.ForeColor = System.Drawing.Color.Black;
            this.lblFail2.Location = new System.Drawing.Point(396, 485);
            this.lblFail2.Name = "lblFail2";
            this.lblFail2.Size = new System.Drawing.Size(34, 18);
            this.lblFail2.TabIndex = 933;
            this.lblFail2.Text = "Fail";
            // 
            // txtSpecificationValue2
            // 
            this.txtSpecificationValue2.Location = new System.Drawing.Point(370, 457);
            this.txtSpecificationValue2.Name = "txtSpecificationValue2";
            this.txtSpecificationValue2.ReadOnly = true;
            this.txtSpecificationValue2.Size = new System.Drawing.Size(52, 20);
            this.txtSpecificationValue2.TabIndex = 929;
            this.txtSpecificationValue2.TabStop = false;
            // 
            // lblFail3
            // 
            this.lblFail3.AutoSize = true;
            this.lblFail3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFail3.ForeColor = System.Drawing.Color.Black;
            this.lblFail3.Location = new System.Drawing.Point(641, 487);
            this.lblFail3.Name = "lblFail3";
            this.lblFail3.Size = new System.Drawing.Size(34, 18);
            this.lblFail3.TabIndex = 934;
            this.lblFail3.Text = "Fail";
            // 
            // txtSpecificationValue3
            // 
            this.txtSpecificationValue3.Location = new System.Drawing.Point(614, 459);
            this.txtSpecificationValue3.Name = "txtSpecificationValue3";
            this.txtSpecificationValue3.ReadOnly = true;
            this.txtSpecificationValue3.Size = new System.Drawing.Size(52, 20);
            this.txtSpecificationValue3.TabIndex = 930;
            this.txtSpecificationValue3.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(65, 538);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(199, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 805;
            this.pictureBox1.TabStop = false;
            // 
            // lblMeanUoM3
            // 
            this.lblMeanUoM3.AutoSize = true;
            this.lblMeanUoM3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeanUoM3.Location = new System.Drawing.Point(720, 367);
            this.lblMeanUoM3.Name = "lblMeanUoM3";
            this.lblMeanUoM3.Size = new System.Drawing.Size(22, 16);
            this.lblMeanUoM3.TabIndex = 943;
            this.lblMeanUoM3.Text = "°C";
            // 
            // txtMean3
            // 
            this.txtMean3.Location = new System.Drawing.Point(614, 368);
            this.txtMean3.Name = "txtMean3";
            this.txtMean3.ReadOnly = true;
            this.txtMean3.Size = new System.Drawing.Size(100, 20);
            this.txtMean3.TabIndex = 942;
            this.txtMean3.TabStop = false;
            // 
            // lblMeanUoM2
            // 
            this.lblMeanUoM2.AutoSize = true;
            this.lblMeanUoM2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeanUoM2.Location = new System.Drawing.Point(476, 367);
            this.lblMeanUoM2.Name = "lblMeanUoM2";
            this.lblMeanUoM2.Size = new System.Drawing.Size(22, 16);
            this.lblMeanUoM2.TabIndex = 940;
            this.lblMeanUoM2.Text = "°C";
            // 
            // txtMean2
            // 
            this.txtMean2.Location = new System.Drawing.Point(370, 368);
            this.txtMean2.Name = "txtMean2";
            this.txtMean2.ReadOnly = true;
            this.txtMean2.Size = new System.Drawing.Size(100, 20);
            this.txtMean2.TabIndex = 939;
            this.txtMean2.TabStop = false;
            // 
            // lblMeanUoM1
            // 
            this.lblMeanUoM1.AutoSize = true;
            this.lblMeanUoM1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMeanUoM1.Location = new System.Drawing.Point(224, 371);
            this.lblMeanUoM1.Name = "lblMeanUoM1";
            this.lblMeanUoM1.Size = new System.Drawing.Size(25, 16);
            this.lblMeanUoM1.TabIndex = 937;
            this.lblMeanUoM1.Text = "J/g";
            // 
            // txtMean1
            // 
            this.txtMean1.Location = new System.Drawing.Point(118, 367);
            this.txtMean1.Name = "txtMean1";
            this.txtMean1.ReadOnly = true;
            this.txtMean1.Size = new System.Drawing.Size(100, 20);
            this.txtMean1.TabIndex = 936;
            this.txtMean1.TabStop = false;
            // 
            // lblMean1
            // 
            this.lblMean1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMean1.Location = new System.Drawing.Point(3, 371);
            this.lblMean1.Name = "lblMean1";
            this.lblMean1.Size = new System.Drawing.Size(105, 16);
            this.lblMean1.TabIndex = 935;
            this.lblMean1.Text = "Mean";
            this.lblMean1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMean2
            // 
            this.lblMean2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMean2.Location = new System.Drawing.Point(258, 371);
            this.lblMean2.Name = "lblMean2";
            this.lblMean2.Size = new System.Drawing.Size(105, 16);
            this.lblMean2.TabIndex = 944;
            this.lblMean2.Text = "Mean";
            this.lblMean2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblMean3
            // 
            this.lblMean3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMean3.Location = new System.Drawing.Point(503, 371);
            this.lblMean3.Name = "lblMean3";
            this.lblMean3.Size = new System.Drawing.Size(105, 16);
            this.lblMean3.TabIndex = 945;
            this.lblMean3.Text = "Mean";
            this.lblMean3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ModThermalUncertainty
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.lblMean3);
            this.Controls.Add(this.lblMean2);
            this.Controls.Add(this.lblMeanUoM3);
            this.Controls.Add(this.txtMean3);
            this.Controls.Add(this.lblMeanUoM2);
            this.Controls.Add(this.txtMean2);
            this.Controls.Add(this.lblMeanUoM1);
            this.Controls.Add(this.txtMean1);
            this.Controls.Add(this.lblMean1);
            this.Controls.Add(this.pnlHide);
            this.Controls.Add(this.lblFail3);
            this.Controls.Add(this.lblFail2);
            this.Controls.Add(this.txtSpecificationValue3);
            this.Controls.Add(this.lblPass3);
            this.Controls.Add(this.txtSpecificationValue2);
            this.Controls.Add(this.lblFormula3);
            this.Controls.Add(this.lblFail1);
            this.Controls.Add(this.lblSpecification3);
            this.Controls.Add(this.lblPass2);
            this.Controls.Add(this.lblUncertaintyUoM3);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.txtUncertainty3);
            this.Controls.Add(this.lblFormula2);
            this.Controls.Add(this.lblUncertainty3);
            this.Controls.Add(this.txtSpecificationValue1);
            this.Controls.Add(this.lblStandardDeviationUoM3);
            this.Controls.Add(this.lblSpecification2);
            this.Controls.Add(this.txtStandardDeviation3);
            this.Controls.Add(this.lblStandardDeviation3);
            this.Controls.Add(this.lblUncertaintyUoM2);
            this.Controls.Add(this.lblUoM3_10);
            this.Controls.Add(this.lblStandardDeviation1);
            this.Controls.Add(this.lblRun3_10);
            this.Controls.Add(this.txtUncertainty2);
            this.Controls.Add(this.txtReading3_10);
            this.Controls.Add(this.lblUoM3_9);
            this.Controls.Add(this.lblUncertainty2);
            this.Controls.Add(this.lblRun3_9);
            this.Controls.Add(this.lblTestType1);
            this.Controls.Add(this.txtReading3_9);
            this.Controls.Add(this.lblStandardDeviationUoM2);
            this.Controls.Add(this.lblUoM3_8);
            this.Controls.Add(this.txtReading1_1);
            this.Controls.Add(this.lblRun3_8);
            this.Controls.Add(this.txtStandardDeviation2);
            this.Controls.Add(this.txtReading3_8);
            this.Controls.Add(this.lblFormula1);
            this.Controls.Add(this.lblUoM3_7);
            this.Controls.Add(this.lblUoM2_10);
            this.Controls.Add(this.lblRun3_7);
            this.Controls.Add(this.lblTemperatureUoM);
            this.Controls.Add(this.txtReading3_7);
            this.Controls.Add(this.lblRun2_10);
            this.Controls.Add(this.lblUoM3_6);
            this.Controls.Add(this.lblPass1);
            this.Controls.Add(this.lblRun3_6);
            this.Controls.Add(this.txtReading2_10);
            this.Controls.Add(this.txtReading3_6);
            this.Controls.Add(this.txtTemperature);
            this.Controls.Add(this.lblUoM3_5);
            this.Controls.Add(this.lblUoM2_9);
            this.Controls.Add(this.lblRun3_5);
            this.Controls.Add(this.lblRun1_1);
            this.Controls.Add(this.txtReading3_5);
            this.Controls.Add(this.lblRun2_9);
            this.Controls.Add(this.lblUoM3_4);
            this.Controls.Add(this.lblTemperature);
            this.Controls.Add(this.lblRun3_4);
            this.Controls.Add(this.txtReading2_9);
            this.Controls.Add(this.txtReading3_4);
            this.Controls.Add(this.lblUoM1_1);
            this.Controls.Add(this.lblUoM3_3);
            this.Controls.Add(this.lblUoM2_8);
            this.Controls.Add(this.lblRun3_3);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.txtReading3_3);
            this.Controls.Add(this.lblRun2_8);
            this.Controls.Add(this.lblUoM3_2);
            this.Controls.Add(this.txtReading1_2);
            this.Controls.Add(this.lblRun3_2);
            this.Controls.Add(this.txtReading2_8);
            this.Controls.Add(this.txtReading3_2);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblUoM3_1);
            this.Controls.Add(this.lblUoM2_7);
            this.Controls.Add(this.lblRun3_1);
            this.Controls.Add(this.lblRun1_2);
            this.Controls.Add(this.txtReading3_1);
            this.Controls.Add(this.lblRun2_7);
            this.Controls.Add(this.lblTestType3);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.txtReading2_7);
            this.Controls.Add(this.lblUoM1_2);
            this.Controls.Add(this.lblUoM2_6);
            this.Controls.Add(this.pnlHide2);
            this.Controls.Add(this.lblRun2_6);
            this.Controls.Add(this.txtReading1_3);
            this.Controls.Add(this.txtReading2_6);
            this.Controls.Add(this.lblUoM2_5);
            this.Controls.Add(this.lblSpecification1);
            this.Controls.Add(this.lblRun2_5);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.txtReading2_5);
            this.Controls.Add(this.lblRun1_3);
            this.Controls.Add(this.lblUoM2_4);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblRun2_4);
            this.Controls.Add(this.lblUoM1_3);
            this.Controls.Add(this.txtReading2_4);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.lblUoM2_3);
            this.Controls.Add(this.lblUncertaintyUoM1);
            this.Controls.Add(this.lblRun2_3);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.txtReading2_3);
            this.Controls.Add(this.txtReading1_4);
            this.Controls.Add(this.lblUoM2_2);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblRun2_2);
            this.Controls.Add(this.lblRun1_4);
            this.Controls.Add(this.txtReading2_2);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.lblUoM2_1);
            this.Controls.Add(this.txtUncertainty1);
            this.Controls.Add(this.lblRun2_1);
            this.Controls.Add(this.lblRun1_9);
            this.Controls.Add(this.txtReading2_1);
            this.Controls.Add(this.lblUoM1_4);
            this.Controls.Add(this.lblTestType2);
            this.Controls.Add(this.lblStandardDeviation2);
            this.Controls.Add(this.lblUoM1_9);
            this.Controls.Add(this.txtReading1_5);
            this.Controls.Add(this.txtReading1_9);
            this.Controls.Add(this.lblUncertainty1);
            this.Controls.Add(this.lblUoM1_8);
            this.Controls.Add(this.lblRun1_5);
            this.Controls.Add(this.txtReading1_10);
            this.Controls.Add(this.lblUoM1_5);
            this.Controls.Add(this.lblRun1_8);
            this.Controls.Add(this.lblStandardDeviationUoM1);
            this.Controls.Add(this.txtReading1_8);
            this.Controls.Add(this.txtReading1_6);
            this.Controls.Add(this.lblRun1_10);
            this.Controls.Add(this.lblRun1_6);
            this.Controls.Add(this.lblUoM1_7);
            this.Controls.Add(this.txtStandardDeviation1);
            this.Controls.Add(this.lblRun1_7);
            this.Controls.Add(this.lblUoM1_6);
            this.Controls.Add(this.lblUoM1_10);
            this.Controls.Add(this.txtReading1_7);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ModThermalUncertainty";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ModThermalUncertainty_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ModThermalUncertainty_KeyDown);
            this.Load += new System.EventHandler(this.ModThermalUncertainty_Load);
            this.pnlHide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

		#region Methods

        /// <summary>
        /// Hides unused columns and slides the remaining ones by 120 pixels to close the gap. The
        /// two checks are independent: with only heat flow off, columns 2 and 3 move left; with
        /// only the onset test off, columns 1 and 2 move right; with both off, column 2 moves left
        /// then right and ends where the designer placed it.
        /// </summary>
        private void ConfigureScreen(int heatFlowTest, int onsetTemperatureTest)
		{
			// The heat flow column is kept whenever the device model is "TGA/DSC1", whatever
			// heatFlowTest says.
			if (heatFlowTest != 1 && Utilities.cr.DeviceModel != "TGA/DSC1")
			{
				lblTestType1.Visible = false;
				lblRun1_1.Visible = false;
				lblRun1_2.Visible = false;
				lblRun1_3.Visible = false;
				lblRun1_4.Visible = false;
				lblRun1_5.Visible = false;
				lblRun1_6.Visible = false;
				lblRun1_7.Visible = false;
				lblRun1_8.Visible = false;
				lblRun1_9.Visible = false;
				lblRun1_10.Visible = false;
				lblUoM1_1.Visible = false;
				lblUoM1_2.Visible = false;
				lblUoM1_3.Visible = false;
				lblUoM1_4.Visible = false;
				lblUoM1_5.Visible = false;
				lblUoM1_6.Visible = false;
				lblUoM1_7.Visible = false;
				lblUoM1_8.Visible = false;
				lblUoM1_9.Visible = false;
				lblUoM1_10.Visible = false;
                lblMean1.Visible = false;
                txtMean1.Visible = false;
                lblMeanUoM1.Visible = false;
				lblStandardDeviation1.Visible = false;
				txtStandardDeviation1.Visible = false;
				lblStandardDeviationUoM1.Visible = false;
				lblUncertainty1.Visible = false;
				lblSpecification1.Visible = false;
				lblFormula1.Visible = false;
				lblFail1.Visible = false;
				lblPass1.Visible = false;
				txtUncertainty1.Visible = false;
				txtSpecificationValue1.Visible = false;
				
				lblUncertaintyUoM1.Visible = false;
				for (int i =0; i < txtArrReading1.Length; i++)
				{
					txtArrReading1[i].Visible = false;
				}

				// Shifting column 3 as well as column 2 keeps their spacing; for example
				// lblTestType2 moves from x 319 to 199 and lblTestType3 from 578 to 458.
				lblTestType3.Left -= 120;
				lblRun3_1.Left -= 120;
				lblRun3_2.Left -= 120;
				lblRun3_3.Left -= 120;
				lblRun3_4.Left -= 120;
				lblRun3_5.Left -= 120;
				lblRun3_6.Left -= 120;
				lblRun3_7.Left -= 120;
				lblRun3_8.Left -= 120;
				lblRun3_9.Left -= 120;
				lblRun3_10.Left -= 120;
				lblUoM3_1.Left -= 120;
				lblUoM3_2.Left -= 120;
				lblUoM3_3.Left -= 120;
				lblUoM3_4.Left -= 120;
				lblUoM3_5.Left -= 120;
				lblUoM3_6.Left -= 120;
				lblUoM3_7.Left -= 120;
				lblUoM3_8.Left -= 120;
				lblUoM3_9.Left -= 120;
				lblUoM3_10.Left -= 120;
				lblStandardDeviation3.Left -= 120;
				lblUncertainty3.Left -= 120;
				lblSpecification3.Left -= 120;
				lblFormula3.Left -= 120;
				lblFail3.Left -= 120;
				lblPass3.Left -= 120;
				txtStandardDeviation3.Left -= 120;
				txtUncertainty3.Left -= 120;
				txtSpecificationValue3.Left -= 120;
				lblStandardDeviationUoM3.Left -= 120;
				lblUncertaintyUoM3.Left -= 120;
                lblMean3.Left -= 120;
                txtMean3.Left -= 120;
                lblMeanUoM3.Left -= 120;
				for (int i =0; i < txtArrReading3.Length; i++)
				{
					txtArrReading3[i].Left -= 120;
				}

				lblTestType2.Left -= 120;
				lblRun2_1.Left -= 120;
				lblRun2_2.Left -= 120;
				lblRun2_3.Left -= 120;
				lblRun2_4.Left -= 120;
				lblRun2_5.Left -= 120;
				lblRun2_6.Left -= 120;
				lblRun2_7.Left -= 120;
				lblRun2_8.Left -= 120;
				lblRun2_9.Left -= 120;
				lblRun2_10.Left -= 120;
				lblUoM2_1.Left -= 120;
				lblUoM2_2.Left -= 120;
				lblUoM2_3.Left -= 120;
				lblUoM2_4.Left -= 120;
				lblUoM2_5.Left -= 120;
				lblUoM2_6.Left -= 120;
				lblUoM2_7.Left -= 120;
				lblUoM2_8.Left -= 120;
				lblUoM2_9.Left -= 120;
				lblUoM2_10.Left -= 120;
				lblStandardDeviation2.Left -= 120;
				lblUncertainty2.Left -= 120;
				lblSpecification2.Left -= 120;
				lblFormula2.Left -= 120;
				lblFail2.Left -= 120;
				lblPass2.Left -= 120;
				txtStandardDeviation2.Left -= 120;
				txtUncertainty2.Left -= 120;
				txtSpecificationValue2.Left -= 120;
				lblStandardDeviationUoM2.Left -= 120;
				lblUncertaintyUoM2.Left -= 120;
                lblMean2.Left -= 120;
                txtMean2.Left -= 120;
                lblMeanUoM2.Left -= 120;
				for (int i =0; i < txtArrReading2.Length; i++)
				{
					txtArrReading2[i].Left -= 120;
				}
			}

			// Any value other than 1 removes the sample temperature column.
			if (onsetTemperatureTest != 1)
			{
				lblTestType3.Visible = false;
				lblRun3_1.Visible = false;
				lblRun3_2.Visible = false;
				lblRun3_3.Visible = false;
				lblRun3_4.Visible = false;
				lblRun3_5.Visible = false;
				lblRun3_6.Visible = false;
				lblRun3_7.Visible = false;
				lblRun3_8.Visible = false;
				lblRun3_9.Visible = false;
				lblRun3_10.Visible = false;
				lblUoM3_1.Visible = false;
				lblUoM3_2.Visible = false;
				lblUoM3_3.Visible = false;
				lblUoM3_4.Visible = false;
				lblUoM3_5.Visible = false;
				lblUoM3_6.Visible = false;
				lblUoM3_7.Visible = false;
				lblUoM3_8.Visible = false;
				lblUoM3_9.Visible = false;
				lblUoM3_10.Visible = false;
				lblStandardDeviation3.Visible = false;
				lblUncertainty3.Visible = false;
				lblSpecification3.Visible = false;
				lblFormula3.Visible = false;
				lblFail3.Visible = false;
				lblPass3.Visible = false;
				txtStandardDeviation3.Visible = false;
				txtUncertainty3.Visible = false;
				txtSpecificationValue3.Visible = false;
				lblStandardDeviationUoM3.Visible = false;
				lblUncertaintyUoM3.Visible = false;
                lblMean3.Visible = false;
                txtMean3.Visible = false;
                lblMeanUoM3.Visible = false;
				for (int i =0; i < txtArrReading3.Length; i++)
				{
					txtArrReading3[i].Visible = false;
				}

				// Column 1 is shifted even when the first block already hid it; that only changes
				// where an invisible control sits. A visible heat flow reading box moves from x
				// 118 to 238.
				lblTestType1.Left += 120;
				lblRun1_1.Left += 120;
				lblRun1_2.Left += 120;
				lblRun1_3.Left += 120;
				lblRun1_4.Left += 120;
				lblRun1_5.Left += 120;
				lblRun1_6.Left += 120;
				lblRun1_7.Left += 120;
				lblRun1_8.Left += 120;
				lblRun1_9.Left += 120;
				lblRun1_10.Left += 120;
				lblUoM1_1.Left += 120;
				lblUoM1_2.Left += 120;
				lblUoM1_3.Left += 120;
				lblUoM1_4.Left += 120;
				lblUoM1_5.Left += 120;
				lblUoM1_6.Left += 120;
				lblUoM1_7.Left += 120;
				lblUoM1_8.Left += 120;
				lblUoM1_9.Left += 120;
				lblUoM1_10.Left += 120;
				lblStandardDeviation1.Left += 120;
				lblUncertainty1.Left += 120;
				lblSpecification1.Left += 120;
				lblFormula1.Left += 120;
				lblFail1.Left += 120;
				lblPass1.Left += 120;
				txtStandardDeviation1.Left += 120;
				txtUncertainty1.Left += 120;
				txtSpecificationValue1.Left += 120;
				lblStandardDeviationUoM1.Left += 120;
				lblUncertaintyUoM1.Left += 120;
                lblMean1.Left += 120;
                txtMean1.Left += 120;
                lblMeanUoM1.Left += 120;
				for (int i =0; i < txtArrReading1.Length; i++)
				{
					txtArrReading1[i].Left += 120;
				}

				lblTestType2.Left += 120;
				lblRun2_1.Left += 120;
				lblRun2_2.Left += 120;
				lblRun2_3.Left += 120;
				lblRun2_4.Left += 120;
				lblRun2_5.Left += 120;
				lblRun2_6.Left += 120;
				lblRun2_7.Left += 120;
				lblRun2_8.Left += 120;
				lblRun2_9.Left += 120;
				lblRun2_10.Left += 120;
				lblUoM2_1.Left += 120;
				lblUoM2_2.Left += 120;
				lblUoM2_3.Left += 120;
				lblUoM2_4.Left += 120;
				lblUoM2_5.Left += 120;
				lblUoM2_6.Left += 120;
				lblUoM2_7.Left += 120;
				lblUoM2_8.Left += 120;
				lblUoM2_9.Left += 120;
				lblUoM2_10.Left += 120;
				lblStandardDeviation2.Left += 120;
				lblUncertainty2.Left += 120;
				lblSpecification2.Left += 120;
				lblFormula2.Left += 120;
				lblFail2.Left += 120;
				lblPass2.Left += 120;
				txtStandardDeviation2.Left += 120;
				txtUncertainty2.Left += 120;
				txtSpecificationValue2.Left += 120;
				lblStandardDeviationUoM2.Left += 120;
				lblUncertaintyUoM2.Left += 120;
                lblMean2.Left += 120;
                txtMean2.Left += 120;
                lblMeanUoM2.Left += 120;
				for (int i =0; i < txtArrReading2.Length; i++)
				{
					txtArrReading2[i].Left += 120;
				}
			}
		}

		/// <summary>
		/// Updates the report with the user entered data
		/// </summary>
		/// <param name="cr"></param>
		private void UpdateReport(DataAccess.CertificateReport cr)
		{
			// The standard deviation is stored as shown, while uncertainty and mean get a unit
			// appended; column 1 takes its unit from lblUoM1_1 ("J/g") and columns 2 and 3 take it
			// from lblTemperatureUoM ("°C").
			cr.ReportThermalFields.Test1StandardDeviation = txtStandardDeviation1.Text;
			cr.ReportThermalFields.Test1Uncertainty = txtUncertainty1.Text + " " + lblUoM1_1.Text;
			// Uses the mean kept by the last Leave run rather than txtMean1, formatted to three
			// decimals, so a mean of 12.5 becomes "12.500 J/g".
			cr.ReportThermalFields.Test1Average = _average[0].ToString("F3") + " " + lblUoM1_1.Text;
			cr.ReportThermalFields.Test1Result = _testResult[0];
			cr.ReportThermalFields.Test2StandardDeviation = txtStandardDeviation2.Text;
			cr.ReportThermalFields.Test2Uncertainty = txtUncertainty2.Text + " " + lblTemperatureUoM.Text;
			cr.ReportThermalFields.Test2Average = _average[1].ToString("F3") + " " + lblTemperatureUoM.Text;
			cr.ReportThermalFields.Test2Result = _testResult[1];
			cr.ReportThermalFields.Test3StandardDeviation = txtStandardDeviation3.Text;
			cr.ReportThermalFields.Test3Uncertainty = txtUncertainty3.Text + " " + lblTemperatureUoM.Text;
			cr.ReportThermalFields.Test3Average = _average[2].ToString("F3") + " " + lblTemperatureUoM.Text;
			cr.ReportThermalFields.Test3Result = _testResult[2];

			// Run numbers count only visible boxes and restart at 1 for each column, so a hidden
			// column adds no uncertainty rows at all.
			int i = 0;

			foreach (TextBox reading in txtArrReading1)
			{
				if (reading.Visible)
				{
					i ++;
					DataAccess.CertificateReport.ReportThermalUncertaintyData uncertaintyData = new DataAccess.CertificateReport.ReportThermalUncertaintyData();
					uncertaintyData.Reading = reading.Text + " " + lblUoM1_1.Text;
					uncertaintyData.Run = i;
					uncertaintyData.Test = 1;
					// Each call passes a new data object keyed by Test and Run; how an existing
					// step with the same key is treated is up to AddUpdateUncertaintyStep.
					cr.ReportThermalFields.AddUpdateUncertaintyStep(uncertaintyData);
				}
			}
			i = 0;
			foreach (TextBox reading in txtArrReading2)
			{
				if (reading.Visible)
				{
					i ++;
					DataAccess.CertificateReport.ReportThermalUncertaintyData uncertaintyData = new DataAccess.CertificateReport.ReportThermalUncertaintyData();
					uncertaintyData.Reading = reading.Text + " " + lblTemperatureUoM.Text;
					uncertaintyData.Run = i;
					uncertaintyData.Test = 2;
					cr.ReportThermalFields.AddUpdateUncertaintyStep(uncertaintyData);
				}
			}
			i = 0;
			foreach (TextBox reading in txtArrReading3)
			{
				if (reading.Visible)
				{
					i ++;
					DataAccess.CertificateReport.ReportThermalUncertaintyData uncertaintyData = new DataAccess.CertificateReport.ReportThermalUncertaintyData();
					uncertaintyData.Reading = reading.Text + " " + lblTemperatureUoM.Text;
					uncertaintyData.Run = i;
					uncertaintyData.Test = 3;
					cr.ReportThermalFields.AddUpdateUncertaintyStep(uncertaintyData);
				}
			}
			cr.ReportThermalFields.Temperature = txtTemperature.Text + " " + lblTemperatureUoM.Text;
			// Set after every other field so the report flag is raised only once this page has
			// written its data.
			cr.udf_bit_1 = true;
		}

		private void lblNext_Click(object sender, System.EventArgs e)
		{
			// _isValidClosing is set before validation so the Hide below does not trigger the
			// close prompt.
			Utilities.LblFlash(lblNext, Utilities.ButtonType.Next);
			_isValidClosing = true;
			//	validate last text box
			if (txtReading1_10.Visible)
			{
				// Clicking a label does not take focus from a text box, so the box being edited
				// may never raise Leave; calling the handler for run 10 of each visible column
				// recomputes that column's statistics before they are checked and saved.
				txtReading1_Leave(txtReading1_10, new EventArgs());
			}
			if (txtReading2_10.Visible)
			{
				txtReading2_Leave(txtReading2_10, new EventArgs());
			}
			if (txtReading3_10.Visible)
			{
				txtReading3_Leave(txtReading3_10, new EventArgs());
			}
			// On failure the form stays open, DataIsValid has already shown its messages, and
			// nothing is written to the report.
			if (!DataIsValid())
			{
				return;
			}
			UpdateReport(Utilities.cr);
			// Records the navigation step before the dialog result is set, so the owner sees the
			// step once it regains control.
			Utilities.cr.timeStamp.AddStep("Uncertainty", "Next");
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		/// <summary>
		/// Every check runs and may show its own message box. Each column reports only its first
		/// empty visible reading because of the break. Focus goes to the last failing control
		/// found, which is a reading box whenever one is empty, else the temperature box. Only the
		/// temperature is tested as numeric here; readings are normalised by their Leave handler.
		/// </summary>
		private bool DataIsValid()
		{
			bool status = true;
			Control errorControl = null;
			if (txtTemperature != null && txtTemperature.Visible)
			{
				if (txtTemperature.Text.Length == 0)
				{
					status = false;
					errorControl = txtTemperature;
					MessageBox.Show("Required Field Missing: Temperature");
				}
				// This runs even after the empty check failed, so an empty temperature can raise
				// two messages, depending on what Utilities.IsNumeric returns for an empty string.
				if (!Utilities.IsNumeric(txtTemperature.Text))
				{
					status = false;
					errorControl = txtTemperature;
					MessageBox.Show("Ambient temperature must be a number", "Temperature input error");
				}
			}
			foreach (TextBox txtReading in txtArrReading1)
			{
				if (txtReading != null && txtReading.Visible)
				{
					if (txtReading.Text.Length == 0)
					{
						status = false;
						errorControl = txtReading;
						MessageBox.Show("Required Field Missing: Reading");
						break;
					}
				}
			}
			foreach (TextBox txtReading in txtArrReading2)
			{
				if (txtReading != null && txtReading.Visible)
				{
					if (txtReading.Text.Length == 0)
					{
						status = false;
						errorControl = txtReading;
						MessageBox.Show("Required Field Missing: Reading");
						break;
					}
				}
			}
			foreach (TextBox txtReading in txtArrReading3)
			{
				if (txtReading != null && txtReading.Visible)
				{
					if (txtReading.Text.Length == 0)
					{
						status = false;
						errorControl = txtReading;
						MessageBox.Show("Required Field Missing: Reading");
						break;
					}
				}
			}
			if (errorControl != null)
			{
				errorControl.Focus();
			}
			return status;
		}

		/// <summary>
		/// Sets the flag so the Closing prompt is skipped, tells Utilities a backward step is under
		/// way, and returns DialogResult.No to the caller without saving anything from this page.
		/// </summary>
		private void lblBack_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(lblBack, Utilities.ButtonType.Next);
			_isValidClosing = true;
			Utilities.SetBack(true);
			Utilities.cr.timeStamp.AddStep("Uncertainty", "Back");
			this.DialogResult = DialogResult.No;
			this.Hide();
		}

		private double GetStandardDeviationFromTextArray(TextBox[] txtArr)
		{
			double returnValue;
			ArrayList dataArray = new ArrayList();
			foreach (TextBox txt in txtArr)
			{
				if (txt != null && txt.Visible)
				{
					try
					{
						// An empty box throws FormatException here and therefore counts as a
						// reading of 0.
						dataArray.Add(Convert.ToDouble(txt.Text));
					}
					catch (FormatException)
					{
						dataArray.Add(0D);
					}
				}
			}
			// ArrayList.ToArray with typeof(double) yields a typed array that can be cast to
			// double[], which the calculation needs.
			double[] data = (double[])dataArray.ToArray(typeof(double));
			returnValue = Calculations.StandardDeviation(data, true);
			return returnValue;
		}

		/// <summary>
		/// Normalises the box just left, then recomputes the whole heat flow column: standard
		/// deviation, uncertainty, mean and the pass or fail label. The Leave handlers for columns
		/// 2 and 3 follow the same steps against the melting point reference.
		/// </summary>
		private void txtReading1_Leave(object sender, System.EventArgs e)
		{
			txtReading_TextChanged(sender, e);
			double stdDev = GetStandardDeviationFromTextArray(txtArrReading1);
			txtStandardDeviation1.Text = stdDev.ToString("F3");
			// Reading the rounded text back means the uncertainty is built from the displayed
			// value: 0.0124 shows as "0.012", giving 0.024 before the floor.
			stdDev = Convert.ToDouble(txtStandardDeviation1.Text);
			double dblUncertainty = stdDev * 2;
			// Twice the standard deviation is floored at 0.05, so 0.024 becomes 0.05, while a
			// standard deviation of 0.031 gives 0.062 unchanged, which is then passed to
			// GetSignificantFigures with 2.
			if (dblUncertainty < .05)
			{
				dblUncertainty = .05;
			}
			txtUncertainty1.Text = Utilities.GetSignificantFigures(dblUncertainty,2);
			double average = GetAverageFromTextArray(txtArrReading1);
			txtMean1.Text = average.ToString("F3");
			// Pass or fail depends on the mean alone, compared with the heat flow reference plus
			// or minus the heat flow tolerance.
			bool testResult = this.EvaluateTestResults(average, dblUncertainty, _referenceHeatFlow, _heatFlowTolerance);
			_average[0] = average;
			_testResult[0] = testResult ? 1 : 0;
			lblPass1.Visible = testResult;
			lblFail1.Visible = !testResult;
		}

		private void txtReading2_Leave(object sender, System.EventArgs e)
		{
			txtReading_TextChanged(sender, e);
			double stdDev = GetStandardDeviationFromTextArray(txtArrReading2);
			txtStandardDeviation2.Text = stdDev.ToString("F3");
			stdDev = Convert.ToDouble(txtStandardDeviation2.Text);
			double dblUncertainty = stdDev * 2;
			if (dblUncertainty < .05)
			{
				dblUncertainty = .05;
			}
			txtUncertainty2.Text = Utilities.GetSignificantFigures(dblUncertainty,2);
			double average = GetAverageFromTextArray(txtArrReading2);
			txtMean2.Text = average.ToString("F3");
			// Column 2 is judged against the melting point reference with the furnace tolerance.
			bool testResult = EvaluateTestResults(average, dblUncertainty, _referenceMeltingPoint, _furnaceTolerance);
			_average[1] = average;
			_testResult[1] = testResult ? 1 : 0;
			lblPass2.Visible = testResult;
			lblFail2.Visible = !testResult;
		}

		private void txtReading3_Leave(object sender, System.EventArgs e)
		{
			txtReading_TextChanged(sender, e);
			double stdDev = GetStandardDeviationFromTextArray(txtArrReading3);
			txtStandardDeviation3.Text = stdDev.ToString("F3");
			stdDev = Convert.ToDouble(txtStandardDeviation3.Text);
			double dblUncertainty = stdDev * 2;
			if (dblUncertainty < .05)
			{
				dblUncertainty = .05;
			}
			txtUncertainty3.Text = Utilities.GetSignificantFigures(dblUncertainty,2);
			double average = GetAverageFromTextArray(txtArrReading3);
			txtMean3.Text = average.ToString("F3");
			// Column 3 is judged against the same melting point reference as column 2, but with
			// the sample tolerance.
			bool testResult = EvaluateTestResults(average, dblUncertainty, _referenceMeltingPoint, _sampleTolerance);
			_average[2] = average;
			_testResult[2] = testResult ? 1 : 0;
			lblPass3.Visible = testResult;
			lblFail3.Visible = !testResult;
		}

		/// <summary>
		/// Sums every box in the array, visible or not, and divides by the array length, which is
		/// always 10 here. Text that fails to parse adds 0 and still counts in the divisor, so five
		/// readings of 100 with five empty boxes give a mean of 50.
		/// </summary>
		private double GetAverageFromTextArray(TextBox[] txtArrReading)
		{
			double average = 0;
			foreach (TextBox txt in txtArrReading)
			{
				try
				{
					average += Convert.ToDouble(txt.Text);
				}
				catch (FormatException)
				{
					average += 0;
				}
			}
			average = average / Convert.ToDouble(txtArrReading.Length);
			return average;
		}

		/// <summary>
		/// The band is inclusive at both ends: with a specification of 100 and a tolerance of 1,
		/// means of 99 and 101 pass while 101.01 fails.
		/// </summary>
		private bool EvaluateTestResults(double average, double uncertainty, double specification, double tolerance) 
		{
			if (average > (specification + tolerance) ||
				average < (specification - tolerance))
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Copies the shared header data into the banner and footer labels, replacing the designer
		/// placeholders.
		/// </summary>
		private void LoadHeader()
		{
			DataAccess.HeaderInfo hder = Utilities.GetHeaderData();
			lblTechnician.Text = hder._technicianNameHeader;
			lblVersion.Text = hder._softwareVersionHeader;
			lblSerial.Text = hder._serialNumberHeader;
			lblModelName.Text = hder._modelNameHeader;
			lblVersion.Text = hder._softwareVersionHeader;
			lblCertificate.Text = hder._reportType;
		}
		#endregion

		#region Events
		/// <summary>
		/// Closes caused by Next, Back or a confirmed Cancel pass straight through. Any other close
		/// asks first: Yes cancels the certificate and ends the whole process with
		/// Environment.Exit, and No sets e.Cancel so the form stays open.
		/// </summary>
		private void ModThermalUncertainty_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (!_isValidClosing)
			{
				DialogResult dr = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
				if (dr == DialogResult.Yes)
				{
					Utilities.CancelCert();
					Environment.Exit(0);// END THE APPLICATION!!!
				}
				else
				{
					e.Cancel = true;
				}
			}
		}

		/// <summary>
		/// Stores the window position with Utilities before asking. Only a Yes answer sets the
		/// flag, logs the step and hides with DialogResult.Cancel; No leaves the page untouched.
		/// </summary>
		private void lblCancel_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(lblCancel, Utilities.ButtonType.Cancel);
			Utilities.UpdateScreenPosition(this.Top, this.Left);
			if (MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				_isValidClosing = true;
				Utilities.cr.timeStamp.AddStep("Uncertainty", "Cancel");
				this.DialogResult = DialogResult.Cancel;
				this.Hide();
			}
		}

		/// <summary>
		/// KeyPreview is on, so these Alt shortcuts reach the form whichever control has focus.
		/// Alt+C cancels, Alt+Right goes forward only while Next is visible, and Alt+Left goes back
		/// only while Back is visible.
		/// </summary>
		private void ModThermalUncertainty_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.C && e.Alt) 
			{
				lblCancel_Click(sender, e);
			}
			else if (lblNext.Visible && e.KeyCode == Keys.Right && e.Alt) 
			{ 
				lblNext_Click(sender, e);
			}
			else if (e.KeyCode == Keys.Left && e.Alt) 
			{
				if (lblBack.Visible)
					lblBack_Click(sender, e);
			}
		}
		#endregion

		/// <summary>
		/// Clears the flag whenever the form loads, so the close prompt is armed while the user is
		/// on this page.
		/// </summary>
		private void ModThermalUncertainty_Load(object sender, System.EventArgs e)
		{
			_isValidClosing = false;
		}

		/// <summary>
		/// Called from each reading Leave handler rather than from a TextChanged event. It rewrites
		/// the box in place: text that Utilities.IsNumeric rejects becomes "0", and anything else
		/// is parsed and reformatted to two decimals, so "12.3456" becomes "12.35" and later
		/// statistics use that rounded value.
		/// </summary>
		private void txtReading_TextChanged(object sender, System.EventArgs e)
		{
			TextBox sndr = (TextBox)sender;
			if (!Utilities.IsNumeric(sndr.Text))
			{
				sndr.Text = "0";
			}
			double returnValue = 0D;
			try 
			{
				returnValue = Convert.ToDouble(sndr.Text);
				sndr.Text = returnValue.ToString("F2");
			}
			catch (FormatException)
			{
				sndr.Text = "0";
			}
		}

		/// <summary>
		/// A rejected temperature is reported once and replaced with "0", so DataIsValid later sees
		/// a number rather than the rejected text.
		/// </summary>
		private void txtTemperature_Leave(object sender, System.EventArgs e)
		{
			if (!Utilities.IsNumeric(txtTemperature.Text))
			{
				MessageBox.Show("Ambient temperature must be a number", "Temperature input error");
				txtTemperature.Text = "0";
			}		
		}
	}
	#endregion
}
