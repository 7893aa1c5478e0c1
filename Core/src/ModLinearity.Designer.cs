using System;
using System.Drawing;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Windows.Forms;

using DataAccess;
using ValvaRix;

namespace Core
{
	public partial class ModLinearity : System.Windows.Forms.Form
	{
		/// <summary>
		/// Sets up the controls and wiring. Tab indexes run down each column in entry order:
		/// preloads 0–11, test weights 12–23, allowable errors 24–35, then readings 36–47.
		/// Calculated and read-only boxes get high indexes or TabStop false, so Tab skips them.
		/// KeyPreview is set at the end, so the form's KeyDown sees F2 and F4 before the focused
		/// box does.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModLinearity));
			this.lblUoM8 = new System.Windows.Forms.Label();
			this.lblUoM7 = new System.Windows.Forms.Label();
			this.lblUoM6 = new System.Windows.Forms.Label();
			this.lblUoM5 = new System.Windows.Forms.Label();
			this.lblUoM4 = new System.Windows.Forms.Label();
			this.lblUoM3 = new System.Windows.Forms.Label();
			this.lblUoM2 = new System.Windows.Forms.Label();
			this.lblUoM1 = new System.Windows.Forms.Label();
			this.lblDeviation = new System.Windows.Forms.Label();
			this.lblDisplayed = new System.Windows.Forms.Label();
			this.txtWtsApp8 = new System.Windows.Forms.TextBox();
			this.txtWtsApp7 = new System.Windows.Forms.TextBox();
			this.lbl8 = new System.Windows.Forms.Label();
			this.txtWtsApp6 = new System.Windows.Forms.TextBox();
			this.txtWtsApp5 = new System.Windows.Forms.TextBox();
			this.txtWtsApp4 = new System.Windows.Forms.TextBox();
			this.txtWtsApp3 = new System.Windows.Forms.TextBox();
			this.txtWtsApp2 = new System.Windows.Forms.TextBox();
			this.txtWtsApp1 = new System.Windows.Forms.TextBox();
			this.lblTestWeight = new System.Windows.Forms.Label();
			this.lbl7 = new System.Windows.Forms.Label();
			this.lbl6 = new System.Windows.Forms.Label();
			this.lbl5 = new System.Windows.Forms.Label();
			this.lbl4 = new System.Windows.Forms.Label();
			this.lbl3 = new System.Windows.Forms.Label();
			this.lbl2 = new System.Windows.Forms.Label();
			this.lbl1 = new System.Windows.Forms.Label();
			this.lblResolution = new System.Windows.Forms.Label();
			this.lblCapacity = new System.Windows.Forms.Label();
			this.lblModelName = new System.Windows.Forms.Label();
			this.lblSerial = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblCertificate = new System.Windows.Forms.Label();
			this.lblTechnician = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblUoM17 = new System.Windows.Forms.Label();
			this.lblUoM16 = new System.Windows.Forms.Label();
			this.lblUoM15 = new System.Windows.Forms.Label();
			this.lblUoM14 = new System.Windows.Forms.Label();
			this.lblUoM13 = new System.Windows.Forms.Label();
			this.lblUoM12 = new System.Windows.Forms.Label();
			this.lblUoM11 = new System.Windows.Forms.Label();
			this.lblUoM10 = new System.Windows.Forms.Label();
			this.lblUoM26 = new System.Windows.Forms.Label();
			this.lblUoM25 = new System.Windows.Forms.Label();
			this.lblUoM24 = new System.Windows.Forms.Label();
			this.lblUoM23 = new System.Windows.Forms.Label();
			this.lblUoM22 = new System.Windows.Forms.Label();
			this.lblUoM21 = new System.Windows.Forms.Label();
			this.lblUoM20 = new System.Windows.Forms.Label();
			this.lblUoM19 = new System.Windows.Forms.Label();
			this.lblAllowable = new System.Windows.Forms.Label();
			this.lblUoM41 = new System.Windows.Forms.Label();
			this.lblUoM40 = new System.Windows.Forms.Label();
			this.lblUoM39 = new System.Windows.Forms.Label();
			this.lblUoM38 = new System.Windows.Forms.Label();
			this.lblUoM37 = new System.Windows.Forms.Label();
			this.lblUoM36 = new System.Windows.Forms.Label();
			this.lblUoM35 = new System.Windows.Forms.Label();
			this.lblUoM34 = new System.Windows.Forms.Label();
			this.lblWithin = new System.Windows.Forms.Label();
			this.lblUoM42 = new System.Windows.Forms.Label();
			this.lblUoM27 = new System.Windows.Forms.Label();
			this.lblUoM18 = new System.Windows.Forms.Label();
			this.lblUoM9 = new System.Windows.Forms.Label();
			this.txtWtsApp9 = new System.Windows.Forms.TextBox();
			this.lbl9 = new System.Windows.Forms.Label();
			this.lblWithin9 = new System.Windows.Forms.Label();
			this.lblWithin8 = new System.Windows.Forms.Label();
			this.lblWithin7 = new System.Windows.Forms.Label();
			this.lblWithin6 = new System.Windows.Forms.Label();
			this.lblWithin5 = new System.Windows.Forms.Label();
			this.lblWithin4 = new System.Windows.Forms.Label();
			this.lblWithin3 = new System.Windows.Forms.Label();
			this.lblWithin2 = new System.Windows.Forms.Label();
			this.lblWithin1 = new System.Windows.Forms.Label();
			this.txtErrorUoM1 = new System.Windows.Forms.TextBox();
			this.txtErrorUoM2 = new System.Windows.Forms.TextBox();
			this.txtErrorUoM4 = new System.Windows.Forms.TextBox();
			this.txtErrorUoM3 = new System.Windows.Forms.TextBox();
			this.txtErrorUoM6 = new System.Windows.Forms.TextBox();
			this.txtErrorUoM5 = new System.Windows.Forms.TextBox();
			this.txtErrorUoM8 = new System.Windows.Forms.TextBox();
			this.txtErrorUoM7 = new System.Windows.Forms.TextBox();
			this.txtErrorUoM9 = new System.Windows.Forms.TextBox();
			this.txtAllow9 = new System.Windows.Forms.TextBox();
			this.txtAllow8 = new System.Windows.Forms.TextBox();
			this.txtAllow7 = new System.Windows.Forms.TextBox();
			this.txtAllow6 = new System.Windows.Forms.TextBox();
			this.txtAllow5 = new System.Windows.Forms.TextBox();
			this.txtAllow4 = new System.Windows.Forms.TextBox();
			this.txtAllow3 = new System.Windows.Forms.TextBox();
			this.txtAllow2 = new System.Windows.Forms.TextBox();
			this.txtAllow1 = new System.Windows.Forms.TextBox();
			this.lblCancel = new System.Windows.Forms.Label();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.lblNext = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.lblPoints = new System.Windows.Forms.Label();
			this.lblSource = new System.Windows.Forms.Label();
			this.lblBack = new System.Windows.Forms.Label();
			this.lblAsFound = new System.Windows.Forms.Label();
			this.lblSave = new System.Windows.Forms.Label();
			this.numFound1 = new System.Windows.Forms.NumericUpDown();
			this.numFound2 = new System.Windows.Forms.NumericUpDown();
			this.numFound4 = new System.Windows.Forms.NumericUpDown();
			this.numFound3 = new System.Windows.Forms.NumericUpDown();
			this.numFound6 = new System.Windows.Forms.NumericUpDown();
			this.numFound5 = new System.Windows.Forms.NumericUpDown();
			this.numFound8 = new System.Windows.Forms.NumericUpDown();
			this.numFound7 = new System.Windows.Forms.NumericUpDown();
			this.numFound9 = new System.Windows.Forms.NumericUpDown();
			this.chkCMV = new System.Windows.Forms.CheckBox();
			this.txtCMV9 = new System.Windows.Forms.TextBox();
			this.txtCMV8 = new System.Windows.Forms.TextBox();
			this.txtCMV7 = new System.Windows.Forms.TextBox();
			this.txtCMV6 = new System.Windows.Forms.TextBox();
			this.txtCMV5 = new System.Windows.Forms.TextBox();
			this.txtCMV4 = new System.Windows.Forms.TextBox();
			this.txtCMV3 = new System.Windows.Forms.TextBox();
			this.txtCMV2 = new System.Windows.Forms.TextBox();
			this.txtCMV1 = new System.Windows.Forms.TextBox();
			this.lblCMV = new System.Windows.Forms.Label();
			this.cbPoints = new System.Windows.Forms.ComboBox();
			this.txtCMV11 = new System.Windows.Forms.TextBox();
			this.txtCMV10 = new System.Windows.Forms.TextBox();
			this.numFound11 = new System.Windows.Forms.NumericUpDown();
			this.numFound10 = new System.Windows.Forms.NumericUpDown();
			this.txtAllow11 = new System.Windows.Forms.TextBox();
			this.txtAllow10 = new System.Windows.Forms.TextBox();
			this.txtErrorUoM11 = new System.Windows.Forms.TextBox();
			this.txtErrorUoM10 = new System.Windows.Forms.TextBox();
			this.txtWtsApp11 = new System.Windows.Forms.TextBox();
			this.txtWtsApp10 = new System.Windows.Forms.TextBox();
			this.lblWithin11 = new System.Windows.Forms.Label();
			this.lblWithin10 = new System.Windows.Forms.Label();
			this.lblUoM29 = new System.Windows.Forms.Label();
			this.lblUoM31 = new System.Windows.Forms.Label();
			this.lblUoM44 = new System.Windows.Forms.Label();
			this.lbl11 = new System.Windows.Forms.Label();
			this.lblUoM28 = new System.Windows.Forms.Label();
			this.lblUoM30 = new System.Windows.Forms.Label();
			this.lblUoM43 = new System.Windows.Forms.Label();
			this.lbl10 = new System.Windows.Forms.Label();
			this.lblUoM33 = new System.Windows.Forms.Label();
			this.lblUoM32 = new System.Windows.Forms.Label();
			this.chkSubstitution = new System.Windows.Forms.CheckBox();
			this.txtPreload11 = new System.Windows.Forms.TextBox();
			this.txtPreload10 = new System.Windows.Forms.TextBox();
			this.txtPreload9 = new System.Windows.Forms.TextBox();
			this.txtPreload8 = new System.Windows.Forms.TextBox();
			this.txtPreload7 = new System.Windows.Forms.TextBox();
			this.txtPreload6 = new System.Windows.Forms.TextBox();
			this.txtPreload5 = new System.Windows.Forms.TextBox();
			this.txtPreload4 = new System.Windows.Forms.TextBox();
			this.txtPreload3 = new System.Windows.Forms.TextBox();
			this.txtPreload2 = new System.Windows.Forms.TextBox();
			this.txtPreload1 = new System.Windows.Forms.TextBox();
			this.lblPreloadWeight = new System.Windows.Forms.Label();
			this.lblUoM53 = new System.Windows.Forms.Label();
			this.lblUoM55 = new System.Windows.Forms.Label();
			this.lblUoM54 = new System.Windows.Forms.Label();
			this.lblUoM52 = new System.Windows.Forms.Label();
			this.lblUoM51 = new System.Windows.Forms.Label();
			this.lblUoM50 = new System.Windows.Forms.Label();
			this.lblUoM49 = new System.Windows.Forms.Label();
			this.lblUoM48 = new System.Windows.Forms.Label();
			this.lblUoM47 = new System.Windows.Forms.Label();
			this.lblUoM46 = new System.Windows.Forms.Label();
			this.lblUoM45 = new System.Windows.Forms.Label();
			this.txtTotalWeight1 = new System.Windows.Forms.TextBox();
			this.txtTotalWeight2 = new System.Windows.Forms.TextBox();
			this.txtTotalWeight3 = new System.Windows.Forms.TextBox();
			this.txtTotalWeight6 = new System.Windows.Forms.TextBox();
			this.txtTotalWeight5 = new System.Windows.Forms.TextBox();
			this.txtTotalWeight4 = new System.Windows.Forms.TextBox();
			this.txtTotalWeight9 = new System.Windows.Forms.TextBox();
			this.txtTotalWeight8 = new System.Windows.Forms.TextBox();
			this.txtTotalWeight7 = new System.Windows.Forms.TextBox();
			this.txtTotalWeight11 = new System.Windows.Forms.TextBox();
			this.txtTotalWeight10 = new System.Windows.Forms.TextBox();
			this.lblTotalWeight = new System.Windows.Forms.Label();
			this.chkOneSubstitution = new System.Windows.Forms.CheckBox();
			this.lblTestLoadInfo = new System.Windows.Forms.Label();
			this.lblInfoOverload = new System.Windows.Forms.Label();
			this.txtTotalWeight12 = new System.Windows.Forms.TextBox();
			this.txtPreload12 = new System.Windows.Forms.TextBox();
			this.txtWtsApp12 = new System.Windows.Forms.TextBox();
			this.lblUoM60 = new System.Windows.Forms.Label();
			this.lblUoM63 = new System.Windows.Forms.Label();
			this.txtCMV12 = new System.Windows.Forms.TextBox();
			this.numFound12 = new System.Windows.Forms.NumericUpDown();
			this.txtAllow12 = new System.Windows.Forms.TextBox();
			this.txtErrorUoM12 = new System.Windows.Forms.TextBox();
			this.lblWithin12 = new System.Windows.Forms.Label();
			this.lblUoM64 = new System.Windows.Forms.Label();
			this.lbl12 = new System.Windows.Forms.Label();
			this.lblUoM62 = new System.Windows.Forms.Label();
			this.lblUoM61 = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound12)).BeginInit();
			this.SuspendLayout();
			// 
			// lblUoM8
			// 
			this.lblUoM8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM8.Location = new System.Drawing.Point(200, 356);
			this.lblUoM8.Name = "lblUoM8";
			this.lblUoM8.Size = new System.Drawing.Size(28, 24);
			this.lblUoM8.TabIndex = 254;
			this.lblUoM8.Text = "kg";
			// 
			// lblUoM7
			// 
			this.lblUoM7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM7.Location = new System.Drawing.Point(200, 332);
			this.lblUoM7.Name = "lblUoM7";
			this.lblUoM7.Size = new System.Drawing.Size(28, 24);
			this.lblUoM7.TabIndex = 253;
			this.lblUoM7.Text = "kg";
			// 
			// lblUoM6
			// 
			this.lblUoM6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM6.Location = new System.Drawing.Point(200, 308);
			this.lblUoM6.Name = "lblUoM6";
			this.lblUoM6.Size = new System.Drawing.Size(28, 24);
			this.lblUoM6.TabIndex = 252;
			this.lblUoM6.Text = "kg";
			// 
			// lblUoM5
			// 
			this.lblUoM5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM5.Location = new System.Drawing.Point(200, 284);
			this.lblUoM5.Name = "lblUoM5";
			this.lblUoM5.Size = new System.Drawing.Size(28, 24);
			this.lblUoM5.TabIndex = 251;
			this.lblUoM5.Text = "kg";
			// 
			// lblUoM4
			// 
			this.lblUoM4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM4.Location = new System.Drawing.Point(200, 260);
			this.lblUoM4.Name = "lblUoM4";
			this.lblUoM4.Size = new System.Drawing.Size(28, 24);
			this.lblUoM4.TabIndex = 250;
			this.lblUoM4.Text = "kg";
			// 
			// lblUoM3
			// 
			this.lblUoM3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM3.Location = new System.Drawing.Point(200, 236);
			this.lblUoM3.Name = "lblUoM3";
			this.lblUoM3.Size = new System.Drawing.Size(28, 24);
			this.lblUoM3.TabIndex = 249;
			this.lblUoM3.Text = "kg";
			// 
			// lblUoM2
			// 
			this.lblUoM2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM2.Location = new System.Drawing.Point(200, 212);
			this.lblUoM2.Name = "lblUoM2";
			this.lblUoM2.Size = new System.Drawing.Size(28, 24);
			this.lblUoM2.TabIndex = 248;
			this.lblUoM2.Text = "kg";
			// 
			// lblUoM1
			// 
			this.lblUoM1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM1.Location = new System.Drawing.Point(200, 188);
			this.lblUoM1.Name = "lblUoM1";
			this.lblUoM1.Size = new System.Drawing.Size(28, 24);
			this.lblUoM1.TabIndex = 247;
			this.lblUoM1.Text = "kg";
			// 
			// lblDeviation
			// 
			this.lblDeviation.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDeviation.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblDeviation.Location = new System.Drawing.Point(506, 148);
			this.lblDeviation.Name = "lblDeviation";
			this.lblDeviation.Size = new System.Drawing.Size(72, 40);
			this.lblDeviation.TabIndex = 234;
			this.lblDeviation.Text = "Deviation";
			this.lblDeviation.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lblDisplayed
			// 
			this.lblDisplayed.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDisplayed.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblDisplayed.Location = new System.Drawing.Point(380, 148);
			this.lblDisplayed.Name = "lblDisplayed";
			this.lblDisplayed.Size = new System.Drawing.Size(95, 40);
			this.lblDisplayed.TabIndex = 225;
			this.lblDisplayed.Text = "Displayed Weight";
			this.lblDisplayed.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// txtWtsApp8
			// 
			this.txtWtsApp8.Location = new System.Drawing.Point(123, 356);
			this.txtWtsApp8.Name = "txtWtsApp8";
			this.txtWtsApp8.Size = new System.Drawing.Size(78, 20);
			this.txtWtsApp8.TabIndex = 19;
			this.txtWtsApp8.Enter += new System.EventHandler(this.EnterLoaded);
			this.txtWtsApp8.Leave += new System.EventHandler(this.TestWeightLeave);
			this.txtWtsApp8.TextChanged += new System.EventHandler(this.Load_TextChanged);
			this.txtWtsApp8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// txtWtsApp7
			// 
			this.txtWtsApp7.Location = new System.Drawing.Point(123, 332);
			this.txtWtsApp7.Name = "txtWtsApp7";
			this.txtWtsApp7.Size = new System.Drawing.Size(78, 20);
			this.txtWtsApp7.TabIndex = 18;
			this.txtWtsApp7.Enter += new System.EventHandler(this.EnterLoaded);
			this.txtWtsApp7.Leave += new System.EventHandler(this.TestWeightLeave);
			this.txtWtsApp7.TextChanged += new System.EventHandler(this.Load_TextChanged);
			this.txtWtsApp7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// lbl8
			// 
			this.lbl8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl8.Location = new System.Drawing.Point(2, 353);
			this.lbl8.Name = "lbl8";
			this.lbl8.Size = new System.Drawing.Size(24, 24);
			this.lbl8.TabIndex = 222;
			this.lbl8.Text = "8";
			this.lbl8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtWtsApp6
			// 
			this.txtWtsApp6.Location = new System.Drawing.Point(123, 308);
			this.txtWtsApp6.Name = "txtWtsApp6";
			this.txtWtsApp6.Size = new System.Drawing.Size(78, 20);
			this.txtWtsApp6.TabIndex = 17;
			this.txtWtsApp6.Enter += new System.EventHandler(this.EnterLoaded);
			this.txtWtsApp6.Leave += new System.EventHandler(this.TestWeightLeave);
			this.txtWtsApp6.TextChanged += new System.EventHandler(this.Load_TextChanged);
			this.txtWtsApp6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// txtWtsApp5
			// 
			this.txtWtsApp5.Location = new System.Drawing.Point(123, 284);
			this.txtWtsApp5.Name = "txtWtsApp5";
			this.txtWtsApp5.Size = new System.Drawing.Size(78, 20);
			this.txtWtsApp5.TabIndex = 16;
			this.txtWtsApp5.Enter += new System.EventHandler(this.EnterLoaded);
			this.txtWtsApp5.Leave += new System.EventHandler(this.TestWeightLeave);
			this.txtWtsApp5.TextChanged += new System.EventHandler(this.Load_TextChanged);
			this.txtWtsApp5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// txtWtsApp4
			// 
			this.txtWtsApp4.Location = new System.Drawing.Point(123, 260);
			this.txtWtsApp4.Name = "txtWtsApp4";
			this.txtWtsApp4.Size = new System.Drawing.Size(78, 20);
			this.txtWtsApp4.TabIndex = 15;
			this.txtWtsApp4.Enter += new System.EventHandler(this.EnterLoaded);
			this.txtWtsApp4.Leave += new System.EventHandler(this.TestWeightLeave);
			this.txtWtsApp4.TextChanged += new System.EventHandler(this.Load_TextChanged);
			this.txtWtsApp4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// txtWtsApp3
			// 
			this.txtWtsApp3.Location = new System.Drawing.Point(123, 236);
			this.txtWtsApp3.Name = "txtWtsApp3";
			this.txtWtsApp3.Size = new System.Drawing.Size(78, 20);
			this.txtWtsApp3.TabIndex = 14;
			this.txtWtsApp3.Enter += new System.EventHandler(this.EnterLoaded);
			this.txtWtsApp3.Leave += new System.EventHandler(this.TestWeightLeave);
			this.txtWtsApp3.TextChanged += new System.EventHandler(this.Load_TextChanged);
			this.txtWtsApp3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// txtWtsApp2
			// 
			this.txtWtsApp2.Location = new System.Drawing.Point(123, 212);
			this.txtWtsApp2.Name = "txtWtsApp2";
			this.txtWtsApp2.Size = new System.Drawing.Size(78, 20);
			this.txtWtsApp2.TabIndex = 13;
			this.txtWtsApp2.Enter += new System.EventHandler(this.EnterLoaded);
			this.txtWtsApp2.Leave += new System.EventHandler(this.TestWeightLeave);
			this.txtWtsApp2.TextChanged += new System.EventHandler(this.Load_TextChanged);
			this.txtWtsApp2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// txtWtsApp1
			// 
			this.txtWtsApp1.Location = new System.Drawing.Point(123, 188);
			this.txtWtsApp1.Name = "txtWtsApp1";
			this.txtWtsApp1.Size = new System.Drawing.Size(78, 20);
			this.txtWtsApp1.TabIndex = 12;
			this.txtWtsApp1.Enter += new System.EventHandler(this.EnterLoaded);
			this.txtWtsApp1.Leave += new System.EventHandler(this.TestWeightLeave);
			this.txtWtsApp1.TextChanged += new System.EventHandler(this.Load_TextChanged);
			this.txtWtsApp1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// lblTestWeight
			// 
			this.lblTestWeight.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTestWeight.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblTestWeight.Location = new System.Drawing.Point(123, 148);
			this.lblTestWeight.Name = "lblTestWeight";
			this.lblTestWeight.Size = new System.Drawing.Size(78, 40);
			this.lblTestWeight.TabIndex = 215;
			this.lblTestWeight.Text = "Test Weight";
			this.lblTestWeight.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lbl7
			// 
			this.lbl7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl7.Location = new System.Drawing.Point(2, 329);
			this.lbl7.Name = "lbl7";
			this.lbl7.Size = new System.Drawing.Size(24, 24);
			this.lbl7.TabIndex = 214;
			this.lbl7.Text = "7";
			this.lbl7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl6
			// 
			this.lbl6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl6.Location = new System.Drawing.Point(2, 305);
			this.lbl6.Name = "lbl6";
			this.lbl6.Size = new System.Drawing.Size(24, 24);
			this.lbl6.TabIndex = 213;
			this.lbl6.Text = "6";
			this.lbl6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl5
			// 
			this.lbl5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl5.Location = new System.Drawing.Point(2, 281);
			this.lbl5.Name = "lbl5";
			this.lbl5.Size = new System.Drawing.Size(24, 24);
			this.lbl5.TabIndex = 212;
			this.lbl5.Text = "5";
			this.lbl5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl4
			// 
			this.lbl4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl4.Location = new System.Drawing.Point(2, 257);
			this.lbl4.Name = "lbl4";
			this.lbl4.Size = new System.Drawing.Size(24, 24);
			this.lbl4.TabIndex = 211;
			this.lbl4.Text = "4";
			this.lbl4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl3
			// 
			this.lbl3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl3.Location = new System.Drawing.Point(2, 233);
			this.lbl3.Name = "lbl3";
			this.lbl3.Size = new System.Drawing.Size(24, 24);
			this.lbl3.TabIndex = 210;
			this.lbl3.Text = "3";
			this.lbl3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl2
			// 
			this.lbl2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl2.Location = new System.Drawing.Point(2, 209);
			this.lbl2.Name = "lbl2";
			this.lbl2.Size = new System.Drawing.Size(24, 24);
			this.lbl2.TabIndex = 209;
			this.lbl2.Text = "2";
			this.lbl2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl1
			// 
			this.lbl1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl1.Location = new System.Drawing.Point(2, 185);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(24, 24);
			this.lbl1.TabIndex = 208;
			this.lbl1.Text = "1";
			this.lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblResolution
			// 
			this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblResolution.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblResolution.Location = new System.Drawing.Point(280, 64);
			this.lblResolution.Name = "lblResolution";
			this.lblResolution.Size = new System.Drawing.Size(275, 24);
			this.lblResolution.TabIndex = 204;
			this.lblResolution.Text = "Resolution:";
			// 
			// lblCapacity
			// 
			this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblCapacity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblCapacity.Location = new System.Drawing.Point(16, 64);
			this.lblCapacity.Name = "lblCapacity";
			this.lblCapacity.Size = new System.Drawing.Size(264, 24);
			this.lblCapacity.TabIndex = 203;
			this.lblCapacity.Text = "Capacity:";
			// 
			// lblModelName
			// 
			this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblModelName.Location = new System.Drawing.Point(280, 40);
			this.lblModelName.Name = "lblModelName";
			this.lblModelName.Size = new System.Drawing.Size(301, 24);
			this.lblModelName.TabIndex = 202;
			this.lblModelName.Text = "Model:";
			// 
			// lblSerial
			// 
			this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblSerial.Location = new System.Drawing.Point(16, 40);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(264, 24);
			this.lblSerial.TabIndex = 201;
			this.lblSerial.Text = "Serial #:";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.label1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.Lime;
			this.label1.Location = new System.Drawing.Point(520, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(264, 23);
			this.label1.TabIndex = 200;
			this.label1.Text = "Linearity";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCertificate
			// 
			this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblCertificate.Location = new System.Drawing.Point(8, 8);
			this.lblCertificate.Name = "lblCertificate";
			this.lblCertificate.Size = new System.Drawing.Size(520, 23);
			this.lblCertificate.TabIndex = 199;
			this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
			// 
			// lblTechnician
			// 
			this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblTechnician.Location = new System.Drawing.Point(288, 544);
			this.lblTechnician.Name = "lblTechnician";
			this.lblTechnician.Size = new System.Drawing.Size(200, 23);
			this.lblTechnician.TabIndex = 196;
			this.lblTechnician.Text = "Sam Placeholder";
			this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblVersion
			// 
			this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblVersion.Location = new System.Drawing.Point(504, 544);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(256, 23);
			this.lblVersion.TabIndex = 195;
			this.lblVersion.Text = "1.0.0a";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblUoM17
			// 
			this.lblUoM17.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM17.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM17.Location = new System.Drawing.Point(479, 308);
			this.lblUoM17.Name = "lblUoM17";
			this.lblUoM17.Size = new System.Drawing.Size(28, 24);
			this.lblUoM17.TabIndex = 280;
			this.lblUoM17.Text = "kg";
			// 
			// lblUoM16
			// 
			this.lblUoM16.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM16.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM16.Location = new System.Drawing.Point(479, 284);
			this.lblUoM16.Name = "lblUoM16";
			this.lblUoM16.Size = new System.Drawing.Size(28, 24);
			this.lblUoM16.TabIndex = 279;
			this.lblUoM16.Text = "kg";
			// 
			// lblUoM15
			// 
			this.lblUoM15.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM15.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM15.Location = new System.Drawing.Point(479, 260);
			this.lblUoM15.Name = "lblUoM15";
			this.lblUoM15.Size = new System.Drawing.Size(28, 24);
			this.lblUoM15.TabIndex = 278;
			this.lblUoM15.Text = "kg";
			// 
			// lblUoM14
			// 
			this.lblUoM14.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM14.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM14.Location = new System.Drawing.Point(479, 236);
			this.lblUoM14.Name = "lblUoM14";
			this.lblUoM14.Size = new System.Drawing.Size(28, 24);
			this.lblUoM14.TabIndex = 277;
			this.lblUoM14.Text = "kg";
			// 
			// lblUoM13
			// 
			this.lblUoM13.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM13.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM13.Location = new System.Drawing.Point(479, 212);
			this.lblUoM13.Name = "lblUoM13";
			this.lblUoM13.Size = new System.Drawing.Size(28, 24);
			this.lblUoM13.TabIndex = 276;
			this.lblUoM13.Text = "kg";
			// 
			// lblUoM12
			// 
			this.lblUoM12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM12.Location = new System.Drawing.Point(479, 188);
			this.lblUoM12.Name = "lblUoM12";
			this.lblUoM12.Size = new System.Drawing.Size(28, 24);
			this.lblUoM12.TabIndex = 275;
			this.lblUoM12.Text = "kg";
			// 
			// lblUoM11
			// 
			this.lblUoM11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM11.Location = new System.Drawing.Point(200, 428);
			this.lblUoM11.Name = "lblUoM11";
			this.lblUoM11.Size = new System.Drawing.Size(28, 24);
			this.lblUoM11.TabIndex = 274;
			this.lblUoM11.Text = "kg";
			// 
			// lblUoM10
			// 
			this.lblUoM10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM10.Location = new System.Drawing.Point(200, 404);
			this.lblUoM10.Name = "lblUoM10";
			this.lblUoM10.Size = new System.Drawing.Size(28, 24);
			this.lblUoM10.TabIndex = 273;
			this.lblUoM10.Text = "kg";
			// 
			// lblUoM26
			// 
			this.lblUoM26.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM26.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM26.Location = new System.Drawing.Point(580, 260);
			this.lblUoM26.Name = "lblUoM26";
			this.lblUoM26.Size = new System.Drawing.Size(28, 24);
			this.lblUoM26.TabIndex = 288;
			this.lblUoM26.Text = "kg";
			// 
			// lblUoM25
			// 
			this.lblUoM25.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM25.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM25.Location = new System.Drawing.Point(580, 236);
			this.lblUoM25.Name = "lblUoM25";
			this.lblUoM25.Size = new System.Drawing.Size(28, 24);
			this.lblUoM25.TabIndex = 287;
			this.lblUoM25.Text = "kg";
			// 
			// lblUoM24
			// 
			this.lblUoM24.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM24.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM24.Location = new System.Drawing.Point(580, 212);
			this.lblUoM24.Name = "lblUoM24";
			this.lblUoM24.Size = new System.Drawing.Size(28, 24);
			this.lblUoM24.TabIndex = 286;
			this.lblUoM24.Text = "kg";
			// 
			// lblUoM23
			// 
			this.lblUoM23.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM23.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM23.Location = new System.Drawing.Point(580, 188);
			this.lblUoM23.Name = "lblUoM23";
			this.lblUoM23.Size = new System.Drawing.Size(28, 24);
			this.lblUoM23.TabIndex = 285;
			this.lblUoM23.Text = "kg";
			// 
			// lblUoM22
			// 
			this.lblUoM22.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM22.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM22.Location = new System.Drawing.Point(479, 429);
			this.lblUoM22.Name = "lblUoM22";
			this.lblUoM22.Size = new System.Drawing.Size(28, 24);
			this.lblUoM22.TabIndex = 284;
			this.lblUoM22.Text = "kg";
			// 
			// lblUoM21
			// 
			this.lblUoM21.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM21.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM21.Location = new System.Drawing.Point(479, 405);
			this.lblUoM21.Name = "lblUoM21";
			this.lblUoM21.Size = new System.Drawing.Size(28, 24);
			this.lblUoM21.TabIndex = 283;
			this.lblUoM21.Text = "kg";
			// 
			// lblUoM20
			// 
			this.lblUoM20.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM20.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM20.Location = new System.Drawing.Point(479, 381);
			this.lblUoM20.Name = "lblUoM20";
			this.lblUoM20.Size = new System.Drawing.Size(28, 24);
			this.lblUoM20.TabIndex = 282;
			this.lblUoM20.Text = "kg";
			// 
			// lblUoM19
			// 
			this.lblUoM19.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM19.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM19.Location = new System.Drawing.Point(479, 356);
			this.lblUoM19.Name = "lblUoM19";
			this.lblUoM19.Size = new System.Drawing.Size(28, 24);
			this.lblUoM19.TabIndex = 281;
			this.lblUoM19.Text = "kg";
			// 
			// lblAllowable
			// 
			this.lblAllowable.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAllowable.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblAllowable.Location = new System.Drawing.Point(600, 148);
			this.lblAllowable.Name = "lblAllowable";
			this.lblAllowable.Size = new System.Drawing.Size(92, 40);
			this.lblAllowable.TabIndex = 307;
			this.lblAllowable.Text = "Allowable Error";
			this.lblAllowable.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lblUoM41
			// 
			this.lblUoM41.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM41.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM41.Location = new System.Drawing.Point(682, 356);
			this.lblUoM41.Name = "lblUoM41";
			this.lblUoM41.Size = new System.Drawing.Size(32, 24);
			this.lblUoM41.TabIndex = 323;
			this.lblUoM41.Text = "kg";
			// 
			// lblUoM40
			// 
			this.lblUoM40.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM40.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM40.Location = new System.Drawing.Point(682, 332);
			this.lblUoM40.Name = "lblUoM40";
			this.lblUoM40.Size = new System.Drawing.Size(32, 24);
			this.lblUoM40.TabIndex = 322;
			this.lblUoM40.Text = "kg";
			// 
			// lblUoM39
			// 
			this.lblUoM39.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM39.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM39.Location = new System.Drawing.Point(682, 308);
			this.lblUoM39.Name = "lblUoM39";
			this.lblUoM39.Size = new System.Drawing.Size(32, 24);
			this.lblUoM39.TabIndex = 321;
			this.lblUoM39.Text = "kg";
			// 
			// lblUoM38
			// 
			this.lblUoM38.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM38.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM38.Location = new System.Drawing.Point(682, 284);
			this.lblUoM38.Name = "lblUoM38";
			this.lblUoM38.Size = new System.Drawing.Size(32, 24);
			this.lblUoM38.TabIndex = 320;
			this.lblUoM38.Text = "kg";
			// 
			// lblUoM37
			// 
			this.lblUoM37.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM37.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM37.Location = new System.Drawing.Point(682, 260);
			this.lblUoM37.Name = "lblUoM37";
			this.lblUoM37.Size = new System.Drawing.Size(32, 24);
			this.lblUoM37.TabIndex = 319;
			this.lblUoM37.Text = "kg";
			// 
			// lblUoM36
			// 
			this.lblUoM36.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM36.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM36.Location = new System.Drawing.Point(682, 236);
			this.lblUoM36.Name = "lblUoM36";
			this.lblUoM36.Size = new System.Drawing.Size(32, 24);
			this.lblUoM36.TabIndex = 318;
			this.lblUoM36.Text = "kg";
			// 
			// lblUoM35
			// 
			this.lblUoM35.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM35.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM35.Location = new System.Drawing.Point(682, 212);
			this.lblUoM35.Name = "lblUoM35";
			this.lblUoM35.Size = new System.Drawing.Size(32, 24);
			this.lblUoM35.TabIndex = 317;
			this.lblUoM35.Text = "kg";
			// 
			// lblUoM34
			// 
			this.lblUoM34.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM34.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM34.Location = new System.Drawing.Point(682, 188);
			this.lblUoM34.Name = "lblUoM34";
			this.lblUoM34.Size = new System.Drawing.Size(32, 24);
			this.lblUoM34.TabIndex = 316;
			this.lblUoM34.Text = "kg";
			// 
			// lblWithin
			// 
			this.lblWithin.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWithin.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblWithin.Location = new System.Drawing.Point(706, 148);
			this.lblWithin.Name = "lblWithin";
			this.lblWithin.Size = new System.Drawing.Size(80, 40);
			this.lblWithin.TabIndex = 324;
			this.lblWithin.Text = "Within Tolerance";
			this.lblWithin.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			// 
			// lblUoM42
			// 
			this.lblUoM42.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM42.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM42.Location = new System.Drawing.Point(682, 380);
			this.lblUoM42.Name = "lblUoM42";
			this.lblUoM42.Size = new System.Drawing.Size(32, 24);
			this.lblUoM42.TabIndex = 348;
			this.lblUoM42.Text = "kg";
			// 
			// lblUoM27
			// 
			this.lblUoM27.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM27.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM27.Location = new System.Drawing.Point(580, 284);
			this.lblUoM27.Name = "lblUoM27";
			this.lblUoM27.Size = new System.Drawing.Size(28, 24);
			this.lblUoM27.TabIndex = 344;
			this.lblUoM27.Text = "kg";
			// 
			// lblUoM18
			// 
			this.lblUoM18.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM18.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM18.Location = new System.Drawing.Point(479, 332);
			this.lblUoM18.Name = "lblUoM18";
			this.lblUoM18.Size = new System.Drawing.Size(28, 24);
			this.lblUoM18.TabIndex = 343;
			this.lblUoM18.Text = "kg";
			// 
			// lblUoM9
			// 
			this.lblUoM9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM9.Location = new System.Drawing.Point(200, 380);
			this.lblUoM9.Name = "lblUoM9";
			this.lblUoM9.Size = new System.Drawing.Size(28, 24);
			this.lblUoM9.TabIndex = 342;
			this.lblUoM9.Text = "kg";
			// 
			// txtWtsApp9
			// 
			this.txtWtsApp9.Location = new System.Drawing.Point(123, 380);
			this.txtWtsApp9.Name = "txtWtsApp9";
			this.txtWtsApp9.Size = new System.Drawing.Size(78, 20);
			this.txtWtsApp9.TabIndex = 20;
			this.txtWtsApp9.Enter += new System.EventHandler(this.EnterLoaded);
			this.txtWtsApp9.Leave += new System.EventHandler(this.TestWeightLeave);
			this.txtWtsApp9.TextChanged += new System.EventHandler(this.Load_TextChanged);
			this.txtWtsApp9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// lbl9
			// 
			this.lbl9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl9.Location = new System.Drawing.Point(2, 377);
			this.lbl9.Name = "lbl9";
			this.lbl9.Size = new System.Drawing.Size(24, 24);
			this.lbl9.TabIndex = 338;
			this.lbl9.Text = "9";
			this.lbl9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblWithin9
			// 
			this.lblWithin9.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWithin9.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblWithin9.Location = new System.Drawing.Point(706, 380);
			this.lblWithin9.Name = "lblWithin9";
			this.lblWithin9.Size = new System.Drawing.Size(80, 24);
			this.lblWithin9.TabIndex = 385;
			this.lblWithin9.Text = "NO";
			this.lblWithin9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblWithin8
			// 
			this.lblWithin8.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWithin8.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblWithin8.Location = new System.Drawing.Point(706, 356);
			this.lblWithin8.Name = "lblWithin8";
			this.lblWithin8.Size = new System.Drawing.Size(80, 24);
			this.lblWithin8.TabIndex = 384;
			this.lblWithin8.Text = "NO";
			this.lblWithin8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblWithin7
			// 
			this.lblWithin7.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWithin7.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblWithin7.Location = new System.Drawing.Point(706, 332);
			this.lblWithin7.Name = "lblWithin7";
			this.lblWithin7.Size = new System.Drawing.Size(80, 24);
			this.lblWithin7.TabIndex = 383;
			this.lblWithin7.Text = "NO";
			this.lblWithin7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblWithin6
			// 
			this.lblWithin6.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWithin6.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblWithin6.Location = new System.Drawing.Point(706, 308);
			this.lblWithin6.Name = "lblWithin6";
			this.lblWithin6.Size = new System.Drawing.Size(80, 24);
			this.lblWithin6.TabIndex = 382;
			this.lblWithin6.Text = "NO";
			this.lblWithin6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblWithin5
			// 
			this.lblWithin5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWithin5.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblWithin5.Location = new System.Drawing.Point(706, 284);
			this.lblWithin5.Name = "lblWithin5";
			this.lblWithin5.Size = new System.Drawing.Size(80, 24);
			this.lblWithin5.TabIndex = 381;
			this.lblWithin5.Text = "NO";
			this.lblWithin5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblWithin4
			// 
			this.lblWithin4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWithin4.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblWithin4.Location = new System.Drawing.Point(706, 260);
			this.lblWithin4.Name = "lblWithin4";
			this.lblWithin4.Size = new System.Drawing.Size(80, 24);
			this.lblWithin4.TabIndex = 380;
			this.lblWithin4.Text = "NO";
			this.lblWithin4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblWithin3
			// 
			this.lblWithin3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWithin3.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblWithin3.Location = new System.Drawing.Point(706, 236);
			this.lblWithin3.Name = "lblWithin3";
			this.lblWithin3.Size = new System.Drawing.Size(80, 24);
			this.lblWithin3.TabIndex = 379;
			this.lblWithin3.Text = "NO";
			this.lblWithin3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblWithin2
			// 
			this.lblWithin2.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWithin2.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblWithin2.Location = new System.Drawing.Point(706, 212);
			this.lblWithin2.Name = "lblWithin2";
			this.lblWithin2.Size = new System.Drawing.Size(80, 24);
			this.lblWithin2.TabIndex = 378;
			this.lblWithin2.Text = "NO";
			this.lblWithin2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblWithin1
			// 
			this.lblWithin1.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWithin1.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblWithin1.Location = new System.Drawing.Point(706, 188);
			this.lblWithin1.Name = "lblWithin1";
			this.lblWithin1.Size = new System.Drawing.Size(80, 24);
			this.lblWithin1.TabIndex = 377;
			this.lblWithin1.Text = "NO";
			this.lblWithin1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// txtErrorUoM1
			// 
			this.txtErrorUoM1.Enabled = false;
			this.txtErrorUoM1.Location = new System.Drawing.Point(506, 188);
			this.txtErrorUoM1.Name = "txtErrorUoM1";
			this.txtErrorUoM1.Size = new System.Drawing.Size(72, 20);
			this.txtErrorUoM1.TabIndex = 410;
			// 
			// txtErrorUoM2
			// 
			this.txtErrorUoM2.Enabled = false;
			this.txtErrorUoM2.Location = new System.Drawing.Point(506, 212);
			this.txtErrorUoM2.Name = "txtErrorUoM2";
			this.txtErrorUoM2.Size = new System.Drawing.Size(72, 20);
			this.txtErrorUoM2.TabIndex = 411;
			// 
			// txtErrorUoM4
			// 
			this.txtErrorUoM4.Enabled = false;
			this.txtErrorUoM4.Location = new System.Drawing.Point(506, 260);
			this.txtErrorUoM4.Name = "txtErrorUoM4";
			this.txtErrorUoM4.Size = new System.Drawing.Size(72, 20);
			this.txtErrorUoM4.TabIndex = 413;
			// 
			// txtErrorUoM3
			// 
			this.txtErrorUoM3.Enabled = false;
			this.txtErrorUoM3.Location = new System.Drawing.Point(506, 236);
			this.txtErrorUoM3.Name = "txtErrorUoM3";
			this.txtErrorUoM3.Size = new System.Drawing.Size(72, 20);
			this.txtErrorUoM3.TabIndex = 412;
			// 
			// txtErrorUoM6
			// 
			this.txtErrorUoM6.Enabled = false;
			this.txtErrorUoM6.Location = new System.Drawing.Point(506, 308);
			this.txtErrorUoM6.Name = "txtErrorUoM6";
			this.txtErrorUoM6.Size = new System.Drawing.Size(72, 20);
			this.txtErrorUoM6.TabIndex = 415;
			// 
			// txtErrorUoM5
			// 
			this.txtErrorUoM5.Enabled = false;
			this.txtErrorUoM5.Location = new System.Drawing.Point(506, 284);
			this.txtErrorUoM5.Name = "txtErrorUoM5";
			this.txtErrorUoM5.Size = new System.Drawing.Size(72, 20);
			this.txtErrorUoM5.TabIndex = 414;
			// 
			// txtErrorUoM8
			// 
			this.txtErrorUoM8.Enabled = false;
			this.txtErrorUoM8.Location = new System.Drawing.Point(506, 356);
			this.txtErrorUoM8.Name = "txtErrorUoM8";
			this.txtErrorUoM8.Size = new System.Drawing.Size(72, 20);
			this.txtErrorUoM8.TabIndex = 417;
			// 
			// txtErrorUoM7
			// 
			this.txtErrorUoM7.Enabled = false;
			this.txtErrorUoM7.Location = new System.Drawing.Point(506, 332);
			this.txtErrorUoM7.Name = "txtErrorUoM7";
			this.txtErrorUoM7.Size = new System.Drawing.Size(72, 20);
			this.txtErrorUoM7.TabIndex = 416;
			// 
			// txtErrorUoM9
			// 
			this.txtErrorUoM9.Enabled = false;
			this.txtErrorUoM9.Location = new System.Drawing.Point(506, 380);
			this.txtErrorUoM9.Name = "txtErrorUoM9";
			this.txtErrorUoM9.Size = new System.Drawing.Size(72, 20);
			this.txtErrorUoM9.TabIndex = 418;
			// 
			// txtAllow9
			// 
			this.txtAllow9.Location = new System.Drawing.Point(610, 380);
			this.txtAllow9.Name = "txtAllow9";
			this.txtAllow9.Size = new System.Drawing.Size(72, 20);
			this.txtAllow9.TabIndex = 32;
			this.txtAllow9.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// txtAllow8
			// 
			this.txtAllow8.Location = new System.Drawing.Point(610, 356);
			this.txtAllow8.Name = "txtAllow8";
			this.txtAllow8.Size = new System.Drawing.Size(72, 20);
			this.txtAllow8.TabIndex = 31;
			this.txtAllow8.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// txtAllow7
			// 
			this.txtAllow7.Location = new System.Drawing.Point(610, 332);
			this.txtAllow7.Name = "txtAllow7";
			this.txtAllow7.Size = new System.Drawing.Size(72, 20);
			this.txtAllow7.TabIndex = 30;
			this.txtAllow7.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// txtAllow6
			// 
			this.txtAllow6.Location = new System.Drawing.Point(610, 308);
			this.txtAllow6.Name = "txtAllow6";
			this.txtAllow6.Size = new System.Drawing.Size(72, 20);
			this.txtAllow6.TabIndex = 29;
			this.txtAllow6.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// txtAllow5
			// 
			this.txtAllow5.Location = new System.Drawing.Point(610, 284);
			this.txtAllow5.Name = "txtAllow5";
			this.txtAllow5.Size = new System.Drawing.Size(72, 20);
			this.txtAllow5.TabIndex = 28;
			this.txtAllow5.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// txtAllow4
			// 
			this.txtAllow4.Location = new System.Drawing.Point(610, 260);
			this.txtAllow4.Name = "txtAllow4";
			this.txtAllow4.Size = new System.Drawing.Size(72, 20);
			this.txtAllow4.TabIndex = 27;
			this.txtAllow4.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// txtAllow3
			// 
			this.txtAllow3.Location = new System.Drawing.Point(610, 236);
			this.txtAllow3.Name = "txtAllow3";
			this.txtAllow3.Size = new System.Drawing.Size(72, 20);
			this.txtAllow3.TabIndex = 26;
			this.txtAllow3.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// txtAllow2
			// 
			this.txtAllow2.Location = new System.Drawing.Point(610, 212);
			this.txtAllow2.Name = "txtAllow2";
			this.txtAllow2.Size = new System.Drawing.Size(72, 20);
			this.txtAllow2.TabIndex = 25;
			this.txtAllow2.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// txtAllow1
			// 
			this.txtAllow1.Location = new System.Drawing.Point(610, 188);
			this.txtAllow1.Name = "txtAllow1";
			this.txtAllow1.Size = new System.Drawing.Size(72, 20);
			this.txtAllow1.TabIndex = 24;
			this.txtAllow1.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// lblCancel
			// 
			this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
			this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCancel.Location = new System.Drawing.Point(536, 512);
			this.lblCancel.Name = "lblCancel";
			this.lblCancel.Size = new System.Drawing.Size(128, 23);
			this.lblCancel.TabIndex = 444;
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
			this.pictureBox3.TabIndex = 445;
			this.pictureBox3.TabStop = false;
			// 
			// lblNext
			// 
			this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
			this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblNext.Location = new System.Drawing.Point(664, 512);
			this.lblNext.Name = "lblNext";
			this.lblNext.Size = new System.Drawing.Size(128, 23);
			this.lblNext.TabIndex = 446;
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
			this.label55.TabIndex = 560;
			// 
			// lblPoints
			// 
			this.lblPoints.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPoints.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblPoints.Location = new System.Drawing.Point(320, 112);
			this.lblPoints.Name = "lblPoints";
			this.lblPoints.Size = new System.Drawing.Size(136, 24);
			this.lblPoints.TabIndex = 581;
			this.lblPoints.Text = "Number of Points";
			this.lblPoints.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.lblPoints.Visible = false;
			// 
			// lblSource
			// 
			this.lblSource.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSource.ForeColor = System.Drawing.Color.Lime;
			this.lblSource.Location = new System.Drawing.Point(445, 32);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(339, 23);
			this.lblSource.TabIndex = 608;
			this.lblSource.Text = "MT";
			this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblBack
			// 
			this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
			this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBack.Location = new System.Drawing.Point(408, 512);
			this.lblBack.Name = "lblBack";
			this.lblBack.Size = new System.Drawing.Size(128, 23);
			this.lblBack.TabIndex = 617;
			this.lblBack.Text = "Back";
			this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
			// 
			// lblAsFound
			// 
			this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
			this.lblAsFound.Location = new System.Drawing.Point(560, 64);
			this.lblAsFound.Name = "lblAsFound";
			this.lblAsFound.Size = new System.Drawing.Size(224, 23);
			this.lblAsFound.TabIndex = 618;
			this.lblAsFound.Text = "As Found";
			this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblSave
			// 
			this.lblSave.Image = ((System.Drawing.Image)(resources.GetObject("lblSave.Image")));
			this.lblSave.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblSave.Location = new System.Drawing.Point(272, 512);
			this.lblSave.Name = "lblSave";
			this.lblSave.Size = new System.Drawing.Size(128, 23);
			this.lblSave.TabIndex = 664;
			this.lblSave.Text = "&Save && Close";
			this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSave.Visible = false;
			this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
			// 
			// numFound1
			// 
			this.numFound1.Location = new System.Drawing.Point(380, 188);
			this.numFound1.Maximum = new System.Decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numFound1.Name = "numFound1";
			this.numFound1.Size = new System.Drawing.Size(95, 20);
			this.numFound1.TabIndex = 36;
			this.numFound1.Enter += new System.EventHandler(this.EnterFound);
			this.numFound1.ValueChanged += new System.EventHandler(this.CalculateErrors);
			this.numFound1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			this.numFound1.Leave += new System.EventHandler(this.numFound1_Leave);
			// 
			// numFound2
			// 
			this.numFound2.Location = new System.Drawing.Point(380, 212);
			this.numFound2.Maximum = new System.Decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numFound2.Name = "numFound2";
			this.numFound2.Size = new System.Drawing.Size(95, 20);
			this.numFound2.TabIndex = 37;
			this.numFound2.Enter += new System.EventHandler(this.EnterFound);
			this.numFound2.ValueChanged += new System.EventHandler(this.CalculateErrors);
			this.numFound2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// numFound4
			// 
			this.numFound4.Location = new System.Drawing.Point(380, 260);
			this.numFound4.Maximum = new System.Decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numFound4.Name = "numFound4";
			this.numFound4.Size = new System.Drawing.Size(95, 20);
			this.numFound4.TabIndex = 39;
			this.numFound4.Enter += new System.EventHandler(this.EnterFound);
			this.numFound4.ValueChanged += new System.EventHandler(this.CalculateErrors);
			this.numFound4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// numFound3
			// 
			this.numFound3.Location = new System.Drawing.Point(380, 236);
			this.numFound3.Maximum = new System.Decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numFound3.Name = "numFound3";
			this.numFound3.Size = new System.Drawing.Size(95, 20);
			this.numFound3.TabIndex = 38;
			this.numFound3.Enter += new System.EventHandler(this.EnterFound);
			this.numFound3.ValueChanged += new System.EventHandler(this.CalculateErrors);
			this.numFound3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// numFound6
			// 
			this.numFound6.Location = new System.Drawing.Point(380, 308);
			this.numFound6.Maximum = new System.Decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numFound6.Name = "numFound6";
			this.numFound6.Size = new System.Drawing.Size(95, 20);
			this.numFound6.TabIndex = 41;
			this.numFound6.Enter += new System.EventHandler(this.EnterFound);
			this.numFound6.ValueChanged += new System.EventHandler(this.CalculateErrors);
			this.numFound6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// numFound5
			// 
			this.numFound5.Location = new System.Drawing.Point(380, 284);
			this.numFound5.Maximum = new System.Decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numFound5.Name = "numFound5";
			this.numFound5.Size = new System.Drawing.Size(95, 20);
			this.numFound5.TabIndex = 40;
			this.numFound5.Enter += new System.EventHandler(this.EnterFound);
			this.numFound5.ValueChanged += new System.EventHandler(this.CalculateErrors);
			this.numFound5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// numFound8
			// 
			this.numFound8.Location = new System.Drawing.Point(380, 356);
			this.numFound8.Maximum = new System.Decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numFound8.Name = "numFound8";
			this.numFound8.Size = new System.Drawing.Size(95, 20);
			this.numFound8.TabIndex = 43;
			this.numFound8.Enter += new System.EventHandler(this.EnterFound);
			this.numFound8.ValueChanged += new System.EventHandler(this.CalculateErrors);
			this.numFound8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// numFound7
			// 
			this.numFound7.Location = new System.Drawing.Point(380, 332);
			this.numFound7.Maximum = new System.Decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numFound7.Name = "numFound7";
			this.numFound7.Size = new System.Drawing.Size(95, 20);
			this.numFound7.TabIndex = 42;
			this.numFound7.Enter += new System.EventHandler(this.EnterFound);
			this.numFound7.ValueChanged += new System.EventHandler(this.CalculateErrors);
			this.numFound7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// numFound9
			// 
			this.numFound9.Location = new System.Drawing.Point(380, 380);
			this.numFound9.Maximum = new System.Decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numFound9.Name = "numFound9";
			this.numFound9.Size = new System.Drawing.Size(95, 20);
			this.numFound9.TabIndex = 44;
			this.numFound9.Enter += new System.EventHandler(this.EnterFound);
			this.numFound9.ValueChanged += new System.EventHandler(this.CalculateErrors);
			this.numFound9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// chkCMV
			// 
			this.chkCMV.AutoSize = true;
			this.chkCMV.Location = new System.Drawing.Point(103, 486);
			this.chkCMV.Name = "chkCMV";
			this.chkCMV.Size = new System.Drawing.Size(71, 18);
			this.chkCMV.TabIndex = 674;
			this.chkCMV.Text = "Use CMV";
			this.chkCMV.UseVisualStyleBackColor = true;
			this.chkCMV.CheckedChanged += new System.EventHandler(this.chkCMV_CheckedChanged);
			// 
			// txtCMV9
			// 
			this.txtCMV9.Location = new System.Drawing.Point(222, 380);
			this.txtCMV9.Name = "txtCMV9";
			this.txtCMV9.ReadOnly = true;
			this.txtCMV9.Size = new System.Drawing.Size(78, 20);
			this.txtCMV9.TabIndex = 683;
			this.txtCMV9.TabStop = false;
			this.txtCMV9.Visible = false;
			// 
			// txtCMV8
			// 
			this.txtCMV8.Location = new System.Drawing.Point(222, 356);
			this.txtCMV8.Name = "txtCMV8";
			this.txtCMV8.ReadOnly = true;
			this.txtCMV8.Size = new System.Drawing.Size(78, 20);
			this.txtCMV8.TabIndex = 682;
			this.txtCMV8.TabStop = false;
			this.txtCMV8.Visible = false;
			// 
			// txtCMV7
			// 
			this.txtCMV7.Location = new System.Drawing.Point(222, 332);
			this.txtCMV7.Name = "txtCMV7";
			this.txtCMV7.ReadOnly = true;
			this.txtCMV7.Size = new System.Drawing.Size(78, 20);
			this.txtCMV7.TabIndex = 681;
			this.txtCMV7.TabStop = false;
			this.txtCMV7.Visible = false;
			// 
			// txtCMV6
			// 
			this.txtCMV6.Location = new System.Drawing.Point(222, 308);
			this.txtCMV6.Name = "txtCMV6";
			this.txtCMV6.ReadOnly = true;
			this.txtCMV6.Size = new System.Drawing.Size(78, 20);
			this.txtCMV6.TabIndex = 680;
			this.txtCMV6.TabStop = false;
			this.txtCMV6.Visible = false;
			// 
			// txtCMV5
			// 
			this.txtCMV5.Location = new System.Drawing.Point(222, 284);
			this.txtCMV5.Name = "txtCMV5";
			this.txtCMV5.ReadOnly = true;
			this.txtCMV5.Size = new System.Drawing.Size(78, 20);
			this.txtCMV5.TabIndex = 679;
			this.txtCMV5.TabStop = false;
			this.txtCMV5.Visible = false;
			// 
			// txtCMV4
			// 
			this.txtCMV4.Location = new System.Drawing.Point(222, 260);
			this.txtCMV4.Name = "txtCMV4";
			this.txtCMV4.ReadOnly = true;
			this.txtCMV4.Size = new System.Drawing.Size(78, 20);
			this.txtCMV4.TabIndex = 678;
			this.txtCMV4.TabStop = false;
			this.txtCMV4.Visible = false;
			// 
			// txtCMV3
			// 
			this.txtCMV3.Location = new System.Drawing.Point(222, 236);
			this.txtCMV3.Name = "txtCMV3";
			this.txtCMV3.ReadOnly = true;
			this.txtCMV3.Size = new System.Drawing.Size(78, 20);
			this.txtCMV3.TabIndex = 677;
			this.txtCMV3.TabStop = false;
			this.txtCMV3.Visible = false;
			// 
			// txtCMV2
			// 
			this.txtCMV2.Location = new System.Drawing.Point(222, 212);
			this.txtCMV2.Name = "txtCMV2";
			this.txtCMV2.ReadOnly = true;
			this.txtCMV2.Size = new System.Drawing.Size(78, 20);
			this.txtCMV2.TabIndex = 676;
			this.txtCMV2.TabStop = false;
			this.txtCMV2.Visible = false;
			// 
			// txtCMV1
			// 
			this.txtCMV1.Location = new System.Drawing.Point(222, 188);
			this.txtCMV1.Name = "txtCMV1";
			this.txtCMV1.ReadOnly = true;
			this.txtCMV1.Size = new System.Drawing.Size(78, 20);
			this.txtCMV1.TabIndex = 675;
			this.txtCMV1.TabStop = false;
			this.txtCMV1.Visible = false;
			// 
			// lblCMV
			// 
			this.lblCMV.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCMV.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblCMV.Location = new System.Drawing.Point(212, 148);
			this.lblCMV.Name = "lblCMV";
			this.lblCMV.Size = new System.Drawing.Size(98, 40);
			this.lblCMV.TabIndex = 684;
			this.lblCMV.Text = "CMV";
			this.lblCMV.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.lblCMV.Visible = false;
			// 
			// cbPoints
			// 
			this.cbPoints.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbPoints.FormattingEnabled = true;
			this.cbPoints.Items.AddRange(new object[] {
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11"});
			this.cbPoints.Location = new System.Drawing.Point(448, 118);
			this.cbPoints.Name = "cbPoints";
			this.cbPoints.Size = new System.Drawing.Size(56, 22);
			this.cbPoints.TabIndex = 685;
			this.cbPoints.Visible = false;
			this.cbPoints.SelectedIndexChanged += new System.EventHandler(this.cbPoints_SelectedIndexChanged);
			// 
			// txtCMV11
			// 
			this.txtCMV11.Location = new System.Drawing.Point(222, 428);
			this.txtCMV11.Name = "txtCMV11";
			this.txtCMV11.ReadOnly = true;
			this.txtCMV11.Size = new System.Drawing.Size(78, 20);
			this.txtCMV11.TabIndex = 707;
			this.txtCMV11.TabStop = false;
			this.txtCMV11.Visible = false;
			// 
			// txtCMV10
			// 
			this.txtCMV10.Location = new System.Drawing.Point(222, 404);
			this.txtCMV10.Name = "txtCMV10";
			this.txtCMV10.ReadOnly = true;
			this.txtCMV10.Size = new System.Drawing.Size(78, 20);
			this.txtCMV10.TabIndex = 706;
			this.txtCMV10.TabStop = false;
			this.txtCMV10.Visible = false;
			// 
			// numFound11
			// 
			this.numFound11.Location = new System.Drawing.Point(380, 428);
			this.numFound11.Maximum = new System.Decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numFound11.Name = "numFound11";
			this.numFound11.Size = new System.Drawing.Size(95, 20);
			this.numFound11.TabIndex = 46;
			this.numFound11.Enter += new System.EventHandler(this.EnterFound);
			this.numFound11.ValueChanged += new System.EventHandler(this.CalculateErrors);
			this.numFound11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// numFound10
			// 
			this.numFound10.Location = new System.Drawing.Point(380, 404);
			this.numFound10.Maximum = new System.Decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numFound10.Name = "numFound10";
			this.numFound10.Size = new System.Drawing.Size(95, 20);
			this.numFound10.TabIndex = 45;
			this.numFound10.Enter += new System.EventHandler(this.EnterFound);
			this.numFound10.ValueChanged += new System.EventHandler(this.CalculateErrors);
			this.numFound10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// txtAllow11
			// 
			this.txtAllow11.Location = new System.Drawing.Point(610, 428);
			this.txtAllow11.Name = "txtAllow11";
			this.txtAllow11.Size = new System.Drawing.Size(72, 20);
			this.txtAllow11.TabIndex = 34;
			this.txtAllow11.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// txtAllow10
			// 
			this.txtAllow10.Location = new System.Drawing.Point(610, 404);
			this.txtAllow10.Name = "txtAllow10";
			this.txtAllow10.Size = new System.Drawing.Size(72, 20);
			this.txtAllow10.TabIndex = 33;
			this.txtAllow10.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// txtErrorUoM11
			// 
			this.txtErrorUoM11.Enabled = false;
			this.txtErrorUoM11.Location = new System.Drawing.Point(506, 428);
			this.txtErrorUoM11.Name = "txtErrorUoM11";
			this.txtErrorUoM11.Size = new System.Drawing.Size(72, 20);
			this.txtErrorUoM11.TabIndex = 420;
			// 
			// txtErrorUoM10
			// 
			this.txtErrorUoM10.Enabled = false;
			this.txtErrorUoM10.Location = new System.Drawing.Point(506, 404);
			this.txtErrorUoM10.Name = "txtErrorUoM10";
			this.txtErrorUoM10.Size = new System.Drawing.Size(72, 20);
			this.txtErrorUoM10.TabIndex = 419;
			// 
			// txtWtsApp11
			// 
			this.txtWtsApp11.Location = new System.Drawing.Point(123, 428);
			this.txtWtsApp11.Name = "txtWtsApp11";
			this.txtWtsApp11.Size = new System.Drawing.Size(78, 20);
			this.txtWtsApp11.TabIndex = 22;
			this.txtWtsApp11.Enter += new System.EventHandler(this.EnterLoaded);
			this.txtWtsApp11.Leave += new System.EventHandler(this.TestWeightLeave);
			this.txtWtsApp11.TextChanged += new System.EventHandler(this.Load_TextChanged);
			this.txtWtsApp11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// txtWtsApp10
			// 
			this.txtWtsApp10.Location = new System.Drawing.Point(123, 404);
			this.txtWtsApp10.Name = "txtWtsApp10";
			this.txtWtsApp10.Size = new System.Drawing.Size(78, 20);
			this.txtWtsApp10.TabIndex = 21;
			this.txtWtsApp10.Enter += new System.EventHandler(this.EnterLoaded);
			this.txtWtsApp10.Leave += new System.EventHandler(this.TestWeightLeave);
			this.txtWtsApp10.TextChanged += new System.EventHandler(this.Load_TextChanged);
			this.txtWtsApp10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// lblWithin11
			// 
			this.lblWithin11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWithin11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblWithin11.Location = new System.Drawing.Point(706, 428);
			this.lblWithin11.Name = "lblWithin11";
			this.lblWithin11.Size = new System.Drawing.Size(80, 24);
			this.lblWithin11.TabIndex = 701;
			this.lblWithin11.Text = "NO";
			this.lblWithin11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblWithin10
			// 
			this.lblWithin10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWithin10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblWithin10.Location = new System.Drawing.Point(706, 404);
			this.lblWithin10.Name = "lblWithin10";
			this.lblWithin10.Size = new System.Drawing.Size(80, 24);
			this.lblWithin10.TabIndex = 700;
			this.lblWithin10.Text = "NO";
			this.lblWithin10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblUoM29
			// 
			this.lblUoM29.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM29.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM29.Location = new System.Drawing.Point(580, 331);
			this.lblUoM29.Name = "lblUoM29";
			this.lblUoM29.Size = new System.Drawing.Size(28, 24);
			this.lblUoM29.TabIndex = 698;
			this.lblUoM29.Text = "kg";
			// 
			// lblUoM31
			// 
			this.lblUoM31.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM31.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM31.Location = new System.Drawing.Point(580, 380);
			this.lblUoM31.Name = "lblUoM31";
			this.lblUoM31.Size = new System.Drawing.Size(28, 24);
			this.lblUoM31.TabIndex = 697;
			this.lblUoM31.Text = "kg";
			// 
			// lblUoM44
			// 
			this.lblUoM44.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM44.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM44.Location = new System.Drawing.Point(682, 428);
			this.lblUoM44.Name = "lblUoM44";
			this.lblUoM44.Size = new System.Drawing.Size(32, 24);
			this.lblUoM44.TabIndex = 696;
			this.lblUoM44.Text = "kg";
			// 
			// lbl11
			// 
			this.lbl11.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl11.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl11.Location = new System.Drawing.Point(2, 425);
			this.lbl11.Name = "lbl11";
			this.lbl11.Size = new System.Drawing.Size(24, 24);
			this.lbl11.TabIndex = 695;
			this.lbl11.Text = "11";
			this.lbl11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUoM28
			// 
			this.lblUoM28.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM28.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM28.Location = new System.Drawing.Point(580, 307);
			this.lblUoM28.Name = "lblUoM28";
			this.lblUoM28.Size = new System.Drawing.Size(28, 24);
			this.lblUoM28.TabIndex = 693;
			this.lblUoM28.Text = "kg";
			// 
			// lblUoM30
			// 
			this.lblUoM30.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM30.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM30.Location = new System.Drawing.Point(580, 356);
			this.lblUoM30.Name = "lblUoM30";
			this.lblUoM30.Size = new System.Drawing.Size(28, 24);
			this.lblUoM30.TabIndex = 692;
			this.lblUoM30.Text = "kg";
			// 
			// lblUoM43
			// 
			this.lblUoM43.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM43.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM43.Location = new System.Drawing.Point(682, 404);
			this.lblUoM43.Name = "lblUoM43";
			this.lblUoM43.Size = new System.Drawing.Size(32, 24);
			this.lblUoM43.TabIndex = 691;
			this.lblUoM43.Text = "kg";
			// 
			// lbl10
			// 
			this.lbl10.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl10.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl10.Location = new System.Drawing.Point(2, 401);
			this.lbl10.Name = "lbl10";
			this.lbl10.Size = new System.Drawing.Size(24, 24);
			this.lbl10.TabIndex = 690;
			this.lbl10.Text = "10";
			this.lbl10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUoM33
			// 
			this.lblUoM33.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM33.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM33.Location = new System.Drawing.Point(580, 428);
			this.lblUoM33.Name = "lblUoM33";
			this.lblUoM33.Size = new System.Drawing.Size(28, 24);
			this.lblUoM33.TabIndex = 709;
			this.lblUoM33.Text = "kg";
			// 
			// lblUoM32
			// 
			this.lblUoM32.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM32.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM32.Location = new System.Drawing.Point(580, 404);
			this.lblUoM32.Name = "lblUoM32";
			this.lblUoM32.Size = new System.Drawing.Size(28, 24);
			this.lblUoM32.TabIndex = 708;
			this.lblUoM32.Text = "kg";
			// 
			// chkSubstitution
			// 
			this.chkSubstitution.AutoSize = true;
			this.chkSubstitution.Location = new System.Drawing.Point(190, 486);
			this.chkSubstitution.Name = "chkSubstitution";
			this.chkSubstitution.Size = new System.Drawing.Size(82, 18);
			this.chkSubstitution.TabIndex = 710;
			this.chkSubstitution.Text = "Substitution";
			this.chkSubstitution.UseVisualStyleBackColor = true;
			this.chkSubstitution.CheckedChanged += new System.EventHandler(this.chkSubstitution_CheckedChanged);
			// 
			// txtPreload11
			// 
			this.txtPreload11.Location = new System.Drawing.Point(21, 428);
			this.txtPreload11.Name = "txtPreload11";
			this.txtPreload11.Size = new System.Drawing.Size(78, 20);
			this.txtPreload11.TabIndex = 10;
			this.txtPreload11.Visible = false;
			this.txtPreload11.Enter += new System.EventHandler(this.EnterPreload);
			this.txtPreload11.Leave += new System.EventHandler(this.PreloadLeave);
			// 
			// txtPreload10
			// 
			this.txtPreload10.Location = new System.Drawing.Point(21, 404);
			this.txtPreload10.Name = "txtPreload10";
			this.txtPreload10.Size = new System.Drawing.Size(78, 20);
			this.txtPreload10.TabIndex = 9;
			this.txtPreload10.Visible = false;
			this.txtPreload10.Enter += new System.EventHandler(this.EnterPreload);
			this.txtPreload10.Leave += new System.EventHandler(this.PreloadLeave);
			// 
			// txtPreload9
			// 
			this.txtPreload9.Location = new System.Drawing.Point(21, 380);
			this.txtPreload9.Name = "txtPreload9";
			this.txtPreload9.Size = new System.Drawing.Size(78, 20);
			this.txtPreload9.TabIndex = 8;
			this.txtPreload9.Visible = false;
			this.txtPreload9.Enter += new System.EventHandler(this.EnterPreload);
			this.txtPreload9.Leave += new System.EventHandler(this.PreloadLeave);
			// 
			// txtPreload8
			// 
			this.txtPreload8.Location = new System.Drawing.Point(21, 356);
			this.txtPreload8.Name = "txtPreload8";
			this.txtPreload8.Size = new System.Drawing.Size(78, 20);
			this.txtPreload8.TabIndex = 7;
			this.txtPreload8.Visible = false;
			this.txtPreload8.Enter += new System.EventHandler(this.EnterPreload);
			this.txtPreload8.Leave += new System.EventHandler(this.PreloadLeave);
			// 
			// txtPreload7
			// 
			this.txtPreload7.Location = new System.Drawing.Point(21, 332);
			this.txtPreload7.Name = "txtPreload7";
			this.txtPreload7.Size = new System.Drawing.Size(78, 20);
			this.txtPreload7.TabIndex = 6;
			this.txtPreload7.Visible = false;
			this.txtPreload7.Enter += new System.EventHandler(this.EnterPreload);
			this.txtPreload7.Leave += new System.EventHandler(this.PreloadLeave);
			// 
			// txtPreload6
			// 
			this.txtPreload6.Location = new System.Drawing.Point(21, 308);
			this.txtPreload6.Name = "txtPreload6";
			this.txtPreload6.Size = new System.Drawing.Size(78, 20);
			this.txtPreload6.TabIndex = 5;
			this.txtPreload6.Visible = false;
			this.txtPreload6.Enter += new System.EventHandler(this.EnterPreload);
			this.txtPreload6.Leave += new System.EventHandler(this.PreloadLeave);
			// 
			// txtPreload5
			// 
			this.txtPreload5.Location = new System.Drawing.Point(21, 284);
			this.txtPreload5.Name = "txtPreload5";
			this.txtPreload5.Size = new System.Drawing.Size(78, 20);
			this.txtPreload5.TabIndex = 4;
			this.txtPreload5.Visible = false;
			this.txtPreload5.Enter += new System.EventHandler(this.EnterPreload);
			this.txtPreload5.Leave += new System.EventHandler(this.PreloadLeave);
			// 
			// txtPreload4
			// 
			this.txtPreload4.Location = new System.Drawing.Point(21, 260);
			this.txtPreload4.Name = "txtPreload4";
			this.txtPreload4.Size = new System.Drawing.Size(78, 20);
			this.txtPreload4.TabIndex = 3;
			this.txtPreload4.Visible = false;
			this.txtPreload4.Enter += new System.EventHandler(this.EnterPreload);
			this.txtPreload4.Leave += new System.EventHandler(this.PreloadLeave);
			// 
			// txtPreload3
			// 
			this.txtPreload3.Location = new System.Drawing.Point(21, 236);
			this.txtPreload3.Name = "txtPreload3";
			this.txtPreload3.Size = new System.Drawing.Size(78, 20);
			this.txtPreload3.TabIndex = 2;
			this.txtPreload3.Visible = false;
			this.txtPreload3.Enter += new System.EventHandler(this.EnterPreload);
			this.txtPreload3.Leave += new System.EventHandler(this.PreloadLeave);
			// 
			// txtPreload2
			// 
			this.txtPreload2.Location = new System.Drawing.Point(21, 212);
			this.txtPreload2.Name = "txtPreload2";
			this.txtPreload2.Size = new System.Drawing.Size(78, 20);
			this.txtPreload2.TabIndex = 1;
			this.txtPreload2.Visible = false;
			this.txtPreload2.Enter += new System.EventHandler(this.EnterPreload);
			this.txtPreload2.Leave += new System.EventHandler(this.PreloadLeave);
			// 
			// txtPreload1
			// 
			this.txtPreload1.Location = new System.Drawing.Point(21, 188);
			this.txtPreload1.Name = "txtPreload1";
			this.txtPreload1.Size = new System.Drawing.Size(78, 20);
			this.txtPreload1.TabIndex = 0;
			this.txtPreload1.Visible = false;
			this.txtPreload1.Enter += new System.EventHandler(this.EnterPreload);
			this.txtPreload1.Leave += new System.EventHandler(this.PreloadLeave);
			// 
			// lblPreloadWeight
			// 
			this.lblPreloadWeight.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblPreloadWeight.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblPreloadWeight.Location = new System.Drawing.Point(13, 148);
			this.lblPreloadWeight.Name = "lblPreloadWeight";
			this.lblPreloadWeight.Size = new System.Drawing.Size(96, 40);
			this.lblPreloadWeight.TabIndex = 722;
			this.lblPreloadWeight.Text = "Preload Weight";
			this.lblPreloadWeight.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.lblPreloadWeight.Visible = false;
			// 
			// lblUoM53
			// 
			this.lblUoM53.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM53.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM53.Location = new System.Drawing.Point(100, 379);
			this.lblUoM53.Name = "lblUoM53";
			this.lblUoM53.Size = new System.Drawing.Size(28, 24);
			this.lblUoM53.TabIndex = 733;
			this.lblUoM53.Text = "kg";
			this.lblUoM53.Visible = false;
			// 
			// lblUoM55
			// 
			this.lblUoM55.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM55.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM55.Location = new System.Drawing.Point(100, 427);
			this.lblUoM55.Name = "lblUoM55";
			this.lblUoM55.Size = new System.Drawing.Size(28, 24);
			this.lblUoM55.TabIndex = 732;
			this.lblUoM55.Text = "kg";
			this.lblUoM55.Visible = false;
			// 
			// lblUoM54
			// 
			this.lblUoM54.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM54.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM54.Location = new System.Drawing.Point(100, 403);
			this.lblUoM54.Name = "lblUoM54";
			this.lblUoM54.Size = new System.Drawing.Size(28, 24);
			this.lblUoM54.TabIndex = 731;
			this.lblUoM54.Text = "kg";
			this.lblUoM54.Visible = false;
			// 
			// lblUoM52
			// 
			this.lblUoM52.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM52.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM52.Location = new System.Drawing.Point(100, 355);
			this.lblUoM52.Name = "lblUoM52";
			this.lblUoM52.Size = new System.Drawing.Size(28, 24);
			this.lblUoM52.TabIndex = 730;
			this.lblUoM52.Text = "kg";
			this.lblUoM52.Visible = false;
			// 
			// lblUoM51
			// 
			this.lblUoM51.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM51.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM51.Location = new System.Drawing.Point(100, 331);
			this.lblUoM51.Name = "lblUoM51";
			this.lblUoM51.Size = new System.Drawing.Size(28, 24);
			this.lblUoM51.TabIndex = 729;
			this.lblUoM51.Text = "kg";
			this.lblUoM51.Visible = false;
			// 
			// lblUoM50
			// 
			this.lblUoM50.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM50.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM50.Location = new System.Drawing.Point(100, 307);
			this.lblUoM50.Name = "lblUoM50";
			this.lblUoM50.Size = new System.Drawing.Size(28, 24);
			this.lblUoM50.TabIndex = 728;
			this.lblUoM50.Text = "kg";
			this.lblUoM50.Visible = false;
			// 
			// lblUoM49
			// 
			this.lblUoM49.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM49.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM49.Location = new System.Drawing.Point(100, 283);
			this.lblUoM49.Name = "lblUoM49";
			this.lblUoM49.Size = new System.Drawing.Size(28, 24);
			this.lblUoM49.TabIndex = 727;
			this.lblUoM49.Text = "kg";
			this.lblUoM49.Visible = false;
			// 
			// lblUoM48
			// 
			this.lblUoM48.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM48.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM48.Location = new System.Drawing.Point(100, 259);
			this.lblUoM48.Name = "lblUoM48";
			this.lblUoM48.Size = new System.Drawing.Size(28, 24);
			this.lblUoM48.TabIndex = 726;
			this.lblUoM48.Text = "kg";
			this.lblUoM48.Visible = false;
			// 
			// lblUoM47
			// 
			this.lblUoM47.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM47.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM47.Location = new System.Drawing.Point(100, 235);
			this.lblUoM47.Name = "lblUoM47";
			this.lblUoM47.Size = new System.Drawing.Size(28, 24);
			this.lblUoM47.TabIndex = 725;
			this.lblUoM47.Text = "kg";
			this.lblUoM47.Visible = false;
			// 
			// lblUoM46
			// 
			this.lblUoM46.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM46.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM46.Location = new System.Drawing.Point(100, 211);
			this.lblUoM46.Name = "lblUoM46";
			this.lblUoM46.Size = new System.Drawing.Size(28, 24);
			this.lblUoM46.TabIndex = 724;
			this.lblUoM46.Text = "kg";
			this.lblUoM46.Visible = false;
			// 
			// lblUoM45
			// 
			this.lblUoM45.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM45.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM45.Location = new System.Drawing.Point(100, 187);
			this.lblUoM45.Name = "lblUoM45";
			this.lblUoM45.Size = new System.Drawing.Size(28, 24);
			this.lblUoM45.TabIndex = 723;
			this.lblUoM45.Text = "kg";
			this.lblUoM45.Visible = false;
			// 
			// txtTotalWeight1
			// 
			this.txtTotalWeight1.Location = new System.Drawing.Point(302, 188);
			this.txtTotalWeight1.Name = "txtTotalWeight1";
			this.txtTotalWeight1.ReadOnly = true;
			this.txtTotalWeight1.Size = new System.Drawing.Size(76, 20);
			this.txtTotalWeight1.TabIndex = 734;
			this.txtTotalWeight1.TabStop = false;
			this.txtTotalWeight1.Visible = false;
			this.txtTotalWeight1.TextChanged += new System.EventHandler(this.TotalWeightChanged);
			// 
			// txtTotalWeight2
			// 
			this.txtTotalWeight2.Location = new System.Drawing.Point(302, 212);
			this.txtTotalWeight2.Name = "txtTotalWeight2";
			this.txtTotalWeight2.ReadOnly = true;
			this.txtTotalWeight2.Size = new System.Drawing.Size(76, 20);
			this.txtTotalWeight2.TabIndex = 735;
			this.txtTotalWeight2.TabStop = false;
			this.txtTotalWeight2.Visible = false;
			this.txtTotalWeight2.TextChanged += new System.EventHandler(this.TotalWeightChanged);
			// 
			// txtTotalWeight3
			// 
			this.txtTotalWeight3.Location = new System.Drawing.Point(302, 236);
			this.txtTotalWeight3.Name = "txtTotalWeight3";
			this.txtTotalWeight3.ReadOnly = true;
			this.txtTotalWeight3.Size = new System.Drawing.Size(76, 20);
			this.txtTotalWeight3.TabIndex = 736;
			this.txtTotalWeight3.TabStop = false;
			this.txtTotalWeight3.Visible = false;
			this.txtTotalWeight3.TextChanged += new System.EventHandler(this.TotalWeightChanged);
			// 
			// txtTotalWeight6
			// 
			this.txtTotalWeight6.Location = new System.Drawing.Point(302, 308);
			this.txtTotalWeight6.Name = "txtTotalWeight6";
			this.txtTotalWeight6.ReadOnly = true;
			this.txtTotalWeight6.Size = new System.Drawing.Size(76, 20);
			this.txtTotalWeight6.TabIndex = 739;
			this.txtTotalWeight6.TabStop = false;
			this.txtTotalWeight6.Visible = false;
			this.txtTotalWeight6.TextChanged += new System.EventHandler(this.TotalWeightChanged);
			// 
			// txtTotalWeight5
			// 
			this.txtTotalWeight5.Location = new System.Drawing.Point(302, 284);
			this.txtTotalWeight5.Name = "txtTotalWeight5";
			this.txtTotalWeight5.ReadOnly = true;
			this.txtTotalWeight5.Size = new System.Drawing.Size(76, 20);
			this.txtTotalWeight5.TabIndex = 738;
			this.txtTotalWeight5.TabStop = false;
			this.txtTotalWeight5.Visible = false;
			this.txtTotalWeight5.TextChanged += new System.EventHandler(this.TotalWeightChanged);
			// 
			// txtTotalWeight4
			// 
			this.txtTotalWeight4.Location = new System.Drawing.Point(302, 260);
			this.txtTotalWeight4.Name = "txtTotalWeight4";
			this.txtTotalWeight4.ReadOnly = true;
			this.txtTotalWeight4.Size = new System.Drawing.Size(76, 20);
			this.txtTotalWeight4.TabIndex = 737;
			this.txtTotalWeight4.TabStop = false;
			this.txtTotalWeight4.Visible = false;
			this.txtTotalWeight4.TextChanged += new System.EventHandler(this.TotalWeightChanged);
			// 
			// txtTotalWeight9
			// 
			this.txtTotalWeight9.Location = new System.Drawing.Point(302, 380);
			this.txtTotalWeight9.Name = "txtTotalWeight9";
			this.txtTotalWeight9.ReadOnly = true;
			this.txtTotalWeight9.Size = new System.Drawing.Size(76, 20);
			this.txtTotalWeight9.TabIndex = 742;
			this.txtTotalWeight9.TabStop = false;
			this.txtTotalWeight9.Visible = false;
			this.txtTotalWeight9.TextChanged += new System.EventHandler(this.TotalWeightChanged);
			// 
			// txtTotalWeight8
			// 
			this.txtTotalWeight8.Location = new System.Drawing.Point(302, 356);
			this.txtTotalWeight8.Name = "txtTotalWeight8";
			this.txtTotalWeight8.ReadOnly = true;
			this.txtTotalWeight8.Size = new System.Drawing.Size(76, 20);
			this.txtTotalWeight8.TabIndex = 741;
			this.txtTotalWeight8.TabStop = false;
			this.txtTotalWeight8.Visible = false;
			this.txtTotalWeight8.TextChanged += new System.EventHandler(this.TotalWeightChanged);
			// 
			// txtTotalWeight7
			// 
			this.txtTotalWeight7.Location = new System.Drawing.Point(302, 332);
			this.txtTotalWeight7.Name = "txtTotalWeight7";
			this.txtTotalWeight7.ReadOnly = true;
			this.txtTotalWeight7.Size = new System.Drawing.Size(76, 20);
			this.txtTotalWeight7.TabIndex = 740;
			this.txtTotalWeight7.TabStop = false;
			this.txtTotalWeight7.Visible = false;
			this.txtTotalWeight7.TextChanged += new System.EventHandler(this.TotalWeightChanged);
			// 
			// txtTotalWeight11
			// 
			this.txtTotalWeight11.Location = new System.Drawing.Point(302, 428);
			this.txtTotalWeight11.Name = "txtTotalWeight11";
			this.txtTotalWeight11.ReadOnly = true;
			this.txtTotalWeight11.Size = new System.Drawing.Size(76, 20);
			this.txtTotalWeight11.TabIndex = 744;
			this.txtTotalWeight11.TabStop = false;
			this.txtTotalWeight11.Visible = false;
			this.txtTotalWeight11.TextChanged += new System.EventHandler(this.TotalWeightChanged);
			// 
			// txtTotalWeight10
			// 
			this.txtTotalWeight10.Location = new System.Drawing.Point(302, 404);
			this.txtTotalWeight10.Name = "txtTotalWeight10";
			this.txtTotalWeight10.ReadOnly = true;
			this.txtTotalWeight10.Size = new System.Drawing.Size(76, 20);
			this.txtTotalWeight10.TabIndex = 743;
			this.txtTotalWeight10.TabStop = false;
			this.txtTotalWeight10.Visible = false;
			this.txtTotalWeight10.TextChanged += new System.EventHandler(this.TotalWeightChanged);
			// 
			// lblTotalWeight
			// 
			this.lblTotalWeight.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTotalWeight.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblTotalWeight.Location = new System.Drawing.Point(302, 148);
			this.lblTotalWeight.Name = "lblTotalWeight";
			this.lblTotalWeight.Size = new System.Drawing.Size(76, 40);
			this.lblTotalWeight.TabIndex = 745;
			this.lblTotalWeight.Text = "Total Weight";
			this.lblTotalWeight.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.lblTotalWeight.Visible = false;
			// 
			// chkOneSubstitution
			// 
			this.chkOneSubstitution.AutoSize = true;
			this.chkOneSubstitution.Location = new System.Drawing.Point(278, 486);
			this.chkOneSubstitution.Name = "chkOneSubstitution";
			this.chkOneSubstitution.Size = new System.Drawing.Size(220, 18);
			this.chkOneSubstitution.TabIndex = 746;
			this.chkOneSubstitution.Text = "Use Substitution for Last Test Point Only";
			this.chkOneSubstitution.UseVisualStyleBackColor = true;
			this.chkOneSubstitution.Visible = false;
			this.chkOneSubstitution.CheckedChanged += new System.EventHandler(this.chkOneSubstitution_CheckedChanged);
			// 
			// lblTestLoadInfo
			// 
			this.lblTestLoadInfo.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTestLoadInfo.ForeColor = System.Drawing.Color.DarkRed;
			this.lblTestLoadInfo.Location = new System.Drawing.Point(506, 88);
			this.lblTestLoadInfo.Name = "lblTestLoadInfo";
			this.lblTestLoadInfo.Size = new System.Drawing.Size(286, 60);
			this.lblTestLoadInfo.TabIndex = 747;
			this.lblTestLoadInfo.Text = "PRESS F2 TO SELECT WEIGHTS FOR A TEST LOAD YOU ARE IN";
			this.lblTestLoadInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblTestLoadInfo.Visible = false;
			// 
			// lblInfoOverload
			// 
			this.lblInfoOverload.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblInfoOverload.ForeColor = System.Drawing.Color.DarkRed;
			this.lblInfoOverload.Location = new System.Drawing.Point(-1, 96);
			this.lblInfoOverload.Name = "lblInfoOverload";
			this.lblInfoOverload.Size = new System.Drawing.Size(300, 52);
			this.lblInfoOverload.TabIndex = 748;
			this.lblInfoOverload.Text = "PRESS F4 TO FLAG A READING AS OVERLOADED";
			this.lblInfoOverload.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.lblInfoOverload.Visible = false;
			// 
			// txtTotalWeight12
			// 
			this.txtTotalWeight12.Location = new System.Drawing.Point(302, 452);
			this.txtTotalWeight12.Name = "txtTotalWeight12";
			this.txtTotalWeight12.ReadOnly = true;
			this.txtTotalWeight12.Size = new System.Drawing.Size(76, 20);
			this.txtTotalWeight12.TabIndex = 762;
			this.txtTotalWeight12.TabStop = false;
			this.txtTotalWeight12.Visible = false;
			// 
			// txtPreload12
			// 
			this.txtPreload12.Location = new System.Drawing.Point(21, 452);
			this.txtPreload12.Name = "txtPreload12";
			this.txtPreload12.Size = new System.Drawing.Size(78, 20);
			this.txtPreload12.TabIndex = 11;
			this.txtPreload12.Visible = false;
			this.txtPreload12.Enter += new System.EventHandler(this.EnterPreload);
			this.txtPreload12.Leave += new System.EventHandler(this.PreloadLeave);
			// 
			// txtWtsApp12
			// 
			this.txtWtsApp12.Location = new System.Drawing.Point(123, 452);
			this.txtWtsApp12.Name = "txtWtsApp12";
			this.txtWtsApp12.Size = new System.Drawing.Size(78, 20);
			this.txtWtsApp12.TabIndex = 23;
			this.txtWtsApp12.Enter += new System.EventHandler(this.EnterLoaded);
			this.txtWtsApp12.Leave += new System.EventHandler(this.TestWeightLeave);
			this.txtWtsApp12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LaunchTestWeightSelection);
			// 
			// lblUoM60
			// 
			this.lblUoM60.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM60.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM60.Location = new System.Drawing.Point(100, 451);
			this.lblUoM60.Name = "lblUoM60";
			this.lblUoM60.Size = new System.Drawing.Size(28, 24);
			this.lblUoM60.TabIndex = 761;
			this.lblUoM60.Text = "kg";
			this.lblUoM60.Visible = false;
			// 
			// lblUoM63
			// 
			this.lblUoM63.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM63.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM63.Location = new System.Drawing.Point(580, 451);
			this.lblUoM63.Name = "lblUoM63";
			this.lblUoM63.Size = new System.Drawing.Size(28, 24);
			this.lblUoM63.TabIndex = 760;
			this.lblUoM63.Text = "kg";
			// 
			// txtCMV12
			// 
			this.txtCMV12.Location = new System.Drawing.Point(222, 452);
			this.txtCMV12.Name = "txtCMV12";
			this.txtCMV12.ReadOnly = true;
			this.txtCMV12.Size = new System.Drawing.Size(78, 20);
			this.txtCMV12.TabIndex = 759;
			this.txtCMV12.TabStop = false;
			this.txtCMV12.Visible = false;
			// 
			// numFound12
			// 
			this.numFound12.Location = new System.Drawing.Point(380, 452);
			this.numFound12.Maximum = new System.Decimal(new int[] {
            100000,
            0,
            0,
            0});
			this.numFound12.Name = "numFound12";
			this.numFound12.Size = new System.Drawing.Size(95, 20);
			this.numFound12.TabIndex = 47;
			this.numFound12.Enter += new System.EventHandler(this.EnterFound);
			this.numFound12.ValueChanged += new System.EventHandler(this.CalculateErrors);
			this.numFound12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ReadingKeyDown);
			// 
			// txtAllow12
			// 
			this.txtAllow12.Location = new System.Drawing.Point(610, 452);
			this.txtAllow12.Name = "txtAllow12";
			this.txtAllow12.Size = new System.Drawing.Size(72, 20);
			this.txtAllow12.TabIndex = 35;
			this.txtAllow12.Leave += new System.EventHandler(this.CheckAllowableError);
			// 
			// txtErrorUoM12
			// 
			this.txtErrorUoM12.Enabled = false;
			this.txtErrorUoM12.Location = new System.Drawing.Point(506, 452);
			this.txtErrorUoM12.Name = "txtErrorUoM12";
			this.txtErrorUoM12.Size = new System.Drawing.Size(72, 20);
			this.txtErrorUoM12.TabIndex = 754;
			// 
			// lblWithin12
			// 
			this.lblWithin12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblWithin12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblWithin12.Location = new System.Drawing.Point(706, 451);
			this.lblWithin12.Name = "lblWithin12";
			this.lblWithin12.Size = new System.Drawing.Size(80, 24);
			this.lblWithin12.TabIndex = 758;
			this.lblWithin12.Text = "NO";
			this.lblWithin12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// lblUoM64
			// 
			this.lblUoM64.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM64.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM64.Location = new System.Drawing.Point(682, 451);
			this.lblUoM64.Name = "lblUoM64";
			this.lblUoM64.Size = new System.Drawing.Size(32, 24);
			this.lblUoM64.TabIndex = 757;
			this.lblUoM64.Text = "kg";
			// 
			// lbl12
			// 
			this.lbl12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbl12.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lbl12.Location = new System.Drawing.Point(2, 450);
			this.lbl12.Name = "lbl12";
			this.lbl12.Size = new System.Drawing.Size(24, 24);
			this.lbl12.TabIndex = 756;
			this.lbl12.Text = "12";
			this.lbl12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblUoM62
			// 
			this.lblUoM62.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM62.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM62.Location = new System.Drawing.Point(479, 451);
			this.lblUoM62.Name = "lblUoM62";
			this.lblUoM62.Size = new System.Drawing.Size(28, 24);
			this.lblUoM62.TabIndex = 753;
			this.lblUoM62.Text = "kg";
			// 
			// lblUoM61
			// 
			this.lblUoM61.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoM61.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoM61.Location = new System.Drawing.Point(200, 451);
			this.lblUoM61.Name = "lblUoM61";
			this.lblUoM61.Size = new System.Drawing.Size(28, 24);
			this.lblUoM61.TabIndex = 752;
			this.lblUoM61.Text = "kg";
			// 
			// ModLinearity
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.lblSource);
			this.Controls.Add(this.txtTotalWeight12);
			this.Controls.Add(this.txtPreload12);
			this.Controls.Add(this.txtWtsApp12);
			this.Controls.Add(this.lblUoM63);
			this.Controls.Add(this.txtCMV12);
			this.Controls.Add(this.numFound12);
			this.Controls.Add(this.txtAllow12);
			this.Controls.Add(this.txtErrorUoM12);
			this.Controls.Add(this.lblWithin12);
			this.Controls.Add(this.lblUoM64);
			this.Controls.Add(this.lblUoM62);
			this.Controls.Add(this.lblInfoOverload);
			this.Controls.Add(this.chkOneSubstitution);
			this.Controls.Add(this.lblTotalWeight);
			this.Controls.Add(this.txtTotalWeight11);
			this.Controls.Add(this.txtTotalWeight10);
			this.Controls.Add(this.txtTotalWeight9);
			this.Controls.Add(this.txtTotalWeight8);
			this.Controls.Add(this.txtTotalWeight7);
			this.Controls.Add(this.txtTotalWeight6);
			this.Controls.Add(this.txtTotalWeight5);
			this.Controls.Add(this.txtTotalWeight4);
			this.Controls.Add(this.txtTotalWeight3);
			this.Controls.Add(this.txtTotalWeight2);
			this.Controls.Add(this.txtTotalWeight1);
			this.Controls.Add(this.txtPreload11);
			this.Controls.Add(this.txtPreload10);
			this.Controls.Add(this.txtPreload9);
			this.Controls.Add(this.txtPreload8);
			this.Controls.Add(this.txtPreload7);
			this.Controls.Add(this.txtPreload6);
			this.Controls.Add(this.txtPreload5);
			this.Controls.Add(this.txtPreload4);
			this.Controls.Add(this.txtPreload3);
			this.Controls.Add(this.txtPreload2);
			this.Controls.Add(this.txtPreload1);
			this.Controls.Add(this.txtWtsApp11);
			this.Controls.Add(this.txtWtsApp10);
			this.Controls.Add(this.txtWtsApp9);
			this.Controls.Add(this.txtWtsApp8);
			this.Controls.Add(this.txtWtsApp7);
			this.Controls.Add(this.txtWtsApp6);
			this.Controls.Add(this.txtWtsApp5);
			this.Controls.Add(this.txtWtsApp4);
			this.Controls.Add(this.txtWtsApp3);
			this.Controls.Add(this.txtWtsApp2);
			this.Controls.Add(this.txtWtsApp1);
			this.Controls.Add(this.lblUoM53);
			this.Controls.Add(this.lblUoM55);
			this.Controls.Add(this.lblUoM54);
			this.Controls.Add(this.lblUoM52);
			this.Controls.Add(this.lblUoM51);
			this.Controls.Add(this.lblUoM50);
			this.Controls.Add(this.lblUoM49);
			this.Controls.Add(this.lblUoM48);
			this.Controls.Add(this.lblUoM47);
			this.Controls.Add(this.lblUoM46);
			this.Controls.Add(this.lblUoM45);
			this.Controls.Add(this.lblPreloadWeight);
			this.Controls.Add(this.chkSubstitution);
			this.Controls.Add(this.lblUoM33);
			this.Controls.Add(this.lblUoM32);
			this.Controls.Add(this.txtCMV11);
			this.Controls.Add(this.txtCMV10);
			this.Controls.Add(this.numFound11);
			this.Controls.Add(this.numFound10);
			this.Controls.Add(this.txtAllow11);
			this.Controls.Add(this.txtAllow10);
			this.Controls.Add(this.txtErrorUoM11);
			this.Controls.Add(this.txtErrorUoM10);
			this.Controls.Add(this.lblWithin11);
			this.Controls.Add(this.lblWithin10);
			this.Controls.Add(this.lblUoM29);
			this.Controls.Add(this.lblUoM31);
			this.Controls.Add(this.lblUoM44);
			this.Controls.Add(this.lbl11);
			this.Controls.Add(this.lblUoM28);
			this.Controls.Add(this.lblUoM30);
			this.Controls.Add(this.lblUoM43);
			this.Controls.Add(this.lbl10);
			this.Controls.Add(this.cbPoints);
			this.Controls.Add(this.lblModelName);
			this.Controls.Add(this.lblCMV);
			this.Controls.Add(this.txtCMV9);
			this.Controls.Add(this.txtCMV8);
			this.Controls.Add(this.txtCMV7);
			this.Controls.Add(this.txtCMV6);
			this.Controls.Add(this.txtCMV5);
			this.Controls.Add(this.txtCMV4);
			this.Controls.Add(this.txtCMV3);
			this.Controls.Add(this.txtCMV2);
			this.Controls.Add(this.txtCMV1);
			this.Controls.Add(this.chkCMV);
			this.Controls.Add(this.numFound9);
			this.Controls.Add(this.numFound8);
			this.Controls.Add(this.numFound7);
			this.Controls.Add(this.numFound6);
			this.Controls.Add(this.numFound5);
			this.Controls.Add(this.numFound4);
			this.Controls.Add(this.numFound3);
			this.Controls.Add(this.numFound2);
			this.Controls.Add(this.numFound1);
			this.Controls.Add(this.lblSave);
			this.Controls.Add(this.lblAsFound);
			this.Controls.Add(this.lblBack);
			this.Controls.Add(this.lblPoints);
			this.Controls.Add(this.txtAllow9);
			this.Controls.Add(this.txtAllow8);
			this.Controls.Add(this.txtAllow7);
			this.Controls.Add(this.txtAllow6);
			this.Controls.Add(this.txtAllow5);
			this.Controls.Add(this.txtAllow4);
			this.Controls.Add(this.txtAllow3);
			this.Controls.Add(this.txtAllow2);
			this.Controls.Add(this.txtAllow1);
			this.Controls.Add(this.txtErrorUoM9);
			this.Controls.Add(this.txtErrorUoM8);
			this.Controls.Add(this.txtErrorUoM7);
			this.Controls.Add(this.txtErrorUoM6);
			this.Controls.Add(this.txtErrorUoM5);
			this.Controls.Add(this.txtErrorUoM4);
			this.Controls.Add(this.txtErrorUoM3);
			this.Controls.Add(this.txtErrorUoM2);
			this.Controls.Add(this.txtErrorUoM1);
			this.Controls.Add(this.lblNext);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.lblCancel);
			this.Controls.Add(this.lblWithin9);
			this.Controls.Add(this.lblWithin8);
			this.Controls.Add(this.lblWithin7);
			this.Controls.Add(this.lblWithin6);
			this.Controls.Add(this.lblWithin5);
			this.Controls.Add(this.lblWithin4);
			this.Controls.Add(this.lblWithin3);
			this.Controls.Add(this.lblWithin2);
			this.Controls.Add(this.lblWithin1);
			this.Controls.Add(this.lblUoM42);
			this.Controls.Add(this.lblUoM27);
			this.Controls.Add(this.lblUoM18);
			this.Controls.Add(this.lblUoM9);
			this.Controls.Add(this.lbl9);
			this.Controls.Add(this.lblWithin);
			this.Controls.Add(this.lblUoM41);
			this.Controls.Add(this.lblUoM40);
			this.Controls.Add(this.lblUoM39);
			this.Controls.Add(this.lblUoM38);
			this.Controls.Add(this.lblUoM37);
			this.Controls.Add(this.lblUoM36);
			this.Controls.Add(this.lblUoM35);
			this.Controls.Add(this.lblUoM34);
			this.Controls.Add(this.lblAllowable);
			this.Controls.Add(this.lblUoM26);
			this.Controls.Add(this.lblUoM25);
			this.Controls.Add(this.lblUoM24);
			this.Controls.Add(this.lblUoM23);
			this.Controls.Add(this.lblUoM22);
			this.Controls.Add(this.lblUoM21);
			this.Controls.Add(this.lblUoM20);
			this.Controls.Add(this.lblUoM19);
			this.Controls.Add(this.lblUoM17);
			this.Controls.Add(this.lblUoM16);
			this.Controls.Add(this.lblUoM15);
			this.Controls.Add(this.lblUoM14);
			this.Controls.Add(this.lblUoM13);
			this.Controls.Add(this.lblUoM12);
			this.Controls.Add(this.lblUoM11);
			this.Controls.Add(this.lblUoM10);
			this.Controls.Add(this.lblUoM8);
			this.Controls.Add(this.lblUoM7);
			this.Controls.Add(this.lblUoM6);
			this.Controls.Add(this.lblUoM5);
			this.Controls.Add(this.lblUoM4);
			this.Controls.Add(this.lblUoM3);
			this.Controls.Add(this.lblUoM2);
			this.Controls.Add(this.lblUoM1);
			this.Controls.Add(this.lblDeviation);
			this.Controls.Add(this.lblDisplayed);
			this.Controls.Add(this.lbl8);
			this.Controls.Add(this.lblTestWeight);
			this.Controls.Add(this.lbl7);
			this.Controls.Add(this.lbl6);
			this.Controls.Add(this.lbl5);
			this.Controls.Add(this.lbl4);
			this.Controls.Add(this.lbl3);
			this.Controls.Add(this.lbl2);
			this.Controls.Add(this.lbl1);
			this.Controls.Add(this.lblResolution);
			this.Controls.Add(this.lblCapacity);
			this.Controls.Add(this.lblSerial);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblCertificate);
			this.Controls.Add(this.lblTechnician);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.label55);
			this.Controls.Add(this.lblTestLoadInfo);
			this.Controls.Add(this.lblUoM60);
			this.Controls.Add(this.lblUoM61);
			this.Controls.Add(this.lbl12);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.Name = "ModLinearity";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ObdaNex";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.CertLinearityInd_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertLinearityInd_KeyDown);
			this.Load += new System.EventHandler(this.CertLinearityInd_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numFound12)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
	}
}
