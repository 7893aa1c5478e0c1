namespace Core.Popups
{
    partial class WizardWeighing
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardWeighing));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblMenu = new System.Windows.Forms.Label();
            this.lblMenuManufacturer = new System.Windows.Forms.Label();
            this.lblMenuModel = new System.Windows.Forms.Label();
            this.lblMenuViewConfigurations = new System.Windows.Forms.Label();
            this.lblMenuConfiguration = new System.Windows.Forms.Label();
            this.lblMenuReview = new System.Windows.Forms.Label();
            this.lblHeader = new System.Windows.Forms.Label();
            this.lblHeaderText = new System.Windows.Forms.Label();
            this.pnlManufacturer = new System.Windows.Forms.Panel();
            this.grpManufacturer = new System.Windows.Forms.GroupBox();
            this.rdoManufacturerSelected = new System.Windows.Forms.RadioButton();
            this.rdoManufacturerNew = new System.Windows.Forms.RadioButton();
            this.btnManufacturerNext = new System.Windows.Forms.Button();
            this.btnManufacturerCancel = new System.Windows.Forms.Button();
            this.lblExistingManufacturers = new System.Windows.Forms.Label();
            this.lblManufacturerSplit = new System.Windows.Forms.Label();
            this.lstExistingManufacturers = new System.Windows.Forms.ListBox();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.txtManufacturer = new System.Windows.Forms.TextBox();
            this.pnlModel = new System.Windows.Forms.Panel();
            this.grpModel = new System.Windows.Forms.GroupBox();
            this.rdoModelSelected = new System.Windows.Forms.RadioButton();
            this.rdoModelNew = new System.Windows.Forms.RadioButton();
            this.btnModelNext = new System.Windows.Forms.Button();
            this.btnModelCancel = new System.Windows.Forms.Button();
            this.btnModelBack = new System.Windows.Forms.Button();
            this.lblExistingModels = new System.Windows.Forms.Label();
            this.lblModelSplit = new System.Windows.Forms.Label();
            this.lstExistingModels = new System.Windows.Forms.ListBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.txtModel = new System.Windows.Forms.TextBox();
            this.lblModelManufacturer = new System.Windows.Forms.Label();
            this.txtModelManufacturer = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlViewConfigurations = new System.Windows.Forms.Panel();
            this.btnViewNext = new System.Windows.Forms.Button();
            this.grpView = new System.Windows.Forms.GroupBox();
            this.rdoViewSelected = new System.Windows.Forms.RadioButton();
            this.rdoViewNew = new System.Windows.Forms.RadioButton();
            this.btnViewCancel = new System.Windows.Forms.Button();
            this.btnViewBack = new System.Windows.Forms.Button();
            this.grdConfigurations = new System.Windows.Forms.DataGridView();
            this.clmSelect = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.clmConfiguration = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmCapacity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmDValues = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clmUnitOfMeasure = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lblViewModel = new System.Windows.Forms.Label();
            this.txtViewModel = new System.Windows.Forms.TextBox();
            this.lblViewManufacturer = new System.Windows.Forms.Label();
            this.txtViewManufacturer = new System.Windows.Forms.TextBox();
            this.pnlReview = new System.Windows.Forms.Panel();
            this.btnReviewCancel = new System.Windows.Forms.Button();
            this.btnFinish = new System.Windows.Forms.Button();
            this.btnReviewBack = new System.Windows.Forms.Button();
            this.lblReviewClass = new System.Windows.Forms.Label();
            this.txtReviewClass = new System.Windows.Forms.TextBox();
            this.lblReviewEValue = new System.Windows.Forms.Label();
            this.txtReviewEValue = new System.Windows.Forms.TextBox();
            this.lblReviewDValue = new System.Windows.Forms.Label();
            this.txtReviewDValue = new System.Windows.Forms.TextBox();
            this.lblReviewCapacity = new System.Windows.Forms.Label();
            this.txtReviewCapacity = new System.Windows.Forms.TextBox();
            this.lblReviewModel = new System.Windows.Forms.Label();
            this.txtReviewModel = new System.Windows.Forms.TextBox();
            this.lblReviewManufacturer = new System.Windows.Forms.Label();
            this.txtReviewManufacturer = new System.Windows.Forms.TextBox();
            this.pnlConfiguration = new System.Windows.Forms.Panel();
            this.btnConfigurationCancel = new System.Windows.Forms.Button();
            this.btnConfigurationBack = new System.Windows.Forms.Button();
            this.btnConfigurationNew = new System.Windows.Forms.Button();
            this.grpConfigurationType = new System.Windows.Forms.GroupBox();
            this.rdoCustom = new System.Windows.Forms.RadioButton();
            this.rdoStandard = new System.Windows.Forms.RadioButton();
            this.cboClass = new System.Windows.Forms.ComboBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.cboUnitOfMeasure = new System.Windows.Forms.ComboBox();
            this.lblUnitOfMeasure = new System.Windows.Forms.Label();
            this.txtE4 = new System.Windows.Forms.TextBox();
            this.lblE4 = new System.Windows.Forms.Label();
            this.txtD4 = new System.Windows.Forms.TextBox();
            this.lblD4 = new System.Windows.Forms.Label();
            this.txtCapacity4 = new System.Windows.Forms.TextBox();
            this.lblCapacity4 = new System.Windows.Forms.Label();
            this.txtE3 = new System.Windows.Forms.TextBox();
            this.lblE3 = new System.Windows.Forms.Label();
            this.txtD3 = new System.Windows.Forms.TextBox();
            this.lblD3 = new System.Windows.Forms.Label();
            this.txtCapacity3 = new System.Windows.Forms.TextBox();
            this.lblCapacity3 = new System.Windows.Forms.Label();
            this.txtE2 = new System.Windows.Forms.TextBox();
            this.lblE2 = new System.Windows.Forms.Label();
            this.txtD2 = new System.Windows.Forms.TextBox();
            this.lblD2 = new System.Windows.Forms.Label();
            this.txtCapacity2 = new System.Windows.Forms.TextBox();
            this.lblCapacity2 = new System.Windows.Forms.Label();
            this.txtE1 = new System.Windows.Forms.TextBox();
            this.lblE1 = new System.Windows.Forms.Label();
            this.txtD1 = new System.Windows.Forms.TextBox();
            this.lblD1 = new System.Windows.Forms.Label();
            this.txtCapacity1 = new System.Windows.Forms.TextBox();
            this.lblCapacity1 = new System.Windows.Forms.Label();
            this.ddlRanges = new System.Windows.Forms.ComboBox();
            this.lblRanges = new System.Windows.Forms.Label();
            this.lblInstructions = new System.Windows.Forms.Label();
            this.lblPreviousValues = new System.Windows.Forms.Label();
            this.lblDivider = new System.Windows.Forms.Label();
            this.pnlManufacturer.SuspendLayout();
            this.grpManufacturer.SuspendLayout();
            this.pnlModel.SuspendLayout();
            this.grpModel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlViewConfigurations.SuspendLayout();
            this.grpView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdConfigurations)).BeginInit();
            this.pnlReview.SuspendLayout();
            this.pnlConfiguration.SuspendLayout();
            this.grpConfigurationType.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblMenu
            // 
            this.lblMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblMenu.Location = new System.Drawing.Point(0, 74);
            this.lblMenu.Name = "lblMenu";
            this.lblMenu.Size = new System.Drawing.Size(208, 451);
            this.lblMenu.TabIndex = 0;
            // 
            // lblMenuManufacturer
            // 
            this.lblMenuManufacturer.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblMenuManufacturer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuManufacturer.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblMenuManufacturer.Location = new System.Drawing.Point(7, 95);
            this.lblMenuManufacturer.Name = "lblMenuManufacturer";
            this.lblMenuManufacturer.Size = new System.Drawing.Size(201, 38);
            this.lblMenuManufacturer.TabIndex = 1;
            this.lblMenuManufacturer.Text = "Create the Manufacturer";
            this.lblMenuManufacturer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMenuModel
            // 
            this.lblMenuModel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblMenuModel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuModel.ForeColor = System.Drawing.Color.White;
            this.lblMenuModel.Location = new System.Drawing.Point(7, 133);
            this.lblMenuModel.Name = "lblMenuModel";
            this.lblMenuModel.Size = new System.Drawing.Size(201, 38);
            this.lblMenuModel.TabIndex = 2;
            this.lblMenuModel.Text = "Create the Model";
            this.lblMenuModel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMenuViewConfigurations
            // 
            this.lblMenuViewConfigurations.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblMenuViewConfigurations.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuViewConfigurations.ForeColor = System.Drawing.Color.White;
            this.lblMenuViewConfigurations.Location = new System.Drawing.Point(7, 171);
            this.lblMenuViewConfigurations.Name = "lblMenuViewConfigurations";
            this.lblMenuViewConfigurations.Size = new System.Drawing.Size(201, 38);
            this.lblMenuViewConfigurations.TabIndex = 3;
            this.lblMenuViewConfigurations.Text = "View Available Configurations";
            this.lblMenuViewConfigurations.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMenuConfiguration
            // 
            this.lblMenuConfiguration.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblMenuConfiguration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuConfiguration.ForeColor = System.Drawing.Color.White;
            this.lblMenuConfiguration.Location = new System.Drawing.Point(7, 209);
            this.lblMenuConfiguration.Name = "lblMenuConfiguration";
            this.lblMenuConfiguration.Size = new System.Drawing.Size(201, 38);
            this.lblMenuConfiguration.TabIndex = 4;
            this.lblMenuConfiguration.Text = "Create the Configuration";
            this.lblMenuConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMenuReview
            // 
            this.lblMenuReview.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblMenuReview.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMenuReview.ForeColor = System.Drawing.Color.White;
            this.lblMenuReview.Location = new System.Drawing.Point(7, 247);
            this.lblMenuReview.Name = "lblMenuReview";
            this.lblMenuReview.Size = new System.Drawing.Size(201, 38);
            this.lblMenuReview.TabIndex = 5;
            this.lblMenuReview.Text = "Review Entry";
            this.lblMenuReview.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHeader
            // 
            this.lblHeader.BackColor = System.Drawing.Color.White;
            this.lblHeader.Location = new System.Drawing.Point(0, -3);
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Size = new System.Drawing.Size(733, 77);
            this.lblHeader.TabIndex = 6;
            // 
            // lblHeaderText
            // 
            this.lblHeaderText.BackColor = System.Drawing.Color.White;
            this.lblHeaderText.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeaderText.Location = new System.Drawing.Point(10, 20);
            this.lblHeaderText.Name = "lblHeaderText";
            this.lblHeaderText.Size = new System.Drawing.Size(610, 54);
            this.lblHeaderText.TabIndex = 7;
            this.lblHeaderText.Text = resources.GetString("lblHeaderText.Text");
            this.lblHeaderText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlManufacturer
            // 
            this.pnlManufacturer.Controls.Add(this.grpManufacturer);
            this.pnlManufacturer.Controls.Add(this.btnManufacturerNext);
            this.pnlManufacturer.Controls.Add(this.btnManufacturerCancel);
            this.pnlManufacturer.Controls.Add(this.lblExistingManufacturers);
            this.pnlManufacturer.Controls.Add(this.lblManufacturerSplit);
            this.pnlManufacturer.Controls.Add(this.lstExistingManufacturers);
            this.pnlManufacturer.Controls.Add(this.lblManufacturer);
            this.pnlManufacturer.Controls.Add(this.txtManufacturer);
            this.pnlManufacturer.Location = new System.Drawing.Point(688, 420);
            this.pnlManufacturer.Name = "pnlManufacturer";
            this.pnlManufacturer.Size = new System.Drawing.Size(363, 433);
            this.pnlManufacturer.TabIndex = 8;
            this.pnlManufacturer.Visible = false;
            // 
            // grpManufacturer
            // 
            this.grpManufacturer.Controls.Add(this.rdoManufacturerSelected);
            this.grpManufacturer.Controls.Add(this.rdoManufacturerNew);
            this.grpManufacturer.Location = new System.Drawing.Point(95, 290);
            this.grpManufacturer.Name = "grpManufacturer";
            this.grpManufacturer.Size = new System.Drawing.Size(175, 72);
            this.grpManufacturer.TabIndex = 21;
            this.grpManufacturer.TabStop = false;
            this.grpManufacturer.Text = "Select an Option";
            // 
            // rdoManufacturerSelected
            // 
            this.rdoManufacturerSelected.AutoSize = true;
            this.rdoManufacturerSelected.Location = new System.Drawing.Point(6, 43);
            this.rdoManufacturerSelected.Name = "rdoManufacturerSelected";
            this.rdoManufacturerSelected.Size = new System.Drawing.Size(157, 18);
            this.rdoManufacturerSelected.TabIndex = 1;
            this.rdoManufacturerSelected.TabStop = true;
            this.rdoManufacturerSelected.Text = "Use Selected Manufacturer";
            this.rdoManufacturerSelected.UseVisualStyleBackColor = true;
            // 
            // rdoManufacturerNew
            // 
            this.rdoManufacturerNew.AutoSize = true;
            this.rdoManufacturerNew.Location = new System.Drawing.Point(6, 19);
            this.rdoManufacturerNew.Name = "rdoManufacturerNew";
            this.rdoManufacturerNew.Size = new System.Drawing.Size(129, 18);
            this.rdoManufacturerNew.TabIndex = 0;
            this.rdoManufacturerNew.TabStop = true;
            this.rdoManufacturerNew.Text = "Use My Manufacturer";
            this.rdoManufacturerNew.UseVisualStyleBackColor = true;
            // 
            // btnManufacturerNext
            // 
            this.btnManufacturerNext.Location = new System.Drawing.Point(184, 368);
            this.btnManufacturerNext.Name = "btnManufacturerNext";
            this.btnManufacturerNext.Size = new System.Drawing.Size(86, 23);
            this.btnManufacturerNext.TabIndex = 23;
            this.btnManufacturerNext.Text = "Next";
            this.btnManufacturerNext.UseVisualStyleBackColor = true;
            this.btnManufacturerNext.Click += new System.EventHandler(this.btnManufacturerNext_Click);
            // 
            // btnManufacturerCancel
            // 
            this.btnManufacturerCancel.Location = new System.Drawing.Point(92, 368);
            this.btnManufacturerCancel.Name = "btnManufacturerCancel";
            this.btnManufacturerCancel.Size = new System.Drawing.Size(80, 23);
            this.btnManufacturerCancel.TabIndex = 22;
            this.btnManufacturerCancel.Text = "Cancel";
            this.btnManufacturerCancel.UseVisualStyleBackColor = true;
            this.btnManufacturerCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblExistingManufacturers
            // 
            this.lblExistingManufacturers.AutoSize = true;
            this.lblExistingManufacturers.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExistingManufacturers.Location = new System.Drawing.Point(89, 116);
            this.lblExistingManufacturers.Name = "lblExistingManufacturers";
            this.lblExistingManufacturers.Size = new System.Drawing.Size(141, 16);
            this.lblExistingManufacturers.TabIndex = 4;
            this.lblExistingManufacturers.Text = "Existing Manufacturers";
            // 
            // lblManufacturerSplit
            // 
            this.lblManufacturerSplit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblManufacturerSplit.Location = new System.Drawing.Point(92, 107);
            this.lblManufacturerSplit.Name = "lblManufacturerSplit";
            this.lblManufacturerSplit.Size = new System.Drawing.Size(178, 4);
            this.lblManufacturerSplit.TabIndex = 3;
            // 
            // lstExistingManufacturers
            // 
            this.lstExistingManufacturers.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstExistingManufacturers.FormattingEnabled = true;
            this.lstExistingManufacturers.ItemHeight = 16;
            this.lstExistingManufacturers.Location = new System.Drawing.Point(92, 135);
            this.lstExistingManufacturers.Name = "lstExistingManufacturers";
            this.lstExistingManufacturers.Size = new System.Drawing.Size(178, 148);
            this.lstExistingManufacturers.TabIndex = 20;
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.AutoSize = true;
            this.lblManufacturer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblManufacturer.Location = new System.Drawing.Point(89, 42);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(83, 16);
            this.lblManufacturer.TabIndex = 1;
            this.lblManufacturer.Text = "Manufacturer";
            // 
            // txtManufacturer
            // 
            this.txtManufacturer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtManufacturer.Location = new System.Drawing.Point(92, 64);
            this.txtManufacturer.MaxLength = 50;
            this.txtManufacturer.Name = "txtManufacturer";
            this.txtManufacturer.Size = new System.Drawing.Size(178, 22);
            this.txtManufacturer.TabIndex = 19;
            this.txtManufacturer.TextChanged += new System.EventHandler(this.RefreshManufacturer);
            // 
            // pnlModel
            // 
            this.pnlModel.Controls.Add(this.grpModel);
            this.pnlModel.Controls.Add(this.btnModelNext);
            this.pnlModel.Controls.Add(this.btnModelCancel);
            this.pnlModel.Controls.Add(this.btnModelBack);
            this.pnlModel.Controls.Add(this.lblExistingModels);
            this.pnlModel.Controls.Add(this.lblModelSplit);
            this.pnlModel.Controls.Add(this.lstExistingModels);
            this.pnlModel.Controls.Add(this.lblModel);
            this.pnlModel.Controls.Add(this.txtModel);
            this.pnlModel.Controls.Add(this.lblModelManufacturer);
            this.pnlModel.Controls.Add(this.txtModelManufacturer);
            this.pnlModel.Location = new System.Drawing.Point(674, 444);
            this.pnlModel.Name = "pnlModel";
            this.pnlModel.Size = new System.Drawing.Size(309, 446);
            this.pnlModel.TabIndex = 9;
            this.pnlModel.Visible = false;
            // 
            // grpModel
            // 
            this.grpModel.Controls.Add(this.rdoModelSelected);
            this.grpModel.Controls.Add(this.rdoModelNew);
            this.grpModel.Location = new System.Drawing.Point(22, 300);
            this.grpModel.Name = "grpModel";
            this.grpModel.Size = new System.Drawing.Size(175, 72);
            this.grpModel.TabIndex = 26;
            this.grpModel.TabStop = false;
            this.grpModel.Text = "Select an Option";
            // 
            // rdoModelSelected
            // 
            this.rdoModelSelected.AutoSize = true;
            this.rdoModelSelected.Location = new System.Drawing.Point(6, 43);
            this.rdoModelSelected.Name = "rdoModelSelected";
            this.rdoModelSelected.Size = new System.Drawing.Size(120, 18);
            this.rdoModelSelected.TabIndex = 1;
            this.rdoModelSelected.TabStop = true;
            this.rdoModelSelected.Text = "Use Selected Model";
            this.rdoModelSelected.UseVisualStyleBackColor = true;
            // 
            // rdoModelNew
            // 
            this.rdoModelNew.AutoSize = true;
            this.rdoModelNew.Location = new System.Drawing.Point(6, 19);
            this.rdoModelNew.Name = "rdoModelNew";
            this.rdoModelNew.Size = new System.Drawing.Size(92, 18);
            this.rdoModelNew.TabIndex = 0;
            this.rdoModelNew.TabStop = true;
            this.rdoModelNew.Text = "Use My Model";
            this.rdoModelNew.UseVisualStyleBackColor = true;
            // 
            // btnModelNext
            // 
            this.btnModelNext.Location = new System.Drawing.Point(144, 378);
            this.btnModelNext.Name = "btnModelNext";
            this.btnModelNext.Size = new System.Drawing.Size(53, 23);
            this.btnModelNext.TabIndex = 29;
            this.btnModelNext.Text = "Next";
            this.btnModelNext.UseVisualStyleBackColor = true;
            this.btnModelNext.Click += new System.EventHandler(this.btnModelNext_Click);
            // 
            // btnModelCancel
            // 
            this.btnModelCancel.Location = new System.Drawing.Point(76, 378);
            this.btnModelCancel.Name = "btnModelCancel";
            this.btnModelCancel.Size = new System.Drawing.Size(62, 23);
            this.btnModelCancel.TabIndex = 28;
            this.btnModelCancel.Text = "Cancel";
            this.btnModelCancel.UseVisualStyleBackColor = true;
            this.btnModelCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnModelBack
            // 
            this.btnModelBack.Location = new System.Drawing.Point(19, 378);
            this.btnModelBack.Name = "btnModelBack";
            this.btnModelBack.Size = new System.Drawing.Size(51, 23);
            this.btnModelBack.TabIndex = 27;
            this.btnModelBack.Text = "Back";
            this.btnModelBack.UseVisualStyleBackColor = true;
            this.btnModelBack.Click += new System.EventHandler(this.btnModelBack_Click);
            // 
            // lblExistingModels
            // 
            this.lblExistingModels.AutoSize = true;
            this.lblExistingModels.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblExistingModels.Location = new System.Drawing.Point(16, 127);
            this.lblExistingModels.Name = "lblExistingModels";
            this.lblExistingModels.Size = new System.Drawing.Size(101, 16);
            this.lblExistingModels.TabIndex = 17;
            this.lblExistingModels.Text = "Existing Models";
            // 
            // lblModelSplit
            // 
            this.lblModelSplit.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblModelSplit.Location = new System.Drawing.Point(19, 118);
            this.lblModelSplit.Name = "lblModelSplit";
            this.lblModelSplit.Size = new System.Drawing.Size(178, 4);
            this.lblModelSplit.TabIndex = 16;
            // 
            // lstExistingModels
            // 
            this.lstExistingModels.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lstExistingModels.FormattingEnabled = true;
            this.lstExistingModels.ItemHeight = 16;
            this.lstExistingModels.Location = new System.Drawing.Point(19, 146);
            this.lstExistingModels.Name = "lstExistingModels";
            this.lstExistingModels.Size = new System.Drawing.Size(178, 148);
            this.lstExistingModels.TabIndex = 25;
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModel.Location = new System.Drawing.Point(16, 62);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(43, 16);
            this.lblModel.TabIndex = 5;
            this.lblModel.Text = "Model";
            // 
            // txtModel
            // 
            this.txtModel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModel.Location = new System.Drawing.Point(19, 84);
            this.txtModel.MaxLength = 50;
            this.txtModel.Name = "txtModel";
            this.txtModel.Size = new System.Drawing.Size(178, 22);
            this.txtModel.TabIndex = 24;
            this.txtModel.TextChanged += new System.EventHandler(this.RefreshModel);
            // 
            // lblModelManufacturer
            // 
            this.lblModelManufacturer.AutoSize = true;
            this.lblModelManufacturer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelManufacturer.Location = new System.Drawing.Point(16, 12);
            this.lblModelManufacturer.Name = "lblModelManufacturer";
            this.lblModelManufacturer.Size = new System.Drawing.Size(83, 16);
            this.lblModelManufacturer.TabIndex = 3;
            this.lblModelManufacturer.Text = "Manufacturer";
            // 
            // txtModelManufacturer
            // 
            this.txtModelManufacturer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtModelManufacturer.Location = new System.Drawing.Point(19, 34);
            this.txtModelManufacturer.Name = "txtModelManufacturer";
            this.txtModelManufacturer.ReadOnly = true;
            this.txtModelManufacturer.Size = new System.Drawing.Size(178, 22);
            this.txtModelManufacturer.TabIndex = 2;
            this.txtModelManufacturer.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(648, -3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(61, 77);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // pnlViewConfigurations
            // 
            this.pnlViewConfigurations.Controls.Add(this.btnViewNext);
            this.pnlViewConfigurations.Controls.Add(this.grpView);
            this.pnlViewConfigurations.Controls.Add(this.btnViewCancel);
            this.pnlViewConfigurations.Controls.Add(this.btnViewBack);
            this.pnlViewConfigurations.Controls.Add(this.grdConfigurations);
            this.pnlViewConfigurations.Controls.Add(this.lblViewModel);
            this.pnlViewConfigurations.Controls.Add(this.txtViewModel);
            this.pnlViewConfigurations.Controls.Add(this.lblViewManufacturer);
            this.pnlViewConfigurations.Controls.Add(this.txtViewManufacturer);
            this.pnlViewConfigurations.Location = new System.Drawing.Point(637, 466);
            this.pnlViewConfigurations.Name = "pnlViewConfigurations";
            this.pnlViewConfigurations.Size = new System.Drawing.Size(503, 433);
            this.pnlViewConfigurations.TabIndex = 11;
            this.pnlViewConfigurations.Visible = false;
            // 
            // btnViewNext
            // 
            this.btnViewNext.Location = new System.Drawing.Point(287, 364);
            this.btnViewNext.Name = "btnViewNext";
            this.btnViewNext.Size = new System.Drawing.Size(59, 23);
            this.btnViewNext.TabIndex = 34;
            this.btnViewNext.Text = "Next";
            this.btnViewNext.UseVisualStyleBackColor = true;
            this.btnViewNext.Click += new System.EventHandler(this.btnViewNext_Click);
            // 
            // grpView
            // 
            this.grpView.Controls.Add(this.rdoViewSelected);
            this.grpView.Controls.Add(this.rdoViewNew);
            this.grpView.Location = new System.Drawing.Point(160, 286);
            this.grpView.Name = "grpView";
            this.grpView.Size = new System.Drawing.Size(175, 72);
            this.grpView.TabIndex = 31;
            this.grpView.TabStop = false;
            this.grpView.Text = "Select an Option";
            // 
            // rdoViewSelected
            // 
            this.rdoViewSelected.AutoSize = true;
            this.rdoViewSelected.Location = new System.Drawing.Point(6, 43);
            this.rdoViewSelected.Name = "rdoViewSelected";
            this.rdoViewSelected.Size = new System.Drawing.Size(156, 18);
            this.rdoViewSelected.TabIndex = 1;
            this.rdoViewSelected.TabStop = true;
            this.rdoViewSelected.Text = "Use Selected Configuration";
            this.rdoViewSelected.UseVisualStyleBackColor = true;
            // 
            // rdoViewNew
            // 
            this.rdoViewNew.AutoSize = true;
            this.rdoViewNew.Location = new System.Drawing.Point(6, 19);
            this.rdoViewNew.Name = "rdoViewNew";
            this.rdoViewNew.Size = new System.Drawing.Size(150, 18);
            this.rdoViewNew.TabIndex = 0;
            this.rdoViewNew.TabStop = true;
            this.rdoViewNew.Text = "Create New Configuration";
            this.rdoViewNew.UseVisualStyleBackColor = true;
            // 
            // btnViewCancel
            // 
            this.btnViewCancel.Location = new System.Drawing.Point(222, 364);
            this.btnViewCancel.Name = "btnViewCancel";
            this.btnViewCancel.Size = new System.Drawing.Size(59, 23);
            this.btnViewCancel.TabIndex = 33;
            this.btnViewCancel.Text = "Cancel";
            this.btnViewCancel.UseVisualStyleBackColor = true;
            this.btnViewCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnViewBack
            // 
            this.btnViewBack.Location = new System.Drawing.Point(157, 364);
            this.btnViewBack.Name = "btnViewBack";
            this.btnViewBack.Size = new System.Drawing.Size(59, 23);
            this.btnViewBack.TabIndex = 32;
            this.btnViewBack.Text = "Back";
            this.btnViewBack.UseVisualStyleBackColor = true;
            this.btnViewBack.Click += new System.EventHandler(this.btnViewBack_Click);
            // 
            // grdConfigurations
            // 
            this.grdConfigurations.AllowUserToAddRows = false;
            this.grdConfigurations.AllowUserToDeleteRows = false;
            this.grdConfigurations.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.grdConfigurations.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grdConfigurations.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdConfigurations.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdConfigurations.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmSelect,
            this.clmConfiguration,
            this.clmCapacity,
            this.clmDValues,
            this.clmUnitOfMeasure});
            this.grdConfigurations.Location = new System.Drawing.Point(3, 130);
            this.grdConfigurations.Name = "grdConfigurations";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.grdConfigurations.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.grdConfigurations.Size = new System.Drawing.Size(497, 150);
            this.grdConfigurations.TabIndex = 30;
            this.grdConfigurations.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdConfigurations_CellContentClick);
            // 
            // clmSelect
            // 
            this.clmSelect.HeaderText = "Select";
            this.clmSelect.Name = "clmSelect";
            this.clmSelect.Width = 43;
            // 
            // clmConfiguration
            // 
            this.clmConfiguration.HeaderText = "Configuration";
            this.clmConfiguration.Name = "clmConfiguration";
            this.clmConfiguration.ReadOnly = true;
            this.clmConfiguration.Width = 96;
            // 
            // clmCapacity
            // 
            this.clmCapacity.HeaderText = "Capacity";
            this.clmCapacity.Name = "clmCapacity";
            this.clmCapacity.ReadOnly = true;
            this.clmCapacity.Width = 74;
            // 
            // clmDValues
            // 
            this.clmDValues.HeaderText = "d Value";
            this.clmDValues.Name = "clmDValues";
            this.clmDValues.ReadOnly = true;
            this.clmDValues.Width = 69;
            // 
            // clmUnitOfMeasure
            // 
            this.clmUnitOfMeasure.HeaderText = "Unit";
            this.clmUnitOfMeasure.Name = "clmUnitOfMeasure";
            this.clmUnitOfMeasure.ReadOnly = true;
            this.clmUnitOfMeasure.Width = 50;
            // 
            // lblViewModel
            // 
            this.lblViewModel.AutoSize = true;
            this.lblViewModel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViewModel.Location = new System.Drawing.Point(154, 72);
            this.lblViewModel.Name = "lblViewModel";
            this.lblViewModel.Size = new System.Drawing.Size(43, 16);
            this.lblViewModel.TabIndex = 9;
            this.lblViewModel.Text = "Model";
            // 
            // txtViewModel
            // 
            this.txtViewModel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtViewModel.Location = new System.Drawing.Point(157, 94);
            this.txtViewModel.Name = "txtViewModel";
            this.txtViewModel.ReadOnly = true;
            this.txtViewModel.Size = new System.Drawing.Size(178, 22);
            this.txtViewModel.TabIndex = 8;
            this.txtViewModel.TabStop = false;
            // 
            // lblViewManufacturer
            // 
            this.lblViewManufacturer.AutoSize = true;
            this.lblViewManufacturer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblViewManufacturer.Location = new System.Drawing.Point(154, 22);
            this.lblViewManufacturer.Name = "lblViewManufacturer";
            this.lblViewManufacturer.Size = new System.Drawing.Size(83, 16);
            this.lblViewManufacturer.TabIndex = 7;
            this.lblViewManufacturer.Text = "Manufacturer";
            // 
            // txtViewManufacturer
            // 
            this.txtViewManufacturer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtViewManufacturer.Location = new System.Drawing.Point(157, 44);
            this.txtViewManufacturer.Name = "txtViewManufacturer";
            this.txtViewManufacturer.ReadOnly = true;
            this.txtViewManufacturer.Size = new System.Drawing.Size(178, 22);
            this.txtViewManufacturer.TabIndex = 6;
            this.txtViewManufacturer.TabStop = false;
            // 
            // pnlReview
            // 
            this.pnlReview.Controls.Add(this.btnReviewCancel);
            this.pnlReview.Controls.Add(this.btnFinish);
            this.pnlReview.Controls.Add(this.btnReviewBack);
            this.pnlReview.Controls.Add(this.lblReviewClass);
            this.pnlReview.Controls.Add(this.txtReviewClass);
            this.pnlReview.Controls.Add(this.lblReviewEValue);
            this.pnlReview.Controls.Add(this.txtReviewEValue);
            this.pnlReview.Controls.Add(this.lblReviewDValue);
            this.pnlReview.Controls.Add(this.txtReviewDValue);
            this.pnlReview.Controls.Add(this.lblReviewCapacity);
            this.pnlReview.Controls.Add(this.txtReviewCapacity);
            this.pnlReview.Controls.Add(this.lblReviewModel);
            this.pnlReview.Controls.Add(this.txtReviewModel);
            this.pnlReview.Controls.Add(this.lblReviewManufacturer);
            this.pnlReview.Controls.Add(this.txtReviewManufacturer);
            this.pnlReview.Location = new System.Drawing.Point(608, 488);
            this.pnlReview.Name = "pnlReview";
            this.pnlReview.Size = new System.Drawing.Size(365, 414);
            this.pnlReview.TabIndex = 12;
            this.pnlReview.Visible = false;
            // 
            // btnReviewCancel
            // 
            this.btnReviewCancel.Location = new System.Drawing.Point(146, 306);
            this.btnReviewCancel.Name = "btnReviewCancel";
            this.btnReviewCancel.Size = new System.Drawing.Size(83, 23);
            this.btnReviewCancel.TabIndex = 36;
            this.btnReviewCancel.Text = "Cancel";
            this.btnReviewCancel.UseVisualStyleBackColor = true;
            this.btnReviewCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnFinish
            // 
            this.btnFinish.Location = new System.Drawing.Point(230, 306);
            this.btnFinish.Name = "btnFinish";
            this.btnFinish.Size = new System.Drawing.Size(83, 23);
            this.btnFinish.TabIndex = 37;
            this.btnFinish.Text = "Finish";
            this.btnFinish.UseVisualStyleBackColor = true;
            this.btnFinish.Click += new System.EventHandler(this.btnFinish_Click);
            // 
            // btnReviewBack
            // 
            this.btnReviewBack.Location = new System.Drawing.Point(62, 306);
            this.btnReviewBack.Name = "btnReviewBack";
            this.btnReviewBack.Size = new System.Drawing.Size(83, 23);
            this.btnReviewBack.TabIndex = 35;
            this.btnReviewBack.Text = "Back";
            this.btnReviewBack.UseVisualStyleBackColor = true;
            this.btnReviewBack.Click += new System.EventHandler(this.btnReviewBack_Click);
            // 
            // lblReviewClass
            // 
            this.lblReviewClass.AutoSize = true;
            this.lblReviewClass.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReviewClass.Location = new System.Drawing.Point(59, 256);
            this.lblReviewClass.Name = "lblReviewClass";
            this.lblReviewClass.Size = new System.Drawing.Size(41, 16);
            this.lblReviewClass.TabIndex = 21;
            this.lblReviewClass.Text = "Class";
            // 
            // txtReviewClass
            // 
            this.txtReviewClass.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReviewClass.Location = new System.Drawing.Point(62, 278);
            this.txtReviewClass.Name = "txtReviewClass";
            this.txtReviewClass.ReadOnly = true;
            this.txtReviewClass.Size = new System.Drawing.Size(251, 22);
            this.txtReviewClass.TabIndex = 20;
            this.txtReviewClass.TabStop = false;
            // 
            // lblReviewEValue
            // 
            this.lblReviewEValue.AutoSize = true;
            this.lblReviewEValue.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReviewEValue.Location = new System.Drawing.Point(59, 206);
            this.lblReviewEValue.Name = "lblReviewEValue";
            this.lblReviewEValue.Size = new System.Drawing.Size(54, 16);
            this.lblReviewEValue.TabIndex = 19;
            this.lblReviewEValue.Text = "E Value";
            // 
            // txtReviewEValue
            // 
            this.txtReviewEValue.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReviewEValue.Location = new System.Drawing.Point(62, 228);
            this.txtReviewEValue.Name = "txtReviewEValue";
            this.txtReviewEValue.ReadOnly = true;
            this.txtReviewEValue.Size = new System.Drawing.Size(251, 22);
            this.txtReviewEValue.TabIndex = 18;
            this.txtReviewEValue.TabStop = false;
            // 
            // lblReviewDValue
            // 
            this.lblReviewDValue.AutoSize = true;
            this.lblReviewDValue.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReviewDValue.Location = new System.Drawing.Point(59, 159);
            this.lblReviewDValue.Name = "lblReviewDValue";
            this.lblReviewDValue.Size = new System.Drawing.Size(52, 16);
            this.lblReviewDValue.TabIndex = 17;
            this.lblReviewDValue.Text = "d Value";
            // 
            // txtReviewDValue
            // 
            this.txtReviewDValue.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReviewDValue.Location = new System.Drawing.Point(62, 181);
            this.txtReviewDValue.Name = "txtReviewDValue";
            this.txtReviewDValue.ReadOnly = true;
            this.txtReviewDValue.Size = new System.Drawing.Size(251, 22);
            this.txtReviewDValue.TabIndex = 16;
            this.txtReviewDValue.TabStop = false;
            // 
            // lblReviewCapacity
            // 
            this.lblReviewCapacity.AutoSize = true;
            this.lblReviewCapacity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReviewCapacity.Location = new System.Drawing.Point(59, 109);
            this.lblReviewCapacity.Name = "lblReviewCapacity";
            this.lblReviewCapacity.Size = new System.Drawing.Size(59, 16);
            this.lblReviewCapacity.TabIndex = 15;
            this.lblReviewCapacity.Text = "Capacity";
            // 
            // txtReviewCapacity
            // 
            this.txtReviewCapacity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReviewCapacity.Location = new System.Drawing.Point(62, 131);
            this.txtReviewCapacity.Name = "txtReviewCapacity";
            this.txtReviewCapacity.ReadOnly = true;
            this.txtReviewCapacity.Size = new System.Drawing.Size(251, 22);
            this.txtReviewCapacity.TabIndex = 14;
            this.txtReviewCapacity.TabStop = false;
            // 
            // lblReviewModel
            // 
            this.lblReviewModel.AutoSize = true;
            this.lblReviewModel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReviewModel.Location = new System.Drawing.Point(59, 65);
            this.lblReviewModel.Name = "lblReviewModel";
            this.lblReviewModel.Size = new System.Drawing.Size(43, 16);
            this.lblReviewModel.TabIndex = 13;
            this.lblReviewModel.Text = "Model";
            // 
            // txtReviewModel
            // 
            this.txtReviewModel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReviewModel.Location = new System.Drawing.Point(62, 84);
            this.txtReviewModel.Name = "txtReviewModel";
            this.txtReviewModel.ReadOnly = true;
            this.txtReviewModel.Size = new System.Drawing.Size(251, 22);
            this.txtReviewModel.TabIndex = 12;
            this.txtReviewModel.TabStop = false;
            // 
            // lblReviewManufacturer
            // 
            this.lblReviewManufacturer.AutoSize = true;
            this.lblReviewManufacturer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblReviewManufacturer.Location = new System.Drawing.Point(59, 18);
            this.lblReviewManufacturer.Name = "lblReviewManufacturer";
            this.lblReviewManufacturer.Size = new System.Drawing.Size(83, 16);
            this.lblReviewManufacturer.TabIndex = 11;
            this.lblReviewManufacturer.Text = "Manufacturer";
            // 
            // txtReviewManufacturer
            // 
            this.txtReviewManufacturer.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtReviewManufacturer.Location = new System.Drawing.Point(62, 40);
            this.txtReviewManufacturer.Name = "txtReviewManufacturer";
            this.txtReviewManufacturer.ReadOnly = true;
            this.txtReviewManufacturer.Size = new System.Drawing.Size(251, 22);
            this.txtReviewManufacturer.TabIndex = 10;
            this.txtReviewManufacturer.TabStop = false;
            // 
            // pnlConfiguration
            // 
            this.pnlConfiguration.Controls.Add(this.btnConfigurationCancel);
            this.pnlConfiguration.Controls.Add(this.btnConfigurationBack);
            this.pnlConfiguration.Controls.Add(this.btnConfigurationNew);
            this.pnlConfiguration.Controls.Add(this.grpConfigurationType);
            this.pnlConfiguration.Controls.Add(this.cboClass);
            this.pnlConfiguration.Controls.Add(this.lblClass);
            this.pnlConfiguration.Controls.Add(this.cboUnitOfMeasure);
            this.pnlConfiguration.Controls.Add(this.lblUnitOfMeasure);
            this.pnlConfiguration.Controls.Add(this.txtE4);
            this.pnlConfiguration.Controls.Add(this.lblE4);
            this.pnlConfiguration.Controls.Add(this.txtD4);
            this.pnlConfiguration.Controls.Add(this.lblD4);
            this.pnlConfiguration.Controls.Add(this.txtCapacity4);
            this.pnlConfiguration.Controls.Add(this.lblCapacity4);
            this.pnlConfiguration.Controls.Add(this.txtE3);
            this.pnlConfiguration.Controls.Add(this.lblE3);
            this.pnlConfiguration.Controls.Add(this.txtD3);
            this.pnlConfiguration.Controls.Add(this.lblD3);
            this.pnlConfiguration.Controls.Add(this.txtCapacity3);
            this.pnlConfiguration.Controls.Add(this.lblCapacity3);
            this.pnlConfiguration.Controls.Add(this.txtE2);
            this.pnlConfiguration.Controls.Add(this.lblE2);
            this.pnlConfiguration.Controls.Add(this.txtD2);
            this.pnlConfiguration.Controls.Add(this.lblD2);
            this.pnlConfiguration.Controls.Add(this.txtCapacity2);
            this.pnlConfiguration.Controls.Add(this.lblCapacity2);
            this.pnlConfiguration.Controls.Add(this.txtE1);
            this.pnlConfiguration.Controls.Add(this.lblE1);
            this.pnlConfiguration.Controls.Add(this.txtD1);
            this.pnlConfiguration.Controls.Add(this.lblD1);
            this.pnlConfiguration.Controls.Add(this.txtCapacity1);
            this.pnlConfiguration.Controls.Add(this.lblCapacity1);
            this.pnlConfiguration.Controls.Add(this.ddlRanges);
            this.pnlConfiguration.Controls.Add(this.lblRanges);
            this.pnlConfiguration.Location = new System.Drawing.Point(239, 83);
            this.pnlConfiguration.Name = "pnlConfiguration";
            this.pnlConfiguration.Size = new System.Drawing.Size(423, 331);
            this.pnlConfiguration.TabIndex = 13;
            this.pnlConfiguration.Visible = false;
            // 
            // btnConfigurationCancel
            // 
            this.btnConfigurationCancel.Location = new System.Drawing.Point(135, 265);
            this.btnConfigurationCancel.Name = "btnConfigurationCancel";
            this.btnConfigurationCancel.Size = new System.Drawing.Size(50, 23);
            this.btnConfigurationCancel.TabIndex = 17;
            this.btnConfigurationCancel.Text = "Cancel";
            this.btnConfigurationCancel.UseVisualStyleBackColor = true;
            this.btnConfigurationCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnConfigurationBack
            // 
            this.btnConfigurationBack.Location = new System.Drawing.Point(79, 265);
            this.btnConfigurationBack.Name = "btnConfigurationBack";
            this.btnConfigurationBack.Size = new System.Drawing.Size(50, 23);
            this.btnConfigurationBack.TabIndex = 16;
            this.btnConfigurationBack.Text = "Back";
            this.btnConfigurationBack.UseVisualStyleBackColor = true;
            this.btnConfigurationBack.Click += new System.EventHandler(this.btnConfigurationBack_Click);
            // 
            // btnConfigurationNew
            // 
            this.btnConfigurationNew.Location = new System.Drawing.Point(191, 265);
            this.btnConfigurationNew.Name = "btnConfigurationNew";
            this.btnConfigurationNew.Size = new System.Drawing.Size(50, 23);
            this.btnConfigurationNew.TabIndex = 18;
            this.btnConfigurationNew.Text = "Next";
            this.btnConfigurationNew.UseVisualStyleBackColor = true;
            this.btnConfigurationNew.Click += new System.EventHandler(this.btnConfigurationNew_Click);
            // 
            // grpConfigurationType
            // 
            this.grpConfigurationType.Controls.Add(this.rdoCustom);
            this.grpConfigurationType.Controls.Add(this.rdoStandard);
            this.grpConfigurationType.Location = new System.Drawing.Point(79, 214);
            this.grpConfigurationType.Name = "grpConfigurationType";
            this.grpConfigurationType.Size = new System.Drawing.Size(201, 45);
            this.grpConfigurationType.TabIndex = 15;
            this.grpConfigurationType.TabStop = false;
            this.grpConfigurationType.Text = "Configuration Type";
            // 
            // rdoCustom
            // 
            this.rdoCustom.AutoSize = true;
            this.rdoCustom.Location = new System.Drawing.Point(81, 19);
            this.rdoCustom.Name = "rdoCustom";
            this.rdoCustom.Size = new System.Drawing.Size(61, 18);
            this.rdoCustom.TabIndex = 1;
            this.rdoCustom.TabStop = true;
            this.rdoCustom.Text = "Custom";
            this.rdoCustom.UseVisualStyleBackColor = true;
            // 
            // rdoStandard
            // 
            this.rdoStandard.AutoSize = true;
            this.rdoStandard.Location = new System.Drawing.Point(6, 19);
            this.rdoStandard.Name = "rdoStandard";
            this.rdoStandard.Size = new System.Drawing.Size(69, 18);
            this.rdoStandard.TabIndex = 0;
            this.rdoStandard.TabStop = true;
            this.rdoStandard.Text = "Standard";
            this.rdoStandard.UseVisualStyleBackColor = true;
            // 
            // cboClass
            // 
            this.cboClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClass.Location = new System.Drawing.Point(237, 186);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(96, 22);
            this.cboClass.TabIndex = 14;
            // 
            // lblClass
            // 
            this.lblClass.AutoSize = true;
            this.lblClass.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClass.Location = new System.Drawing.Point(234, 167);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(41, 16);
            this.lblClass.TabIndex = 48;
            this.lblClass.Text = "Class";
            // 
            // cboUnitOfMeasure
            // 
            this.cboUnitOfMeasure.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUnitOfMeasure.Location = new System.Drawing.Point(79, 186);
            this.cboUnitOfMeasure.Name = "cboUnitOfMeasure";
            this.cboUnitOfMeasure.Size = new System.Drawing.Size(142, 22);
            this.cboUnitOfMeasure.TabIndex = 13;
            // 
            // lblUnitOfMeasure
            // 
            this.lblUnitOfMeasure.AutoSize = true;
            this.lblUnitOfMeasure.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUnitOfMeasure.Location = new System.Drawing.Point(76, 167);
            this.lblUnitOfMeasure.Name = "lblUnitOfMeasure";
            this.lblUnitOfMeasure.Size = new System.Drawing.Size(99, 16);
            this.lblUnitOfMeasure.TabIndex = 46;
            this.lblUnitOfMeasure.Text = "Unit of Measure";
            // 
            // txtE4
            // 
            this.txtE4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE4.Location = new System.Drawing.Point(313, 142);
            this.txtE4.Name = "txtE4";
            this.txtE4.Size = new System.Drawing.Size(87, 22);
            this.txtE4.TabIndex = 12;
            this.txtE4.Visible = false;
            // 
            // lblE4
            // 
            this.lblE4.AutoSize = true;
            this.lblE4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE4.Location = new System.Drawing.Point(290, 144);
            this.lblE4.Name = "lblE4";
            this.lblE4.Size = new System.Drawing.Size(19, 14);
            this.lblE4.TabIndex = 44;
            this.lblE4.Text = "e4";
            this.lblE4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblE4.Visible = false;
            // 
            // txtD4
            // 
            this.txtD4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtD4.Location = new System.Drawing.Point(197, 142);
            this.txtD4.Name = "txtD4";
            this.txtD4.Size = new System.Drawing.Size(87, 22);
            this.txtD4.TabIndex = 11;
            this.txtD4.Visible = false;
            // 
            // lblD4
            // 
            this.lblD4.AutoSize = true;
            this.lblD4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblD4.Location = new System.Drawing.Point(172, 144);
            this.lblD4.Name = "lblD4";
            this.lblD4.Size = new System.Drawing.Size(19, 14);
            this.lblD4.TabIndex = 42;
            this.lblD4.Text = "d4";
            this.lblD4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblD4.Visible = false;
            // 
            // txtCapacity4
            // 
            this.txtCapacity4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCapacity4.Location = new System.Drawing.Point(79, 142);
            this.txtCapacity4.Name = "txtCapacity4";
            this.txtCapacity4.Size = new System.Drawing.Size(87, 22);
            this.txtCapacity4.TabIndex = 10;
            this.txtCapacity4.Visible = false;
            // 
            // lblCapacity4
            // 
            this.lblCapacity4.AutoSize = true;
            this.lblCapacity4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapacity4.Location = new System.Drawing.Point(3, 144);
            this.lblCapacity4.Name = "lblCapacity4";
            this.lblCapacity4.Size = new System.Drawing.Size(58, 14);
            this.lblCapacity4.TabIndex = 40;
            this.lblCapacity4.Text = "Capacity 4";
            this.lblCapacity4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCapacity4.Visible = false;
            // 
            // txtE3
            // 
            this.txtE3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE3.Location = new System.Drawing.Point(313, 114);
            this.txtE3.Name = "txtE3";
            this.txtE3.Size = new System.Drawing.Size(87, 22);
            this.txtE3.TabIndex = 9;
            this.txtE3.Visible = false;
            // 
            // lblE3
            // 
            this.lblE3.AutoSize = true;
            this.lblE3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE3.Location = new System.Drawing.Point(290, 116);
            this.lblE3.Name = "lblE3";
            this.lblE3.Size = new System.Drawing.Size(19, 14);
            this.lblE3.TabIndex = 38;
            this.lblE3.Text = "e3";
            this.lblE3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblE3.Visible = false;
            // 
            // txtD3
            // 
            this.txtD3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtD3.Location = new System.Drawing.Point(197, 114);
            this.txtD3.Name = "txtD3";
            this.txtD3.Size = new System.Drawing.Size(87, 22);
            this.txtD3.TabIndex = 8;
            this.txtD3.Visible = false;
            // 
            // lblD3
            // 
            this.lblD3.AutoSize = true;
            this.lblD3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblD3.Location = new System.Drawing.Point(172, 116);
            this.lblD3.Name = "lblD3";
            this.lblD3.Size = new System.Drawing.Size(19, 14);
            this.lblD3.TabIndex = 36;
            this.lblD3.Text = "d3";
            this.lblD3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblD3.Visible = false;
            // 
            // txtCapacity3
            // 
            this.txtCapacity3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCapacity3.Location = new System.Drawing.Point(79, 114);
            this.txtCapacity3.Name = "txtCapacity3";
            this.txtCapacity3.Size = new System.Drawing.Size(87, 22);
            this.txtCapacity3.TabIndex = 7;
            this.txtCapacity3.Visible = false;
            // 
            // lblCapacity3
            // 
            this.lblCapacity3.AutoSize = true;
            this.lblCapacity3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapacity3.Location = new System.Drawing.Point(3, 116);
            this.lblCapacity3.Name = "lblCapacity3";
            this.lblCapacity3.Size = new System.Drawing.Size(58, 14);
            this.lblCapacity3.TabIndex = 34;
            this.lblCapacity3.Text = "Capacity 3";
            this.lblCapacity3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCapacity3.Visible = false;
            // 
            // txtE2
            // 
            this.txtE2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE2.Location = new System.Drawing.Point(313, 86);
            this.txtE2.Name = "txtE2";
            this.txtE2.Size = new System.Drawing.Size(87, 22);
            this.txtE2.TabIndex = 6;
            this.txtE2.Visible = false;
            // 
            // lblE2
            // 
            this.lblE2.AutoSize = true;
            this.lblE2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE2.Location = new System.Drawing.Point(290, 88);
            this.lblE2.Name = "lblE2";
            this.lblE2.Size = new System.Drawing.Size(19, 14);
            this.lblE2.TabIndex = 32;
            this.lblE2.Text = "e2";
            this.lblE2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblE2.Visible = false;
            // 
            // txtD2
            // 
            this.txtD2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtD2.Location = new System.Drawing.Point(197, 86);
            this.txtD2.Name = "txtD2";
            this.txtD2.Size = new System.Drawing.Size(87, 22);
            this.txtD2.TabIndex = 5;
            this.txtD2.Visible = false;
            // 
            // lblD2
            // 
            this.lblD2.AutoSize = true;
            this.lblD2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblD2.Location = new System.Drawing.Point(172, 88);
            this.lblD2.Name = "lblD2";
            this.lblD2.Size = new System.Drawing.Size(19, 14);
            this.lblD2.TabIndex = 30;
            this.lblD2.Text = "d2";
            this.lblD2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblD2.Visible = false;
            // 
            // txtCapacity2
            // 
            this.txtCapacity2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCapacity2.Location = new System.Drawing.Point(79, 86);
            this.txtCapacity2.Name = "txtCapacity2";
            this.txtCapacity2.Size = new System.Drawing.Size(87, 22);
            this.txtCapacity2.TabIndex = 4;
            this.txtCapacity2.Visible = false;
            // 
            // lblCapacity2
            // 
            this.lblCapacity2.AutoSize = true;
            this.lblCapacity2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapacity2.Location = new System.Drawing.Point(3, 88);
            this.lblCapacity2.Name = "lblCapacity2";
            this.lblCapacity2.Size = new System.Drawing.Size(58, 14);
            this.lblCapacity2.TabIndex = 28;
            this.lblCapacity2.Text = "Capacity 2";
            this.lblCapacity2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCapacity2.Visible = false;
            // 
            // txtE1
            // 
            this.txtE1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtE1.Location = new System.Drawing.Point(313, 58);
            this.txtE1.Name = "txtE1";
            this.txtE1.Size = new System.Drawing.Size(87, 22);
            this.txtE1.TabIndex = 3;
            // 
            // lblE1
            // 
            this.lblE1.AutoSize = true;
            this.lblE1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblE1.Location = new System.Drawing.Point(290, 60);
            this.lblE1.Name = "lblE1";
            this.lblE1.Size = new System.Drawing.Size(19, 14);
            this.lblE1.TabIndex = 26;
            this.lblE1.Text = "e1";
            this.lblE1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtD1
            // 
            this.txtD1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtD1.Location = new System.Drawing.Point(197, 58);
            this.txtD1.Name = "txtD1";
            this.txtD1.Size = new System.Drawing.Size(87, 22);
            this.txtD1.TabIndex = 2;
            // 
            // lblD1
            // 
            this.lblD1.AutoSize = true;
            this.lblD1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblD1.Location = new System.Drawing.Point(172, 60);
            this.lblD1.Name = "lblD1";
            this.lblD1.Size = new System.Drawing.Size(19, 14);
            this.lblD1.TabIndex = 24;
            this.lblD1.Text = "d1";
            this.lblD1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtCapacity1
            // 
            this.txtCapacity1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCapacity1.Location = new System.Drawing.Point(79, 58);
            this.txtCapacity1.Name = "txtCapacity1";
            this.txtCapacity1.Size = new System.Drawing.Size(87, 22);
            this.txtCapacity1.TabIndex = 1;
            // 
            // lblCapacity1
            // 
            this.lblCapacity1.AutoSize = true;
            this.lblCapacity1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapacity1.Location = new System.Drawing.Point(3, 60);
            this.lblCapacity1.Name = "lblCapacity1";
            this.lblCapacity1.Size = new System.Drawing.Size(58, 14);
            this.lblCapacity1.TabIndex = 22;
            this.lblCapacity1.Text = "Capacity 1";
            this.lblCapacity1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // ddlRanges
            // 
            this.ddlRanges.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlRanges.Items.AddRange(new object[] {
            "Single Range (1)",
            "Dual Range (2)",
            "Delta Range (2)",
            "Multi-Interval - 2 ranges (2)",
            "Multi-Interval - 3 ranges (3)",
            "Multi-Range - 2 ranges (2)",
            "Multi-Range - 3 ranges (3)",
            "4 ranges (4)"});
            this.ddlRanges.Location = new System.Drawing.Point(6, 30);
            this.ddlRanges.Name = "ddlRanges";
            this.ddlRanges.Size = new System.Drawing.Size(160, 22);
            this.ddlRanges.TabIndex = 0;
            this.ddlRanges.SelectedIndexChanged += new System.EventHandler(this.ddlRanges_SelectedIndexChanged);
            // 
            // lblRanges
            // 
            this.lblRanges.AutoSize = true;
            this.lblRanges.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRanges.Location = new System.Drawing.Point(3, 11);
            this.lblRanges.Name = "lblRanges";
            this.lblRanges.Size = new System.Drawing.Size(115, 16);
            this.lblRanges.TabIndex = 2;
            this.lblRanges.Text = "Number of Ranges";
            // 
            // lblInstructions
            // 
            this.lblInstructions.BackColor = System.Drawing.Color.White;
            this.lblInstructions.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInstructions.ForeColor = System.Drawing.Color.Green;
            this.lblInstructions.Location = new System.Drawing.Point(9, 5);
            this.lblInstructions.Name = "lblInstructions";
            this.lblInstructions.Size = new System.Drawing.Size(610, 15);
            this.lblInstructions.TabIndex = 14;
            this.lblInstructions.Text = "INSTRUCTIONS";
            this.lblInstructions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblPreviousValues
            // 
            this.lblPreviousValues.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.lblPreviousValues.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPreviousValues.ForeColor = System.Drawing.Color.White;
            this.lblPreviousValues.Location = new System.Drawing.Point(7, 336);
            this.lblPreviousValues.Name = "lblPreviousValues";
            this.lblPreviousValues.Size = new System.Drawing.Size(201, 100);
            this.lblPreviousValues.TabIndex = 15;
            this.lblPreviousValues.Text = "Previous Values:";
            // 
            // lblDivider
            // 
            this.lblDivider.BackColor = System.Drawing.Color.Gray;
            this.lblDivider.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDivider.Location = new System.Drawing.Point(7, 320);
            this.lblDivider.Name = "lblDivider";
            this.lblDivider.Size = new System.Drawing.Size(192, 3);
            this.lblDivider.TabIndex = 16;
            this.lblDivider.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDivider.Visible = false;
            // 
            // WizardWeighing
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(733, 525);
            this.ControlBox = false;
            this.Controls.Add(this.lblDivider);
            this.Controls.Add(this.lblPreviousValues);
            this.Controls.Add(this.lblInstructions);
            this.Controls.Add(this.pnlConfiguration);
            this.Controls.Add(this.pnlReview);
            this.Controls.Add(this.pnlViewConfigurations);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pnlManufacturer);
            this.Controls.Add(this.pnlModel);
            this.Controls.Add(this.lblHeaderText);
            this.Controls.Add(this.lblHeader);
            this.Controls.Add(this.lblMenuReview);
            this.Controls.Add(this.lblMenuConfiguration);
            this.Controls.Add(this.lblMenuViewConfigurations);
            this.Controls.Add(this.lblMenuModel);
            this.Controls.Add(this.lblMenuManufacturer);
            this.Controls.Add(this.lblMenu);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "WizardWeighing";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Create New Model Wizard";
            this.Load += new System.EventHandler(this.WizardWeighing_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WizardWeighing_KeyDown);
            this.pnlManufacturer.ResumeLayout(false);
            this.pnlManufacturer.PerformLayout();
            this.grpManufacturer.ResumeLayout(false);
            this.grpManufacturer.PerformLayout();
            this.pnlModel.ResumeLayout(false);
            this.pnlModel.PerformLayout();
            this.grpModel.ResumeLayout(false);
            this.grpModel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlViewConfigurations.ResumeLayout(false);
            this.pnlViewConfigurations.PerformLayout();
            this.grpView.ResumeLayout(false);
            this.grpView.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdConfigurations)).EndInit();
            this.pnlReview.ResumeLayout(false);
            this.pnlReview.PerformLayout();
            this.pnlConfiguration.ResumeLayout(false);
            this.pnlConfiguration.PerformLayout();
            this.grpConfigurationType.ResumeLayout(false);
            this.grpConfigurationType.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblMenu;
        private System.Windows.Forms.Label lblMenuManufacturer;
        private System.Windows.Forms.Label lblMenuModel;
        private System.Windows.Forms.Label lblMenuViewConfigurations;
        private System.Windows.Forms.Label lblMenuConfiguration;
        private System.Windows.Forms.Label lblMenuReview;
        private System.Windows.Forms.Label lblHeader;
        private System.Windows.Forms.Label lblHeaderText;
        private System.Windows.Forms.Panel pnlManufacturer;
        private System.Windows.Forms.ListBox lstExistingManufacturers;
        private System.Windows.Forms.Label lblManufacturer;
        private System.Windows.Forms.TextBox txtManufacturer;
        private System.Windows.Forms.Label lblExistingManufacturers;
        private System.Windows.Forms.Label lblManufacturerSplit;
        private System.Windows.Forms.Panel pnlModel;
        private System.Windows.Forms.Label lblExistingModels;
        private System.Windows.Forms.Label lblModelSplit;
        private System.Windows.Forms.ListBox lstExistingModels;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.TextBox txtModel;
        private System.Windows.Forms.Label lblModelManufacturer;
        private System.Windows.Forms.TextBox txtModelManufacturer;
        private System.Windows.Forms.Button btnModelBack;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlViewConfigurations;
        private System.Windows.Forms.Label lblViewModel;
        private System.Windows.Forms.TextBox txtViewModel;
        private System.Windows.Forms.Label lblViewManufacturer;
        private System.Windows.Forms.TextBox txtViewManufacturer;
        private System.Windows.Forms.DataGridView grdConfigurations;
        private System.Windows.Forms.DataGridViewCheckBoxColumn clmSelect;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmConfiguration;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmCapacity;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmDValues;
        private System.Windows.Forms.DataGridViewTextBoxColumn clmUnitOfMeasure;
        private System.Windows.Forms.Button btnViewBack;
        private System.Windows.Forms.Panel pnlReview;
        private System.Windows.Forms.Label lblReviewClass;
        private System.Windows.Forms.TextBox txtReviewClass;
        private System.Windows.Forms.Label lblReviewEValue;
        private System.Windows.Forms.TextBox txtReviewEValue;
        private System.Windows.Forms.Label lblReviewDValue;
        private System.Windows.Forms.TextBox txtReviewDValue;
        private System.Windows.Forms.Label lblReviewCapacity;
        private System.Windows.Forms.TextBox txtReviewCapacity;
        private System.Windows.Forms.Label lblReviewModel;
        private System.Windows.Forms.TextBox txtReviewModel;
        private System.Windows.Forms.Label lblReviewManufacturer;
        private System.Windows.Forms.TextBox txtReviewManufacturer;
        private System.Windows.Forms.Panel pnlConfiguration;
        private System.Windows.Forms.Label lblRanges;
        private System.Windows.Forms.TextBox txtE4;
        private System.Windows.Forms.Label lblE4;
        private System.Windows.Forms.TextBox txtD4;
        private System.Windows.Forms.Label lblD4;
        private System.Windows.Forms.TextBox txtCapacity4;
        private System.Windows.Forms.Label lblCapacity4;
        private System.Windows.Forms.TextBox txtE3;
        private System.Windows.Forms.Label lblE3;
        private System.Windows.Forms.TextBox txtD3;
        private System.Windows.Forms.Label lblD3;
        private System.Windows.Forms.TextBox txtCapacity3;
        private System.Windows.Forms.Label lblCapacity3;
        private System.Windows.Forms.TextBox txtE2;
        private System.Windows.Forms.Label lblE2;
        private System.Windows.Forms.TextBox txtD2;
        private System.Windows.Forms.Label lblD2;
        private System.Windows.Forms.TextBox txtCapacity2;
        private System.Windows.Forms.Label lblCapacity2;
        private System.Windows.Forms.TextBox txtE1;
        private System.Windows.Forms.Label lblE1;
        private System.Windows.Forms.TextBox txtD1;
        private System.Windows.Forms.Label lblD1;
        private System.Windows.Forms.TextBox txtCapacity1;
        private System.Windows.Forms.Label lblCapacity1;
        private System.Windows.Forms.ComboBox ddlRanges;
        private System.Windows.Forms.ComboBox cboUnitOfMeasure;
        private System.Windows.Forms.Label lblUnitOfMeasure;
        private System.Windows.Forms.ComboBox cboClass;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.GroupBox grpConfigurationType;
        private System.Windows.Forms.RadioButton rdoCustom;
        private System.Windows.Forms.RadioButton rdoStandard;
        private System.Windows.Forms.Button btnConfigurationBack;
        private System.Windows.Forms.Button btnConfigurationNew;
        private System.Windows.Forms.Button btnFinish;
        private System.Windows.Forms.Button btnReviewBack;
        private System.Windows.Forms.Label lblInstructions;
        private System.Windows.Forms.Button btnConfigurationCancel;
        private System.Windows.Forms.Button btnManufacturerCancel;
        private System.Windows.Forms.Button btnModelCancel;
        private System.Windows.Forms.Button btnViewCancel;
        private System.Windows.Forms.Button btnReviewCancel;
        private System.Windows.Forms.GroupBox grpManufacturer;
        private System.Windows.Forms.RadioButton rdoManufacturerSelected;
        private System.Windows.Forms.RadioButton rdoManufacturerNew;
        private System.Windows.Forms.Button btnManufacturerNext;
        private System.Windows.Forms.GroupBox grpModel;
        private System.Windows.Forms.RadioButton rdoModelSelected;
        private System.Windows.Forms.RadioButton rdoModelNew;
        private System.Windows.Forms.Button btnModelNext;
        private System.Windows.Forms.Button btnViewNext;
        private System.Windows.Forms.GroupBox grpView;
        private System.Windows.Forms.RadioButton rdoViewSelected;
        private System.Windows.Forms.RadioButton rdoViewNew;
        private System.Windows.Forms.Label lblPreviousValues;
        private System.Windows.Forms.Label lblDivider;
    }
}
