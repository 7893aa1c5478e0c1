/*
 * Runs one wizard step for a tare test. The constructor decides whether CMV mode is on and which
 * weight boxes can be edited. Load then fills the tare and standard weight from the device, from
 * the first As Found entry or from the stored report, and may hide the form at once to skip the
 * step. Any change to the standard weight, tare or net result recomputes error (net minus
 * reference) and gross (reference plus tare), and checks the error against an allowable error
 * taken from the standard weight to show PASS or FAIL. Next and Save validate the fields, then
 * write one tare test entry per range and As Found flag into the shared certificate report, and
 * close with a DialogResult the caller uses to move on. Every closing path must set _cancelled,
 * because the Closing handler treats any other close as a request to cancel the whole certificate.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DataAccess;

namespace Core
{
	/// <summary>
	/// One step of the certificate wizard. It computes gross, error, allowable error and pass/fail
	/// for the tare test, and returns Yes (Save), OK (Next), No (Back) or Cancel.
	/// </summary>
	public class ModTareTest : Form
	{
        /// <summary>
        /// Lets the setup block in ModTareTest_Load run only on the first Load event; later Load
        /// events only reposition the form, redraw the header and reapply the key-field lock.
        /// </summary>
        private bool _firstLoad = true;
        /// <summary>
        /// Set only by ConfigureUseCMV. When true, txtCMV replaces the standard weight as the
        /// reference for error and gross, the standard weight box is read-only, F2 opens the weight
        /// selection and key filtering is off.
        /// </summary>
        private bool _CMV = false;
        /// <summary>
        /// Key returned by ModificationDetected.AddControl for the tare box; txtTareWeight_Leave
        /// passes it back to set or clear the modification flag.
        /// </summary>
        private string _initialTareWeightModificationName = "";
        /// <summary>
        /// Baseline for the 5% tare modification check. It is set in the constructor from the
        /// lookup, and Load replaces it with the device's saved value when one exists.
        /// </summary>
        private double _initialTareWeight = 0;
        private string _initialStandardWeightModificationName = "";
        /// <summary>
        /// Baseline for the 5% standard weight check, set the same way as _initialTareWeight.
        /// </summary>
        private double _initialStandardWeight = 0;
        /// <summary>
        /// Stays false until the first Load has set every value, so the Leave handlers ignore
        /// anything that happens during setup.
        /// </summary>
        private bool _allowModificationTracking = false;
        /// <summary>
        /// The three entered flags are set by the Enter handlers, or all at once in Edit and in As
        /// Found Resume; ValidateData refuses to continue while an editable box still has its flag
        /// false.
        /// </summary>
        private bool _standardWeightEntered = false;
        private bool _tareWeightEntered = false;
        private bool _netResultEntered = false;
        /// <summary>
        /// Tells ModTareTest_Closing that the close was intended, so no cancel prompt is shown.
        /// </summary>
        private bool _cancelled = false;
        /// <summary>
        /// The parameterless constructor keeps this fresh Device; the other constructor swaps in
        /// the shared working device before anything reads it.
        /// </summary>
        private DataAccess.Device _workingDevice = new DataAccess.Device();
        /// <summary>
        /// Only read in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Static, so every instance shares the last loaded table. LoadStrings replaces it on each
        /// construction.
        /// </summary>
        private static System.Collections.Hashtable _stringHash = new System.Collections.Hashtable();
		/// <summary>
		/// This constructor skips the CMV, editability and modification setup and keeps a fresh
		/// Device.
		/// </summary>
		public ModTareTest()
		{
			InitializeComponent();
            // The strings are only loaded here; DisplayStrings applies them to the controls later,
            // in Load.
            LoadStrings();
        }
        /// <summary>
        /// UseCMV 1 means conditional and 2 means always; any other value leaves CMV off. Both
        /// editability options take 1 (editable), 2 (fixed) or 3 (default), and any other value
        /// leaves the designer state unchanged.
        /// </summary>
        public ModTareTest(int UseCMV, int TareWeightEditable, int StandardWeightEditable)
        {
            InitializeComponent();
            LoadStrings();
            // From here on, the form reads and writes the shared working device rather than a
            // private copy.
            _workingDevice = DataAccess.Utilities._workingDevice;
            // Order matters: CMV is decided first, because the editability options below can
            // overwrite the ReadOnly state it sets.
            ConfigureUseCMV(UseCMV);
            ConfigureTareWeightEditable(TareWeightEditable);
            ConfigureStandardWeightEditable(StandardWeightEditable);
            // Both lookups take the device's own unit, so the starting weights are in the same
            // unit as the unit labels.
            _initialTareWeight = DataAccess.SpainLookup.GetTareWeight(_workingDevice, _workingDevice.UnitOfMeasure);
            _initialStandardWeight = DataAccess.SpainLookup.GetStandardWeight(_workingDevice, _workingDevice.UnitOfMeasure);
            // Assigning Text already raises the TextChanged handlers, so StandardWeightChanged and
            // the error and gross calculations first run here, before Load.
            this.txtTareWeight.Text = _initialTareWeight.ToString();
            this.txtStdWeight.Text = _initialStandardWeight.ToString();
            // The key is the form name, an underscore and the control name, for example
            // "ModTareTest_txtTareWeight", so each box has its own modification entry.
            string name = this.Name + "_" + this.txtTareWeight.Name;
            _initialTareWeightModificationName = Utilities.cr.ModificationDetected.AddControl(name);
            name = this.Name + "_" + this.txtStdWeight.Name;
            // The returned key is kept because txtStdWeight_Leave must pass exactly this value to
            // SetControlValue.
            _initialStandardWeightModificationName = Utilities.cr.ModificationDetected.AddControl(name);

            // The result shows PASS until the first calculation runs.
            lblPassFail.Text = getText("TEXT_PASS");
            lblPassFail.ForeColor = Color.Green;
        }
        /// <summary>
        /// Case 2 locks the box and removes it from the tab order. Case 3 sets ReadOnly and TabStop
        /// from one flag, so it can unlock a box as well as lock it.
        /// </summary>
        private void ConfigureTareWeightEditable(int option)
        {
            switch (option)
            {
                case 1:
                    // EDITABLE
                    break;
                
                case 2:
                    // FIXED
                    txtTareWeight.ReadOnly = true;
                    txtTareWeight.TabStop = false;
                    break;

                case 3:
                    // DEFAULT
                    bool tempCond2;
                    // In DEFAULT mode the field is editable only while As Found. ENAC and ENACSub
                    // reports also allow it when the device is malfunctioning or As Found is
                    // skipped.
                    tempCond2 = !Utilities.IsAsLeft;
                    if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                    {
                        if (Utilities.IsMalfunctioning() || Utilities.SkipAsFound())
                        {
                            tempCond2 = true;
                        }
                    }
                    // ReadOnly is the inverse of the flag, so an editable box also gets a tab stop
                    // and a locked one loses it.
                    txtTareWeight.ReadOnly = !tempCond2;
                    txtTareWeight.TabStop = tempCond2;
                    break;
                
                default:
                    break;
            }
        }
        /// <summary>
        /// Uses the same rules as ConfigureTareWeightEditable, applied to the standard weight box.
        /// </summary>
        private void ConfigureStandardWeightEditable(int option)
        {
            switch (option)
            {
                case 1:
                    // EDITABLE
                    break;
                
                case 2:
                    // FIXED
                    txtStdWeight.ReadOnly = true;
                    txtStdWeight.TabStop = false;
                    break;

                case 3:
                    // DEFAULT
                    bool tempCond2;
                    tempCond2 = !Utilities.IsAsLeft;
                    if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
                    {
                        if (Utilities.IsMalfunctioning() || Utilities.SkipAsFound())
                        {
                            tempCond2 = true;
                        }
                    }
                    txtStdWeight.ReadOnly = !tempCond2;
                    txtStdWeight.TabStop = tempCond2;
                    break;
                
                default:
                    break;
            }
        }
        /// <summary>
        /// Only options 1 and 2 can set _CMV to true. Because this runs once from the constructor,
        /// any other option leaves it false and CMV stays hidden.
        /// </summary>
        private void ConfigureUseCMV(int option)
        {
            switch(option)
            {
                case 1:
                    // CONDITIONAL
                    decimal dFinestResolution;
                    // dmin holds the absolute resolution limit in the device unit;
                    // dFinestResolution holds a pure ratio.
                    double dmin;
                    bool bIsE2;
                    
                    // This is the division count, capacity over finest resolution, as a decimal
                    // for the comparison with 1,000,000. For example, 6200 / 0.001 gives
                    // 6,200,000, which turns CMV on.
                    dFinestResolution = Convert.ToDecimal(Calculations.GetMaxCapacity());
                    dFinestResolution /= Convert.ToDecimal(Calculations.GetFinestResolution());
                
                    // The threshold is 0.0001 g expressed in the device unit, so the comparison
                    // works whatever unit the device uses.
                    dmin = Utilities.ConvertUnits(0.0001, "g", _workingDevice.UnitOfMeasure);

                    bIsE2 = false;
                    // bIsE2 becomes true as soon as any weight set has a class other than E2, and
                    // CMV is then off. An empty weight set array leaves it false, so the
                    // resolution tests decide.
                    for (int i = 0; i < Utilities.cr.WeightSetArray.Length; i++)
                    {
                        if (Utilities.cr.WeightSetArray[i].ClassOIML != "E2")
                        {
                            bIsE2 = true;
                            break;
                        }
                    }

                    // The tests run in this order and the first that applies wins: weight set
                    // class first, then finest resolution at or below 0.0001 g, then a division
                    // count above 1,000,000. For example, a finest resolution of 0.00001 g turns
                    // CMV on whatever the count.
                    if (bIsE2)
                    {
                        _CMV = false;
                    }
                    else if (Calculations.GetFinestResolution() <= dmin)
                    {
                        _CMV = true;
                    }
                    else if ((dFinestResolution > new Decimal(1000000)))
                    {
                        _CMV = true;
                    }
                    else
                    {
                        _CMV = false;
                    }
                    break;

                case 2:
                    // ALWAYS
                    _CMV = true;
                    break;

            }
            // The CMV label, box and unit label start hidden in the designer and are shown only
            // when _CMV is true.
            lblCMV.Visible = _CMV;
            this.txtCMV.Visible = _CMV;
            lblU6.Visible = _CMV;

            // SET SOME FIELDS TO READONLY IF USING CMV
            if (_CMV)
            {
                txtStdWeight.ReadOnly = true;
                txtStdWeight.BackColor = Color.LightCoral;
            }
        }
        /// <summary>
        /// Enabled is cleared rather than ReadOnly set, so the boxes cannot even take focus, and
        /// ValidateData skips their entered check.
        /// </summary>
        private void LockKeyFields()
        {
            this.txtTareWeight.Enabled = false;
            this.txtStdWeight.Enabled = false;
        }
        /// <summary>
        /// The position, the header and the As Found lock are applied on every Load; everything
        /// else is in the _firstLoad block.
        /// </summary>
        private void ModTareTest_Load(object sender, EventArgs e)
        {
            // The form opens where the previous screen was left, as recorded through
            // UpdateScreenPosition.
            this.Top = Utilities.top;
            this.Left = Utilities.left;
            LoadHeader();
            _cancelled = false;
            // The lock applies only in As Found and only when the LockKeyAsFoundFields setting is
            // on.
            if (!Utilities.IsAsLeft)
            {
                if (Utilities.LockKeyAsFoundFields)
                {
                    LockKeyFields();
                }
            }

            if (_firstLoad)
            {
                _firstLoad = false;

                // The division check only runs when the finest resolution is 1 or more in the
                // device unit; finer devices skip it.
                if(Calculations.GetFinestResolution() >= 1)
                {
                    // Number of divisions, capacity over d. With a capacity of 60000 and d = 2
                    // there are 30000 divisions, so this screen is skipped. No return follows, so
                    // the rest of the first-load setup still runs on the hidden form.
                    double divisions = Calculations.GetMaxCapacity() / Convert.ToDouble(Calculations.GetResolutionD(Calculations.GetMaxCapacity()));
                    if(divisions <= 30000.0)
                    {
                        // Going back passes through this skipped screen with No, so the wizard
                        // keeps stepping backwards instead of forward.
                        if (Utilities.IsBack())
                        {
                            Utilities.SetBack(true);
                            this.DialogResult = DialogResult.No;
                        }
                        else
                        {
                            this.DialogResult = DialogResult.OK;
                        }

                        // Setting _cancelled before Hide stops the Closing handler from asking
                        // about cancelling the certificate.
                        _cancelled = true;
                        this.Hide();
                    }
                }

                // Malfunction may already set a DialogResult and hide the form, but the setup
                // below still runs on the hidden form.
                if (Utilities.IsMalfunctioning() || Utilities.SkipAsFound())
                {
                    Malfunction();
                }
                DisplayStrings();
                // All seven unit labels show the same unit. UpdateReport appends lblU1's text to
                // every stored value.
                lblU1.Text = Utilities.GetUoM();
                lblU2.Text = Utilities.GetUoM();
                lblU3.Text = Utilities.GetUoM();
                lblU4.Text = Utilities.GetUoM();
                lblU5.Text = Utilities.GetUoM();
                lblU6.Text = Utilities.GetUoM();
                lblU7.Text = Utilities.GetUoM();

                // This is reapplied because ConfigureStandardWeightEditable runs after
                // ConfigureUseCMV in the constructor, and its DEFAULT case can clear ReadOnly
                // again.
                if (_CMV)
                {
                    txtStdWeight.ReadOnly = true;
                }

                // In Edit, the coral lock color set for CMV becomes chartreuse; ReadOnly stays as
                // set above.
                if (Utilities.GetStatus() == "Edit" && txtStdWeight.BackColor == Color.LightCoral)
                {
                    txtStdWeight.BackColor = Color.Chartreuse;
                }

                if (Utilities.IsAsLeft && !Utilities.IsMalfunctioning() && !Utilities.SkipAsFound())
                {
                    // Set Tare Test
                    CertificateReport.ReportTareTest rTareTest = new CertificateReport.ReportTareTest();
                    // As Left starts from the first stored As Found tare test, whatever its range.
                    for (int i = 0; i < Utilities.cr.TareTestArray.Length; i++)
                    {
                        if (Utilities.cr.TareTestArray[i] != null && Utilities.cr.TareTestArray[i].AsFound == true)
                        {
                            rTareTest = Utilities.cr.TareTestArray[i];
                            break;
                        }
                    }

                    // Each assignment raises its TextChanged handler, so StandardWeightChanged
                    // resets the net result's range before the value is set below.
                    txtTareWeight.Text = rTareTest.TareWeight.Split(' ')[0];
                    txtCMV.Text = rTareTest.CMV.Split(' ')[0];
                    txtStdWeight.Text = rTareTest.StdWeight.Split(' ')[0];
                    txtStdWeight.BackColor = Color.Chartreuse;
                    // SET THE NET RESULT TO DEFAULT VALUE
                    if (_CMV)
                    {
                        if (Utilities.IsNumeric(txtCMV.Text))
                        {
                            numNetResult.Value = Convert.ToDecimal(txtCMV.Text);
                        }
                    }
                    else
                    {
                        if (Utilities.IsNumeric(txtStdWeight.Text))
                        {
                            numNetResult.Value = Convert.ToDecimal(txtStdWeight.Text);
                        }
                    }
                    // The start value is rounded by CalculateRoundedCMVValue, then the spin box
                    // takes its decimal places from that rounded value.
                    decimal answer = numNetResult.Value;
                    numNetResult.Value = Calculations.CalculateRoundedCMVValue(answer);
                    // The decimal places come from the precision format of the rounded value, for
                    // example "F4" gives 4.
                    numNetResult.DecimalPlaces = Convert.ToInt32(Calculations.GetPrecisionD(numNetResult.Value).Substring(1));
                }
                else
                {
                    // In As Found, or when malfunctioning or skipping As Found, the weights
                    // UpdateDevice saved on an earlier Next replace the lookup values and become
                    // the new modification baselines.
                    DataAccess.Device d = DataAccess.Utilities._workingDevice;
                    // An empty udf_string_6 means nothing was saved, and the lookup values from
                    // the constructor stay in place.
                    if (d.udf_string_6 != "")
                    {
                        txtStdWeight.Text = d.udf_string_6;
                        txtTareWeight.Text = d.udf_string_5;
                        _initialTareWeight = Convert.ToDouble(txtTareWeight.Text);
                        _initialStandardWeight = Convert.ToDouble(txtStdWeight.Text);
                    }
                }

                if (Utilities.GetStatus() == "Edit" || (Utilities.GetStatus() == "Resume" && !Utilities.IsAsLeft))
                {
                    // The Save label is shown only in Edit; Resume gets the entered flags but not
                    // Save.
                    lblSave.Visible = Utilities.GetStatus() == "Edit";
                    // Edit, and Resume while As Found, load stored values, so these fields count
                    // as entered without being focused.
                    _tareWeightEntered = true;
                    _standardWeightEntered = true;
                    _netResultEntered = true;
                }

                if (Utilities.GetStatus() == "Edit" || (Utilities.GetStatus() == "Resume" && !Utilities.IsAsLeft))
                {
                    // InitTxtFields overwrites anything set above with the entry stored for this
                    // range and As Found flag.
                    InitTxtFields();
                }

                // The allowable error is shown first because DeterminePassFail reads it from
                // txtAllowableError.
                ShowAllowableError();

                DeterminePassFail();

                if ((Utilities.GetStatus() == "Resume") && 
                    (!Utilities.IsAsLeft))
                {
                    // Skip to End so that this screen is not seen twice.
                    _cancelled = true;
                    this.DialogResult = DialogResult.OK;
                    this.Hide();
                }
                // Tracking is enabled only after all values have been loaded, so loading them
                // never counts as a modification.
                _allowModificationTracking = true;
            }
        }
        /// <summary>
        /// Bound to txtStdWeight's KeyDown; every other key falls through to the normal TextBox
        /// handling.
        /// </summary>
        private void LaunchTestWeightSelection(object sender, KeyEventArgs e)
        {
            // The weight selection popup opens on F2 only when CMV is in use.
            if (e.KeyCode == Keys.F2 && _CMV)
            {
                LaunchTestWeightSelection(sender);
            }
        }
        /// <summary>
        /// Opens the weight selection, writes the chosen CMV and nominal weight into the boxes,
        /// then resets and rounds the net result the same way the As Left setup in Load does.
        /// </summary>
        private void LaunchTestWeightSelection(object sender)
        {
            // Only a TextBox sender is accepted; the sender is passed on to the leave handler.
            if (sender.GetType() != typeof(TextBox))
            {
                return;
            }

            TextBox txtInput = (TextBox)sender;

            // The ShowDialog result is not checked; the popup's _CMV and _nominal are read as they
            // stand.
            Core.Popups.CertCMVSelection cmvSelection = new Core.Popups.CertCMVSelection();
            cmvSelection.ShowDialog();
            // The CMV is formatted with the precision GetPrecisionD returns for the CMV itself.
            txtCMV.Text = cmvSelection._CMV.ToString(Calculations.GetPrecisionD(cmvSelection._CMV));
            // Setting the text raises StandardWeightChanged, which resets the range and the net
            // result before the rounding below.
            txtStdWeight.Text = cmvSelection._nominal.ToString();
            txtStdWeight.BackColor = Color.Chartreuse;
            if (_CMV)
            {
                if (Utilities.IsNumeric(txtCMV.Text))
                {
                    numNetResult.Value = Convert.ToDecimal(txtCMV.Text);
                }
            }
            else
            {
                if (Utilities.IsNumeric(txtStdWeight.Text))
                {
                    numNetResult.Value = Convert.ToDecimal(txtStdWeight.Text);
                }
            }
            // Rounding comes after StandardWeightChanged has reset the range, so the rounded value
            // is checked against the new Minimum and Maximum.
            decimal answer = Convert.ToDecimal(numNetResult.Value);
            numNetResult.Value = Calculations.CalculateRoundedCMVValue(answer);
            numNetResult.DecimalPlaces = Convert.ToInt32(Calculations.GetPrecisionD(numNetResult.Value).Substring(1));
            // Focus never leaves the box when the popup fills it, so the leave handler is called
            // directly to run modification tracking.
            txtStdWeight_Leave(txtInput, new EventArgs());
        }
        /// <summary>
        /// Writes an N/A tare test for this range and closes the screen without showing it. It only
        /// acts when As Found is true, and only for an empty or Edit status.
        /// </summary>
        private void Malfunction()
        {
            // Only As Found writes an N/A tare test, and only for a new certificate (empty
            // status). In Edit the screen just closes and leaves the stored entry alone.
            if (!Utilities.IsAsLeft)
            {
                if (Utilities.GetStatus() == "")
                {
                        // Every value is the plain string N/A with no unit appended, unlike the
                        // entries UpdateReport writes.
                        CertificateReport.ReportTareTest rTareTest = new CertificateReport.ReportTareTest();
                        rTareTest.Range = Utilities.GetRange();
                        rTareTest.AsFound = !Utilities.IsAsLeft;
                        rTareTest.Error = "N/A";
                        rTareTest.Gross = "N/A";
                        rTareTest.NetResult = "N/A";
                        rTareTest.StdWeight = "N/A";
                        rTareTest.TareWeight = "N/A";

                        // Same replace-or-fill steps as UpdateReport: a matching AsFound and Range
                        // entry is overwritten, otherwise the first null slot is filled.
                        bool notFound = true;
                        for (int i = 0; i < Utilities.cr.TareTestArray.Length; i++)
                        {
                            if (Utilities.cr.TareTestArray[i] != null)
                            {
                                if (Utilities.cr.TareTestArray[i].AsFound == rTareTest.AsFound && Utilities.cr.TareTestArray[i].Range == rTareTest.Range)
                                {
                                    Utilities.cr.TareTestArray[i] = rTareTest;
                                    notFound = false;
                                    break;
                                }
                            }
                        }

                        if (notFound)
                        {
                            for (int i = 0; i < Utilities.cr.TareTestArray.Length; i++)
                            {
                                if (Utilities.cr.TareTestArray[i] == null)
                                {
                                    Utilities.cr.TareTestArray[i] = new CertificateReport.ReportTareTest();
                                    Utilities.cr.TareTestArray[i] = rTareTest;
                                    break;
                                }
                            }
                        }

                        // Next is returned so the wizard moves on past this screen.
                        _cancelled = true;
                        this.DialogResult = DialogResult.OK;
                        this.Hide();
                }
                else if (Utilities.GetStatus() == "Edit")
                {
                        _cancelled = true;
                        this.DialogResult = DialogResult.OK;
                        this.Hide();
                }
            }
        }
        /// <summary>
        /// The tolerance comes from GetOIMLTolerance, using the standard weight and the model class
        /// from Utilities.
        /// </summary>
        private double CalculateAllowableError()
        {
            double AllowableError = 0.0;
            if (Utilities.IsNumeric(txtStdWeight.Text))
            {
                double dStandardWeight = Convert.ToDouble(txtStdWeight.Text);

                // Apply the tolerances based on the selection made
                AllowableError = Calculations.GetOIMLTolerance(dStandardWeight, Utilities.GetModelClass());
            }

            // For this tolerance type the limit is doubled, for example 0.003 becomes 0.006. A
            // non-numeric standard weight gives 0, and doubling keeps it 0.
            if (Utilities.GetToleranceType() == Utilities.ToleranceType.Enac_double_std_weight)
            {
                AllowableError *= 2;
            }
            return AllowableError;
        }
        /// <summary>
        /// The loop only reaches the form's direct children, which here are all of its controls. It
        /// calls getText once per control, so a missing FONT key shows its message once for each
        /// control.
        /// </summary>
        private void DisplayStrings()
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                // Only the font family comes from the translation file; each control keeps its
                // size and style.
                this.Controls[i].Font = new Font(getText("FONT"), this.Controls[i].Font.Size, this.Controls[i].Font.Style);
            }

            lblTareWeight.Text = getText("LBL_TAREWEIGHT");
            lblStdWeight.Text = getText("LBL_STDWEIGHT");
            lblCMV.Text = getText("LBL_CMV");
            lblNet.Text = getText("LBL_NETRESULT");
            lblError.Text = getText("LBL_ERROR");
            lblGross.Text = getText("LBL_GROSS");

            // The navigation labels use global texts shared across screens, not this form's
            // translation table.
            lblSave.Text = Utilities.GetGlobalText("BTN_SAVE");
            lblBack.Text = Utilities.GetGlobalText("BTN_BACK");
            lblCancel.Text = Utilities.GetGlobalText("BTN_CANCEL");
            lblNext.Text = Utilities.GetGlobalText("BTN_NEXT");

            lblWithinSpec.Text = getText("LBL_WITHINSPECS");
            lblAllowableError.Text = getText("LBL_ALLOWABLE");
        }
        /// <summary>
        /// Loads the stored entry into the boxes, then recomputes error and gross from those values
        /// rather than copying the stored results.
        /// </summary>
        private void InitTxtFields()
        {
            DataAccess.CertificateReport.ReportTareTest rTareTest = new DataAccess.CertificateReport.ReportTareTest();

            // The stored tare test for this report, range and As Found flag supplies the field
            // values.
            rTareTest = DataAccess.CertificateReport.GetReportTareTest(StateMachine.GetCertificateReportID(), Utilities.GetRange(), !Utilities.IsAsLeft);

            txtTareWeight.Text = rTareTest.TareWeight.Split(' ')[0];
            txtStdWeight.Text = rTareTest.StdWeight.Split(' ')[0];
            // A stored N/A net result is not numeric, so numNetResult keeps its current value.
            if (Utilities.IsNumeric(rTareTest.NetResult.Split(' ')[0]))
            {
                numNetResult.Value = Convert.ToDecimal(rTareTest.NetResult.Split(' ')[0]);
            }
            // UpdateReport writes CMV only in CMV mode, so an empty CMV leaves txtCMV unchanged.
            if (rTareTest.CMV != "")
            {

                txtCMV.Text = rTareTest.CMV.Split(' ')[0];
            }
            txtStdWeight.BackColor = Color.Chartreuse;

            ShowAllowableError();

            this.PerformCalculations();
        }
        /// <summary>
        /// Looks up a key in the shared table; the value is cast to string, so the table is
        /// expected to hold only strings.
        /// </summary>
        private string getText(string key)
        {
            string value = "";

            // A missing key or empty value shows a message and yields an empty string, so a label
            // can end up blank.
            if (_stringHash.ContainsKey(key))
            {
                value = (string)_stringHash[key];
            }

            if (value == "")
            {
                MessageBox.Show("Missing text value for key: " + key);
            }

            return value;
        }
        private void LoadStrings()
        {
            try
            {
                ValvaRix.IObdaNexLocalization m = ValvaRix.ObdaNexLocalization.GetTranslationHash();
                // Only FileNotFoundException is caught here; any other exception from loading goes
                // back to the constructor.
                _stringHash = m.LoadStrings("ModTareTest.dat", "ENUModTareTest.dat", DataAccess.Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch(FileNotFoundException)
            {
                MessageBox.Show("Config file missing. Please contact an administrator.", "Config File Missing");
                // Without the translation file the form cannot label itself, so the whole process
                // ends.
                Environment.Exit(0);
            }
        }
        /// <summary>
        /// Fills the header labels from GetHeaderData and this screen's title. It runs on every
        /// Load, so the header follows the current As Found or As Left state.
        /// </summary>
        private void LoadHeader()
        {
            DataAccess.HeaderInfo hi = Utilities.GetHeaderData();

            lblTechnician.Text = hi._technicianNameHeader;
            lblVersion.Text = hi._softwareVersionHeader;
            lblSerial.Text = hi._serialNumberHeader;
            lblModelName.Text = hi._modelNameHeader;
            lblCapacity.Text = hi._capacity1Header;
            lblResolution.Text = hi._resolution1Header;

            lblSource.Text = hi._sourceOfSpecs;
            lblShiftTest.Text = getText("TXT_TARETEST");
            lblCertificate.Text = Utilities.GetCertificateType();
            // The mode label shows As Left or As Found from the global texts.
            if (Utilities.IsAsLeft)
            {
                lblAsFound.Text = Utilities.GetGlobalText("TXT_ASLEFT");
            }
            else
            {
                lblAsFound.Text = Utilities.GetGlobalText("TXT_ASFOUND");
            }
        }
        /// <summary>
        /// Returns false on the first problem found, checking in order: calculated results, tare,
        /// standard weight, then net result. Focus moves to the first box that was never entered,
        /// so the user lands on it after the message.
        /// </summary>
        private bool ValidateData()
        {
            // Gross and error stay empty until the reference and tare are numeric, and that alone
            // rejects the data.
            if (txtGross.Text == "" || txtError.Text == "")
            {
                return false;
            }

            bool valid = true;

            // Each editable field must have received focus at least once before Next or Save is
            // accepted. A disabled tare or standard weight field does not block.
            if (txtTareWeight.Visible && !txtTareWeight.ReadOnly && txtTareWeight.Enabled && !_tareWeightEntered)
            {
                txtTareWeight.Focus();
                return false;
            }

            if (txtStdWeight.Visible && !txtStdWeight.ReadOnly && txtStdWeight.Enabled && !_standardWeightEntered)
            {
                txtStdWeight.Focus();
                return false;
            }

            if (numNetResult.Visible && !numNetResult.ReadOnly && !_netResultEntered)
            {
                numNetResult.Focus();
                return false;
            }

            return valid;
        }
        /// <summary>
        /// Validates the data, records edits in Edit mode, saves the weights to the device, writes
        /// the report entry, then closes with OK.
        /// </summary>
        private void lblNext_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblNext,Utilities.ButtonType.Forward);

            if (!ValidateData())
            {
                MessageBox.Show(getText("MSGBOX_VALIDATEDATA_TEXT"),
                    getText("MSGBOX_VALIDATEDATA_HEADER"));
                return;
            }
            // The shared back flag is cleared so the following screen sees a forward move.
            Utilities.SetBack(false);
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            // The edits are logged before UpdateReport, because PerformEdits compares against the
            // stored entry that UpdateReport then overwrites.
            if (Utilities.GetStatus() == "Edit")
            {
                PerformEdits(Utilities.cr);
            }
            // The device is updated before the report; UpdateReport's return value is not checked
            // here.
            UpdateDevice();
            UpdateReport(Utilities.cr);
            Utilities.cr.timeStamp.AddStep("Tare Test", "Next");
            // _cancelled must be true by the time the dialog closes, or the Closing handler
            // prompts to cancel the certificate.
            _cancelled = true;
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }
        /// <summary>
        /// Only lblNext_Click calls this, so Save leaves the device's saved weights unchanged.
        /// </summary>
        private void UpdateDevice()
        {
            DataAccess.Device d = Utilities._workingDevice;
            // These values are saved on the device so the next certificate starts from them.
            d.udf_string_5 = txtTareWeight.Text;
            d.udf_string_6 = txtStdWeight.Text;
            d.AddUpdate();
        }
        /// <summary>
        /// Builds a fresh entry from the boxes as they are now. Range comes from GetRange and
        /// AsFound is the inverse of IsAsLeft. For example, an error box of 0.003 with unit kg is
        /// stored as "0.003 kg".
        /// </summary>
        public bool UpdateReport(DataAccess.CertificateReport cr)
        {
            try
            {
                CertificateReport.ReportTareTest newTareTest = new CertificateReport.ReportTareTest();
                newTareTest.Range = Utilities.GetRange();
                newTareTest.AsFound = !Utilities.IsAsLeft;
                // Every stored value carries a trailing space and the unit. Readers rely on this
                // and take Split(' ')[0] to get the bare number back.
                newTareTest.Error = txtError.Text + " " + lblU1.Text;
                newTareTest.Gross = txtGross.Text + " " + lblU1.Text;
                // numNetResult.Text is the value as displayed, with the spin box's current decimal
                // places.
                newTareTest.NetResult = numNetResult.Text + " " + lblU1.Text;
                newTareTest.StdWeight = txtStdWeight.Text + " " + lblU1.Text;
                newTareTest.TareWeight = txtTareWeight.Text + " " + lblU1.Text;
                newTareTest.AllowableError = txtAllowableError.Text + " " + lblU1.Text;
                // Outside CMV mode, CMV is left at the new entry's default and not set from the
                // box.
                if (_CMV)
                {
                    newTareTest.CMV = txtCMV.Text + " " + lblU1.Text;
                }
                // Pass/fail is taken from the label text, so DeterminePassFail must have run with
                // the current values before saving.
                if (lblPassFail.Text == getText("TEXT_PASS"))
                {
                    newTareTest.Passed = true;
                }
                else
                {
                    newTareTest.Passed = false;
                }

                // The report holds at most one tare test per (AsFound, Range) pair. A matching
                // entry is replaced, otherwise the first null slot is used. If nothing matches and
                // no slot is null, nothing is stored and true is still returned.
                bool notFound = true;
                for (int i = 0; i < cr.TareTestArray.Length; i++)
                {
                    if (cr.TareTestArray[i] != null)
                    {
                        if (cr.TareTestArray[i].AsFound == newTareTest.AsFound && cr.TareTestArray[i].Range == newTareTest.Range)
                        {
                            cr.TareTestArray[i] = newTareTest;
                            notFound = false;
                            break;
                        }
                    }
                }

                if (notFound)
                {
                    for (int i = 0; i < cr.TareTestArray.Length; i++)
                    {
                        if (cr.TareTestArray[i] == null)
                        {
                            cr.TareTestArray[i] = new CertificateReport.ReportTareTest();
                            cr.TareTestArray[i] = newTareTest;
                            break;
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                string s = "Error 603: " + ex.ToString();
                MessageBox.Show(s, "Error");
                AuditLog log = new AuditLog();
                log.Message = s;
                log.MessageNumber = 603;
                log.add("TareTest", true);

                return false;
            }
        }
        /// <summary>
        /// Yes closes with Cancel. No leaves the form open with _cancelled unchanged.
        /// </summary>
        private void lblCancel_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblCancel, Utilities.ButtonType.Cancel);
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            if (MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), 
                Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _cancelled = true;
                this.DialogResult = DialogResult.Cancel;
                this.Hide();
            }
        }
        /// <summary>
        /// Returns No without validating or saving, so anything typed on this screen is not written
        /// to the report.
        /// </summary>
        private void lblBack_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblBack,Utilities.ButtonType.Back);
            Utilities.cr.timeStamp.AddStep("Adjustments", "Back");
            // This is the shared flag that IsBack reports in Load, so a screen skipped on the way
            // back passes the backward move on.
            Utilities.SetBack(true);
            _cancelled = true;
            this.DialogResult = DialogResult.No;
            this.Hide();
        }
        /// <summary>
        /// Bound to KeyPress on both the tare and standard weight boxes. For example, "12" plus '3'
        /// gives "123", which is allowed, while "12" plus 'x' gives "12x", which is swallowed.
        /// </summary>
        private void ValidateNumericTextBox(object sender, KeyPressEventArgs e)
        {
            if (_CMV)
            {
                // CMV has default value, non-zero value is required
                return;
            }

            if (e.KeyChar == 8) // ASCII for BACKSPACE
            {
                // Allow the user to back up thru their entries
                return;
            }
            // The key is checked as if it were appended at the end of the current text.
            string value = ((TextBox)sender).Text + e.KeyChar.ToString();
            // A lone decimal separator is let through even though it is not yet numeric.
            if (value == NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)
            {
                // We have decimal, just return that the key is OK
                return;
            }
            // Enter and Ctrl-L are always swallowed, as is any key that would make the text
            // non-numeric.
            if (!Utilities.IsNumeric(value) || e.KeyChar == '\r' || e.KeyChar == (char)12) // ASCII for <ENTER> and <CTRL>-L
            {
                e.Handled = true;
                return;
            }
        }
        /// <summary>
        /// Reads both results from their text boxes, so CalculateError and ShowAllowableError must
        /// have filled them before this runs.
        /// </summary>
        private void DeterminePassFail()
        {
            if (Utilities.IsNumeric(txtError.Text) && Utilities.IsNumeric(txtAllowableError.Text))
            {
                // A result exactly equal to the allowable error passes. For example, an error of
                // -0.004 against 0.003 allowed fails. A non-numeric error or allowable error
                // always fails.
                if (Math.Abs(Convert.ToDouble(txtError.Text)) > Convert.ToDouble(txtAllowableError.Text))
                {
                    lblPassFail.Text = getText("TEXT_FAIL");
                    lblPassFail.ForeColor = Color.Red;
                }
                else
                {
                    lblPassFail.Text = getText("TEXT_PASS");
                    lblPassFail.ForeColor = Color.Green;
                }
            }
            else
            {
                lblPassFail.Text = getText("TEXT_FAIL");
                lblPassFail.ForeColor = Color.Red;
            }
        }
        /// <summary>
        /// The error keeps its sign, so a reading below the reference is negative: 199.998 against
        /// 200 gives -0.002. The format comes from GetPrecisionD for the error value itself.
        /// </summary>
        private void CalculateError()
        {
            string tempCMV = "";
            if (_CMV)
            {
                tempCMV = txtCMV.Text;
            }
            else
            {
                tempCMV = txtStdWeight.Text;
            }
            // A non-numeric reference empties txtError, and DeterminePassFail then shows FAIL.
            if (Utilities.IsNumeric(tempCMV))
            {
                // Error is the net result minus the reference: the CMV when CMV is in use, else
                // the standard weight. For example, 200.003 read against 200 gives 0.003.
                decimal dNetResult = Convert.ToDecimal(numNetResult.Value) - Convert.ToDecimal(tempCMV);
                txtError.Text = dNetResult.ToString(Calculations.GetPrecisionD(Convert.ToDouble(dNetResult)));
            }
            else
            {
                txtError.Text = "";
            }
            DeterminePassFail();
        }
        /// <summary>
        /// Either a non-numeric reference or a non-numeric tare empties txtGross, and ValidateData
        /// then refuses Next and Save.
        /// </summary>
        private void CalculateGross()
        {
            string tempCMV = "";
            if (_CMV)
            {
                tempCMV = txtCMV.Text;
            }
            else
            {
                tempCMV = txtStdWeight.Text;
            }
            if (Utilities.IsNumeric(tempCMV) && Utilities.IsNumeric(txtTareWeight.Text))
            {
                // Gross is the reference plus the tare and does not use the net result. For
                // example, 200 + 50 gives 250.
                decimal dGross = Convert.ToDecimal(tempCMV) + Convert.ToDecimal(txtTareWeight.Text);
                txtGross.Text = dGross.ToString(Calculations.GetPrecisionD(Convert.ToDouble(dGross)));
            }
            else
            {
                txtGross.Text = "";
            }
        }
        /// <summary>
        /// Bound to txtStdWeight.TextChanged, so it runs on every keystroke and on every
        /// programmatic assignment: it sets the spin box's range and format, then resets the net
        /// result to the reference.
        /// </summary>
        private void StandardWeightChanged(object sender, EventArgs e)
        {
            if (Utilities.IsNumeric(txtStdWeight.Text))
            {
                double dStdWeight = Convert.ToDouble(txtStdWeight.Text);
                if (dStdWeight > Calculations.GetMaxCapacity())
                {
                    // Assigning Text raises TextChanged again, so this handler runs a second time
                    // with the clamped value and does the rest of the work there.
                    txtStdWeight.Text = Calculations.GetMaxCapacity().ToString();
                }

                // Resolution and precision are taken at the typed standard weight, not at
                // capacity.
                decimal resolution = Convert.ToDecimal(Calculations.GetResolutionD(dStdWeight));
                string precision = Calculations.GetPrecisionD(dStdWeight);
                int precisionFormat = 0;
                // GetPrecisionD is expected to return a format such as "F3"; the digits after 'F'
                // become the decimal places. Anything without an 'F' makes the index fail.
                precisionFormat = Convert.ToInt16(precision.Split('F')[1]);

                // The range is set before Value below, so the assigned standard weight or CMV has
                // to fit it. NumericUpDown throws when Value is outside Minimum..Maximum. With a
                // capacity of 6000 the range is -6000 to 12000.
                numNetResult.Increment = resolution;
                numNetResult.Maximum = Convert.ToDecimal(Calculations.GetMaxCapacity()) * 2;
                numNetResult.Minimum = -1 * Convert.ToDecimal(Calculations.GetMaxCapacity());
                numNetResult.DecimalPlaces = precisionFormat;
            }
            // When the reference is not numeric, the net result keeps its previous value.
            if (_CMV)
            {
                // Ensure that numNetResult value represents the value selected
                // from the F2 popup or set from the default value.
                if (Utilities.IsNumeric(txtCMV.Text))
                {
                    numNetResult.Value = Convert.ToDecimal(txtCMV.Text);
                }
            }
            else
            {
                if(Utilities.IsNumeric(txtStdWeight.Text))
                {
                    numNetResult.Value = Convert.ToDecimal(txtStdWeight.Text);
                }
            }
            PerformCalculations();
        }
        /// <summary>
        /// Error is computed before gross; CalculateError also runs DeterminePassFail, so the PASS
        /// or FAIL label is updated on every call.
        /// </summary>
        private void PerformCalculations()
        {
            CalculateError();
            CalculateGross();
        }
        /// <summary>
        /// Bound only to numNetResult.ValueChanged, so the sender is always the spin box and the
        /// cast holds.
        /// </summary>
        private void PerformCalculations(object sender, EventArgs e)
        {
            NumericUpDown obj = (NumericUpDown)sender;
            Utils.UpdateSpinBoxProperties(ref obj);
            PerformCalculations();
        }
        /// <summary>
        /// Alt+C cancels, Alt+Right goes to Next, Alt+Left goes Back and Alt+S saves; each shortcut
        /// calls the same click handler as its label.
        /// </summary>
        private void ModTareTest_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so these Alt shortcuts work from any control. Back and Save react
            // only while their labels are visible.
            if (e.KeyCode == Keys.C && e.Alt)
            {
                lblCancel_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Right && e.Alt)
            {
                lblNext_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Left && e.Alt && lblBack.Visible == true)
            {
                lblBack_Click(sender, e);
            }
            else if(e.KeyCode == Keys.S && e.Alt && lblSave.Visible == true)
            {
                lblSave_Click(sender, e);
            }
        }
        private void ModTareTest_Closing(object sender, CancelEventArgs e)
        {
            // Every navigation path sets _cancelled before the dialog closes. Any other close asks
            // whether to cancel the certificate: Yes ends the process, and No keeps the form open.
            if (! _cancelled)
            {
                DialogResult dr = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    Utilities.CancelCert();
                    Environment.Exit(0);
                }
                // After No the close is cancelled; after Yes the process has already exited.
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Called first in lblSave_Click, before the data is validated; the password dialog's
        /// result is not checked here.
        /// </summary>
        private void PerformRegulatedCheck()
        {
            if(Utilities.IsRegulated())
            {
                // Regulated devices ask for a password before an edit is saved. The form is hidden
                // while the password dialog is shown.
                Password p = new Password();
                this.Hide();
                p.ShowDialog();
                this.Show();
            }
        }
        /// <summary>
        /// Compares each box with the stored entry as a string after removing the unit. For
        /// example, a stored "50 kg" against a box showing 52 adds "50 kg" to the edit table and a
        /// remark from "50" to "52" labelled "AF TT" plus the label text. Because the comparison is
        /// on text, "50.0" against "50" also counts as a change.
        /// </summary>
        private void PerformEdits(DataAccess.CertificateReport cr)
        {
            // The prefix, AL or AF with a trailing space, starts each remark label.
            string asStatus = "AL ";
            if (!Utilities.IsAsLeft)
            {
                asStatus = "AF ";
            }

            CertificateReport.ReportTareTest TareTest = new CertificateReport.ReportTareTest();
            for (int i = 0; i < cr.TareTestArray.Length; i++)
            {
                if (cr.TareTestArray[i].Range == Utilities.GetRange() && cr.TareTestArray[i].AsFound == (!Utilities.IsAsLeft))
                {
                    TareTest = cr.TareTestArray[i];
                    break;
                }
            }

            // The stored value has its unit stripped before the comparison. The edit table
            // receives the old string with its unit, and the remark gets the bare old and new
            // values.
            if (txtTareWeight.Text != TareTest.TareWeight.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "TT " + lblTareWeight.Text, TareTest.TareWeight);
                Utilities.EditRemarks(asStatus + "TT " + lblTareWeight.Text, TareTest.TareWeight.Split(' ')[0], txtTareWeight.Text, false);
            }
            if (txtStdWeight.Text != TareTest.StdWeight.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "TT " + lblStdWeight.Text, TareTest.StdWeight);
                Utilities.EditRemarks(asStatus + "TT " + lblStdWeight.Text, TareTest.StdWeight.Split(' ')[0], txtStdWeight.Text, false);
            }
            if (numNetResult.Text != TareTest.NetResult.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "TT " + lblNet.Text, TareTest.NetResult);
                Utilities.EditRemarks(asStatus + "TT " + lblNet.Text, TareTest.NetResult.Split(' ')[0], numNetResult.Text, false);
            }
            if (txtError.Text != TareTest.Error.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "TT " + lblError.Text, TareTest.Error);
                Utilities.EditRemarks(asStatus + "TT " + lblError.Text, TareTest.Error.Split(' ')[0], txtError.Text, false);
            }
            if (txtGross.Text != TareTest.Gross.Split(' ')[0])
            {
                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "TT " + lblGross.Text, TareTest.Gross);
                Utilities.EditRemarks(asStatus + "TT " + lblGross.Text, TareTest.Gross.Split(' ')[0], txtGross.Text, false);
            }

            // The placeholder remark is cleared once at least one edit remark exists for this
            // report.
            if (Utilities.cr.Remarks == "None." && ReportEditRemarks.GetRemarksCount(Utilities.cr.CertificateReportID) > 0)
            {
                Utilities.cr.Remarks = "";
            }
        }
        /// <summary>
        /// Runs the regulated check, validation, edit logging and report update, then offers the
        /// remark pick list, and closes with Yes; unlike Next, it does not save the device weights.
        /// </summary>
        private void lblSave_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblSave, Utilities.ButtonType.Cancel);
            PerformRegulatedCheck();
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            Utilities.SetBack(false);
            if (!ValidateData())
            {
                MessageBox.Show(getText("MSGBOX_VALIDATEDATA_TEXT"),
                    getText("MSGBOX_VALIDATEDATA_HEADER"));
                return;
            }

            PerformEdits(Utilities.cr);
            UpdateReport(Utilities.cr);
            // The pick list opens only when this edit added new remarks for the report.
            if (ReportEditRemarks.GetNewRemarksCount(Utilities.cr.CertificateReportID) > 0)
            {
                PickList p = new PickList();
                // The form is disabled while the remark pick list is open, so it cannot take input
                // until the list closes.
                this.Enabled = false;
                p.ShowDialog();
                this.Enabled = true;
            }
            _cancelled = true;
            // Yes is the result the caller receives for Save, as opposed to OK for Next.
            this.DialogResult = DialogResult.Yes;
            this.Hide();
        }
        /// <summary>
        /// A tare change only recomputes error and gross; the net result's range and value stay as
        /// they are.
        /// </summary>
        private void txtTareWeight_TextChanged(object sender, EventArgs e)
        {
            PerformCalculations();
        }
        /// <summary>
        /// Runs on Leave rather than on each keystroke, so the flag reflects the value the user
        /// ended with; the popup path calls it directly.
        /// </summary>
        private void txtStdWeight_Leave(object sender, EventArgs e)
        {
            if (_allowModificationTracking && Utilities.IsNumeric(txtStdWeight.Text))
            {
                double curStandardWeight = Convert.ToDouble(txtStdWeight.Text);
                // Modification is flagged when the standard weight moves more than 5% from its
                // initial value. For example, with an initial 200 the band is 10, so 211 is
                // flagged and 209 is cleared. With an initial 0 the band is 0, so any non-zero
                // entry is flagged.
                if (Math.Abs(_initialStandardWeight - curStandardWeight) > (_initialStandardWeight * 0.05))
                {
                    // If the weight changes, record that
                    Utilities.cr.ModificationDetected.SetControlValue(_initialStandardWeightModificationName, true);
                }
                else
                {
                    // If the weight is back within range of the original weight, clear it
                    Utilities.cr.ModificationDetected.SetControlValue(_initialStandardWeightModificationName, false);
                }
            }
            // The allowable error follows the standard weight left, as on opening the screen.
            ShowAllowableError();
            DeterminePassFail();
        }

        /// <summary>Shows the allowable error of the standard weight typed, at that weight's precision.</summary>
        private void ShowAllowableError()
        {
            // A non-numeric standard weight leaves the previous allowable error in the box.
            if (Utilities.IsNumeric(txtStdWeight.Text))
            {
                txtAllowableError.Text = CalculateAllowableError().ToString(
                    Calculations.GetPrecisionD(Convert.ToDouble(txtStdWeight.Text)));
            }
        }

        /// <summary>
        /// Unlike the standard weight Leave handler, this one does not recompute the allowable
        /// error or pass/fail, because the tare does not affect them.
        /// </summary>
        private void txtTareWeight_Leave(object sender, EventArgs e)
        {
            if (_allowModificationTracking && Utilities.IsNumeric(txtTareWeight.Text))
            {
                double curTareWeight = Convert.ToDouble(txtTareWeight.Text);
                // Same 5% rule as the standard weight. For example, with an initial tare of 50, 53
                // is flagged and 52 is cleared. An initial tare of 0 flags every non-zero value.
                if (Math.Abs(_initialTareWeight - curTareWeight) > (_initialTareWeight * 0.05))
                {
                    // If the weight changes, record that
                    Utilities.cr.ModificationDetected.SetControlValue(_initialTareWeightModificationName, true);
                }
                else
                {
                    // If the weight is back within range of the original weight, clear it
                    Utilities.cr.ModificationDetected.SetControlValue(_initialTareWeightModificationName, false);
                }
            }
        }
        #region tracking data entry for text boxes

        /// <summary>
        /// Sets the _tareWeightEntered flag when the tare weight field is entered.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtTareWeight_Enter(object sender, EventArgs e)
        {
            // Entering the box by tab or click is enough, even without typing anything.
            _tareWeightEntered = true;
        }
        
        /// <summary>
        /// Sets the _standardWeightEntered flag when the standard weight field is entered.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtStdWeight_Enter(object sender, EventArgs e)
        {
            _standardWeightEntered = true;
        }
        
        /// <summary>
        /// Sets the _netResultEntered flag when the net result field is entered.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void numNetResult_Enter(object sender, EventArgs e)
        {
            _netResultEntered = true;
        }
        #endregion
        /// <summary>
        /// The container is disposed only on an explicit dispose; base.Dispose then releases the
        /// form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer layout. It creates each control, places it, and wires the handlers the methods
		/// above depend on: Enter, Leave, KeyPress and TextChanged on the weight boxes, KeyDown on
		/// the standard weight, ValueChanged on numNetResult, and Closing, KeyDown and Load on the
		/// form. numNetResult starts at ±10,000,000 until StandardWeightChanged narrows it.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModTareTest));
            this.lblAsFound = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblShiftTest = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblBack = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblNext = new System.Windows.Forms.Label();
            this.txtTareWeight = new System.Windows.Forms.TextBox();
            this.lblTareWeight = new System.Windows.Forms.Label();
            this.lblStdWeight = new System.Windows.Forms.Label();
            this.txtStdWeight = new System.Windows.Forms.TextBox();
            this.lblNet = new System.Windows.Forms.Label();
            this.lblError = new System.Windows.Forms.Label();
            this.txtError = new System.Windows.Forms.TextBox();
            this.lblGross = new System.Windows.Forms.Label();
            this.txtGross = new System.Windows.Forms.TextBox();
            this.lblU1 = new System.Windows.Forms.Label();
            this.lblU2 = new System.Windows.Forms.Label();
            this.lblU3 = new System.Windows.Forms.Label();
            this.lblU4 = new System.Windows.Forms.Label();
            this.lblU5 = new System.Windows.Forms.Label();
            this.lblU6 = new System.Windows.Forms.Label();
            this.lblCMV = new System.Windows.Forms.Label();
            this.txtCMV = new System.Windows.Forms.TextBox();
            this.lblU7 = new System.Windows.Forms.Label();
            this.lblAllowableError = new System.Windows.Forms.Label();
            this.txtAllowableError = new System.Windows.Forms.TextBox();
            this.lblWithinSpec = new System.Windows.Forms.Label();
            this.lblPassFail = new System.Windows.Forms.Label();
            this.numNetResult = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNetResult)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAsFound
            // 
            this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
            this.lblAsFound.Location = new System.Drawing.Point(560, 63);
            this.lblAsFound.Name = "lblAsFound";
            this.lblAsFound.Size = new System.Drawing.Size(224, 23);
            this.lblAsFound.TabIndex = 630;
            this.lblAsFound.Text = "As Found";
            this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSource
            // 
            this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.Lime;
            this.lblSource.Location = new System.Drawing.Point(560, 31);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(224, 23);
            this.lblSource.TabIndex = 629;
            this.lblSource.Text = "MT";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblResolution
            // 
            this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblResolution.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblResolution.Location = new System.Drawing.Point(280, 63);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(264, 24);
            this.lblResolution.TabIndex = 627;
            this.lblResolution.Text = "Resolution:";
            // 
            // lblCapacity
            // 
            this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCapacity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCapacity.Location = new System.Drawing.Point(16, 63);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(264, 24);
            this.lblCapacity.TabIndex = 626;
            this.lblCapacity.Text = "Capacity:";
            // 
            // lblModelName
            // 
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblModelName.Location = new System.Drawing.Point(280, 39);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(248, 24);
            this.lblModelName.TabIndex = 625;
            this.lblModelName.Text = "Model:";
            // 
            // lblSerial
            // 
            this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSerial.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblSerial.Location = new System.Drawing.Point(16, 39);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(264, 24);
            this.lblSerial.TabIndex = 624;
            this.lblSerial.Text = "Serial #:";
            // 
            // lblShiftTest
            // 
            this.lblShiftTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblShiftTest.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShiftTest.ForeColor = System.Drawing.Color.Lime;
            this.lblShiftTest.Location = new System.Drawing.Point(520, -1);
            this.lblShiftTest.Name = "lblShiftTest";
            this.lblShiftTest.Size = new System.Drawing.Size(264, 23);
            this.lblShiftTest.TabIndex = 623;
            this.lblShiftTest.Text = "Linearity With Tare";
            this.lblShiftTest.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCertificate
            // 
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCertificate.Location = new System.Drawing.Point(8, 7);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(528, 23);
            this.lblCertificate.TabIndex = 622;
            this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.TabIndex = 628;
            // 
            // lblSave
            // 
            this.lblSave.Image = ((System.Drawing.Image)(resources.GetObject("lblSave.Image")));
            this.lblSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSave.Location = new System.Drawing.Point(272, 488);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(128, 23);
            this.lblSave.TabIndex = 705;
            this.lblSave.Text = "&Save && Close";
            this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSave.Visible = false;
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblVersion.Location = new System.Drawing.Point(496, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(264, 23);
            this.lblVersion.TabIndex = 704;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTechnician
            // 
            this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTechnician.Location = new System.Drawing.Point(288, 544);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 703;
            this.lblTechnician.Text = "Sample Technician";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblBack
            // 
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(408, 488);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 702;
            this.lblBack.Text = "Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // lblCancel
            // 
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(536, 488);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 701;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(64, 538);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(199, 23);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 700;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(40, 520);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(740, 13);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 699;
            this.pictureBox2.TabStop = false;
            // 
            // lblNext
            // 
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(664, 488);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 698;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // txtTareWeight
            // 
            this.txtTareWeight.Location = new System.Drawing.Point(258, 212);
            this.txtTareWeight.Name = "txtTareWeight";
            this.txtTareWeight.Size = new System.Drawing.Size(100, 20);
            this.txtTareWeight.TabIndex = 706;
            this.txtTareWeight.Enter += new System.EventHandler(this.txtTareWeight_Enter);
            this.txtTareWeight.Leave += new System.EventHandler(this.txtTareWeight_Leave);
            this.txtTareWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
            this.txtTareWeight.TextChanged += new System.EventHandler(this.txtTareWeight_TextChanged);
            // 
            // lblTareWeight
            // 
            this.lblTareWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTareWeight.Location = new System.Drawing.Point(255, 189);
            this.lblTareWeight.Name = "lblTareWeight";
            this.lblTareWeight.Size = new System.Drawing.Size(139, 20);
            this.lblTareWeight.TabIndex = 707;
            this.lblTareWeight.Text = "Tare Weight";
            // 
            // lblStdWeight
            // 
            this.lblStdWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStdWeight.Location = new System.Drawing.Point(255, 236);
            this.lblStdWeight.Name = "lblStdWeight";
            this.lblStdWeight.Size = new System.Drawing.Size(139, 20);
            this.lblStdWeight.TabIndex = 709;
            this.lblStdWeight.Text = "Standard Weight";
            // 
            // txtStdWeight
            // 
            this.txtStdWeight.Location = new System.Drawing.Point(258, 259);
            this.txtStdWeight.Name = "txtStdWeight";
            this.txtStdWeight.Size = new System.Drawing.Size(100, 20);
            this.txtStdWeight.TabIndex = 708;
            this.txtStdWeight.Enter += new System.EventHandler(this.txtStdWeight_Enter);
            this.txtStdWeight.Leave += new System.EventHandler(this.txtStdWeight_Leave);
            this.txtStdWeight.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ValidateNumericTextBox);
            this.txtStdWeight.TextChanged += new System.EventHandler(this.StandardWeightChanged);
            this.txtStdWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
            // 
            // lblNet
            // 
            this.lblNet.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNet.Location = new System.Drawing.Point(255, 328);
            this.lblNet.Name = "lblNet";
            this.lblNet.Size = new System.Drawing.Size(139, 20);
            this.lblNet.TabIndex = 711;
            this.lblNet.Text = "Net Result";
            // 
            // lblError
            // 
            this.lblError.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblError.Location = new System.Drawing.Point(400, 189);
            this.lblError.Name = "lblError";
            this.lblError.Size = new System.Drawing.Size(139, 20);
            this.lblError.TabIndex = 713;
            this.lblError.Text = "Error";
            // 
            // txtError
            // 
            this.txtError.Location = new System.Drawing.Point(403, 212);
            this.txtError.Name = "txtError";
            this.txtError.ReadOnly = true;
            this.txtError.Size = new System.Drawing.Size(100, 20);
            this.txtError.TabIndex = 712;
            this.txtError.TabStop = false;
            // 
            // lblGross
            // 
            this.lblGross.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGross.Location = new System.Drawing.Point(400, 235);
            this.lblGross.Name = "lblGross";
            this.lblGross.Size = new System.Drawing.Size(139, 20);
            this.lblGross.TabIndex = 715;
            this.lblGross.Text = "Gross";
            // 
            // txtGross
            // 
            this.txtGross.Location = new System.Drawing.Point(403, 258);
            this.txtGross.Name = "txtGross";
            this.txtGross.ReadOnly = true;
            this.txtGross.Size = new System.Drawing.Size(100, 20);
            this.txtGross.TabIndex = 714;
            this.txtGross.TabStop = false;
            // 
            // lblU1
            // 
            this.lblU1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblU1.Location = new System.Drawing.Point(362, 211);
            this.lblU1.Name = "lblU1";
            this.lblU1.Size = new System.Drawing.Size(32, 24);
            this.lblU1.TabIndex = 716;
            this.lblU1.Text = "kg";
            // 
            // lblU2
            // 
            this.lblU2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblU2.Location = new System.Drawing.Point(362, 258);
            this.lblU2.Name = "lblU2";
            this.lblU2.Size = new System.Drawing.Size(32, 24);
            this.lblU2.TabIndex = 717;
            this.lblU2.Text = "kg";
            // 
            // lblU3
            // 
            this.lblU3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblU3.Location = new System.Drawing.Point(362, 351);
            this.lblU3.Name = "lblU3";
            this.lblU3.Size = new System.Drawing.Size(32, 24);
            this.lblU3.TabIndex = 718;
            this.lblU3.Text = "kg";
            // 
            // lblU4
            // 
            this.lblU4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblU4.Location = new System.Drawing.Point(507, 211);
            this.lblU4.Name = "lblU4";
            this.lblU4.Size = new System.Drawing.Size(32, 24);
            this.lblU4.TabIndex = 719;
            this.lblU4.Text = "kg";
            // 
            // lblU5
            // 
            this.lblU5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblU5.Location = new System.Drawing.Point(507, 257);
            this.lblU5.Name = "lblU5";
            this.lblU5.Size = new System.Drawing.Size(32, 24);
            this.lblU5.TabIndex = 720;
            this.lblU5.Text = "kg";
            // 
            // lblU6
            // 
            this.lblU6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblU6.Location = new System.Drawing.Point(362, 304);
            this.lblU6.Name = "lblU6";
            this.lblU6.Size = new System.Drawing.Size(32, 24);
            this.lblU6.TabIndex = 723;
            this.lblU6.Text = "kg";
            this.lblU6.Visible = false;
            // 
            // lblCMV
            // 
            this.lblCMV.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCMV.Location = new System.Drawing.Point(255, 282);
            this.lblCMV.Name = "lblCMV";
            this.lblCMV.Size = new System.Drawing.Size(139, 20);
            this.lblCMV.TabIndex = 722;
            this.lblCMV.Text = "CMV";
            this.lblCMV.Visible = false;
            // 
            // txtCMV
            // 
            this.txtCMV.Location = new System.Drawing.Point(258, 305);
            this.txtCMV.Name = "txtCMV";
            this.txtCMV.ReadOnly = true;
            this.txtCMV.Size = new System.Drawing.Size(100, 20);
            this.txtCMV.TabIndex = 721;
            this.txtCMV.TabStop = false;
            this.txtCMV.Visible = false;
            // 
            // lblU7
            // 
            this.lblU7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblU7.Location = new System.Drawing.Point(507, 304);
            this.lblU7.Name = "lblU7";
            this.lblU7.Size = new System.Drawing.Size(32, 24);
            this.lblU7.TabIndex = 726;
            this.lblU7.Text = "kg";
            // 
            // lblAllowableError
            // 
            this.lblAllowableError.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowableError.Location = new System.Drawing.Point(400, 282);
            this.lblAllowableError.Name = "lblAllowableError";
            this.lblAllowableError.Size = new System.Drawing.Size(139, 20);
            this.lblAllowableError.TabIndex = 725;
            this.lblAllowableError.Text = "Allowable Error";
            // 
            // txtAllowableError
            // 
            this.txtAllowableError.Location = new System.Drawing.Point(403, 305);
            this.txtAllowableError.Name = "txtAllowableError";
            this.txtAllowableError.ReadOnly = true;
            this.txtAllowableError.Size = new System.Drawing.Size(100, 20);
            this.txtAllowableError.TabIndex = 724;
            this.txtAllowableError.TabStop = false;
            // 
            // lblWithinSpec
            // 
            this.lblWithinSpec.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWithinSpec.Location = new System.Drawing.Point(400, 328);
            this.lblWithinSpec.Name = "lblWithinSpec";
            this.lblWithinSpec.Size = new System.Drawing.Size(139, 20);
            this.lblWithinSpec.TabIndex = 727;
            this.lblWithinSpec.Text = "Within Specification";
            // 
            // lblPassFail
            // 
            this.lblPassFail.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassFail.Location = new System.Drawing.Point(400, 348);
            this.lblPassFail.Name = "lblPassFail";
            this.lblPassFail.Size = new System.Drawing.Size(103, 20);
            this.lblPassFail.TabIndex = 728;
            this.lblPassFail.Text = "PASS";
            this.lblPassFail.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // numNetResult
            // 
            this.numNetResult.Location = new System.Drawing.Point(258, 351);
            this.numNetResult.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.numNetResult.Minimum = new decimal(new int[] {
            10000000,
            0,
            0,
            -2147483648});
            this.numNetResult.Name = "numNetResult";
            this.numNetResult.Size = new System.Drawing.Size(100, 20);
            this.numNetResult.TabIndex = 729;
            this.numNetResult.Enter += new System.EventHandler(this.numNetResult_Enter);
            this.numNetResult.ValueChanged += new System.EventHandler(this.PerformCalculations);
            // 
            // ModTareTest
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.numNetResult);
            this.Controls.Add(this.lblPassFail);
            this.Controls.Add(this.lblWithinSpec);
            this.Controls.Add(this.lblU7);
            this.Controls.Add(this.lblAllowableError);
            this.Controls.Add(this.txtAllowableError);
            this.Controls.Add(this.lblU6);
            this.Controls.Add(this.lblCMV);
            this.Controls.Add(this.txtCMV);
            this.Controls.Add(this.lblU5);
            this.Controls.Add(this.lblU4);
            this.Controls.Add(this.lblU3);
            this.Controls.Add(this.lblU2);
            this.Controls.Add(this.lblU1);
            this.Controls.Add(this.lblGross);
            this.Controls.Add(this.txtGross);
            this.Controls.Add(this.lblError);
            this.Controls.Add(this.txtError);
            this.Controls.Add(this.lblNet);
            this.Controls.Add(this.lblStdWeight);
            this.Controls.Add(this.txtStdWeight);
            this.Controls.Add(this.lblTareWeight);
            this.Controls.Add(this.txtTareWeight);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblAsFound);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblResolution);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblShiftTest);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.label55);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ModTareTest";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ModTareTest_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ModTareTest_KeyDown);
            this.Load += new System.EventHandler(this.ModTareTest_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNetResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		private System.Windows.Forms.Label lblAsFound;
		private System.Windows.Forms.Label lblSource;
		private System.Windows.Forms.Label lblResolution;
		private System.Windows.Forms.Label lblCapacity;
		private System.Windows.Forms.Label lblModelName;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.Label lblShiftTest;
		private System.Windows.Forms.Label lblCertificate;
		/// <summary>
		/// A dark band with no text, 792 by 88 at the top left. It is added to Controls last, so it
		/// sits behind the header labels.
		/// </summary>
		private System.Windows.Forms.Label label55;
		/// <summary>
		/// Acts as a button through its Click handler; it starts hidden and Load shows it only in
		/// Edit.
		/// </summary>
		private System.Windows.Forms.Label lblSave;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblTechnician;
		private System.Windows.Forms.Label lblBack;
		private System.Windows.Forms.Label lblCancel;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		/// <summary>
		/// The navigation labels serve as buttons through Click handlers, and the form's KeyDown
		/// shortcuts call the same handlers.
		/// </summary>
		private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.TextBox txtTareWeight;
        private System.Windows.Forms.Label lblTareWeight;
        private System.Windows.Forms.Label lblStdWeight;
        /// <summary>
        /// Carries the most handlers on the form: Enter, Leave, KeyPress, KeyDown for F2 and
        /// TextChanged, which resets the net result.
        /// </summary>
        private System.Windows.Forms.TextBox txtStdWeight;
        private System.Windows.Forms.Label lblNet;
        private System.Windows.Forms.Label lblError;
        /// <summary>
        /// Read-only and filled only by CalculateError; ValidateData treats an empty box as
        /// invalid.
        /// </summary>
        private System.Windows.Forms.TextBox txtError;
        private System.Windows.Forms.Label lblGross;
        private System.Windows.Forms.TextBox txtGross;
        /// <summary>
        /// Its text, the device unit, is the suffix UpdateReport adds to every stored value.
        /// </summary>
        private System.Windows.Forms.Label lblU1;
        private System.Windows.Forms.Label lblU2;
        private System.Windows.Forms.Label lblU3;
        private System.Windows.Forms.Label lblU4;
        private System.Windows.Forms.Label lblU5;
        private System.Windows.Forms.Label lblU6;
        private System.Windows.Forms.Label lblCMV;
        /// <summary>
        /// Read-only and hidden unless CMV is on; it is filled only by the weight selection popup
        /// or from stored entries.
        /// </summary>
        private System.Windows.Forms.TextBox txtCMV;
        private System.Windows.Forms.Label lblU7;
        private System.Windows.Forms.Label lblAllowableError;
        /// <summary>
        /// Read-only and filled only by ShowAllowableError, at the standard weight's precision.
        /// </summary>
        private System.Windows.Forms.TextBox txtAllowableError;
        private System.Windows.Forms.Label lblWithinSpec;
        /// <summary>
        /// UpdateReport compares its text with the PASS string to decide Passed, so the label is
        /// the only record of the result until saving.
        /// </summary>
        private System.Windows.Forms.Label lblPassFail;
        /// <summary>
        /// The measured net value. Its range, increment and decimal places are reset by
        /// StandardWeightChanged, and each value change recomputes the results.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numNetResult;
    }
}
