/*
 * Shows a checklist of steps for one or two tests, takes a Pass, Fail or N/A answer for each step
 * from a drop-down, and writes the answers into the shared certificate report. The constructor
 * fills three static tables if they are empty: step descriptions, test headers and UI strings.
 * ConfigureScreen then reads an integer list of header and step IDs, and PopulateControlArrays
 * maps the designer controls into slot arrays, either one eleven-step layout or two five-step
 * groups. Slots that get a step ID are filled with looked-up text and shown. Next checks that
 * every shown step has an answer, writes one report row per step through UpdateReport, and hides
 * the form with DialogResult.OK. Back, Cancel and the window's close box set other results or
 * prompt first, with _isValidClosing deciding whether closing needs confirmation.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Globalization;

using DataAccess;

namespace Core.Thermal
{
    /// <summary>
    /// A form that the caller constructs with the ID list and then reads through DialogResult after
    /// the form hides: OK for Next, No for Back and Cancel for a confirmed cancel.
    /// </summary>
    public class ModThermalSetup : Form
    {
        /// <summary>
        /// Maps a step ID, stored as a trimmed string key such as "101", to the step description
        /// shown in a step label.
        /// </summary>
        private static Hashtable _stepHash = new Hashtable();
        /// <summary>
        /// Maps a header ID, as a string key, to the heading text shown above a group of steps.
        /// </summary>
        private static Hashtable _headerHash = new Hashtable();
        /// <summary>
        /// Holds this screen's localized texts by key, such as "FONT" or "CBO_PASS". LoadStrings
        /// replaces the whole table, while the other two tables are filled in place.
        /// </summary>
        private static Hashtable _stringHash = new Hashtable();
        
        /// <summary>
        /// The number of step slots in the single-test layout. It is also the starting length of
        /// the four slot arrays below.
        /// </summary>
        private const int MAX_STEPS = 11;
        /// <summary>
        /// The number of step slots in each group of the two-test layout.
        /// </summary>
        private const int MAX_STEPS_2_TESTS = 5;
        /// <summary>
        /// Selector for LoadHeaderIDLookupTable that picks the step description file.
        /// </summary>
        private const int LOOKUP_STEPS = 0;
        /// <summary>
        /// Selector for LoadHeaderIDLookupTable that picks the header text file.
        /// </summary>
        private const int LOOKUP_LABELS = 1;
        /// <summary>
        /// Base file name. At load time it is prefixed with the three-letter language code.
        /// </summary>
        private const string STEP_DAT_FILE = "ThermalSteps.dat";
        private const string HEADER_DAT_FILE = "ThermalHeaders.dat";


        private Label lblCertificate;
        private Label lblTechnician;
        private Label lblVersion;
        private Label lblModelName;
        private Label lblSerial;
        private Label label55;
        private Panel pnlHide;
        private Label label5;
        private Panel pnlHide2;
        private Panel grp2Tests1;
        private Label lbl2Tests1Step_1;
        private ComboBox cbo1Tests1Result_1;
        private ComboBox cbo1Tests1Result_5;
        private Label lbl2Tests1Step_5;
        private ComboBox cbo1Tests1Result_4;
        private Label lbl2Tests1Step_4;
        private ComboBox cbo1Tests1Result_3;
        private Label lbl2Tests1Step_3;
        private ComboBox cbo1Tests1Result_2;
        private Label lbl2Tests1Step_2;
        private Label lblSave;
        private Label lblBack;
        private Label lblNext;
        private Label lblCancel;
        private Panel grp2Tests2;
        private Label lbl2Tests2Step_5;
        private Label lbl2Tests2Step_4;
        private Label lbl2Tests2Step_3;
        private Label lbl2Tests2Step_2;
        private Label lbl2Tests2Step_1;
        /// <summary>
        /// Slot arrays: index i holds the label for step i+1 of the first or second test.
        /// PopulateControlArrays fills them, and in two-test mode it replaces them with five-slot
        /// arrays.
        /// </summary>
        private Label[] lblSteps1 = new Label[MAX_STEPS];
        private Label[] lblSteps2 = new Label[MAX_STEPS];
        private ComboBox cbo1Tests1Result_6;
        private ComboBox cbo1Tests1Result_7;
        private ComboBox cbo1Tests1Result_11;
        private ComboBox cbo1Tests1Result_8;
        private ComboBox cbo1Tests1Result_9;
        private ComboBox cbo1Tests1Result_10;
        /// <summary>
        /// The answer combos that pair with lblSteps1 and lblSteps2 slot by slot. In single-test
        /// mode cboResults2 keeps eleven null slots.
        /// </summary>
        private ComboBox[] cboResults1 = new ComboBox[MAX_STEPS];
        private ComboBox[] cboResults2 = new ComboBox[MAX_STEPS];
        /// <summary>
        /// The step ID shown in each slot, kept so UpdateReport can write it back. Slots with no
        /// step stay 0.
        /// </summary>
        private int[] _test1StepIDs = new int[MAX_STEPS];
        private int[] _test2StepIDs = new int[MAX_STEPS];
        private Panel grp1Tests1;
        private Label lbl1Tests1Step_1;
        private Label lbl1Tests1Step_11;
        private Label lbl1Tests1Step_10;
        private Label lbl1Tests1Step_9;
        private Label lbl1Tests1Step_8;
        private Label lbl1Tests1Step_7;
        private Label lbl1Tests1Step_6;
        private Label lbl1Tests1Step_5;
        private Label lbl1Tests1Step_4;
        private Label lbl1Tests1Step_3;
        private Label lbl1Tests1Step_2;
        private Label lblHeader1;
        private Label lblSeperator;
        private Label lblHeaderSingle;
        private Label lblHeader2;
        private ComboBox cbo2Tests1Result_1;
        private ComboBox cbo2Tests1Result_2;
        private ComboBox cbo2Tests1Result_3;
        private ComboBox cbo2Tests1Result_4;
        private ComboBox cbo2Tests1Result_5;
        private ComboBox cbo2Tests2Result_1;
        private ComboBox cbo2Tests2Result_2;
        private ComboBox cbo2Tests2Result_3;
        private ComboBox cbo2Tests2Result_4;
        private ComboBox cbo2Tests2Result_5;
        /// <summary>
        /// The header IDs of the two tests. _test2HeaderID stays 0 in single-test mode.
        /// </summary>
        private int _test1HeaderID = 0;
        private int _test2HeaderID = 0;
        /// <summary>
        /// True once the form is being left through Next, Back or a confirmed Cancel, so
        /// ModThermalSetup_Closing skips its confirmation prompt.
        /// </summary>
        private bool _isValidClosing = false;
        /// <summary>
        /// -1 means the base report order has not been computed yet. After the first save it holds
        /// that base for the life of the instance.
        /// </summary>
        private int _order = -1;
        private PictureBox pictureBox1;



        public ModThermalSetup(List<int> variables)
        {
            // The designer controls must exist before any step below touches the labels and
            // combos.
            InitializeComponent();
            // The lookup tables are static, so they are read once per process and shared by every
            // later instance of this screen. Any failure while loading them ends the process.
            if ((_stepHash.Count == 0) && (_headerHash.Count == 0))
            {
                // The static tables are passed in and filled in place, so the entries become
                // visible to every instance without any reassignment.
                LoadHeaderIDLookupTable(LOOKUP_STEPS, _stepHash);
                LoadHeaderIDLookupTable(LOOKUP_LABELS, _headerHash);
            }

            if (_stringHash.Count == 0)
            {
                // The strings are loaded before ConfigureScreen, because PopulateControlArrays
                // reads the combo captions through getText.
                LoadStrings();
            }
            _isValidClosing = false;
            // Banner labels are filled from the shared header data and overwrite the designer
            // placeholder texts.
            LoadHeader();
            // Needs the step and header tables already loaded, because it looks up every label
            // text from the ID list.
            ConfigureScreen(variables);
            // Runs last, so the font family from the string table is applied after every control
            // has been configured.
            DisplayStrings();
        }

        /// <summary>
        /// Gets the localization helper and asks it for this screen's string table from the
        /// translation root path. The table it returns becomes the shared static table.
        /// </summary>
        private void LoadStrings()
        {
            try
            {
                // The English file is passed as the fallback for the localized one.
                ValvaRix.IObdaNexLocalization localization = ValvaRix.ObdaNexLocalization.GetTranslationHash();
                // An exception from the helper or from the path lookup lands in the catch below.
                _stringHash = localization.LoadStrings("ThermalTests.dat", "ENUThermalTests.dat",
                    Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch
            {
                MessageBox.Show("Config file missing. Please contact an administrator.", "Config File Missing");
                // Any failure to load the strings ends the whole process, because the screen
                // cannot show text without them.
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Applies the font family named by the "FONT" key and sets the four navigation captions.
        /// </summary>
        private void DisplayStrings()
        {
            //Font
            foreach (Control control in Controls)
            {
                // Only the form's direct child controls are changed, and their size and style are
                // kept. Controls inside the panels keep the fonts the designer set explicitly.
                control.Font = new Font(getText("FONT"), control.Font.Size, control.Font.Style);
            }

            // The button captions come from the global text table through Utilities, not from this
            // screen's _stringHash.
            lblNext.Text = Utilities.GetGlobalText("BTN_NEXT");
            lblSave.Text = Utilities.GetGlobalText("BTN_SAVE");
            lblBack.Text = Utilities.GetGlobalText("BTN_BACK");
            lblCancel.Text = Utilities.GetGlobalText("BTN_CANCEL");
        }

        /// <summary>
        /// Looks up a key in the static string table and returns its text.
        /// </summary>
        private string getText(string key)
        {
            string resultString = "";
            
            // A missing or empty key shows a message box naming the key and returns "", so callers
            // always get a non-null string.
            if (_stringHash.ContainsKey(key))
                {
                    resultString = (string)_stringHash[key];
                }

            if (resultString == "")
            {
                MessageBox.Show("Missing text value for key: " + key);
            }
            return resultString;
        }


        /// <summary>
        /// Designer layout. The step texts, combo items and header captions set here are
        /// placeholders that ConfigureScreen and PopulateControlArrays replace at run time. Both
        /// two-test panels and the Save label start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModThermalSetup));
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.pnlHide = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.pnlHide2 = new System.Windows.Forms.Panel();
            this.grp2Tests1 = new System.Windows.Forms.Panel();
            this.cbo2Tests1Result_5 = new System.Windows.Forms.ComboBox();
            this.cbo2Tests1Result_4 = new System.Windows.Forms.ComboBox();
            this.cbo2Tests1Result_3 = new System.Windows.Forms.ComboBox();
            this.cbo2Tests1Result_2 = new System.Windows.Forms.ComboBox();
            this.cbo2Tests1Result_1 = new System.Windows.Forms.ComboBox();
            this.lblHeader1 = new System.Windows.Forms.Label();
            this.lbl2Tests1Step_5 = new System.Windows.Forms.Label();
            this.lbl2Tests1Step_4 = new System.Windows.Forms.Label();
            this.lbl2Tests1Step_3 = new System.Windows.Forms.Label();
            this.lbl2Tests1Step_2 = new System.Windows.Forms.Label();
            this.lbl2Tests1Step_1 = new System.Windows.Forms.Label();
            this.grp1Tests1 = new System.Windows.Forms.Panel();
            this.cbo1Tests1Result_1 = new System.Windows.Forms.ComboBox();
            this.lbl1Tests1Step_1 = new System.Windows.Forms.Label();
            this.cbo1Tests1Result_11 = new System.Windows.Forms.ComboBox();
            this.cbo1Tests1Result_7 = new System.Windows.Forms.ComboBox();
            this.cbo1Tests1Result_10 = new System.Windows.Forms.ComboBox();
            this.cbo1Tests1Result_9 = new System.Windows.Forms.ComboBox();
            this.cbo1Tests1Result_8 = new System.Windows.Forms.ComboBox();
            this.cbo1Tests1Result_6 = new System.Windows.Forms.ComboBox();
            this.lblHeaderSingle = new System.Windows.Forms.Label();
            this.lbl1Tests1Step_11 = new System.Windows.Forms.Label();
            this.lbl1Tests1Step_10 = new System.Windows.Forms.Label();
            this.lbl1Tests1Step_9 = new System.Windows.Forms.Label();
            this.lbl1Tests1Step_8 = new System.Windows.Forms.Label();
            this.lbl1Tests1Step_7 = new System.Windows.Forms.Label();
            this.cbo1Tests1Result_5 = new System.Windows.Forms.ComboBox();
            this.cbo1Tests1Result_4 = new System.Windows.Forms.ComboBox();
            this.cbo1Tests1Result_3 = new System.Windows.Forms.ComboBox();
            this.cbo1Tests1Result_2 = new System.Windows.Forms.ComboBox();
            this.lbl1Tests1Step_6 = new System.Windows.Forms.Label();
            this.lbl1Tests1Step_5 = new System.Windows.Forms.Label();
            this.lbl1Tests1Step_4 = new System.Windows.Forms.Label();
            this.lbl1Tests1Step_3 = new System.Windows.Forms.Label();
            this.lbl1Tests1Step_2 = new System.Windows.Forms.Label();
            this.grp2Tests2 = new System.Windows.Forms.Panel();
            this.cbo2Tests2Result_5 = new System.Windows.Forms.ComboBox();
            this.cbo2Tests2Result_4 = new System.Windows.Forms.ComboBox();
            this.cbo2Tests2Result_3 = new System.Windows.Forms.ComboBox();
            this.cbo2Tests2Result_2 = new System.Windows.Forms.ComboBox();
            this.cbo2Tests2Result_1 = new System.Windows.Forms.ComboBox();
            this.lblHeader2 = new System.Windows.Forms.Label();
            this.lbl2Tests2Step_5 = new System.Windows.Forms.Label();
            this.lbl2Tests2Step_4 = new System.Windows.Forms.Label();
            this.lbl2Tests2Step_3 = new System.Windows.Forms.Label();
            this.lbl2Tests2Step_2 = new System.Windows.Forms.Label();
            this.lbl2Tests2Step_1 = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            this.lblBack = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.lblSeperator = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlHide.SuspendLayout();
            this.grp2Tests1.SuspendLayout();
            this.grp1Tests1.SuspendLayout();
            this.grp2Tests2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblModelName
            // 
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblModelName.Location = new System.Drawing.Point(476, 13);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(304, 24);
            this.lblModelName.TabIndex = 334;
            this.lblModelName.Text = "Model:";
            // 
            // lblSerial
            // 
            this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblSerial.Location = new System.Drawing.Point(186, 13);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(264, 24);
            this.lblSerial.TabIndex = 333;
            this.lblSerial.Text = "Serial #:";
            // 
            // lblCertificate
            // 
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCertificate.Location = new System.Drawing.Point(8, 8);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(172, 23);
            this.lblCertificate.TabIndex = 331;
            this.lblCertificate.Text = "Certificate: DMA";
            // 
            // lblTechnician
            // 
            this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTechnician.Location = new System.Drawing.Point(288, 544);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 328;
            this.lblTechnician.Text = "Alex Example";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblVersion.Location = new System.Drawing.Point(504, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(256, 23);
            this.lblVersion.TabIndex = 327;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 40);
            this.label55.TabIndex = 558;
            // 
            // pnlHide
            // 
            this.pnlHide.Controls.Add(this.label5);
            this.pnlHide.Location = new System.Drawing.Point(0, 568);
            this.pnlHide.Name = "pnlHide";
            this.pnlHide.Size = new System.Drawing.Size(784, 383);
            this.pnlHide.TabIndex = 646;
            this.pnlHide.Visible = false;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Maroon;
            this.label5.Location = new System.Drawing.Point(16, 144);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(760, 142);
            this.label5.TabIndex = 0;
            this.label5.Text = "Test is not valid for this range.";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // pnlHide2
            // 
            this.pnlHide2.Location = new System.Drawing.Point(790, 584);
            this.pnlHide2.Name = "pnlHide2";
            this.pnlHide2.Size = new System.Drawing.Size(257, 45);
            this.pnlHide2.TabIndex = 794;
            this.pnlHide2.Visible = false;
            // 
            // grp2Tests1
            // 
            this.grp2Tests1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grp2Tests1.Controls.Add(this.cbo2Tests1Result_5);
            this.grp2Tests1.Controls.Add(this.cbo2Tests1Result_4);
            this.grp2Tests1.Controls.Add(this.cbo2Tests1Result_3);
            this.grp2Tests1.Controls.Add(this.cbo2Tests1Result_2);
            this.grp2Tests1.Controls.Add(this.cbo2Tests1Result_1);
            this.grp2Tests1.Controls.Add(this.lblHeader1);
            this.grp2Tests1.Controls.Add(this.lbl2Tests1Step_5);
            this.grp2Tests1.Controls.Add(this.lbl2Tests1Step_4);
            this.grp2Tests1.Controls.Add(this.lbl2Tests1Step_3);
            this.grp2Tests1.Controls.Add(this.lbl2Tests1Step_2);
            this.grp2Tests1.Controls.Add(this.lbl2Tests1Step_1);
            this.grp2Tests1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp2Tests1.Location = new System.Drawing.Point(15, 43);
            this.grp2Tests1.Name = "grp2Tests1";
            this.grp2Tests1.Size = new System.Drawing.Size(700, 224);
            this.grp2Tests1.TabIndex = 795;
            this.grp2Tests1.Text = "Check the condition of the display screen and keyboard";
            this.grp2Tests1.Visible = false;
            // 
            // cbo2Tests1Result_5
            // 
            this.cbo2Tests1Result_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo2Tests1Result_5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo2Tests1Result_5.FormattingEnabled = true;
            this.cbo2Tests1Result_5.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo2Tests1Result_5.Location = new System.Drawing.Point(583, 182);
            this.cbo2Tests1Result_5.Name = "cbo2Tests1Result_5";
            this.cbo2Tests1Result_5.Size = new System.Drawing.Size(88, 24);
            this.cbo2Tests1Result_5.TabIndex = 801;
            // 
            // cbo2Tests1Result_4
            // 
            this.cbo2Tests1Result_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo2Tests1Result_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo2Tests1Result_4.FormattingEnabled = true;
            this.cbo2Tests1Result_4.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo2Tests1Result_4.Location = new System.Drawing.Point(583, 146);
            this.cbo2Tests1Result_4.Name = "cbo2Tests1Result_4";
            this.cbo2Tests1Result_4.Size = new System.Drawing.Size(88, 24);
            this.cbo2Tests1Result_4.TabIndex = 800;
            // 
            // cbo2Tests1Result_3
            // 
            this.cbo2Tests1Result_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo2Tests1Result_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo2Tests1Result_3.FormattingEnabled = true;
            this.cbo2Tests1Result_3.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo2Tests1Result_3.Location = new System.Drawing.Point(583, 110);
            this.cbo2Tests1Result_3.Name = "cbo2Tests1Result_3";
            this.cbo2Tests1Result_3.Size = new System.Drawing.Size(88, 24);
            this.cbo2Tests1Result_3.TabIndex = 799;
            // 
            // cbo2Tests1Result_2
            // 
            this.cbo2Tests1Result_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo2Tests1Result_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo2Tests1Result_2.FormattingEnabled = true;
            this.cbo2Tests1Result_2.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo2Tests1Result_2.Location = new System.Drawing.Point(583, 74);
            this.cbo2Tests1Result_2.Name = "cbo2Tests1Result_2";
            this.cbo2Tests1Result_2.Size = new System.Drawing.Size(88, 24);
            this.cbo2Tests1Result_2.TabIndex = 798;
            // 
            // cbo2Tests1Result_1
            // 
            this.cbo2Tests1Result_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo2Tests1Result_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo2Tests1Result_1.FormattingEnabled = true;
            this.cbo2Tests1Result_1.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo2Tests1Result_1.Location = new System.Drawing.Point(583, 38);
            this.cbo2Tests1Result_1.Name = "cbo2Tests1Result_1";
            this.cbo2Tests1Result_1.Size = new System.Drawing.Size(88, 24);
            this.cbo2Tests1Result_1.TabIndex = 797;
            // 
            // lblHeader1
            // 
            this.lblHeader1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeader1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader1.Location = new System.Drawing.Point(17, 6);
            this.lblHeader1.Name = "lblHeader1";
            this.lblHeader1.Size = new System.Drawing.Size(680, 29);
            this.lblHeader1.TabIndex = 40;
            this.lblHeader1.Text = "label1";
            // 
            // lbl2Tests1Step_5
            // 
            this.lbl2Tests1Step_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl2Tests1Step_5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl2Tests1Step_5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Tests1Step_5.Location = new System.Drawing.Point(15, 182);
            this.lbl2Tests1Step_5.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl2Tests1Step_5.Name = "lbl2Tests1Step_5";
            this.lbl2Tests1Step_5.Size = new System.Drawing.Size(540, 36);
            this.lbl2Tests1Step_5.TabIndex = 39;
            this.lbl2Tests1Step_5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl2Tests1Step_4
            // 
            this.lbl2Tests1Step_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl2Tests1Step_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl2Tests1Step_4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Tests1Step_4.Location = new System.Drawing.Point(15, 146);
            this.lbl2Tests1Step_4.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl2Tests1Step_4.Name = "lbl2Tests1Step_4";
            this.lbl2Tests1Step_4.Size = new System.Drawing.Size(540, 36);
            this.lbl2Tests1Step_4.TabIndex = 36;
            this.lbl2Tests1Step_4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl2Tests1Step_3
            // 
            this.lbl2Tests1Step_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl2Tests1Step_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl2Tests1Step_3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Tests1Step_3.Location = new System.Drawing.Point(15, 110);
            this.lbl2Tests1Step_3.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl2Tests1Step_3.Name = "lbl2Tests1Step_3";
            this.lbl2Tests1Step_3.Size = new System.Drawing.Size(540, 36);
            this.lbl2Tests1Step_3.TabIndex = 34;
            this.lbl2Tests1Step_3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl2Tests1Step_2
            // 
            this.lbl2Tests1Step_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl2Tests1Step_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl2Tests1Step_2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Tests1Step_2.Location = new System.Drawing.Point(15, 74);
            this.lbl2Tests1Step_2.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl2Tests1Step_2.Name = "lbl2Tests1Step_2";
            this.lbl2Tests1Step_2.Size = new System.Drawing.Size(540, 36);
            this.lbl2Tests1Step_2.TabIndex = 32;
            this.lbl2Tests1Step_2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl2Tests1Step_1
            // 
            this.lbl2Tests1Step_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl2Tests1Step_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl2Tests1Step_1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Tests1Step_1.Location = new System.Drawing.Point(15, 38);
            this.lbl2Tests1Step_1.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl2Tests1Step_1.Name = "lbl2Tests1Step_1";
            this.lbl2Tests1Step_1.Size = new System.Drawing.Size(540, 36);
            this.lbl2Tests1Step_1.TabIndex = 1;
            this.lbl2Tests1Step_1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grp1Tests1
            // 
            this.grp1Tests1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grp1Tests1.Controls.Add(this.cbo1Tests1Result_1);
            this.grp1Tests1.Controls.Add(this.lbl1Tests1Step_1);
            this.grp1Tests1.Controls.Add(this.cbo1Tests1Result_11);
            this.grp1Tests1.Controls.Add(this.cbo1Tests1Result_7);
            this.grp1Tests1.Controls.Add(this.cbo1Tests1Result_10);
            this.grp1Tests1.Controls.Add(this.cbo1Tests1Result_9);
            this.grp1Tests1.Controls.Add(this.cbo1Tests1Result_8);
            this.grp1Tests1.Controls.Add(this.cbo1Tests1Result_6);
            this.grp1Tests1.Controls.Add(this.lblHeaderSingle);
            this.grp1Tests1.Controls.Add(this.lbl1Tests1Step_11);
            this.grp1Tests1.Controls.Add(this.lbl1Tests1Step_10);
            this.grp1Tests1.Controls.Add(this.lbl1Tests1Step_9);
            this.grp1Tests1.Controls.Add(this.lbl1Tests1Step_8);
            this.grp1Tests1.Controls.Add(this.lbl1Tests1Step_7);
            this.grp1Tests1.Controls.Add(this.cbo1Tests1Result_5);
            this.grp1Tests1.Controls.Add(this.cbo1Tests1Result_4);
            this.grp1Tests1.Controls.Add(this.cbo1Tests1Result_3);
            this.grp1Tests1.Controls.Add(this.cbo1Tests1Result_2);
            this.grp1Tests1.Controls.Add(this.lbl1Tests1Step_6);
            this.grp1Tests1.Controls.Add(this.lbl1Tests1Step_5);
            this.grp1Tests1.Controls.Add(this.lbl1Tests1Step_4);
            this.grp1Tests1.Controls.Add(this.lbl1Tests1Step_3);
            this.grp1Tests1.Controls.Add(this.lbl1Tests1Step_2);
            this.grp1Tests1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp1Tests1.Location = new System.Drawing.Point(12, 43);
            this.grp1Tests1.Name = "grp1Tests1";
            this.grp1Tests1.Size = new System.Drawing.Size(740, 460);
            this.grp1Tests1.TabIndex = 796;
            this.grp1Tests1.Text = "Check the condition of the display screen and keyboard";
            // 
            // cbo1Tests1Result_1
            // 
            this.cbo1Tests1Result_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1Tests1Result_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo1Tests1Result_1.FormattingEnabled = true;
            this.cbo1Tests1Result_1.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo1Tests1Result_1.Location = new System.Drawing.Point(584, 37);
            this.cbo1Tests1Result_1.Name = "cbo1Tests1Result_1";
            this.cbo1Tests1Result_1.Size = new System.Drawing.Size(88, 24);
            this.cbo1Tests1Result_1.TabIndex = 0;
            // 
            // lbl1Tests1Step_1
            // 
            this.lbl1Tests1Step_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl1Tests1Step_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl1Tests1Step_1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1Tests1Step_1.Location = new System.Drawing.Point(18, 37);
            this.lbl1Tests1Step_1.Name = "lbl1Tests1Step_1";
            this.lbl1Tests1Step_1.Size = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_1.TabIndex = 39;
            this.lbl1Tests1Step_1.Text = "Mention calibration and adjustment data in the remark section of the report and e" +
                "nclose that data in the IQ/OQ Logbook";
            this.lbl1Tests1Step_1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbo1Tests1Result_11
            // 
            this.cbo1Tests1Result_11.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1Tests1Result_11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo1Tests1Result_11.FormattingEnabled = true;
            this.cbo1Tests1Result_11.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo1Tests1Result_11.Location = new System.Drawing.Point(584, 404);
            this.cbo1Tests1Result_11.Name = "cbo1Tests1Result_11";
            this.cbo1Tests1Result_11.Size = new System.Drawing.Size(88, 24);
            this.cbo1Tests1Result_11.TabIndex = 10;
            // 
            // cbo1Tests1Result_7
            // 
            this.cbo1Tests1Result_7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1Tests1Result_7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo1Tests1Result_7.FormattingEnabled = true;
            this.cbo1Tests1Result_7.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo1Tests1Result_7.Location = new System.Drawing.Point(584, 256);
            this.cbo1Tests1Result_7.Name = "cbo1Tests1Result_7";
            this.cbo1Tests1Result_7.Size = new System.Drawing.Size(88, 24);
            this.cbo1Tests1Result_7.TabIndex = 6;
            // 
            // cbo1Tests1Result_10
            // 
            this.cbo1Tests1Result_10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1Tests1Result_10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo1Tests1Result_10.FormattingEnabled = true;
            this.cbo1Tests1Result_10.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo1Tests1Result_10.Location = new System.Drawing.Point(584, 367);
            this.cbo1Tests1Result_10.Name = "cbo1Tests1Result_10";
            this.cbo1Tests1Result_10.Size = new System.Drawing.Size(88, 24);
            this.cbo1Tests1Result_10.TabIndex = 9;
            // 
            // cbo1Tests1Result_9
            // 
            this.cbo1Tests1Result_9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1Tests1Result_9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo1Tests1Result_9.FormattingEnabled = true;
            this.cbo1Tests1Result_9.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo1Tests1Result_9.Location = new System.Drawing.Point(584, 329);
            this.cbo1Tests1Result_9.Name = "cbo1Tests1Result_9";
            this.cbo1Tests1Result_9.Size = new System.Drawing.Size(88, 24);
            this.cbo1Tests1Result_9.TabIndex = 8;
            // 
            // cbo1Tests1Result_8
            // 
            this.cbo1Tests1Result_8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1Tests1Result_8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo1Tests1Result_8.FormattingEnabled = true;
            this.cbo1Tests1Result_8.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo1Tests1Result_8.Location = new System.Drawing.Point(584, 293);
            this.cbo1Tests1Result_8.Name = "cbo1Tests1Result_8";
            this.cbo1Tests1Result_8.Size = new System.Drawing.Size(88, 24);
            this.cbo1Tests1Result_8.TabIndex = 7;
            // 
            // cbo1Tests1Result_6
            // 
            this.cbo1Tests1Result_6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1Tests1Result_6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo1Tests1Result_6.FormattingEnabled = true;
            this.cbo1Tests1Result_6.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo1Tests1Result_6.Location = new System.Drawing.Point(584, 218);
            this.cbo1Tests1Result_6.Name = "cbo1Tests1Result_6";
            this.cbo1Tests1Result_6.Size = new System.Drawing.Size(88, 24);
            this.cbo1Tests1Result_6.TabIndex = 5;
            // 
            // lblHeaderSingle
            // 
            this.lblHeaderSingle.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderSingle.Location = new System.Drawing.Point(4, 3);
            this.lblHeaderSingle.Name = "lblHeaderSingle";
            this.lblHeaderSingle.Size = new System.Drawing.Size(549, 29);
            this.lblHeaderSingle.TabIndex = 50;
            this.lblHeaderSingle.Text = "label1";
            // 
            // lbl1Tests1Step_11
            // 
            this.lbl1Tests1Step_11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl1Tests1Step_11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl1Tests1Step_11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1Tests1Step_11.Location = new System.Drawing.Point(18, 404);
            this.lbl1Tests1Step_11.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_11.Name = "lbl1Tests1Step_11";
            this.lbl1Tests1Step_11.Size = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_11.TabIndex = 49;
            this.lbl1Tests1Step_11.Text = "Mention calibration and adjustment data in the remark section of the report and enclose that data in the IQ/OQ Logbook";
            this.lbl1Tests1Step_11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl1Tests1Step_10
            // 
            this.lbl1Tests1Step_10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl1Tests1Step_10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl1Tests1Step_10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1Tests1Step_10.Location = new System.Drawing.Point(18, 367);
            this.lbl1Tests1Step_10.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_10.Name = "lbl1Tests1Step_10";
            this.lbl1Tests1Step_10.Size = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_10.TabIndex = 48;
            this.lbl1Tests1Step_10.Text = "Mention calibration and adjustment data in the remark section of the report and e" +
                "nclose that data in the IQ/OQ Logbook";
            this.lbl1Tests1Step_10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl1Tests1Step_9
            // 
            this.lbl1Tests1Step_9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl1Tests1Step_9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl1Tests1Step_9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1Tests1Step_9.Location = new System.Drawing.Point(18, 329);
            this.lbl1Tests1Step_9.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_9.Name = "lbl1Tests1Step_9";
            this.lbl1Tests1Step_9.Size = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_9.TabIndex = 47;
            this.lbl1Tests1Step_9.Text = "Mention calibration and adjustment data in the remark section of the report and e" +
                "nclose that data in the IQ/OQ Logbook";
            this.lbl1Tests1Step_9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl1Tests1Step_8
            // 
            this.lbl1Tests1Step_8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl1Tests1Step_8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl1Tests1Step_8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1Tests1Step_8.Location = new System.Drawing.Point(18, 293);
            this.lbl1Tests1Step_8.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_8.Name = "lbl1Tests1Step_8";
            this.lbl1Tests1Step_8.Size = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_8.TabIndex = 46;
            this.lbl1Tests1Step_8.Text = "Mention calibration and adjustment data in the remark section of the report and e" +
                "nclose that data in the IQ/OQ Logbook";
            this.lbl1Tests1Step_8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl1Tests1Step_7
            // 
            this.lbl1Tests1Step_7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl1Tests1Step_7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl1Tests1Step_7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1Tests1Step_7.Location = new System.Drawing.Point(18, 256);
            this.lbl1Tests1Step_7.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_7.Name = "lbl1Tests1Step_7";
            this.lbl1Tests1Step_7.Size = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_7.TabIndex = 45;
            this.lbl1Tests1Step_7.Text = "Mention calibration and adjustment data in the remark section of the report and e" +
                "nclose that data in the IQ/OQ Logbook";
            this.lbl1Tests1Step_7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // cbo1Tests1Result_5
            // 
            this.cbo1Tests1Result_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1Tests1Result_5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo1Tests1Result_5.FormattingEnabled = true;
            this.cbo1Tests1Result_5.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo1Tests1Result_5.Location = new System.Drawing.Point(584, 180);
            this.cbo1Tests1Result_5.Name = "cbo1Tests1Result_5";
            this.cbo1Tests1Result_5.Size = new System.Drawing.Size(88, 24);
            this.cbo1Tests1Result_5.TabIndex = 4;
            // 
            // cbo1Tests1Result_4
            // 
            this.cbo1Tests1Result_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1Tests1Result_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo1Tests1Result_4.FormattingEnabled = true;
            this.cbo1Tests1Result_4.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo1Tests1Result_4.Location = new System.Drawing.Point(584, 141);
            this.cbo1Tests1Result_4.Name = "cbo1Tests1Result_4";
            this.cbo1Tests1Result_4.Size = new System.Drawing.Size(88, 24);
            this.cbo1Tests1Result_4.TabIndex = 3;
            // 
            // cbo1Tests1Result_3
            // 
            this.cbo1Tests1Result_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1Tests1Result_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo1Tests1Result_3.FormattingEnabled = true;
            this.cbo1Tests1Result_3.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo1Tests1Result_3.Location = new System.Drawing.Point(584, 106);
            this.cbo1Tests1Result_3.Name = "cbo1Tests1Result_3";
            this.cbo1Tests1Result_3.Size = new System.Drawing.Size(88, 24);
            this.cbo1Tests1Result_3.TabIndex = 2;
            // 
            // cbo1Tests1Result_2
            // 
            this.cbo1Tests1Result_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo1Tests1Result_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo1Tests1Result_2.FormattingEnabled = true;
            this.cbo1Tests1Result_2.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo1Tests1Result_2.Location = new System.Drawing.Point(584, 70);
            this.cbo1Tests1Result_2.Name = "cbo1Tests1Result_2";
            this.cbo1Tests1Result_2.Size = new System.Drawing.Size(88, 24);
            this.cbo1Tests1Result_2.TabIndex = 1;
            // 
            // lbl1Tests1Step_6
            // 
            this.lbl1Tests1Step_6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl1Tests1Step_6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl1Tests1Step_6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1Tests1Step_6.Location = new System.Drawing.Point(18, 218);
            this.lbl1Tests1Step_6.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_6.Name = "lbl1Tests1Step_6";
            this.lbl1Tests1Step_6.Size = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_6.TabIndex = 44;
            this.lbl1Tests1Step_6.Text = "Mention calibration and adjustment data in the remark section of the report and e" +
                "nclose that data in the IQ/OQ Logbook";
            this.lbl1Tests1Step_6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl1Tests1Step_5
            // 
            this.lbl1Tests1Step_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl1Tests1Step_5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl1Tests1Step_5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1Tests1Step_5.Location = new System.Drawing.Point(18, 180);
            this.lbl1Tests1Step_5.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_5.Name = "lbl1Tests1Step_5";
            this.lbl1Tests1Step_5.Size = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_5.TabIndex = 43;
            this.lbl1Tests1Step_5.Text = "Mention calibration and adjustment data in the remark section of the report and e" +
                "nclose that data in the IQ/OQ Logbook";
            this.lbl1Tests1Step_5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl1Tests1Step_4
            // 
            this.lbl1Tests1Step_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl1Tests1Step_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl1Tests1Step_4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1Tests1Step_4.Location = new System.Drawing.Point(18, 141);
            this.lbl1Tests1Step_4.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_4.Name = "lbl1Tests1Step_4";
            this.lbl1Tests1Step_4.Size = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_4.TabIndex = 42;
            this.lbl1Tests1Step_4.Text = "Mention calibration and adjustment data in the remark section of the report and e" +
                "nclose that data in the IQ/OQ Logbook";
            this.lbl1Tests1Step_4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl1Tests1Step_3
            // 
            this.lbl1Tests1Step_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl1Tests1Step_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl1Tests1Step_3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1Tests1Step_3.Location = new System.Drawing.Point(18, 106);
            this.lbl1Tests1Step_3.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_3.Name = "lbl1Tests1Step_3";
            this.lbl1Tests1Step_3.Size = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_3.TabIndex = 41;
            this.lbl1Tests1Step_3.Text = "Mention calibration and adjustment data in the remark section of the report and e" +
                "nclose that data in the IQ/OQ Logbook";
            this.lbl1Tests1Step_3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl1Tests1Step_2
            // 
            this.lbl1Tests1Step_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl1Tests1Step_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl1Tests1Step_2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1Tests1Step_2.Location = new System.Drawing.Point(18, 70);
            this.lbl1Tests1Step_2.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_2.Name = "lbl1Tests1Step_2";
            this.lbl1Tests1Step_2.Size = new System.Drawing.Size(546, 36);
            this.lbl1Tests1Step_2.TabIndex = 40;
            this.lbl1Tests1Step_2.Text = "Mention calibration and adjustment data in the remark section of the report and e" +
                "nclose that data in the IQ/OQ Logbook";
            this.lbl1Tests1Step_2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grp2Tests2
            // 
            this.grp2Tests2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.grp2Tests2.Controls.Add(this.cbo2Tests2Result_5);
            this.grp2Tests2.Controls.Add(this.cbo2Tests2Result_4);
            this.grp2Tests2.Controls.Add(this.cbo2Tests2Result_3);
            this.grp2Tests2.Controls.Add(this.cbo2Tests2Result_2);
            this.grp2Tests2.Controls.Add(this.cbo2Tests2Result_1);
            this.grp2Tests2.Controls.Add(this.lblHeader2);
            this.grp2Tests2.Controls.Add(this.lbl2Tests2Step_5);
            this.grp2Tests2.Controls.Add(this.lbl2Tests2Step_4);
            this.grp2Tests2.Controls.Add(this.lbl2Tests2Step_3);
            this.grp2Tests2.Controls.Add(this.lbl2Tests2Step_2);
            this.grp2Tests2.Controls.Add(this.lbl2Tests2Step_1);
            this.grp2Tests2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grp2Tests2.Location = new System.Drawing.Point(15, 275);
            this.grp2Tests2.Name = "grp2Tests2";
            this.grp2Tests2.Size = new System.Drawing.Size(700, 224);
            this.grp2Tests2.TabIndex = 796;
            this.grp2Tests2.Text = "Check the condition of the display screen and keyboard";
            this.grp2Tests2.Visible = false;
            // 
            // cbo2Tests2Result_5
            // 
            this.cbo2Tests2Result_5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo2Tests2Result_5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo2Tests2Result_5.FormattingEnabled = true;
            this.cbo2Tests2Result_5.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo2Tests2Result_5.Location = new System.Drawing.Point(583, 175);
            this.cbo2Tests2Result_5.Name = "cbo2Tests2Result_5";
            this.cbo2Tests2Result_5.Size = new System.Drawing.Size(88, 24);
            this.cbo2Tests2Result_5.TabIndex = 806;
            // 
            // cbo2Tests2Result_4
            // 
            this.cbo2Tests2Result_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo2Tests2Result_4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo2Tests2Result_4.FormattingEnabled = true;
            this.cbo2Tests2Result_4.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo2Tests2Result_4.Location = new System.Drawing.Point(583, 139);
            this.cbo2Tests2Result_4.Name = "cbo2Tests2Result_4";
            this.cbo2Tests2Result_4.Size = new System.Drawing.Size(88, 24);
            this.cbo2Tests2Result_4.TabIndex = 805;
            // 
            // cbo2Tests2Result_3
            // 
            this.cbo2Tests2Result_3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo2Tests2Result_3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo2Tests2Result_3.FormattingEnabled = true;
            this.cbo2Tests2Result_3.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo2Tests2Result_3.Location = new System.Drawing.Point(583, 103);
            this.cbo2Tests2Result_3.Name = "cbo2Tests2Result_3";
            this.cbo2Tests2Result_3.Size = new System.Drawing.Size(88, 24);
            this.cbo2Tests2Result_3.TabIndex = 804;
            // 
            // cbo2Tests2Result_2
            // 
            this.cbo2Tests2Result_2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo2Tests2Result_2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo2Tests2Result_2.FormattingEnabled = true;
            this.cbo2Tests2Result_2.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo2Tests2Result_2.Location = new System.Drawing.Point(583, 67);
            this.cbo2Tests2Result_2.Name = "cbo2Tests2Result_2";
            this.cbo2Tests2Result_2.Size = new System.Drawing.Size(88, 24);
            this.cbo2Tests2Result_2.TabIndex = 803;
            // 
            // cbo2Tests2Result_1
            // 
            this.cbo2Tests2Result_1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo2Tests2Result_1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbo2Tests2Result_1.FormattingEnabled = true;
            this.cbo2Tests2Result_1.Items.AddRange(new object[] {
            "",
            "Pass",
            "Fail",
            "N/A"});
            this.cbo2Tests2Result_1.Location = new System.Drawing.Point(583, 31);
            this.cbo2Tests2Result_1.Name = "cbo2Tests2Result_1";
            this.cbo2Tests2Result_1.Size = new System.Drawing.Size(88, 24);
            this.cbo2Tests2Result_1.TabIndex = 802;
            // 
            // lblHeader2
            // 
            this.lblHeader2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblHeader2.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeader2.Location = new System.Drawing.Point(15, 0);
            this.lblHeader2.Name = "lblHeader2";
            this.lblHeader2.Size = new System.Drawing.Size(682, 29);
            this.lblHeader2.TabIndex = 40;
            this.lblHeader2.Text = "label1";
            // 
            // lbl2Tests2Step_5
            // 
            this.lbl2Tests2Step_5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl2Tests2Step_5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl2Tests2Step_5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Tests2Step_5.Location = new System.Drawing.Point(15, 175);
            this.lbl2Tests2Step_5.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl2Tests2Step_5.Name = "lbl2Tests2Step_5";
            this.lbl2Tests2Step_5.Size = new System.Drawing.Size(540, 36);
            this.lbl2Tests2Step_5.TabIndex = 39;
            this.lbl2Tests2Step_5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl2Tests2Step_4
            // 
            this.lbl2Tests2Step_4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl2Tests2Step_4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl2Tests2Step_4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Tests2Step_4.Location = new System.Drawing.Point(15, 139);
            this.lbl2Tests2Step_4.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl2Tests2Step_4.Name = "lbl2Tests2Step_4";
            this.lbl2Tests2Step_4.Size = new System.Drawing.Size(540, 36);
            this.lbl2Tests2Step_4.TabIndex = 36;
            this.lbl2Tests2Step_4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl2Tests2Step_3
            // 
            this.lbl2Tests2Step_3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl2Tests2Step_3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl2Tests2Step_3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Tests2Step_3.Location = new System.Drawing.Point(15, 103);
            this.lbl2Tests2Step_3.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl2Tests2Step_3.Name = "lbl2Tests2Step_3";
            this.lbl2Tests2Step_3.Size = new System.Drawing.Size(540, 36);
            this.lbl2Tests2Step_3.TabIndex = 34;
            this.lbl2Tests2Step_3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl2Tests2Step_2
            // 
            this.lbl2Tests2Step_2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl2Tests2Step_2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl2Tests2Step_2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Tests2Step_2.Location = new System.Drawing.Point(15, 67);
            this.lbl2Tests2Step_2.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl2Tests2Step_2.Name = "lbl2Tests2Step_2";
            this.lbl2Tests2Step_2.Size = new System.Drawing.Size(540, 36);
            this.lbl2Tests2Step_2.TabIndex = 32;
            this.lbl2Tests2Step_2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lbl2Tests2Step_1
            // 
            this.lbl2Tests2Step_1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl2Tests2Step_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lbl2Tests2Step_1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2Tests2Step_1.Location = new System.Drawing.Point(15, 31);
            this.lbl2Tests2Step_1.MaximumSize = new System.Drawing.Size(546, 36);
            this.lbl2Tests2Step_1.Name = "lbl2Tests2Step_1";
            this.lbl2Tests2Step_1.Size = new System.Drawing.Size(540, 36);
            this.lbl2Tests2Step_1.TabIndex = 1;
            this.lbl2Tests2Step_1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSave
            // 
            this.lblSave.Image = ((System.Drawing.Image)(resources.GetObject("lblSave.Image")));
            this.lblSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSave.Location = new System.Drawing.Point(272, 509);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(128, 23);
            this.lblSave.TabIndex = 800;
            this.lblSave.Text = "&Save && Close";
            this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSave.Visible = false;
            // 
            // lblBack
            // 
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(400, 509);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 799;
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
            this.lblNext.TabIndex = 1;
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
            this.lblCancel.TabIndex = 797;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // lblSeperator
            // 
            this.lblSeperator.BackColor = System.Drawing.SystemColors.ControlText;
            this.lblSeperator.Location = new System.Drawing.Point(15, 270);
            this.lblSeperator.Name = "lblSeperator";
            this.lblSeperator.Size = new System.Drawing.Size(700, 2);
            this.lblSeperator.TabIndex = 801;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox1.Location = new System.Drawing.Point(65, 538);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(199, 23);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 802;
            this.pictureBox1.TabStop = false;
            // 
            // ModThermalSetup
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.grp1Tests1);
            this.Controls.Add(this.lblSeperator);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.grp2Tests1);
            this.Controls.Add(this.pnlHide2);
            this.Controls.Add(this.pnlHide);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.grp2Tests2);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.label55);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ModThermalSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ModThermalSetup_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ModThermalSetup_KeyDown);
            this.Load += new System.EventHandler(this.ModThermalSetup_Load);
            this.pnlHide.ResumeLayout(false);
            this.grp2Tests1.ResumeLayout(false);
            this.grp1Tests1.ResumeLayout(false);
            this.grp2Tests2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Turns the ID list into the visible layout. In single-test mode index 0 is the header ID
        /// and indexes 1 to 11 are step IDs. For example, [40, 101, 102, 0, …] with index 12 at 0
        /// shows header 40 and two steps in slots 0 and 1, and the other nine slots stay hidden.
        /// </summary>
        private void ConfigureScreen(List<int> variables)
        {

            // A positive value at index 12 switches the screen to the two-test layout. Index 0
            // holds the first test's header ID, and indexes 13 to 17 hold the second test's step
            // IDs.
            int numberOfTests = ((variables[12] > 0)? 2 : 1);
            // This must run before the loops below, because the slot arrays start out holding only
            // nulls.
            PopulateControlArrays(numberOfTests);


            // With a header ID of zero or less, no first-test step is shown, although the header
            // label is still looked up below.
            if (variables[0] > 0)
            {
                _test1HeaderID = variables[0];
                // The slot index is i-1, so list entry 1 fills slot 0.
                for (int i = 1; i < 13; i++)
                {
                    int currentStepID = variables[i];
                    // Step IDs must be contiguous. The first zero or negative ID ends the list,
                    // and later entries are ignored.
                    if (currentStepID <= 0)
                    {
                        break;
                    }
                    else
                    {
                        //Stepword
                        lblSteps1[i-1].Text = LookupDescriptionByStepID(currentStepID);
                        _test1StepIDs[i - 1] = currentStepID;
                        lblSteps1[i-1].Visible = true;
                        cboResults1[i-1].Visible = true;
                    }
                }
            }

            // The list must reach at least index 12 in every case, and up to index 17 when a
            // second test is present.
            if (variables[12] > 0)
            {
                _test2HeaderID = variables[12];
                for (int i = 13; i < 18; i++)
                {
                    int currentStepID = variables[i];
                    if (currentStepID <= 0)
                    {
                        break;
                    }
                    else
                    {
                        //Stepword
                        lblSteps2[(i-1)-12].Text = LookupDescriptionByStepID(currentStepID);
                        // (i-1)-12 maps list index 13 to slot 0 and list index 17 to slot 4.
                        _test2StepIDs[(i - 1) - 12] = currentStepID;
                        lblSteps2[(i-1)-12].Visible = true;
                        cboResults2[(i-1)-12].Visible = true;
                    }
                }
            }

            //Configure the labels
            if (numberOfTests == 1)
            {
                lblHeaderSingle.Text = LookupHeaderTextByHeaderID(_test1HeaderID);
                grp1Tests1.Visible = true;
                // The separator line is needed only between the two groups of the two-test layout.
                lblSeperator.Visible = false;
                
            }
            else
            {
                lblHeader1.Text = LookupHeaderTextByHeaderID(_test1HeaderID);
                grp2Tests1.Visible = true;
                lblHeader2.Text = LookupHeaderTextByHeaderID(_test2HeaderID);
                grp2Tests2.Visible = true;
                lblSeperator.Visible = true;
            }



        }

        /// <summary>
        /// Chooses which designer controls the slot arrays point to for the given layout. It hides
        /// every slot and group, then loads the localized answer choices into every combo it
        /// assigned.
        /// </summary>
        private void PopulateControlArrays(int numberOfTests)
        {
            if (numberOfTests == 1)
            {
                // In single-test mode the arrays keep their eleven-slot length from the field
                // initializers, and only the first-test arrays are filled.
                lblSteps1[0] = lbl1Tests1Step_1;
                lblSteps1[1] = lbl1Tests1Step_2;
                lblSteps1[2] = lbl1Tests1Step_3;
                lblSteps1[3] = lbl1Tests1Step_4;
                lblSteps1[4] = lbl1Tests1Step_5;
                lblSteps1[5] = lbl1Tests1Step_6;
                lblSteps1[6] = lbl1Tests1Step_7;
                lblSteps1[7] = lbl1Tests1Step_8;
                lblSteps1[8] = lbl1Tests1Step_9;
                lblSteps1[9] = lbl1Tests1Step_10;
                lblSteps1[10] = lbl1Tests1Step_11;

                cboResults1[0] = cbo1Tests1Result_1;
                cboResults1[1] = cbo1Tests1Result_2;
                cboResults1[2] = cbo1Tests1Result_3;
                cboResults1[3] = cbo1Tests1Result_4;
                cboResults1[4] = cbo1Tests1Result_5;
                cboResults1[5] = cbo1Tests1Result_6;
                cboResults1[6] = cbo1Tests1Result_7;
                cboResults1[7] = cbo1Tests1Result_8;
                cboResults1[8] = cbo1Tests1Result_9;
                cboResults1[9] = cbo1Tests1Result_10;
                cboResults1[10] = cbo1Tests1Result_11;

                //Initialize the controls invisible.
                for (int i = 0; i < MAX_STEPS; i++)
                {
                    lblSteps1[i].Visible = false;
                    cboResults1[i].Visible = false;
                }

                // All groups start hidden, and ConfigureScreen shows only the groups for the
                // chosen layout.
                grp1Tests1.Visible = false;
                grp2Tests1.Visible = false;
                grp2Tests2.Visible = false;



            }
            else if (numberOfTests == 2)
            {
                // In two-test mode the arrays are replaced by five-slot arrays. Every later loop
                // over them then covers only the five controls of each group.
                lblSteps1 = new Label[MAX_STEPS_2_TESTS];
                lblSteps2 = new Label[MAX_STEPS_2_TESTS];
                cboResults1 = new ComboBox[MAX_STEPS_2_TESTS];
                cboResults2 = new ComboBox[MAX_STEPS_2_TESTS];

                lblSteps1[0] = lbl2Tests1Step_1;
                lblSteps1[1] = lbl2Tests1Step_2;
                lblSteps1[2] = lbl2Tests1Step_3;
                lblSteps1[3] = lbl2Tests1Step_4;
                lblSteps1[4] = lbl2Tests1Step_5;

                lblSteps2[0] = lbl2Tests2Step_1;
                lblSteps2[1] = lbl2Tests2Step_2;
                lblSteps2[2] = lbl2Tests2Step_3;
                lblSteps2[3] = lbl2Tests2Step_4;
                lblSteps2[4] = lbl2Tests2Step_5;

                cboResults1[0] = cbo2Tests1Result_1;
                cboResults1[1] = cbo2Tests1Result_2;
                cboResults1[2] = cbo2Tests1Result_3;
                cboResults1[3] = cbo2Tests1Result_4;
                cboResults1[4] = cbo2Tests1Result_5;

                cboResults2[0] = cbo2Tests2Result_1;
                cboResults2[1] = cbo2Tests2Result_2;
                cboResults2[2] = cbo2Tests2Result_3;
                cboResults2[3] = cbo2Tests2Result_4;
                cboResults2[4] = cbo2Tests2Result_5;

                //Initialize the controls invisible.
                for (int i = 0; i < MAX_STEPS_2_TESTS; i++)
                {
                    lblSteps1[i].Visible = false;
                    lblSteps2[i].Visible = false;
                    cboResults1[i].Visible = false;
                    cboResults2[i].Visible  = false;
                }
                // This control belongs to the single-test group, which stays hidden in two-test
                // mode anyway.
                cbo1Tests1Result_6.Visible = false;
                grp2Tests1.Visible = false;
                grp2Tests2.Visible = false;
                grp1Tests1.Visible = false;
            }

            //Set the default combo box values
            foreach (ComboBox currentCombo in cboResults1)
            {
                if (currentCombo != null)
                {
                    // The designer items are replaced with localized texts. Index 0 stays the
                    // empty entry, which marks a step as unanswered.
                    currentCombo.Items.Clear();
                    currentCombo.Items.Add("");
                    currentCombo.Items.Add(getText("CBO_PASS"));
                    currentCombo.Items.Add(getText("CBO_FAIL"));
                    currentCombo.Items.Add(getText("CBO_NOTAPPLICABLE"));
                    // Every combo starts on the empty entry, so DataIsValid can detect an
                    // unanswered step by its empty Text.
                    currentCombo.SelectedIndex = 0;
                }
            }


            // In single-test mode every entry here is null, so this loop does nothing.
            foreach (ComboBox currentCombo in cboResults2)
            {
                if (currentCombo != null)
                {
                    currentCombo.Items.Clear();
                    currentCombo.Items.Add("");
                    currentCombo.Items.Add(getText("CBO_PASS"));
                    currentCombo.Items.Add(getText("CBO_FAIL"));
                    currentCombo.Items.Add(getText("CBO_NOTAPPLICABLE"));
                    currentCombo.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// Returns the header text for an ID, or "" when the ID is not in the table.
        /// </summary>
        private string LookupHeaderTextByHeaderID(int HeaderID)
        {
            string resultString = "";
            // Keys are stored as strings from the data file, so the numeric ID is converted before
            // lookup. An unknown ID yields an empty header text.
            if (_headerHash.ContainsKey(HeaderID.ToString()))
            {
                resultString = (string)_headerHash[HeaderID.ToString()];
            }
            return resultString;
        }

        /// <summary>
        /// Returns the step description for an ID by looking up its string form in _stepHash.
        /// </summary>
        private string LookupDescriptionByStepID(int currentStepID)
        {
            string resultString = "";
            // An unknown step ID leaves the label empty rather than throwing.
            if (_stepHash.ContainsKey(currentStepID.ToString()))
            {
                resultString = (string)_stepHash[currentStepID.ToString()];

            }
            return resultString;
        }

        /// <summary>
        /// Reads one key=value data file into the given table. The mode picks the step file or the
        /// header file. Lines are read in file order, and each entry is added under its trimmed
        /// key.
        /// </summary>
        private void LoadHeaderIDLookupTable(int mode, Hashtable currentHash)
        {
            try
            {
                
                // The file name is the three-letter Windows language name plus the data file name,
                // for example "DEU" + "ThermalSteps.dat". It is a relative path, so it resolves
                // against the working directory.
                string language = CultureInfo.CurrentCulture.ThreeLetterWindowsLanguageName.ToUpper();
                switch (mode)
                {
                    case LOOKUP_STEPS:
                        language += STEP_DAT_FILE;
                        break;
                    case LOOKUP_LABELS:
                        language += HEADER_DAT_FILE;
                        break;
                    default:
                        break;
                }


                // If the culture-specific file is absent, the English files are used instead. If
                // that file is also missing, the StreamReader throws and the catch below ends the
                // process.
                if (!File.Exists(language))
                {
                    switch (mode)
                    {
                        case LOOKUP_STEPS:
                            language = "ENUThermalSteps.dat";
                            break;
                        case LOOKUP_LABELS:
                            language = "ENUThermalHeaders.dat";
                            break;
                        default:
                            break;
                    }
                }

                // The file is read with the system's default encoding, so a data file must be
                // saved in that code page for accented text to show correctly.
                TextReader datFile = new StreamReader(language, Encoding.Default);

                string line = "";
                while ((line = datFile.ReadLine()) != null)
                {
                    // Only the first '=' separates key from value, and the remaining parts are
                    // re-joined. For "12=a=b" the key is "12" and the value is "a=b". Lines with
                    // no '=' are ignored.
                    String[] parts = line.Split('=');
                    // A line such as "12" with no '=' splits into one part and is skipped.
                    if (parts.Length >= 2)
                    {
                        StringBuilder value = new StringBuilder();

                        string delim = "";
                        for (int i = 1; i < parts.Length; i++)
                        {
                            value.Append(delim + parts[i]);
                            delim = "=";
                        }

                        // Hashtable.Add throws on a repeated key. A duplicate ID in a data file
                        // therefore lands in the catch and exits the process.
                        currentHash.Add(parts[0].Trim(), value.ToString().Trim());

                    }
                }

                datFile.Close();
            }
            catch
            {

                // The message texts come from _stringHash through getText.
                MessageBox.Show(getText("MSGBOX_FILE_TEXT"), getText("MSGBOX_FILE_HEADER"));
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Writes each answered step of the visible layout into the report's thermal data.
        /// </summary>
        private void UpdateReport(DataAccess.CertificateReport cr)
        {
            // The base order is computed only once per instance, as one past the highest existing
            // Order. For existing orders 3 and 7 the base is 8; with no thermal rows it becomes 0.
            // Reusing the same base on later saves lets AddUpdateThermalStep update the same rows
            // instead of appending new ones.
            if (_order == -1)
            {
                // Scans every thermal row already in the report, including rows that other screens
                // added.
                foreach(DataAccess.CertificateReport.ReportThermalData currentData in  cr.ReportThermalFields.ThermalData)
                {
                    if(currentData.Order > _order)
                    {
                        _order = currentData.Order;
                    }

                }
                _order++;
            }

            //Store tests 1;
            for (int i = 0; i < cboResults1.Length; i++)
            {
                // Only slots filled from a positive step ID are visible, so hidden slots are never
                // written to the report.
                if (cboResults1[i].Visible)
                {
                    DataAccess.CertificateReport.ReportThermalData rtd = new DataAccess.CertificateReport.ReportThermalData();
                    // With base 8, the first test's steps get orders 8, 9, 10 and so on.
                    rtd.Order = _order + i;
                    rtd.HeaderID = _test1HeaderID;
                    rtd.StepID = _test1StepIDs[i];
                    // The stored result is the displayed, localized combo text, not an index.
                    rtd.Result = cboResults1[i].Text;

                    // Rows are matched through AddUpdateThermalStep, so saving again with the same
                    // order values targets the same rows.
                    cr.ReportThermalFields.AddUpdateThermalStep(rtd);
                    
                }
            }


            //Store tests 2
            if (grp2Tests2.Visible)
            {
                for (int i = 0; i < cboResults2.Length; i++)
                {
                    if (cboResults2[i].Visible)
                    {
                        DataAccess.CertificateReport.ReportThermalData rtd = new DataAccess.CertificateReport.ReportThermalData();
                        // The +12 offset places the second test after the block reserved for the
                        // first. With base 8, the second test's steps get orders 20 to 24.
                        rtd.Order = _order + i + 12;
                        rtd.HeaderID = _test2HeaderID;
                        rtd.StepID = _test2StepIDs[i];
                        rtd.Result = cboResults2[i].Text;

                        cr.ReportThermalFields.AddUpdateThermalStep(rtd);

                    }
                }
            }
        }

        /// <summary>
        /// Handles Next, both from a click and from Alt+Right.
        /// </summary>
        private void lblNext_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblNext, Utilities.ButtonType.NEXT);
            // The flag is set before the form is hidden, so the closing prompt is not shown for
            // this exit.
            _isValidClosing = true;
            // If validation fails, the form stays open with focus on an empty combo, and no report
            // data is written.
            if (DataIsValid())
            {
                // Writes into the shared report object held by Utilities, and then records the
                // step in the report's timestamp trail.
                UpdateReport(Utilities.cr);
                Utilities.cr.timeStamp.AddStep("ThermalStep", "Next");
                // If the form was shown with ShowDialog, assigning a DialogResult other than None
                // also ends the dialog and raises Closing, which is why the flag must already be
                // true at this point.
                this.DialogResult = DialogResult.OK;
                // The form is hidden, not closed. The caller reads DialogResult and can show the
                // same instance again, with _order kept.
                this.Hide();
            }
        }

        /// <summary>
        /// Returns true only when every shown combo in the visible groups has a non-empty
        /// selection, and shows one message otherwise. If both groups have a gap, focus ends on the
        /// second group's first empty combo, because that Focus call runs last.
        /// </summary>
        private bool DataIsValid()
        {
            bool valid = true;
            
            foreach (ComboBox cb in cboResults1)
            {
                // An empty Text means the placeholder entry is still selected. Focus moves to the
                // first such combo in the group.
                if (cb.Visible && cb.Text == "")
                {
                    valid = false;
                    cb.Focus();
                    break;
                }
            }


            //Test 2
            if (grp2Tests2.Visible)
            {
                // The same grp2Tests2.Visible check as in UpdateReport keeps this loop off the
                // null slots of the single-test layout.
                foreach (ComboBox cb in cboResults2)
                {
                    if (cb.Visible && cb.Text == "")
                    {
                        valid = false;
                        cb.Focus();
                        break;
                    }
                }
            }

            if (!valid)
            {
                // Only one message box is shown, however many steps are unanswered.
                MessageBox.Show(getText("MSGBOX_EMPTY_TEXT"), getText("MSGBOX_EMPTY_HEADER"));
            }

            return valid;                
        }

        /// <summary>
        /// Handles Back from a click or from Alt+Left. Unlike Next, it writes no answers to the
        /// report, so any selections made on this screen are not saved.
        /// </summary>
        private void lblBack_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblBack, Utilities.ButtonType.NEXT);
            _isValidClosing = true;
            Utilities.SetBack(true);
            Utilities.cr.timeStamp.AddStep("ThermalStep", "Back");
            // No tells the caller to go back a screen, and SetBack records the direction.
            this.DialogResult = DialogResult.No;
            this.Hide();
        } 

        /// <summary>
        /// Copies the technician, version, serial, model and report type from the shared header
        /// data into the banner labels.
        /// </summary>
        private void LoadHeader()
        {
            HeaderInfo hd = Utilities.GetHeaderData();

            lblTechnician.Text = hd._technicianNameHeader;
            lblVersion.Text = hd._softwareVersionHeader;
            lblSerial.Text = hd._serialNumberHeader;
            lblModelName.Text = hd._modelNameHeader;
            // The version label is assigned twice with the same value.
            lblVersion.Text = hd._softwareVersionHeader;
            lblCertificate.Text = hd._reportType;

        }
        
        
        /// <summary>
        /// Confirms before any close that was not started by a navigation handler.
        /// </summary>
        private void ModThermalSetup_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Reached only when the window is closed some way other than Next, Back or a confirmed
            // Cancel. Answering Yes cancels the certificate and ends the process; answering No
            // keeps the form open.
            if (!_isValidClosing)
            {
                DialogResult result = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"),
                    Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);

                if (result == DialogResult.Yes)
                {                    
                    // The certificate is cancelled through Utilities before the process is ended.
                    Utilities.CancelCert();
                    Environment.Exit(0);                    
                }
                else
                {
                    // Setting Cancel keeps the form open in its current state.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Handles Cancel from a click or from Alt+C. The user must confirm, and declining leaves
        /// the screen unchanged.
        /// </summary>
        private void lblCancel_Click(object sender, EventArgs e)
        {
            Utilities.LblFlash(lblCancel, Utilities.ButtonType.EXIT);
            // The screen position is stored before the prompt, so later screens can open at the
            // same place.
            Utilities.UpdateScreenPosition(Top, Left);
            if (MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"),
                Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The flag is set only after confirmation, so declining leaves the closing prompt
                // active.
                _isValidClosing = true;
                Utilities.cr.timeStamp.AddStep("ThermalStep", "Cancel");               
                // Cancel tells the caller to abandon the flow. No report data is written by this
                // handler.
                this.DialogResult = DialogResult.Cancel;
                this.Hide();
            }
        }

        /// <summary>
        /// Keyboard shortcuts for the three navigation labels, which have no native accelerator
        /// handling because they are labels.
        /// </summary>
        private void ModThermalSetup_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+C cancels, Alt+Right goes next and Alt+Left goes back. KeyPreview lets the form
            // see these keys even when a combo box has focus. Next and Back fire only while their
            // labels are visible.
            if (e.KeyCode == Keys.C && e.Alt)
            {
                lblCancel_Click(sender, e);
            }
            else if (lblNext.Visible && e.KeyCode == Keys.Right && e.Alt)
            {
                lblNext_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Left && e.Alt && lblBack.Visible)
            {
                lblBack_Click(sender, e);
            }
        }

        /// <summary>
        /// Runs when the form is first shown.
        /// </summary>
        private void ModThermalSetup_Load(object sender, EventArgs e)
        {
            // The flag is reset each time the form loads, so an earlier Next or Back does not skip
            // the closing prompt.
            _isValidClosing = false;
        }        
    }//End Class ModThermalSetup
}//End Namespace
