/*
 * Decision form shown between the as-found and as-left stages of a certificate. On its first Load
 * it either advances on its own (recovered or resumed certificates), repeats the saved choice
 * (edit mode), or loads localized text from a static table, restores the shared window position
 * and fills the header from Utilities. Next writes the choice into the shared report Utilities.cr,
 * resets StateMachine range and page state and picks a DialogResult; for a suspend on two report
 * types it also copies nominal weight data into ReportCorrectionsNATAArray. The _cancelled flag
 * must be set before the form hides, because CertMiddle_Closing treats any close without it as the
 * user quitting the application.
 */
namespace Core
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using DataAccess;

    /// <summary>
    /// Decision step shown after the as-found test. The caller reads the outcome from DialogResult:
    /// Retry runs the as-left test, OK finishes the certificate, Abort suspends it, and Cancel
    /// cancels it.
    /// </summary>
    public class CertMiddle : Form
    {
        /// <summary>
        /// Static, so it is shared by all instances and replaced on each load.
        /// </summary>
        private static Hashtable _stringHash = new Hashtable();
        /// <summary>
        /// These header labels hold placeholder text until LoadHeader overwrites them with the
        /// values from Utilities.GetHeaderData.
        /// </summary>
        private Label lblSource;
        private Label lblResolution;
        private Label lblCapacity;
        private Label lblModelName;
        private Label lblSerial;
        private Label lblCertificate;
        private Label label55;
        private Label lblNext;
        private Label lblCancel;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private Label lblTechnician;
        private Label lblVersion;
        /// <summary>
        /// The three radio buttons in this group are mutually exclusive, so exactly one of them is
        /// checked when lblNext_Click runs its if/else chain.
        /// </summary>
        private GroupBox grpAsLeft;
        private Label lblTest;
        private RadioButton rdoYes;
        private RadioButton rdoNo;
        private RadioButton rdoSuspend;
        /// <summary>
        /// Hidden by default and made visible in Load only when Utilities.IsMalfunctioning returns
        /// true.
        /// </summary>
        private Label lblMalfunctioning;
        /// <summary>
        /// When true, closing is taken as part of the workflow and no quit prompt is shown.
        /// </summary>
        private bool _cancelled;
        /// <summary>
        /// Makes the setup in Load run only once per instance.
        /// </summary>
        private bool _visited;
        /// <summary>
        /// InitializeComponent never creates this container, so it stays null and Dispose skips it.
        /// </summary>
        private Container components;

        public CertMiddle()
        {
            // Only builds controls and wires the Load, Closing and KeyDown handlers; localized
            // text, header values and choice visibility are applied later in CertMiddle_Load.
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls with default English text that DisplayStrings later replaces.
        /// rdoYes starts checked, so Next with no user change means Retry. KeyPreview is turned on
        /// for the Alt shortcuts, and the Next and Cancel "buttons" are labels that act only
        /// through their Click handlers.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CertMiddle));
            this.lblSource = new Label();
            this.lblResolution = new Label();
            this.lblCapacity = new Label();
            this.lblModelName = new Label();
            this.lblSerial = new Label();
            this.lblTest = new Label();
            this.lblCertificate = new Label();
            this.label55 = new Label();
            this.lblNext = new Label();
            this.lblCancel = new Label();
            this.pictureBox3 = new PictureBox();
            this.pictureBox2 = new PictureBox();
            this.lblTechnician = new Label();
            this.lblVersion = new Label();
            this.grpAsLeft = new GroupBox();
            this.rdoSuspend = new RadioButton();
            this.rdoNo = new RadioButton();
            this.rdoYes = new RadioButton();
            this.lblMalfunctioning = new Label();
            ((ISupportInitialize) this.pictureBox3).BeginInit();
            ((ISupportInitialize) this.pictureBox2).BeginInit();
            this.grpAsLeft.SuspendLayout();
            base.SuspendLayout();
            this.lblSource.BackColor = Color.FromArgb(0, 0, 0x40);
            this.lblSource.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSource.ForeColor = Color.Lime;
            this.lblSource.Location = new Point(0x1bd, 0x20);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new Size(0x153, 0x17);
            this.lblSource.TabIndex = 0x284;
            this.lblSource.Text = "MT";
            this.lblSource.TextAlign = ContentAlignment.TopRight;
            this.lblResolution.BackColor = Color.FromArgb(0, 0, 0x40);
            this.lblResolution.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblResolution.ForeColor = Color.FromArgb(0xd4, 0xd0, 200);
            this.lblResolution.Location = new Point(0x120, 0x40);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new Size(0x127, 0x18);
            this.lblResolution.TabIndex = 0x282;
            this.lblResolution.Text = "Resolution:";
            this.lblCapacity.BackColor = Color.FromArgb(0, 0, 0x40);
            this.lblCapacity.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCapacity.ForeColor = Color.FromArgb(0xd4, 0xd0, 200);
            this.lblCapacity.Location = new Point(8, 0x40);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new Size(0x11a, 0x18);
            this.lblCapacity.TabIndex = 0x281;
            this.lblCapacity.Text = "Capacity:";
            this.lblModelName.BackColor = Color.FromArgb(0, 0, 0x40);
            this.lblModelName.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblModelName.ForeColor = Color.FromArgb(0xd4, 0xd0, 200);
            this.lblModelName.Location = new Point(0x120, 0x28);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new Size(0x125, 0x18);
            this.lblModelName.TabIndex = 640;
            this.lblModelName.Text = "Model:";
            this.lblSerial.BackColor = Color.FromArgb(0, 0, 0x40);
            this.lblSerial.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblSerial.ForeColor = Color.FromArgb(0xd4, 0xd0, 200);
            this.lblSerial.Location = new Point(8, 0x28);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new Size(0x11a, 0x18);
            this.lblSerial.TabIndex = 0x27f;
            this.lblSerial.Text = "Serial #:";
            this.lblTest.BackColor = Color.FromArgb(0, 0, 0x40);
            this.lblTest.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTest.ForeColor = Color.Lime;
            this.lblTest.Location = new Point(520, 0);
            this.lblTest.Name = "lblTest";
            this.lblTest.Size = new Size(0x108, 0x17);
            this.lblTest.TabIndex = 0x27e;
            this.lblTest.Text = "As Found";
            this.lblTest.TextAlign = ContentAlignment.TopRight;
            this.lblCertificate.BackColor = Color.FromArgb(0, 0, 0x40);
            this.lblCertificate.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblCertificate.ForeColor = Color.FromArgb(0xd4, 0xd0, 200);
            this.lblCertificate.Location = new Point(8, 8);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new Size(0x210, 0x17);
            this.lblCertificate.TabIndex = 0x27d;
            this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
            this.label55.BackColor = Color.FromArgb(0, 0, 0x40);
            this.label55.Location = new Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new Size(0x318, 0x58);
            this.label55.TabIndex = 0x283;
            this.lblNext.Image = (Image) resources.GetObject("lblNext.Image");
            this.lblNext.ImeMode = ImeMode.NoControl;
            this.lblNext.Location = new Point(0x298, 0x1e8);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new Size(0x80, 0x17);
            this.lblNext.TabIndex = 0x28c;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNext.Click += new EventHandler(this.lblNext_Click);
            this.lblCancel.Image = (Image) resources.GetObject("lblCancel.Image");
            this.lblCancel.ImeMode = ImeMode.NoControl;
            this.lblCancel.Location = new Point(0x218, 0x1e8);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new Size(0x80, 0x17);
            this.lblCancel.TabIndex = 0x28b;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new EventHandler(this.lblCancel_Click);
            this.pictureBox3.Image = (Image) resources.GetObject("pictureBox3.Image");
            this.pictureBox3.ImeMode = ImeMode.NoControl;
            this.pictureBox3.Location = new Point(0x40, 0x21a);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new Size(0xc7, 0x17);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 0x28a;
            this.pictureBox3.TabStop = false;
            this.pictureBox2.Image = (Image) resources.GetObject("pictureBox2.Image");
            this.pictureBox2.Location = new Point(40, 0x208);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new Size(740, 13);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 0x288;
            this.pictureBox2.TabStop = false;
            this.lblTechnician.BackColor = Color.FromArgb(0xd4, 0xd0, 200);
            this.lblTechnician.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblTechnician.ForeColor = Color.FromArgb(0, 0, 0x40);
            this.lblTechnician.Location = new Point(0x120, 0x220);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new Size(200, 0x17);
            this.lblTechnician.TabIndex = 0x287;
            this.lblTechnician.Text = "Sam Taylor";
            this.lblTechnician.TextAlign = ContentAlignment.TopRight;
            this.lblVersion.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblVersion.ForeColor = Color.FromArgb(0, 0, 0x40);
            this.lblVersion.Location = new Point(0x1f0, 0x220);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new Size(0x108, 0x17);
            this.lblVersion.TabIndex = 0x286;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = ContentAlignment.TopRight;
            this.grpAsLeft.Controls.Add(this.rdoSuspend);
            this.grpAsLeft.Controls.Add(this.rdoNo);
            this.grpAsLeft.Controls.Add(this.rdoYes);
            this.grpAsLeft.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.grpAsLeft.Location = new Point(190, 0xd0);
            this.grpAsLeft.Name = "grpAsLeft";
            this.grpAsLeft.Size = new Size(0x207, 120);
            this.grpAsLeft.TabIndex = 0x289;
            this.grpAsLeft.TabStop = false;
            this.grpAsLeft.Text = "Do you want to perform an As Left Test?";
            this.rdoSuspend.Location = new Point(8, 0x58);
            this.rdoSuspend.Name = "rdoSuspend";
            this.rdoSuspend.Size = new Size(0x1f9, 0x18);
            this.rdoSuspend.TabIndex = 2;
            this.rdoSuspend.Text = "Suspend";
            this.rdoNo.Location = new Point(8, 0x38);
            this.rdoNo.Name = "rdoNo";
            this.rdoNo.Size = new Size(0x1f9, 0x18);
            this.rdoNo.TabIndex = 1;
            this.rdoNo.Text = "No - Certificate Complete";
            this.rdoYes.Checked = true;
            this.rdoYes.Location = new Point(8, 0x18);
            this.rdoYes.Name = "rdoYes";
            this.rdoYes.Size = new Size(0x1f9, 0x18);
            this.rdoYes.TabIndex = 0;
            this.rdoYes.TabStop = true;
            this.rdoYes.Text = "Yes";
            this.lblMalfunctioning.Font = new Font("Arial", 15.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblMalfunctioning.ForeColor = Color.DarkRed;
            this.lblMalfunctioning.Location = new Point(0, 0x90);
            this.lblMalfunctioning.Name = "lblMalfunctioning";
            this.lblMalfunctioning.Size = new Size(0x318, 0x20);
            this.lblMalfunctioning.TabIndex = 0x28e;
            this.lblMalfunctioning.Text = "AS FOUND NOT PERFORMED DUE TO MALFUNCTIONING BALANCE";
            this.lblMalfunctioning.TextAlign = ContentAlignment.TopCenter;
            this.lblMalfunctioning.Visible = false;
            base.AutoScaleBaseSize = new Size(5, 13);
            this.BackColor = Color.FromArgb(0xd4, 0xd0, 200);
            base.ClientSize = new Size(0x318, 0x236);
            base.Controls.Add(this.lblSource);
            base.Controls.Add(this.lblModelName);
            base.Controls.Add(this.lblMalfunctioning);
            base.Controls.Add(this.grpAsLeft);
            base.Controls.Add(this.lblNext);
            base.Controls.Add(this.lblCancel);
            base.Controls.Add(this.pictureBox3);
            base.Controls.Add(this.pictureBox2);
            base.Controls.Add(this.lblTechnician);
            base.Controls.Add(this.lblVersion);
            base.Controls.Add(this.lblResolution);
            base.Controls.Add(this.lblCapacity);
            base.Controls.Add(this.lblSerial);
            base.Controls.Add(this.lblTest);
            base.Controls.Add(this.lblCertificate);
            base.Controls.Add(this.label55);
            this.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ForeColor = Color.FromArgb(0, 0, 0x40);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.Name = "CertMiddle";
            base.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            base.Closing += new CancelEventHandler(this.CertMiddle_Closing);
            base.KeyDown += new KeyEventHandler(this.CertMiddle_KeyDown);
            base.Load += new EventHandler(this.CertMiddle_Load);
            ((ISupportInitialize) this.pictureBox3).EndInit();
            ((ISupportInitialize) this.pictureBox2).EndInit();
            this.grpAsLeft.ResumeLayout(false);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// A missing key or an empty value shows a message box and returns "".
        /// </summary>
        private string getText(string key)
        {
            // Starting from the empty string lets a missing key and an empty stored value fall
            // into the same check below.
            string str = "";
            if (_stringHash.ContainsKey(key))
            {
                // A key mapped to null yields null, which is not equal to "", so it is returned
                // without a message box.
                str = (string) _stringHash[key];
            }
            if (str == "")
            {
                MessageBox.Show("Missing text value for key: " + key);
            }
            return str;
        }

        private void LoadStrings()
        {
            try
            {
                var translationHash = ValvaRix.ObdaNexLocalization.GetTranslationHash();

                // The result replaces the static table, so every instance of this form reads the
                // text from the most recent load.
                _stringHash = translationHash.LoadStrings("CertMiddle.dat", "ENUCertMiddle.dat",
                    DataAccess.Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch (FileNotFoundException)
            {
                // The assignment above did not run, so getText reads whatever the table held
                // before, which on first use is the empty Hashtable from the field initializer.
                MessageBox.Show(this.getText("MSGBOX_CONFIGMISSING_TEXT"), this.getText("MSGBOX_CONFIGMISSING_HEADER"));
                // The process exits without returning to the workflow.
                Environment.Exit(0);
            }
        }


        private void DisplayStrings()
        {
            for (int i = 0; i < this.Controls.Count; i++)
            {
                // Only the font family is replaced; size and style are kept. The radio buttons set
                // no font of their own, so they take it from grpAsLeft.
                this.Controls[i].Font = new Font(this.getText("FONT"), this.Controls[i].Font.Size, this.Controls[i].Font.Style);
            }
            // Form-specific text comes from this form's table, while Cancel, Next and the As Found
            // title come from the global table in Utilities.
            this.grpAsLeft.Text = this.getText("GRP_COMPLETE");
            this.rdoYes.Text = this.getText("RDO_COMPLETE");
            this.rdoNo.Text = this.getText("RDO_NOCOMPLETE");
            this.lblCancel.Text = Utilities.GetGlobalText("BTN_CANCEL");
            this.lblNext.Text = Utilities.GetGlobalText("BTN_NEXT");
            this.rdoSuspend.Text = this.getText("RDO_SUSPEND");
            this.lblMalfunctioning.Text = this.getText("LBL_MALFUNCTIONING");
            this.lblTest.Text = Utilities.GetGlobalText("TXT_ASFOUND");
        }

        private void CertMiddle_Load(object sender, EventArgs e)
        {
            // Reset on every Load so a user close prompts to quit until a workflow action sets the
            // flag again.
            this._cancelled = false;
            // A form that is shown again keeps its earlier texts and choice layout instead of
            // rebuilding them.
            if (!this._visited)
            {
                this._visited = true;
                // A recovered or resumed certificate skips the question and goes straight to the
                // as-left test. The return means strings and header are never loaded.
                if ((Utilities.GetStatus() == "Recovered") && !Utilities.IsLastRecoveredScreenHit())
                {
                    this.rdoYes.Checked = true;
                    // The Next handler is called directly with a dummy sender, so it saves the
                    // report state, sets Retry and hides the form during Load.
                    this.lblNext_Click(new object(), new EventArgs());
                    return;
                }
                if (Utilities.GetStatus() == "Resume")
                {
                    this.rdoYes.Checked = true;
                    this.lblNext_Click(new object(), new EventArgs());
                    return;
                }
                // There is no return in this branch, so strings and header still load into the
                // hidden form. The result repeats the saved AsLeftTest choice.
                if (Utilities.GetStatus() == "Edit")
                {
                    // Set before Hide so this programmatic exit is not taken as the user quitting.
                    this._cancelled = true;
                    if (Utilities.cr.AsLeftTest)
                    {
                        base.DialogResult = DialogResult.Retry;
                    }
                    else
                    {
                        base.DialogResult = DialogResult.OK;
                    }
                    // The form is hidden during Load with the chosen DialogResult already set.
                    base.Hide();
                }
                else
                {
                    // The entry step is logged only when not editing.
                    Utilities.cr.timeStamp.AddStep("MiddleEnter", "Load");
                }
                // Strings must load before DisplayStrings, which reads them through getText.
                this.LoadStrings();
                this.DisplayStrings();
                // The position saved by UpdateScreenPosition on the previous step is restored, so
                // steps appear in the same place.
                base.Top = Utilities.top;
                base.Left = Utilities.left;
                // The header is filled after DisplayStrings, so header values are not overwritten
                // by localized text.
                this.LoadHeader();
                if (Utilities.IsMalfunctioning())
                {
                    this.lblMalfunctioning.Visible = true;
                }
                // The Suspend choice shows only when the working certificate allows it; otherwise
                // the user can pick only Yes or No.
                this.rdoSuspend.Visible = Utilities.WorkingCertificate.SuspendAvailable;
                // For DAQ3 without customer specification, the only choices are Yes or Suspend.
                // Suspend moves up into No's place so no gap is left.
                if ((Utilities.GetSourceOfSpecs() != "Customer Specification") && (Utilities.cr.ReportType == "DAQ3"))
                {
                    this.rdoNo.Visible = false;
                    // For example, rdoNo sits at Top 0x38 (56) and rdoSuspend at 0x58 (88), so
                    // Suspend moves up to 56.
                    this.rdoSuspend.Top = this.rdoNo.Top;
                }
            }
        }

        private void LoadHeader()
        {
            // Each header label is copied from one field of the shared header data; the
            // certificate type has its own source.
            HeaderInfo headerData = Utilities.GetHeaderData();
            this.lblCertificate.Text = Utilities.GetCertificateType();
            this.lblTechnician.Text = headerData._technicianNameHeader;
            this.lblVersion.Text = headerData._softwareVersionHeader;
            this.lblSerial.Text = headerData._serialNumberHeader;
            this.lblModelName.Text = headerData._modelNameHeader;
            this.lblCapacity.Text = headerData._capacity1Header;
            this.lblResolution.Text = headerData._resolution1Header;
            this.lblSource.Text = headerData._sourceOfSpecs;
        }

        private void lblCancel_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(this.lblCancel, Utilities.ButtonType.CANCEL);
            // The exit step is logged before the confirmation, so a declined cancel still records
            // a Cancel exit.
            Utilities.cr.timeStamp.AddStep("MiddleExit", "Cancel");
            // The position is saved even if the user declines, so the next Load of any form that
            // reads Utilities.top and left uses it.
            Utilities.UpdateScreenPosition(base.Top, base.Left);
            // Cancel is confirmed before anything is marked. Answering No leaves the form open
            // with no state changed.
            if (MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Marked before Hide so CertMiddle_Closing does not show its quit prompt.
                this._cancelled = true;
                base.DialogResult = DialogResult.Cancel;
                base.Hide();
            }
        }

        private void lblNext_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(this.lblNext, Utilities.ButtonType.NEXT);
            Utilities.cr.timeStamp.AddStep("MiddleExit", "Next");
            // Saved so the next form can open at this form's position, as CertMiddle_Load does
            // with Utilities.top and left.
            Utilities.UpdateScreenPosition(base.Top, base.Left);
            Utilities.SetBack(false);
            // This runs before the branch below, so Suspend and No both store AsLeftTest as false.
            this.UpdateReport(Utilities.cr);
            // Range and page state is reset here so the next stage starts from range 1.
            Utilities.SetRange(1);
            // Both are set to -1 while the range itself is set to 1 through Utilities.SetRange
            // just above.
            StateMachine._pageNumber = -1;
            StateMachine._range = -1;
            // Records that the decision screen has been passed, in a flag that lives outside this
            // form.
            Utils._decisionScreenPassed = true;
            // This must be set before Hide so that CertMiddle_Closing does not ask to quit the
            // application.
            this._cancelled = true;
            // Yes gives Retry, which runs the as-left test with AsLeftTest already saved as true.
            if (this.rdoYes.Checked)
            {
                base.DialogResult = DialogResult.Retry;
            }
            else if (this.rdoNo.Checked)
            {
                // Only ENAC and ENACSub reports ask the customer-adjust question; other types go
                // straight to OK.
                if ((Utilities.cr.ReportType == "ENAC") || (Utilities.cr.ReportType == "ENACSub"))
                {
                    // A YesNo box returns only Yes or No, so CustomerAdjust and UseUmb always end
                    // up opposite.
                    DialogResult result = MessageBox.Show(this.getText("TEXT_CUSTOMERADJUST"), this.getText("LBL_CUSTOMERADJUST"), MessageBoxButtons.YesNo);
                    // For example, answering Yes sets CustomerAdjust true and UseUmb false;
                    // answering No gives the reverse.
                    Calculations.Uncertainty.ENAC.CustomerAdjust = result == DialogResult.Yes;
                    Calculations.Uncertainty.ENAC.UseUmb = result == DialogResult.No;
                }
                base.DialogResult = DialogResult.OK;
            }
            else
            {
                // The Abort result is set before the suspend data is written, but the form is
                // hidden only after that write finishes.
                base.DialogResult = DialogResult.Abort;
                // Suspend weight data is stored only for these two report types. Other types
                // suspend without it.
                if ((Utilities.cr.ReportType == "MTKalLAB") || (Utilities.cr.ReportType == "MTKalIND"))
                {
                    this.UpdateSuspendData();
                }
            }
            base.Hide();
        }

        /// <summary>
        /// Each nominal from ranges 1, 2 and 3 goes into the next null slot of
        /// ReportCorrectionsNATAArray, and Order is set to that slot's index. Slots that are
        /// already filled are left alone. If no slot is free, the nominal is not stored and no
        /// error is raised. For example, with length 5, slots 0 and 1 filled, range 1 holding [10,
        /// 20] and range 2 holding [50], the slots are filled as 2, 3 and 4.
        /// </summary>
        private void UpdateSuspendData()
        {
            // The uncertainty, tolerance and air buoyancy lists are read by the same index as the
            // nominals. A shorter list throws ArgumentOutOfRangeException.
            List<double> existingNominals = Calculations.Uncertainty.Sweden.GetExistingNominals(1);
            // The uncertainty list is per range, while GetExistingTolerances takes no range and is
            // used only by range 1.
            List<double> existingUncertaintyOfWeights = Calculations.Uncertainty.Sweden.GetExistingUncertaintyOfWeights(1);
            List<double> existingTolerances = Calculations.Uncertainty.Sweden.GetExistingTolerances();
            // With no range 1 nominals, no air buoyancy is fetched and no slot is touched for this
            // range.
            if (existingNominals.Count > 0)
            {
                // Air buoyancy is fetched for the given nominals, so it lines up with them by
                // index.
                List<double> existingAirBuoyancyForSuspend = Calculations.Uncertainty.Sweden.GetExistingAirBuoyancyForSuspend(1, existingNominals);
                for (int i = 0; i < existingNominals.Count; i++)
                {
                    // Each nominal scans from slot 0 again, so slots fill in order and earlier
                    // ranges keep the lower indexes.
                    for (int j = 0; j < Utilities.cr.ReportCorrectionsNATAArray.Length; j++)
                    {
                        if (Utilities.cr.ReportCorrectionsNATAArray[j] == null)
                        {
                            Utilities.cr.ReportCorrectionsNATAArray[j] = new CertificateReport.ReportCorrectionsNATA();
                            // Range marks which of the three passes filled the slot; Order equals
                            // the slot index, not the position in the nominal list.
                            Utilities.cr.ReportCorrectionsNATAArray[j].Range = 1;
                            Utilities.cr.ReportCorrectionsNATAArray[j].Order = j;
                            // Convert.ToDecimal then ToString gives a decimal string in the
                            // current culture, so the decimal separator follows the machine's
                            // locale.
                            Utilities.cr.ReportCorrectionsNATAArray[j].NominalMass = Convert.ToDecimal(existingNominals[i]).ToString();
                            // Uncertainty holds the air buoyancy value. CertifiedMass holds the
                            // weight uncertainty for MTKalLAB and the tolerance for range 1 of
                            // other types.
                            Utilities.cr.ReportCorrectionsNATAArray[j].Uncertainty = Convert.ToDecimal(existingAirBuoyancyForSuspend[i]).ToString();
                            if (Utilities.cr.ReportType == "MTKalLAB")
                            {
                                Utilities.cr.ReportCorrectionsNATAArray[j].CertifiedMass = Convert.ToDecimal(existingUncertaintyOfWeights[i]).ToString();
                                // The break ends the slot scan, so each nominal fills only one
                                // slot before the outer loop moves to the next nominal.
                                break;
                            }
                            // Reached only for report types other than MTKalLAB, since that branch
                            // breaks first.
                            Utilities.cr.ReportCorrectionsNATAArray[j].CertifiedMass = Convert.ToDecimal(existingTolerances[i]).ToString();
                            break;
                        }
                    }
                }
            }
            // Range 2 follows the same slot-filling pattern but has no tolerance list, so
            // CertifiedMass is assigned only for MTKalLAB.
            List<double> rangeTwoNominals = Calculations.Uncertainty.Sweden.GetExistingNominals(2);
            List<double> rangeTwoUncertaintyOfWeights = Calculations.Uncertainty.Sweden.GetExistingUncertaintyOfWeights(2);
            if (rangeTwoNominals.Count > 0)
            {
                // Fetched only when range 2 has nominals, with the nominals passed so the values
                // line up by index.
                List<double> rangeTwoAirBuoyancy = Calculations.Uncertainty.Sweden.GetExistingAirBuoyancyForSuspend(2, rangeTwoNominals);
                for (int k = 0; k < rangeTwoNominals.Count; k++)
                {
                    for (int m = 0; m < Utilities.cr.ReportCorrectionsNATAArray.Length; m++)
                    {
                        if (Utilities.cr.ReportCorrectionsNATAArray[m] == null)
                        {
                            Utilities.cr.ReportCorrectionsNATAArray[m] = new CertificateReport.ReportCorrectionsNATA();
                            Utilities.cr.ReportCorrectionsNATAArray[m].Range = 2;
                            // Order still equals the slot index, continuing after the slots filled
                            // by range 1.
                            Utilities.cr.ReportCorrectionsNATAArray[m].Order = m;
                            Utilities.cr.ReportCorrectionsNATAArray[m].NominalMass = Convert.ToDecimal(rangeTwoNominals[k]).ToString();
                            Utilities.cr.ReportCorrectionsNATAArray[m].Uncertainty = Convert.ToDecimal(rangeTwoAirBuoyancy[k]).ToString();
                            if (Utilities.cr.ReportType == "MTKalLAB")
                            {
                                Utilities.cr.ReportCorrectionsNATAArray[m].CertifiedMass = Convert.ToDecimal(rangeTwoUncertaintyOfWeights[k]).ToString();
                                break;
                            }
                            // For other report types the slot keeps its range, order, nominal and
                            // air buoyancy, with CertifiedMass left unassigned.
                            break;
                        }
                    }
                }
            }
            // Range 3 repeats the range 2 pattern and takes the remaining null slots after ranges
            // 1 and 2.
            List<double> rangeThreeNominals = Calculations.Uncertainty.Sweden.GetExistingNominals(3);
            List<double> rangeThreeUncertaintyOfWeights = Calculations.Uncertainty.Sweden.GetExistingUncertaintyOfWeights(3);
            if (rangeThreeNominals.Count > 0)
            {
                List<double> rangeThreeAirBuoyancy = Calculations.Uncertainty.Sweden.GetExistingAirBuoyancyForSuspend(3, rangeThreeNominals);
                for (int n = 0; n < rangeThreeNominals.Count; n++)
                {
                    // Slots filled by ranges 1 and 2 are now non-null, so the scan passes over
                    // them.
                    for (int slot = 0; slot < Utilities.cr.ReportCorrectionsNATAArray.Length; slot++)
                    {
                        if (Utilities.cr.ReportCorrectionsNATAArray[slot] == null)
                        {
                            Utilities.cr.ReportCorrectionsNATAArray[slot] = new CertificateReport.ReportCorrectionsNATA();
                            Utilities.cr.ReportCorrectionsNATAArray[slot].Range = 3;
                            Utilities.cr.ReportCorrectionsNATAArray[slot].Order = slot;
                            Utilities.cr.ReportCorrectionsNATAArray[slot].NominalMass = Convert.ToDecimal(rangeThreeNominals[n]).ToString();
                            Utilities.cr.ReportCorrectionsNATAArray[slot].Uncertainty = Convert.ToDecimal(rangeThreeAirBuoyancy[n]).ToString();
                            if (Utilities.cr.ReportType == "MTKalLAB")
                            {
                                Utilities.cr.ReportCorrectionsNATAArray[slot].CertifiedMass = Convert.ToDecimal(rangeThreeUncertaintyOfWeights[n]).ToString();
                                break;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only Yes stores true; both No and Suspend store false on the shared report.
        /// </summary>
        private void UpdateReport(CertificateReport cr)
        {
            if (this.rdoYes.Checked)
            {
                cr.AsLeftTest = true;
            }
            else
            {
                cr.AsLeftTest = false;
            }
        }

        /// <summary>
        /// Alt+C and Alt+Right run the same handlers as clicks, including the cancel confirmation
        /// and the report update.
        /// </summary>
        private void CertMiddle_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Alt+C and Alt+Right reach the form even when a radio button has
            // focus.
            if ((e.KeyCode == Keys.C) && e.Alt)
            {
                this.lblCancel_Click(sender, e);
            }
            else if ((e.KeyCode == Keys.Right) && e.Alt)
            {
                this.lblNext_Click(sender, e);
            }
        }

        /// <summary>
        /// Every close while _cancelled is false lands here, whether from the title bar or from
        /// another close request.
        /// </summary>
        private void CertMiddle_Closing(object sender, CancelEventArgs e)
        {
            // A user close outside the workflow asks whether to quit. Yes cancels the certificate
            // and ends the process; No keeps the form open.
            if (!this._cancelled)
            {
                if (MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The certificate is cancelled through Utilities before the process ends, so
                    // no DialogResult reaches the caller.
                    Utilities.CancelCert();
                    Environment.Exit(0);
                    return;
                }
                // Answering No cancels the close, and the form stays open with its choice
                // unchanged.
                e.Cancel = true;
            }
        }
    }
}
