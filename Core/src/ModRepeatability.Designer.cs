using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using DataAccess;
using ValvaRix;

namespace Core
{
    public partial class ModRepeatability : System.Windows.Forms.Form
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModRepeatability));
            this.lblUoM12 = new System.Windows.Forms.Label();
            this.txtUncertainty = new System.Windows.Forms.TextBox();
            this.lblUncertainty = new System.Windows.Forms.Label();
            this.txtDifference3 = new System.Windows.Forms.TextBox();
            this.txtDifference2 = new System.Windows.Forms.TextBox();
            this.txtDifference1 = new System.Windows.Forms.TextBox();
            this.lblDifference = new System.Windows.Forms.Label();
            this.lblLoaded = new System.Windows.Forms.Label();
            this.lbl3 = new System.Windows.Forms.Label();
            this.lblU7 = new System.Windows.Forms.Label();
            this.lbl2 = new System.Windows.Forms.Label();
            this.lblU4 = new System.Windows.Forms.Label();
            this.lbl1 = new System.Windows.Forms.Label();
            this.lblU1 = new System.Windows.Forms.Label();
            this.lblEmpty = new System.Windows.Forms.Label();
            this.lblResolution = new System.Windows.Forms.Label();
            this.lblCapacity = new System.Windows.Forms.Label();
            this.lblModelName = new System.Windows.Forms.Label();
            this.lblSerial = new System.Windows.Forms.Label();
            this.lblTestName = new System.Windows.Forms.Label();
            this.lblCertificate = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblTechnician = new System.Windows.Forms.Label();
            this.lblVersion = new System.Windows.Forms.Label();
            this.lblU8 = new System.Windows.Forms.Label();
            this.lblU5 = new System.Windows.Forms.Label();
            this.lblU2 = new System.Windows.Forms.Label();
            this.lblU9 = new System.Windows.Forms.Label();
            this.lblU6 = new System.Windows.Forms.Label();
            this.lblU3 = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.lblU15 = new System.Windows.Forms.Label();
            this.lblU12 = new System.Windows.Forms.Label();
            this.lblU14 = new System.Windows.Forms.Label();
            this.lblU11 = new System.Windows.Forms.Label();
            this.txtDifference5 = new System.Windows.Forms.TextBox();
            this.txtDifference4 = new System.Windows.Forms.TextBox();
            this.lbl5 = new System.Windows.Forms.Label();
            this.lblU13 = new System.Windows.Forms.Label();
            this.lbl4 = new System.Windows.Forms.Label();
            this.lblU10 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.txtAllowableErrorUoM = new System.Windows.Forms.TextBox();
            this.lblU55 = new System.Windows.Forms.Label();
            this.lblAllowableErr = new System.Windows.Forms.Label();
            this.lblNext = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblUoM1 = new System.Windows.Forms.Label();
            this.lblPass = new System.Windows.Forms.Label();
            this.lblPassed = new System.Windows.Forms.Label();
            this.txtReference = new System.Windows.Forms.TextBox();
            this.lblRefWeight = new System.Windows.Forms.Label();
            this.lblStandDev = new System.Windows.Forms.Label();
            this.txtStdDev = new System.Windows.Forms.TextBox();
            this.lblU16 = new System.Windows.Forms.Label();
            this.lblSource = new System.Windows.Forms.Label();
            this.txtDifference10 = new System.Windows.Forms.TextBox();
            this.txtDifference9 = new System.Windows.Forms.TextBox();
            this.txtDifference8 = new System.Windows.Forms.TextBox();
            this.txtDifference7 = new System.Windows.Forms.TextBox();
            this.txtDifference6 = new System.Windows.Forms.TextBox();
            this.lblU31 = new System.Windows.Forms.Label();
            this.lblU28 = new System.Windows.Forms.Label();
            this.lblU30 = new System.Windows.Forms.Label();
            this.lblU27 = new System.Windows.Forms.Label();
            this.lbl10 = new System.Windows.Forms.Label();
            this.lblU29 = new System.Windows.Forms.Label();
            this.lbl9 = new System.Windows.Forms.Label();
            this.lblU26 = new System.Windows.Forms.Label();
            this.lblU25 = new System.Windows.Forms.Label();
            this.lblU22 = new System.Windows.Forms.Label();
            this.lblU19 = new System.Windows.Forms.Label();
            this.lblU24 = new System.Windows.Forms.Label();
            this.lblU21 = new System.Windows.Forms.Label();
            this.lblU18 = new System.Windows.Forms.Label();
            this.lbl8 = new System.Windows.Forms.Label();
            this.lblU23 = new System.Windows.Forms.Label();
            this.lbl7 = new System.Windows.Forms.Label();
            this.lblU20 = new System.Windows.Forms.Label();
            this.lbl6 = new System.Windows.Forms.Label();
            this.lblU17 = new System.Windows.Forms.Label();
            this.lblAsFound = new System.Windows.Forms.Label();
            this.pnlHide = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.chkTestNA = new System.Windows.Forms.CheckBox();
            this.lblSave = new System.Windows.Forms.Label();
            this.lblBack = new System.Windows.Forms.Label();
            this.numEmpty1 = new System.Windows.Forms.NumericUpDown();
            this.numEmpty2 = new System.Windows.Forms.NumericUpDown();
            this.numEmpty3 = new System.Windows.Forms.NumericUpDown();
            this.numEmpty4 = new System.Windows.Forms.NumericUpDown();
            this.numEmpty5 = new System.Windows.Forms.NumericUpDown();
            this.numEmpty10 = new System.Windows.Forms.NumericUpDown();
            this.numEmpty9 = new System.Windows.Forms.NumericUpDown();
            this.numEmpty8 = new System.Windows.Forms.NumericUpDown();
            this.numEmpty7 = new System.Windows.Forms.NumericUpDown();
            this.numEmpty6 = new System.Windows.Forms.NumericUpDown();
            this.numLoaded10 = new System.Windows.Forms.NumericUpDown();
            this.numLoaded9 = new System.Windows.Forms.NumericUpDown();
            this.numLoaded8 = new System.Windows.Forms.NumericUpDown();
            this.numLoaded7 = new System.Windows.Forms.NumericUpDown();
            this.numLoaded6 = new System.Windows.Forms.NumericUpDown();
            this.numLoaded5 = new System.Windows.Forms.NumericUpDown();
            this.numLoaded4 = new System.Windows.Forms.NumericUpDown();
            this.numLoaded3 = new System.Windows.Forms.NumericUpDown();
            this.numLoaded2 = new System.Windows.Forms.NumericUpDown();
            this.numLoaded1 = new System.Windows.Forms.NumericUpDown();
            this.ddlPoints = new System.Windows.Forms.ComboBox();
            this.lblNumPoints = new System.Windows.Forms.Label();
            this.chkTare = new System.Windows.Forms.CheckBox();
            this.txtDeviation = new System.Windows.Forms.TextBox();
            this.lblUoM13 = new System.Windows.Forms.Label();
            this.lblDeviation = new System.Windows.Forms.Label();
            this.chk2ndRepeatability = new System.Windows.Forms.CheckBox();
            this.chkControlMode = new System.Windows.Forms.CheckBox();
            this.lblUAddedLoad6 = new System.Windows.Forms.Label();
            this.lblUAddedLoad10 = new System.Windows.Forms.Label();
            this.lblUAddedLoad9 = new System.Windows.Forms.Label();
            this.lblUAddedLoad8 = new System.Windows.Forms.Label();
            this.lblUAddedLoad7 = new System.Windows.Forms.Label();
            this.lblUAddedLoad5 = new System.Windows.Forms.Label();
            this.lblUAddedLoad4 = new System.Windows.Forms.Label();
            this.lblUAddedLoad3 = new System.Windows.Forms.Label();
            this.lblUAddedLoad2 = new System.Windows.Forms.Label();
            this.lblAddedLoad = new System.Windows.Forms.Label();
            this.lblUAddedLoad1 = new System.Windows.Forms.Label();
            this.lblUIPR6 = new System.Windows.Forms.Label();
            this.txtIPR10 = new System.Windows.Forms.TextBox();
            this.txtIPR9 = new System.Windows.Forms.TextBox();
            this.txtIPR8 = new System.Windows.Forms.TextBox();
            this.txtIPR7 = new System.Windows.Forms.TextBox();
            this.txtIPR6 = new System.Windows.Forms.TextBox();
            this.txtIPR5 = new System.Windows.Forms.TextBox();
            this.txtIPR4 = new System.Windows.Forms.TextBox();
            this.txtIPR3 = new System.Windows.Forms.TextBox();
            this.txtIPR2 = new System.Windows.Forms.TextBox();
            this.txtIPR1 = new System.Windows.Forms.TextBox();
            this.lblUIPR10 = new System.Windows.Forms.Label();
            this.lblUIPR9 = new System.Windows.Forms.Label();
            this.lblUIPR8 = new System.Windows.Forms.Label();
            this.lblUIPR7 = new System.Windows.Forms.Label();
            this.lblUIPR5 = new System.Windows.Forms.Label();
            this.lblUIPR4 = new System.Windows.Forms.Label();
            this.lblUIPR3 = new System.Windows.Forms.Label();
            this.lblUIPR2 = new System.Windows.Forms.Label();
            this.lblIPR = new System.Windows.Forms.Label();
            this.lblUIPR1 = new System.Windows.Forms.Label();
            this.grpMode = new System.Windows.Forms.GroupBox();
            this.rdoD_10 = new System.Windows.Forms.RadioButton();
            this.rdoD_5 = new System.Windows.Forms.RadioButton();
            this.txtEDeviation = new System.Windows.Forms.TextBox();
            this.lblEDeviation = new System.Windows.Forms.Label();
            this.txtAvgRepeatability = new System.Windows.Forms.TextBox();
            this.lblAvgRepeatability = new System.Windows.Forms.Label();
            this.pnlHide2 = new System.Windows.Forms.Panel();
            this.chkCMV = new System.Windows.Forms.CheckBox();
            this.txtCMV = new System.Windows.Forms.TextBox();
            this.lblCMVUoM = new System.Windows.Forms.Label();
            this.lblCMV = new System.Windows.Forms.Label();
            this.lblInfoSelectCMV = new System.Windows.Forms.Label();
            this.numAdditionalLoad10 = new System.Windows.Forms.NumericUpDown();
            this.numAdditionalLoad9 = new System.Windows.Forms.NumericUpDown();
            this.numAdditionalLoad8 = new System.Windows.Forms.NumericUpDown();
            this.numAdditionalLoad7 = new System.Windows.Forms.NumericUpDown();
            this.numAdditionalLoad6 = new System.Windows.Forms.NumericUpDown();
            this.numAdditionalLoad5 = new System.Windows.Forms.NumericUpDown();
            this.numAdditionalLoad4 = new System.Windows.Forms.NumericUpDown();
            this.numAdditionalLoad3 = new System.Windows.Forms.NumericUpDown();
            this.numAdditionalLoad2 = new System.Windows.Forms.NumericUpDown();
            this.numAdditionalLoad1 = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.pnlHide.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded1)).BeginInit();
            this.grpMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblUoM12
            // 
            this.lblUoM12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUoM12.Location = new System.Drawing.Point(503, 441);
            this.lblUoM12.Name = "lblUoM12";
            this.lblUoM12.Size = new System.Drawing.Size(32, 24);
            this.lblUoM12.TabIndex = 423;
            this.lblUoM12.Text = "kg";
            this.lblUoM12.Visible = false;
            // 
            // txtUncertainty
            // 
            this.txtUncertainty.Location = new System.Drawing.Point(391, 441);
            this.txtUncertainty.Name = "txtUncertainty";
            this.txtUncertainty.ReadOnly = true;
            this.txtUncertainty.Size = new System.Drawing.Size(112, 20);
            this.txtUncertainty.TabIndex = 422;
            this.txtUncertainty.TabStop = false;
            this.txtUncertainty.Visible = false;
            // 
            // lblUncertainty
            // 
            this.lblUncertainty.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUncertainty.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUncertainty.Location = new System.Drawing.Point(292, 441);
            this.lblUncertainty.Name = "lblUncertainty";
            this.lblUncertainty.Size = new System.Drawing.Size(93, 24);
            this.lblUncertainty.TabIndex = 421;
            this.lblUncertainty.Text = "Uncertainty";
            this.lblUncertainty.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblUncertainty.Visible = false;
            // 
            // txtDifference3
            // 
            this.txtDifference3.Location = new System.Drawing.Point(494, 209);
            this.txtDifference3.Name = "txtDifference3";
            this.txtDifference3.ReadOnly = true;
            this.txtDifference3.Size = new System.Drawing.Size(74, 20);
            this.txtDifference3.TabIndex = 374;
            this.txtDifference3.TabStop = false;
            // 
            // txtDifference2
            // 
            this.txtDifference2.Location = new System.Drawing.Point(494, 185);
            this.txtDifference2.Name = "txtDifference2";
            this.txtDifference2.ReadOnly = true;
            this.txtDifference2.Size = new System.Drawing.Size(74, 20);
            this.txtDifference2.TabIndex = 372;
            this.txtDifference2.TabStop = false;
            // 
            // txtDifference1
            // 
            this.txtDifference1.Location = new System.Drawing.Point(494, 161);
            this.txtDifference1.Name = "txtDifference1";
            this.txtDifference1.ReadOnly = true;
            this.txtDifference1.Size = new System.Drawing.Size(74, 20);
            this.txtDifference1.TabIndex = 370;
            this.txtDifference1.TabStop = false;
            // 
            // lblDifference
            // 
            this.lblDifference.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDifference.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblDifference.Location = new System.Drawing.Point(480, 122);
            this.lblDifference.Name = "lblDifference";
            this.lblDifference.Size = new System.Drawing.Size(102, 40);
            this.lblDifference.TabIndex = 369;
            this.lblDifference.Text = "Difference";
            this.lblDifference.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblLoaded
            // 
            this.lblLoaded.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLoaded.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblLoaded.Location = new System.Drawing.Point(172, 122);
            this.lblLoaded.Name = "lblLoaded";
            this.lblLoaded.Size = new System.Drawing.Size(103, 40);
            this.lblLoaded.TabIndex = 358;
            this.lblLoaded.Text = "Loaded";
            this.lblLoaded.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lbl3
            // 
            this.lbl3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lbl3.Location = new System.Drawing.Point(54, 210);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(24, 24);
            this.lbl3.TabIndex = 351;
            this.lbl3.Text = "3";
            this.lbl3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblU7
            // 
            this.lblU7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU7.Location = new System.Drawing.Point(162, 210);
            this.lblU7.Name = "lblU7";
            this.lblU7.Size = new System.Drawing.Size(32, 24);
            this.lblU7.TabIndex = 350;
            this.lblU7.Text = "kg";
            // 
            // lbl2
            // 
            this.lbl2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lbl2.Location = new System.Drawing.Point(54, 186);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(24, 24);
            this.lbl2.TabIndex = 348;
            this.lbl2.Text = "2";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblU4
            // 
            this.lblU4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU4.Location = new System.Drawing.Point(162, 186);
            this.lblU4.Name = "lblU4";
            this.lblU4.Size = new System.Drawing.Size(32, 24);
            this.lblU4.TabIndex = 347;
            this.lblU4.Text = "kg";
            // 
            // lbl1
            // 
            this.lbl1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lbl1.Location = new System.Drawing.Point(54, 162);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(24, 24);
            this.lbl1.TabIndex = 345;
            this.lbl1.Text = "1";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblU1
            // 
            this.lblU1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU1.Location = new System.Drawing.Point(162, 162);
            this.lblU1.Name = "lblU1";
            this.lblU1.Size = new System.Drawing.Size(32, 24);
            this.lblU1.TabIndex = 344;
            this.lblU1.Text = "kg";
            // 
            // lblEmpty
            // 
            this.lblEmpty.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmpty.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblEmpty.Location = new System.Drawing.Point(73, 122);
            this.lblEmpty.Name = "lblEmpty";
            this.lblEmpty.Size = new System.Drawing.Size(105, 40);
            this.lblEmpty.TabIndex = 342;
            this.lblEmpty.Text = "Empty";
            this.lblEmpty.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblResolution
            // 
            this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblResolution.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblResolution.Location = new System.Drawing.Point(280, 64);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(290, 24);
            this.lblResolution.TabIndex = 336;
            this.lblResolution.Text = "Resolution:";
            // 
            // lblCapacity
            // 
            this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblCapacity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblCapacity.Location = new System.Drawing.Point(16, 64);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(264, 24);
            this.lblCapacity.TabIndex = 335;
            this.lblCapacity.Text = "Capacity:";
            // 
            // lblModelName
            // 
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblModelName.Location = new System.Drawing.Point(280, 40);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(304, 24);
            this.lblModelName.TabIndex = 334;
            this.lblModelName.Text = "Model:";
            // 
            // lblSerial
            // 
            this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblSerial.Location = new System.Drawing.Point(16, 40);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(264, 24);
            this.lblSerial.TabIndex = 333;
            this.lblSerial.Text = "Serial #:";
            // 
            // lblTestName
            // 
            this.lblTestName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblTestName.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTestName.ForeColor = System.Drawing.Color.Lime;
            this.lblTestName.Location = new System.Drawing.Point(411, 0);
            this.lblTestName.Name = "lblTestName";
            this.lblTestName.Size = new System.Drawing.Size(373, 23);
            this.lblTestName.TabIndex = 332;
            this.lblTestName.Text = "Repeatability";
            this.lblTestName.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblCertificate
            // 
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblCertificate.Location = new System.Drawing.Point(8, 8);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(520, 23);
            this.lblCertificate.TabIndex = 331;
            this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(40, 520);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(740, 13);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 329;
            this.pictureBox2.TabStop = false;
            // 
            // lblTechnician
            // 
            this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblTechnician.Location = new System.Drawing.Point(288, 544);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 328;
            this.lblTechnician.Text = "Alex Sample";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblVersion.Location = new System.Drawing.Point(504, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(256, 23);
            this.lblVersion.TabIndex = 327;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblU8
            // 
            this.lblU8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU8.Location = new System.Drawing.Point(273, 209);
            this.lblU8.Name = "lblU8";
            this.lblU8.Size = new System.Drawing.Size(32, 24);
            this.lblU8.TabIndex = 428;
            this.lblU8.Text = "kg";
            // 
            // lblU5
            // 
            this.lblU5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU5.Location = new System.Drawing.Point(273, 185);
            this.lblU5.Name = "lblU5";
            this.lblU5.Size = new System.Drawing.Size(32, 24);
            this.lblU5.TabIndex = 427;
            this.lblU5.Text = "kg";
            // 
            // lblU2
            // 
            this.lblU2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU2.Location = new System.Drawing.Point(273, 161);
            this.lblU2.Name = "lblU2";
            this.lblU2.Size = new System.Drawing.Size(32, 24);
            this.lblU2.TabIndex = 426;
            this.lblU2.Text = "kg";
            // 
            // lblU9
            // 
            this.lblU9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU9.Location = new System.Drawing.Point(570, 209);
            this.lblU9.Name = "lblU9";
            this.lblU9.Size = new System.Drawing.Size(32, 24);
            this.lblU9.TabIndex = 431;
            this.lblU9.Text = "kg";
            // 
            // lblU6
            // 
            this.lblU6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU6.Location = new System.Drawing.Point(570, 185);
            this.lblU6.Name = "lblU6";
            this.lblU6.Size = new System.Drawing.Size(32, 24);
            this.lblU6.TabIndex = 430;
            this.lblU6.Text = "kg";
            // 
            // lblU3
            // 
            this.lblU3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU3.Location = new System.Drawing.Point(570, 161);
            this.lblU3.Name = "lblU3";
            this.lblU3.Size = new System.Drawing.Size(32, 24);
            this.lblU3.TabIndex = 429;
            this.lblU3.Text = "kg";
            // 
            // lblCancel
            // 
            this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(536, 488);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 432;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // lblU15
            // 
            this.lblU15.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU15.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU15.Location = new System.Drawing.Point(570, 257);
            this.lblU15.Name = "lblU15";
            this.lblU15.Size = new System.Drawing.Size(32, 24);
            this.lblU15.TabIndex = 452;
            this.lblU15.Text = "kg";
            // 
            // lblU12
            // 
            this.lblU12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU12.Location = new System.Drawing.Point(570, 233);
            this.lblU12.Name = "lblU12";
            this.lblU12.Size = new System.Drawing.Size(32, 24);
            this.lblU12.TabIndex = 451;
            this.lblU12.Text = "kg";
            // 
            // lblU14
            // 
            this.lblU14.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU14.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU14.Location = new System.Drawing.Point(273, 257);
            this.lblU14.Name = "lblU14";
            this.lblU14.Size = new System.Drawing.Size(32, 24);
            this.lblU14.TabIndex = 449;
            this.lblU14.Text = "kg";
            // 
            // lblU11
            // 
            this.lblU11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU11.Location = new System.Drawing.Point(273, 233);
            this.lblU11.Name = "lblU11";
            this.lblU11.Size = new System.Drawing.Size(32, 24);
            this.lblU11.TabIndex = 448;
            this.lblU11.Text = "kg";
            // 
            // txtDifference5
            // 
            this.txtDifference5.Location = new System.Drawing.Point(494, 257);
            this.txtDifference5.Name = "txtDifference5";
            this.txtDifference5.ReadOnly = true;
            this.txtDifference5.Size = new System.Drawing.Size(74, 20);
            this.txtDifference5.TabIndex = 446;
            this.txtDifference5.TabStop = false;
            // 
            // txtDifference4
            // 
            this.txtDifference4.Location = new System.Drawing.Point(494, 233);
            this.txtDifference4.Name = "txtDifference4";
            this.txtDifference4.ReadOnly = true;
            this.txtDifference4.Size = new System.Drawing.Size(74, 20);
            this.txtDifference4.TabIndex = 445;
            this.txtDifference4.TabStop = false;
            // 
            // lbl5
            // 
            this.lbl5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lbl5.Location = new System.Drawing.Point(54, 258);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(24, 24);
            this.lbl5.TabIndex = 438;
            this.lbl5.Text = "5";
            this.lbl5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblU13
            // 
            this.lblU13.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU13.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU13.Location = new System.Drawing.Point(162, 258);
            this.lblU13.Name = "lblU13";
            this.lblU13.Size = new System.Drawing.Size(32, 24);
            this.lblU13.TabIndex = 437;
            this.lblU13.Text = "kg";
            // 
            // lbl4
            // 
            this.lbl4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lbl4.Location = new System.Drawing.Point(54, 234);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(24, 24);
            this.lbl4.TabIndex = 435;
            this.lbl4.Text = "4";
            this.lbl4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblU10
            // 
            this.lblU10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU10.Location = new System.Drawing.Point(162, 234);
            this.lblU10.Name = "lblU10";
            this.lblU10.Size = new System.Drawing.Size(32, 24);
            this.lblU10.TabIndex = 434;
            this.lblU10.Text = "kg";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(64, 538);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(199, 23);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 543;
            this.pictureBox3.TabStop = false;
            // 
            // txtAllowableErrorUoM
            // 
            this.txtAllowableErrorUoM.Location = new System.Drawing.Point(156, 442);
            this.txtAllowableErrorUoM.MaxLength = 15;
            this.txtAllowableErrorUoM.Name = "txtAllowableErrorUoM";
            this.txtAllowableErrorUoM.Size = new System.Drawing.Size(112, 20);
            this.txtAllowableErrorUoM.TabIndex = 105;
            this.txtAllowableErrorUoM.Leave += new System.EventHandler(this.txtAllowableErrorUoM_Leave);
            // 
            // lblU55
            // 
            this.lblU55.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU55.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU55.Location = new System.Drawing.Point(268, 442);
            this.lblU55.Name = "lblU55";
            this.lblU55.Size = new System.Drawing.Size(32, 24);
            this.lblU55.TabIndex = 549;
            this.lblU55.Text = "kg";
            // 
            // lblAllowableErr
            // 
            this.lblAllowableErr.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAllowableErr.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblAllowableErr.Location = new System.Drawing.Point(3, 442);
            this.lblAllowableErr.Name = "lblAllowableErr";
            this.lblAllowableErr.Size = new System.Drawing.Size(145, 39);
            this.lblAllowableErr.TabIndex = 555;
            this.lblAllowableErr.Text = "Allowable Error";
            this.lblAllowableErr.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblNext
            // 
            this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(664, 488);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 557;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // label55
            // 
            this.label55.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.TabIndex = 558;
            // 
            // lblUoM1
            // 
            this.lblUoM1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.lblUoM1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUoM1.Location = new System.Drawing.Point(268, 407);
            this.lblUoM1.Name = "lblUoM1";
            this.lblUoM1.Size = new System.Drawing.Size(32, 24);
            this.lblUoM1.TabIndex = 341;
            this.lblUoM1.Text = "kg";
            this.lblUoM1.Visible = false;
            // 
            // lblPass
            // 
            this.lblPass.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPass.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblPass.Location = new System.Drawing.Point(1, 483);
            this.lblPass.Name = "lblPass";
            this.lblPass.Size = new System.Drawing.Size(208, 24);
            this.lblPass.TabIndex = 559;
            this.lblPass.Text = "Pass";
            this.lblPass.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblPassed
            // 
            this.lblPassed.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPassed.ForeColor = System.Drawing.Color.Green;
            this.lblPassed.Location = new System.Drawing.Point(215, 483);
            this.lblPassed.Name = "lblPassed";
            this.lblPassed.Size = new System.Drawing.Size(53, 24);
            this.lblPassed.TabIndex = 560;
            this.lblPassed.Text = "YES";
            // 
            // txtReference
            // 
            this.txtReference.Location = new System.Drawing.Point(354, 99);
            this.txtReference.Name = "txtReference";
            this.txtReference.Size = new System.Drawing.Size(104, 20);
            this.txtReference.TabIndex = 0;
            this.txtReference.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtReference.TextChanged += new System.EventHandler(this.txtReference_TextChanged);
            this.txtReference.Enter += new System.EventHandler(this.txtReference_Enter);
            this.txtReference.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReference_KeyDown);
            this.txtReference.Leave += new System.EventHandler(this.txtReference_Leave);
            // 
            // lblRefWeight
            // 
            this.lblRefWeight.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRefWeight.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblRefWeight.Location = new System.Drawing.Point(224, 99);
            this.lblRefWeight.Name = "lblRefWeight";
            this.lblRefWeight.Size = new System.Drawing.Size(136, 24);
            this.lblRefWeight.TabIndex = 562;
            this.lblRefWeight.Text = "Reference Weight";
            // 
            // lblStandDev
            // 
            this.lblStandDev.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStandDev.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblStandDev.Location = new System.Drawing.Point(3, 407);
            this.lblStandDev.Name = "lblStandDev";
            this.lblStandDev.Size = new System.Drawing.Size(145, 35);
            this.lblStandDev.TabIndex = 564;
            this.lblStandDev.Text = "Standard Deviation";
            this.lblStandDev.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtStdDev
            // 
            this.txtStdDev.Location = new System.Drawing.Point(156, 407);
            this.txtStdDev.MaxLength = 15;
            this.txtStdDev.Name = "txtStdDev";
            this.txtStdDev.ReadOnly = true;
            this.txtStdDev.Size = new System.Drawing.Size(112, 20);
            this.txtStdDev.TabIndex = 563;
            this.txtStdDev.TabStop = false;
            // 
            // lblU16
            // 
            this.lblU16.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU16.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU16.Location = new System.Drawing.Point(162, 281);
            this.lblU16.Name = "lblU16";
            this.lblU16.Size = new System.Drawing.Size(32, 24);
            this.lblU16.TabIndex = 570;
            this.lblU16.Text = "kg";
            // 
            // lblSource
            // 
            this.lblSource.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSource.ForeColor = System.Drawing.Color.Lime;
            this.lblSource.Location = new System.Drawing.Point(445, 32);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(339, 23);
            this.lblSource.TabIndex = 608;
            this.lblSource.Text = "MT";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDifference10
            // 
            this.txtDifference10.Location = new System.Drawing.Point(494, 377);
            this.txtDifference10.Name = "txtDifference10";
            this.txtDifference10.ReadOnly = true;
            this.txtDifference10.Size = new System.Drawing.Size(74, 20);
            this.txtDifference10.TabIndex = 639;
            this.txtDifference10.TabStop = false;
            // 
            // txtDifference9
            // 
            this.txtDifference9.Location = new System.Drawing.Point(494, 353);
            this.txtDifference9.Name = "txtDifference9";
            this.txtDifference9.ReadOnly = true;
            this.txtDifference9.Size = new System.Drawing.Size(74, 20);
            this.txtDifference9.TabIndex = 638;
            this.txtDifference9.TabStop = false;
            // 
            // txtDifference8
            // 
            this.txtDifference8.Location = new System.Drawing.Point(494, 329);
            this.txtDifference8.Name = "txtDifference8";
            this.txtDifference8.ReadOnly = true;
            this.txtDifference8.Size = new System.Drawing.Size(74, 20);
            this.txtDifference8.TabIndex = 627;
            this.txtDifference8.TabStop = false;
            // 
            // txtDifference7
            // 
            this.txtDifference7.Location = new System.Drawing.Point(494, 305);
            this.txtDifference7.Name = "txtDifference7";
            this.txtDifference7.ReadOnly = true;
            this.txtDifference7.Size = new System.Drawing.Size(74, 20);
            this.txtDifference7.TabIndex = 626;
            this.txtDifference7.TabStop = false;
            // 
            // txtDifference6
            // 
            this.txtDifference6.Location = new System.Drawing.Point(494, 281);
            this.txtDifference6.Name = "txtDifference6";
            this.txtDifference6.ReadOnly = true;
            this.txtDifference6.Size = new System.Drawing.Size(74, 20);
            this.txtDifference6.TabIndex = 625;
            this.txtDifference6.TabStop = false;
            // 
            // lblU31
            // 
            this.lblU31.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU31.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU31.Location = new System.Drawing.Point(460, 97);
            this.lblU31.Name = "lblU31";
            this.lblU31.Size = new System.Drawing.Size(32, 24);
            this.lblU31.TabIndex = 643;
            this.lblU31.Text = "kg";
            // 
            // lblU28
            // 
            this.lblU28.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU28.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU28.Location = new System.Drawing.Point(162, 377);
            this.lblU28.Name = "lblU28";
            this.lblU28.Size = new System.Drawing.Size(32, 24);
            this.lblU28.TabIndex = 642;
            this.lblU28.Text = "kg";
            // 
            // lblU30
            // 
            this.lblU30.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU30.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU30.Location = new System.Drawing.Point(570, 378);
            this.lblU30.Name = "lblU30";
            this.lblU30.Size = new System.Drawing.Size(32, 24);
            this.lblU30.TabIndex = 641;
            this.lblU30.Text = "kg";
            // 
            // lblU27
            // 
            this.lblU27.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU27.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU27.Location = new System.Drawing.Point(570, 353);
            this.lblU27.Name = "lblU27";
            this.lblU27.Size = new System.Drawing.Size(32, 24);
            this.lblU27.TabIndex = 640;
            this.lblU27.Text = "kg";
            // 
            // lbl10
            // 
            this.lbl10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lbl10.Location = new System.Drawing.Point(54, 378);
            this.lbl10.Name = "lbl10";
            this.lbl10.Size = new System.Drawing.Size(24, 24);
            this.lbl10.TabIndex = 637;
            this.lbl10.Text = "10";
            this.lbl10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblU29
            // 
            this.lblU29.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU29.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU29.Location = new System.Drawing.Point(273, 378);
            this.lblU29.Name = "lblU29";
            this.lblU29.Size = new System.Drawing.Size(32, 24);
            this.lblU29.TabIndex = 636;
            this.lblU29.Text = "kg";
            // 
            // lbl9
            // 
            this.lbl9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lbl9.Location = new System.Drawing.Point(54, 354);
            this.lbl9.Name = "lbl9";
            this.lbl9.Size = new System.Drawing.Size(24, 24);
            this.lbl9.TabIndex = 635;
            this.lbl9.Text = "9";
            this.lbl9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblU26
            // 
            this.lblU26.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU26.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU26.Location = new System.Drawing.Point(273, 354);
            this.lblU26.Name = "lblU26";
            this.lblU26.Size = new System.Drawing.Size(32, 24);
            this.lblU26.TabIndex = 634;
            this.lblU26.Text = "kg";
            // 
            // lblU25
            // 
            this.lblU25.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU25.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU25.Location = new System.Drawing.Point(162, 353);
            this.lblU25.Name = "lblU25";
            this.lblU25.Size = new System.Drawing.Size(32, 24);
            this.lblU25.TabIndex = 633;
            this.lblU25.Text = "kg";
            // 
            // lblU22
            // 
            this.lblU22.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU22.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU22.Location = new System.Drawing.Point(162, 329);
            this.lblU22.Name = "lblU22";
            this.lblU22.Size = new System.Drawing.Size(32, 24);
            this.lblU22.TabIndex = 632;
            this.lblU22.Text = "kg";
            // 
            // lblU19
            // 
            this.lblU19.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU19.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU19.Location = new System.Drawing.Point(162, 305);
            this.lblU19.Name = "lblU19";
            this.lblU19.Size = new System.Drawing.Size(32, 24);
            this.lblU19.TabIndex = 631;
            this.lblU19.Text = "kg";
            // 
            // lblU24
            // 
            this.lblU24.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU24.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU24.Location = new System.Drawing.Point(570, 330);
            this.lblU24.Name = "lblU24";
            this.lblU24.Size = new System.Drawing.Size(32, 24);
            this.lblU24.TabIndex = 630;
            this.lblU24.Text = "kg";
            // 
            // lblU21
            // 
            this.lblU21.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU21.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU21.Location = new System.Drawing.Point(570, 305);
            this.lblU21.Name = "lblU21";
            this.lblU21.Size = new System.Drawing.Size(32, 24);
            this.lblU21.TabIndex = 629;
            this.lblU21.Text = "kg";
            // 
            // lblU18
            // 
            this.lblU18.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU18.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU18.Location = new System.Drawing.Point(570, 281);
            this.lblU18.Name = "lblU18";
            this.lblU18.Size = new System.Drawing.Size(32, 24);
            this.lblU18.TabIndex = 628;
            this.lblU18.Text = "kg";
            // 
            // lbl8
            // 
            this.lbl8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lbl8.Location = new System.Drawing.Point(54, 330);
            this.lbl8.Name = "lbl8";
            this.lbl8.Size = new System.Drawing.Size(24, 24);
            this.lbl8.TabIndex = 624;
            this.lbl8.Text = "8";
            this.lbl8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblU23
            // 
            this.lblU23.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU23.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU23.Location = new System.Drawing.Point(273, 329);
            this.lblU23.Name = "lblU23";
            this.lblU23.Size = new System.Drawing.Size(32, 24);
            this.lblU23.TabIndex = 623;
            this.lblU23.Text = "kg";
            // 
            // lbl7
            // 
            this.lbl7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lbl7.Location = new System.Drawing.Point(54, 306);
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new System.Drawing.Size(24, 24);
            this.lbl7.TabIndex = 622;
            this.lbl7.Text = "7";
            this.lbl7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblU20
            // 
            this.lblU20.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU20.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU20.Location = new System.Drawing.Point(273, 306);
            this.lblU20.Name = "lblU20";
            this.lblU20.Size = new System.Drawing.Size(32, 24);
            this.lblU20.TabIndex = 621;
            this.lblU20.Text = "kg";
            // 
            // lbl6
            // 
            this.lbl6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lbl6.Location = new System.Drawing.Point(54, 282);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(24, 24);
            this.lbl6.TabIndex = 620;
            this.lbl6.Text = "6";
            this.lbl6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblU17
            // 
            this.lblU17.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblU17.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblU17.Location = new System.Drawing.Point(273, 281);
            this.lblU17.Name = "lblU17";
            this.lblU17.Size = new System.Drawing.Size(32, 24);
            this.lblU17.TabIndex = 619;
            this.lblU17.Text = "kg";
            // 
            // lblAsFound
            // 
            this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
            this.lblAsFound.Location = new System.Drawing.Point(593, 64);
            this.lblAsFound.Name = "lblAsFound";
            this.lblAsFound.Size = new System.Drawing.Size(191, 23);
            this.lblAsFound.TabIndex = 645;
            this.lblAsFound.Text = "As Left";
            this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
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
            // chkTestNA
            // 
            this.chkTestNA.Location = new System.Drawing.Point(608, 189);
            this.chkTestNA.Name = "chkTestNA";
            this.chkTestNA.Size = new System.Drawing.Size(176, 30);
            this.chkTestNA.TabIndex = 647;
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
            this.lblSave.TabIndex = 648;
            this.lblSave.Text = "&Save && Close";
            this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSave.Visible = false;
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // lblBack
            // 
            this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(408, 488);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 651;
            this.lblBack.Text = "Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // numEmpty1
            // 
            this.numEmpty1.Location = new System.Drawing.Point(82, 162);
            this.numEmpty1.Name = "numEmpty1";
            this.numEmpty1.Size = new System.Drawing.Size(81, 20);
            this.numEmpty1.TabIndex = 5;
            this.numEmpty1.ValueChanged += new System.EventHandler(this.CalcStdDev);
            this.numEmpty1.Enter += new System.EventHandler(this.EnterEmpty);
            // 
            // numEmpty2
            // 
            this.numEmpty2.Location = new System.Drawing.Point(82, 186);
            this.numEmpty2.Name = "numEmpty2";
            this.numEmpty2.Size = new System.Drawing.Size(81, 20);
            this.numEmpty2.TabIndex = 15;
            this.numEmpty2.ValueChanged += new System.EventHandler(this.CalcStdDev);
            this.numEmpty2.Enter += new System.EventHandler(this.EnterEmpty);
            // 
            // numEmpty3
            // 
            this.numEmpty3.Location = new System.Drawing.Point(82, 210);
            this.numEmpty3.Name = "numEmpty3";
            this.numEmpty3.Size = new System.Drawing.Size(81, 20);
            this.numEmpty3.TabIndex = 25;
            this.numEmpty3.ValueChanged += new System.EventHandler(this.CalcStdDev);
            this.numEmpty3.Enter += new System.EventHandler(this.EnterEmpty);
            // 
            // numEmpty4
            // 
            this.numEmpty4.Location = new System.Drawing.Point(82, 234);
            this.numEmpty4.Name = "numEmpty4";
            this.numEmpty4.Size = new System.Drawing.Size(81, 20);
            this.numEmpty4.TabIndex = 35;
            this.numEmpty4.ValueChanged += new System.EventHandler(this.CalcStdDev);
            this.numEmpty4.Enter += new System.EventHandler(this.EnterEmpty);
            // 
            // numEmpty5
            // 
            this.numEmpty5.Location = new System.Drawing.Point(82, 258);
            this.numEmpty5.Name = "numEmpty5";
            this.numEmpty5.Size = new System.Drawing.Size(81, 20);
            this.numEmpty5.TabIndex = 45;
            this.numEmpty5.ValueChanged += new System.EventHandler(this.CalcStdDev);
            this.numEmpty5.Enter += new System.EventHandler(this.EnterEmpty);
            // 
            // numEmpty10
            // 
            this.numEmpty10.Location = new System.Drawing.Point(82, 378);
            this.numEmpty10.Name = "numEmpty10";
            this.numEmpty10.Size = new System.Drawing.Size(81, 20);
            this.numEmpty10.TabIndex = 95;
            this.numEmpty10.ValueChanged += new System.EventHandler(this.CalcStdDev);
            this.numEmpty10.Enter += new System.EventHandler(this.EnterEmpty);
            // 
            // numEmpty9
            // 
            this.numEmpty9.Location = new System.Drawing.Point(82, 354);
            this.numEmpty9.Name = "numEmpty9";
            this.numEmpty9.Size = new System.Drawing.Size(81, 20);
            this.numEmpty9.TabIndex = 85;
            this.numEmpty9.ValueChanged += new System.EventHandler(this.CalcStdDev);
            this.numEmpty9.Enter += new System.EventHandler(this.EnterEmpty);
            // 
            // numEmpty8
            // 
            this.numEmpty8.Location = new System.Drawing.Point(82, 330);
            this.numEmpty8.Name = "numEmpty8";
            this.numEmpty8.Size = new System.Drawing.Size(81, 20);
            this.numEmpty8.TabIndex = 75;
            this.numEmpty8.ValueChanged += new System.EventHandler(this.CalcStdDev);
            this.numEmpty8.Enter += new System.EventHandler(this.EnterEmpty);
            // 
            // numEmpty7
            // 
            this.numEmpty7.Location = new System.Drawing.Point(82, 306);
            this.numEmpty7.Name = "numEmpty7";
            this.numEmpty7.Size = new System.Drawing.Size(81, 20);
            this.numEmpty7.TabIndex = 65;
            this.numEmpty7.ValueChanged += new System.EventHandler(this.CalcStdDev);
            this.numEmpty7.Enter += new System.EventHandler(this.EnterEmpty);
            // 
            // numEmpty6
            // 
            this.numEmpty6.Location = new System.Drawing.Point(82, 282);
            this.numEmpty6.Name = "numEmpty6";
            this.numEmpty6.Size = new System.Drawing.Size(81, 20);
            this.numEmpty6.TabIndex = 55;
            this.numEmpty6.ValueChanged += new System.EventHandler(this.CalcStdDev);
            this.numEmpty6.Enter += new System.EventHandler(this.EnterEmpty);
            // 
            // numLoaded10
            // 
            this.numLoaded10.Location = new System.Drawing.Point(187, 378);
            this.numLoaded10.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numLoaded10.Name = "numLoaded10";
            this.numLoaded10.Size = new System.Drawing.Size(81, 20);
            this.numLoaded10.TabIndex = 100;
            this.numLoaded10.ValueChanged += new System.EventHandler(this.Loaded_TextChanged);
            this.numLoaded10.Enter += new System.EventHandler(this.EnterLoaded);
            // 
            // numLoaded9
            // 
            this.numLoaded9.Location = new System.Drawing.Point(187, 354);
            this.numLoaded9.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numLoaded9.Name = "numLoaded9";
            this.numLoaded9.Size = new System.Drawing.Size(81, 20);
            this.numLoaded9.TabIndex = 90;
            this.numLoaded9.ValueChanged += new System.EventHandler(this.Loaded_TextChanged);
            this.numLoaded9.Enter += new System.EventHandler(this.EnterLoaded);
            // 
            // numLoaded8
            // 
            this.numLoaded8.Location = new System.Drawing.Point(187, 330);
            this.numLoaded8.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numLoaded8.Name = "numLoaded8";
            this.numLoaded8.Size = new System.Drawing.Size(81, 20);
            this.numLoaded8.TabIndex = 80;
            this.numLoaded8.ValueChanged += new System.EventHandler(this.Loaded_TextChanged);
            this.numLoaded8.Enter += new System.EventHandler(this.EnterLoaded);
            // 
            // numLoaded7
            // 
            this.numLoaded7.Location = new System.Drawing.Point(187, 306);
            this.numLoaded7.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numLoaded7.Name = "numLoaded7";
            this.numLoaded7.Size = new System.Drawing.Size(81, 20);
            this.numLoaded7.TabIndex = 70;
            this.numLoaded7.ValueChanged += new System.EventHandler(this.Loaded_TextChanged);
            this.numLoaded7.Enter += new System.EventHandler(this.EnterLoaded);
            // 
            // numLoaded6
            // 
            this.numLoaded6.Location = new System.Drawing.Point(187, 282);
            this.numLoaded6.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numLoaded6.Name = "numLoaded6";
            this.numLoaded6.Size = new System.Drawing.Size(81, 20);
            this.numLoaded6.TabIndex = 60;
            this.numLoaded6.ValueChanged += new System.EventHandler(this.Loaded_TextChanged);
            this.numLoaded6.Enter += new System.EventHandler(this.EnterLoaded);
            // 
            // numLoaded5
            // 
            this.numLoaded5.Location = new System.Drawing.Point(187, 258);
            this.numLoaded5.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numLoaded5.Name = "numLoaded5";
            this.numLoaded5.Size = new System.Drawing.Size(81, 20);
            this.numLoaded5.TabIndex = 50;
            this.numLoaded5.ValueChanged += new System.EventHandler(this.Loaded_TextChanged);
            this.numLoaded5.Enter += new System.EventHandler(this.EnterLoaded);
            // 
            // numLoaded4
            // 
            this.numLoaded4.Location = new System.Drawing.Point(187, 234);
            this.numLoaded4.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numLoaded4.Name = "numLoaded4";
            this.numLoaded4.Size = new System.Drawing.Size(81, 20);
            this.numLoaded4.TabIndex = 40;
            this.numLoaded4.ValueChanged += new System.EventHandler(this.Loaded_TextChanged);
            this.numLoaded4.Enter += new System.EventHandler(this.EnterLoaded);
            // 
            // numLoaded3
            // 
            this.numLoaded3.Location = new System.Drawing.Point(187, 210);
            this.numLoaded3.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numLoaded3.Name = "numLoaded3";
            this.numLoaded3.Size = new System.Drawing.Size(81, 20);
            this.numLoaded3.TabIndex = 30;
            this.numLoaded3.ValueChanged += new System.EventHandler(this.Loaded_TextChanged);
            this.numLoaded3.Enter += new System.EventHandler(this.EnterLoaded);
            // 
            // numLoaded2
            // 
            this.numLoaded2.Location = new System.Drawing.Point(187, 186);
            this.numLoaded2.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numLoaded2.Name = "numLoaded2";
            this.numLoaded2.Size = new System.Drawing.Size(81, 20);
            this.numLoaded2.TabIndex = 20;
            this.numLoaded2.ValueChanged += new System.EventHandler(this.Loaded_TextChanged);
            this.numLoaded2.Enter += new System.EventHandler(this.EnterLoaded);
            // 
            // numLoaded1
            // 
            this.numLoaded1.Location = new System.Drawing.Point(187, 162);
            this.numLoaded1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numLoaded1.Name = "numLoaded1";
            this.numLoaded1.Size = new System.Drawing.Size(81, 20);
            this.numLoaded1.TabIndex = 10;
            this.numLoaded1.ValueChanged += new System.EventHandler(this.Loaded_TextChanged);
            this.numLoaded1.Enter += new System.EventHandler(this.EnterLoaded);
            // 
            // ddlPoints
            // 
            this.ddlPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddlPoints.FormattingEnabled = true;
            this.ddlPoints.Items.AddRange(new object[] {
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10"});
            this.ddlPoints.Location = new System.Drawing.Point(128, 97);
            this.ddlPoints.Name = "ddlPoints";
            this.ddlPoints.Size = new System.Drawing.Size(81, 22);
            this.ddlPoints.TabIndex = 684;
            this.ddlPoints.SelectedIndexChanged += new System.EventHandler(this.ddlPoints_SelectedIndexChanged);
            // 
            // lblNumPoints
            // 
            this.lblNumPoints.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumPoints.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblNumPoints.Location = new System.Drawing.Point(1, 95);
            this.lblNumPoints.Name = "lblNumPoints";
            this.lblNumPoints.Size = new System.Drawing.Size(121, 24);
            this.lblNumPoints.TabIndex = 685;
            this.lblNumPoints.Text = "Number of Points";
            this.lblNumPoints.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // chkTare
            // 
            this.chkTare.Location = new System.Drawing.Point(608, 225);
            this.chkTare.Name = "chkTare";
            this.chkTare.Size = new System.Drawing.Size(176, 20);
            this.chkTare.TabIndex = 686;
            this.chkTare.Text = "Tare Before Performing Test";
            this.chkTare.Visible = false;
            this.chkTare.CheckedChanged += new System.EventHandler(this.chkTare_CheckedChanged);
            // 
            // txtDeviation
            // 
            this.txtDeviation.Location = new System.Drawing.Point(391, 406);
            this.txtDeviation.Name = "txtDeviation";
            this.txtDeviation.ReadOnly = true;
            this.txtDeviation.Size = new System.Drawing.Size(112, 20);
            this.txtDeviation.TabIndex = 688;
            this.txtDeviation.TabStop = false;
            // 
            // lblUoM13
            // 
            this.lblUoM13.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUoM13.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUoM13.Location = new System.Drawing.Point(503, 406);
            this.lblUoM13.Name = "lblUoM13";
            this.lblUoM13.Size = new System.Drawing.Size(32, 24);
            this.lblUoM13.TabIndex = 689;
            this.lblUoM13.Text = "kg";
            // 
            // lblDeviation
            // 
            this.lblDeviation.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDeviation.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblDeviation.Location = new System.Drawing.Point(290, 406);
            this.lblDeviation.Name = "lblDeviation";
            this.lblDeviation.Size = new System.Drawing.Size(93, 35);
            this.lblDeviation.TabIndex = 687;
            this.lblDeviation.Text = "Deviation";
            this.lblDeviation.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // chk2ndRepeatability
            // 
            this.chk2ndRepeatability.Location = new System.Drawing.Point(593, 455);
            this.chk2ndRepeatability.Name = "chk2ndRepeatability";
            this.chk2ndRepeatability.Size = new System.Drawing.Size(176, 30);
            this.chk2ndRepeatability.TabIndex = 745;
            this.chk2ndRepeatability.Text = "Perform Second Repeatability";
            this.chk2ndRepeatability.Visible = false;
            // 
            // chkControlMode
            // 
            this.chkControlMode.Location = new System.Drawing.Point(593, 432);
            this.chkControlMode.Name = "chkControlMode";
            this.chkControlMode.Size = new System.Drawing.Size(176, 30);
            this.chkControlMode.TabIndex = 746;
            this.chkControlMode.Text = "Control Mode";
            this.chkControlMode.Visible = false;
            this.chkControlMode.CheckedChanged += new System.EventHandler(this.chkControlMode_CheckedChanged);
            // 
            // lblUAddedLoad6
            // 
            this.lblUAddedLoad6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUAddedLoad6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUAddedLoad6.Location = new System.Drawing.Point(371, 280);
            this.lblUAddedLoad6.Name = "lblUAddedLoad6";
            this.lblUAddedLoad6.Size = new System.Drawing.Size(32, 24);
            this.lblUAddedLoad6.TabIndex = 761;
            this.lblUAddedLoad6.Text = "kg";
            this.lblUAddedLoad6.Visible = false;
            // 
            // lblUAddedLoad10
            // 
            this.lblUAddedLoad10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUAddedLoad10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUAddedLoad10.Location = new System.Drawing.Point(371, 377);
            this.lblUAddedLoad10.Name = "lblUAddedLoad10";
            this.lblUAddedLoad10.Size = new System.Drawing.Size(32, 24);
            this.lblUAddedLoad10.TabIndex = 767;
            this.lblUAddedLoad10.Text = "kg";
            this.lblUAddedLoad10.Visible = false;
            // 
            // lblUAddedLoad9
            // 
            this.lblUAddedLoad9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUAddedLoad9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUAddedLoad9.Location = new System.Drawing.Point(371, 352);
            this.lblUAddedLoad9.Name = "lblUAddedLoad9";
            this.lblUAddedLoad9.Size = new System.Drawing.Size(32, 24);
            this.lblUAddedLoad9.TabIndex = 766;
            this.lblUAddedLoad9.Text = "kg";
            this.lblUAddedLoad9.Visible = false;
            // 
            // lblUAddedLoad8
            // 
            this.lblUAddedLoad8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUAddedLoad8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUAddedLoad8.Location = new System.Drawing.Point(371, 329);
            this.lblUAddedLoad8.Name = "lblUAddedLoad8";
            this.lblUAddedLoad8.Size = new System.Drawing.Size(32, 24);
            this.lblUAddedLoad8.TabIndex = 763;
            this.lblUAddedLoad8.Text = "kg";
            this.lblUAddedLoad8.Visible = false;
            // 
            // lblUAddedLoad7
            // 
            this.lblUAddedLoad7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUAddedLoad7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUAddedLoad7.Location = new System.Drawing.Point(371, 304);
            this.lblUAddedLoad7.Name = "lblUAddedLoad7";
            this.lblUAddedLoad7.Size = new System.Drawing.Size(32, 24);
            this.lblUAddedLoad7.TabIndex = 762;
            this.lblUAddedLoad7.Text = "kg";
            this.lblUAddedLoad7.Visible = false;
            // 
            // lblUAddedLoad5
            // 
            this.lblUAddedLoad5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUAddedLoad5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUAddedLoad5.Location = new System.Drawing.Point(371, 256);
            this.lblUAddedLoad5.Name = "lblUAddedLoad5";
            this.lblUAddedLoad5.Size = new System.Drawing.Size(32, 24);
            this.lblUAddedLoad5.TabIndex = 757;
            this.lblUAddedLoad5.Text = "kg";
            this.lblUAddedLoad5.Visible = false;
            // 
            // lblUAddedLoad4
            // 
            this.lblUAddedLoad4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUAddedLoad4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUAddedLoad4.Location = new System.Drawing.Point(371, 232);
            this.lblUAddedLoad4.Name = "lblUAddedLoad4";
            this.lblUAddedLoad4.Size = new System.Drawing.Size(32, 24);
            this.lblUAddedLoad4.TabIndex = 756;
            this.lblUAddedLoad4.Text = "kg";
            this.lblUAddedLoad4.Visible = false;
            // 
            // lblUAddedLoad3
            // 
            this.lblUAddedLoad3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUAddedLoad3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUAddedLoad3.Location = new System.Drawing.Point(371, 208);
            this.lblUAddedLoad3.Name = "lblUAddedLoad3";
            this.lblUAddedLoad3.Size = new System.Drawing.Size(32, 24);
            this.lblUAddedLoad3.TabIndex = 753;
            this.lblUAddedLoad3.Text = "kg";
            this.lblUAddedLoad3.Visible = false;
            // 
            // lblUAddedLoad2
            // 
            this.lblUAddedLoad2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUAddedLoad2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUAddedLoad2.Location = new System.Drawing.Point(371, 184);
            this.lblUAddedLoad2.Name = "lblUAddedLoad2";
            this.lblUAddedLoad2.Size = new System.Drawing.Size(32, 24);
            this.lblUAddedLoad2.TabIndex = 752;
            this.lblUAddedLoad2.Text = "kg";
            this.lblUAddedLoad2.Visible = false;
            // 
            // lblAddedLoad
            // 
            this.lblAddedLoad.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAddedLoad.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblAddedLoad.Location = new System.Drawing.Point(281, 121);
            this.lblAddedLoad.Name = "lblAddedLoad";
            this.lblAddedLoad.Size = new System.Drawing.Size(102, 40);
            this.lblAddedLoad.TabIndex = 747;
            this.lblAddedLoad.Text = "Additional Load";
            this.lblAddedLoad.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblAddedLoad.Visible = false;
            // 
            // lblUAddedLoad1
            // 
            this.lblUAddedLoad1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUAddedLoad1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUAddedLoad1.Location = new System.Drawing.Point(371, 160);
            this.lblUAddedLoad1.Name = "lblUAddedLoad1";
            this.lblUAddedLoad1.Size = new System.Drawing.Size(32, 24);
            this.lblUAddedLoad1.TabIndex = 751;
            this.lblUAddedLoad1.Text = "kg";
            this.lblUAddedLoad1.Visible = false;
            // 
            // lblUIPR6
            // 
            this.lblUIPR6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUIPR6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUIPR6.Location = new System.Drawing.Point(472, 280);
            this.lblUIPR6.Name = "lblUIPR6";
            this.lblUIPR6.Size = new System.Drawing.Size(32, 24);
            this.lblUIPR6.TabIndex = 782;
            this.lblUIPR6.Text = "kg";
            this.lblUIPR6.Visible = false;
            // 
            // txtIPR10
            // 
            this.txtIPR10.Location = new System.Drawing.Point(396, 376);
            this.txtIPR10.Name = "txtIPR10";
            this.txtIPR10.ReadOnly = true;
            this.txtIPR10.Size = new System.Drawing.Size(74, 20);
            this.txtIPR10.TabIndex = 786;
            this.txtIPR10.TabStop = false;
            this.txtIPR10.Visible = false;
            // 
            // txtIPR9
            // 
            this.txtIPR9.Location = new System.Drawing.Point(396, 352);
            this.txtIPR9.Name = "txtIPR9";
            this.txtIPR9.ReadOnly = true;
            this.txtIPR9.Size = new System.Drawing.Size(74, 20);
            this.txtIPR9.TabIndex = 785;
            this.txtIPR9.TabStop = false;
            this.txtIPR9.Visible = false;
            // 
            // txtIPR8
            // 
            this.txtIPR8.Location = new System.Drawing.Point(396, 328);
            this.txtIPR8.Name = "txtIPR8";
            this.txtIPR8.ReadOnly = true;
            this.txtIPR8.Size = new System.Drawing.Size(74, 20);
            this.txtIPR8.TabIndex = 781;
            this.txtIPR8.TabStop = false;
            this.txtIPR8.Visible = false;
            // 
            // txtIPR7
            // 
            this.txtIPR7.Location = new System.Drawing.Point(396, 304);
            this.txtIPR7.Name = "txtIPR7";
            this.txtIPR7.ReadOnly = true;
            this.txtIPR7.Size = new System.Drawing.Size(74, 20);
            this.txtIPR7.TabIndex = 780;
            this.txtIPR7.TabStop = false;
            this.txtIPR7.Visible = false;
            // 
            // txtIPR6
            // 
            this.txtIPR6.Location = new System.Drawing.Point(396, 280);
            this.txtIPR6.Name = "txtIPR6";
            this.txtIPR6.ReadOnly = true;
            this.txtIPR6.Size = new System.Drawing.Size(74, 20);
            this.txtIPR6.TabIndex = 779;
            this.txtIPR6.TabStop = false;
            this.txtIPR6.Visible = false;
            // 
            // txtIPR5
            // 
            this.txtIPR5.Location = new System.Drawing.Point(396, 256);
            this.txtIPR5.Name = "txtIPR5";
            this.txtIPR5.ReadOnly = true;
            this.txtIPR5.Size = new System.Drawing.Size(74, 20);
            this.txtIPR5.TabIndex = 776;
            this.txtIPR5.TabStop = false;
            this.txtIPR5.Visible = false;
            // 
            // txtIPR4
            // 
            this.txtIPR4.Location = new System.Drawing.Point(396, 232);
            this.txtIPR4.Name = "txtIPR4";
            this.txtIPR4.ReadOnly = true;
            this.txtIPR4.Size = new System.Drawing.Size(74, 20);
            this.txtIPR4.TabIndex = 775;
            this.txtIPR4.TabStop = false;
            this.txtIPR4.Visible = false;
            // 
            // txtIPR3
            // 
            this.txtIPR3.Location = new System.Drawing.Point(396, 208);
            this.txtIPR3.Name = "txtIPR3";
            this.txtIPR3.ReadOnly = true;
            this.txtIPR3.Size = new System.Drawing.Size(74, 20);
            this.txtIPR3.TabIndex = 771;
            this.txtIPR3.TabStop = false;
            this.txtIPR3.Visible = false;
            // 
            // txtIPR2
            // 
            this.txtIPR2.Location = new System.Drawing.Point(396, 184);
            this.txtIPR2.Name = "txtIPR2";
            this.txtIPR2.ReadOnly = true;
            this.txtIPR2.Size = new System.Drawing.Size(74, 20);
            this.txtIPR2.TabIndex = 770;
            this.txtIPR2.TabStop = false;
            this.txtIPR2.Visible = false;
            // 
            // txtIPR1
            // 
            this.txtIPR1.Location = new System.Drawing.Point(396, 160);
            this.txtIPR1.Name = "txtIPR1";
            this.txtIPR1.ReadOnly = true;
            this.txtIPR1.Size = new System.Drawing.Size(74, 20);
            this.txtIPR1.TabIndex = 769;
            this.txtIPR1.TabStop = false;
            this.txtIPR1.Visible = false;
            // 
            // lblUIPR10
            // 
            this.lblUIPR10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUIPR10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUIPR10.Location = new System.Drawing.Point(472, 377);
            this.lblUIPR10.Name = "lblUIPR10";
            this.lblUIPR10.Size = new System.Drawing.Size(32, 24);
            this.lblUIPR10.TabIndex = 788;
            this.lblUIPR10.Text = "kg";
            this.lblUIPR10.Visible = false;
            // 
            // lblUIPR9
            // 
            this.lblUIPR9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUIPR9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUIPR9.Location = new System.Drawing.Point(472, 352);
            this.lblUIPR9.Name = "lblUIPR9";
            this.lblUIPR9.Size = new System.Drawing.Size(32, 24);
            this.lblUIPR9.TabIndex = 787;
            this.lblUIPR9.Text = "kg";
            this.lblUIPR9.Visible = false;
            // 
            // lblUIPR8
            // 
            this.lblUIPR8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUIPR8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUIPR8.Location = new System.Drawing.Point(472, 329);
            this.lblUIPR8.Name = "lblUIPR8";
            this.lblUIPR8.Size = new System.Drawing.Size(32, 24);
            this.lblUIPR8.TabIndex = 784;
            this.lblUIPR8.Text = "kg";
            this.lblUIPR8.Visible = false;
            // 
            // lblUIPR7
            // 
            this.lblUIPR7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUIPR7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUIPR7.Location = new System.Drawing.Point(472, 304);
            this.lblUIPR7.Name = "lblUIPR7";
            this.lblUIPR7.Size = new System.Drawing.Size(32, 24);
            this.lblUIPR7.TabIndex = 783;
            this.lblUIPR7.Text = "kg";
            this.lblUIPR7.Visible = false;
            // 
            // lblUIPR5
            // 
            this.lblUIPR5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUIPR5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUIPR5.Location = new System.Drawing.Point(472, 256);
            this.lblUIPR5.Name = "lblUIPR5";
            this.lblUIPR5.Size = new System.Drawing.Size(32, 24);
            this.lblUIPR5.TabIndex = 778;
            this.lblUIPR5.Text = "kg";
            this.lblUIPR5.Visible = false;
            // 
            // lblUIPR4
            // 
            this.lblUIPR4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUIPR4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUIPR4.Location = new System.Drawing.Point(472, 232);
            this.lblUIPR4.Name = "lblUIPR4";
            this.lblUIPR4.Size = new System.Drawing.Size(32, 24);
            this.lblUIPR4.TabIndex = 777;
            this.lblUIPR4.Text = "kg";
            this.lblUIPR4.Visible = false;
            // 
            // lblUIPR3
            // 
            this.lblUIPR3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUIPR3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUIPR3.Location = new System.Drawing.Point(472, 208);
            this.lblUIPR3.Name = "lblUIPR3";
            this.lblUIPR3.Size = new System.Drawing.Size(32, 24);
            this.lblUIPR3.TabIndex = 774;
            this.lblUIPR3.Text = "kg";
            this.lblUIPR3.Visible = false;
            // 
            // lblUIPR2
            // 
            this.lblUIPR2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUIPR2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUIPR2.Location = new System.Drawing.Point(472, 184);
            this.lblUIPR2.Name = "lblUIPR2";
            this.lblUIPR2.Size = new System.Drawing.Size(32, 24);
            this.lblUIPR2.TabIndex = 773;
            this.lblUIPR2.Text = "kg";
            this.lblUIPR2.Visible = false;
            // 
            // lblIPR
            // 
            this.lblIPR.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIPR.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblIPR.Location = new System.Drawing.Point(382, 121);
            this.lblIPR.Name = "lblIPR";
            this.lblIPR.Size = new System.Drawing.Size(102, 40);
            this.lblIPR.TabIndex = 768;
            this.lblIPR.Text = "Indication Prior to Rounding";
            this.lblIPR.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.lblIPR.Visible = false;
            // 
            // lblUIPR1
            // 
            this.lblUIPR1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUIPR1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblUIPR1.Location = new System.Drawing.Point(472, 160);
            this.lblUIPR1.Name = "lblUIPR1";
            this.lblUIPR1.Size = new System.Drawing.Size(32, 24);
            this.lblUIPR1.TabIndex = 772;
            this.lblUIPR1.Text = "kg";
            this.lblUIPR1.Visible = false;
            // 
            // grpMode
            // 
            this.grpMode.Controls.Add(this.rdoD_10);
            this.grpMode.Controls.Add(this.rdoD_5);
            this.grpMode.Location = new System.Drawing.Point(610, 388);
            this.grpMode.Name = "grpMode";
            this.grpMode.Size = new System.Drawing.Size(122, 42);
            this.grpMode.TabIndex = 789;
            this.grpMode.TabStop = false;
            this.grpMode.Text = "Mode";
            this.grpMode.Visible = false;
            // 
            // rdoD_10
            // 
            this.rdoD_10.AutoSize = true;
            this.rdoD_10.Checked = true;
            this.rdoD_10.Location = new System.Drawing.Point(52, 19);
            this.rdoD_10.Name = "rdoD_10";
            this.rdoD_10.Size = new System.Drawing.Size(46, 18);
            this.rdoD_10.TabIndex = 790;
            this.rdoD_10.TabStop = true;
            this.rdoD_10.Text = "d/10";
            this.rdoD_10.UseVisualStyleBackColor = true;
            // 
            // rdoD_5
            // 
            this.rdoD_5.AutoSize = true;
            this.rdoD_5.Location = new System.Drawing.Point(6, 19);
            this.rdoD_5.Name = "rdoD_5";
            this.rdoD_5.Size = new System.Drawing.Size(40, 18);
            this.rdoD_5.TabIndex = 0;
            this.rdoD_5.Text = "d/5";
            this.rdoD_5.UseVisualStyleBackColor = true;
            // 
            // txtEDeviation
            // 
            this.txtEDeviation.Location = new System.Drawing.Point(640, 291);
            this.txtEDeviation.MaxLength = 15;
            this.txtEDeviation.Name = "txtEDeviation";
            this.txtEDeviation.ReadOnly = true;
            this.txtEDeviation.Size = new System.Drawing.Size(112, 20);
            this.txtEDeviation.TabIndex = 790;
            this.txtEDeviation.TabStop = false;
            this.txtEDeviation.Visible = false;
            // 
            // lblEDeviation
            // 
            this.lblEDeviation.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEDeviation.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblEDeviation.Location = new System.Drawing.Point(624, 257);
            this.lblEDeviation.Name = "lblEDeviation";
            this.lblEDeviation.Size = new System.Drawing.Size(145, 24);
            this.lblEDeviation.TabIndex = 791;
            this.lblEDeviation.Text = "Deviation";
            this.lblEDeviation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblEDeviation.Visible = false;
            // 
            // txtAvgRepeatability
            // 
            this.txtAvgRepeatability.Location = new System.Drawing.Point(640, 362);
            this.txtAvgRepeatability.MaxLength = 15;
            this.txtAvgRepeatability.Name = "txtAvgRepeatability";
            this.txtAvgRepeatability.ReadOnly = true;
            this.txtAvgRepeatability.Size = new System.Drawing.Size(112, 20);
            this.txtAvgRepeatability.TabIndex = 792;
            this.txtAvgRepeatability.TabStop = false;
            this.txtAvgRepeatability.Visible = false;
            this.txtAvgRepeatability.TextChanged += new System.EventHandler(this.txtAvgRepeatability_TextChanged);
            // 
            // lblAvgRepeatability
            // 
            this.lblAvgRepeatability.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAvgRepeatability.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblAvgRepeatability.Location = new System.Drawing.Point(624, 314);
            this.lblAvgRepeatability.Name = "lblAvgRepeatability";
            this.lblAvgRepeatability.Size = new System.Drawing.Size(145, 45);
            this.lblAvgRepeatability.TabIndex = 793;
            this.lblAvgRepeatability.Text = "Average Repeatability";
            this.lblAvgRepeatability.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAvgRepeatability.Visible = false;
            // 
            // pnlHide2
            // 
            this.pnlHide2.Location = new System.Drawing.Point(790, 584);
            this.pnlHide2.Name = "pnlHide2";
            this.pnlHide2.Size = new System.Drawing.Size(257, 45);
            this.pnlHide2.TabIndex = 794;
            this.pnlHide2.Visible = false;
            // 
            // chkCMV
            // 
            this.chkCMV.Location = new System.Drawing.Point(608, 164);
            this.chkCMV.Name = "chkCMV";
            this.chkCMV.Size = new System.Drawing.Size(176, 22);
            this.chkCMV.TabIndex = 795;
            this.chkCMV.Text = "Enable CMV";
            this.chkCMV.Visible = false;
            this.chkCMV.CheckedChanged += new System.EventHandler(this.chkCMV_CheckedChanged);
            // 
            // txtCMV
            // 
            this.txtCMV.Location = new System.Drawing.Point(574, 98);
            this.txtCMV.Name = "txtCMV";
            this.txtCMV.ReadOnly = true;
            this.txtCMV.Size = new System.Drawing.Size(104, 20);
            this.txtCMV.TabIndex = 796;
            this.txtCMV.TabStop = false;
            this.txtCMV.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCMV.Visible = false;
            // 
            // lblCMVUoM
            // 
            this.lblCMVUoM.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCMVUoM.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblCMVUoM.Location = new System.Drawing.Point(683, 98);
            this.lblCMVUoM.Name = "lblCMVUoM";
            this.lblCMVUoM.Size = new System.Drawing.Size(32, 24);
            this.lblCMVUoM.TabIndex = 798;
            this.lblCMVUoM.Text = "kg";
            this.lblCMVUoM.Visible = false;
            // 
            // lblCMV
            // 
            this.lblCMV.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCMV.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.lblCMV.Location = new System.Drawing.Point(482, 99);
            this.lblCMV.Name = "lblCMV";
            this.lblCMV.Size = new System.Drawing.Size(86, 24);
            this.lblCMV.TabIndex = 797;
            this.lblCMV.Text = "CMV";
            this.lblCMV.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblCMV.Visible = false;
            // 
            // lblInfoSelectCMV
            // 
            this.lblInfoSelectCMV.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
            this.lblInfoSelectCMV.Location = new System.Drawing.Point(574, 122);
            this.lblInfoSelectCMV.Name = "lblInfoSelectCMV";
            this.lblInfoSelectCMV.Size = new System.Drawing.Size(218, 39);
            this.lblInfoSelectCMV.TabIndex = 799;
            this.lblInfoSelectCMV.Text = "Press F2 on reference weight to select CMV";
            this.lblInfoSelectCMV.Visible = false;
            // 
            // numAdditionalLoad10
            // 
            this.numAdditionalLoad10.Location = new System.Drawing.Point(295, 376);
            this.numAdditionalLoad10.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numAdditionalLoad10.Name = "numAdditionalLoad10";
            this.numAdditionalLoad10.Size = new System.Drawing.Size(77, 20);
            this.numAdditionalLoad10.TabIndex = 809;
            this.numAdditionalLoad10.ValueChanged += new System.EventHandler(this.CalcStdDev);
            // 
            // numAdditionalLoad9
            // 
            this.numAdditionalLoad9.Location = new System.Drawing.Point(295, 352);
            this.numAdditionalLoad9.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numAdditionalLoad9.Name = "numAdditionalLoad9";
            this.numAdditionalLoad9.Size = new System.Drawing.Size(77, 20);
            this.numAdditionalLoad9.TabIndex = 808;
            this.numAdditionalLoad9.ValueChanged += new System.EventHandler(this.CalcStdDev);
            // 
            // numAdditionalLoad8
            // 
            this.numAdditionalLoad8.Location = new System.Drawing.Point(295, 328);
            this.numAdditionalLoad8.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numAdditionalLoad8.Name = "numAdditionalLoad8";
            this.numAdditionalLoad8.Size = new System.Drawing.Size(77, 20);
            this.numAdditionalLoad8.TabIndex = 807;
            this.numAdditionalLoad8.ValueChanged += new System.EventHandler(this.CalcStdDev);
            // 
            // numAdditionalLoad7
            // 
            this.numAdditionalLoad7.Location = new System.Drawing.Point(295, 304);
            this.numAdditionalLoad7.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numAdditionalLoad7.Name = "numAdditionalLoad7";
            this.numAdditionalLoad7.Size = new System.Drawing.Size(77, 20);
            this.numAdditionalLoad7.TabIndex = 806;
            this.numAdditionalLoad7.ValueChanged += new System.EventHandler(this.CalcStdDev);
            // 
            // numAdditionalLoad6
            // 
            this.numAdditionalLoad6.Location = new System.Drawing.Point(295, 280);
            this.numAdditionalLoad6.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numAdditionalLoad6.Name = "numAdditionalLoad6";
            this.numAdditionalLoad6.Size = new System.Drawing.Size(77, 20);
            this.numAdditionalLoad6.TabIndex = 805;
            this.numAdditionalLoad6.ValueChanged += new System.EventHandler(this.CalcStdDev);
            // 
            // numAdditionalLoad5
            // 
            this.numAdditionalLoad5.Location = new System.Drawing.Point(295, 256);
            this.numAdditionalLoad5.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numAdditionalLoad5.Name = "numAdditionalLoad5";
            this.numAdditionalLoad5.Size = new System.Drawing.Size(77, 20);
            this.numAdditionalLoad5.TabIndex = 804;
            this.numAdditionalLoad5.ValueChanged += new System.EventHandler(this.CalcStdDev);
            // 
            // numAdditionalLoad4
            // 
            this.numAdditionalLoad4.Location = new System.Drawing.Point(295, 232);
            this.numAdditionalLoad4.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numAdditionalLoad4.Name = "numAdditionalLoad4";
            this.numAdditionalLoad4.Size = new System.Drawing.Size(77, 20);
            this.numAdditionalLoad4.TabIndex = 803;
            this.numAdditionalLoad4.ValueChanged += new System.EventHandler(this.CalcStdDev);
            // 
            // numAdditionalLoad3
            // 
            this.numAdditionalLoad3.Location = new System.Drawing.Point(295, 208);
            this.numAdditionalLoad3.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numAdditionalLoad3.Name = "numAdditionalLoad3";
            this.numAdditionalLoad3.Size = new System.Drawing.Size(77, 20);
            this.numAdditionalLoad3.TabIndex = 802;
            this.numAdditionalLoad3.ValueChanged += new System.EventHandler(this.CalcStdDev);
            // 
            // numAdditionalLoad2
            // 
            this.numAdditionalLoad2.Location = new System.Drawing.Point(295, 184);
            this.numAdditionalLoad2.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numAdditionalLoad2.Name = "numAdditionalLoad2";
            this.numAdditionalLoad2.Size = new System.Drawing.Size(77, 20);
            this.numAdditionalLoad2.TabIndex = 801;
            this.numAdditionalLoad2.ValueChanged += new System.EventHandler(this.CalcStdDev);
            // 
            // numAdditionalLoad1
            // 
            this.numAdditionalLoad1.Location = new System.Drawing.Point(295, 160);
            this.numAdditionalLoad1.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.numAdditionalLoad1.Name = "numAdditionalLoad1";
            this.numAdditionalLoad1.Size = new System.Drawing.Size(77, 20);
            this.numAdditionalLoad1.TabIndex = 800;
            this.numAdditionalLoad1.ValueChanged += new System.EventHandler(this.CalcStdDev);
            // 
            // ModRepeatability
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
            this.ClientSize = new System.Drawing.Size(792, 566);
            this.Controls.Add(this.numAdditionalLoad10);
            this.Controls.Add(this.numAdditionalLoad9);
            this.Controls.Add(this.numAdditionalLoad8);
            this.Controls.Add(this.numAdditionalLoad7);
            this.Controls.Add(this.numAdditionalLoad6);
            this.Controls.Add(this.numAdditionalLoad5);
            this.Controls.Add(this.numAdditionalLoad4);
            this.Controls.Add(this.numAdditionalLoad3);
            this.Controls.Add(this.numAdditionalLoad2);
            this.Controls.Add(this.numAdditionalLoad1);
            this.Controls.Add(this.lblInfoSelectCMV);
            this.Controls.Add(this.txtCMV);
            this.Controls.Add(this.lblCMVUoM);
            this.Controls.Add(this.lblCMV);
            this.Controls.Add(this.chkCMV);
            this.Controls.Add(this.pnlHide2);
            this.Controls.Add(this.chkTestNA);
            this.Controls.Add(this.txtUncertainty);
            this.Controls.Add(this.txtAvgRepeatability);
            this.Controls.Add(this.lblAvgRepeatability);
            this.Controls.Add(this.txtEDeviation);
            this.Controls.Add(this.lblEDeviation);
            this.Controls.Add(this.pnlHide);
            this.Controls.Add(this.grpMode);
            this.Controls.Add(this.txtIPR1);
            this.Controls.Add(this.lblAddedLoad);
            this.Controls.Add(this.txtDifference10);
            this.Controls.Add(this.txtDifference9);
            this.Controls.Add(this.txtDifference8);
            this.Controls.Add(this.txtDifference7);
            this.Controls.Add(this.txtDifference6);
            this.Controls.Add(this.txtDifference5);
            this.Controls.Add(this.txtDifference4);
            this.Controls.Add(this.txtDifference3);
            this.Controls.Add(this.txtDifference2);
            this.Controls.Add(this.txtDifference1);
            this.Controls.Add(this.txtDeviation);
            this.Controls.Add(this.lblUIPR6);
            this.Controls.Add(this.txtIPR10);
            this.Controls.Add(this.txtIPR9);
            this.Controls.Add(this.txtIPR8);
            this.Controls.Add(this.txtIPR7);
            this.Controls.Add(this.txtIPR6);
            this.Controls.Add(this.txtIPR5);
            this.Controls.Add(this.txtIPR4);
            this.Controls.Add(this.txtIPR3);
            this.Controls.Add(this.txtIPR2);
            this.Controls.Add(this.lblUIPR10);
            this.Controls.Add(this.lblUIPR9);
            this.Controls.Add(this.lblUIPR8);
            this.Controls.Add(this.lblUIPR7);
            this.Controls.Add(this.lblUIPR5);
            this.Controls.Add(this.lblUIPR4);
            this.Controls.Add(this.lblUIPR3);
            this.Controls.Add(this.lblUIPR2);
            this.Controls.Add(this.lblUIPR1);
            this.Controls.Add(this.lblUAddedLoad6);
            this.Controls.Add(this.lblUAddedLoad10);
            this.Controls.Add(this.lblUAddedLoad9);
            this.Controls.Add(this.lblUAddedLoad8);
            this.Controls.Add(this.lblUAddedLoad7);
            this.Controls.Add(this.lblUAddedLoad5);
            this.Controls.Add(this.lblUAddedLoad4);
            this.Controls.Add(this.lblUAddedLoad3);
            this.Controls.Add(this.lblUAddedLoad2);
            this.Controls.Add(this.lblUAddedLoad1);
            this.Controls.Add(this.chkControlMode);
            this.Controls.Add(this.chk2ndRepeatability);
            this.Controls.Add(this.lblUoM13);
            this.Controls.Add(this.lblDeviation);
            this.Controls.Add(this.chkTare);
            this.Controls.Add(this.lblNumPoints);
            this.Controls.Add(this.ddlPoints);
            this.Controls.Add(this.numLoaded10);
            this.Controls.Add(this.lblU18);
            this.Controls.Add(this.numLoaded9);
            this.Controls.Add(this.numLoaded8);
            this.Controls.Add(this.numLoaded7);
            this.Controls.Add(this.numLoaded6);
            this.Controls.Add(this.numLoaded5);
            this.Controls.Add(this.numLoaded4);
            this.Controls.Add(this.numLoaded3);
            this.Controls.Add(this.numLoaded2);
            this.Controls.Add(this.numLoaded1);
            this.Controls.Add(this.numEmpty10);
            this.Controls.Add(this.numEmpty9);
            this.Controls.Add(this.numEmpty8);
            this.Controls.Add(this.numEmpty7);
            this.Controls.Add(this.numEmpty6);
            this.Controls.Add(this.numEmpty5);
            this.Controls.Add(this.numEmpty4);
            this.Controls.Add(this.numEmpty3);
            this.Controls.Add(this.numEmpty2);
            this.Controls.Add(this.numEmpty1);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.lblAsFound);
            this.Controls.Add(this.txtStdDev);
            this.Controls.Add(this.txtReference);
            this.Controls.Add(this.txtAllowableErrorUoM);
            this.Controls.Add(this.lblU31);
            this.Controls.Add(this.lblU28);
            this.Controls.Add(this.lblU30);
            this.Controls.Add(this.lblU27);
            this.Controls.Add(this.lbl10);
            this.Controls.Add(this.lblU29);
            this.Controls.Add(this.lbl9);
            this.Controls.Add(this.lblU26);
            this.Controls.Add(this.lblU25);
            this.Controls.Add(this.lblU22);
            this.Controls.Add(this.lblU19);
            this.Controls.Add(this.lblU24);
            this.Controls.Add(this.lblU21);
            this.Controls.Add(this.lbl8);
            this.Controls.Add(this.lblU23);
            this.Controls.Add(this.lbl7);
            this.Controls.Add(this.lblU20);
            this.Controls.Add(this.lbl6);
            this.Controls.Add(this.lblU17);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblU16);
            this.Controls.Add(this.lblStandDev);
            this.Controls.Add(this.lblRefWeight);
            this.Controls.Add(this.lblPassed);
            this.Controls.Add(this.lblPass);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.lblAllowableErr);
            this.Controls.Add(this.lblU55);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.lblU15);
            this.Controls.Add(this.lblU12);
            this.Controls.Add(this.lblU14);
            this.Controls.Add(this.lblU11);
            this.Controls.Add(this.lbl5);
            this.Controls.Add(this.lblU13);
            this.Controls.Add(this.lbl4);
            this.Controls.Add(this.lblU10);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.lblU9);
            this.Controls.Add(this.lblU6);
            this.Controls.Add(this.lblU8);
            this.Controls.Add(this.lblU5);
            this.Controls.Add(this.lblU2);
            this.Controls.Add(this.lblUoM12);
            this.Controls.Add(this.lblUncertainty);
            this.Controls.Add(this.lblDifference);
            this.Controls.Add(this.lblLoaded);
            this.Controls.Add(this.lbl3);
            this.Controls.Add(this.lblU7);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.lblU4);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.lblU1);
            this.Controls.Add(this.lblEmpty);
            this.Controls.Add(this.lblUoM1);
            this.Controls.Add(this.lblResolution);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.lblTestName);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.label55);
            this.Controls.Add(this.lblU3);
            this.Controls.Add(this.lblIPR);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "ModRepeatability";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CertRepeatabilityInd_Closing);
            this.Load += new System.EventHandler(this.CertRepeatabilityInd_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertRepeatabilityInd_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.pnlHide.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numEmpty6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numLoaded1)).EndInit();
            this.grpMode.ResumeLayout(false);
            this.grpMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAdditionalLoad1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
