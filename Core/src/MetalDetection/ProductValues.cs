/*
 * Collects the product settings and up to four test-metal results for a metal-detection
 * certificate, and writes them into the shared certificate report held in DataAccess.Utilities.cr.
 * The constructor first fills the header, then loads the translated strings, sets the label texts
 * and reshapes the form by platform and manufacturer. Back, Cancel and Next end the dialog with
 * No, Cancel or OK. On Next, DataIsValid checks and partly rewrites the entries,
 * UpdateZeroPrefixes pads a leading separator, and UpdateReport copies the text into report fields
 * chosen by the current label texts. Key-press filters limit what can be typed in the numeric
 * boxes, and a closing flag decides whether closing the window needs confirmation.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DataAccess;
using System.Globalization;
using System.Reflection;

namespace Core.MetalDetection
{
    /// <summary>
    /// Wizard page for the product settings and test-metal results. ConfigureScreenControls sets
    /// which fields show and what their labels say, by platform and manufacturer. UpdateReport
    /// later reads those label texts to decide which report field each entry goes to, so the two
    /// must change together.
    /// </summary>
    public class ProductValues : System.Windows.Forms.Form
    {
        /// <summary>
        /// File name handed to the localization loader; the keys read through getText come from it.
        /// </summary>
        private const String METALDETECTION_CERT_TEXT = "MetalDetection.dat";   

        /// <summary>
        /// False while a close would come from the window itself. Back, Next and Cancel set it to
        /// true so the Closing handler lets them through without asking.
        /// </summary>
        private bool _isValidClosing;
        /// <summary>
        /// Static, so one table is shared by every instance of this form and is replaced each time
        /// a new instance loads its strings.
        /// </summary>
        private static Hashtable _stringHash = new Hashtable();
        /// <summary>
        /// Disposed by Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblAsFound;
        private System.Windows.Forms.Label lblPlatform;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblTestType;
        private System.Windows.Forms.Label lblCertificate;
        /// <summary>
        /// Blank dark label covering the top 88 pixels behind the header texts. It is added to
        /// Controls last, so it sits at the back of the z-order and the header labels draw over it.
        /// </summary>
        private System.Windows.Forms.Label label55;
        /// <summary>
        /// The navigation "buttons" are image labels. Their Click events, and the Alt shortcuts in
        /// ProductValues_KeyDown, run the Back, Next and Cancel handlers.
        /// </summary>
        private System.Windows.Forms.Label lblBack;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblTechnician;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblProductName;
        /// <summary>
        /// Holds the product name, or the product number when V1 or V2 of the named manufacturer
        /// relabels it. The designer limits it to 30 characters.
        /// </summary>
        private System.Windows.Forms.TextBox txtProductName;
        /// <summary>
        /// Takes whole numbers only, up to ten characters. UpdateReport writes it to Sensitivity or
        /// to SensitivityValue1, depending on the text of its label.
        /// </summary>
        private System.Windows.Forms.TextBox txtSensitivityValue1;
        private System.Windows.Forms.Label lblSensitivityValue1;
        private System.Windows.Forms.TextBox txtSensitivityValue2;
        private System.Windows.Forms.Label lblSensitivityValue2;
        /// <summary>
        /// Typing is limited to two decimal places. For V3 and V4 DataIsValid may replace the text
        /// with a clamped value before it is stored.
        /// </summary>
        private System.Windows.Forms.TextBox txtProductPhase;
        private System.Windows.Forms.Label lblProductPhase;
        private System.Windows.Forms.TextBox txtOperatingFrequency;
        private System.Windows.Forms.Label lblOperatingFrequency;
        private System.Windows.Forms.TextBox txtDetectionSpeed;
        private System.Windows.Forms.Label lblDetectionSpeed;
        /// <summary>
        /// The Yes/No pair starts with neither button checked. Only the Yes button is read when the
        /// report is written.
        /// </summary>
        private System.Windows.Forms.GroupBox grpGatedTimer;
        private System.Windows.Forms.RadioButton rdoGatedTimer2;
        private System.Windows.Forms.RadioButton rdoGatedTimer1;
        private System.Windows.Forms.GroupBox grpBoostMode;
        private System.Windows.Forms.RadioButton rdoBoostMode2;
        private System.Windows.Forms.RadioButton rdoBoostMode1;
        private System.Windows.Forms.TextBox txtPackToReject;
        private System.Windows.Forms.Label lblPackToReject;
        private System.Windows.Forms.TextBox txtRejectTime;
        private System.Windows.Forms.Label lblRejectTime;
        private System.Windows.Forms.TextBox txtDetectToReject;
        private System.Windows.Forms.Label lblDetectToReject;
        private System.Windows.Forms.TextBox txtGate;
        private System.Windows.Forms.Label lblGate;
        /// <summary>
        /// Size boxes take up to three decimals while typing. DataIsValid rewrites them to exactly
        /// three before the report reads them.
        /// </summary>
        private System.Windows.Forms.TextBox txtSize1;
        private System.Windows.Forms.Label lblFerrous;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.Label lblNonFerrous;
        private System.Windows.Forms.Label lblStainlessSteel;
        private System.Windows.Forms.TextBox txtSize4;
        private System.Windows.Forms.Label lblOther;
        private System.Windows.Forms.TextBox txtOther;
        /// <summary>
        /// Uses the drop-down list style, so its text can only be one of the items DisplayStrings
        /// adds.
        /// </summary>
        private System.Windows.Forms.ComboBox ddlPassFail1;
        private System.Windows.Forms.TextBox txtSize2;
        private System.Windows.Forms.TextBox txtSize3;
        private System.Windows.Forms.ComboBox ddlPassFail2;
        private System.Windows.Forms.ComboBox ddlPassFail3;
        private System.Windows.Forms.ComboBox ddlPassFail4;
        private System.Windows.Forms.Label lblPassFail;
        private System.Windows.Forms.TextBox txtID3;
        private System.Windows.Forms.TextBox txtID2;
        private System.Windows.Forms.TextBox txtID4;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.TextBox txtID1;
        /// <summary>
        /// Shows a fixed "kHz". Its x position is also reused to realign the speed unit on
        /// platforms without the speed drop-down.
        /// </summary>
        private System.Windows.Forms.Label lblOperatingFrequencyUoM;
        private System.Windows.Forms.Label lblProductPhaseUoM;
        /// <summary>
        /// The designer supplies "s" and "ms"; ConfigureScreenControls adds "N/A" for V1 to V4. The
        /// same holds for the detect-to-reject and gate unit lists.
        /// </summary>
        private System.Windows.Forms.ComboBox ddlPackToRejectUoM;
        private System.Windows.Forms.ComboBox ddlDetectToRejectUoM;
        private System.Windows.Forms.ComboBox ddlGateUoM;
        private System.Windows.Forms.ComboBox ddlRejectTimeUoM;
        private System.Windows.Forms.Label lblDetectionSpeedUoM;
        /// <summary>
        /// Items depend on the platform. Choosing an item raises
        /// ddlDetectionSpeed_SelectedIndexChanged, which may show the typed-speed box.
        /// </summary>
        private System.Windows.Forms.ComboBox ddlDetectionSpeed;
        private System.Windows.Forms.ComboBox ddlPowerDriveLevel;
        private System.Windows.Forms.Label lblPowerDriveLevel;
        /// <summary>
        /// The second product box sits at the top of the form with tab index 0. It is shown only
        /// for V1 and V2 of the named manufacturer, where it holds the product name.
        /// </summary>
        private System.Windows.Forms.TextBox txtProductName2;
        private System.Windows.Forms.Label lblProductName2;


        public ProductValues()
        {
            // Order matters. The strings must be loaded before DisplayStrings and
            // ConfigureScreenControls call getText. ConfigureScreenControls runs last because it
            // relabels and hides controls that the designer and DisplayStrings have set up.
            InitializeComponent();
            // LoadHeader and ConfigureScreenControls both read Utilities.cr, so the report must
            // already exist when this form is constructed.
            LoadHeader();
            LoadStrings();
            DisplayStrings();
            ConfigureScreenControls();
        }

        private void LoadStrings()
        {
            // Any failure while loading the text file is treated as fatal: a message is shown and
            // the process ends with exit code 0.
            try
            {
                ValvaRix.IObdaNexLocalization mLoc = ValvaRix.ObdaNexLocalization.GetTranslationHash();

                // The table returned here replaces the static _stringHash outright, so every
                // instance of this form then reads the newly loaded strings. The root folder for
                // the lookup comes from DataAccess.Utilities.
                _stringHash = mLoc.LoadStrings(METALDETECTION_CERT_TEXT, "ENUMetalDetection.dat", DataAccess.Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch
            {
                MessageBox.Show(getText("MSGBOX_CONFIGMISSING_TEXT"), getText("MSGBOX_CONFIGMISSING_HEADER"));
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Sets the fixed texts: page-specific labels through getText, and the shared button and
        /// Yes/No texts through DataAccess.Utilities.GetGlobalText. Labels that
        /// ConfigureScreenControls relabels get their final text there, not here.
        /// </summary>
        private void DisplayStrings()
        {
            lblTestType.Text = getText("TEXT_PRODUCTRELATEDVALUES");
            // Navigation and Yes/No texts come from the global table, so they are not looked up
            // through getText and do not raise its missing-key message.
            lblCancel.Text = DataAccess.Utilities.GetGlobalText("BTN_CANCEL");
            lblNext.Text = DataAccess.Utilities.GetGlobalText("BTN_NEXT");
            lblBack.Text = DataAccess.Utilities.GetGlobalText("BTN_BACK");

            lblProductPhase.Text = getText("LBL_PRODUCTPHASEVALUE");
            lblOperatingFrequency.Text = getText("LBL_OPERATINGFREQUENCY");
            lblDetectionSpeed.Text = getText("LBL_DETECTIONSPEED");
            lblRejectTime.Text = getText("LBL_REJECTTIME");
            grpGatedTimer.Text = getText("LBL_GATEDTIMERTYPE");
            // In each group the first button carries Yes and the second No. That pairing is why
            // UpdateReport treats the first button's Checked state as the stored true or false.
            rdoGatedTimer1.Text = DataAccess.Utilities.GetGlobalText("TXT_YES");
            rdoGatedTimer2.Text = DataAccess.Utilities.GetGlobalText("TXT_NO");
            grpBoostMode.Text = getText("LBL_BOOSTMODE");
            rdoBoostMode1.Text = DataAccess.Utilities.GetGlobalText("TXT_YES");
            rdoBoostMode2.Text = DataAccess.Utilities.GetGlobalText("TXT_NO");

            // These four label texts also become the MetalType of the first three report rows and
            // start the row messages in DataIsValid. Changing a key changes both what is stored
            // and what is shown.
            lblNonFerrous.Text = getText("LBL_NONFERROUS");
            lblFerrous.Text = getText("LBL_FERROUS");
            lblStainlessSteel.Text = getText("LBL_STAINLESSSTEEL");
            lblOther.Text = getText("LBL_OTHERMETAL");
            lblID.Text = getText("LBL_ID");
            lblSize.Text = getText("LBL_SIZE");
            lblPassFail.Text = getText("LBL_PASSFAIL");

            lblPowerDriveLevel.Text = getText("LBL_POWERDRIVELEVEL");
            // The second product label always carries the product-name text. UpdateReport compares
            // lblProductName against this same key to decide between the single-name and
            // number/name layouts.
            lblProductName2.Text = getText("LBL_PRODUCTNAME");

            // Each pass/fail list starts with an empty item, which validation reads as "no result
            // entered". With the drop-down list style, the text can only be one of these three
            // items.
            ddlPassFail1.Items.Add("");
            ddlPassFail1.Items.Add(getText("TEXT_PASS"));
            ddlPassFail1.Items.Add(getText("TEXT_FAIL"));

            ddlPassFail2.Items.Add("");
            ddlPassFail2.Items.Add(getText("TEXT_PASS"));
            ddlPassFail2.Items.Add(getText("TEXT_FAIL"));

            ddlPassFail3.Items.Add("");
            ddlPassFail3.Items.Add(getText("TEXT_PASS"));
            ddlPassFail3.Items.Add(getText("TEXT_FAIL"));

            ddlPassFail4.Items.Add("");
            ddlPassFail4.Items.Add(getText("TEXT_PASS"));
            ddlPassFail4.Items.Add(getText("TEXT_FAIL"));
        }

        /// <summary>
        /// Back records the step and returns No to the caller, which the wizard reads as a request
        /// for the previous page. Nothing from this page is written to the report.
        /// </summary>
        private void lblBack_Click(object sender, System.EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblBack, DataAccess.Utilities.ButtonType.LESS_THAN);
            // Set before DialogResult. When the form is shown modally, assigning DialogResult
            // starts a close that raises Closing, and a false flag there would ask the technician
            // to confirm quitting.
            _isValidClosing = true;

            DataAccess.Utilities.SetBack(true);
            DataAccess.Utilities.cr.timeStamp.AddStep("ProductValues", "Back");
            DialogResult = DialogResult.No;	// use No for back
            // Hide does not dispose the form, so its controls keep their entries if the same
            // instance is shown again.
            Hide();
        }

        /// <summary>
        /// Cancel asks for confirmation first; on No the page stays open with its entries
        /// unchanged.
        /// </summary>
        private void lblCancel_Click(object sender, System.EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblCancel, DataAccess.Utilities.ButtonType.CANCEL);
            // The window position is saved whether or not the cancel is confirmed.
            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);

            // The owner is this form, so the confirmation box stays in front of the page while it
            // is open.
            if (MessageBox.Show(this,
                DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"),
                DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo)
                == DialogResult.Yes)
            {
                _isValidClosing = true;

                DataAccess.Utilities.cr.timeStamp.AddStep("ModSettings", "Cancel");
                // Closes with Cancel without running DataIsValid or UpdateReport, so nothing typed
                // on this page reaches the report.
                DialogResult = DialogResult.Cancel;	// use Cancel for cancel
                Hide();
            }
        }

        /// <summary>
        /// Puts a "0" in front of any value that starts with the current culture's decimal
        /// separator. The report then shows ".5" as "0.5", or ",5" as "0,5" under a comma culture.
        /// Only a leading separator is handled; the rest of the text is left as typed.
        /// </summary>
        private void UpdateZeroPrefixes()
        {
            // Convert.ToChar needs the culture's separator to be exactly one character; a longer
            // separator string throws here.
            char decSep = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

            // An empty box is left alone because StartsWith on empty text is false. For the size
            // boxes, text that IsNumeric accepted was already rewritten by F3 with a leading
            // digit, so these checks change only size text it did not accept.
            if (txtProductPhase.Text.StartsWith(decSep.ToString()))
            {
                // Exactly one zero is added, so ".25" becomes "0.25". Text such as "-.5" does not
                // start with the separator and is left as it is.
                txtProductPhase.Text = "0" + txtProductPhase.Text;
            }

            if (txtDetectionSpeed.Text.StartsWith(decSep.ToString()))
            {
                txtDetectionSpeed.Text = "0" + txtDetectionSpeed.Text;
            }

            if (txtPackToReject.Text.StartsWith(decSep.ToString()))
            {
                txtPackToReject.Text = "0" + txtPackToReject.Text;
            }
            
            if (txtDetectToReject.Text.StartsWith(decSep.ToString()))
            {
                txtDetectToReject.Text = "0" + txtDetectToReject.Text;
            }

            if (txtRejectTime.Text.StartsWith(decSep.ToString()))
            {
                txtRejectTime.Text = "0" + txtRejectTime.Text;
            }

            if (txtGate.Text.StartsWith(decSep.ToString()))
            {
                txtGate.Text = "0" + txtGate.Text;
            }

            if (txtSize1.Text.StartsWith(decSep.ToString()))
            {
                txtSize1.Text = "0" + txtSize1.Text;
            }

            if (txtSize2.Text.StartsWith(decSep.ToString()))
            {
                txtSize2.Text = "0" + txtSize2.Text;
            }

            if (txtSize3.Text.StartsWith(decSep.ToString()))
            {
                txtSize3.Text = "0" + txtSize3.Text;
            }

            if (txtSize4.Text.StartsWith(decSep.ToString()))
            {
                txtSize4.Text = "0" + txtSize4.Text;
            }
        }

        /// <summary>
        /// Next validates, normalizes, writes to the report, then closes with OK. A failed check
        /// returns with the page still open and the report untouched.
        /// </summary>
        private void lblNext_Click(object sender, System.EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblNext, DataAccess.Utilities.ButtonType.LESS_THAN);
            _isValidClosing = true;

            if (!DataIsValid())
            {
                return;
            }

            // Runs after DataIsValid, which may already have rewritten size fields to three
            // decimals and clamped the phase. Runs before UpdateReport so the report receives the
            // zero-padded text.
            UpdateZeroPrefixes();
            // Writes into the same report object whose platform value ConfigureScreenControls used
            // to shape the page. The label texts read there therefore match the branches
            // UpdateReport takes.
            UpdateReport(DataAccess.Utilities.cr);

            DataAccess.Utilities.cr.timeStamp.AddStep("ProductValues", "Next");
            // OK is set only after the report has been updated, so a caller that sees OK can rely
            // on the fields having been written.
            DialogResult = DialogResult.OK;	// use OK for continue
            Hide();
        }

        /// <summary>
        /// Copies the page into the report, using the label texts set by ConfigureScreenControls to
        /// pick each target field. For example, the pack-to-reject box goes to PackToReject when
        /// labelled with LBL_PACKTOREJECT and to DelayTime otherwise. Values with a unit are stored
        /// as text, a space, then the unit, so "0.5" with "ms" becomes "0.5 ms".
        /// </summary>
        private void UpdateReport(DataAccess.CertificateReport cr)
        {
            // A single product field writes ProductName. The number/name pair shown for V1 and V2
            // writes ProductNumber from the first box and ProductName from the second.
            if (lblProductName.Text == getText("LBL_PRODUCTNAME"))
            {
                // The field names come from the report class. Only ProductName is assigned in this
                // branch; ProductNumber is not touched.
                cr.ReportMetalDetectionFields.ProductName = txtProductName.Text;
            }
            else
            {
                cr.ReportMetalDetectionFields.ProductNumber = txtProductName.Text;
                cr.ReportMetalDetectionFields.ProductName = txtProductName2.Text;
            }
            
            // Convert.ToInt32 relies on DataIsValid having required whole numbers in every visible
            // sensitivity box.
            if (lblSensitivityValue1.Visible)
            {
                // The label text, not the platform, picks the field. LBL_SENSITIVITY means a
                // single value; any other text means the V4 pair, and then both boxes are
                // converted.
                if (lblSensitivityValue1.Text == getText("LBL_SENSITIVITY"))
                {
                    cr.ReportMetalDetectionFields.Sensitivity = Convert.ToInt32(txtSensitivityValue1.Text);
                }
                else
                {
                    cr.ReportMetalDetectionFields.SensitivityValue1 = Convert.ToInt32(txtSensitivityValue1.Text);
                    cr.ReportMetalDetectionFields.SensitivityValue2 = Convert.ToInt32(txtSensitivityValue2.Text);
                }

            }

            // The phase unit label is cleared for some platforms; the stored text then ends with
            // the value and a single space.
            cr.ReportMetalDetectionFields.ProductPhase = txtProductPhase.Text + " " + lblProductPhaseUoM.Text;
            // The frequency unit label keeps the designer's "kHz", so a typed "8" is stored as "8
            // kHz".
            cr.ReportMetalDetectionFields.OperatingFrequency = txtOperatingFrequency.Text + " " + lblOperatingFrequencyUoM.Text;

            // Detection speed, by platform: V1 and V2 store the drop-down choice only. V3 and V4
            // add the typed speed only for Normal, e.g. "Normal:12.50 m / min". All others store
            // the typed speed with its unit.
            if (Utilities.cr.ReportMetalDetectionFields.Platform == "V1" || Utilities.cr.ReportMetalDetectionFields.Platform == "V2")
            {
                // The stored text is the translated item itself, for example the High or Low text,
                // with no number and no unit.
                cr.ReportMetalDetectionFields.DetectionSpeed = ddlDetectionSpeed.Text;
            }
            else if (Utilities.cr.ReportMetalDetectionFields.Platform == "V3" || Utilities.cr.ReportMetalDetectionFields.Platform == "V4")
            {
                // Compared against the translated Normal text, so it matches whatever language the
                // loaded file supplies.
                if (ddlDetectionSpeed.Text == getText("TEXT_NORMAL"))
                    cr.ReportMetalDetectionFields.DetectionSpeed = ddlDetectionSpeed.Text + ":" + txtDetectionSpeed.Text + " " + lblDetectionSpeedUoM.Text;
                else
                    cr.ReportMetalDetectionFields.DetectionSpeed = ddlDetectionSpeed.Text;
            }           
            else
            {
                // For example, "40" is stored as "40 m / min", or as "40 ft / min" when a matching
                // service provider changed the unit label.
                cr.ReportMetalDetectionFields.DetectionSpeed = txtDetectionSpeed.Text + " " + lblDetectionSpeedUoM.Text;
            }

            // Power drive level is not validated and is written empty when hidden or not chosen.
            cr.ReportMetalDetectionFields.PowerDriveLevel = ddlPowerDriveLevel.Text;
            // Only the "Yes" buttons are read, so a hidden group and a "No" both store false.
            cr.ReportMetalDetectionFields.GatedTimerType = rdoGatedTimer1.Checked;
            cr.ReportMetalDetectionFields.BoostMode = rdoBoostMode1.Checked;

            // Through ConfigureScreenControls this sends V4 to PackToReject and V1 to V3 to
            // DelayTime. With "N/A" chosen and the box empty, the stored text is " N/A".
            if (lblPackToReject.Text == getText("LBL_PACKTOREJECT"))
            {
                cr.ReportMetalDetectionFields.PackToReject = txtPackToReject.Text + " " + ddlPackToRejectUoM.Text;
            }
            else
            {
                cr.ReportMetalDetectionFields.DelayTime = txtPackToReject.Text + " " + ddlPackToRejectUoM.Text;
            }

            // Reject time is hidden for other manufacturers but is still written. With no entry
            // and no unit chosen, the stored text is a single space.
            cr.ReportMetalDetectionFields.RejectTime = txtRejectTime.Text + " " + ddlRejectTimeUoM.Text;

            // V1 to V3 carry the LBL_SYNC label and fill Sync, while V4 carries LBL_DETECTTOREJECT
            // and fills DetectToReject.
            if (lblDetectToReject.Text == getText("LBL_SYNC"))
            {
                cr.ReportMetalDetectionFields.Sync = txtDetectToReject.Text + " " + ddlDetectToRejectUoM.Text;
            }
            else
            {
                cr.ReportMetalDetectionFields.DetectToReject = txtDetectToReject.Text + " " + ddlDetectToRejectUoM.Text;
            }

            // V4 is labelled LBL_GATE and fills Gate, while V1 to V3 are labelled LBL_WINDOWTIME
            // and fill WindowTime.
            if (lblGate.Text == getText("LBL_GATE"))
            {
                cr.ReportMetalDetectionFields.Gate = txtGate.Text + " " + ddlGateUoM.Text;
            }
            else
            {
                cr.ReportMetalDetectionFields.WindowTime = txtGate.Text + " " + ddlGateUoM.Text;
            }

            // Cleared first so that going back and through Next again replaces the rows instead of
            // adding to them.
            cr.ReportMetalDetectionFields.MetalDetectionMetalType.Clear();
            // A new object is made for each row, so each list entry is a separate instance.
            DataAccess.CertificateReport.ReportMetalDetectionMetalType metalType = new CertificateReport.ReportMetalDetectionMetalType();
            metalType.MetalID = txtID1.Text;
            // MetalType stores the row label's translated display text, not a code, so the report
            // carries the same wording the technician saw.
            metalType.MetalType = lblFerrous.Text;
            // Pass is true only for the translated pass text. A row with a size but no choice
            // cannot reach here, because DataIsValid rejects that pairing.
            metalType.Pass = (ddlPassFail1.Text == getText("TEXT_PASS"));
            // By now this is the F3 text from DataIsValid, for example "2.000".
            metalType.Size = txtSize1.Text;
            // Rows with no size are left out of the report, so the list holds between one and four
            // entries.
            if (metalType.Size != "")
                cr.ReportMetalDetectionFields.MetalDetectionMetalType.Add(metalType);

            // Because empty rows are skipped, a list position does not identify the metal; only
            // MetalType does. For example, with only rows 2 and 4 filled, the list holds the
            // non-ferrous row and then the other-metal row.
            metalType = new CertificateReport.ReportMetalDetectionMetalType();
            metalType.MetalID = txtID2.Text;
            metalType.MetalType = lblNonFerrous.Text;
            metalType.Pass = (ddlPassFail2.Text == getText("TEXT_PASS"));
            metalType.Size = txtSize2.Text;
            if (metalType.Size != "")
                cr.ReportMetalDetectionFields.MetalDetectionMetalType.Add(metalType);

            metalType = new CertificateReport.ReportMetalDetectionMetalType();
            metalType.MetalID = txtID3.Text;
            metalType.MetalType = lblStainlessSteel.Text;
            metalType.Pass = (ddlPassFail3.Text == getText("TEXT_PASS"));
            metalType.Size = txtSize3.Text;
            if (metalType.Size != "")
                cr.ReportMetalDetectionFields.MetalDetectionMetalType.Add(metalType);

            metalType = new CertificateReport.ReportMetalDetectionMetalType();
            metalType.MetalID = txtID4.Text;
            // The fourth row's metal type is the free text typed by the technician, which may be
            // empty.
            metalType.MetalType = txtOther.Text;
            metalType.Pass = (ddlPassFail4.Text == getText("TEXT_PASS"));
            metalType.Size = txtSize4.Text;
            if (metalType.Size != "")
                cr.ReportMetalDetectionFields.MetalDetectionMetalType.Add(metalType);
         }

        /// <summary>
        /// Checks visible fields in screen order and stops at the first problem, showing one
        /// message built from that field's current label text. It also changes the screen even if a
        /// later check fails: sizes are rewritten to three decimals and, for V3 and V4, the phase
        /// is clamped.
        /// </summary>
        private bool DataIsValid()
        {
            // Only the first product box is checked. The second box, shown for V1 and V2, is not
            // required.
            if (txtProductName.Visible)
            {
                if (txtProductName.Text == "")
                {
                    // Each message starts with the field's current label text, so after
                    // relabelling it names, for example, the product number instead of the name.
                    MessageBox.Show(lblProductName.Text + " " + getText("TEXT_REQUIRED"), getText("MSGBOX_METAL_HEADER"));
                    return false;
                }
            }

            if (txtSensitivityValue1.Visible)
            {
                if (!DataAccess.Utilities.IsInteger(txtSensitivityValue1.Text))
                {
                    MessageBox.Show(lblSensitivityValue1.Text + " " + getText("TEXT_REQUIRED"), getText("MSGBOX_METAL_HEADER"));
                    return false;
                }
            }

            // This box is visible only for V4 of the named manufacturer, so elsewhere the second
            // value is not checked.
            if (txtSensitivityValue2.Visible)
            {
                if (!DataAccess.Utilities.IsInteger(txtSensitivityValue2.Text))
                {
                    MessageBox.Show(lblSensitivityValue2.Text + " " + getText("TEXT_REQUIRED"), getText("MSGBOX_METAL_HEADER"));
                    return false;
                }
            }

            if (txtProductPhase.Visible)
            {
                if (!DataAccess.Utilities.IsNumeric(txtProductPhase.Text))
                {
                    MessageBox.Show(lblProductPhase.Text + " " + getText("TEXT_REQUIRED"), getText("MSGBOX_METAL_HEADER"));
                    return false;
                }
            
                string productPhase = Convert.ToDecimal(txtProductPhase.Text).ToString("F2");

                // For V3 and V4 the phase is held to 0 through 180, so "200" becomes "180" and
                // "-5" becomes "0". Other platforms keep the number as typed.
                if (Utilities.cr.ReportMetalDetectionFields.Platform == "V3" || Utilities.cr.ReportMetalDetectionFields.Platform == "V4")
                {
                    // The clamp replaces the typed text with a whole number, so "180.50" becomes
                    // "180" and "-0.5" becomes "0".
                    if (Convert.ToDecimal(txtProductPhase.Text) < 0)
                    {
                        txtProductPhase.Text = "0";
                    }
                    else if (Convert.ToDecimal(txtProductPhase.Text) > 180)
                    {
                        txtProductPhase.Text = "180";
                    }
                }
            }

            if (txtOperatingFrequency.Visible)
            {
                // Frequency is only required to be non-empty; its key filter already limits typing
                // to whole numbers.
                if (txtOperatingFrequency.Text == "")
                {
                    MessageBox.Show(lblOperatingFrequency.Text + " " + getText("TEXT_REQUIRED"), getText("MSGBOX_METAL_HEADER"));
                    return false;
                }
            }

            // For V1 to V4 the box is hidden unless Normal is chosen on V3 or V4, so when it is
            // visible there, Normal has been picked and a number is required.
            if (txtDetectionSpeed.Visible)
            {
                if (!DataAccess.Utilities.IsNumeric(txtDetectionSpeed.Text))
                {
                    MessageBox.Show(lblDetectionSpeed.Text + " " + getText("TEXT_REQUIRED"), getText("MSGBOX_METAL_HEADER"));
                    return false;
                }

                string detectionSpeed = Convert.ToDecimal(txtDetectionSpeed.Text).ToString("F2");
            }

            // The drop-down (V1 to V4) is checked whether or not the speed text box is shown.
            if (ddlDetectionSpeed.Visible)
            {
                // The list has no empty item, so empty text means nothing has been chosen yet.
                if (ddlDetectionSpeed.Text == "")
                {
                    MessageBox.Show(lblDetectionSpeed.Text + " " + getText("TEXT_REQUIRED"), getText("MSGBOX_METAL_HEADER"));
                    return false;
                }
            }

            // Shown only for the named manufacturer, so other makers skip this check and store
            // false.
            if (grpGatedTimer.Visible)
            {
                // Neither radio button starts checked, so a visible group needs an explicit Yes or
                // No.
                if (!rdoGatedTimer1.Checked && !rdoGatedTimer2.Checked)
                {
                    MessageBox.Show(grpGatedTimer.Text + " " + getText("TEXT_REQUIRED"), getText("MSGBOX_METAL_HEADER"));
                    return false;
                }
            }

            // Shown only for the named manufacturer on platforms other than V4.
            if (grpBoostMode.Visible)
            {
                if (!rdoBoostMode1.Checked && !rdoBoostMode2.Checked)
                {
                    MessageBox.Show(grpBoostMode.Text + " " + getText("TEXT_REQUIRED"), getText("MSGBOX_METAL_HEADER"));
                    return false;
                }
            }

            // Visible only for V1 to V4. On other platforms the box is hidden and nothing here is
            // checked.
            if (txtPackToReject.Visible)
            {
                // When "N/A" is chosen as the unit, the value is not checked and may be empty.
                // "N/A" is only offered for V1 to V4.
                if (ddlPackToRejectUoM.Text != "N/A")
                {
                    if (!DataAccess.Utilities.IsNumeric(txtPackToReject.Text))
                    {
                        MessageBox.Show(lblPackToReject.Text + " " + getText("TEXT_REQUIRED"), getText("MSGBOX_METAL_HEADER"));
                        return false;
                    }

                    string packToReject = Convert.ToDecimal(txtPackToReject.Text).ToString("F1");

                    // The unit list has no empty item, so empty text here means no unit has been
                    // picked yet.
                    if (ddlPackToRejectUoM.Text == "")
                    {
                        MessageBox.Show(lblPackToReject.Text + " " + getText("TEXT_REQUIRED"), getText("MSGBOX_METAL_HEADER"));
                        return false;
                    }
                }
            }

            // Same three-step rule as pack-to-reject: skip when N/A is chosen, then require a
            // number, then require a unit.
            if (txtDetectToReject.Visible)
            {
                if (ddlDetectToRejectUoM.Text != "N/A")
                {
                    if (!DataAccess.Utilities.IsNumeric(txtDetectToReject.Text))
                    {
                        MessageBox.Show(lblDetectToReject.Text + " " + getText("TEXT_REQUIRED"), getText("MSGBOX_METAL_HEADER"));
                        return false;
                    }

                    string detectToReject = Convert.ToDecimal(txtDetectToReject.Text).ToString("F1");

                    if (ddlDetectToRejectUoM.Text == "")
                    {
                        MessageBox.Show(lblDetectToReject.Text + " " + getText("TEXT_REQUIRED"), getText("MSGBOX_METAL_HEADER"));
                        return false;
                    }
                }
            }

            // The reject-time unit list never gets "N/A", so whenever the box is visible it needs
            // both a number and a unit.
            if (txtRejectTime.Visible)
            {
                if (ddlRejectTimeUoM.Text != "N/A")
                {
                    if (!DataAccess.Utilities.IsNumeric(txtRejectTime.Text))
                    {
                        MessageBox.Show(lblRejectTime.Text + " " + getText("TEXT_REQUIRED"), getText("MSGBOX_METAL_HEADER"));
                        return false;
                    }

                    string rejectTime = Convert.ToDecimal(txtRejectTime.Text).ToString("F1");

                    if (ddlRejectTimeUoM.Text == "")
                    {
                        MessageBox.Show(lblRejectTime.Text + " " + getText("TEXT_REQUIRED"), getText("MSGBOX_METAL_HEADER"));
                        return false;
                    }
                }
            }

            // Same rule as pack-to-reject, with "N/A" available for V1 to V4.
            if (txtGate.Visible)
            {
                if (ddlGateUoM.Text != "N/A")
                {
                    if (!DataAccess.Utilities.IsNumeric(txtGate.Text))
                    {
                        MessageBox.Show(lblGate.Text + " " + getText("TEXT_REQUIRED"), getText("MSGBOX_METAL_HEADER"));
                        return false;
                    }

                    string gate = Convert.ToDecimal(txtGate.Text).ToString("F1");

                    if (ddlGateUoM.Text == "")
                    {
                        MessageBox.Show(lblGate.Text + " " + getText("TEXT_REQUIRED"), getText("MSGBOX_METAL_HEADER"));
                        return false;
                    }
                }
            }

            // Any numeric size is rewritten to three decimals in place, so "2" becomes "2.000" and
            // ".8" becomes "0.800". Non-numeric text is left for the pairing checks below.
            if (DataAccess.Utilities.IsNumeric(txtSize1.Text))
            {
                // F3 also rounds text with more digits, for example pasted text, so "1.23456"
                // becomes "1.235".
                txtSize1.Text = Convert.ToDecimal(txtSize1.Text).ToString("F3");
            }

            if (DataAccess.Utilities.IsNumeric(txtSize2.Text))
            {
                txtSize2.Text = Convert.ToDecimal(txtSize2.Text).ToString("F3");
            }

            if (DataAccess.Utilities.IsNumeric(txtSize3.Text))
            {
                txtSize3.Text = Convert.ToDecimal(txtSize3.Text).ToString("F3");
            }

            if (DataAccess.Utilities.IsNumeric(txtSize4.Text))
            {
                txtSize4.Text = Convert.ToDecimal(txtSize4.Text).ToString("F3");
            }

            // A row needs both a size and a pass/fail result, or neither.
            if ((txtSize1.Text != "" && ddlPassFail1.Text == "") || (txtSize1.Text == "" && ddlPassFail1.Text != ""))
            {
                // The message names the row by its label text, followed by the translated pairing
                // message.
                MessageBox.Show(lblFerrous.Text + " " + getText("MSGBOX_METAL2_TEXT"), getText("MSGBOX_METAL_HEADER"));
                return false;
            }

            if ((txtSize2.Text != "" && ddlPassFail2.Text == "") || (txtSize2.Text == "" && ddlPassFail2.Text != ""))
            {
                MessageBox.Show(lblNonFerrous.Text + " " + getText("MSGBOX_METAL2_TEXT"), getText("MSGBOX_METAL_HEADER"));
                return false;
            }

            if ((txtSize3.Text != "" && ddlPassFail3.Text == "") || (txtSize3.Text == "" && ddlPassFail3.Text != ""))
            {
                MessageBox.Show(lblStainlessSteel.Text + " " + getText("MSGBOX_METAL2_TEXT"), getText("MSGBOX_METAL_HEADER"));
                return false;
            }

            if ((txtSize4.Text != "" && ddlPassFail4.Text == "") || (txtSize4.Text == "" && ddlPassFail4.Text != ""))
            {
                // The other-metal row names itself by the typed metal type, which may be empty, so
                // the message can start with just a space.
                MessageBox.Show(txtOther.Text + " " + getText("MSGBOX_METAL2_TEXT"), getText("MSGBOX_METAL_HEADER"));
                return false;
            }

            // At least one metal row must be filled in.
            if (txtSize1.Text == "" && txtSize2.Text == "" && txtSize3.Text == "" && txtSize4.Text == "") 
            {
                MessageBox.Show(getText("MSGBOX_METAL_TEXT"), getText("MSGBOX_METAL_HEADER"));
                return false;
            }

			// At this point every visible field has passed and at least one metal row is complete.
			// The size boxes now hold F3 text.
			return true;
        }

        /// <summary>
        /// Looks up a translated string and never returns null. An empty key returns empty text
        /// silently. A key that is missing, or maps to empty text, shows a message box naming the
        /// key and returns empty text.
        /// </summary>
        private String getText(String key)
        {
            if (key == "")
            {
                return "";
            }

            String ret = "";

            // The table is the static one shared by all instances, filled by the most recent
            // LoadStrings call.
            if (_stringHash.ContainsKey(key))
            {
                ret = (string)_stringHash[key];
            }

            if (ret == "")
            {
                // This message text is fixed in the code and is not translated.
                MessageBox.Show("Missing text value for key: " + key);
            }

            return ret;
        }

        /// <summary>
        /// KeyPreview is on, so these shortcuts reach the form even while a text box has focus.
        /// Alt+C cancels, Alt+Right goes next and Alt+Left goes back; the last two work only while
        /// their buttons are visible.
        /// </summary>
        private void ProductValues_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Unlike Next and Back, Alt+C does not depend on its button being visible.
            if (e.KeyCode == Keys.C && e.Alt)
            {
                lblCancel_Click(sender, e);
            }

            else if (lblNext.Visible && e.KeyCode == Keys.Right && e.Alt)
            {
                // The form's sender and key arguments are passed through; the three click handlers
                // do not read them.
                lblNext_Click(sender, e);
            }

            else if (e.KeyCode == Keys.Left && e.Alt && lblBack.Visible)
            {
                lblBack_Click(sender, e);
            }
        }

        /// <summary>
        /// Closing by any route other than Back, Next or Cancel asks for confirmation. Yes cancels
        /// the certificate and ends the process; No keeps the page open.
        /// </summary>
        private void ProductValues_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Runs for every close, including the ones started by setting DialogResult in the
            // navigation handlers. That is why those handlers set the flag before assigning
            // DialogResult.
            if (_isValidClosing == false)
            {
                DialogResult result = MessageBox.Show(
                    DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), 
                    DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), 
                    MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {
                    DataAccess.Utilities.CancelCert();
                    Environment.Exit(0);
                }
                else
                { 
                    // Cancelling the event keeps the form open with every entry intact.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Fills the banner labels; the platform label shows the raw platform value held in the
        /// report.
        /// </summary>
        private void LoadHeader()
        {
            // The header texts arrive already prepared; this method only copies them into the
            // banner labels.
            HeaderInfo info = Utilities.GetHeaderData();
            lblTechnician.Text = info._technicianNameHeader;
            lblVersion.Text = info._softwareVersionHeader;
            lblSerial.Text = info._serialNumberHeader;
            lblModelName.Text = info._modelNameHeader;
            lblCertificate.Text = info._reportType;
            lblPlatform.Text = Utilities.cr.ReportMetalDetectionFields.Platform;
        }

        /// <summary>
        /// Load fires only before the form is first shown, not each time a hidden instance is shown
        /// again.
        /// </summary>
        private void ProductValues_Load(object sender, System.EventArgs e)
        {
            // Cleared when the form loads, so a close from the window itself is confirmed until a
            // navigation button is used.
            _isValidClosing = false;
        }

        /// <summary>
        /// Three inputs drive every choice here: the platform value V1 to V4, whether the device
        /// manufacturer equals the one manufacturer string named here, and the technician's service
        /// providers. Any other platform falls to the last branch of each block, which usually
        /// hides the field.
        /// </summary>
        private void ConfigureScreenControls()
        {
            // Product Name
            if (Utilities.cr.ReportMetalDetectionFields.Platform == "V3" || Utilities.cr.ReportMetalDetectionFields.Platform == "V4" || Utilities.cr.DeviceManufacturer != "Synerex Alnolor Valvimex")
            {
                lblProductName.Text = getText("LBL_PRODUCTNAME");
                lblProductName2.Visible = false;
                txtProductName2.Visible = false;
            }
            else if (Utilities.cr.ReportMetalDetectionFields.Platform == "V1" || Utilities.cr.ReportMetalDetectionFields.Platform == "V2")
            {
                // V1 and V2 of the named manufacturer show a product number here and keep the
                // second box for the product name.
                lblProductName.Text = getText("LBL_PRODUCTNUMBER");
            }
            else
            {
                // Reached only for the named manufacturer on a platform other than V1 to V4.
                lblProductName.Visible = false;
                txtProductName.Visible = false;
                lblProductName2.Visible = false;
                txtProductName2.Visible = false;
            }

            // Product Phase
            if (Utilities.cr.ReportMetalDetectionFields.Platform == "V1" 
                || Utilities.cr.ReportMetalDetectionFields.Platform == "V2" 
                || Utilities.cr.DeviceManufacturer != "Synerex Alnolor Valvimex")
            {
                // Clearing the degree sign leaves the stored phase without a unit, so a typed "45"
                // is stored as "45 ".
                lblProductPhaseUoM.Text = "";
            }

            // Sensitivity 
            if (Utilities.cr.ReportMetalDetectionFields.Platform == "V1" 
                || Utilities.cr.ReportMetalDetectionFields.Platform == "V2" 
                || Utilities.cr.ReportMetalDetectionFields.Platform == "V3" 
                || Utilities.cr.DeviceManufacturer != "Synerex Alnolor Valvimex")
            {
                // This covers every other manufacturer and V1 to V3 of the named one. Only one
                // sensitivity box remains, and UpdateReport then writes Sensitivity.
                lblSensitivityValue1.Text = getText("LBL_SENSITIVITY");
                lblSensitivityValue2.Visible = false;
                txtSensitivityValue2.Visible = false;
            }
            else if (Utilities.cr.ReportMetalDetectionFields.Platform == "V4")
            {
                // V4 of the named manufacturer is the only case with two sensitivity boxes.
                lblSensitivityValue1.Text = getText("LBL_SENSITIVITYVALUE") + " 1";
                lblSensitivityValue2.Text = getText("LBL_SENSITIVITYVALUE") + " 2";
            }
            else
            {
                // Reached only for the named manufacturer on a platform other than V1 to V4. Both
                // sensitivity boxes are then hidden and skipped by DataIsValid.
                lblSensitivityValue1.Visible = false;
                txtSensitivityValue1.Visible = false;
                lblSensitivityValue2.Visible = false;
                txtSensitivityValue2.Visible = false;
            }

            if (Utilities.cr.ReportMetalDetectionFields.Platform == "V1" 
                || Utilities.cr.ReportMetalDetectionFields.Platform == "V2")
            {
                txtProductPhase.Text = "";
            }

            if (Utilities.cr.DeviceManufacturer != "Synerex Alnolor Valvimex")
            {
                // The gated-timer group therefore appears for the named manufacturer on every
                // platform, and DataIsValid requires a Yes or No there.
                grpGatedTimer.Visible = false;
            }

            // Boost Mode
            if (Utilities.cr.DeviceManufacturer != "Synerex Alnolor Valvimex"
                || Utilities.cr.ReportMetalDetectionFields.Platform == "V4")
            {
                grpBoostMode.Visible = false;
            }

            // PackToReject / DelayTime
            if (Utilities.cr.ReportMetalDetectionFields.Platform == "V4")
            {
                // This label text is the switch UpdateReport reads to choose PackToReject over
                // DelayTime.
                lblPackToReject.Text = getText("LBL_PACKTOREJECT");
                // "N/A" is added after the designer's "s" and "ms"; choosing it skips the value
                // check in DataIsValid.
                ddlPackToRejectUoM.Items.Add("N/A");
            }
            else if (Utilities.cr.ReportMetalDetectionFields.Platform == "V1" 
                || Utilities.cr.ReportMetalDetectionFields.Platform == "V2" 
                || Utilities.cr.ReportMetalDetectionFields.Platform == "V3")
            {
                lblPackToReject.Text = getText("LBL_DELAYTIME");
                ddlPackToRejectUoM.Items.Add("N/A");
            }
            else
            {
                // Hidden controls are skipped by DataIsValid, but UpdateReport still writes their
                // empty text with a space.
                lblPackToReject.Visible = false;
                txtPackToReject.Visible = false;
                ddlPackToRejectUoM.Visible = false;
            }

            // RejectTimeUoM
            if (Utilities.cr.DeviceManufacturer != "Synerex Alnolor Valvimex")
            {
                // Reject time is shown on every platform of the named manufacturer and hidden for
                // all others.
                lblRejectTime.Visible = false;
                txtRejectTime.Visible = false;
                ddlRejectTimeUoM.Visible = false;
            }

            // DetectToReject / Sync
            if (Utilities.cr.ReportMetalDetectionFields.Platform == "V4")
            {
                // The label text chosen here decides whether UpdateReport writes DetectToReject or
                // Sync.
                lblDetectToReject.Text = getText("LBL_DETECTTOREJECT");
                ddlDetectToRejectUoM.Items.Add("N/A");
            }
            else if (Utilities.cr.ReportMetalDetectionFields.Platform == "V1" 
                || Utilities.cr.ReportMetalDetectionFields.Platform == "V2" 
                || Utilities.cr.ReportMetalDetectionFields.Platform == "V3")
            {
                lblDetectToReject.Text = getText("LBL_SYNC");
                ddlDetectToRejectUoM.Items.Add("N/A");
            }
            else
            {
                lblDetectToReject.Visible = false;
                txtDetectToReject.Visible = false;
                ddlDetectToRejectUoM.Visible = false;
            }

            // Gate / WindowTime
            if (Utilities.cr.ReportMetalDetectionFields.Platform == "V4")
            {
                // The label text chosen here decides whether UpdateReport writes Gate or
                // WindowTime.
                lblGate.Text = getText("LBL_GATE");
                ddlGateUoM.Items.Add("N/A");
            }
            else if (Utilities.cr.ReportMetalDetectionFields.Platform == "V1" 
                || Utilities.cr.ReportMetalDetectionFields.Platform == "V2" 
                || Utilities.cr.ReportMetalDetectionFields.Platform == "V3")
            {
                lblGate.Text = getText("LBL_WINDOWTIME");
                ddlGateUoM.Items.Add("N/A");
            }
            else
            {
                lblGate.Visible = false;
                txtGate.Visible = false;
                ddlGateUoM.Visible = false;
            }

            // DetectionSpeedUoM
            List<DSMUtilities.Utilities.ServiceProvider> serviceProviders = DSMInterface.ARM.GetUserInformation(DataAccess.Utilities.GetTechnicianID()).ServiceProviders;
            // If any of the technician's service providers has one of the two IDs listed, the
            // speed unit label becomes feet per minute. Otherwise it stays at the designer's
            // metres per minute. Only the label changes; the typed value is not converted.
            for (int j = 0; j < serviceProviders.Count; j++)
            {
                if (serviceProviders[j].ServiceProviderID == "NA0001D" || serviceProviders[j].ServiceProviderID == "NA0002D")
                {
                    // The loop stops at the first matching provider; the unit label only changes
                    // text and keeps its visibility.
                    lblDetectionSpeedUoM.Text = "ft / min";
                    break;
                }
            }

            // PowerDriveLevel
            if (Utilities.cr.ReportMetalDetectionFields.Platform == "V2" 
                || Utilities.cr.ReportMetalDetectionFields.Platform == "V3")
            {
                // High and Low come from the text file, while "N/A" is a literal. The list has no
                // empty item, so the field can be left unchosen and is then stored as empty text.
                ddlPowerDriveLevel.Items.Add(getText("TEXT_HIGH"));
                ddlPowerDriveLevel.Items.Add(getText("TEXT_LOW"));
                ddlPowerDriveLevel.Items.Add("N/A");
            }
            else
            {
                lblPowerDriveLevel.Visible = false;
                ddlPowerDriveLevel.Visible = false;
            }

            // DetectionSpeed
            if (Utilities.cr.ReportMetalDetectionFields.Platform == "V1" 
                || Utilities.cr.ReportMetalDetectionFields.Platform == "V2")
            {
                // V1 and V2 offer High and Low only, so ddlDetectionSpeed_SelectedIndexChanged
                // never reveals the speed box for them.
                ddlDetectionSpeed.Items.Add(getText("TEXT_HIGH"));
                ddlDetectionSpeed.Items.Add(getText("TEXT_LOW"));
                // V1 to V4 hide the speed text box; for V3 and V4 it reappears when Normal is
                // chosen.
                txtDetectionSpeed.Visible = false;
                lblDetectionSpeedUoM.Visible = false;
            }
            else if (Utilities.cr.ReportMetalDetectionFields.Platform == "V3" 
                || Utilities.cr.ReportMetalDetectionFields.Platform == "V4")
            {
                // The Normal text added here is what ddlDetectionSpeed_SelectedIndexChanged and
                // UpdateReport compare against, so all three must read the same key.
                ddlDetectionSpeed.Items.Add(getText("TEXT_NORMAL"));
                ddlDetectionSpeed.Items.Add(getText("TEXT_VARIABLE"));
                ddlDetectionSpeed.Items.Add(getText("TEXT_FAST"));
                txtDetectionSpeed.Visible = false;
                lblDetectionSpeedUoM.Visible = false;
            }
            else
            {
                // Other platforms have no speed choice; the typed speed box stays visible and
                // DataIsValid requires a number in it.
                ddlDetectionSpeed.Visible = false;
                // With no drop-down, the text box and its unit move left to line up with the
                // frequency column.
                txtDetectionSpeed.Left = txtOperatingFrequency.Left;
                // With the designer positions, the box moves from x 259 to 153 and its unit from
                // 365 to 259.
                lblDetectionSpeedUoM.Left = lblOperatingFrequencyUoM.Left;
            }
        }

        // Text Event Handlers
        private void AllowWholeNumbers(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Accepts a key only if the text with that key appended is still a whole number. The
            // check appends at the end whatever the caret position, and control keys such as
            // backspace always pass.
            if (!char.IsControl(e.KeyChar))
            {
                // The result of the check comes from Utils.IsWholeNumber. Setting Handled stops
                // the key from reaching the box.
                if (!Utils.IsWholeNumber(((TextBox)sender).Text + e.KeyChar.ToString()))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Same append-and-test rule as AllowWholeNumbers, followed by a length check on the text
        /// as it stood before the key.
        /// </summary>
        private void AllowWholeNumbersTenDigits(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                if (!Utils.IsWholeNumber(((TextBox)sender).Text + e.KeyChar.ToString()))
                {
                    e.Handled = true;
                    // Returns early so a refused key is not checked a second time.
                    return;
                }
            }

            // Measures the text before the key is added. The designer's MaxLength on the
            // sensitivity boxes is also ten.
            if (((TextBox)sender).Text.Length > 10)
            {
                e.Handled = true;
            }
        }

        private void AllowNumbers(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar))
            {
                // Same append-at-end rule as AllowWholeNumbers, but tested with
                // DataAccess.Utilities.IsNumeric, so a separator or sign may pass if that method
                // accepts the text.
                if (!DataAccess.Utilities.IsNumeric(((TextBox)sender).Text + e.KeyChar.ToString()))
                {
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Accepts a key only if the resulting text has at most one decimal separator and at most
        /// three digits after it. The resulting text is built with the key replacing any selection.
        /// For "1.234" with the caret at the end, typing "5" gives "1.2345" and is refused. Typing
        /// a second separator, as in "1.2.", is refused as well.
        /// </summary>
        private void AllowThreeDigits(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Needs a one-character separator, as in UpdateZeroPrefixes; under a comma culture the
            // comma is the separator counted here.
            char decSep = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

            TextBox target = sender as TextBox;

            int targetStart = target.SelectionStart;
            // SelectionStart and SelectionLength give the range the key replaces. With no
            // selection, start equals end and the key is inserted at the caret, so "12" with "2"
            // selected and "5" typed gives "15".
            int targetEnd = target.SelectionStart + target.SelectionLength;

            string targetResult = target.Text.Substring(0, targetStart)
                            + e.KeyChar + target.Text.Substring(targetEnd);

            // Splitting gives one part with no separator, two parts with one, and more with
            // several. Part 1 is the fractional part.
            string[] targetParts = targetResult.Split(decSep);

            // Ignore control characters such as backspace
            if (char.IsControl(e.KeyChar))
            {
                return;
            }
            else
            {
                // Ignore any numbers that don't push into 3 places behind the decimal point
                if (char.IsNumber(e.KeyChar) || e.KeyChar == decSep)
                {
                    // For example, "1.23" plus "4" gives "1" and "234" and passes, while a fourth
                    // decimal fails. char.IsNumber also counts Unicode number characters other
                    // than 0 to 9.
                    if (targetParts.Length > 1 &&
                        (targetParts[1].Length > 3 || targetParts.Length > 2))
                    {
                        e.Handled = true;
                        return;
                    }
                }

                // The key is not a number, a decimal separator or a control character, so reject it
                // unless the result is just the decimal separator.
                else
                {
                    // A minus sign or a letter is refused here, so a negative size cannot be
                    // typed.
                    if (targetResult != decSep.ToString())
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule as AllowThreeDigits but with at most two digits after the separator, so typing
        /// "5" after "12.34" is refused.
        /// </summary>
        private void AllowTwoDigits(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // The filter for the phase, detection-speed and four timing boxes, all wired to it in
            // the designer.
            char decSep = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

            TextBox target = sender as TextBox;

            int targetStart = target.SelectionStart;
            int targetEnd = target.SelectionStart + target.SelectionLength;

            string targetResult = target.Text.Substring(0, targetStart)
                            + e.KeyChar + target.Text.Substring(targetEnd);

            string[] targetParts = targetResult.Split(decSep);

            // Ignore control characters such as backspace
            if (char.IsControl(e.KeyChar))
            {
                return;
            }
            else
            {
                // Ignore any numbers that don't push into 2 places behind the decimal point
                if (char.IsNumber(e.KeyChar) || e.KeyChar == decSep)
                {
                    // For example, "0.5" plus "5" gives "0.55" and passes, while "0.55" plus "1"
                    // gives three decimals and is refused.
                    if (targetParts.Length > 1 &&
                        (targetParts[1].Length > 2 || targetParts.Length > 2))
                    {
                        e.Handled = true;
                        return;
                    }
                }

                // The key is not a number, a decimal separator or a control character, so reject it
                // unless the result is just the decimal separator.
                else
                {
                    // As in AllowThreeDigits, a minus sign or letter is refused here.
                    if (targetResult != decSep.ToString())
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same rule with at most one digit after the separator, so "1.2" plus "5" gives "1.25" and
        /// is refused.
        /// </summary>
        private void AllowOneDigit(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            char decSep = Convert.ToChar(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

            TextBox target = sender as TextBox;

            int targetStart = target.SelectionStart;
            int targetEnd = target.SelectionStart + target.SelectionLength;

            string targetResult = target.Text.Substring(0, targetStart)
                            + e.KeyChar + target.Text.Substring(targetEnd);

            string[] targetParts = targetResult.Split(decSep);

            // Ignore control characters such as backspace
            if (char.IsControl(e.KeyChar))
            {
                return;
            }
            else
            {
                // Ignore any numbers that don't push into 1 place behind the decimal point
                if (char.IsNumber(e.KeyChar) || e.KeyChar == decSep)
                {
                    if (targetParts.Length > 1)
                    {
                        // A separator with nothing after it yet, as in "3.", is accepted here
                        // before the length test.
                        if (targetParts[1].Length == 0)
                        {
                            return;
                        }
                        
                        if (targetParts[1].Length > 1 || targetParts.Length > 2)
                        {
                            e.Handled = true;
                            return;
                        }
                    }
                }

                // The key is not a number, a decimal separator or a control character, so reject it
                // unless the result is just the decimal separator.
                else
                {
                    if (targetResult != decSep.ToString())
                    {
                        e.Handled = true;
                    }
                }
            }
        }

        // Dropdown Event Handlers
        private void ddlDetectionSpeed_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Only the V3/V4 list contains Normal, so on V1 and V2 the speed text box stays hidden
            // whatever is picked.
            if (ddlDetectionSpeed.Items.Contains(getText("TEXT_NORMAL")))
            {
                // Text here is the newly selected item. Choosing Variable or Fast hides the box
                // again; its typed text remains but is skipped by DataIsValid and left out by
                // UpdateReport.
                txtDetectionSpeed.Visible = (ddlDetectionSpeed.Text == getText("TEXT_NORMAL"));
                lblDetectionSpeedUoM.Visible = (ddlDetectionSpeed.Text == getText("TEXT_NORMAL"));
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false, as when called from a finalizer, only the base class runs.
            if (disposing)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductValues));
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblAsFound = new System.Windows.Forms.Label();
            this.lblPlatform = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblTestType = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblBack = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblProductName = new System.Windows.Forms.Label();
            this.txtProductName = new System.Windows.Forms.TextBox();
            this.txtSensitivityValue1 = new System.Windows.Forms.TextBox();
            this.lblSensitivityValue1 = new System.Windows.Forms.Label();
            this.txtSensitivityValue2 = new System.Windows.Forms.TextBox();
            this.lblSensitivityValue2 = new System.Windows.Forms.Label();
            this.txtProductPhase = new System.Windows.Forms.TextBox();
            this.lblProductPhase = new System.Windows.Forms.Label();
            this.txtOperatingFrequency = new System.Windows.Forms.TextBox();
            this.lblOperatingFrequency = new System.Windows.Forms.Label();
            this.txtDetectionSpeed = new System.Windows.Forms.TextBox();
            this.lblDetectionSpeed = new System.Windows.Forms.Label();
            this.grpGatedTimer = new System.Windows.Forms.GroupBox();
            this.rdoGatedTimer2 = new System.Windows.Forms.RadioButton();
            this.rdoGatedTimer1 = new System.Windows.Forms.RadioButton();
            this.grpBoostMode = new System.Windows.Forms.GroupBox();
            this.rdoBoostMode2 = new System.Windows.Forms.RadioButton();
            this.rdoBoostMode1 = new System.Windows.Forms.RadioButton();
            this.txtPackToReject = new System.Windows.Forms.TextBox();
            this.lblPackToReject = new System.Windows.Forms.Label();
            this.txtRejectTime = new System.Windows.Forms.TextBox();
            this.lblRejectTime = new System.Windows.Forms.Label();
            this.txtDetectToReject = new System.Windows.Forms.TextBox();
            this.lblDetectToReject = new System.Windows.Forms.Label();
            this.txtGate = new System.Windows.Forms.TextBox();
            this.lblGate = new System.Windows.Forms.Label();
            this.txtSize1 = new System.Windows.Forms.TextBox();
            this.lblFerrous = new System.Windows.Forms.Label();
            this.lblSize = new System.Windows.Forms.Label();
            this.lblNonFerrous = new System.Windows.Forms.Label();
            this.lblStainlessSteel = new System.Windows.Forms.Label();
            this.txtSize4 = new System.Windows.Forms.TextBox();
            this.lblOther = new System.Windows.Forms.Label();
            this.txtOther = new System.Windows.Forms.TextBox();
            this.ddlPassFail1 = new System.Windows.Forms.ComboBox();
            this.txtSize2 = new System.Windows.Forms.TextBox();
            this.txtSize3 = new System.Windows.Forms.TextBox();
            this.ddlPassFail2 = new System.Windows.Forms.ComboBox();
            this.ddlPassFail3 = new System.Windows.Forms.ComboBox();
            this.ddlPassFail4 = new System.Windows.Forms.ComboBox();
            this.lblPassFail = new System.Windows.Forms.Label();
            this.txtID3 = new System.Windows.Forms.TextBox();
            this.txtID2 = new System.Windows.Forms.TextBox();
            this.txtID4 = new System.Windows.Forms.TextBox();
            this.lblID = new System.Windows.Forms.Label();
            this.txtID1 = new System.Windows.Forms.TextBox();
            this.lblOperatingFrequencyUoM = new System.Windows.Forms.Label();
            this.lblProductPhaseUoM = new System.Windows.Forms.Label();
            this.ddlPackToRejectUoM = new System.Windows.Forms.ComboBox();
            this.ddlDetectToRejectUoM = new System.Windows.Forms.ComboBox();
            this.ddlGateUoM = new System.Windows.Forms.ComboBox();
            this.ddlRejectTimeUoM = new System.Windows.Forms.ComboBox();
            this.lblDetectionSpeedUoM = new System.Windows.Forms.Label();
            this.ddlDetectionSpeed = new System.Windows.Forms.ComboBox();
            this.ddlPowerDriveLevel = new System.Windows.Forms.ComboBox();
            this.lblPowerDriveLevel = new System.Windows.Forms.Label();
            this.txtProductName2 = new System.Windows.Forms.TextBox();
            this.lblProductName2 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpGatedTimer.SuspendLayout();
            this.grpBoostMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblModelName
            // 
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblModelName.Location = new System.Drawing.Point(280, 40);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(208, 24);
            this.lblModelName.TabIndex = 675;
            this.lblModelName.Text = "Model:";
            // 
            // lblAsFound
            // 
            this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
            this.lblAsFound.Location = new System.Drawing.Point(318, 64);
            this.lblAsFound.Name = "lblAsFound";
            this.lblAsFound.Size = new System.Drawing.Size(466, 23);
            this.lblAsFound.TabIndex = 680;
            this.lblAsFound.Text = "Synerex Alnolor Valvimex Metal Detection";
            this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPlatform
            // 
            this.lblPlatform.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPlatform.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPlatform.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblPlatform.Location = new System.Drawing.Point(16, 64);
            this.lblPlatform.Name = "lblPlatform";
            this.lblPlatform.Size = new System.Drawing.Size(264, 24);
            this.lblPlatform.TabIndex = 676;
            this.lblPlatform.Text = "Platform:";
            // 
            // lblSerial
            // 
            this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblSerial.Location = new System.Drawing.Point(16, 40);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(264, 24);
            this.lblSerial.TabIndex = 674;
            this.lblSerial.Text = "Serial #:";
            // 
            // lblTestType
            // 
            this.lblTestType.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTestType.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestType.ForeColor = System.Drawing.Color.Lime;
            this.lblTestType.Location = new System.Drawing.Point(520, 35);
            this.lblTestType.Name = "lblTestType";
            this.lblTestType.Size = new System.Drawing.Size(264, 23);
            this.lblTestType.TabIndex = 673;
            this.lblTestType.Text = "Product Related Values";
            this.lblTestType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCertificate
            // 
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCertificate.Location = new System.Drawing.Point(8, 8);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(528, 23);
            this.lblCertificate.TabIndex = 672;
            this.lblCertificate.Text = "Performance Verification Certificate";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.TabIndex = 678;
            // 
            // lblBack
            // 
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(400, 509);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 802;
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
            this.lblNext.TabIndex = 800;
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
            this.lblCancel.TabIndex = 801;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(65, 538);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(199, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 805;
            this.pictureBox1.TabStop = false;
            // 
            // lblTechnician
            // 
            this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTechnician.Location = new System.Drawing.Point(288, 544);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 804;
            this.lblTechnician.Text = "Sam Sample";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblVersion.Location = new System.Drawing.Point(504, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(256, 23);
            this.lblVersion.TabIndex = 803;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblProductName
            // 
            this.lblProductName.Location = new System.Drawing.Point(32, 122);
            this.lblProductName.Name = "lblProductName";
            this.lblProductName.Size = new System.Drawing.Size(115, 13);
            this.lblProductName.TabIndex = 806;
            this.lblProductName.Text = "Product Name";
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(153, 119);
            this.txtProductName.MaxLength = 30;
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Size = new System.Drawing.Size(100, 20);
            this.txtProductName.TabIndex = 1;
            // 
            // txtSensitivityValue1
            // 
            this.txtSensitivityValue1.Location = new System.Drawing.Point(153, 145);
            this.txtSensitivityValue1.MaxLength = 10;
            this.txtSensitivityValue1.Name = "txtSensitivityValue1";
            this.txtSensitivityValue1.Size = new System.Drawing.Size(100, 20);
            this.txtSensitivityValue1.TabIndex = 2;
            this.txtSensitivityValue1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowWholeNumbersTenDigits);
            // 
            // lblSensitivityValue1
            // 
            this.lblSensitivityValue1.Location = new System.Drawing.Point(32, 148);
            this.lblSensitivityValue1.Name = "lblSensitivityValue1";
            this.lblSensitivityValue1.Size = new System.Drawing.Size(115, 13);
            this.lblSensitivityValue1.TabIndex = 808;
            this.lblSensitivityValue1.Text = "Sensitivity Value 1";
            // 
            // txtSensitivityValue2
            // 
            this.txtSensitivityValue2.Location = new System.Drawing.Point(153, 171);
            this.txtSensitivityValue2.MaxLength = 10;
            this.txtSensitivityValue2.Name = "txtSensitivityValue2";
            this.txtSensitivityValue2.Size = new System.Drawing.Size(100, 20);
            this.txtSensitivityValue2.TabIndex = 3;
            this.txtSensitivityValue2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowWholeNumbersTenDigits);
            // 
            // lblSensitivityValue2
            // 
            this.lblSensitivityValue2.Location = new System.Drawing.Point(32, 174);
            this.lblSensitivityValue2.Name = "lblSensitivityValue2";
            this.lblSensitivityValue2.Size = new System.Drawing.Size(115, 13);
            this.lblSensitivityValue2.TabIndex = 810;
            this.lblSensitivityValue2.Text = "Sensitivity Value 2";
            // 
            // txtProductPhase
            // 
            this.txtProductPhase.Location = new System.Drawing.Point(153, 197);
            this.txtProductPhase.MaxLength = 20;
            this.txtProductPhase.Name = "txtProductPhase";
            this.txtProductPhase.Size = new System.Drawing.Size(100, 20);
            this.txtProductPhase.TabIndex = 4;
            this.txtProductPhase.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowTwoDigits);
            // 
            // lblProductPhase
            // 
            this.lblProductPhase.Location = new System.Drawing.Point(32, 200);
            this.lblProductPhase.Name = "lblProductPhase";
            this.lblProductPhase.Size = new System.Drawing.Size(115, 13);
            this.lblProductPhase.TabIndex = 812;
            this.lblProductPhase.Text = "Product Phase Value";
            // 
            // txtOperatingFrequency
            // 
            this.txtOperatingFrequency.Location = new System.Drawing.Point(153, 223);
            this.txtOperatingFrequency.MaxLength = 20;
            this.txtOperatingFrequency.Name = "txtOperatingFrequency";
            this.txtOperatingFrequency.Size = new System.Drawing.Size(100, 20);
            this.txtOperatingFrequency.TabIndex = 5;
            this.txtOperatingFrequency.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowWholeNumbers);
            // 
            // lblOperatingFrequency
            // 
            this.lblOperatingFrequency.Location = new System.Drawing.Point(32, 226);
            this.lblOperatingFrequency.Name = "lblOperatingFrequency";
            this.lblOperatingFrequency.Size = new System.Drawing.Size(115, 13);
            this.lblOperatingFrequency.TabIndex = 814;
            this.lblOperatingFrequency.Text = "Operating Frequency";
            // 
            // txtDetectionSpeed
            // 
            this.txtDetectionSpeed.Location = new System.Drawing.Point(259, 277);
            this.txtDetectionSpeed.MaxLength = 20;
            this.txtDetectionSpeed.Name = "txtDetectionSpeed";
            this.txtDetectionSpeed.Size = new System.Drawing.Size(100, 20);
            this.txtDetectionSpeed.TabIndex = 8;
            this.txtDetectionSpeed.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowTwoDigits);
            // 
            // lblDetectionSpeed
            // 
            this.lblDetectionSpeed.Location = new System.Drawing.Point(32, 282);
            this.lblDetectionSpeed.Name = "lblDetectionSpeed";
            this.lblDetectionSpeed.Size = new System.Drawing.Size(115, 13);
            this.lblDetectionSpeed.TabIndex = 816;
            this.lblDetectionSpeed.Text = "Detection Speed";
            // 
            // grpGatedTimer
            // 
            this.grpGatedTimer.Controls.Add(this.rdoGatedTimer2);
            this.grpGatedTimer.Controls.Add(this.rdoGatedTimer1);
            this.grpGatedTimer.Location = new System.Drawing.Point(35, 409);
            this.grpGatedTimer.Name = "grpGatedTimer";
            this.grpGatedTimer.Size = new System.Drawing.Size(218, 48);
            this.grpGatedTimer.TabIndex = 17;
            this.grpGatedTimer.TabStop = false;
            this.grpGatedTimer.Text = "Gated Timer Type";
            // 
            // rdoGatedTimer2
            // 
            this.rdoGatedTimer2.AutoSize = true;
            this.rdoGatedTimer2.Location = new System.Drawing.Point(58, 19);
            this.rdoGatedTimer2.Name = "rdoGatedTimer2";
            this.rdoGatedTimer2.Size = new System.Drawing.Size(38, 18);
            this.rdoGatedTimer2.TabIndex = 1;
            this.rdoGatedTimer2.TabStop = true;
            this.rdoGatedTimer2.Text = "No";
            this.rdoGatedTimer2.UseVisualStyleBackColor = true;
            // 
            // rdoGatedTimer1
            // 
            this.rdoGatedTimer1.AutoSize = true;
            this.rdoGatedTimer1.Location = new System.Drawing.Point(7, 19);
            this.rdoGatedTimer1.Name = "rdoGatedTimer1";
            this.rdoGatedTimer1.Size = new System.Drawing.Size(45, 18);
            this.rdoGatedTimer1.TabIndex = 0;
            this.rdoGatedTimer1.TabStop = true;
            this.rdoGatedTimer1.Text = "Yes";
            this.rdoGatedTimer1.UseVisualStyleBackColor = true;
            // 
            // grpBoostMode
            // 
            this.grpBoostMode.Controls.Add(this.rdoBoostMode2);
            this.grpBoostMode.Controls.Add(this.rdoBoostMode1);
            this.grpBoostMode.Location = new System.Drawing.Point(35, 463);
            this.grpBoostMode.Name = "grpBoostMode";
            this.grpBoostMode.Size = new System.Drawing.Size(218, 48);
            this.grpBoostMode.TabIndex = 18;
            this.grpBoostMode.TabStop = false;
            this.grpBoostMode.Text = "Boost Mode";
            // 
            // rdoBoostMode2
            // 
            this.rdoBoostMode2.AutoSize = true;
            this.rdoBoostMode2.Location = new System.Drawing.Point(58, 19);
            this.rdoBoostMode2.Name = "rdoBoostMode2";
            this.rdoBoostMode2.Size = new System.Drawing.Size(38, 18);
            this.rdoBoostMode2.TabIndex = 1;
            this.rdoBoostMode2.TabStop = true;
            this.rdoBoostMode2.Text = "No";
            this.rdoBoostMode2.UseVisualStyleBackColor = true;
            // 
            // rdoBoostMode1
            // 
            this.rdoBoostMode1.AutoSize = true;
            this.rdoBoostMode1.Location = new System.Drawing.Point(7, 19);
            this.rdoBoostMode1.Name = "rdoBoostMode1";
            this.rdoBoostMode1.Size = new System.Drawing.Size(45, 18);
            this.rdoBoostMode1.TabIndex = 0;
            this.rdoBoostMode1.TabStop = true;
            this.rdoBoostMode1.Text = "Yes";
            this.rdoBoostMode1.UseVisualStyleBackColor = true;
            // 
            // txtPackToReject
            // 
            this.txtPackToReject.Location = new System.Drawing.Point(153, 305);
            this.txtPackToReject.MaxLength = 20;
            this.txtPackToReject.Name = "txtPackToReject";
            this.txtPackToReject.Size = new System.Drawing.Size(100, 20);
            this.txtPackToReject.TabIndex = 9;
            this.txtPackToReject.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowTwoDigits);
            // 
            // lblPackToReject
            // 
            this.lblPackToReject.Location = new System.Drawing.Point(32, 308);
            this.lblPackToReject.Name = "lblPackToReject";
            this.lblPackToReject.Size = new System.Drawing.Size(115, 13);
            this.lblPackToReject.TabIndex = 821;
            this.lblPackToReject.Text = "Pack to Reject";
            // 
            // txtRejectTime
            // 
            this.txtRejectTime.Location = new System.Drawing.Point(153, 357);
            this.txtRejectTime.MaxLength = 20;
            this.txtRejectTime.Name = "txtRejectTime";
            this.txtRejectTime.Size = new System.Drawing.Size(100, 20);
            this.txtRejectTime.TabIndex = 13;
            this.txtRejectTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowTwoDigits);
            // 
            // lblRejectTime
            // 
            this.lblRejectTime.Location = new System.Drawing.Point(32, 360);
            this.lblRejectTime.Name = "lblRejectTime";
            this.lblRejectTime.Size = new System.Drawing.Size(115, 13);
            this.lblRejectTime.TabIndex = 823;
            this.lblRejectTime.Text = "Reject Time";
            // 
            // txtDetectToReject
            // 
            this.txtDetectToReject.Location = new System.Drawing.Point(153, 331);
            this.txtDetectToReject.MaxLength = 20;
            this.txtDetectToReject.Name = "txtDetectToReject";
            this.txtDetectToReject.Size = new System.Drawing.Size(100, 20);
            this.txtDetectToReject.TabIndex = 11;
            this.txtDetectToReject.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowTwoDigits);
            // 
            // lblDetectToReject
            // 
            this.lblDetectToReject.Location = new System.Drawing.Point(32, 334);
            this.lblDetectToReject.Name = "lblDetectToReject";
            this.lblDetectToReject.Size = new System.Drawing.Size(115, 13);
            this.lblDetectToReject.TabIndex = 825;
            this.lblDetectToReject.Text = "Detect to Reject";
            // 
            // txtGate
            // 
            this.txtGate.Location = new System.Drawing.Point(153, 383);
            this.txtGate.MaxLength = 20;
            this.txtGate.Name = "txtGate";
            this.txtGate.Size = new System.Drawing.Size(100, 20);
            this.txtGate.TabIndex = 15;
            this.txtGate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowTwoDigits);
            // 
            // lblGate
            // 
            this.lblGate.Location = new System.Drawing.Point(32, 386);
            this.lblGate.Name = "lblGate";
            this.lblGate.Size = new System.Drawing.Size(115, 13);
            this.lblGate.TabIndex = 827;
            this.lblGate.Text = "Gate";
            // 
            // txtSize1
            // 
            this.txtSize1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSize1.Location = new System.Drawing.Point(607, 415);
            this.txtSize1.MaxLength = 20;
            this.txtSize1.Multiline = true;
            this.txtSize1.Name = "txtSize1";
            this.txtSize1.Size = new System.Drawing.Size(100, 22);
            this.txtSize1.TabIndex = 20;
            this.txtSize1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowThreeDigits);
            // 
            // lblFerrous
            // 
            this.lblFerrous.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFerrous.Location = new System.Drawing.Point(245, 415);
            this.lblFerrous.Name = "lblFerrous";
            this.lblFerrous.Size = new System.Drawing.Size(265, 22);
            this.lblFerrous.TabIndex = 829;
            this.lblFerrous.Text = "Ferrous (Fe) - mm";
            // 
            // lblSize
            // 
            this.lblSize.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblSize.Location = new System.Drawing.Point(607, 396);
            this.lblSize.Name = "lblSize";
            this.lblSize.Size = new System.Drawing.Size(100, 20);
            this.lblSize.TabIndex = 831;
            this.lblSize.Text = "Size (mm)";
            this.lblSize.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblNonFerrous
            // 
            this.lblNonFerrous.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblNonFerrous.Location = new System.Drawing.Point(245, 436);
            this.lblNonFerrous.Name = "lblNonFerrous";
            this.lblNonFerrous.Size = new System.Drawing.Size(265, 22);
            this.lblNonFerrous.TabIndex = 832;
            this.lblNonFerrous.Text = "Non Ferrous (Nfe) - mm";
            // 
            // lblStainlessSteel
            // 
            this.lblStainlessSteel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblStainlessSteel.Location = new System.Drawing.Point(245, 457);
            this.lblStainlessSteel.Name = "lblStainlessSteel";
            this.lblStainlessSteel.Size = new System.Drawing.Size(265, 22);
            this.lblStainlessSteel.TabIndex = 834;
            this.lblStainlessSteel.Text = "Stainless Steel - mm";
            // 
            // txtSize4
            // 
            this.txtSize4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSize4.Location = new System.Drawing.Point(607, 478);
            this.txtSize4.MaxLength = 20;
            this.txtSize4.Multiline = true;
            this.txtSize4.Name = "txtSize4";
            this.txtSize4.Size = new System.Drawing.Size(100, 22);
            this.txtSize4.TabIndex = 30;
            this.txtSize4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowThreeDigits);
            // 
            // lblOther
            // 
            this.lblOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblOther.Location = new System.Drawing.Point(245, 478);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(149, 22);
            this.lblOther.TabIndex = 836;
            this.lblOther.Text = "Other (Enter metal type)";
            // 
            // txtOther
            // 
            this.txtOther.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtOther.Location = new System.Drawing.Point(393, 478);
            this.txtOther.MaxLength = 30;
            this.txtOther.Multiline = true;
            this.txtOther.Name = "txtOther";
            this.txtOther.Size = new System.Drawing.Size(116, 22);
            this.txtOther.TabIndex = 28;
            // 
            // ddlPassFail1
            // 
            this.ddlPassFail1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlPassFail1.FormattingEnabled = true;
            this.ddlPassFail1.Location = new System.Drawing.Point(706, 415);
            this.ddlPassFail1.Name = "ddlPassFail1";
            this.ddlPassFail1.Size = new System.Drawing.Size(78, 22);
            this.ddlPassFail1.TabIndex = 21;
            // 
            // txtSize2
            // 
            this.txtSize2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSize2.Location = new System.Drawing.Point(607, 436);
            this.txtSize2.MaxLength = 20;
            this.txtSize2.Multiline = true;
            this.txtSize2.Name = "txtSize2";
            this.txtSize2.Size = new System.Drawing.Size(100, 22);
            this.txtSize2.TabIndex = 23;
            this.txtSize2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowThreeDigits);
            // 
            // txtSize3
            // 
            this.txtSize3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSize3.Location = new System.Drawing.Point(607, 457);
            this.txtSize3.MaxLength = 20;
            this.txtSize3.Multiline = true;
            this.txtSize3.Name = "txtSize3";
            this.txtSize3.Size = new System.Drawing.Size(100, 22);
            this.txtSize3.TabIndex = 26;
            this.txtSize3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.AllowThreeDigits);
            // 
            // ddlPassFail2
            // 
            this.ddlPassFail2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlPassFail2.FormattingEnabled = true;
            this.ddlPassFail2.Location = new System.Drawing.Point(706, 436);
            this.ddlPassFail2.Name = "ddlPassFail2";
            this.ddlPassFail2.Size = new System.Drawing.Size(78, 22);
            this.ddlPassFail2.TabIndex = 24;
            // 
            // ddlPassFail3
            // 
            this.ddlPassFail3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlPassFail3.FormattingEnabled = true;
            this.ddlPassFail3.Location = new System.Drawing.Point(706, 457);
            this.ddlPassFail3.Name = "ddlPassFail3";
            this.ddlPassFail3.Size = new System.Drawing.Size(78, 22);
            this.ddlPassFail3.TabIndex = 27;
            // 
            // ddlPassFail4
            // 
            this.ddlPassFail4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlPassFail4.FormattingEnabled = true;
            this.ddlPassFail4.Location = new System.Drawing.Point(706, 478);
            this.ddlPassFail4.Name = "ddlPassFail4";
            this.ddlPassFail4.Size = new System.Drawing.Size(78, 22);
            this.ddlPassFail4.TabIndex = 31;
            // 
            // lblPassFail
            // 
            this.lblPassFail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblPassFail.Location = new System.Drawing.Point(706, 396);
            this.lblPassFail.Name = "lblPassFail";
            this.lblPassFail.Size = new System.Drawing.Size(78, 20);
            this.lblPassFail.TabIndex = 845;
            this.lblPassFail.Text = "Pass / Fail";
            this.lblPassFail.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtID3
            // 
            this.txtID3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID3.Location = new System.Drawing.Point(508, 457);
            this.txtID3.MaxLength = 20;
            this.txtID3.Multiline = true;
            this.txtID3.Name = "txtID3";
            this.txtID3.Size = new System.Drawing.Size(100, 22);
            this.txtID3.TabIndex = 25;
            // 
            // txtID2
            // 
            this.txtID2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID2.Location = new System.Drawing.Point(508, 436);
            this.txtID2.MaxLength = 20;
            this.txtID2.Multiline = true;
            this.txtID2.Name = "txtID2";
            this.txtID2.Size = new System.Drawing.Size(100, 22);
            this.txtID2.TabIndex = 22;
            // 
            // txtID4
            // 
            this.txtID4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID4.Location = new System.Drawing.Point(508, 478);
            this.txtID4.MaxLength = 20;
            this.txtID4.Multiline = true;
            this.txtID4.Name = "txtID4";
            this.txtID4.Size = new System.Drawing.Size(100, 22);
            this.txtID4.TabIndex = 29;
            // 
            // lblID
            // 
            this.lblID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblID.Location = new System.Drawing.Point(508, 396);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(100, 20);
            this.lblID.TabIndex = 850;
            this.lblID.Text = "ID";
            this.lblID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtID1
            // 
            this.txtID1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID1.Location = new System.Drawing.Point(508, 415);
            this.txtID1.MaxLength = 20;
            this.txtID1.Multiline = true;
            this.txtID1.Name = "txtID1";
            this.txtID1.Size = new System.Drawing.Size(100, 22);
            this.txtID1.TabIndex = 19;
            // 
            // lblOperatingFrequencyUoM
            // 
            this.lblOperatingFrequencyUoM.Location = new System.Drawing.Point(259, 226);
            this.lblOperatingFrequencyUoM.Name = "lblOperatingFrequencyUoM";
            this.lblOperatingFrequencyUoM.Size = new System.Drawing.Size(48, 13);
            this.lblOperatingFrequencyUoM.TabIndex = 851;
            this.lblOperatingFrequencyUoM.Text = "kHz";
            // 
            // lblProductPhaseUoM
            // 
            this.lblProductPhaseUoM.Location = new System.Drawing.Point(259, 200);
            this.lblProductPhaseUoM.Name = "lblProductPhaseUoM";
            this.lblProductPhaseUoM.Size = new System.Drawing.Size(48, 13);
            this.lblProductPhaseUoM.TabIndex = 852;
            this.lblProductPhaseUoM.Text = "°";
            // 
            // ddlPackToRejectUoM
            // 
            this.ddlPackToRejectUoM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlPackToRejectUoM.FormattingEnabled = true;
            this.ddlPackToRejectUoM.Items.AddRange(new object[] {
            "s",
            "ms"});
            this.ddlPackToRejectUoM.Location = new System.Drawing.Point(259, 303);
            this.ddlPackToRejectUoM.Name = "ddlPackToRejectUoM";
            this.ddlPackToRejectUoM.Size = new System.Drawing.Size(62, 22);
            this.ddlPackToRejectUoM.TabIndex = 10;
            // 
            // ddlDetectToRejectUoM
            // 
            this.ddlDetectToRejectUoM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlDetectToRejectUoM.FormattingEnabled = true;
            this.ddlDetectToRejectUoM.Items.AddRange(new object[] {
            "s",
            "ms"});
            this.ddlDetectToRejectUoM.Location = new System.Drawing.Point(259, 329);
            this.ddlDetectToRejectUoM.Name = "ddlDetectToRejectUoM";
            this.ddlDetectToRejectUoM.Size = new System.Drawing.Size(62, 22);
            this.ddlDetectToRejectUoM.TabIndex = 12;
            // 
            // ddlGateUoM
            // 
            this.ddlGateUoM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlGateUoM.FormattingEnabled = true;
            this.ddlGateUoM.Items.AddRange(new object[] {
            "s",
            "ms"});
            this.ddlGateUoM.Location = new System.Drawing.Point(259, 381);
            this.ddlGateUoM.Name = "ddlGateUoM";
            this.ddlGateUoM.Size = new System.Drawing.Size(62, 22);
            this.ddlGateUoM.TabIndex = 16;
            // 
            // ddlRejectTimeUoM
            // 
            this.ddlRejectTimeUoM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlRejectTimeUoM.FormattingEnabled = true;
            this.ddlRejectTimeUoM.Items.AddRange(new object[] {
            "s",
            "ms"});
            this.ddlRejectTimeUoM.Location = new System.Drawing.Point(259, 355);
            this.ddlRejectTimeUoM.Name = "ddlRejectTimeUoM";
            this.ddlRejectTimeUoM.Size = new System.Drawing.Size(62, 22);
            this.ddlRejectTimeUoM.TabIndex = 14;
            // 
            // lblDetectionSpeedUoM
            // 
            this.lblDetectionSpeedUoM.Location = new System.Drawing.Point(365, 280);
            this.lblDetectionSpeedUoM.Name = "lblDetectionSpeedUoM";
            this.lblDetectionSpeedUoM.Size = new System.Drawing.Size(48, 13);
            this.lblDetectionSpeedUoM.TabIndex = 853;
            this.lblDetectionSpeedUoM.Text = "m / min";
            // 
            // ddlDetectionSpeed
            // 
            this.ddlDetectionSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlDetectionSpeed.FormattingEnabled = true;
            this.ddlDetectionSpeed.Location = new System.Drawing.Point(153, 277);
            this.ddlDetectionSpeed.Name = "ddlDetectionSpeed";
            this.ddlDetectionSpeed.Size = new System.Drawing.Size(100, 22);
            this.ddlDetectionSpeed.TabIndex = 7;
            this.ddlDetectionSpeed.SelectedIndexChanged += new System.EventHandler(this.ddlDetectionSpeed_SelectedIndexChanged);
            // 
            // ddlPowerDriveLevel
            // 
            this.ddlPowerDriveLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlPowerDriveLevel.FormattingEnabled = true;
            this.ddlPowerDriveLevel.Location = new System.Drawing.Point(153, 249);
            this.ddlPowerDriveLevel.Name = "ddlPowerDriveLevel";
            this.ddlPowerDriveLevel.Size = new System.Drawing.Size(100, 22);
            this.ddlPowerDriveLevel.TabIndex = 6;
            // 
            // lblPowerDriveLevel
            // 
            this.lblPowerDriveLevel.Location = new System.Drawing.Point(32, 254);
            this.lblPowerDriveLevel.Name = "lblPowerDriveLevel";
            this.lblPowerDriveLevel.Size = new System.Drawing.Size(115, 13);
            this.lblPowerDriveLevel.TabIndex = 855;
            this.lblPowerDriveLevel.Text = "Power Drive Level";
            // 
            // txtProductName2
            // 
            this.txtProductName2.Location = new System.Drawing.Point(153, 93);
            this.txtProductName2.MaxLength = 30;
            this.txtProductName2.Name = "txtProductName2";
            this.txtProductName2.Size = new System.Drawing.Size(100, 20);
            this.txtProductName2.TabIndex = 0;
            // 
            // lblProductName2
            // 
            this.lblProductName2.Location = new System.Drawing.Point(32, 96);
            this.lblProductName2.Name = "lblProductName2";
            this.lblProductName2.Size = new System.Drawing.Size(115, 13);
            this.lblProductName2.TabIndex = 857;
            this.lblProductName2.Text = "Product Name";
            // 
            // ProductValues
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.txtProductName2);
            this.Controls.Add(this.lblProductName2);
            this.Controls.Add(this.ddlPowerDriveLevel);
            this.Controls.Add(this.lblPowerDriveLevel);
            this.Controls.Add(this.ddlDetectionSpeed);
            this.Controls.Add(this.lblDetectionSpeedUoM);
            this.Controls.Add(this.ddlGateUoM);
            this.Controls.Add(this.ddlRejectTimeUoM);
            this.Controls.Add(this.ddlDetectToRejectUoM);
            this.Controls.Add(this.ddlPackToRejectUoM);
            this.Controls.Add(this.lblProductPhaseUoM);
            this.Controls.Add(this.lblOperatingFrequencyUoM);
            this.Controls.Add(this.txtID3);
            this.Controls.Add(this.txtID2);
            this.Controls.Add(this.txtID4);
            this.Controls.Add(this.lblID);
            this.Controls.Add(this.txtID1);
            this.Controls.Add(this.lblPassFail);
            this.Controls.Add(this.ddlPassFail4);
            this.Controls.Add(this.ddlPassFail3);
            this.Controls.Add(this.ddlPassFail2);
            this.Controls.Add(this.txtSize3);
            this.Controls.Add(this.txtSize2);
            this.Controls.Add(this.ddlPassFail1);
            this.Controls.Add(this.txtOther);
            this.Controls.Add(this.txtSize4);
            this.Controls.Add(this.lblOther);
            this.Controls.Add(this.lblStainlessSteel);
            this.Controls.Add(this.lblNonFerrous);
            this.Controls.Add(this.lblSize);
            this.Controls.Add(this.txtSize1);
            this.Controls.Add(this.lblFerrous);
            this.Controls.Add(this.txtGate);
            this.Controls.Add(this.lblGate);
            this.Controls.Add(this.txtDetectToReject);
            this.Controls.Add(this.lblDetectToReject);
            this.Controls.Add(this.txtRejectTime);
            this.Controls.Add(this.lblRejectTime);
            this.Controls.Add(this.txtPackToReject);
            this.Controls.Add(this.lblPackToReject);
            this.Controls.Add(this.grpBoostMode);
            this.Controls.Add(this.grpGatedTimer);
            this.Controls.Add(this.txtDetectionSpeed);
            this.Controls.Add(this.lblDetectionSpeed);
            this.Controls.Add(this.txtOperatingFrequency);
            this.Controls.Add(this.lblOperatingFrequency);
            this.Controls.Add(this.txtProductPhase);
            this.Controls.Add(this.lblProductPhase);
            this.Controls.Add(this.txtSensitivityValue2);
            this.Controls.Add(this.lblSensitivityValue2);
            this.Controls.Add(this.txtSensitivityValue1);
            this.Controls.Add(this.lblSensitivityValue1);
            this.Controls.Add(this.txtProductName);
            this.Controls.Add(this.lblProductName);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.lblAsFound);
            this.Controls.Add(this.lblPlatform);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblTestType);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.label55);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ProductValues";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Load += new System.EventHandler(this.ProductValues_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ProductValues_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ProductValues_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpGatedTimer.ResumeLayout(false);
            this.grpGatedTimer.PerformLayout();
            this.grpBoostMode.ResumeLayout(false);
            this.grpBoostMode.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
