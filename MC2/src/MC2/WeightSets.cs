/*
 * A Windows Forms screen for maintaining weight sets. It shows one active set at a time, with
 * paging, and lets the user create, edit, inactivate, save, export and import sets. Load fills
 * localized text, shows the first active set and computes the position, and DisplayWeightSet is
 * the single path that moves a stored set into the controls. Saving runs VerifyConventionalValues,
 * adds or updates the set, then rewrites its conventional mass lookup rows from the grid or from
 * the cart panel, depending on the class. Paging and deletion share the pos and
 * _quantityOfWeightSetsShown fields, which SetControlsState resets. Edits raise the
 * _editRegistered flag, which navigation and closing check before leaving the form.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;

namespace MC2
{
	/// <summary>
	/// The designer part builds every control and wires the event handlers that the rest of the
	/// class implements.
	/// </summary>
	public class WeightSets : System.Windows.Forms.Form
	{
		#region Variables

		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label lblTechnician;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblDue;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.TextBox txtNIST;
		private System.Windows.Forms.Button btnPrevious;
		private System.Windows.Forms.Button btnNext;
		private System.Windows.Forms.TextBox txtWeightSet;
		/// <summary>
		/// Zero-based index of the shown set within the active list. SetControlsState derives it
		/// from the set number on screen, and the paging and delete handlers step it.
		/// </summary>
		private int pos;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label lblNew;
		private System.Windows.Forms.Label lblCert;
		private System.Windows.Forms.Label lblWeight;
        private System.Windows.Forms.Label lblSave;
        private System.Windows.Forms.Label lblDelete;
		private System.Windows.Forms.Label lblUpdate;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label lblPosition;
		private System.Windows.Forms.CheckBox chkSelect;
		private System.Windows.Forms.ComboBox cboClass;
		private System.Windows.Forms.Label lblOIML;
		private System.Windows.Forms.Label lblDateOfIssue;
		private System.Windows.Forms.Label lblNIST;
		private System.Windows.Forms.Label lblWeightSetNo;
		private System.Windows.Forms.Label lblCalibrationDue;
		private System.Windows.Forms.Label lblCMV;
        private System.Windows.Forms.Label lblAstea;
        private System.Windows.Forms.TextBox txtDescription;
        private System.Windows.Forms.Label lblDescription;
        private System.Windows.Forms.DataGridView dtgCMV;
        private DataGridViewTextBoxColumn colSerial;
        private DataGridViewTextBoxColumn colNominal;
        private DataGridViewTextBoxColumn colDeviation;
        private DataGridViewTextBoxColumn colUncertainty;
		private DataGridViewTextBoxColumn colTolerance;
		private DataGridViewTextBoxColumn colOrder;
        private System.Windows.Forms.DateTimePicker dtpDue;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.TextBox txtDescription2;
        private System.Windows.Forms.Label lblDescription2;
		private System.Windows.Forms.TextBox txtDescription3;
		private System.Windows.Forms.Label lblDescription3;
		private System.Windows.Forms.Label lblLocked;
		private Label lblImport;
		private Label lblExport;
		private Panel pnlWeightCart;
		private TextBox txtUncertaintyCart;
		private Label lblUncertaintyCart;
		private TextBox txtToleranceCart;
		private TextBox txtNominalCart;
		private Label lblNominalCart;
		private Label lblToleranceCart;
		private Label lblUncertaintyCartUoM;
		private Label lblToleranceCartUoM;
		private Label lblNominalCartUoM;
		private ComboBox ddlClassCart;
		private Label lblClass;
		private Label lblCartCMV;
		private Label lblUoMCartCMV;
		private TextBox txtCartCMV;
		/// <summary>
		/// Active-set count taken at the last SetControlsState. The paging handlers compare it with
		/// a fresh count to spot sets added or removed since.
		/// </summary>
		private int _quantityOfWeightSetsShown;
		/// <summary>
		/// Unsaved-change flag. It is raised by RegisterEdit, class changes and grid cell edits,
		/// and cleared by DisplayWeightSet and by a save. Leaving or closing the form checks it
		/// first.
		/// </summary>
		private bool _editRegistered;
		/// <summary>
		/// Static, so every instance of this form reads the same localized table. It starts empty,
		/// and LoadStrings replaces it wholesale.
		/// </summary>
		private static Hashtable _stringHash = new Hashtable();
		/// <summary>
		/// Culture captured when the form is created. It formats the numbers in the position and
		/// overdue labels.
		/// </summary>
		private System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
		#endregion

		#region Initialization
		/// <summary>
		/// Only builds the controls. Strings, screen position and weight set data are loaded in the
		/// Load handler.
		/// </summary>
		public WeightSets()
		{
			InitializeComponent();
			// Import stays hidden unless both backup files written by Export are present.
			lblImport.Visible = (System.IO.File.Exists(DataAccess.Utilities.GetLocalDirectory() + "/WSBackup.dat") && System.IO.File.Exists(DataAccess.Utilities.GetLocalDirectory() + "/CMLBackup.dat"));
		}

		/// <summary>
		/// The components container owns the timer, so disposing it also stops the ticks.
		/// </summary>
		protected override void Dispose( bool disposing)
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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WeightSets));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblOIML = new System.Windows.Forms.Label();
            this.lblDateOfIssue = new System.Windows.Forms.Label();
            this.lblDue = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.txtNIST = new System.Windows.Forms.TextBox();
            this.lblNIST = new System.Windows.Forms.Label();
            this.lblWeightSetNo = new System.Windows.Forms.Label();
            this.btnPrevious = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.txtWeightSet = new System.Windows.Forms.TextBox();
            this.lblPosition = new System.Windows.Forms.Label();
            this.chkSelect = new System.Windows.Forms.CheckBox();
            this.lblCalibrationDue = new System.Windows.Forms.Label();
            this.cboClass = new System.Windows.Forms.ComboBox();
            this.lblCMV = new System.Windows.Forms.Label();
            this.lblAstea = new System.Windows.Forms.Label();
            this.txtDescription = new System.Windows.Forms.TextBox();
            this.lblDescription = new System.Windows.Forms.Label();
            this.dtgCMV = new System.Windows.Forms.DataGridView();
            this.colSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNominal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDeviation = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUncertainty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTolerance = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrder = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dtpDue = new System.Windows.Forms.DateTimePicker();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.txtDescription2 = new System.Windows.Forms.TextBox();
            this.lblDescription2 = new System.Windows.Forms.Label();
            this.txtDescription3 = new System.Windows.Forms.TextBox();
            this.lblDescription3 = new System.Windows.Forms.Label();
            this.lblLocked = new System.Windows.Forms.Label();
            this.lblExport = new System.Windows.Forms.Label();
            this.lblImport = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.lblDelete = new System.Windows.Forms.Label();
            this.lblSave = new System.Windows.Forms.Label();
            this.lblWeight = new System.Windows.Forms.Label();
            this.lblCert = new System.Windows.Forms.Label();
            this.lblNew = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlWeightCart = new System.Windows.Forms.Panel();
            this.lblUoMCartCMV = new System.Windows.Forms.Label();
            this.txtCartCMV = new System.Windows.Forms.TextBox();
            this.lblCartCMV = new System.Windows.Forms.Label();
            this.ddlClassCart = new System.Windows.Forms.ComboBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.lblUncertaintyCartUoM = new System.Windows.Forms.Label();
            this.lblToleranceCartUoM = new System.Windows.Forms.Label();
            this.lblNominalCartUoM = new System.Windows.Forms.Label();
            this.txtUncertaintyCart = new System.Windows.Forms.TextBox();
            this.txtToleranceCart = new System.Windows.Forms.TextBox();
            this.txtNominalCart = new System.Windows.Forms.TextBox();
            this.lblUncertaintyCart = new System.Windows.Forms.Label();
            this.lblNominalCart = new System.Windows.Forms.Label();
            this.lblToleranceCart = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dtgCMV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlWeightCart.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblTechnician
            // 
            this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblTechnician.Location = new System.Drawing.Point(560, 488);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 18;
            this.lblTechnician.Text = "Alex Sample";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblVersion.Location = new System.Drawing.Point(432, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(328, 16);
            this.lblVersion.TabIndex = 17;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblOIML
            // 
            this.lblOIML.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblOIML.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblOIML.Location = new System.Drawing.Point(12, 177);
            this.lblOIML.Name = "lblOIML";
            this.lblOIML.Size = new System.Drawing.Size(210, 16);
            this.lblOIML.TabIndex = 27;
            this.lblOIML.Text = "Class OIML";
            this.lblOIML.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblDateOfIssue
            // 
            this.lblDateOfIssue.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblDateOfIssue.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblDateOfIssue.Location = new System.Drawing.Point(12, 217);
            this.lblDateOfIssue.Name = "lblDateOfIssue";
            this.lblDateOfIssue.Size = new System.Drawing.Size(210, 16);
            this.lblDateOfIssue.TabIndex = 29;
            this.lblDateOfIssue.Text = "Date of Issue";
            this.lblDateOfIssue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblDue
            // 
            this.lblDue.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblDue.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDue.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblDue.Location = new System.Drawing.Point(243, 413);
            this.lblDue.Name = "lblDue";
            this.lblDue.Size = new System.Drawing.Size(200, 104);
            this.lblDue.TabIndex = 35;
            this.lblDue.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 750;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // txtNIST
            // 
            this.txtNIST.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNIST.Location = new System.Drawing.Point(12, 153);
            this.txtNIST.MaxLength = 100;
            this.txtNIST.Name = "txtNIST";
            this.txtNIST.Size = new System.Drawing.Size(210, 20);
            this.txtNIST.TabIndex = 5;
            this.txtNIST.TextChanged += new System.EventHandler(this.RegisterEdit);
            // 
            // lblNIST
            // 
            this.lblNIST.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblNIST.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNIST.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblNIST.Location = new System.Drawing.Point(12, 129);
            this.lblNIST.Name = "lblNIST";
            this.lblNIST.Size = new System.Drawing.Size(210, 24);
            this.lblNIST.TabIndex = 25;
            this.lblNIST.Text = "Calibration Certificate ID";
            this.lblNIST.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblWeightSetNo
            // 
            this.lblWeightSetNo.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblWeightSetNo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblWeightSetNo.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblWeightSetNo.Location = new System.Drawing.Point(12, 97);
            this.lblWeightSetNo.Name = "lblWeightSetNo";
            this.lblWeightSetNo.Size = new System.Drawing.Size(210, 16);
            this.lblWeightSetNo.TabIndex = 40;
            this.lblWeightSetNo.Text = "Weight Set Number";
            this.lblWeightSetNo.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // btnPrevious
            // 
            this.btnPrevious.BackColor = System.Drawing.Color.Silver;
            this.btnPrevious.Enabled = false;
            this.btnPrevious.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrevious.ForeColor = System.Drawing.Color.Green;
            this.btnPrevious.Location = new System.Drawing.Point(43, 488);
            this.btnPrevious.Name = "btnPrevious";
            this.btnPrevious.Size = new System.Drawing.Size(72, 32);
            this.btnPrevious.TabIndex = 40;
            this.btnPrevious.Text = "<";
            this.btnPrevious.UseVisualStyleBackColor = false;
            this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
            // 
            // btnNext
            // 
            this.btnNext.BackColor = System.Drawing.Color.Silver;
            this.btnNext.Enabled = false;
            this.btnNext.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNext.ForeColor = System.Drawing.Color.Green;
            this.btnNext.Location = new System.Drawing.Point(115, 488);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(72, 32);
            this.btnNext.TabIndex = 45;
            this.btnNext.Text = ">";
            this.btnNext.UseVisualStyleBackColor = false;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // txtWeightSet
            // 
            this.txtWeightSet.Location = new System.Drawing.Point(12, 113);
            this.txtWeightSet.MaxLength = 30;
            this.txtWeightSet.Name = "txtWeightSet";
            this.txtWeightSet.Size = new System.Drawing.Size(210, 20);
            this.txtWeightSet.TabIndex = 0;
            this.txtWeightSet.Leave += new System.EventHandler(this.txtWeightSet_Leave);
            this.txtWeightSet.Enter += new System.EventHandler(this.txtWeightSet_Enter);
            // 
            // lblPosition
            // 
            this.lblPosition.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPosition.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblPosition.Location = new System.Drawing.Point(15, 462);
            this.lblPosition.Name = "lblPosition";
            this.lblPosition.Size = new System.Drawing.Size(200, 23);
            this.lblPosition.TabIndex = 56;
            this.lblPosition.Text = "label7";
            this.lblPosition.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // chkSelect
            // 
            this.chkSelect.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkSelect.Location = new System.Drawing.Point(15, 405);
            this.chkSelect.Name = "chkSelect";
            this.chkSelect.Size = new System.Drawing.Size(222, 62);
            this.chkSelect.TabIndex = 35;
            this.chkSelect.Text = "Auto Select This Weight Set When I Perform A Test";
            // 
            // lblCalibrationDue
            // 
            this.lblCalibrationDue.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblCalibrationDue.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCalibrationDue.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblCalibrationDue.Location = new System.Drawing.Point(12, 257);
            this.lblCalibrationDue.Name = "lblCalibrationDue";
            this.lblCalibrationDue.Size = new System.Drawing.Size(210, 16);
            this.lblCalibrationDue.TabIndex = 33;
            this.lblCalibrationDue.Text = "Calibration Due Date";
            this.lblCalibrationDue.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // cboClass
            // 
            this.cboClass.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboClass.Items.AddRange(new object[] {
            "E2",
            "E1",
            "F1",
            "F2",
            "Temperature Kit",
            "ASTM 0",
            "ASTM 1",
            "ASTM 2",
            "ASTM 3",
            "ASTM 4",
            "ASTM 5",
            "ASTM 6",
            "ASTM 7",
            "NIST F",
            "M1",
            "M2",
            "M3",
            "M1-2",
            "M2-3",
            "Weight Cart",
            "Inspector Class 1",
            "Inspector Class 2",
            "Inspector Class 3",
            "Other"});
            this.cboClass.Location = new System.Drawing.Point(12, 193);
            this.cboClass.Name = "cboClass";
            this.cboClass.Size = new System.Drawing.Size(210, 22);
            this.cboClass.TabIndex = 10;
            this.cboClass.SelectedValueChanged += new System.EventHandler(this.cboClass_SelectedValueChanged);
            // 
            // lblCMV
            // 
            this.lblCMV.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblCMV.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCMV.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblCMV.Location = new System.Drawing.Point(282, 80);
            this.lblCMV.Name = "lblCMV";
            this.lblCMV.Size = new System.Drawing.Size(498, 23);
            this.lblCMV.TabIndex = 155;
            this.lblCMV.Text = "Conventional Mass Values";
            this.lblCMV.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblCMV.Visible = false;
            // 
            // lblAstea
            // 
            this.lblAstea.Font = new System.Drawing.Font("Arial", 8.25F);
            this.lblAstea.Image = ((System.Drawing.Image)(resources.GetObject("lblAstea.Image")));
            this.lblAstea.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblAstea.Location = new System.Drawing.Point(632, 11);
            this.lblAstea.Name = "lblAstea";
            this.lblAstea.Size = new System.Drawing.Size(128, 23);
            this.lblAstea.TabIndex = 642;
            this.lblAstea.Text = "Work Orders";
            this.lblAstea.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAstea.Visible = false;
            this.lblAstea.Click += new System.EventHandler(this.lblAstea_Click);
            // 
            // txtDescription
            // 
            this.txtDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription.Location = new System.Drawing.Point(12, 313);
            this.txtDescription.MaxLength = 50;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(210, 20);
            this.txtDescription.TabIndex = 25;
            this.txtDescription.TextChanged += new System.EventHandler(this.RegisterEdit);
            // 
            // lblDescription
            // 
            this.lblDescription.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblDescription.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblDescription.Location = new System.Drawing.Point(12, 297);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(210, 16);
            this.lblDescription.TabIndex = 644;
            this.lblDescription.Text = "Description (optional)";
            this.lblDescription.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // dtgCMV
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Gainsboro;
            this.dtgCMV.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgCMV.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgCMV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dtgCMV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgCMV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colSerial,
            this.colNominal,
            this.colDeviation,
            this.colUncertainty,
            this.colTolerance,
            this.colOrder});
            this.dtgCMV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dtgCMV.Location = new System.Drawing.Point(227, 102);
            this.dtgCMV.Name = "dtgCMV";
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.LightGray;
            this.dtgCMV.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dtgCMV.Size = new System.Drawing.Size(563, 308);
            this.dtgCMV.TabIndex = 50;
            this.dtgCMV.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dtgCMV_CellEndEdit);
            this.dtgCMV.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dtgCMV_RowsRemoved);
            // 
            // colSerial
            // 
            this.colSerial.HeaderText = "Serial Number";
            this.colSerial.Name = "colSerial";
            this.colSerial.Width = 91;
            // 
            // colNominal
            // 
            this.colNominal.HeaderText = "Nominal";
            this.colNominal.Name = "colNominal";
            this.colNominal.Width = 69;
            // 
            // colDeviation
            // 
            this.colDeviation.HeaderText = "Conventional Mass Value";
            this.colDeviation.Name = "colDeviation";
            this.colDeviation.Width = 115;
            // 
            // colUncertainty
            // 
            this.colUncertainty.HeaderText = "Uncertainty";
            this.colUncertainty.Name = "colUncertainty";
            this.colUncertainty.Width = 87;
            // 
            // colTolerance
            // 
            this.colTolerance.HeaderText = "Tolerance";
            this.colTolerance.Name = "colTolerance";
            this.colTolerance.ReadOnly = true;
            this.colTolerance.Width = 80;
            // 
            // colOrder
            // 
            this.colOrder.HeaderText = "Order";
            this.colOrder.Name = "colOrder";
            this.colOrder.Width = 60;
            // 
            // dtpDue
            // 
            this.dtpDue.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDue.Location = new System.Drawing.Point(12, 276);
            this.dtpDue.Name = "dtpDue";
            this.dtpDue.Size = new System.Drawing.Size(210, 20);
            this.dtpDue.TabIndex = 20;
            this.dtpDue.ValueChanged += new System.EventHandler(this.RegisterEdit);
            // 
            // dtpDate
            // 
            this.dtpDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpDate.Location = new System.Drawing.Point(12, 236);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(210, 20);
            this.dtpDate.TabIndex = 15;
            this.dtpDate.ValueChanged += new System.EventHandler(this.RegisterEdit);
            // 
            // txtDescription2
            // 
            this.txtDescription2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription2.Location = new System.Drawing.Point(12, 352);
            this.txtDescription2.MaxLength = 50;
            this.txtDescription2.Name = "txtDescription2";
            this.txtDescription2.Size = new System.Drawing.Size(210, 20);
            this.txtDescription2.TabIndex = 30;
            this.txtDescription2.TextChanged += new System.EventHandler(this.RegisterEdit);
            // 
            // lblDescription2
            // 
            this.lblDescription2.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblDescription2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription2.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblDescription2.Location = new System.Drawing.Point(12, 336);
            this.lblDescription2.Name = "lblDescription2";
            this.lblDescription2.Size = new System.Drawing.Size(210, 16);
            this.lblDescription2.TabIndex = 648;
            this.lblDescription2.Text = "Description 2 (optional)";
            this.lblDescription2.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtDescription3
            // 
            this.txtDescription3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDescription3.Location = new System.Drawing.Point(12, 390);
            this.txtDescription3.MaxLength = 50;
            this.txtDescription3.Name = "txtDescription3";
            this.txtDescription3.Size = new System.Drawing.Size(210, 20);
            this.txtDescription3.TabIndex = 33;
            // 
            // lblDescription3
            // 
            this.lblDescription3.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblDescription3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDescription3.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblDescription3.Location = new System.Drawing.Point(12, 374);
            this.lblDescription3.Name = "lblDescription3";
            this.lblDescription3.Size = new System.Drawing.Size(210, 16);
            this.lblDescription3.TabIndex = 650;
            this.lblDescription3.Text = "Description 3 (optional)";
            this.lblDescription3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblLocked
            // 
            this.lblLocked.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLocked.ForeColor = System.Drawing.Color.Red;
            this.lblLocked.Location = new System.Drawing.Point(449, 417);
            this.lblLocked.Name = "lblLocked";
            this.lblLocked.Size = new System.Drawing.Size(341, 71);
            this.lblLocked.TabIndex = 651;
            this.lblLocked.Text = "This weight set was download from the server and cannot be modified";
            this.lblLocked.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblLocked.Visible = false;
            // 
            // lblExport
            // 
            this.lblExport.Image = ((System.Drawing.Image)(resources.GetObject("lblExport.Image")));
            this.lblExport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblExport.Location = new System.Drawing.Point(39, 43);
            this.lblExport.Name = "lblExport";
            this.lblExport.Size = new System.Drawing.Size(93, 23);
            this.lblExport.TabIndex = 653;
            this.lblExport.Text = "Export";
            this.lblExport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblExport.Click += new System.EventHandler(this.lblExport_Click);
            // 
            // lblImport
            // 
            this.lblImport.Image = ((System.Drawing.Image)(resources.GetObject("lblImport.Image")));
            this.lblImport.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblImport.Location = new System.Drawing.Point(128, 43);
            this.lblImport.Name = "lblImport";
            this.lblImport.Size = new System.Drawing.Size(93, 23);
            this.lblImport.TabIndex = 652;
            this.lblImport.Text = "Import";
            this.lblImport.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblImport.Visible = false;
            this.lblImport.Click += new System.EventHandler(this.lblImport_Click);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox2.Location = new System.Drawing.Point(64, 538);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(199, 23);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 55;
            this.pictureBox2.TabStop = false;
            // 
            // lblUpdate
            // 
            this.lblUpdate.Image = ((System.Drawing.Image)(resources.GetObject("lblUpdate.Image")));
            this.lblUpdate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblUpdate.Location = new System.Drawing.Point(86, 74);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(90, 23);
            this.lblUpdate.TabIndex = 53;
            this.lblUpdate.Text = "&Save";
            this.lblUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblUpdate.Click += new System.EventHandler(this.lblUpdate_Click);
            // 
            // lblDelete
            // 
            this.lblDelete.Image = ((System.Drawing.Image)(resources.GetObject("lblDelete.Image")));
            this.lblDelete.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblDelete.Location = new System.Drawing.Point(173, 74);
            this.lblDelete.Name = "lblDelete";
            this.lblDelete.Size = new System.Drawing.Size(90, 23);
            this.lblDelete.TabIndex = 52;
            this.lblDelete.Text = "&Delete";
            this.lblDelete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDelete.Click += new System.EventHandler(this.lblDelete_Click);
            // 
            // lblSave
            // 
            this.lblSave.Image = ((System.Drawing.Image)(resources.GetObject("lblSave.Image")));
            this.lblSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblSave.Location = new System.Drawing.Point(-4, 74);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(93, 23);
            this.lblSave.TabIndex = 51;
            this.lblSave.Text = "Ne&w";
            this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // lblWeight
            // 
            this.lblWeight.Image = ((System.Drawing.Image)(resources.GetObject("lblWeight.Image")));
            this.lblWeight.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblWeight.Location = new System.Drawing.Point(432, 11);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(128, 23);
            this.lblWeight.TabIndex = 50;
            this.lblWeight.Text = "Weight Sets";
            this.lblWeight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCert
            // 
            this.lblCert.Image = ((System.Drawing.Image)(resources.GetObject("lblCert.Image")));
            this.lblCert.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCert.Location = new System.Drawing.Point(224, 11);
            this.lblCert.Name = "lblCert";
            this.lblCert.Size = new System.Drawing.Size(128, 23);
            this.lblCert.TabIndex = 49;
            this.lblCert.Text = "&Certificate Queue";
            this.lblCert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCert.Click += new System.EventHandler(this.lblCert_Click);
            // 
            // lblNew
            // 
            this.lblNew.Image = ((System.Drawing.Image)(resources.GetObject("lblNew.Image")));
            this.lblNew.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNew.Location = new System.Drawing.Point(16, 11);
            this.lblNew.Name = "lblNew";
            this.lblNew.Size = new System.Drawing.Size(128, 23);
            this.lblNew.TabIndex = 48;
            this.lblNew.Text = "&New Certificate";
            this.lblNew.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNew.Click += new System.EventHandler(this.lblNew_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(40, 520);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(740, 13);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 20;
            this.pictureBox1.TabStop = false;
            // 
            // pnlWeightCart
            // 
            this.pnlWeightCart.Controls.Add(this.lblUoMCartCMV);
            this.pnlWeightCart.Controls.Add(this.txtCartCMV);
            this.pnlWeightCart.Controls.Add(this.lblCartCMV);
            this.pnlWeightCart.Controls.Add(this.ddlClassCart);
            this.pnlWeightCart.Controls.Add(this.lblClass);
            this.pnlWeightCart.Controls.Add(this.lblUncertaintyCartUoM);
            this.pnlWeightCart.Controls.Add(this.lblToleranceCartUoM);
            this.pnlWeightCart.Controls.Add(this.lblNominalCartUoM);
            this.pnlWeightCart.Controls.Add(this.txtUncertaintyCart);
            this.pnlWeightCart.Controls.Add(this.txtToleranceCart);
            this.pnlWeightCart.Controls.Add(this.txtNominalCart);
            this.pnlWeightCart.Controls.Add(this.lblUncertaintyCart);
            this.pnlWeightCart.Controls.Add(this.lblNominalCart);
            this.pnlWeightCart.Controls.Add(this.lblToleranceCart);
            this.pnlWeightCart.Location = new System.Drawing.Point(249, 539);
            this.pnlWeightCart.Name = "pnlWeightCart";
            this.pnlWeightCart.Size = new System.Drawing.Size(563, 317);
            this.pnlWeightCart.TabIndex = 654;
            this.pnlWeightCart.Visible = false;
            // 
            // lblUoMCartCMV
            // 
            this.lblUoMCartCMV.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblUoMCartCMV.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoMCartCMV.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblUoMCartCMV.Location = new System.Drawing.Point(143, 182);
            this.lblUoMCartCMV.Name = "lblUoMCartCMV";
            this.lblUoMCartCMV.Size = new System.Drawing.Size(76, 16);
            this.lblUoMCartCMV.TabIndex = 668;
            this.lblUoMCartCMV.Text = "g";
            this.lblUoMCartCMV.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtCartCMV
            // 
            this.txtCartCMV.Location = new System.Drawing.Point(9, 180);
            this.txtCartCMV.MaxLength = 20;
            this.txtCartCMV.Name = "txtCartCMV";
            this.txtCartCMV.Size = new System.Drawing.Size(128, 20);
            this.txtCartCMV.TabIndex = 667;
            // 
            // lblCartCMV
            // 
            this.lblCartCMV.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblCartCMV.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCartCMV.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblCartCMV.Location = new System.Drawing.Point(9, 162);
            this.lblCartCMV.Name = "lblCartCMV";
            this.lblCartCMV.Size = new System.Drawing.Size(210, 16);
            this.lblCartCMV.TabIndex = 666;
            this.lblCartCMV.Text = "Conventional Mass Value";
            this.lblCartCMV.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // ddlClassCart
            // 
            this.ddlClassCart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlClassCart.Items.AddRange(new object[] {
            "E2",
            "E1",
            "F1",
            "F2",
            "ASTM 0",
            "ASTM 1",
            "ASTM 2",
            "ASTM 3",
            "ASTM 4",
            "ASTM 5",
            "ASTM 6",
            "ASTM 7",
            "NIST F",
            "M1",
            "M2",
            "M3",
            "M1-2",
            "M2-3",
            "Inspector Class 1",
            "Inspector Class 2",
            "Inspector Class 3"});
            this.ddlClassCart.Location = new System.Drawing.Point(9, 138);
            this.ddlClassCart.Name = "ddlClassCart";
            this.ddlClassCart.Size = new System.Drawing.Size(128, 22);
            this.ddlClassCart.TabIndex = 665;
            // 
            // lblClass
            // 
            this.lblClass.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblClass.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblClass.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblClass.Location = new System.Drawing.Point(9, 119);
            this.lblClass.Name = "lblClass";
            this.lblClass.Size = new System.Drawing.Size(210, 16);
            this.lblClass.TabIndex = 664;
            this.lblClass.Text = "Class";
            this.lblClass.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblUncertaintyCartUoM
            // 
            this.lblUncertaintyCartUoM.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblUncertaintyCartUoM.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUncertaintyCartUoM.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblUncertaintyCartUoM.Location = new System.Drawing.Point(143, 98);
            this.lblUncertaintyCartUoM.Name = "lblUncertaintyCartUoM";
            this.lblUncertaintyCartUoM.Size = new System.Drawing.Size(76, 16);
            this.lblUncertaintyCartUoM.TabIndex = 663;
            this.lblUncertaintyCartUoM.Text = "g";
            this.lblUncertaintyCartUoM.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblToleranceCartUoM
            // 
            this.lblToleranceCartUoM.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblToleranceCartUoM.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToleranceCartUoM.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblToleranceCartUoM.Location = new System.Drawing.Point(143, 58);
            this.lblToleranceCartUoM.Name = "lblToleranceCartUoM";
            this.lblToleranceCartUoM.Size = new System.Drawing.Size(76, 16);
            this.lblToleranceCartUoM.TabIndex = 662;
            this.lblToleranceCartUoM.Text = "g";
            this.lblToleranceCartUoM.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblNominalCartUoM
            // 
            this.lblNominalCartUoM.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblNominalCartUoM.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNominalCartUoM.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblNominalCartUoM.Location = new System.Drawing.Point(143, 18);
            this.lblNominalCartUoM.Name = "lblNominalCartUoM";
            this.lblNominalCartUoM.Size = new System.Drawing.Size(76, 16);
            this.lblNominalCartUoM.TabIndex = 661;
            this.lblNominalCartUoM.Text = "g";
            this.lblNominalCartUoM.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // txtUncertaintyCart
            // 
            this.txtUncertaintyCart.Location = new System.Drawing.Point(9, 96);
            this.txtUncertaintyCart.MaxLength = 10;
            this.txtUncertaintyCart.Name = "txtUncertaintyCart";
            this.txtUncertaintyCart.Size = new System.Drawing.Size(128, 20);
            this.txtUncertaintyCart.TabIndex = 659;
            // 
            // txtToleranceCart
            // 
            this.txtToleranceCart.Location = new System.Drawing.Point(9, 56);
            this.txtToleranceCart.MaxLength = 10;
            this.txtToleranceCart.Name = "txtToleranceCart";
            this.txtToleranceCart.Size = new System.Drawing.Size(128, 20);
            this.txtToleranceCart.TabIndex = 657;
            // 
            // txtNominalCart
            // 
            this.txtNominalCart.Location = new System.Drawing.Point(9, 16);
            this.txtNominalCart.MaxLength = 10;
            this.txtNominalCart.Name = "txtNominalCart";
            this.txtNominalCart.Size = new System.Drawing.Size(128, 20);
            this.txtNominalCart.TabIndex = 655;
            // 
            // lblUncertaintyCart
            // 
            this.lblUncertaintyCart.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblUncertaintyCart.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUncertaintyCart.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblUncertaintyCart.Location = new System.Drawing.Point(9, 80);
            this.lblUncertaintyCart.Name = "lblUncertaintyCart";
            this.lblUncertaintyCart.Size = new System.Drawing.Size(210, 16);
            this.lblUncertaintyCart.TabIndex = 660;
            this.lblUncertaintyCart.Text = "Uncertainty";
            this.lblUncertaintyCart.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblNominalCart
            // 
            this.lblNominalCart.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblNominalCart.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNominalCart.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblNominalCart.Location = new System.Drawing.Point(6, 0);
            this.lblNominalCart.Name = "lblNominalCart";
            this.lblNominalCart.Size = new System.Drawing.Size(210, 16);
            this.lblNominalCart.TabIndex = 656;
            this.lblNominalCart.Text = "Nominal";
            this.lblNominalCart.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblToleranceCart
            // 
            this.lblToleranceCart.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.lblToleranceCart.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblToleranceCart.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(0)), ((byte)(64)));
            this.lblToleranceCart.Location = new System.Drawing.Point(9, 39);
            this.lblToleranceCart.Name = "lblToleranceCart";
            this.lblToleranceCart.Size = new System.Drawing.Size(210, 16);
            this.lblToleranceCart.TabIndex = 658;
            this.lblToleranceCart.Text = "Tolerance";
            this.lblToleranceCart.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // WeightSets
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((byte)(212)), ((byte)(208)), ((byte)(200)));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.dtgCMV);
            this.Controls.Add(this.lblDelete);
            this.Controls.Add(this.lblCMV);
            this.Controls.Add(this.pnlWeightCart);
            this.Controls.Add(this.lblExport);
            this.Controls.Add(this.lblImport);
            this.Controls.Add(this.lblPosition);
            this.Controls.Add(this.lblLocked);
            this.Controls.Add(this.txtDescription3);
            this.Controls.Add(this.lblDescription3);
            this.Controls.Add(this.txtDescription2);
            this.Controls.Add(this.lblDescription2);
            this.Controls.Add(this.dtpDate);
            this.Controls.Add(this.dtpDue);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.lblDescription);
            this.Controls.Add(this.lblAstea);
            this.Controls.Add(this.txtWeightSet);
            this.Controls.Add(this.txtNIST);
            this.Controls.Add(this.cboClass);
            this.Controls.Add(this.chkSelect);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblUpdate);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.lblWeight);
            this.Controls.Add(this.lblCert);
            this.Controls.Add(this.lblNew);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnPrevious);
            this.Controls.Add(this.lblWeightSetNo);
            this.Controls.Add(this.lblDue);
            this.Controls.Add(this.lblCalibrationDue);
            this.Controls.Add(this.lblDateOfIssue);
            this.Controls.Add(this.lblOIML);
            this.Controls.Add(this.lblNIST);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "WeightSets";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Load += new System.EventHandler(this.WeightSets_Load);
            this.Enter += new System.EventHandler(this.txtWeightSet_Enter);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.WeightSets_Closing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.WeightSets_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.dtgCMV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlWeightCart.ResumeLayout(false);
            this.pnlWeightCart.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		#endregion
		#endregion

		#region Localization
		/// <summary>
		/// Looks up localized text by key, giving an empty string when the key is absent or its
		/// value is empty.
		/// </summary>
		private string getText(string key)
		{
			string strRet = "";
						
			if(_stringHash.ContainsKey(key))
			{
				strRet = (string)_stringHash[key];
			}
			// The two overdue keys may be empty without a prompt. They are read on every timer
			// tick, so a missing value would otherwise raise a box every 750 ms.
			if(strRet == "" && key !="DAT_OVERDUE1" && key !="DAT_OVERDUE2")
			{
				MessageBox.Show("Missing text value for key: " + key);
			}
			return strRet;
		}
		/// <summary>
		/// Reads the form's translation files from the translation root path and swaps in the
		/// resulting table.
		/// </summary>
		private void LoadStrings()
		{
			try	
			{
				ValvaRix.IObdaNexLocalization loc = ValvaRix.ObdaNexLocalization.GetTranslationHash() ;
				_stringHash = loc.LoadStrings("WeightSets.dat", "ENUWeightSets.dat", DataAccess.Utilities.GetObdaNexLocalRootTranslationPath());
			}
			catch
			{
				// Every label depends on these strings, so any load failure ends the process.
				MessageBox.Show(getText("MSGBOX_CONFIGMISSING_TEXT"), getText("MSGBOX_CONFIGMISSING_HEADER"));
				// Exit code 0 is used even on this failure path.
				System.Environment.Exit(0);
			}			 
		}
		/// <summary>
		/// Runs every 750 ms from form creation, since the designer enables the timer. Any
		/// exception is swallowed, so a bad date or a string error never interrupts the user.
		/// </summary>
		private void timer1_Tick(object sender, System.EventArgs e)
		{
			try
			{
				// Reads the picker, not the stored set, so an unsaved change to the due date
				// updates the notice on the next tick.
				DateTime dt = dtpDue.Value;

				// Due dates before 1993 never show the overdue notice.
				if (dt.Year < 1993)
					return;

				// This measures against the last second of today. A set due today gives about
				// -23:59:59, and Days truncates that to 0, so it is not overdue. A set due
				// yesterday gives -1 day, shown as "1". A set first shows as overdue the day after
				// its due date.
				TimeSpan ts = dt - DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
				// Days truncates toward zero. For example, a due date two days back at midnight
				// gives -2 days -23:59:59, which becomes -2.
				int days = ts.Days;
				// While the set is overdue, each 750 ms tick toggles visibility, which makes the
				// label blink.
				if (days < 0)
				{
					// The count is made positive for display, so -2 is shown as "2" between the
					// two localized parts.
					days *= -1;
					lblDue.Text = getText("DAT_OVERDUE1")+ " " + days.ToString(ci) + " "+ getText("DAT_OVERDUE2");
					if(lblDue.Visible)
					{
						lblDue.Visible = false;
					}
					else
					{
						lblDue.Visible = true;
					}
				}
				else
				{
					// Hiding without clearing the text means an earlier notice stays invisible
					// once the shown set is not overdue.
					lblDue.Visible = false;
				}
			}
			catch
			{}
		}
		/// <summary>
		/// Must run after LoadStrings, because every getText call here shows a prompt if its key is
		/// missing.
		/// </summary>
		private void DisplayStrings()
		{
			// Only top-level controls get the localized font family. Each keeps its own size and
			// style.
			for(int i = 0; i < this.Controls.Count; i ++)
			{
				// A new Font is built per control from the localized family name, keeping the
				// control's current size and style.
				this.Controls[i].Font = new Font(getText("FONT"),this.Controls[i].Font.Size,this.Controls[i].Font.Style);
			}
			lblNew.Text = getText("BTN_NEWCERTIFICATE");
			lblCert.Text = getText("BTN_CERTIFICATEQUEUE");
			lblWeight.Text = getText("BTN_WEIGHTSETS");
			lblWeightSetNo.Text = getText("LBL_WEIGHTSETNUMBER");
			lblNIST.Text = getText("LBL_NIST");
			lblOIML.Text = getText("LBL_OIML");
			lblDateOfIssue.Text = getText("LBL_DATEOFISSUE");
			lblCalibrationDue.Text = getText("LBL_CALIBRATIONDUE");
			chkSelect.Text = getText("CHK_AUTOSELECT");
			lblSave.Text = getText("BTN_ADD");
			lblDelete.Text = getText("BTN_DELETE");
			lblUpdate.Text = getText("BTN_UPDATE");
			lblCMV.Text = getText("LBL_CMV");
			lblDescription.Text = getText("LBL_DESCRIPTION");
			lblDescription2.Text = getText("LBL_DESCRIPTION2");
			lblDescription3.Text = getText("LBL_DESCRIPTION3");
			// The grid columns are addressed by index across this class: 0 serial, 1 nominal, 2
			// conventional mass value, 3 uncertainty, 4 tolerance, 5 order, as added by the
			// designer.
			dtgCMV.Columns[0].HeaderText = getText("COL_SERIAL");
			dtgCMV.Columns[1].HeaderText = getText("COL_NOMINAL");
			dtgCMV.Columns[2].HeaderText = getText("COL_CMV");
			dtgCMV.Columns[3].HeaderText = getText("COL_UNCERTAINTY");
			dtgCMV.Columns[4].HeaderText = getText("COL_TOLERANCE");
			dtgCMV.Columns[5].HeaderText = getText("COL_ORDER");
			lblLocked.Text = getText("TEXT_LOCKED");
			lblImport.Text = getText("LBL_IMPORT");
			lblExport.Text = getText("LBL_EXPORT");

			// The cart panel labels reuse the grid column keys, so both show the same wording.
			lblNominalCart.Text = getText("COL_NOMINAL");
			lblUncertaintyCart.Text = getText("COL_UNCERTAINTY");
			lblToleranceCart.Text = getText("COL_TOLERANCE");
			lblClass.Text = getText("LBL_OIML");
			lblCartCMV.Text = getText("COL_CMV");
		}
		#endregion

		#region Events
		/// <summary>
		/// Runs each time the form loads. Set data is read from the data layer here, not in the
		/// constructor.
		/// </summary>
		private void WeightSets_Load(object sender, System.EventArgs e)
		{
			// Strings must be loaded before DisplayStrings and before any getText call below.
			LoadStrings();
			DisplayStrings();

			// The shared position written by UpdateScreenPosition in the navigation handlers, so
			// each screen opens where the last one was.
			this.Top =  DataAccess.Utilities.top;
			this.Left = DataAccess.Utilities.left;
			// The cart panel is moved onto the grid's area. Only one of the two is visible for a
			// given class.
			pnlWeightCart.Location = new Point(227,97);
			// The technician and version come from static fields on Form1 and are shown as they
			// are.
			lblTechnician.Text = Form1._technician.FirstName + " " + Form1._technician.LastName;
			lblVersion.Text = Form1._version;
			// The work orders link is only made visible here, so it depends on the database being
			// reachable when the form loads.
			if (DataAccess.Utilities.IsAsteaDatabaseOnline())
			{
				lblAstea.Visible = true;
			}
			// Preselects M1 as the cart class before any set is shown.
			ddlClassCart.Text = "M1";
			DataAccess.WeightSet[] list = DataAccess.WeightSet.getActiveWeightSets();
			if (list.Length > 0)
			{
				// The first set is displayed before SetControlsState because that method locates
				// the position by the set number currently in txtWeightSet.
				DisplayWeightSet(list[0]);
			}

			// With no active sets this still runs, leaving the label at "0 of 0" and both paging
			// buttons disabled.
			SetControlsState();
            // Only the order column is made unsortable. The other columns keep their default sort
            // mode.
            dtgCMV.Columns[5].SortMode = DataGridViewColumnSortMode.NotSortable;
		}
		/// <summary>
		/// Looks up the typed set number when focus leaves the box.
		/// </summary>
		private void txtWeightSet_Leave(object sender, System.EventArgs e)
		{
			// Mono raises this Leave again when a CMV cell edit ends: only a number typed since is looked up.
			if (!txtWeightSet.Modified)
				return;
			// Clearing Modified means a later Leave with no new typing skips the lookup.
			txtWeightSet.Modified = false;
			// The lookup always returns an object. Not-found is signalled by an empty
			// WeightSetNumber, not by null.
			DataAccess.WeightSet ws = DataAccess.WeightSet.getWeightSetByWeightSetNumber(txtWeightSet.Text);
			// An empty WeightSetNumber means no set has that number. The form is then cleared and
			// unlocked for a new entry, keeping the typed number.
			if (ws.WeightSetNumber != "")
			{
				DisplayWeightSet(ws);
			}
			else
			{
				ClearCMV();
				LockControls(false);
				txtNIST.Text = "";
				// Index 0 is "E2", one of the grid classes, so the grid is shown for the new
				// entry.
				cboClass.SelectedIndex=0;
				txtDescription.Text="";
				txtDescription2.Text="";
				txtDescription3.Text="";
				txtNominalCart.Text="";
				txtToleranceCart.Text="";
				txtUncertaintyCart.Text="";
				// Resets that change a value fire the change handlers, and nothing on this path
				// clears the edit flag afterwards.
				txtCartCMV.Text = "";
			}
		}
		/// <summary>
		/// Removes every grid row, including rows the user typed that were never saved.
		/// </summary>
		private void ClearCMV()
		{
			dtgCMV.Rows.Clear();
		}
		/// <summary>
		/// Copies a stored set into every control and chooses between the grid and the cart panel.
		/// It must run before SetControlsState, which finds the position from the number shown.
		/// </summary>
		private void DisplayWeightSet(DataAccess.WeightSet ws)
		{
			txtWeightSet.Text = ws.WeightSetNumber;
			txtNIST.Text = ws.NISTTraceabilityNumber;
			// Stored class names are trimmed so they match the combo items. Setting Text also
			// fires cboClass_SelectedValueChanged, which shows or hides the grid and cart panel.
			cboClass.Text = ws.WeightClassType.Trim();
			dtpDue.Value = ws.CalibrationDueDate;
			dtpDate.Value = ws.CalibrationDate;
			chkSelect.Checked = ws.DefaultSelected;
			txtDescription.Text = ws.Description;
			txtDescription2.Text = ws.Description2;
			txtDescription3.Text = ws.Description3;

			// These seven classes use the per-weight grid. The same list is repeated in
			// lblUpdate_Click and cboClass_SelectedValueChanged, and all three must stay in step.
			if (cboClass.Text=="E2"||cboClass.Text=="F1"||cboClass.Text=="F2"||cboClass.Text=="M1" || cboClass.Text=="Inspector Class 1" || cboClass.Text=="Inspector Class 2" || cboClass.Text=="Inspector Class 3")
			{
				// Rows are loaded before the grid is shown, so it never appears with the previous
				// set's rows.
				DisplayCMVs(ws.WeightSetNumber);
				MakeCMVvisible(true);
			}
			else
			{
				MakeCMVvisible(false);
			}

			if (cboClass.Text=="Weight Cart")
			{
				// A cart keeps its figures in the lookup table, not in the grid, and the grid is
				// emptied here as well.
				DisplayWeightCartInfo(ws.WeightSetNumber);
				// The cart's own class is kept in the DataSource field. A value not in the list
				// falls back to M1.
				if (ddlClassCart.Items.Contains(ws.DataSource))
				{
					ddlClassCart.Text = ws.DataSource;
				}
				else
				{
					ddlClassCart.Text = "M1";
				}
				
			}
			else
			{
				// For non-cart classes the cart fields are blanked, so a cart shown earlier leaves
				// nothing behind for the next save.
				txtNominalCart.Text = "";
				txtToleranceCart.Text = "";
				txtUncertaintyCart.Text = "";
				ddlClassCart.Text = "M1";
				txtCartCMV.Text = "";
			}

			// Sets whose CalibratedBy is "Server" open read-only and cannot be deleted.
			LockControls(ws.CalibratedBy== "Server");
			// Filling the controls fires TextChanged, ValueChanged and SelectedValueChanged, which
			// all mark an edit. The flag is cleared last so a freshly shown set does not count as
			// unsaved.
			_editRegistered = false;
		}
		/// <summary>
		/// Fills the cart panel from the set's first lookup row.
		/// </summary>
		private void DisplayWeightCartInfo(string weightSetNumber)
		{
			dtgCMV.Rows.Clear();
			DataAccess.ConventionalMassLookup[] cmvs = DataAccess.ConventionalMassLookup.GetAllCMV(weightSetNumber);
			// This expects at least one lookup row for the set, which is the single row written on
			// save for a cart.
			txtNominalCart.Text = cmvs[0].Nominal;
			// Tolerance and uncertainty are numbers and are formatted with the current culture.
			// Nominal and CMV are shown as the stored strings.
			txtToleranceCart.Text = cmvs[0].Tolerance.ToString();
			txtUncertaintyCart.Text = cmvs[0].Uncertainty.ToString();
			txtCartCMV.Text = cmvs[0].CMV;
		}
		/// <summary>
		/// One flag drives the whole read-only state. The set number box is disabled too, so a
		/// locked set cannot be renamed, while the New and Save labels stay visible.
		/// </summary>
		private void LockControls(bool lockControls)	
		{
			lblLocked.Visible = lockControls;
			dtgCMV.ReadOnly = lockControls;
			dtgCMV.AllowUserToAddRows =	!lockControls;
			dtgCMV.AllowUserToDeleteRows = !lockControls;
			txtNIST.Enabled = !lockControls;
			cboClass.Enabled =!lockControls;
			dtpDate.Enabled =!lockControls;
			dtpDue.Enabled =!lockControls;
			txtDescription.Enabled = !lockControls;
			txtDescription2.Enabled = !lockControls;
			txtDescription3.Enabled = !lockControls;
			txtNominalCart.Enabled = !lockControls;
			txtUncertaintyCart.Enabled = !lockControls;
			txtToleranceCart.Enabled = !lockControls;
			ddlClassCart.Enabled = !lockControls;
			txtCartCMV.Enabled = !lockControls;
			txtWeightSet.Enabled = !lockControls;
			lblDelete.Visible = !lockControls;
		}
		/// <summary>
		/// Rebuilds the grid from the set's lookup rows, in the order the lookup returns them.
		/// </summary>
		private void DisplayCMVs(string weightSetNumber)
		{
			dtgCMV.Rows.Clear();
			DataAccess.ConventionalMassLookup[] cmvs = DataAccess.ConventionalMassLookup.GetAllCMV(weightSetNumber);

			for (int i=0; i < cmvs.Length; i++)
			{
				// Uncertainty and tolerance pass through ConvertScientific for display. Order is
				// added as an int, which the loop below depends on.
				object[] item = new object[] {cmvs[i].Serial, cmvs[i].Nominal, cmvs[i].CMV, DataAccess.Utilities.ConvertScientific(cmvs[i].Uncertainty), DataAccess.Utilities.ConvertScientific(cmvs[i].Tolerance), cmvs[i].Order};
				dtgCMV.Rows.Add(item);
			}

			for (int i = 0; i <dtgCMV.Rows.Count; i++)
			{
				//this makes sure empty cells are not filled with zero when they come from the database
				if (dtgCMV[5,i].Value != null)
				{
					// Orders of zero or less are shown blank, so the -1 written for "no order"
					// never appears in the grid.
					if ((int)dtgCMV[5,i].Value <= 0)
					{
						// The cell then holds a string, so the int cast above is only ever applied
						// to values put there by this method.
						dtgCMV[5,i].Value = "";
					}
				}
			}
		}
		/// <summary>
		/// Also wired to the form's own Enter event, so the set number is preselected when the form
		/// gains focus.
		/// </summary>
		private void txtWeightSet_Enter(object sender, System.EventArgs e)
		{
			txtWeightSet.SelectAll();				
		}
		/// <summary>
		/// Reads the active list fresh on each click, so sets added elsewhere are included.
		/// </summary>
		private void btnNext_Click(object sender, System.EventArgs e)
		{
			DataAccess.WeightSet[] list = DataAccess.WeightSet.getActiveWeightSets();

			try
			{
				// If the active set count changed since the last SetControlsState, paging restarts
				// at the first set instead of stepping from a stale index.
				if (_quantityOfWeightSetsShown != list.Length)
				{
					pos = 0;
					DisplayWeightSet(list[pos]);
				}
				else if (list.Length > pos+1)
				{
					// Steps only while a later set exists. With three sets and pos 2, the test 3 >
					// 3 fails and nothing changes.
					pos += 1;
					DisplayWeightSet(list[pos]);
				}
			}
			catch (System.FormatException)
			{
				// On a FormatException from displaying a set, paging falls back to the first set.
				pos = 0;
				DisplayWeightSet(list[pos]);
			}
			// Recomputes pos from the number now shown, so pos and the label stay in step after
			// every click.
			SetControlsState();
		}
		/// <summary>
		/// Mirrors btnNext_Click, stepping back one set and stopping at the first.
		/// </summary>
		private void btnPrevious_Click(object sender, System.EventArgs e)
		{
			DataAccess.WeightSet[] list = DataAccess.WeightSet.getActiveWeightSets();

			try
			{
				if (_quantityOfWeightSetsShown != list.Length)
				{
					pos = 0;
					DisplayWeightSet(list[pos]);
				}
				else if (pos != 0)
				{
					// Guarded by pos != 0, so pos never goes below zero here.
					pos--;
					DisplayWeightSet(list[pos]);
				}
			}
			catch (System.FormatException)
			{
				pos = 0;
				DisplayWeightSet(list[pos]);
			}
			SetControlsState();
		}
		/// <summary>
		/// Returns to the main form, after confirming if there are unsaved edits.
		/// </summary>
		private void lblNew_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblNew, DataAccess.Utilities.ButtonType.Action);
			// EndEdit commits a cell still being typed in. CellEndEdit then sets the unsaved flag
			// before it is checked.
			dtgCMV.EndEdit();
			if (_editRegistered)
			{
				if (System.Windows.Forms.MessageBox.Show(getText("MSGBOX_CHANGESNOTSAVED_TEXT"),getText("MSGBOX_CHANGESNOTSAVED_HEADER"), MessageBoxButtons.YesNo) != DialogResult.Yes)
				{
					return;
				}
			}
			// The position is saved before switching, so the next form opens in the same place.
			DataAccess.Utilities.UpdateScreenPosition(this.Top,this.Left);
			DataAccess.Utilities.SetStatus("");

			// The target form is fetched by name from Form1 and this one is only hidden. Hide does
			// not raise Closing, so the exit prompt does not appear.
			Form f = Form1.getForm("Main");
			f.Show();
			this.Hide();
		}
		/// <summary>
		/// Same confirm-and-switch sequence as lblNew_Click, but it opens the certificate queue and
		/// leaves the status text alone.
		/// </summary>
		private void lblCert_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblCert, DataAccess.Utilities.ButtonType.Action);
			dtgCMV.EndEdit();
			if (_editRegistered)
			{
				if (System.Windows.Forms.MessageBox.Show(getText("MSGBOX_CHANGESNOTSAVED_TEXT"),getText("MSGBOX_CHANGESNOTSAVED_HEADER"), MessageBoxButtons.YesNo) != DialogResult.Yes)
				{
					return;
				}
			}
			DataAccess.Utilities.UpdateScreenPosition(this.Top,this.Left);
			Form f = Form1.getForm("CertQueue");
			f.Show();
			this.Hide();
		}
		/// <summary>
		/// Handles the New label. It only blanks the set number, certificate ID, class and
		/// descriptions. Dates, auto-select and cart fields keep the previous set's values.
		/// </summary>
		private void lblSave_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblSave, DataAccess.Utilities.ButtonType.Update);
			ClearCMV();
			txtWeightSet.Text= "";
			txtNIST.Text = "";
			cboClass.SelectedIndex = 0;
			txtDescription.Text = "";
			txtDescription2.Text = "";
			txtDescription3.Text = "";
			// Unlocks everything, so a new set can be entered even after a server set was shown.
			LockControls(false);
		}
		/// <summary>
		/// Asks for confirmation, checks the shown number is a saved active set, then inactivates
		/// it and shows a neighbouring set.
		/// </summary>
		private void lblDelete_Click(object sender, System.EventArgs e)
		{
            DataAccess.Utilities.LblFlash(lblDelete, DataAccess.Utilities.ButtonType.Update);
			if (System.Windows.Forms.MessageBox.Show(getText("MSGBOX_CONFIRM_TEXT"), getText("MSGBOX_CONFIRM_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				// This list is read before inactivate, so it still holds the set being removed.
				// pos steps back one. From the first set it moves on to the next set instead.
				DataAccess.WeightSet[] list = DataAccess.WeightSet.getActiveWeightSets();

				// Compared against the box text exactly, so a number typed but never saved is
				// reported as not deletable.
				bool found = false;
				for (int i=0;i<list.Length;i++)
				{
					if (list[i].WeightSetNumber == txtWeightSet.Text)
					{
						found = true;
					}
				}
				if (!found)
				{
					System.Windows.Forms.MessageBox.Show(getText("MSGBOX_DELETENOTSAVED_TEXT"),getText("MSGBOX_DELETENOTSAVED_HEADER"));
					return;
				}

				// A bare object with only the number is enough for inactivate to find the record.
				DataAccess.WeightSet ws = new DataAccess.WeightSet();
				ws.WeightSetNumber = txtWeightSet.Text;
				// The set is marked inactive rather than removed, so it drops out of
				// getActiveWeightSets.
				ws.inactivate();

				pos -=1;
				if (pos <0)
				{
					pos = 1;
				}
				// With only one set left before deletion, no set remains to show, so the form is
				// blanked.
				if (list.Length > 1)
				{
					DisplayWeightSet(list[pos]);
				}
				else
				{
					ClearCMV();
					txtWeightSet.Text = "";
					txtNIST.Text = "";
					cboClass.SelectedIndex = 0;
					txtDescription.Text = "";
					txtDescription2.Text = "";
					txtDescription3.Text = "";
					// Only the text is cleared here. The timer recomputes it from the due picker
					// on its next tick.
					lblDue.Text = "";
				}
				// Recounts the active sets, which no longer include the inactivated one.
				SetControlsState();
			}
		}
		/// <summary>
		/// The save sequence is: required fields, commit the open cell, validate, load or create
		/// the set, copy fields, save the set, then rewrite its lookup rows.
		/// </summary>
		private void lblUpdate_Click(object sender, System.EventArgs e)
		{

			//for displaying "flash"
			DataAccess.Utilities.LblFlash(lblUpdate, DataAccess.Utilities.ButtonType.Update);
			// The class text is empty only when no item is selected, because the combo is a
			// drop-down list.
			if (txtNIST.Text.Trim() == "" || txtWeightSet.Text.Trim() == "" || cboClass.Text == "")
			{
				System.Windows.Forms.MessageBox.Show(getText("MSGBOX_MISSINGFIELDS_TEXT"),getText("MSGBOX_MISSINGFIELDS_HEADER"));
				return;
			}	
		
			// The pending cell edit must be committed before validation reads the grid values.
			dtgCMV.EndEdit();
			if (!VerifyConventionalValues())
			{
				return;
			}

			//create and save weightset
			DataAccess.WeightSet ws = DataAccess.WeightSet.getWeightSetByWeightSetNumber(txtWeightSet.Text);
			// The set is loaded by number first, so fields not assigned here keep their stored
			// values for an existing set.
			ws.WeightSetNumber = txtWeightSet.Text;
			ws.WeightClassType = cboClass.Text;
			ws.NISTTraceabilityNumber = txtNIST.Text;
			ws.DefaultSelected = chkSelect.Checked;
			ws.Description = txtDescription.Text;
			ws.Description2 = txtDescription2.Text;
			ws.Description3 = txtDescription3.Text;
			// Saving always marks the set active.
			ws.ActiveWeightSet = true;

			// DataSource holds the cart's class and is written only for carts. Other classes keep
			// whatever was stored.
			if (pnlWeightCart.Visible)
			{
				ws.DataSource = ddlClassCart.Text;
			}

			// Date assignment is guarded so that an error from it aborts before anything is
			// written.
			try
			{
				ws.CalibrationDueDate = dtpDue.Value;
				ws.CalibrationDate = dtpDate.Value;
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show(getText("MSGBOX_INVALIDDATE_TEXT"),getText("MSGBOX_INVALIDDATE_HEADER"));
				return;
			}
			// The lookup is repeated here to choose between add and update for the same number.
			if (DataAccess.WeightSet.getWeightSetByWeightSetNumber(txtWeightSet.Text).WeightSetNumber == "")
			{
				// A new number is added and an existing one is updated.
				ws.add();
			}
			else
			{
				ws.update();
			}
			// Cleared once the set row is saved, before its lookup rows are rewritten.
			_editRegistered = false;

			//if class E2, F1, F2, M1 or an inspector class then save CMV list
			if (cboClass.Text=="E2"||cboClass.Text=="F1"||cboClass.Text=="F2"||cboClass.Text=="M1" || cboClass.Text=="Inspector Class 1" || cboClass.Text=="Inspector Class 2" || cboClass.Text=="Inspector Class 3")
			{
				// The stored list is replaced, not merged. All rows for the set are deleted and
				// then re-added from the grid. The same lookup object is reused for each row, but
				// every field is reassigned per row.
				DataAccess.ConventionalMassLookup.DeleteAll(txtWeightSet.Text);
                // Commits any value still held by the editing control into its cell before the
                // rows are read.
                dtgCMV.CommitEdit(DataGridViewDataErrorContexts.Commit);
				DataAccess.ConventionalMassLookup cmv = new DataAccess.ConventionalMassLookup();
				int rowCount = 0;
				// rowCount is added to the row count in the loop bound, so -1 leaves out the final
				// row.
				if (!dtgCMV.ReadOnly)
				{
					rowCount = -1;
				}
				// When the grid is editable its last row is the blank new-row placeholder and is
				// skipped. Locked sets have AllowUserToAddRows off, so there is no placeholder and
				// every row is saved.
				for (int i = 0; i < dtgCMV.Rows.Count+rowCount; i++)
				{
					cmv.WeightSetNumber = txtWeightSet.Text;
					if (dtgCMV[0,i].Value == null)
					{
						cmv.Serial = "";
					}
					else
					{
						cmv.Serial = dtgCMV[0,i].Value.ToString();
					}
					cmv.Nominal = dtgCMV[1,i].Value.ToString(); 
					// The CMV cell is read twice: parsed as a double for WeightValue and kept as
					// text for CMV. Parsing uses the current culture, as IsNumeric-checked input
					// is expected to.
					cmv.WeightValue = Convert.ToDouble(dtgCMV[2,i].Value.ToString());
					cmv.Uncertainty = Convert.ToDouble(dtgCMV[3,i].Value.ToString());
					cmv.Tolerance = Convert.ToDouble(dtgCMV[4,i].Value.ToString());
					cmv.CMV = dtgCMV[2,i].Value.ToString();
					// A nominal typed with no leading digit gets a zero, so ".5" is stored as
					// "0.5". The separator comes from the current culture, so with a comma culture
					// ",5" becomes "0,5".
					if (cmv.Nominal.Substring(0,1) == System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
					{
						// Example with a dot culture: ".25" is stored as "0.25".
						cmv.Nominal = "0" + cmv.Nominal;
					}
					// An empty order is stored as -1. DisplayCMVs shows any order of 0 or less as
					// blank, so a blank order survives a save and reload.
					if(dtgCMV[5, i].Value == null)
					{
						cmv.Order = -1;
					}
					else
					{
						try
						{
							// A value that is not an integer, such as "2.5", throws
							// FormatException and is stored as -1.
							cmv.Order = Convert.ToInt32(dtgCMV[5,i].Value.ToString());
						}
						catch (System.FormatException)
						{
							cmv.Order = -1;
						}

					}

					// Each row is written as a separate insert.
					cmv.add();
				}
			}
			// Panel visibility, set only for the "Weight Cart" class, decides whether the cart row
			// is written.
			if (pnlWeightCart.Visible)
			{
				DataAccess.ConventionalMassLookup.DeleteAll(txtWeightSet.Text);
				DataAccess.ConventionalMassLookup cmv1 = new DataAccess.ConventionalMassLookup();
				// A weight cart is stored as one lookup row with order -1. DisplayWeightCartInfo
				// reads only that first row back.
				cmv1.Order = -1;
				cmv1.WeightSetNumber = txtWeightSet.Text;
				cmv1.Nominal = txtNominalCart.Text; 
				// These parses rely on VerifyConventionalValues having checked the cart fields as
				// numeric.
				cmv1.Uncertainty = Convert.ToDouble(txtUncertaintyCart.Text);
				cmv1.Tolerance = Convert.ToDouble(txtToleranceCart.Text);
				cmv1.CMV = txtCartCMV.Text;
				if (cmv1.Nominal.Substring(0,1) == System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator)
				{
					cmv1.Nominal = "0" + cmv1.Nominal;
				}
				cmv1.add();
			}
			// Brings the position label up to date, so a newly added set is counted and located.
			SetControlsState();
			_editRegistered = false;
			System.Windows.Forms.MessageBox.Show(getText("MSGBOX_UPDATED_TEXT"),getText("MSGBOX_UPDATED_HEADER"));
		}
		/// <summary>
		/// Recounts the active sets and derives pos, the "n of m" label and the paging buttons from
		/// the set number shown.
		/// </summary>
		private void SetControlsState()
		{
			DataAccess.WeightSet[] list = DataAccess.WeightSet.getActiveWeightSets();
			_quantityOfWeightSetsShown = list.Length;

			int number = 0;
			for (int i=0;i<list.Length;i++)
			{
				// The last matching entry wins if a number appears more than once.
				if (list[i].WeightSetNumber == txtWeightSet.Text)
				{
					number = i+1;
				}
			}
			// number is 1-based and 0 when the shown set is not in the active list. With three
			// sets and the second shown, the label reads "2 of 3" and both buttons are enabled.
			pos = number - 1;
			if (pos < 0)
			{
				pos = 0;
			}

			if (list.Length > 0)
			{
				lblPosition.Text = getText("DAT_POSITION") + " " + number.ToString(ci)+ " " + getText("DAT_OF") + " " + list.Length.ToString(ci);
			}
			else
			{
				lblPosition.Text = getText("DAT_POSITION") + " " + "0" + " " + getText("DAT_OF") + " " + "0";
			}
			// Next stays enabled while the shown set is before the end. A number of 0, for an
			// unsaved entry, enables it whenever any set exists.
			if (number < list.Length)
			{
				btnNext.Enabled = true;
			}
			else
			{
				btnNext.Enabled = false;
			}
			// Uses pos, not number, so an unsaved entry, clamped to pos 0, disables Previous.
			if (pos > 0)
			{
				btnPrevious.Enabled = true;
			}
			else
			{
				btnPrevious.Enabled = false;
			}
		}
		/// <summary>
		/// Each shortcut calls the same handler as its label and stops after the first match.
		/// </summary>
		private void WeightSets_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// The form has KeyPreview on, so these Alt shortcuts work from any control. Delete,
			// Save and New only fire while their labels are visible, and Delete is hidden for
			// locked sets.
			if (e.KeyCode == Keys.N && e.Alt)
			{
				lblNew_Click(sender,e);
				return;
			}
			if (e.KeyCode == Keys.C && e.Alt)
			{
				lblCert_Click(sender,e);
				return;
			}
			if (e.KeyCode == Keys.W && e.Alt && lblSave.Visible)
			{
				lblSave_Click(sender,e);
				return;
			}
			if (e.KeyCode == Keys.D && e.Alt && lblDelete.Visible)
			{
				lblDelete_Click(sender,e);
				return;
			}
			if (e.KeyCode == Keys.S && e.Alt && lblUpdate.Visible)
			{

				lblUpdate_Click(sender,e);
				return;
			}
		}
		/// <summary>
		/// Runs for a user close. Hide, used when switching forms, does not reach it.
		/// </summary>
		private void WeightSets_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			//confirm closing
			if (_editRegistered)
			{
				// Declining discards nothing and keeps the form open.
				if (System.Windows.Forms.MessageBox.Show(getText("MSGBOX_CHANGESNOTSAVED_TEXT"),getText("MSGBOX_CHANGESNOTSAVED_HEADER"), MessageBoxButtons.YesNo) != DialogResult.Yes)
				{
					e.Cancel = true;
					return;
				}
			}
			// Closing this form ends the whole application on Yes. Any other answer cancels the
			// close.
			DialogResult res = System.Windows.Forms.MessageBox.Show(getText("MSGBOX_CLOSE_TEXT"),DataAccess.Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
			if (res == System.Windows.Forms.DialogResult.Yes)
			{
				//end application
				System.Environment.Exit(0);
			}
			else
			{
				e.Cancel = true;
			}
		}
		/// <summary>
		/// Switches between the grid and the cart panel whenever the class changes, whether by the
		/// user or by DisplayWeightSet.
		/// </summary>
		private void cboClass_SelectedValueChanged(object sender, System.EventArgs e)
		{
			// Any class change counts as an edit, including the change made while displaying a
			// set. DisplayWeightSet clears the flag afterwards.
			_editRegistered = true;
			if (cboClass.Text=="E2"||cboClass.Text=="F1"||cboClass.Text=="F2"||cboClass.Text=="M1" || cboClass.Text=="Inspector Class 1" || cboClass.Text=="Inspector Class 2" || cboClass.Text=="Inspector Class 3")
			{
				MakeCMVvisible(true);
			}
			else
			{
				MakeCMVvisible(false);
			}
			// The cart panel is shown only for "Weight Cart". Its visibility decides whether cart
			// fields are validated and saved.
			pnlWeightCart.Visible = (cboClass.Text=="Weight Cart");
		}
		/// <summary>
		/// The grid and its caption always share visibility.
		/// </summary>
		private void MakeCMVvisible(bool visible)
		{
			lblCMV.Visible = visible;
			dtgCMV.Visible = visible;
		}
		/// <summary>
		/// Checks run in a fixed order, and the first failure shows its message and returns false,
		/// so only one problem is reported per save.
		/// </summary>
		private bool VerifyConventionalValues()
		{
			// Every loop here stops before the last row, which is the grid's blank new-row
			// placeholder.
			for (int i= 0;i < dtgCMV.Rows.Count-1;i++)
			{
				if (dtgCMV[1,i].Value == null || dtgCMV[2,i].Value == null ||
					!DataAccess.Utilities.IsNumeric(dtgCMV[1, i].Value.ToString()) ||
					!DataAccess.Utilities.IsNumeric(dtgCMV[2, i].Value.ToString()) ||
					!DataAccess.Utilities.IsNumeric(dtgCMV[3, i].Value.ToString()))
				{
                    System.Windows.Forms.MessageBox.Show(getText("MSGBOX_INVALIDDATA_TEXT"), getText("MSGBOX_INVALIDDATA_HEADER"));
					return false;
				}
				// An empty order is allowed here. A non-empty order must be numeric.
				if (dtgCMV[5,i].Value != null)
				{
					if ( dtgCMV[5,i].Value.ToString() != "" &&
						!DataAccess.Utilities.IsNumeric(dtgCMV[5, i].Value.ToString()))
					{
						System.Windows.Forms.MessageBox.Show(getText("MSGBOX_INVALIDDATA_TEXT"), getText("MSGBOX_INVALIDDATA_HEADER"));
						return false;
					}
				}
				

			}
			// Cart checks run only while the panel is visible, so cart fields left over from
			// another class are not validated.
			if (pnlWeightCart.Visible)
			{
				if (!DataAccess.Utilities.IsNumeric(txtNominalCart.Text) ||
					!DataAccess.Utilities.IsNumeric(txtUncertaintyCart.Text) ||
					!DataAccess.Utilities.IsNumeric(txtToleranceCart.Text))
				{
					System.Windows.Forms.MessageBox.Show(getText("MSGBOX_WEIGHTCARTDATA_TEXT"), getText("MSGBOX_WEIGHTCARTDATA_HEADER"));
					return false;
				}
			}
			for (int i= 0;i < dtgCMV.Rows.Count-1;i++)
			{
				// A row with zero uncertainty is rejected. The message names that row's nominal.
				if (Convert.ToDouble(dtgCMV[3,i].Value.ToString()) == 0)
				{
					string text = getText("MSGBOX_INVALIDNOMINAL_TEXT") + (string)dtgCMV[1,i].Value;
					System.Windows.Forms.MessageBox.Show(text, getText("MSGBOX_INVALIDNOMINAL_HEADER"));
					return false;
				}
			}
			for (int i= 0;i < dtgCMV.Rows.Count-1;i++)
			{
				if (dtgCMV[1,i].Value == null)
				{
					System.Windows.Forms.MessageBox.Show(getText("MSGBOX_MISSINGDATA_TEXT"),getText("MSGBOX_MISSINGDATA_HEADER"));
					return false;
				}
			}
			//Check for duplicate serial numbers
			for (int i = 0; i < dtgCMV.Rows.Count-1; i++)
			{
				// Blank serials compare equal, so two rows with no serial count as duplicates.
				string serial = (string)dtgCMV[0,i].Value;
				// Every row is compared with every other row, so each duplicate pair is found
				// twice. The first match returns.
				for (int j = 0; j < dtgCMV.Rows.Count-1; j++)
				{
					if (serial == (string)dtgCMV[0,j].Value && i != j)
					{
						System.Windows.Forms.MessageBox.Show(getText("MSGBOX_DUPLICATESERIAL_TEXT"),getText("MSGBOX_DUPLICATESERIAL_HEADER"));
						return false;
					}
				}
			}
			//Check that each weight that is assigned the same nominal has its order value defined
			for (int i = 0; i < dtgCMV.Rows.Count-1; i++)
			{
				// Rows that share a nominal must each have a numeric order, which tells apart
				// weights of the same size.
				string nominal = (string)dtgCMV[1,i].Value;
				// Nominals are compared as text here, so "1" and "1.0" do not count as the same
				// nominal.
				for (int j = 0; j < dtgCMV.Rows.Count-1; j++)
				{
					if (nominal == (string)dtgCMV[1,j].Value && i != j)
					{
						if (dtgCMV[5,i].Value == null || !DataAccess.Utilities.IsNumeric(dtgCMV[5,i].Value.ToString()))
						{
							System.Windows.Forms.MessageBox.Show(getText("MSGBOX_MISSINGORDER_TEXT"),getText("MSGBOX_MISSINGORDER_HEADER"));
							return false;
						}
					}
				}
			}
			//verify cart CMV
			if (pnlWeightCart.Visible)
			{
				// The cart's conventional mass value may be left empty. Otherwise it must be
				// numeric.
				if (txtCartCMV.Text != "" && !DataAccess.Utilities.IsNumeric(txtCartCMV.Text))
				{
					System.Windows.Forms.MessageBox.Show(getText("MSGBOX_INVALIDDATA_TEXT"), getText("MSGBOX_INVALIDDATA_HEADER"));
					return false;
				}
			}
			return true;
		}
        #region Work Orders
        /// <summary>
        /// Opens the work orders form after saving the screen position. Unlike the other navigation
        /// labels, it does not prompt about unsaved edits.
        /// </summary>
        private void lblAstea_Click(object sender, EventArgs e)
        {
            DataAccess.Utilities.LblFlash(lblAstea, DataAccess.Utilities.ButtonType.Action);
            DataAccess.Utilities.UpdateScreenPosition(this.Top, this.Left);
            Form f = Form1.getForm("Astea");
            f.Show();
            this.Hide();
        }
        #endregion
		#region Mark: Cell der/corrected
		/// <summary>
		/// Fires after any cell edit and first marks the form as edited, even if the value was
		/// rejected.
		/// </summary>
		private void dtgCMV_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			_editRegistered = true;
			if (e.ColumnIndex == 1)//they edited the nominal
			{
				if (dtgCMV[e.ColumnIndex,e.RowIndex].Value == null || !DataAccess.Utilities.IsNumeric(dtgCMV[e.ColumnIndex,e.RowIndex].Value.ToString()))
				{
					// The row's uncertainty and tolerance keep their previous values when the
					// nominal is rejected.
					dtgCMV.CancelEdit();
					System.Windows.Forms.MessageBox.Show(getText("MSGBOX_NOTVALID_TEXT"));
					return;
				}
				// Changing the nominal recalculates uncertainty and tolerance from the selected
				// class. The three inspector classes replace the general lookup with their own
				// tables.
				double nominal = Convert.ToDouble(dtgCMV[e.ColumnIndex,e.RowIndex].Value.ToString());
				// The general lookup runs for every class, and for the three inspector classes its
				// results are then replaced.
				double uncertainty = DataAccess.Uncertainty.getUncertainty(nominal,cboClass.Text);
				double tolerance = DataAccess.Uncertainty.GetTolerance(nominal,cboClass.Text);
				if (cboClass.Text == "Inspector Class 1")
				{
					uncertainty = DataAccess.Uncertainty.NATA.GetUncertainty(DataAccess.Uncertainty.NATA.InspectorClass.class1,nominal);
					tolerance = DataAccess.Uncertainty.NATA.GetTolerance(DataAccess.Uncertainty.NATA.InspectorClass.class1,nominal);
				}
				else if (cboClass.Text == "Inspector Class 2")
				{
					uncertainty = DataAccess.Uncertainty.NATA.GetUncertainty(DataAccess.Uncertainty.NATA.InspectorClass.class2,nominal);
					tolerance = DataAccess.Uncertainty.NATA.GetTolerance(DataAccess.Uncertainty.NATA.InspectorClass.class2,nominal);
				}
				else if (cboClass.Text == "Inspector Class 3")
				{
					uncertainty = DataAccess.Uncertainty.NATA.GetUncertainty(DataAccess.Uncertainty.NATA.InspectorClass.class3,nominal);
					tolerance = DataAccess.Uncertainty.NATA.GetTolerance(DataAccess.Uncertainty.NATA.InspectorClass.class3,nominal);
				}
				// Both are written through ConvertScientific, matching how DisplayCMVs shows
				// stored values.
				dtgCMV[3,e.RowIndex].Value = DataAccess.Utilities.ConvertScientific(uncertainty);
				dtgCMV[4,e.RowIndex].Value = DataAccess.Utilities.ConvertScientific(tolerance);
			}
			else if (e.ColumnIndex == 2)
			{
				// Typed cell values are strings, so the cast works for user input. The cap applies
				// only when both cells are numeric.
				if (DataAccess.Utilities.IsNumeric((string)dtgCMV[2,e.RowIndex].Value) && DataAccess.Utilities.IsNumeric((string)dtgCMV[1,e.RowIndex].Value))
				{
					double der = Convert.ToDouble((string)dtgCMV[2,e.RowIndex].Value);
					double nominal = Convert.ToDouble((string)dtgCMV[1,e.RowIndex].Value);
					// The conventional mass value is capped at twice the nominal. For example,
					// nominal 10 with an entry of 25 becomes 20.
					if (der > 2 * nominal)
					{
						der = 2 * nominal;
						// The capped value is written back as a double, not as a string.
						dtgCMV[2,e.RowIndex].Value = der;
					}
				}
			}
			else if (e.ColumnIndex == 0)
			{
				// Serials longer than 50 characters are shortened as soon as the edit ends, before
				// any save.
				string serial =(string) dtgCMV[e.ColumnIndex, e.RowIndex].Value;
				// Serials are cut to their first 50 characters.
				if (serial != null && serial.Length > 50)
				{
					serial = serial.Substring(0,50);
					dtgCMV[e.ColumnIndex,e.RowIndex].Value = serial;
				}
			}
		}
		/// <summary>
		/// Keeps the order column consistent with the nominals after rows change.
		/// </summary>
		private void RefreshOrders()
		{
			for (int a = 0; a < dtgCMV.Rows.Count; a++)
			{
				if (dtgCMV[5,a] != null)
				{
					// unique becomes true when another row has the same nominal. Rows with no such
					// match lose their order value.
					bool unique = false;
					for (int b = 0; b < dtgCMV.Rows.Count; b++)
					{
						// Nominals are compared numerically through Convert.ToDecimal, so "1" and
						// "1.0" count as the same group here.
						if (a != b && ((string)dtgCMV[1,a].Value)!= null && ((string)dtgCMV[1,b].Value) != null && Convert.ToDecimal((string)dtgCMV[1,a].Value) == Convert.ToDecimal((string)dtgCMV[1,b].Value))
						{
							unique = true;
							break;
						}
					}
					if (!unique)
					{
						// A nominal that no longer has a twin does not need an order, so its order
						// is cleared.
						dtgCMV[5,a].Value = null;
					}
				}
			}
			for (int a = 0; a < dtgCMV.Rows.Count; a++)
			{
				if (dtgCMV[5, a].Value != null)
				{
					// Collects the indexes of every row sharing row a's nominal, including row a
					// itself.
					ArrayList arr = new ArrayList();
					int max;
					for (max = 0; max < dtgCMV.Rows.Count; max++)
					{
						if (Convert.ToDecimal((string)dtgCMV[1,a].Value) == Convert.ToDecimal((string)dtgCMV[1,max].Value))
						{
							arr.Add(max);
						}
					}
					// Within each group of equal nominals, orders are renumbered 1..n in ascending
					// order of their old values. For example, 3, 7 and 5 become 1, 3 and 2.
					int j = 1;
					for (int k = arr.Count, i = 0; i < k; i++)
					{
						int tempRow = 0;
						int min = int.MaxValue;
						int tempArrIndex = 0;
						// A selection pass: finds the lowest remaining order in the group, gives
						// it the next number and removes it from the list.
						for (int l = 0; l < arr.Count; l++)
						{
							int val = Convert.ToInt32(dtgCMV[5,(int)arr[l]].Value);
							if (val < min)
							{
								min = val;
								tempRow = (int)arr[l];
								tempArrIndex = l;
							}
						}
						dtgCMV[5,tempRow].Value = j;
						j++;
						arr.RemoveAt(tempArrIndex);
					}
				}
			}
		}
		/// <summary>
		/// Raised for rows removed by the user or by Rows.Clear, so refreshing or clearing the grid
		/// also runs RefreshOrders.
		/// </summary>
		private void dtgCMV_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			// Removing a row can leave gaps or a lone nominal, so orders are rebuilt after every
			// removal.
			RefreshOrders();
		}
		/// <summary>
		/// Wired to the certificate ID, the first two descriptions and both date pickers.
		/// Description 3 and the cart fields do not call it.
		/// </summary>
		private void RegisterEdit(object sender, System.EventArgs e)
		{
			_editRegistered = true;
		}
		#endregion
		#region Mark: Export/Import
		/// <summary>
		/// After confirmation, restores sets from the backup and reports success or failure.
		/// </summary>
		private void lblImport_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblImport, DataAccess.Utilities.ButtonType.Update);
			if (System.Windows.Forms.MessageBox.Show(getText("MSGBOX_CONFIRMIMPORT_TEXT"), getText("MSGBOX_CONFIRMIMPORT_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				if (DataAccess.WeightSet.ImportWeightSetInfo())
				{
					System.Windows.Forms.MessageBox.Show(getText("MSGBOX_IMPORTSUCCESS_TEXT"),getText("MSGBOX_IMPORTSUCCESS_HEADER"));
				}
				else
				{
					System.Windows.Forms.MessageBox.Show(getText("MSGBOX_IMPORTFAILURE_TEXT"),getText("MSGBOX_IMPORTFAILURE_HEADER"));
				}
				// The view is reset to the first active set whether or not the import succeeded.
				DataAccess.WeightSet[] list = DataAccess.WeightSet.getActiveWeightSets();
				if (list.Length > 0)
				{
					// SetControlsState runs only when sets exist, so an empty result leaves the
					// previous position label.
					DisplayWeightSet(list[0]);
					SetControlsState();
				}
			}
		}



		/// <summary>
		/// Writes the set and lookup backups to the two fixed file names in the local directory.
		/// </summary>
		private void lblExport_Click(object sender, System.EventArgs e)
		{
			DataAccess.Utilities.LblFlash(lblExport, DataAccess.Utilities.ButtonType.Update);
			// Paths are joined with "/", and the constructor builds the same two paths for its
			// check.
			string dir = DataAccess.Utilities.GetLocalDirectory();
			string weightSetsFilepath = dir + "/WSBackup.dat";
			string cmlSetsFilepath = dir + "/CMLBackup.dat";
			if (DataAccess.WeightSet.ExportWeightSetInfo(weightSetsFilepath, cmlSetsFilepath))
			{
				System.Windows.Forms.MessageBox.Show(getText("MSGBOX_EXPORTSUCCESS_TEXT"),getText("MSGBOX_EXPORTSUCCESS_HEADER"));
			}
			else
			{
				System.Windows.Forms.MessageBox.Show(getText("MSGBOX_EXPORTFAILURE_TEXT"),getText("MSGBOX_EXPORTFAILURE_HEADER"));
			}
			// Import is offered only while both backup files exist, which is the same check made
			// in the constructor.
			lblImport.Visible = (System.IO.File.Exists(weightSetsFilepath) && System.IO.File.Exists(cmlSetsFilepath));
			
		}
		#endregion	
		#endregion
	}
}
