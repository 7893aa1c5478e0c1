/*
 * A Windows Forms screen for a repeatability test: rows of without-load and loaded readings with
 * difference boxes, plus a reference weight, allowable error, standard deviation and deviation.
 * Each parameterized constructor binds the designer controls into row-indexed arrays and writes
 * the GetUoM text into the unit labels. It then loads the working device, its model and a
 * repeatability record through DataAccess.Utilities. Finally it passes each integer option to a
 * ConfigureX method, which shows, hides, locks or prefills controls or stores the option in a
 * field. The arrays and the working records must be filled before the configure calls, because
 * those calls index the arrays and read the records.
 */
using System;
using System.ComponentModel;
using System.Timers;
using System.Windows.Forms;
using System.IO.Pipes;
using System.Resources;




namespace Core
{
    public partial class ModRepeatability : Form
    {
        private TextBox txtDifference3;
        private TextBox txtDifference2;
        private TextBox txtDifference1;
        private Label lblCertificate;
        private PictureBox pictureBox2;
        private Label lblTechnician;
        private Label lblVersion;
        private Label lblUoM12;
        private TextBox txtUncertainty;
        private Label lblCancel;
        private TextBox txtDifference5;
        private TextBox txtDifference4;
        private Label lbl5;
        private Label lbl4;
        private Label lblResolution;
        private Label lblCapacity;
        private Label lblModelName;
        private Label lblSerial;
        private Label lbl3;
        private Label lbl2;
        private Label lbl1;
        private Label lblU7;
        private Label lblU4;
        private Label lblU1;
        private Label lblU8;
        private Label lblU5;
        private Label lblU2;
        private Label lblU9;
        private Label lblU6;
        private Label lblU3;
        private Label lblU15;
        private Label lblU12;
        private Label lblU14;
        private Label lblU11;
        private Label lblU13;
        private Label lblU10;
        private PictureBox pictureBox3;
        private TextBox txtAllowableErrorUoM;
        private Label lblU55;
        private Label lblNext;
        private Label label55;
        private Label lblUoM1;
        private Label lblPassed;
        private TextBox txtReference;
        private TextBox txtStdDev;
        private Label lblU16;
        private Label lblSource;
        private Label lblU31;
        private Label lblU28;
        private Label lblU30;
        private Label lblU27;
        private Label lblU29;
        private Label lblU26;
        private Label lblU25;
        private Label lblU22;
        private Label lblU19;
        private Label lblU24;
        private Label lblU21;
        private Label lblU18;
        private Label lblU23;
        private Label lblU20;
        private Label lblU17;
        private TextBox txtDifference10;
        private TextBox txtDifference9;
        private TextBox txtDifference8;
        private TextBox txtDifference7;
        private TextBox txtDifference6;
        private Label lbl10;
        private Label lbl9;
        private Label lbl8;
        private Label lbl7;
        private Label lbl6;
        private Label lblAsFound;
        private Panel pnlHide;
        private Label label5;
        private CheckBox chkTestNA;
        private Label lblUncertainty;
        private Label lblDifference;
        private Label lblLoaded;
        private Label lblEmpty;
        private Label lblTestName;
        private Label lblAllowableErr;
        private Label lblPass;
        private Label lblRefWeight;
        private Label lblStandDev;
        private Label lblSave;
        private Label lblBack;
        private NumericUpDown numEmpty1;
        private NumericUpDown numEmpty2;
        private NumericUpDown numEmpty3;
        private NumericUpDown numEmpty4;
        private NumericUpDown numEmpty5;
        private NumericUpDown numEmpty10;
        private NumericUpDown numEmpty9;
        private NumericUpDown numEmpty8;
        private NumericUpDown numEmpty7;
        private NumericUpDown numEmpty6;
        private NumericUpDown numLoaded10;
        private NumericUpDown numLoaded9;
        private NumericUpDown numLoaded8;
        private NumericUpDown numLoaded7;
        private NumericUpDown numLoaded6;
        private NumericUpDown numLoaded5;
        private NumericUpDown numLoaded4;
        private NumericUpDown numLoaded3;
        private NumericUpDown numLoaded2;
        private NumericUpDown numLoaded1;
        private ComboBox ddlPoints;
        private Label lblNumPoints;
        private CheckBox chkTare;
        private TextBox txtDeviation;
        private Label lblUoM13;
        private Label lblDeviation;

        private string _referenceWeightCheck = "";

        /// <summary>
        /// Only builds the designer controls; the row arrays stay full of nulls, so
        /// CreateBlankFramework and the configure methods need a form built by a parameterized
        /// constructor.
        /// </summary>
        public ModRepeatability()
        {
            InitializeComponent();
        }
        
        public ModRepeatability(Int32 TestWeightValues, Int32 TestWeightEditable, Int32 NumberRepeats, Int32 NumberRepeatsEditable, Int32 NumberRepeatsLAB,
            Int32 NumberRepeatsIND, Int32 AllowableError, Int32 SecondRepeatability, Int32 WithoutLoadColumn, Int32 DifferenceColumn,
            Int32 StandardDeviationCalc, Int32 StandardDeviationDisplayed, Int32 TareCheckbox, Int32 AllowableComparison, Int32 DeviationCalc, Int32 ControlMode,
            Boolean isSecondRepeatability, Int32 DifferenceCalc)
        {
            // LoadStrings and DisplayStrings run right after the designer build, before any
            // control is grouped or configured.
            InitializeComponent();
            LoadStrings();
            DisplayStrings();

            //Create our arrays for use with the manual controls
            caLbl[0] = lbl1; caLbl[1] = lbl2; caLbl[2] = lbl3; caLbl[3] = lbl4; caLbl[4] = lbl5;
            // caLbl[i] is the caption of repeat row i + 1, so index 0 is lbl1 and index 9 is
            // lbl10.
            caLbl[5] = lbl6; caLbl[6] = lbl7; caLbl[7] = lbl8; caLbl[8] = lbl9; caLbl[9] = lbl10;

            // caEmpty holds the without-load reading of each row, in the same row order as caLbl.
            caEmpty[0] = numEmpty1; caEmpty[1] = numEmpty2; caEmpty[2] = numEmpty3; caEmpty[3] = numEmpty4; caEmpty[4] = numEmpty5;
            caEmpty[5] = numEmpty6; caEmpty[6] = numEmpty7; caEmpty[7] = numEmpty8; caEmpty[8] = numEmpty9; caEmpty[9] = numEmpty10;

            // caLoaded holds the loaded reading of each row; ConfigureTestWeightValues prefills
            // all ten entries.
            caLoaded[0] = numLoaded1; caLoaded[1] = numLoaded2; caLoaded[2] = numLoaded3; caLoaded[3] = numLoaded4; caLoaded[4] = numLoaded5;
            caLoaded[5] = numLoaded6; caLoaded[6] = numLoaded7; caLoaded[7] = numLoaded8; caLoaded[8] = numLoaded9; caLoaded[9] = numLoaded10;

            // caDifference holds each row's difference box; ConfigureDifferenceColumn hides all
            // ten when option 1 is passed.
            caDifference[0] = txtDifference1; caDifference[1] = txtDifference2; caDifference[2] = txtDifference3; caDifference[3] = txtDifference4; caDifference[4] = txtDifference5;
            caDifference[5] = txtDifference6; caDifference[6] = txtDifference7; caDifference[7] = txtDifference8; caDifference[8] = txtDifference9; caDifference[9] = txtDifference10;

            // caU keeps three labels per row for indices 0 to 29: i * 3 for the without-load
            // column and i * 3 + 2 for the difference column. For row 4 (i = 3) that is caU[9] =
            // lblU10 and caU[11] = lblU12.
            caU[0] = lblU1; caU[1] = lblU2; caU[2] = lblU3; caU[3] = lblU4; caU[4] = lblU5;
            caU[5] = lblU6; caU[6] = lblU7; caU[7] = lblU8; caU[8] = lblU9; caU[9] = lblU10;
            caU[10] = lblU11; caU[11] = lblU12; caU[12] = lblU13; caU[13] = lblU14; caU[14] = lblU15;
            caU[15] = lblU16; caU[16] = lblU17; caU[17] = lblU18; caU[18] = lblU19; caU[19] = lblU20;
            caU[20] = lblU21; caU[21] = lblU22; caU[22] = lblU23; caU[23] = lblU24; caU[24] = lblU25;
            caU[25] = lblU26; caU[26] = lblU27; caU[27] = lblU28; caU[28] = lblU29; caU[29] = lblU30;
            // The last three slots hold labels outside the row grid; caU[32] is lblUoM1, which
            // ConfigureStandardDeviationDisplayed also hides directly.
            caU[30] = lblU31; caU[31] = lblU55; caU[32] = lblUoM1;

            // Unit labels for the ten added-load inputs, in row order.
            caUAddedLoad[0] = lblUAddedLoad1; caUAddedLoad[1] = lblUAddedLoad2; caUAddedLoad[2] = lblUAddedLoad3; caUAddedLoad[3] = lblUAddedLoad4;
            caUAddedLoad[4] = lblUAddedLoad5; caUAddedLoad[5] = lblUAddedLoad6; caUAddedLoad[6] = lblUAddedLoad7; caUAddedLoad[7] = lblUAddedLoad8;
            caUAddedLoad[8] = lblUAddedLoad9; caUAddedLoad[9] = lblUAddedLoad10;

            // Unit labels for the ten txtIPR boxes; the loop below uses this array's length to
            // index caUAddedLoad too, so both must stay at ten entries.
            caUIPR[0] = lblUIPR1; caUIPR[1] = lblUIPR2; caUIPR[2] = lblUIPR3; caUIPR[3] = lblUIPR4;
            caUIPR[4] = lblUIPR5; caUIPR[5] = lblUIPR6; caUIPR[6] = lblUIPR7; caUIPR[7] = lblUIPR8;
            caUIPR[8] = lblUIPR9; caUIPR[9] = lblUIPR10;

            // Added-load inputs per row, index i for row i + 1.
            caAddedLoad[0] = numAdditionalLoad1; caAddedLoad[1] = numAdditionalLoad2; caAddedLoad[2] = numAdditionalLoad3; caAddedLoad[3] = numAdditionalLoad4;
            caAddedLoad[4] = numAdditionalLoad5; caAddedLoad[5] = numAdditionalLoad6; caAddedLoad[6] = numAdditionalLoad7; caAddedLoad[7] = numAdditionalLoad8;
            caAddedLoad[8] = numAdditionalLoad9; caAddedLoad[9] = numAdditionalLoad10;

            // txtIPR boxes per row, index i for row i + 1.
            caIPR[0] = txtIPR1; caIPR[1] = txtIPR2; caIPR[2] = txtIPR3; caIPR[3] = txtIPR4;
            caIPR[4] = txtIPR5; caIPR[5] = txtIPR6; caIPR[6] = txtIPR7; caIPR[7] = txtIPR8;
            caIPR[8] = txtIPR9; caIPR[9] = txtIPR10;

            // Writes the same GetUoM text into all 33 caU labels, including the labels that are
            // hidden later.
            for (Int32 i = 0; i < caU.Length; i++)
            {
                caU[i].Text = DataAccess.Utilities.GetUoM();
            }

            // A single loop fills both caUIPR and caUAddedLoad, which holds only while the two
            // arrays have equal length.
            for (Int32 i = 0; i < caUIPR.Length; i++)
            {
                caUIPR[i].Text = DataAccess.Utilities.GetUoM();
                caUAddedLoad[i].Text = DataAccess.Utilities.GetUoM();
            }

            // Two unit labels that sit outside the arrays get the same GetUoM text here.
            lblUoM13.Text = DataAccess.Utilities.GetUoM();
            lblCMVUoM.Text = DataAccess.Utilities.GetUoM();

            // The device comes from the shared DataAccess.Utilities state, and the model is looked
            // up by that device's model name and manufacturer.
            _workingDevice = DataAccess.Utilities._workingDevice;
            _workingModel = DataAccess.Model.GetFirstModelByModelName(_workingDevice.ModelName, _workingDevice.Manufacturer);

            //Load the repeatability record consistent with the current certificate being edited
            if (string.IsNullOrEmpty(DataAccess.Utilities.cr.DeviceMTComparableModel))
            {
                // With no DeviceMTComparableModel on the current certificate, the repeatability
                // record is looked up by device; otherwise by the model found above. Either lookup
                // may give null, and the configure methods check for that.
                _workingRepeatability = DataAccess.Repeatability.GetRepeatability(DataAccess.Utilities._workingDevice);
            }
            else
            {
                _workingRepeatability = DataAccess.Repeatability.GetRepeatability(_workingModel);
            }

            // The flag is only stored here; no configure method in this form reads it.
            _isSecondRepeatability = isSecondRepeatability;

            // NumericUpDown throws ArgumentOutOfRangeException when Value goes above Maximum,
            // whose default is 100. Raising it first lets the reference weight be written into
            // every loaded box.
            for (Int32 i = 0; i < caLoaded.Length; i++)
            {
                caLoaded[i].Maximum = System.Int32.MaxValue;
            }


            // Runs ahead of the other options so that the reference weight and the loaded readings
            // are in place before SetupNumericControls and the remaining configuration.
            ConfigureTestWeightValues(TestWeightValues);

            SetupNumericControls();

            // Each option is applied on its own. A value that no case handles leaves the designer
            // state untouched, except in the visibility methods, which hide their control for any
            // value other than 1.
            ConfigureTestWeightEditable(TestWeightEditable);
            ConfigureNumberRepeats(NumberRepeats, NumberRepeatsLAB, NumberRepeatsIND);
            ConfigureNumberRepeatsEditable(NumberRepeatsEditable);
            // Runs after the reference weight and the repeat count are set, so its CALCULATED case
            // sees those values already in the controls.
            ConfigureAllowableError(AllowableError);
            ConfigureSecondRepeatability(SecondRepeatability);
            ConfigureWithoutLoadColumn(WithoutLoadColumn);
            ConfigureDifferenceColumn(DifferenceColumn);
            // The difference, standard deviation, comparison and deviation options only set fields
            // here and change no control.
            ConfigureDifferenceCalculation(DifferenceCalc);
            ConfigureStandardDeviationCalc(StandardDeviationCalc);
            ConfigureStandardDeviationDisplayed(StandardDeviationDisplayed);
            ConfigureTareCheckbox(TareCheckbox);
            ConfigureAllowableComparison(AllowableComparison);
            ConfigureDeviationCalc(DeviationCalc);
            ConfigureControlMode(ControlMode);
        }

        /// <summary>
        /// Reapplies the reference-weight and allowable-error options against the records this form
        /// already holds. The guard in ConfigureTestWeightValues keeps the reference box from being
        /// registered twice for modification tracking.
        /// </summary>
        public void CreateBlankFramework(DataAccess.CertificateReport cr, Int32 testWeightValue, Int32 allowableError)
        {
            DataAccess.CertificateReport.ReportRepeatability rr = new DataAccess.CertificateReport.ReportRepeatability();

            // Overwrites txtReference and every caLoaded value whenever the chosen source yields a
            // numeric weight.
            ConfigureTestWeightValues(testWeightValue);
            ConfigureAllowableError(allowableError);
        }

        /// <summary>
        /// Same set-up as the other parameterized constructor, except that it stores range in
        /// _range instead of the second-repeatability flag and leaves lblCMVUoM unset.
        /// </summary>
        public ModRepeatability(Int32 TestWeightValues, Int32 TestWeightEditable, Int32 NumberRepeats, Int32 NumberRepeatsEditable, Int32 NumberRepeatsLAB,
            Int32 NumberRepeatsIND, Int32 AllowableError, Int32 SecondRepeatability, Int32 WithoutLoadColumn, Int32 DifferenceColumn,
            Int32 StandardDeviationCalc, Int32 StandardDeviationDisplayed, Int32 TareCheckbox, Int32 AllowableComparison, Int32 DeviationCalc, Int32 ControlMode, 
            Int32 range, Int32 DifferenceCalc)
        {
            // The steps below mirror the other constructor and must keep the same order: arrays,
            // unit text, records, Maximum, then the options.
            InitializeComponent();
            LoadStrings();
            DisplayStrings();

            //Create our arrays for use with the manual controls
            caLbl[0] = lbl1; caLbl[1] = lbl2; caLbl[2] = lbl3; caLbl[3] = lbl4; caLbl[4] = lbl5;
            caLbl[5] = lbl6; caLbl[6] = lbl7; caLbl[7] = lbl8; caLbl[8] = lbl9; caLbl[9] = lbl10;

            caEmpty[0] = numEmpty1; caEmpty[1] = numEmpty2; caEmpty[2] = numEmpty3; caEmpty[3] = numEmpty4; caEmpty[4] = numEmpty5;
            caEmpty[5] = numEmpty6; caEmpty[6] = numEmpty7; caEmpty[7] = numEmpty8; caEmpty[8] = numEmpty9; caEmpty[9] = numEmpty10;

            caLoaded[0] = numLoaded1; caLoaded[1] = numLoaded2; caLoaded[2] = numLoaded3; caLoaded[3] = numLoaded4; caLoaded[4] = numLoaded5;
            caLoaded[5] = numLoaded6; caLoaded[6] = numLoaded7; caLoaded[7] = numLoaded8; caLoaded[8] = numLoaded9; caLoaded[9] = numLoaded10;

            caDifference[0] = txtDifference1; caDifference[1] = txtDifference2; caDifference[2] = txtDifference3; caDifference[3] = txtDifference4; caDifference[4] = txtDifference5;
            caDifference[5] = txtDifference6; caDifference[6] = txtDifference7; caDifference[7] = txtDifference8; caDifference[8] = txtDifference9; caDifference[9] = txtDifference10;

            caU[0] = lblU1; caU[1] = lblU2; caU[2] = lblU3; caU[3] = lblU4; caU[4] = lblU5;
            caU[5] = lblU6; caU[6] = lblU7; caU[7] = lblU8; caU[8] = lblU9; caU[9] = lblU10;
            caU[10] = lblU11; caU[11] = lblU12; caU[12] = lblU13; caU[13] = lblU14; caU[14] = lblU15;
            caU[15] = lblU16; caU[16] = lblU17; caU[17] = lblU18; caU[18] = lblU19; caU[19] = lblU20;
            caU[20] = lblU21; caU[21] = lblU22; caU[22] = lblU23; caU[23] = lblU24; caU[24] = lblU25;
            caU[25] = lblU26; caU[26] = lblU27; caU[27] = lblU28; caU[28] = lblU29; caU[29] = lblU30;
            caU[30] = lblU31; caU[31] = lblU55; caU[32] = lblUoM1;

            caUAddedLoad[0] = lblUAddedLoad1; caUAddedLoad[1] = lblUAddedLoad2; caUAddedLoad[2] = lblUAddedLoad3; caUAddedLoad[3] = lblUAddedLoad4;
            caUAddedLoad[4] = lblUAddedLoad5; caUAddedLoad[5] = lblUAddedLoad6; caUAddedLoad[6] = lblUAddedLoad7; caUAddedLoad[7] = lblUAddedLoad8;
            caUAddedLoad[8] = lblUAddedLoad9; caUAddedLoad[9] = lblUAddedLoad10;

            caUIPR[0] = lblUIPR1; caUIPR[1] = lblUIPR2; caUIPR[2] = lblUIPR3; caUIPR[3] = lblUIPR4;
            caUIPR[4] = lblUIPR5; caUIPR[5] = lblUIPR6; caUIPR[6] = lblUIPR7; caUIPR[7] = lblUIPR8;
            caUIPR[8] = lblUIPR9; caUIPR[9] = lblUIPR10;

            caAddedLoad[0] = numAdditionalLoad1; caAddedLoad[1] = numAdditionalLoad2; caAddedLoad[2] = numAdditionalLoad3; caAddedLoad[3] = numAdditionalLoad4;
            caAddedLoad[4] = numAdditionalLoad5; caAddedLoad[5] = numAdditionalLoad6; caAddedLoad[6] = numAdditionalLoad7; caAddedLoad[7] = numAdditionalLoad8;
            caAddedLoad[8] = numAdditionalLoad9; caAddedLoad[9] = numAdditionalLoad10;

            caIPR[0] = txtIPR1; caIPR[1] = txtIPR2; caIPR[2] = txtIPR3; caIPR[3] = txtIPR4;
            caIPR[4] = txtIPR5; caIPR[5] = txtIPR6; caIPR[6] = txtIPR7; caIPR[7] = txtIPR8;
            caIPR[8] = txtIPR9; caIPR[9] = txtIPR10; 

            for (Int32 i = 0; i < caU.Length; i++)
            {
                caU[i].Text = DataAccess.Utilities.GetUoM();
            }

            for (Int32 i = 0; i < caUIPR.Length; i++)
            {
                caUIPR[i].Text = DataAccess.Utilities.GetUoM();
                caUAddedLoad[i].Text = DataAccess.Utilities.GetUoM();
            }
            
            lblUoM13.Text = DataAccess.Utilities.GetUoM();

            _workingDevice = DataAccess.Utilities._workingDevice;
            _workingModel = DataAccess.Model.GetFirstModelByModelName(_workingDevice.ModelName, _workingDevice.Manufacturer);

            //Load the repeatability record consistent with the current certificate being edited
            if (string.IsNullOrEmpty(DataAccess.Utilities.cr.DeviceMTComparableModel))
            {
                // Same device-or-model choice for the repeatability record as in the first
                // constructor.
                _workingRepeatability = DataAccess.Repeatability.GetRepeatability(DataAccess.Utilities._workingDevice);
            }
            else
            {
                _workingRepeatability = DataAccess.Repeatability.GetRepeatability(_workingModel);
            }

            // Stored only in this constructor; forms built the other way keep the default 0.
            _range = range;

            // Raised before ConfigureTestWeightValues for the same reason as in the first
            // constructor, since writing a weight above 100 would otherwise throw.
            for (Int32 i = 0; i < caLoaded.Length; i++)
            {
                caLoaded[i].Maximum = System.Int32.MaxValue;
            }


            // The reference weight is applied before SetupNumericControls and before the remaining
            // options, as in the first constructor.
            ConfigureTestWeightValues(TestWeightValues);

            SetupNumericControls();

            ConfigureTestWeightEditable(TestWeightEditable);
            ConfigureNumberRepeats(NumberRepeats, NumberRepeatsLAB, NumberRepeatsIND);
            ConfigureNumberRepeatsEditable(NumberRepeatsEditable);
            ConfigureAllowableError(AllowableError);
            ConfigureSecondRepeatability(SecondRepeatability);
            ConfigureWithoutLoadColumn(WithoutLoadColumn);
            ConfigureDifferenceColumn(DifferenceColumn);
            ConfigureDifferenceCalculation(DifferenceCalc);
            ConfigureStandardDeviationCalc(StandardDeviationCalc);
            ConfigureStandardDeviationDisplayed(StandardDeviationDisplayed);
            ConfigureTareCheckbox(TareCheckbox);
            ConfigureAllowableComparison(AllowableComparison);
            ConfigureDeviationCalc(DeviationCalc);
            ConfigureControlMode(ControlMode);
        }

        /// <summary>
        /// Picks the source of the reference weight, then seeds the loaded readings from it and
        /// records the starting weight. Options other than 1 and 2 keep whatever txtReference
        /// already shows and still run the seeding step below.
        /// </summary>
        private void ConfigureTestWeightValues(Int32 option)
        {
            switch (option)
            {
                case 1:
                    // FROM SPECIFICATION
                    if (_workingRepeatability != null && _workingRepeatability.RefWt > 0)
                    {
                        // A record with RefWt of 0 or less leaves the box untouched. The weight is
                        // written with the format string that Calculations.GetPrecisionD returns
                        // for that same value.
                        txtReference.Text = _workingRepeatability.RefWt.ToString(Calculations.GetPrecisionD(_workingRepeatability.RefWt));
                    }
                    break;

                case 2:
                    // LAST TIME USED ON THIS DEVICE
                    if (_workingDevice.LastTimeRepeatabilityWeightsApplied != "-1")
                    {
                        // A stored value of "-1" is skipped, so the box keeps its earlier text.
                        txtReference.Text = _workingDevice.LastTimeRepeatabilityWeightsApplied;
                    }
                    break;

                default:
                    break;
            }

            // The reference weight set here is the baseline that later edits are compared against,
            // and the loaded readings start at it.
            if (DataAccess.Utilities.IsNumeric(txtReference.Text))
            {
                // Text that is not numeric leaves _initialReferenceWeight and the loaded values as
                // they were. For example, "200" sets all ten loaded boxes to 200.
                _initialReferenceWeight = Convert.ToDouble(txtReference.Text);
                for (Int32 i = 0; i < caLoaded.Length; i++)
                {
                    caLoaded[i].Value = Convert.ToDecimal(txtReference.Text);
                }
            }
            // An empty name means the reference box has not been registered yet, so a repeat call
            // from CreateBlankFramework adds no second tracking entry.
            if (_initialReferenceWeightModificationName == "")
            {
                // The key is the form name and the control name joined by an underscore, and the
                // returned name is kept for this form.
                _initialReferenceWeightModificationName = DataAccess.Utilities.cr.ModificationDetected.AddControl(this.Name + "_" + txtReference.Name);
            }
        }

        /// <summary>
        /// Option 2 always locks the reference box and option 3 decides by the certificate state.
        /// Any other value keeps the designer setting.
        /// </summary>
        private void ConfigureTestWeightEditable(Int32 option)
        {
            switch (option)
            {
                case 2:
                    // FIXED
                    txtReference.ReadOnly = true;
                    txtReference.TabStop = false;
                    break;

                case 3:
                    // DEFAULT: editable only while As Found (ENAC also after malfunction or skip)
                    bool editable = !DataAccess.Utilities.IsAsLeft;
                    // Only the two ENAC report types can reopen the box during As Left. For
                    // example, As Left with a malfunctioning device on an ENAC report gives
                    // editable = true, while the same state on another report type stays locked.
                    if (DataAccess.Utilities.cr.ReportType == "ENAC" || DataAccess.Utilities.cr.ReportType == "ENACSub")
                    {
                        if (DataAccess.Utilities.IsMalfunctioning() || DataAccess.Utilities.SkipAsFound())
                        {
                            editable = true;
                        }
                    }
                    // ReadOnly and TabStop are set together, so a locked box is also skipped when
                    // tabbing.
                    txtReference.ReadOnly = !editable;
                    txtReference.TabStop = editable;
                    break;
            }
        }

        /// <summary>
        /// Chooses the repeat count by device type. A positive type-specific count overrides the
        /// general count.
        /// </summary>
        private void ConfigureNumberRepeats(Int32 numberRepeats, Int32 numberRepeatsLAB, Int32 numberRepeatsIND)
        {
            Int32 points = numberRepeats;
            // With numberRepeats 5, LAB 0 and IND 3, an "Industrial" device gets 3 and any other
            // device gets 5, because a LAB count of 0 does not override.
            if (DataAccess.Utilities.GetDeviceType() == "Industrial" && numberRepeatsIND > 0)
            {
                points = numberRepeatsIND;
            }
            else if (DataAccess.Utilities.GetDeviceType() != "Industrial" && numberRepeatsLAB > 0)
            {
                points = numberRepeatsLAB;
            }
            // A count of zero or below returns before any control changes, leaving the designer's
            // rows and ddlPoints as they were.
            if (points <= 0)
            {
                return;
            }
            // The rows are laid out for the count before ddlPoints shows it as text.
            UpdateControls(points);
            ddlPoints.Text = points.ToString();
        }

        private void ConfigureNumberRepeatsEditable(Int32 option)
        {
            // Only option 2 locks the count. Every other value leaves ddlPoints as the designer
            // set it.
            if (option == 2)
            {
                // FIXED
                ddlPoints.Enabled = false;
                ddlPoints.TabStop = false;
            }
        }

        /// <summary>
        /// Fills and locks txtAllowableErrorUoM according to the option. Options outside 1 to 3
        /// leave the box unchanged.
        /// </summary>
        private void ConfigureAllowableError(Int32 option)
        {
            switch (option)
            {
                case 1:
                    // FROM SPECIFICATION
                    if (_workingRepeatability != null)
                    {
                        // TolWt is turned into a double and rendered by ConvertScientific. A null
                        // record skips the fill but still locks the box below, so it keeps its
                        // previous text.
                        txtAllowableErrorUoM.Text = DataAccess.Utilities.ConvertScientific(Convert.ToDouble(_workingRepeatability.TolWt));
                    }
                    // The value comes from the record, so the technician cannot edit it.
                    txtAllowableErrorUoM.ReadOnly = true;
                    txtAllowableErrorUoM.TabStop = false;
                    break;

                case 2:
                    // CALCULATED
                    CalculateAllowableError();
                    txtAllowableErrorUoM.ReadOnly = true;
                    txtAllowableErrorUoM.TabStop = false;
                    break;

                // Only this option makes the allowable error editable and reachable by Tab.
                case 3:
                    // ENTERED BY THE TECHNICIAN
                    txtAllowableErrorUoM.ReadOnly = false;
                    txtAllowableErrorUoM.TabStop = true;
                    break;
            }
        }

        private void ConfigureSecondRepeatability(Int32 option)
        {
            // The checkbox is shown only for option 1; any other value hides it, even if the
            // designer made it visible.
            chk2ndRepeatability.Visible = (option == 1);
        }

        private void ConfigureWithoutLoadColumn(Int32 option)
        {
            // Option 1 removes the whole without-load column: the header, every caEmpty box and
            // the matching unit label caU[i * 3].
            if (option == 1)
            {
                // NO EMPTY (WITHOUT LOAD) READINGS
                lblEmpty.Visible = false;
                for (Int32 i = 0; i < caEmpty.Length; i++)
                {
                    caEmpty[i].Visible = false;
                    // For i from 0 to 9 this hides caU[0], caU[3] up to caU[27], the first label
                    // of each row triple.
                    caU[i * 3].Visible = false;
                }
            }
        }

        private void ConfigureDifferenceColumn(Int32 option)
        {
            // Option 1 removes the difference column together with its unit labels.
            if (option == 1)
            {
                // NO DIFFERENCE COLUMN
                lblDifference.Visible = false;
                for (Int32 i = 0; i < caDifference.Length; i++)
                {
                    caDifference[i].Visible = false;
                    // For i from 0 to 9 this hides caU[2], caU[5] up to caU[29], the third label
                    // of each row triple.
                    caU[i * 3 + 2].Visible = false;
                }
            }
        }

        private void ConfigureDifferenceCalculation(Int32 option)
        {
            // The raw option is kept as it is; nothing in this form branches on it.
            _configureDifferenceCalc = option;
        }

        /// <summary>
        /// Only a flag is set here; the standard deviation display is not touched.
        /// </summary>
        private void ConfigureStandardDeviationCalc(Int32 option)
        {
            // 1: standard deviation of the loaded readings, otherwise of the differences
            _configureStdDevWithload = (option == 1);
        }

        private void ConfigureStandardDeviationDisplayed(Int32 option)
        {
            // Option 2 hides the standard deviation row; any other value leaves it visible.
            if (option == 2)
            {
                // HIDDEN
                lblStandDev.Visible = false;
                txtStdDev.Visible = false;
                // lblUoM1 is also caU[32], so the unit text the constructor wrote stays set but
                // cannot be seen.
                lblUoM1.Visible = false;
            }
        }

        private void ConfigureTareCheckbox(Int32 option)
        {
            // The tare checkbox is visible only for option 1.
            chkTare.Visible = (option == 1);
        }

        /// <summary>
        /// Only a flag is set here; txtDeviation and txtStdDev are left unchanged.
        /// </summary>
        private void ConfigureAllowableComparison(Int32 option)
        {
            // 1: the allowable error is compared with the standard deviation, otherwise with the deviation
            _configureAllowableCompareStdDev = (option == 1);
        }

        private void ConfigureDeviationCalc(Int32 option)
        {
            // The raw option is kept as it is in _configureDeviationCalc.
            _configureDeviationCalc = option;
        }

        private void ConfigureControlMode(Int32 option)
        {
            // The control-mode checkbox is visible only for option 1, while _controlMode keeps its
            // own initial value of true.
            chkControlMode.Visible = (option == 1);
        }

        private GroupBox grpMode;
        private RadioButton rdoD_10;
        private RadioButton rdoD_5;
        private TextBox txtEDeviation;
        private Label lblEDeviation;

        private Boolean _isValidClosing;
        private DateTime _serviceTaskStart;
        /// <summary>
        /// Starts at -1 and is not changed anywhere in this form.
        /// </summary>
        private Int32 _serviceTaskIndex = -1;
        private TextBox txtAvgRepeatability;
        private Label lblAvgRepeatability;
        private Double _resolution;
        private Boolean _allowableRecalcOnRefLeave;

        /// <summary>
        /// Empty until ConfigureTestWeightValues registers the reference box; a non-empty value
        /// blocks any second registration.
        /// </summary>
        private String _initialReferenceWeightModificationName = "";
        /// <summary>
        /// These placeholders are replaced by the constructors, so only the default constructor
        /// leaves them as empty new objects.
        /// </summary>
        private DataAccess.Model _workingModel = new DataAccess.Model();
        private DataAccess.Repeatability _workingRepeatability = new DataAccess.Repeatability();
        private DataAccess.Device _workingDevice = new DataAccess.Device();
        private Boolean _configureStdDevWithload = false;
        private Boolean _configureAllowableCompareStdDev = false;

        /// <summary>
        /// One slot per repeat row, filled in row order by the parameterized constructors and null
        /// until then.
        /// </summary>
        private NumericUpDown[] caEmpty = new NumericUpDown[10];
        private NumericUpDown[] caLoaded = new NumericUpDown[10];
        private TextBox[] caDifference = new TextBox[10];

        private Panel pnlHide2;
        private CheckBox chkCMV;
        private TextBox txtCMV;
        private Label lblCMVUoM;
        private Label lblCMV;
        private Label lblInfoSelectCMV;
        private Int32 _configureDeviationCalc;        //Represents how deviation is calculated
        private Int32 _configureDifferenceCalc;       //Represents how difference in normal and error columns will be calculated
        /// <summary>
        /// Thirty-three slots: ten row triples at indices 0 to 29 plus three extra labels at 30 to
        /// 32.
        /// </summary>
        private Label[] caU = new Label[33];
        private Label[] caLbl = new Label[10];

        //Added loads UOM's
        private Label[] caUAddedLoad = new Label[10];
        private Label[] caUIPR = new Label[10];

        private NumericUpDown[] caAddedLoad = new NumericUpDown[10];
        private TextBox[] caIPR = new TextBox[10];

        private Boolean isUpdated;
        private Boolean _firstLoad = true;
        private String _oldRefWeight = "";
        private String _oldAverageValue = "";
        private Boolean _isSecondRepeatability = false;
        /// <summary>
        /// Ten flags per column, matching the ten reading rows.
        /// </summary>
        private Boolean[] _hitTestEmpty = new Boolean[10];
        private Boolean[] _hitTestLoaded = new Boolean[10];
        private Int32 _oldLeftDeviation = 0;
        private Int32 _oldLeftDeviationUoM = 0;
        private Boolean _allowModificationTracking = false;

        /// <summary>
        /// Stays 0 unless txtReference holds numeric text when ConfigureTestWeightValues runs.
        /// </summary>
        private Double _initialReferenceWeight = 0;

        private Boolean _controlMode = true;
        private String _testType = "";

        /// <summary>
        /// Set only by the constructor that takes a range argument.
        /// </summary>
        private Int32 _range;

        private Double _unroundedStandardDeviation;

        private System.ComponentModel.Container components;
        private Label lblUIPR10;
        private Label lblUIPR9;
        private Label lblUIPR8;
        private Label lblUIPR7;
        private Label lblUIPR5;
        private Label lblUIPR4;
        private Label lblUIPR3;
        private Label lblUIPR2;
        private Label lblIPR;
        private Label lblUIPR1;
        private CheckBox chk2ndRepeatability;
        private CheckBox chkControlMode;
        private Label lblUAddedLoad6;
        private Label lblUAddedLoad10;
        private Label lblUAddedLoad9;
        private Label lblUAddedLoad8;
        private Label lblUAddedLoad7;
        private Label lblUAddedLoad5;
        private Label lblUAddedLoad4;
        private Label lblUAddedLoad3;
        private Label lblUAddedLoad2;
        private Label lblAddedLoad;
        private Label lblUAddedLoad1;
        private Label lblUIPR6;
        private TextBox txtIPR10;
        private TextBox txtIPR9;
        private TextBox txtIPR8;
        private TextBox txtIPR7;
        private TextBox txtIPR6;
        private TextBox txtIPR5;
        private TextBox txtIPR4;
        private TextBox txtIPR3;
        private TextBox txtIPR2;
        private TextBox txtIPR1;
        private NumericUpDown numAdditionalLoad10;
        private NumericUpDown numAdditionalLoad9;
        private NumericUpDown numAdditionalLoad8;
        private NumericUpDown numAdditionalLoad7;
        private NumericUpDown numAdditionalLoad6;
        private NumericUpDown numAdditionalLoad5;
        private NumericUpDown numAdditionalLoad4;
        private NumericUpDown numAdditionalLoad3;
        private NumericUpDown numAdditionalLoad2;
        private NumericUpDown numAdditionalLoad1;
    }
}
