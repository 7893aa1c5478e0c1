/*
 * Collects the minimum-weighing settings for a certificate on one wizard screen, validates them,
 * and writes them as one ReportMinWeighSE record into the shared report held in Utilities.cr. Load
 * places the form and fills the header banner. Pressing F2 in the read-only min weight box opens a
 * weight-selection popup. That selection sets the box's value and keeps an uncertainty part and an
 * air-buoyancy part in fields. Next validates every input, copies those two parts into Core.Utils,
 * writes the record and hides the form with OK. Back and Cancel hide it with No or Cancel. Because
 * the form is hidden rather than closed, its fields, the chosen report slot and the last saved
 * values stay on the instance for the next time it is shown.
 */
using DataAccess;
using System.Drawing;
using System.Windows.Forms;
using System;

namespace Core
{
    public class CertMinWeighSE : Form
    {
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblSource;
		private System.Windows.Forms.Label lblResolution;
		private System.Windows.Forms.Label lblCapacity;
		private System.Windows.Forms.Label lblModelName;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.Label lblTestName;
		private System.Windows.Forms.Label lblCertificate;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label lblBack;
		private System.Windows.Forms.Label lblNext;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label lblCancel;
		private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblTechnician;
		private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.GroupBox grpSOP;
        private System.Windows.Forms.RadioButton rdoCustomerSpecification;
        private System.Windows.Forms.RadioButton rdoUSP;
        private System.Windows.Forms.Label lblSOPNumber;
        private System.Windows.Forms.TextBox txtSOPNumber;
        private System.Windows.Forms.TextBox txtTare;
        private System.Windows.Forms.Label lblTare;
        private System.Windows.Forms.GroupBox grpCoverageFactor;
        private System.Windows.Forms.RadioButton rdoFactor3;
        private System.Windows.Forms.RadioButton rdoFactor2;
        private System.Windows.Forms.TextBox txtMinWeight;
        private System.Windows.Forms.Label lblMinWeight;
        private System.Windows.Forms.Label lblRelativeError;
        private System.Windows.Forms.NumericUpDown numRelativeError;
        private System.Windows.Forms.Label lblRelativeErrorPercent;
        private System.Windows.Forms.TextBox txtValidUntil;
        private System.Windows.Forms.Label lblValidUntil;
        private System.Windows.Forms.GroupBox grpStabilityDetector;
        private System.Windows.Forms.RadioButton rdoStability3;
        private System.Windows.Forms.RadioButton rdoStability2;
        private System.Windows.Forms.RadioButton rdoStability1;
        private System.Windows.Forms.RadioButton rdoStabilityNA;
        private System.Windows.Forms.GroupBox grpDamping;
        private System.Windows.Forms.RadioButton rdoDampingNA;
        private System.Windows.Forms.RadioButton rdoDamping3;
        private System.Windows.Forms.RadioButton rdoDamping2;
        private System.Windows.Forms.RadioButton rdoDamping1;
        private System.Windows.Forms.TextBox txtReproset;
        private System.Windows.Forms.Label lblReproset;
        private System.Windows.Forms.Label lblMinWeightUoM;
        private System.Windows.Forms.TextBox txtRemarks;
        private System.Windows.Forms.Label lblRemarks;
        private double _minWeightTolerance;
        /// <summary>
        /// Holds the uncertainty value returned by the popup on the most recent F2 selection. A
        /// later selection overwrites it, and lblNext_Click reads it only after validation passes.
        /// </summary>
        private double _minWeightUncertaintyComponent;
        /// <summary>
        /// Air-buoyancy result from Calculations.Uncertainty.Sweden.CalculateAirBuoyancy, worked
        /// out over the per-weight nominals of the most recent F2 selection.
        /// </summary>
        private double _minWeighAirBuoyancyComponent;

        public CertMinWeighSE()
		{
			InitializeComponent();
		}

        private System.Windows.Forms.Label lblTareUoM;
        private System.Windows.Forms.TextBox txtWeightSet;
        private System.Windows.Forms.Label lblWeightSet;

        /// <summary>
        /// Back neither validates nor saves, so edits made since the last Next stay only in the
        /// controls until a later Next.
        /// </summary>
        private void lblBack_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(this.lblBack, Utilities.ButtonType.back);
            Utilities.cr.timeStamp.AddStep("CertMinWeighSE", "Back");
            Utilities.SetBack(true);
            // The flag stops the closing prompt, and DialogResult.No tells the caller to step
            // back.
            this._cancelled = true;
            this.DialogResult = DialogResult.No;
            this.Hide();
        }

        /// <summary>
        /// Alt+Right reaches this handler through CertMinWeighSE_KeyDown, so the same validation
        /// applies to the keyboard path.
        /// </summary>
        private void lblNext_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(this.lblNext, Utilities.ButtonType.next);
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            Utilities.SetBack(false);
            // Nothing is stored until every field passes validation. The uncertainty and
            // air-buoyancy parts from the last F2 selection are published before the report is
            // written.
            if (IsDataValid()) 
            {
                Utilities.cr.timeStamp.AddStep("CertMinWeighSE", "Next");
                // Both fields are set only inside LaunchTestWeightSelection. The colour check in
                // IsDataValid ensures an F2 selection has happened on this instance before these
                // lines run.
                Core.Utils._uncertaintySquaredComponent = _minWeightUncertaintyComponent;
                Core.Utils._airBuoyancyComponent = _minWeighAirBuoyancyComponent;
                // UpdateReport must run before CloseScreen, so the record and the change flag are
                // in place when the caller sees DialogResult.OK.
                UpdateReport();
                CloseScreen();
            }
        }

        private void CertMinWeighSE_Load(object sender, EventArgs e)
        {
            // The position comes from the shared Utilities values, so consecutive screens open in
            // the same place.
            this.Top = Utilities.top;
            this.Left = Utilities.left;
            // Resetting the flag means that a close from the window frame during this showing asks
            // for confirmation again.
            this._cancelled = false;
            LoadHeader();
            // Setting the unit labels is done on the first load only; later loads refresh just the
            // header.
            if (!_visited)
            {
                _visited = true;
                InitData();
            }

        }

        /// <summary>
        /// Builds a fresh record from the current control values on every call and replaces this
        /// screen's entry in Utilities.cr.MinWeighSEArray. Nothing from the previous record is
        /// carried over.
        /// </summary>
        private void UpdateReport()
        {
            // The first Next takes the first empty slot in the report array and keeps it, so later
            // visits overwrite that same entry instead of adding another. If no slot is empty,
            // slot 0 is reused.
            if (_minWeighOrder == -1)
            {
                // Example: a 4-slot array with slots 0 and 1 filled gives _minWeighOrder 2. A
                // zero-length array skips the loop, so the order falls through to 0.
                for (int i = 0; i < Utilities.cr.MinWeighSEArray.Length; i++)
                {
                    if (Utilities.cr.MinWeighSEArray[i] == null)
                    {
                        _minWeighOrder = i;
                        break;
                    }
                }
                if (_minWeighOrder == -1)
                    _minWeighOrder = 0;
            }

            var reportMinWeigh = new CertificateReport.ReportMinWeighSE();
            reportMinWeigh.SOP = rdoUSP.Checked ? "USP" : "Customer Spec";
            // The SOP number is stored only while it is shown, which is only under Customer
            // Specification; text left in the hidden box is dropped.
            reportMinWeigh.SOPNumber = txtSOPNumber.Visible ? txtSOPNumber.Text : "";
            reportMinWeigh.Tare = txtTare.Text + " " + lblTareUoM.Text;
            // Any state other than factor 2 being checked is written as "3", which is the designer
            // default.
            reportMinWeigh.CoverageFactor = rdoFactor2.Checked ? "2" : "3";
            reportMinWeigh.MinWeight = txtMinWeight.Text + " " + lblMinWeightUoM.Text;
            // The text keeps the control's one decimal place, for example "0.1 %". The change
            // check below compares this exact string.
            reportMinWeigh.RelativeError = numRelativeError.Text + " %";
            reportMinWeigh.ValidUntil = txtValidUntil.Text;
            reportMinWeigh.Remarks = txtRemarks.Text;
            reportMinWeigh.WeightSet = txtWeightSet.Text;

            // If no stability button were checked, StabilityDetector would stay unset. IsDataValid
            // rejects that case before this method is reached, and the damping block below works
            // the same way.
            if (rdoStability1.Checked)
                reportMinWeigh.StabilityDetector = "1";
            else if (rdoStability2.Checked)
                reportMinWeigh.StabilityDetector = "2";
            else if (rdoStability3.Checked)
                reportMinWeigh.StabilityDetector = "3";
            else if (rdoStabilityNA.Checked)
                reportMinWeigh.StabilityDetector = "N/A";

            if (rdoDamping1.Checked)
                reportMinWeigh.Damper = "1";
            else if (rdoDamping2.Checked)
                reportMinWeigh.Damper = "2";
            else if (rdoDamping3.Checked)
                reportMinWeigh.Damper = "3";
            else if (rdoDampingNA.Checked)
                reportMinWeigh.Damper = "N/A";

            reportMinWeigh.Reproset = txtReproset.Text;
            reportMinWeigh.Order = _minWeighOrder;

            // This flag tells later steps whether coverage factor, relative error or min weight
            // changed since the last Next. The saved values start empty, so the first Next always
            // sets it.
            Core.Utils._minWeighDataChanged = reportMinWeigh.CoverageFactor != _oldCoverageFactor
                || reportMinWeigh.RelativeError != _oldRelativeError
                || reportMinWeigh.MinWeight != _oldMinWeigh;

            _oldCoverageFactor = reportMinWeigh.CoverageFactor;
            _oldRelativeError = reportMinWeigh.RelativeError;
            _oldMinWeigh = reportMinWeigh.MinWeight;

            // This looks for the entry with this screen's order, or the first empty slot, so the
            // record is written in place.
            int index = 0;
            // Example: the order is 2 and the array holds [order 0, order 1, null, null]. The loop
            // stops at index 2 because that slot is empty. On a later Next the entry there has
            // Order 2, so the loop stops on it again.
            for (; index < Utilities.cr.MinWeighSEArray.Length; index++)
            {
                if (Utilities.cr.MinWeighSEArray[index] == null || Utilities.cr.MinWeighSEArray[index].Order == _minWeighOrder)
                    break;
            }
            // With an empty array the loop above exits at index 0, and a 4-slot array is created
            // so that index 0 exists. This matches the order 0 chosen in the first block for this
            // case.
            if (Utilities.cr.MinWeighSEArray.Length == 0)
                Utilities.cr.MinWeighSEArray = new CertificateReport.ReportMinWeighSE[4];
            if (Utilities.cr.MinWeighSEArray[index] == null)
                Utilities.cr.MinWeighSEArray[index] = new CertificateReport.ReportMinWeighSE();
            Utilities.cr.MinWeighSEArray[index] = reportMinWeigh;
        }

        private void CloseScreen()
        {
            // The flag stops the closing prompt when the form is hidden with OK.
            this._cancelled = true;
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        /// <summary>
        /// Both unit labels take the same Utilities.GetUoM value, replacing the designer's "g". The
        /// report's Tare and MinWeight strings append these label texts.
        /// </summary>
        private void InitData()
        {
            lblTareUoM.Text = Utilities.GetUoM();
            lblMinWeightUoM.Text = Utilities.GetUoM();

        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, which shows one message box.
        /// The method returns true only when every check passes.
        /// </summary>
        private bool IsDataValid()
        {
            if (!Utilities.IsNumeric(txtTare.Text))
            {
                MessageBox.Show("Tare must be a number.", "Error");
                return false;
            }
            // The value is parsed only after Utilities.IsNumeric has accepted the text.
            double tare = Convert.ToDouble(txtTare.Text);
            // Zero is rejected; the tare must be greater than zero and at most the maximum
            // capacity.
            if (tare <= 0 || tare > Calculations.GetMaxCapacity())
            {
                MessageBox.Show("Tare must be between zero and max capacity", "Error");
                return false;
            }
            // The designer starts this box LightCoral, and only a completed F2 selection turns it
            // Chartreuse. The box is read-only, so the colour is the sign that a weight was
            // picked.
            if (txtMinWeight.BackColor == Color.LightCoral)
            {
                MessageBox.Show("Min weight must be selected with F2 function", "Error");
                return false;
            }
            if (!Utilities.IsNumeric(txtMinWeight.Text))
            {
                MessageBox.Show("Min weight must be a number.", "Error");
                return false;
            }
            double minWeight = Convert.ToDouble(txtMinWeight.Text);
            // The upper bound is the same Calculations.GetMaxCapacity limit used for the tare.
            // Zero is rejected here as well.
            if (minWeight <= 0 || minWeight > Calculations.GetMaxCapacity())
            {
                MessageBox.Show("Min weight must be between zero and max capacity", "Error");
                return false;
            }
            // Only blank or whitespace text is rejected; the text is not checked as a date or in
            // any other format.
            if (txtValidUntil.Text.Trim() == "")
            {
                MessageBox.Show("Valid Until must be filled in", "Error");
                return false;
            }
            // The designer starts N/A checked in both the stability and damping groups, so these
            // two checks fail only if every button in a group has been cleared.
            if (!rdoStability1.Checked && !rdoStability2.Checked && !rdoStability3.Checked && !rdoStabilityNA.Checked)
            {
                MessageBox.Show("A stability value must be selected", "Error");
                return false;
            }
            if (!rdoDamping1.Checked && !rdoDamping2.Checked && !rdoDamping3.Checked && !rdoDampingNA.Checked)
            {
                MessageBox.Show("A damping value must be selected", "Error");
                return false;
            }
            // Hidden text is never checked, which matches UpdateReport storing the SOP number only
            // while the box is visible.
            if (txtSOPNumber.Visible && txtSOPNumber.Text.Trim() == "")
            {
                MessageBox.Show("SOP Number is required", "Missing Data");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Wired to txtMinWeight's KeyDown. All keys except F2 are ignored, and since that box is
        /// read-only, F2 is the only way to give it a value.
        /// </summary>
        private void LaunchTestWeightSelection(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F2)
            {
                LaunchTestWeightSelection(sender);
            }
        }

        /// <summary>
        /// Fills the text box with the total nominal of the chosen weights. It also records the
        /// uncertainty and air-buoyancy parts that lblNext_Click later publishes.
        /// </summary>
        private void LaunchTestWeightSelection(object sender)
        {
            // This is an exact type check, so a subclass of TextBox is ignored.
            if (sender.GetType() != typeof(TextBox))
                return;

            TextBox textBox = (TextBox)sender;
            double totalWeight = 0;
            // For MTKalLAB the nominals come in grams and are converted to the device unit. The
            // other branch passes its nominals on unchanged.
            if (Utilities.cr.ReportType == "MTKalLAB")
            {
                Core.Popups.CertCMVSelection cmvSelection = new Core.Popups.CertCMVSelection();
                cmvSelection.ShowDialog();
                totalWeight = cmvSelection._nominal;
                _minWeightUncertaintyComponent = cmvSelection._swedenUncertainty;
                // The nominal and class arrays are sized from their own list counts, and the loop
                // below indexes both by position.
                double[] nominals = new double[cmvSelection._nominalArray.Count];
                string[] weightClasses = new string[cmvSelection._weightClassArray.Count];
                for (int i = 0; i < cmvSelection._nominalArray.Count; i++)
                {
                    nominals[i] = Utilities.ConvertUnits(cmvSelection._nominalArray[i], "g", Utilities.cr.DeviceUnitOfMeasure);
                    weightClasses[i] = cmvSelection._weightClassArray[i];
                }
                // The report's AsFoundPerformed and AsLeftTest values are passed through unchanged
                // to the air-buoyancy calculation.
                _minWeighAirBuoyancyComponent = Calculations.Uncertainty.Sweden.CalculateAirBuoyancy(nominals, Utilities.cr.DeviceUnitOfMeasure, weightClasses, Utilities.cr.AsFoundPerformed, Utilities.cr.AsLeftTest);
            }
            else
            {
                Core.Popups.CertWeightSelection weightSelection = new Core.Popups.CertWeightSelection();
                weightSelection.ShowDialog();
                totalWeight = weightSelection.totalWeight;
                for (int i = 0; i < weightSelection._weightClass.Count; i++)
                {
                    // A "Weight Cart - <number>" class is replaced by the DataSource of that
                    // weight set before the air buoyancy is worked out.
                    if (weightSelection._weightClass[i].StartsWith("Weight Cart"))
                        weightSelection._weightClass[i] = WeightSet.getWeightSetByWeightSetNumber(weightSelection._weightClass[i].Replace("Weight Cart - ", "")).DataSource;
                }
                _minWeightTolerance = weightSelection.tolerance;
                _minWeightUncertaintyComponent = weightSelection.uncertaintySquaredComponent;

                // Each nominal is repeated once per physical weight. For example, nominals {10, 5}
                // with counts {2, 1} give {10, 10, 5}, each with its own class.
                int weightCount = 0;
                // Example: counts {2, 1} sum to 3, so the arrays below hold three entries.
                for (int i = 0; i < weightSelection._numberOfWeights.Count; i++)
                    weightCount += weightSelection._numberOfWeights[i];

                double[] nominals = new double[weightCount];
                string[] weightClasses = new string[weightCount];
                int position = 0;
                // Index i is used on _nominal, _weightClass and _numberOfWeights together, so the
                // three lists line up position by position.
                for (int i = 0; i < weightSelection._nominal.Count; i++)
                {
                    for (int j = 0; j < weightSelection._numberOfWeights[i]; j++)
                    {
                        nominals[position] = weightSelection._nominal[i];
                        weightClasses[position] = weightSelection._weightClass[i];
                        position++;
                    }
                }
                // Unlike the other branch, these nominals are passed without unit conversion.
                _minWeighAirBuoyancyComponent = Calculations.Uncertainty.Sweden.CalculateAirBuoyancy(nominals, Utilities.cr.DeviceUnitOfMeasure, weightClasses, Utilities.cr.AsFoundPerformed, Utilities.cr.AsLeftTest);
            }
            // Chartreuse marks the value as picked through F2, which the check in IsDataValid
            // needs.
            textBox.BackColor = Color.Chartreuse;
            // The text is formatted with the precision that Calculations.GetPrecisionD returns for
            // this total, the same formatting txtTare_Leave applies to the tare.
            textBox.Text = totalWeight.ToString(Calculations.GetPrecisionD(totalWeight));
        }

        /// <summary>
        /// Copies the header strings from Utilities.GetHeaderData into the banner labels and shows
        /// the certificate type from Utilities.GetCertificateType.
        /// </summary>
        private void LoadHeader()
        {
            HeaderInfo header = Utilities.GetHeaderData();
            this.lblTechnician.Text = header._technicianNameHeader;
            this.lblVersion.Text = header._softwareVersionHeader;
            this.lblSerial.Text = header._serialNumberHeader;
            this.lblModelName.Text = header._modelNameHeader;
            this.lblCapacity.Text = header._capacity1Header;
            this.lblResolution.Text = header._resolution1Header;
            this.lblSource.Text = header._sourceOfSpecs;
            this.lblCertificate.Text = Utilities.GetCertificateType();

        }

        private void rdoCustomerSpecification_CheckedChanged(object sender, EventArgs e)
        {
            // The SOP number is shown only for Customer Specification, and the checks and the
            // report go by this visibility.
            lblSOPNumber.Visible = rdoCustomerSpecification.Checked;
            txtSOPNumber.Visible = rdoCustomerSpecification.Checked;
        }

        private void rdoUSP_CheckedChanged(object sender, EventArgs e)
        {
            // USP fixes the relative error at 0.1 % and locks it. The designer starts with USP
            // checked and the control disabled at the same value (scale 65536 means one decimal
            // place). Customer Specification unlocks it and keeps whatever value it had.
            if (rdoUSP.Checked)
            {
                // Switching back to USP resets any value typed under Customer Specification to
                // 0.1.
                numRelativeError.Value = 0.1m;
                numRelativeError.Enabled = false;
            }
            else
                numRelativeError.Enabled = true;
        }

        /// <summary>
        /// Wired to txtTare's Leave event.
        /// </summary>
        private void txtTare_Leave(object sender, EventArgs e)
        {
            // A number is reformatted to the balance precision when focus leaves. Other text is
            // left as typed so that IsDataValid can report it.
            if (Utilities.IsNumeric(txtTare.Text))
            {
                double tare = Convert.ToDouble(txtTare.Text);
                txtTare.Text = tare.ToString(Calculations.GetPrecisionD(tare));
            }
        }

        private void CertMinWeighSE_KeyDown(object sender, KeyEventArgs e)
        {
            // These shortcuts reach the form from any field because KeyPreview is on.
            if (e.KeyCode == Keys.C && e.Alt)
            {
                // The KeyEventArgs is passed on as the EventArgs argument of the click handler.
                lblCancel_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Right && e.Alt)
            {
                lblNext_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Left && e.Alt)
            {
                lblBack_Click(sender, e);
            }
        }

        /// <summary>
        /// Answering No leaves the form open and the flag unchanged, so nothing is cancelled.
        /// </summary>
        private void lblCancel_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(this.lblCancel, Utilities.ButtonType.cancel);
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            if (MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _cancelled = true;
                this.DialogResult = DialogResult.Cancel;
                this.Hide();
            }
        }

        private void CertMinWeighSE_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Back, Next and Cancel set this flag before hiding the form, so only a close from the
            // window frame asks. Yes cancels the certificate and ends the process; No keeps the
            // form open.
            if (!_cancelled)
            {
                DialogResult result = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    Utilities.CancelCert();
                    // Environment.Exit ends the whole process right after Utilities.CancelCert, so
                    // no code after this line runs.
                    Environment.Exit(0);
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Releases the designer's component container, if one exists, before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Variables"
        /// <summary>
        /// Set on the first Load, so InitData sets the unit labels only once per instance.
        /// </summary>
        private bool _visited;
		/// <summary>
		/// Set to true by Back, Next and Cancel before hiding, and cleared on Load.
		/// CertMinWeighSE_Closing prompts only when this is false.
		/// </summary>
		private bool _cancelled;
        /// <summary>
        /// -1 means no report slot has been chosen yet; UpdateReport sets it on the first Next.
        /// </summary>
        private int _minWeighOrder = -1;
        /// <summary>
        /// The three values saved by the last UpdateReport call. Their comparison with the new
        /// record sets Core.Utils._minWeighDataChanged.
        /// </summary>
        private string _oldMinWeigh = "";
        private string _oldCoverageFactor = "";
        private string _oldRelativeError = "";
		#endregion

		/// <summary>
		/// Builds the layout and sets the starting state the logic depends on. USP is checked with
		/// the relative error locked at 0.1. The SOP number controls are hidden. Coverage factor 3
		/// and N/A for stability and damping are preselected. The min weight box is read-only,
		/// starts LightCoral and is wired to the F2 handler. KeyPreview is on, and Load, KeyDown
		/// and Closing are wired to their handlers.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Core.CertMinWeighSE));
			this.lblSource = new System.Windows.Forms.Label();
			this.lblResolution = new System.Windows.Forms.Label();
			this.lblCapacity = new System.Windows.Forms.Label();
			this.lblModelName = new System.Windows.Forms.Label();
			this.lblSerial = new System.Windows.Forms.Label();
			this.lblTestName = new System.Windows.Forms.Label();
			this.lblCertificate = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.lblBack = new System.Windows.Forms.Label();
			this.lblNext = new System.Windows.Forms.Label();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.lblCancel = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lblTechnician = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.grpSOP = new System.Windows.Forms.GroupBox();
			this.rdoCustomerSpecification = new System.Windows.Forms.RadioButton();
			this.rdoUSP = new System.Windows.Forms.RadioButton();
			this.lblSOPNumber = new System.Windows.Forms.Label();
			this.txtSOPNumber = new System.Windows.Forms.TextBox();
			this.txtTare = new System.Windows.Forms.TextBox();
			this.lblTare = new System.Windows.Forms.Label();
			this.grpCoverageFactor = new System.Windows.Forms.GroupBox();
			this.rdoFactor3 = new System.Windows.Forms.RadioButton();
			this.rdoFactor2 = new System.Windows.Forms.RadioButton();
			this.txtMinWeight = new System.Windows.Forms.TextBox();
			this.lblMinWeight = new System.Windows.Forms.Label();
			this.lblRelativeError = new System.Windows.Forms.Label();
			this.numRelativeError = new System.Windows.Forms.NumericUpDown();
			this.lblRelativeErrorPercent = new System.Windows.Forms.Label();
			this.txtValidUntil = new System.Windows.Forms.TextBox();
			this.lblValidUntil = new System.Windows.Forms.Label();
			this.grpStabilityDetector = new System.Windows.Forms.GroupBox();
			this.rdoStabilityNA = new System.Windows.Forms.RadioButton();
			this.rdoStability3 = new System.Windows.Forms.RadioButton();
			this.rdoStability2 = new System.Windows.Forms.RadioButton();
			this.rdoStability1 = new System.Windows.Forms.RadioButton();
			this.grpDamping = new System.Windows.Forms.GroupBox();
			this.rdoDampingNA = new System.Windows.Forms.RadioButton();
			this.rdoDamping3 = new System.Windows.Forms.RadioButton();
			this.rdoDamping2 = new System.Windows.Forms.RadioButton();
			this.rdoDamping1 = new System.Windows.Forms.RadioButton();
			this.txtReproset = new System.Windows.Forms.TextBox();
			this.lblReproset = new System.Windows.Forms.Label();
			this.lblTareUoM = new System.Windows.Forms.Label();
			this.lblMinWeightUoM = new System.Windows.Forms.Label();
			this.txtRemarks = new System.Windows.Forms.TextBox();
			this.lblRemarks = new System.Windows.Forms.Label();
			this.txtWeightSet = new System.Windows.Forms.TextBox();
			this.lblWeightSet = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.grpSOP.SuspendLayout();
			this.grpCoverageFactor.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numRelativeError)).BeginInit();
			this.grpStabilityDetector.SuspendLayout();
			this.grpDamping.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblSource
			// 
			this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSource.ForeColor = System.Drawing.Color.Lime;
			this.lblSource.Location = new System.Drawing.Point(560, 32);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(224, 23);
			this.lblSource.TabIndex = 653;
			this.lblSource.Text = "MT";
			this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblResolution
			// 
			this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblResolution.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblResolution.Location = new System.Drawing.Point(280, 64);
			this.lblResolution.Name = "lblResolution";
			this.lblResolution.Size = new System.Drawing.Size(264, 24);
			this.lblResolution.TabIndex = 651;
			this.lblResolution.Text = "Resolution:";
			// 
			// lblCapacity
			// 
			this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblCapacity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblCapacity.Location = new System.Drawing.Point(16, 64);
			this.lblCapacity.Name = "lblCapacity";
			this.lblCapacity.Size = new System.Drawing.Size(264, 24);
			this.lblCapacity.TabIndex = 650;
			this.lblCapacity.Text = "Capacity:";
			// 
			// lblModelName
			// 
			this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblModelName.Location = new System.Drawing.Point(280, 40);
			this.lblModelName.Name = "lblModelName";
			this.lblModelName.Size = new System.Drawing.Size(232, 24);
			this.lblModelName.TabIndex = 649;
			this.lblModelName.Text = "Model:";
			// 
			// lblSerial
			// 
			this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblSerial.Location = new System.Drawing.Point(16, 40);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(264, 24);
			this.lblSerial.TabIndex = 648;
			this.lblSerial.Text = "Serial #:";
			// 
			// lblTestName
			// 
			this.lblTestName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblTestName.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTestName.ForeColor = System.Drawing.Color.Lime;
			this.lblTestName.Location = new System.Drawing.Point(520, 0);
			this.lblTestName.Name = "lblTestName";
			this.lblTestName.Size = new System.Drawing.Size(264, 23);
			this.lblTestName.TabIndex = 647;
			this.lblTestName.Text = "MinWeigh Data";
			this.lblTestName.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCertificate
			// 
			this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblCertificate.Location = new System.Drawing.Point(8, 8);
			this.lblCertificate.Name = "lblCertificate";
			this.lblCertificate.Size = new System.Drawing.Size(520, 23);
			this.lblCertificate.TabIndex = 646;
			this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
			// 
			// label55
			// 
			this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label55.Location = new System.Drawing.Point(0, 0);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(792, 88);
			this.label55.TabIndex = 652;
			// 
			// lblBack
			// 
			this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
			this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBack.Location = new System.Drawing.Point(408, 488);
			this.lblBack.Name = "lblBack";
			this.lblBack.Size = new System.Drawing.Size(128, 23);
			this.lblBack.TabIndex = 661;
			this.lblBack.Text = "Back";
			this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
			// 
			// lblNext
			// 
			this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
			this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblNext.Location = new System.Drawing.Point(664, 488);
			this.lblNext.Name = "lblNext";
			this.lblNext.Size = new System.Drawing.Size(128, 23);
			this.lblNext.TabIndex = 659;
			this.lblNext.Text = "Next";
			this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox3.Location = new System.Drawing.Point(64, 538);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(199, 23);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox3.TabIndex = 658;
			this.pictureBox3.TabStop = false;
			// 
			// lblCancel
			// 
			this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
			this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCancel.Location = new System.Drawing.Point(536, 488);
			this.lblCancel.Name = "lblCancel";
			this.lblCancel.Size = new System.Drawing.Size(128, 23);
			this.lblCancel.TabIndex = 657;
			this.lblCancel.Text = "&Cancel Certificate";
			this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(40, 520);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(740, 13);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 656;
			this.pictureBox2.TabStop = false;
			// 
			// lblTechnician
			// 
			this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblTechnician.Location = new System.Drawing.Point(288, 544);
			this.lblTechnician.Name = "lblTechnician";
			this.lblTechnician.Size = new System.Drawing.Size(200, 23);
			this.lblTechnician.TabIndex = 655;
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
			this.lblVersion.TabIndex = 654;
			this.lblVersion.Text = "1.0.0a";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// grpSOP
			// 
			this.grpSOP.Controls.Add(this.rdoCustomerSpecification);
			this.grpSOP.Controls.Add(this.rdoUSP);
			this.grpSOP.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpSOP.Location = new System.Drawing.Point(12, 104);
			this.grpSOP.Name = "grpSOP";
			this.grpSOP.Size = new System.Drawing.Size(208, 84);
			this.grpSOP.TabIndex = 0;
			this.grpSOP.TabStop = false;
			this.grpSOP.Text = "SOP";
			// 
			// rdoCustomerSpecification
			// 
			this.rdoCustomerSpecification.Location = new System.Drawing.Point(6, 48);
			this.rdoCustomerSpecification.Name = "rdoCustomerSpecification";
			this.rdoCustomerSpecification.Size = new System.Drawing.Size(196, 23);
			this.rdoCustomerSpecification.TabIndex = 1;
			this.rdoCustomerSpecification.Text = "Customer Specification";
			this.rdoCustomerSpecification.UseVisualStyleBackColor = true;
			this.rdoCustomerSpecification.CheckedChanged += new System.EventHandler(this.rdoCustomerSpecification_CheckedChanged);
			// 
			// rdoUSP
			// 
			this.rdoUSP.Checked = true;
			this.rdoUSP.Location = new System.Drawing.Point(6, 24);
			this.rdoUSP.Name = "rdoUSP";
			this.rdoUSP.Size = new System.Drawing.Size(142, 21);
			this.rdoUSP.TabIndex = 0;
			this.rdoUSP.TabStop = true;
			this.rdoUSP.Text = "USP";
			this.rdoUSP.UseVisualStyleBackColor = true;
			this.rdoUSP.CheckedChanged += new System.EventHandler(this.rdoUSP_CheckedChanged);
			// 
			// lblSOPNumber
			// 
			this.lblSOPNumber.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSOPNumber.Location = new System.Drawing.Point(16, 191);
			this.lblSOPNumber.Name = "lblSOPNumber";
			this.lblSOPNumber.Size = new System.Drawing.Size(155, 21);
			this.lblSOPNumber.TabIndex = 1;
			this.lblSOPNumber.Text = "SOP Number";
			this.lblSOPNumber.Visible = false;
			// 
			// txtSOPNumber
			// 
			this.txtSOPNumber.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtSOPNumber.Location = new System.Drawing.Point(18, 215);
			this.txtSOPNumber.MaxLength = 50;
			this.txtSOPNumber.Name = "txtSOPNumber";
			this.txtSOPNumber.Size = new System.Drawing.Size(153, 25);
			this.txtSOPNumber.TabIndex = 1;
			this.txtSOPNumber.Visible = false;
			// 
			// txtTare
			// 
			this.txtTare.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTare.Location = new System.Drawing.Point(18, 268);
			this.txtTare.MaxLength = 50;
			this.txtTare.Name = "txtTare";
			this.txtTare.Size = new System.Drawing.Size(117, 25);
			this.txtTare.TabIndex = 2;
			this.txtTare.Leave += new System.EventHandler(this.txtTare_Leave);
			// 
			// lblTare
			// 
			this.lblTare.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTare.Location = new System.Drawing.Point(16, 243);
			this.lblTare.Name = "lblTare";
			this.lblTare.Size = new System.Drawing.Size(155, 22);
			this.lblTare.TabIndex = 3;
			this.lblTare.Text = "Tare";
			// 
			// grpCoverageFactor
			// 
			this.grpCoverageFactor.Controls.Add(this.rdoFactor3);
			this.grpCoverageFactor.Controls.Add(this.rdoFactor2);
			this.grpCoverageFactor.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpCoverageFactor.Location = new System.Drawing.Point(19, 299);
			this.grpCoverageFactor.Name = "grpCoverageFactor";
			this.grpCoverageFactor.Size = new System.Drawing.Size(158, 79);
			this.grpCoverageFactor.TabIndex = 3;
			this.grpCoverageFactor.TabStop = false;
			this.grpCoverageFactor.Text = "Coverage Factor";
			// 
			// rdoFactor3
			// 
			this.rdoFactor3.Checked = true;
			this.rdoFactor3.Location = new System.Drawing.Point(5, 49);
			this.rdoFactor3.Name = "rdoFactor3";
			this.rdoFactor3.Size = new System.Drawing.Size(97, 22);
			this.rdoFactor3.TabIndex = 1;
			this.rdoFactor3.TabStop = true;
			this.rdoFactor3.Text = "3";
			this.rdoFactor3.UseVisualStyleBackColor = true;
			// 
			// rdoFactor2
			// 
			this.rdoFactor2.Location = new System.Drawing.Point(6, 19);
			this.rdoFactor2.Name = "rdoFactor2";
			this.rdoFactor2.Size = new System.Drawing.Size(96, 29);
			this.rdoFactor2.TabIndex = 0;
			this.rdoFactor2.Text = "2";
			this.rdoFactor2.UseVisualStyleBackColor = true;
			// 
			// txtMinWeight
			// 
			this.txtMinWeight.BackColor = System.Drawing.Color.LightCoral;
			this.txtMinWeight.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtMinWeight.Location = new System.Drawing.Point(25, 414);
			this.txtMinWeight.MaxLength = 50;
			this.txtMinWeight.Name = "txtMinWeight";
			this.txtMinWeight.ReadOnly = true;
			this.txtMinWeight.Size = new System.Drawing.Size(153, 25);
			this.txtMinWeight.TabIndex = 4;
			this.txtMinWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// lblMinWeight
			// 
			this.lblMinWeight.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinWeight.Location = new System.Drawing.Point(21, 386);
			this.lblMinWeight.Name = "lblMinWeight";
			this.lblMinWeight.Size = new System.Drawing.Size(155, 18);
			this.lblMinWeight.TabIndex = 6;
			this.lblMinWeight.Text = "Min Weight";
			// 
			// lblRelativeError
			// 
			this.lblRelativeError.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRelativeError.Location = new System.Drawing.Point(264, 104);
			this.lblRelativeError.Name = "lblRelativeError";
			this.lblRelativeError.Size = new System.Drawing.Size(155, 27);
			this.lblRelativeError.TabIndex = 8;
			this.lblRelativeError.Text = "Relative Error";
			// 
			// numRelativeError
			// 
			this.numRelativeError.DecimalPlaces = 1;
			this.numRelativeError.Enabled = false;
			this.numRelativeError.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numRelativeError.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.numRelativeError.Location = new System.Drawing.Point(267, 134);
			this.numRelativeError.Name = "numRelativeError";
			this.numRelativeError.Size = new System.Drawing.Size(128, 25);
			this.numRelativeError.TabIndex = 6;
			this.numRelativeError.Value = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			// 
			// lblRelativeErrorPercent
			// 
			this.lblRelativeErrorPercent.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRelativeErrorPercent.Location = new System.Drawing.Point(401, 136);
			this.lblRelativeErrorPercent.Name = "lblRelativeErrorPercent";
			this.lblRelativeErrorPercent.Size = new System.Drawing.Size(30, 23);
			this.lblRelativeErrorPercent.TabIndex = 672;
			this.lblRelativeErrorPercent.Text = "%";
			// 
			// txtValidUntil
			// 
			this.txtValidUntil.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtValidUntil.Location = new System.Drawing.Point(266, 185);
			this.txtValidUntil.MaxLength = 50;
			this.txtValidUntil.Name = "txtValidUntil";
			this.txtValidUntil.Size = new System.Drawing.Size(153, 25);
			this.txtValidUntil.TabIndex = 7;
			// 
			// lblValidUntil
			// 
			this.lblValidUntil.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblValidUntil.Location = new System.Drawing.Point(264, 162);
			this.lblValidUntil.Name = "lblValidUntil";
			this.lblValidUntil.Size = new System.Drawing.Size(155, 26);
			this.lblValidUntil.TabIndex = 10;
			this.lblValidUntil.Text = "Valid Until";
			// 
			// grpStabilityDetector
			// 
			this.grpStabilityDetector.Controls.Add(this.rdoStabilityNA);
			this.grpStabilityDetector.Controls.Add(this.rdoStability3);
			this.grpStabilityDetector.Controls.Add(this.rdoStability2);
			this.grpStabilityDetector.Controls.Add(this.rdoStability1);
			this.grpStabilityDetector.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpStabilityDetector.Location = new System.Drawing.Point(267, 216);
			this.grpStabilityDetector.Name = "grpStabilityDetector";
			this.grpStabilityDetector.Size = new System.Drawing.Size(152, 77);
			this.grpStabilityDetector.TabIndex = 8;
			this.grpStabilityDetector.TabStop = false;
			this.grpStabilityDetector.Text = "Stability Detector";
			// 
			// rdoStabilityNA
			// 
			this.rdoStabilityNA.Checked = true;
			this.rdoStabilityNA.Location = new System.Drawing.Point(55, 49);
			this.rdoStabilityNA.Name = "rdoStabilityNA";
			this.rdoStabilityNA.Size = new System.Drawing.Size(61, 23);
			this.rdoStabilityNA.TabIndex = 3;
			this.rdoStabilityNA.TabStop = true;
			this.rdoStabilityNA.Text = "N/A";
			this.rdoStabilityNA.UseVisualStyleBackColor = true;
			// 
			// rdoStability3
			// 
			this.rdoStability3.Location = new System.Drawing.Point(6, 46);
			this.rdoStability3.Name = "rdoStability3";
			this.rdoStability3.Size = new System.Drawing.Size(43, 28);
			this.rdoStability3.TabIndex = 2;
			this.rdoStability3.Text = "3";
			this.rdoStability3.UseVisualStyleBackColor = true;
			// 
			// rdoStability2
			// 
			this.rdoStability2.Location = new System.Drawing.Point(55, 22);
			this.rdoStability2.Name = "rdoStability2";
			this.rdoStability2.Size = new System.Drawing.Size(47, 25);
			this.rdoStability2.TabIndex = 1;
			this.rdoStability2.Text = "2";
			this.rdoStability2.UseVisualStyleBackColor = true;
			// 
			// rdoStability1
			// 
			this.rdoStability1.Location = new System.Drawing.Point(6, 19);
			this.rdoStability1.Name = "rdoStability1";
			this.rdoStability1.Size = new System.Drawing.Size(43, 30);
			this.rdoStability1.TabIndex = 0;
			this.rdoStability1.Text = "1";
			this.rdoStability1.UseVisualStyleBackColor = true;
			// 
			// grpDamping
			// 
			this.grpDamping.Controls.Add(this.rdoDampingNA);
			this.grpDamping.Controls.Add(this.rdoDamping3);
			this.grpDamping.Controls.Add(this.rdoDamping2);
			this.grpDamping.Controls.Add(this.rdoDamping1);
			this.grpDamping.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grpDamping.Location = new System.Drawing.Point(267, 299);
			this.grpDamping.Name = "grpDamping";
			this.grpDamping.Size = new System.Drawing.Size(152, 79);
			this.grpDamping.TabIndex = 9;
			this.grpDamping.TabStop = false;
			this.grpDamping.Text = "Damping";
			// 
			// rdoDampingNA
			// 
			this.rdoDampingNA.Checked = true;
			this.rdoDampingNA.Location = new System.Drawing.Point(55, 54);
			this.rdoDampingNA.Name = "rdoDampingNA";
			this.rdoDampingNA.Size = new System.Drawing.Size(61, 23);
			this.rdoDampingNA.TabIndex = 3;
			this.rdoDampingNA.TabStop = true;
			this.rdoDampingNA.Text = "N/A";
			this.rdoDampingNA.UseVisualStyleBackColor = true;
			// 
			// rdoDamping3
			// 
			this.rdoDamping3.Location = new System.Drawing.Point(6, 54);
			this.rdoDamping3.Name = "rdoDamping3";
			this.rdoDamping3.Size = new System.Drawing.Size(43, 23);
			this.rdoDamping3.TabIndex = 2;
			this.rdoDamping3.Text = "3";
			this.rdoDamping3.UseVisualStyleBackColor = true;
			// 
			// rdoDamping2
			// 
			this.rdoDamping2.Location = new System.Drawing.Point(55, 19);
			this.rdoDamping2.Name = "rdoDamping2";
			this.rdoDamping2.Size = new System.Drawing.Size(47, 28);
			this.rdoDamping2.TabIndex = 1;
			this.rdoDamping2.Text = "2";
			this.rdoDamping2.UseVisualStyleBackColor = true;
			// 
			// rdoDamping1
			// 
			this.rdoDamping1.Location = new System.Drawing.Point(6, 19);
			this.rdoDamping1.Name = "rdoDamping1";
			this.rdoDamping1.Size = new System.Drawing.Size(43, 29);
			this.rdoDamping1.TabIndex = 0;
			this.rdoDamping1.Text = "1";
			this.rdoDamping1.UseVisualStyleBackColor = true;
			// 
			// txtReproset
			// 
			this.txtReproset.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtReproset.Location = new System.Drawing.Point(267, 414);
			this.txtReproset.MaxLength = 150;
			this.txtReproset.Name = "txtReproset";
			this.txtReproset.Size = new System.Drawing.Size(153, 25);
			this.txtReproset.TabIndex = 10;
			// 
			// lblReproset
			// 
			this.lblReproset.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReproset.Location = new System.Drawing.Point(264, 386);
			this.lblReproset.Name = "lblReproset";
			this.lblReproset.Size = new System.Drawing.Size(155, 25);
			this.lblReproset.TabIndex = 14;
			this.lblReproset.Text = "Reproset";
			// 
			// lblTareUoM
			// 
			this.lblTareUoM.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTareUoM.Location = new System.Drawing.Point(141, 268);
			this.lblTareUoM.Name = "lblTareUoM";
			this.lblTareUoM.Size = new System.Drawing.Size(36, 23);
			this.lblTareUoM.TabIndex = 679;
			this.lblTareUoM.Text = "g";
			// 
			// lblMinWeightUoM
			// 
			this.lblMinWeightUoM.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMinWeightUoM.Location = new System.Drawing.Point(184, 414);
			this.lblMinWeightUoM.Name = "lblMinWeightUoM";
			this.lblMinWeightUoM.Size = new System.Drawing.Size(36, 23);
			this.lblMinWeightUoM.TabIndex = 680;
			this.lblMinWeightUoM.Text = "g";
			// 
			// txtRemarks
			// 
			this.txtRemarks.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtRemarks.Location = new System.Drawing.Point(439, 156);
			this.txtRemarks.MaxLength = 450;
			this.txtRemarks.Multiline = true;
			this.txtRemarks.Name = "txtRemarks";
			this.txtRemarks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtRemarks.Size = new System.Drawing.Size(341, 132);
			this.txtRemarks.TabIndex = 11;
			// 
			// lblRemarks
			// 
			this.lblRemarks.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblRemarks.Location = new System.Drawing.Point(437, 133);
			this.lblRemarks.Name = "lblRemarks";
			this.lblRemarks.Size = new System.Drawing.Size(155, 26);
			this.lblRemarks.TabIndex = 681;
			this.lblRemarks.Text = "Remarks";
			// 
			// txtWeightSet
			// 
			this.txtWeightSet.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtWeightSet.Location = new System.Drawing.Point(26, 470);
			this.txtWeightSet.MaxLength = 50;
			this.txtWeightSet.Name = "txtWeightSet";
			this.txtWeightSet.Size = new System.Drawing.Size(153, 25);
			this.txtWeightSet.TabIndex = 5;
			// 
			// lblWeightSet
			// 
			this.lblWeightSet.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblWeightSet.Location = new System.Drawing.Point(23, 442);
			this.lblWeightSet.Name = "lblWeightSet";
			this.lblWeightSet.Size = new System.Drawing.Size(155, 25);
			this.lblWeightSet.TabIndex = 683;
			this.lblWeightSet.Text = "Weight Set";
			// 
			// CertMinWeighSE
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.txtWeightSet);
			this.Controls.Add(this.lblWeightSet);
			this.Controls.Add(this.txtRemarks);
			this.Controls.Add(this.lblRemarks);
			this.Controls.Add(this.lblMinWeightUoM);
			this.Controls.Add(this.lblTareUoM);
			this.Controls.Add(this.txtReproset);
			this.Controls.Add(this.lblReproset);
			this.Controls.Add(this.grpDamping);
			this.Controls.Add(this.grpStabilityDetector);
			this.Controls.Add(this.txtValidUntil);
			this.Controls.Add(this.lblValidUntil);
			this.Controls.Add(this.lblRelativeErrorPercent);
			this.Controls.Add(this.numRelativeError);
			this.Controls.Add(this.lblRelativeError);
			this.Controls.Add(this.txtMinWeight);
			this.Controls.Add(this.grpCoverageFactor);
			this.Controls.Add(this.txtTare);
			this.Controls.Add(this.lblMinWeight);
			this.Controls.Add(this.lblTare);
			this.Controls.Add(this.txtSOPNumber);
			this.Controls.Add(this.lblSOPNumber);
			this.Controls.Add(this.grpSOP);
			this.Controls.Add(this.lblBack);
			this.Controls.Add(this.lblNext);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.lblCancel);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.lblTechnician);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblSource);
			this.Controls.Add(this.lblResolution);
			this.Controls.Add(this.lblCapacity);
			this.Controls.Add(this.lblModelName);
			this.Controls.Add(this.lblSerial);
			this.Controls.Add(this.lblTestName);
			this.Controls.Add(this.lblCertificate);
			this.Controls.Add(this.label55);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "CertMinWeighSE";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ObdaNex";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.CertMinWeighSE_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertMinWeighSE_KeyDown);
			this.Load += new System.EventHandler(this.CertMinWeighSE_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.grpSOP.ResumeLayout(false);
			this.grpCoverageFactor.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numRelativeError)).EndInit();
			this.grpStabilityDetector.ResumeLayout(false);
			this.grpDamping.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

    }
}
