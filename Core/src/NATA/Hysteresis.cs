/*
 * Collects a load and two series of four readings, shows each series' mean and the absolute
 * difference of the means, and writes the values into the shared certificate report. On first
 * load, the header and unit come from Utilities, and any earlier entry in
 * Utilities.cr.ReportHysteresisNATA is put back into the boxes. Leaving any entry box recomputes
 * the results. Next validates, recomputes, logs edits when the status is Edit, and then replaces
 * the report entry; Back and Cancel leave the entry untouched.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;
using Utilities = DataAccess.Utilities;

namespace Core.NATA
{
    /// <summary>
    /// NATA hysteresis test: the same load is read four times while the load is being increased
    /// and four times while it is being decreased; the hysteresis is the difference of the two
    /// means. The readings go into cr.ReportHysteresisNATA.
    /// </summary>
    public class Hysteresis : Form
    {
        #region Global Variables

        /// <summary>
        /// Set on every deliberate exit (Back, confirmed Cancel, Next) so ClosingEvent lets the
        /// form go without asking.
        /// </summary>
        private bool _cancelled;
        /// <summary>
        /// True after the first run of Hysteresis_Load, so the header, units and stored values are
        /// filled once; later runs only reposition the form and reset _cancelled.
        /// </summary>
        private bool _alreadyLoaded;
        /// <summary>
        /// Increasing-load boxes, index 0 to 3 for readings 1 to 4; caSeries2 holds the
        /// decreasing-load boxes the same way, so loops can index both columns together.
        /// </summary>
        private TextBox[] caSeries1;
        private TextBox[] caSeries2;
        private Container components = null;

        #endregion

        private System.Windows.Forms.Label lblCertificate;
        private System.Windows.Forms.Label lblTest;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblCapacity;
        private System.Windows.Forms.Label lblResolution;
        /// <summary>
        /// Dark strip behind the header labels; it is added to Controls last, which puts it at the
        /// back of the z-order so the header text shows over it.
        /// </summary>
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblLoad;
        private System.Windows.Forms.TextBox txtLoad;
        /// <summary>
        /// UpdateReport appends this label's text as the unit of every stored value; lblUoM2 only
        /// repeats it beside the hysteresis.
        /// </summary>
        private System.Windows.Forms.Label lblUoM1;
        private System.Windows.Forms.Label lblSeries1;
        private System.Windows.Forms.Label lblSeries2;
        private System.Windows.Forms.Label lblReading1;
        private System.Windows.Forms.TextBox txtReading1_1;
        private System.Windows.Forms.TextBox txtReading2_1;
        private System.Windows.Forms.Label lblReading2;
        private System.Windows.Forms.TextBox txtReading1_2;
        private System.Windows.Forms.TextBox txtReading2_2;
        private System.Windows.Forms.Label lblReading3;
        private System.Windows.Forms.TextBox txtReading1_3;
        private System.Windows.Forms.TextBox txtReading2_3;
        private System.Windows.Forms.Label lblReading4;
        private System.Windows.Forms.TextBox txtReading1_4;
        private System.Windows.Forms.TextBox txtReading2_4;
        private System.Windows.Forms.Label lblMean;
        /// <summary>
        /// txtMean1, txtMean2 and txtHysteresis are read-only and are written only by
        /// PerformCalculations.
        /// </summary>
        private System.Windows.Forms.TextBox txtMean1;
        private System.Windows.Forms.TextBox txtMean2;
        private System.Windows.Forms.Label lblHysteresis;
        private System.Windows.Forms.TextBox txtHysteresis;
        private System.Windows.Forms.Label lblUoM2;
        private System.Windows.Forms.Label lblBack;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblTechnician;
        private System.Windows.Forms.Label lblVersion;

        #region Constructor

        public Hysteresis()
        {
            InitializeComponent();
            // Built after InitializeComponent, because the text boxes they hold are created there.
            caSeries1 = new TextBox[] { txtReading1_1, txtReading1_2, txtReading1_3, txtReading1_4 };
            caSeries2 = new TextBox[] { txtReading2_1, txtReading2_2, txtReading2_3, txtReading2_4 };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Form Details

        private void Hysteresis_Load(object sender, EventArgs e)
        {
            Top = Utilities.top;
            Left = Utilities.left;
            // Reset on every run of this handler, so a later window close prompts again instead of
            // reusing the flag from an earlier exit.
            _cancelled = false;

            if (_alreadyLoaded)
                return;

            _alreadyLoaded = true;
            LoadHeader();
            lblUoM1.Text = Utilities.GetUoM();
            lblUoM2.Text = Utilities.GetUoM();
            FillPastData();
        }

        private void LoadHeader()
        {
            lblCertificate.Text = Utilities.GetCertificateType();

            var header = Utilities.GetHeaderData();

            lblTechnician.Text = header._technicianNameHeader;
            lblVersion.Text = header._softwareVersionHeader;
            lblSerial.Text = header._serialNumberHeader;
            lblModelName.Text = header._modelNameHeader;
            lblCapacity.Text = header._capacity1Header;
            lblResolution.Text = header._resolution1Header;
            lblSource.Text = header._sourceOfSpecs;
            lblTest.Text = "Hysteresis";
        }

        /// <summary>
        /// Stored values hold the number and the unit, e.g. "100.002 g"; only the number goes back.
        /// </summary>
        private void FillPastData()
        {
            var h = Utilities.cr.ReportHysteresisNATA;
            // Nothing is restored when no entry exists or its load is empty, so the boxes stay
            // blank on a first visit.
            if (h == null || h.Load == "")
                return;

            // Keeps the text before the first space, e.g. "100.002 g" becomes "100.002".
            txtLoad.Text = h.Load.Split(' ')[0];
            var series1 = new string[] { h.Reading1_1, h.Reading1_2, h.Reading1_3, h.Reading1_4 };
            var series2 = new string[] { h.Reading2_1, h.Reading2_2, h.Reading2_3, h.Reading2_4 };
            for (var i = 0; i < 4; i++)
            {
                caSeries1[i].Text = series1[i].Split(' ')[0];
                caSeries2[i].Text = series2[i].Split(' ')[0];
            }
            // Means and hysteresis are not read back from the report; they are recomputed from the
            // restored readings.
            PerformCalculations();
        }

        /// <summary>
        /// Because KeyPreview is set on the form, these Alt shortcuts work even while a text box
        /// has focus; Alt+Left goes back only while lblBack is visible.
        /// </summary>
        private void Hysteresis_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Alt)
            {
                lblCancel_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Right && e.Alt)
            {
                lblNext_Click(sender, e);
            }
            else if (lblBack.Visible && e.KeyCode == Keys.Left && e.Alt)
            {
                lblBack_Click(sender, e);
            }
        }

        #endregion

        #region Touchscreen Buttons

        private void lblBack_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblBack, Utilities.ButtonType.Back);
            Utilities.cr.timeStamp.AddStep("Hysteresis", "Back");
            Utilities.SetBack(true);
            // Marks the exit as deliberate so ClosingEvent does not prompt; DialogResult No tells
            // Back apart from Cancel and OK.
            _cancelled = true;
            DialogResult = DialogResult.No;
            Hide();
        }

        private void lblCancel_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblCancel, Utilities.ButtonType.Cancel);
            Utilities.UpdateScreenPosition(Top, Left);

            if (MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"),
                    Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // Unlike a confirmed close in ClosingEvent, this path neither calls CancelCert nor
            // ends the process.
            _cancelled = true;
            DialogResult = DialogResult.Cancel;
            Hide();
        }

        private void lblNext_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblNext, Utilities.ButtonType.Next);
            Utilities.UpdateScreenPosition(Top, Left);
            Utilities.SetBack(false);

            if (!FieldsValidated())
                return;

            // Recomputed here because clicking a label does not move focus, so the last edited box
            // may not have raised Leave.
            PerformCalculations();
            // Edits must be logged against the old cr.ReportHysteresisNATA before UpdateReport
            // replaces it; in the other order every comparison would match and nothing would be
            // recorded.
            if (Utilities.GetStatus() == "Edit")
                PerformEdits(Utilities.cr);
            UpdateReport(Utilities.cr);
            Utilities.cr.timeStamp.AddStep("Hysteresis", "Next");
            _cancelled = true;
            DialogResult = DialogResult.OK;
            Hide();
        }

        /// <summary>
        /// Builds a new entry, storing each box as its text, a space and the unit, e.g. "100.002"
        /// becomes "100.002 g"; FillPastData splits on that space. The means are not stored.
        /// </summary>
        public void UpdateReport(CertificateReport cr)
        {
            var uom = " " + lblUoM1.Text;
            var h = new CertificateReport.ReportHystersisNATA();
            h.Load = txtLoad.Text + uom;
            h.Reading1_1 = txtReading1_1.Text + uom;
            h.Reading1_2 = txtReading1_2.Text + uom;
            h.Reading1_3 = txtReading1_3.Text + uom;
            h.Reading1_4 = txtReading1_4.Text + uom;
            h.Reading2_1 = txtReading2_1.Text + uom;
            h.Reading2_2 = txtReading2_2.Text + uom;
            h.Reading2_3 = txtReading2_3.Text + uom;
            h.Reading2_4 = txtReading2_4.Text + uom;
            h.Hysteresis = txtHysteresis.Text + uom;
            cr.ReportHysteresisNATA = h;
        }

        /// <summary>
        /// For each box whose text differs from the number part of its stored value, the full old
        /// value goes to EditTable, and the old number and new text go to Utilities.EditRemarks.
        /// </summary>
        private void PerformEdits(CertificateReport cr)
        {
            var h = cr.ReportHysteresisNATA;
            var names = new string[] { "Hyst Load", "Hyst Reading", "Hyst Value" };
            var stored = new string[] { h.Load, h.Reading1_1, h.Reading1_2, h.Reading1_3, h.Reading1_4, h.Reading2_1, h.Reading2_2, h.Reading2_3, h.Reading2_4, h.Hysteresis };
            var boxes = new TextBox[] { txtLoad, txtReading1_1, txtReading1_2, txtReading1_3, txtReading1_4, txtReading2_1, txtReading2_2, txtReading2_3, txtReading2_4, txtHysteresis };
            for (var i = 0; i < boxes.Length; i++)
            {
                if (boxes[i].Text != stored[i].Split(' ')[0])
                {
                    // Index 0 maps to "Hyst Load", index 9 to "Hyst Value" and indices 1 to 8 to
                    // "Hyst Reading"; the final EditRemarks argument is true only for the
                    // hysteresis.
                    var name = names[i == 0 ? 0 : (i == boxes.Length - 1 ? 2 : 1)];
                    EditTable.AddEditTable(cr.CertificateReportID, name, stored[i]);
                    Utilities.EditRemarks(name, stored[i].Split(' ')[0], boxes[i].Text, i == boxes.Length - 1);
                }
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// A close without a deliberate exit asks first: Yes calls Utilities.CancelCert and ends
        /// the process with Environment.Exit(0), while No sets e.Cancel so the form stays open.
        /// </summary>
        private void ClosingEvent(object sender, CancelEventArgs e)
        {
            if (_cancelled)
                return;

            var result = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"),
                Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                Utilities.CancelCert();
                System.Environment.Exit(0);
            }
            else
            {
                e.Cancel = true;
            }
        }

        /// <summary>
        /// The load is checked first and focused if it is not numeric; the readings are then
        /// checked row by row, stopping at the first failure without moving focus.
        /// </summary>
        private bool FieldsValidated()
        {
            if (!Utilities.IsNumeric(txtLoad.Text))
            {
                MessageBox.Show("Please enter the load.");
                txtLoad.Focus();
                return false;
            }
            for (var i = 0; i < 4; i++)
            {
                if (!Utilities.IsNumeric(caSeries1[i].Text) || !Utilities.IsNumeric(caSeries2[i].Text))
                {
                    MessageBox.Show("Ensure all readings are filled in.");
                    return false;
                }
            }
            return true;
        }

        #endregion

        #region Calculations

        /// <summary>
        /// Leave handler shared by the load box and all eight reading boxes.
        /// </summary>
        private void PerformCalculations(object sender, EventArgs e)
        {
            PerformCalculations();
        }

        /// <summary>
        /// Returns the mean formatted with the pattern Calculations.GetPrecisionD picks for it, or
        /// an empty string as soon as any box is not numeric, e.g. a blank third reading.
        /// </summary>
        private static string Mean(TextBox[] series)
        {
            var readings = new List<double>();
            foreach (var txt in series)
            {
                if (!Utilities.IsNumeric(txt.Text))
                    return "";
                readings.Add(Convert.ToDouble(txt.Text));
            }
            var mean = Calculations.CalculateMean(readings);
            return mean.ToString(Calculations.GetPrecisionD(mean));
        }

        /// <summary>
        /// Mean of each series of four readings, and the hysteresis as the size of their
        /// difference, e.g. means 100.001 (increasing) and 100.004 (decreasing) give 0.003.
        /// </summary>
        public void PerformCalculations()
        {
            txtMean1.Text = Mean(caSeries1);
            txtMean2.Text = Mean(caSeries2);
            // Cleared first, so an old hysteresis never stays on screen once a series is
            // incomplete.
            txtHysteresis.Text = "";
            if (Utilities.IsNumeric(txtMean1.Text) && Utilities.IsNumeric(txtMean2.Text))
            {
                // Works from the displayed means as formatted; Math.Abs makes series order
                // irrelevant, so means of 100.001 and 100.004 give 0.003 either way.
                var hysteresis = Math.Abs(Convert.ToDouble(txtMean2.Text) - Convert.ToDouble(txtMean1.Text));
                txtHysteresis.Text = hysteresis.ToString(Calculations.GetPrecisionD(hysteresis));
            }
        }

        #endregion

        /// <summary>
        /// Creates and lays out the controls and wires the events: Leave on the entry boxes, Click
        /// on the three image labels used as buttons, and Closing, KeyDown and Load on the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Hysteresis));
            this.lblCertificate = new System.Windows.Forms.Label();
            this.lblTest = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblLoad = new System.Windows.Forms.Label();
            this.txtLoad = new System.Windows.Forms.TextBox();
            this.lblUoM1 = new System.Windows.Forms.Label();
            this.lblSeries1 = new System.Windows.Forms.Label();
            this.lblSeries2 = new System.Windows.Forms.Label();
            this.lblReading1 = new System.Windows.Forms.Label();
            this.txtReading1_1 = new System.Windows.Forms.TextBox();
            this.txtReading2_1 = new System.Windows.Forms.TextBox();
            this.lblReading2 = new System.Windows.Forms.Label();
            this.txtReading1_2 = new System.Windows.Forms.TextBox();
            this.txtReading2_2 = new System.Windows.Forms.TextBox();
            this.lblReading3 = new System.Windows.Forms.Label();
            this.txtReading1_3 = new System.Windows.Forms.TextBox();
            this.txtReading2_3 = new System.Windows.Forms.TextBox();
            this.lblReading4 = new System.Windows.Forms.Label();
            this.txtReading1_4 = new System.Windows.Forms.TextBox();
            this.txtReading2_4 = new System.Windows.Forms.TextBox();
            this.lblMean = new System.Windows.Forms.Label();
            this.txtMean1 = new System.Windows.Forms.TextBox();
            this.txtMean2 = new System.Windows.Forms.TextBox();
            this.lblHysteresis = new System.Windows.Forms.Label();
            this.txtHysteresis = new System.Windows.Forms.TextBox();
            this.lblUoM2 = new System.Windows.Forms.Label();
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
            // lblLoad
            // 
            this.lblLoad.Location = new System.Drawing.Point(40, 112);
            this.lblLoad.Size = new System.Drawing.Size(200, 24);
            this.lblLoad.Text = "Load";
            this.lblLoad.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoad.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLoad.Name = "lblLoad";
            this.lblLoad.TabIndex = 8;
            // 
            // txtLoad
            // 
            this.txtLoad.Location = new System.Drawing.Point(250, 112);
            this.txtLoad.Size = new System.Drawing.Size(130, 26);
            this.txtLoad.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLoad.Leave += new System.EventHandler(this.PerformCalculations);
            this.txtLoad.Name = "txtLoad";
            this.txtLoad.TabIndex = 9;
            // 
            // lblUoM1
            // 
            this.lblUoM1.Location = new System.Drawing.Point(386, 112);
            this.lblUoM1.Size = new System.Drawing.Size(60, 24);
            this.lblUoM1.Text = "g";
            this.lblUoM1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1.Name = "lblUoM1";
            this.lblUoM1.TabIndex = 10;
            // 
            // lblSeries1
            // 
            this.lblSeries1.Location = new System.Drawing.Point(250, 152);
            this.lblSeries1.Size = new System.Drawing.Size(130, 40);
            this.lblSeries1.Text = "Increasing load";
            this.lblSeries1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeries1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblSeries1.Name = "lblSeries1";
            this.lblSeries1.TabIndex = 11;
            // 
            // lblSeries2
            // 
            this.lblSeries2.Location = new System.Drawing.Point(450, 152);
            this.lblSeries2.Size = new System.Drawing.Size(130, 40);
            this.lblSeries2.Text = "Decreasing load";
            this.lblSeries2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSeries2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblSeries2.Name = "lblSeries2";
            this.lblSeries2.TabIndex = 12;
            // 
            // lblReading1
            // 
            this.lblReading1.Location = new System.Drawing.Point(40, 196);
            this.lblReading1.Size = new System.Drawing.Size(200, 24);
            this.lblReading1.Text = "Reading 1";
            this.lblReading1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReading1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblReading1.Name = "lblReading1";
            this.lblReading1.TabIndex = 13;
            // 
            // txtReading1_1
            // 
            this.txtReading1_1.Location = new System.Drawing.Point(250, 196);
            this.txtReading1_1.Size = new System.Drawing.Size(130, 26);
            this.txtReading1_1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReading1_1.Leave += new System.EventHandler(this.PerformCalculations);
            this.txtReading1_1.Name = "txtReading1_1";
            this.txtReading1_1.TabIndex = 14;
            // 
            // txtReading2_1
            // 
            this.txtReading2_1.Location = new System.Drawing.Point(450, 196);
            this.txtReading2_1.Size = new System.Drawing.Size(130, 26);
            this.txtReading2_1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReading2_1.Leave += new System.EventHandler(this.PerformCalculations);
            this.txtReading2_1.Name = "txtReading2_1";
            this.txtReading2_1.TabIndex = 15;
            // 
            // lblReading2
            // 
            this.lblReading2.Location = new System.Drawing.Point(40, 232);
            this.lblReading2.Size = new System.Drawing.Size(200, 24);
            this.lblReading2.Text = "Reading 2";
            this.lblReading2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReading2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblReading2.Name = "lblReading2";
            this.lblReading2.TabIndex = 16;
            // 
            // txtReading1_2
            // 
            this.txtReading1_2.Location = new System.Drawing.Point(250, 232);
            this.txtReading1_2.Size = new System.Drawing.Size(130, 26);
            this.txtReading1_2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReading1_2.Leave += new System.EventHandler(this.PerformCalculations);
            this.txtReading1_2.Name = "txtReading1_2";
            this.txtReading1_2.TabIndex = 17;
            // 
            // txtReading2_2
            // 
            this.txtReading2_2.Location = new System.Drawing.Point(450, 232);
            this.txtReading2_2.Size = new System.Drawing.Size(130, 26);
            this.txtReading2_2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReading2_2.Leave += new System.EventHandler(this.PerformCalculations);
            this.txtReading2_2.Name = "txtReading2_2";
            this.txtReading2_2.TabIndex = 18;
            // 
            // lblReading3
            // 
            this.lblReading3.Location = new System.Drawing.Point(40, 268);
            this.lblReading3.Size = new System.Drawing.Size(200, 24);
            this.lblReading3.Text = "Reading 3";
            this.lblReading3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReading3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblReading3.Name = "lblReading3";
            this.lblReading3.TabIndex = 19;
            // 
            // txtReading1_3
            // 
            this.txtReading1_3.Location = new System.Drawing.Point(250, 268);
            this.txtReading1_3.Size = new System.Drawing.Size(130, 26);
            this.txtReading1_3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReading1_3.Leave += new System.EventHandler(this.PerformCalculations);
            this.txtReading1_3.Name = "txtReading1_3";
            this.txtReading1_3.TabIndex = 20;
            // 
            // txtReading2_3
            // 
            this.txtReading2_3.Location = new System.Drawing.Point(450, 268);
            this.txtReading2_3.Size = new System.Drawing.Size(130, 26);
            this.txtReading2_3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReading2_3.Leave += new System.EventHandler(this.PerformCalculations);
            this.txtReading2_3.Name = "txtReading2_3";
            this.txtReading2_3.TabIndex = 21;
            // 
            // lblReading4
            // 
            this.lblReading4.Location = new System.Drawing.Point(40, 304);
            this.lblReading4.Size = new System.Drawing.Size(200, 24);
            this.lblReading4.Text = "Reading 4";
            this.lblReading4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReading4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblReading4.Name = "lblReading4";
            this.lblReading4.TabIndex = 22;
            // 
            // txtReading1_4
            // 
            this.txtReading1_4.Location = new System.Drawing.Point(250, 304);
            this.txtReading1_4.Size = new System.Drawing.Size(130, 26);
            this.txtReading1_4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReading1_4.Leave += new System.EventHandler(this.PerformCalculations);
            this.txtReading1_4.Name = "txtReading1_4";
            this.txtReading1_4.TabIndex = 23;
            // 
            // txtReading2_4
            // 
            this.txtReading2_4.Location = new System.Drawing.Point(450, 304);
            this.txtReading2_4.Size = new System.Drawing.Size(130, 26);
            this.txtReading2_4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReading2_4.Leave += new System.EventHandler(this.PerformCalculations);
            this.txtReading2_4.Name = "txtReading2_4";
            this.txtReading2_4.TabIndex = 24;
            // 
            // lblMean
            // 
            this.lblMean.Location = new System.Drawing.Point(40, 340);
            this.lblMean.Size = new System.Drawing.Size(200, 24);
            this.lblMean.Text = "Mean";
            this.lblMean.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMean.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMean.Name = "lblMean";
            this.lblMean.TabIndex = 25;
            // 
            // txtMean1
            // 
            this.txtMean1.Location = new System.Drawing.Point(250, 340);
            this.txtMean1.Size = new System.Drawing.Size(130, 26);
            this.txtMean1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMean1.ReadOnly = true;
            this.txtMean1.TabStop = false;
            this.txtMean1.BackColor = System.Drawing.Color.White;
            this.txtMean1.Name = "txtMean1";
            this.txtMean1.TabIndex = 26;
            // 
            // txtMean2
            // 
            this.txtMean2.Location = new System.Drawing.Point(450, 340);
            this.txtMean2.Size = new System.Drawing.Size(130, 26);
            this.txtMean2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMean2.ReadOnly = true;
            this.txtMean2.TabStop = false;
            this.txtMean2.BackColor = System.Drawing.Color.White;
            this.txtMean2.Name = "txtMean2";
            this.txtMean2.TabIndex = 27;
            // 
            // lblHysteresis
            // 
            this.lblHysteresis.Location = new System.Drawing.Point(40, 384);
            this.lblHysteresis.Size = new System.Drawing.Size(200, 24);
            this.lblHysteresis.Text = "Hysteresis";
            this.lblHysteresis.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHysteresis.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblHysteresis.Name = "lblHysteresis";
            this.lblHysteresis.TabIndex = 28;
            // 
            // txtHysteresis
            // 
            this.txtHysteresis.Location = new System.Drawing.Point(250, 384);
            this.txtHysteresis.Size = new System.Drawing.Size(130, 26);
            this.txtHysteresis.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHysteresis.ReadOnly = true;
            this.txtHysteresis.TabStop = false;
            this.txtHysteresis.BackColor = System.Drawing.Color.White;
            this.txtHysteresis.Name = "txtHysteresis";
            this.txtHysteresis.TabIndex = 29;
            // 
            // lblUoM2
            // 
            this.lblUoM2.Location = new System.Drawing.Point(386, 384);
            this.lblUoM2.Size = new System.Drawing.Size(60, 24);
            this.lblUoM2.Text = "g";
            this.lblUoM2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2.Name = "lblUoM2";
            this.lblUoM2.TabIndex = 30;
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
            this.lblBack.TabIndex = 31;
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
            this.lblCancel.TabIndex = 32;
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
            this.lblNext.TabIndex = 33;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(40, 520);
            this.pictureBox2.Size = new System.Drawing.Size(740, 13);
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabIndex = 34;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(64, 538);
            this.pictureBox3.Size = new System.Drawing.Size(199, 23);
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabIndex = 35;
            // 
            // lblTechnician
            // 
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTechnician.Location = new System.Drawing.Point(288, 544);
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.Text = "Technician";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.TabIndex = 36;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.Location = new System.Drawing.Point(496, 544);
            this.lblVersion.Size = new System.Drawing.Size(264, 23);
            this.lblVersion.Text = "1.0.0";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.TabIndex = 37;
            // 
            // Hysteresis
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
            this.Controls.Add(this.lblUoM2);
            this.Controls.Add(this.txtHysteresis);
            this.Controls.Add(this.lblHysteresis);
            this.Controls.Add(this.txtMean2);
            this.Controls.Add(this.txtMean1);
            this.Controls.Add(this.lblMean);
            this.Controls.Add(this.txtReading2_4);
            this.Controls.Add(this.txtReading1_4);
            this.Controls.Add(this.lblReading4);
            this.Controls.Add(this.txtReading2_3);
            this.Controls.Add(this.txtReading1_3);
            this.Controls.Add(this.lblReading3);
            this.Controls.Add(this.txtReading2_2);
            this.Controls.Add(this.txtReading1_2);
            this.Controls.Add(this.lblReading2);
            this.Controls.Add(this.txtReading2_1);
            this.Controls.Add(this.txtReading1_1);
            this.Controls.Add(this.lblReading1);
            this.Controls.Add(this.lblSeries2);
            this.Controls.Add(this.lblSeries1);
            this.Controls.Add(this.lblUoM1);
            this.Controls.Add(this.txtLoad);
            this.Controls.Add(this.lblLoad);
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
            this.Name = "Hysteresis";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ClosingEvent);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Hysteresis_KeyDown);
            this.Load += new System.EventHandler(this.Hysteresis_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
