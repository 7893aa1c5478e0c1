/*
 * Runs a Windows Forms screen for managing cert cases and the test equipment stored in each one.
 * On Load it places the window, fills the technician, version and equipment-type controls, and
 * then calls RefreshCertCases. That method binds the case combo with the default case tagged "
 * (Default)", which in turn reloads the equipment combo. Creating or editing hides this form and
 * opens the Equipment dialog modally, then rebuilds both lists. Deleting picks the
 * TitratorEquipment class that matches the selected type string. Combo text such as "Type -
 * Serial" is parsed back by the Get... helpers, and _refreshCertCaseName carries the selected case
 * across a dialog so it can be selected again afterwards.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Core;
using DataAccess;

namespace Titrator
{
    /// <summary>
    /// The combo texts are the only record of what is selected; no ids are kept, so every action
    /// rebuilds its keys from the displayed strings.
    /// </summary>
    public class EquipmentSetup : System.Windows.Forms.Form
    {
        #region Variabes
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblTechnician;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.ComboBox ddlCertCases;
        private System.Windows.Forms.Label lblCertCases;
        private System.Windows.Forms.Label lblTestEquipment;
        private System.Windows.Forms.ComboBox ddlTestEquipment;
        private System.Windows.Forms.Label lblNewCase;
        private System.Windows.Forms.Label lblDeleteCase;
        private System.Windows.Forms.Label lblNewEquipment;
        private System.Windows.Forms.Label lblDeleteEquipment;
        private System.Windows.Forms.Label lblEditEquipment;
        private System.Windows.Forms.ListBox lstEquipment;
        private System.Windows.Forms.Label lblOK;
        private System.Windows.Forms.Label lblDefault;
        private System.Windows.Forms.Label btnClose;
        private System.Windows.Forms.Label lblExport;
        private System.Windows.Forms.Label lblImport;
        #endregion

        /// <summary>
        /// Only designer setup and localized captions happen here; data loading waits for
        /// EquipmentSetup_Load.
        /// </summary>
        public EquipmentSetup()
        {
            InitializeComponent();
            DisplayStrings();
        }

        #region Buttons
        /// <summary>
        /// Only reveals the type list; the Equipment dialog opens when a type is picked, through
        /// lstEquipment_SelectedIndexChanged or lblOK_Click.
        /// </summary>
        private void lblNewEquipment_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblNewEquipment, Utilities.ButtonType.Select);
            lstEquipment.Visible = true;
        }

        /// <summary>
        /// Opens the Equipment dialog for the type chosen in lstEquipment, filed under the current
        /// case; with no type chosen it just returns.
        /// </summary>
        private void lblOK_Click(object sender, System.EventArgs e)
        {
            // Verify a selection has been made.
            Utilities.LblFlash(lblOK, Utilities.ButtonType.Select);
            if (lstEquipment.SelectedIndex == -1)
            {
                return;
            }
            lblOK.Visible = false;
            lstEquipment.Visible = false;

            // Show the form to create new equipment.
            Equipment newEquip = new Equipment(lstEquipment.SelectedItem.ToString(), GetSelectedCertCaseName());
            // ShowDialog blocks until the dialog closes, so the refresh and Show below run only
            // after the user is done there.
            this.Hide();
            lstEquipment.ClearSelected();
            newEquip.ShowDialog();

            // Refresh the list of Cert Cases and Test Equipment.
            this.RefreshCertCases();
            this.Show();
        }

        /// <summary>
        /// Opens the Equipment dialog in cert case mode with an empty case name, then rebuilds the
        /// lists so a newly saved case appears.
        /// </summary>
        private void lblNewCase_Click(object sender, System.EventArgs e)
        {
            // Show the form to create new equipment.
            Utilities.LblFlash(lblNewCase, Utilities.ButtonType.Select);
            this.Hide();
            Equipment newEquip = new Equipment(Utils.getText("TEXT_CERTCASE"), "");
            newEquip.ShowDialog();
            this.Show();

            // Refresh the list of Cert Cases and Test Equipment.
            this.RefreshCertCases();
        }

        /// <summary>
        /// Also fires when RefreshCertCases rebinds the combo, so the equipment list follows any
        /// change of case.
        /// </summary>
        private void ddlCertCases_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Refresh the test equipment in this cert case.
            this.RefreshEquipment();
        }

        /// <summary>
        /// Edit needs non-empty equipment text; otherwise the type and serial parsing below has
        /// nothing to work on.
        /// </summary>
        private void lblEditEquipment_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblEditEquipment, Utilities.ButtonType.Select);
            if (ddlTestEquipment.Text.Trim() == "")
            {
                return;
            }

            string serial = GetSelectedEquipmentSerial();
            string type = GetSelectedEquipmentType();
            // The current case text, including any " (Default)" suffix, is saved so that
            // RefreshCertCases can select the same item after the dialog closes.
            _refreshCertCaseName = this.ddlCertCases.Text;
            Equipment editEquip = new Equipment(type, GetSelectedCertCaseName(), serial);
            this.Hide();
            editEquip.ShowDialog();
            this.RefreshCertCases();
            this.Show();
        }

        /// <summary>
        /// A case can be deleted only when its equipment combo is empty; ddlTestEquipment always
        /// shows the current case's equipment.
        /// </summary>
        private void lblDeleteCase_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblDeleteCase, Utilities.ButtonType.Select);
            if (ddlTestEquipment.Items.Count > 0)
            {
                MessageBox.Show(Utils.getText("MSG_DELETE_BODY"), Utils.getText("MSG_DELETE_HEAD"));
                return;
            }
            if (MessageBox.Show(Utils.getText("MSG_DELETE_CBODY"), Utils.getText("MSG_DELETE_CHEAD"),
                MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                TitratorEquipment.CertCase tc = new TitratorEquipment.CertCase();
                // The case is identified by its bare name, without the display suffix.
                tc.SerialNumber = this.GetSelectedCertCaseName();
                tc.Delete();
                this.RefreshCertCases();
            }
        }

        /// <summary>
        /// After a Yes, the long type name is matched to its storage class, which is then deleted
        /// by key. Burette, TestUnit, KFResistor and mVSensorResistor are keyed by SerialNumber;
        /// the others use CertificateNumber. An empty or unmatched type deletes nothing, but the
        /// list is still refreshed.
        /// </summary>
        private void lblDeleteEquipment_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblDeleteEquipment, Utilities.ButtonType.Select);
            if (MessageBox.Show(Utils.getText("MSG_DELETE_EBODY"), Utils.getText("MSG_DELETE_CHEAD"),
                MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }

            // Both values come from the same combo text; an empty selection gives "" for each.
            string serial = GetSelectedEquipmentSerial();
            string type = GetSelectedEquipmentType();
            if (type == Utils.getText("TEXT_BALANCE"))
            {
                TitratorEquipment.Balance tEquipment = new TitratorEquipment.Balance();
                tEquipment.CertificateNumber = serial;
                tEquipment.Delete();
            }
            else if (type == Utils.getText("TEXT_REFBURETTE"))
            {
                TitratorEquipment.Burette tEquipment = new TitratorEquipment.Burette();
                tEquipment.SerialNumber = serial;
                tEquipment.Delete();
            }
            else if (type == Utils.getText("TEXT_DIGTEMPSYS"))
            {
                TitratorEquipment.DigTempMeas tEquipment = new TitratorEquipment.DigTempMeas();
                tEquipment.CertificateNumber = serial;
                tEquipment.Delete();
            }
            else if (type == Utils.getText("TEXT_ELECTRODETESTER"))
            {
                TitratorEquipment.Electrode tEquipment = new TitratorEquipment.Electrode();
                tEquipment.CertificateNumber = serial;
                tEquipment.Delete();
            }
            else if (type == Utils.getText("TEXT_IVCALIBRATIONRES"))
            {
                TitratorEquipment.IVCalibrator tEquipment = new TitratorEquipment.IVCalibrator();
                tEquipment.CertificateNumber = serial;
                tEquipment.Delete();
            }
            else if (type == Utils.getText("TEXT_MICROMETER"))
            {
                TitratorEquipment.Micrometer tEquipment = new TitratorEquipment.Micrometer();
                tEquipment.CertificateNumber = serial;
                tEquipment.Delete();
            }
            else if (type == Utils.getText("TEXT_REFERENCERESISTOR"))
            {
                TitratorEquipment.RefResistor tEquipment = new TitratorEquipment.RefResistor();
                tEquipment.CertificateNumber = serial;
                tEquipment.Delete();
            }
            else if (type == Utils.getText("TEXT_TXCONDKIT"))
            {
                TitratorEquipment.Tx tEquipment = new TitratorEquipment.Tx();
                tEquipment.CertificateNumber = serial;
                tEquipment.Delete();
            }
            else if (type == Utils.getText("TEXT_DIGVOLTMETER"))
            {
                TitratorEquipment.Voltmeter tEquipment = new TitratorEquipment.Voltmeter();
                tEquipment.CertificateNumber = serial;
                tEquipment.Delete();
            }
            else if (type == Utils.getText("TEXT_TESTUNIT"))
            {
                TitratorEquipment.TestUnit tEquipment = new TitratorEquipment.TestUnit();
                tEquipment.SerialNumber = serial;
                tEquipment.Delete();
            }
            else if (type == Utils.getText("TEXT_TRIMMINGRESISTOR"))
            {
                TitratorEquipment.TrimResistor tEquipment = new TitratorEquipment.TrimResistor();
                tEquipment.CertificateNumber = serial;
                tEquipment.Delete();
            }
            else if (type == Utils.getText("TEXT_KFRESISTOR"))
            {
                TitratorEquipment.KFResistor tEquipment = new TitratorEquipment.KFResistor();
                tEquipment.SerialNumber = serial;
                tEquipment.Delete();
            }
            else if (type == Utils.getText("TEXT_MVSENSORRESISTOR"))
            {
                TitratorEquipment.mVSensorResistor tEquipment = new TitratorEquipment.mVSensorResistor();
                tEquipment.SerialNumber = serial;
                tEquipment.Delete();
            }
            // Only the equipment list is rebuilt; the case list does not change when equipment is
            // deleted.
            this.RefreshEquipment();
        }
        #endregion

        #region ListBox Controls
        /// <summary>
        /// Choosing a type opens the Equipment dialog straight away, so the OK label is not needed
        /// on this path.
        /// </summary>
        private void lstEquipment_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Verify a selection has been made.
            if (lstEquipment.SelectedIndex == -1)
            {
                // The -1 case also absorbs the second event raised by ClearSelected below.
                return;
            }
            lblOK.Visible = false;
            lstEquipment.Visible = false;

            // Show the form to create new equipment.
            Equipment newEquip = new Equipment(lstEquipment.SelectedItem.ToString(), GetSelectedCertCaseName());
            this.Hide();
            // ClearSelected raises this handler again with SelectedIndex -1; the early return
            // above stops that call from opening a second dialog.
            lstEquipment.ClearSelected();
            // Saved so that RefreshCertCases can select this case again after the dialog closes.
            _refreshCertCaseName = this.ddlCertCases.Text;
            newEquip.ShowDialog();

            // Refresh the list of Cert Cases and Test Equipment.
            this.RefreshCertCases();
            this.Show();
        }
        #endregion



        /// <summary>
        /// Strips the display marker, so "CC-100 (Default)" gives "CC-100". Empty text returns
        /// early because splitting "" with RemoveEmptyEntries gives an empty array, and then [0]
        /// would throw.
        /// </summary>
        private string GetSelectedCertCaseName()
        {
            if (ddlCertCases.Text == "")
            {
                return "";
            }

            return (ddlCertCases.Text.Split(new string[] { " (Default)" },
                StringSplitOptions.RemoveEmptyEntries)[0]);
        }

        /// <summary>
        /// Returns everything after the first " - ". For "Balance - 12345", IndexOf is 7, so
        /// Substring(10, 15 - 7 - 3 = 5) gives "12345".
        /// </summary>
        private string GetSelectedEquipmentSerial()
        {
            if (ddlTestEquipment.Text == "")
            {
                return "";
            }
            return this.ddlTestEquipment.Text.Substring(ddlTestEquipment.Text.IndexOf(" - ") + 3,
                ddlTestEquipment.Text.Length - ddlTestEquipment.Text.IndexOf(" - ") - 3);
        }

        /// <summary>
        /// The combo shows short localized names from LocalizeEquipment. This maps each prefix
        /// before " - " to the long name used in lstEquipment and in the delete chain, and some
        /// names map to themselves. The text must contain " - "; an unknown prefix returns "".
        /// </summary>
        private string GetSelectedEquipmentType()
        {
            if (ddlTestEquipment.Text == "")
            {
                return "";
            }
            string type = ddlTestEquipment.Text.Substring(0, ddlTestEquipment.Text.IndexOf(" - "));
            if (type == Utils.getText("TEXT_BALANCE"))
            {
                return Utils.getText("TEXT_BALANCE");
            }
            else if (type == Utils.getText("TEXT_BURETTE"))
            {
                return Utils.getText("TEXT_REFBURETTE");
            }
            else if (type == Utils.getText("TEXT_DIGITALTEMP"))
            {
                return Utils.getText("TEXT_DIGTEMPSYS");
            }
            else if (type == Utils.getText("TEXT_ELECTRODE"))
            {
                return Utils.getText("TEXT_ELECTRODETESTER");
            }
            else if (type == Utils.getText("TEXT_IVCALIBRATOR"))
            {
                return Utils.getText("TEXT_IVCALIBRATIONRES");
            }
            else if (type == Utils.getText("TEXT_MICROMETER"))
            {
                return Utils.getText("TEXT_MICROMETER");
            }
            else if (type == Utils.getText("TEXT_REFERENCERESISTOR"))
            {
                return Utils.getText("TEXT_REFERENCERESISTOR");
            }
            else if (type == Utils.getText("TEXT_TRIMRESISTOR"))
            {
                return Utils.getText("TEXT_TRIMMINGRESISTOR");
            }
            else if (type == Utils.getText("TEXT_TXCOND"))
            {
                return Utils.getText("TEXT_TXCONDKIT");
            }
            else if (type == Utils.getText("TEXT_VOLTMETER"))
            {
                return Utils.getText("TEXT_DIGVOLTMETER");
            }
            else if (type == Utils.getText("TEXT_TESTUNIT"))
            {
                return Utils.getText("TEXT_TESTUNIT");
            }
            else if (type == Utils.getText("TEXT_KFRESISTOR"))
            {
                return Utils.getText("TEXT_KFRESISTOR");
            }
            else if (type == Utils.getText("TEXT_MVSENSORRESISTOR"))
            {
                return Utils.getText("TEXT_MVSENSORRESISTOR");
            }
            return "";
        }

        #region Local Methods

        /// <summary>
        /// Set just before a dialog opens; read and cleared by RefreshCertCases.
        /// </summary>
        private string _refreshCertCaseName = "";  // Used when a value is being passed to and from the equipment form.

        /// <summary>
        /// Load data into the controls on the form.
        /// </summary>
        private void InitData()
        {
            // Get the current technician.
            Technician tmpTech = Technician.getTechnician(Utilities.GetTechnicianID());
            // Called from Load. The Items.Count check below stops a repeat call from adding the
            // type list twice.
            lblTechnician.Text = tmpTech.FirstName + " " + tmpTech.LastName;

            // Get the software version.
            this.lblVersion.Text = Utilities.GetSoftwareVersion();

            // Add test equipment to the listbox.
            if (lstEquipment.Items.Count == 0)
            {
                // Populate the listbox with test equipment.
                lstEquipment.Items.Add(Utils.getText("TEXT_BALANCE"));
                // These 13 long names are the strings that GetSelectedEquipmentType returns, that
                // the delete chain compares against and that are passed to the Equipment dialog,
                // so a new type needs entries in all of those places.
                lstEquipment.Items.Add(Utils.getText("TEXT_REFBURETTE"));
                lstEquipment.Items.Add(Utils.getText("TEXT_REFERENCERESISTOR"));
                lstEquipment.Items.Add(Utils.getText("TEXT_TRIMMINGRESISTOR"));
                lstEquipment.Items.Add(Utils.getText("TEXT_IVCALIBRATIONRES"));
                lstEquipment.Items.Add(Utils.getText("TEXT_DIGVOLTMETER"));
                lstEquipment.Items.Add(Utils.getText("TEXT_MICROMETER"));
                lstEquipment.Items.Add(Utils.getText("TEXT_ELECTRODETESTER"));
                lstEquipment.Items.Add(Utils.getText("TEXT_DIGTEMPSYS"));
                lstEquipment.Items.Add(Utils.getText("TEXT_TXCONDKIT"));
                lstEquipment.Items.Add(Utils.getText("TEXT_TESTUNIT"));
                lstEquipment.Items.Add(Utils.getText("TEXT_KFRESISTOR"));
                lstEquipment.Items.Add(Utils.getText("TEXT_MVSENSORRESISTOR"));
            }
        }

        /// <summary>
        /// Refresh the list of Cert Cases.
        /// </summary>
        private void RefreshCertCases()
        {
            // Case names as stored; the array is changed in place before binding.
            string[] eqList = TitratorEquipment.GetCertCaseList();

            // Add "(Default)" to the default.
            string defaultname = TitratorEquipment.GetDefaultCertCase().SerialNumber;
            // Every entry equal to the default case's SerialNumber gets " (Default)" appended;
            // "CC-7" becomes "CC-7 (Default)". GetSelectedCertCaseName and lblDefault_Click rely
            // on this suffix.
            for (int i = 0; i < eqList.Length; i++)
            {
                if (eqList[i] == defaultname)
                {
                    eqList[i] = eqList[i] + " (Default)";
                }
            }
            // A new DataSource resets the selection and can raise SelectedIndexChanged, which
            // reloads the equipment.
            this.ddlCertCases.DataSource = eqList;
            // Reloads the equipment even when binding raised no selection event, for example when
            // the list is empty.
            this.RefreshEquipment();
            if (_refreshCertCaseName != "")
            {
                // Matches by the full display text, so the saved value must include any "
                // (Default)" suffix; the value is cleared so later refreshes do not reuse it.
                this.ddlCertCases.SelectedItem = _refreshCertCaseName;
                _refreshCertCaseName = "";
            }

            // Export is offered only while at least one case is listed.
            this.lblExport.Visible = (ddlCertCases.Text != "");
        }

        /// <summary>
        /// Refresh the controls on the page.
        /// </summary>
        private void RefreshEquipment()
        {
            // Get the equipment in this cert case.
            ddlTestEquipment.DataSource = Utils.LocalizeEquipment(
                TitratorEquipment.GetEquipmentList(GetSelectedCertCaseName()));
        }

        /// <summary>
        /// Display the text for all the labels and buttons on the screen.
        /// </summary>
        private void DisplayStrings()
        {
            // Every caption comes from a localized key and replaces the designer text; both New
            // buttons share BTN_NEW and both Delete buttons share BTN_DELETE.
            lblCertCases.Text = Utils.getText("ES_CC");
            lblTestEquipment.Text = Utils.getText("ES_TE");
            lblNewCase.Text = Utils.getText("BTN_NEW");
            lblNewEquipment.Text = Utils.getText("BTN_NEW");
            lblDeleteCase.Text = Utils.getText("BTN_DELETE");
            lblDeleteEquipment.Text = Utils.getText("BTN_DELETE");
            lblEditEquipment.Text = Utils.getText("BTN_EDIT");
            lblDefault.Text = Utils.getText("BTN_MDC");
            this.lblOK.Text = Utils.getText("BTN_OK");
            this.btnClose.Text = Utils.getText("BTN_CS");
            this.lblImport.Text = Utils.getText("LBL_IMPORT");
            this.lblExport.Text = Utils.getText("LBL_EXPORT");
        }
        #endregion

        #region System Generated Code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EquipmentSetup));
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.ddlCertCases = new System.Windows.Forms.ComboBox();
            this.lblCertCases = new System.Windows.Forms.Label();
            this.lblTestEquipment = new System.Windows.Forms.Label();
            this.ddlTestEquipment = new System.Windows.Forms.ComboBox();
            this.lblNewCase = new System.Windows.Forms.Label();
            this.lblDeleteCase = new System.Windows.Forms.Label();
            this.lblNewEquipment = new System.Windows.Forms.Label();
            this.lblDeleteEquipment = new System.Windows.Forms.Label();
            this.lblEditEquipment = new System.Windows.Forms.Label();
            this.lstEquipment = new System.Windows.Forms.ListBox();
            this.lblOK = new System.Windows.Forms.Label();
            this.lblDefault = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Label();
            this.lblExport = new System.Windows.Forms.Label();
            this.lblImport = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(64, 538);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(199, 23);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 63;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(40, 520);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(740, 13);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 62;
            this.pictureBox1.TabStop = false;
            // 
            // lblTechnician
            // 
            this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTechnician.Location = new System.Drawing.Point(560, 488);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 61;
            this.lblTechnician.Text = "Sam Sample";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblVersion.Location = new System.Drawing.Point(432, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(328, 16);
            this.lblVersion.TabIndex = 60;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ddlCertCases
            // 
            this.ddlCertCases.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlCertCases.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlCertCases.FormattingEnabled = true;
            this.ddlCertCases.Location = new System.Drawing.Point(40, 109);
            this.ddlCertCases.Name = "ddlCertCases";
            this.ddlCertCases.Size = new System.Drawing.Size(278, 26);
            this.ddlCertCases.TabIndex = 64;
            this.ddlCertCases.SelectedIndexChanged += new System.EventHandler(this.ddlCertCases_SelectedIndexChanged);
            // 
            // lblCertCases
            // 
            this.lblCertCases.AutoSize = true;
            this.lblCertCases.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertCases.Location = new System.Drawing.Point(36, 82);
            this.lblCertCases.Name = "lblCertCases";
            this.lblCertCases.Size = new System.Drawing.Size(101, 22);
            this.lblCertCases.TabIndex = 65;
            this.lblCertCases.Text = "Certi-Case";
            // 
            // lblTestEquipment
            // 
            this.lblTestEquipment.AutoSize = true;
            this.lblTestEquipment.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestEquipment.Location = new System.Drawing.Point(36, 145);
            this.lblTestEquipment.Name = "lblTestEquipment";
            this.lblTestEquipment.Size = new System.Drawing.Size(144, 22);
            this.lblTestEquipment.TabIndex = 67;
            this.lblTestEquipment.Text = "Test Equipment\r\n";
            // 
            // ddlTestEquipment
            // 
            this.ddlTestEquipment.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlTestEquipment.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ddlTestEquipment.FormattingEnabled = true;
            this.ddlTestEquipment.Location = new System.Drawing.Point(40, 172);
            this.ddlTestEquipment.Name = "ddlTestEquipment";
            this.ddlTestEquipment.Size = new System.Drawing.Size(278, 26);
            this.ddlTestEquipment.TabIndex = 66;
            // 
            // lblNewCase
            // 
            this.lblNewCase.Image = ((System.Drawing.Image)(resources.GetObject("lblNewCase.Image")));
            this.lblNewCase.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNewCase.Location = new System.Drawing.Point(324, 109);
            this.lblNewCase.Name = "lblNewCase";
            this.lblNewCase.Size = new System.Drawing.Size(93, 23);
            this.lblNewCase.TabIndex = 68;
            this.lblNewCase.Text = "New";
            this.lblNewCase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNewCase.Click += new System.EventHandler(this.lblNewCase_Click);
            // 
            // lblDeleteCase
            // 
            this.lblDeleteCase.Image = ((System.Drawing.Image)(resources.GetObject("lblDeleteCase.Image")));
            this.lblDeleteCase.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDeleteCase.Location = new System.Drawing.Point(423, 109);
            this.lblDeleteCase.Name = "lblDeleteCase";
            this.lblDeleteCase.Size = new System.Drawing.Size(93, 23);
            this.lblDeleteCase.TabIndex = 69;
            this.lblDeleteCase.Text = "Delete";
            this.lblDeleteCase.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDeleteCase.Click += new System.EventHandler(this.lblDeleteCase_Click);
            // 
            // lblNewEquipment
            // 
            this.lblNewEquipment.Image = ((System.Drawing.Image)(resources.GetObject("lblNewEquipment.Image")));
            this.lblNewEquipment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNewEquipment.Location = new System.Drawing.Point(324, 172);
            this.lblNewEquipment.Name = "lblNewEquipment";
            this.lblNewEquipment.Size = new System.Drawing.Size(93, 23);
            this.lblNewEquipment.TabIndex = 70;
            this.lblNewEquipment.Text = "New";
            this.lblNewEquipment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNewEquipment.Click += new System.EventHandler(this.lblNewEquipment_Click);
            // 
            // lblDeleteEquipment
            // 
            this.lblDeleteEquipment.Image = ((System.Drawing.Image)(resources.GetObject("lblDeleteEquipment.Image")));
            this.lblDeleteEquipment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDeleteEquipment.Location = new System.Drawing.Point(423, 172);
            this.lblDeleteEquipment.Name = "lblDeleteEquipment";
            this.lblDeleteEquipment.Size = new System.Drawing.Size(93, 23);
            this.lblDeleteEquipment.TabIndex = 71;
            this.lblDeleteEquipment.Text = "Delete";
            this.lblDeleteEquipment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDeleteEquipment.Click += new System.EventHandler(this.lblDeleteEquipment_Click);
            // 
            // lblEditEquipment
            // 
            this.lblEditEquipment.Image = ((System.Drawing.Image)(resources.GetObject("lblEditEquipment.Image")));
            this.lblEditEquipment.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblEditEquipment.Location = new System.Drawing.Point(522, 172);
            this.lblEditEquipment.Name = "lblEditEquipment";
            this.lblEditEquipment.Size = new System.Drawing.Size(93, 23);
            this.lblEditEquipment.TabIndex = 72;
            this.lblEditEquipment.Text = "Edit";
            this.lblEditEquipment.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEditEquipment.Click += new System.EventHandler(this.lblEditEquipment_Click);
            // 
            // lstEquipment
            // 
            this.lstEquipment.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstEquipment.FormattingEnabled = true;
            this.lstEquipment.ItemHeight = 17;
            this.lstEquipment.Location = new System.Drawing.Point(327, 198);
            this.lstEquipment.Name = "lstEquipment";
            this.lstEquipment.Size = new System.Drawing.Size(379, 225);
            this.lstEquipment.TabIndex = 73;
            this.lstEquipment.Visible = false;
            this.lstEquipment.SelectedIndexChanged += new System.EventHandler(this.lstEquipment_SelectedIndexChanged);
            // 
            // lblOK
            // 
            this.lblOK.Image = ((System.Drawing.Image)(resources.GetObject("lblOK.Image")));
            this.lblOK.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblOK.Location = new System.Drawing.Point(324, 426);
            this.lblOK.Name = "lblOK";
            this.lblOK.Size = new System.Drawing.Size(93, 23);
            this.lblOK.TabIndex = 74;
            this.lblOK.Text = "OK";
            this.lblOK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblOK.Visible = false;
            this.lblOK.Click += new System.EventHandler(this.lblOK_Click);
            // 
            // lblDefault
            // 
            this.lblDefault.Image = ((System.Drawing.Image)(resources.GetObject("lblDefault.Image")));
            this.lblDefault.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDefault.Location = new System.Drawing.Point(522, 109);
            this.lblDefault.Name = "lblDefault";
            this.lblDefault.Size = new System.Drawing.Size(128, 23);
            this.lblDefault.TabIndex = 654;
            this.lblDefault.Text = "Make Default Case";
            this.lblDefault.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDefault.Click += new System.EventHandler(this.lblDefault_Click);
            // 
            // btnClose
            // 
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnClose.Location = new System.Drawing.Point(632, 456);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(128, 23);
            this.btnClose.TabIndex = 655;
            this.btnClose.Text = "&Close Screen";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblExport
            // 
            this.lblExport.Image = ((System.Drawing.Image)(resources.GetObject("lblExport.Image")));
            this.lblExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblExport.Location = new System.Drawing.Point(37, 213);
            this.lblExport.Name = "lblExport";
            this.lblExport.Size = new System.Drawing.Size(93, 23);
            this.lblExport.TabIndex = 657;
            this.lblExport.Text = "Export";
            this.lblExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblExport.Visible = false;
            this.lblExport.Click += new System.EventHandler(this.lblExport_Click);
            // 
            // lblImport
            // 
            this.lblImport.Image = ((System.Drawing.Image)(resources.GetObject("lblImport.Image")));
            this.lblImport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblImport.Location = new System.Drawing.Point(126, 213);
            this.lblImport.Name = "lblImport";
            this.lblImport.Size = new System.Drawing.Size(93, 23);
            this.lblImport.TabIndex = 656;
            this.lblImport.Text = "Import";
            this.lblImport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImport.Visible = false;
            this.lblImport.Click += new System.EventHandler(this.lblImport_Click);
            // 
            // EquipmentSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.lblExport);
            this.Controls.Add(this.lblImport);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblDefault);
            this.Controls.Add(this.lblOK);
            this.Controls.Add(this.lstEquipment);
            this.Controls.Add(this.lblEditEquipment);
            this.Controls.Add(this.lblDeleteEquipment);
            this.Controls.Add(this.lblNewEquipment);
            this.Controls.Add(this.lblDeleteCase);
            this.Controls.Add(this.lblNewCase);
            this.Controls.Add(this.lblTestEquipment);
            this.Controls.Add(this.ddlTestEquipment);
            this.Controls.Add(this.lblCertCases);
            this.Controls.Add(this.ddlCertCases);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "EquipmentSetup";
            this.Text = "ObdaNex";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EquipmentSetup_KeyDown);
            this.Load += new System.EventHandler(this.EquipmentSetup_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region Events

        /// <summary>
        /// Restores the window position kept in Utilities, then loads the static data before the
        /// case list, which also fills the equipment list.
        /// </summary>
        private void EquipmentSetup_Load(object sender, System.EventArgs e)
        {
            Top = Utilities.top;
            Left = Utilities.left;
            InitData();
            RefreshCertCases();
            // Import is offered only when TitratorEquipment.dat exists in the local directory.
            lblImport.Visible = System.IO.File.Exists(Utilities.GetLocalDirectory() + "/TitratorEquipment.dat");
        }

        #endregion

        #region Button Events

        /// <summary>
        /// Moves the default flag to the selected case: first the case currently tagged is saved
        /// with Default false, then the selected case is saved with Default true, and the rebuild
        /// moves the suffix. Because clearing comes first, choosing the current default leaves it
        /// set.
        /// </summary>
        private void lblDefault_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblDefault, Utilities.ButtonType.Control);

            // get the name of the default certcase
            for (int i = 0; i < this.ddlCertCases.Items.Count; i++)
            {
                // Finds the tagged entry by its marker, then splits the marker off to get the
                // stored name.
                if (((string)ddlCertCases.Items[i]).Contains("(Default)"))
                {
                    TitratorEquipment.CertCase tmpCertCase = TitratorEquipment.GetCertCase(((string)this.ddlCertCases.Items[i]).Split(new string[] {
                        " (Default)"}, StringSplitOptions.RemoveEmptyEntries)[0]);
                    tmpCertCase.Default = false;
                    tmpCertCase.AddUpdate();
                    break;
                }
            }

            // Reads the selected case from the combo, sets Default and saves it through AddUpdate.
            for (int i = 0; i < this.ddlCertCases.Items.Count; i++)
            {
                TitratorEquipment.CertCase tmpCertCase = TitratorEquipment.GetCertCase(this.GetSelectedCertCaseName());
                tmpCertCase.Default = true;
                tmpCertCase.AddUpdate();
            }
            RefreshCertCases();
        }

        /// <summary>
        /// Passes the current position to Utilities before closing.
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(btnClose, Utilities.ButtonType.Control);
            Utilities.UpdateScreenPosition(Top, Left);
            Close();
        }
        #endregion

        #region Form Key Events

        /// <summary>
        /// Alt+C works as the Close shortcut; KeyPreview is set in InitializeComponent, so the form
        /// receives key presses before its controls do.
        /// </summary>
        private void EquipmentSetup_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.C:
                    if (e.Alt)
                    {
                        btnClose_Click(sender, e);
                    }
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Exports the stored equipment data and then shows the localized success message.
        /// </summary>
        private void lblExport_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblExport, Utilities.ButtonType.Select);
            TitratorEquipment.ExportEquipment();
            MessageBox.Show(Utils.getText("TEXT_EXPORTSUCCESS"));
        }

        /// <summary>
        /// After an import both lists are rebuilt from storage, so new cases and equipment appear
        /// at once.
        /// </summary>
        private void lblImport_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblImport, Utilities.ButtonType.Select);
            TitratorEquipment.ImportEquipment();
            RefreshCertCases();
            RefreshEquipment();
            MessageBox.Show(Utils.getText("TEXT_EXPORTSUCCESS"));
        }
    }
}
