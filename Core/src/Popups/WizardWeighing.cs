/*
 * Runs a five-step modal wizard for choosing or creating a weighing model: manufacturer, model,
 * available configurations, new configuration, then review. Every step change goes through
 * ToggleTab, which first resets all menu labels and hides every panel, then shows one panel and
 * fills its read-only fields from the form's string fields. The Next handlers check the input,
 * store it in the public fields and pick the next step. The two flags _newConfigurationUsed and
 * _viewConfigurationUsed decide which menu entries are greyed and where Back leads. Finish and
 * Cancel hide the form rather than close it, so the caller can still read _model and the string
 * fields afterwards.
 */
using System;
using System.Collections.Generic;
using DataAccess;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;

namespace Core.Popups
{
    public partial class WizardWeighing : Form
    {
        #region Declarations

        /// <summary>
        /// Holds the search text for ContainsPartialName. List.FindAll takes a one-argument
        /// predicate, so each refresh method sets this field just before calling FindAll. Because
        /// the field is static, it is shared by every open instance of the wizard.
        /// </summary>
        static string _predicateSearch = "";
        /// <summary>
        /// Upper bound used when checking each visible capacity field in btnConfigurationNew_Click.
        /// Values below zero or above this bound are rejected with the invalid-capacities message.
        /// </summary>
        const int MAX_CAPACITY = 1000000000;
        /// <summary>
        /// Maps localization keys to display text. LoadStrings replaces it, and getText reads it.
        /// Because it is static, the table loaded by one wizard instance remains visible to later
        /// instances.
        /// </summary>
        private static Hashtable _stringHash = new Hashtable();

        /// <summary>
        /// The public string fields hold the wizard's results. The caller reads them after the form
        /// is hidden. _capacity, _d and _e carry the unit of measure as a suffix, for example "15 /
        /// 30 kg".
        /// </summary>
        public string _manufacturer = "";
        public string _modelName = "";
        public string _configuration = "";
        public string _capacity = "";
        public string _d = "";
        public string _e = "";
        public string _class = "";
        public string _unitOfMeasure = "";
        public string _rangeType = "";
        /// <summary>
        /// True when the Standard radio button was checked on the configuration step. It is copied
        /// to _model.standardConfiguration as well.
        /// </summary>
        public bool _configurationTypeStandard = false;
        /// <summary>
        /// Set only by btnCancel_Click. Cancel does not set DialogResult, so the caller needs this
        /// flag to tell cancel apart from Finish.
        /// </summary>
        public bool _cancelled = false;
        /// <summary>
        /// Set when the route runs through the create-configuration step. ClearTabs reads it to
        /// grey that menu entry, and btnReviewBack_Click reads it to choose the previous step.
        /// </summary>
        bool _newConfigurationUsed = false;
        /// <summary>
        /// Starts as true so the view-configurations menu entry is not greyed at first. It is
        /// cleared when a new model is typed, because such a model has no stored configurations.
        /// btnConfigurationBack_Click reads it to decide where Back leads.
        /// </summary>
        bool _viewConfigurationUsed = true;

        /// <summary>
        /// The model the caller receives. It is either loaded with GetDSMModel when an existing
        /// configuration is picked, or filled field by field in btnConfigurationNew_Click.
        /// </summary>
        public Model _model = null;
        /// <summary>
        /// An optional earlier device. When it is set, ToggleTab shows its values in the "previous
        /// values" label beneath the step menu.
        /// </summary>
        Device _oldDevice = null;

        // Used to show the correct menu options
        public bool _completedManufacturer = false;

        #endregion Declarations

        #region Constructors

        /// <summary>
        /// Builds only the controls. It does not load localized strings or choose a starting step,
        /// so every panel stays hidden until ToggleTab is called.
        /// </summary>
        public WizardWeighing()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the strings before DisplayStrings and ToggleTab, because both read their text
        /// through getText.
        /// </summary>
        public WizardWeighing(TabTypes tabType)
        {
            InitializeComponent();
            LoadStrings();
            DisplayStrings();
            ToggleTab(tabType);
        }

        public WizardWeighing(TabTypes tabType, Device oldDevice)
        {
            InitializeComponent();
            _oldDevice = oldDevice;
            LoadStrings();
            DisplayStrings();
            ToggleTab(tabType);
        }

        /// <summary>
        /// Pre-fills the manufacturer text and filters the list by it. The "use selected" option is
        /// checked only when the filter found at least one match, because RefreshManufacturerList
        /// disables that option when nothing matches.
        /// </summary>
        public WizardWeighing(TabTypes tabType, string manufacturer)
        {
            InitializeComponent();
            _manufacturer = manufacturer;
            txtManufacturer.Text = manufacturer;
            RefreshManufacturerList(manufacturer);
            rdoManufacturerSelected.Checked = rdoManufacturerSelected.Enabled;
            LoadStrings();
            DisplayStrings();
            ToggleTab(tabType);
        }

        public WizardWeighing(TabTypes tabType, string manufacturer, Device oldDevice)
        {
            InitializeComponent();
            _oldDevice = oldDevice;
            _manufacturer = manufacturer;
            txtManufacturer.Text = manufacturer;
            RefreshManufacturerList(manufacturer);
            rdoManufacturerSelected.Checked = rdoManufacturerSelected.Enabled;
            LoadStrings();
            DisplayStrings();
            ToggleTab(tabType);
        }

        /// <summary>
        /// Also pre-fills the model and loads the configuration grid, so the wizard can open
        /// directly on the available-configurations step. RefreshModelList filters by
        /// _manufacturer, so _manufacturer must be assigned before it is called.
        /// </summary>
        public WizardWeighing(TabTypes tabType, string manufacturer, string modelName)
        {
            InitializeComponent();
            _manufacturer = manufacturer;
            _modelName = modelName;
            txtManufacturer.Text = manufacturer;
            RefreshManufacturerList(manufacturer);
            rdoManufacturerSelected.Checked = rdoManufacturerSelected.Enabled;
            txtModel.Text = modelName;
            RefreshModelList(modelName);
            rdoModelSelected.Checked = rdoModelSelected.Enabled;
            RefreshConfigurationList(modelName, manufacturer);
            LoadStrings();
            DisplayStrings();
            ToggleTab(tabType);
        }

        public WizardWeighing(TabTypes tabType, string manufacturer, string modelName, Device oldDevice)
        {
            InitializeComponent();
            _oldDevice = oldDevice;
            _manufacturer = manufacturer;
            _modelName = modelName;
            txtManufacturer.Text = manufacturer;
            RefreshManufacturerList(manufacturer);
            rdoManufacturerSelected.Checked = rdoManufacturerSelected.Enabled;
            txtModel.Text = modelName;
            RefreshModelList(modelName);
            rdoModelSelected.Checked = rdoModelSelected.Enabled;
            RefreshConfigurationList(modelName, manufacturer);
            LoadStrings();
            DisplayStrings();
            ToggleTab(tabType);
        }

        #endregion Constructors

        #region Enumerators

        /// <summary>
        /// Each value selects one panel and one menu label in ToggleTab.
        /// </summary>
        public enum TabTypes
        {
            Manufacturer,
            Model,
            AvailableConfigurations,
            Configuration,
            Review
        }

        #endregion Enumerators

        #region Methods

        /// <summary>
        /// Starts with ClearTabs, so exactly one panel is visible and one menu entry is highlighted
        /// afterwards. The highlighted entry takes the form's back and fore colours, so it appears
        /// to merge into the content area. Every case except Manufacturer sets
        /// _completedManufacturer, which btnManufacturerNext_Click reads.
        /// </summary>
        private void ToggleTab(TabTypes tabType)
        {
            ClearTabs();

            switch (tabType)
            {
                case TabTypes.Manufacturer:
                    lblMenuManufacturer.BackColor = this.BackColor;
                    lblMenuManufacturer.Font = new Font(lblMenuManufacturer.Font, FontStyle.Bold);
                    lblMenuManufacturer.ForeColor = this.ForeColor;

                    pnlManufacturer.Visible = true;
                    lblHeaderText.Text = getText("LBL_INSTRUCTIONMANUFACTURER");

                    // Shows the earlier device's value for this step only when one was passed in.
                    // Otherwise the divider and the label stay hidden by ClearTabs.
                    if (_oldDevice != null)
                    {
                        lblPreviousValues.Text = getText("LBL_PREVIOUSVALUES") + " " + Environment.NewLine + getText("LBL_MANUFACTURER") + ": " + _oldDevice.Manufacturer;
                        lblDivider.Visible = true;
                        lblPreviousValues.Visible = true;
                    }
                    break;

                case TabTypes.Model:
                    // Set manufacturer text fields
                    _completedManufacturer = true;
                    // The read-only manufacturer box on this step mirrors the value chosen on the
                    // previous step.
                    txtModelManufacturer.Text = _manufacturer;

                    lblMenuModel.BackColor = this.BackColor;
                    lblMenuModel.Font = new Font(lblMenuModel.Font, FontStyle.Bold);
                    lblMenuModel.ForeColor = this.ForeColor;

                    pnlModel.Visible = true;
                    lblHeaderText.Text = getText("LBL_INSTRUCTIONMODEL");

                    if (_oldDevice != null)
                    {
                        lblPreviousValues.Text = getText("LBL_PREVIOUSVALUES") + " " + Environment.NewLine + getText("LBL_MODEL") + ": " + _oldDevice.ModelName;
                        lblDivider.Visible = true;
                        lblPreviousValues.Visible = true;
                    }

                    break;

                case TabTypes.AvailableConfigurations:
                    // Set manufacturer text fields
                    _completedManufacturer = true;
                    txtViewModel.Text = _modelName;
                    txtViewManufacturer.Text = _manufacturer;

                    lblMenuViewConfigurations.BackColor = this.BackColor;
                    // The new font is built from lblMenuModel's font, not from this label's own
                    // font. ClearTabs has just reset both to the same regular font, so the bold
                    // result is the same.
                    lblMenuViewConfigurations.Font = new Font(lblMenuModel.Font, FontStyle.Bold);
                    lblMenuViewConfigurations.ForeColor = this.ForeColor;

                    pnlViewConfigurations.Visible = true;
                    lblHeaderText.Text = getText("LBL_INSTRUCTIONVIEWCONFIGUARTION");

                    if (_oldDevice != null)
                    {
                        // Joins the set values with " / " and skips null ranges. For example,
                        // capacities 15 and 30 with ranges 3 and 4 null give "15 / 30". The first
                        // capacity and first d value are appended without a null check.
                        string capacityString = _oldDevice.Capacity1Old.ToString() + ((_oldDevice.Capacity2Old == null) ? "" : " / " + _oldDevice.Capacity2Old.ToString()) +
                            ((_oldDevice.Capacity3Old == null) ? "" : " / " + _oldDevice.Capacity3Old.ToString()) + ((_oldDevice.Capacity4Old == null) ? "" : " / " + _oldDevice.Capacity4Old.ToString());

                        string dValuesString = _oldDevice.D1Old.ToString() + ((_oldDevice.D2Old == null) ? "" : " / " + _oldDevice.D2Old.ToString()) +
                            ((_oldDevice.D3Old == null) ? "" : " / " + _oldDevice.D3Old.ToString()) + ((_oldDevice.D4Old == null) ? "" : " / " + _oldDevice.D4Old.ToString());

                        // Unlike capacity and d, the first E value is checked for null too, so a
                        // device with no E values produces an empty string.
                        string evaluesString = ((_oldDevice.E1 == null) ? "" : _oldDevice.E1.ToString()) + ((_oldDevice.E2 == null) ? "" : " / " + _oldDevice.E2.ToString()) +
                            ((_oldDevice.E3 == null) ? "" : " / " + _oldDevice.E3.ToString()) + ((_oldDevice.E4 == null) ? "" : " / " + _oldDevice.E4.ToString());

                        lblPreviousValues.Text = getText("LBL_PREVIOUSVALUES") + "\n" + getText("LBL_CAPACITIES") + ": " + capacityString +
                            "\nD(s): " + dValuesString + "\nE(s): " + evaluesString + "\n" + getText("LBL_UNITOFMEASURE") + ": " +
                            _oldDevice.UnitOfMeasure + "\n" + getText("LBL_CLASS") + ": " + _oldDevice.Class;
                        lblDivider.Visible = true;
                        lblPreviousValues.Visible = true;
                    }
                    break;

                case TabTypes.Configuration:
                    // Set manufacturer text fields
                    _completedManufacturer = true;

                    lblMenuConfiguration.BackColor = this.BackColor;
                    lblMenuConfiguration.Font = new Font(lblMenuConfiguration.Font, FontStyle.Bold);
                    lblMenuConfiguration.ForeColor = this.ForeColor;

                    pnlConfiguration.Visible = true;
                    lblHeaderText.Text = getText("LBL_INSTRUCTIONCREATECONFIGURATION");

                    if (_oldDevice != null)
                    {
                        // Builds the same previous-values summary as the available-configurations
                        // step, so both steps show identical text for the same device.
                        string capacityString = _oldDevice.Capacity1Old.ToString() + ((_oldDevice.Capacity2Old == null) ? "" : " / " + _oldDevice.Capacity2Old.ToString()) +
                            ((_oldDevice.Capacity3Old == null) ? "" : " / " + _oldDevice.Capacity3Old.ToString()) + ((_oldDevice.Capacity4Old == null) ? "" : " / " + _oldDevice.Capacity4Old.ToString());

                        string dValuesString = _oldDevice.D1Old.ToString() + ((_oldDevice.D2Old == null) ? "" : " / " + _oldDevice.D2Old.ToString()) +
                            ((_oldDevice.D3Old == null) ? "" : " / " + _oldDevice.D3Old.ToString()) + ((_oldDevice.D4Old == null) ? "" : " / " + _oldDevice.D4Old.ToString());

                        string evaluesString = ((_oldDevice.E1 == null) ? "" : _oldDevice.E1.ToString()) + ((_oldDevice.E2 == null) ? "" : " / " + _oldDevice.E2.ToString()) +
                            ((_oldDevice.E3 == null) ? "" : " / " + _oldDevice.E3.ToString()) + ((_oldDevice.E4 == null) ? "" : " / " + _oldDevice.E4.ToString());

                        lblPreviousValues.Text = getText("LBL_PREVIOUSVALUES") + "\n" + getText("LBL_CAPACITIES") + ": " + capacityString +
                            "\nD(s): " + dValuesString + "\nE(s): " + evaluesString + "\n" + getText("LBL_UNITOFMEASURE") + ": " +
                            _oldDevice.UnitOfMeasure + "\n" + getText("LBL_CLASS") + ": " + _oldDevice.Class;
                        lblDivider.Visible = true;
                        lblPreviousValues.Visible = true;
                    }
                    break;

                // The review fields are filled from the string fields stored by btnViewNext_Click
                // or btnConfigurationNew_Click. Whichever of those ran last decides what is shown.
                case TabTypes.Review:
                    // Set manufacturer text fields
                    _completedManufacturer = true;
                    txtReviewModel.Text = _modelName;
                    txtReviewManufacturer.Text = _manufacturer;
                    txtReviewCapacity.Text = _capacity;
                    txtReviewDValue.Text = _d;
                    txtReviewEValue.Text = _e;
                    txtReviewClass.Text = _class;

                    lblMenuReview.BackColor = this.BackColor;
                    lblMenuReview.Font = new Font(lblMenuReview.Font, FontStyle.Bold);
                    lblMenuReview.ForeColor = this.ForeColor;

                    pnlReview.Visible = true;
                    lblHeaderText.Text = getText("LBL_REVIEWINFO");
                    break;
            }
        }

        /// <summary>
        /// Resets every menu label to the menu strip's colour in regular white type. The
        /// view-configurations and create-configuration entries turn dim grey when their flag is
        /// false. Each label's font is rebuilt from lblMenuManufacturer's font once that font has
        /// been reset.
        /// </summary>
        private void ClearTabs()
        {
            lblMenuManufacturer.BackColor = lblMenu.BackColor;
            lblMenuManufacturer.Font = new Font(lblMenuManufacturer.Font, FontStyle.Regular);
            lblMenuManufacturer.ForeColor = Color.White;

            lblMenuModel.BackColor = lblMenu.BackColor;
            lblMenuModel.Font = new Font(lblMenuManufacturer.Font, FontStyle.Regular);
            lblMenuModel.ForeColor = Color.White;

            lblMenuViewConfigurations.BackColor = lblMenu.BackColor;
            lblMenuViewConfigurations.Font = new Font(lblMenuManufacturer.Font, FontStyle.Regular);
            lblMenuViewConfigurations.ForeColor = ((_viewConfigurationUsed) ? Color.White : Color.DimGray);

            lblMenuConfiguration.BackColor = lblMenu.BackColor;
            lblMenuConfiguration.Font = new Font(lblMenuManufacturer.Font, FontStyle.Regular);
            lblMenuConfiguration.ForeColor = ((_newConfigurationUsed) ? Color.White : Color.DimGray);

            lblMenuReview.BackColor = lblMenu.BackColor;
            lblMenuReview.Font = new Font(lblMenuManufacturer.Font, FontStyle.Regular);
            lblMenuReview.ForeColor = Color.White;

            // Hides all five panels and the previous-values area. ToggleTab then turns on only
            // what the chosen step needs.
            pnlManufacturer.Visible = false;
            pnlModel.Visible = false;
            pnlViewConfigurations.Visible = false;
            pnlConfiguration.Visible = false;
            pnlReview.Visible = false;

            lblDivider.Visible = false;
            lblPreviousValues.Visible = false;
        }

        /// <summary>
        /// Wired to the manufacturer text box's TextChanged event, so the list filters itself on
        /// every keystroke.
        /// </summary>
        private void RefreshManufacturer(object sender, EventArgs e)
        {
            RefreshManufacturerList(txtManufacturer.Text);
        }

        private void RefreshModel(object sender, EventArgs e)
        {
            RefreshModelList(txtModel.Text);
        }

        /// <summary>
        /// Filters all manufacturers by the typed text using ContainsPartialName. With no match, it
        /// unbinds the list, shows a single placeholder item and disables the list. It also
        /// unchecks and disables the "use selected" option, so that option can never point at the
        /// placeholder.
        /// </summary>
        private void RefreshManufacturerList(string partialManufacturerName)
        {
            _predicateSearch = partialManufacturerName;
            List<string> manufacturers = Manufacturer.getAllManufacturer().FindAll(ContainsPartialName);
            if (manufacturers.Count == 0)
            {
                // DataSource must be cleared before Items can be changed directly. A bound list
                // box does not allow changes to its Items collection.
                lstExistingManufacturers.DataSource = null;
                lstExistingManufacturers.Items.Clear();
                lstExistingManufacturers.Items.Add("< " + getText("TEXT_NOMANUFACTURERS") + " >");
                lstExistingManufacturers.Enabled = false;
                rdoManufacturerSelected.Checked = false;
                rdoManufacturerSelected.Enabled = false;
            }
            else
            {
                lstExistingManufacturers.DataSource = manufacturers;
                lstExistingManufacturers.Enabled = true;
                rdoManufacturerSelected.Enabled = true;
            }
        }

        /// <summary>
        /// Works like RefreshManufacturerList, but only over weighing models of the current
        /// _manufacturer. That field must be updated before this method is called, or the list
        /// shows the old manufacturer's models.
        /// </summary>
        private void RefreshModelList(string partialModelName)
        {
            _predicateSearch = partialModelName;
            List<string> models = Model.GetModeListByModelType("Weighing", _manufacturer).FindAll(ContainsPartialName);
            if (models.Count == 0)
            {
                lstExistingModels.DataSource = null;
                lstExistingModels.Items.Clear();
                lstExistingModels.Items.Add("< " + getText("TEXT_NOMODELS") + " >");
                lstExistingModels.Enabled = false;
                rdoModelSelected.Enabled = false;
                rdoModelSelected.Checked = false;
            }
            else
            {
                lstExistingModels.DataSource = models;
                lstExistingModels.Enabled = true;
                rdoModelSelected.Enabled = true;
            }
        }

        /// <summary>
        /// Clears the grid and adds one row per stored configuration of the given manufacturer and
        /// model. The first cell of each row is an unchecked box. A null result from GetModels
        /// leaves the grid empty.
        /// </summary>
        private void RefreshConfigurationList(string modelName, string manufacturer)
        {
            grdConfigurations.DataSource = null;
            grdConfigurations.Rows.Clear();
            List<Model> models = Model.GetModels(manufacturer, modelName);
            if (models != null)
            {
                for (int count = 0; count < models.Count; count++)
                {
                    // For example, capacities 15 and 30 with Capacity3 and Capacity4 null give "15
                    // / 30". The d values are joined the same way.
                    string capacityString = models[count].Capacity1.ToString() + ((models[count].Capacity2 == null) ? "" : " / " + models[count].Capacity2.ToString()) +
                        ((models[count].Capacity3 == null) ? "" : " / " + models[count].Capacity3.ToString()) + ((models[count].Capacity4 == null) ? "" : " / " + models[count].Capacity4.ToString());

                    string dValuesString = models[count].d1.ToString() + ((models[count].d2 == null) ? "" : " / " + models[count].d2.ToString()) +
                        ((models[count].d3 == null) ? "" : " / " + models[count].d3.ToString()) + ((models[count].d4 == null) ? "" : " / " + models[count].d4.ToString());

                    grdConfigurations.Rows.Add(false, models[count].ConfigurationName, capacityString, dValuesString, models[count].UnitOfMeasure);
                }
            }
        }

        /// <summary>
        /// Matches ignore case, spaces, hyphens, slashes, backslashes and underscores on both
        /// sides. For example, the entry "Ab-C d" becomes "ABCD" and the search "b c" becomes "BC",
        /// which it contains. An empty search matches every entry.
        /// </summary>
        static bool ContainsPartialName(string s)
        {
            s = s.ToUpper().Trim().Replace(" ", "").Replace("-", "").Replace("\\", "").Replace("/", "").Replace("_", "");
            return (s.Contains(_predicateSearch.ToUpper().Trim().Replace(" ", "").Replace("-", "").Replace("\\", "").Replace("/", "").Replace("_", "")));
        }

        #endregion Methods

        #region Events

        /// <summary>
        /// Moves each panel from its designer position to a fixed spot beside the menu, then fills
        /// the unit and class drop-downs.
        /// </summary>
        private void WizardWeighing_Load(object sender, EventArgs e)
        {
            pnlManufacturer.Left = 284;
            pnlManufacturer.Top = 95;
            pnlModel.Left = 338;
            pnlModel.Top = 95;
            pnlViewConfigurations.Left = 218;
            pnlViewConfigurations.Top = 95;
            pnlConfiguration.Left = 214;
            pnlConfiguration.Top = 95;
            pnlReview.Left = 226;
            pnlReview.Top = 88;

            UoM[] unitsOfMeasure = UoM.getAllUoM();
            for (int count = 0; count < unitsOfMeasure.Length; count++)
            {
                // The unit named "t" is shown as "t (non-Metric)". btnConfigurationNew_Click
                // strips that suffix again before storing the unit.
                if (unitsOfMeasure[count].UoMName == "t")
                    unitsOfMeasure[count].UoMName = "t (non-Metric)";
                cboUnitOfMeasure.Items.Add(unitsOfMeasure[count].UoMName);
            }

            ScaleClass[] scaleClasses = ScaleClass.getAllScaleClass();
            for (int count = 0; count < scaleClasses.Length; count++)
                cboClass.Items.Add(scaleClasses[count].ClassName);

            // The lists are filled here only if a constructor has not already filled them, so
            // pre-filled filters survive the Load event.
            if (lstExistingManufacturers.Items.Count == 0)
                RefreshManufacturerList("");
            if (lstExistingModels.Items.Count == 0)
                RefreshModelList("");
        }

        private void btnModelBack_Click(object sender, EventArgs e)
        {
            // Back to manufacturer
            ToggleTab(TabTypes.Manufacturer);
        }

        /// <summary>
        /// Makes the check-box column act like a single choice by unchecking every other row.
        /// CommitEdit pushes the pending check-box edit into the cell, so the value read next
        /// reflects this click. Checking a row also selects "use selected configuration".
        /// </summary>
        private void grdConfigurations_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            for (int count = 0; count < grdConfigurations.Rows.Count; count++)
            {
                if (count != e.RowIndex)
                {
                    grdConfigurations[0, count].Value = false;
                }
            }
            grdConfigurations.CommitEdit(DataGridViewDataErrorContexts.Commit);

            if ((bool)grdConfigurations[0, e.RowIndex].Value) // actually checkbox value
            {
                rdoViewSelected.Checked = true;
            }
        }

        private void btnViewBack_Click(object sender, EventArgs e)
        {
            // back to model
            ToggleTab(TabTypes.Model);
        }

        /// <summary>
        /// Reads the range count from the digit just before the closing parenthesis of the chosen
        /// item. For example, "Dual Range (2)" has length 14, so Substring(12, 1) gives "2". Rows 2
        /// to 4 are then shown only when the count exceeds 1, 2 or 3. btnConfigurationNew_Click
        /// relies on this visibility to decide which rows to check and store.
        /// </summary>
        private void ddlRanges_SelectedIndexChanged(object sender, EventArgs e)
        {
            int numberRanges = Convert.ToInt32(ddlRanges.Text.Trim().Substring(ddlRanges.Text.Length - 2, 1));

            lblCapacity2.Visible = numberRanges > 1;
            txtCapacity2.Visible = numberRanges > 1;
            lblD2.Visible = numberRanges > 1;
            txtD2.Visible = numberRanges > 1;
            lblE2.Visible = numberRanges > 1;
            txtE2.Visible = numberRanges > 1;

            lblCapacity3.Visible = numberRanges > 2;
            txtCapacity3.Visible = numberRanges > 2;
            lblD3.Visible = numberRanges > 2;
            txtD3.Visible = numberRanges > 2;
            lblE3.Visible = numberRanges > 2;
            txtE3.Visible = numberRanges > 2;

            lblCapacity4.Visible = numberRanges > 3;
            txtCapacity4.Visible = numberRanges > 3;
            lblD4.Visible = numberRanges > 3;
            txtD4.Visible = numberRanges > 3;
            lblE4.Visible = numberRanges > 3;
            txtE4.Visible = numberRanges > 3;
        }

        /// <summary>
        /// A new model typed by the user has no stored configurations, so Back skips the view step
        /// and returns to the model step.
        /// </summary>
        private void btnConfigurationBack_Click(object sender, EventArgs e)
        {
            // back to view available configurations or model
            if (_viewConfigurationUsed)
            {
                ToggleTab(TabTypes.AvailableConfigurations);
            }
            else
            {
                ToggleTab(TabTypes.Model);
            }
        }

        /// <summary>
        /// Non-numeric text, including an empty E field, is returned unchanged. Numeric text is
        /// parsed as a double and reformatted by Utilities.ConvertScientific.
        /// </summary>
        private string RemoveTrailingZeroes(string s)
        {
            if (!Utilities.IsNumeric(s))
                return s;
            else
                return Utilities.ConvertScientific(Convert.ToDouble(s));
        }

        /// <summary>
        /// Runs the checks in a fixed order and shows one message for the first failure. Each
        /// numeric check tests IsNumeric before calling Convert, and the blocks are ordered the
        /// same way: later blocks convert values without testing them, because earlier blocks have
        /// already passed. Only visible rows are checked. When every check passes, the method
        /// stores the display strings and fills _model, then moves to review.
        /// </summary>
        private void btnConfigurationNew_Click(object sender, EventArgs e)
        {
            // An empty Text means nothing has been picked yet from the drop-down list.
            if (ddlRanges.Text == "")
            {
                MessageBox.Show(getText("MSGBOX_SELECTRANGE_TEXT"), getText("MSGBOX_INVALIDDATA_HEADER"));
            }
            else if (cboUnitOfMeasure.Text == "")
            {
                MessageBox.Show(getText("MSGBOX_SELECTUNIT_TEXT"), getText("MSGBOX_INVALIDDATA_HEADER"));
            }
            else if( rdoCustom.Checked == false && rdoStandard.Checked == false)
            {
                // One of the two configuration-type options must be checked.
                MessageBox.Show(getText("MSGBOX_SELECTCONFIGURATION_TEXT"), getText("MSGBOX_INVALIDDATA_HEADER"));
            }
            else if (Utilities.IsNumeric(txtCapacity1.Text) == false ||
                (txtCapacity2.Visible == true && Utilities.IsNumeric(txtCapacity2.Text) == false) ||
                (txtCapacity3.Visible == true && Utilities.IsNumeric(txtCapacity3.Text) == false) ||
                (txtCapacity4.Visible == true && Utilities.IsNumeric(txtCapacity4.Text) == false))
            {
                // Capacity 1 is always required. Capacities 2 to 4 are required only when
                // ddlRanges has made their rows visible.
                MessageBox.Show(getText("MSGBOX_INVALIDCAPACITIES_TEXT"), getText("MSGBOX_INVALIDDATA_HEADER"));
            }
            else if (Convert.ToDouble(txtCapacity1.Text) < 0 || Convert.ToDouble(txtCapacity1.Text) > MAX_CAPACITY ||
                (txtCapacity2.Visible == true && (Convert.ToDouble(txtCapacity2.Text) < 0 || Convert.ToDouble(txtCapacity2.Text) > MAX_CAPACITY)) ||
                (txtCapacity3.Visible == true && (Convert.ToDouble(txtCapacity3.Text) < 0 || Convert.ToDouble(txtCapacity3.Text) > MAX_CAPACITY)) ||
                (txtCapacity4.Visible == true && (Convert.ToDouble(txtCapacity4.Text) < 0 || Convert.ToDouble(txtCapacity4.Text) > MAX_CAPACITY)))
            {
                // Reached only with numeric capacities. For example, 1500000000 is rejected
                // because it exceeds MAX_CAPACITY.
                MessageBox.Show(getText("MSGBOX_INVALIDCAPACITIES_TEXT"), getText("MSGBOX_INVALIDDATA_HEADER"));
            }
            else if (Utilities.IsNumeric(txtD1.Text) == false || Convert.ToDouble(txtD1.Text) < 0 ||
                (txtD2.Visible == true && (Utilities.IsNumeric(txtD2.Text) == false || Convert.ToDouble(txtD2.Text) < 0)) ||
                (txtD3.Visible == true && (Utilities.IsNumeric(txtD3.Text) == false || Convert.ToDouble(txtD3.Text) < 0)) ||
                (txtD4.Visible == true && (Utilities.IsNumeric(txtD4.Text) == false || Convert.ToDouble(txtD4.Text) < 0)))
            {
                // The d values must be numeric and not negative. Zero passes this check.
                MessageBox.Show(getText("MSGBOX_INVALIDD_TEXT"), getText("MSGBOX_INVALIDDATA_HEADER"));
            }
            else if ((txtE1.Text != "" && (Utilities.IsNumeric(txtE1.Text) == false || Convert.ToDouble(txtE1.Text) < 0)) ||
                (txtE2.Visible == true && (txtE2.Text != "" && (Utilities.IsNumeric(txtE2.Text) == false || Convert.ToDouble(txtE2.Text) < 0))) ||
                (txtE3.Visible == true && (txtE3.Text != "" && (Utilities.IsNumeric(txtE3.Text) == false || Convert.ToDouble(txtE3.Text) < 0))) ||
                (txtE4.Visible == true && (txtE4.Text != "" && (Utilities.IsNumeric(txtE4.Text) == false || Convert.ToDouble(txtE4.Text) < 0))))
            {
                // E values are optional, but a non-blank E must be numeric and not negative.
                MessageBox.Show(getText("MSGBOX_INVALIDE_TEXT"), getText("MSGBOX_INVALIDDATA_HEADER"));
            }
            else if ((Utilities.IsNumeric(txtE1.Text) && Utilities.IsNumeric(txtE2.Text) && txtE2.Visible == true)
                && (Convert.ToDecimal(txtE2.Text) < Convert.ToDecimal(txtE1.Text)))
            {
                // Each E value must not be smaller than the one before it. For example, e1 = 2 and
                // e2 = 1 is rejected. The pair is compared only when both values are numeric.
                MessageBox.Show(getText("MSGBOX_INVALIDE_TEXT"), getText("MSGBOX_INVALIDDATA_HEADER"));
                return;
            }
            else if ((Utilities.IsNumeric(txtE2.Text) && Utilities.IsNumeric(txtE3.Text) && txtE3.Visible == true)
                && (Convert.ToDecimal(txtE3.Text) < Convert.ToDecimal(txtE2.Text)))
            {
                MessageBox.Show(getText("MSGBOX_INVALIDE_TEXT"), getText("MSGBOX_INVALIDDATA_HEADER"));
                return;
            }
            else if ((Utilities.IsNumeric(txtE3.Text) && Utilities.IsNumeric(txtE4.Text) && txtE4.Visible == true)
                && (Convert.ToDecimal(txtE4.Text) < Convert.ToDecimal(txtE3.Text)))
            {
                MessageBox.Show(getText("MSGBOX_INVALIDE_TEXT"), getText("MSGBOX_INVALIDDATA_HEADER"));
                return;
            }
            else if ((txtCapacity2.Visible == true && Convert.ToDecimal(txtCapacity2.Text) < Convert.ToDecimal(txtCapacity1.Text)) ||
                (txtCapacity3.Visible == true && Convert.ToDecimal(txtCapacity3.Text) < Convert.ToDecimal(txtCapacity2.Text)) ||
                (txtCapacity4.Visible == true && Convert.ToDecimal(txtCapacity4.Text) < Convert.ToDecimal(txtCapacity3.Text)) ||
                (txtD2.Visible == true && Convert.ToDecimal(txtD2.Text) < Convert.ToDecimal(txtD1.Text)) ||
                (txtD3.Visible == true && Convert.ToDecimal(txtD3.Text) < Convert.ToDecimal(txtD2.Text)) ||
                (txtD4.Visible == true && Convert.ToDecimal(txtD4.Text) < Convert.ToDecimal(txtD3.Text)))
            {
                // Capacities and d values must not decrease from one range to the next. For
                // example, capacity 1 = 30 and capacity 2 = 15 is rejected, while equal neighbours
                // pass.
                MessageBox.Show(getText("MSGBOX_VALUEORDER_TEXT"), getText("MSGBOX_INVALIDDATA_HEADER"));
            }
            else
            {
                // Get strings to store
                _capacity = RemoveTrailingZeroes(txtCapacity1.Text) + (txtCapacity2.Visible ? " / " + RemoveTrailingZeroes(txtCapacity2.Text) : "") +
                    (txtCapacity3.Visible ? " / " + RemoveTrailingZeroes(txtCapacity3.Text) : "") +
                    (txtCapacity4.Visible ? " / " + RemoveTrailingZeroes(txtCapacity4.Text) : "") +
                    " " + cboUnitOfMeasure.Text;
                // Joins the visible d values with " / " and appends the unit, the same way
                // _capacity is built just above. For example, d values 0.005 and 0.01 in kg become
                // "0.005 / 0.01 kg" after formatting.
                _d = RemoveTrailingZeroes(txtD1.Text) + (txtD2.Visible ? " / " + RemoveTrailingZeroes(txtD2.Text) : "") +
                    (txtD3.Visible ? " / " + RemoveTrailingZeroes(txtD3.Text) : "") +
                    (txtD4.Visible ? " / " + RemoveTrailingZeroes(txtD4.Text) : "") +
                    " " + cboUnitOfMeasure.Text;
                // The unit is appended only when e1 has text, so a configuration with no E values
                // stores an empty _e.
                _e = RemoveTrailingZeroes(txtE1.Text) + (txtE2.Visible ? " / " + RemoveTrailingZeroes(txtE2.Text) : "") +
                    (txtE3.Visible ? " / " + RemoveTrailingZeroes(txtE3.Text) : "") +
                    (txtE4.Visible ? " / " + RemoveTrailingZeroes(txtE4.Text) : "") +
                    (txtE1.Text == "" ? "" : " " + cboUnitOfMeasure.Text);
                _configurationTypeStandard = rdoStandard.Checked;
                _class = cboClass.Text;
                // Removes the " (non-Metric)" suffix that WizardWeighing_Load added, so the stored
                // unit is the plain name again, "t".
                _unitOfMeasure = (cboUnitOfMeasure.Text.Contains("non-Metric")) ? cboUnitOfMeasure.Text.Replace(" (non-Metric)", "") : cboUnitOfMeasure.Text;
                _rangeType = ddlRanges.Text;
                
                // Format Configuration String: "2.2 x 1 (2.2 x 5) (22 x 5)"
                _configuration = RemoveTrailingZeroes(txtCapacity1.Text).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + " x " + RemoveTrailingZeroes(txtD1.Text).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".");
                // A single range gives "capacity x d", for example "15 x 0.005". With two or more
                // ranges, each range is wrapped in parentheses, for example "(15 x 0.005) (30 x
                // 0.01)". In every part, the current culture's decimal separator is replaced with
                // a period, so a comma-formatted value still reads with a dot.
                if (txtCapacity2.Visible == true)
                {
                    _configuration = "(" + _configuration + ") (" + RemoveTrailingZeroes(txtCapacity2.Text).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + " x " + RemoveTrailingZeroes(txtD2.Text).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ")" +
                        ((txtCapacity3.Visible == true) ? (" (" + RemoveTrailingZeroes(txtCapacity3.Text).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + " x " +
                        RemoveTrailingZeroes(txtD3.Text).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ")") : "") +
                        ((txtCapacity4.Visible == true) ? (" (" + RemoveTrailingZeroes(txtCapacity4.Text).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + " x " +
                        RemoveTrailingZeroes(txtD4.Text).Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator, ".") + ")") : "");
                }

                // The unit comes last. For example, "(15 x 0.005) (30 x 0.01) kg".
                _configuration = _configuration + " " + _unitOfMeasure;

                // Create Model
                List<Model> models = Model.GetModels(_manufacturer, _modelName);

                // When the manufacturer and model already exist, their first stored model object
                // is reused and every field is overwritten below. Otherwise a new object is
                // created.
                if (models == null)
                {
                    _model = new Model();
                }
                else
                {
                    _model = models[0];
                }

                _model.ConfigurationName = _configuration;
                // Hidden rows become null decimals. With two ranges, Capacity3 and Capacity4 are
                // therefore null, which matches how RefreshConfigurationList and ToggleTab skip
                // null ranges.
                _model.Capacity1 = Convert.ToDecimal(txtCapacity1.Text);
                _model.Capacity2 = ((!txtCapacity2.Visible) ? new decimal?() : Convert.ToDecimal(txtCapacity2.Text));
                _model.Capacity3 = ((!txtCapacity3.Visible) ? new decimal?() : Convert.ToDecimal(txtCapacity3.Text));
                _model.Capacity4 = ((!txtCapacity4.Visible) ? new decimal?() : Convert.ToDecimal(txtCapacity4.Text));
                _model.d1 = Convert.ToDecimal(txtD1.Text);
                _model.d2 = ((!txtD2.Visible) ? new decimal?() : Convert.ToDecimal(txtD2.Text));
                _model.d3 = ((!txtD3.Visible) ? new decimal?() : Convert.ToDecimal(txtD3.Text));
                _model.d4 = ((!txtD4.Visible) ? new decimal?() : Convert.ToDecimal(txtD4.Text));
                // The E values are taken whenever the text is numeric and the row is visible.
                _model.e1 = ((!Utilities.IsNumeric(txtE1.Text)) ? new decimal?() : Convert.ToDecimal(txtE1.Text));
                // E values 2 to 4 also need their row to be visible, so values left in a hidden
                // row are not stored.
                _model.e2 = ((!txtE2.Visible || !Utilities.IsNumeric(txtE2.Text)) ? new decimal?() : Convert.ToDecimal(txtE2.Text));
                _model.e3 = ((!txtE3.Visible || !Utilities.IsNumeric(txtE3.Text)) ? new decimal?() : Convert.ToDecimal(txtE3.Text));
                _model.e4 = ((!txtE4.Visible || !Utilities.IsNumeric(txtE4.Text)) ? new decimal?() : Convert.ToDecimal(txtE4.Text));
                _model.Class = _class;
                _model.UnitOfMeasure = _unitOfMeasure;
                _model.Range = _rangeType;
                _model.ModelName = _modelName;
                _model.Manufacturer = _manufacturer;
                // Both the public flag and the model take the radio button's state, so they always
                // agree after this step.
                _model.standardConfiguration = rdoStandard.Checked;

                ToggleTab(TabTypes.Review);
            }
        }

        /// <summary>
        /// Returns to the step that produced the reviewed values: the create form when
        /// _newConfigurationUsed is set, otherwise the grid of existing configurations.
        /// </summary>
        private void btnReviewBack_Click(object sender, EventArgs e)
        {
            // back to create config or view available configurations
            if (_newConfigurationUsed)
                ToggleTab(TabTypes.Configuration);
            else
                ToggleTab(TabTypes.AvailableConfigurations);
        }

        /// <summary>
        /// Hides the form instead of closing it, so the caller's ShowDialog returns OK while _model
        /// and the string fields can still be read.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Hide();
        }

        /// <summary>
        /// Shared by every Cancel button and by Alt+C. It records the cancel in _cancelled and
        /// hides the form without setting DialogResult.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            _cancelled = true;
            this.Hide();
        }

        /// <summary>
        /// With "use my manufacturer", any non-empty typed name is accepted, even one already in
        /// the list. Every branch ends with _manufacturer set to the typed text and the model list
        /// refreshed for it. With "use selected", the list's selected value becomes _manufacturer.
        /// </summary>
        private void btnManufacturerNext_Click(object sender, EventArgs e)
        {
            if (rdoManufacturerNew.Checked)
            {
                if (txtManufacturer.Text == "")
                {
                    MessageBox.Show(getText("MSGBOX_MISSINGMANUFACTURER_TEXT"), getText("MSGBOX_MISSINGMANUFACTURER_HEADER"));
                }
                else
                {
                    // The check is an exact string match against the filtered list. Only a message
                    // is shown, and the typed name is still used.
                    if (lstExistingManufacturers.Items.Contains(txtManufacturer.Text))
                    {
                        MessageBox.Show(getText("MSGBOX_EXISTINGMANUFACTURER_TEXT"), getText("MSGBOX_EXISTINGMANUFACTURER_HEADER"));
                        _manufacturer = txtManufacturer.Text;
                        RefreshModelList("");
                    }
                    if(_completedManufacturer && _manufacturer != txtManufacturer.Text)
                    {
                        _manufacturer = txtManufacturer.Text;
                        RefreshModelList("");
                    }
                    else
                    {
                        _manufacturer = txtManufacturer.Text;
                        RefreshModelList("");
                    }
                    _manufacturer = txtManufacturer.Text;
                    ToggleTab(TabTypes.Model);
                }
            }
            else if (rdoManufacturerSelected.Checked)
            {
                // This compares the old _manufacturer with the text box and with the selection,
                // and it must run before _manufacturer is overwritten. The model list is refreshed
                // after the assignment, because RefreshModelList filters by _manufacturer.
                bool refreshModel = false;
                if (_manufacturer != txtManufacturer.Text || (string)lstExistingManufacturers.SelectedValue != txtManufacturer.Text)
                {
                    refreshModel = true;
                }
                _manufacturer = (string)lstExistingManufacturers.SelectedValue;
                if (refreshModel)
                {
                    RefreshModelList("");
                }
                ToggleTab(TabTypes.Model);
            }
            else
            {
                MessageBox.Show(getText("MSGBOX_SELECTOPTION_TEXT"));
            }
        }

        /// <summary>
        /// A typed model that exactly matches an existing one is switched to that model, and the
        /// wizard jumps to its configurations. If the typed name only resembles existing models,
        /// the user is asked, and answering Yes keeps the wizard on this step. A genuinely new
        /// model skips the view step and goes straight to the create-configuration step.
        /// </summary>
        private void btnModelNext_Click(object sender, EventArgs e)
        {
            if (rdoModelNew.Checked)
            {
                if (txtModel.Text.Trim() == "")
                {
                    MessageBox.Show(getText("MSGBOX_INVALIDMODEL_TEXT"));
                }
                else
                {
                    // Skips the search when the list shows only the no-models placeholder.
                    // Otherwise the placeholder text would be compared as if it were a model name.
                    if (lstExistingModels.Items.Count > 0 && lstExistingModels.Items[0].ToString() != ("< " + getText("TEXT_NOMODELS") + " >"))
                    {
                        for (int count = 0; count < lstExistingModels.Items.Count; count++)
                        {
                            if (txtModel.Text.Trim() == (string)lstExistingModels.Items[count])
                            {
                                MessageBox.Show(getText("MSGBOX_EXISTINGMODEL_TEXT"));
                                lstExistingModels.SelectedIndex = count;
                                rdoModelSelected.Checked = true;
                                _modelName = (string)lstExistingModels.SelectedValue;
                                _newConfigurationUsed = false;
                                _viewConfigurationUsed = true;
                                RefreshConfigurationList(_modelName, _manufacturer);
                                ToggleTab(TabTypes.AvailableConfigurations);
                                return;
                            }
                        }
                        if (MessageBox.Show(getText("MSGBOX_SIMILARMODELS_TEXT"), getText("MSGBOX_SIMILARMODELS_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    // A new model has no stored configurations, so the view-configurations entry
                    // is greyed and Back from the configuration step returns here.
                    _modelName = txtModel.Text;
                    _newConfigurationUsed = true;
                    _viewConfigurationUsed = false;
                    ToggleTab(TabTypes.Configuration);
                }
            }
            else if (rdoModelSelected.Checked)
            {
                _modelName = (string)lstExistingModels.SelectedValue;
                _newConfigurationUsed = false;
                _viewConfigurationUsed = true;
                RefreshConfigurationList(_modelName, _manufacturer);
                ToggleTab(TabTypes.AvailableConfigurations);
            }
            else
            {
                MessageBox.Show(getText("MSGBOX_SELECTOPTION_TEXT"));
            }
        }

        /// <summary>
        /// Takes the first row with a checked box. CellContentClick keeps at most one row checked.
        /// The grid only holds display strings, so the E values and the class are read from the
        /// model that GetDSMModel loads for the chosen configuration name.
        /// </summary>
        private void btnViewNext_Click(object sender, EventArgs e)
        {
            if (rdoViewSelected.Checked)
            {
                int selectedRow = -1;
                for (int count = 0; count < grdConfigurations.Rows.Count; count++)
                {
                    if ((bool)grdConfigurations.Rows[count].Cells[0].Value)
                    {
                        selectedRow = count;
                        break;
                    }
                }
                if (selectedRow == -1)
                {
                    MessageBox.Show(getText("MSGBOX_MISSINGCONFIGURATION_TEXT"), getText("MSGBOX_MISSINGCONFIGURATION_HEADER"));
                }
                else
                {
                    _configuration = (string)grdConfigurations["clmConfiguration", selectedRow].Value;
                    _capacity = (string)grdConfigurations["clmCapacity", selectedRow].Value + " " + (string)grdConfigurations["clmUnitOfMeasure", selectedRow].Value;
                    _d = (string)grdConfigurations["clmDValues", selectedRow].Value + " " + (string)grdConfigurations["clmUnitOfMeasure", selectedRow].Value;
                    _model = Model.GetDSMModel(_modelName, _manufacturer, _configuration);
                    _class = _model.Class;
                    _e = ((_model.e1 == null) ? "" : _model.e1.ToString()) + ((_model.e2 == null) ? "" : " / " + _model.e2.ToString()) +
                        ((_model.e3 == null) ? "" : " / " + _model.e3.ToString()) + ((_model.e4 == null) ? "" : " / " + _model.e4.ToString());
                    // The unit is appended only when at least one E value exists. For example, "2
                    // / 5" becomes "2 / 5 kg", while an empty string stays empty.
                    _e = (_e == "" ? "" : _e + " " + (string)grdConfigurations["clmUnitOfMeasure", selectedRow].Value);
                    _unitOfMeasure = (string)grdConfigurations["clmUnitOfMeasure", selectedRow].Value;
                    _newConfigurationUsed = false;
                    ToggleTab(TabTypes.Review);
                }
            }
            else if (rdoViewNew.Checked)
            {
                // Both flags are set, so the configuration step's Back returns here and the review
                // step's Back returns to the configuration step.
                _newConfigurationUsed = true;
                _viewConfigurationUsed = true;
                ToggleTab(TabTypes.Configuration);
            }
            else
            {
                MessageBox.Show(getText("MSGBOX_SELECTOPTION_TEXT"));
            }
        }

        /// <summary>
        /// The designer sets KeyPreview, so these shortcuts reach the form before the focused
        /// control. Alt+C cancels, Alt+Right runs the visible step's Next or Finish, and Alt+Left
        /// runs its Back. The manufacturer step has no Back, so Alt+Left does nothing there.
        /// </summary>
        private void WizardWeighing_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.C && e.Alt)
                btnCancel_Click(sender, e);
            else if (e.KeyCode == Keys.Right && e.Alt)
            {
                if (pnlManufacturer.Visible)
                {
                    btnManufacturerNext_Click(sender, e);
                }
                else if (pnlModel.Visible)
                {
                    btnModelNext_Click(sender, e);
                }
                else if (pnlViewConfigurations.Visible)
                {
                    btnViewNext_Click(sender, e);
                }
                else if (pnlConfiguration.Visible)
                {
                    btnConfigurationNew_Click(sender, e);
                }
                else if (pnlReview.Visible)
                {
                    btnFinish_Click(sender, e);
                }
            }
            else if (e.KeyCode == Keys.Left && e.Alt)
            {
                if (pnlModel.Visible)
                {
                    btnModelBack_Click(sender, e);
                }
                else if (pnlViewConfigurations.Visible)
                {
                    btnViewBack_Click(sender, e);
                }
                else if (pnlConfiguration.Visible)
                {
                    btnConfigurationBack_Click(sender, e);
                }
                else if (pnlReview.Visible)
                {
                    btnReviewBack_Click(sender, e);
                }
            }
        }
        #endregion Events

        #region Localization

        /// <summary>
        /// Replaces the whole string table from the localization library. If loading throws, the
        /// error message is looked up in whatever the table held before, shown, and the process
        /// ends with exit code 0.
        /// </summary>
        private void LoadStrings()
        {
            try
            {
                // New ObdaNex localization
                ValvaRix.IObdaNexLocalization obdanexLocalization = ValvaRix.ObdaNexLocalization.GetTranslationHash();

                // Try to load the translation dictionaries
                _stringHash = obdanexLocalization.LoadStrings("ModelMatch.dat", "ENUModelMatch.dat", Utilities.GetObdaNexLocalRootTranslationPath());
            }
            catch
            {
                MessageBox.Show(getText("MSGBOX_CONFIGMISSING_TEXT"), getText("MSGBOX_CONFIGMISSING_HEADER"));
                System.Environment.Exit(0);
            }
        }

        /// <summary>
        /// The font loop visits only the form's direct children. Controls inside the panels are not
        /// visited. All other texts are replaced with localized ones by key, so the designer's
        /// English captions are overwritten.
        /// </summary>
        private void DisplayStrings()
        {
            foreach (Control c in this.Controls)
            {
                c.Font = new Font(getText("FONT"), c.Font.Size, c.Font.Style);
            }

            this.Text = getText("TEXT_CREATENEWMODELWIZARD");

            // Menu
            lblInstructions.Text = getText("LBL_INSTRUCTIONS");
            lblMenuManufacturer.Text = getText("LBL_CREATEMANUFACTURER");
            lblMenuModel.Text = getText("LBL_CREATEMODEL");
            lblMenuViewConfigurations.Text = getText("LBL_VIEWCONFIGURATIONS");
            lblMenuConfiguration.Text = getText("LBL_CREATECONFIGURATION");
            lblMenuReview.Text = getText("LBL_REVIEWENTRY");

            // Review
            lblReviewManufacturer.Text = getText("LBL_MANUFACTURER");
            lblReviewModel.Text = getText("LBL_MODEL");
            lblReviewCapacity.Text = getText("CLM_CAPACITY");
            lblReviewDValue.Text = getText("CLM_DVALUE");
            lblReviewEValue.Text = getText("LBL_EVALUE");
            lblReviewClass.Text = getText("LBL_CLASS");
            btnReviewBack.Text = getText("BTN_BACK");
            btnReviewCancel.Text = getText("BTN_CANCEL");
            btnFinish.Text = getText("BTN_FINISH");

            // View Tab
            lblViewManufacturer.Text = getText("LBL_MANUFACTURER");
            lblViewModel.Text = getText("LBL_MODEL");
            grpView.Text = getText("LBL_SELECTOPTION");
            rdoViewNew.Text = getText("RDO_CREATECONFIGURATION");
            rdoViewSelected.Text = getText("RDO_USESELECTEDCONFIGURATION");
            btnViewBack.Text = getText("BTN_BACK");
            btnViewCancel.Text = getText("BTN_CANCEL");
            btnViewNext.Text = getText("BTN_NEXT");

            // grid for View tab
            grdConfigurations.Columns[0].HeaderText = getText("CLM_SELECT");
            // The column header texts are set by column position, so they depend on the column
            // order set up in the designer.
            grdConfigurations.Columns[1].HeaderText = getText("CLM_CONFIGURATION");
            grdConfigurations.Columns[2].HeaderText = getText("CLM_CAPACITY");
            grdConfigurations.Columns[3].HeaderText = getText("CLM_DVALUE");
            grdConfigurations.Columns[4].HeaderText = getText("CLM_UNIT");

            // Model tab
            lblModelManufacturer.Text = getText("LBL_MANUFACTURER");
            lblModel.Text = getText("LBL_MODEL");
            lblExistingModels.Text = getText("LBL_EXISTINGMODELS");
            grpModel.Text = getText("LBL_SELECTOPTION");
            rdoModelNew.Text = getText("LBL_USEMYMODEL");
            rdoModelSelected.Text = getText("LBL_USESELECTEDMODEL");
            btnModelBack.Text = getText("BTN_BACK");
            btnModelCancel.Text = getText("BTN_CANCEL");
            btnModelNext.Text = getText("BTN_NEXT");

            // Configuration Tab
            lblRanges.Text = getText("LBL_NUMBEROFRANGES");
            // The capacity labels reuse the column key with a range number appended. For example,
            // "Capacity 2".
            lblCapacity1.Text = getText("CLM_CAPACITY") + " 1";
            lblCapacity2.Text = getText("CLM_CAPACITY") + " 2";
            lblCapacity3.Text = getText("CLM_CAPACITY") + " 3";
            lblCapacity4.Text = getText("CLM_CAPACITY") + " 4";
            lblUnitOfMeasure.Text = getText("LBL_UNITOFMEASURE");
            lblClass.Text = getText("LBL_CLASS");
            grpConfigurationType.Text = getText("LBL_CONFIGURATIONTYPE");
            rdoStandard.Text = getText("LBL_STANDARD");
            rdoCustom.Text = getText("LBL_CUSTOM");
            btnConfigurationBack.Text = getText("BTN_BACK");
            btnConfigurationCancel.Text = getText("BTN_CANCEL");
            btnConfigurationNew.Text = getText("BTN_NEXT");

            // Manufacturer Tab
            lblManufacturer.Text = getText("LBL_MANUFACTURER");
            lblExistingManufacturers.Text = getText("LBL_EXISTINGMANUFACTURERS");
            grpManufacturer.Text = getText("LBL_SELECTOPTION");
            rdoManufacturerNew.Text = getText("LBL_USEMYMANUFACTURER");
            rdoManufacturerSelected.Text = getText("LBL_USESELECTEDMANUFACTURER");
            btnManufacturerCancel.Text = getText("BTN_CANCEL");
            btnManufacturerNext.Text = getText("BTN_NEXT");
        }

        /// <summary>
        /// Returns an empty string for a missing key. It also shows a message box naming the key,
        /// both for a missing key and for a key whose stored text is empty.
        /// </summary>
        private string getText(string key)
        {
            string s = "";

            if (_stringHash.ContainsKey(key))
            {
                s = (string)_stringHash[key];
            }

            // Should always have a value
            if (s == "") MessageBox.Show("Missing text value for key: " + key);

            return s;
        }

        #endregion Localization
    }
}
