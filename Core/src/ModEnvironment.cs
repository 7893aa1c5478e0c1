/*
 * Collects the environmental readings for one calibration pass (temperature with its unit, a
 * thermometer equipment number, and optionally air pressure, humidity, a conditions tick,
 * condition text and per-range factors) and writes them into the shared certificate report.
 * Constructor options and the report type decide which controls are visible, and visibility in
 * turn decides what the two validators check and what UpdateReport stores. Load restores position,
 * header, translated text and past values once per instance. Next, Back, Save and Cancel each set
 * _cancelled before hiding with a distinct dialog result, and Leave and TextChanged handlers
 * normalise numbers as they are typed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ARM = DSMInterface.ARM;
using static DSMUtilities.Utilities;

namespace Core
{
    /// <summary>
    /// Wizard step for the environmental conditions of a calibration. It reads and writes the
    /// shared certificate report DataAccess.Utilities.cr on both the as-found and the as-left pass,
    /// and its dialog result tells the caller which way to move.
    /// </summary>
    public class ModEnvironment : Form
    {
        private Label lblSource;
        private Label lblResolution;
        private Label lblCapacity;
        private Label lblModelName;
        private Label lblSerial;
        private Label lblShiftTest;
        private Label lblCertificate;
        private Label label55;
        private Label lblNext;
        private Label lblMetcal2;
        private Label lblCancel;
        private PictureBox pictureBox3;
        private PictureBox pictureBox2;
        private Label lblTechnician;
        private Label lblVersion;
        private Container components = null;
        private GroupBox grpUoM;
        private RadioButton rdoCelsius;
        private TextBox txtTemperature;
        private RadioButton rdoFahrenheit;
        private Label lblUoM1;
        private Label lblTemperature;
        private Label lblSave;
        private TextBox txtEquipNo;
        private Label lblEquipNo;
        /// <summary>
        /// Selects which half of the report the form reads and writes: the as-found fields, or the
        /// as-left "2" and Var fields. It is used by FillPastData, PerformEdits and UpdateReport.
        /// </summary>
        private bool _isAsLeft;
        /// <summary>
        /// True when the form is leaving through one of its own exits. The Closing handler reads it
        /// to tell those exits from the user closing the window, and each Load resets it to false.
        /// </summary>
        private bool _cancelled;
        private Label lblAirPressure;
        private Label lblRelHumidity;
        private Label lblUoM2;
        private TextBox txtRelHumidity;
        private Label lblUoM3;
        private TextBox txtAirPressure;
        private Label lblConditions;
        private CheckBox chkConditions;
        private Label lblBack;
        private TextBox txtEnvCondition;
        private Label lblEnvCondition;
        private TextBox txtEnvironmentalFactor1;
        private Label lblEnvironmentalFactor1;
        private TextBox txtEnvironmentalFactor2;
        private Label lblEnvironmentalFactor2;
        private TextBox txtEnvironmentalFactor3;
        private Label lblEnvironmentalFactor3;
        private TextBox txtEnvironmentalFactor4;
        private Label lblEnvironmentalFactor4;
        private Panel pnlNATA;
        private Label lblDeviceType;
        private ComboBox ddlDeviceType;
        private Label lblExaminingLab;
        private ComboBox ddlExaminingLab;
        /// <summary>
        /// Set only by UpdateReport for NATA reports and never cleared afterwards. Load also reads
        /// it when deciding whether the NATA condition box is shown.
        /// </summary>
        private bool _firstTest;
        /// <summary>
        /// Leaves _isAsLeft false and runs no Configure option, so the pass comes from the shared
        /// flag on first Load, and air pressure, humidity and the conditions tick stay hidden while
        /// the thermometer row and unit group show.
        /// </summary>
        public ModEnvironment()
        {

            InitializeComponent();

        }

        /// <summary>
        /// Fixes only the pass. No Configure option runs, so the designer layout is used unchanged.
        /// </summary>
        public ModEnvironment(bool isAsLeft)
        {

            this.InitializeComponent();
            this._isAsLeft = isAsLeft;

        }

        /// <summary>
        /// Each option value selects a layout change. Only 1, and 2 for the unit of measure, has an
        /// effect; any other value leaves the designer layout. The Configure calls need the
        /// controls that InitializeComponent creates, so they must come after it.
        /// </summary>
        public ModEnvironment(bool isAsLeft, int intAirPressure, int intHumidity, int intUoM, int intThermometer, int intConditions)
        {

            this.InitializeComponent();
            ConfigureAirPressure(intAirPressure);
            ConfigureHumidity(intHumidity);
            ConfigureUoM(intUoM);
            ConfigureThermometer(intThermometer);
            ConfigureConditions(intConditions);
            // The Configure methods do not read _isAsLeft, so setting it last has no effect on the
            // layout they produce.
            this._isAsLeft = isAsLeft;

        }

        /// <summary>
        /// Option 1 shows the conditions label and checkbox. FieldValidation then requires the
        /// tick, and UpdateReport stores it as ConditionsVerified or ConditionsVerified2.
        /// </summary>
        private void ConfigureConditions(int option)
        {

            switch (option)
            {

                case 1:
                    this.lblConditions.Visible = true;
                    this.chkConditions.Visible = true;
                    break;

            }

        }

        /// <summary>
        /// Option 1 hides the thermometer number row. While hidden it is skipped by the blank check
        /// in FieldValidation, and UpdateReport keeps the number already stored.
        /// </summary>
        private void ConfigureThermometer(int option)
        {

            switch (option)
            {

                case 1:

                    this.txtEquipNo.Visible = false;
                    this.lblEquipNo.Visible = false;

                    break;

            }

        }

        /// <summary>
        /// Option 1 moves the unit group and option 2 hides it. When ConfigureThermometer option 1
        /// also applies, the moved group sits where the hidden thermometer row was.
        /// </summary>
        private void ConfigureUoM(int option)
        {
            switch (option)
            {

                case 1:

                    // Moves the unit group onto the thermometer-number row. This relies on
                    // InitializeComponent having already positioned txtEquipNo.
                    this.grpUoM.Top = this.txtEquipNo.Top;

                    break;

                case 2:

                    // Hiding removes only the choice. lblUoM1 still supplies the unit that
                    // UpdateReport appends, which is °C unless FillPastData checks Fahrenheit.
                    this.grpUoM.Visible = false;

                    break;

            }
        }

        /// <summary>
        /// Option 1 shows the humidity box and its % label. Once visible, FieldValidation requires
        /// a number there, and the Leave handler folds it into the range 0 to 100.
        /// </summary>
        private void ConfigureHumidity(int option)
        {

            switch (option)
            {

                case 1:

                    this.lblRelHumidity.Visible = true;
                    this.txtRelHumidity.Visible = true;
                    this.lblUoM2.Visible = true;

                    break;

            }

        }

        /// <summary>
        /// Option 1 calls ARM.GetUserInformation with the current technician ID, so building the
        /// form with this option always makes that lookup.
        /// </summary>
        private void ConfigureAirPressure(int option)
        {

            switch (option)
            {

                case 1:

                    // Air pressure is not shown for these service providers
                    List<ServiceProvider> sp = ARM.GetUserInformation(DataAccess.Utilities.GetTechnicianID()).ServiceProviders;
                    // A single matching provider is enough to keep the controls hidden, whatever
                    // else the list holds.
                    for (int i = 0; i < sp.Count; i++)
                    {
                        // Returning here leaves the air-pressure controls hidden, so
                        // FieldValidation skips them.
                        if (sp[i].ServiceProviderID == "TH0002D" || sp[i].ServiceProviderID == "MY0001D")
                        {
                            return;
                        }
                    }

                    // Reached only when no provider matched. From here the box is reformatted to
                    // one decimal by the shared temperature Leave handler and is required by
                    // FieldValidation.
                    this.lblAirPressure.Visible = true;
                    this.txtAirPressure.Visible = true;
                    this.lblUoM3.Visible = true;

                    break;

            }

        }

        /// <summary>
        /// Disposes the designer container only if it was created, then lets the base Form release
        /// its controls.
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
        /// Builds every control with its designer position, size, text and event wiring in a fixed
        /// 792 by 566 client area. Many optional controls start hidden and are revealed by the
        /// Configure methods or by Load according to report type. DisplayStrings later replaces the
        /// font family and the text of the labels it covers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModEnvironment));
            this.lblSource = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblShiftTest = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.lblMetcal2 = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblTemperature = new System.Windows.Forms.Label();
            this.txtTemperature = new System.Windows.Forms.TextBox();
            this.grpUoM = new System.Windows.Forms.GroupBox();
            this.rdoFahrenheit = new System.Windows.Forms.RadioButton();
            this.rdoCelsius = new System.Windows.Forms.RadioButton();
            this.lblUoM1 = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            this.txtEquipNo = new System.Windows.Forms.TextBox();
            this.lblEquipNo = new System.Windows.Forms.Label();
            this.lblAirPressure = new System.Windows.Forms.Label();
            this.lblRelHumidity = new System.Windows.Forms.Label();
            this.lblUoM2 = new System.Windows.Forms.Label();
            this.txtRelHumidity = new System.Windows.Forms.TextBox();
            this.lblUoM3 = new System.Windows.Forms.Label();
            this.txtAirPressure = new System.Windows.Forms.TextBox();
            this.lblConditions = new System.Windows.Forms.Label();
            this.chkConditions = new System.Windows.Forms.CheckBox();
            this.lblBack = new System.Windows.Forms.Label();
            this.txtEnvCondition = new System.Windows.Forms.TextBox();
            this.lblEnvCondition = new System.Windows.Forms.Label();
            this.txtEnvironmentalFactor1 = new System.Windows.Forms.TextBox();
            this.lblEnvironmentalFactor1 = new System.Windows.Forms.Label();
            this.txtEnvironmentalFactor2 = new System.Windows.Forms.TextBox();
            this.lblEnvironmentalFactor2 = new System.Windows.Forms.Label();
            this.txtEnvironmentalFactor3 = new System.Windows.Forms.TextBox();
            this.lblEnvironmentalFactor3 = new System.Windows.Forms.Label();
            this.txtEnvironmentalFactor4 = new System.Windows.Forms.TextBox();
            this.lblEnvironmentalFactor4 = new System.Windows.Forms.Label();
            this.pnlNATA = new System.Windows.Forms.Panel();
            this.lblDeviceType = new System.Windows.Forms.Label();
            this.ddlDeviceType = new System.Windows.Forms.ComboBox();
            this.lblExaminingLab = new System.Windows.Forms.Label();
            this.ddlExaminingLab = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.grpUoM.SuspendLayout();
            this.pnlNATA.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblSource
            // 
            this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblSource.ForeColor = System.Drawing.Color.Lime;
            this.lblSource.Location = new System.Drawing.Point(560, 32);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(224, 23);
            this.lblSource.TabIndex = 618;
            this.lblSource.Text = "MT";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblResolution
            // 
            this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblResolution.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblResolution.Location = new System.Drawing.Point(280, 64);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(287, 24);
            this.lblResolution.TabIndex = 616;
            this.lblResolution.Text = "Resolution:";
            // 
            // lblCapacity
            // 
            this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCapacity.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCapacity.Location = new System.Drawing.Point(16, 64);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(264, 24);
            this.lblCapacity.TabIndex = 615;
            this.lblCapacity.Text = "Capacity:";
            // 
            // lblModelName
            // 
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblModelName.Location = new System.Drawing.Point(280, 40);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(299, 24);
            this.lblModelName.TabIndex = 614;
            this.lblModelName.Text = "Model:";
            // 
            // lblSerial
            // 
            this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblSerial.Location = new System.Drawing.Point(16, 40);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(264, 24);
            this.lblSerial.TabIndex = 613;
            this.lblSerial.Text = "Serial #:";
            // 
            // lblShiftTest
            // 
            this.lblShiftTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblShiftTest.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblShiftTest.ForeColor = System.Drawing.Color.Lime;
            this.lblShiftTest.Location = new System.Drawing.Point(520, 0);
            this.lblShiftTest.Name = "lblShiftTest";
            this.lblShiftTest.Size = new System.Drawing.Size(264, 23);
            this.lblShiftTest.TabIndex = 612;
            this.lblShiftTest.Text = "Environment";
            this.lblShiftTest.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCertificate
            // 
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F);
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCertificate.Location = new System.Drawing.Point(8, 8);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(528, 23);
            this.lblCertificate.TabIndex = 611;
            this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.TabIndex = 617;
            // 
            // lblNext
            // 
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(664, 488);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 626;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // lblMetcal2
            // 
            this.lblMetcal2.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMetcal2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblMetcal2.Location = new System.Drawing.Point(48, 456);
            this.lblMetcal2.Name = "lblMetcal2";
            this.lblMetcal2.Size = new System.Drawing.Size(216, 56);
            this.lblMetcal2.TabIndex = 623;
            this.lblMetcal2.Text = "ObdaNex";
            // 
            // lblCancel
            // 
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(536, 488);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 624;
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
            this.pictureBox3.TabIndex = 625;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(40, 520);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(740, 13);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 622;
            this.pictureBox2.TabStop = false;
            // 
            // lblTechnician
            // 
            this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F);
            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTechnician.Location = new System.Drawing.Point(288, 544);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 621;
            this.lblTechnician.Text = "Alex Sample";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F);
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblVersion.Location = new System.Drawing.Point(496, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(264, 23);
            this.lblVersion.TabIndex = 620;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTemperature
            // 
            this.lblTemperature.Font = new System.Drawing.Font("Arial", 11.25F);
            this.lblTemperature.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTemperature.Location = new System.Drawing.Point(95, 253);
            this.lblTemperature.Name = "lblTemperature";
            this.lblTemperature.Size = new System.Drawing.Size(416, 24);
            this.lblTemperature.TabIndex = 627;
            this.lblTemperature.Text = "Temperature at time and location during calibration was";
            this.lblTemperature.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtTemperature
            // 
            this.txtTemperature.Location = new System.Drawing.Point(511, 253);
            this.txtTemperature.MaxLength = 5;
            this.txtTemperature.Name = "txtTemperature";
            this.txtTemperature.Size = new System.Drawing.Size(56, 20);
            this.txtTemperature.TabIndex = 2;
            this.txtTemperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTemperature.Leave += new System.EventHandler(this.txtTemperature_Leave);
            this.txtTemperature.TextChanged += new System.EventHandler(this.txtTemperature_TextChanged);
            // 
            // grpUoM
            // 
            this.grpUoM.Controls.Add(this.rdoFahrenheit);
            this.grpUoM.Controls.Add(this.rdoCelsius);
            this.grpUoM.Font = new System.Drawing.Font("Arial", 11.25F);
            this.grpUoM.Location = new System.Drawing.Point(499, 189);
            this.grpUoM.Name = "grpUoM";
            this.grpUoM.Size = new System.Drawing.Size(144, 48);
            this.grpUoM.TabIndex = 4;
            this.grpUoM.TabStop = false;
            this.grpUoM.Text = "Unit of Measure";
            // 
            // rdoFahrenheit
            // 
            this.rdoFahrenheit.Font = new System.Drawing.Font("Arial", 11.25F);
            this.rdoFahrenheit.Location = new System.Drawing.Point(88, 16);
            this.rdoFahrenheit.Name = "rdoFahrenheit";
            this.rdoFahrenheit.Size = new System.Drawing.Size(48, 24);
            this.rdoFahrenheit.TabIndex = 12;
            this.rdoFahrenheit.Text = "°F";
            this.rdoFahrenheit.CheckedChanged += new System.EventHandler(this.rdoFahrenheit_CheckedChanged);
            // 
            // rdoCelsius
            // 
            this.rdoCelsius.Checked = true;
            this.rdoCelsius.Font = new System.Drawing.Font("Arial", 11.25F);
            this.rdoCelsius.Location = new System.Drawing.Point(32, 16);
            this.rdoCelsius.Name = "rdoCelsius";
            this.rdoCelsius.Size = new System.Drawing.Size(48, 24);
            this.rdoCelsius.TabIndex = 11;
            this.rdoCelsius.TabStop = true;
            this.rdoCelsius.Text = "°C";
            this.rdoCelsius.CheckedChanged += new System.EventHandler(this.rdoCelsius_CheckedChanged);
            // 
            // lblUoM1
            // 
            this.lblUoM1.Font = new System.Drawing.Font("Arial", 11.25F);
            this.lblUoM1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM1.Location = new System.Drawing.Point(567, 253);
            this.lblUoM1.Name = "lblUoM1";
            this.lblUoM1.Size = new System.Drawing.Size(40, 24);
            this.lblUoM1.TabIndex = 632;
            this.lblUoM1.Text = "°C";
            // 
            // lblSave
            // 
            this.lblSave.Image = ((System.Drawing.Image)(resources.GetObject("lblSave.Image")));
            this.lblSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSave.Location = new System.Drawing.Point(280, 488);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(128, 23);
            this.lblSave.TabIndex = 636;
            this.lblSave.Text = "&Save && Close";
            this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSave.Visible = false;
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // txtEquipNo
            // 
            this.txtEquipNo.Location = new System.Drawing.Point(511, 286);
            this.txtEquipNo.MaxLength = 50;
            this.txtEquipNo.Name = "txtEquipNo";
            this.txtEquipNo.Size = new System.Drawing.Size(110, 20);
            this.txtEquipNo.TabIndex = 3;
            this.txtEquipNo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblEquipNo
            // 
            this.lblEquipNo.Font = new System.Drawing.Font("Arial", 11.25F);
            this.lblEquipNo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblEquipNo.Location = new System.Drawing.Point(95, 285);
            this.lblEquipNo.Name = "lblEquipNo";
            this.lblEquipNo.Size = new System.Drawing.Size(416, 24);
            this.lblEquipNo.TabIndex = 638;
            this.lblEquipNo.Text = "Thermometer Test Equipment Number";
            this.lblEquipNo.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAirPressure
            // 
            this.lblAirPressure.Font = new System.Drawing.Font("Arial", 11.25F);
            this.lblAirPressure.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblAirPressure.Location = new System.Drawing.Point(95, 189);
            this.lblAirPressure.Name = "lblAirPressure";
            this.lblAirPressure.Size = new System.Drawing.Size(416, 24);
            this.lblAirPressure.TabIndex = 639;
            this.lblAirPressure.Text = "Air pressure at time and location during calibration was";
            this.lblAirPressure.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblAirPressure.Visible = false;
            // 
            // lblRelHumidity
            // 
            this.lblRelHumidity.Font = new System.Drawing.Font("Arial", 11.25F);
            this.lblRelHumidity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblRelHumidity.Location = new System.Drawing.Point(95, 221);
            this.lblRelHumidity.Name = "lblRelHumidity";
            this.lblRelHumidity.Size = new System.Drawing.Size(416, 24);
            this.lblRelHumidity.TabIndex = 640;
            this.lblRelHumidity.Text = "Relative humidity at time and location during calibration was";
            this.lblRelHumidity.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblRelHumidity.Visible = false;
            // 
            // lblUoM2
            // 
            this.lblUoM2.Font = new System.Drawing.Font("Arial", 11.25F);
            this.lblUoM2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM2.Location = new System.Drawing.Point(567, 221);
            this.lblUoM2.Name = "lblUoM2";
            this.lblUoM2.Size = new System.Drawing.Size(40, 24);
            this.lblUoM2.TabIndex = 642;
            this.lblUoM2.Text = "%";
            this.lblUoM2.Visible = false;
            // 
            // txtRelHumidity
            // 
            this.txtRelHumidity.Location = new System.Drawing.Point(511, 221);
            this.txtRelHumidity.MaxLength = 5;
            this.txtRelHumidity.Name = "txtRelHumidity";
            this.txtRelHumidity.Size = new System.Drawing.Size(56, 20);
            this.txtRelHumidity.TabIndex = 1;
            this.txtRelHumidity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtRelHumidity.Visible = false;
            this.txtRelHumidity.Leave += new System.EventHandler(this.txtRelHumidity_Leave);
            // 
            // lblUoM3
            // 
            this.lblUoM3.Font = new System.Drawing.Font("Arial", 11.25F);
            this.lblUoM3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM3.Location = new System.Drawing.Point(567, 189);
            this.lblUoM3.Name = "lblUoM3";
            this.lblUoM3.Size = new System.Drawing.Size(40, 24);
            this.lblUoM3.TabIndex = 644;
            this.lblUoM3.Text = "hPa";
            this.lblUoM3.Visible = false;
            // 
            // txtAirPressure
            // 
            this.txtAirPressure.Location = new System.Drawing.Point(511, 189);
            this.txtAirPressure.MaxLength = 5;
            this.txtAirPressure.Name = "txtAirPressure";
            this.txtAirPressure.Size = new System.Drawing.Size(56, 20);
            this.txtAirPressure.TabIndex = 0;
            this.txtAirPressure.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAirPressure.Visible = false;
            this.txtAirPressure.Leave += new System.EventHandler(this.txtTemperature_Leave);
            // 
            // lblConditions
            // 
            this.lblConditions.Font = new System.Drawing.Font("Arial", 11.25F);
            this.lblConditions.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblConditions.Location = new System.Drawing.Point(12, 339);
            this.lblConditions.Name = "lblConditions";
            this.lblConditions.Size = new System.Drawing.Size(613, 46);
            this.lblConditions.TabIndex = 645;
            this.lblConditions.Text = "Environmental conditions have been verified to ensure the accuracy of the calibra" +
    "tion";
            this.lblConditions.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblConditions.Visible = false;
            // 
            // chkConditions
            // 
            this.chkConditions.AutoSize = true;
            this.chkConditions.Location = new System.Drawing.Point(629, 343);
            this.chkConditions.Name = "chkConditions";
            this.chkConditions.Size = new System.Drawing.Size(15, 14);
            this.chkConditions.TabIndex = 5;
            this.chkConditions.UseVisualStyleBackColor = true;
            this.chkConditions.Visible = false;
            // 
            // lblBack
            // 
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(408, 488);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 652;
            this.lblBack.Text = "Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // txtEnvCondition
            // 
            this.txtEnvCondition.Location = new System.Drawing.Point(259, 316);
            this.txtEnvCondition.MaxLength = 250;
            this.txtEnvCondition.Name = "txtEnvCondition";
            this.txtEnvCondition.Size = new System.Drawing.Size(362, 20);
            this.txtEnvCondition.TabIndex = 653;
            this.txtEnvCondition.Visible = false;
            // 
            // lblEnvCondition
            // 
            this.lblEnvCondition.Font = new System.Drawing.Font("Arial", 11.25F);
            this.lblEnvCondition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblEnvCondition.Location = new System.Drawing.Point(37, 316);
            this.lblEnvCondition.Name = "lblEnvCondition";
            this.lblEnvCondition.Size = new System.Drawing.Size(216, 24);
            this.lblEnvCondition.TabIndex = 654;
            this.lblEnvCondition.Text = "Environmental Condition";
            this.lblEnvCondition.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblEnvCondition.Visible = false;
            // 
            // txtEnvironmentalFactor1
            // 
            this.txtEnvironmentalFactor1.Location = new System.Drawing.Point(511, 361);
            this.txtEnvironmentalFactor1.MaxLength = 25;
            this.txtEnvironmentalFactor1.Name = "txtEnvironmentalFactor1";
            this.txtEnvironmentalFactor1.Size = new System.Drawing.Size(68, 20);
            this.txtEnvironmentalFactor1.TabIndex = 655;
            this.txtEnvironmentalFactor1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEnvironmentalFactor1.Visible = false;
            // 
            // lblEnvironmentalFactor1
            // 
            this.lblEnvironmentalFactor1.Font = new System.Drawing.Font("Arial", 11.25F);
            this.lblEnvironmentalFactor1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblEnvironmentalFactor1.Location = new System.Drawing.Point(95, 361);
            this.lblEnvironmentalFactor1.Name = "lblEnvironmentalFactor1";
            this.lblEnvironmentalFactor1.Size = new System.Drawing.Size(416, 24);
            this.lblEnvironmentalFactor1.TabIndex = 656;
            this.lblEnvironmentalFactor1.Text = "Environmental Factor (M) Range 1:";
            this.lblEnvironmentalFactor1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblEnvironmentalFactor1.Visible = false;
            // 
            // txtEnvironmentalFactor2
            // 
            this.txtEnvironmentalFactor2.Location = new System.Drawing.Point(511, 387);
            this.txtEnvironmentalFactor2.MaxLength = 25;
            this.txtEnvironmentalFactor2.Name = "txtEnvironmentalFactor2";
            this.txtEnvironmentalFactor2.Size = new System.Drawing.Size(68, 20);
            this.txtEnvironmentalFactor2.TabIndex = 658;
            this.txtEnvironmentalFactor2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEnvironmentalFactor2.Visible = false;
            // 
            // lblEnvironmentalFactor2
            // 
            this.lblEnvironmentalFactor2.Font = new System.Drawing.Font("Arial", 11.25F);
            this.lblEnvironmentalFactor2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblEnvironmentalFactor2.Location = new System.Drawing.Point(95, 387);
            this.lblEnvironmentalFactor2.Name = "lblEnvironmentalFactor2";
            this.lblEnvironmentalFactor2.Size = new System.Drawing.Size(416, 24);
            this.lblEnvironmentalFactor2.TabIndex = 659;
            this.lblEnvironmentalFactor2.Text = "Environmental Factor (M) Range 2:";
            this.lblEnvironmentalFactor2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblEnvironmentalFactor2.Visible = false;
            // 
            // txtEnvironmentalFactor3
            // 
            this.txtEnvironmentalFactor3.Location = new System.Drawing.Point(511, 413);
            this.txtEnvironmentalFactor3.MaxLength = 25;
            this.txtEnvironmentalFactor3.Name = "txtEnvironmentalFactor3";
            this.txtEnvironmentalFactor3.Size = new System.Drawing.Size(68, 20);
            this.txtEnvironmentalFactor3.TabIndex = 661;
            this.txtEnvironmentalFactor3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEnvironmentalFactor3.Visible = false;
            // 
            // lblEnvironmentalFactor3
            // 
            this.lblEnvironmentalFactor3.Font = new System.Drawing.Font("Arial", 11.25F);
            this.lblEnvironmentalFactor3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblEnvironmentalFactor3.Location = new System.Drawing.Point(95, 413);
            this.lblEnvironmentalFactor3.Name = "lblEnvironmentalFactor3";
            this.lblEnvironmentalFactor3.Size = new System.Drawing.Size(416, 24);
            this.lblEnvironmentalFactor3.TabIndex = 662;
            this.lblEnvironmentalFactor3.Text = "Environmental Factor (M) Range 3:";
            this.lblEnvironmentalFactor3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblEnvironmentalFactor3.Visible = false;
            // 
            // txtEnvironmentalFactor4
            // 
            this.txtEnvironmentalFactor4.Location = new System.Drawing.Point(511, 439);
            this.txtEnvironmentalFactor4.MaxLength = 25;
            this.txtEnvironmentalFactor4.Name = "txtEnvironmentalFactor4";
            this.txtEnvironmentalFactor4.Size = new System.Drawing.Size(68, 20);
            this.txtEnvironmentalFactor4.TabIndex = 663;
            this.txtEnvironmentalFactor4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEnvironmentalFactor4.Visible = false;
            // 
            // lblEnvironmentalFactor4
            // 
            this.lblEnvironmentalFactor4.Font = new System.Drawing.Font("Arial", 11.25F);
            this.lblEnvironmentalFactor4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblEnvironmentalFactor4.Location = new System.Drawing.Point(95, 439);
            this.lblEnvironmentalFactor4.Name = "lblEnvironmentalFactor4";
            this.lblEnvironmentalFactor4.Size = new System.Drawing.Size(416, 24);
            this.lblEnvironmentalFactor4.TabIndex = 664;
            this.lblEnvironmentalFactor4.Text = "Environmental Factor (M) Range 4:";
            this.lblEnvironmentalFactor4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblEnvironmentalFactor4.Visible = false;
            // 
            // pnlNATA
            // 
            this.pnlNATA.Controls.Add(this.lblDeviceType);
            this.pnlNATA.Controls.Add(this.ddlDeviceType);
            this.pnlNATA.Controls.Add(this.lblExaminingLab);
            this.pnlNATA.Controls.Add(this.ddlExaminingLab);
            this.pnlNATA.Location = new System.Drawing.Point(775, 331);
            this.pnlNATA.Name = "pnlNATA";
            this.pnlNATA.Size = new System.Drawing.Size(384, 80);
            this.pnlNATA.TabIndex = 665;
            this.pnlNATA.Visible = false;
            // 
            // lblDeviceType
            // 
            this.lblDeviceType.Font = new System.Drawing.Font("Arial", 11.25F);
            this.lblDeviceType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblDeviceType.Location = new System.Drawing.Point(208, 5);
            this.lblDeviceType.Name = "lblDeviceType";
            this.lblDeviceType.Size = new System.Drawing.Size(174, 24);
            this.lblDeviceType.TabIndex = 87;
            this.lblDeviceType.Text = "Device Type";
            // 
            // ddlDeviceType
            // 
            this.ddlDeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlDeviceType.FormattingEnabled = true;
            this.ddlDeviceType.Items.AddRange(new object[] {
            "Micro",
            "Analytical",
            "Electronic Top Pan",
            "Bench Scale"});
            this.ddlDeviceType.Location = new System.Drawing.Point(211, 30);
            this.ddlDeviceType.Name = "ddlDeviceType";
            this.ddlDeviceType.Size = new System.Drawing.Size(121, 22);
            this.ddlDeviceType.TabIndex = 86;
            // 
            // lblExaminingLab
            // 
            this.lblExaminingLab.Font = new System.Drawing.Font("Arial", 11.25F);
            this.lblExaminingLab.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblExaminingLab.Location = new System.Drawing.Point(5, 5);
            this.lblExaminingLab.Name = "lblExaminingLab";
            this.lblExaminingLab.Size = new System.Drawing.Size(174, 24);
            this.lblExaminingLab.TabIndex = 85;
            this.lblExaminingLab.Text = "Examining Lab";
            // 
            // ddlExaminingLab
            // 
            this.ddlExaminingLab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlExaminingLab.FormattingEnabled = true;
            this.ddlExaminingLab.Items.AddRange(new object[] {
            "Adelaide",
            "Brisbane",
            "Melbourne",
            "Sydney",
            "Perth"});
            this.ddlExaminingLab.Location = new System.Drawing.Point(8, 30);
            this.ddlExaminingLab.Name = "ddlExaminingLab";
            this.ddlExaminingLab.Size = new System.Drawing.Size(121, 22);
            this.ddlExaminingLab.TabIndex = 0;
            // 
            // ModEnvironment
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.pnlNATA);
            this.Controls.Add(this.txtEnvironmentalFactor4);
            this.Controls.Add(this.lblEnvironmentalFactor4);
            this.Controls.Add(this.txtEnvironmentalFactor3);
            this.Controls.Add(this.lblEnvironmentalFactor3);
            this.Controls.Add(this.txtEnvironmentalFactor2);
            this.Controls.Add(this.lblEnvironmentalFactor2);
            this.Controls.Add(this.txtEnvironmentalFactor1);
            this.Controls.Add(this.lblEnvironmentalFactor1);
            this.Controls.Add(this.txtEnvCondition);
            this.Controls.Add(this.lblEnvCondition);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.chkConditions);
            this.Controls.Add(this.lblConditions);
            this.Controls.Add(this.lblUoM3);
            this.Controls.Add(this.txtAirPressure);
            this.Controls.Add(this.lblUoM2);
            this.Controls.Add(this.txtRelHumidity);
            this.Controls.Add(this.lblRelHumidity);
            this.Controls.Add(this.lblAirPressure);
            this.Controls.Add(this.txtEquipNo);
            this.Controls.Add(this.lblEquipNo);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.lblUoM1);
            this.Controls.Add(this.grpUoM);
            this.Controls.Add(this.txtTemperature);
            this.Controls.Add(this.lblTemperature);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblMetcal2);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblResolution);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblShiftTest);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.label55);
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ModEnvironment";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.ModEnvironment_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertEnvironment_KeyDown);
            this.Load += new System.EventHandler(this.CertEnvironment_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.grpUoM.ResumeLayout(false);
            this.pnlNATA.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region STRINGS

        /// <summary>
        /// The table is static, so all instances share it, and each first load replaces it.
        /// </summary>
        private static Hashtable _stringHash = new Hashtable();

        /// <summary>
        /// A missing key yields an empty string rather than an exception.
        /// </summary>
        private string getText(string key)
        {

            // Callers use the empty result directly as label or message text, so an absent key
            // shows as blank text rather than failing.
            var result = "";

            if (_stringHash.ContainsKey(key))
            {

                result = (string)_stringHash[key];

            }

            return result;

        }

        /// <summary>
        /// Passes ModEnvironment.dat and ENUModEnvironment.dat with the local translation root to
        /// the translation loader, and stores the returned table. It has to run before
        /// DisplayStrings and before any getText call that should return real text, and Load makes
        /// both calls on first showing.
        /// </summary>
        private void LoadStrings()
        {

            try
            {

                var translationHash = ValvaRix.ObdaNexLocalization.GetTranslationHash();
                _stringHash = translationHash.LoadStrings("ModEnvironment.dat", "ENUModEnvironment.dat",
                    DataAccess.Utilities.GetObdaNexLocalRootTranslationPath());

            }
            catch
            {

                // Without the text file the form cannot label itself, so the process ends here.
                MessageBox.Show("Text data missing. Please reinstall.", "Missing Text Data File");
                Environment.Exit(0);

            }

        }

        /// <summary>
        /// Applies the translated font family to each direct child while keeping that control's
        /// size and style. It then replaces label and button text from this form's table or from
        /// the global text table.
        /// </summary>
        private void DisplayStrings()
        {

            for (int i = 0; i < Controls.Count; i++)
            {

                // Only direct children of the form get the translated font. Controls inside grpUoM
                // and pnlNATA keep the designer font.
                Controls[i].Font = new Font(getText("FONT"), Controls[i].Font.Size, Controls[i].Font.Style);

            }

            // The group caption is translated, but its radio buttons keep the designer °C and °F
            // text. That text is also what lblUoM1 copies.
            grpUoM.Text = getText("GRP_UOM");

            //Call as found page
            lblTemperature.Text = getText("LBL_TEMPERATURE");
            lblEquipNo.Text = getText("LBL_EQUIPNO");

            // Button captions come from the shared global text table, not from this form's file.
            lblSave.Text = DataAccess.Utilities.GetGlobalText("BTN_SAVE");
            lblCancel.Text = DataAccess.Utilities.GetGlobalText("BTN_CANCEL");
            lblNext.Text = DataAccess.Utilities.GetGlobalText("BTN_NEXT");

            //Call as left special
            lblAirPressure.Text = getText("LBL_AIRPRESSURE");
            lblRelHumidity.Text = getText("LBL_HUMIDITY");
            lblConditions.Text = getText("LBL_CONDITIONS");
            lblShiftTest.Text = getText("LBL_ENVIRONMENT");
            lblBack.Text = DataAccess.Utilities.GetGlobalText("BTN_BACK");

            lblEnvCondition.Text = getText("LBL_ENVCONDITION");

        }

        #endregion

        /// <summary>
        /// Disables the thermometer number box and the conditions label, so the carried-over number
        /// cannot be changed. The disabled box is still checked for blank text and still written by
        /// UpdateReport.
        /// </summary>
        private void LockKeyFields()
        {

            this.txtEquipNo.Enabled = false;
            this.lblConditions.Enabled = false;

        }

        private void RecallValues()
        {

            // Refills only the condition text, and only for MTKal report types. The readings
            // themselves come back through FillPastData.
            DataAccess.Device workingDevice = DataAccess.Utilities._workingDevice;

            // MTKal report types keep the environmental condition text in the device's
            // udf_string_10. It is read back here and written again in UpdateDevice.
            if (DataAccess.Utilities.cr.ReportType == "MTKalIND" || DataAccess.Utilities.cr.ReportType == "MTKalLAB")
            {

                //Used to store the Instrument LC, setting as max for just for this report type

                this.txtEnvCondition.Text = workingDevice.udf_string_10;

            }

        }

        /// <summary>
        /// Guards the block in Load that loads translations, past data and the range labels, so
        /// that block runs once per instance.
        /// </summary>
        private bool _firstLoad = true;

        private void CertEnvironment_Load(object sender, EventArgs e)
        {

            // The position saved by UpdateScreenPosition on the previous screen is restored, so
            // the wizard steps open in one place.
            this.Top = DataAccess.Utilities.top;
            this.Left = DataAccess.Utilities.left;

            // The header labels are refreshed from the shared header data each time Load runs,
            // before the first-load block.
            LoadHeader();
            // Reset so that a later window close made outside the form's own exits is asked about
            // again.
            _cancelled = false;

            // This runs on every Load, not only the first, so the as-found lock holds each time
            // the form is shown again.
            if (!DataAccess.Utilities.IsAsLeft && DataAccess.Utilities.LockKeyAsFoundFields)
            {

                LockKeyFields();

            }

            #region FIRSTLOAD

            if (_firstLoad)
            {

                _firstLoad = false;

                // Strings are loaded before DisplayStrings reads them and before any later getText
                // call in validation messages.
                LoadStrings();
                DisplayStrings();

                if (!_isAsLeft)
                {

                    // A true constructor argument is kept. Only a false one falls back to the
                    // shared IsAsLeft flag.
                    _isAsLeft = DataAccess.Utilities.IsAsLeft;

                }

                // The certificate title comes from the shared certificate type and replaces the
                // designer text.
                lblCertificate.Text = DataAccess.Utilities.GetCertificateType();

                if (_isAsLeft)
                {

                    // The as-left pass starts from the as-found thermometer number. When
                    // FillPastData runs below for Edit, it replaces this with the stored as-left
                    // number.
                    txtEquipNo.Text = DataAccess.Utilities.cr.udf_string_3;

                }

                // Runs before FillPastData. FillPastData does not touch the condition box, so the
                // text recalled here survives it.
                RecallValues();

                // Save is offered only when editing. In other states the form leaves only through
                // Next, Back or Cancel.
                if (DataAccess.Utilities.GetStatus() == "Edit")
                {

                    lblSave.Visible = true;

                }

                // Past data is loaded for any Edit, but for Resume only on the as-found pass.
                if ((DataAccess.Utilities.GetStatus() == "Edit") || ((DataAccess.Utilities.GetStatus() == "Resume") && !DataAccess.Utilities.IsAsLeft))
                {

                    this.FillPastData();

                }

                // On the ENAC as-left pass the thermometer number is shown but cannot be changed
                // or tabbed into, so the number loaded earlier in this block is the one saved.
                if (DataAccess.Utilities.cr.ReportType == "ENAC" || DataAccess.Utilities.cr.ReportType == "ENACSub")
                {

                    if (DataAccess.Utilities.IsAsLeft)
                    {

                        txtEquipNo.ReadOnly = true;
                        txtEquipNo.TabStop = false;

                    }

                }

                // MTKal reports show the condition box and one factor box per model range.
                // IsDataValid then requires non-blank condition text and a number in each visible
                // factor box.
                if (DataAccess.Utilities.cr.ReportType == "MTKalIND" || DataAccess.Utilities.cr.ReportType == "MTKalLAB")
                {

                    lblEnvCondition.Visible = true;
                    txtEnvCondition.Visible = true;

                    lblEnvironmentalFactor1.Visible = true;
                    txtEnvironmentalFactor1.Visible = true;
                    // Replace swaps every "1" in the designer text, so "Range 1:" becomes e.g.
                    // "Range (0-200):" when the range 1 capacity is 200. The _firstLoad guard
                    // makes this run once per form, and DisplayStrings does not reset these
                    // labels.
                    lblEnvironmentalFactor1.Text = lblEnvironmentalFactor1.Text.Replace("1", "(0-" + Calculations.GetCapacityForRangeSorted(1).ToString() + ")");

                    // Only the first matching branch runs, tested in the order "2", "3", "4", and
                    // each branch shows every factor box up to its own number.
                    if (DataAccess.Utilities.cr.ModelRange.Contains("2"))
                    {

                        lblEnvironmentalFactor2.Visible = true;
                        txtEnvironmentalFactor2.Visible = true;
                        // With ADR in use, a range starts where the previous one ends, e.g.
                        // "(200-600)". Otherwise every range starts at 0, e.g. "(0-600)".
                        lblEnvironmentalFactor2.Text = lblEnvironmentalFactor2.Text.Replace("2", "(" + (Utils._ADRUsed ? Calculations.GetCapacityForRangeSorted(1).ToString() : "0") + "-"
                            + Calculations.GetCapacityForRangeSorted(2).ToString() + ")");

                    }
                    else if (DataAccess.Utilities.cr.ModelRange.Contains("3"))
                    {

                        // Three ranges: with ADR used and sorted capacities 200, 600 and 1200, the
                        // second and third labels read (200-600) and (600-1200). Without ADR they
                        // read (0-600) and (0-1200).
                        lblEnvironmentalFactor2.Visible = true;
                        txtEnvironmentalFactor2.Visible = true;
                        lblEnvironmentalFactor2.Text = lblEnvironmentalFactor2.Text.Replace("2", "(" + (Utils._ADRUsed ? Calculations.GetCapacityForRangeSorted(1).ToString() : "0") + "-"
                            + Calculations.GetCapacityForRangeSorted(2).ToString() + ")");

                        lblEnvironmentalFactor3.Visible = true;
                        txtEnvironmentalFactor3.Visible = true;
                        lblEnvironmentalFactor3.Text = lblEnvironmentalFactor3.Text.Replace("3", "(" + (Utils._ADRUsed ? Calculations.GetCapacityForRangeSorted(2).ToString() : "0") + "-"
                            + Calculations.GetCapacityForRangeSorted(3).ToString() + ")");

                    }
                    else if (DataAccess.Utilities.cr.ModelRange.Contains("4"))
                    {

                        lblEnvironmentalFactor2.Visible = true;
                        txtEnvironmentalFactor2.Visible = true;
                        lblEnvironmentalFactor2.Text = lblEnvironmentalFactor2.Text.Replace("2", "(" + (Utils._ADRUsed ? Calculations.GetCapacityForRangeSorted(1).ToString() : "0") + "-"
                            + Calculations.GetCapacityForRangeSorted(2).ToString() + ")");

                        lblEnvironmentalFactor3.Visible = true;
                        txtEnvironmentalFactor3.Visible = true;
                        lblEnvironmentalFactor3.Text = lblEnvironmentalFactor3.Text.Replace("3", "(" + (Utils._ADRUsed ? Calculations.GetCapacityForRangeSorted(2).ToString() : "0") + "-"
                    + Calculations.GetCapacityForRangeSorted(3).ToString() + ")");

                        // Four ranges: boxes two to four are shown, each starting at the previous
                        // range's capacity when ADR is used and at 0 otherwise.
                        lblEnvironmentalFactor4.Visible = true;
                        txtEnvironmentalFactor4.Visible = true;
                        lblEnvironmentalFactor4.Text = lblEnvironmentalFactor4.Text.Replace("4", "(" + (Utils._ADRUsed ? Calculations.GetCapacityForRangeSorted(3).ToString() : "0") + "-"
                            + Calculations.GetCapacityForRangeSorted(4).ToString() + ")");

                    }

                }

                // ENAC hides the unit choice, so the temperature keeps the unit lblUoM1 already
                // shows: °C, or °F if FillPastData found it in the stored value.
                if (DataAccess.Utilities.cr.ReportType == "ENAC" || DataAccess.Utilities.cr.ReportType == "ENACSub")
                {

                    this.grpUoM.Visible = false;

                }

                //Check NATA Report
                if (DataAccess.Utilities.cr.ReportType == "NATA")
                {

                    // For NATA the condition box, relabelled Stabilisation Time, shows only on the
                    // first test, when no temperature is stored yet. Later passes show the
                    // device-type and lab panel instead.
                    if (DataAccess.Utilities.cr.CurrentTemperature == "" || _firstTest)
                    {

                        lblEnvCondition.Visible = true;
                        txtEnvCondition.Visible = true;

                    }

                    // For NATA the label text is set directly rather than from the translation
                    // table, and the length limit drops from the designer 250 to 25.
                    lblEnvCondition.Text = "Stabilisation Time";
                    txtEnvCondition.MaxLength = 25;

                    if (!txtEnvCondition.Visible)
                    {

                        pnlNATA.Visible = true;
                        // The designer places the panel at x=775, mostly outside the 792-pixel
                        // client width, so it is moved into view when shown.
                        pnlNATA.Left = 251;
                        pnlNATA.Top = 363;

                    }

                }

                //If resuming a cert and most fields are already filled, none are required, auto cont.
                if (DataAccess.Utilities.GetStatus() == "Resume" && !DataAccess.Utilities.IsAsLeft && DataAccess.Utilities.cr.ReportType != "MTKalLAB" && DataAccess.Utilities.cr.ReportType != "MTKalIND")
                {

                    // _cancelled must be set before hiding so the Closing handler does not offer
                    // to cancel the certificate. MTKal reports are excluded because they show the
                    // condition and factor fields, which IsDataValid requires.
                    _cancelled = true;
                    DialogResult = DialogResult.OK;
                    Hide();

                }

            }

            #endregion

        }

        //Load the report data for the selected certificate report
        private void FillPastData()
        {

            // Copies the as-found or the as-left readings of the shared report into the boxes.
            // Split is called on each stored string directly, so each must be non-null. An empty
            // stored value gives an empty box, because Split on "" returns one empty element.
            DataAccess.CertificateReport cr = DataAccess.Utilities.cr;

            // Stored readings hold the value and unit separated by a space, e.g. "21.5 °C". Only
            // the number goes back into the box.
            this.txtTemperature.Text = (!_isAsLeft ? cr.CurrentTemperature.Split(' ')[0] : cr.VarTemperature.Split(' ')[0]);
            this.txtEquipNo.Text = (_isAsLeft ? cr.udf_string_2 : cr.udf_string_3);
            this.txtAirPressure.Text = (!_isAsLeft ? cr.AirPressure.Split(' ')[0] : cr.AirPressure2.Split(' ')[0]);
            this.txtRelHumidity.Text = (!_isAsLeft ? cr.RelHumidity.Split(' ')[0] : cr.RelHumidity2.Split(' ')[0]);
            // Ticked regardless of the stored ConditionsVerified value.
            this.chkConditions.Checked = true;

            // The unit is taken from CurrentTemperature even on the as-left pass. Celsius is the
            // designer default, so only Fahrenheit needs setting, and that raises CheckedChanged,
            // which updates lblUoM1.
            if (cr.CurrentTemperature.Split(' ').Length > 1)
            {

                if (cr.CurrentTemperature.Split(' ')[1] == "°F")
                {

                    this.rdoFahrenheit.Checked = true;

                }

            }

        }

        /// <summary>
        /// Populate header labels
        /// </summary>
        private void LoadHeader()
        {

            // The header shows only the first range's capacity and resolution.
            DataAccess.HeaderInfo ht = DataAccess.Utilities.GetHeaderData();

            lblTechnician.Text = ht._technicianNameHeader;
            lblVersion.Text = ht._softwareVersionHeader;
            lblSerial.Text = ht._serialNumberHeader;
            lblModelName.Text = ht._modelNameHeader;
            lblCapacity.Text = ht._capacity1Header;
            lblResolution.Text = ht._resolution1Header;
            lblSource.Text = ht._sourceOfSpecs;

        }

        /// <summary>
        /// Compares only temperature and thermometer number against the stored values for the
        /// current pass. For each change, AddEditTable receives the field name and the stored
        /// value, and EditRemarks the stored and the new text. The temperature comparison uses the
        /// number part only, so switching "21.5 °C" to 21.5 °F is not logged. Changes to air
        /// pressure, humidity and the other fields are written without an entry.
        /// </summary>
        private void PerformEdits(DataAccess.CertificateReport cr)
        {

            if (txtTemperature.Text != (!_isAsLeft ? cr.CurrentTemperature.Split(' ')[0] : cr.VarTemperature.Split(' ')[0]))
            {

                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "Env Temp", (!_isAsLeft ? cr.CurrentTemperature.Split(' ')[0] : cr.VarTemperature.Split(' ')[0]));
                DataAccess.Utilities.EditRemarks("Env Temp", (!_isAsLeft ? cr.CurrentTemperature.Split(' ')[0] : cr.VarTemperature.Split(' ')[0]), txtTemperature.Text, false);

            }

            if (txtEquipNo.Text != (_isAsLeft ? cr.udf_string_2 : cr.udf_string_3))
            {

                DataAccess.EditTable.AddEditTable(cr.CertificateReportID, "Env Equip No", (_isAsLeft ? cr.udf_string_2 : cr.udf_string_3));
                DataAccess.Utilities.EditRemarks("Env Equip No", (_isAsLeft ? cr.udf_string_2 : cr.udf_string_3), txtEquipNo.Text, false);

            }

            // The "None." placeholder is cleared once edit remarks exist, so it does not sit
            // alongside them.
            if (DataAccess.Utilities.cr.Remarks == "None." && DataAccess.ReportEditRemarks.GetRemarksCount(DataAccess.Utilities.cr.CertificateReportID) > 0)
            {

                DataAccess.Utilities.cr.Remarks = "";

            }

        }

        /// <summary>
        /// Runs before FieldValidation in both Next and Save. It checks a numeric temperature, ENAC
        /// as-left drift, numeric factors, non-blank condition text and the NATA choices, stopping
        /// with a message at the first failure. Answering No at the drift prompt is its only path
        /// that changes shared state, through AdditionalRemarks.
        /// </summary>
        private bool IsDataValid()
        {

            // The ENAC comparison below converts this text, so it must be numeric by then.
            if (this.txtTemperature.Visible && !DataAccess.Utilities.IsNumeric(txtTemperature.Text))
            {

                MessageBox.Show(getText("MSGBOX_INVALIDTEMP_TEXT"), getText("MSGBOX_INVALIDTEMP_HEADER"));
                return false;

            }

            if (DataAccess.Utilities.cr.ReportType == "ENAC" || DataAccess.Utilities.cr.ReportType == "ENACSub")
            {

                if (DataAccess.Utilities.IsAsLeft)
                {

                    // The drift check is skipped when the stored as-found temperature has no
                    // numeric part, for example when it is empty.
                    if (DataAccess.Utilities.IsNumeric(DataAccess.Utilities.cr.CurrentTemperature.Split(' ')[0]))
                    {

                        // The tolerance between the as-found and as-left temperature is 5 degrees,
                        // e.g. 20.0 then 26.0 differs by 6 and prompts. Yes returns the user to
                        // correct the value. No accepts it and adds the stability remark, and the
                        // Contains check keeps it from being added twice.
                        if (Math.Abs(Convert.ToDouble(DataAccess.Utilities.cr.CurrentTemperature.Split(' ')[0]) - Convert.ToDouble(txtTemperature.Text)) > 5)
                        {

                            if (MessageBox.Show(getText("MSGBOX_TEMPLIMITS_TEXT"), getText("MSGBOX_TEMPLIMITS_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {

                                return false;

                            }
                            else
                            {

                                if (!DataAccess.Utilities.AdditionalRemarks.Contains(getText("TEXT_STABILITY") + "\r\n"))
                                {

                                    DataAccess.Utilities.AdditionalRemarks.Add(getText("TEXT_STABILITY") + "\r\n");

                                }

                            }

                        }
                        else if (DataAccess.Utilities.AdditionalRemarks.Contains(getText("TEXT_STABILITY") + "\r\n"))
                        {

                            // Once the value is back inside the limit, a stability remark added on
                            // an earlier pass is withdrawn.
                            DataAccess.Utilities.AdditionalRemarks.Remove(getText("TEXT_STABILITY") + "\r\n");

                        }

                    }

                }

            }

            if ((this.txtEnvironmentalFactor1.Visible && !DataAccess.Utilities.IsNumeric(txtEnvironmentalFactor1.Text))
                || (this.txtEnvironmentalFactor2.Visible && !DataAccess.Utilities.IsNumeric(txtEnvironmentalFactor2.Text))
                || (this.txtEnvironmentalFactor3.Visible && !DataAccess.Utilities.IsNumeric(txtEnvironmentalFactor3.Text))
                || (this.txtEnvironmentalFactor4.Visible && !DataAccess.Utilities.IsNumeric(txtEnvironmentalFactor4.Text)))
            {

                MessageBox.Show("Please enter a valid number for environmental factor", "Invalid Data");
                // Focus always goes to the first factor box, whichever box held the bad value.
                this.txtEnvironmentalFactor1.Focus();
                return false;

            }

            if (txtEnvCondition.Visible)
            {

                // Text made only of spaces counts as empty.
                if (txtEnvCondition.Text.Trim() == "")
                {

                    MessageBox.Show("Please enter data for environmental condition", "Invalid Data");
                    this.txtEnvCondition.Focus();
                    return false;

                }

            }

            if (pnlNATA.Visible)
            {

                // Both lists use the DropDownList style, so empty Text means nothing was chosen.
                if (ddlDeviceType.Text == "")
                {

                    MessageBox.Show("A device type must be selected to continue.");
                    return false;

                }
                if (ddlExaminingLab.Text == "")
                {

                    MessageBox.Show("An examining lab must be selected to continue.");
                    return false;

                }

            }

            return true;

        }

        //Progresses to the next screen
        private void lblNext_Click(object sender, EventArgs e)
        {

            // Next validates, logs edits, saves the device and the report, copies the factors into
            // the uncertainty values, records the step and hides with OK. Any early return leaves
            // the form open with _cancelled still false.
            DataAccess.Utilities.LblFlash(lblNext, DataAccess.Utilities.ButtonType.Next);

            // FieldValidation reformats only after IsDataValid passes, and it runs once more at
            // the start of UpdateReport on the already formatted text.
            if (!IsDataValid() || !FieldValidation())
            {

                return;

            }

            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
            DataAccess.Utilities.SetBack(false);

            // PerformEdits has to run before UpdateReport. It compares the screen against the
            // values still stored in the report and logs those as the old values, and UpdateReport
            // overwrites them.
            if (DataAccess.Utilities.GetStatus() == "Edit")
            {

                this.PerformEdits(DataAccess.Utilities.cr);

            }

            // The device is saved before the report is updated. A false result from UpdateReport
            // does not undo the device save.
            this.UpdateDevice();

            if (!UpdateReport(DataAccess.Utilities.cr))
            {

                return;

            }

            // Each label's visibility matches its box, so these assignments repeat values
            // UpdateReport has just set.
            if (lblEnvironmentalFactor1.Visible)
            {

                Calculations.Uncertainty.Sweden._environmentalFactor1 = Convert.ToDouble(txtEnvironmentalFactor1.Text);

            }

            if (lblEnvironmentalFactor2.Visible)
            {

                Calculations.Uncertainty.Sweden._environmentalFactor2 = Convert.ToDouble(txtEnvironmentalFactor2.Text);

            }

            if (lblEnvironmentalFactor3.Visible)
            {

                Calculations.Uncertainty.Sweden._environmentalFactor3 = Convert.ToDouble(txtEnvironmentalFactor3.Text);

            }

            if (lblEnvironmentalFactor4.Visible)
            {

                Calculations.Uncertainty.Sweden._environmentalFactor4 = Convert.ToDouble(txtEnvironmentalFactor4.Text);

            }

            // The forward step is recorded only after the report was updated.
            DataAccess.Utilities.cr.timeStamp.AddStep("Environment", "Next");

            _cancelled = true;
            DialogResult = DialogResult.OK;
            Hide();

        }

        /// <summary>
        /// Writes the condition text to the shared working device for MTKal reports, then calls
        /// AddUpdate for every report type, even when nothing on the device changed here.
        /// </summary>
        private void UpdateDevice()
        {

            DataAccess.Device workingDevice = DataAccess.Utilities._workingDevice;

            if (DataAccess.Utilities.cr.ReportType == "MTKalIND" || DataAccess.Utilities.cr.ReportType == "MTKalLAB")
            {

                //Used to store the Instrument LC, setting as max for just for this report type

                workingDevice.udf_string_10 = this.txtEnvCondition.Text;

            }

            workingDevice.AddUpdate();

        }

        //cancels cert creation
        private void lblCancel_Click(object sender, EventArgs e)
        {

            DataAccess.Utilities.LblFlash(lblCancel, DataAccess.Utilities.ButtonType.Cancel);

            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);

            // Only a Yes sets _cancelled and returns Cancel. On No the form stays open, although
            // the position has already been saved.
            if (MessageBox.Show(this, DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
            {

                _cancelled = true;
                DialogResult = DialogResult.Cancel;
                this.Hide();

            }

        }

        //celsius/fahrenheit swap
        private void rdoCelsius_CheckedChanged(object sender, EventArgs e)
        {

            // lblUoM1 copies the radio button's own symbol. UpdateReport appends the same symbol
            // to the stored temperature, and FillPastData compares the stored unit against "°F".
            lblUoM1.Text = rdoCelsius.Text;

        }

        private void rdoFahrenheit_CheckedChanged(object sender, EventArgs e)
        {

            lblUoM1.Text = rdoFahrenheit.Text;

        }

        //basic number scan for decimals, if not throw out and ask again
        private bool FieldValidation()
        {

            // Reformats the numeric boxes to one decimal and checks the required values, stopping
            // with a message at the first failure. Because it rewrites the text, "21" becomes
            // "21.0", and a second call leaves that text unchanged. It does not check the factor
            // boxes.
            try
            {

                // Same one-decimal rule as the Leave handler, applied again here because Next can
                // be pressed without leaving the box.
                if (!(DataAccess.Utilities.cr.ReportType == "NATA") || txtTemperature.Text.Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()).Length != 1)
                {
                    // For every report type except NATA the temperature is reformatted. For NATA
                    // only text containing the current culture's decimal separator is reformatted,
                    // so "21" stays "21" while "21.53" becomes "21.5".
                    txtTemperature.Text = Convert.ToDouble(txtTemperature.Text).ToString("F1");
                }
            }
            catch (FormatException)
            {

                MessageBox.Show(getText("MSGBOX_INVALIDTEMP_TEXT"), getText("MSGBOX_INVALIDTEMP_HEADER"));
                return false;

            }

            try
            {

                if(txtAirPressure.Visible)
                {
                    txtAirPressure.Text = Convert.ToDouble(txtAirPressure.Text).ToString("F1");
                }
                
            }
            catch (FormatException)
            {

                MessageBox.Show(getText("MSGBOX_INVALIDAIR_TEXT"), getText("MSGBOX_INVALIDAIR_HEADER"));
                return false;

            }

            try
            {

                if (txtRelHumidity.Visible)
                {
                    txtRelHumidity.Text = Convert.ToDouble(txtRelHumidity.Text).ToString("F1");
                }

            }
            catch (FormatException)
            {

                MessageBox.Show(getText("MSGBOX_INVALIDHUMID_TEXT"), getText("MSGBOX_INVALIDHUMID_HEADER"));
                return false;

            }

            // The thermometer number is free text, so any non-blank value passes.
            if (txtEquipNo.Text.Trim() == "" && txtEquipNo.Visible)
            {

                MessageBox.Show(getText("MSGBOX_MISSINGEQUIP_TEXT"), getText("MSGBOX_MISSINGEQUIP_HEADER"));
                return false;

            }

            if (txtAirPressure.Text.Trim() == "" && txtAirPressure.Visible)
            {

                MessageBox.Show(getText("MSGBOX_INVALIDAIR_TEXT"), getText("MSGBOX_INVALIDAIR_HEADER"));
                return false;

            }

            if (txtRelHumidity.Text.Trim() == "" && txtRelHumidity.Visible)
            {

                MessageBox.Show(getText("MSGBOX_INVALIDHUMID_TEXT"), getText("MSGBOX_INVALIDHUMID_HEADER"));
                return false;

            }

            // The tick is required only when ConfigureConditions showed the box. FillPastData
            // ticks it whenever past data is loaded.
            if (chkConditions.Visible && !chkConditions.Checked)
            {

                MessageBox.Show(getText("MSGBOX_CONDITIONS_TEXT"), getText("MSGBOX_CONDITIONS_HEADER"));
                return false;

            }

            return true;

        }

        /// <summary>
        /// Not annotated, assumes the validator works fully
        /// </summary>
        /// <returns></returns>
        public bool UpdateReport(DataAccess.CertificateReport cr)
        {

            // Validation runs before any field is written, so a false result means the report is
            // unchanged. Save ignores the result, while Next stops on false.
            if (!FieldValidation())
            {

                return false;

            }

            // As-left readings go to the "2" and Var fields, and as-found readings to the plain
            // fields. A NATA report whose condition box is hidden, meaning it is not on its first
            // test, is also treated as as-left here.
            if (_isAsLeft || (DataAccess.Utilities.cr.ReportType == "NATA" && !lblEnvCondition.Visible))
            {

                // Units come from the labels next to the boxes, so a temperature is stored as e.g.
                // "21.5 °C" or "70.0 °F".
                cr.VarTemperature = txtTemperature.Text + " " + lblUoM1.Text;
                // When the thermometer number is hidden, the stored number is kept rather than
                // blanked.
                cr.udf_string_2 = txtEquipNo.Visible ? txtEquipNo.Text : cr.udf_string_2;
                // Air pressure and humidity are written whether or not their boxes are shown. A
                // hidden empty box stores just the space and the unit, for example " hPa".
                cr.AirPressure2 = txtAirPressure.Text + " " + lblUoM3.Text;
                cr.RelHumidity2 = txtRelHumidity.Text + " " + lblUoM2.Text;
                cr.ConditionsVerified2 = chkConditions.Checked;
                // EnvCondition is a single field written on both passes, so the last pass to save
                // decides its value.
                cr.EnvCondition = this.txtEnvCondition.Text;

            }
            else
            {

                cr.CurrentTemperature = txtTemperature.Text + " " + lblUoM1.Text;
                cr.udf_string_3 = txtEquipNo.Visible ? txtEquipNo.Text : cr.udf_string_3;
                cr.AirPressure = txtAirPressure.Text + " " + lblUoM3.Text;
                cr.RelHumidity = txtRelHumidity.Text + " " + lblUoM2.Text;
                cr.ConditionsVerified = chkConditions.Checked;
                cr.EnvCondition = this.txtEnvCondition.Text;

            }

            //NATA REPORT
            if (DataAccess.Utilities.cr.ReportType == "NATA")
            {

                // This runs after the block above, so for NATA the examining lab replaces any
                // thermometer number just written to udf_string_2.
                cr.udf_string_1 = ddlDeviceType.Text;
                cr.udf_string_2 = ddlExaminingLab.Text;

                // The first NATA save, made while no temperature is stored, sets _firstTest so
                // that later saves from this same form keep writing CurrentTemperature. A new form
                // instance starts with _firstTest false, so once a temperature is stored it writes
                // VarTemperature.
                if (cr.CurrentTemperature == "" || _firstTest)
                {
                    _firstTest = true;
                    cr.CurrentTemperature = txtTemperature.Text + " " + lblUoM1.Text;
                    cr.EnvCondition = this.txtEnvCondition.Text;
                }
                else
                {
                    cr.VarTemperature = txtTemperature.Text + " " + lblUoM1.Text;
                }
            }

            // Visible factors are joined with "/" in range order, e.g. "0.5/0.7/1.2" for three
            // ranges. Only the MTKal report types store the result.
            string envFactor = "";

            if (txtEnvironmentalFactor1.Visible)
            {

                Calculations.Uncertainty.Sweden._environmentalFactor1 = Convert.ToDouble(txtEnvironmentalFactor1.Text);
                envFactor += txtEnvironmentalFactor1.Text;

            }

            if (txtEnvironmentalFactor2.Visible)
            {

                Calculations.Uncertainty.Sweden._environmentalFactor2 = Convert.ToDouble(txtEnvironmentalFactor2.Text);
                envFactor += "/" + txtEnvironmentalFactor2.Text;

            }

            if (txtEnvironmentalFactor3.Visible)
            {

                Calculations.Uncertainty.Sweden._environmentalFactor3 = Convert.ToDouble(txtEnvironmentalFactor3.Text);
                envFactor += "/" + txtEnvironmentalFactor3.Text;

            }

            if (txtEnvironmentalFactor4.Visible)
            {

                Calculations.Uncertainty.Sweden._environmentalFactor4 = Convert.ToDouble(txtEnvironmentalFactor4.Text);
                envFactor += "/" + txtEnvironmentalFactor4.Text;

            }

            if (DataAccess.Utilities.cr.ReportType == "MTKalIND" || DataAccess.Utilities.cr.ReportType == "MTKalLAB")
            {

                cr.udf_string_8 = envFactor;

            }

            return true;

        }

        /// <summary>
        /// Raised for every close. Exits through the form's own buttons only hide it, so they reach
        /// here only if something else closes the form.
        /// </summary>
        private void ModEnvironment_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // Next, Back, Save, a confirmed Cancel and the Resume auto-continue all set _cancelled
            // first. Any other close arrives here with it false, and confirming that close cancels
            // the certificate and ends the process.
            if (_cancelled == false)
            {

                DialogResult dlgResult = MessageBox.Show(DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);

                if (dlgResult == DialogResult.Yes)
                {

                    // CancelCert runs first because Environment.Exit ends the process without
                    // returning here.
                    DataAccess.Utilities.CancelCert();
                    Environment.Exit(0);

                }
                else
                {

                    // Setting Cancel keeps the form open with everything as typed.
                    e.Cancel = true;

                }

            }

        }

        /// <summary>
        /// Keyboard shortcuts
        /// ALT + LEFT==BACK ALT + RIGHT==NEXT
        /// ALT + S==SAVE ALT + C==CANCEL
        /// </summary>
        private void CertEnvironment_KeyDown(object sender, KeyEventArgs e)
        {

            // KeyPreview is on, so these Alt shortcuts reach the form whichever box has focus.
            // Save and Back respond only while their buttons are visible.
            if (e.KeyCode == Keys.C && e.Alt)
            {

                // Each shortcut calls the click handler directly, so it flashes the label and
                // validates exactly as a click does.
                this.lblCancel_Click(sender, e);

            }
            else if (e.KeyCode == Keys.Right && e.Alt)
            {

                this.lblNext_Click(sender, e);

            }
            else if (this.lblSave.Visible && e.KeyCode == Keys.S && e.Alt)
            {

                this.lblSave_Click(sender, e);

            }
            else if (this.lblBack.Visible && e.KeyCode == Keys.Left && e.Alt)
            {

                this.lblBack_Click(sender, e);

            }

        }

        private void PerformRegulatedCheck()
        {

            // Only regulated devices get the password dialog. Its result is not read here, and
            // Save carries on once ShowDialog returns.
            if (DataAccess.Utilities.IsRegulated())
            {

                Password psd = new Password();
                // The form is hidden before the modal password dialog is shown.
                this.Hide();
                psd.ShowDialog();

            }

        }

        // saves the values
        private void lblSave_Click(object sender, EventArgs e)
        {

            // Save follows Next's order of validation, edit logging and report update. It skips
            // the device save and the step record, may show the pick list, and hides with Yes.
            DataAccess.Utilities.LblFlash(lblSave, DataAccess.Utilities.ButtonType.Cancel);

            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);

            DataAccess.Utilities.SetBack(false);

            if (!IsDataValid() || !FieldValidation())
            {

                return;

            }

            // The regulated check comes after validation, so a bad value is reported before any
            // password prompt.
            PerformRegulatedCheck();

            if (DataAccess.Utilities.GetStatus() == "Edit")
            {

                this.PerformEdits(DataAccess.Utilities.cr);

            }

            // The result is not checked. FieldValidation has just passed, so the same formatted
            // text passes again.
            this.UpdateReport(DataAccess.Utilities.cr);

            //If there are any new edit remarks
            if (DataAccess.ReportEditRemarks.GetNewRemarksCount(DataAccess.Utilities.cr.CertificateReportID) > 0)
            {

                // Shown only when the edits just logged produced new remarks. The form is disabled
                // while the modal list is open.
                PickList frmPick = new PickList();
                this.Enabled = false;
                frmPick.ShowDialog();
                this.Enabled = true;

            }

            this._cancelled = true;
            // The caller tells the exits apart by result: Next returns OK, Back returns No, Save
            // returns Yes and Cancel returns Cancel.
            DialogResult = DialogResult.Yes;
            Hide();

        }

        private void txtTemperature_Leave(object sender, EventArgs e)
        {

            // The cast relies on the handler being attached only to text boxes, as the temperature
            // and air-pressure wiring does.
            TextBox txt = (TextBox)sender;

            try
            {

                // The air-pressure box also uses this handler, so the cap of 100 applies to
                // temperature only and air pressure is just reformatted. Non-numeric text is left
                // as typed, for FieldValidation to reject.
                if (txt == txtTemperature && Convert.ToDouble(txt.Text) > 100)
                {

                    // The cap runs before formatting, so "150" ends as "100.0" outside NATA and as
                    // "100" for NATA.
                    txt.Text = "100";

                }

                // This is the same NATA rule as in FieldValidation, applied on leaving the box:
                // "21.56" becomes "21.6", and a NATA whole number stays as typed.
                if (!(DataAccess.Utilities.cr.ReportType == "NATA") || txt.Text.Split(CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()).Length != 1)
                {

                    double retEx = Convert.ToDouble(txt.Text);
                    txt.Text = retEx.ToString("F1");

                }

            }
            catch (FormatException)
            {
            }

        }

        private void txtRelHumidity_Leave(object sender, EventArgs e)
        {

            try
            {

                // Negative humidity is made positive and values above 100 are capped, e.g. "-45"
                // becomes "45.0" and "120" becomes "100.0". Non-numeric text is left for
                // FieldValidation to reject.
                if (Convert.ToDouble(txtRelHumidity.Text) < 0)
                {

                    txtRelHumidity.Text = Convert.ToString(Math.Abs(Convert.ToDouble(txtRelHumidity.Text)));

                }

                if (Convert.ToDouble(txtRelHumidity.Text) > 100)
                {

                    txtRelHumidity.Text = "100";


                }

                // Humidity is always formatted to one decimal, NATA included, unlike the
                // temperature handler.
                double retEx = Convert.ToDouble(txtRelHumidity.Text);
                txtRelHumidity.Text = retEx.ToString("F1");

            }
            catch (FormatException)
            {
            }

        }

        /// <summary>
        /// Go back one form
        /// </summary>
        private void lblBack_Click(object sender, EventArgs e)
        {

            // Back saves nothing and does not record the position, so typed values are kept only
            // if an earlier Next or Save stored them.
            DataAccess.Utilities.LblFlash(lblBack, DataAccess.Utilities.ButtonType.Back);

            DataAccess.Utilities.cr.timeStamp.AddStep("Environment", "Back");

            DataAccess.Utilities.SetBack(true);

            _cancelled = true;
            DialogResult = DialogResult.No;
            Hide();

        }

        /// <summary>
        /// Clamps a numeric box into the range from min to max and writes the bound with the
        /// current culture, for example -40 becomes "-30". Non-numeric text is left alone.
        /// </summary>
        private void UpdateTextboxWithBoundaries(ref TextBox txt, double min, double max)
        {

            if (!DataAccess.Utilities.IsNumeric(txt.Text))
            {

                return;

            }

            var val = Convert.ToDouble(txt.Text);

            if(val < min)
            {

                txt.Text = min.ToString();
                return;

            }

            if(val > max)
            {

                txt.Text = max.ToString();

            }

        }

        private void txtTemperature_TextChanged(object sender, EventArgs e)
        {

            // Other report types are not clamped while typing. The temperature Leave handler still
            // caps them at 100.
            if (DataAccess.Utilities.cr.ReportType == "ENAC" || DataAccess.Utilities.cr.ReportType == "ENACSub")
            {

                // The value is clamped on every keystroke, e.g. typing "55" becomes "50". Setting
                // Text raises TextChanged again, but the value is then in range, so it stops
                // there. Partial input such as "-" is not numeric and is left alone.
                this.UpdateTextboxWithBoundaries(ref this.txtTemperature, -30, 50);

            }

        }

    }

}
