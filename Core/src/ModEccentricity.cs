/*
 * Builds the eccentricity test form's controls, lays them out, and connects their events to
 * handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;

namespace Core
{
	public partial class ModEccentricity : System.Windows.Forms.Form
	{
		/// <summary>
		/// Layout is suspended while the controls are set up, then resumed at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModEccentricity));
			this.lblManuSpecs = new System.Windows.Forms.Label();
			this.lblPass = new System.Windows.Forms.Label();
			this.txtAllowableErrorUoM = new System.Windows.Forms.TextBox();
			this.txtMaxError = new System.Windows.Forms.TextBox();
			this.txtWeightsApplied = new System.Windows.Forms.TextBox();
			this.lblAllowable = new System.Windows.Forms.Label();
			this.lblMaxError = new System.Windows.Forms.Label();
			this.lblDisplayed = new System.Windows.Forms.Label();
			this.lblPosition4 = new System.Windows.Forms.Label();
			this.lblPosition3 = new System.Windows.Forms.Label();
			this.lblPosition2 = new System.Windows.Forms.Label();
			this.lblPosition1 = new System.Windows.Forms.Label();
			this.lblPosition = new System.Windows.Forms.Label();
			this.lblReference = new System.Windows.Forms.Label();
			this.pctModel = new System.Windows.Forms.PictureBox();
			this.lblResolution = new System.Windows.Forms.Label();
			this.lblCapacity = new System.Windows.Forms.Label();
			this.lblModelName = new System.Windows.Forms.Label();
			this.lblSerial = new System.Windows.Forms.Label();
			this.lblShiftTest = new System.Windows.Forms.Label();
			this.lblCertificate = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lblTechnician = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblUoM1 = new System.Windows.Forms.Label();
			this.lblUoM2 = new System.Windows.Forms.Label();
			this.lblUoM4 = new System.Windows.Forms.Label();
			this.lblUoM3 = new System.Windows.Forms.Label();
			this.lblUoM6 = new System.Windows.Forms.Label();
			this.lblUoM5 = new System.Windows.Forms.Label();
			this.lblUoM7 = new System.Windows.Forms.Label();
			this.lblCancel = new System.Windows.Forms.Label();
			this.grpType = new System.Windows.Forms.GroupBox();
			this.rdoHopper = new System.Windows.Forms.RadioButton();
			this.rdoRolling = new System.Windows.Forms.RadioButton();
			this.rdoTriangle = new System.Windows.Forms.RadioButton();
			this.rdoRound = new System.Windows.Forms.RadioButton();
			this.rdoSquare = new System.Windows.Forms.RadioButton();
			this.rdoCLR = new System.Windows.Forms.RadioButton();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.lblNext = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.lblUoM8 = new System.Windows.Forms.Label();
			this.lblPosition5 = new System.Windows.Forms.Label();
			this.lblUoM9 = new System.Windows.Forms.Label();
			this.lblPosition6 = new System.Windows.Forms.Label();
			this.lblUoM10 = new System.Windows.Forms.Label();
			this.lblPosition7 = new System.Windows.Forms.Label();
			this.lblUoM11 = new System.Windows.Forms.Label();
			this.lblPosition8 = new System.Windows.Forms.Label();
			this.rdoNotApplicable = new System.Windows.Forms.CheckBox();
			this.txtDeviation8 = new System.Windows.Forms.TextBox();
			this.txtDeviation7 = new System.Windows.Forms.TextBox();
			this.txtDeviation6 = new System.Windows.Forms.TextBox();
			this.txtDeviation5 = new System.Windows.Forms.TextBox();
			this.txtDeviation4 = new System.Windows.Forms.TextBox();
			this.txtDeviation3 = new System.Windows.Forms.TextBox();
			this.txtDeviation2 = new System.Windows.Forms.TextBox();
			this.txtDeviation1 = new System.Windows.Forms.TextBox();
			this.lblDeviation = new System.Windows.Forms.Label();
			this.lblUoM12 = new System.Windows.Forms.Label();
			this.lblCenter = new System.Windows.Forms.Label();
			this.lblCLR = new System.Windows.Forms.Label();
			this.lblArea1 = new System.Windows.Forms.Label();
			this.lblArea2 = new System.Windows.Forms.Label();
			this.lblArea3 = new System.Windows.Forms.Label();
			this.lblArea4 = new System.Windows.Forms.Label();
			this.lblArea5 = new System.Windows.Forms.Label();
			this.lblArea6 = new System.Windows.Forms.Label();
			this.lblArea7 = new System.Windows.Forms.Label();
			this.lblArea8 = new System.Windows.Forms.Label();
			this.lbl1 = new System.Windows.Forms.Label();
			this.lbl2 = new System.Windows.Forms.Label();
			this.lbl3 = new System.Windows.Forms.Label();
			this.lbl4 = new System.Windows.Forms.Label();
			this.lbl5 = new System.Windows.Forms.Label();
			this.lbl6 = new System.Windows.Forms.Label();
			this.lbl7 = new System.Windows.Forms.Label();
			this.lbl8 = new System.Windows.Forms.Label();
			this.grpPoints = new System.Windows.Forms.GroupBox();
			this.rdo10 = new System.Windows.Forms.RadioButton();
			this.rdo2 = new System.Windows.Forms.RadioButton();
			this.rdo3 = new System.Windows.Forms.RadioButton();
			this.rdo6 = new System.Windows.Forms.RadioButton();
			this.rdo4 = new System.Windows.Forms.RadioButton();
			this.rdo8 = new System.Windows.Forms.RadioButton();
			this.lblSource = new System.Windows.Forms.Label();
			this.lblAsFound = new System.Windows.Forms.Label();
			this.lblSave = new System.Windows.Forms.Label();
			this.txtError8 = new System.Windows.Forms.TextBox();
			this.txtError7 = new System.Windows.Forms.TextBox();
			this.txtError6 = new System.Windows.Forms.TextBox();
			this.txtError5 = new System.Windows.Forms.TextBox();
			this.txtError4 = new System.Windows.Forms.TextBox();
			this.txtError3 = new System.Windows.Forms.TextBox();
			this.txtError2 = new System.Windows.Forms.TextBox();
			this.txtError1 = new System.Windows.Forms.TextBox();
			this.lblError = new System.Windows.Forms.Label();
			this.chkTare = new System.Windows.Forms.CheckBox();
			this.numCenter = new System.Windows.Forms.NumericUpDown();
			this.numPoint1 = new System.Windows.Forms.NumericUpDown();
			this.numPoint2 = new System.Windows.Forms.NumericUpDown();
			this.numPoint3 = new System.Windows.Forms.NumericUpDown();
			this.numPoint6 = new System.Windows.Forms.NumericUpDown();
			this.numPoint5 = new System.Windows.Forms.NumericUpDown();
			this.numPoint4 = new System.Windows.Forms.NumericUpDown();
			this.numPoint8 = new System.Windows.Forms.NumericUpDown();
			this.numPoint7 = new System.Windows.Forms.NumericUpDown();
			this.chkPosUp = new System.Windows.Forms.CheckBox();
			this.chkPosLeft = new System.Windows.Forms.CheckBox();
			this.chkPosRight = new System.Windows.Forms.CheckBox();
			this.chkPosDown = new System.Windows.Forms.CheckBox();
			this.chkPostLeftTri = new System.Windows.Forms.CheckBox();
			this.chkPosRightTri = new System.Windows.Forms.CheckBox();
			this.txtMaxDeviation = new System.Windows.Forms.TextBox();
			this.lblUoM13 = new System.Windows.Forms.Label();
			this.lblMaxDeviation = new System.Windows.Forms.Label();
			this.lblUoM14 = new System.Windows.Forms.Label();
			this.lblPreTare = new System.Windows.Forms.Label();
			this.pnlHide = new System.Windows.Forms.Panel();
			this.lblPanelHide = new System.Windows.Forms.Label();
			this.lblBack = new System.Windows.Forms.Label();
			this.txtErrorCenter = new System.Windows.Forms.TextBox();
			this.numPreTare = new System.Windows.Forms.NumericUpDown();
			this.txtCMV = new System.Windows.Forms.TextBox();
			this.lblUoM15 = new System.Windows.Forms.Label();
			this.lblCMV = new System.Windows.Forms.Label();
			this.lblInfoSelectCMV = new System.Windows.Forms.Label();
			this.lbl9 = new System.Windows.Forms.Label();
			this.lblArea9 = new System.Windows.Forms.Label();
			this.lbl10 = new System.Windows.Forms.Label();
			this.lblArea10 = new System.Windows.Forms.Label();
			this.numPoint10 = new System.Windows.Forms.NumericUpDown();
			this.numPoint9 = new System.Windows.Forms.NumericUpDown();
			this.txtError10 = new System.Windows.Forms.TextBox();
			this.txtError9 = new System.Windows.Forms.TextBox();
			this.txtDeviation10 = new System.Windows.Forms.TextBox();
			this.txtDeviation9 = new System.Windows.Forms.TextBox();
			this.lblUoM17 = new System.Windows.Forms.Label();
			this.lblPosition10 = new System.Windows.Forms.Label();
			this.lblUoM16 = new System.Windows.Forms.Label();
			this.lblPosition9 = new System.Windows.Forms.Label();
			this.chkCMV = new System.Windows.Forms.CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.pctModel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.grpType.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.grpPoints.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numCenter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint7)).BeginInit();
			this.pnlHide.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numPreTare)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint9)).BeginInit();
			this.SuspendLayout();
			// 
			// lblManuSpecs
			// 
			this.lblManuSpecs.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblManuSpecs.ForeColor = System.Drawing.Color.Green;
			this.lblManuSpecs.Location = new System.Drawing.Point(352, 441);
			this.lblManuSpecs.Name = "lblManuSpecs";
			this.lblManuSpecs.Size = new System.Drawing.Size(136, 32);
			this.lblManuSpecs.TabIndex = 144;
			this.lblManuSpecs.Text = "YES";
			this.lblManuSpecs.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblPass
			// 
			this.lblPass.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPass.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblPass.Location = new System.Drawing.Point(353, 402);
			this.lblPass.Name = "lblPass";
			this.lblPass.Size = new System.Drawing.Size(147, 32);
			this.lblPass.TabIndex = 143;
			this.lblPass.Text = "Pass";
			this.lblPass.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// txtAllowableErrorUoM
			// 
			this.txtAllowableErrorUoM.Location = new System.Drawing.Point(224, 450);
			this.txtAllowableErrorUoM.MaxLength = 15;
			this.txtAllowableErrorUoM.Name = "txtAllowableErrorUoM";
			this.txtAllowableErrorUoM.Size = new System.Drawing.Size(87, 20);
			this.txtAllowableErrorUoM.TabIndex = 50;
			this.txtAllowableErrorUoM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtAllowableErrorUoM.Leave += new System.EventHandler(this.txtAllowableErrorUoM_Leave);
			// 
			// txtMaxError
			// 
			this.txtMaxError.Location = new System.Drawing.Point(225, 402);
			this.txtMaxError.Name = "txtMaxError";
			this.txtMaxError.ReadOnly = true;
			this.txtMaxError.Size = new System.Drawing.Size(87, 20);
			this.txtMaxError.TabIndex = 141;
			this.txtMaxError.TabStop = false;
			this.txtMaxError.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtWeightsApplied
			// 
			this.txtWeightsApplied.Location = new System.Drawing.Point(6, 136);
			this.txtWeightsApplied.Name = "txtWeightsApplied";
			this.txtWeightsApplied.Size = new System.Drawing.Size(104, 20);
			this.txtWeightsApplied.TabIndex = 0;
			this.txtWeightsApplied.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtWeightsApplied.TextChanged += new System.EventHandler(this.txtWeightsApplied_TextChanged);
			this.txtWeightsApplied.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtWeightsApplied_KeyDown);
			this.txtWeightsApplied.Leave += new System.EventHandler(this.txtWeightsApplied_Leave);
			this.txtWeightsApplied.Enter += new System.EventHandler(this.txtWeightsApplied_Enter);
			// 
			// lblAllowable
			// 
			this.lblAllowable.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAllowable.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblAllowable.Location = new System.Drawing.Point(26, 450);
			this.lblAllowable.Name = "lblAllowable";
			this.lblAllowable.Size = new System.Drawing.Size(193, 24);
			this.lblAllowable.TabIndex = 140;
			this.lblAllowable.Text = "Allowable Error ±";
			this.lblAllowable.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblMaxError
			// 
			this.lblMaxError.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaxError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblMaxError.Location = new System.Drawing.Point(20, 402);
			this.lblMaxError.Name = "lblMaxError";
			this.lblMaxError.Size = new System.Drawing.Size(200, 24);
			this.lblMaxError.TabIndex = 139;
			this.lblMaxError.Text = "Maximum Error";
			this.lblMaxError.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblDisplayed
			// 
			this.lblDisplayed.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDisplayed.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblDisplayed.Location = new System.Drawing.Point(224, 96);
			this.lblDisplayed.Name = "lblDisplayed";
			this.lblDisplayed.Size = new System.Drawing.Size(87, 39);
			this.lblDisplayed.TabIndex = 132;
			this.lblDisplayed.Text = "Displayed Weight";
			this.lblDisplayed.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblPosition4
			// 
			this.lblPosition4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPosition4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblPosition4.Location = new System.Drawing.Point(138, 232);
			this.lblPosition4.Name = "lblPosition4";
			this.lblPosition4.Size = new System.Drawing.Size(88, 23);
			this.lblPosition4.TabIndex = 130;
			this.lblPosition4.Text = "Position 4";
			this.lblPosition4.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPosition3
			// 
			this.lblPosition3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPosition3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblPosition3.Location = new System.Drawing.Point(138, 208);
			this.lblPosition3.Name = "lblPosition3";
			this.lblPosition3.Size = new System.Drawing.Size(88, 23);
			this.lblPosition3.TabIndex = 129;
			this.lblPosition3.Text = "Position 3";
			this.lblPosition3.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPosition2
			// 
			this.lblPosition2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPosition2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblPosition2.Location = new System.Drawing.Point(138, 184);
			this.lblPosition2.Name = "lblPosition2";
			this.lblPosition2.Size = new System.Drawing.Size(88, 23);
			this.lblPosition2.TabIndex = 128;
			this.lblPosition2.Text = "Position 2";
			this.lblPosition2.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPosition1
			// 
			this.lblPosition1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPosition1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblPosition1.Location = new System.Drawing.Point(138, 160);
			this.lblPosition1.Name = "lblPosition1";
			this.lblPosition1.Size = new System.Drawing.Size(88, 23);
			this.lblPosition1.TabIndex = 127;
			this.lblPosition1.Text = "Position 1";
			this.lblPosition1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblPosition
			// 
			this.lblPosition.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPosition.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblPosition.Location = new System.Drawing.Point(138, 112);
			this.lblPosition.Name = "lblPosition";
			this.lblPosition.Size = new System.Drawing.Size(88, 23);
			this.lblPosition.TabIndex = 125;
			this.lblPosition.Text = "Position";
			this.lblPosition.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblReference
			// 
			this.lblReference.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblReference.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblReference.Location = new System.Drawing.Point(6, 96);
			this.lblReference.Name = "lblReference";
			this.lblReference.Size = new System.Drawing.Size(136, 40);
			this.lblReference.TabIndex = 123;
			this.lblReference.Text = "Reference Weight";
			this.lblReference.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// pctModel
			// 
			this.pctModel.Location = new System.Drawing.Point(535, 242);
			this.pctModel.Name = "pctModel";
			this.pctModel.Size = new System.Drawing.Size(225, 225);
			this.pctModel.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pctModel.TabIndex = 120;
			this.pctModel.TabStop = false;
			// 
			// lblResolution
			// 
			this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblResolution.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblResolution.Location = new System.Drawing.Point(280, 64);
			this.lblResolution.Name = "lblResolution";
			this.lblResolution.Size = new System.Drawing.Size(288, 24);
			this.lblResolution.TabIndex = 118;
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
			this.lblCapacity.TabIndex = 117;
			this.lblCapacity.Text = "Capacity:";
			// 
			// lblModelName
			// 
			this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblModelName.Location = new System.Drawing.Point(280, 40);
			this.lblModelName.Name = "lblModelName";
			this.lblModelName.Size = new System.Drawing.Size(293, 24);
			this.lblModelName.TabIndex = 116;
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
			this.lblSerial.TabIndex = 115;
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
			this.lblShiftTest.TabIndex = 114;
			this.lblShiftTest.Text = "Eccentricity";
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
			this.lblCertificate.TabIndex = 113;
			this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(40, 520);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(740, 13);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 111;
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
			this.lblTechnician.TabIndex = 110;
			this.lblTechnician.Text = "Chris Example";
			this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblVersion
			// 
			this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblVersion.Location = new System.Drawing.Point(496, 544);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(264, 23);
			this.lblVersion.TabIndex = 109;
			this.lblVersion.Text = "1.0.0a";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblUoM1
			// 
			this.lblUoM1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM1.Location = new System.Drawing.Point(314, 159);
			this.lblUoM1.Name = "lblUoM1";
			this.lblUoM1.Size = new System.Drawing.Size(32, 24);
			this.lblUoM1.TabIndex = 163;
			this.lblUoM1.Text = "kg";
			// 
			// lblUoM2
			// 
			this.lblUoM2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM2.Location = new System.Drawing.Point(314, 183);
			this.lblUoM2.Name = "lblUoM2";
			this.lblUoM2.Size = new System.Drawing.Size(32, 24);
			this.lblUoM2.TabIndex = 164;
			this.lblUoM2.Text = "kg";
			// 
			// lblUoM4
			// 
			this.lblUoM4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM4.Location = new System.Drawing.Point(314, 231);
			this.lblUoM4.Name = "lblUoM4";
			this.lblUoM4.Size = new System.Drawing.Size(32, 24);
			this.lblUoM4.TabIndex = 166;
			this.lblUoM4.Text = "kg";
			// 
			// lblUoM3
			// 
			this.lblUoM3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM3.Location = new System.Drawing.Point(314, 207);
			this.lblUoM3.Name = "lblUoM3";
			this.lblUoM3.Size = new System.Drawing.Size(32, 24);
			this.lblUoM3.TabIndex = 165;
			this.lblUoM3.Text = "kg";
			// 
			// lblUoM6
			// 
			this.lblUoM6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM6.Location = new System.Drawing.Point(312, 449);
			this.lblUoM6.Name = "lblUoM6";
			this.lblUoM6.Size = new System.Drawing.Size(32, 24);
			this.lblUoM6.TabIndex = 168;
			this.lblUoM6.Text = "kg";
			// 
			// lblUoM5
			// 
			this.lblUoM5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM5.Location = new System.Drawing.Point(313, 401);
			this.lblUoM5.Name = "lblUoM5";
			this.lblUoM5.Size = new System.Drawing.Size(32, 24);
			this.lblUoM5.TabIndex = 167;
			this.lblUoM5.Text = "kg";
			// 
			// lblUoM7
			// 
			this.lblUoM7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM7.Location = new System.Drawing.Point(110, 136);
			this.lblUoM7.Name = "lblUoM7";
			this.lblUoM7.Size = new System.Drawing.Size(32, 24);
			this.lblUoM7.TabIndex = 169;
			this.lblUoM7.Text = "kg";
			// 
			// lblCancel
			// 
			this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
			this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCancel.Location = new System.Drawing.Point(536, 488);
			this.lblCancel.Name = "lblCancel";
			this.lblCancel.Size = new System.Drawing.Size(128, 23);
			this.lblCancel.TabIndex = 174;
			this.lblCancel.Text = "&Cancel Certificate";
			this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
			// 
			// grpType
			// 
			this.grpType.Controls.Add(this.rdoHopper);
			this.grpType.Controls.Add(this.rdoRolling);
			this.grpType.Controls.Add(this.rdoTriangle);
			this.grpType.Controls.Add(this.rdoRound);
			this.grpType.Controls.Add(this.rdoSquare);
			this.grpType.Controls.Add(this.rdoCLR);
			this.grpType.Location = new System.Drawing.Point(511, 90);
			this.grpType.Name = "grpType";
			this.grpType.Size = new System.Drawing.Size(121, 131);
			this.grpType.TabIndex = 55;
			this.grpType.TabStop = false;
			this.grpType.Text = "Platter Shape";
			// 
			// rdoHopper
			// 
			this.rdoHopper.Location = new System.Drawing.Point(8, 89);
			this.rdoHopper.Name = "rdoHopper";
			this.rdoHopper.Size = new System.Drawing.Size(110, 19);
			this.rdoHopper.TabIndex = 19;
			this.rdoHopper.Text = "Tank / Hopper";
			this.rdoHopper.CheckedChanged += new System.EventHandler(this.rdoHopper_CheckedChanged);
			// 
			// rdoRolling
			// 
			this.rdoRolling.Location = new System.Drawing.Point(8, 107);
			this.rdoRolling.Name = "rdoRolling";
			this.rdoRolling.Size = new System.Drawing.Size(110, 19);
			this.rdoRolling.TabIndex = 20;
			this.rdoRolling.Text = "Rolling";
			this.rdoRolling.CheckedChanged += new System.EventHandler(this.rdoRolling_CheckedChanged);
			// 
			// rdoTriangle
			// 
			this.rdoTriangle.Location = new System.Drawing.Point(8, 70);
			this.rdoTriangle.Name = "rdoTriangle";
			this.rdoTriangle.Size = new System.Drawing.Size(104, 21);
			this.rdoTriangle.TabIndex = 18;
			this.rdoTriangle.Text = "Triangle";
			this.rdoTriangle.CheckedChanged += new System.EventHandler(this.rdoTriangle_CheckedChanged);
			// 
			// rdoRound
			// 
			this.rdoRound.Location = new System.Drawing.Point(8, 32);
			this.rdoRound.Name = "rdoRound";
			this.rdoRound.Size = new System.Drawing.Size(104, 21);
			this.rdoRound.TabIndex = 16;
			this.rdoRound.Text = "Round";
			this.rdoRound.Click += new System.EventHandler(this.rdoRound_Click);
			this.rdoRound.CheckedChanged += new System.EventHandler(this.rdoRound_CheckedChanged);
			// 
			// rdoSquare
			// 
			this.rdoSquare.Checked = true;
			this.rdoSquare.Location = new System.Drawing.Point(8, 13);
			this.rdoSquare.Name = "rdoSquare";
			this.rdoSquare.Size = new System.Drawing.Size(104, 21);
			this.rdoSquare.TabIndex = 15;
			this.rdoSquare.TabStop = true;
			this.rdoSquare.Text = "Square";
			this.rdoSquare.Click += new System.EventHandler(this.rdoSquare_Click);
			this.rdoSquare.CheckedChanged += new System.EventHandler(this.rdoSquare_CheckedChanged);
			// 
			// rdoCLR
			// 
			this.rdoCLR.Location = new System.Drawing.Point(8, 51);
			this.rdoCLR.Name = "rdoCLR";
			this.rdoCLR.Size = new System.Drawing.Size(104, 21);
			this.rdoCLR.TabIndex = 17;
			this.rdoCLR.Text = "CLR";
			this.rdoCLR.CheckedChanged += new System.EventHandler(this.rdoCLR_CheckedChanged);
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox3.Location = new System.Drawing.Point(64, 538);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(199, 23);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox3.TabIndex = 176;
			this.pictureBox3.TabStop = false;
			// 
			// lblNext
			// 
			this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
			this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblNext.Location = new System.Drawing.Point(664, 488);
			this.lblNext.Name = "lblNext";
			this.lblNext.Size = new System.Drawing.Size(128, 23);
			this.lblNext.TabIndex = 181;
			this.lblNext.Text = "Next";
			this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
			// 
			// label55
			// 
			this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label55.Location = new System.Drawing.Point(0, 0);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(792, 88);
			this.label55.TabIndex = 560;
			// 
			// lblUoM8
			// 
			this.lblUoM8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM8.Location = new System.Drawing.Point(314, 255);
			this.lblUoM8.Name = "lblUoM8";
			this.lblUoM8.Size = new System.Drawing.Size(32, 24);
			this.lblUoM8.TabIndex = 563;
			this.lblUoM8.Text = "kg";
			this.lblUoM8.Visible = false;
			// 
			// lblPosition5
			// 
			this.lblPosition5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPosition5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblPosition5.Location = new System.Drawing.Point(138, 256);
			this.lblPosition5.Name = "lblPosition5";
			this.lblPosition5.Size = new System.Drawing.Size(88, 23);
			this.lblPosition5.TabIndex = 562;
			this.lblPosition5.Text = "Position 5";
			this.lblPosition5.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblPosition5.Visible = false;
			// 
			// lblUoM9
			// 
			this.lblUoM9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM9.Location = new System.Drawing.Point(314, 279);
			this.lblUoM9.Name = "lblUoM9";
			this.lblUoM9.Size = new System.Drawing.Size(32, 24);
			this.lblUoM9.TabIndex = 566;
			this.lblUoM9.Text = "kg";
			this.lblUoM9.Visible = false;
			// 
			// lblPosition6
			// 
			this.lblPosition6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPosition6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblPosition6.Location = new System.Drawing.Point(138, 280);
			this.lblPosition6.Name = "lblPosition6";
			this.lblPosition6.Size = new System.Drawing.Size(88, 23);
			this.lblPosition6.TabIndex = 565;
			this.lblPosition6.Text = "Position 6";
			this.lblPosition6.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblPosition6.Visible = false;
			// 
			// lblUoM10
			// 
			this.lblUoM10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM10.Location = new System.Drawing.Point(314, 303);
			this.lblUoM10.Name = "lblUoM10";
			this.lblUoM10.Size = new System.Drawing.Size(32, 24);
			this.lblUoM10.TabIndex = 569;
			this.lblUoM10.Text = "kg";
			this.lblUoM10.Visible = false;
			// 
			// lblPosition7
			// 
			this.lblPosition7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPosition7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblPosition7.Location = new System.Drawing.Point(138, 304);
			this.lblPosition7.Name = "lblPosition7";
			this.lblPosition7.Size = new System.Drawing.Size(88, 23);
			this.lblPosition7.TabIndex = 568;
			this.lblPosition7.Text = "Position 7";
			this.lblPosition7.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblPosition7.Visible = false;
			// 
			// lblUoM11
			// 
			this.lblUoM11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM11.Location = new System.Drawing.Point(314, 327);
			this.lblUoM11.Name = "lblUoM11";
			this.lblUoM11.Size = new System.Drawing.Size(32, 24);
			this.lblUoM11.TabIndex = 572;
			this.lblUoM11.Text = "kg";
			this.lblUoM11.Visible = false;
			// 
			// lblPosition8
			// 
			this.lblPosition8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPosition8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblPosition8.Location = new System.Drawing.Point(138, 328);
			this.lblPosition8.Name = "lblPosition8";
			this.lblPosition8.Size = new System.Drawing.Size(88, 23);
			this.lblPosition8.TabIndex = 571;
			this.lblPosition8.Text = "Position 8";
			this.lblPosition8.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblPosition8.Visible = false;
			// 
			// rdoNotApplicable
			// 
			this.rdoNotApplicable.Location = new System.Drawing.Point(9, 473);
			this.rdoNotApplicable.Name = "rdoNotApplicable";
			this.rdoNotApplicable.Size = new System.Drawing.Size(314, 24);
			this.rdoNotApplicable.TabIndex = 65;
			this.rdoNotApplicable.Text = "Eccentricity Test Not &Applicable";
			this.rdoNotApplicable.CheckedChanged += new System.EventHandler(this.rdoNotApplicable_CheckedChanged);
			// 
			// txtDeviation8
			// 
			this.txtDeviation8.Location = new System.Drawing.Point(348, 326);
			this.txtDeviation8.Name = "txtDeviation8";
			this.txtDeviation8.ReadOnly = true;
			this.txtDeviation8.Size = new System.Drawing.Size(76, 20);
			this.txtDeviation8.TabIndex = 581;
			this.txtDeviation8.TabStop = false;
			this.txtDeviation8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtDeviation8.Visible = false;
			// 
			// txtDeviation7
			// 
			this.txtDeviation7.Location = new System.Drawing.Point(348, 302);
			this.txtDeviation7.Name = "txtDeviation7";
			this.txtDeviation7.ReadOnly = true;
			this.txtDeviation7.Size = new System.Drawing.Size(76, 20);
			this.txtDeviation7.TabIndex = 580;
			this.txtDeviation7.TabStop = false;
			this.txtDeviation7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtDeviation7.Visible = false;
			// 
			// txtDeviation6
			// 
			this.txtDeviation6.Location = new System.Drawing.Point(348, 278);
			this.txtDeviation6.Name = "txtDeviation6";
			this.txtDeviation6.ReadOnly = true;
			this.txtDeviation6.Size = new System.Drawing.Size(76, 20);
			this.txtDeviation6.TabIndex = 579;
			this.txtDeviation6.TabStop = false;
			this.txtDeviation6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtDeviation6.Visible = false;
			// 
			// txtDeviation5
			// 
			this.txtDeviation5.Location = new System.Drawing.Point(348, 254);
			this.txtDeviation5.Name = "txtDeviation5";
			this.txtDeviation5.ReadOnly = true;
			this.txtDeviation5.Size = new System.Drawing.Size(76, 20);
			this.txtDeviation5.TabIndex = 578;
			this.txtDeviation5.TabStop = false;
			this.txtDeviation5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtDeviation5.Visible = false;
			// 
			// txtDeviation4
			// 
			this.txtDeviation4.Location = new System.Drawing.Point(348, 230);
			this.txtDeviation4.Name = "txtDeviation4";
			this.txtDeviation4.ReadOnly = true;
			this.txtDeviation4.Size = new System.Drawing.Size(76, 20);
			this.txtDeviation4.TabIndex = 577;
			this.txtDeviation4.TabStop = false;
			this.txtDeviation4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtDeviation3
			// 
			this.txtDeviation3.Location = new System.Drawing.Point(348, 206);
			this.txtDeviation3.Name = "txtDeviation3";
			this.txtDeviation3.ReadOnly = true;
			this.txtDeviation3.Size = new System.Drawing.Size(76, 20);
			this.txtDeviation3.TabIndex = 576;
			this.txtDeviation3.TabStop = false;
			this.txtDeviation3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtDeviation2
			// 
			this.txtDeviation2.Location = new System.Drawing.Point(348, 182);
			this.txtDeviation2.Name = "txtDeviation2";
			this.txtDeviation2.ReadOnly = true;
			this.txtDeviation2.Size = new System.Drawing.Size(76, 20);
			this.txtDeviation2.TabIndex = 575;
			this.txtDeviation2.TabStop = false;
			this.txtDeviation2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtDeviation1
			// 
			this.txtDeviation1.Location = new System.Drawing.Point(348, 158);
			this.txtDeviation1.Name = "txtDeviation1";
			this.txtDeviation1.ReadOnly = true;
			this.txtDeviation1.Size = new System.Drawing.Size(76, 20);
			this.txtDeviation1.TabIndex = 574;
			this.txtDeviation1.TabStop = false;
			this.txtDeviation1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblDeviation
			// 
			this.lblDeviation.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblDeviation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblDeviation.Location = new System.Drawing.Point(335, 111);
			this.lblDeviation.Name = "lblDeviation";
			this.lblDeviation.Size = new System.Drawing.Size(102, 24);
			this.lblDeviation.TabIndex = 582;
			this.lblDeviation.Text = "Deviation";
			this.lblDeviation.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblUoM12
			// 
			this.lblUoM12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM12.Location = new System.Drawing.Point(314, 135);
			this.lblUoM12.Name = "lblUoM12";
			this.lblUoM12.Size = new System.Drawing.Size(32, 24);
			this.lblUoM12.TabIndex = 585;
			this.lblUoM12.Text = "kg";
			// 
			// lblCenter
			// 
			this.lblCenter.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCenter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblCenter.Location = new System.Drawing.Point(138, 136);
			this.lblCenter.Name = "lblCenter";
			this.lblCenter.Size = new System.Drawing.Size(88, 23);
			this.lblCenter.TabIndex = 584;
			this.lblCenter.Text = "Center";
			this.lblCenter.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCLR
			// 
			this.lblCLR.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblCLR.Location = new System.Drawing.Point(528, 295);
			this.lblCLR.Name = "lblCLR";
			this.lblCLR.Size = new System.Drawing.Size(232, 98);
			this.lblCLR.TabIndex = 586;
			this.lblCLR.Visible = false;
			// 
			// lblArea1
			// 
			this.lblArea1.Location = new System.Drawing.Point(534, 301);
			this.lblArea1.Name = "lblArea1";
			this.lblArea1.Size = new System.Drawing.Size(39, 39);
			this.lblArea1.TabIndex = 587;
			this.lblArea1.Visible = false;
			this.lblArea1.Click += new System.EventHandler(this.AreaClick);
			// 
			// lblArea2
			// 
			this.lblArea2.Location = new System.Drawing.Point(534, 346);
			this.lblArea2.Name = "lblArea2";
			this.lblArea2.Size = new System.Drawing.Size(39, 39);
			this.lblArea2.TabIndex = 588;
			this.lblArea2.Visible = false;
			this.lblArea2.Click += new System.EventHandler(this.AreaClick);
			// 
			// lblArea3
			// 
			this.lblArea3.Location = new System.Drawing.Point(579, 301);
			this.lblArea3.Name = "lblArea3";
			this.lblArea3.Size = new System.Drawing.Size(39, 39);
			this.lblArea3.TabIndex = 589;
			this.lblArea3.Visible = false;
			this.lblArea3.Click += new System.EventHandler(this.AreaClick);
			// 
			// lblArea4
			// 
			this.lblArea4.Location = new System.Drawing.Point(579, 346);
			this.lblArea4.Name = "lblArea4";
			this.lblArea4.Size = new System.Drawing.Size(39, 39);
			this.lblArea4.TabIndex = 590;
			this.lblArea4.Visible = false;
			this.lblArea4.Click += new System.EventHandler(this.AreaClick);
			// 
			// lblArea5
			// 
			this.lblArea5.Location = new System.Drawing.Point(624, 301);
			this.lblArea5.Name = "lblArea5";
			this.lblArea5.Size = new System.Drawing.Size(39, 39);
			this.lblArea5.TabIndex = 591;
			this.lblArea5.Visible = false;
			this.lblArea5.Click += new System.EventHandler(this.AreaClick);
			// 
			// lblArea6
			// 
			this.lblArea6.Location = new System.Drawing.Point(624, 346);
			this.lblArea6.Name = "lblArea6";
			this.lblArea6.Size = new System.Drawing.Size(39, 39);
			this.lblArea6.TabIndex = 592;
			this.lblArea6.Visible = false;
			this.lblArea6.Click += new System.EventHandler(this.AreaClick);
			// 
			// lblArea7
			// 
			this.lblArea7.Location = new System.Drawing.Point(669, 301);
			this.lblArea7.Name = "lblArea7";
			this.lblArea7.Size = new System.Drawing.Size(39, 39);
			this.lblArea7.TabIndex = 593;
			this.lblArea7.Visible = false;
			this.lblArea7.Click += new System.EventHandler(this.AreaClick);
			// 
			// lblArea8
			// 
			this.lblArea8.Location = new System.Drawing.Point(669, 346);
			this.lblArea8.Name = "lblArea8";
			this.lblArea8.Size = new System.Drawing.Size(39, 39);
			this.lblArea8.TabIndex = 594;
			this.lblArea8.Visible = false;
			this.lblArea8.Click += new System.EventHandler(this.AreaClick);
			// 
			// lbl1
			// 
			this.lbl1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl1.ForeColor = System.Drawing.Color.White;
			this.lbl1.Location = new System.Drawing.Point(541, 308);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(25, 25);
			this.lbl1.TabIndex = 595;
			this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl1.Visible = false;
			this.lbl1.Click += new System.EventHandler(this.PointClick);
			// 
			// lbl2
			// 
			this.lbl2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl2.ForeColor = System.Drawing.Color.White;
			this.lbl2.Location = new System.Drawing.Point(541, 353);
			this.lbl2.Name = "lbl2";
			this.lbl2.Size = new System.Drawing.Size(25, 25);
			this.lbl2.TabIndex = 596;
			this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl2.Visible = false;
			this.lbl2.Click += new System.EventHandler(this.PointClick);
			// 
			// lbl3
			// 
			this.lbl3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl3.ForeColor = System.Drawing.Color.White;
			this.lbl3.Location = new System.Drawing.Point(586, 308);
			this.lbl3.Name = "lbl3";
			this.lbl3.Size = new System.Drawing.Size(25, 25);
			this.lbl3.TabIndex = 597;
			this.lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl3.Visible = false;
			this.lbl3.Click += new System.EventHandler(this.PointClick);
			// 
			// lbl4
			// 
			this.lbl4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl4.ForeColor = System.Drawing.Color.White;
			this.lbl4.Location = new System.Drawing.Point(586, 353);
			this.lbl4.Name = "lbl4";
			this.lbl4.Size = new System.Drawing.Size(25, 25);
			this.lbl4.TabIndex = 598;
			this.lbl4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl4.Visible = false;
			this.lbl4.Click += new System.EventHandler(this.PointClick);
			// 
			// lbl5
			// 
			this.lbl5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl5.ForeColor = System.Drawing.Color.White;
			this.lbl5.Location = new System.Drawing.Point(631, 308);
			this.lbl5.Name = "lbl5";
			this.lbl5.Size = new System.Drawing.Size(25, 25);
			this.lbl5.TabIndex = 599;
			this.lbl5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl5.Visible = false;
			this.lbl5.Click += new System.EventHandler(this.PointClick);
			// 
			// lbl6
			// 
			this.lbl6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl6.ForeColor = System.Drawing.Color.White;
			this.lbl6.Location = new System.Drawing.Point(631, 353);
			this.lbl6.Name = "lbl6";
			this.lbl6.Size = new System.Drawing.Size(25, 25);
			this.lbl6.TabIndex = 600;
			this.lbl6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl6.Visible = false;
			this.lbl6.Click += new System.EventHandler(this.PointClick);
			// 
			// lbl7
			// 
			this.lbl7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl7.ForeColor = System.Drawing.Color.White;
			this.lbl7.Location = new System.Drawing.Point(676, 308);
			this.lbl7.Name = "lbl7";
			this.lbl7.Size = new System.Drawing.Size(25, 25);
			this.lbl7.TabIndex = 601;
			this.lbl7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl7.Visible = false;
			this.lbl7.Click += new System.EventHandler(this.PointClick);
			// 
			// lbl8
			// 
			this.lbl8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl8.ForeColor = System.Drawing.Color.White;
			this.lbl8.Location = new System.Drawing.Point(676, 353);
			this.lbl8.Name = "lbl8";
			this.lbl8.Size = new System.Drawing.Size(25, 25);
			this.lbl8.TabIndex = 602;
			this.lbl8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl8.Visible = false;
			this.lbl8.Click += new System.EventHandler(this.PointClick);
			// 
			// grpPoints
			// 
			this.grpPoints.Controls.Add(this.rdo10);
			this.grpPoints.Controls.Add(this.rdo2);
			this.grpPoints.Controls.Add(this.rdo3);
			this.grpPoints.Controls.Add(this.rdo6);
			this.grpPoints.Controls.Add(this.rdo4);
			this.grpPoints.Controls.Add(this.rdo8);
			this.grpPoints.Location = new System.Drawing.Point(680, 91);
			this.grpPoints.Name = "grpPoints";
			this.grpPoints.Size = new System.Drawing.Size(112, 136);
			this.grpPoints.TabIndex = 60;
			this.grpPoints.TabStop = false;
			this.grpPoints.Text = "Number of Points";
			this.grpPoints.Visible = false;
			// 
			// rdo10
			// 
			this.rdo10.Location = new System.Drawing.Point(6, 106);
			this.rdo10.Name = "rdo10";
			this.rdo10.Size = new System.Drawing.Size(104, 24);
			this.rdo10.TabIndex = 20;
			this.rdo10.Text = "10";
			this.rdo10.Visible = false;
			this.rdo10.CheckedChanged += new System.EventHandler(this.rdo10_CheckedChanged);
			// 
			// rdo2
			// 
			this.rdo2.Location = new System.Drawing.Point(6, 12);
			this.rdo2.Name = "rdo2";
			this.rdo2.Size = new System.Drawing.Size(104, 24);
			this.rdo2.TabIndex = 19;
			this.rdo2.Text = "2";
			this.rdo2.Visible = false;
			this.rdo2.CheckedChanged += new System.EventHandler(this.rdo2_CheckedChanged);
			// 
			// rdo3
			// 
			this.rdo3.Location = new System.Drawing.Point(6, 31);
			this.rdo3.Name = "rdo3";
			this.rdo3.Size = new System.Drawing.Size(104, 24);
			this.rdo3.TabIndex = 15;
			this.rdo3.Text = "3";
			this.rdo3.CheckedChanged += new System.EventHandler(this.rdo3_CheckedChanged);
			// 
			// rdo6
			// 
			this.rdo6.Location = new System.Drawing.Point(6, 68);
			this.rdo6.Name = "rdo6";
			this.rdo6.Size = new System.Drawing.Size(104, 24);
			this.rdo6.TabIndex = 17;
			this.rdo6.Text = "6";
			this.rdo6.CheckedChanged += new System.EventHandler(this.rdo6_CheckedChanged);
			// 
			// rdo4
			// 
			this.rdo4.Location = new System.Drawing.Point(6, 50);
			this.rdo4.Name = "rdo4";
			this.rdo4.Size = new System.Drawing.Size(104, 24);
			this.rdo4.TabIndex = 16;
			this.rdo4.Text = "4";
			this.rdo4.CheckedChanged += new System.EventHandler(this.rdo4_CheckedChanged);
			// 
			// rdo8
			// 
			this.rdo8.Checked = true;
			this.rdo8.Location = new System.Drawing.Point(6, 88);
			this.rdo8.Name = "rdo8";
			this.rdo8.Size = new System.Drawing.Size(104, 24);
			this.rdo8.TabIndex = 18;
			this.rdo8.TabStop = true;
			this.rdo8.Text = "8";
			this.rdo8.CheckedChanged += new System.EventHandler(this.rdo8_CheckedChanged);
			// 
			// lblSource
			// 
			this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSource.ForeColor = System.Drawing.Color.Lime;
			this.lblSource.Location = new System.Drawing.Point(445, 32);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(339, 23);
			this.lblSource.TabIndex = 607;
			this.lblSource.Text = "MT";
			this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblAsFound
			// 
			this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
			this.lblAsFound.Location = new System.Drawing.Point(588, 64);
			this.lblAsFound.Name = "lblAsFound";
			this.lblAsFound.Size = new System.Drawing.Size(196, 23);
			this.lblAsFound.TabIndex = 612;
			this.lblAsFound.Text = "As Found";
			this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblSave
			// 
			this.lblSave.Image = ((System.Drawing.Image)(resources.GetObject("lblSave.Image")));
			this.lblSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSave.Location = new System.Drawing.Point(280, 488);
			this.lblSave.Name = "lblSave";
			this.lblSave.Size = new System.Drawing.Size(128, 23);
			this.lblSave.TabIndex = 663;
			this.lblSave.Text = "&Save && Close";
			this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSave.Visible = false;
			this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
			// 
			// txtError8
			// 
			this.txtError8.Location = new System.Drawing.Point(429, 327);
			this.txtError8.Name = "txtError8";
			this.txtError8.ReadOnly = true;
			this.txtError8.Size = new System.Drawing.Size(76, 20);
			this.txtError8.TabIndex = 671;
			this.txtError8.TabStop = false;
			this.txtError8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtError8.Visible = false;
			// 
			// txtError7
			// 
			this.txtError7.Location = new System.Drawing.Point(429, 303);
			this.txtError7.Name = "txtError7";
			this.txtError7.ReadOnly = true;
			this.txtError7.Size = new System.Drawing.Size(76, 20);
			this.txtError7.TabIndex = 670;
			this.txtError7.TabStop = false;
			this.txtError7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtError7.Visible = false;
			// 
			// txtError6
			// 
			this.txtError6.Location = new System.Drawing.Point(429, 279);
			this.txtError6.Name = "txtError6";
			this.txtError6.ReadOnly = true;
			this.txtError6.Size = new System.Drawing.Size(76, 20);
			this.txtError6.TabIndex = 669;
			this.txtError6.TabStop = false;
			this.txtError6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtError6.Visible = false;
			// 
			// txtError5
			// 
			this.txtError5.Location = new System.Drawing.Point(429, 255);
			this.txtError5.Name = "txtError5";
			this.txtError5.ReadOnly = true;
			this.txtError5.Size = new System.Drawing.Size(76, 20);
			this.txtError5.TabIndex = 668;
			this.txtError5.TabStop = false;
			this.txtError5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtError5.Visible = false;
			// 
			// txtError4
			// 
			this.txtError4.Location = new System.Drawing.Point(429, 231);
			this.txtError4.Name = "txtError4";
			this.txtError4.ReadOnly = true;
			this.txtError4.Size = new System.Drawing.Size(76, 20);
			this.txtError4.TabIndex = 667;
			this.txtError4.TabStop = false;
			this.txtError4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtError3
			// 
			this.txtError3.Location = new System.Drawing.Point(429, 207);
			this.txtError3.Name = "txtError3";
			this.txtError3.ReadOnly = true;
			this.txtError3.Size = new System.Drawing.Size(76, 20);
			this.txtError3.TabIndex = 666;
			this.txtError3.TabStop = false;
			this.txtError3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtError2
			// 
			this.txtError2.Location = new System.Drawing.Point(429, 183);
			this.txtError2.Name = "txtError2";
			this.txtError2.ReadOnly = true;
			this.txtError2.Size = new System.Drawing.Size(76, 20);
			this.txtError2.TabIndex = 665;
			this.txtError2.TabStop = false;
			this.txtError2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// txtError1
			// 
			this.txtError1.Location = new System.Drawing.Point(429, 159);
			this.txtError1.Name = "txtError1";
			this.txtError1.ReadOnly = true;
			this.txtError1.Size = new System.Drawing.Size(76, 20);
			this.txtError1.TabIndex = 664;
			this.txtError1.TabStop = false;
			this.txtError1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblError
			// 
			this.lblError.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblError.Location = new System.Drawing.Point(426, 112);
			this.lblError.Name = "lblError";
			this.lblError.Size = new System.Drawing.Size(80, 24);
			this.lblError.TabIndex = 672;
			this.lblError.Text = "Error";
			this.lblError.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// chkTare
			// 
			this.chkTare.Location = new System.Drawing.Point(9, 496);
			this.chkTare.Name = "chkTare";
			this.chkTare.Size = new System.Drawing.Size(177, 24);
			this.chkTare.TabIndex = 70;
			this.chkTare.Text = "Tare Before Performing Test";
			this.chkTare.CheckedChanged += new System.EventHandler(this.chkTare_CheckedChanged);
			// 
			// numCenter
			// 
			this.numCenter.Location = new System.Drawing.Point(224, 134);
			this.numCenter.Name = "numCenter";
			this.numCenter.Size = new System.Drawing.Size(87, 20);
			this.numCenter.TabIndex = 5;
			this.numCenter.ValueChanged += new System.EventHandler(this.PerformCalculations);
			this.numCenter.Enter += new System.EventHandler(this.numCenter1_Enter);
			// 
			// numPoint1
			// 
			this.numPoint1.Location = new System.Drawing.Point(224, 159);
			this.numPoint1.Name = "numPoint1";
			this.numPoint1.Size = new System.Drawing.Size(87, 20);
			this.numPoint1.TabIndex = 10;
			this.numPoint1.ValueChanged += new System.EventHandler(this.PerformCalculations);
			this.numPoint1.Enter += new System.EventHandler(this.numPoint1_Enter);
			// 
			// numPoint2
			// 
			this.numPoint2.Location = new System.Drawing.Point(224, 183);
			this.numPoint2.Name = "numPoint2";
			this.numPoint2.Size = new System.Drawing.Size(87, 20);
			this.numPoint2.TabIndex = 15;
			this.numPoint2.ValueChanged += new System.EventHandler(this.PerformCalculations);
			this.numPoint2.Enter += new System.EventHandler(this.numPoint2_Enter);
			// 
			// numPoint3
			// 
			this.numPoint3.Location = new System.Drawing.Point(224, 207);
			this.numPoint3.Name = "numPoint3";
			this.numPoint3.Size = new System.Drawing.Size(87, 20);
			this.numPoint3.TabIndex = 20;
			this.numPoint3.ValueChanged += new System.EventHandler(this.PerformCalculations);
			this.numPoint3.Enter += new System.EventHandler(this.numPoint3_Enter);
			// 
			// numPoint6
			// 
			this.numPoint6.Location = new System.Drawing.Point(224, 279);
			this.numPoint6.Name = "numPoint6";
			this.numPoint6.Size = new System.Drawing.Size(87, 20);
			this.numPoint6.TabIndex = 35;
			this.numPoint6.Visible = false;
			this.numPoint6.ValueChanged += new System.EventHandler(this.PerformCalculations);
			this.numPoint6.Enter += new System.EventHandler(this.EnterPoint);
			// 
			// numPoint5
			// 
			this.numPoint5.Location = new System.Drawing.Point(224, 255);
			this.numPoint5.Name = "numPoint5";
			this.numPoint5.Size = new System.Drawing.Size(87, 20);
			this.numPoint5.TabIndex = 30;
			this.numPoint5.Visible = false;
			this.numPoint5.ValueChanged += new System.EventHandler(this.PerformCalculations);
			this.numPoint5.Enter += new System.EventHandler(this.EnterPoint);
			// 
			// numPoint4
			// 
			this.numPoint4.Location = new System.Drawing.Point(224, 231);
			this.numPoint4.Name = "numPoint4";
			this.numPoint4.Size = new System.Drawing.Size(87, 20);
			this.numPoint4.TabIndex = 25;
			this.numPoint4.ValueChanged += new System.EventHandler(this.PerformCalculations);
			this.numPoint4.Enter += new System.EventHandler(this.numPoint4_Enter);
			// 
			// numPoint8
			// 
			this.numPoint8.Location = new System.Drawing.Point(224, 327);
			this.numPoint8.Name = "numPoint8";
			this.numPoint8.Size = new System.Drawing.Size(87, 20);
			this.numPoint8.TabIndex = 45;
			this.numPoint8.Visible = false;
			this.numPoint8.ValueChanged += new System.EventHandler(this.PerformCalculations);
			this.numPoint8.Enter += new System.EventHandler(this.EnterPoint);
			// 
			// numPoint7
			// 
			this.numPoint7.Location = new System.Drawing.Point(224, 303);
			this.numPoint7.Name = "numPoint7";
			this.numPoint7.Size = new System.Drawing.Size(87, 20);
			this.numPoint7.TabIndex = 40;
			this.numPoint7.Visible = false;
			this.numPoint7.ValueChanged += new System.EventHandler(this.PerformCalculations);
			this.numPoint7.Enter += new System.EventHandler(this.EnterPoint);
			// 
			// chkPosUp
			// 
			this.chkPosUp.AutoSize = true;
			this.chkPosUp.Location = new System.Drawing.Point(640, 224);
			this.chkPosUp.Name = "chkPosUp";
			this.chkPosUp.Size = new System.Drawing.Size(15, 14);
			this.chkPosUp.TabIndex = 673;
			this.chkPosUp.UseVisualStyleBackColor = true;
			this.chkPosUp.CheckedChanged += new System.EventHandler(this.PositioningChanged);
			// 
			// chkPosLeft
			// 
			this.chkPosLeft.AutoSize = true;
			this.chkPosLeft.Location = new System.Drawing.Point(511, 347);
			this.chkPosLeft.Name = "chkPosLeft";
			this.chkPosLeft.Size = new System.Drawing.Size(15, 14);
			this.chkPosLeft.TabIndex = 674;
			this.chkPosLeft.UseVisualStyleBackColor = true;
			this.chkPosLeft.CheckedChanged += new System.EventHandler(this.PositioningChanged);
			// 
			// chkPosRight
			// 
			this.chkPosRight.AutoSize = true;
			this.chkPosRight.Location = new System.Drawing.Point(765, 347);
			this.chkPosRight.Name = "chkPosRight";
			this.chkPosRight.Size = new System.Drawing.Size(15, 14);
			this.chkPosRight.TabIndex = 675;
			this.chkPosRight.UseVisualStyleBackColor = true;
			this.chkPosRight.CheckedChanged += new System.EventHandler(this.PositioningChanged);
			// 
			// chkPosDown
			// 
			this.chkPosDown.AutoSize = true;
			this.chkPosDown.Location = new System.Drawing.Point(640, 473);
			this.chkPosDown.Name = "chkPosDown";
			this.chkPosDown.Size = new System.Drawing.Size(15, 14);
			this.chkPosDown.TabIndex = 676;
			this.chkPosDown.UseVisualStyleBackColor = true;
			this.chkPosDown.CheckedChanged += new System.EventHandler(this.PositioningChanged);
			// 
			// chkPostLeftTri
			// 
			this.chkPostLeftTri.AutoSize = true;
			this.chkPostLeftTri.Location = new System.Drawing.Point(512, 462);
			this.chkPostLeftTri.Name = "chkPostLeftTri";
			this.chkPostLeftTri.Size = new System.Drawing.Size(15, 14);
			this.chkPostLeftTri.TabIndex = 677;
			this.chkPostLeftTri.UseVisualStyleBackColor = true;
			this.chkPostLeftTri.Visible = false;
			this.chkPostLeftTri.CheckedChanged += new System.EventHandler(this.PositioningChanged);
			// 
			// chkPosRightTri
			// 
			this.chkPosRightTri.AutoSize = true;
			this.chkPosRightTri.Location = new System.Drawing.Point(766, 462);
			this.chkPosRightTri.Name = "chkPosRightTri";
			this.chkPosRightTri.Size = new System.Drawing.Size(15, 14);
			this.chkPosRightTri.TabIndex = 678;
			this.chkPosRightTri.UseVisualStyleBackColor = true;
			this.chkPosRightTri.Visible = false;
			this.chkPosRightTri.CheckedChanged += new System.EventHandler(this.PositioningChanged);
			// 
			// txtMaxDeviation
			// 
			this.txtMaxDeviation.Location = new System.Drawing.Point(224, 426);
			this.txtMaxDeviation.Name = "txtMaxDeviation";
			this.txtMaxDeviation.ReadOnly = true;
			this.txtMaxDeviation.Size = new System.Drawing.Size(87, 20);
			this.txtMaxDeviation.TabIndex = 680;
			this.txtMaxDeviation.TabStop = false;
			this.txtMaxDeviation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lblUoM13
			// 
			this.lblUoM13.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM13.Location = new System.Drawing.Point(312, 425);
			this.lblUoM13.Name = "lblUoM13";
			this.lblUoM13.Size = new System.Drawing.Size(32, 24);
			this.lblUoM13.TabIndex = 681;
			this.lblUoM13.Text = "kg";
			// 
			// lblMaxDeviation
			// 
			this.lblMaxDeviation.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMaxDeviation.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblMaxDeviation.Location = new System.Drawing.Point(23, 426);
			this.lblMaxDeviation.Name = "lblMaxDeviation";
			this.lblMaxDeviation.Size = new System.Drawing.Size(196, 24);
			this.lblMaxDeviation.TabIndex = 679;
			this.lblMaxDeviation.Text = "Maximum Deviation";
			this.lblMaxDeviation.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblUoM14
			// 
			this.lblUoM14.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM14.Location = new System.Drawing.Point(110, 202);
			this.lblUoM14.Name = "lblUoM14";
			this.lblUoM14.Size = new System.Drawing.Size(32, 24);
			this.lblUoM14.TabIndex = 684;
			this.lblUoM14.Text = "kg";
			this.lblUoM14.Visible = false;
			// 
			// lblPreTare
			// 
			this.lblPreTare.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPreTare.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblPreTare.Location = new System.Drawing.Point(6, 160);
			this.lblPreTare.Name = "lblPreTare";
			this.lblPreTare.Size = new System.Drawing.Size(136, 38);
			this.lblPreTare.TabIndex = 683;
			this.lblPreTare.Text = "Pre-Tare Reading";
			this.lblPreTare.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.lblPreTare.Visible = false;
			// 
			// pnlHide
			// 
			this.pnlHide.Controls.Add(this.lblPanelHide);
			this.pnlHide.Location = new System.Drawing.Point(3, 567);
			this.pnlHide.Name = "pnlHide";
			this.pnlHide.Size = new System.Drawing.Size(792, 379);
			this.pnlHide.TabIndex = 685;
			this.pnlHide.Visible = false;
			// 
			// lblPanelHide
			// 
			this.lblPanelHide.Font = new System.Drawing.Font("Arial", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPanelHide.ForeColor = System.Drawing.Color.Maroon;
			this.lblPanelHide.Location = new System.Drawing.Point(8, 120);
			this.lblPanelHide.Name = "lblPanelHide";
			this.lblPanelHide.Size = new System.Drawing.Size(776, 127);
			this.lblPanelHide.TabIndex = 0;
			this.lblPanelHide.Text = "Test is not valid for this range.";
			this.lblPanelHide.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblBack
			// 
			this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
			this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBack.Location = new System.Drawing.Point(408, 488);
			this.lblBack.Name = "lblBack";
			this.lblBack.Size = new System.Drawing.Size(128, 23);
			this.lblBack.TabIndex = 686;
			this.lblBack.Text = "Back";
			this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
			// 
			// txtErrorCenter
			// 
			this.txtErrorCenter.Location = new System.Drawing.Point(429, 134);
			this.txtErrorCenter.Name = "txtErrorCenter";
			this.txtErrorCenter.ReadOnly = true;
			this.txtErrorCenter.Size = new System.Drawing.Size(76, 20);
			this.txtErrorCenter.TabIndex = 687;
			this.txtErrorCenter.TabStop = false;
			this.txtErrorCenter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtErrorCenter.Visible = false;
			// 
			// numPreTare
			// 
			this.numPreTare.Location = new System.Drawing.Point(6, 201);
			this.numPreTare.Name = "numPreTare";
			this.numPreTare.Size = new System.Drawing.Size(104, 20);
			this.numPreTare.TabIndex = 688;
			this.numPreTare.Visible = false;
			this.numPreTare.ValueChanged += new System.EventHandler(this.numPreTare_ValueChanged);
			// 
			// txtCMV
			// 
			this.txtCMV.Location = new System.Drawing.Point(6, 248);
			this.txtCMV.Name = "txtCMV";
			this.txtCMV.ReadOnly = true;
			this.txtCMV.Size = new System.Drawing.Size(104, 20);
			this.txtCMV.TabIndex = 689;
			this.txtCMV.TabStop = false;
			this.txtCMV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtCMV.Visible = false;
			// 
			// lblUoM15
			// 
			this.lblUoM15.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM15.Location = new System.Drawing.Point(110, 248);
			this.lblUoM15.Name = "lblUoM15";
			this.lblUoM15.Size = new System.Drawing.Size(32, 24);
			this.lblUoM15.TabIndex = 691;
			this.lblUoM15.Text = "kg";
			this.lblUoM15.Visible = false;
			// 
			// lblCMV
			// 
			this.lblCMV.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCMV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblCMV.Location = new System.Drawing.Point(6, 224);
			this.lblCMV.Name = "lblCMV";
			this.lblCMV.Size = new System.Drawing.Size(136, 24);
			this.lblCMV.TabIndex = 690;
			this.lblCMV.Text = "CMV";
			this.lblCMV.Visible = false;
			// 
			// lblInfoSelectCMV
			// 
			this.lblInfoSelectCMV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
			this.lblInfoSelectCMV.Location = new System.Drawing.Point(3, 272);
			this.lblInfoSelectCMV.Name = "lblInfoSelectCMV";
			this.lblInfoSelectCMV.Size = new System.Drawing.Size(129, 74);
			this.lblInfoSelectCMV.TabIndex = 692;
			this.lblInfoSelectCMV.Text = "Press F2 on reference weight to select CMV";
			this.lblInfoSelectCMV.Visible = false;
			// 
			// lbl9
			// 
			this.lbl9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl9.ForeColor = System.Drawing.Color.White;
			this.lbl9.Location = new System.Drawing.Point(721, 308);
			this.lbl9.Name = "lbl9";
			this.lbl9.Size = new System.Drawing.Size(25, 25);
			this.lbl9.TabIndex = 694;
			this.lbl9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl9.Visible = false;
			this.lbl9.Click += new System.EventHandler(this.PointClick);
			// 
			// lblArea9
			// 
			this.lblArea9.Location = new System.Drawing.Point(714, 301);
			this.lblArea9.Name = "lblArea9";
			this.lblArea9.Size = new System.Drawing.Size(39, 39);
			this.lblArea9.TabIndex = 693;
			this.lblArea9.Visible = false;
			this.lblArea9.Click += new System.EventHandler(this.AreaClick);
			// 
			// lbl10
			// 
			this.lbl10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl10.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl10.ForeColor = System.Drawing.Color.White;
			this.lbl10.Location = new System.Drawing.Point(721, 353);
			this.lbl10.Name = "lbl10";
			this.lbl10.Size = new System.Drawing.Size(25, 25);
			this.lbl10.TabIndex = 696;
			this.lbl10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl10.Visible = false;
			this.lbl10.Click += new System.EventHandler(this.PointClick);
			// 
			// lblArea10
			// 
			this.lblArea10.Location = new System.Drawing.Point(714, 346);
			this.lblArea10.Name = "lblArea10";
			this.lblArea10.Size = new System.Drawing.Size(39, 39);
			this.lblArea10.TabIndex = 695;
			this.lblArea10.Visible = false;
			this.lblArea10.Click += new System.EventHandler(this.AreaClick);
			// 
			// numPoint10
			// 
			this.numPoint10.Location = new System.Drawing.Point(225, 377);
			this.numPoint10.Name = "numPoint10";
			this.numPoint10.Size = new System.Drawing.Size(87, 20);
			this.numPoint10.TabIndex = 47;
			this.numPoint10.Visible = false;
			this.numPoint10.ValueChanged += new System.EventHandler(this.PerformCalculations);
			this.numPoint10.Enter += new System.EventHandler(this.EnterPoint);
			// 
			// numPoint9
			// 
			this.numPoint9.Location = new System.Drawing.Point(225, 353);
			this.numPoint9.Name = "numPoint9";
			this.numPoint9.Size = new System.Drawing.Size(87, 20);
			this.numPoint9.TabIndex = 46;
			this.numPoint9.Visible = false;
			this.numPoint9.ValueChanged += new System.EventHandler(this.PerformCalculations);
			this.numPoint9.Enter += new System.EventHandler(this.EnterPoint);
			// 
			// txtError10
			// 
			this.txtError10.Location = new System.Drawing.Point(429, 377);
			this.txtError10.Name = "txtError10";
			this.txtError10.ReadOnly = true;
			this.txtError10.Size = new System.Drawing.Size(76, 20);
			this.txtError10.TabIndex = 706;
			this.txtError10.TabStop = false;
			this.txtError10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtError10.Visible = false;
			// 
			// txtError9
			// 
			this.txtError9.Location = new System.Drawing.Point(429, 353);
			this.txtError9.Name = "txtError9";
			this.txtError9.ReadOnly = true;
			this.txtError9.Size = new System.Drawing.Size(76, 20);
			this.txtError9.TabIndex = 705;
			this.txtError9.TabStop = false;
			this.txtError9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtError9.Visible = false;
			// 
			// txtDeviation10
			// 
			this.txtDeviation10.Location = new System.Drawing.Point(348, 376);
			this.txtDeviation10.Name = "txtDeviation10";
			this.txtDeviation10.ReadOnly = true;
			this.txtDeviation10.Size = new System.Drawing.Size(76, 20);
			this.txtDeviation10.TabIndex = 704;
			this.txtDeviation10.TabStop = false;
			this.txtDeviation10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtDeviation10.Visible = false;
			// 
			// txtDeviation9
			// 
			this.txtDeviation9.Location = new System.Drawing.Point(348, 352);
			this.txtDeviation9.Name = "txtDeviation9";
			this.txtDeviation9.ReadOnly = true;
			this.txtDeviation9.Size = new System.Drawing.Size(76, 20);
			this.txtDeviation9.TabIndex = 703;
			this.txtDeviation9.TabStop = false;
			this.txtDeviation9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.txtDeviation9.Visible = false;
			// 
			// lblUoM17
			// 
			this.lblUoM17.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM17.Location = new System.Drawing.Point(314, 377);
			this.lblUoM17.Name = "lblUoM17";
			this.lblUoM17.Size = new System.Drawing.Size(32, 24);
			this.lblUoM17.TabIndex = 702;
			this.lblUoM17.Text = "kg";
			this.lblUoM17.Visible = false;
			// 
			// lblPosition10
			// 
			this.lblPosition10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPosition10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblPosition10.Location = new System.Drawing.Point(138, 378);
			this.lblPosition10.Name = "lblPosition10";
			this.lblPosition10.Size = new System.Drawing.Size(88, 23);
			this.lblPosition10.TabIndex = 701;
			this.lblPosition10.Text = "Position 10";
			this.lblPosition10.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblPosition10.Visible = false;
			// 
			// lblUoM16
			// 
			this.lblUoM16.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM16.Location = new System.Drawing.Point(314, 353);
			this.lblUoM16.Name = "lblUoM16";
			this.lblUoM16.Size = new System.Drawing.Size(32, 24);
			this.lblUoM16.TabIndex = 700;
			this.lblUoM16.Text = "kg";
			this.lblUoM16.Visible = false;
			// 
			// lblPosition9
			// 
			this.lblPosition9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblPosition9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblPosition9.Location = new System.Drawing.Point(138, 354);
			this.lblPosition9.Name = "lblPosition9";
			this.lblPosition9.Size = new System.Drawing.Size(88, 23);
			this.lblPosition9.TabIndex = 699;
			this.lblPosition9.Text = "Position 9";
			this.lblPosition9.TextAlign = System.Drawing.ContentAlignment.TopRight;
			this.lblPosition9.Visible = false;
			// 
			// chkCMV
			// 
			this.chkCMV.Location = new System.Drawing.Point(3, 311);
			this.chkCMV.Name = "chkCMV";
			this.chkCMV.Size = new System.Drawing.Size(107, 24);
			this.chkCMV.TabIndex = 707;
			this.chkCMV.Text = "Use CMV";
			this.chkCMV.Visible = false;
			this.chkCMV.CheckedChanged += new System.EventHandler(this.chkCMV_CheckedChanged);
			// 
			// ModEccentricity
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.chkCMV);
			this.Controls.Add(this.lblSource);
			this.Controls.Add(this.pnlHide);
			this.Controls.Add(this.lblInfoSelectCMV);
			this.Controls.Add(this.lblModelName);
			this.Controls.Add(this.txtCMV);
			this.Controls.Add(this.lblUoM15);
			this.Controls.Add(this.lblCMV);
			this.Controls.Add(this.txtErrorCenter);
			this.Controls.Add(this.lblSave);
			this.Controls.Add(this.lblBack);
			this.Controls.Add(this.txtMaxDeviation);
			this.Controls.Add(this.lblUoM13);
			this.Controls.Add(this.lblMaxDeviation);
			this.Controls.Add(this.chkPosRightTri);
			this.Controls.Add(this.chkPostLeftTri);
			this.Controls.Add(this.chkPosDown);
			this.Controls.Add(this.chkPosRight);
			this.Controls.Add(this.chkPosLeft);
			this.Controls.Add(this.chkPosUp);
			this.Controls.Add(this.numPoint8);
			this.Controls.Add(this.numPoint7);
			this.Controls.Add(this.numPoint6);
			this.Controls.Add(this.numPoint5);
			this.Controls.Add(this.numPoint4);
			this.Controls.Add(this.numPoint3);
			this.Controls.Add(this.numPoint2);
			this.Controls.Add(this.numPoint1);
			this.Controls.Add(this.numCenter);
			this.Controls.Add(this.chkTare);
			this.Controls.Add(this.txtError9);
			this.Controls.Add(this.txtError10);
			this.Controls.Add(this.txtError8);
			this.Controls.Add(this.txtError7);
			this.Controls.Add(this.txtError6);
			this.Controls.Add(this.txtError5);
			this.Controls.Add(this.txtError4);
			this.Controls.Add(this.txtError3);
			this.Controls.Add(this.txtError2);
			this.Controls.Add(this.txtError1);
			this.Controls.Add(this.lblError);
			this.Controls.Add(this.lblDisplayed);
			this.Controls.Add(this.lblAsFound);
			this.Controls.Add(this.txtDeviation8);
			this.Controls.Add(this.txtDeviation7);
			this.Controls.Add(this.txtDeviation6);
			this.Controls.Add(this.txtDeviation5);
			this.Controls.Add(this.txtDeviation4);
			this.Controls.Add(this.txtDeviation3);
			this.Controls.Add(this.txtDeviation2);
			this.Controls.Add(this.txtDeviation1);
			this.Controls.Add(this.txtAllowableErrorUoM);
			this.Controls.Add(this.txtMaxError);
			this.Controls.Add(this.txtWeightsApplied);
			this.Controls.Add(this.grpPoints);
			this.Controls.Add(this.grpType);
			this.Controls.Add(this.lbl8);
			this.Controls.Add(this.lbl7);
			this.Controls.Add(this.lbl6);
			this.Controls.Add(this.lbl5);
			this.Controls.Add(this.lbl4);
			this.Controls.Add(this.lbl3);
			this.Controls.Add(this.lbl2);
			this.Controls.Add(this.lbl1);
			this.Controls.Add(this.lblArea8);
			this.Controls.Add(this.lblArea7);
			this.Controls.Add(this.lblArea6);
			this.Controls.Add(this.lblArea5);
			this.Controls.Add(this.lblArea4);
			this.Controls.Add(this.lblArea3);
			this.Controls.Add(this.lblArea2);
			this.Controls.Add(this.lblArea1);
			this.Controls.Add(this.lblUoM12);
			this.Controls.Add(this.lblCenter);
			this.Controls.Add(this.lblDeviation);
			this.Controls.Add(this.rdoNotApplicable);
			this.Controls.Add(this.lblUoM11);
			this.Controls.Add(this.lblPosition8);
			this.Controls.Add(this.lblUoM10);
			this.Controls.Add(this.lblPosition7);
			this.Controls.Add(this.lblUoM9);
			this.Controls.Add(this.lblPosition6);
			this.Controls.Add(this.lblUoM8);
			this.Controls.Add(this.lblPosition5);
			this.Controls.Add(this.lblNext);
			this.Controls.Add(this.lblCancel);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.lblUoM7);
			this.Controls.Add(this.lblUoM6);
			this.Controls.Add(this.lblUoM5);
			this.Controls.Add(this.lblUoM4);
			this.Controls.Add(this.lblUoM3);
			this.Controls.Add(this.lblUoM2);
			this.Controls.Add(this.lblUoM1);
			this.Controls.Add(this.lblManuSpecs);
			this.Controls.Add(this.lblPass);
			this.Controls.Add(this.lblAllowable);
			this.Controls.Add(this.lblMaxError);
			this.Controls.Add(this.lblPosition4);
			this.Controls.Add(this.lblPosition3);
			this.Controls.Add(this.lblPosition2);
			this.Controls.Add(this.lblPosition1);
			this.Controls.Add(this.lblPosition);
			this.Controls.Add(this.lblReference);
			this.Controls.Add(this.lblResolution);
			this.Controls.Add(this.lblCapacity);
			this.Controls.Add(this.lblSerial);
			this.Controls.Add(this.lblShiftTest);
			this.Controls.Add(this.lblCertificate);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.lblTechnician);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.label55);
			this.Controls.Add(this.lblUoM14);
			this.Controls.Add(this.numPreTare);
			this.Controls.Add(this.lblPreTare);
			this.Controls.Add(this.numPoint9);
			this.Controls.Add(this.numPoint10);
			this.Controls.Add(this.lblPosition9);
			this.Controls.Add(this.lblPosition10);
			this.Controls.Add(this.lbl9);
			this.Controls.Add(this.lbl10);
			this.Controls.Add(this.lblArea9);
			this.Controls.Add(this.lblArea10);
			this.Controls.Add(this.lblCLR);
			this.Controls.Add(this.pctModel);
			this.Controls.Add(this.txtDeviation9);
			this.Controls.Add(this.txtDeviation10);
			this.Controls.Add(this.lblUoM16);
			this.Controls.Add(this.lblUoM17);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "ModEccentricity";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ObdaNex";
			this.Load += new System.EventHandler(this.CertEccentricityInd_Load);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.CertEccentricityInd_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertEccentricityInd_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.pctModel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.grpType.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.grpPoints.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numCenter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint7)).EndInit();
			this.pnlHide.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.numPreTare)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numPoint9)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
