#region Using
using DataAccess;
using System;
using System.ComponentModel;
using System.Windows.Forms;
#endregion

namespace Core.MetalDetection
{
    /// <summary>
    /// This class will capture the instrument settings
    /// </summary>
    public partial class ModSettings : System.Windows.Forms.Form
    {
        #region Properties

        #region Declarations

        private const string METALDETECTION_CERT_TEXT = "MetalDetection.dat";
        private bool _isValidClosing = false;
        private bool _ActualValue = false;
        private int _headerID = 0;
        private bool _UoM = true;
        private int _startOrder = -1;
        private int[] _acceptanceID = new int[10];
        private int[] _settingID = new int[10];
        // Display strings hash
        static System.Collections.Hashtable _stringHash = new System.Collections.Hashtable();

        //Create Control Arrays
        Label[] caSetting = new Label[10];
        TextBox[] caActualValue = new TextBox[10];
        ComboBox[] caUnitOfMeasure = new ComboBox[10];
        ComboBox[] caResult = new ComboBox[10];
        Label[] caAcceptanceCriteria = new Label[10];

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Normal Constructor
        /// </summary>
        public ModSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="HeaderID">This is the HeaderID</param>
        /// <param name="SettingID1">This is the SettingID for row 1</param>
        /// <param name="SettingID2">This is the SettingID for row 2</param>
        /// <param name="SettingID3">This is the SettingID for row 3</param>
        /// <param name="SettingID4">This is the SettingID for row 4</param>
        /// <param name="SettingID5">This is the SettingID for row 5</param>
        /// <param name="SettingID6">This is the SettingID for row 6</param>
        /// <param name="SettingID7">This is the SettingID for row 7</param>
        /// <param name="SettingID8">This is the SettingID for row 8</param>
        /// <param name="SettingID9">This is the SettingID for row 9</param>
        /// <param name="SettingID10">This is the SettingID for row 10</param>
        public ModSettings(int HeaderID, int SettingID1, int SettingID2, int SettingID3
            , int SettingID4, int SettingID5, int SettingID6, int SettingID7
            , int SettingID8, int SettingID9, int SettingID10)
        {
            InitializeComponent();

            // The control arrays must be filled before any row is configured, because
            // ConfigureScreenComponents and ShiftControls index into them.
            FillControlArrays();

            // Strings must be loaded before DisplayStrings or any getText call, since lookups on
            // an empty hash return "" and show a missing-key message.
            LoadStrings();

            DisplayStrings();

            _headerID = HeaderID;

            // The header ID selects the test type: 1, 2, or anything else. The same three-way
            // mapping chooses the report name logged by Back and Next.
            switch (_headerID)
            {
                case 1:
                    lblTestType.Text = getText("LBL_FACTORYSETTINGS");
                    break;

                case 2:
                    lblTestType.Text = getText("LBL_SYSTEMFUNCTIONALCHECKLIST");
                    break;

                default:
                    lblTestType.Text = getText("LBL_SYSTEMCHECKLIST");
                    break;
            }

            LoadHeader();

            ConfigureScreenComponents(1, SettingID1);
            ConfigureScreenComponents(2, SettingID2);
            ConfigureScreenComponents(3, SettingID3);
            ConfigureScreenComponents(4, SettingID4);
            ConfigureScreenComponents(5, SettingID5);
            ConfigureScreenComponents(6, SettingID6);
            ConfigureScreenComponents(7, SettingID7);
            ConfigureScreenComponents(8, SettingID8);
            ConfigureScreenComponents(9, SettingID9);
            ConfigureScreenComponents(10, SettingID10);

            // This must run after all ten rows are configured, because it reads their texts, unit
            // lists and the accumulated free-text flag.
            ShiftControls();
        }


        #endregion

        #region Private Methods

        #region getText

        /// <summary>
        /// This method will get the text for a key from the hash.
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private string getText(string key)
        {
            // An empty key returns "" silently. Settings with no acceptance criteria pass "" here
            // and must not trigger the missing-text message.
            if (key == "")
                return "";

            string messageLine = "";
            if (_stringHash.ContainsKey(key) == true)
            {
                messageLine = (string)_stringHash[key];
            }

            // A key that is absent or maps to "" shows a message and returns "", so the label is
            // left blank rather than throwing.
            if (messageLine == "")
            {
                MessageBox.Show("Missing text value for key: " + key);
            }

            return messageLine;
        }
        #endregion

        #region Strings
        /// <summary>
        /// This function opens the display strings file and loads the strings into the string hash.
        /// </summary>
        private void LoadStrings()
        {
            try
            {
                ValvaRix.IObdaNexLocalization oLocal = ValvaRix.ObdaNexLocalization.GetTranslationHash();

                _stringHash = oLocal.LoadStrings(METALDETECTION_CERT_TEXT, "ENUMetalDetection.dat", Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch
            {
                MessageBox.Show(getText("MSGBOX_CONFIGMISSING_TEXT"), getText("MSGBOX_CONFIGMISSING_HEADER"));
                // The process ends here when the string file cannot be loaded, because the screen
                // has no texts to show without it.
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// This function will display the text to the screen.
        /// </summary>
        private void DisplayStrings()
        {
            lblSetting.Text = getText("LBL_SETTING");
            lblActualValue.Text = getText("LBL_ACTUALVALUE");
            lblUnitOfMeasure.Text = getText("LBL_UNIT");
            lblResult.Text = getText("LBL_RESULT");
            lblAcceptanceCriteria.Text = getText("LBL_ACCEPTANCECRITERIA");
            lblCancel.Text = Utilities.GetGlobalText("BTN_CANCEL");
            lblNext.Text = Utilities.GetGlobalText("BTN_NEXT");
            lblBack.Text = Utilities.GetGlobalText("BTN_BACK");
        }

        #endregion

        #region  Configuration Methods

        /// <summary>
        /// This function will determine what controls to show on the screen and where.
        /// </summary>
        private void ShiftControls()
        {
            bool needToShow = false;
            for (int i = 0; i < caSetting.Length; i++)
            {
                if (caSetting[i].Text != "")
                {
                    needToShow = true;
                    break;
                }
            }
            if (needToShow == false)
                lblSetting.Visible = false;

            lblActualValue.Visible = _ActualValue;

            needToShow = false;
            for (int i = 0; i < caUnitOfMeasure.Length; i++)
            {
                if (caUnitOfMeasure[i].Items.Count > 0)
                {
                    // A blank unit list splits into one empty item, so a row whose only unit is ""
                    // does not count; the unit header and combos are hidden only when no row has a
                    // real unit.
                    if (caUnitOfMeasure[i].Items.Count != 1 || (string)caUnitOfMeasure[i].Items[0] != "")
                    {
                        needToShow = true;
                        break;
                    }
                }
            }
            if (needToShow == false)
            {
                lblUnitOfMeasure.Visible = false;
                for (int i = 0; i < caUnitOfMeasure.Length; i++)
                    caUnitOfMeasure[i].Visible = false;
            }

            needToShow = false;
            for (int i = 0; i < caAcceptanceCriteria.Length; i++)
            {
                if (caAcceptanceCriteria[i].Text != "")
                {
                    needToShow = true;
                    break;
                }
            }
            if (needToShow == false)
                lblAcceptanceCriteria.Visible = false;
        }

        #endregion

        #endregion

        #region Control Events

        #region btn

        /// <summary>
        /// This event handles the Back Button
        /// </summary>
        /// <param name="sender">The object firing this event</param>
        /// <param name="e">The arguments.</param>
        private void lblBack_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblBack);

            _isValidClosing = true;
            Utilities.SetBack(true);

            string reportName = "";
            switch (_headerID)
            {
                case 1:
                    reportName = "FS";
                    break;
                case 2:
                    reportName = "SFC";
                    break;
                default:
                    reportName = "SC";
                    break;
            }

            Utilities.cr.timeStamp.AddStep("ModSettings - " + reportName, "Back");

            // The caller tells the exits apart by DialogResult: No for Back, OK for Next, Cancel
            // for Cancel.
            this.DialogResult = DialogResult.No;
            Hide();
        }

        /// <summary>
        /// This event handles the Cancel Button
        /// </summary>
        /// <param name="sender">The object firing this event</param>
        /// <param name="e">The arguments.</param>
        private void lblCancel_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblCancel, Utilities.ButtonType.WARNING);
            //Update the stored window position, so that when restored, the window will be in the same spot
            Utilities.UpdateScreenPosition(this.Top, this.Left);

            // Nothing is logged and the form stays open unless the user confirms with Yes.
            if (MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _isValidClosing = true;
                Utilities.cr.timeStamp.AddStep("ModSettings", "Cancel");

                this.DialogResult = DialogResult.Cancel;
                Hide();
            }

            return;
        }

        /// <summary>
        /// This event handles the Next Button
        /// </summary>
        /// <param name="sender">The object firing this event</param>
        /// <param name="e">The arguments.</param>
        private void lblNext_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblNext);

            _isValidClosing = true;   // Set this so the subsequent function calls wont call the close confirmation form.
            if (!DataIsValid())
                return;

            // The report is written only after every row has passed validation, so a failed check
            // leaves the stored entries unchanged.
            UpdateReport(Utilities.cr);

            string reportName = "";
            switch (_headerID)
            {
                case 1:
                    reportName = "FS";
                    break;
                case 2:
                    reportName = "SFC";
                    break;
                default:
                    reportName = "SC";
                    break;
            }

            Utilities.cr.timeStamp.AddStep("ModSettings - " + reportName, "Next");
            this.DialogResult = DialogResult.OK;
            Hide();
        }

        /// <summary>
        /// This function will update the data in the certificate for printing.
        /// </summary>
        /// <param name="cr"></param>
        private void UpdateReport(CertificateReport cr)
        {
            for (int i = 0; i < caSetting.Length; i++)
            {
                // Rows are read from the top, and the first row with a blank title ends the list.
                // Rows configured below an unused row are not stored.
                if (caSetting[i].Text == "")
                    break;
                else if (caSetting[i].Visible == false)
                    return;

                CertificateReport.ReportMetalDetectionData item = new CertificateReport.ReportMetalDetectionData();
                item.AcceptanceID = _acceptanceID[i];
                item.ActualValue = caActualValue[i].Text;
                item.HeaderID = _headerID;
                // Orders continue after those already in the report. For example, if the largest
                // existing order is 4, the start is 5 and row 3 (i = 2) gets order 7.
                item.Order = _startOrder + i;
                item.Result = caResult[i].Text;
                item.SettingID = _settingID[i];
                item.UnitOfMeasure = caUnitOfMeasure[i].Text;

                bool blnFound = false;
                // Entries are matched by Order, so submitting this step again after Back replaces
                // its earlier entries instead of adding duplicates.
                for (int j = 0; j < cr.ReportMetalDetectionFields.MetalDetectionData.Count; j++)
                {
                    if ((cr.ReportMetalDetectionFields.MetalDetectionData[j] as CertificateReport.ReportMetalDetectionData).Order == item.Order)
                    {
                        cr.ReportMetalDetectionFields.MetalDetectionData[j] = item;
                        blnFound = true;
                        break;
                    }
                }

                if (blnFound == false)
                    cr.ReportMetalDetectionFields.MetalDetectionData.Add(item);
            }

        }

        /// <summary>
        /// This function will determine if the data is valid
        /// </summary>
        /// <returns>true if valie, false otherwise.</returns>
        private bool DataIsValid()
        {
            for (int i = 0; i < caUnitOfMeasure.Length; i++)
            {
                // The row whose title equals the TITLE_27 text never requires an actual value. The
                // match is on the displayed text, so any other row whose title text is the same is
                // also exempt.
                if (caActualValue[i].Visible == true && caActualValue[i].Enabled == true && caSetting[i].Text != getText("TITLE_27") && caActualValue[i].Text.Trim() == "")
                {
                    MessageBox.Show(caSetting[i].Text + " " + getText("LBL_VALUEREQUIRED"), getText("MSGBOX_METAL_HEADER"));
                    return false;
                }

                // Only enabled unit combos are checked. A single-unit row is preselected and
                // disabled, so it never blocks Next, even when that one unit is "".
                if (caUnitOfMeasure[i].Visible == true && caUnitOfMeasure[i].Enabled == true && caUnitOfMeasure[i].Text == "")
                {
                    MessageBox.Show(caSetting[i].Text + " " + getText("LBL_UOMREQUIRED"), getText("MSGBOX_METAL_HEADER"));
                    return false;
                }

                if (caResult[i].Visible == true && caResult[i].Enabled == true && caResult[i].Text == "")
                {
                    MessageBox.Show(caSetting[i].Text + " " + getText("LBL_RESULTREQUIRED"), getText("MSGBOX_METAL_HEADER"));
                    return false;
                }
            }

            return true;
        }


        #endregion

        #region Form

        /// <summary>
        /// This method handles the Key Down Event
        /// </summary>
        /// <param name="sender">The object firing this event.</param>
        /// <param name="e">The arguments.</param>
        private void ModSettings_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these shortcuts work while any input control has
            // focus. Alt+C always reaches Cancel; Alt+Right and Alt+Left act only while Next and
            // Back are visible.
            if (e.KeyCode == Keys.C && e.Alt == true)
            {
                lblCancel_Click(sender, e);
            }
            else if (lblNext.Visible == true && e.KeyCode == Keys.Right && e.Alt == true)
            {
                lblNext_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Left && e.Alt == true && lblBack.Visible == true)
            {
                lblBack_Click(sender, e);
            }
        }

        /// <summary>
        /// This method handles the Closing Event
        /// </summary>
        /// <param name="sender">The object firing this event.</param>
        /// <param name="e">The arguments.</param>
        private void ModSettings_Closing(Object sender, CancelEventArgs e)
        {
            // Back, Next and Cancel set the flag before hiding the form, so only a close from the
            // window frame reaches this prompt. Answering Yes cancels the certificate and ends the
            // process. Answering No keeps the form open.
            if (_isValidClosing == false)
            {
                DialogResult result = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    Utilities.CancelCert();

                    Environment.Exit(0);
                }
                else
                {
                    e.Cancel = true;
                }
            }

            return;
        }

        #region Configuration

        /// <summary>
        /// This function will load the header data for the as found panel
        /// </summary>
        private void LoadHeader()
        {
            HeaderInfo hi = Utilities.GetHeaderData();
            lblTechnician.Text = hi._technicianNameHeader;
            lblVersion.Text = hi._softwareVersionHeader;
            lblSerial.Text = hi._serialNumberHeader;
            lblModelName.Text = hi._modelNameHeader;
            lblCertificate.Text = hi._reportType;
            lblPlatform.Text = Utilities.cr.ReportMetalDetectionFields.Platform;
        }

        /// <summary>
        /// This method will initialize the screen.
        /// </summary>
        /// <param name="sender">The object firing this event.</param>
        /// <param name="e">The arguments.</param>
        private void ModSettings_Load(object sender, EventArgs e)
        {
            _isValidClosing = false;

            // Load sets the start order before any Next, so UpdateReport never sees the initial
            // -1.
            _startOrder = DetermineStartOrder();
        }

        /// <summary>
        /// This function will determine the next open start order 
        /// </summary>
        /// <returns></returns>
        private int DetermineStartOrder()
        {
            // The start order is computed only once. If it were computed again after this step's
            // entries were added, it would move past them, and a second Next would append new
            // entries instead of replacing them. With an empty report the start is 0.
            if (_startOrder == -1)
            {
                int largestOrder = -1;
                for (int i = 0; i < Utilities.cr.ReportMetalDetectionFields.MetalDetectionData.Count; i++)
                {
                    if ((Utilities.cr.ReportMetalDetectionFields.MetalDetectionData[i] as CertificateReport.ReportMetalDetectionData).Order > largestOrder)
                        largestOrder = (Utilities.cr.ReportMetalDetectionFields.MetalDetectionData[i] as CertificateReport.ReportMetalDetectionData).Order;
                }

                _startOrder = largestOrder + 1;
            }

            return _startOrder;
        }
        #endregion

        #endregion

        #endregion

        /// <summary>
        /// Card 1525 - This section will create the control arrays
        /// </summary>
        private void FillControlArrays()
        {
            caSetting[0] = lblSetting1;
            caSetting[1] = lblSetting2;
            caSetting[2] = lblSetting3;
            caSetting[3] = lblSetting4;
            caSetting[4] = lblSetting5;
            caSetting[5] = lblSetting6;
            caSetting[6] = lblSetting7;
            caSetting[7] = lblSetting8;
            caSetting[8] = lblSetting9;
            caSetting[9] = lblSetting10;

            caActualValue[0] = txtActualValue1;
            caActualValue[1] = txtActualValue2;
            caActualValue[2] = txtActualValue3;
            caActualValue[3] = txtActualValue4;
            caActualValue[4] = txtActualValue5;
            caActualValue[5] = txtActualValue6;
            caActualValue[6] = txtActualValue7;
            caActualValue[7] = txtActualValue8;
            caActualValue[8] = txtActualValue9;
            caActualValue[9] = txtActualValue10;

            caUnitOfMeasure[0] = ddlUnitOfMeasure1;
            caUnitOfMeasure[1] = ddlUnitOfMeasure2;
            caUnitOfMeasure[2] = ddlUnitOfMeasure3;
            caUnitOfMeasure[3] = ddlUnitOfMeasure4;
            caUnitOfMeasure[4] = ddlUnitOfMeasure5;
            caUnitOfMeasure[5] = ddlUnitOfMeasure6;
            caUnitOfMeasure[6] = ddlUnitOfMeasure7;
            caUnitOfMeasure[7] = ddlUnitOfMeasure8;
            caUnitOfMeasure[8] = ddlUnitOfMeasure9;
            caUnitOfMeasure[9] = ddlUnitOfMeasure10;

            caResult[0] = ddlResult1;
            caResult[1] = ddlResult2;
            caResult[2] = ddlResult3;
            caResult[3] = ddlResult4;
            caResult[4] = ddlResult5;
            caResult[5] = ddlResult6;
            caResult[6] = ddlResult7;
            caResult[7] = ddlResult8;
            caResult[8] = ddlResult9;
            caResult[9] = ddlResult10;

            caAcceptanceCriteria[0] = lblAcceptanceCriteria1;
            caAcceptanceCriteria[1] = lblAcceptanceCriteria2;
            caAcceptanceCriteria[2] = lblAcceptanceCriteria3;
            caAcceptanceCriteria[3] = lblAcceptanceCriteria4;
            caAcceptanceCriteria[4] = lblAcceptanceCriteria5;
            caAcceptanceCriteria[5] = lblAcceptanceCriteria6;
            caAcceptanceCriteria[6] = lblAcceptanceCriteria7;
            caAcceptanceCriteria[7] = lblAcceptanceCriteria8;
            caAcceptanceCriteria[8] = lblAcceptanceCriteria9;
            caAcceptanceCriteria[9] = lblAcceptanceCriteria10;
        }

        /// <summary>
        /// This function will configure the components on the screen using the settingID for the data.
        /// </summary>
        /// <param name="settingID"></param>
        private void ConfigureScreenComponents(int row, int settingID)
        {
            int i = row - 1;

            // A setting ID of 0 marks an unused row. Its texts are cleared so that ShiftControls
            // and UpdateReport see it as empty.
            if (settingID == 0)
            {
                caSetting[i].Visible = false;
                caSetting[i].Text = "";
                caActualValue[i].Visible = false;
                caUnitOfMeasure[i].Visible = false;
                caResult[i].Visible = false;
                caAcceptanceCriteria[i].Visible = false;
                caAcceptanceCriteria[i].Text = "";
                return;
            }

            Utilities.MetalDetectionSettings setting = Utilities.GetMetalDetectionSetting(settingID);

            // Row titles come from the string file using the key "TITLE_" followed by the setting
            // ID.
            caSetting[i].Text = getText("TITLE_" + Convert.ToString(setting.ID));
            caActualValue[i].Visible = setting.FreeText;
            // This stays true once any configured row takes free text; ShiftControls uses it to
            // show the Actual Value header.
            _ActualValue = _ActualValue || setting.FreeText;

            caUnitOfMeasure[i].Items.AddRange(setting.UnitOfMeasure.Split(','));

            // Split always returns at least one element, so a configured row gets at least one
            // unit item. A count of 0 occurs only on rows that received no items.
            if (caUnitOfMeasure[i].Items.Count == 0)
            {
                caUnitOfMeasure[i].Visible = false;
            }
            else if (caUnitOfMeasure[i].Items.Count == 1)
            {
                caUnitOfMeasure[i].SelectedIndex = 0;
                caUnitOfMeasure[i].Enabled = false;
            }

            // A pass/fail list ID other than 1 or 2 yields "", which becomes a single empty
            // choice.
            caResult[i].Items.AddRange(GetResultArray(setting.PassFailListID).Split(','));

            caAcceptanceCriteria[i].Text = getText(setting.AcceptanceCriteria);
            // The acceptance key is read as "NAME_n" and the part after the first underscore
            // becomes the ID; for example "NAME_7" gives 7. A key with no underscore or a
            // non-numeric part throws here. An empty key stores 0.
            _acceptanceID[i] = (setting.AcceptanceCriteria == "") ? 0 : Convert.ToInt32(setting.AcceptanceCriteria.Split('_')[1]);
            _settingID[i] = setting.ID;
        }

        /// <summary>
        /// This function will provide a comma delimited string of results for display.
        /// </summary>
        /// <param name="passFailListID"></param>
        /// <returns></returns>
        private string GetResultArray(int passFailListID)
        {
            switch (passFailListID)
            {
                case 1:
                    // List 1 offers five choices and list 2 offers four. The trailing "N/A" is a
                    // literal and is not looked up in the string file.
                    return getText("TEXT_PASS") + "," + getText("TEXT_FAIL") + "," + getText("TEXT_ADJUSTED") + "," + getText("TEXT_NOTTESTED") + ",N/A";
                case 2:
                    return getText("TEXT_CHECKED") + "," + getText("TEXT_ADJUSTED") + "," + getText("TEXT_FAIL") + ",N/A";
            }

            return "";
        }
    }
}
