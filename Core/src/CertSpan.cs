using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;

using DataAccess;
using Utilities = DataAccess.Utilities;
using ValvaRix;
using DSMInterface;

namespace Core
{
    /// <summary>
    /// Form for a single range, with the side chosen by Utilities.IsAsLeft. The caller reads
    /// DialogResult: OK means advance, No means go back, Yes follows Save &amp; Close, and Cancel
    /// follows a confirmed cancel.
    /// </summary>
    public class CertSpan : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.Label lblCapacity;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblShiftTest;
        private System.Windows.Forms.Label lblCertificate;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblTechnician;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.Label lblCancel;
        public System.Windows.Forms.TextBox txtReferenceWeight;
        public System.Windows.Forms.TextBox txtDeviation;
        public System.Windows.Forms.TextBox txtMaxDeviation;
        private System.Windows.Forms.Label lblWithinSpecs;
        private System.Windows.Forms.Label lblUoM1;
        private System.Windows.Forms.Label lblUoM2;
        private System.Windows.Forms.Label lblUoM3;
        private System.Windows.Forms.Label lblAsFound;
        private System.Windows.Forms.Label lblReference;
        private System.Windows.Forms.Label lblFound;
        private System.Windows.Forms.Label lblDeviation;
        private System.Windows.Forms.Label lblMaxError;
        private System.Windows.Forms.Label lblPass;
        private System.Windows.Forms.Label lblCMV;
        private System.Windows.Forms.Label lblBack;
        private System.Windows.Forms.Panel pnlHide;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox chkTestNA;
        private System.Windows.Forms.Label lblSave;
        private System.ComponentModel.Container components;
        /// <summary>
        /// Set only on the first Load of this instance. UpdateReport subtracts it from the current
        /// time to get the duration of the service task.
        /// </summary>
        private DateTime _serviceTaskStart;
        /// <summary>
        /// Holds the position in ServiceEventReport.ServiceTasks of the task this instance
        /// appended. This is per-instance state, so a new instance of the form starts at -1 and
        /// appends again.
        /// </summary>
        private int _serviceTaskIndex = -1;
        // this flag is used to prevent from early closing
        private bool _cancelled = false;
        /// <summary>
        /// Set only by numDisplayed_Enter and never cleared afterwards. DataValidated refuses a new
        /// entry until it is true.
        /// </summary>
        private bool _displayValidated = false;
        /// <summary>
        /// Set by Back and cleared by Next. While set, FillCustomerData skips refilling the values
        /// for the one source of specs that it tests by name.
        /// </summary>
        private bool _back = false;
        private System.Windows.Forms.Label lblUoM4;
        public System.Windows.Forms.TextBox txtCMV;
        private System.Windows.Forms.Label lblCMV2;
        // for globalization
        System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
        /// <summary>
        /// Spinner for the displayed reading. Its Text is what gets stored and compared, while its
        /// Value feeds the difference calculation.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numDisplayed;
        private System.Windows.Forms.Label lblDifference;
        public System.Windows.Forms.TextBox txtDifference;
        /// <summary>
        /// Reading taken with nothing on the scale. CalculateError subtracts it from the displayed
        /// reading before comparing with the reference.
        /// </summary>
        private System.Windows.Forms.NumericUpDown numEmpty;
        private System.Windows.Forms.Label lblEmpty;
        private System.Windows.Forms.Label lblUoM5;
        private System.Windows.Forms.Label lblUoM6;
        private System.Windows.Forms.Label lblUoM7;
        private System.Windows.Forms.Label lblUoM8;
        private System.Windows.Forms.Label lblAllowableRounded;
        /// <summary>
        /// Written only by txtMaxDeviation_TextChanged and FillCustomerData. It holds the allowable
        /// rounded to the reference's precision, "N/A", or empty text, and WithinSpecs only judges
        /// when it parses as a number.
        /// </summary>
        public System.Windows.Forms.TextBox txtAllowableRounded;
        private System.Windows.Forms.Label lblUoM9;
        /// <summary>
        /// Absolute deviation after it has been re-rounded. This is the figure WithinSpecs compares
        /// with the rounded allowable.
        /// </summary>
        public System.Windows.Forms.TextBox txtOffset;
        private System.Windows.Forms.Label lblOffset;
        /// <summary>
        /// Reference text captured when the reference box gains focus. The Leave handler compares
        /// against it to decide whether to overwrite the displayed value.
        /// </summary>
        private string _oldReference = "";
        /// <summary>
        /// Shown only for as found. FillCustomerData appends the tolerance text to this label's
        /// existing text.
        /// </summary>
        private Label lblAllowableReference;
        /// <summary>
        /// Set on the first Load. Later Loads of the same instance refresh only the header and
        /// return, so the values entered before Back are kept.
        /// </summary>
        private bool _visited = false;

        /// <summary>
        /// Strings are loaded here so getText can be used by every later handler. The localized
        /// texts are applied to the controls later, in Load, through DisplayStrings.
        /// </summary>
        public CertSpan()
        {
            InitializeComponent();

            LoadStrings();
        }

        /// <summary>
        /// Validates if a CMV is found if Span is E2.
        /// </summary>
        /// <returns>True if valid, false otherwise.</returns>
        public bool IsCMVValid()
        {
            DataAccess.Span span;
            DataAccess.Model model = DataAccess.Utilities._workingModel;
            // When no comparable model is set, the span is looked up by device, otherwise by
            // working model. The same choice is repeated wherever a span is read.
            if (string.IsNullOrEmpty(DataAccess.Utilities.cr.DeviceMTComparableModel))
            {
                span = DataAccess.Span.GetSpan(DataAccess.Utilities._workingDevice);
            }
            else
            {
                span = DataAccess.Span.GetSpan(DataAccess.Utilities._workingModel);
            }

            // Only the exact classes "E2*" and "F1*", asterisk included, need conventional mass
            // values.
            bool isE2 = false;
            if ((span != null) && (span.WeightClass == "E2*" || span.WeightClass == "F1*"))
            {
                isE2 = true;
            }

            // Both conditions must hold: E2 is selected for the certificate and the span has one
            // of the two starred classes. Otherwise no lookup is made and the method returns true.
            if (DataAccess.Utilities.IsE2Selected() && isE2 == true)
            {
                // A reference weight of -1 marks the test as not applicable for this range, so the
                // lookup is skipped and the result is true.
                if (span != null && span.RefWt != -1)
                {
                    double refWeight = Convert.ToDouble(span.RefWt);
                    // The helper returns a comma-separated string of weight names. It is split on
                    // commas into the array the lookup expects.
                    string weightList = DataAccess.Utilities.GetWeightListWithUsedWeights(
                        DataAccess.Utilities.GetE2WeightSetName(),
                        refWeight
                        );
                    double cmvValue = ConventionalMassLookup.GetWeightValue(
                        DataAccess.Utilities.GetE2WeightSetName(),
                        weightList.Split(',')
                        );
                    // A lookup result of -1 means no conventional mass value was found for the
                    // weights used. This is the only case that returns false.
                    if (cmvValue == -1)
                    {
                        // The method shows the failure message itself, so a caller only needs to
                        // act on the false result.
                        MessageBox.Show(getText("MSGBOX_INVALIDCMV_TEXT"), getText("MSGBOX_INVALIDCMV_HEADER"));
                        return false;
                    }
                }
            }

            // Reached when no CMV is needed, when the test is not applicable, or when the lookup
            // found a value.
            return true;
        }

        /// <summary>
        /// Disposes the component container when disposing explicitly, then lets the base form
        /// release its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Creates, positions and wires every control. Both spinners send ValueChanged to
        /// NumericValueChanged, the hidden panel sits below the client area until Load moves it,
        /// and KeyPreview lets the form's KeyDown see keys first for the shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertSpan));
            this.lblSource = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblShiftTest = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.txtReferenceWeight = new System.Windows.Forms.TextBox();
            this.lblReference = new System.Windows.Forms.Label();
            this.lblFound = new System.Windows.Forms.Label();
            this.txtDeviation = new System.Windows.Forms.TextBox();
            this.lblDeviation = new System.Windows.Forms.Label();
            this.txtMaxDeviation = new System.Windows.Forms.TextBox();
            this.lblMaxError = new System.Windows.Forms.Label();
            this.lblPass = new System.Windows.Forms.Label();
            this.lblWithinSpecs = new System.Windows.Forms.Label();
            this.lblUoM1 = new System.Windows.Forms.Label();
            this.lblUoM2 = new System.Windows.Forms.Label();
            this.lblUoM3 = new System.Windows.Forms.Label();
            this.lblAsFound = new System.Windows.Forms.Label();
            this.lblCMV = new System.Windows.Forms.Label();
            this.lblBack = new System.Windows.Forms.Label();
            this.pnlHide = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.chkTestNA = new System.Windows.Forms.CheckBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.lblUoM4 = new System.Windows.Forms.Label();
            this.txtCMV = new System.Windows.Forms.TextBox();
            this.lblCMV2 = new System.Windows.Forms.Label();
            this.numDisplayed = new System.Windows.Forms.NumericUpDown();
            this.lblDifference = new System.Windows.Forms.Label();
            this.txtDifference = new System.Windows.Forms.TextBox();
            this.numEmpty = new System.Windows.Forms.NumericUpDown();
            this.lblEmpty = new System.Windows.Forms.Label();
            this.lblUoM5 = new System.Windows.Forms.Label();
            this.lblUoM6 = new System.Windows.Forms.Label();
            this.lblUoM7 = new System.Windows.Forms.Label();
            this.lblUoM8 = new System.Windows.Forms.Label();
            this.lblAllowableRounded = new System.Windows.Forms.Label();
            this.txtAllowableRounded = new System.Windows.Forms.TextBox();
            this.lblUoM9 = new System.Windows.Forms.Label();
            this.txtOffset = new System.Windows.Forms.TextBox();
            this.lblOffset = new System.Windows.Forms.Label();
            this.lblAllowableReference = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.pnlHide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDisplayed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty)).BeginInit();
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
            this.lblSource.TabIndex = 615;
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
            this.lblResolution.TabIndex = 613;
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
            this.lblCapacity.TabIndex = 612;
            this.lblCapacity.Text = "Capacity:";
            // 
            // lblModelName
            // 
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblModelName.Location = new System.Drawing.Point(280, 40);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(264, 24);
            this.lblModelName.TabIndex = 611;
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
            this.lblSerial.TabIndex = 610;
            this.lblSerial.Text = "Serial #:";
            // 
            // lblShiftTest
            // 
            this.lblShiftTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblShiftTest.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblShiftTest.ForeColor = System.Drawing.Color.Lime;
            this.lblShiftTest.Location = new System.Drawing.Point(520, 0);
            this.lblShiftTest.Name = "lblShiftTest";
            this.lblShiftTest.Size = new System.Drawing.Size(264, 23);
            this.lblShiftTest.TabIndex = 609;
            this.lblShiftTest.Text = "Sensitivity";
            this.lblShiftTest.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCertificate
            // 
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCertificate.Location = new System.Drawing.Point(8, 8);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(528, 23);
            this.lblCertificate.TabIndex = 608;
            this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.TabIndex = 614;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(64, 538);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(199, 23);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 620;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(40, 520);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(740, 13);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 618;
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
            this.lblTechnician.TabIndex = 617;
            this.lblTechnician.Text = "Sam Tester";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblVersion.Location = new System.Drawing.Point(496, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(264, 23);
            this.lblVersion.TabIndex = 616;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNext
            // 
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(664, 488);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 622;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // lblCancel
            // 
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(536, 488);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 621;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // txtReferenceWeight
            // 
            this.txtReferenceWeight.Location = new System.Drawing.Point(50, 224);
            this.txtReferenceWeight.Name = "txtReferenceWeight";
            this.txtReferenceWeight.Size = new System.Drawing.Size(113, 20);
            this.txtReferenceWeight.TabIndex = 0;
            this.txtReferenceWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReferenceWeight.Enter += new System.EventHandler(this.txtReferenceWeight_Enter);
            this.txtReferenceWeight.Leave += new System.EventHandler(this.txtReferenceWeight_Leave);
            this.txtReferenceWeight.TextChanged += new System.EventHandler(this.txtReferenceWeight_TextChanged);
            this.txtReferenceWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CaptureReferenceKeys);
            // 
            // lblReference
            // 
            this.lblReference.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReference.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblReference.Location = new System.Drawing.Point(50, 200);
            this.lblReference.Name = "lblReference";
            this.lblReference.Size = new System.Drawing.Size(136, 24);
            this.lblReference.TabIndex = 624;
            this.lblReference.Text = "Reference Weight";
            // 
            // lblFound
            // 
            this.lblFound.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFound.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblFound.Location = new System.Drawing.Point(323, 199);
            this.lblFound.Name = "lblFound";
            this.lblFound.Size = new System.Drawing.Size(136, 24);
            this.lblFound.TabIndex = 626;
            this.lblFound.Text = "Displayed Value";
            // 
            // txtDeviation
            // 
            this.txtDeviation.Location = new System.Drawing.Point(595, 224);
            this.txtDeviation.Name = "txtDeviation";
            this.txtDeviation.ReadOnly = true;
            this.txtDeviation.Size = new System.Drawing.Size(105, 20);
            this.txtDeviation.TabIndex = 10;
            this.txtDeviation.TabStop = false;
            this.txtDeviation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblDeviation
            // 
            this.lblDeviation.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblDeviation.Location = new System.Drawing.Point(595, 200);
            this.lblDeviation.Name = "lblDeviation";
            this.lblDeviation.Size = new System.Drawing.Size(136, 24);
            this.lblDeviation.TabIndex = 628;
            this.lblDeviation.Text = "Deviation";
            // 
            // txtMaxDeviation
            // 
            this.txtMaxDeviation.Location = new System.Drawing.Point(595, 276);
            this.txtMaxDeviation.Name = "txtMaxDeviation";
            this.txtMaxDeviation.Size = new System.Drawing.Size(105, 20);
            this.txtMaxDeviation.TabIndex = 15;
            this.txtMaxDeviation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMaxDeviation.Leave += new System.EventHandler(this.txtMaxDeviation_Leave);
            this.txtMaxDeviation.TextChanged += new System.EventHandler(this.txtMaxDeviation_TextChanged);
            // 
            // lblMaxError
            // 
            this.lblMaxError.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMaxError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblMaxError.Location = new System.Drawing.Point(207, 276);
            this.lblMaxError.Name = "lblMaxError";
            this.lblMaxError.Size = new System.Drawing.Size(388, 24);
            this.lblMaxError.TabIndex = 630;
            this.lblMaxError.Text = "Maximum Perm. Deviation";
            this.lblMaxError.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPass
            // 
            this.lblPass.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPass.Location = new System.Drawing.Point(405, 352);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new System.Drawing.Size(184, 24);
            this.lblPass.TabIndex = 631;
            this.lblPass.Text = "Within Specs:";
            this.lblPass.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblWithinSpecs
            // 
            this.lblWithinSpecs.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWithinSpecs.ForeColor = System.Drawing.Color.Green;
            this.lblWithinSpecs.Location = new System.Drawing.Point(595, 343);
            this.lblWithinSpecs.Name = "lblWithinSpecs";
            this.lblWithinSpecs.Size = new System.Drawing.Size(136, 32);
            this.lblWithinSpecs.TabIndex = 632;
            this.lblWithinSpecs.Text = "YES";
            this.lblWithinSpecs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUoM1
            // 
            this.lblUoM1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM1.Location = new System.Drawing.Point(169, 224);
            this.lblUoM1.Name = "lblUoM1";
            this.lblUoM1.Size = new System.Drawing.Size(32, 24);
            this.lblUoM1.TabIndex = 633;
            this.lblUoM1.Text = "kg";
            // 
            // lblUoM2
            // 
            this.lblUoM2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM2.Location = new System.Drawing.Point(706, 223);
            this.lblUoM2.Name = "lblUoM2";
            this.lblUoM2.Size = new System.Drawing.Size(32, 24);
            this.lblUoM2.TabIndex = 634;
            this.lblUoM2.Text = "kg";
            // 
            // lblUoM3
            // 
            this.lblUoM3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM3.Location = new System.Drawing.Point(706, 275);
            this.lblUoM3.Name = "lblUoM3";
            this.lblUoM3.Size = new System.Drawing.Size(32, 24);
            this.lblUoM3.TabIndex = 635;
            this.lblUoM3.Text = "kg";
            // 
            // lblAsFound
            // 
            this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
            this.lblAsFound.Location = new System.Drawing.Point(560, 64);
            this.lblAsFound.Name = "lblAsFound";
            this.lblAsFound.Size = new System.Drawing.Size(224, 23);
            this.lblAsFound.TabIndex = 636;
            this.lblAsFound.Text = "As Found";
            this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCMV
            // 
            this.lblCMV.Font = new System.Drawing.Font("Arial", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCMV.ForeColor = System.Drawing.Color.DarkRed;
            this.lblCMV.Location = new System.Drawing.Point(-6, 400);
            this.lblCMV.Name = "lblCMV";
            this.lblCMV.Size = new System.Drawing.Size(792, 32);
            this.lblCMV.TabIndex = 638;
            this.lblCMV.Text = "USE CONVENTIONAL MASS VALUES";
            this.lblCMV.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblCMV.Visible = false;
            // 
            // lblBack
            // 
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(408, 488);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 639;
            this.lblBack.Text = "Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // pnlHide
            // 
            this.pnlHide.Controls.Add(this.label1);
            this.pnlHide.Location = new System.Drawing.Point(0, 568);
            this.pnlHide.Name = "pnlHide";
            this.pnlHide.Size = new System.Drawing.Size(784, 346);
            this.pnlHide.TabIndex = 640;
            this.pnlHide.Visible = false;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Maroon;
            this.label1.Location = new System.Drawing.Point(16, 88);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(760, 88);
            this.label1.TabIndex = 0;
            this.label1.Text = "Test is not valid for this range.";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // chkTestNA
            // 
            this.chkTestNA.Location = new System.Drawing.Point(320, 456);
            this.chkTestNA.Name = "chkTestNA";
            this.chkTestNA.Size = new System.Drawing.Size(216, 32);
            this.chkTestNA.TabIndex = 648;
            this.chkTestNA.Text = "Test not applicable";
            this.chkTestNA.Visible = false;
            this.chkTestNA.CheckedChanged += new System.EventHandler(this.chkTestNA_CheckedChanged);
            // 
            // lblSave
            // 
            this.lblSave.Image = ((System.Drawing.Image)(resources.GetObject("lblSave.Image")));
            this.lblSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSave.Location = new System.Drawing.Point(280, 488);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(128, 23);
            this.lblSave.TabIndex = 649;
            this.lblSave.Text = "&Save && Close";
            this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSave.Visible = false;
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // lblUoM4
            // 
            this.lblUoM4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM4.Location = new System.Drawing.Point(169, 280);
            this.lblUoM4.Name = "lblUoM4";
            this.lblUoM4.Size = new System.Drawing.Size(32, 24);
            this.lblUoM4.TabIndex = 652;
            this.lblUoM4.Text = "kg";
            this.lblUoM4.Visible = false;
            // 
            // txtCMV
            // 
            this.txtCMV.Location = new System.Drawing.Point(50, 280);
            this.txtCMV.Name = "txtCMV";
            this.txtCMV.ReadOnly = true;
            this.txtCMV.Size = new System.Drawing.Size(113, 20);
            this.txtCMV.TabIndex = 650;
            this.txtCMV.TabStop = false;
            this.txtCMV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCMV.Visible = false;
            // 
            // lblCMV2
            // 
            this.lblCMV2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCMV2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCMV2.Location = new System.Drawing.Point(50, 256);
            this.lblCMV2.Name = "lblCMV2";
            this.lblCMV2.Size = new System.Drawing.Size(136, 24);
            this.lblCMV2.TabIndex = 651;
            this.lblCMV2.Text = "CMV";
            this.lblCMV2.Visible = false;
            // 
            // numDisplayed
            // 
            this.numDisplayed.Location = new System.Drawing.Point(323, 223);
            this.numDisplayed.Maximum = new decimal(new int[] {
            32000,
            0,
            0,
            0});
            this.numDisplayed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numDisplayed.Name = "numDisplayed";
            this.numDisplayed.Size = new System.Drawing.Size(108, 20);
            this.numDisplayed.TabIndex = 5;
            this.numDisplayed.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numDisplayed.Enter += new System.EventHandler(this.numDisplayed_Enter);
            this.numDisplayed.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            // 
            // lblDifference
            // 
            this.lblDifference.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDifference.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblDifference.Location = new System.Drawing.Point(456, 199);
            this.lblDifference.Name = "lblDifference";
            this.lblDifference.Size = new System.Drawing.Size(105, 24);
            this.lblDifference.TabIndex = 666;
            this.lblDifference.Text = "Difference";
            // 
            // txtDifference
            // 
            this.txtDifference.Location = new System.Drawing.Point(456, 223);
            this.txtDifference.Name = "txtDifference";
            this.txtDifference.ReadOnly = true;
            this.txtDifference.Size = new System.Drawing.Size(105, 20);
            this.txtDifference.TabIndex = 667;
            this.txtDifference.TabStop = false;
            this.txtDifference.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // numEmpty
            // 
            this.numEmpty.Location = new System.Drawing.Point(190, 223);
            this.numEmpty.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numEmpty.Name = "numEmpty";
            this.numEmpty.Size = new System.Drawing.Size(108, 20);
            this.numEmpty.TabIndex = 3;
            this.numEmpty.Value = new decimal(new int[] {
            1,
            0,
            0,
            -2147483648});
            this.numEmpty.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            // 
            // lblEmpty
            // 
            this.lblEmpty.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpty.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblEmpty.Location = new System.Drawing.Point(190, 199);
            this.lblEmpty.Name = "lblEmpty";
            this.lblEmpty.Size = new System.Drawing.Size(108, 24);
            this.lblEmpty.TabIndex = 669;
            this.lblEmpty.Text = "Empty";
            // 
            // lblUoM5
            // 
            this.lblUoM5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM5.Location = new System.Drawing.Point(301, 224);
            this.lblUoM5.Name = "lblUoM5";
            this.lblUoM5.Size = new System.Drawing.Size(25, 24);
            this.lblUoM5.TabIndex = 670;
            this.lblUoM5.Text = "kg";
            // 
            // lblUoM6
            // 
            this.lblUoM6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM6.Location = new System.Drawing.Point(434, 224);
            this.lblUoM6.Name = "lblUoM6";
            this.lblUoM6.Size = new System.Drawing.Size(25, 24);
            this.lblUoM6.TabIndex = 671;
            this.lblUoM6.Text = "kg";
            // 
            // lblUoM7
            // 
            this.lblUoM7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM7.Location = new System.Drawing.Point(564, 222);
            this.lblUoM7.Name = "lblUoM7";
            this.lblUoM7.Size = new System.Drawing.Size(25, 24);
            this.lblUoM7.TabIndex = 672;
            this.lblUoM7.Text = "kg";
            // 
            // lblUoM8
            // 
            this.lblUoM8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM8.Location = new System.Drawing.Point(706, 299);
            this.lblUoM8.Name = "lblUoM8";
            this.lblUoM8.Size = new System.Drawing.Size(32, 24);
            this.lblUoM8.TabIndex = 675;
            this.lblUoM8.Text = "kg";
            // 
            // lblAllowableRounded
            // 
            this.lblAllowableRounded.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowableRounded.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblAllowableRounded.Location = new System.Drawing.Point(207, 300);
            this.lblAllowableRounded.Name = "lblAllowableRounded";
            this.lblAllowableRounded.Size = new System.Drawing.Size(388, 43);
            this.lblAllowableRounded.TabIndex = 674;
            this.lblAllowableRounded.Text = "Allowable Error Rounded";
            this.lblAllowableRounded.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtAllowableRounded
            // 
            this.txtAllowableRounded.Location = new System.Drawing.Point(595, 300);
            this.txtAllowableRounded.Name = "txtAllowableRounded";
            this.txtAllowableRounded.ReadOnly = true;
            this.txtAllowableRounded.Size = new System.Drawing.Size(105, 20);
            this.txtAllowableRounded.TabIndex = 673;
            this.txtAllowableRounded.TabStop = false;
            this.txtAllowableRounded.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblUoM9
            // 
            this.lblUoM9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblUoM9.Location = new System.Drawing.Point(706, 249);
            this.lblUoM9.Name = "lblUoM9";
            this.lblUoM9.Size = new System.Drawing.Size(32, 24);
            this.lblUoM9.TabIndex = 677;
            this.lblUoM9.Text = "kg";
            // 
            // txtOffset
            // 
            this.txtOffset.Location = new System.Drawing.Point(595, 250);
            this.txtOffset.Name = "txtOffset";
            this.txtOffset.ReadOnly = true;
            this.txtOffset.Size = new System.Drawing.Size(105, 20);
            this.txtOffset.TabIndex = 676;
            this.txtOffset.TabStop = false;
            this.txtOffset.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblOffset
            // 
            this.lblOffset.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOffset.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblOffset.Location = new System.Drawing.Point(403, 250);
            this.lblOffset.Name = "lblOffset";
            this.lblOffset.Size = new System.Drawing.Size(192, 24);
            this.lblOffset.TabIndex = 678;
            this.lblOffset.Text = "Sensitivity Offset";
            this.lblOffset.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAllowableReference
            // 
            this.lblAllowableReference.Location = new System.Drawing.Point(456, 376);
            this.lblAllowableReference.Name = "lblAllowableReference";
            this.lblAllowableReference.Size = new System.Drawing.Size(244, 13);
            this.lblAllowableReference.TabIndex = 679;
            this.lblAllowableReference.Text = "Allowable Reference:";
            this.lblAllowableReference.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblAllowableReference.Visible = false;
            // 
            // CertSpan
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.pnlHide);
            this.Controls.Add(this.lblAllowableReference);
            this.Controls.Add(this.lblOffset);
            this.Controls.Add(this.lblUoM9);
            this.Controls.Add(this.txtOffset);
            this.Controls.Add(this.lblUoM8);
            this.Controls.Add(this.lblAllowableRounded);
            this.Controls.Add(this.txtAllowableRounded);
            this.Controls.Add(this.lblUoM7);
            this.Controls.Add(this.txtDifference);
            this.Controls.Add(this.lblUoM6);
            this.Controls.Add(this.numDisplayed);
            this.Controls.Add(this.lblUoM5);
            this.Controls.Add(this.numEmpty);
            this.Controls.Add(this.lblEmpty);
            this.Controls.Add(this.lblDifference);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.chkTestNA);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.lblCMV);
            this.Controls.Add(this.lblAsFound);
            this.Controls.Add(this.lblUoM3);
            this.Controls.Add(this.lblUoM2);
            this.Controls.Add(this.lblUoM1);
            this.Controls.Add(this.lblWithinSpecs);
            this.Controls.Add(this.lblPass);
            this.Controls.Add(this.lblMaxError);
            this.Controls.Add(this.txtMaxDeviation);
            this.Controls.Add(this.txtDeviation);
            this.Controls.Add(this.txtReferenceWeight);
            this.Controls.Add(this.txtCMV);
            this.Controls.Add(this.lblDeviation);
            this.Controls.Add(this.lblFound);
            this.Controls.Add(this.lblReference);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblResolution);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblShiftTest);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.lblUoM4);
            this.Controls.Add(this.lblCMV2);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "CertSpan";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CertSpan_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertSpan_KeyDown);
            this.Load += new System.EventHandler(this.CertSpan_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.pnlHide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numDisplayed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
		#region string functions
        /// <summary>
        /// Static, so all instances share one table, and each LoadStrings call replaces it for
        /// every instance.
        /// </summary>
        private static Hashtable _stringHash = new Hashtable();
        /// <summary>
        /// Returns the localized text for a key from the shared table. The message box on a miss
        /// interrupts the user but does not stop the caller.
        /// </summary>
        private string getText(string key)
        {
            string val = "";
            if (_stringHash.ContainsKey(key))
            {
                val = (string)(_stringHash[key]);
            }

            // A key that is missing or maps to "" shows a message and returns "", which then
            // appears as blank text.
            if (val == "")
            {
                MessageBox.Show("Missing text value for key: " + key);
            }

            return val;
        }

        /// <summary>
        /// Fills the shared string table from two named translation files under the translation
        /// root. A missing file shows a message and ends the whole process.
        /// </summary>
        private void LoadStrings()
        {
            try
            {
                IObdaNexLocalization loc = ObdaNexLocalization.GetTranslationHash();
                _stringHash = loc.LoadStrings("CertSpan.dat", "ENUCertSpan.dat", Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch (FileNotFoundException)
            {
                MessageBox.Show(getText("MSGBOX_CONFIGMISSING_TEXT"), getText("MSGBOX_CONFIGMISSING_HEADER"));
                // Exit ends the entire application, not just this form, so nothing after
                // LoadStrings runs.
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// Applies the localized font family and texts. Navigation buttons take global texts, while
        /// field labels come from this form's own table.
        /// </summary>
        private void DisplayStrings()
        {
            // Only top-level controls get the localized font family, keeping size and style. The
            // label inside pnlHide keeps its own font.
            for (int index = 0; index < this.Controls.Count; index++)
            {
                // A new Font is built for each top-level control, using the localized family name
                // together with the control's existing size and style.
                this.Controls[index].Font =
                        new System.Drawing.Font(getText("FONT"),
                                                this.Controls[index].Font.Size,
                                                this.Controls[index].Font.Style);
            }

            lblReference.Text = getText("LBL_REFERENCE");
            lblFound.Text = getText("LBL_FOUND");
            lblDeviation.Text = getText("LBL_DEVIATION");
            lblMaxError.Text = getText("LBL_MAXERROR");
            lblPass.Text = getText("LBL_PASS");
            // Cancel, Next, Back and Save share their texts with other screens through the global
            // table, not this form's file.
            lblCancel.Text = Utilities.GetGlobalText("BTN_CANCEL");
            lblNext.Text = Utilities.GetGlobalText("BTN_NEXT");
            lblBack.Text = Utilities.GetGlobalText("BTN_BACK");
            chkTestNA.Text = getText("CHK_NOTAPPLICABLE");
            label1.Text = getText("TEXT_NOTVALID");
            lblSave.Text = Utilities.GetGlobalText("BTN_SAVE");
            lblCMV.Text = getText("LBL_USECMV");
            lblCMV2.Text = getText("LBL_CMV");
            lblOffset.Text = getText("LBL_OFFSET");
            lblDifference.Text = getText("LBL_DIFFERENCE");
            lblEmpty.Text = getText("LBL_EMPTY");
            lblAllowableRounded.Text = getText("LBL_ALLOWABLEROUNDED");
            // Resets the pass label to the localized yes text. As found, FillCustomerData later
            // replaces it with "N/A" because it runs after this method in Load.
            lblWithinSpecs.Text = getText("LBL_YES");

        }
        #endregion

        // fills reference, displayed and allowable values from the span specification
        private void FillCustomerData()
        {
            // Same span choice as elsewhere: by device when no comparable model is set, otherwise
            // by the working model.
            DataAccess.Span span;
            if (string.IsNullOrEmpty(Utilities.cr.DeviceMTComparableModel))
            {
                span = DataAccess.Span.GetSpan(Utilities._workingDevice);
            }
            else
            {
                span = DataAccess.Span.GetSpan(Utilities._workingModel);
            }
            // A missing span gives zero reference and zero tolerance, not an error.
            decimal referenceWeight = span == null ? 0 : span.RefWt;
            decimal tolerance = span == null ? 0 : span.TolWt;

            // Any other source of specs, including a customer specification, always refills the
            // fields and leaves their read-only settings untouched.
            if (Utilities.GetSourceOfSpecs() == "Synerex Alnolor")
            {
                // For this source of specs, the values are refilled only when not coming back, so
                // returning keeps what was shown. Reference and maximum are always read-only.
                if (!_back)
                {
                    // In CMV mode the reference is formatted to the range resolution. Otherwise
                    // the decimal's own text is used.
                    if (lblCMV.Visible)
                    {
                        // The CMV check reads the label's visibility at call time. During the
                        // first Load that label is still hidden, so this branch only applies on
                        // later calls.
                        txtReferenceWeight.Text = referenceWeight.ToString(Calculations.GetResolutionPrecisionForRange(Utilities.GetRange()));
                    }
                    else
                    {
                        txtReferenceWeight.Text = referenceWeight.ToString();
                    }
                    // The displayed value starts out equal to the reference, formatted with the
                    // precision chosen for that value, so a perfect reading shows zero deviation.
                    numDisplayed.Text = referenceWeight.ToString(Calculations.GetPrecisionD(referenceWeight));
                    // Writing this text fires txtMaxDeviation_TextChanged, which recomputes the
                    // rounded allowable from the new maximum and the current reference.
                    txtMaxDeviation.Text = Utilities.ConvertScientific(tolerance);
                }
                // Locking only ReadOnly and TabStop keeps the fields visible and selectable but
                // prevents typing into them.
                txtMaxDeviation.ReadOnly = true;
                txtMaxDeviation.TabStop = false;
                txtReferenceWeight.ReadOnly = true;
                txtReferenceWeight.TabStop = false;
            }
            else
            {
                if (lblCMV.Visible)
                {
                    txtReferenceWeight.Text = referenceWeight.ToString(Calculations.GetResolutionPrecisionForRange(Utilities.GetRange()));
                }
                else
                {
                    txtReferenceWeight.Text = referenceWeight.ToString();
                }
                numDisplayed.Text = referenceWeight.ToString(Calculations.GetPrecisionD(referenceWeight));
                txtMaxDeviation.Text = Utilities.ConvertScientific(tolerance);
            }

            // As-found has no pass/fail. The tolerance is shown only as text on the reference
            // label, and the maximum, rounded allowable and result are set to "N/A".
            if (!Utilities.IsAsLeft)
            {
                lblAllowableReference.Text = lblAllowableReference.Text + " " + txtMaxDeviation.Text;
                lblAllowableReference.Visible = true;
                txtMaxDeviation.Text = "N/A";
                // Set after the maximum, because the maximum's TextChanged has just cleared this
                // box; this "N/A" overrides that empty text.
                txtAllowableRounded.Text = "N/A";
                lblWithinSpecs.Text = "N/A";
            }
        }

        /// <summary>
        /// Disables the reference, maximum and not-applicable controls so the key as-found values
        /// cannot be changed. Nothing in this form turns them back on.
        /// </summary>
        private void LockKeyFields()
        {
            txtReferenceWeight.Enabled = false;
            txtMaxDeviation.Enabled = false;
            chkTestNA.Enabled = false;
        }

        // monitors the form load event. behaviors hidden within called methods
        private void CertSpan_Load(object sender, System.EventArgs e)
        {
            // As-found fields are locked only when the lock setting is on. As-left stays editable.
            if (!Utilities.IsAsLeft && Utilities.LockKeyAsFoundFields)
            {
                LockKeyFields();
            }
            // The header is refreshed on every Load, including revisits, so the side label and
            // header texts always match the current state.
            LoadHeader();
            // check to see if form has been visited
            if (_visited)
            {
                // A revisit after Back ends here. _cancelled is reset so that closing the window
                // by other means prompts again, and all fields keep what was entered before.
                _cancelled = false;
                return;
            }
            _visited = true;
            // The start time for the service task duration is taken only on the first visit, so
            // going Back and returning does not restart the clock.
            _serviceTaskStart = DateTime.Now;
            // Get the certificate template type to determine if we should show the Test Not Applicable checkbox
            CertificateTemplate ct = CertificateTemplate.getCertificateTemplate(Utilities.GetTemplateID());
            // Customer Specs show the checkbox
            if (Utilities.GetSourceOfSpecs().CompareTo("Customer Specification") == 0 ||
                ct.ReportName == "MW" ||
                ct.ReportName == "USP")
            {
                chkTestNA.Visible = true;
            }
            // Save & Close is offered only when an existing certificate is being edited. The Alt+S
            // shortcut follows the same visibility.
            if (Utilities.GetStatus() == "Edit")
            {
                lblSave.Visible = true;
            }
            // Runs before FillCustomerData, so the "N/A" texts set there for as found are not
            // overwritten by the localized labels.
            DisplayStrings();

            // Restores the shared screen position. The buttons store it back through
            // UpdateScreenPosition before closing.
            this.Top = DataAccess.Utilities.top;
            this.Left = DataAccess.Utilities.left;
            // The designer places the panel below the 566-pixel client area. Moving it to top 104
            // lets it cover the entry fields when shown.
            pnlHide.Left = 0;
            pnlHide.Top = 104;

            // uom labels
            lblUoM1.Text = Utilities.GetUoM();
            lblUoM2.Text = Utilities.GetUoM();
            lblUoM3.Text = Utilities.GetUoM();
            lblUoM4.Text = Utilities.GetUoM();
            lblUoM5.Text = Utilities.GetUoM();
            lblUoM6.Text = Utilities.GetUoM();
            lblUoM7.Text = Utilities.GetUoM();
            lblUoM8.Text = Utilities.GetUoM();
            lblUoM9.Text = Utilities.GetUoM();

            // Moving from the designer value fires NumericValueChanged, which sets this spinner's
            // range, step and decimals before any data is filled in.
            numEmpty.Value = 0;

            DataAccess.Span currentSpan;
            if (string.IsNullOrEmpty(Utilities.cr.DeviceMTComparableModel))
            {
                currentSpan = DataAccess.Span.GetSpan(Utilities._workingDevice);
            }
            else
            {
                currentSpan = DataAccess.Span.GetSpan(Utilities._workingModel);
            }
            double x;
            bool isE2;
            // When the shared back flag is set, the default deviation, specification values and
            // CMV mode are not applied again on this Load.
            if (!Utilities.IsBack())
            {
                x = 0.0;
                // Deviation starts at zero, formatted with the precision GetPrecisionD gives for
                // zero.
                txtDeviation.Text = x.ToString(Calculations.GetPrecisionD(x));
                isE2 = false;
                if (currentSpan != null)
                {
                    if (currentSpan.WeightClass == "E2*" || currentSpan.WeightClass == "F1*")
                    {
                        isE2 = true;
                    }
                }
                // change reference and displayed fields based on source of specs
                FillCustomerData();
                // FillCustomerData ran just before the CMV labels are made visible. So on this
                // first pass the reference is written with the decimal's plain text rather than
                // the range resolution format.
                if (Utilities.IsE2Selected() && isE2 == true)
                {
                    lblCMV.Visible = true;
                    lblCMV2.Visible = true;
                    txtCMV.Visible = true;
                    lblUoM4.Visible = true;
                    // A reference weight of -1 marks the test as not applicable for this range, so
                    // no CMV lookup is attempted.
                    if (currentSpan.RefWt != -1)
                    {
                        // DisplayCMV replaces the displayed value with the rounded CMV, overriding
                        // the reference copy that FillCustomerData wrote.
                        DisplayCMV();
                    }
                }
                else
                {
                    lblCMV.Visible = false;
                    lblCMV2.Visible = false;
                    txtCMV.Visible = false;
                    lblUoM4.Visible = false;
                }
            }

            // Malfunction may store the "N/A" record and close the form with OK, but the rest of
            // Load still runs afterwards on the hidden form.
            if (Utilities.IsMalfunctioning() || Utilities.SkipAsFound())
            {
                Malfunction();
            }
            // RefWt -1 from the span specification forces the not-applicable panel on, whatever
            // the saved report holds.
            if (currentSpan != null && currentSpan.RefWt == -1)
            {
                chkTestNA.Checked = true;
                pnlHide.Visible = true;
            }

            if (Utilities.GetStatus() == "Edit" || (Utilities.GetStatus() == "Resume" && Utilities.IsAsLeft == false))
            {
                // The last argument passes whether this is the as-found side, so the stored record
                // for the matching side is read.
                CertificateReport.ReportSpan reportSpan = CertificateReport.GetReportSpan(StateMachine.GetCertificateReportID(), DataAccess.Utilities.GetRange(), (Utilities.IsAsLeft == false));
                // In a stored report, "-1" as reference weight means the test was marked not
                // applicable, and "N/A" means a malfunction record written by Malfunction().
                if (reportSpan != null && reportSpan.SpanReferenceWeight == "-1")
                {
                    chkTestNA.Checked = true;
                    pnlHide.Visible = true;
                }
                else if (reportSpan != null && reportSpan.SpanReferenceWeight == "N/A")
                {
                    Malfunction();
                }
                // Once a report is being edited or resumed, the not-applicable choice is fixed.
                chkTestNA.Enabled = false;
            }

            // Edit and Resume reload stored values. Every other status takes the as-left prefill
            // branch below.
            if (Utilities.GetStatus() == "Resume" || Utilities.GetStatus() == "Edit")
            {
                if (!Utilities.IsBack())
                {
                    // Reads the stored report by its ID into a local variable that is used only
                    // for prefilling the fields.
                    DataAccess.CertificateReport cr = DataAccess.CertificateReport.getCertificateReport(StateMachine.GetCertificateReportID());

                    // populate fields from certreportid
                    if ((Utilities.GetStatus() == "Edit" || (Utilities.GetStatus() == "Resume" && Utilities.IsAsLeft == false)) && cr.SpanArray.Length > 0)
                    {
                        // A null slot or a null text field in the array throws
                        // NullReferenceException. The empty catch ends the loop quietly and keeps
                        // whatever was filled so far.
                        try
                        {
                            int j = 0;
                            for (j = 0; j < cr.SpanArray.Length; j++)
                            {
                                // Only this form's record is loaded: matching side (AsFound is the
                                // opposite of IsAsLeft), current range and Order -1. Stored values
                                // carry a unit suffix, so only the text before the first space is
                                // taken.
                                if (cr.SpanArray[j].AsFound != Utilities.IsAsLeft && cr.SpanArray[j].Range == Utilities.GetRange() && cr.SpanArray[j].Order == -1)
                                {
                                    numEmpty.Text = (cr.SpanArray[j].Empty.Split(' '))[0];
                                    txtReferenceWeight.Text = (cr.SpanArray[j].SpanReferenceWeight.Split(' '))[0];
                                    numDisplayed.Text = (cr.SpanArray[j].SpanDisplayedValue.Split(' '))[0];
                                    txtMaxDeviation.Text = (cr.SpanArray[j].SpanMaxAllowableDeviation.Split(' '))[0];
                                    // CalculateError rebuilds the difference, deviation, offset
                                    // and pass label from the reloaded fields. The stored
                                    // deviation itself is never read back.
                                    CalculateError();
                                }
                            }
                        }
                        catch (NullReferenceException)
                        {
                        }
                    }
                }
            }
            else
            {
                // if it's an AS LEFT, prepopulate reference and maxdeviation like AS FOUND
                if (!Utilities.IsBack() && Utilities.IsAsLeft && !Utilities.IsMalfunctioning() && !Utilities.SkipAsFound())
                {
                    // As-left prefilling reads slot 0 of the span array, so it relies on the
                    // as-found record being stored first. Calling the Leave handler copies the
                    // reference into the displayed value and refreshes the CMV and deviation.
                    if ((Utilities.cr.SpanArray[0].SpanReferenceWeight.Split(' '))[0] != "-1")
                    {
                        txtReferenceWeight.Text = (Utilities.cr.SpanArray[0].SpanReferenceWeight.Split(' '))[0];
                        txtReferenceWeight_Leave(txtReferenceWeight, new EventArgs());
                        string maxDev = (Utilities.cr.SpanArray[0].SpanMaxAllowableDeviation.Split(' '))[0];
                        // An as-found maximum of "N/A" is not copied, so the as-left value from
                        // the specification stays.
                        if (maxDev != "N/A")
                        {
                            txtMaxDeviation.Text = maxDev;
                        }
                    }
                }
            }

            DataAccess.Span span;
            if (string.IsNullOrEmpty(Utilities.cr.DeviceMTComparableModel))
            {
                span = DataAccess.Span.GetSpan(Utilities._workingDevice);
            }
            else
            {
                span = DataAccess.Span.GetSpan(Utilities._workingModel);
            }
            // Repeats the -1 check after the stored values are loaded, so the panel is shown even
            // if those values came from a report.
            if (span != null && span.RefWt == -1)
            {
                pnlHide.Visible = true;
            }

            // AS LEFT
            if (Utilities.IsAsLeft)
            {
                // For these two report types, as left, any record for this range whose reference
                // is "-1" hides the entry fields and the checkbox, carrying the not-applicable
                // choice over.
                if (ct.ReportName == "MW" || ct.ReportName == "USP")
                {
                    for (int m = 0; m < Utilities.cr.SpanArray.Length; m++)
                    {
                        // The first null slot ends the scan, which relies on records being packed
                        // from the start of the array.
                        if (Utilities.cr.SpanArray[m] == null)
                        {
                            break;
                        }
                        if (Utilities.cr.SpanArray[m].Range == DataAccess.Utilities.GetRange() && Utilities.cr.SpanArray[m].SpanReferenceWeight == "-1")
                        {
                            pnlHide.Visible = true;
                            chkTestNA.Visible = false;
                            break;
                        }
                    }
                }
            }
            if (Utilities.GetStatus() == "Recovered")
            {
                if (Utilities.IsLastRecoveredScreenHit() == false)
                {
                    // In a recovered certificate, every screen before the last one reached is
                    // replayed without showing it. It is closed with OK right after its data is
                    // reapplied.
                    Utilities.PerformRecoveredUpdate(this.Name, Utilities.IsAsLeft == false);
                    _cancelled = true;
                    this.DialogResult = DialogResult.OK;
                    this.Hide();
                }
                else
                {
                    // On the last recovered screen the form is actually shown, but Back is hidden
                    // so the user cannot step into screens that were only replayed.
                    lblBack.Visible = false;
                }
            }

            // Resuming an as-found certificate passes through this screen immediately. Its stored
            // values were loaded above for later screens.
            if (Utilities.GetStatus() == "Resume" && !Utilities.IsAsLeft)
            {
                // _cancelled must be set before Hide so the closing prompt does not appear.
                _cancelled = true;
                this.DialogResult = DialogResult.OK;
                this.Hide();
            }
        }

        // set the textbox to CMV mode
        private void DisplayCMV()
        {
            // A non-numeric reference leaves the CMV and displayed values as they are.
            if (Utilities.IsNumeric(txtReferenceWeight.Text) == true)
            {
                // The reference text is parsed with the current culture, so decimal separators
                // must match the user's locale.
                string weightList = Utilities.GetWeightListWithUsedWeights(
                    DataAccess.Utilities.GetE2WeightSetName(),
                    Convert.ToDouble(txtReferenceWeight.Text)
                    );
                double cmv = ConventionalMassLookup.GetWeightValue(
                    DataAccess.Utilities.GetE2WeightSetName(),
                    weightList.Split(',')
                    );

                // A failed lookup marks the CMV box invalid and returns focus to the reference so
                // another weight can be entered.
                if (cmv == -1)
                {
                    MessageBox.Show(getText("MSGBOX_INVALIDCMV_TEXT"), getText("MSGBOX_INVALIDCMV_HEADER"));
                    txtCMV.Text = getText("TEXT_INVALID");
                    txtReferenceWeight.Focus();
                    txtReferenceWeight.SelectAll();
                    return;
                }
                else
                {
                    // The CMV is shown with the precision of its own value, which can differ from
                    // the reference's precision.
                    txtCMV.Text = cmv.ToString(Calculations.GetPrecisionD(cmv));
                    decimal res = Convert.ToDecimal(Calculations.RoundValueToResolution(cmv, Calculations.GetDoubleResolutionD(cmv)));
                    // The displayed value starts at the CMV rounded to its resolution, so a
                    // perfect reading gives zero deviation before the technician edits it.
                    numDisplayed.Text = res.ToString(Calculations.GetPrecisionD(cmv));
                }
            }
        }
		
		#region Malfunction
        /// <summary>
        /// Public entry that may write an as-found malfunction placeholder into
        /// Utilities.cr.SpanArray and close the form with OK.
        /// </summary>
        public void Malfunction()
        {
            // Only the as-found pass writes a malfunction record. As-left calls do nothing.
            if (Utilities.IsAsLeft == false)
            {
                if (Utilities.GetStatus() == "Edit")
                {
                    // In Edit mode the form is closed at once, but the record is still added below
                    // if none exists.
                    _cancelled = true;
                    this.DialogResult = DialogResult.OK;
                    this.Hide();
                }
                int j = 0;
                // Scanning stops at the first null slot, so any records placed after a gap are not
                // checked for a duplicate.
                for (j = 0; j < Utilities.cr.SpanArray.Length; j++)
                {
                    if (Utilities.cr.SpanArray[j] == null)
                    {
                        break;
                    }
                    // If an as-found record with Order -1 already exists for this range, nothing is
                    // added and, outside Edit mode, the form stays open.
                    if (Utilities.cr.SpanArray[j].AsFound == true && Utilities.cr.SpanArray[j].Range == Utilities.GetRange() && Utilities.cr.SpanArray[j].Order == -1)
                    {
                        return;
                    }
                }
                // The placeholder record stores "N/A" in every text field and counts as failed.
                // Its reference "N/A" is what later loads recognise as a malfunction.
                CertificateReport.ReportSpan span = new CertificateReport.ReportSpan();
                span.AsFound = true;
                span.Range = Utilities.GetRange();
                span.SpanDeviation = "N/A";
                span.SpanDisplayedValue = "N/A";
                span.SpanDisplayedValue = "N/A";
                span.SpanMaxAllowableDeviation = "N/A";
                span.SpanReferenceWeight = "N/A";
                span.SpanWithinSpecs = false;
                span.Order = -1;
                // The record goes into the first empty slot. If the array is full, nothing is
                // stored but the form still closes.
                for (int count = 0; count < Utilities.cr.SpanArray.Length; count++)
                {
                    if (Utilities.cr.SpanArray[count] == null)
                    {
                        Utilities.cr.SpanArray[count] = new CertificateReport.ReportSpan();
                        Utilities.cr.SpanArray[count] = span;
                        break;
                    }
                }

                // Closing here is skipped only by the duplicate check above. Once a record has
                // been placed, or the array turned out to be full, the form is hidden.
                _cancelled = true;
                this.DialogResult = DialogResult.OK;
                this.Hide();
            }
        }
        #endregion

        /// <summary>
        /// Copies the header texts from the shared header data. This runs on every Load, before
        /// anything else, including on revisits.
        /// </summary>
        private void LoadHeader()
        {
            HeaderInfo header = Utilities.GetHeaderData();
            lblCertificate.Text = Utilities.GetCertificateType();
            lblTechnician.Text = header._technicianNameHeader;
            lblVersion.Text = header._softwareVersionHeader;
            lblSerial.Text = header._serialNumberHeader;
            lblModelName.Text = header._modelNameHeader;
            lblCapacity.Text = header._capacity1Header;
            lblResolution.Text = header._resolution1Header;
            lblSource.Text = header._sourceOfSpecs;
            if (Utilities.IsAsLeft)
            {
                // The side label is set directly in English, not from the string table.
                this.lblAsFound.Text = "As Left";
            }
            else
            {
                this.lblAsFound.Text = "As Found";
            }
        }

        /// <summary>
        /// Compares the current field texts with the stored record for this range and side and logs
        /// each difference. It must run before UpdateReport, which replaces that record.
        /// </summary>
        private void PerformEdits(CertificateReport cr)
        {
            // The two-letter side prefix is prepended to every remark name, so remarks from the
            // as-found and as-left passes stay distinct.
            string status = Utilities.IsAsLeft ? "AL " : "AF ";
            CertificateReport.ReportSpan span = new CertificateReport.ReportSpan();
            // The first record for this range and side is used as the baseline. If none matches, a
            // fresh ReportSpan is compared.
            for (int i = 0; i < cr.SpanArray.Length; i++)
            {
                if (cr.SpanArray[i] != null && cr.SpanArray[i].Range == Utilities.GetRange() && cr.SpanArray[i].AsFound == !Utilities.IsAsLeft)
                {
                    span = cr.SpanArray[i];
                    break;
                }
            }
            // Each field is compared without its unit suffix. Any change is logged with the old
            // stored value, and an edit remark from old to new is added.
            if (txtReferenceWeight.Text != (span.SpanReferenceWeight.Split(' '))[0])
            {
                // The edit table receives the old stored text with its unit included, while the
                // remark receives the old and new numbers without units.
                EditTable.AddEditTable(cr.CertificateReportID, "SP Applied", span.SpanReferenceWeight);
                Utilities.EditRemarks(status + "SP Applied", (span.SpanReferenceWeight.Split(' '))[0], txtReferenceWeight.Text, false);
            }
            if (numDisplayed.Text != (span.SpanDisplayedValue.Split(' '))[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, "SP Found", span.SpanDisplayedValue);
                Utilities.EditRemarks(status + "SP Found", (span.SpanDisplayedValue.Split(' '))[0], numDisplayed.Text, false);
            }
            if (txtDeviation.Text != (span.SpanDeviation.Split(' '))[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, "SP Deviation", span.SpanDeviation);
                Utilities.EditRemarks(status + "SP Deviation", (span.SpanDeviation.Split(' '))[0], txtDeviation.Text, true);
            }
            if (txtMaxDeviation.Text != (span.SpanMaxAllowableDeviation.Split(' '))[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, "SP Allowable", span.SpanMaxAllowableDeviation);
                Utilities.EditRemarks(status + "SP Allowable", (span.SpanMaxAllowableDeviation.Split(' '))[0], txtMaxDeviation.Text, false);
            }
            if (numEmpty.Text != (span.Empty.Split(' '))[0])
            {
                EditTable.AddEditTable(cr.CertificateReportID, "SP Empty", span.Empty);
                Utilities.EditRemarks(status + "SP Empty", (span.Empty.Split(' '))[0], numEmpty.Text, false);
            }
            // The pass change is found by comparing the label's text with the localized yes and no
            // texts against the stored flag. "N/A" matches neither, so nothing is logged for it.
            if (lblWithinSpecs.Text == getText("LBL_YES") && !span.SpanWithinSpecs)
            {
                EditTable.AddEditTable(cr.CertificateReportID, "SP Within Specs", getText("LBL_NO"));
                Utilities.EditRemarks(status + "SP Within Specs", getText("LBL_NO"), getText("LBL_YES"), true);
            }
            if (lblWithinSpecs.Text == getText("LBL_NO") && span.SpanWithinSpecs)
            {
                EditTable.AddEditTable(cr.CertificateReportID, "SP Within Specs", getText("LBL_YES"));
                Utilities.EditRemarks(status + "SP Within Specs", getText("LBL_YES"), getText("LBL_NO"), true);
            }
            // The default "None." remark is cleared once edit remarks exist for this certificate.
            if (Utilities.cr.Remarks == "None." && ReportEditRemarks.GetRemarksCount(Utilities.cr.CertificateReportID) > 0)
            {
                Utilities.cr.Remarks = "";
            }
        }

        /// <summary>
        /// Saves this step and closes with OK. The not-applicable path skips validation and edit
        /// logging.
        /// </summary>
        private void lblNext_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblNext, Utilities.ButtonType.NEXT);

            // The position is saved before validation, so it is stored even when validation fails
            // and the form stays open.
            Utilities.UpdateScreenPosition(this.Top, this.Left);

            // With the panel hidden, validation and edit logging run first. With it shown, the
            // not-applicable marker is saved without validation.
            if (pnlHide.Visible == false)
            {
                if (DataValidated())
                {
                    // Recalculates right before saving, so the stored deviation, offset and pass
                    // flag match the fields as they stand.
                    CalculateError();

                    if (Utilities.GetStatus() == "Edit")
                    {
                        PerformEdits(Utilities.cr);
                    }
                    // UpdateReport replaces the record for this range and side, so it runs after
                    // PerformEdits has compared against the old values.
                    UpdateReport(Utilities.cr);

                    _back = false;
                    DataAccess.Utilities.SetBack(false);
                    // Clearing the back flag lets FillCustomerData refill read-only specification
                    // values on the next visit.
                    Utilities.cr.timeStamp.AddStep("Span", "Next");
                    // Save temporary data to file
                    Utilities.cr.AddTempData(Utilities.GetFormattedScreenName(this.Name));

                    _cancelled = true;
                    // OK means advance. Back returns No, and Save & Close returns Yes.
                    this.DialogResult = DialogResult.OK;
                    this.Hide();
                }
                else
                {
                    return;
                }
            } else
            {
                // Saves only the "-1" marker. The back flags are left as they are on this path.
                UpdateReport(Utilities.cr);

                Utilities.cr.timeStamp.AddStep("Span", "Next");
                // Save temporary data to file
                Utilities.cr.AddTempData(Utilities.GetFormattedScreenName(this.Name));

                _cancelled = true;
                this.DialogResult = DialogResult.OK;
                this.Hide();
            }
        }

        /// <summary>
        /// Builds a fresh record from the fields and places it in SpanArray. Nothing from an
        /// earlier record for the same range and side is carried over.
        /// </summary>
        private void UpdateReport(CertificateReport cr)
        {
            CertificateReport.ReportSpan span = new CertificateReport.ReportSpan();
            span.Range = DataAccess.Utilities.GetRange();
            if (Utilities.IsAsLeft)
            {
                span.AsFound = false;
            }
            else
            {
                span.AsFound = true;
            }
            // A visible panel means not applicable or not valid for this range. Only the "-1"
            // reference marker is stored then, and loads test for it.
            if (pnlHide.Visible == false)
            {
                // Values are stored with a space and the unit appended. "N/A" is stored bare, and
                // readers split on the first space to get the number back.
                span.SpanReferenceWeight = txtReferenceWeight.Text + " " + Utilities.GetUoM();
                // The CMV is stored only in CMV mode. Otherwise the new record keeps the field's
                // default value.
                if (txtCMV.Visible == true)
                {
                    span.CMV = txtCMV.Text + " " + Utilities.GetUoM();
                }
                // Example: the text "200.00" with unit "kg" is stored as "200.00 kg", and loaders
                // split at the first space to get "200.00" back.
                span.SpanDisplayedValue = numDisplayed.Text + " " + Utilities.GetUoM();
                if (txtMaxDeviation.Text != "N/A")
                {
                    span.SpanMaxAllowableDeviation = txtMaxDeviation.Text + " " + Utilities.GetUoM();
                }
                else
                {
                    span.SpanMaxAllowableDeviation = txtMaxDeviation.Text;
                }
                span.SpanDeviation = txtDeviation.Text + " " + Utilities.GetUoM();
                span.Difference = txtDifference.Text + " " + Utilities.GetUoM();
                if (txtOffset.Text != "N/A")
                {
                    span.Offset = txtOffset.Text + " " + Utilities.GetUoM();
                }
                else
                {
                    span.Offset = txtOffset.Text;
                }
                span.Empty = numEmpty.Text + " " + Utilities.GetUoM();
                if (txtAllowableRounded.Text != "N/A")
                {
                    span.Rounded = txtAllowableRounded.Text + " " + Utilities.GetUoM();
                }
                else
                {
                    span.Rounded = txtAllowableRounded.Text;
                }
                // The flag is true only when the label shows the localized yes text, so "N/A" and
                // no both store false.
                if (lblWithinSpecs.Text == getText("LBL_YES"))
                {
                    span.SpanWithinSpecs = true;
                }
                else
                {
                    span.SpanWithinSpecs = false;
                }
            }
            else
            {
                span.SpanReferenceWeight = "-1";
            }
            // Loaders match records by Order -1 together with range and side, so every record
            // written here carries it.
            span.Order = -1;

            // Service tasks are created and updated only through this method. Back does not call
            // it, and no task is touched while the not-applicable box is checked.
            if (cr.ServiceEventReport != null && !chkTestNA.Checked)
            {
                // Index -1 means no task has been logged by this form yet. The first save appends
                // one, and later saves only update its result, so Back and Next do not create
                // duplicates.
                if (_serviceTaskIndex == -1)
                {
                    ServiceTask st = new ServiceTask();
                    if (Utilities.IsAsLeft == false)
                    {
                        st.TaskName = "Test Step: Sensitivity As Found";
                    }
                    else
                    {
                        st.TaskName = "Test Step: Sensitivity As Left";
                    }
                    // IsTestPassed returns null when there is no result, so the stored task result
                    // can be empty.
                    st.Result = IsTestPassed();
                    st.TimeStamp = DateTime.Now;
                    TimeSpan ts = DateTime.Now - _serviceTaskStart;
                    // The elapsed time is kept as DateTime.MinValue plus the span. Example: 2 min
                    // 30 s is stored as MinValue + 00:02:30.
                    st.TimeSpan = DateTime.MinValue.Add(ts);
                    if (cr.ServiceEventReport.ServiceTasks == null)
                    {
                        cr.ServiceEventReport.ServiceTasks = new List<ServiceTask>();
                    }
                    cr.ServiceEventReport.ServiceTasks.Add(st);
                    _serviceTaskIndex = cr.ServiceEventReport.ServiceTasks.Count - 1;
                }
                else
                {
                    // A later save updates only the result of the task this instance logged; its
                    // start time and duration stay as first recorded.
                    cr.ServiceEventReport.ServiceTasks[_serviceTaskIndex].Result = IsTestPassed();
                }
            }

            // An empty status and every other status take the same placement path: the first empty
            // slot, or the first record with the same side and range.
            if (Utilities.GetStatus() == "")
            {
                // if AL_Span is empty use space in SpanArray
                // else replace data for specific record
                for (int i = 0; i < cr.SpanArray.Length; i++)
                {
                    // Slots are checked in order, so an empty slot that comes before a matching
                    // record receives the new record, and the older record stays in the array.
                    if (cr.SpanArray[i] == null)
                    {
                        cr.SpanArray[i] = new CertificateReport.ReportSpan();
                        cr.SpanArray[i] = span;
                        // Setting i to Length ends the loop. A record for the same side and range
                        // is replaced; otherwise the first empty slot is used. If the array is
                        // full with no match, the record is not stored.
                        i = cr.SpanArray.Length;
                    }
                    else if (cr.SpanArray[i].AsFound == span.AsFound && cr.SpanArray[i].Range == span.Range)
                    {
                        cr.SpanArray[i] = span;
                        i = cr.SpanArray.Length;
                    }
                }
            }
            else
            {
                for (int i = 0; i < cr.SpanArray.Length; i++)
                {
                    if (cr.SpanArray[i] == null)
                    {
                        cr.SpanArray[i] = new CertificateReport.ReportSpan();
                        cr.SpanArray[i] = span;
                        i = cr.SpanArray.Length;
                    }
                    else if (cr.SpanArray[i].AsFound == span.AsFound && cr.SpanArray[i].Range == span.Range)
                    {
                        cr.SpanArray[i] = span;
                        i = cr.SpanArray.Length;
                    }
                }
            }
        }

        // Checks field for validity
        private bool DataValidated()
        {
            if (Utilities.GetStatus() != "Edit" && !(Utilities.GetStatus() == "Resume" && !Utilities.IsAsLeft))
            {
                // A new entry requires the displayed field to have had focus at least once. Edits
                // and as-found resumes already hold stored values, so they skip this check.
                if (_displayValidated == false)
                {
                    MessageBox.Show(getText("MSGBOX_DISPLAYEDMISSING_TEXT"), getText("MSGBOX_DISPLAYEDMISSING_HEADER"));
                    return false;
                }
            }
            try
            {
                // All fields are parsed with the current culture. "N/A" in the maximum is allowed
                // because as-found has no allowable.
                System.Convert.ToDouble(txtReferenceWeight.Text);
                System.Convert.ToDouble(numDisplayed.Text);
                System.Convert.ToDouble(this.numEmpty.Text);
                System.Convert.ToDouble(txtDeviation.Text);
                if (txtMaxDeviation.Text != "N/A")
                {
                    System.Convert.ToDouble(txtMaxDeviation.Text);
                }
            }
            catch (FormatException)
            {
                MessageBox.Show(getText("MSGBOX_INVALIDNUMBERS_TEXT"), getText("MSGBOX_INVALIDNUMBERS_HEADER"));
                return false;
            }

            // A reference above the scale's maximum capacity is rejected and focus goes back to
            // it.
            if (Convert.ToDouble(txtReferenceWeight.Text) > Calculations.GetMaxCapacity())
            {
                MessageBox.Show(this.getText("MSGBOX_INVALIDWEIGHT_TEXT"), this.getText("MSGBOX_INVALIDWEIGHT_HEADER"));
                this.txtReferenceWeight.Focus();
                this.txtReferenceWeight.SelectAll();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Asks for confirmation and closes with Cancel on Yes. Nothing is saved or logged here.
        /// </summary>
        private void lblCancel_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblCancel, Utilities.ButtonType.CANCEL);

            Utilities.UpdateScreenPosition(this.Top, this.Left);

            // check to see if they really want to cancel
            DialogResult res = MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"),
                Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), System.Windows.Forms.MessageBoxButtons.YesNo);

            // Answering No leaves _cancelled unchanged and keeps the form open.
            if (res == DialogResult.Yes)
            {
                _cancelled = true;
                this.DialogResult = DialogResult.Cancel;
                this.Hide();
            }
        }

        private void CaptureReferenceKeys(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Up/down key handling on the reference applies only in CMV mode.
            if (lblCMV.Visible == true)
            {
                CaptureKeyDown(sender, e);
            }
        }

        /// <summary>
        /// Steps a numeric text box up or down using the Calculations helpers, then recalculates.
        /// The key still reaches the text box, because Handled is not set.
        /// </summary>
        private void CaptureKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            TextBox box = (TextBox)sender;

            // Non-numeric text makes the key press do nothing here.
            try {
                // This parse only checks that the text is a number; a FormatException leaves the
                // box and every result unchanged.
                Convert.ToDouble(box.Text);

                double val;

                // Key value 38 increments: GetIncrementPrecision changes val in place through ref
                // and returns the format string that is applied to the new text.
                if (e.KeyValue == 38)
                {
                    string precision = "";
                    val = System.Convert.ToDouble(box.Text, ci);

                    precision = Calculations.GetIncrementPrecision(ref val, box.Text);

                    box.Text = val.ToString(precision, ci);

                    CalculateError();
                }
                else if (e.KeyValue == 40)
                {
                    // Key value 40 decrements through GetDecrementValue and formats the result
                    // with the precision of the new value.
                    val = System.Convert.ToDouble(box.Text);

                    Calculations.GetDecrementValue(ref val);

                    box.Text = val.ToString(Calculations
                                            .GetPrecisionD(val), ci);

                    CalculateError();
                }
            } catch (FormatException)
            {
                return;
            }
        }

        /// <summary>
        /// Central recalculation, called from Load, the key and Leave handlers, the spinner handler
        /// and the save paths. It writes the difference, deviation and offset, then sets the pass
        /// label.
        /// </summary>
        private void CalculateError()
        {
            try {

                decimal difference = this.numDisplayed.Value - this.numEmpty.Value;

                // The difference is formatted with the finest precision rather than the
                // reference's precision, so it may show more digits than the deviation.
                this.txtDifference.Text = difference.ToString(Calculations.GetFinestPrecision());

                Convert.ToDouble(this.numDisplayed.Value);

                double referenceWeight;

                if (txtCMV.Visible == true)
                {
                    // In CMV mode the reference is read from the CMV box. If that box holds the
                    // localized invalid text, parsing fails and nothing is updated.
                    referenceWeight = Convert.ToDouble(this.txtCMV.Text);
                }
                else
                {
                    referenceWeight = Convert.ToDouble(this.txtReferenceWeight.Text);
                }

                // Deviation is (displayed − empty) − reference, using the CMV as the reference
                // whenever the CMV box is shown. Example: empty 0.02, displayed 200.03 and
                // reference 200 give a difference of 200.01 and a deviation of 0.01. A
                // FormatException anywhere in here leaves the earlier deviation, offset and pass
                // label unchanged.
                double val = Convert.ToDouble(difference) - referenceWeight;

                // The deviation is formatted with the precision of the reference weight, not that
                // of the readings.
                this.txtDeviation.Text = val.ToString(Calculations.GetPrecisionD(referenceWeight));

                // The offset is the absolute deviation, re-parsed from its displayed text, so the
                // pass test works on the rounded figure the technician sees and not on the raw
                // double.
                val = Math.Abs(Convert.ToDouble(this.txtDeviation.Text));

                val = Convert.ToDouble(
                        val.ToString(
                            Calculations.GetFinestPrecision()
                        )
                    );

                // The offset is shown with the reference precision, while the value passed on has
                // already been rounded at the finest precision.
                this.txtOffset.Text = val.ToString(Calculations.GetPrecisionD(referenceWeight));

                WithinSpecs(val);
            } catch (FormatException)
            {
                // do nothing
            }
        }

        /// <summary>
        /// Sets the pass label text and colour by comparing the offset with the rounded allowable.
        /// </summary>
        private void WithinSpecs(double deviation)
        {
            try
           {
                // When the allowable box holds "N/A" or is empty, parsing throws and the pass
                // label keeps its current text, so as-found keeps "N/A".
                double allowableError = Convert.ToDouble(this.txtAllowableRounded.Text);


                // A deviation equal to the rounded allowable still passes; only a strictly greater
                // value fails.
                if (deviation > allowableError)
                {
                    this.lblWithinSpecs.Text = getText("LBL_NO");
                    this.lblWithinSpecs.ForeColor = Color.Red;
                }
                else
                {
                    this.lblWithinSpecs.Text = getText("LBL_YES");
                    this.lblWithinSpecs.ForeColor = Color.Green;
                }
            } catch (FormatException)
            {
                // do nothing incomplete values passed back
            }
		}

		#region keyboard shortcuts
        /// <summary>
        /// The Alt shortcuts mirror the buttons: Alt+C cancels, Alt+Right goes next, Alt+Left goes
        /// back, and F1 opens help.
        /// </summary>
        private void CertSpan_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Alt == true)
            {
                lblCancel_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Right && e.Alt == true)
            {
                lblNext_Click(sender, e);
            }
            else if (e.KeyCode == Keys.Left && e.Alt == true)
            {
                lblBack_Click(sender, e);
            }
            else if (e.KeyCode == Keys.F1)
            {
                // F1 is the only route to the help handler here, since no control's click is wired
                // to it.
                pictureBox1_Click(sender, e);
            }
            else if (lblSave.Visible == true)
            {
                // Alt+S saves only when the Save button is visible, which happens in Edit mode.
                if (e.KeyCode == Keys.S && e.Alt == true)
                {
                    lblSave_Click(sender, e);
                }
            }
        }
        #endregion

        /// <summary>
        /// Clamps the reference to the maximum capacity on every keystroke. Text that does not
        /// parse is left as typed until validation.
        /// </summary>
        private void txtReferenceWeight_TextChanged(object sender, System.EventArgs e)
        {
            double val = 0;
            try
            {
                val = Convert.ToDouble(txtReferenceWeight.Text);
                // Text above maximum capacity is replaced by the capacity. The resulting re-entry
                // of this handler parses within range and changes nothing.
                if (val > Calculations.GetMaxCapacity())
                {
                    // The capacity is written using the current culture's number format, which
                    // keeps it parseable by the same handler.
                    txtReferenceWeight.Text = Calculations.GetMaxCapacity().ToString();
                }
            }
            catch (FormatException)
            {
            }
        }

        /// <summary>
        /// When the reference box loses focus, this fills an empty displayed value, refreshes the
        /// CMV, copies a changed reference to the displayed value outside CMV mode, and then
        /// recalculates.
        /// </summary>
        private void txtReferenceWeight_Leave(object sender, System.EventArgs e)
        {
            double val = 0;
            // An empty displayed field is filled from the reference, whatever the CMV mode.
            if (numDisplayed.Text.Trim() == "")
            {
                try
                {
                    val = Convert.ToDouble(txtReferenceWeight.Text);
                    numDisplayed.Text = val.ToString(Calculations.GetPrecisionD(val));
                }
                catch (FormatException)
                {
                    return;

                }
            }
            // DisplayCMV runs on every leave in CMV mode, whether or not the reference changed. A
            // numeric reference with a found CMV therefore resets the displayed value each time.
            if (lblCMV.Visible == true)
            {
                DisplayCMV();
            }
            // Only update displayed if the reference has been changed instead of for each lost focus, otherwise CMVs are lost
            if (_oldReference != txtReferenceWeight.Text)
            {
                try
                {
                    // if IsCMV change reference weight to CMV else copy reference weight to displayed
                    // user can change value later
                    if (lblCMV.Visible == false)
                    {
                        val = Convert.ToDouble(txtReferenceWeight.Text);
                        numDisplayed.Text = val.ToString(Calculations.GetPrecisionD(val));
                    }
                }
                catch (FormatException)
                {
                    // Returning here skips the recalculation, so the deviation and pass label keep
                    // their earlier values.
                    return;
                }
            }
            CalculateError();
        }

        /// <summary>
        /// Logs the step, writes temporary data, and logs edits in Edit mode. It does not call
        /// UpdateReport, so values entered here are not written to SpanArray.
        /// </summary>
        private void lblBack_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblBack, Utilities.ButtonType.BACK);
            Utilities.cr.timeStamp.AddStep("Span", "Back");
            Utilities.cr.AddTempData("");
            if (pnlHide.Visible == false)
            {
                if (Utilities.GetStatus() == "Edit")
                {
                    PerformEdits(Utilities.cr);
                }
            }

            // Going back saves temporary data under an empty screen name and logs edits before
            // leaving with DialogResult.No.
            _cancelled = true;
            _back = true;
            Utilities.SetBack(true);
            // No tells the caller to show the previous screen. Because this instance keeps its
            // state, a later Load takes the revisit path.
            this.DialogResult = DialogResult.No;
            this.Hide();
        }
        // this prevents from exiting before saving data not a true cancel.
        private void CertSpan_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Any close not started by the form's own buttons asks first. Yes cancels the
            // certificate and ends the process, and No keeps the form open.
            if (_cancelled == false)
            {
                DialogResult res = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), System.Windows.Forms.MessageBoxButtons.YesNo);
                if (res == DialogResult.Yes)
                {
                    // Cancels the certificate and then ends the whole process, so no other screen
                    // gets a chance to run.
                    Utilities.CancelCert();
                    System.Environment.Exit(0);
                }
                else
                {
                    e.Cancel = true;
                }
            }
        }
		
		#region event handling

        /// <summary>
        /// Shows or hides the panel that blocks data entry. Saving then stores either the "-1"
        /// marker or the full values.
        /// </summary>
        private void chkTestNA_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkTestNA.Checked == true)
            {
                // Bringing the panel to the front makes it cover the entry fields it overlaps.
                pnlHide.Visible = true;
                pnlHide.BringToFront();
            }
            else
            {
                // Unchecking hides the panel no matter what showed it, including the -1 reference
                // check in Load.
                pnlHide.Visible = false;
            }
        }

        /// <summary>
        /// For regulated certificates, shows the password dialog modally and shows this form again
        /// once it closes; lblSave_Click then goes on to save the screen position and validate.
        /// </summary>
        private void PerformRegulatedCheck()
        {
            bool val = Utilities.IsRegulated();
            if (val)
            {
                Password pss = new Password();
                // For regulated certificates the form is hidden while the password dialog runs,
                // before anything is saved.
                this.Hide();
                pss.ShowDialog();
                this.Show();
            }
        }

        /// <summary>
        /// Save &amp; Close: clears the back flag, validates and logs as Next does, lets the user
        /// handle new edit remarks, and closes with Yes.
        /// </summary>
        private void lblSave_Click(object sender, System.EventArgs e)
        {
            Utilities.LblFlash(lblSave, Utilities.ButtonType.CANCEL);
            PerformRegulatedCheck();
            Utilities.UpdateScreenPosition(this.Top, this.Left);
            // The back flag is cleared before validation, so it stays cleared even if the save is
            // refused.
            Utilities.SetBack(false);

            if (pnlHide.Visible == false)
            {
                if (DataValidated())
                {
                    CalculateError();
                    if (Utilities.GetStatus() == "Edit")
                    {
                        PerformEdits(Utilities.cr);
                    }
                    // UpdateReport runs before the remark count is read, so remarks just logged by
                    // PerformEdits are counted.
                    UpdateReport(Utilities.cr);
                    // New edit remarks open the pick list modally, and this form is disabled
                    // meanwhile.
                    if (ReportEditRemarks.GetNewRemarksCount(Utilities.cr.CertificateReportID) > 0)
                    {
                        PickList dlg = new PickList();
                        this.Enabled = false;
                        dlg.ShowDialog();
                        this.Enabled = true;
                    }
                    _cancelled = true;
                    this.DialogResult = DialogResult.Yes;
                    this.Hide();
                }
                else
                {
                    return;
                }
            }
            else
            {
                // The not-applicable path stores the "-1" marker without validation or edit
                // logging, but still offers the pick list if new remarks already exist.
                UpdateReport(Utilities.cr);
                if (ReportEditRemarks.GetNewRemarksCount(Utilities.cr.CertificateReportID) > 0)
                {
                    PickList dlg = new PickList();
                    this.Enabled = false;
                    dlg.ShowDialog();
                    this.Enabled = true;
                }
                _cancelled = true;
                this.DialogResult = DialogResult.Yes;
                this.Hide();
            }
        }
        #endregion

        /// <summary>
        /// Determines if the current test is passed.
        /// </summary>
        private bool? IsTestPassed()
        {
            // Null means no result: the test is not applicable, or as-found has no allowable.
            if (chkTestNA.Checked || txtAllowableRounded.Text == "N/A")
            {
                return null;
            }
            // This compares with the global yes text, while WithinSpecs writes the yes text from
            // this form's table. The result is true only when the two texts are identical.
            return lblWithinSpecs.Text == Utilities.GetGlobalText("TXT_YES");
        }
        private void txtReferenceWeight_Enter(object sender, EventArgs e)
        {
            // The reference on entry is kept so the Leave handler can tell a real change from a
            // mere loss of focus.
            _oldReference = txtReferenceWeight.Text;
        }
        /// <summary>
        /// The rounded allowable has already been refreshed by TextChanged, so leaving the field
        /// only needs to recalculate.
        /// </summary>
        private void txtMaxDeviation_Leave(object sender, EventArgs e)
        {
            CalculateError();
        }
		#region click buttons
        /// <summary>
        /// Opens the help file for the current report type and this screen in an external browser
        /// process started at a fixed executable path.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            string helpFile = DataAccess.Utilities.GetHelpFile(
                DataAccess.Utilities.cr.ReportType, "CertSpan");
            Process.Start(
                @"C:\Program Files\Internet Explorer\iexplore.exe",
                helpFile);
        }
		#endregion
        /// <summary>
        /// Setup the numeric up down to handle increments in correct precision based on Sensitivity
        /// </summary>
        private void NumericValueChanged(object sender, EventArgs e)
        {
            // Shared by both spinners. The sender decides which one gets its range, step and
            // decimal places reset.
            NumericUpDown num = (NumericUpDown)sender;
            double value = Convert.ToDouble(num.Value);
            string precision = Calculations.GetPrecisionD(value);
            int x = 0;
            // The precision is a format string of the form "F<n>", and the digits after the F
            // become the spinner's decimal places. Example: "F3" gives 3.
            x = Convert.ToInt16(precision.Split('F')[1]);
            // The step is the resolution at the current value, so the arrows move by one
            // resolution unit.
            decimal increment = Convert.ToDecimal(Calculations.GetResolutionD(value));
            // The range is reset on every change to ±2 × maximum capacity, and the step becomes
            // the resolution at the current value, so the step can change as the value crosses
            // ranges.
            num.Maximum = Convert.ToDecimal(Calculations.GetMaxCapacity()) * 2;
            // Example: a maximum capacity of 300 gives a Maximum of 600 and a Minimum of -600.
            num.Minimum = -1 * num.Maximum;
            num.Increment = increment;
            num.DecimalPlaces = x;
            // Recalculating after every spinner change keeps the difference, deviation and pass
            // label in step with typing or stepping.
            CalculateError();
        }
        private void numDisplayed_Enter(object sender, EventArgs e)
        {
            // Entering the displayed field is what satisfies the displayed-value check in
            // DataValidated.
            _displayValidated = true;
        }

        /// <summary>
        /// Calculate the allowable up to the reference displayed precision to mitigate rounding errors.
        /// </summary>
        private void txtMaxDeviation_TextChanged(object sender, EventArgs e)
        {
            // Both fields must be numeric. The reference only supplies the precision, and any
            // non-numeric text clears the rounded allowable.
            if (Utilities.IsNumeric(txtMaxDeviation.Text) &&
                Utilities.IsNumeric(txtReferenceWeight.Text))
            {
                double allowable = Convert.ToDouble(txtMaxDeviation.Text);
                double referenceWeight = Convert.ToDouble(txtReferenceWeight.Text);
                string precision = Calculations.GetPrecisionD(referenceWeight);
                // The allowable is rounded to the reference weight's precision so both sides of
                // the comparison have the same digits. Example: precision "F2" and allowable
                // 0.0149 give "0.01", so an offset of 0.012 then fails.
                txtAllowableRounded.Text = allowable.ToString(precision);
            }
            else
            {
                // Clearing the rounded allowable stops WithinSpecs from judging until both fields
                // are numeric again.
                this.txtAllowableRounded.Text = "";
            }
        }
    }
}
