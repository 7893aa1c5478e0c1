/*
 * Windows Forms screen in a certificate workflow that records five yes/no adjustment answers and a
 * free-text "others" note into the shared report object Utilities.cr.Adjustments. On load it fills
 * the header labels, loads localized strings into a static table, applies them to the controls,
 * and in edit mode preloads the stored answers. Next validates the input, logs changed values as
 * edit records when editing, writes the answers back, and hides the form with DialogResult.OK.
 * Back, Cancel and Save hide it with No, Cancel and Yes respectively. PerformEdits must run before
 * UpdateReport because it compares the controls against the report values that UpdateReport then
 * overwrites.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DataAccess;
using ValvaRix;

namespace Core
{
	/// <summary>
	/// Summary description for ModAdjustments.
	/// </summary>
	public class ModAdjustments : System.Windows.Forms.Form
	{
        #region Variable Declarations

        /// <summary>
        /// Set to true before every deliberate Hide so ModAdjustments_Closing knows the form is
        /// being left through a button; while it is false, closing the window asks whether to
        /// abandon the certificate.
        /// </summary>
        private bool _cancelled = false;
        private System.ComponentModel.IContainer components = null;

        #endregion

		#region Windows Form Designer generated code
        
        /// <summary>
        /// InitializeComponent builds the controls and wires the Load, KeyDown and Closing
        /// handlers; all text and data are filled in later by ModAdjustments_Load.
        /// </summary>
        public ModAdjustments()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion

        /// <summary>
        /// Static, so one table is shared by every instance; LoadStrings replaces it each time a
        /// form loads, and getText reads from it.
        /// </summary>
        private static Hashtable _stringHash = new Hashtable();

        /// <summary>
        /// The labels lblNext, lblCancel, lblBack and lblSave act as buttons through their Click
        /// handlers and the Alt-key shortcuts in ModAdjustments_KeyDown.
        /// </summary>
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblAsFound;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.Label lblCapacity;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblShiftTest;
        private System.Windows.Forms.Label lblCertificate;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.Label lblBack;
        private System.Windows.Forms.Label lblTechnician;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.GroupBox grpSensitivity;
        /// <summary>
        /// In each pair, the button ending in 1 is the YES choice and the one ending in 2 is NO;
        /// DisplayStrings gives them those captions, and UpdateReport reads only the YES button to
        /// decide the stored value.
        /// </summary>
        private System.Windows.Forms.RadioButton rdoSensitivity2;
        private System.Windows.Forms.RadioButton rdoSensitivity1;
        private System.Windows.Forms.GroupBox grpInternalWeight;
        private System.Windows.Forms.RadioButton rdoInternalWeight2;
        private System.Windows.Forms.RadioButton rdoInternalWeight1;
        private System.Windows.Forms.GroupBox grpCustomerWeight;
        private System.Windows.Forms.RadioButton rdoCustomerWeight2;
        private System.Windows.Forms.RadioButton rdoCustomerWeight1;
        private System.Windows.Forms.GroupBox grpEccentricity;
        private System.Windows.Forms.RadioButton rdoEccentricity2;
        private System.Windows.Forms.RadioButton rdoEccentricity1;
        private System.Windows.Forms.GroupBox grpExternalWeight;
        private System.Windows.Forms.RadioButton rdoExternalWeight2;
        private System.Windows.Forms.RadioButton rdoExternalWeight1;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.Label lblWeightID;
        private System.Windows.Forms.TextBox txtWeightID;
        private System.Windows.Forms.TextBox txtOthers;
        private System.Windows.Forms.Label lblOthers;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
        protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose, not during
			// finalization.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        private void ModAdjustments_Load(object sender, EventArgs e)
        {
            // Restores the position saved by UpdateScreenPosition on an earlier screen, so
            // consecutive screens open at the same place.
            this.Top = Utilities.top;
            this.Left = Utilities.left;

            LoadHeader();
            // LoadStrings must run before DisplayStrings, which reads every caption from the table
            // it fills.
            LoadStrings();
            DisplayStrings();

            _cancelled = false;

            // Hiding Back on the first screen also disables the Alt+Left shortcut, because KeyDown
            // checks lblBack.Visible.
            if (Utilities.IsFirstScreen)
            {
                this.lblBack.Visible = false;
            }

            // Only edit mode shows Save and preloads the stored answers; otherwise the designer
            // defaults (every pair on NO, empty text boxes) are shown.
            if (Utilities.GetStatus() == "Edit")
            {
                lblSave.Visible = true;
                LoadEditFields();
            }
        }

        private void LoadEditFields()
        {
            // A YES button is checked when the stored value is anything other than the NO text, so
            // an empty or unexpected stored value shows as YES. When this is false, the NO button
            // keeps its designer default of checked.
            this.rdoCustomerWeight1.Checked = Utilities.cr.Adjustments.CustomerWeight != Utilities.GetGlobalText("TXT_NO");
            this.rdoEccentricity1.Checked = Utilities.cr.Adjustments.Eccentricity != Utilities.GetGlobalText("TXT_NO");
            this.rdoExternalWeight1.Checked = Utilities.cr.Adjustments.ExternalWeight != Utilities.GetGlobalText("TXT_NO");
            this.rdoInternalWeight1.Checked = Utilities.cr.Adjustments.InternalWeight != Utilities.GetGlobalText("TXT_NO");
            this.txtOthers.Text = Utilities.cr.Adjustments.Others;
            this.rdoSensitivity1.Checked = Utilities.cr.Adjustments.Sensitivity != Utilities.GetGlobalText("TXT_NO");

            // A non-empty stored weight ID forces Customer Weight to YES. The ID is assigned after
            // the button is checked, because switching the pair fires
            // rdoCustomerWeight2_CheckedChanged, which clears the box.
            if (Utilities.cr.Adjustments.CustomerWeightID != "")
            {
                this.rdoCustomerWeight1.Checked = true;
                this.txtWeightID.Text = Utilities.cr.Adjustments.CustomerWeightID;
            }
        }

        /// <summary>
        /// Returns an empty string for a key missing from the table instead of throwing, so a
        /// missing translation leaves a blank caption.
        /// </summary>
        private string getText(string key)
        {
            string value = "";
            if (_stringHash.ContainsKey(key))
            {
                value = (string)_stringHash[key];
            }
            return value;
        }

        private void LoadStrings()
        {
            try
            {                
                IObdaNexLocalization tranHash = ObdaNexLocalization.GetTranslationHash();
                // Passes both file names and the translation root path to the localization loader;
                // its result replaces the shared static table.
                _stringHash = tranHash.LoadStrings("ModAdjustments.dat", "ENUModAdjustments.dat", Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch (System.IO.FileNotFoundException)
            {
                MessageBox.Show("Config file missing. Please contact an administrator.", "Config File Missing");
                // A missing translation file ends the whole process after the message; no later
                // step of this form runs.
                Environment.Exit(0);
            }
        }
        private void DisplayStrings()
        {
            // Walks only the form's direct child controls, replacing each font family with the
            // "FONT" entry while keeping its size and style.
            for (int i = 0; i < Controls.Count; i++)
            {
                Controls[i].Font = new Font(getText("FONT"), Controls[i].Font.Size, Controls[i].Font.Style);
            }
            this.grpSensitivity.Text = getText("GRP_SENSITIVITY");
            this.grpInternalWeight.Text = getText("GRP_INTERNALWEIGHT");
            this.grpCustomerWeight.Text = getText("GRP_CUSTOMERWEIGHT");
            this.grpEccentricity.Text = getText("GRP_ECCENTRICITY");
            this.lblOthers.Text = getText("GRP_OTHERS");
            this.grpExternalWeight.Text = getText("GRP_EXTERNALWEIGHT");
            this.lblWeightID.Text = getText("GRP_CUSTOMERWEIGHTID");

            this.rdoSensitivity1.Text = Utilities.GetGlobalText("TXT_YES");
            this.rdoInternalWeight1.Text = Utilities.GetGlobalText("TXT_YES");
            this.rdoCustomerWeight1.Text = Utilities.GetGlobalText("TXT_YES");
            this.rdoEccentricity1.Text = Utilities.GetGlobalText("TXT_YES");
            this.rdoExternalWeight1.Text = Utilities.GetGlobalText("TXT_YES");

            this.rdoSensitivity2.Text = Utilities.GetGlobalText("TXT_NO");
            this.rdoInternalWeight2.Text = Utilities.GetGlobalText("TXT_NO");
            this.rdoCustomerWeight2.Text = Utilities.GetGlobalText("TXT_NO");
            this.rdoEccentricity2.Text = Utilities.GetGlobalText("TXT_NO");
            this.rdoExternalWeight2.Text = Utilities.GetGlobalText("TXT_NO");
            
            lblCancel.Text = Utilities.GetGlobalText("BTN_CANCEL");
            lblSave.Text = Utilities.GetGlobalText("BTN_SAVE");
            lblNext.Text = Utilities.GetGlobalText("BTN_NEXT");
            lblShiftTest.Text = getText("TXT_ADJUSTMENTS");
            lblBack.Text = Utilities.GetGlobalText("BTN_BACK");
        }

        private void LoadHeader()
        {
            // Copies the header fields prepared by Utilities into the top banner labels; the
            // certificate type comes from a separate call.
            HeaderInfo head = Utilities.GetHeaderData();

            this.lblTechnician.Text = head._technicianNameHeader;
            this.lblVersion.Text = head._softwareVersionHeader;
            this.lblSerial.Text = head._serialNumberHeader;
            this.lblModelName.Text = head._modelNameHeader;
            this.lblCapacity.Text = head._capacity1Header;
            this.lblResolution.Text = head._resolution1Header;
            this.lblSource.Text = head._sourceOfSpecs;
            this.lblCertificate.Text = Utilities.GetCertificateType();
            
            // The banner shows either the As Left or the As Found text, chosen by the global
            // IsAsLeft flag; PerformEdits uses the same flag for its "AL " or "AF " prefix.
            if (Utilities.IsAsLeft)
            {
                this.lblAsFound.Text = Utilities.GetGlobalText("TXT_ASLEFT");
            }
            else
            {
                this.lblAsFound.Text = Utilities.GetGlobalText("TXT_ASFOUND");
            }
        }

        /// <summary>
        /// For each answer that differs from the stored value, it adds one edit-table row holding
        /// the old value and one edit remark holding the old and new values. Labels are the
        /// on-screen captions prefixed with "ADJ ", so DisplayStrings must already have run. For
        /// example, if Eccentricity is stored as NO, YES is now chosen, and the report is As Found,
        /// the remark gets "AF ADJ " plus the group caption, with old value NO and new value YES.
        /// </summary>
        private void PerformEdits(CertificateReport cr)
        {
            string AL_AF = Utilities.IsAsLeft ? "AL " : "AF ";

            // Each field has two mirrored checks, one per button, and at most one of them can
            // match. An unchanged answer matches neither and logs nothing.
            if (this.rdoCustomerWeight1.Checked && cr.Adjustments.CustomerWeight != Utilities.GetGlobalText("TXT_YES"))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "ADJ " + this.grpCustomerWeight.Text, cr.Adjustments.CustomerWeight);
                Utilities.EditRemarks(AL_AF + "ADJ " + this.grpCustomerWeight.Text, cr.Adjustments.CustomerWeight, Utilities.GetGlobalText("TXT_YES"), false);
            }
            if (this.rdoCustomerWeight2.Checked && cr.Adjustments.CustomerWeight != Utilities.GetGlobalText("TXT_NO"))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "ADJ " + this.grpCustomerWeight.Text, cr.Adjustments.CustomerWeight);
                Utilities.EditRemarks(AL_AF + "ADJ " + this.grpCustomerWeight.Text, cr.Adjustments.CustomerWeight, Utilities.GetGlobalText("TXT_NO"), false);
            }
            // The weight ID is compared as text, so clearing it, which happens when NO is chosen,
            // also counts as a change.
            if (this.txtWeightID.Text != cr.Adjustments.CustomerWeightID)
            {
                EditTable.AddEditTable(cr.CertificateReportID, "ADJ " + this.lblWeightID.Text, cr.Adjustments.CustomerWeightID);
                Utilities.EditRemarks(AL_AF + "ADJ " + this.lblWeightID.Text, cr.Adjustments.CustomerWeightID, this.txtWeightID.Text, false);
            }
            if (this.rdoEccentricity1.Checked && cr.Adjustments.Eccentricity != Utilities.GetGlobalText("TXT_YES"))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "ADJ " + this.grpEccentricity.Text, cr.Adjustments.Eccentricity);
                Utilities.EditRemarks(AL_AF + "ADJ " + this.grpEccentricity.Text, cr.Adjustments.Eccentricity, Utilities.GetGlobalText("TXT_YES"), false);
            }
            if (this.rdoEccentricity2.Checked && cr.Adjustments.Eccentricity != Utilities.GetGlobalText("TXT_NO"))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "ADJ " + this.grpEccentricity.Text, cr.Adjustments.Eccentricity);
                Utilities.EditRemarks(AL_AF + "ADJ " + this.grpEccentricity.Text, cr.Adjustments.Eccentricity, Utilities.GetGlobalText("TXT_NO"), false);
            }
            if (this.rdoExternalWeight1.Checked && cr.Adjustments.ExternalWeight != Utilities.GetGlobalText("TXT_YES"))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "ADJ " + this.grpExternalWeight.Text, cr.Adjustments.ExternalWeight);
                Utilities.EditRemarks(AL_AF + "ADJ " + this.grpExternalWeight.Text, cr.Adjustments.ExternalWeight, Utilities.GetGlobalText("TXT_YES"), false);
            }
            if (this.rdoExternalWeight2.Checked && cr.Adjustments.ExternalWeight != Utilities.GetGlobalText("TXT_NO"))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "ADJ " + this.grpExternalWeight.Text, cr.Adjustments.ExternalWeight);
                Utilities.EditRemarks(AL_AF + "ADJ " + this.grpExternalWeight.Text, cr.Adjustments.ExternalWeight, Utilities.GetGlobalText("TXT_NO"), false);
            }
            if (this.rdoInternalWeight1.Checked && cr.Adjustments.InternalWeight != Utilities.GetGlobalText("TXT_YES"))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "ADJ " + this.grpInternalWeight.Text, cr.Adjustments.InternalWeight);
                Utilities.EditRemarks(AL_AF + "ADJ " + this.grpInternalWeight.Text, cr.Adjustments.InternalWeight, Utilities.GetGlobalText("TXT_YES"), false);
            }
            if (this.rdoInternalWeight2.Checked && cr.Adjustments.InternalWeight != Utilities.GetGlobalText("TXT_NO"))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "ADJ " + this.grpInternalWeight.Text, cr.Adjustments.InternalWeight);
                Utilities.EditRemarks(AL_AF + "ADJ " + this.grpInternalWeight.Text, cr.Adjustments.InternalWeight, Utilities.GetGlobalText("TXT_NO"), false);
            }
            if (this.txtOthers.Text != cr.Adjustments.Others)
            {
                string left = cr.Adjustments.Others;
                string right = this.txtOthers.Text;

                // Both sides of the Others change are cut to their first 50 characters before
                // logging. A 120-character note is logged as its first 50 characters, and the full
                // text is still stored by UpdateReport.
                if (left.Length > 50)
                    left = left.Substring(0, 50);

                if (right.Length > 50)
                    right = right.Substring(0, 50);

                EditTable.AddEditTable(cr.CertificateReportID, "ADJ " + this.lblOthers.Text, left);
                Utilities.EditRemarks(AL_AF + "ADJ " + this.lblOthers.Text, left, right, false);
            }
            if (this.rdoSensitivity1.Checked && cr.Adjustments.Sensitivity != Utilities.GetGlobalText("TXT_YES"))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "ADJ " + this.grpSensitivity.Text, cr.Adjustments.Sensitivity);
                Utilities.EditRemarks(AL_AF + "ADJ " + this.grpSensitivity.Text, cr.Adjustments.Sensitivity, Utilities.GetGlobalText("TXT_YES"), false);
            }
            if (this.rdoSensitivity2.Checked && cr.Adjustments.Sensitivity != Utilities.GetGlobalText("TXT_NO"))
            {
                EditTable.AddEditTable(cr.CertificateReportID, "ADJ " + this.grpSensitivity.Text, cr.Adjustments.Sensitivity);
                Utilities.EditRemarks(AL_AF  + "ADJ " + this.grpSensitivity.Text, cr.Adjustments.Sensitivity, Utilities.GetGlobalText("TXT_NO"), false);
            }
            // Once any edit remark exists for this report, a remarks value of exactly "None." is
            // replaced with an empty string.
            if (Utilities.cr.Remarks == "None." && ReportEditRemarks.GetRemarksCount(Utilities.cr.CertificateReportID) > 0)
            {
                DataAccess.Utilities.cr.Remarks = "";
            }
        }

        private void lblNext_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblNext, DataAccess.Utilities.ButtonType.Next);
            // Validation failure stops here, before any report data, screen position or back flag
            // is changed.
            if (!AreFieldsValidated()) return;

            Utilities.SetBack(false);
            Utilities.UpdateScreenPosition(this.Top, this.Left);

            // In edit mode the differences are logged first, while cr.Adjustments still holds the
            // old values that UpdateReport overwrites below.
            if (DataAccess.Utilities.GetStatus() == "Edit")
            {
                PerformEdits(DataAccess.Utilities.cr);
            }
            // For ENAC and ENACSub reports only, the Sensitivity answer sets the shared UseUmb
            // flag in the uncertainty calculations.
            if (Utilities.cr.ReportType == "ENAC" || Utilities.cr.ReportType == "ENACSub")
            {
                SetUmbUsage();
            }

            UpdateReport(Utilities.cr);

            Utilities.cr.timeStamp.AddStep("Adjustments", "Next");

            // Marks the exit as deliberate so Hide does not trigger the close prompt. The caller
            // reads DialogResult.OK as moving forward.
            _cancelled = true;
            DialogResult = DialogResult.OK;
            this.Hide();
        }

        /// <summary>
        /// Each yes/no field is stored as the localized YES or NO text, decided by the YES button
        /// alone; the two text boxes are copied as they are. It always returns true.
        /// </summary>
        public bool UpdateReport(CertificateReport cr)
        {
            cr.Adjustments.Sensitivity = this.rdoSensitivity1.Checked ? Utilities.GetGlobalText("TXT_YES") : Utilities.GetGlobalText("TXT_NO");
            cr.Adjustments.Others = this.txtOthers.Text;
            cr.Adjustments.InternalWeight = this.rdoInternalWeight1.Checked ? Utilities.GetGlobalText("TXT_YES") : Utilities.GetGlobalText("TXT_NO");
            cr.Adjustments.ExternalWeight = this.rdoExternalWeight1.Checked ? Utilities.GetGlobalText("TXT_YES") : Utilities.GetGlobalText("TXT_NO");
            cr.Adjustments.Eccentricity = this.rdoEccentricity1.Checked ? Utilities.GetGlobalText("TXT_YES") : Utilities.GetGlobalText("TXT_NO");
            cr.Adjustments.CustomerWeightID = this.txtWeightID.Text;
            cr.Adjustments.CustomerWeight = this.rdoCustomerWeight1.Checked ? Utilities.GetGlobalText("TXT_YES") : Utilities.GetGlobalText("TXT_NO");

            return true;
        }

        private void lblCancel_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblCancel, DataAccess.Utilities.ButtonType.Other);
            Utilities.UpdateScreenPosition(this.Top, this.Left);

            // The dialog result is set only when the user confirms; answering No leaves the form
            // open and unchanged. The certificate itself is not cancelled here.
            if (MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"),
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _cancelled = true;
                DialogResult = DialogResult.Cancel;
                this.Hide();
            }
        }

        private void lblBack_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblBack, DataAccess.Utilities.ButtonType.Back);

            // Back records the step and leaves cr.Adjustments untouched, so answers changed on
            // this screen are not written to the report.
            Utilities.cr.timeStamp.AddStep("Adjustments", "Back");

            Utilities.SetBack(true);
            _cancelled = true;
            DialogResult = DialogResult.No;
            this.Hide();
        }

        private void ModAdjustments_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // KeyPreview is on, so these Alt combinations reach the form even when a child control
            // has focus. Save and Back respond only while they are visible.
            if (e.KeyCode == System.Windows.Forms.Keys.C && e.Alt)
                lblCancel_Click(sender, e);
            else if (e.KeyCode == System.Windows.Forms.Keys.Right && e.Alt)
                lblNext_Click(sender, e);
            else if (e.KeyCode == System.Windows.Forms.Keys.Left && e.Alt && lblBack.Visible)
                lblBack_Click(sender, e);
            else if (e.KeyCode == System.Windows.Forms.Keys.S && e.Alt && lblSave.Visible)
                lblSave_Click(sender, e);
        }

        /// <summary>
        /// For regulated reports the form hides itself and shows the password dialog modally; Save
        /// continues after that dialog closes.
        /// </summary>
        private void PerformRegulatedCheck()
        {
            if (Utilities.IsRegulated())
            {
                Password pw = new Password();
                this.Hide();
                pw.ShowDialog();
            }
        }

        private void ModAdjustments_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
           // Runs when the form closes without a button having set _cancelled. Confirming cancels
           // the certificate and exits the process; declining sets e.Cancel so the form stays
           // open.
           if (!_cancelled)
            {
                DialogResult result = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    Utilities.CancelCert();
                    Environment.Exit(0);
                }
                else
                    e.Cancel = true;
            }
        }

        private void lblSave_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblSave, DataAccess.Utilities.ButtonType.Other);
            // The regulated check runs first, so the password dialog appears before any edit is
            // recorded.
            PerformRegulatedCheck();
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            DataAccess.Utilities.SetBack(false);

            // Same order as Next: edits are logged against the old values, and only then are the
            // new answers written.
            PerformEdits(DataAccess.Utilities.cr);
            UpdateReport(DataAccess.Utilities.cr);

            // The pick list is shown only when this save produced new edit remarks. The form is
            // disabled while that modal dialog is open and enabled again afterwards.
            if (ReportEditRemarks.GetNewRemarksCount(DataAccess.Utilities.cr.CertificateReportID) > 0)
            {
                PickList pl = new PickList();
                this.Enabled = false;
                pl.ShowDialog();
                this.Enabled = true;
            }

            _cancelled = true;
            DialogResult = DialogResult.Yes;
            this.Hide();

        }

        /// <summary>
        /// Fires both when YES becomes checked and when it becomes unchecked; it only makes the
        /// weight ID box editable and reachable by Tab.
        /// </summary>
        private void rdoCustomerWeight1_CheckedChanged(object sender, EventArgs e)
        {
            txtWeightID.ReadOnly = false;
            txtWeightID.TabStop = true;
        }

        /// <summary>
        /// Also fires on both check and uncheck, and it clears the weight ID every time;
        /// LoadEditFields relies on assigning the ID after the buttons are set.
        /// </summary>
        private void rdoCustomerWeight2_CheckedChanged(object sender, EventArgs e)
        {
            txtWeightID.Text = "";
            txtWeightID.ReadOnly = true;
            txtWeightID.TabStop = false;
        }

        /// <summary>
        /// A NO answer for Sensitivity turns UseUmb on, and YES turns it off.
        /// </summary>
        private void SetUmbUsage()
        {
            if (rdoSensitivity2.Checked) // NO
                Calculations.Uncertainty.ENAC.UseUmb = true;
            else                        // YES
                Calculations.Uncertainty.ENAC.UseUmb = false;
        }

        /// <summary>
        /// Two rules apply. First, at least one YES or some Others text is required. Second,
        /// Sensitivity YES also needs Internal Weight, External Weight, Customer Weight or Others.
        /// Eccentricity does not meet the second rule, so Sensitivity YES with Eccentricity YES and
        /// nothing else still shows the sensitivity message.
        /// </summary>
        private bool AreFieldsValidated()
        {
            if (!rdoSensitivity1.Checked
                && !rdoInternalWeight1.Checked
                && !rdoCustomerWeight1.Checked
                && !rdoEccentricity1.Checked
                && !rdoExternalWeight1.Checked
                && txtOthers.Text == "")
            {
                // The message text comes from this screen's own translation table, so a missing
                // key shows an empty box.
                MessageBox.Show(getText("MSGBOX_ADJUSTMENTS_NOFIELD"));
                return false;
            }

            if (rdoSensitivity1.Checked && !rdoExternalWeight1.Checked && !rdoInternalWeight1.Checked
            && !rdoCustomerWeight1.Checked && txtOthers.Text == "")
            {
                MessageBox.Show(getText("MSGBOX_ADJUSTMENTS_SENSITIVITY"));
                return false;
            }
            return true;
        }
        
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModAdjustments));
            this.lblNext = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblAsFound = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblShiftTest = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.lblBack = new System.Windows.Forms.Label();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.grpSensitivity = new System.Windows.Forms.GroupBox();
            this.rdoSensitivity2 = new System.Windows.Forms.RadioButton();
            this.rdoSensitivity1 = new System.Windows.Forms.RadioButton();
            this.grpInternalWeight = new System.Windows.Forms.GroupBox();
            this.rdoInternalWeight2 = new System.Windows.Forms.RadioButton();
            this.rdoInternalWeight1 = new System.Windows.Forms.RadioButton();
            this.grpCustomerWeight = new System.Windows.Forms.GroupBox();
            this.rdoCustomerWeight2 = new System.Windows.Forms.RadioButton();
            this.rdoCustomerWeight1 = new System.Windows.Forms.RadioButton();
            this.grpEccentricity = new System.Windows.Forms.GroupBox();
            this.rdoEccentricity2 = new System.Windows.Forms.RadioButton();
            this.rdoEccentricity1 = new System.Windows.Forms.RadioButton();
            this.grpExternalWeight = new System.Windows.Forms.GroupBox();
            this.rdoExternalWeight2 = new System.Windows.Forms.RadioButton();
            this.rdoExternalWeight1 = new System.Windows.Forms.RadioButton();
            this.lblSave = new System.Windows.Forms.Label();
            this.lblWeightID = new System.Windows.Forms.Label();
            this.txtWeightID = new System.Windows.Forms.TextBox();
            this.txtOthers = new System.Windows.Forms.TextBox();
            this.lblOthers = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.grpSensitivity.SuspendLayout();
            this.grpInternalWeight.SuspendLayout();
            this.grpCustomerWeight.SuspendLayout();
            this.grpEccentricity.SuspendLayout();
            this.grpExternalWeight.SuspendLayout();
            this.SuspendLayout();
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(664, 488);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 182;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(64, 538);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(199, 23);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 184;
            this.pictureBox3.TabStop = false;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(40, 520);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(740, 13);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 183;
            this.pictureBox2.TabStop = false;
            this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
            this.lblAsFound.Location = new System.Drawing.Point(560, 64);
            this.lblAsFound.Name = "lblAsFound";
            this.lblAsFound.Size = new System.Drawing.Size(224, 23);
            this.lblAsFound.TabIndex = 621;
            this.lblAsFound.Text = "As Found";
            this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblSource.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.Lime;
            this.lblSource.Location = new System.Drawing.Point(560, 32);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(224, 23);
            this.lblSource.TabIndex = 620;
            this.lblSource.Text = "MT";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblResolution.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblResolution.Location = new System.Drawing.Point(280, 64);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(264, 24);
            this.lblResolution.TabIndex = 618;
            this.lblResolution.Text = "Resolution:";
            this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblCapacity.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblCapacity.Location = new System.Drawing.Point(16, 64);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(264, 24);
            this.lblCapacity.TabIndex = 617;
            this.lblCapacity.Text = "Capacity:";
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblModelName.Location = new System.Drawing.Point(280, 40);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(248, 24);
            this.lblModelName.TabIndex = 616;
            this.lblModelName.Text = "Model:";
            this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblSerial.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblSerial.Location = new System.Drawing.Point(16, 40);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(264, 24);
            this.lblSerial.TabIndex = 615;
            this.lblSerial.Text = "Serial #:";
            this.lblShiftTest.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblShiftTest.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblShiftTest.ForeColor = System.Drawing.Color.Lime;
            this.lblShiftTest.Location = new System.Drawing.Point(520, 0);
            this.lblShiftTest.Name = "lblShiftTest";
            this.lblShiftTest.Size = new System.Drawing.Size(264, 23);
            this.lblShiftTest.TabIndex = 614;
            this.lblShiftTest.Text = "Adjustments";
            this.lblShiftTest.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblCertificate.Location = new System.Drawing.Point(8, 8);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(528, 23);
            this.lblCertificate.TabIndex = 613;
            this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
            this.label55.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.TabIndex = 619;
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(536, 488);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 622;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(408, 488);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 687;
            this.lblBack.Text = "Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblTechnician.Location = new System.Drawing.Point(288, 544);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 688;
            this.lblTechnician.Text = "Alex Sample";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblVersion.Location = new System.Drawing.Point(496, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(264, 23);
            this.lblVersion.TabIndex = 689;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.grpSensitivity.Controls.Add(this.rdoSensitivity2);
            this.grpSensitivity.Controls.Add(this.rdoSensitivity1);
            this.grpSensitivity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpSensitivity.Location = new System.Drawing.Point(227, 130);
            this.grpSensitivity.Name = "grpSensitivity";
            this.grpSensitivity.Size = new System.Drawing.Size(154, 49);
            this.grpSensitivity.TabIndex = 0;
            this.grpSensitivity.TabStop = false;
            this.grpSensitivity.Text = "Sensitivity";
            this.rdoSensitivity2.AutoSize = true;
            this.rdoSensitivity2.Checked = true;
            this.rdoSensitivity2.Location = new System.Drawing.Point(66, 21);
            this.rdoSensitivity2.Name = "rdoSensitivity2";
            this.rdoSensitivity2.Size = new System.Drawing.Size(45, 20);
            this.rdoSensitivity2.TabIndex = 1;
            this.rdoSensitivity2.TabStop = true;
            this.rdoSensitivity2.Text = "NO";
            this.rdoSensitivity2.UseVisualStyleBackColor = true;
            this.rdoSensitivity1.AutoSize = true;
            this.rdoSensitivity1.Location = new System.Drawing.Point(7, 21);
            this.rdoSensitivity1.Name = "rdoSensitivity1";
            this.rdoSensitivity1.Size = new System.Drawing.Size(53, 20);
            this.rdoSensitivity1.TabIndex = 0;
            this.rdoSensitivity1.Text = "YES";
            this.rdoSensitivity1.UseVisualStyleBackColor = true;
            this.grpInternalWeight.Controls.Add(this.rdoInternalWeight2);
            this.grpInternalWeight.Controls.Add(this.rdoInternalWeight1);
            this.grpInternalWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpInternalWeight.Location = new System.Drawing.Point(227, 185);
            this.grpInternalWeight.Name = "grpInternalWeight";
            this.grpInternalWeight.Size = new System.Drawing.Size(154, 49);
            this.grpInternalWeight.TabIndex = 5;
            this.grpInternalWeight.TabStop = false;
            this.grpInternalWeight.Text = "Internal Weight";
            this.rdoInternalWeight2.AutoSize = true;
            this.rdoInternalWeight2.Checked = true;
            this.rdoInternalWeight2.Location = new System.Drawing.Point(66, 21);
            this.rdoInternalWeight2.Name = "rdoInternalWeight2";
            this.rdoInternalWeight2.Size = new System.Drawing.Size(45, 20);
            this.rdoInternalWeight2.TabIndex = 1;
            this.rdoInternalWeight2.TabStop = true;
            this.rdoInternalWeight2.Text = "NO";
            this.rdoInternalWeight2.UseVisualStyleBackColor = true;
            this.rdoInternalWeight1.AutoSize = true;
            this.rdoInternalWeight1.Location = new System.Drawing.Point(7, 21);
            this.rdoInternalWeight1.Name = "rdoInternalWeight1";
            this.rdoInternalWeight1.Size = new System.Drawing.Size(53, 20);
            this.rdoInternalWeight1.TabIndex = 0;
            this.rdoInternalWeight1.Text = "YES";
            this.rdoInternalWeight1.UseVisualStyleBackColor = true;
            this.grpCustomerWeight.Controls.Add(this.rdoCustomerWeight2);
            this.grpCustomerWeight.Controls.Add(this.rdoCustomerWeight1);
            this.grpCustomerWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpCustomerWeight.Location = new System.Drawing.Point(227, 240);
            this.grpCustomerWeight.Name = "grpCustomerWeight";
            this.grpCustomerWeight.Size = new System.Drawing.Size(154, 49);
            this.grpCustomerWeight.TabIndex = 10;
            this.grpCustomerWeight.TabStop = false;
            this.grpCustomerWeight.Text = "Customer Weight";
            this.rdoCustomerWeight2.AutoSize = true;
            this.rdoCustomerWeight2.Checked = true;
            this.rdoCustomerWeight2.Location = new System.Drawing.Point(66, 21);
            this.rdoCustomerWeight2.Name = "rdoCustomerWeight2";
            this.rdoCustomerWeight2.Size = new System.Drawing.Size(45, 20);
            this.rdoCustomerWeight2.TabIndex = 1;
            this.rdoCustomerWeight2.TabStop = true;
            this.rdoCustomerWeight2.Text = "NO";
            this.rdoCustomerWeight2.UseVisualStyleBackColor = true;
            this.rdoCustomerWeight2.CheckedChanged += new System.EventHandler(this.rdoCustomerWeight2_CheckedChanged);
            this.rdoCustomerWeight1.AutoSize = true;
            this.rdoCustomerWeight1.Location = new System.Drawing.Point(7, 21);
            this.rdoCustomerWeight1.Name = "rdoCustomerWeight1";
            this.rdoCustomerWeight1.Size = new System.Drawing.Size(53, 20);
            this.rdoCustomerWeight1.TabIndex = 0;
            this.rdoCustomerWeight1.Text = "YES";
            this.rdoCustomerWeight1.UseVisualStyleBackColor = true;
            this.rdoCustomerWeight1.CheckedChanged += new System.EventHandler(this.rdoCustomerWeight1_CheckedChanged);
            this.grpEccentricity.Controls.Add(this.rdoEccentricity2);
            this.grpEccentricity.Controls.Add(this.rdoEccentricity1);
            this.grpEccentricity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpEccentricity.Location = new System.Drawing.Point(227, 295);
            this.grpEccentricity.Name = "grpEccentricity";
            this.grpEccentricity.Size = new System.Drawing.Size(154, 49);
            this.grpEccentricity.TabIndex = 20;
            this.grpEccentricity.TabStop = false;
            this.grpEccentricity.Text = "Eccentricity";
            this.rdoEccentricity2.AutoSize = true;
            this.rdoEccentricity2.Checked = true;
            this.rdoEccentricity2.Location = new System.Drawing.Point(66, 21);
            this.rdoEccentricity2.Name = "rdoEccentricity2";
            this.rdoEccentricity2.Size = new System.Drawing.Size(45, 20);
            this.rdoEccentricity2.TabIndex = 1;
            this.rdoEccentricity2.TabStop = true;
            this.rdoEccentricity2.Text = "NO";
            this.rdoEccentricity2.UseVisualStyleBackColor = true;
            this.rdoEccentricity1.AutoSize = true;
            this.rdoEccentricity1.Location = new System.Drawing.Point(7, 21);
            this.rdoEccentricity1.Name = "rdoEccentricity1";
            this.rdoEccentricity1.Size = new System.Drawing.Size(53, 20);
            this.rdoEccentricity1.TabIndex = 0;
            this.rdoEccentricity1.Text = "YES";
            this.rdoEccentricity1.UseVisualStyleBackColor = true;
            this.grpExternalWeight.Controls.Add(this.rdoExternalWeight2);
            this.grpExternalWeight.Controls.Add(this.rdoExternalWeight1);
            this.grpExternalWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.grpExternalWeight.Location = new System.Drawing.Point(387, 130);
            this.grpExternalWeight.Name = "grpExternalWeight";
            this.grpExternalWeight.Size = new System.Drawing.Size(204, 49);
            this.grpExternalWeight.TabIndex = 30;
            this.grpExternalWeight.TabStop = false;
            this.grpExternalWeight.Text = "External Weight (Technician)";
            this.rdoExternalWeight2.AutoSize = true;
            this.rdoExternalWeight2.Checked = true;
            this.rdoExternalWeight2.Location = new System.Drawing.Point(66, 21);
            this.rdoExternalWeight2.Name = "rdoExternalWeight2";
            this.rdoExternalWeight2.Size = new System.Drawing.Size(45, 20);
            this.rdoExternalWeight2.TabIndex = 1;
            this.rdoExternalWeight2.TabStop = true;
            this.rdoExternalWeight2.Text = "NO";
            this.rdoExternalWeight2.UseVisualStyleBackColor = true;
            this.rdoExternalWeight1.AutoSize = true;
            this.rdoExternalWeight1.Location = new System.Drawing.Point(7, 21);
            this.rdoExternalWeight1.Name = "rdoExternalWeight1";
            this.rdoExternalWeight1.Size = new System.Drawing.Size(53, 20);
            this.rdoExternalWeight1.TabIndex = 0;
            this.rdoExternalWeight1.Text = "YES";
            this.rdoExternalWeight1.UseVisualStyleBackColor = true;
            this.lblSave.Image = ((System.Drawing.Image)(resources.GetObject("lblSave.Image")));
            this.lblSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSave.Location = new System.Drawing.Point(272, 488);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(128, 23);
            this.lblSave.TabIndex = 697;
            this.lblSave.Text = "&Save && Close";
            this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSave.Visible = false;
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            this.lblWeightID.AutoSize = true;
            this.lblWeightID.Location = new System.Drawing.Point(391, 244);
            this.lblWeightID.Name = "lblWeightID";
            this.lblWeightID.Size = new System.Drawing.Size(101, 14);
            this.lblWeightID.TabIndex = 698;
            this.lblWeightID.Text = "Customer Weight ID";
            this.txtWeightID.Location = new System.Drawing.Point(394, 261);
            this.txtWeightID.MaxLength = 15;
            this.txtWeightID.Name = "txtWeightID";
            this.txtWeightID.ReadOnly = true;
            this.txtWeightID.Size = new System.Drawing.Size(127, 20);
            this.txtWeightID.TabIndex = 15;
            this.txtWeightID.TabStop = false;
            this.txtOthers.Location = new System.Drawing.Point(234, 364);
            this.txtOthers.MaxLength = 150;
            this.txtOthers.Name = "txtOthers";
            this.txtOthers.Size = new System.Drawing.Size(345, 20);
            this.txtOthers.TabIndex = 25;
            this.lblOthers.AutoSize = true;
            this.lblOthers.Location = new System.Drawing.Point(231, 347);
            this.lblOthers.Name = "lblOthers";
            this.lblOthers.Size = new System.Drawing.Size(40, 14);
            this.lblOthers.TabIndex = 700;
            this.lblOthers.Text = "Others";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.txtOthers);
            this.Controls.Add(this.lblOthers);
            this.Controls.Add(this.txtWeightID);
            this.Controls.Add(this.lblWeightID);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.grpExternalWeight);
            this.Controls.Add(this.grpEccentricity);
            this.Controls.Add(this.grpCustomerWeight);
            this.Controls.Add(this.grpInternalWeight);
            this.Controls.Add(this.grpSensitivity);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.lblAsFound);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblResolution);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblShiftTest);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblNext);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ModAdjustments";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ModAdjustments_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ModAdjustments_KeyDown);
            this.Load += new System.EventHandler(this.ModAdjustments_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.grpSensitivity.ResumeLayout(false);
            this.grpSensitivity.PerformLayout();
            this.grpInternalWeight.ResumeLayout(false);
            this.grpInternalWeight.PerformLayout();
            this.grpCustomerWeight.ResumeLayout(false);
            this.grpCustomerWeight.PerformLayout();
            this.grpEccentricity.ResumeLayout(false);
            this.grpEccentricity.PerformLayout();
            this.grpExternalWeight.ResumeLayout(false);
            this.grpExternalWeight.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion
	}
}
