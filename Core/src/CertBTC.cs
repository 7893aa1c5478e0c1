/*
 * Collects one scale's data for a BTC certificate and stores it in the shared certificate report
 * as row BTCArray[run - 1]. The constructor ties the four range rows into three parallel arrays.
 * On first Load the screen pulls translated texts and header data, then fills in a stored row or
 * carries shared fields over from the previous device. Next, Finish and Save all store through
 * StoreDevice, which validates, logs edits in Edit status and then overwrites the row. Each button
 * sets _cancelled before setting DialogResult, so the Closing handler lets the form close without
 * asking.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;

namespace Core
{
    /// <summary>
    /// One device of a BTC certificate, a batch of scales tested one after another: the
    /// workflow shows this screen once per device (StateMachine test run 1, 2, …) until Finish.
    /// The technician types the device data, its ranges, the reference weight and the as-found
    /// and as-left readings, and ticks the checks done; each device becomes the ReportBTC row
    /// BTCArray[run - 1]. Results: OK next device, No back, Abort finish, Cancel cancelled.
    /// </summary>
    public class CertBTC : Form
    {
        /// <summary>
        /// Static, so every CertBTC instance reads the last hash loaded. Keys are upper-cased
        /// control names, and LoadStrings replaces the whole table.
        /// </summary>
        private static Hashtable _stringHash = new Hashtable();
        /// <summary>
        /// False means a close from the window frame asks whether to cancel the whole certificate.
        /// Each button path sets it true before setting DialogResult, which closes the modal form
        /// and raises Closing.
        /// </summary>
        private bool _cancelled;
        /// <summary>
        /// Strings, header and stored data are filled only on the first Load. Later Loads only
        /// restore the position and reset _cancelled, so typed text survives a hide and show.
        /// </summary>
        private bool _visited;
        /// <summary>
        /// One-based device number. The report row index is always _testRun - 1, so run 1 maps to
        /// BTCArray[0].
        /// </summary>
        private int _testRun;
        /// <summary>
        /// Index i holds range row i + 1. It runs parallel to caD and caE, so one index addresses
        /// one whole row.
        /// </summary>
        private TextBox[] caCapacity;
        private TextBox[] caD;
        private TextBox[] caE;
        private Container components = null;
        private System.Windows.Forms.Label lblCertificate;
        private System.Windows.Forms.Label lblTest;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblCapacity;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblSerialNumber;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.TextBox txtModel;
        private System.Windows.Forms.Label lblManufacturer;
        private System.Windows.Forms.TextBox txtManufacturer;
        private System.Windows.Forms.Label lblConfigurationName;
        private System.Windows.Forms.TextBox txtConfigurationName;
        private System.Windows.Forms.Label lblAssetNumber;
        private System.Windows.Forms.TextBox txtAssetNumber;
        private System.Windows.Forms.Label lblTerminalNumber;
        private System.Windows.Forms.TextBox txtTerminalNumber;
        private System.Windows.Forms.Label lblTerminalType;
        private System.Windows.Forms.TextBox txtTerminalType;
        private System.Windows.Forms.Label lblWeightSet;
        private System.Windows.Forms.TextBox txtWeightSet;
        private System.Windows.Forms.Label lblReferenceWeight;
        private System.Windows.Forms.TextBox txtReferenceWeight;
        private System.Windows.Forms.Label lblAsFound;
        private System.Windows.Forms.TextBox txtAsFound;
        private System.Windows.Forms.Label lblErrorAsFound;
        private System.Windows.Forms.Label lblAsLeft;
        private System.Windows.Forms.TextBox txtAsLeft;
        private System.Windows.Forms.Label lblErrorAsLeft;
        private System.Windows.Forms.Label lblUoM;
        private System.Windows.Forms.CheckBox chkEccentricity;
        private System.Windows.Forms.CheckBox chkLinearity;
        private System.Windows.Forms.CheckBox chkHysteresis;
        private System.Windows.Forms.Label lblNumRanges;
        private System.Windows.Forms.ComboBox ddlNumRanges;
        private System.Windows.Forms.Label lblRangeCapacity;
        private System.Windows.Forms.Label lblRanged;
        private System.Windows.Forms.Label lblRangee;
        private System.Windows.Forms.Label lblRange1;
        private System.Windows.Forms.TextBox txtCapacity1;
        private System.Windows.Forms.TextBox txtD1;
        private System.Windows.Forms.TextBox txtE1;
        private System.Windows.Forms.Label lblRange2;
        private System.Windows.Forms.TextBox txtCapacity2;
        private System.Windows.Forms.TextBox txtD2;
        private System.Windows.Forms.TextBox txtE2;
        private System.Windows.Forms.Label lblRange3;
        private System.Windows.Forms.TextBox txtCapacity3;
        private System.Windows.Forms.TextBox txtD3;
        private System.Windows.Forms.TextBox txtE3;
        private System.Windows.Forms.Label lblRange4;
        private System.Windows.Forms.TextBox txtCapacity4;
        private System.Windows.Forms.TextBox txtD4;
        private System.Windows.Forms.TextBox txtE4;
        private System.Windows.Forms.Label lblFinish;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.Label lblBack;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblTechnician;
        private System.Windows.Forms.Label lblVersion;

        public CertBTC()
        {
            this.InitializeComponent();
            // The arrays must exist before the next line. Setting SelectedIndex raises
            // ddlNumRanges_SelectedIndexChanged, which reads all three arrays.
            caCapacity = new TextBox[] { txtCapacity1, txtCapacity2, txtCapacity3, txtCapacity4 };
            caD = new TextBox[] { txtD1, txtD2, txtD3, txtD4 };
            caE = new TextBox[] { txtE1, txtE2, txtE3, txtE4 };
            // Index 0 means one range, so the handler disables rows 2 to 4 on a new screen.
            ddlNumRanges.SelectedIndex = 0;
            // The workflow raises the run number before it creates the screen of each device; the
            // screen of the template's own walk is made before any run (0) and is the first device.
            _testRun = Math.Max(1, StateMachine.GetTestRun());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region STRINGS

        /// <summary>
        /// A missing key returns "". DisplayStrings reads that as "keep the designer text".
        /// </summary>
        private string getText(string key)
        {
            if (_stringHash.ContainsKey(key))
            {
                return (string)_stringHash[key];
            }
            return "";
        }

        /// <summary>
        /// Loads the translation table from the screen's text files under the local translation
        /// root. Any exception leaves an empty table, so every getText call returns "".
        /// </summary>
        private void LoadStrings()
        {
            try
            {
                ValvaRix.IObdaNexLocalization loc = ValvaRix.ObdaNexLocalization.GetTranslationHash();
                _stringHash = loc.LoadStrings("CertBTC.dat", "ENUCertBTC.dat", DataAccess.Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch
            {
                // Without the text file the designer texts stay.
                _stringHash = new Hashtable();
            }
        }

        /// <summary>
        /// Only labels placed directly on the form are translated, looked up by upper-cased name,
        /// e.g. lblAsFound becomes "LBLASFOUND". Four button labels are then overwritten with
        /// global texts, so a screen-file entry for them never shows. lblFinish is not among them
        /// and keeps its file or designer text.
        /// </summary>
        private void DisplayStrings()
        {
            foreach (Control control in Controls)
            {
                if (control is Label && getText(control.Name.ToUpper()) != "")
                {
                    control.Text = getText(control.Name.ToUpper());
                }
            }
            lblNext.Text = DataAccess.Utilities.GetGlobalText("BTN_NEXT");
            lblBack.Text = DataAccess.Utilities.GetGlobalText("BTN_BACK");
            lblCancel.Text = DataAccess.Utilities.GetGlobalText("BTN_CANCEL");
            lblSave.Text = DataAccess.Utilities.GetGlobalText("BTN_SAVE");
        }

        #endregion

        /// <summary>
        /// Header texts come from the shared header data. lblTest replaces its designer text with
        /// the run, e.g. "BTC 2" for the second device.
        /// </summary>
        private void LoadHeader()
        {
            DataAccess.HeaderInfo ht = DataAccess.Utilities.GetHeaderData();
            lblCertificate.Text = DataAccess.Utilities.GetCertificateType();
            lblTechnician.Text = ht._technicianNameHeader;
            lblVersion.Text = ht._softwareVersionHeader;
            lblSerial.Text = ht._serialNumberHeader;
            lblModelName.Text = ht._modelNameHeader;
            lblCapacity.Text = ht._capacity1Header;
            lblResolution.Text = ht._resolution1Header;
            lblSource.Text = ht._sourceOfSpecs;
            lblTest.Text = "BTC " + _testRun;
        }

        private void CertBTC_Load(object sender, EventArgs e)
        {
            // Position is restored on every Load, before the _visited check, so it follows the
            // position saved by the previous screen.
            this.Top = DataAccess.Utilities.top;
            this.Left = DataAccess.Utilities.left;
            _cancelled = false;
            if (_visited)
            {
                return;
            }
            _visited = true;
            LoadStrings();
            DisplayStrings();
            LoadHeader();
            lblUoM.Text = DataAccess.Utilities.GetUoM();
            // The first device has no earlier device screen to return to, so Back is hidden there.
            // The Alt+Left shortcut checks this visibility too.
            lblBack.Visible = _testRun > 1;
            // Save is shown only while an existing certificate is being edited.
            if (DataAccess.Utilities.GetStatus() == "Edit")
            {
                lblSave.Visible = true;
            }
            FillPastData();
        }

        /// <summary>
        /// The device of this run when it is stored already; otherwise the weight set, terminal
        /// type and reference weight of the previous device, which a batch mostly shares.
        /// </summary>
        private void FillPastData()
        {
            DataAccess.CertificateReport cr = DataAccess.Utilities.cr;
            // A run outside the array leaves the screen blank. UpdateReport later indexes the same
            // slot, so the run must fit the array for storing to work.
            if (_testRun < 1 || _testRun > cr.BTCArray.Length)
            {
                return;
            }
            DataAccess.CertificateReport.ReportBTC btc = cr.BTCArray[_testRun - 1];
            if (btc == null)
            {
                // Carry-over happens only for a new slot whose previous device is stored. Run 1
                // and gaps in the array start empty.
                if (_testRun > 1 && cr.BTCArray[_testRun - 2] != null)
                {
                    txtWeightSet.Text = cr.BTCArray[_testRun - 2].WeightSet;
                    txtTerminalType.Text = cr.BTCArray[_testRun - 2].TerminalType;
                    txtReferenceWeight.Text = cr.BTCArray[_testRun - 2].ReferenceWeight;
                }
                return;
            }
            txtSerialNumber.Text = btc.SerialNumber;
            txtModel.Text = btc.Model;
            txtManufacturer.Text = btc.Manufacturer;
            txtConfigurationName.Text = btc.ConfigurationName;
            txtAssetNumber.Text = btc.AssetNumber;
            txtTerminalNumber.Text = btc.TerminalNumber;
            txtTerminalType.Text = btc.TerminalType;
            txtWeightSet.Text = btc.WeightSet;
            txtReferenceWeight.Text = btc.ReferenceWeight;
            txtAsFound.Text = btc.AsFound;
            txtAsLeft.Text = btc.AsLeft;
            chkEccentricity.Checked = btc.Eccentricity;
            chkLinearity.Checked = btc.Linearity;
            chkHysteresis.Checked = btc.Hysteresis;
            // Clamps the stored count to the combo's four items. For example, NumRanges 2 gives
            // index 1, 0 or less gives index 0, and 7 gives index 3. The assignment raises the
            // handler that enables the matching rows.
            ddlNumRanges.SelectedIndex = Math.Max(0, Math.Min(4, btc.NumRanges) - 1);
            string[] capacities = new string[] { btc.Capacity1, btc.Capacity2, btc.Capacity3, btc.Capacity4 };
            string[] ds = new string[] { btc.d1, btc.d2, btc.d3, btc.d4 };
            string[] es = new string[] { btc.e1, btc.e2, btc.e3, btc.e4 };
            // All four rows are filled whatever NumRanges is. Disabled rows simply show what the
            // stored row holds.
            for (int i = 0; i < 4; i++)
            {
                caCapacity[i].Text = capacities[i];
                caD[i].Text = ds[i];
                caE[i].Text = es[i];
            }
            // Leave events have not fired for text set in code, so the error labels are recomputed
            // here.
            CalculateErrors();
        }

        private void ddlNumRanges_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Example: index 2 gives 3 ranges, so rows 0 to 2 are enabled and row 3 is disabled.
            // Disabled rows keep their text, but validation and UpdateReport skip them.
            int ranges = ddlNumRanges.SelectedIndex + 1;
            for (int i = 0; i < 4; i++)
            {
                caCapacity[i].Enabled = i < ranges;
                caD[i].Enabled = i < ranges;
                caE[i].Enabled = i < ranges;
            }
        }

        /// <summary>
        /// Handler for the Leave events of the reference, as-found and as-left boxes. Leaving any
        /// one of them refreshes both error labels.
        /// </summary>
        private void CalculateErrors(object sender, EventArgs e)
        {
            CalculateErrors();
        }

        /// <summary>
        /// Error of the as-found and as-left readings against the reference weight, e.g.
        /// reference 10 and reading 10.02 give +0.02.
        /// </summary>
        public void CalculateErrors()
        {
            lblErrorAsFound.Text = Error(txtAsFound.Text);
            lblErrorAsLeft.Text = Error(txtAsLeft.Text);
        }

        private string Error(string reading)
        {
            // Both values must be numeric, otherwise the label is cleared rather than showing a
            // stale error.
            if (!DataAccess.Utilities.IsNumeric(reading) || !DataAccess.Utilities.IsNumeric(txtReferenceWeight.Text))
            {
                return "";
            }
            double error = Convert.ToDouble(reading) - Convert.ToDouble(txtReferenceWeight.Text);
            // Only a positive error gets an explicit "+". A negative one carries its own "-" from
            // ToString, and zero has no sign. Example: reference 10 and reading 9.98 show a minus
            // error. The format comes from the reference weight, so both labels use the same
            // number of decimals.
            return (error > 0 ? "+" : "") + error.ToString(Calculations.GetPrecisionD(Convert.ToDouble(txtReferenceWeight.Text)));
        }

        /// <summary>
        /// Checks in screen order: serial, then reference, as-found and as-left, then the enabled
        /// range rows. The first failure shows a message, focuses the offending box and returns
        /// false, so only one problem is reported per click.
        /// </summary>
        private bool IsDataValid()
        {
            if (txtSerialNumber.Text.Trim() == "")
            {
                MessageBox.Show(this, "Please enter the serial number.", "Invalid Data");
                txtSerialNumber.Focus();
                return false;
            }
            TextBox[] numbers = new TextBox[] { txtReferenceWeight, txtAsFound, txtAsLeft };
            foreach (TextBox txt in numbers)
            {
                if (!DataAccess.Utilities.IsNumeric(txt.Text))
                {
                    MessageBox.Show(this, "Please enter a valid number.", "Invalid Data");
                    txt.Focus();
                    return false;
                }
            }
            // Uses <= against the selected index. Index 1 checks rows 0 and 1, matching the rows
            // the combo handler enabled.
            for (int i = 0; i <= ddlNumRanges.SelectedIndex; i++)
            {
                TextBox[] range = new TextBox[] { caCapacity[i], caD[i], caE[i] };
                foreach (TextBox txt in range)
                {
                    if (!DataAccess.Utilities.IsNumeric(txt.Text))
                    {
                        MessageBox.Show(this, "Please enter a valid number.", "Invalid Data");
                        txt.Focus();
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Stores this device as BTCArray[run - 1], ordered by its run number.
        /// </summary>
        public void UpdateReport(DataAccess.CertificateReport cr)
        {
            // A fresh row replaces whatever the slot held. Fields are trimmed, so the stored text
            // can differ from the box by surrounding spaces.
            DataAccess.CertificateReport.ReportBTC btc = new DataAccess.CertificateReport.ReportBTC();
            btc.Order = _testRun;
            btc.SerialNumber = txtSerialNumber.Text.Trim();
            btc.Model = txtModel.Text.Trim();
            btc.Manufacturer = txtManufacturer.Text.Trim();
            btc.ConfigurationName = txtConfigurationName.Text.Trim();
            btc.AssetNumber = txtAssetNumber.Text.Trim();
            btc.TerminalNumber = txtTerminalNumber.Text.Trim();
            btc.TerminalType = txtTerminalType.Text.Trim();
            btc.WeightSet = txtWeightSet.Text.Trim();
            btc.ReferenceWeight = txtReferenceWeight.Text.Trim();
            btc.AsFound = txtAsFound.Text.Trim();
            btc.AsLeft = txtAsLeft.Text.Trim();
            btc.Eccentricity = chkEccentricity.Checked;
            btc.Linearity = chkLinearity.Checked;
            btc.Hysteresis = chkHysteresis.Checked;
            btc.NumRanges = ddlNumRanges.SelectedIndex + 1;
            // The unit is taken from the label that Load filled from the shared unit of measure.
            btc.UnitOfMeasure = lblUoM.Text;
            btc.Capacity1 = caCapacity[0].Text.Trim();
            btc.d1 = caD[0].Text.Trim();
            btc.e1 = caE[0].Text.Trim();
            // Rows beyond the selected count are not copied, so text left in disabled boxes never
            // reaches the report.
            if (btc.NumRanges > 1)
            {
                btc.Capacity2 = caCapacity[1].Text.Trim();
                btc.d2 = caD[1].Text.Trim();
                btc.e2 = caE[1].Text.Trim();
            }
            if (btc.NumRanges > 2)
            {
                btc.Capacity3 = caCapacity[2].Text.Trim();
                btc.d3 = caD[2].Text.Trim();
                btc.e3 = caE[2].Text.Trim();
            }
            if (btc.NumRanges > 3)
            {
                btc.Capacity4 = caCapacity[3].Text.Trim();
                btc.d4 = caD[3].Text.Trim();
                btc.e4 = caE[3].Text.Trim();
            }
            cr.BTCArray[_testRun - 1] = btc;
        }

        /// <summary>
        /// Compares four key fields of the stored row with the trimmed boxes. Each difference logs
        /// the old value and adds a remark tagged with the run, e.g. "BTC As Found 2". A slot with
        /// no stored row logs nothing.
        /// </summary>
        private void PerformEdits(DataAccess.CertificateReport cr)
        {
            DataAccess.CertificateReport.ReportBTC btc = cr.BTCArray[_testRun - 1];
            if (btc == null)
            {
                return;
            }
            string[] items = new string[] { "BTC Serial", "BTC Reference", "BTC As Found", "BTC As Left" };
            string[] stored = new string[] { btc.SerialNumber, btc.ReferenceWeight, btc.AsFound, btc.AsLeft };
            TextBox[] boxes = new TextBox[] { txtSerialNumber, txtReferenceWeight, txtAsFound, txtAsLeft };
            for (int i = 0; i < boxes.Length; i++)
            {
                if (boxes[i].Text.Trim() != stored[i])
                {
                    DataAccess.EditTable.AddEditTable(cr.CertificateReportID, items[i], stored[i]);
                    DataAccess.Utilities.EditRemarks(items[i] + " " + _testRun, stored[i], boxes[i].Text.Trim(), false);
                }
            }
        }

        /// <summary>
        /// Shared store path for Next, Finish and Save. On invalid data it returns false before
        /// touching the report or the shared flags.
        /// </summary>
        private bool StoreDevice()
        {
            if (!IsDataValid())
            {
                return false;
            }
            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
            DataAccess.Utilities.SetBack(false);
            // Edits must be logged before UpdateReport. Otherwise the stored row would already
            // hold the new values and no difference would be found.
            if (DataAccess.Utilities.GetStatus() == "Edit")
            {
                PerformEdits(DataAccess.Utilities.cr);
            }
            UpdateReport(DataAccess.Utilities.cr);
            // Records the screen's temporary data under its formatted name, after the row is in
            // place.
            DataAccess.Utilities.cr.AddTempData(DataAccess.Utilities.GetFormattedScreenName(this.Name));
            return true;
        }

        private void lblNext_Click(object sender, EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblNext, DataAccess.Utilities.ButtonType.Next);
            if (!StoreDevice())
            {
                return;
            }
            DataAccess.Utilities.cr.timeStamp.AddStep("BTC", "Next");
            // Set before DialogResult, because assigning DialogResult closes the modal form and
            // raises Closing at once.
            _cancelled = true;
            DialogResult = DialogResult.OK;
            Hide();
        }

        /// <summary>
        /// Ends the batch. The device on screen is stored when anything was typed for it.
        /// </summary>
        private void lblFinish_Click(object sender, EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblFinish, DataAccess.Utilities.ButtonType.Next);
            // A screen with neither serial nor as-found typed ends the batch without validation
            // and without storing. Other fields typed there, such as the model, are dropped.
            if (txtSerialNumber.Text.Trim() != "" || txtAsFound.Text.Trim() != "")
            {
                if (!StoreDevice())
                {
                    return;
                }
            }
            DataAccess.Utilities.cr.timeStamp.AddStep("BTC", "Finish");
            _cancelled = true;
            // Abort tells the workflow the batch is over, while OK asks for the next device.
            DialogResult = DialogResult.Abort;
            Hide();
        }

        /// <summary>
        /// Goes back without validation and without storing. SetBack(true) marks the step as a
        /// return, which StoreDevice resets to false on the next store.
        /// </summary>
        private void lblBack_Click(object sender, EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblBack, DataAccess.Utilities.ButtonType.Back);
            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
            DataAccess.Utilities.cr.timeStamp.AddStep("BTC", "Back");
            DataAccess.Utilities.SetBack(true);
            _cancelled = true;
            DialogResult = DialogResult.No;
            Hide();
        }

        private void lblCancel_Click(object sender, EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblCancel, DataAccess.Utilities.ButtonType.Cancel);
            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
            // Answering No leaves the screen open and _cancelled unchanged.
            if (MessageBox.Show(this, DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _cancelled = true;
                DialogResult = DialogResult.Cancel;
                Hide();
            }
        }

        /// <summary>
        /// The form is hidden while the Password dialog is modal and shown again afterwards. This
        /// runs only when the certificate is regulated.
        /// </summary>
        private void PerformRegulatedCheck()
        {
            if (DataAccess.Utilities.IsRegulated())
            {
                Password psd = new Password();
                this.Hide();
                psd.ShowDialog();
                this.Show();
            }
        }

        private void lblSave_Click(object sender, EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblSave, DataAccess.Utilities.ButtonType.Save);
            // Validating before the password step means a regulated user is not asked for a
            // password on invalid data. StoreDevice validates again.
            if (!IsDataValid())
            {
                return;
            }
            PerformRegulatedCheck();
            if (!StoreDevice())
            {
                return;
            }
            // The pick list opens only when this edit produced new remarks. The form is disabled
            // meanwhile so it cannot be used behind the dialog.
            if (DataAccess.ReportEditRemarks.GetNewRemarksCount(DataAccess.Utilities.cr.CertificateReportID) > 0)
            {
                PickList frmPick = new PickList();
                this.Enabled = false;
                frmPick.ShowDialog();
                this.Enabled = true;
            }
            _cancelled = true;
            DialogResult = DialogResult.Yes;
            Hide();
        }

        /// <summary>
        /// Reached only by a close that no button prepared. Yes cancels the certificate and ends
        /// the process with exit code 0, and No keeps the form open.
        /// </summary>
        private void CertBTC_Closing(object sender, CancelEventArgs e)
        {
            if (_cancelled == false)
            {
                if (MessageBox.Show(DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DataAccess.Utilities.CancelCert();
                    Environment.Exit(0);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// ALT + LEFT back, ALT + RIGHT next, ALT + F finish, ALT + S save, ALT + C cancel.
        /// </summary>
        private void CertBTC_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Alt)
            {
                lblCancel_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Right && e.Alt)
            {
                lblNext_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F && e.Alt)
            {
                lblFinish_Click(sender, e);
            }
            else if (lblSave.Visible && e.KeyCode == Keys.S && e.Alt)
            {
                lblSave_Click(sender, e);
            }
            else if (lblBack.Visible && e.KeyCode == Keys.Left && e.Alt)
            {
                lblBack_Click(sender, e);
            }
        }

        /// <summary>
        /// Lays out the form and wires the Leave, SelectedIndexChanged, Click, Closing, KeyDown and
        /// Load handlers. label55 is added last, so it sits behind the header labels as their
        /// backdrop.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertBTC));
            this.lblCertificate = new System.Windows.Forms.Label();
            this.lblTest = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblSerialNumber = new System.Windows.Forms.Label();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.txtManufacturer = new System.Windows.Forms.TextBox();
            this.lblConfigurationName = new System.Windows.Forms.Label();
            this.txtConfigurationName = new System.Windows.Forms.TextBox();
            this.lblAssetNumber = new System.Windows.Forms.Label();
            this.txtAssetNumber = new System.Windows.Forms.TextBox();
            this.lblTerminalNumber = new System.Windows.Forms.Label();
            this.txtTerminalNumber = new System.Windows.Forms.TextBox();
            this.lblTerminalType = new System.Windows.Forms.Label();
            this.txtTerminalType = new System.Windows.Forms.TextBox();
            this.lblWeightSet = new System.Windows.Forms.Label();
            this.txtWeightSet = new System.Windows.Forms.TextBox();
            this.lblReferenceWeight = new System.Windows.Forms.Label();
            this.txtReferenceWeight = new System.Windows.Forms.TextBox();
            this.lblAsFound = new System.Windows.Forms.Label();
            this.txtAsFound = new System.Windows.Forms.TextBox();
            this.lblErrorAsFound = new System.Windows.Forms.Label();
            this.lblAsLeft = new System.Windows.Forms.Label();
            this.txtAsLeft = new System.Windows.Forms.TextBox();
            this.lblErrorAsLeft = new System.Windows.Forms.Label();
            this.lblUoM = new System.Windows.Forms.Label();
            this.chkEccentricity = new System.Windows.Forms.CheckBox();
            this.chkLinearity = new System.Windows.Forms.CheckBox();
            this.chkHysteresis = new System.Windows.Forms.CheckBox();
            this.lblNumRanges = new System.Windows.Forms.Label();
            this.ddlNumRanges = new System.Windows.Forms.ComboBox();
            this.lblRangeCapacity = new System.Windows.Forms.Label();
            this.lblRanged = new System.Windows.Forms.Label();
            this.lblRangee = new System.Windows.Forms.Label();
            this.lblRange1 = new System.Windows.Forms.Label();
            this.txtCapacity1 = new System.Windows.Forms.TextBox();
            this.txtD1 = new System.Windows.Forms.TextBox();
            this.txtE1 = new System.Windows.Forms.TextBox();
            this.lblRange2 = new System.Windows.Forms.Label();
            this.txtCapacity2 = new System.Windows.Forms.TextBox();
            this.txtD2 = new System.Windows.Forms.TextBox();
            this.txtE2 = new System.Windows.Forms.TextBox();
            this.lblRange3 = new System.Windows.Forms.Label();
            this.txtCapacity3 = new System.Windows.Forms.TextBox();
            this.txtD3 = new System.Windows.Forms.TextBox();
            this.txtE3 = new System.Windows.Forms.TextBox();
            this.lblRange4 = new System.Windows.Forms.Label();
            this.txtCapacity4 = new System.Windows.Forms.TextBox();
            this.txtD4 = new System.Windows.Forms.TextBox();
            this.txtE4 = new System.Windows.Forms.TextBox();
            this.lblFinish = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            this.lblBack = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCertificate
            // 
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCertificate.Location = new System.Drawing.Point(8, 8);
            this.lblCertificate.Size = new System.Drawing.Size(528, 23);
            this.lblCertificate.Text = "Certificate:";
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.TabIndex = 0;
            // 
            // lblTest
            // 
            this.lblTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTest.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTest.ForeColor = System.Drawing.Color.Lime;
            this.lblTest.Location = new System.Drawing.Point(520, 0);
            this.lblTest.Size = new System.Drawing.Size(264, 23);
            this.lblTest.Text = "As Found";
            this.lblTest.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTest.Name = "lblTest";
            this.lblTest.TabIndex = 1;
            // 
            // lblSource
            // 
            this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.Lime;
            this.lblSource.Location = new System.Drawing.Point(445, 32);
            this.lblSource.Size = new System.Drawing.Size(339, 23);
            this.lblSource.Text = "MT";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSource.Name = "lblSource";
            this.lblSource.TabIndex = 2;
            // 
            // lblSerial
            // 
            this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblSerial.Location = new System.Drawing.Point(8, 40);
            this.lblSerial.Size = new System.Drawing.Size(282, 24);
            this.lblSerial.Text = "Serial #:";
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.TabIndex = 3;
            // 
            // lblModelName
            // 
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblModelName.Location = new System.Drawing.Point(288, 40);
            this.lblModelName.Size = new System.Drawing.Size(293, 24);
            this.lblModelName.Text = "Model:";
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.TabIndex = 4;
            // 
            // lblCapacity
            // 
            this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCapacity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCapacity.Location = new System.Drawing.Point(8, 64);
            this.lblCapacity.Size = new System.Drawing.Size(282, 24);
            this.lblCapacity.Text = "Capacity:";
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.TabIndex = 5;
            // 
            // lblResolution
            // 
            this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblResolution.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblResolution.Location = new System.Drawing.Point(288, 64);
            this.lblResolution.Size = new System.Drawing.Size(295, 24);
            this.lblResolution.Text = "Resolution:";
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.TabIndex = 6;
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.Name = "label55";
            this.label55.TabIndex = 7;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Location = new System.Drawing.Point(8, 100);
            this.lblSerialNumber.Size = new System.Drawing.Size(130, 22);
            this.lblSerialNumber.Text = "Serial #";
            this.lblSerialNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerialNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.TabIndex = 8;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(144, 100);
            this.txtSerialNumber.Size = new System.Drawing.Size(200, 22);
            this.txtSerialNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSerialNumber.MaxLength = 50;
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.TabIndex = 9;
            // 
            // lblModel
            // 
            this.lblModel.Location = new System.Drawing.Point(8, 130);
            this.lblModel.Size = new System.Drawing.Size(130, 22);
            this.lblModel.Text = "Model";
            this.lblModel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblModel.Name = "lblModel";
            this.lblModel.TabIndex = 10;
            // 
            // txtModel
            // 
            this.txtModel.Location = new System.Drawing.Point(144, 130);
            this.txtModel.Size = new System.Drawing.Size(200, 22);
            this.txtModel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModel.MaxLength = 50;
            this.txtModel.Name = "txtModel";
            this.txtModel.TabIndex = 11;
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.Location = new System.Drawing.Point(8, 160);
            this.lblManufacturer.Size = new System.Drawing.Size(130, 22);
            this.lblManufacturer.Text = "Manufacturer";
            this.lblManufacturer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.TabIndex = 12;
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.Location = new System.Drawing.Point(144, 160);
            this.txtManufacturer.Size = new System.Drawing.Size(200, 22);
            this.txtManufacturer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtManufacturer.MaxLength = 50;
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.TabIndex = 13;
            // 
            // lblConfigurationName
            // 
            this.lblConfigurationName.Location = new System.Drawing.Point(8, 190);
            this.lblConfigurationName.Size = new System.Drawing.Size(130, 22);
            this.lblConfigurationName.Text = "Configuration";
            this.lblConfigurationName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConfigurationName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblConfigurationName.Name = "lblConfigurationName";
            this.lblConfigurationName.TabIndex = 14;
            // 
            // txtConfigurationName
            // 
            this.txtConfigurationName.Location = new System.Drawing.Point(144, 190);
            this.txtConfigurationName.Size = new System.Drawing.Size(200, 22);
            this.txtConfigurationName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfigurationName.MaxLength = 50;
            this.txtConfigurationName.Name = "txtConfigurationName";
            this.txtConfigurationName.TabIndex = 15;
            // 
            // lblAssetNumber
            // 
            this.lblAssetNumber.Location = new System.Drawing.Point(8, 220);
            this.lblAssetNumber.Size = new System.Drawing.Size(130, 22);
            this.lblAssetNumber.Text = "Asset #";
            this.lblAssetNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAssetNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAssetNumber.Name = "lblAssetNumber";
            this.lblAssetNumber.TabIndex = 16;
            // 
            // txtAssetNumber
            // 
            this.txtAssetNumber.Location = new System.Drawing.Point(144, 220);
            this.txtAssetNumber.Size = new System.Drawing.Size(200, 22);
            this.txtAssetNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAssetNumber.MaxLength = 50;
            this.txtAssetNumber.Name = "txtAssetNumber";
            this.txtAssetNumber.TabIndex = 17;
            // 
            // lblTerminalNumber
            // 
            this.lblTerminalNumber.Location = new System.Drawing.Point(8, 250);
            this.lblTerminalNumber.Size = new System.Drawing.Size(130, 22);
            this.lblTerminalNumber.Text = "Terminal #";
            this.lblTerminalNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTerminalNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTerminalNumber.Name = "lblTerminalNumber";
            this.lblTerminalNumber.TabIndex = 18;
            // 
            // txtTerminalNumber
            // 
            this.txtTerminalNumber.Location = new System.Drawing.Point(144, 250);
            this.txtTerminalNumber.Size = new System.Drawing.Size(200, 22);
            this.txtTerminalNumber.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTerminalNumber.MaxLength = 50;
            this.txtTerminalNumber.Name = "txtTerminalNumber";
            this.txtTerminalNumber.TabIndex = 19;
            // 
            // lblTerminalType
            // 
            this.lblTerminalType.Location = new System.Drawing.Point(8, 280);
            this.lblTerminalType.Size = new System.Drawing.Size(130, 22);
            this.lblTerminalType.Text = "Terminal Type";
            this.lblTerminalType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTerminalType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTerminalType.Name = "lblTerminalType";
            this.lblTerminalType.TabIndex = 20;
            // 
            // txtTerminalType
            // 
            this.txtTerminalType.Location = new System.Drawing.Point(144, 280);
            this.txtTerminalType.Size = new System.Drawing.Size(200, 22);
            this.txtTerminalType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTerminalType.MaxLength = 50;
            this.txtTerminalType.Name = "txtTerminalType";
            this.txtTerminalType.TabIndex = 21;
            // 
            // lblWeightSet
            // 
            this.lblWeightSet.Location = new System.Drawing.Point(8, 310);
            this.lblWeightSet.Size = new System.Drawing.Size(130, 22);
            this.lblWeightSet.Text = "Weight Set";
            this.lblWeightSet.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeightSet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblWeightSet.Name = "lblWeightSet";
            this.lblWeightSet.TabIndex = 22;
            // 
            // txtWeightSet
            // 
            this.txtWeightSet.Location = new System.Drawing.Point(144, 310);
            this.txtWeightSet.Size = new System.Drawing.Size(200, 22);
            this.txtWeightSet.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtWeightSet.MaxLength = 50;
            this.txtWeightSet.Name = "txtWeightSet";
            this.txtWeightSet.TabIndex = 23;
            // 
            // lblReferenceWeight
            // 
            this.lblReferenceWeight.Location = new System.Drawing.Point(380, 100);
            this.lblReferenceWeight.Size = new System.Drawing.Size(150, 22);
            this.lblReferenceWeight.Text = "Reference Weight";
            this.lblReferenceWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReferenceWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblReferenceWeight.Name = "lblReferenceWeight";
            this.lblReferenceWeight.TabIndex = 24;
            // 
            // txtReferenceWeight
            // 
            this.txtReferenceWeight.Location = new System.Drawing.Point(536, 100);
            this.txtReferenceWeight.Size = new System.Drawing.Size(130, 22);
            this.txtReferenceWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReferenceWeight.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtReferenceWeight.Name = "txtReferenceWeight";
            this.txtReferenceWeight.TabIndex = 25;
            // 
            // lblAsFound
            // 
            this.lblAsFound.Location = new System.Drawing.Point(380, 130);
            this.lblAsFound.Size = new System.Drawing.Size(150, 22);
            this.lblAsFound.Text = "As Found";
            this.lblAsFound.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAsFound.Name = "lblAsFound";
            this.lblAsFound.TabIndex = 26;
            // 
            // txtAsFound
            // 
            this.txtAsFound.Location = new System.Drawing.Point(536, 130);
            this.txtAsFound.Size = new System.Drawing.Size(130, 22);
            this.txtAsFound.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAsFound.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtAsFound.Name = "txtAsFound";
            this.txtAsFound.TabIndex = 27;
            // 
            // lblErrorAsFound
            // 
            this.lblErrorAsFound.Location = new System.Drawing.Point(672, 130);
            this.lblErrorAsFound.Size = new System.Drawing.Size(112, 22);
            this.lblErrorAsFound.Text = "";
            this.lblErrorAsFound.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErrorAsFound.Name = "lblErrorAsFound";
            this.lblErrorAsFound.TabIndex = 28;
            // 
            // lblAsLeft
            // 
            this.lblAsLeft.Location = new System.Drawing.Point(380, 160);
            this.lblAsLeft.Size = new System.Drawing.Size(150, 22);
            this.lblAsLeft.Text = "As Left";
            this.lblAsLeft.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsLeft.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAsLeft.Name = "lblAsLeft";
            this.lblAsLeft.TabIndex = 29;
            // 
            // txtAsLeft
            // 
            this.txtAsLeft.Location = new System.Drawing.Point(536, 160);
            this.txtAsLeft.Size = new System.Drawing.Size(130, 22);
            this.txtAsLeft.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAsLeft.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtAsLeft.Name = "txtAsLeft";
            this.txtAsLeft.TabIndex = 30;
            // 
            // lblErrorAsLeft
            // 
            this.lblErrorAsLeft.Location = new System.Drawing.Point(672, 160);
            this.lblErrorAsLeft.Size = new System.Drawing.Size(112, 22);
            this.lblErrorAsLeft.Text = "";
            this.lblErrorAsLeft.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblErrorAsLeft.Name = "lblErrorAsLeft";
            this.lblErrorAsLeft.TabIndex = 31;
            // 
            // lblUoM
            // 
            this.lblUoM.Location = new System.Drawing.Point(672, 100);
            this.lblUoM.Size = new System.Drawing.Size(112, 22);
            this.lblUoM.Text = "g";
            this.lblUoM.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM.Name = "lblUoM";
            this.lblUoM.TabIndex = 32;
            // 
            // chkEccentricity
            // 
            this.chkEccentricity.Location = new System.Drawing.Point(536, 196);
            this.chkEccentricity.Size = new System.Drawing.Size(200, 22);
            this.chkEccentricity.Text = "Eccentricity";
            this.chkEccentricity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEccentricity.Name = "chkEccentricity";
            this.chkEccentricity.TabIndex = 33;
            // 
            // chkLinearity
            // 
            this.chkLinearity.Location = new System.Drawing.Point(536, 222);
            this.chkLinearity.Size = new System.Drawing.Size(200, 22);
            this.chkLinearity.Text = "Linearity";
            this.chkLinearity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkLinearity.Name = "chkLinearity";
            this.chkLinearity.TabIndex = 34;
            // 
            // chkHysteresis
            // 
            this.chkHysteresis.Location = new System.Drawing.Point(536, 248);
            this.chkHysteresis.Size = new System.Drawing.Size(200, 22);
            this.chkHysteresis.Text = "Hysteresis";
            this.chkHysteresis.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkHysteresis.Name = "chkHysteresis";
            this.chkHysteresis.TabIndex = 35;
            // 
            // lblNumRanges
            // 
            this.lblNumRanges.Location = new System.Drawing.Point(380, 280);
            this.lblNumRanges.Size = new System.Drawing.Size(150, 22);
            this.lblNumRanges.Text = "Ranges";
            this.lblNumRanges.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumRanges.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblNumRanges.Name = "lblNumRanges";
            this.lblNumRanges.TabIndex = 36;
            // 
            // ddlNumRanges
            // 
            this.ddlNumRanges.Location = new System.Drawing.Point(536, 280);
            this.ddlNumRanges.Size = new System.Drawing.Size(60, 22);
            this.ddlNumRanges.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlNumRanges.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlNumRanges.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.ddlNumRanges.SelectedIndexChanged += new System.EventHandler(this.ddlNumRanges_SelectedIndexChanged);
            this.ddlNumRanges.Name = "ddlNumRanges";
            this.ddlNumRanges.TabIndex = 37;
            // 
            // lblRangeCapacity
            // 
            this.lblRangeCapacity.Location = new System.Drawing.Point(460, 316);
            this.lblRangeCapacity.Size = new System.Drawing.Size(100, 22);
            this.lblRangeCapacity.Text = "Capacity";
            this.lblRangeCapacity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRangeCapacity.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblRangeCapacity.Name = "lblRangeCapacity";
            this.lblRangeCapacity.TabIndex = 38;
            // 
            // lblRanged
            // 
            this.lblRanged.Location = new System.Drawing.Point(570, 316);
            this.lblRanged.Size = new System.Drawing.Size(100, 22);
            this.lblRanged.Text = "d";
            this.lblRanged.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRanged.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblRanged.Name = "lblRanged";
            this.lblRanged.TabIndex = 39;
            // 
            // lblRangee
            // 
            this.lblRangee.Location = new System.Drawing.Point(680, 316);
            this.lblRangee.Size = new System.Drawing.Size(100, 22);
            this.lblRangee.Text = "e";
            this.lblRangee.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRangee.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblRangee.Name = "lblRangee";
            this.lblRangee.TabIndex = 40;
            // 
            // lblRange1
            // 
            this.lblRange1.Location = new System.Drawing.Point(380, 340);
            this.lblRange1.Size = new System.Drawing.Size(74, 22);
            this.lblRange1.Text = "1";
            this.lblRange1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRange1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRange1.Name = "lblRange1";
            this.lblRange1.TabIndex = 41;
            // 
            // txtCapacity1
            // 
            this.txtCapacity1.Location = new System.Drawing.Point(460, 340);
            this.txtCapacity1.Size = new System.Drawing.Size(100, 22);
            this.txtCapacity1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCapacity1.Name = "txtCapacity1";
            this.txtCapacity1.TabIndex = 42;
            // 
            // txtD1
            // 
            this.txtD1.Location = new System.Drawing.Point(570, 340);
            this.txtD1.Size = new System.Drawing.Size(100, 22);
            this.txtD1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtD1.Name = "txtD1";
            this.txtD1.TabIndex = 43;
            // 
            // txtE1
            // 
            this.txtE1.Location = new System.Drawing.Point(680, 340);
            this.txtE1.Size = new System.Drawing.Size(100, 22);
            this.txtE1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE1.Name = "txtE1";
            this.txtE1.TabIndex = 44;
            // 
            // lblRange2
            // 
            this.lblRange2.Location = new System.Drawing.Point(380, 368);
            this.lblRange2.Size = new System.Drawing.Size(74, 22);
            this.lblRange2.Text = "2";
            this.lblRange2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRange2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRange2.Name = "lblRange2";
            this.lblRange2.TabIndex = 45;
            // 
            // txtCapacity2
            // 
            this.txtCapacity2.Location = new System.Drawing.Point(460, 368);
            this.txtCapacity2.Size = new System.Drawing.Size(100, 22);
            this.txtCapacity2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCapacity2.Name = "txtCapacity2";
            this.txtCapacity2.TabIndex = 46;
            // 
            // txtD2
            // 
            this.txtD2.Location = new System.Drawing.Point(570, 368);
            this.txtD2.Size = new System.Drawing.Size(100, 22);
            this.txtD2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtD2.Name = "txtD2";
            this.txtD2.TabIndex = 47;
            // 
            // txtE2
            // 
            this.txtE2.Location = new System.Drawing.Point(680, 368);
            this.txtE2.Size = new System.Drawing.Size(100, 22);
            this.txtE2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE2.Name = "txtE2";
            this.txtE2.TabIndex = 48;
            // 
            // lblRange3
            // 
            this.lblRange3.Location = new System.Drawing.Point(380, 396);
            this.lblRange3.Size = new System.Drawing.Size(74, 22);
            this.lblRange3.Text = "3";
            this.lblRange3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRange3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRange3.Name = "lblRange3";
            this.lblRange3.TabIndex = 49;
            // 
            // txtCapacity3
            // 
            this.txtCapacity3.Location = new System.Drawing.Point(460, 396);
            this.txtCapacity3.Size = new System.Drawing.Size(100, 22);
            this.txtCapacity3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCapacity3.Name = "txtCapacity3";
            this.txtCapacity3.TabIndex = 50;
            // 
            // txtD3
            // 
            this.txtD3.Location = new System.Drawing.Point(570, 396);
            this.txtD3.Size = new System.Drawing.Size(100, 22);
            this.txtD3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtD3.Name = "txtD3";
            this.txtD3.TabIndex = 51;
            // 
            // txtE3
            // 
            this.txtE3.Location = new System.Drawing.Point(680, 396);
            this.txtE3.Size = new System.Drawing.Size(100, 22);
            this.txtE3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE3.Name = "txtE3";
            this.txtE3.TabIndex = 52;
            // 
            // lblRange4
            // 
            this.lblRange4.Location = new System.Drawing.Point(380, 424);
            this.lblRange4.Size = new System.Drawing.Size(74, 22);
            this.lblRange4.Text = "4";
            this.lblRange4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRange4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblRange4.Name = "lblRange4";
            this.lblRange4.TabIndex = 53;
            // 
            // txtCapacity4
            // 
            this.txtCapacity4.Location = new System.Drawing.Point(460, 424);
            this.txtCapacity4.Size = new System.Drawing.Size(100, 22);
            this.txtCapacity4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCapacity4.Name = "txtCapacity4";
            this.txtCapacity4.TabIndex = 54;
            // 
            // txtD4
            // 
            this.txtD4.Location = new System.Drawing.Point(570, 424);
            this.txtD4.Size = new System.Drawing.Size(100, 22);
            this.txtD4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtD4.Name = "txtD4";
            this.txtD4.TabIndex = 55;
            // 
            // txtE4
            // 
            this.txtE4.Location = new System.Drawing.Point(680, 424);
            this.txtE4.Size = new System.Drawing.Size(100, 22);
            this.txtE4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE4.Name = "txtE4";
            this.txtE4.TabIndex = 56;
            // 
            // lblFinish
            // 
            this.lblFinish.Location = new System.Drawing.Point(8, 456);
            this.lblFinish.Size = new System.Drawing.Size(128, 23);
            this.lblFinish.Image = ((System.Drawing.Image)(resources.GetObject("lblFinish.Image")));
            this.lblFinish.Text = "&Finish";
            this.lblFinish.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFinish.Click += new System.EventHandler(this.lblFinish_Click);
            this.lblFinish.Name = "lblFinish";
            this.lblFinish.TabIndex = 57;
            // 
            // lblSave
            // 
            this.lblSave.Image = ((System.Drawing.Image)(resources.GetObject("lblSave.Image")));
            this.lblSave.Location = new System.Drawing.Point(280, 488);
            this.lblSave.Size = new System.Drawing.Size(128, 23);
            this.lblSave.Text = "&Save";
            this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            this.lblSave.Visible = false;
            this.lblSave.Name = "lblSave";
            this.lblSave.TabIndex = 58;
            // 
            // lblBack
            // 
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.Location = new System.Drawing.Point(408, 488);
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.Text = "&Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            this.lblBack.Name = "lblBack";
            this.lblBack.TabIndex = 59;
            // 
            // lblCancel
            // 
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.Location = new System.Drawing.Point(536, 488);
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.TabIndex = 60;
            // 
            // lblNext
            // 
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.Location = new System.Drawing.Point(664, 488);
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.Text = "&Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            this.lblNext.Name = "lblNext";
            this.lblNext.TabIndex = 61;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(40, 520);
            this.pictureBox2.Size = new System.Drawing.Size(740, 13);
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabIndex = 62;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(64, 538);
            this.pictureBox3.Size = new System.Drawing.Size(199, 23);
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabIndex = 63;
            // 
            // lblTechnician
            // 
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTechnician.Location = new System.Drawing.Point(288, 544);
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.Text = "Technician";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.TabIndex = 64;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(496, 544);
            this.lblVersion.Size = new System.Drawing.Size(264, 23);
            this.lblVersion.Text = "1.0.0";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.TabIndex = 65;
            // 
            // CertBTC
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.lblFinish);
            this.Controls.Add(this.txtE4);
            this.Controls.Add(this.txtD4);
            this.Controls.Add(this.txtCapacity4);
            this.Controls.Add(this.lblRange4);
            this.Controls.Add(this.txtE3);
            this.Controls.Add(this.txtD3);
            this.Controls.Add(this.txtCapacity3);
            this.Controls.Add(this.lblRange3);
            this.Controls.Add(this.txtE2);
            this.Controls.Add(this.txtD2);
            this.Controls.Add(this.txtCapacity2);
            this.Controls.Add(this.lblRange2);
            this.Controls.Add(this.txtE1);
            this.Controls.Add(this.txtD1);
            this.Controls.Add(this.txtCapacity1);
            this.Controls.Add(this.lblRange1);
            this.Controls.Add(this.lblRangee);
            this.Controls.Add(this.lblRanged);
            this.Controls.Add(this.lblRangeCapacity);
            this.Controls.Add(this.ddlNumRanges);
            this.Controls.Add(this.lblNumRanges);
            this.Controls.Add(this.chkHysteresis);
            this.Controls.Add(this.chkLinearity);
            this.Controls.Add(this.chkEccentricity);
            this.Controls.Add(this.lblUoM);
            this.Controls.Add(this.lblErrorAsLeft);
            this.Controls.Add(this.txtAsLeft);
            this.Controls.Add(this.lblAsLeft);
            this.Controls.Add(this.lblErrorAsFound);
            this.Controls.Add(this.txtAsFound);
            this.Controls.Add(this.lblAsFound);
            this.Controls.Add(this.txtReferenceWeight);
            this.Controls.Add(this.lblReferenceWeight);
            this.Controls.Add(this.txtWeightSet);
            this.Controls.Add(this.lblWeightSet);
            this.Controls.Add(this.txtTerminalType);
            this.Controls.Add(this.lblTerminalType);
            this.Controls.Add(this.txtTerminalNumber);
            this.Controls.Add(this.lblTerminalNumber);
            this.Controls.Add(this.txtAssetNumber);
            this.Controls.Add(this.lblAssetNumber);
            this.Controls.Add(this.txtConfigurationName);
            this.Controls.Add(this.lblConfigurationName);
            this.Controls.Add(this.txtManufacturer);
            this.Controls.Add(this.lblManufacturer);
            this.Controls.Add(this.txtModel);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.txtSerialNumber);
            this.Controls.Add(this.lblSerialNumber);
            this.Controls.Add(this.lblResolution);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblTest);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.label55);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CertBTC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CertBTC_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertBTC_KeyDown);
            this.Load += new System.EventHandler(this.CertBTC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
