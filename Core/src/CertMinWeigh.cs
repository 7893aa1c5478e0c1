/*
 * Implements a Windows Forms screen that collects the balance settings and the tare and reference
 * weights for one test run of a minimum weight or USP certificate, and stores them in the shared
 * certificate report DataAccess.Utilities.cr. On load it reads the translated texts and shows only
 * the setting groups the model family supports. It then overlays values from run 1, from the
 * stored edit record and from this run's existing entry, in that order. The Get methods turn the
 * checked radio buttons into stored strings, either translated captions or fixed picture tokens,
 * and the LoadDataFields methods map those strings back to buttons. Next validates the input,
 * writes a fresh entry through UpdateReport and hides the form with OK, while Cancel and the close
 * box ask first and a confirmed close ends the process.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Core
{
    /// <summary>
    /// The device settings screen for one test run of a minimum weight or USP certificate. It fills
    /// from earlier runs, edits or recovery and writes its values back into the shared certificate
    /// report.
    /// </summary>
    public class CertMinWeigh : System.Windows.Forms.Form
    {
        #region class variables

        /// <summary>
        /// Key-to-text table for this screen, read by getText. It starts empty, so any getText call
        /// made before LoadStrings fills it returns "" and shows the missing-key message.
        /// </summary>
        private static System.Collections.Hashtable _stringHash = new System.Collections.Hashtable();
        /// <summary>
        /// Global key-to-text table, read only by getGlobalText for the As Found and As Left
        /// captions.
        /// </summary>
        private static System.Collections.Hashtable _globalStringHash = new System.Collections.Hashtable();
        /// <summary>
        /// -1 means no service task has been added for this form yet. Afterwards it holds the
        /// task's position in ServiceTasks.
        /// </summary>
        private int _serviceTaskIndex = -1;

        #endregion

        /// <summary>
        /// True once the form is leaving through Next, Cancel or recovery. It suppresses the close
        /// prompt.
        /// </summary>
        private bool _cancelled = false;
        /// <summary>
        /// True when the current run already has stored data. UpdateReport then replaces that
        /// entry, and clears the flag once it has done so.
        /// </summary>
        private bool _back = false;
        /// <summary>
        /// Set at load, and used for the elapsed time of the service task.
        /// </summary>
        private DateTime _serviceTaskStart;
        private const double ACCURACY_MINIMUM = 0.001;
        private const double ACCURACY_MAXIMUM = 999;
        
        /// <summary>
        /// A fixed culture with a comma decimal separator, used only by GetAccuracyPercent.
        /// </summary>
        System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo("de-DE");

        /// <summary>
        /// Designer controls. Each setting group is one of four pieces that must stay in step: a
        /// family flag in EnableSettings, captions in DisplayStrings, a Get method that turns the
        /// checked button into a stored string, and a block in LoadDataFieldsMW and
        /// LoadDataFieldsUSP that maps that string back to the button.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblTechnician;
        private System.Windows.Forms.Label lblVersion;
        private System.Windows.Forms.Label lblResolution;
        private System.Windows.Forms.Label lblCapacity;
        private System.Windows.Forms.Label lblModelName;
        private System.Windows.Forms.Label lblSerial;
        private System.Windows.Forms.Label lblCertificate;
        private System.Windows.Forms.Label label55;
        /// <summary>
        /// Next and Cancel are labels acting as buttons through their Click handlers.
        /// MinWeigh_KeyDown also routes Alt+Right and Alt+C to the same handlers.
        /// </summary>
        private System.Windows.Forms.Label lblNext;
        private System.Windows.Forms.Label lblCancel;
        private System.Windows.Forms.GroupBox grpWeighingProcess;
        private System.Windows.Forms.GroupBox grpIntegrationTime;
        private System.Windows.Forms.GroupBox grpWeighingMode;
        private System.Windows.Forms.GroupBox grpValueRelease;
        private System.Windows.Forms.GroupBox grpEnvironment;
        private System.Windows.Forms.Label lblTestName;
        /// <summary>
        /// Shown only for the MW template. Its items get the current culture's decimal separator at
        /// load, and UpdateReport parses the text with that same culture.
        /// </summary>
        private System.Windows.Forms.ComboBox cboAccuracy;
        private System.Windows.Forms.Label lblAccuracy;
        private System.Windows.Forms.Label lblConfidence;
        /// <summary>
        /// Items "1" to "3". Shown only for the MW template, and DataValid parses it only while it
        /// is visible.
        /// </summary>
        private System.Windows.Forms.ComboBox cboConfidence;
        /// <summary>
        /// The tare and reference boxes hold a bare number. UpdateReport stores each one with a
        /// space and the unit, and the loaders strip the unit off again.
        /// </summary>
        private System.Windows.Forms.TextBox txtTareWeight;
        private System.Windows.Forms.TextBox txtReferenceWeight;
        private System.Windows.Forms.RadioButton rdoInnerDraftShield3;
        private System.Windows.Forms.RadioButton rdoInnerDraftShield2;
        private System.Windows.Forms.RadioButton rdoInnerDraftShield1;
        private System.Windows.Forms.RadioButton rdoAutozero3;
        private System.Windows.Forms.RadioButton rdoAutozero2;
        private System.Windows.Forms.RadioButton rdoAutozero1;
        private System.Windows.Forms.RadioButton rdoStabilityDetector8;
        private System.Windows.Forms.RadioButton rdoStabilityDetector7;
        private System.Windows.Forms.RadioButton rdoStabilityDetector6;
        private System.Windows.Forms.RadioButton rdoStabilityDetector5;
        private System.Windows.Forms.RadioButton rdoStabilityDetector4;
        private System.Windows.Forms.RadioButton rdoStabilityDetector3;
        private System.Windows.Forms.RadioButton rdoStabilityDetector9;
        private System.Windows.Forms.RadioButton rdoStabilityDetector2;
        private System.Windows.Forms.RadioButton rdoStabilityDetector1;
        private System.Windows.Forms.RadioButton rdoVibrationAdapter3;
        private System.Windows.Forms.RadioButton rdoVibrationAdapter2;
        private System.Windows.Forms.RadioButton rdoVibrationAdapter1;
        private System.Windows.Forms.RadioButton rdoWeighingProcess5;
        private System.Windows.Forms.RadioButton rdoWeighingProcess4;
        private System.Windows.Forms.RadioButton rdoWeighingProcess3;
        private System.Windows.Forms.RadioButton rdoWeighingProcess6;
        private System.Windows.Forms.RadioButton rdoWeighingProcess2;
        private System.Windows.Forms.RadioButton rdoWeighingProcess1;
        private System.Windows.Forms.RadioButton rdoIntegrationTime3;
        private System.Windows.Forms.RadioButton rdoIntegrationTime4;
        private System.Windows.Forms.RadioButton rdoIntegrationTime2;
        private System.Windows.Forms.RadioButton rdoIntegrationTime1;
        private System.Windows.Forms.RadioButton rdoWeighingMode2;
        private System.Windows.Forms.RadioButton rdoWeighingMode1;
        private System.Windows.Forms.RadioButton rdoValueRelease2;
        private System.Windows.Forms.RadioButton rdoValueRelease6;
        private System.Windows.Forms.RadioButton rdoValueRelease1;
        private System.Windows.Forms.RadioButton rdoEnvironment2;
        private System.Windows.Forms.RadioButton rdoEnvironment6;
        private System.Windows.Forms.RadioButton rdoEnvironment1;
        /// <summary>
        /// Both unit labels show the working device's unit, but UpdateReport uses lblUnit1 alone
        /// when it appends the unit to both weights.
        /// </summary>
        private System.Windows.Forms.Label lblUnit1;
        private System.Windows.Forms.Label lblUnit2;
        /// <summary>
        /// Designer component container. Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// Run label, which LoadHeader sets to "Test " plus the state machine's run number.
        /// </summary>
        private System.Windows.Forms.Label lblTest;
        private System.Windows.Forms.Label lblSource;
        private System.Windows.Forms.GroupBox grpReadabilityFine;
        private System.Windows.Forms.GroupBox grpDeltaDisplay;
        private System.Windows.Forms.GroupBox grpDoorway;
        private System.Windows.Forms.GroupBox grpRange;
        private System.Windows.Forms.GroupBox grpReadability;
        private System.Windows.Forms.GroupBox grpReadabilityd;
        private System.Windows.Forms.GroupBox grpShelfDraftShield;
        private System.Windows.Forms.RadioButton rdoDeltaDisplay3;
        private System.Windows.Forms.RadioButton rdoDeltaDisplay2;
        private System.Windows.Forms.RadioButton rdoDeltaDisplay1;
        private System.Windows.Forms.RadioButton rdoVibrationAdapter6;
        private System.Windows.Forms.RadioButton rdoWeighingMode5;
        private System.Windows.Forms.RadioButton rdoWeighingMode4;
        private System.Windows.Forms.RadioButton rdoWeighingMode3;
        private System.Windows.Forms.RadioButton rdoValueRelease5;
        private System.Windows.Forms.RadioButton rdoValueRelease4;
        private System.Windows.Forms.RadioButton rdoValueRelease3;
        private System.Windows.Forms.RadioButton rdoEnvironment5;
        private System.Windows.Forms.RadioButton rdoEnvironment4;
        private System.Windows.Forms.RadioButton rdoEnvironment3;
        private System.Windows.Forms.RadioButton rdoReadabilityFine1;
        private System.Windows.Forms.RadioButton rdoReadabilityFine3;
        private System.Windows.Forms.RadioButton rdoReadabilityFine2;
        private System.Windows.Forms.RadioButton rdoReadabilityFine4;
        private System.Windows.Forms.RadioButton rdoReadabilityFine5;
        private System.Windows.Forms.RadioButton rdoReadability1;
        private System.Windows.Forms.RadioButton rdoReadability3;
        private System.Windows.Forms.RadioButton rdoReadability5;
        private System.Windows.Forms.RadioButton rdoReadability2;
        private System.Windows.Forms.RadioButton rdoReadability4;
        private System.Windows.Forms.RadioButton rdoDoorway1;
        private System.Windows.Forms.RadioButton rdoDoorway3;
        private System.Windows.Forms.RadioButton rdoDoorway2;
        private System.Windows.Forms.RadioButton rdoDoorway4;
        private System.Windows.Forms.RadioButton rdoDoorway5;
        private System.Windows.Forms.RadioButton rdoRange1;
        private System.Windows.Forms.RadioButton rdoRange3;
        private System.Windows.Forms.RadioButton rdoRange2;
        private System.Windows.Forms.RadioButton rdoRange4;
        private System.Windows.Forms.RadioButton rdoRange5;
        private System.Windows.Forms.RadioButton rdoReadabilityd1;
        private System.Windows.Forms.RadioButton rdoReadabilityd6;
        private System.Windows.Forms.RadioButton rdoReadabilityd2;
        private System.Windows.Forms.RadioButton rdoReadabilityd7;
        private System.Windows.Forms.RadioButton rdoReadabilityd3;
        private System.Windows.Forms.RadioButton rdoReadabilityd4;
        private System.Windows.Forms.RadioButton rdoReadabilityd5;
        private System.Windows.Forms.RadioButton rdoReadabilityd8;
        /// <summary>
        /// Shelf heights from 10.5 down to 0.0 in steps of 0.5. EnableSettings may insert
        /// translated N/A and No entries at positions 0 and 1, so an item's index depends on the
        /// family.
        /// </summary>
        private System.Windows.Forms.ComboBox cboShelfDraftShield;
        private System.Windows.Forms.RadioButton rdoVibrationAdapter4;
        private System.Windows.Forms.RadioButton rdoVibrationAdapter9;
        private System.Windows.Forms.RadioButton rdoVibrationAdapter8;
        private System.Windows.Forms.RadioButton rdoVibrationAdapter7;
        private System.Windows.Forms.RadioButton rdoWeighingMode9;
        private System.Windows.Forms.RadioButton rdoWeighingMode8;
        private System.Windows.Forms.PictureBox picWeighingMode1;
        private System.Windows.Forms.PictureBox picWeighingMode2;
        private System.Windows.Forms.PictureBox picWeighingMode3;
        private System.Windows.Forms.RadioButton rdoWeighingMode6;
        private System.Windows.Forms.RadioButton rdoWeighingMode7;
        /// <summary>
        /// Stability detector group. GetStabilityDetector returns "" while it is hidden, even if a
        /// loader checked one of its buttons.
        /// </summary>
        private System.Windows.Forms.GroupBox grpASD;
        private System.Windows.Forms.GroupBox grpAutozero;
        private System.Windows.Forms.GroupBox grpInnerDraftShield;
        private System.Windows.Forms.GroupBox grpVibration;
        private System.Windows.Forms.PictureBox picReadabilityAdapter5;
        private System.Windows.Forms.PictureBox picReadabilityAdapter4;
        private System.Windows.Forms.PictureBox picReadabilityAdapter3;
        private System.Windows.Forms.PictureBox picReadabilityAdapter2;
        private System.Windows.Forms.PictureBox picReadabilityAdapter1;
        /// <summary>
        /// InitializeComponent adds the five picVibrationAdapter boxes to grpWeighingProcess and
        /// the four picWeighingProcess boxes to grpVibration.
        /// </summary>
        private System.Windows.Forms.PictureBox picVibrationAdapter1;
        private System.Windows.Forms.PictureBox picVibrationAdapter2;
        private System.Windows.Forms.PictureBox picVibrationAdapter3;
        private System.Windows.Forms.PictureBox picVibrationAdapter4;
        private System.Windows.Forms.PictureBox picVibrationAdapter5;
        private System.Windows.Forms.PictureBox picWeighingProcess1;
        private System.Windows.Forms.PictureBox picWeighingProcess2;
        private System.Windows.Forms.PictureBox picWeighingProcess3;
        private System.Windows.Forms.PictureBox picWeighingProcess4;
        private System.Windows.Forms.GroupBox grpRepeatability;
        private System.Windows.Forms.RadioButton rdoRepeatabilityAdapter1;
        private System.Windows.Forms.RadioButton rdoRepeatabilityAdapter5;
        private System.Windows.Forms.RadioButton rdoRepeatabilityAdapter4;
        private System.Windows.Forms.RadioButton rdoRepeatabilityAdapter3;
        private System.Windows.Forms.RadioButton rdoRepeatabilityAdapter6;
        private System.Windows.Forms.RadioButton rdoRepeatabilityAdapter2;
        private System.Windows.Forms.GroupBox grpWaag;
        private System.Windows.Forms.RadioButton rdoWeighingPan3;
        private System.Windows.Forms.RadioButton rdoWeighingPan2;
        private System.Windows.Forms.RadioButton rdoWeighingPan1;
        private System.Windows.Forms.Label lblTareWeight;
        private System.Windows.Forms.Label lblReferenceWeight;
        /// <summary>
        /// Picture box used as the help button. Its Click and the F1 key both call btnHelp_Click.
        /// </summary>
        private System.Windows.Forms.PictureBox btnHelp;
        private System.Windows.Forms.RadioButton rdoWeighingProcess7;
        /// <summary>
        /// Test type group. Next writes its choice to cr.AsLeftTest, and the loaders lock both
        /// radios from run 2 on.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radAsFound;
        private System.Windows.Forms.RadioButton radAsLeft;

        /// <summary>
        /// Only builds the controls. MinWeigh_Load applies texts, visibility and stored values
        /// later, so a new instance shows designer defaults until it loads.
        /// </summary>
        public CertMinWeigh()
        {
            InitializeComponent();
        }
        
        // Overriding the form's dispose method.
        protected override void Dispose(bool disposing)
        {
            // Checking if the form components are present or not.
            // Disposing the form components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            //Disposing the form.
            base.Dispose(disposing);
        }

        #region InitializeComponent
        /// <summary>
        /// Designer layout. Most setting groups start hidden, and EnableSettings shows them per
        /// model family.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertMinWeigh));
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblTestName = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.grpInnerDraftShield = new System.Windows.Forms.GroupBox();
            this.rdoInnerDraftShield3 = new System.Windows.Forms.RadioButton();
            this.rdoInnerDraftShield2 = new System.Windows.Forms.RadioButton();
            this.rdoInnerDraftShield1 = new System.Windows.Forms.RadioButton();
            this.grpAutozero = new System.Windows.Forms.GroupBox();
            this.rdoAutozero3 = new System.Windows.Forms.RadioButton();
            this.rdoAutozero2 = new System.Windows.Forms.RadioButton();
            this.rdoAutozero1 = new System.Windows.Forms.RadioButton();
            this.grpASD = new System.Windows.Forms.GroupBox();
            this.rdoStabilityDetector8 = new System.Windows.Forms.RadioButton();
            this.rdoStabilityDetector7 = new System.Windows.Forms.RadioButton();
            this.rdoStabilityDetector6 = new System.Windows.Forms.RadioButton();
            this.rdoStabilityDetector5 = new System.Windows.Forms.RadioButton();
            this.rdoStabilityDetector4 = new System.Windows.Forms.RadioButton();
            this.rdoStabilityDetector3 = new System.Windows.Forms.RadioButton();
            this.rdoStabilityDetector9 = new System.Windows.Forms.RadioButton();
            this.rdoStabilityDetector2 = new System.Windows.Forms.RadioButton();
            this.rdoStabilityDetector1 = new System.Windows.Forms.RadioButton();
            this.grpVibration = new System.Windows.Forms.GroupBox();
            this.picWeighingProcess4 = new System.Windows.Forms.PictureBox();
            this.rdoVibrationAdapter9 = new System.Windows.Forms.RadioButton();
            this.picWeighingProcess3 = new System.Windows.Forms.PictureBox();
            this.rdoVibrationAdapter8 = new System.Windows.Forms.RadioButton();
            this.picWeighingProcess2 = new System.Windows.Forms.PictureBox();
            this.rdoVibrationAdapter7 = new System.Windows.Forms.RadioButton();
            this.picWeighingProcess1 = new System.Windows.Forms.PictureBox();
            this.rdoVibrationAdapter4 = new System.Windows.Forms.RadioButton();
            this.rdoVibrationAdapter3 = new System.Windows.Forms.RadioButton();
            this.rdoVibrationAdapter6 = new System.Windows.Forms.RadioButton();
            this.rdoVibrationAdapter2 = new System.Windows.Forms.RadioButton();
            this.rdoVibrationAdapter1 = new System.Windows.Forms.RadioButton();
            this.picVibrationAdapter5 = new System.Windows.Forms.PictureBox();
            this.picVibrationAdapter4 = new System.Windows.Forms.PictureBox();
            this.picVibrationAdapter3 = new System.Windows.Forms.PictureBox();
            this.picVibrationAdapter2 = new System.Windows.Forms.PictureBox();
            this.picVibrationAdapter1 = new System.Windows.Forms.PictureBox();
            this.grpWeighingProcess = new System.Windows.Forms.GroupBox();
            this.rdoWeighingProcess7 = new System.Windows.Forms.RadioButton();
            this.rdoWeighingProcess6 = new System.Windows.Forms.RadioButton();
            this.rdoWeighingProcess5 = new System.Windows.Forms.RadioButton();
            this.rdoWeighingProcess4 = new System.Windows.Forms.RadioButton();
            this.rdoWeighingProcess3 = new System.Windows.Forms.RadioButton();
            this.rdoWeighingProcess2 = new System.Windows.Forms.RadioButton();
            this.rdoWeighingProcess1 = new System.Windows.Forms.RadioButton();
            this.grpRepeatability = new System.Windows.Forms.GroupBox();
            this.picReadabilityAdapter1 = new System.Windows.Forms.PictureBox();
            this.picReadabilityAdapter2 = new System.Windows.Forms.PictureBox();
            this.picReadabilityAdapter3 = new System.Windows.Forms.PictureBox();
            this.picReadabilityAdapter4 = new System.Windows.Forms.PictureBox();
            this.rdoRepeatabilityAdapter5 = new System.Windows.Forms.RadioButton();
            this.picReadabilityAdapter5 = new System.Windows.Forms.PictureBox();
            this.rdoRepeatabilityAdapter4 = new System.Windows.Forms.RadioButton();
            this.rdoRepeatabilityAdapter3 = new System.Windows.Forms.RadioButton();
            this.rdoRepeatabilityAdapter6 = new System.Windows.Forms.RadioButton();
            this.rdoRepeatabilityAdapter2 = new System.Windows.Forms.RadioButton();
            this.rdoRepeatabilityAdapter1 = new System.Windows.Forms.RadioButton();
            this.grpIntegrationTime = new System.Windows.Forms.GroupBox();
            this.rdoIntegrationTime3 = new System.Windows.Forms.RadioButton();
            this.rdoIntegrationTime4 = new System.Windows.Forms.RadioButton();
            this.rdoIntegrationTime2 = new System.Windows.Forms.RadioButton();
            this.rdoIntegrationTime1 = new System.Windows.Forms.RadioButton();
            this.grpWeighingMode = new System.Windows.Forms.GroupBox();
            this.rdoWeighingMode9 = new System.Windows.Forms.RadioButton();
            this.rdoWeighingMode8 = new System.Windows.Forms.RadioButton();
            this.rdoWeighingMode7 = new System.Windows.Forms.RadioButton();
            this.picWeighingMode1 = new System.Windows.Forms.PictureBox();
            this.picWeighingMode2 = new System.Windows.Forms.PictureBox();
            this.picWeighingMode3 = new System.Windows.Forms.PictureBox();
            this.rdoWeighingMode5 = new System.Windows.Forms.RadioButton();
            this.rdoWeighingMode4 = new System.Windows.Forms.RadioButton();
            this.rdoWeighingMode2 = new System.Windows.Forms.RadioButton();
            this.rdoWeighingMode3 = new System.Windows.Forms.RadioButton();
            this.rdoWeighingMode6 = new System.Windows.Forms.RadioButton();
            this.rdoWeighingMode1 = new System.Windows.Forms.RadioButton();
            this.grpValueRelease = new System.Windows.Forms.GroupBox();
            this.rdoValueRelease6 = new System.Windows.Forms.RadioButton();
            this.rdoValueRelease5 = new System.Windows.Forms.RadioButton();
            this.rdoValueRelease4 = new System.Windows.Forms.RadioButton();
            this.rdoValueRelease2 = new System.Windows.Forms.RadioButton();
            this.rdoValueRelease3 = new System.Windows.Forms.RadioButton();
            this.rdoValueRelease1 = new System.Windows.Forms.RadioButton();
            this.grpEnvironment = new System.Windows.Forms.GroupBox();
            this.rdoEnvironment6 = new System.Windows.Forms.RadioButton();
            this.rdoEnvironment5 = new System.Windows.Forms.RadioButton();
            this.rdoEnvironment4 = new System.Windows.Forms.RadioButton();
            this.rdoEnvironment2 = new System.Windows.Forms.RadioButton();
            this.rdoEnvironment3 = new System.Windows.Forms.RadioButton();
            this.rdoEnvironment1 = new System.Windows.Forms.RadioButton();
            this.lblNext = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.txtTareWeight = new System.Windows.Forms.TextBox();
            this.lblTareWeight = new System.Windows.Forms.Label();
            this.lblReferenceWeight = new System.Windows.Forms.Label();
            this.txtReferenceWeight = new System.Windows.Forms.TextBox();
            this.cboAccuracy = new System.Windows.Forms.ComboBox();
            this.lblAccuracy = new System.Windows.Forms.Label();
            this.lblConfidence = new System.Windows.Forms.Label();
            this.cboConfidence = new System.Windows.Forms.ComboBox();
            this.lblUnit1 = new System.Windows.Forms.Label();
            this.lblUnit2 = new System.Windows.Forms.Label();
            this.lblTest = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.grpReadability = new System.Windows.Forms.GroupBox();
            this.rdoReadability2 = new System.Windows.Forms.RadioButton();
            this.rdoReadability4 = new System.Windows.Forms.RadioButton();
            this.rdoReadability5 = new System.Windows.Forms.RadioButton();
            this.rdoReadability3 = new System.Windows.Forms.RadioButton();
            this.rdoReadability1 = new System.Windows.Forms.RadioButton();
            this.grpReadabilityd = new System.Windows.Forms.GroupBox();
            this.rdoReadabilityd8 = new System.Windows.Forms.RadioButton();
            this.rdoReadabilityd5 = new System.Windows.Forms.RadioButton();
            this.rdoReadabilityd4 = new System.Windows.Forms.RadioButton();
            this.rdoReadabilityd3 = new System.Windows.Forms.RadioButton();
            this.rdoReadabilityd7 = new System.Windows.Forms.RadioButton();
            this.rdoReadabilityd2 = new System.Windows.Forms.RadioButton();
            this.rdoReadabilityd6 = new System.Windows.Forms.RadioButton();
            this.rdoReadabilityd1 = new System.Windows.Forms.RadioButton();
            this.grpShelfDraftShield = new System.Windows.Forms.GroupBox();
            this.cboShelfDraftShield = new System.Windows.Forms.ComboBox();
            this.grpDoorway = new System.Windows.Forms.GroupBox();
            this.rdoDoorway5 = new System.Windows.Forms.RadioButton();
            this.rdoDoorway4 = new System.Windows.Forms.RadioButton();
            this.rdoDoorway2 = new System.Windows.Forms.RadioButton();
            this.rdoDoorway3 = new System.Windows.Forms.RadioButton();
            this.rdoDoorway1 = new System.Windows.Forms.RadioButton();
            this.grpRange = new System.Windows.Forms.GroupBox();
            this.rdoRange5 = new System.Windows.Forms.RadioButton();
            this.rdoRange4 = new System.Windows.Forms.RadioButton();
            this.rdoRange2 = new System.Windows.Forms.RadioButton();
            this.rdoRange3 = new System.Windows.Forms.RadioButton();
            this.rdoRange1 = new System.Windows.Forms.RadioButton();
            this.grpReadabilityFine = new System.Windows.Forms.GroupBox();
            this.rdoReadabilityFine5 = new System.Windows.Forms.RadioButton();
            this.rdoReadabilityFine4 = new System.Windows.Forms.RadioButton();
            this.rdoReadabilityFine2 = new System.Windows.Forms.RadioButton();
            this.rdoReadabilityFine3 = new System.Windows.Forms.RadioButton();
            this.rdoReadabilityFine1 = new System.Windows.Forms.RadioButton();
            this.grpDeltaDisplay = new System.Windows.Forms.GroupBox();
            this.rdoDeltaDisplay3 = new System.Windows.Forms.RadioButton();
            this.rdoDeltaDisplay2 = new System.Windows.Forms.RadioButton();
            this.rdoDeltaDisplay1 = new System.Windows.Forms.RadioButton();
            this.grpWaag = new System.Windows.Forms.GroupBox();
            this.rdoWeighingPan3 = new System.Windows.Forms.RadioButton();
            this.rdoWeighingPan2 = new System.Windows.Forms.RadioButton();
            this.rdoWeighingPan1 = new System.Windows.Forms.RadioButton();
            this.btnHelp = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radAsLeft = new System.Windows.Forms.RadioButton();
            this.radAsFound = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.grpInnerDraftShield.SuspendLayout();
            this.grpAutozero.SuspendLayout();
            this.grpASD.SuspendLayout();
            this.grpVibration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWeighingProcess4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWeighingProcess3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWeighingProcess2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWeighingProcess1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVibrationAdapter5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVibrationAdapter4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVibrationAdapter3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVibrationAdapter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVibrationAdapter1)).BeginInit();
            this.grpWeighingProcess.SuspendLayout();
            this.grpRepeatability.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picReadabilityAdapter1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReadabilityAdapter2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReadabilityAdapter3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReadabilityAdapter4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReadabilityAdapter5)).BeginInit();
            this.grpIntegrationTime.SuspendLayout();
            this.grpWeighingMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWeighingMode1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWeighingMode2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWeighingMode3)).BeginInit();
            this.grpValueRelease.SuspendLayout();
            this.grpEnvironment.SuspendLayout();
            this.grpReadability.SuspendLayout();
            this.grpReadabilityd.SuspendLayout();
            this.grpShelfDraftShield.SuspendLayout();
            this.grpDoorway.SuspendLayout();
            this.grpRange.SuspendLayout();
            this.grpReadabilityFine.SuspendLayout();
            this.grpDeltaDisplay.SuspendLayout();
            this.grpWaag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnHelp)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(64, 538);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(199, 23);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 548;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(40, 520);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(740, 13);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 546;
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
            this.lblTechnician.TabIndex = 545;
            this.lblTechnician.Text = "Jordan Example";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblVersion.Location = new System.Drawing.Point(504, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(256, 23);
            this.lblVersion.TabIndex = 544;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblResolution
            // 
            this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblResolution.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblResolution.Location = new System.Drawing.Point(280, 64);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(488, 24);
            this.lblResolution.TabIndex = 564;
            this.lblResolution.Text = "Resolution:";
            // 
            // lblCapacity
            // 
            this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCapacity.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCapacity.Location = new System.Drawing.Point(16, 64);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(264, 24);
            this.lblCapacity.TabIndex = 563;
            this.lblCapacity.Text = "Capacity:";
            // 
            // lblModelName
            // 
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblModelName.Location = new System.Drawing.Point(280, 40);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(232, 24);
            this.lblModelName.TabIndex = 562;
            this.lblModelName.Text = "Model:";
            // 
            // lblSerial
            // 
            this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSerial.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblSerial.Location = new System.Drawing.Point(16, 40);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(264, 24);
            this.lblSerial.TabIndex = 561;
            this.lblSerial.Text = "Serial #:";
            // 
            // lblTestName
            // 
            this.lblTestName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTestName.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestName.ForeColor = System.Drawing.Color.Lime;
            this.lblTestName.Location = new System.Drawing.Point(520, 0);
            this.lblTestName.Name = "lblTestName";
            this.lblTestName.Size = new System.Drawing.Size(264, 23);
            this.lblTestName.TabIndex = 560;
            this.lblTestName.Text = "Balance Calibration";
            this.lblTestName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCertificate
            // 
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCertificate.Location = new System.Drawing.Point(8, 8);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(568, 23);
            this.lblCertificate.TabIndex = 559;
            this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.TabIndex = 565;
            // 
            // grpInnerDraftShield
            // 
            this.grpInnerDraftShield.Controls.Add(this.rdoInnerDraftShield3);
            this.grpInnerDraftShield.Controls.Add(this.rdoInnerDraftShield2);
            this.grpInnerDraftShield.Controls.Add(this.rdoInnerDraftShield1);
            this.grpInnerDraftShield.Location = new System.Drawing.Point(144, 96);
            this.grpInnerDraftShield.Name = "grpInnerDraftShield";
            this.grpInnerDraftShield.Size = new System.Drawing.Size(128, 56);
            this.grpInnerDraftShield.TabIndex = 1;
            this.grpInnerDraftShield.TabStop = false;
            this.grpInnerDraftShield.Text = "Inner Draft Shield";
            this.grpInnerDraftShield.Visible = false;
            // 
            // rdoInnerDraftShield3
            // 
            this.rdoInnerDraftShield3.Location = new System.Drawing.Point(8, 32);
            this.rdoInnerDraftShield3.Name = "rdoInnerDraftShield3";
            this.rdoInnerDraftShield3.Size = new System.Drawing.Size(112, 16);
            this.rdoInnerDraftShield3.TabIndex = 0;
            this.rdoInnerDraftShield3.Text = "Not Applicable";
            // 
            // rdoInnerDraftShield2
            // 
            this.rdoInnerDraftShield2.Location = new System.Drawing.Point(64, 16);
            this.rdoInnerDraftShield2.Name = "rdoInnerDraftShield2";
            this.rdoInnerDraftShield2.Size = new System.Drawing.Size(48, 16);
            this.rdoInnerDraftShield2.TabIndex = 2;
            this.rdoInnerDraftShield2.Text = "No";
            // 
            // rdoInnerDraftShield1
            // 
            this.rdoInnerDraftShield1.Location = new System.Drawing.Point(8, 16);
            this.rdoInnerDraftShield1.Name = "rdoInnerDraftShield1";
            this.rdoInnerDraftShield1.Size = new System.Drawing.Size(48, 16);
            this.rdoInnerDraftShield1.TabIndex = 1;
            this.rdoInnerDraftShield1.Text = "Yes";
            // 
            // grpAutozero
            // 
            this.grpAutozero.Controls.Add(this.rdoAutozero3);
            this.grpAutozero.Controls.Add(this.rdoAutozero2);
            this.grpAutozero.Controls.Add(this.rdoAutozero1);
            this.grpAutozero.Location = new System.Drawing.Point(8, 96);
            this.grpAutozero.Name = "grpAutozero";
            this.grpAutozero.Size = new System.Drawing.Size(128, 56);
            this.grpAutozero.TabIndex = 0;
            this.grpAutozero.TabStop = false;
            this.grpAutozero.Text = "AutoZero (AZ)";
            this.grpAutozero.Visible = false;
            // 
            // rdoAutozero3
            // 
            this.rdoAutozero3.Location = new System.Drawing.Point(8, 32);
            this.rdoAutozero3.Name = "rdoAutozero3";
            this.rdoAutozero3.Size = new System.Drawing.Size(112, 16);
            this.rdoAutozero3.TabIndex = 0;
            this.rdoAutozero3.Text = "Not Applicable";
            // 
            // rdoAutozero2
            // 
            this.rdoAutozero2.Location = new System.Drawing.Point(64, 16);
            this.rdoAutozero2.Name = "rdoAutozero2";
            this.rdoAutozero2.Size = new System.Drawing.Size(48, 16);
            this.rdoAutozero2.TabIndex = 2;
            this.rdoAutozero2.Text = "Off";
            // 
            // rdoAutozero1
            // 
            this.rdoAutozero1.Location = new System.Drawing.Point(8, 16);
            this.rdoAutozero1.Name = "rdoAutozero1";
            this.rdoAutozero1.Size = new System.Drawing.Size(48, 16);
            this.rdoAutozero1.TabIndex = 1;
            this.rdoAutozero1.Text = "On";
            // 
            // grpASD
            // 
            this.grpASD.Controls.Add(this.rdoStabilityDetector8);
            this.grpASD.Controls.Add(this.rdoStabilityDetector7);
            this.grpASD.Controls.Add(this.rdoStabilityDetector6);
            this.grpASD.Controls.Add(this.rdoStabilityDetector5);
            this.grpASD.Controls.Add(this.rdoStabilityDetector4);
            this.grpASD.Controls.Add(this.rdoStabilityDetector3);
            this.grpASD.Controls.Add(this.rdoStabilityDetector9);
            this.grpASD.Controls.Add(this.rdoStabilityDetector2);
            this.grpASD.Controls.Add(this.rdoStabilityDetector1);
            this.grpASD.Location = new System.Drawing.Point(8, 312);
            this.grpASD.Name = "grpASD";
            this.grpASD.Size = new System.Drawing.Size(264, 56);
            this.grpASD.TabIndex = 11;
            this.grpASD.TabStop = false;
            this.grpASD.Text = "Stability Detector (StabilityDetector)";
            this.grpASD.Visible = false;
            // 
            // rdoStabilityDetector8
            // 
            this.rdoStabilityDetector8.Location = new System.Drawing.Point(128, 32);
            this.rdoStabilityDetector8.Name = "rdoStabilityDetector8";
            this.rdoStabilityDetector8.Size = new System.Drawing.Size(48, 16);
            this.rdoStabilityDetector8.TabIndex = 8;
            this.rdoStabilityDetector8.Text = "Off";
            // 
            // rdoStabilityDetector7
            // 
            this.rdoStabilityDetector7.Location = new System.Drawing.Point(88, 32);
            this.rdoStabilityDetector7.Name = "rdoStabilityDetector7";
            this.rdoStabilityDetector7.Size = new System.Drawing.Size(32, 16);
            this.rdoStabilityDetector7.TabIndex = 7;
            this.rdoStabilityDetector7.Text = "7";
            // 
            // rdoStabilityDetector6
            // 
            this.rdoStabilityDetector6.Location = new System.Drawing.Point(48, 32);
            this.rdoStabilityDetector6.Name = "rdoStabilityDetector6";
            this.rdoStabilityDetector6.Size = new System.Drawing.Size(32, 16);
            this.rdoStabilityDetector6.TabIndex = 6;
            this.rdoStabilityDetector6.Text = "6";
            // 
            // rdoStabilityDetector5
            // 
            this.rdoStabilityDetector5.Location = new System.Drawing.Point(8, 32);
            this.rdoStabilityDetector5.Name = "rdoStabilityDetector5";
            this.rdoStabilityDetector5.Size = new System.Drawing.Size(32, 16);
            this.rdoStabilityDetector5.TabIndex = 5;
            this.rdoStabilityDetector5.Text = "5";
            // 
            // rdoStabilityDetector4
            // 
            this.rdoStabilityDetector4.Location = new System.Drawing.Point(128, 16);
            this.rdoStabilityDetector4.Name = "rdoStabilityDetector4";
            this.rdoStabilityDetector4.Size = new System.Drawing.Size(32, 16);
            this.rdoStabilityDetector4.TabIndex = 4;
            this.rdoStabilityDetector4.Text = "4";
            // 
            // rdoStabilityDetector3
            // 
            this.rdoStabilityDetector3.Location = new System.Drawing.Point(88, 16);
            this.rdoStabilityDetector3.Name = "rdoStabilityDetector3";
            this.rdoStabilityDetector3.Size = new System.Drawing.Size(32, 16);
            this.rdoStabilityDetector3.TabIndex = 3;
            this.rdoStabilityDetector3.Text = "3";
            // 
            // rdoStabilityDetector9
            // 
            this.rdoStabilityDetector9.Location = new System.Drawing.Point(176, 16);
            this.rdoStabilityDetector9.Name = "rdoStabilityDetector9";
            this.rdoStabilityDetector9.Size = new System.Drawing.Size(80, 32);
            this.rdoStabilityDetector9.TabIndex = 0;
            this.rdoStabilityDetector9.Text = "Not Applicable";
            // 
            // rdoStabilityDetector2
            // 
            this.rdoStabilityDetector2.Location = new System.Drawing.Point(48, 16);
            this.rdoStabilityDetector2.Name = "rdoStabilityDetector2";
            this.rdoStabilityDetector2.Size = new System.Drawing.Size(32, 16);
            this.rdoStabilityDetector2.TabIndex = 2;
            this.rdoStabilityDetector2.Text = "2";
            // 
            // rdoStabilityDetector1
            // 
            this.rdoStabilityDetector1.Location = new System.Drawing.Point(8, 16);
            this.rdoStabilityDetector1.Name = "rdoStabilityDetector1";
            this.rdoStabilityDetector1.Size = new System.Drawing.Size(32, 16);
            this.rdoStabilityDetector1.TabIndex = 1;
            this.rdoStabilityDetector1.Text = "1";
            // 
            // grpVibration
            // 
            this.grpVibration.Controls.Add(this.picWeighingProcess4);
            this.grpVibration.Controls.Add(this.rdoVibrationAdapter9);
            this.grpVibration.Controls.Add(this.picWeighingProcess3);
            this.grpVibration.Controls.Add(this.rdoVibrationAdapter8);
            this.grpVibration.Controls.Add(this.picWeighingProcess2);
            this.grpVibration.Controls.Add(this.rdoVibrationAdapter7);
            this.grpVibration.Controls.Add(this.picWeighingProcess1);
            this.grpVibration.Controls.Add(this.rdoVibrationAdapter4);
            this.grpVibration.Controls.Add(this.rdoVibrationAdapter3);
            this.grpVibration.Controls.Add(this.rdoVibrationAdapter6);
            this.grpVibration.Controls.Add(this.rdoVibrationAdapter2);
            this.grpVibration.Controls.Add(this.rdoVibrationAdapter1);
            this.grpVibration.Location = new System.Drawing.Point(8, 240);
            this.grpVibration.Name = "grpVibration";
            this.grpVibration.Size = new System.Drawing.Size(226, 64);
            this.grpVibration.TabIndex = 8;
            this.grpVibration.TabStop = false;
            this.grpVibration.Text = "Vibration Adapter";
            this.grpVibration.Visible = false;
            // 
            // picWeighingProcess4
            // 
            this.picWeighingProcess4.Image = ((System.Drawing.Image)(resources.GetObject("picWeighingProcess4.Image")));
            this.picWeighingProcess4.Location = new System.Drawing.Point(170, 16);
            this.picWeighingProcess4.Name = "picWeighingProcess4";
            this.picWeighingProcess4.Size = new System.Drawing.Size(24, 24);
            this.picWeighingProcess4.TabIndex = 42;
            this.picWeighingProcess4.TabStop = false;
            // 
            // rdoVibrationAdapter9
            // 
            this.rdoVibrationAdapter9.Location = new System.Drawing.Point(178, 16);
            this.rdoVibrationAdapter9.Name = "rdoVibrationAdapter9";
            this.rdoVibrationAdapter9.Size = new System.Drawing.Size(64, 16);
            this.rdoVibrationAdapter9.TabIndex = 8;
            this.rdoVibrationAdapter9.Text = "Small";
            // 
            // picWeighingProcess3
            // 
            this.picWeighingProcess3.Image = ((System.Drawing.Image)(resources.GetObject("picWeighingProcess3.Image")));
            this.picWeighingProcess3.Location = new System.Drawing.Point(122, 16);
            this.picWeighingProcess3.Name = "picWeighingProcess3";
            this.picWeighingProcess3.Size = new System.Drawing.Size(24, 24);
            this.picWeighingProcess3.TabIndex = 41;
            this.picWeighingProcess3.TabStop = false;
            // 
            // rdoVibrationAdapter8
            // 
            this.rdoVibrationAdapter8.Location = new System.Drawing.Point(98, 16);
            this.rdoVibrationAdapter8.Name = "rdoVibrationAdapter8";
            this.rdoVibrationAdapter8.Size = new System.Drawing.Size(64, 16);
            this.rdoVibrationAdapter8.TabIndex = 7;
            this.rdoVibrationAdapter8.Text = "Medium";
            // 
            // picWeighingProcess2
            // 
            this.picWeighingProcess2.Image = ((System.Drawing.Image)(resources.GetObject("picWeighingProcess2.Image")));
            this.picWeighingProcess2.Location = new System.Drawing.Point(74, 16);
            this.picWeighingProcess2.Name = "picWeighingProcess2";
            this.picWeighingProcess2.Size = new System.Drawing.Size(24, 24);
            this.picWeighingProcess2.TabIndex = 40;
            this.picWeighingProcess2.TabStop = false;
            // 
            // rdoVibrationAdapter7
            // 
            this.rdoVibrationAdapter7.Location = new System.Drawing.Point(26, 16);
            this.rdoVibrationAdapter7.Name = "rdoVibrationAdapter7";
            this.rdoVibrationAdapter7.Size = new System.Drawing.Size(64, 16);
            this.rdoVibrationAdapter7.TabIndex = 6;
            this.rdoVibrationAdapter7.Text = "Big";
            // 
            // picWeighingProcess1
            // 
            this.picWeighingProcess1.Image = ((System.Drawing.Image)(resources.GetObject("picWeighingProcess1.Image")));
            this.picWeighingProcess1.Location = new System.Drawing.Point(26, 16);
            this.picWeighingProcess1.Name = "picWeighingProcess1";
            this.picWeighingProcess1.Size = new System.Drawing.Size(24, 24);
            this.picWeighingProcess1.TabIndex = 39;
            this.picWeighingProcess1.TabStop = false;
            // 
            // rdoVibrationAdapter4
            // 
            this.rdoVibrationAdapter4.Location = new System.Drawing.Point(152, 16);
            this.rdoVibrationAdapter4.Name = "rdoVibrationAdapter4";
            this.rdoVibrationAdapter4.Size = new System.Drawing.Size(16, 16);
            this.rdoVibrationAdapter4.TabIndex = 4;
            // 
            // rdoVibrationAdapter3
            // 
            this.rdoVibrationAdapter3.Location = new System.Drawing.Point(104, 16);
            this.rdoVibrationAdapter3.Name = "rdoVibrationAdapter3";
            this.rdoVibrationAdapter3.Size = new System.Drawing.Size(16, 16);
            this.rdoVibrationAdapter3.TabIndex = 3;
            // 
            // rdoVibrationAdapter6
            // 
            this.rdoVibrationAdapter6.Location = new System.Drawing.Point(8, 40);
            this.rdoVibrationAdapter6.Name = "rdoVibrationAdapter6";
            this.rdoVibrationAdapter6.Size = new System.Drawing.Size(104, 16);
            this.rdoVibrationAdapter6.TabIndex = 0;
            this.rdoVibrationAdapter6.Text = "Not Applicable";
            // 
            // rdoVibrationAdapter2
            // 
            this.rdoVibrationAdapter2.Location = new System.Drawing.Point(56, 16);
            this.rdoVibrationAdapter2.Name = "rdoVibrationAdapter2";
            this.rdoVibrationAdapter2.Size = new System.Drawing.Size(16, 16);
            this.rdoVibrationAdapter2.TabIndex = 2;
            // 
            // rdoVibrationAdapter1
            // 
            this.rdoVibrationAdapter1.Location = new System.Drawing.Point(8, 16);
            this.rdoVibrationAdapter1.Name = "rdoVibrationAdapter1";
            this.rdoVibrationAdapter1.Size = new System.Drawing.Size(16, 16);
            this.rdoVibrationAdapter1.TabIndex = 1;
            // 
            // picVibrationAdapter5
            // 
            this.picVibrationAdapter5.Image = ((System.Drawing.Image)(resources.GetObject("picVibrationAdapter5.Image")));
            this.picVibrationAdapter5.Location = new System.Drawing.Point(226, 18);
            this.picVibrationAdapter5.Name = "picVibrationAdapter5";
            this.picVibrationAdapter5.Size = new System.Drawing.Size(24, 24);
            this.picVibrationAdapter5.TabIndex = 43;
            this.picVibrationAdapter5.TabStop = false;
            // 
            // picVibrationAdapter4
            // 
            this.picVibrationAdapter4.Image = ((System.Drawing.Image)(resources.GetObject("picVibrationAdapter4.Image")));
            this.picVibrationAdapter4.Location = new System.Drawing.Point(170, 18);
            this.picVibrationAdapter4.Name = "picVibrationAdapter4";
            this.picVibrationAdapter4.Size = new System.Drawing.Size(24, 24);
            this.picVibrationAdapter4.TabIndex = 42;
            this.picVibrationAdapter4.TabStop = false;
            // 
            // picVibrationAdapter3
            // 
            this.picVibrationAdapter3.Image = ((System.Drawing.Image)(resources.GetObject("picVibrationAdapter3.Image")));
            this.picVibrationAdapter3.Location = new System.Drawing.Point(122, 18);
            this.picVibrationAdapter3.Name = "picVibrationAdapter3";
            this.picVibrationAdapter3.Size = new System.Drawing.Size(24, 24);
            this.picVibrationAdapter3.TabIndex = 41;
            this.picVibrationAdapter3.TabStop = false;
            // 
            // picVibrationAdapter2
            // 
            this.picVibrationAdapter2.Image = ((System.Drawing.Image)(resources.GetObject("picVibrationAdapter2.Image")));
            this.picVibrationAdapter2.Location = new System.Drawing.Point(74, 18);
            this.picVibrationAdapter2.Name = "picVibrationAdapter2";
            this.picVibrationAdapter2.Size = new System.Drawing.Size(24, 24);
            this.picVibrationAdapter2.TabIndex = 40;
            this.picVibrationAdapter2.TabStop = false;
            // 
            // picVibrationAdapter1
            // 
            this.picVibrationAdapter1.Image = ((System.Drawing.Image)(resources.GetObject("picVibrationAdapter1.Image")));
            this.picVibrationAdapter1.Location = new System.Drawing.Point(26, 18);
            this.picVibrationAdapter1.Name = "picVibrationAdapter1";
            this.picVibrationAdapter1.Size = new System.Drawing.Size(24, 24);
            this.picVibrationAdapter1.TabIndex = 39;
            this.picVibrationAdapter1.TabStop = false;
            // 
            // grpWeighingProcess
            // 
            this.grpWeighingProcess.Controls.Add(this.rdoWeighingProcess7);
            this.grpWeighingProcess.Controls.Add(this.rdoWeighingProcess6);
            this.grpWeighingProcess.Controls.Add(this.rdoWeighingProcess5);
            this.grpWeighingProcess.Controls.Add(this.rdoWeighingProcess4);
            this.grpWeighingProcess.Controls.Add(this.rdoWeighingProcess3);
            this.grpWeighingProcess.Controls.Add(this.rdoWeighingProcess2);
            this.grpWeighingProcess.Controls.Add(this.rdoWeighingProcess1);
            this.grpWeighingProcess.Controls.Add(this.picVibrationAdapter1);
            this.grpWeighingProcess.Controls.Add(this.picVibrationAdapter2);
            this.grpWeighingProcess.Controls.Add(this.picVibrationAdapter3);
            this.grpWeighingProcess.Controls.Add(this.picVibrationAdapter5);
            this.grpWeighingProcess.Controls.Add(this.picVibrationAdapter4);
            this.grpWeighingProcess.Location = new System.Drawing.Point(240, 240);
            this.grpWeighingProcess.Name = "grpWeighingProcess";
            this.grpWeighingProcess.Size = new System.Drawing.Size(256, 64);
            this.grpWeighingProcess.TabIndex = 9;
            this.grpWeighingProcess.TabStop = false;
            this.grpWeighingProcess.Text = "Weighing Process Adapter";
            this.grpWeighingProcess.Visible = false;
            // 
            // rdoWeighingProcess7
            // 
            this.rdoWeighingProcess7.Location = new System.Drawing.Point(200, 16);
            this.rdoWeighingProcess7.Name = "rdoWeighingProcess7";
            this.rdoWeighingProcess7.Size = new System.Drawing.Size(16, 16);
            this.rdoWeighingProcess7.TabIndex = 44;
            // 
            // rdoWeighingProcess6
            // 
            this.rdoWeighingProcess6.Location = new System.Drawing.Point(104, 40);
            this.rdoWeighingProcess6.Name = "rdoWeighingProcess6";
            this.rdoWeighingProcess6.Size = new System.Drawing.Size(96, 16);
            this.rdoWeighingProcess6.TabIndex = 0;
            this.rdoWeighingProcess6.Text = "Not Applicable";
            // 
            // rdoWeighingProcess5
            // 
            this.rdoWeighingProcess5.Location = new System.Drawing.Point(8, 40);
            this.rdoWeighingProcess5.Name = "rdoWeighingProcess5";
            this.rdoWeighingProcess5.Size = new System.Drawing.Size(80, 16);
            this.rdoWeighingProcess5.TabIndex = 5;
            this.rdoWeighingProcess5.Text = "Dynamic";
            // 
            // rdoWeighingProcess4
            // 
            this.rdoWeighingProcess4.Location = new System.Drawing.Point(152, 16);
            this.rdoWeighingProcess4.Name = "rdoWeighingProcess4";
            this.rdoWeighingProcess4.Size = new System.Drawing.Size(16, 16);
            this.rdoWeighingProcess4.TabIndex = 4;
            // 
            // rdoWeighingProcess3
            // 
            this.rdoWeighingProcess3.Location = new System.Drawing.Point(104, 16);
            this.rdoWeighingProcess3.Name = "rdoWeighingProcess3";
            this.rdoWeighingProcess3.Size = new System.Drawing.Size(16, 16);
            this.rdoWeighingProcess3.TabIndex = 3;
            // 
            // rdoWeighingProcess2
            // 
            this.rdoWeighingProcess2.Location = new System.Drawing.Point(56, 16);
            this.rdoWeighingProcess2.Name = "rdoWeighingProcess2";
            this.rdoWeighingProcess2.Size = new System.Drawing.Size(16, 16);
            this.rdoWeighingProcess2.TabIndex = 2;
            // 
            // rdoWeighingProcess1
            // 
            this.rdoWeighingProcess1.Location = new System.Drawing.Point(8, 16);
            this.rdoWeighingProcess1.Name = "rdoWeighingProcess1";
            this.rdoWeighingProcess1.Size = new System.Drawing.Size(16, 16);
            this.rdoWeighingProcess1.TabIndex = 1;
            // 
            // grpRepeatability
            // 
            this.grpRepeatability.Controls.Add(this.picReadabilityAdapter1);
            this.grpRepeatability.Controls.Add(this.picReadabilityAdapter2);
            this.grpRepeatability.Controls.Add(this.picReadabilityAdapter3);
            this.grpRepeatability.Controls.Add(this.picReadabilityAdapter4);
            this.grpRepeatability.Controls.Add(this.rdoRepeatabilityAdapter5);
            this.grpRepeatability.Controls.Add(this.picReadabilityAdapter5);
            this.grpRepeatability.Controls.Add(this.rdoRepeatabilityAdapter4);
            this.grpRepeatability.Controls.Add(this.rdoRepeatabilityAdapter3);
            this.grpRepeatability.Controls.Add(this.rdoRepeatabilityAdapter6);
            this.grpRepeatability.Controls.Add(this.rdoRepeatabilityAdapter2);
            this.grpRepeatability.Controls.Add(this.rdoRepeatabilityAdapter1);
            this.grpRepeatability.Location = new System.Drawing.Point(496, 242);
            this.grpRepeatability.Name = "grpRepeatability";
            this.grpRepeatability.Size = new System.Drawing.Size(288, 64);
            this.grpRepeatability.TabIndex = 10;
            this.grpRepeatability.TabStop = false;
            this.grpRepeatability.Text = "Repeatability Adapter";
            this.grpRepeatability.Visible = false;
            // 
            // picReadabilityAdapter1
            // 
            this.picReadabilityAdapter1.Image = ((System.Drawing.Image)(resources.GetObject("picReadabilityAdapter1.Image")));
            this.picReadabilityAdapter1.Location = new System.Drawing.Point(24, 16);
            this.picReadabilityAdapter1.Name = "picReadabilityAdapter1";
            this.picReadabilityAdapter1.Size = new System.Drawing.Size(24, 24);
            this.picReadabilityAdapter1.TabIndex = 41;
            this.picReadabilityAdapter1.TabStop = false;
            // 
            // picReadabilityAdapter2
            // 
            this.picReadabilityAdapter2.Image = ((System.Drawing.Image)(resources.GetObject("picReadabilityAdapter2.Image")));
            this.picReadabilityAdapter2.Location = new System.Drawing.Point(80, 16);
            this.picReadabilityAdapter2.Name = "picReadabilityAdapter2";
            this.picReadabilityAdapter2.Size = new System.Drawing.Size(24, 24);
            this.picReadabilityAdapter2.TabIndex = 40;
            this.picReadabilityAdapter2.TabStop = false;
            // 
            // picReadabilityAdapter3
            // 
            this.picReadabilityAdapter3.Image = ((System.Drawing.Image)(resources.GetObject("picReadabilityAdapter3.Image")));
            this.picReadabilityAdapter3.Location = new System.Drawing.Point(136, 16);
            this.picReadabilityAdapter3.Name = "picReadabilityAdapter3";
            this.picReadabilityAdapter3.Size = new System.Drawing.Size(24, 24);
            this.picReadabilityAdapter3.TabIndex = 39;
            this.picReadabilityAdapter3.TabStop = false;
            // 
            // picReadabilityAdapter4
            // 
            this.picReadabilityAdapter4.Image = ((System.Drawing.Image)(resources.GetObject("picReadabilityAdapter4.Image")));
            this.picReadabilityAdapter4.Location = new System.Drawing.Point(192, 16);
            this.picReadabilityAdapter4.Name = "picReadabilityAdapter4";
            this.picReadabilityAdapter4.Size = new System.Drawing.Size(24, 24);
            this.picReadabilityAdapter4.TabIndex = 38;
            this.picReadabilityAdapter4.TabStop = false;
            // 
            // rdoRepeatabilityAdapter5
            // 
            this.rdoRepeatabilityAdapter5.Location = new System.Drawing.Point(232, 16);
            this.rdoRepeatabilityAdapter5.Name = "rdoRepeatabilityAdapter5";
            this.rdoRepeatabilityAdapter5.Size = new System.Drawing.Size(16, 16);
            this.rdoRepeatabilityAdapter5.TabIndex = 5;
            // 
            // picReadabilityAdapter5
            // 
            this.picReadabilityAdapter5.Image = ((System.Drawing.Image)(resources.GetObject("picReadabilityAdapter5.Image")));
            this.picReadabilityAdapter5.Location = new System.Drawing.Point(248, 16);
            this.picReadabilityAdapter5.Name = "picReadabilityAdapter5";
            this.picReadabilityAdapter5.Size = new System.Drawing.Size(24, 24);
            this.picReadabilityAdapter5.TabIndex = 36;
            this.picReadabilityAdapter5.TabStop = false;
            // 
            // rdoRepeatabilityAdapter4
            // 
            this.rdoRepeatabilityAdapter4.Location = new System.Drawing.Point(176, 16);
            this.rdoRepeatabilityAdapter4.Name = "rdoRepeatabilityAdapter4";
            this.rdoRepeatabilityAdapter4.Size = new System.Drawing.Size(16, 16);
            this.rdoRepeatabilityAdapter4.TabIndex = 4;
            // 
            // rdoRepeatabilityAdapter3
            // 
            this.rdoRepeatabilityAdapter3.Location = new System.Drawing.Point(120, 16);
            this.rdoRepeatabilityAdapter3.Name = "rdoRepeatabilityAdapter3";
            this.rdoRepeatabilityAdapter3.Size = new System.Drawing.Size(16, 16);
            this.rdoRepeatabilityAdapter3.TabIndex = 3;
            // 
            // rdoRepeatabilityAdapter6
            // 
            this.rdoRepeatabilityAdapter6.Location = new System.Drawing.Point(8, 40);
            this.rdoRepeatabilityAdapter6.Name = "rdoRepeatabilityAdapter6";
            this.rdoRepeatabilityAdapter6.Size = new System.Drawing.Size(112, 16);
            this.rdoRepeatabilityAdapter6.TabIndex = 0;
            this.rdoRepeatabilityAdapter6.Text = "Not Applicable";
            // 
            // rdoRepeatabilityAdapter2
            // 
            this.rdoRepeatabilityAdapter2.Location = new System.Drawing.Point(64, 16);
            this.rdoRepeatabilityAdapter2.Name = "rdoRepeatabilityAdapter2";
            this.rdoRepeatabilityAdapter2.Size = new System.Drawing.Size(16, 16);
            this.rdoRepeatabilityAdapter2.TabIndex = 2;
            // 
            // rdoRepeatabilityAdapter1
            // 
            this.rdoRepeatabilityAdapter1.Location = new System.Drawing.Point(8, 16);
            this.rdoRepeatabilityAdapter1.Name = "rdoRepeatabilityAdapter1";
            this.rdoRepeatabilityAdapter1.Size = new System.Drawing.Size(16, 16);
            this.rdoRepeatabilityAdapter1.TabIndex = 1;
            // 
            // grpIntegrationTime
            // 
            this.grpIntegrationTime.Controls.Add(this.rdoIntegrationTime3);
            this.grpIntegrationTime.Controls.Add(this.rdoIntegrationTime4);
            this.grpIntegrationTime.Controls.Add(this.rdoIntegrationTime2);
            this.grpIntegrationTime.Controls.Add(this.rdoIntegrationTime1);
            this.grpIntegrationTime.Location = new System.Drawing.Point(640, 96);
            this.grpIntegrationTime.Name = "grpIntegrationTime";
            this.grpIntegrationTime.Size = new System.Drawing.Size(144, 56);
            this.grpIntegrationTime.TabIndex = 4;
            this.grpIntegrationTime.TabStop = false;
            this.grpIntegrationTime.Text = "Integration Time";
            this.grpIntegrationTime.Visible = false;
            // 
            // rdoIntegrationTime3
            // 
            this.rdoIntegrationTime3.Location = new System.Drawing.Point(104, 16);
            this.rdoIntegrationTime3.Name = "rdoIntegrationTime3";
            this.rdoIntegrationTime3.Size = new System.Drawing.Size(32, 16);
            this.rdoIntegrationTime3.TabIndex = 3;
            this.rdoIntegrationTime3.Text = "3";
            // 
            // rdoIntegrationTime4
            // 
            this.rdoIntegrationTime4.Location = new System.Drawing.Point(8, 32);
            this.rdoIntegrationTime4.Name = "rdoIntegrationTime4";
            this.rdoIntegrationTime4.Size = new System.Drawing.Size(128, 16);
            this.rdoIntegrationTime4.TabIndex = 0;
            this.rdoIntegrationTime4.Text = "Not Applicable";
            // 
            // rdoIntegrationTime2
            // 
            this.rdoIntegrationTime2.Location = new System.Drawing.Point(56, 16);
            this.rdoIntegrationTime2.Name = "rdoIntegrationTime2";
            this.rdoIntegrationTime2.Size = new System.Drawing.Size(32, 16);
            this.rdoIntegrationTime2.TabIndex = 2;
            this.rdoIntegrationTime2.Text = "2";
            // 
            // rdoIntegrationTime1
            // 
            this.rdoIntegrationTime1.Location = new System.Drawing.Point(8, 16);
            this.rdoIntegrationTime1.Name = "rdoIntegrationTime1";
            this.rdoIntegrationTime1.Size = new System.Drawing.Size(32, 16);
            this.rdoIntegrationTime1.TabIndex = 1;
            this.rdoIntegrationTime1.Text = "1";
            // 
            // grpWeighingMode
            // 
            this.grpWeighingMode.Controls.Add(this.rdoWeighingMode9);
            this.grpWeighingMode.Controls.Add(this.rdoWeighingMode8);
            this.grpWeighingMode.Controls.Add(this.rdoWeighingMode7);
            this.grpWeighingMode.Controls.Add(this.picWeighingMode1);
            this.grpWeighingMode.Controls.Add(this.picWeighingMode2);
            this.grpWeighingMode.Controls.Add(this.picWeighingMode3);
            this.grpWeighingMode.Controls.Add(this.rdoWeighingMode5);
            this.grpWeighingMode.Controls.Add(this.rdoWeighingMode4);
            this.grpWeighingMode.Controls.Add(this.rdoWeighingMode2);
            this.grpWeighingMode.Controls.Add(this.rdoWeighingMode3);
            this.grpWeighingMode.Controls.Add(this.rdoWeighingMode6);
            this.grpWeighingMode.Controls.Add(this.rdoWeighingMode1);
            this.grpWeighingMode.Location = new System.Drawing.Point(496, 160);
            this.grpWeighingMode.Name = "grpWeighingMode";
            this.grpWeighingMode.Size = new System.Drawing.Size(288, 72);
            this.grpWeighingMode.TabIndex = 7;
            this.grpWeighingMode.TabStop = false;
            this.grpWeighingMode.Text = "Weighing Mode";
            this.grpWeighingMode.Visible = false;
            // 
            // rdoWeighingMode9
            // 
            this.rdoWeighingMode9.Location = new System.Drawing.Point(219, 16);
            this.rdoWeighingMode9.Name = "rdoWeighingMode9";
            this.rdoWeighingMode9.Size = new System.Drawing.Size(16, 16);
            this.rdoWeighingMode9.TabIndex = 8;
            // 
            // rdoWeighingMode8
            // 
            this.rdoWeighingMode8.Location = new System.Drawing.Point(128, 16);
            this.rdoWeighingMode8.Name = "rdoWeighingMode8";
            this.rdoWeighingMode8.Size = new System.Drawing.Size(16, 16);
            this.rdoWeighingMode8.TabIndex = 7;
            // 
            // rdoWeighingMode7
            // 
            this.rdoWeighingMode7.Location = new System.Drawing.Point(56, 16);
            this.rdoWeighingMode7.Name = "rdoWeighingMode7";
            this.rdoWeighingMode7.Size = new System.Drawing.Size(16, 16);
            this.rdoWeighingMode7.TabIndex = 6;
            // 
            // picWeighingMode1
            // 
            this.picWeighingMode1.Image = ((System.Drawing.Image)(resources.GetObject("picWeighingMode1.Image")));
            this.picWeighingMode1.Location = new System.Drawing.Point(72, 16);
            this.picWeighingMode1.Name = "picWeighingMode1";
            this.picWeighingMode1.Size = new System.Drawing.Size(20, 19);
            this.picWeighingMode1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picWeighingMode1.TabIndex = 598;
            this.picWeighingMode1.TabStop = false;
            // 
            // picWeighingMode2
            // 
            this.picWeighingMode2.Image = ((System.Drawing.Image)(resources.GetObject("picWeighingMode2.Image")));
            this.picWeighingMode2.Location = new System.Drawing.Point(144, 16);
            this.picWeighingMode2.Name = "picWeighingMode2";
            this.picWeighingMode2.Size = new System.Drawing.Size(19, 19);
            this.picWeighingMode2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picWeighingMode2.TabIndex = 597;
            this.picWeighingMode2.TabStop = false;
            // 
            // picWeighingMode3
            // 
            this.picWeighingMode3.Image = ((System.Drawing.Image)(resources.GetObject("picWeighingMode3.Image")));
            this.picWeighingMode3.Location = new System.Drawing.Point(235, 16);
            this.picWeighingMode3.Name = "picWeighingMode3";
            this.picWeighingMode3.Size = new System.Drawing.Size(19, 20);
            this.picWeighingMode3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picWeighingMode3.TabIndex = 596;
            this.picWeighingMode3.TabStop = false;
            // 
            // rdoWeighingMode5
            // 
            this.rdoWeighingMode5.Location = new System.Drawing.Point(8, 48);
            this.rdoWeighingMode5.Name = "rdoWeighingMode5";
            this.rdoWeighingMode5.Size = new System.Drawing.Size(120, 16);
            this.rdoWeighingMode5.TabIndex = 5;
            this.rdoWeighingMode5.Text = "Check";
            // 
            // rdoWeighingMode4
            // 
            this.rdoWeighingMode4.Location = new System.Drawing.Point(152, 32);
            this.rdoWeighingMode4.Name = "rdoWeighingMode4";
            this.rdoWeighingMode4.Size = new System.Drawing.Size(120, 16);
            this.rdoWeighingMode4.TabIndex = 4;
            this.rdoWeighingMode4.Text = "Sensor";
            // 
            // rdoWeighingMode2
            // 
            this.rdoWeighingMode2.Location = new System.Drawing.Point(152, 16);
            this.rdoWeighingMode2.Name = "rdoWeighingMode2";
            this.rdoWeighingMode2.Size = new System.Drawing.Size(120, 16);
            this.rdoWeighingMode2.TabIndex = 2;
            this.rdoWeighingMode2.Text = "Dosing";
            // 
            // rdoWeighingMode3
            // 
            this.rdoWeighingMode3.Location = new System.Drawing.Point(8, 32);
            this.rdoWeighingMode3.Name = "rdoWeighingMode3";
            this.rdoWeighingMode3.Size = new System.Drawing.Size(120, 16);
            this.rdoWeighingMode3.TabIndex = 3;
            this.rdoWeighingMode3.Text = "Absolute";
            // 
            // rdoWeighingMode6
            // 
            this.rdoWeighingMode6.Location = new System.Drawing.Point(152, 48);
            this.rdoWeighingMode6.Name = "rdoWeighingMode6";
            this.rdoWeighingMode6.Size = new System.Drawing.Size(120, 16);
            this.rdoWeighingMode6.TabIndex = 0;
            this.rdoWeighingMode6.Text = "Not Applicable";
            // 
            // rdoWeighingMode1
            // 
            this.rdoWeighingMode1.Location = new System.Drawing.Point(8, 16);
            this.rdoWeighingMode1.Name = "rdoWeighingMode1";
            this.rdoWeighingMode1.Size = new System.Drawing.Size(120, 16);
            this.rdoWeighingMode1.TabIndex = 1;
            this.rdoWeighingMode1.Text = "Universal";
            // 
            // grpValueRelease
            // 
            this.grpValueRelease.Controls.Add(this.rdoValueRelease6);
            this.grpValueRelease.Controls.Add(this.rdoValueRelease5);
            this.grpValueRelease.Controls.Add(this.rdoValueRelease4);
            this.grpValueRelease.Controls.Add(this.rdoValueRelease2);
            this.grpValueRelease.Controls.Add(this.rdoValueRelease3);
            this.grpValueRelease.Controls.Add(this.rdoValueRelease1);
            this.grpValueRelease.Location = new System.Drawing.Point(8, 160);
            this.grpValueRelease.Name = "grpValueRelease";
            this.grpValueRelease.Size = new System.Drawing.Size(264, 72);
            this.grpValueRelease.TabIndex = 5;
            this.grpValueRelease.TabStop = false;
            this.grpValueRelease.Text = "Value Release";
            this.grpValueRelease.Visible = false;
            // 
            // rdoValueRelease6
            // 
            this.rdoValueRelease6.Location = new System.Drawing.Point(136, 48);
            this.rdoValueRelease6.Name = "rdoValueRelease6";
            this.rdoValueRelease6.Size = new System.Drawing.Size(120, 16);
            this.rdoValueRelease6.TabIndex = 0;
            this.rdoValueRelease6.Text = "Not Applicable";
            // 
            // rdoValueRelease5
            // 
            this.rdoValueRelease5.Location = new System.Drawing.Point(8, 48);
            this.rdoValueRelease5.Name = "rdoValueRelease5";
            this.rdoValueRelease5.Size = new System.Drawing.Size(120, 16);
            this.rdoValueRelease5.TabIndex = 5;
            this.rdoValueRelease5.Text = "Reliable + Fast";
            // 
            // rdoValueRelease4
            // 
            this.rdoValueRelease4.Location = new System.Drawing.Point(136, 32);
            this.rdoValueRelease4.Name = "rdoValueRelease4";
            this.rdoValueRelease4.Size = new System.Drawing.Size(120, 16);
            this.rdoValueRelease4.TabIndex = 4;
            this.rdoValueRelease4.Text = "Very Reliable";
            // 
            // rdoValueRelease2
            // 
            this.rdoValueRelease2.Location = new System.Drawing.Point(136, 16);
            this.rdoValueRelease2.Name = "rdoValueRelease2";
            this.rdoValueRelease2.Size = new System.Drawing.Size(120, 16);
            this.rdoValueRelease2.TabIndex = 2;
            this.rdoValueRelease2.Text = "Fast";
            // 
            // rdoValueRelease3
            // 
            this.rdoValueRelease3.Location = new System.Drawing.Point(8, 32);
            this.rdoValueRelease3.Name = "rdoValueRelease3";
            this.rdoValueRelease3.Size = new System.Drawing.Size(120, 16);
            this.rdoValueRelease3.TabIndex = 3;
            this.rdoValueRelease3.Text = "Reliable";
            // 
            // rdoValueRelease1
            // 
            this.rdoValueRelease1.Location = new System.Drawing.Point(8, 16);
            this.rdoValueRelease1.Name = "rdoValueRelease1";
            this.rdoValueRelease1.Size = new System.Drawing.Size(120, 16);
            this.rdoValueRelease1.TabIndex = 1;
            this.rdoValueRelease1.Text = "Very Fast";
            // 
            // grpEnvironment
            // 
            this.grpEnvironment.Controls.Add(this.rdoEnvironment6);
            this.grpEnvironment.Controls.Add(this.rdoEnvironment5);
            this.grpEnvironment.Controls.Add(this.rdoEnvironment4);
            this.grpEnvironment.Controls.Add(this.rdoEnvironment2);
            this.grpEnvironment.Controls.Add(this.rdoEnvironment3);
            this.grpEnvironment.Controls.Add(this.rdoEnvironment1);
            this.grpEnvironment.Location = new System.Drawing.Point(280, 160);
            this.grpEnvironment.Name = "grpEnvironment";
            this.grpEnvironment.Size = new System.Drawing.Size(208, 72);
            this.grpEnvironment.TabIndex = 6;
            this.grpEnvironment.TabStop = false;
            this.grpEnvironment.Text = "Environment";
            this.grpEnvironment.Visible = false;
            // 
            // rdoEnvironment6
            // 
            this.rdoEnvironment6.Location = new System.Drawing.Point(104, 48);
            this.rdoEnvironment6.Name = "rdoEnvironment6";
            this.rdoEnvironment6.Size = new System.Drawing.Size(96, 16);
            this.rdoEnvironment6.TabIndex = 0;
            this.rdoEnvironment6.Text = "Not Applicable";
            // 
            // rdoEnvironment5
            // 
            this.rdoEnvironment5.Location = new System.Drawing.Point(8, 48);
            this.rdoEnvironment5.Name = "rdoEnvironment5";
            this.rdoEnvironment5.Size = new System.Drawing.Size(88, 16);
            this.rdoEnvironment5.TabIndex = 5;
            this.rdoEnvironment5.Text = "Standard";
            // 
            // rdoEnvironment4
            // 
            this.rdoEnvironment4.Location = new System.Drawing.Point(104, 32);
            this.rdoEnvironment4.Name = "rdoEnvironment4";
            this.rdoEnvironment4.Size = new System.Drawing.Size(96, 16);
            this.rdoEnvironment4.TabIndex = 4;
            this.rdoEnvironment4.Text = "Very Unstable";
            // 
            // rdoEnvironment2
            // 
            this.rdoEnvironment2.Location = new System.Drawing.Point(104, 16);
            this.rdoEnvironment2.Name = "rdoEnvironment2";
            this.rdoEnvironment2.Size = new System.Drawing.Size(96, 16);
            this.rdoEnvironment2.TabIndex = 2;
            this.rdoEnvironment2.Text = "Stable";
            // 
            // rdoEnvironment3
            // 
            this.rdoEnvironment3.Location = new System.Drawing.Point(8, 32);
            this.rdoEnvironment3.Name = "rdoEnvironment3";
            this.rdoEnvironment3.Size = new System.Drawing.Size(88, 16);
            this.rdoEnvironment3.TabIndex = 3;
            this.rdoEnvironment3.Text = "Unstable";
            // 
            // rdoEnvironment1
            // 
            this.rdoEnvironment1.Location = new System.Drawing.Point(8, 16);
            this.rdoEnvironment1.Name = "rdoEnvironment1";
            this.rdoEnvironment1.Size = new System.Drawing.Size(88, 16);
            this.rdoEnvironment1.TabIndex = 1;
            this.rdoEnvironment1.Text = "Very Stable";
            // 
            // lblNext
            // 
            this.lblNext.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblNext.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(664, 488);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 23;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // lblCancel
            // 
            this.lblCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.lblCancel.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(536, 488);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 24;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // txtTareWeight
            // 
            this.txtTareWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTareWeight.Location = new System.Drawing.Point(472, 392);
            this.txtTareWeight.Name = "txtTareWeight";
            this.txtTareWeight.Size = new System.Drawing.Size(100, 22);
            this.txtTareWeight.TabIndex = 19;
            // 
            // lblTareWeight
            // 
            this.lblTareWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTareWeight.Location = new System.Drawing.Point(368, 392);
            this.lblTareWeight.Name = "lblTareWeight";
            this.lblTareWeight.Size = new System.Drawing.Size(100, 23);
            this.lblTareWeight.TabIndex = 19;
            this.lblTareWeight.Text = "Tare Weight";
            this.lblTareWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReferenceWeight
            // 
            this.lblReferenceWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReferenceWeight.Location = new System.Drawing.Point(352, 416);
            this.lblReferenceWeight.Name = "lblReferenceWeight";
            this.lblReferenceWeight.Size = new System.Drawing.Size(120, 23);
            this.lblReferenceWeight.TabIndex = 20;
            this.lblReferenceWeight.Text = "Reference Weight";
            this.lblReferenceWeight.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtReferenceWeight
            // 
            this.txtReferenceWeight.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReferenceWeight.Location = new System.Drawing.Point(472, 416);
            this.txtReferenceWeight.Name = "txtReferenceWeight";
            this.txtReferenceWeight.Size = new System.Drawing.Size(100, 22);
            this.txtReferenceWeight.TabIndex = 20;
            // 
            // cboAccuracy
            // 
            this.cboAccuracy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAccuracy.Items.AddRange(new object[] {
            "0.1",
            "0.5",
            "1",
            "2",
            "5",
            "10"});
            this.cboAccuracy.Location = new System.Drawing.Point(720, 416);
            this.cboAccuracy.Name = "cboAccuracy";
            this.cboAccuracy.Size = new System.Drawing.Size(64, 22);
            this.cboAccuracy.TabIndex = 22;
            this.cboAccuracy.Visible = false;
            this.cboAccuracy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboAccuracy_KeyDown);
            // 
            // lblAccuracy
            // 
            this.lblAccuracy.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccuracy.Location = new System.Drawing.Point(608, 416);
            this.lblAccuracy.Name = "lblAccuracy";
            this.lblAccuracy.Size = new System.Drawing.Size(112, 23);
            this.lblAccuracy.TabIndex = 22;
            this.lblAccuracy.Text = "Accuracy %";
            this.lblAccuracy.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblAccuracy.Visible = false;
            // 
            // lblConfidence
            // 
            this.lblConfidence.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblConfidence.Location = new System.Drawing.Point(600, 392);
            this.lblConfidence.Name = "lblConfidence";
            this.lblConfidence.Size = new System.Drawing.Size(120, 23);
            this.lblConfidence.TabIndex = 21;
            this.lblConfidence.Text = "Confidence Level";
            this.lblConfidence.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblConfidence.Visible = false;
            // 
            // cboConfidence
            // 
            this.cboConfidence.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConfidence.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
            this.cboConfidence.Location = new System.Drawing.Point(720, 392);
            this.cboConfidence.Name = "cboConfidence";
            this.cboConfidence.Size = new System.Drawing.Size(64, 22);
            this.cboConfidence.TabIndex = 21;
            this.cboConfidence.Visible = false;
            // 
            // lblUnit1
            // 
            this.lblUnit1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnit1.Location = new System.Drawing.Point(576, 392);
            this.lblUnit1.Name = "lblUnit1";
            this.lblUnit1.Size = new System.Drawing.Size(32, 23);
            this.lblUnit1.TabIndex = 585;
            this.lblUnit1.Text = "g";
            this.lblUnit1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblUnit2
            // 
            this.lblUnit2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnit2.Location = new System.Drawing.Point(576, 416);
            this.lblUnit2.Name = "lblUnit2";
            this.lblUnit2.Size = new System.Drawing.Size(32, 23);
            this.lblUnit2.TabIndex = 586;
            this.lblUnit2.Text = "g";
            this.lblUnit2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTest
            // 
            this.lblTest.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblTest.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTest.ForeColor = System.Drawing.Color.Lime;
            this.lblTest.Location = new System.Drawing.Point(552, 64);
            this.lblTest.Name = "lblTest";
            this.lblTest.Size = new System.Drawing.Size(232, 24);
            this.lblTest.TabIndex = 587;
            this.lblTest.Text = "Test 1";
            this.lblTest.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblSource
            // 
            this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.Lime;
            this.lblSource.Location = new System.Drawing.Point(560, 32);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(224, 23);
            this.lblSource.TabIndex = 627;
            this.lblSource.Text = "MT";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // grpReadability
            // 
            this.grpReadability.Controls.Add(this.rdoReadability2);
            this.grpReadability.Controls.Add(this.rdoReadability4);
            this.grpReadability.Controls.Add(this.rdoReadability5);
            this.grpReadability.Controls.Add(this.rdoReadability3);
            this.grpReadability.Controls.Add(this.rdoReadability1);
            this.grpReadability.Location = new System.Drawing.Point(8, 376);
            this.grpReadability.Name = "grpReadability";
            this.grpReadability.Size = new System.Drawing.Size(152, 72);
            this.grpReadability.TabIndex = 14;
            this.grpReadability.TabStop = false;
            this.grpReadability.Text = "Readability";
            this.grpReadability.Visible = false;
            // 
            // rdoReadability2
            // 
            this.rdoReadability2.Location = new System.Drawing.Point(78, 16);
            this.rdoReadability2.Name = "rdoReadability2";
            this.rdoReadability2.Size = new System.Drawing.Size(64, 16);
            this.rdoReadability2.TabIndex = 2;
            this.rdoReadability2.Text = "10d";
            // 
            // rdoReadability4
            // 
            this.rdoReadability4.Location = new System.Drawing.Point(78, 34);
            this.rdoReadability4.Name = "rdoReadability4";
            this.rdoReadability4.Size = new System.Drawing.Size(64, 16);
            this.rdoReadability4.TabIndex = 4;
            this.rdoReadability4.Text = "1000d";
            // 
            // rdoReadability5
            // 
            this.rdoReadability5.Location = new System.Drawing.Point(8, 48);
            this.rdoReadability5.Name = "rdoReadability5";
            this.rdoReadability5.Size = new System.Drawing.Size(136, 16);
            this.rdoReadability5.TabIndex = 0;
            this.rdoReadability5.Text = "Not Applicable";
            // 
            // rdoReadability3
            // 
            this.rdoReadability3.Location = new System.Drawing.Point(8, 32);
            this.rdoReadability3.Name = "rdoReadability3";
            this.rdoReadability3.Size = new System.Drawing.Size(64, 16);
            this.rdoReadability3.TabIndex = 3;
            this.rdoReadability3.Text = "100d";
            // 
            // rdoReadability1
            // 
            this.rdoReadability1.Location = new System.Drawing.Point(8, 16);
            this.rdoReadability1.Name = "rdoReadability1";
            this.rdoReadability1.Size = new System.Drawing.Size(64, 16);
            this.rdoReadability1.TabIndex = 1;
            this.rdoReadability1.Text = "1d";
            // 
            // grpReadabilityd
            // 
            this.grpReadabilityd.Controls.Add(this.rdoReadabilityd8);
            this.grpReadabilityd.Controls.Add(this.rdoReadabilityd5);
            this.grpReadabilityd.Controls.Add(this.rdoReadabilityd4);
            this.grpReadabilityd.Controls.Add(this.rdoReadabilityd3);
            this.grpReadabilityd.Controls.Add(this.rdoReadabilityd7);
            this.grpReadabilityd.Controls.Add(this.rdoReadabilityd2);
            this.grpReadabilityd.Controls.Add(this.rdoReadabilityd6);
            this.grpReadabilityd.Controls.Add(this.rdoReadabilityd1);
            this.grpReadabilityd.Location = new System.Drawing.Point(8, 456);
            this.grpReadabilityd.Name = "grpReadabilityd";
            this.grpReadabilityd.Size = new System.Drawing.Size(256, 56);
            this.grpReadabilityd.TabIndex = 16;
            this.grpReadabilityd.TabStop = false;
            this.grpReadabilityd.Text = "Readability d.";
            this.grpReadabilityd.Visible = false;
            // 
            // rdoReadabilityd8
            // 
            this.rdoReadabilityd8.Location = new System.Drawing.Point(112, 32);
            this.rdoReadabilityd8.Name = "rdoReadabilityd8";
            this.rdoReadabilityd8.Size = new System.Drawing.Size(136, 16);
            this.rdoReadabilityd8.TabIndex = 0;
            this.rdoReadabilityd8.Text = "Not Applicable";
            // 
            // rdoReadabilityd5
            // 
            this.rdoReadabilityd5.Location = new System.Drawing.Point(208, 16);
            this.rdoReadabilityd5.Name = "rdoReadabilityd5";
            this.rdoReadabilityd5.Size = new System.Drawing.Size(40, 16);
            this.rdoReadabilityd5.TabIndex = 5;
            this.rdoReadabilityd5.Text = "2";
            // 
            // rdoReadabilityd4
            // 
            this.rdoReadabilityd4.Location = new System.Drawing.Point(160, 16);
            this.rdoReadabilityd4.Name = "rdoReadabilityd4";
            this.rdoReadabilityd4.Size = new System.Drawing.Size(40, 16);
            this.rdoReadabilityd4.TabIndex = 4;
            this.rdoReadabilityd4.Text = "1";
            // 
            // rdoReadabilityd3
            // 
            this.rdoReadabilityd3.Location = new System.Drawing.Point(112, 16);
            this.rdoReadabilityd3.Name = "rdoReadabilityd3";
            this.rdoReadabilityd3.Size = new System.Drawing.Size(40, 16);
            this.rdoReadabilityd3.TabIndex = 3;
            this.rdoReadabilityd3.Text = "0.5";
            // 
            // rdoReadabilityd7
            // 
            this.rdoReadabilityd7.Location = new System.Drawing.Point(64, 32);
            this.rdoReadabilityd7.Name = "rdoReadabilityd7";
            this.rdoReadabilityd7.Size = new System.Drawing.Size(40, 16);
            this.rdoReadabilityd7.TabIndex = 7;
            this.rdoReadabilityd7.Text = "10";
            // 
            // rdoReadabilityd2
            // 
            this.rdoReadabilityd2.Location = new System.Drawing.Point(64, 16);
            this.rdoReadabilityd2.Name = "rdoReadabilityd2";
            this.rdoReadabilityd2.Size = new System.Drawing.Size(40, 16);
            this.rdoReadabilityd2.TabIndex = 2;
            this.rdoReadabilityd2.Text = "0.2";
            // 
            // rdoReadabilityd6
            // 
            this.rdoReadabilityd6.Location = new System.Drawing.Point(8, 32);
            this.rdoReadabilityd6.Name = "rdoReadabilityd6";
            this.rdoReadabilityd6.Size = new System.Drawing.Size(40, 16);
            this.rdoReadabilityd6.TabIndex = 6;
            this.rdoReadabilityd6.Text = "5";
            // 
            // rdoReadabilityd1
            // 
            this.rdoReadabilityd1.Location = new System.Drawing.Point(8, 16);
            this.rdoReadabilityd1.Name = "rdoReadabilityd1";
            this.rdoReadabilityd1.Size = new System.Drawing.Size(40, 16);
            this.rdoReadabilityd1.TabIndex = 1;
            this.rdoReadabilityd1.Text = "0.1";
            // 
            // grpShelfDraftShield
            // 
            this.grpShelfDraftShield.Controls.Add(this.cboShelfDraftShield);
            this.grpShelfDraftShield.Location = new System.Drawing.Point(168, 376);
            this.grpShelfDraftShield.Name = "grpShelfDraftShield";
            this.grpShelfDraftShield.Size = new System.Drawing.Size(136, 72);
            this.grpShelfDraftShield.TabIndex = 15;
            this.grpShelfDraftShield.TabStop = false;
            this.grpShelfDraftShield.Text = "Shelf Draft Shield";
            this.grpShelfDraftShield.Visible = false;
            // 
            // cboShelfDraftShield
            // 
            this.cboShelfDraftShield.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboShelfDraftShield.Items.AddRange(new object[] {
            "10.5",
            "10.0",
            "9.5",
            "9.0",
            "8.5",
            "8.0",
            "7.5",
            "7.0",
            "6.5",
            "6.0",
            "5.5",
            "5.0",
            "4.5",
            "4.0",
            "3.5",
            "3.0",
            "2.5",
            "2.0",
            "1.5",
            "1.0",
            "0.5",
            "0.0"});
            this.cboShelfDraftShield.Location = new System.Drawing.Point(8, 32);
            this.cboShelfDraftShield.Name = "cboShelfDraftShield";
            this.cboShelfDraftShield.Size = new System.Drawing.Size(121, 22);
            this.cboShelfDraftShield.TabIndex = 0;
            // 
            // grpDoorway
            // 
            this.grpDoorway.Controls.Add(this.rdoDoorway5);
            this.grpDoorway.Controls.Add(this.rdoDoorway4);
            this.grpDoorway.Controls.Add(this.rdoDoorway2);
            this.grpDoorway.Controls.Add(this.rdoDoorway3);
            this.grpDoorway.Controls.Add(this.rdoDoorway1);
            this.grpDoorway.Location = new System.Drawing.Point(280, 312);
            this.grpDoorway.Name = "grpDoorway";
            this.grpDoorway.Size = new System.Drawing.Size(208, 56);
            this.grpDoorway.TabIndex = 12;
            this.grpDoorway.TabStop = false;
            this.grpDoorway.Text = "Doorway";
            this.grpDoorway.Visible = false;
            // 
            // rdoDoorway5
            // 
            this.rdoDoorway5.Location = new System.Drawing.Point(120, 20);
            this.rdoDoorway5.Name = "rdoDoorway5";
            this.rdoDoorway5.Size = new System.Drawing.Size(80, 28);
            this.rdoDoorway5.TabIndex = 0;
            this.rdoDoorway5.Text = "Not Applicable";
            // 
            // rdoDoorway4
            // 
            this.rdoDoorway4.Location = new System.Drawing.Point(64, 32);
            this.rdoDoorway4.Name = "rdoDoorway4";
            this.rdoDoorway4.Size = new System.Drawing.Size(56, 16);
            this.rdoDoorway4.TabIndex = 4;
            this.rdoDoorway4.Text = "100%";
            // 
            // rdoDoorway2
            // 
            this.rdoDoorway2.Location = new System.Drawing.Point(64, 16);
            this.rdoDoorway2.Name = "rdoDoorway2";
            this.rdoDoorway2.Size = new System.Drawing.Size(56, 16);
            this.rdoDoorway2.TabIndex = 2;
            this.rdoDoorway2.Text = "50%";
            // 
            // rdoDoorway3
            // 
            this.rdoDoorway3.Location = new System.Drawing.Point(8, 32);
            this.rdoDoorway3.Name = "rdoDoorway3";
            this.rdoDoorway3.Size = new System.Drawing.Size(56, 16);
            this.rdoDoorway3.TabIndex = 3;
            this.rdoDoorway3.Text = "75%";
            // 
            // rdoDoorway1
            // 
            this.rdoDoorway1.Location = new System.Drawing.Point(8, 16);
            this.rdoDoorway1.Name = "rdoDoorway1";
            this.rdoDoorway1.Size = new System.Drawing.Size(56, 16);
            this.rdoDoorway1.TabIndex = 1;
            this.rdoDoorway1.Text = "25%";
            // 
            // grpRange
            // 
            this.grpRange.Controls.Add(this.rdoRange5);
            this.grpRange.Controls.Add(this.rdoRange4);
            this.grpRange.Controls.Add(this.rdoRange2);
            this.grpRange.Controls.Add(this.rdoRange3);
            this.grpRange.Controls.Add(this.rdoRange1);
            this.grpRange.Location = new System.Drawing.Point(496, 312);
            this.grpRange.Name = "grpRange";
            this.grpRange.Size = new System.Drawing.Size(288, 56);
            this.grpRange.TabIndex = 13;
            this.grpRange.TabStop = false;
            this.grpRange.Text = "Range";
            this.grpRange.Visible = false;
            // 
            // rdoRange5
            // 
            this.rdoRange5.Location = new System.Drawing.Point(184, 20);
            this.rdoRange5.Name = "rdoRange5";
            this.rdoRange5.Size = new System.Drawing.Size(88, 28);
            this.rdoRange5.TabIndex = 0;
            this.rdoRange5.Text = "Not Applicable";
            // 
            // rdoRange4
            // 
            this.rdoRange4.Location = new System.Drawing.Point(96, 32);
            this.rdoRange4.Name = "rdoRange4";
            this.rdoRange4.Size = new System.Drawing.Size(64, 16);
            this.rdoRange4.TabIndex = 4;
            this.rdoRange4.Text = "200";
            // 
            // rdoRange2
            // 
            this.rdoRange2.Location = new System.Drawing.Point(96, 16);
            this.rdoRange2.Name = "rdoRange2";
            this.rdoRange2.Size = new System.Drawing.Size(64, 16);
            this.rdoRange2.TabIndex = 2;
            this.rdoRange2.Text = "40";
            // 
            // rdoRange3
            // 
            this.rdoRange3.Location = new System.Drawing.Point(8, 32);
            this.rdoRange3.Name = "rdoRange3";
            this.rdoRange3.Size = new System.Drawing.Size(64, 16);
            this.rdoRange3.TabIndex = 3;
            this.rdoRange3.Text = "160";
            // 
            // rdoRange1
            // 
            this.rdoRange1.Location = new System.Drawing.Point(8, 16);
            this.rdoRange1.Name = "rdoRange1";
            this.rdoRange1.Size = new System.Drawing.Size(64, 16);
            this.rdoRange1.TabIndex = 1;
            this.rdoRange1.Text = "30";
            // 
            // grpReadabilityFine
            // 
            this.grpReadabilityFine.Controls.Add(this.rdoReadabilityFine5);
            this.grpReadabilityFine.Controls.Add(this.rdoReadabilityFine4);
            this.grpReadabilityFine.Controls.Add(this.rdoReadabilityFine2);
            this.grpReadabilityFine.Controls.Add(this.rdoReadabilityFine3);
            this.grpReadabilityFine.Controls.Add(this.rdoReadabilityFine1);
            this.grpReadabilityFine.Location = new System.Drawing.Point(280, 96);
            this.grpReadabilityFine.Name = "grpReadabilityFine";
            this.grpReadabilityFine.Size = new System.Drawing.Size(208, 56);
            this.grpReadabilityFine.TabIndex = 2;
            this.grpReadabilityFine.TabStop = false;
            this.grpReadabilityFine.Text = "Readability Fine";
            this.grpReadabilityFine.Visible = false;
            // 
            // rdoReadabilityFine5
            // 
            this.rdoReadabilityFine5.Location = new System.Drawing.Point(120, 16);
            this.rdoReadabilityFine5.Name = "rdoReadabilityFine5";
            this.rdoReadabilityFine5.Size = new System.Drawing.Size(80, 32);
            this.rdoReadabilityFine5.TabIndex = 0;
            this.rdoReadabilityFine5.Text = "Not Applicable";
            // 
            // rdoReadabilityFine4
            // 
            this.rdoReadabilityFine4.Location = new System.Drawing.Point(64, 32);
            this.rdoReadabilityFine4.Name = "rdoReadabilityFine4";
            this.rdoReadabilityFine4.Size = new System.Drawing.Size(48, 16);
            this.rdoReadabilityFine4.TabIndex = 4;
            this.rdoReadabilityFine4.Text = "10df";
            // 
            // rdoReadabilityFine2
            // 
            this.rdoReadabilityFine2.Location = new System.Drawing.Point(64, 16);
            this.rdoReadabilityFine2.Name = "rdoReadabilityFine2";
            this.rdoReadabilityFine2.Size = new System.Drawing.Size(48, 16);
            this.rdoReadabilityFine2.TabIndex = 2;
            this.rdoReadabilityFine2.Text = "2df";
            // 
            // rdoReadabilityFine3
            // 
            this.rdoReadabilityFine3.Location = new System.Drawing.Point(8, 32);
            this.rdoReadabilityFine3.Name = "rdoReadabilityFine3";
            this.rdoReadabilityFine3.Size = new System.Drawing.Size(48, 16);
            this.rdoReadabilityFine3.TabIndex = 3;
            this.rdoReadabilityFine3.Text = "5df";
            // 
            // rdoReadabilityFine1
            // 
            this.rdoReadabilityFine1.Location = new System.Drawing.Point(8, 16);
            this.rdoReadabilityFine1.Name = "rdoReadabilityFine1";
            this.rdoReadabilityFine1.Size = new System.Drawing.Size(48, 16);
            this.rdoReadabilityFine1.TabIndex = 1;
            this.rdoReadabilityFine1.Text = "1df";
            // 
            // grpDeltaDisplay
            // 
            this.grpDeltaDisplay.Controls.Add(this.rdoDeltaDisplay3);
            this.grpDeltaDisplay.Controls.Add(this.rdoDeltaDisplay2);
            this.grpDeltaDisplay.Controls.Add(this.rdoDeltaDisplay1);
            this.grpDeltaDisplay.Location = new System.Drawing.Point(496, 96);
            this.grpDeltaDisplay.Name = "grpDeltaDisplay";
            this.grpDeltaDisplay.Size = new System.Drawing.Size(136, 56);
            this.grpDeltaDisplay.TabIndex = 3;
            this.grpDeltaDisplay.TabStop = false;
            this.grpDeltaDisplay.Text = "DeltaDisplay dd.";
            this.grpDeltaDisplay.Visible = false;
            // 
            // rdoDeltaDisplay3
            // 
            this.rdoDeltaDisplay3.Location = new System.Drawing.Point(8, 32);
            this.rdoDeltaDisplay3.Name = "rdoDeltaDisplay3";
            this.rdoDeltaDisplay3.Size = new System.Drawing.Size(120, 16);
            this.rdoDeltaDisplay3.TabIndex = 0;
            this.rdoDeltaDisplay3.Text = "Not Applicable";
            // 
            // rdoDeltaDisplay2
            // 
            this.rdoDeltaDisplay2.Location = new System.Drawing.Point(72, 16);
            this.rdoDeltaDisplay2.Name = "rdoDeltaDisplay2";
            this.rdoDeltaDisplay2.Size = new System.Drawing.Size(56, 16);
            this.rdoDeltaDisplay2.TabIndex = 2;
            this.rdoDeltaDisplay2.Text = "Off";
            // 
            // rdoDeltaDisplay1
            // 
            this.rdoDeltaDisplay1.Location = new System.Drawing.Point(8, 16);
            this.rdoDeltaDisplay1.Name = "rdoDeltaDisplay1";
            this.rdoDeltaDisplay1.Size = new System.Drawing.Size(56, 16);
            this.rdoDeltaDisplay1.TabIndex = 1;
            this.rdoDeltaDisplay1.Text = "On";
            // 
            // grpWaag
            // 
            this.grpWaag.Controls.Add(this.rdoWeighingPan3);
            this.grpWaag.Controls.Add(this.rdoWeighingPan2);
            this.grpWaag.Controls.Add(this.rdoWeighingPan1);
            this.grpWaag.Location = new System.Drawing.Point(268, 456);
            this.grpWaag.Name = "grpWaag";
            this.grpWaag.Size = new System.Drawing.Size(140, 54);
            this.grpWaag.TabIndex = 17;
            this.grpWaag.TabStop = false;
            this.grpWaag.Text = "Weighing Pan";
            this.grpWaag.Visible = false;
            this.grpWaag.Enter += new System.EventHandler(this.grpWaag_Enter);
            // 
            // rdoWeighingPan3
            // 
            this.rdoWeighingPan3.Location = new System.Drawing.Point(8, 32);
            this.rdoWeighingPan3.Name = "rdoWeighingPan3";
            this.rdoWeighingPan3.Size = new System.Drawing.Size(120, 16);
            this.rdoWeighingPan3.TabIndex = 2;
            this.rdoWeighingPan3.Text = "Not Applicable";
            // 
            // rdoWeighingPan2
            // 
            this.rdoWeighingPan2.Location = new System.Drawing.Point(72, 16);
            this.rdoWeighingPan2.Name = "rdoWeighingPan2";
            this.rdoWeighingPan2.Size = new System.Drawing.Size(56, 16);
            this.rdoWeighingPan2.TabIndex = 1;
            this.rdoWeighingPan2.Text = "Grid";
            // 
            // rdoWeighingPan1
            // 
            this.rdoWeighingPan1.Location = new System.Drawing.Point(8, 16);
            this.rdoWeighingPan1.Name = "rdoWeighingPan1";
            this.rdoWeighingPan1.Size = new System.Drawing.Size(56, 16);
            this.rdoWeighingPan1.TabIndex = 0;
            this.rdoWeighingPan1.Text = "Solid";
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.btnHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnHelp.Image")));
            this.btnHelp.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnHelp.Location = new System.Drawing.Point(24, 536);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(33, 32);
            this.btnHelp.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.btnHelp.TabIndex = 663;
            this.btnHelp.TabStop = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radAsLeft);
            this.groupBox1.Controls.Add(this.radAsFound);
            this.groupBox1.Location = new System.Drawing.Point(414, 456);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(116, 53);
            this.groupBox1.TabIndex = 18;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Test Type";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // radAsLeft
            // 
            this.radAsLeft.AutoSize = true;
            this.radAsLeft.Checked = true;
            this.radAsLeft.Location = new System.Drawing.Point(12, 30);
            this.radAsLeft.Name = "radAsLeft";
            this.radAsLeft.Size = new System.Drawing.Size(61, 18);
            this.radAsLeft.TabIndex = 1;
            this.radAsLeft.TabStop = true;
            this.radAsLeft.Text = "As Left";
            this.radAsLeft.UseVisualStyleBackColor = true;
            // 
            // radAsFound
            // 
            this.radAsFound.AutoSize = true;
            this.radAsFound.Location = new System.Drawing.Point(12, 15);
            this.radAsFound.Name = "radAsFound";
            this.radAsFound.Size = new System.Drawing.Size(72, 18);
            this.radAsFound.TabIndex = 0;
            this.radAsFound.Text = "As Found";
            this.radAsFound.UseVisualStyleBackColor = true;
            // 
            // CertMinWeigh
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
            this.ClientSize = new System.Drawing.Size(792, 572);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnHelp);
            this.Controls.Add(this.grpWaag);
            this.Controls.Add(this.grpDeltaDisplay);
            this.Controls.Add(this.grpRange);
            this.Controls.Add(this.grpShelfDraftShield);
            this.Controls.Add(this.grpReadability);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.txtReferenceWeight);
            this.Controls.Add(this.txtTareWeight);
            this.Controls.Add(this.lblTest);
            this.Controls.Add(this.lblConfidence);
            this.Controls.Add(this.lblUnit2);
            this.Controls.Add(this.lblUnit1);
            this.Controls.Add(this.cboConfidence);
            this.Controls.Add(this.lblAccuracy);
            this.Controls.Add(this.cboAccuracy);
            this.Controls.Add(this.lblTareWeight);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.grpEnvironment);
            this.Controls.Add(this.grpValueRelease);
            this.Controls.Add(this.grpWeighingMode);
            this.Controls.Add(this.grpRepeatability);
            this.Controls.Add(this.grpWeighingProcess);
            this.Controls.Add(this.grpVibration);
            this.Controls.Add(this.grpASD);
            this.Controls.Add(this.grpAutozero);
            this.Controls.Add(this.grpInnerDraftShield);
            this.Controls.Add(this.lblResolution);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.grpIntegrationTime);
            this.Controls.Add(this.lblTestName);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.lblReferenceWeight);
            this.Controls.Add(this.grpReadabilityd);
            this.Controls.Add(this.grpDoorway);
            this.Controls.Add(this.grpReadabilityFine);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "CertMinWeigh";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.MinWeigh_Closing);
            this.Load += new System.EventHandler(this.MinWeigh_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MinWeigh_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.grpInnerDraftShield.ResumeLayout(false);
            this.grpAutozero.ResumeLayout(false);
            this.grpASD.ResumeLayout(false);
            this.grpVibration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWeighingProcess4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWeighingProcess3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWeighingProcess2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWeighingProcess1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVibrationAdapter5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVibrationAdapter4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVibrationAdapter3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVibrationAdapter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picVibrationAdapter1)).EndInit();
            this.grpWeighingProcess.ResumeLayout(false);
            this.grpRepeatability.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picReadabilityAdapter1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReadabilityAdapter2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReadabilityAdapter3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReadabilityAdapter4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picReadabilityAdapter5)).EndInit();
            this.grpIntegrationTime.ResumeLayout(false);
            this.grpWeighingMode.ResumeLayout(false);
            this.grpWeighingMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWeighingMode1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWeighingMode2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWeighingMode3)).EndInit();
            this.grpValueRelease.ResumeLayout(false);
            this.grpEnvironment.ResumeLayout(false);
            this.grpReadability.ResumeLayout(false);
            this.grpReadabilityd.ResumeLayout(false);
            this.grpShelfDraftShield.ResumeLayout(false);
            this.grpDoorway.ResumeLayout(false);
            this.grpRange.ResumeLayout(false);
            this.grpReadabilityFine.ResumeLayout(false);
            this.grpDeltaDisplay.ResumeLayout(false);
            this.grpWaag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnHelp)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Returns the text for a key of this screen's table. DisplayStrings sets captions with it
        /// and the LoadDataFields methods compare stored values with it, so both sides read the
        /// same table and must agree on keys.
        /// </summary>
        private string getText(string key)
        {
            string value = "";
            // A missing key and a key with an empty value both yield "" and show a message. The
            // loaders call this once per comparison, so one missing key can show several messages.
            if (_stringHash.ContainsKey(key))
                value = (string)_stringHash[key];
            if (value == "") MessageBox.Show("Missing text value for key: " + key);
            return value;
        }

        /// <summary>
        /// Reads the global table instead of this screen's table. Within this class it serves only
        /// the two test type captions, because Next and Cancel use
        /// DataAccess.Utilities.GetGlobalText.
        /// </summary>
        private string getGlobalText(string key)
        {
            string value = "";
            // Same rule as getText, but looks the key up in the global table.
            if (_globalStringHash.ContainsKey(key))
                value = (string)_globalStringHash[key];
            if (value == "") MessageBox.Show("Missing global text value for key: " + key);
            return value;
        }

        /// <summary>
        /// Loads both tables through the localization object. Each call passes a screen file name,
        /// a second file name and the translation root path from DataAccess.Utilities.
        /// </summary>
        private void LoadStrings()
        {
            // Only FileNotFoundException is handled here. Any other exception from the load
            // propagates out of MinWeigh_Load.
            try
            {
                // Both tables are static, so they are shared by every instance of this form and
                // reloaded each time it loads.
                ValvaRix.IObdaNexLocalization localizationHash = ValvaRix.ObdaNexLocalization.GetTranslationHash();
                // The returned tables replace the static fields outright, so texts from any
                // earlier load are not merged with the new ones.
                _stringHash = localizationHash.LoadStrings("CertMinWeigh.dat", 
                    "ENUCertMinWeigh.dat", DataAccess.Utilities.GetObdaNexLocalRootTranslationPath());
                _globalStringHash = localizationHash.LoadStrings("GlobalText.dat", 
                    "ENUGlobalText.dat", DataAccess.Utilities.GetObdaNexLocalRootTranslationPath()); 
            }
            catch (System.IO.FileNotFoundException)
            {
                // A missing translation file ends the process at once with exit code 0. The
                // Closing handler and its prompt are not reached.
                MessageBox.Show("Config file missing. Please contact an administrator.", "Config File Missing");
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Texts come from the screen's own table, except Next, Cancel and the test type radios,
        /// which come from the global texts.
        /// </summary>
        private void DisplayStrings()
        {
            // Only top-level controls get the translated font family. Controls inside group boxes
            // inherit it through the ambient font unless they set their own. Size and style are
            // kept.
            for (int i = 0; i < Controls.Count; i++)
                Controls[i].Font = new Font(getText("FONT"), Controls[i].Font.Size, Controls[i].Font.Style);

            // These two captions come from the shared global text helper, not from getGlobalText.
            lblNext.Text = DataAccess.Utilities.GetGlobalText("BTN_NEXT");
            lblCancel.Text = DataAccess.Utilities.GetGlobalText("BTN_CANCEL");
            // Each assignment replaces the English caption set by the designer. A missing key
            // leaves the caption as "" and shows a message, once per lookup.
            lblTareWeight.Text = getText("LBL_TAREWEIGHT");
            lblReferenceWeight.Text = getText("LBL_REFERENCEWEIGHT");
            lblConfidence.Text = getText("LBL_CONFIDENCE");
            lblAccuracy.Text = getText("LBL_ACCURACY");

            // Radio captions matter beyond display. The Get methods return them as stored values
            // and the loaders compare stored values with the same keys, so a key renamed here must
            // also be renamed in both loaders.
            grpAutozero.Text = getText("GRP_AUTOZERO");
            rdoAutozero1.Text = getText("RDO_ON");
            rdoAutozero2.Text = getText("RDO_OFF");
            rdoAutozero3.Text = getText("RDO_NA");

            grpInnerDraftShield.Text = getText("GRP_INNERDRAFTSHIELD");
            rdoInnerDraftShield1.Text = getText("RDO_YES");
            rdoInnerDraftShield2.Text = getText("RDO_NO");
            rdoInnerDraftShield3.Text = getText("RDO_NA");

            grpReadabilityFine.Text = getText("GRP_READABILITYFINE");
            rdoReadabilityFine1.Text = getText("RDO_1DF");
            rdoReadabilityFine2.Text = getText("RDO_2DF");
            rdoReadabilityFine3.Text = getText("RDO_5DF");
            rdoReadabilityFine4.Text = getText("RDO_10DF");
            rdoReadabilityFine5.Text = getText("RDO_NA");

            grpDeltaDisplay.Text = getText("GRP_DELTADISPLAY");
            rdoDeltaDisplay1.Text = getText("RDO_ON");
            rdoDeltaDisplay2.Text = getText("RDO_OFF");
            rdoDeltaDisplay3.Text = getText("RDO_NA");

            // Only N/A is translated. The digit captions 1 to 3 stay as designed, so
            // GetIntegrationTime returns "1", "2" or "3" and the loaders compare with those
            // literals.
            grpIntegrationTime.Text = getText("GRP_INTEGRATIONTIME");
            rdoIntegrationTime4.Text = getText("RDO_NA");

            grpValueRelease.Text = getText("GRP_VALUERELEASE");
            rdoValueRelease1.Text = getText("RDO_VERYFAST");
            rdoValueRelease2.Text = getText("RDO_FAST");
            rdoValueRelease3.Text = getText("RDO_RELIABLE");
            rdoValueRelease4.Text = getText("RDO_VERYRELIABLE");
            rdoValueRelease5.Text = getText("RDO_RELIABLEANDFAST");
            rdoValueRelease6.Text = getText("RDO_NA");

            grpEnvironment.Text = getText("GRP_ENVIRONMENT");
            rdoEnvironment1.Text = getText("RDO_VERYSTABLE");
            rdoEnvironment2.Text = getText("RDO_STABLE");
            rdoEnvironment3.Text = getText("RDO_UNSTABLE");
            rdoEnvironment4.Text = getText("RDO_VERYUNSTABLE");
            rdoEnvironment5.Text = getText("RDO_STANDARD");
            rdoEnvironment6.Text = getText("RDO_NA");

            grpWeighingMode.Text = getText("GRP_WEIGHINGMODE");
            rdoWeighingMode1.Text = getText("RDO_UNIVERSAL");
            rdoWeighingMode2.Text = getText("RDO_DOSING");
            rdoWeighingMode3.Text = getText("RDO_ABSOLUTE");
            rdoWeighingMode4.Text = getText("RDO_SENSOR");
            rdoWeighingMode5.Text = getText("RDO_CHECK");
            rdoWeighingMode6.Text = getText("RDO_NA");

            // Vibration buttons 1 to 4 are picture options with no caption, so only Big, Medium,
            // Small and N/A are translated.
            grpVibration.Text = getText("GRP_VIBRATIONADAPTER");
            rdoVibrationAdapter7.Text = getText("RDO_BIG");
            rdoVibrationAdapter8.Text = getText("RDO_MEDIUM");
            rdoVibrationAdapter9.Text = getText("RDO_SMALL");
            rdoVibrationAdapter6.Text = getText("RDO_NA");

            // Buttons 1 to 4 and 7 of this group show pictures only and get no caption.
            grpWeighingProcess.Text = getText("GRP_WEIGHINGPROCESSADAPTER");
            rdoWeighingProcess5.Text = getText("RDO_DYNAMIC");
            rdoWeighingProcess6.Text = getText("RDO_NA");

            grpRepeatability.Text = getText("GRP_REPEATABILITYADAPTER");
            rdoRepeatabilityAdapter6.Text = getText("RDO_NA");

            // Detector levels 1 to 7 keep their digit captions, so GetStabilityDetector returns
            // the digit itself for those levels.
            grpASD.Text = getText("GRP_STABILITYDETECTOR");
            rdoStabilityDetector8.Text = getText("RDO_OFF");
            rdoStabilityDetector9.Text = getText("RDO_NA");

            // Doorway percentages and range values keep their designer captions and only N/A is
            // translated, which is why the loaders test for "25%" or "30" as literals.
            grpDoorway.Text = getText("GRP_DOORWAY");
            rdoDoorway5.Text = getText("RDO_NA");

            grpRange.Text = getText("GRP_RANGE");
            rdoRange5.Text = getText("RDO_NA");

            grpReadability.Text = getText("GRP_READABILITY");
            rdoReadability1.Text = getText("RDO_1D");
            rdoReadability2.Text = getText("RDO_10D");
            rdoReadability3.Text = getText("RDO_100D");
            rdoReadability4.Text = getText("RDO_1000D");
            rdoReadability5.Text = getText("RDO_NA");

            // The shelf combo items are numbers and are not translated. EnableSettings adds the
            // translated N/A and No entries.
            grpShelfDraftShield.Text = getText("GRP_SHELFDRAFTSHIELD");

            // Readability d. values are numbers and only N/A is translated. MinWeigh_Load later
            // swaps the decimal point in the first three captions.
            grpReadabilityd.Text = getText("GRP_READABILITYD");
            rdoReadabilityd8.Text = getText("RDO_NA");

            grpWaag.Text = getText("GRP_WEIGHINGPAN");
            rdoWeighingPan1.Text = getText("RDO_SOLID");
            rdoWeighingPan2.Text = getText("RDO_GRID");
            rdoWeighingPan3.Text = getText("RDO_NA");
            // The group caption comes from this screen's table, while its two radio captions come
            // from the global table below.
            groupBox1.Text = getText("LBL_TEST_TYPE");


            radAsFound.Text = getGlobalText("TXT_ASFOUND");
            radAsLeft.Text = getGlobalText("TXT_ASLEFT");
        }

        private void InitData()
        {
        }

        /// <summary>
        /// Load handler. It positions the form and localizes the numeric items. It then loads the
        /// texts and header, applies family defaults, chooses the MW or USP layout and overlays
        /// stored data. In recovery it closes itself straight away.
        /// </summary>
        private void MinWeigh_Load(object sender, EventArgs e)
        {
            // Only UnitOfMeasure is read from the working device, for the two unit labels.
            DataAccess.Device device = DataAccess.Utilities._workingDevice;

            // The shared position keeps consecutive screens in the same place.
            Top = DataAccess.Utilities.top;
            Left = DataAccess.Utilities.left;
            // Cleared at every load, so the close prompt stays active until Next, Cancel or
            // recovery sets the flag again.
            _cancelled = false;

            for (int i = 0; i < cboShelfDraftShield.Items.Count; i++)
                cboShelfDraftShield.Items[i] = cboShelfDraftShield.Items[i].ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            // The accuracy items get the same swap. Under a comma culture "0.1" and "0.5" change,
            // and "1" to "10" stay as they are.
            for (int i = 0; i < cboAccuracy.Items.Count; i++)
                cboAccuracy.Items[i] = cboAccuracy.Items[i].ToString().Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

            // Only these three readability values contain a decimal point, so only their texts
            // need the separator swapped.
            rdoReadabilityd1.Text = rdoReadabilityd1.Text.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            rdoReadabilityd2.Text = rdoReadabilityd2.Text.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
            rdoReadabilityd3.Text = rdoReadabilityd3.Text.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);

            // Strings must be loaded before EnableSettings, which inserts the translated N/A and
            // No entries into the shelf combo.
            LoadStrings();
            // DisplayStrings needs the tables loaded by the previous call. It sets the captions
            // that the Get methods later store.
            DisplayStrings();
            // LoadHeader fills the header labels and also sets lblCertificate, which is set again
            // just below from the same source.
            LoadHeader();

            // Start time for the service task that UpdateReport adds on the first validated Next.
            // The task's elapsed span is measured from here.
            _serviceTaskStart = DateTime.Now;
            lblCertificate.Text = DataAccess.Utilities.GetCertificateType();
            InitData();
            // Family defaults are applied first. The run-1 copy, the edit record and this run's
            // stored data then override them, in that order.
            EnableSettings();

            // ReloadBackData, LoadEditData and UpdateReport fetch the same template again and
            // branch on the same ReportName check, so all four places must agree on the "MW"
            // string.
            DataAccess.CertificateTemplate temp = DataAccess.CertificateTemplate.getCertificateTemplate(DataAccess.Utilities.GetTemplateID());

            // The MW template shows the accuracy and confidence inputs. Every other template is
            // handled as USP and hides them.
            if (temp.ReportName == "MW")
            {
                lblAccuracy.Visible = true;
                lblConfidence.Visible = true;
                cboAccuracy.Visible = true;
                cboConfidence.Visible = true;
                // The test title is a fixed English string here, not a translated text.
                lblTestName.Text = "Minimum Weight";

                // Runs after the first start from the settings stored for run 1.
                if (StateMachine.GetTestRun() > 1)
                    LoadDataMWFromTestRun1();
            }
            else
            {
                lblAccuracy.Visible = false;
                lblConfidence.Visible = false;
                cboAccuracy.Visible = false;
                cboConfidence.Visible = false;
                lblTestName.Text = "USP";

                // As in the MW branch, every run after the first starts from the USP settings
                // stored for run 1.
                if (StateMachine.GetTestRun() > 1)
                    LoadDataUSPFromTestRun1();
            }

            // Both weights use the working device's unit, and UpdateReport appends it to the
            // stored values.
            lblUnit1.Text = device.UnitOfMeasure;
            lblUnit2.Text = device.UnitOfMeasure;

            // In Edit status this loads the stored record for this certificate report and run,
            // which overrides the run-1 copy.
            if (DataAccess.Utilities.GetStatus() == "Edit")
                LoadEditData();

            // This runs after the edit load, so data already stored for the current run wins over
            // both the run-1 copy and the edit record.
            ReloadBackData();

            // During recovery, until the last recovered screen is reached, this screen reloads its
            // stored data and closes itself with OK without waiting for input.
            if (DataAccess.Utilities.GetStatus() == "Recovered"
                && !DataAccess.Utilities.IsLastRecoveredScreenHit())
            {
                // PerformRecoveredUpdate receives the screen name and a flag that is true for an
                // As Found run, because it is the inverse of StateMachine.IsAsLeft.
                DataAccess.Utilities.PerformRecoveredUpdate(this.Name, !StateMachine.IsAsLeft());
                // The recovered run's stored record is put into the controls before the form hides
                // itself, so the public Get methods return those values.
                LoadEditData();
                // _cancelled is set before hiding so the Closing handler does not ask for
                // confirmation.
                _cancelled = true;
                DialogResult = DialogResult.OK;
                this.Hide();
            }
        }

        /// <summary>
        /// Copies the settings stored for run 1 into the controls. If there is no run 1 entry,
        /// nothing changes and the family defaults remain.
        /// </summary>
        private void LoadDataMWFromTestRun1()
        {
            // Only the first entry for run 1 is used.
            foreach (DataAccess.CertificateReport.ReportMinWeigh mw in DataAccess.Utilities.cr.MinWeighArray)
            {
                if (mw.TestRun == 1)
                {
                    LoadDataFieldsMW(mw);
                    break;
                }
            }
        }

        /// <summary>
        /// Sets the controls from one MinWeigh entry. It checks one radio per group by matching its
        /// stored string, then sets the shelf height and the shared test type. It is called for the
        /// run-1 copy, this run's stored entry and the edit record. Each call overrides only the
        /// groups whose value it matches.
        /// </summary>
        private void LoadDataFieldsMW(DataAccess.CertificateReport.ReportMinWeigh MWReport)
        {
            // Stored values are the translated radio texts. Matching therefore uses the same
            // translation keys. A value that matches no branch leaves the current check state
            // unchanged, which is the family default from EnableSettings.
            if (MWReport.Waag == getText("RDO_SOLID")) rdoWeighingPan1.Checked = true;
            else if (MWReport.Waag == getText("RDO_GRID")) rdoWeighingPan2.Checked = true;
            else if (MWReport.Waag == getText("RDO_NA")) rdoWeighingPan3.Checked = true;

            if (MWReport.InnerDraftShield == getText("RDO_YES")) rdoInnerDraftShield1.Checked = true;
            else if (MWReport.InnerDraftShield == getText("RDO_NO")) rdoInnerDraftShield2.Checked = true;
            else if (MWReport.InnerDraftShield == getText("RDO_NA")) rdoInnerDraftShield3.Checked = true;

            if (MWReport.AutoZero == getText("RDO_ON")) rdoAutozero1.Checked = true;
            else if (MWReport.AutoZero == getText("RDO_OFF")) rdoAutozero2.Checked = true;
            else if (MWReport.AutoZero == getText("RDO_NA")) rdoAutozero3.Checked = true;

            // Detector levels are stored as the plain digits "1" to "7". Only Off and N/A go
            // through the translation table.
            if (MWReport.StabilityDetector == "1") rdoStabilityDetector1.Checked = true;
            else if (MWReport.StabilityDetector == "2") rdoStabilityDetector2.Checked = true;
            else if (MWReport.StabilityDetector == "3") rdoStabilityDetector3.Checked = true;
            else if (MWReport.StabilityDetector == "4") rdoStabilityDetector4.Checked = true;
            else if (MWReport.StabilityDetector == "5") rdoStabilityDetector5.Checked = true;
            else if (MWReport.StabilityDetector == "6") rdoStabilityDetector6.Checked = true;
            else if (MWReport.StabilityDetector == "7") rdoStabilityDetector7.Checked = true;
            else if (MWReport.StabilityDetector == getText("RDO_OFF")) rdoStabilityDetector8.Checked = true;
            else if (MWReport.StabilityDetector == getText("RDO_NA")) rdoStabilityDetector9.Checked = true;

            // Picture-only radio buttons have no text, so they store fixed tokens such as
            // "BigPic". GetVibrationAdapter returns the same tokens, and the two lists must stay
            // identical or a stored choice is not restored.
            if (MWReport.VibrationAdapter == "BigPic") rdoVibrationAdapter1.Checked = true;
            else if (MWReport.VibrationAdapter == "MediumPic") rdoVibrationAdapter2.Checked = true;
            else if (MWReport.VibrationAdapter == "SmallPic") rdoVibrationAdapter3.Checked = true;
            else if (MWReport.VibrationAdapter == "OffPic") rdoVibrationAdapter4.Checked = true;
            else if (MWReport.VibrationAdapter == getText("RDO_NA")) rdoVibrationAdapter6.Checked = true;
            else if (MWReport.VibrationAdapter == getText("RDO_BIG")) rdoVibrationAdapter7.Checked = true;
            else if (MWReport.VibrationAdapter == getText("RDO_MEDIUM")) rdoVibrationAdapter8.Checked = true;
            else if (MWReport.VibrationAdapter == getText("RDO_SMALL")) rdoVibrationAdapter9.Checked = true;

            // The tokens here must match those returned by GetWeighingProcessAdapter, button for
            // button.
            if (MWReport.WeighingProcessAdapter == "BigPic") rdoWeighingProcess1.Checked = true;
            else if (MWReport.WeighingProcessAdapter == "MediumPic") rdoWeighingProcess2.Checked = true;
            else if (MWReport.WeighingProcessAdapter == "SmallPic") rdoWeighingProcess3.Checked = true;
            else if (MWReport.WeighingProcessAdapter == "DynamicPic") rdoWeighingProcess4.Checked = true;
            else if (MWReport.WeighingProcessAdapter == "OffPic") rdoWeighingProcess7.Checked = true;
            else if (MWReport.WeighingProcessAdapter == getText("RDO_DYNAMIC")) rdoWeighingProcess5.Checked = true;
            else if (MWReport.WeighingProcessAdapter == getText("RDO_NA")) rdoWeighingProcess6.Checked = true;

            // The tokens here must match those returned by GetRepeatabilityAdapter, button for
            // button.
            if (MWReport.RepeatabilityAdapter == "StandardPic") rdoRepeatabilityAdapter1.Checked = true;
            else if (MWReport.RepeatabilityAdapter == "GoodPic") rdoRepeatabilityAdapter2.Checked = true;
            else if (MWReport.RepeatabilityAdapter == "BetterPic") rdoRepeatabilityAdapter3.Checked = true;
            else if (MWReport.RepeatabilityAdapter == "BestPic") rdoRepeatabilityAdapter4.Checked = true;
            else if (MWReport.RepeatabilityAdapter == "OffPic") rdoRepeatabilityAdapter5.Checked = true;
            else if (MWReport.RepeatabilityAdapter == getText("RDO_NA")) rdoRepeatabilityAdapter6.Checked = true;

            // Integration times are compared with the digits "1" to "3", the untranslated captions
            // that GetIntegrationTime returns.
            if (MWReport.IntegrationTime == "1") rdoIntegrationTime1.Checked = true;
            else if (MWReport.IntegrationTime == "2") rdoIntegrationTime2.Checked = true;
            else if (MWReport.IntegrationTime == "3") rdoIntegrationTime3.Checked = true;
            else if (MWReport.IntegrationTime == getText("RDO_NA")) rdoIntegrationTime4.Checked = true;

            // Text modes are matched through translation keys and picture modes 7 to 9 through the
            // tokens that GetWeighingMode returns. Both sets are tested whatever the family string
            // is.
            if (MWReport.WeighingMode == getText("RDO_UNIVERSAL")) rdoWeighingMode1.Checked = true;
            else if (MWReport.WeighingMode == getText("RDO_DOSING")) rdoWeighingMode2.Checked = true;
            else if (MWReport.WeighingMode == getText("RDO_ABSOLUTE")) rdoWeighingMode3.Checked = true;
            else if (MWReport.WeighingMode == getText("RDO_SENSOR")) rdoWeighingMode4.Checked = true;
            else if (MWReport.WeighingMode == getText("RDO_CHECK")) rdoWeighingMode5.Checked = true;
            else if (MWReport.WeighingMode == getText("RDO_NA")) rdoWeighingMode6.Checked = true;
            else if (MWReport.WeighingMode == "BigPic") rdoWeighingMode7.Checked = true;
            else if (MWReport.WeighingMode == "MediumPic") rdoWeighingMode8.Checked = true;
            else if (MWReport.WeighingMode == "SmallPic") rdoWeighingMode9.Checked = true;

            // Value release and environment values are matched only through translation keys, so a
            // value stored under one language's texts matches no branch when another language's
            // table is loaded.
            if (MWReport.ValueRelease == getText("RDO_VERYFAST")) rdoValueRelease1.Checked = true;
            else if (MWReport.ValueRelease == getText("RDO_FAST")) rdoValueRelease2.Checked = true;
            else if (MWReport.ValueRelease == getText("RDO_RELIABLE")) rdoValueRelease3.Checked = true;
            else if (MWReport.ValueRelease == getText("RDO_VERYRELIABLE")) rdoValueRelease4.Checked = true;
            else if (MWReport.ValueRelease == getText("RDO_RELIABLEANDFAST")) rdoValueRelease5.Checked = true;
            else if (MWReport.ValueRelease == getText("RDO_NA")) rdoValueRelease6.Checked = true;

            if (MWReport.Environment == getText("RDO_VERYSTABLE")) rdoEnvironment1.Checked = true;
            else if (MWReport.Environment == getText("RDO_STABLE")) rdoEnvironment2.Checked = true;
            else if (MWReport.Environment == getText("RDO_UNSTABLE")) rdoEnvironment3.Checked = true;
            else if (MWReport.Environment == getText("RDO_VERYUNSTABLE")) rdoEnvironment4.Checked = true;
            else if (MWReport.Environment == getText("RDO_STANDARD")) rdoEnvironment5.Checked = true;
            else if (MWReport.Environment == getText("RDO_NA")) rdoEnvironment6.Checked = true;

            // Readability is stored as the translated 1d to 1000d captions that
            // GetReadabilityAdapter returns.
            if (MWReport.Readability == getText("RDO_1D")) rdoReadability1.Checked = true;
            else if (MWReport.Readability == getText("RDO_10D")) rdoReadability2.Checked = true;
            else if (MWReport.Readability == getText("RDO_100D")) rdoReadability3.Checked = true;
            else if (MWReport.Readability == getText("RDO_1000D")) rdoReadability4.Checked = true;
            else if (MWReport.Readability == getText("RDO_NA")) rdoReadability5.Checked = true;

            if (MWReport.ReadabilityFine == getText("RDO_1DF")) rdoReadabilityFine1.Checked = true;
            else if (MWReport.ReadabilityFine == getText("RDO_2DF")) rdoReadabilityFine2.Checked = true;
            else if (MWReport.ReadabilityFine == getText("RDO_5DF")) rdoReadabilityFine3.Checked = true;
            else if (MWReport.ReadabilityFine == getText("RDO_10DF")) rdoReadabilityFine4.Checked = true;
            else if (MWReport.ReadabilityFine == getText("RDO_NA")) rdoReadabilityFine5.Checked = true;

            // The first three are compared with the button captions, which MinWeigh_Load gave the
            // current decimal separator. For example, "0,5" checks rdoReadabilityd3 under a comma
            // culture.
            if (MWReport.Readabilityd == rdoReadabilityd1.Text) rdoReadabilityd1.Checked = true;
            else if (MWReport.Readabilityd == rdoReadabilityd2.Text) rdoReadabilityd2.Checked = true;
            else if (MWReport.Readabilityd == rdoReadabilityd3.Text) rdoReadabilityd3.Checked = true;
            else if (MWReport.Readabilityd == "1") rdoReadabilityd4.Checked = true;
            else if (MWReport.Readabilityd == "2") rdoReadabilityd5.Checked = true;
            else if (MWReport.Readabilityd == "5") rdoReadabilityd6.Checked = true;
            else if (MWReport.Readabilityd == "10") rdoReadabilityd7.Checked = true;
            else if (MWReport.Readabilityd == getText("RDO_NA")) rdoReadabilityd8.Checked = true;

            // Range and doorway values are compared as the literal captions that the Get methods
            // return, with only N/A translated.
            if (MWReport.Range == "30") rdoRange1.Checked = true;
            else if (MWReport.Range == "40") rdoRange2.Checked = true;
            else if (MWReport.Range == "160") rdoRange3.Checked = true;
            else if (MWReport.Range == "200") rdoRange4.Checked = true;
            else if (MWReport.Range == getText("RDO_NA")) rdoRange5.Checked = true;

            if (MWReport.DeltaDisplay == getText("RDO_ON")) rdoDeltaDisplay1.Checked = true;
            else if (MWReport.DeltaDisplay == getText("RDO_OFF")) rdoDeltaDisplay2.Checked = true;
            else if (MWReport.DeltaDisplay == getText("RDO_NA")) rdoDeltaDisplay3.Checked = true;

            if (MWReport.Doorway == "25%") rdoDoorway1.Checked = true;
            else if (MWReport.Doorway == "50%") rdoDoorway2.Checked = true;
            else if (MWReport.Doorway == "75%") rdoDoorway3.Checked = true;
            else if (MWReport.Doorway == "100%") rdoDoorway4.Checked = true;
            else if (MWReport.Doorway == getText("RDO_NA")) rdoDoorway5.Checked = true;

            // The stored height is matched against the combo items. Those include the translated
            // N/A and No entries only for families that show the shelf group.
            cboShelfDraftShield.Text = MWReport.ShelfDraftShield;
            
            // All runs of a certificate share cr.AsLeftTest. From run 2 on the radio buttons are
            // locked, so only the first run can choose As Found or As Left.
            radAsFound.Checked = !DataAccess.Utilities.cr.AsLeftTest;
            radAsLeft.Checked = DataAccess.Utilities.cr.AsLeftTest;

            // The test type can be changed only on the first run.
            if (StateMachine.GetTestRun() > 1)
            {
                radAsFound.Enabled = false;
                radAsLeft.Enabled = false;
            }
            else
            {
                radAsFound.Enabled = true;
                radAsLeft.Enabled = true;
            }
        }

        /// <summary>
        /// USP counterpart of LoadDataFieldsMW, with the same mappings and the same test type rule.
        /// A change to a Get method or a caption must be made in both loaders.
        /// </summary>
        private void LoadDataFieldsUSP(DataAccess.CertificateReport.ReportUSP USPReport)
        {
            if (USPReport.Waag == getText("RDO_SOLID")) rdoWeighingPan1.Checked = true;
            else if (USPReport.Waag == getText("RDO_GRID")) rdoWeighingPan2.Checked = true;
            else if (USPReport.Waag == getText("RDO_NA")) rdoWeighingPan3.Checked = true;

            if (USPReport.InnerDraftShield == getText("RDO_YES")) rdoInnerDraftShield1.Checked = true;
            else if (USPReport.InnerDraftShield == getText("RDO_NO")) rdoInnerDraftShield2.Checked = true;
            else if (USPReport.InnerDraftShield == getText("RDO_NA")) rdoInnerDraftShield3.Checked = true;

            if (USPReport.AutoZero == getText("RDO_ON")) rdoAutozero1.Checked = true;
            else if (USPReport.AutoZero == getText("RDO_OFF")) rdoAutozero2.Checked = true;
            else if (USPReport.AutoZero == getText("RDO_NA")) rdoAutozero3.Checked = true;

            if (USPReport.StabilityDetector == "1") rdoStabilityDetector1.Checked = true;
            else if (USPReport.StabilityDetector == "2") rdoStabilityDetector2.Checked = true;
            else if (USPReport.StabilityDetector == "3") rdoStabilityDetector3.Checked = true;
            else if (USPReport.StabilityDetector == "4") rdoStabilityDetector4.Checked = true;
            else if (USPReport.StabilityDetector == "5") rdoStabilityDetector5.Checked = true;
            else if (USPReport.StabilityDetector == "6") rdoStabilityDetector6.Checked = true;
            else if (USPReport.StabilityDetector == "7") rdoStabilityDetector7.Checked = true;
            else if (USPReport.StabilityDetector == getText("RDO_OFF")) rdoStabilityDetector8.Checked = true;
            else if (USPReport.StabilityDetector == getText("RDO_NA")) rdoStabilityDetector9.Checked = true;

            // Picture tokens are tested first and translated captions second, in the same order as
            // the MinWeigh loader.
            if (USPReport.VibrationAdapter == "BigPic") rdoVibrationAdapter1.Checked = true;
            else if (USPReport.VibrationAdapter == "MediumPic") rdoVibrationAdapter2.Checked = true;
            else if (USPReport.VibrationAdapter == "SmallPic") rdoVibrationAdapter3.Checked = true;
            else if (USPReport.VibrationAdapter == "OffPic") rdoVibrationAdapter4.Checked = true;
            else if (USPReport.VibrationAdapter == getText("RDO_NA")) rdoVibrationAdapter6.Checked = true;
            else if (USPReport.VibrationAdapter == getText("RDO_BIG")) rdoVibrationAdapter7.Checked = true;
            else if (USPReport.VibrationAdapter == getText("RDO_MEDIUM")) rdoVibrationAdapter8.Checked = true;
            else if (USPReport.VibrationAdapter == getText("RDO_SMALL")) rdoVibrationAdapter9.Checked = true;

            if (USPReport.WeighingProcessAdapter == "BigPic") rdoWeighingProcess1.Checked = true;
            else if (USPReport.WeighingProcessAdapter == "MediumPic") rdoWeighingProcess2.Checked = true;
            else if (USPReport.WeighingProcessAdapter == "SmallPic") rdoWeighingProcess3.Checked = true;
            else if (USPReport.WeighingProcessAdapter == "DynamicPic") rdoWeighingProcess4.Checked = true;
            else if (USPReport.WeighingProcessAdapter == "OffPic") rdoWeighingProcess7.Checked = true;
            else if (USPReport.WeighingProcessAdapter == getText("RDO_DYNAMIC")) rdoWeighingProcess5.Checked = true;
            else if (USPReport.WeighingProcessAdapter == getText("RDO_NA")) rdoWeighingProcess6.Checked = true;

            if (USPReport.RepeatabilityAdapter == "StandardPic") rdoRepeatabilityAdapter1.Checked = true;
            else if (USPReport.RepeatabilityAdapter == "GoodPic") rdoRepeatabilityAdapter2.Checked = true;
            else if (USPReport.RepeatabilityAdapter == "BetterPic") rdoRepeatabilityAdapter3.Checked = true;
            else if (USPReport.RepeatabilityAdapter == "BestPic") rdoRepeatabilityAdapter4.Checked = true;
            else if (USPReport.RepeatabilityAdapter == "OffPic") rdoRepeatabilityAdapter5.Checked = true;
            else if (USPReport.RepeatabilityAdapter == getText("RDO_NA")) rdoRepeatabilityAdapter6.Checked = true;

            if (USPReport.IntegrationTime == "1") rdoIntegrationTime1.Checked = true;
            else if (USPReport.IntegrationTime == "2") rdoIntegrationTime2.Checked = true;
            else if (USPReport.IntegrationTime == "3") rdoIntegrationTime3.Checked = true;
            else if (USPReport.IntegrationTime == getText("RDO_NA")) rdoIntegrationTime4.Checked = true;

            if (USPReport.WeighingMode == getText("RDO_UNIVERSAL")) rdoWeighingMode1.Checked = true;
            else if (USPReport.WeighingMode == getText("RDO_DOSING")) rdoWeighingMode2.Checked = true;
            else if (USPReport.WeighingMode == getText("RDO_ABSOLUTE")) rdoWeighingMode3.Checked = true;
            else if (USPReport.WeighingMode == getText("RDO_SENSOR")) rdoWeighingMode4.Checked = true;
            else if (USPReport.WeighingMode == getText("RDO_CHECK")) rdoWeighingMode5.Checked = true;
            else if (USPReport.WeighingMode == getText("RDO_NA")) rdoWeighingMode6.Checked = true;
            else if (USPReport.WeighingMode == "BigPic") rdoWeighingMode7.Checked = true;
            else if (USPReport.WeighingMode == "MediumPic") rdoWeighingMode8.Checked = true;
            else if (USPReport.WeighingMode == "SmallPic") rdoWeighingMode9.Checked = true;

            if (USPReport.ValueRelease == getText("RDO_VERYFAST")) rdoValueRelease1.Checked = true;
            else if (USPReport.ValueRelease == getText("RDO_FAST")) rdoValueRelease2.Checked = true;
            else if (USPReport.ValueRelease == getText("RDO_RELIABLE")) rdoValueRelease3.Checked = true;
            else if (USPReport.ValueRelease == getText("RDO_VERYRELIABLE")) rdoValueRelease4.Checked = true;
            else if (USPReport.ValueRelease == getText("RDO_RELIABLEANDFAST")) rdoValueRelease5.Checked = true;
            else if (USPReport.ValueRelease == getText("RDO_NA")) rdoValueRelease6.Checked = true;

            if (USPReport.Environment == getText("RDO_VERYSTABLE")) rdoEnvironment1.Checked = true;
            else if (USPReport.Environment == getText("RDO_STABLE")) rdoEnvironment2.Checked = true;
            else if (USPReport.Environment == getText("RDO_UNSTABLE")) rdoEnvironment3.Checked = true;
            else if (USPReport.Environment == getText("RDO_VERYUNSTABLE")) rdoEnvironment4.Checked = true;
            else if (USPReport.Environment == getText("RDO_STANDARD")) rdoEnvironment5.Checked = true;
            else if (USPReport.Environment == getText("RDO_NA")) rdoEnvironment6.Checked = true;

            if (USPReport.Readability == getText("RDO_1D")) rdoReadability1.Checked = true;
            else if (USPReport.Readability == getText("RDO_10D")) rdoReadability2.Checked = true;
            else if (USPReport.Readability == getText("RDO_100D")) rdoReadability3.Checked = true;
            else if (USPReport.Readability == getText("RDO_1000D")) rdoReadability4.Checked = true;
            else if (USPReport.Readability == getText("RDO_NA")) rdoReadability5.Checked = true;

            if (USPReport.ReadabilityFine == getText("RDO_1DF")) rdoReadabilityFine1.Checked = true;
            else if (USPReport.ReadabilityFine == getText("RDO_2DF")) rdoReadabilityFine2.Checked = true;
            else if (USPReport.ReadabilityFine == getText("RDO_5DF")) rdoReadabilityFine3.Checked = true;
            else if (USPReport.ReadabilityFine == getText("RDO_10DF")) rdoReadabilityFine4.Checked = true;
            else if (USPReport.ReadabilityFine == getText("RDO_NA")) rdoReadabilityFine5.Checked = true;

            // As in LoadDataFieldsMW, the first three readability d. values are compared with the
            // captions after the separator swap.
            if (USPReport.Readabilityd == rdoReadabilityd1.Text) rdoReadabilityd1.Checked = true;
            else if (USPReport.Readabilityd == rdoReadabilityd2.Text) rdoReadabilityd2.Checked = true;
            else if (USPReport.Readabilityd == rdoReadabilityd3.Text) rdoReadabilityd3.Checked = true;
            else if (USPReport.Readabilityd == "1") rdoReadabilityd4.Checked = true;
            else if (USPReport.Readabilityd == "2") rdoReadabilityd5.Checked = true;
            else if (USPReport.Readabilityd == "5") rdoReadabilityd6.Checked = true;
            else if (USPReport.Readabilityd == "10") rdoReadabilityd7.Checked = true;
            else if (USPReport.Readabilityd == getText("RDO_NA")) rdoReadabilityd8.Checked = true;

            if (USPReport.Range == "30") rdoRange1.Checked = true;
            else if (USPReport.Range == "40") rdoRange2.Checked = true;
            else if (USPReport.Range == "160") rdoRange3.Checked = true;
            else if (USPReport.Range == "200") rdoRange4.Checked = true;
            else if (USPReport.Range == getText("RDO_NA")) rdoRange5.Checked = true;

            if (USPReport.DeltaDisplay == getText("RDO_ON")) rdoDeltaDisplay1.Checked = true;
            else if (USPReport.DeltaDisplay == getText("RDO_OFF")) rdoDeltaDisplay2.Checked = true;
            else if (USPReport.DeltaDisplay == getText("RDO_NA")) rdoDeltaDisplay3.Checked = true;

            if (USPReport.Doorway == "25%") rdoDoorway1.Checked = true;
            else if (USPReport.Doorway == "50%") rdoDoorway2.Checked = true;
            else if (USPReport.Doorway == "75%") rdoDoorway3.Checked = true;
            else if (USPReport.Doorway == "100%") rdoDoorway4.Checked = true;
            else if (USPReport.Doorway == getText("RDO_NA")) rdoDoorway5.Checked = true;

            // This loader leaves the accuracy and confidence combos untouched. They stay hidden
            // for USP.
            cboShelfDraftShield.Text = USPReport.ShelfDraftShield;

            // Same rule as for MinWeigh: the test type comes from the report and can be changed
            // only on run 1.
            radAsFound.Checked = !DataAccess.Utilities.cr.AsLeftTest;
            radAsLeft.Checked = DataAccess.Utilities.cr.AsLeftTest;

            if (StateMachine.GetTestRun() > 1)
            {
                radAsFound.Enabled = false;
                radAsLeft.Enabled = false;
            }
            else
            {
                radAsFound.Enabled = true;
                radAsLeft.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the settings stored for run 1 in the USP array. The return ends the search at the
        /// first run 1 entry, just as break does in the MinWeigh version.
        /// </summary>
        private void LoadDataUSPFromTestRun1()
        {
            // Only the first entry for run 1 is used.
            foreach (DataAccess.CertificateReport.ReportUSP USP in DataAccess.Utilities.cr.USPArray)
            {
                if (USP.TestRun == 1)
                {
                    LoadDataFieldsUSP(USP);
                    return;
                }
            }
        }

        /// <summary>
        /// Looks up this run's entry in the in-memory report. When its tare weight is set, it
        /// refills the weights, the combos for MW and the radios from that entry, and sets _back so
        /// UpdateReport replaces it.
        /// </summary>
        private void ReloadBackData()
        {
            DataAccess.CertificateReport.ReportMinWeigh dummyMW;
            int i;
            DataAccess.CertificateReport.ReportUSP dummyUSP;
            int j;
            DataAccess.CertificateTemplate temp = DataAccess.CertificateTemplate.getCertificateTemplate(DataAccess.Utilities.GetTemplateID());

            if (temp.ReportName == "MW")
            {
                dummyMW = new DataAccess.CertificateReport.ReportMinWeigh();

                // The first entry whose TestRun equals the current run is used. If there is none,
                // the freshly created object stays in place.
                for (i = 0; i < DataAccess.Utilities.cr.MinWeighArray.Length; i++)
                {
                    // Null slots are skipped, so the search continues past gaps to the end of the
                    // array.
                    if (DataAccess.Utilities.cr.MinWeighArray[i] != null && DataAccess.Utilities.cr.MinWeighArray[i].TestRun == StateMachine.GetTestRun())
                    {
                        dummyMW = DataAccess.Utilities.cr.MinWeighArray[i];
                        break;
                    }
                }

                // A non-empty TareWeight is taken as the sign that this run was saved
                // before. In that case _back makes UpdateReport overwrite the entry instead of
                // filling a new slot.
                if (dummyMW.TareWeight != "")
                {
                    _back = true;

                    // The split drops the unit that UpdateReport appended, for example "12.5 g"
                    // becomes "12.5".
                    txtTareWeight.Text = dummyMW.TareWeight.Split(' ')[0];
                    // For example, a stored reference of "100 g" puts "100" back in the box.
                    txtReferenceWeight.Text = dummyMW.ReferenceWeight.Split(' ')[0];
                    // The numbers are parsed with the current culture. Text that is not a number
                    // throws FormatException, which is not caught here.
                    dummyMW.numericTareWeight = Convert.ToDouble(txtTareWeight.Text);
                    dummyMW.numericReferenceWeight = Convert.ToDouble(txtReferenceWeight.Text);
                    cboConfidence.Text = dummyMW.ConfidenceLevel.ToString();
                    // The split drops the '%' that UpdateReport appended, for example "5%" becomes
                    // "5".
                    cboAccuracy.Text = dummyMW.LocalizedAccuracy.Split('%')[0];
                    LoadDataFieldsMW(dummyMW);
                }
            }
            else
            {
                // The USP branch searches the USP array the same way.
                dummyUSP = new DataAccess.CertificateReport.ReportUSP();

                for (j = 0; j < DataAccess.Utilities.cr.USPArray.Length; j++)
                {
                    if (DataAccess.Utilities.cr.USPArray[j] != null && DataAccess.Utilities.cr.USPArray[j].TestRun == StateMachine.GetTestRun())
                    {
                        dummyUSP = DataAccess.Utilities.cr.USPArray[j];
                        break;
                    }
                }

                // The USP branch uses a non-empty TareWeight as its sign that this run was saved
                // before.
                if (dummyUSP.TareWeight != "")
                {
                    _back = true;

                    txtTareWeight.Text = dummyUSP.TareWeight.Split(' ')[0];
                    txtReferenceWeight.Text = dummyUSP.ReferenceWeight.Split(' ')[0];
                    // This branch restores only the weights and radios, because the USP layout has
                    // no accuracy or confidence inputs on screen.
                    dummyUSP.numericTareWeight = Convert.ToDouble(txtTareWeight.Text);
                    dummyUSP.numericReferenceWeight = Convert.ToDouble(txtReferenceWeight.Text);

                    LoadDataFieldsUSP(dummyUSP);
                }
            }
        }

        /// <summary>
        /// Reads this run's record from the data layer by certificate report ID and run, and fills
        /// the weights, the MW combos and the radios from it. Unlike ReloadBackData, it does not
        /// look at the in-memory arrays and does not set _back.
        /// </summary>
        private void LoadEditData()
        {
            DataAccess.CertificateTemplate temp = DataAccess.CertificateTemplate.getCertificateTemplate(DataAccess.Utilities.GetTemplateID());
            DataAccess.CertificateReport.ReportMinWeigh dummyMW;
            DataAccess.CertificateReport.ReportUSP dummyUSP;

            if (temp.ReportName == "MW")
            {
                // Reads the record stored for this certificate and run instead of the in-memory
                // report.
                dummyMW = DataAccess.CertificateReport.GetReportMinWeigh(StateMachine.GetCertificateReportID(), StateMachine.GetTestRun());
                txtTareWeight.Text = dummyMW.TareWeight.Split(' ')[0];
                txtReferenceWeight.Text = dummyMW.ReferenceWeight.Split(' ')[0];
                cboConfidence.Text = dummyMW.ConfidenceLevel.ToString();
                // AccuracyPercent.ToString uses the current culture's separator, the same one the
                // combo items were given at load.
                cboAccuracy.Text = dummyMW.AccuracyPercent.ToString();
                dummyMW.numericTareWeight = Convert.ToDouble(txtTareWeight.Text);
                dummyMW.numericReferenceWeight = Convert.ToDouble(txtReferenceWeight.Text);
                LoadDataFieldsMW(dummyMW);
            }
            else
            {
                // The USP record restores only the weights and the radio states.
                dummyUSP = DataAccess.CertificateReport.GetReportUSP(StateMachine.GetCertificateReportID(), StateMachine.GetTestRun());
                txtTareWeight.Text = dummyUSP.TareWeight.Split(' ')[0];
                txtReferenceWeight.Text = dummyUSP.ReferenceWeight.Split(' ')[0];
                dummyUSP.numericTareWeight = Convert.ToDouble(txtTareWeight.Text);
                dummyUSP.numericReferenceWeight = Convert.ToDouble(txtReferenceWeight.Text);
                LoadDataFieldsUSP(dummyUSP);
            }
        }
        /// <summary>
        /// The test label shows the run number from the state machine, for example "Test 2".
        /// </summary>
        private void LoadHeader()
        {
            // Copies each header field into its label as returned, without formatting.
            DataAccess.HeaderInfo header = DataAccess.Utilities.GetHeaderData();
            lblCertificate.Text = DataAccess.Utilities.GetCertificateType();
            lblTechnician.Text = header._technicianNameHeader;
            lblVersion.Text = header._softwareVersionHeader;
            lblSerial.Text = header._serialNumberHeader;
            lblModelName.Text = header._modelNameHeader;
            lblCapacity.Text = header._capacity1Header;
            lblResolution.Text = header._resolution1Header;
            lblSource.Text = header._sourceOfSpecs;
            lblTest.Text = "Test " + StateMachine.GetTestRun();
        }

        /// <summary>
        /// Returns the reference weight as a number and throws FormatException when the box is not
        /// numeric. Next calls DataValid, which parses the same text, before it stores anything.
        /// </summary>
        public double GetReferenceWeight()
        {
            // Parses with the current culture, like the other weight conversions on this screen.
            return Convert.ToDouble(txtReferenceWeight.Text);
        }

        /// <summary>
        /// Returns the raw text without the unit. Only UpdateReport adds the unit when storing.
        /// </summary>
        public string GetStringReferenceWeight()
        {
            return txtReferenceWeight.Text;
        }

        /// <summary>
        /// Returns the integer in the confidence combo, whose items are "1" to "3".
        /// </summary>
        public int GetConfidenceLevel()
        {
            int confidenceLevel = 0;

            try
            {
                // Returns -1 when the combo text is not a number, for example when nothing is
                // selected.
                confidenceLevel = Convert.ToInt32(cboConfidence.Text);
            }
            catch (FormatException)
            {
                confidenceLevel = -1;
            }

            return confidenceLevel;
        }

        public double GetAccuracyPercent()
        {
            double accuracyPercent = 0;

            try
            {
                // This parses with the fixed de-DE rules in ci.
                accuracyPercent = Convert.ToDouble(cboAccuracy.Text, ci);
            }
            catch (FormatException)
            {
                // Returns -1 when the combo text is not a number.
                accuracyPercent = -1;
            }

            return accuracyPercent;
        }

        /// <summary>
        /// Returns the combo text as shown, with the current culture's separator and without the
        /// percent sign that UpdateReport adds.
        /// </summary>
        public string GetStringAccuracyPercent()
        {
            return cboAccuracy.Text;
        }

        /// <summary>
        /// Returns the caption of the checked button, or "" when none is checked. The buttons share
        /// one group box, so checking one clears the others and at most one branch matches. There
        /// is no visibility test here, so a hidden group returns "" unless a loader checked one of
        /// its buttons.
        /// </summary>
        public string GetInnerDraftShield()
        {
            if (rdoInnerDraftShield1.Checked) return rdoInnerDraftShield1.Text;
            else if (rdoInnerDraftShield2.Checked) return rdoInnerDraftShield2.Text;
            else if (rdoInnerDraftShield3.Checked) return rdoInnerDraftShield3.Text;
            else return "";
        }

        /// <summary>
        /// Same pattern for AutoZero: the translated On, Off or N/A caption, or "" when nothing is
        /// checked.
        /// </summary>
        public string GetAutozero()
        {
            if (rdoAutozero1.Checked) return rdoAutozero1.Text;
            else if (rdoAutozero2.Checked) return rdoAutozero2.Text;
            else if (rdoAutozero3.Checked) return rdoAutozero3.Text;
            else return "";
        }

        /// <summary>
        /// Returns a digit for levels 1 to 7 and the translated caption for Off and N/A.
        /// </summary>
        public string GetStabilityDetector()
        {
            // A hidden group yields "" even if a button inside it is still checked.
            if (!grpASD.Visible) return "";

            if (rdoStabilityDetector1.Checked) return rdoStabilityDetector1.Text;
            else if (rdoStabilityDetector2.Checked) return rdoStabilityDetector2.Text;
            else if (rdoStabilityDetector3.Checked) return rdoStabilityDetector3.Text;
            else if (rdoStabilityDetector4.Checked) return rdoStabilityDetector4.Text;
            else if (rdoStabilityDetector5.Checked) return rdoStabilityDetector5.Text;
            else if (rdoStabilityDetector6.Checked) return rdoStabilityDetector6.Text;
            else if (rdoStabilityDetector7.Checked) return rdoStabilityDetector7.Text;
            else if (rdoStabilityDetector8.Checked) return rdoStabilityDetector8.Text;
            else if (rdoStabilityDetector9.Checked) return rdoStabilityDetector9.Text;
            else return "";
        }

        public string GetVibrationAdapter()
        {
            // A hidden group yields "" even if a button inside it is still checked.
            if (!grpVibration.Visible) return "";

            // The picture options return fixed tokens that LoadDataFieldsMW and LoadDataFieldsUSP
            // map back to the same buttons. The text options return their translated labels.
            if (rdoVibrationAdapter1.Checked) return "BigPic";
            else if (rdoVibrationAdapter2.Checked) return "MediumPic";
            else if (rdoVibrationAdapter3.Checked) return "SmallPic";
            else if (rdoVibrationAdapter4.Checked) return "OffPic";
            else if (rdoVibrationAdapter6.Checked) return rdoVibrationAdapter6.Text;
            else if (rdoVibrationAdapter7.Checked) return rdoVibrationAdapter7.Text;
            else if (rdoVibrationAdapter8.Checked) return rdoVibrationAdapter8.Text;
            else if (rdoVibrationAdapter9.Checked) return rdoVibrationAdapter9.Text;
            else return "";
        }

        /// <summary>
        /// Unlike GetVibrationAdapter, this method has no visibility test, so a hidden group can
        /// still return a checked value.
        /// </summary>
        public string GetWeighingProcessAdapter()
        {
            // Buttons 1 to 4 and 7 carry only pictures and return tokens. Dynamic and N/A return
            // their translated text.
            if (rdoWeighingProcess1.Checked) return "BigPic";
            else if (rdoWeighingProcess2.Checked) return "MediumPic";
            else if (rdoWeighingProcess3.Checked) return "SmallPic";
            else if (rdoWeighingProcess4.Checked) return "DynamicPic";
            else if (rdoWeighingProcess7.Checked) return "OffPic";
            else if (rdoWeighingProcess5.Checked) return rdoWeighingProcess5.Text;
            else if (rdoWeighingProcess6.Checked) return rdoWeighingProcess6.Text;
            else return "";
        }

        /// <summary>
        /// Reads the readability group and returns its translated 1d to 1000d or N/A caption.
        /// UpdateReport stores the result in the Readability field.
        /// </summary>
        public string GetReadabilityAdapter()
        {
            if (rdoReadability1.Checked) return rdoReadability1.Text;
            else if (rdoReadability2.Checked) return rdoReadability2.Text;
            else if (rdoReadability3.Checked) return rdoReadability3.Text;
            else if (rdoReadability4.Checked) return rdoReadability4.Text;
            else if (rdoReadability5.Checked) return rdoReadability5.Text;
            else return "";
        }

        /// <summary>
        /// Returns "1", "2" or "3" from the untranslated captions, or the translated N/A.
        /// </summary>
        public string GetIntegrationTime()
        {
            if (rdoIntegrationTime1.Checked) return rdoIntegrationTime1.Text;
            else if (rdoIntegrationTime2.Checked) return rdoIntegrationTime2.Text;
            else if (rdoIntegrationTime3.Checked) return rdoIntegrationTime3.Text;
            else if (rdoIntegrationTime4.Checked) return rdoIntegrationTime4.Text;
            else return "";
        }

        public string GetWeighingMode()
        {
            // Buttons 1 to 6 return translated text. The picture options 7 to 9 return tokens.
            if (rdoWeighingMode1.Checked) return rdoWeighingMode1.Text;
            else if (rdoWeighingMode2.Checked) return rdoWeighingMode2.Text;
            else if (rdoWeighingMode3.Checked) return rdoWeighingMode3.Text;
            else if (rdoWeighingMode4.Checked) return rdoWeighingMode4.Text;
            else if (rdoWeighingMode5.Checked) return rdoWeighingMode5.Text;
            else if (rdoWeighingMode6.Checked) return rdoWeighingMode6.Text;
            else if (rdoWeighingMode7.Checked) return "BigPic";
            else if (rdoWeighingMode8.Checked) return "MediumPic";
            else if (rdoWeighingMode9.Checked) return "SmallPic";
            else return "";
        }

        /// <summary>
        /// Returns the translated caption of the checked value release option, or "" when none is
        /// checked.
        /// </summary>
        public string GetValueRelease()
        {
            if (rdoValueRelease1.Checked) return rdoValueRelease1.Text;
            else if (rdoValueRelease2.Checked) return rdoValueRelease2.Text;
            else if (rdoValueRelease3.Checked) return rdoValueRelease3.Text;
            else if (rdoValueRelease4.Checked) return rdoValueRelease4.Text;
            else if (rdoValueRelease5.Checked) return rdoValueRelease5.Text;
            else if (rdoValueRelease6.Checked) return rdoValueRelease6.Text;
            else return "";
        }

        /// <summary>
        /// Returns the translated environment caption, or "" when none is checked.
        /// </summary>
        public string GetEnvironment()
        {
            if (rdoEnvironment1.Checked) return rdoEnvironment1.Text;
            else if (rdoEnvironment2.Checked) return rdoEnvironment2.Text;
            else if (rdoEnvironment3.Checked) return rdoEnvironment3.Text;
            else if (rdoEnvironment4.Checked) return rdoEnvironment4.Text;
            else if (rdoEnvironment5.Checked) return rdoEnvironment5.Text;
            else if (rdoEnvironment6.Checked) return rdoEnvironment6.Text;
            else return "";
        }

        /// <summary>
        /// Returns the translated Solid, Grid or N/A caption of the pan group.
        /// </summary>
        public string GetWeighingPan()
        {
            if (rdoWeighingPan1.Checked) return rdoWeighingPan1.Text;
            else if (rdoWeighingPan2.Checked) return rdoWeighingPan2.Text;
            else if (rdoWeighingPan3.Checked) return rdoWeighingPan3.Text;
            else return "";
        }

        /// <summary>
        /// Returns the translated 1df to 10df or N/A caption.
        /// </summary>
        public string GetReadabilityFine()
        {
            if (rdoReadabilityFine1.Checked) return rdoReadabilityFine1.Text;
            else if (rdoReadabilityFine2.Checked) return rdoReadabilityFine2.Text;
            else if (rdoReadabilityFine3.Checked) return rdoReadabilityFine3.Text;
            else if (rdoReadabilityFine4.Checked) return rdoReadabilityFine4.Text;
            else if (rdoReadabilityFine5.Checked) return rdoReadabilityFine5.Text;
            else return "";
        }

        /// <summary>
        /// Buttons 1 to 3 already carry the current culture's separator from MinWeigh_Load, so
        /// under a comma culture "0,1" is stored rather than "0.1".
        /// </summary>
        public string GetReadabilityd()
        {
            if (rdoReadabilityd1.Checked) return rdoReadabilityd1.Text;
            else if (rdoReadabilityd2.Checked) return rdoReadabilityd2.Text;
            else if (rdoReadabilityd3.Checked) return rdoReadabilityd3.Text;
            else if (rdoReadabilityd4.Checked) return rdoReadabilityd4.Text;
            else if (rdoReadabilityd5.Checked) return rdoReadabilityd5.Text;
            else if (rdoReadabilityd6.Checked) return rdoReadabilityd6.Text;
            else if (rdoReadabilityd7.Checked) return rdoReadabilityd7.Text;
            else if (rdoReadabilityd8.Checked) return rdoReadabilityd8.Text;
            else return "";
        }

        /// <summary>
        /// Returns the literal "30", "40", "160" or "200", or the translated N/A.
        /// </summary>
        public string GetRange()
        {
            if (rdoRange1.Checked) return rdoRange1.Text;
            else if (rdoRange2.Checked) return rdoRange2.Text;
            else if (rdoRange3.Checked) return rdoRange3.Text;
            else if (rdoRange4.Checked) return rdoRange4.Text;
            else if (rdoRange5.Checked) return rdoRange5.Text;
            else return "";
        }

        /// <summary>
        /// Returns the translated On, Off or N/A caption.
        /// </summary>
        public string GetDeltaDisplay()
        {
            if (rdoDeltaDisplay1.Checked) return rdoDeltaDisplay1.Text;
            else if (rdoDeltaDisplay2.Checked) return rdoDeltaDisplay2.Text;
            else if (rdoDeltaDisplay3.Checked) return rdoDeltaDisplay3.Text;
            else return "";
        }

        /// <summary>
        /// Returns the combo text. This is either a height with the current separator, or the
        /// translated N/A or No when the family shows the group.
        /// </summary>
        public string GetShelfDraftShield()
        {
            return cboShelfDraftShield.Text;
        }

        /// <summary>
        /// Percentages are returned with their sign, for example "75%", which is the form the
        /// loaders compare with.
        /// </summary>
        public string GetDoorway()
        {
            if (rdoDoorway1.Checked) return rdoDoorway1.Text;
            else if (rdoDoorway2.Checked) return rdoDoorway2.Text;
            else if (rdoDoorway3.Checked) return rdoDoorway3.Text;
            else if (rdoDoorway4.Checked) return rdoDoorway4.Text;
            else if (rdoDoorway5.Checked) return rdoDoorway5.Text;
            else return "";
        }

        public string GetRepeatabilityAdapter()
        {
            // Buttons 1 to 5 carry only pictures and return tokens. Only N/A returns translated
            // text.
            if (rdoRepeatabilityAdapter1.Checked) return "StandardPic";
            else if (rdoRepeatabilityAdapter2.Checked) return "GoodPic";
            else if (rdoRepeatabilityAdapter3.Checked) return "BetterPic";
            else if (rdoRepeatabilityAdapter4.Checked) return "BestPic";
            else if (rdoRepeatabilityAdapter5.Checked) return "OffPic";
            else if (rdoRepeatabilityAdapter6.Checked) return rdoRepeatabilityAdapter6.Text;
            else return "";
        }

        /// <summary>
        /// Returns the raw tare text without the unit. Only UpdateReport adds the unit.
        /// </summary>
        public string GetTareWeight()
        {
            return txtTareWeight.Text;
        }

        /// <summary>
        /// retFlag records that some problem was found. Focus moves only for the first failing
        /// input, because each later check tests retFlag before it moves focus.
        /// </summary>
        bool DataValid()
        {
            double dummy = 0;
            double dummy2 = 0;
            bool retFlag = false;

            // Each failed check appends "- " and its translated message, followed by a blank line,
            // so the box lists the problems one under another.
            string dataErrorMessage = "";
            try
            {
                // Parsed with the current culture. An empty box throws FormatException and gives
                // the generic invalid data message.
                dummy = Convert.ToDouble(txtReferenceWeight.Text);
                // The reference weight is parsed first. If it fails, the tare is not parsed at all
                // and one generic message covers both boxes.
                dummy2 = Convert.ToDouble(txtTareWeight.Text);

                if (cboConfidence.Visible)
                {
                    // These values are parsed only to test their format; UpdateReport reads them
                    // again. They are checked only for the MW template, where the combos are
                    // visible.
                    Convert.ToInt16(cboConfidence.Text);
                    Convert.ToDouble(cboAccuracy.Text);
                }
            }
            catch (FormatException)
            {
                dataErrorMessage += "- " + getText("MSGBOX_INVALIDDATA_TEXT") + "\n\n";
                retFlag = true;
            }

            if (!retFlag)
            {
                // Capacity is checked only when both weights parsed. A tare above
                // Calculations.GetMaxCapacity() is rejected. For example, capacity 220 with tare
                // 250 gives the invalid tare message and puts focus on the tare box.
                if (dummy2 > Calculations.GetMaxCapacity())
                {
                    dataErrorMessage += "- " + getText("MSGBOX_INVALIDTARE_TEXT") + "\n\n";
                    if (!retFlag)
                    {
                        txtTareWeight.Focus();
                        txtTareWeight.SelectAll();
                    }
                    retFlag = true;
                }

                // Both limits are reported together. If tare and reference are both too large,
                // focus stays on the tare box because it failed first.
                if (dummy > Calculations.GetMaxCapacity())
                {
                    dataErrorMessage += "- " + getText("MSGBOX_INVALIDREFERENCE_TEXT") + "\n\n";
                    if (!retFlag)
                    {
                        txtReferenceWeight.Focus();
                        txtReferenceWeight.SelectAll();
                    }
                    retFlag = true;
                }
            }

            // If neither test type is checked, the message is shown and As Left is then
            // preselected. The next click can then pass this check.
            if (!radAsFound.Checked && !radAsLeft.Checked)
            {
                // The test type message is the last one added, so it gets no trailing blank line.
                dataErrorMessage += "- " + getText("MSGBOX_SELECTASFOUND_TEXT");
                if (!retFlag)
                    radAsFound.Focus();
                radAsLeft.Checked = true;
                retFlag = true;
            }
            // The box title is the translated invalid data header for every kind of problem.
            if (retFlag)
                MessageBox.Show(dataErrorMessage, getText("MSGBOX_INVALIDDATA_HEADER"));

            // Returns true when the input is valid. Every problem found is listed in one message
            // box.
            return !retFlag;
        }

        void PerformEdits(DataAccess.CertificateReport cr)
        {
        }

        /// <summary>
        /// Nothing is written to the report unless DataValid passes.
        /// </summary>
        private void lblNext_Click(object sender, EventArgs e)
        {
            // LblFlash runs before validation, so it is called on every click, valid or not.
            DataAccess.Utilities.LblFlash(lblNext, DataAccess.Utilities.ButtonType.NORMAL);

            if (!DataValid())
                return;

            if (DataAccess.Utilities.GetStatus() == "Edit")
                PerformEdits(DataAccess.Utilities.cr);

            // The test type is stored on the report and shared by all its runs.
            if (radAsLeft.Checked)
            {
                DataAccess.Utilities.cr.AsLeftTest=true;
            }
            else
            {
                DataAccess.Utilities.cr.AsLeftTest=false;
            }

            
            // DataValid has already parsed both weights with the same culture, and both combo
            // texts for the MW template, so UpdateReport receives input that has passed those
            // checks.
            UpdateReport(DataAccess.Utilities.cr);

            // The step is recorded only after the run data is written.
            DataAccess.Utilities.cr.timeStamp.AddStep("Device Settings", "Next");

            // Utils.GetFormattedScreenName formats the form's Name before it is handed to
            // AddTempData, after the run data and the step are recorded.
            DataAccess.Utilities.cr.AddTempData(Utils.GetFormattedScreenName(Name));
           

            // Set before hiding so the Closing handler does not ask. The caller then reads
            // DialogResult.OK.
            _cancelled = true;
            DialogResult = DialogResult.OK;
            this.Hide();
        }

        /// <summary>
        /// Builds a fresh entry for the current run from the form and stores it in the report array
        /// of the template's type. Returns false on a number that does not parse.
        /// </summary>
        public bool UpdateReport(DataAccess.CertificateReport cr)
        {
            // Only FormatException is caught here. Any other exception reaches the caller.
            try
            {
                //save attribute data to servicetask in report
                if(cr.ServiceEventReport != null && _serviceTaskIndex == - 1)
                {
                    DSMInterface.ServiceTask st = new DSMInterface.ServiceTask();
                    st.TaskName = "Test Step: Device Attribute Data Collection";
                    st.TimeStamp = System.DateTime.Now;
                    TimeSpan span = System.DateTime.Now - _serviceTaskStart;
                    // Elapsed time is stored as a DateTime counted from DateTime.MinValue. For
                    // example, 2 min 30 s on this screen becomes 00:02:30 on 1 January of year 1.
                    st.TimeSpan = new DateTime().Add(span);
                    // The task list is created on first use when the service event report has
                    // none.
                    if (cr.ServiceEventReport.ServiceTasks == null)
                        cr.ServiceEventReport.ServiceTasks = new System.Collections.Generic.List<DSMInterface.ServiceTask>();
                    cr.ServiceEventReport.ServiceTasks.Add(st);
                    // The index is the task's position in the list right after it was added.
                    _serviceTaskIndex = cr.ServiceEventReport.ServiceTasks.Count - 1;
                }

                int i;
                DataAccess.CertificateTemplate temp = DataAccess.CertificateTemplate.getCertificateTemplate(DataAccess.Utilities.GetTemplateID());
                if (temp.ReportName == "MW")
                {
                    DataAccess.CertificateReport.ReportMinWeigh MW = new DataAccess.CertificateReport.ReportMinWeigh();
                    MW.TestRun = StateMachine.GetTestRun();
                    // Parsed with the current culture, which matches the separator the combo items
                    // got at load. For example, "0,5" under a comma culture gives 0.5.
                    MW.AccuracyPercent = Convert.ToDouble(cboAccuracy.Text);
                    // The confidence level is kept as a double. "2" becomes 2.0, whose ToString
                    // gives "2" again when the combo is refilled.
                    MW.ConfidenceLevel = Convert.ToDouble(cboConfidence.Text);
                    // The combo text is also kept unchanged next to the numeric value.
                    MW.LocalizedConfidence = cboConfidence.Text;
                    // Stored as the combo text plus '%', for example "5%". ReloadBackData splits
                    // on '%' to refill the combo.
                    MW.LocalizedAccuracy = cboAccuracy.Text + "%";
                    // Weights are stored as value, space, unit, for example "12.5 g".
                    // ReloadBackData and LoadEditData split on the first space to get the number
                    // back. Both weights use the unit from lblUnit1.
                    MW.TareWeight = txtTareWeight.Text + " " + lblUnit1.Text;
                    MW.ReferenceWeight = txtReferenceWeight.Text + " " + lblUnit1.Text;
                    // The numeric copies hold the same weights as the text fields, without the
                    // unit.
                    MW.numericReferenceWeight = Convert.ToDouble(txtReferenceWeight.Text);
                    MW.numericTareWeight = Convert.ToDouble(txtTareWeight.Text);

                    // The settings come from the Get methods, so the stored strings are exactly
                    // the ones the loaders compare with when the run is shown again.
                    MW.AutoZero = GetAutozero();
                    MW.InnerDraftShield = GetInnerDraftShield();
                    MW.Waag = GetWeighingPan();
                    MW.StabilityDetector = GetStabilityDetector();
                    MW.VibrationAdapter = GetVibrationAdapter();
                    MW.WeighingProcessAdapter = GetWeighingProcessAdapter();
                    MW.RepeatabilityAdapter = GetRepeatabilityAdapter();
                    MW.IntegrationTime = GetIntegrationTime();
                    MW.WeighingMode = GetWeighingMode();
                    MW.ValueRelease = GetValueRelease();
                    MW.Environment = GetEnvironment();
                    MW.DeltaDisplay = GetDeltaDisplay();
                    MW.Doorway = GetDoorway();
                    MW.Readability = GetReadabilityAdapter();
                    MW.Readabilityd = GetReadabilityd();
                    MW.ReadabilityFine = GetReadabilityFine();
                    MW.Range = GetRange();
                    MW.ShelfDraftShield = GetShelfDraftShield();

                    // A new run (no status and not returning to stored data) or a resumed run
                    // saves into the first empty slot. It saves over the slot for this test run
                    // instead if that slot comes first. Array order decides which of the two
                    // happens.
                    if ((DataAccess.Utilities.GetStatus() == "" && !_back) || DataAccess.Utilities.GetStatus() == "Resume")
                    {
                        // For example, with slots [run 1, null, ...] and current run 2, the entry
                        // goes into index 1. With [run 1, run 2, null, ...] and run 2, it
                        // overwrites index 1.
                        for (i = 0; i < cr.MinWeighArray.Length; i++)
                        {
                            if (cr.MinWeighArray[i] == null)
                            {
                                cr.MinWeighArray[i] = new DataAccess.CertificateReport.ReportMinWeigh();
                                cr.MinWeighArray[i] = MW;
                                break;
                            }

                            if (cr.MinWeighArray[i].TestRun == StateMachine.GetTestRun())
                            {
                                cr.MinWeighArray[i] = MW;
                                break;
                            }
                        }
                    }
                    
                    // When returning to a run or editing, the stored entry for this test run is
                    // replaced. RemarksRepeat and isAborted are copied over from it first, because
                    // this screen does not collect them. _back is cleared once the entry is
                    // replaced.
                    if (_back || DataAccess.Utilities.GetStatus() == "Edit")
                    {
                        for (i = 0; i < cr.MinWeighArray.Length; i++)
                        {
                            if (cr.MinWeighArray[i].TestRun == StateMachine.GetTestRun())
                            {
                                MW.RemarksRepeat = cr.MinWeighArray[i].RemarksRepeat;
                                MW.isAborted = cr.MinWeighArray[i].isAborted;
                                cr.MinWeighArray[i] = MW;
                                // Once _back is cleared, a later Next with an empty status takes
                                // the first branch, which finds this run's slot and overwrites it.
                                _back = false;
                                break;
                            }
                        }
                    }
                }
                else
                {
                    // The USP entry gets only the weights and settings. No accuracy or confidence
                    // fields are set here.
                    DataAccess.CertificateReport.ReportUSP USP = new DataAccess.CertificateReport.ReportUSP();
                    USP.TestRun = StateMachine.GetTestRun();
                    USP.TareWeight = txtTareWeight.Text + " " + lblUnit1.Text;
                    USP.ReferenceWeight = txtReferenceWeight.Text + " " + lblUnit1.Text;
                    USP.numericReferenceWeight = Convert.ToDouble(txtReferenceWeight.Text);
                    USP.numericTareWeight = Convert.ToDouble(txtTareWeight.Text);

                    USP.AutoZero = GetAutozero();
                    USP.InnerDraftShield = GetInnerDraftShield();
                    USP.Waag = GetWeighingPan();
                   
                    USP.StabilityDetector = GetStabilityDetector();
                    USP.VibrationAdapter = GetVibrationAdapter();
                    USP.WeighingProcessAdapter = GetWeighingProcessAdapter();
                    USP.RepeatabilityAdapter = GetRepeatabilityAdapter();
                    USP.IntegrationTime = GetIntegrationTime();
                    USP.WeighingMode = GetWeighingMode();
                    USP.ValueRelease = GetValueRelease();
                    USP.Environment = GetEnvironment();
                    USP.DeltaDisplay = GetDeltaDisplay();
                    USP.Doorway = GetDoorway();
                    USP.Readability = GetReadabilityAdapter();
                    USP.Readabilityd = GetReadabilityd();
                    USP.ReadabilityFine = GetReadabilityFine();
                    USP.Range = GetRange();
                    USP.ShelfDraftShield = GetShelfDraftShield();

                    // Here a new or resumed run without stored data only fills the first empty
                    // slot. An existing entry for this run is replaced only by the branch below,
                    // when returning or editing.
                    if (!_back && (DataAccess.Utilities.GetStatus() == "" || DataAccess.Utilities.GetStatus() == "Resume"))
                    {
                        // For example, with slots [run 1, null, ...] the entry for run 2 goes into
                        // index 1.
                        for (i = 0; i < cr.USPArray.Length; i++)
                        {
                            if (cr.USPArray[i] == null)
                            {
                                cr.USPArray[i] = new DataAccess.CertificateReport.ReportUSP();
                                cr.USPArray[i] = USP;
                                break;
                            }
                        }
                    }

                    // As in the MinWeigh branch, the stored RemarksRepeat and isAborted are
                    // carried into the replacement entry for this run.
                    if (_back || DataAccess.Utilities.GetStatus() == "Edit")
                    {
                        for (i = 0; i < cr.USPArray.Length; i++)
                        {
                            if (cr.USPArray[i].TestRun == StateMachine.GetTestRun())
                            {
                                USP.RemarksRepeat = cr.USPArray[i].RemarksRepeat;
                                USP.isAborted = cr.USPArray[i].isAborted;
                                cr.USPArray[i] = USP;
                                _back = false;
                                break;
                            }
                        }
                    }
                }
            }
            catch (FormatException)
            {
                // All parsing happens before the array loops, so a parse failure leaves both
                // report arrays unchanged. Only the service task added above may remain.
                return false;
            }

            return true;
        }

        private void MinWeigh_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview lets the form see these keys before the focused control. Alt+C cancels,
            // Alt+Right goes next and F1 opens help.
            if (e.KeyCode == Keys.C && e.Alt)
                lblCancel_Click(sender, e);

            // Alt+Right runs the same validation and save as a click on Next.
            if (e.KeyCode == Keys.Right && e.Alt)
                lblNext_Click(sender, e);

            if (e.KeyCode == Keys.F1)
                btnHelp_Click(sender, e);
        }

        private void lblCancel_Click(object sender, EventArgs e)
        {
            // The flash and the position update happen before the question, so they run even when
            // the user answers No. An answer of No leaves the form shown, with _cancelled still
            // false and DialogResult unchanged.
            DataAccess.Utilities.LblFlash(lblCancel, DataAccess.Utilities.ButtonType.CANCEL);
            DataAccess.Utilities.UpdateScreenPosition(Top, Left);
            // The form is hidden rather than closed, so the caller can read DialogResult.Cancel.
            // The screen position is stored first for the next screen.
            if (MessageBox.Show(this, DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"),
                    MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                _cancelled = true;
                DialogResult = DialogResult.Cancel;
                this.Hide();
            }
            else return;
        }

        private void MinWeigh_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // _cancelled is false only when the window is closed other than by Next, Cancel or
            // recovery. Yes cancels the certificate and ends the process. No keeps the form open.
            if (!_cancelled)
            {
                DialogResult result = MessageBox.Show(DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // CancelCert must come first, because Environment.Exit ends the process and
                    // does not return.
                    DataAccess.Utilities.CancelCert();
                    Environment.Exit(0); 
                }
                else
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Reads the family named in cr.ModelFamily through FamiliesDAO, and uses its flags to show
        /// each setting group and preselect its N/A option. For vibration adapter and weighing mode
        /// it also picks between text and picture options by the exact family string.
        /// </summary>
        private void EnableSettings()
        {
            DataAccess.Families family = new DataAccess.Families();
            string strFamily = DataAccess.Utilities.cr.ModelFamily;
            family = DataAccess.DAO.FamiliesDAO.getFamily(strFamily);

            // Each group's visibility equals its family flag. A hidden group makes
            // GetStabilityDetector and GetVibrationAdapter return "", while the other Get methods
            // still return any checked button.
            grpASD.Visible = family.StabilityDetector;
            grpAutozero.Visible = family.AutoZero;
            grpDeltaDisplay.Visible = family.DeltaDisplay;
            grpDoorway.Visible = family.Doorway;
            grpEnvironment.Visible = family.Environment;
            grpInnerDraftShield.Visible = family.InnerDraftShield;
            grpIntegrationTime.Visible = family.IntegrationTime;
            grpRepeatability.Visible = family.RepeatabilityAdapter;
            grpReadability.Visible = family.Readability;
            grpReadabilityFine.Visible = family.ReadabilityFine;
            grpReadabilityd.Visible = family.Readabilityd;
            grpRange.Visible = family.Range;
            grpWaag.Visible = family.Waag;

            grpShelfDraftShield.Visible = family.ShelfDraftShield;
            grpValueRelease.Visible = family.ValueRelease;
            grpWeighingProcess.Visible = family.WeighingProcessAdapter;

            // When a family has a setting, its group is shown with N/A preselected. When it lacks
            // the setting, the group is hidden and setting Checked to false only clears that one
            // button.
            rdoStabilityDetector9.Checked = family.StabilityDetector;
            rdoAutozero3.Checked = family.AutoZero;
            rdoDeltaDisplay3.Checked = family.DeltaDisplay;
            rdoDoorway5.Checked = family.Doorway;
            rdoEnvironment6.Checked = family.Environment;
            rdoInnerDraftShield3.Checked = family.InnerDraftShield;
            rdoIntegrationTime4.Checked = family.IntegrationTime;
            rdoRepeatabilityAdapter6.Checked = family.RepeatabilityAdapter;
            rdoReadability5.Checked = family.Readability;
            rdoReadabilityFine5.Checked = family.ReadabilityFine;
            rdoReadabilityd8.Checked = family.Readabilityd;
            rdoRange5.Checked = family.Range;
            rdoWeighingPan3.Checked = family.Waag;

            // Only families with the shelf group get the extra entries. For other families the
            // combo holds the numeric heights alone.
            if (family.ShelfDraftShield)
            {
                // The translated N/A and No entries are put in front of the numeric heights, and
                // N/A is preselected. This happens only for families that show this group.
                cboShelfDraftShield.Items.Insert(0, getText("RDO_NA"));
                cboShelfDraftShield.Items.Insert(1, getText("RDO_NO"));
                cboShelfDraftShield.Text = getText("RDO_NA");
            }

            // Value release and weighing process adapter get the same N/A preselection as the
            // groups above.
            rdoValueRelease6.Checked = family.ValueRelease;
            rdoWeighingProcess6.Checked = family.WeighingProcessAdapter;

            // Vibration and weighing mode are kept out of the flag block above, because their
            // visible options also depend on the family string.
            if (family.VibrationAdapter)
            {
                grpVibration.Visible = true;
                // N/A is preselected before the family decides which set of adapter options is
                // visible.
                rdoVibrationAdapter6.Checked = true;

                // For this family string the text options Big, Medium and Small are shown. All
                // other families get the picture options 1 to 4 instead.
                if (strFamily == "HR/HG")
                {
                    rdoVibrationAdapter1.Visible = false;
                    rdoVibrationAdapter2.Visible = false;
                    rdoVibrationAdapter3.Visible = false;
                    rdoVibrationAdapter4.Visible = false;
                    rdoVibrationAdapter6.Visible = true;
                    rdoVibrationAdapter7.Visible = true;
                    rdoVibrationAdapter8.Visible = true;
                    rdoVibrationAdapter9.Visible = true;
                    
                    // These picture boxes are children of grpWeighingProcess, so this family
                    // choice also decides which pictures that group shows.
                    picVibrationAdapter1.Visible = false;
                    picVibrationAdapter2.Visible = false;
                    picVibrationAdapter3.Visible = false;
                    picVibrationAdapter4.Visible = false;
                    picVibrationAdapter5.Visible = false;
                }
                else
                {
                    rdoVibrationAdapter1.Visible = true;
                    rdoVibrationAdapter2.Visible = true;
                    rdoVibrationAdapter3.Visible = true;
                    rdoVibrationAdapter4.Visible = true;
                    rdoVibrationAdapter6.Visible = true;
                    rdoVibrationAdapter7.Visible = false;
                    rdoVibrationAdapter8.Visible = false;
                    rdoVibrationAdapter9.Visible = false;

                    picVibrationAdapter1.Visible = true;
                    picVibrationAdapter2.Visible = true;
                    picVibrationAdapter3.Visible = true;
                    picVibrationAdapter4.Visible = true;
                    picVibrationAdapter5.Visible = true;
                }
            }
            else grpVibration.Visible = false;

            // Weighing mode follows the same pattern as the vibration group, keyed on a different
            // family string.
            if (family.WeighingMode)
            {
                grpWeighingMode.Visible = true;
                // N/A is preselected before the family decides which set of mode options is
                // visible.
                rdoWeighingMode6.Checked = true;

                // For this family string only the picture options 7 to 9 and their images are
                // shown, plus N/A. All other families get the text modes 1 to 5.
                if (strFamily == "AL/PL/PL-S")
                {
                    rdoWeighingMode1.Visible = false;
                    rdoWeighingMode2.Visible = false;
                    rdoWeighingMode3.Visible = false;
                    rdoWeighingMode4.Visible = false;
                    rdoWeighingMode5.Visible = false;
                    rdoWeighingMode6.Visible = true;
                    rdoWeighingMode7.Visible = true;
                    rdoWeighingMode8.Visible = true;
                    rdoWeighingMode9.Visible = true;
                    // The three mode pictures are shown only together with the picture options 7
                    // to 9 they sit beside.
                    picWeighingMode1.Visible = true;
                    picWeighingMode2.Visible = true;
                    picWeighingMode3.Visible = true;
                }
                else
                {
                    rdoWeighingMode1.Visible = true;
                    rdoWeighingMode2.Visible = true;
                    rdoWeighingMode3.Visible = true;
                    rdoWeighingMode4.Visible = true;
                    rdoWeighingMode5.Visible = true;
                    rdoWeighingMode6.Visible = true;
                    rdoWeighingMode7.Visible = false;
                    rdoWeighingMode8.Visible = false;
                    rdoWeighingMode9.Visible = false;
                    picWeighingMode1.Visible = false;
                    picWeighingMode2.Visible = false;
                    picWeighingMode3.Visible = false;
                }
            }
            else grpWeighingMode.Visible = false;
        }

            private void cboAccuracy_KeyDown(object sender, KeyEventArgs e)
            {
             }
      

            /// <summary>
            /// Also reached by F1 through MinWeigh_KeyDown.
            /// </summary>
            private void btnHelp_Click(object sender, EventArgs e)
            {
                // Opens this screen's help page, keyed by report type, with the browser at the
                // fixed path.
                string helpFile =DataAccess.Utilities.GetHelpFile( DataAccess.Utilities.cr.ReportType, "CertDeviceSettings");

                System.Diagnostics.Process.Start("C:\\Program Files\\Internet Explorer\\iexplore.exe", helpFile);
            }

            private void grpWaag_Enter(object sender, EventArgs e)
            {

            }

            private void groupBox1_Enter(object sender, EventArgs e)
            {

            }


    }
}
