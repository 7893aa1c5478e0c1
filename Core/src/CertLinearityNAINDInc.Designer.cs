using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Core
{
    public partial class CertLinearityNAINDInc : Form
    {
        /// <summary>
        /// Most row 10 to 12 controls start hidden; the points list offers 3 to 12.
        /// </summary>
        void InitializeComponent()
        {

            ComponentResourceManager resources = new ComponentResourceManager(typeof(CertLinearityNAINDInc));
            this.lblUoM8 = new Label();
            this.lblUoM7 = new Label();
            this.lblUoM6 = new Label();
            this.lblUoM5 = new Label();
            this.lblUoM4 = new Label();
            this.lblUoM3 = new Label();
            this.lblUoM2 = new Label();
            this.lblUoM1 = new Label();
            this.label18 = new Label();
            this.label16 = new Label();
            this.txtWtsApp8 = new TextBox();
            this.txtWtsApp7 = new TextBox();
            this.lbl8 = new Label();
            this.txtWtsApp6 = new TextBox();
            this.txtWtsApp5 = new TextBox();
            this.txtWtsApp4 = new TextBox();
            this.txtWtsApp3 = new TextBox();
            this.txtWtsApp2 = new TextBox();
            this.txtWtsApp1 = new TextBox();
            this.label15 = new Label();
            this.lbl7 = new Label();
            this.lbl6 = new Label();
            this.lbl5 = new Label();
            this.lbl4 = new Label();
            this.lbl3 = new Label();
            this.lbl2 = new Label();
            this.lbl1 = new Label();
            this.lblResolution = new Label();
            this.lblCapacity = new Label();
            this.lblModelName = new Label();
            this.lblSerial = new Label();
            this.label1 = new Label();
            this.lblCertificate = new Label();
            this.pictureBox2 = new PictureBox();
            this.lblTechnician = new Label();
            this.lblVersion = new Label();
            this.lblUoM17 = new Label();
            this.lblUoM16 = new Label();
            this.lblUoM15 = new Label();
            this.lblUoM14 = new Label();
            this.lblUoM13 = new Label();
            this.lblUoM12 = new Label();
            this.lblUoM11 = new Label();
            this.lblUoM10 = new Label();
            this.lblUoM26 = new Label();
            this.lblUoM25 = new Label();
            this.lblUoM24 = new Label();
            this.lblUoM23 = new Label();
            this.lblUoM22 = new Label();
            this.lblUoM21 = new Label();
            this.lblUoM20 = new Label();
            this.lblUoM19 = new Label();
            this.label42 = new Label();
            this.lbl42 = new Label();
            this.lbl41 = new Label();
            this.lbl44 = new Label();
            this.lbl43 = new Label();
            this.lbl46 = new Label();
            this.lbl45 = new Label();
            this.lbl48 = new Label();
            this.lbl47 = new Label();
            this.label43 = new Label();
            this.lbl58 = new Label();
            this.lbl57 = new Label();
            this.lbl56 = new Label();
            this.lbl55 = new Label();
            this.lbl54 = new Label();
            this.lbl53 = new Label();
            this.lbl52 = new Label();
            this.lbl51 = new Label();
            this.label52 = new Label();
            this.label53 = new Label();
            this.label54 = new Label();
            this.lblComments = new Label();
            this.txtComments = new TextBox();
            this.chkSubsMethod = new CheckBox();
            this.lbl59 = new Label();
            this.lbl49 = new Label();
            this.lblUoM27 = new Label();
            this.lblUoM18 = new Label();
            this.lblUoM9 = new Label();
            this.txtWtsApp9 = new TextBox();
            this.lbl9 = new Label();
            this.lblWithin9 = new Label();
            this.lblWithin8 = new Label();
            this.lblWithin7 = new Label();
            this.lblWithin6 = new Label();
            this.lblWithin5 = new Label();
            this.lblWithin4 = new Label();
            this.lblWithin3 = new Label();
            this.lblWithin2 = new Label();
            this.lblWithin1 = new Label();
            this.lblWithin10 = new Label();
            this.txtWtsApp10 = new TextBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.lblUoM32 = new Label();
            this.lblUoM30 = new Label();
            this.lblUoM28 = new Label();
            this.lbl10 = new Label();
            this.lblWithin11 = new Label();
            this.txtWtsApp11 = new TextBox();
            this.label24 = new Label();
            this.label25 = new Label();
            this.lblUoM33 = new Label();
            this.lblUoM31 = new Label();
            this.lblUoM29 = new Label();
            this.lbl11 = new Label();
            this.txtErrorUoM1 = new TextBox();
            this.txtErrorUoM2 = new TextBox();
            this.txtErrorUoM4 = new TextBox();
            this.txtErrorUoM3 = new TextBox();
            this.txtErrorUoM6 = new TextBox();
            this.txtErrorUoM5 = new TextBox();
            this.txtErrorUoM8 = new TextBox();
            this.txtErrorUoM7 = new TextBox();
            this.txtErrorUoM10 = new TextBox();
            this.txtErrorUoM9 = new TextBox();
            this.txtErrorUoM11 = new TextBox();
            this.txtDiv11 = new TextBox();
            this.txtDiv10 = new TextBox();
            this.txtDiv9 = new TextBox();
            this.txtDiv8 = new TextBox();
            this.txtDiv7 = new TextBox();
            this.txtDiv6 = new TextBox();
            this.txtDiv5 = new TextBox();
            this.txtDiv4 = new TextBox();
            this.txtDiv3 = new TextBox();
            this.txtDiv2 = new TextBox();
            this.txtDiv1 = new TextBox();
            this.txtAllow11 = new TextBox();
            this.txtAllow10 = new TextBox();
            this.txtAllow9 = new TextBox();
            this.txtAllow8 = new TextBox();
            this.txtAllow7 = new TextBox();
            this.txtAllow6 = new TextBox();
            this.txtAllow5 = new TextBox();
            this.txtAllow4 = new TextBox();
            this.txtAllow3 = new TextBox();
            this.txtAllow2 = new TextBox();
            this.txtAllow1 = new TextBox();
            this.chkDecreasing = new CheckBox();
            this.lblCancel = new Label();
            this.pictureBox3 = new PictureBox();
            this.lblNext = new Label();
            this.label55 = new Label();
            this.lblAsFound = new Label();
            this.lblSource = new Label();
            this.lblBack = new Label();
            this.lblSave = new Label();
            this.txtFound1 = new NumericUpDown();
            this.txtFound2 = new NumericUpDown();
            this.txtFound3 = new NumericUpDown();
            this.txtFound6 = new NumericUpDown();
            this.txtFound5 = new NumericUpDown();
            this.txtFound4 = new NumericUpDown();
            this.txtFound9 = new NumericUpDown();
            this.txtFound8 = new NumericUpDown();
            this.txtFound7 = new NumericUpDown();
            this.txtFound10 = new NumericUpDown();
            this.txtFound11 = new NumericUpDown();
            this.txtFound12= new NumericUpDown();
            this.txtAllow12 = new TextBox();
            this.txtDiv12 = new TextBox();
            this.txtErrorUoM12 = new TextBox();
            this.txtWtsApp12 = new TextBox();
            this.lblWithin12 = new Label();
            this.lblD12Allow = new Label();
            this.lblD12Div = new Label();
            this.lblUoM36 = new Label();
            this.lblUoM35 = new Label();
            this.lblUoM34 = new Label();
            this.lbl12 = new Label();
            this.ddlPoints = new ComboBox();
            this.lblInfoOverload = new Label();

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound12)).BeginInit();
            this.SuspendLayout();
            
            // 
            // lblUoM8
            // 
            this.lblUoM8.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM8.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM8.Location = new Point(192, 309);
            this.lblUoM8.Name = "lblUoM8";
            this.lblUoM8.Size = new System.Drawing.Size(32, 24);
            this.lblUoM8.TabIndex = 254;
            this.lblUoM8.Text = "kg";
            // 
            // lblUoM7
            // 
            this.lblUoM7.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM7.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM7.Location = new Point(192, 285);
            this.lblUoM7.Name = "lblUoM7";
            this.lblUoM7.Size = new System.Drawing.Size(32, 24);
            this.lblUoM7.TabIndex = 253;
            this.lblUoM7.Text = "kg";
            // 
            // lblUoM6
            // 
            this.lblUoM6.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM6.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM6.Location = new Point(192, 261);
            this.lblUoM6.Name = "lblUoM6";
            this.lblUoM6.Size = new System.Drawing.Size(32, 24);
            this.lblUoM6.TabIndex = 252;
            this.lblUoM6.Text = "kg";
            // 
            // lblUoM5
            // 
            this.lblUoM5.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM5.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM5.Location = new Point(192, 237);
            this.lblUoM5.Name = "lblUoM5";
            this.lblUoM5.Size = new System.Drawing.Size(32, 24);
            this.lblUoM5.TabIndex = 251;
            this.lblUoM5.Text = "kg";
            // 
            // lblUoM4
            // 
            this.lblUoM4.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM4.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM4.Location = new Point(192, 213);
            this.lblUoM4.Name = "lblUoM4";
            this.lblUoM4.Size = new System.Drawing.Size(32, 24);
            this.lblUoM4.TabIndex = 250;
            this.lblUoM4.Text = "kg";
            // 
            // lblUoM3
            // 
            this.lblUoM3.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM3.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM3.Location = new Point(192, 189);
            this.lblUoM3.Name = "lblUoM3";
            this.lblUoM3.Size = new System.Drawing.Size(32, 24);
            this.lblUoM3.TabIndex = 249;
            this.lblUoM3.Text = "kg";
            // 
            // lblUoM2
            // 
            this.lblUoM2.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM2.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM2.Location = new Point(192, 165);
            this.lblUoM2.Name = "lblUoM2";
            this.lblUoM2.Size = new System.Drawing.Size(32, 24);
            this.lblUoM2.TabIndex = 248;
            this.lblUoM2.Text = "kg";
            // 
            // lblUoM1
            // 
            this.lblUoM1.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM1.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM1.Location = new Point(192, 141);
            this.lblUoM1.Name = "lblUoM1";
            this.lblUoM1.Size = new System.Drawing.Size(32, 24);
            this.lblUoM1.TabIndex = 247;
            this.lblUoM1.Text = "kg";
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.label18.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.label18.Location = new Point(416, 101);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(144, 24);
            this.label18.TabIndex = 234;
            this.label18.Text = "Error";
            this.label18.TextAlign = ContentAlignment.BottomCenter;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.label16.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.label16.Location = new Point(227, 117);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(162, 24);
            this.label16.TabIndex = 225;
            this.label16.Text = "As Found Reading";
            // 
            // txtWtsApp8
            // 
            this.txtWtsApp8.Location = new Point(88, 309);
            this.txtWtsApp8.Name = "txtWtsApp8";
            this.txtWtsApp8.Size = new System.Drawing.Size(104, 21);
            this.txtWtsApp8.TabIndex = 8;
            this.txtWtsApp8.TextChanged += new System.EventHandler(this.txtWtsApp8_TextChanged);
            this.txtWtsApp8.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp8.Leave += new System.EventHandler(this.CalculateAllowableError);
            // 
            // txtWtsApp7
            // 
            this.txtWtsApp7.Location = new Point(88, 285);
            this.txtWtsApp7.Name = "txtWtsApp7";
            this.txtWtsApp7.Size = new System.Drawing.Size(104, 21);
            this.txtWtsApp7.TabIndex = 7;
            this.txtWtsApp7.TextChanged += new System.EventHandler(this.txtWtsApp7_TextChanged);
            this.txtWtsApp7.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp7.Leave += new System.EventHandler(this.CalculateAllowableError);
            // 
            // lbl8
            // 
            this.lbl8.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl8.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl8.Location = new Point(4, 309);
            this.lbl8.Name = "lbl8";
            this.lbl8.Size = new System.Drawing.Size(78, 24);
            this.lbl8.TabIndex = 222;
            this.lbl8.Text = "8";
            this.lbl8.TextAlign = ContentAlignment.TopRight;
            // 
            // txtWtsApp6
            // 
            this.txtWtsApp6.Location = new Point(88, 261);
            this.txtWtsApp6.Name = "txtWtsApp6";
            this.txtWtsApp6.Size = new System.Drawing.Size(104, 21);
            this.txtWtsApp6.TabIndex = 6;
            this.txtWtsApp6.TextChanged += new System.EventHandler(this.txtWtsApp6_TextChanged);
            this.txtWtsApp6.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp6.Leave += new System.EventHandler(this.CalculateAllowableError);
            // 
            // txtWtsApp5
            // 
            this.txtWtsApp5.Location = new Point(88, 237);
            this.txtWtsApp5.Name = "txtWtsApp5";
            this.txtWtsApp5.Size = new System.Drawing.Size(104, 21);
            this.txtWtsApp5.TabIndex = 5;
            this.txtWtsApp5.TextChanged += new System.EventHandler(this.txtWtsApp5_TextChanged);
            this.txtWtsApp5.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp5.Leave += new System.EventHandler(this.CalculateAllowableError);
            // 
            // txtWtsApp4
            // 
            this.txtWtsApp4.Location = new Point(88, 213);
            this.txtWtsApp4.Name = "txtWtsApp4";
            this.txtWtsApp4.Size = new System.Drawing.Size(104, 21);
            this.txtWtsApp4.TabIndex = 4;
            this.txtWtsApp4.TextChanged += new System.EventHandler(this.txtWtsApp4_TextChanged);
            this.txtWtsApp4.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp4.Leave += new System.EventHandler(this.CalculateAllowableError);
            // 
            // txtWtsApp3
            // 
            this.txtWtsApp3.Location = new Point(88, 189);
            this.txtWtsApp3.Name = "txtWtsApp3";
            this.txtWtsApp3.Size = new System.Drawing.Size(104, 21);
            this.txtWtsApp3.TabIndex = 3;
            this.txtWtsApp3.TextChanged += new System.EventHandler(this.txtWtsApp3_TextChanged);
            this.txtWtsApp3.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp3.Leave += new System.EventHandler(this.CalculateAllowableError);
            // 
            // txtWtsApp2
            // 
            this.txtWtsApp2.Location = new Point(88, 165);
            this.txtWtsApp2.Name = "txtWtsApp2";
            this.txtWtsApp2.Size = new System.Drawing.Size(104, 21);
            this.txtWtsApp2.TabIndex = 2;
            this.txtWtsApp2.TextChanged += new System.EventHandler(this.txtWtsApp2_TextChanged);
            this.txtWtsApp2.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp2.Leave += new System.EventHandler(this.CalculateAllowableError);
            // 
            // txtWtsApp1
            // 
            this.txtWtsApp1.Location = new Point(88, 141);
            this.txtWtsApp1.Name = "txtWtsApp1";
            this.txtWtsApp1.Size = new System.Drawing.Size(104, 21);
            this.txtWtsApp1.TabIndex = 1;
            this.txtWtsApp1.TextChanged += new System.EventHandler(this.txtWtsApp1_TextChanged);
            this.txtWtsApp1.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp1.Leave += new System.EventHandler(this.CalculateAllowableError);
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.label15.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.label15.Location = new Point(88, 117);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(120, 24);
            this.label15.TabIndex = 215;
            this.label15.Text = "Weights Applied";
            // 
            // lbl7
            // 
            this.lbl7.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl7.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl7.Location = new Point(4, 285);
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new System.Drawing.Size(78, 24);
            this.lbl7.TabIndex = 214;
            this.lbl7.Text = "7";
            this.lbl7.TextAlign = ContentAlignment.TopRight;
            // 
            // lbl6
            // 
            this.lbl6.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl6.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl6.Location = new Point(4, 261);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(78, 24);
            this.lbl6.TabIndex = 213;
            this.lbl6.Text = "6";
            this.lbl6.TextAlign = ContentAlignment.TopRight;
            // 
            // lbl5
            // 
            this.lbl5.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl5.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl5.Location = new Point(4, 237);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(78, 24);
            this.lbl5.TabIndex = 212;
            this.lbl5.Text = "5";
            this.lbl5.TextAlign = ContentAlignment.TopRight;
            // 
            // lbl4
            // 
            this.lbl4.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl4.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl4.Location = new Point(4, 213);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(78, 24);
            this.lbl4.TabIndex = 211;
            this.lbl4.Text = "4";
            this.lbl4.TextAlign = ContentAlignment.TopRight;
            // 
            // lbl3
            // 
            this.lbl3.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl3.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl3.Location = new Point(4, 189);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(78, 24);
            this.lbl3.TabIndex = 210;
            this.lbl3.Text = "3";
            this.lbl3.TextAlign = ContentAlignment.TopRight;
            // 
            // lbl2
            // 
            this.lbl2.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl2.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl2.Location = new Point(4, 165);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(78, 24);
            this.lbl2.TabIndex = 209;
            this.lbl2.Text = "2";
            this.lbl2.TextAlign = ContentAlignment.TopRight;
            // 
            // lbl1
            // 
            this.lbl1.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl1.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl1.Location = new Point(4, 141);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(78, 24);
            this.lbl1.TabIndex = 208;
            this.lbl1.Text = "Zero 1";
            this.lbl1.TextAlign = ContentAlignment.TopRight;
            // 
            // lblResolution
            // 
            this.lblResolution.BackColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblResolution.Font = new System.Drawing.Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblResolution.ForeColor = Color.FromArgb(((Byte)(212)), ((Byte)(208)), ((Byte)(200)));
            this.lblResolution.Location = new Point(280, 64);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(264, 24);
            this.lblResolution.TabIndex = 204;
            this.lblResolution.Text = "Resolution:";
            // 
            // lblCapacity
            // 
            this.lblCapacity.BackColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblCapacity.Font = new System.Drawing.Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblCapacity.ForeColor = Color.FromArgb(((Byte)(212)), ((Byte)(208)), ((Byte)(200)));
            this.lblCapacity.Location = new Point(16, 64);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(264, 24);
            this.lblCapacity.TabIndex = 203;
            this.lblCapacity.Text = "Capacity:";
            // 
            // lblModelName
            // 
            this.lblModelName.BackColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblModelName.Font = new System.Drawing.Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblModelName.ForeColor = Color.FromArgb(((Byte)(212)), ((Byte)(208)), ((Byte)(200)));
            this.lblModelName.Location = new Point(280, 40);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(248, 24);
            this.lblModelName.TabIndex = 202;
            this.lblModelName.Text = "Model:";
            // 
            // lblSerial
            // 
            this.lblSerial.BackColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblSerial.Font = new System.Drawing.Font("Arial", 11.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblSerial.ForeColor = Color.FromArgb(((Byte)(212)), ((Byte)(208)), ((Byte)(200)));
            this.lblSerial.Location = new Point(16, 40);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(264, 24);
            this.lblSerial.TabIndex = 201;
            this.lblSerial.Text = "Serial #:";
            // 
            // label1
            // 
            this.label1.BackColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.label1.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.label1.ForeColor = Color.Lime;
            this.label1.Location = new Point(520, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(264, 23);
            this.label1.TabIndex = 200;
            this.label1.Text = "Linearity";
            this.label1.TextAlign = ContentAlignment.TopRight;
            // 
            // lblCertificate
            // 
            this.lblCertificate.BackColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblCertificate.ForeColor = Color.FromArgb(((Byte)(212)), ((Byte)(208)), ((Byte)(200)));
            this.lblCertificate.Location = new Point(8, 8);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(520, 23);
            this.lblCertificate.TabIndex = 199;
            this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new Point(40, 520);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(740, 13);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 197;
            this.pictureBox2.TabStop = false;
            // 
            // lblTechnician
            // 
            this.lblTechnician.BackColor = Color.FromArgb(((Byte)(212)), ((Byte)(208)), ((Byte)(200)));
            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblTechnician.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblTechnician.Location = new Point(288, 544);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 196;
            this.lblTechnician.Text = "Pat Example";
            this.lblTechnician.TextAlign = ContentAlignment.TopRight;
            // 
            // lblVersion
            // 
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblVersion.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblVersion.Location = new Point(504, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(256, 23);
            this.lblVersion.TabIndex = 195;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = ContentAlignment.TopRight;
            // 
            // lblUoM17
            // 
            this.lblUoM17.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM17.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM17.Location = new Point(354, 309);
            this.lblUoM17.Name = "lblUoM17";
            this.lblUoM17.Size = new System.Drawing.Size(32, 24);
            this.lblUoM17.TabIndex = 280;
            this.lblUoM17.Text = "kg";
            // 
            // lblUoM16
            // 
            this.lblUoM16.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM16.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM16.Location = new Point(354, 285);
            this.lblUoM16.Name = "lblUoM16";
            this.lblUoM16.Size = new System.Drawing.Size(32, 24);
            this.lblUoM16.TabIndex = 279;
            this.lblUoM16.Text = "kg";
            // 
            // lblUoM15
            // 
            this.lblUoM15.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM15.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM15.Location = new Point(354, 261);
            this.lblUoM15.Name = "lblUoM15";
            this.lblUoM15.Size = new System.Drawing.Size(32, 24);
            this.lblUoM15.TabIndex = 278;
            this.lblUoM15.Text = "kg";
            // 
            // lblUoM14
            // 
            this.lblUoM14.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM14.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM14.Location = new Point(354, 237);
            this.lblUoM14.Name = "lblUoM14";
            this.lblUoM14.Size = new System.Drawing.Size(32, 24);
            this.lblUoM14.TabIndex = 277;
            this.lblUoM14.Text = "kg";
            // 
            // lblUoM13
            // 
            this.lblUoM13.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM13.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM13.Location = new Point(354, 213);
            this.lblUoM13.Name = "lblUoM13";
            this.lblUoM13.Size = new System.Drawing.Size(32, 24);
            this.lblUoM13.TabIndex = 276;
            this.lblUoM13.Text = "kg";
            // 
            // lblUoM12
            // 
            this.lblUoM12.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM12.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM12.Location = new Point(354, 189);
            this.lblUoM12.Name = "lblUoM12";
            this.lblUoM12.Size = new System.Drawing.Size(32, 24);
            this.lblUoM12.TabIndex = 275;
            this.lblUoM12.Text = "kg";
            // 
            // lblUoM11
            // 
            this.lblUoM11.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM11.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM11.Location = new Point(354, 165);
            this.lblUoM11.Name = "lblUoM11";
            this.lblUoM11.Size = new System.Drawing.Size(32, 24);
            this.lblUoM11.TabIndex = 274;
            this.lblUoM11.Text = "kg";
            // 
            // lblUoM10
            // 
            this.lblUoM10.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM10.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM10.Location = new Point(354, 141);
            this.lblUoM10.Name = "lblUoM10";
            this.lblUoM10.Size = new System.Drawing.Size(32, 24);
            this.lblUoM10.TabIndex = 273;
            this.lblUoM10.Text = "kg";
            // 
            // lblUoM26
            // 
            this.lblUoM26.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM26.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM26.Location = new Point(472, 309);
            this.lblUoM26.Name = "lblUoM26";
            this.lblUoM26.Size = new System.Drawing.Size(32, 24);
            this.lblUoM26.TabIndex = 288;
            this.lblUoM26.Text = "kg";
            // 
            // lblUoM25
            // 
            this.lblUoM25.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM25.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM25.Location = new Point(472, 285);
            this.lblUoM25.Name = "lblUoM25";
            this.lblUoM25.Size = new System.Drawing.Size(32, 24);
            this.lblUoM25.TabIndex = 287;
            this.lblUoM25.Text = "kg";
            // 
            // lblUoM24
            // 
            this.lblUoM24.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM24.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM24.Location = new Point(472, 261);
            this.lblUoM24.Name = "lblUoM24";
            this.lblUoM24.Size = new System.Drawing.Size(32, 24);
            this.lblUoM24.TabIndex = 286;
            this.lblUoM24.Text = "kg";
            // 
            // lblUoM23
            // 
            this.lblUoM23.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM23.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM23.Location = new Point(472, 237);
            this.lblUoM23.Name = "lblUoM23";
            this.lblUoM23.Size = new System.Drawing.Size(32, 24);
            this.lblUoM23.TabIndex = 285;
            this.lblUoM23.Text = "kg";
            // 
            // lblUoM22
            // 
            this.lblUoM22.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM22.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM22.Location = new Point(472, 213);
            this.lblUoM22.Name = "lblUoM22";
            this.lblUoM22.Size = new System.Drawing.Size(32, 24);
            this.lblUoM22.TabIndex = 284;
            this.lblUoM22.Text = "kg";
            // 
            // lblUoM21
            // 
            this.lblUoM21.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM21.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM21.Location = new Point(472, 189);
            this.lblUoM21.Name = "lblUoM21";
            this.lblUoM21.Size = new System.Drawing.Size(32, 24);
            this.lblUoM21.TabIndex = 283;
            this.lblUoM21.Text = "kg";
            // 
            // lblUoM20
            // 
            this.lblUoM20.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM20.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM20.Location = new Point(472, 165);
            this.lblUoM20.Name = "lblUoM20";
            this.lblUoM20.Size = new System.Drawing.Size(32, 24);
            this.lblUoM20.TabIndex = 282;
            this.lblUoM20.Text = "kg";
            // 
            // lblUoM19
            // 
            this.lblUoM19.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM19.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM19.Location = new Point(472, 141);
            this.lblUoM19.Name = "lblUoM19";
            this.lblUoM19.Size = new System.Drawing.Size(32, 24);
            this.lblUoM19.TabIndex = 281;
            this.lblUoM19.Text = "kg";
            // 
            // label42
            // 
            this.label42.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.label42.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.label42.Location = new Point(60, 94);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(144, 24);
            this.label42.TabIndex = 289;
            this.label42.Text = "Number of Points";
            this.label42.TextAlign = ContentAlignment.TopRight;
            // 
            // lbl42
            // 
            this.lbl42.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl42.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl42.Location = new Point(560, 165);
            this.lbl42.Name = "lbl42";
            this.lbl42.Size = new System.Drawing.Size(24, 24);
            this.lbl42.TabIndex = 300;
            this.lbl42.Text = "d";
            // 
            // lbl41
            // 
            this.lbl41.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl41.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl41.Location = new Point(560, 141);
            this.lbl41.Name = "lbl41";
            this.lbl41.Size = new System.Drawing.Size(24, 24);
            this.lbl41.TabIndex = 299;
            this.lbl41.Text = "d";
            // 
            // lbl44
            // 
            this.lbl44.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl44.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl44.Location = new Point(560, 213);
            this.lbl44.Name = "lbl44";
            this.lbl44.Size = new System.Drawing.Size(24, 24);
            this.lbl44.TabIndex = 302;
            this.lbl44.Text = "d";
            // 
            // lbl43
            // 
            this.lbl43.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl43.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl43.Location = new Point(560, 189);
            this.lbl43.Name = "lbl43";
            this.lbl43.Size = new System.Drawing.Size(24, 24);
            this.lbl43.TabIndex = 301;
            this.lbl43.Text = "d";
            // 
            // lbl46
            // 
            this.lbl46.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl46.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl46.Location = new Point(560, 261);
            this.lbl46.Name = "lbl46";
            this.lbl46.Size = new System.Drawing.Size(24, 24);
            this.lbl46.TabIndex = 304;
            this.lbl46.Text = "d";
            // 
            // lbl45
            // 
            this.lbl45.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl45.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl45.Location = new Point(560, 237);
            this.lbl45.Name = "lbl45";
            this.lbl45.Size = new System.Drawing.Size(24, 24);
            this.lbl45.TabIndex = 303;
            this.lbl45.Text = "d";
            // 
            // lbl48
            // 
            this.lbl48.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl48.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl48.Location = new Point(560, 309);
            this.lbl48.Name = "lbl48";
            this.lbl48.Size = new System.Drawing.Size(24, 24);
            this.lbl48.TabIndex = 306;
            this.lbl48.Text = "d";
            // 
            // lbl47
            // 
            this.lbl47.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl47.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl47.Location = new Point(560, 285);
            this.lbl47.Name = "lbl47";
            this.lbl47.Size = new System.Drawing.Size(24, 24);
            this.lbl47.TabIndex = 305;
            this.lbl47.Text = "d";
            // 
            // label43
            // 
            this.label43.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.label43.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.label43.Location = new Point(592, 101);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(72, 40);
            this.label43.TabIndex = 307;
            this.label43.Text = "Allowable Error";
            this.label43.TextAlign = ContentAlignment.BottomCenter;
            // 
            // lbl58
            // 
            this.lbl58.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl58.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl58.Location = new Point(656, 309);
            this.lbl58.Name = "lbl58";
            this.lbl58.Size = new System.Drawing.Size(24, 24);
            this.lbl58.TabIndex = 323;
            this.lbl58.Text = "d";
            // 
            // lbl57
            // 
            this.lbl57.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl57.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl57.Location = new Point(656, 285);
            this.lbl57.Name = "lbl57";
            this.lbl57.Size = new System.Drawing.Size(24, 24);
            this.lbl57.TabIndex = 322;
            this.lbl57.Text = "d";
            // 
            // lbl56
            // 
            this.lbl56.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl56.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl56.Location = new Point(656, 261);
            this.lbl56.Name = "lbl56";
            this.lbl56.Size = new System.Drawing.Size(24, 24);
            this.lbl56.TabIndex = 321;
            this.lbl56.Text = "d";
            // 
            // lbl55
            // 
            this.lbl55.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl55.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl55.Location = new Point(656, 237);
            this.lbl55.Name = "lbl55";
            this.lbl55.Size = new System.Drawing.Size(24, 24);
            this.lbl55.TabIndex = 320;
            this.lbl55.Text = "d";
            // 
            // lbl54
            // 
            this.lbl54.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl54.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl54.Location = new Point(656, 213);
            this.lbl54.Name = "lbl54";
            this.lbl54.Size = new System.Drawing.Size(24, 24);
            this.lbl54.TabIndex = 319;
            this.lbl54.Text = "d";
            // 
            // lbl53
            // 
            this.lbl53.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl53.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl53.Location = new Point(656, 189);
            this.lbl53.Name = "lbl53";
            this.lbl53.Size = new System.Drawing.Size(24, 24);
            this.lbl53.TabIndex = 318;
            this.lbl53.Text = "d";
            // 
            // lbl52
            // 
            this.lbl52.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl52.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl52.Location = new Point(656, 165);
            this.lbl52.Name = "lbl52";
            this.lbl52.Size = new System.Drawing.Size(24, 24);
            this.lbl52.TabIndex = 317;
            this.lbl52.Text = "d";
            // 
            // lbl51
            // 
            this.lbl51.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl51.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl51.Location = new Point(656, 141);
            this.lbl51.Name = "lbl51";
            this.lbl51.Size = new System.Drawing.Size(24, 24);
            this.lbl51.TabIndex = 316;
            this.lbl51.Text = "d";
            // 
            // label52
            // 
            this.label52.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.label52.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.label52.Location = new Point(667, 112);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(120, 24);
            this.label52.TabIndex = 324;
            this.label52.Text = "Within Tolerance";
            this.label52.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label53
            // 
            this.label53.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.label53.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.label53.Location = new Point(400, 125);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(64, 16);
            this.label53.TabIndex = 333;
            this.label53.Text = "Uom";
            this.label53.TextAlign = ContentAlignment.TopRight;
            // 
            // label54
            // 
            this.label54.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.label54.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.label54.Location = new Point(512, 125);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(64, 16);
            this.label54.TabIndex = 334;
            this.label54.Text = "Divisions";
            // 
            // lblComments
            // 
            this.lblComments.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblComments.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblComments.Location = new Point(63, 431);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(120, 16);
            this.lblComments.TabIndex = 337;
            this.lblComments.Text = "Comments:";
            this.lblComments.TextAlign = ContentAlignment.BottomLeft;
            this.lblComments.Visible = false;
            // 
            // txtComments
            // 
            this.txtComments.AcceptsReturn = true;
            this.txtComments.AcceptsTab = true;
            this.txtComments.Location = new Point(63, 447);
            this.txtComments.MaxLength = 200;
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.ScrollBars = ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(200, 64);
            this.txtComments.TabIndex = 336;
            this.txtComments.Visible = false;
            this.txtComments.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // chkSubsMethod
            // 
            this.chkSubsMethod.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.chkSubsMethod.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.chkSubsMethod.Location = new Point(507, 434);
            this.chkSubsMethod.Name = "chkSubsMethod";
            this.chkSubsMethod.Size = new System.Drawing.Size(280, 24);
            this.chkSubsMethod.TabIndex = 37;
            this.chkSubsMethod.Text = "Substitution Method Used";
            this.chkSubsMethod.CheckedChanged += new System.EventHandler(this.chkSubsMethod_CheckedChanged);
            this.chkSubsMethod.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // lbl59
            // 
            this.lbl59.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl59.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl59.Location = new Point(656, 333);
            this.lbl59.Name = "lbl59";
            this.lbl59.Size = new System.Drawing.Size(24, 24);
            this.lbl59.TabIndex = 348;
            this.lbl59.Text = "d";
            // 
            // lbl49
            // 
            this.lbl49.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl49.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl49.Location = new Point(560, 333);
            this.lbl49.Name = "lbl49";
            this.lbl49.Size = new System.Drawing.Size(24, 24);
            this.lbl49.TabIndex = 346;
            this.lbl49.Text = "d";
            // 
            // lblUoM27
            // 
            this.lblUoM27.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM27.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM27.Location = new Point(472, 333);
            this.lblUoM27.Name = "lblUoM27";
            this.lblUoM27.Size = new System.Drawing.Size(32, 24);
            this.lblUoM27.TabIndex = 344;
            this.lblUoM27.Text = "kg";
            // 
            // lblUoM18
            // 
            this.lblUoM18.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM18.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM18.Location = new Point(354, 333);
            this.lblUoM18.Name = "lblUoM18";
            this.lblUoM18.Size = new System.Drawing.Size(32, 24);
            this.lblUoM18.TabIndex = 343;
            this.lblUoM18.Text = "kg";
            // 
            // lblUoM9
            // 
            this.lblUoM9.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM9.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM9.Location = new Point(192, 333);
            this.lblUoM9.Name = "lblUoM9";
            this.lblUoM9.Size = new System.Drawing.Size(32, 24);
            this.lblUoM9.TabIndex = 342;
            this.lblUoM9.Text = "kg";
            // 
            // txtWtsApp9
            // 
            this.txtWtsApp9.Location = new Point(88, 333);
            this.txtWtsApp9.Name = "txtWtsApp9";
            this.txtWtsApp9.Size = new System.Drawing.Size(104, 21);
            this.txtWtsApp9.TabIndex = 9;
            this.txtWtsApp9.TextChanged += new System.EventHandler(this.txtWtsApp9_TextChanged);
            this.txtWtsApp9.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp9.Leave += new System.EventHandler(this.CalculateAllowableError);
            // 
            // lbl9
            // 
            this.lbl9.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl9.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl9.Location = new Point(4, 333);
            this.lbl9.Name = "lbl9";
            this.lbl9.Size = new System.Drawing.Size(78, 24);
            this.lbl9.TabIndex = 338;
            this.lbl9.Text = "9";
            this.lbl9.TextAlign = ContentAlignment.TopRight;
            // 
            // lblWithin9
            // 
            this.lblWithin9.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblWithin9.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblWithin9.Location = new Point(688, 333);
            this.lblWithin9.Name = "lblWithin9";
            this.lblWithin9.Size = new System.Drawing.Size(80, 24);
            this.lblWithin9.TabIndex = 385;
            this.lblWithin9.Text = "NO";
            this.lblWithin9.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblWithin8
            // 
            this.lblWithin8.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblWithin8.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblWithin8.Location = new Point(688, 309);
            this.lblWithin8.Name = "lblWithin8";
            this.lblWithin8.Size = new System.Drawing.Size(80, 24);
            this.lblWithin8.TabIndex = 384;
            this.lblWithin8.Text = "NO";
            this.lblWithin8.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblWithin7
            // 
            this.lblWithin7.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblWithin7.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblWithin7.Location = new Point(688, 285);
            this.lblWithin7.Name = "lblWithin7";
            this.lblWithin7.Size = new System.Drawing.Size(80, 24);
            this.lblWithin7.TabIndex = 383;
            this.lblWithin7.Text = "NO";
            this.lblWithin7.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblWithin6
            // 
            this.lblWithin6.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblWithin6.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblWithin6.Location = new Point(688, 261);
            this.lblWithin6.Name = "lblWithin6";
            this.lblWithin6.Size = new System.Drawing.Size(80, 24);
            this.lblWithin6.TabIndex = 382;
            this.lblWithin6.Text = "NO";
            this.lblWithin6.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblWithin5
            // 
            this.lblWithin5.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblWithin5.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblWithin5.Location = new Point(688, 237);
            this.lblWithin5.Name = "lblWithin5";
            this.lblWithin5.Size = new System.Drawing.Size(80, 24);
            this.lblWithin5.TabIndex = 381;
            this.lblWithin5.Text = "NO";
            this.lblWithin5.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblWithin4
            // 
            this.lblWithin4.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblWithin4.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblWithin4.Location = new Point(688, 213);
            this.lblWithin4.Name = "lblWithin4";
            this.lblWithin4.Size = new System.Drawing.Size(80, 24);
            this.lblWithin4.TabIndex = 380;
            this.lblWithin4.Text = "NO";
            this.lblWithin4.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblWithin3
            // 
            this.lblWithin3.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblWithin3.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblWithin3.Location = new Point(688, 189);
            this.lblWithin3.Name = "lblWithin3";
            this.lblWithin3.Size = new System.Drawing.Size(80, 24);
            this.lblWithin3.TabIndex = 379;
            this.lblWithin3.Text = "NO";
            this.lblWithin3.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblWithin2
            // 
            this.lblWithin2.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblWithin2.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblWithin2.Location = new Point(688, 165);
            this.lblWithin2.Name = "lblWithin2";
            this.lblWithin2.Size = new System.Drawing.Size(80, 24);
            this.lblWithin2.TabIndex = 378;
            this.lblWithin2.Text = "NO";
            this.lblWithin2.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblWithin1
            // 
            this.lblWithin1.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblWithin1.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblWithin1.Location = new Point(688, 141);
            this.lblWithin1.Name = "lblWithin1";
            this.lblWithin1.Size = new System.Drawing.Size(80, 24);
            this.lblWithin1.TabIndex = 377;
            this.lblWithin1.Text = "NO";
            this.lblWithin1.TextAlign = ContentAlignment.TopCenter;
            // 
            // lblWithin10
            // 
            this.lblWithin10.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblWithin10.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblWithin10.Location = new Point(688, 357);
            this.lblWithin10.Name = "lblWithin10";
            this.lblWithin10.Size = new System.Drawing.Size(80, 24);
            this.lblWithin10.TabIndex = 397;
            this.lblWithin10.Text = "NO";
            this.lblWithin10.TextAlign = ContentAlignment.TopCenter;
            this.lblWithin10.Visible = false;
            // 
            // txtWtsApp10
            // 
            this.txtWtsApp10.Location = new Point(88, 357);
            this.txtWtsApp10.Name = "txtWtsApp10";
            this.txtWtsApp10.Size = new System.Drawing.Size(104, 21);
            this.txtWtsApp10.TabIndex = 10;
            this.txtWtsApp10.Visible = false;
            this.txtWtsApp10.TextChanged += new System.EventHandler(this.txtWtsApp10_TextChanged);
            this.txtWtsApp10.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp10.Leave += new System.EventHandler(this.CalculateAllowableError);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.label11.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.label11.Location = new Point(656, 357);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 24);
            this.label11.TabIndex = 393;
            this.label11.Text = "d";
            this.label11.Visible = false;
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.label12.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.label12.Location = new Point(560, 357);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 24);
            this.label12.TabIndex = 392;
            this.label12.Text = "d";
            this.label12.Visible = false;
            // 
            // lblUoM32
            // 
            this.lblUoM32.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM32.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM32.Location = new Point(472, 357);
            this.lblUoM32.Name = "lblUoM32";
            this.lblUoM32.Size = new System.Drawing.Size(32, 24);
            this.lblUoM32.TabIndex = 391;
            this.lblUoM32.Text = "kg";
            this.lblUoM32.Visible = false;
            // 
            // lblUoM30
            // 
            this.lblUoM30.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM30.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM30.Location = new Point(354, 357);
            this.lblUoM30.Name = "lblUoM30";
            this.lblUoM30.Size = new System.Drawing.Size(32, 24);
            this.lblUoM30.TabIndex = 390;
            this.lblUoM30.Text = "kg";
            this.lblUoM30.Visible = false;
            // 
            // lblUoM28
            // 
            this.lblUoM28.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM28.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM28.Location = new Point(192, 357);
            this.lblUoM28.Name = "lblUoM28";
            this.lblUoM28.Size = new System.Drawing.Size(32, 24);
            this.lblUoM28.TabIndex = 389;
            this.lblUoM28.Text = "kg";
            this.lblUoM28.Visible = false;
            // 
            // lbl10
            // 
            this.lbl10.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl10.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl10.Location = new Point(4, 357);
            this.lbl10.Name = "lbl10";
            this.lbl10.Size = new System.Drawing.Size(78, 24);
            this.lbl10.TabIndex = 388;
            this.lbl10.Text = "10";
            this.lbl10.TextAlign = ContentAlignment.TopRight;
            this.lbl10.Visible = false;
            // 
            // lblWithin11
            // 
            this.lblWithin11.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblWithin11.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblWithin11.Location = new Point(688, 381);
            this.lblWithin11.Name = "lblWithin11";
            this.lblWithin11.Size = new System.Drawing.Size(80, 24);
            this.lblWithin11.TabIndex = 409;
            this.lblWithin11.Text = "NO";
            this.lblWithin11.TextAlign = ContentAlignment.TopCenter;
            this.lblWithin11.Visible = false;
            // 
            // txtWtsApp11
            // 
            this.txtWtsApp11.Location = new Point(88, 381);
            this.txtWtsApp11.Name = "txtWtsApp11";
            this.txtWtsApp11.Size = new System.Drawing.Size(104, 21);
            this.txtWtsApp11.TabIndex = 11;
            this.txtWtsApp11.Visible = false;
            this.txtWtsApp11.TextChanged += new System.EventHandler(this.txtWtsApp11_TextChanged);
            this.txtWtsApp11.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp11.Leave += new System.EventHandler(this.CalculateAllowableError);
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.label24.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.label24.Location = new Point(656, 381);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(24, 24);
            this.label24.TabIndex = 405;
            this.label24.Text = "d";
            this.label24.Visible = false;
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.label25.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.label25.Location = new Point(560, 381);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(24, 24);
            this.label25.TabIndex = 404;
            this.label25.Text = "d";
            this.label25.Visible = false;
            // 
            // lblUoM33
            // 
            this.lblUoM33.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM33.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM33.Location = new Point(472, 381);
            this.lblUoM33.Name = "lblUoM33";
            this.lblUoM33.Size = new System.Drawing.Size(32, 24);
            this.lblUoM33.TabIndex = 403;
            this.lblUoM33.Text = "kg";
            this.lblUoM33.Visible = false;
            // 
            // lblUoM31
            // 
            this.lblUoM31.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM31.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM31.Location = new Point(354, 381);
            this.lblUoM31.Name = "lblUoM31";
            this.lblUoM31.Size = new System.Drawing.Size(32, 24);
            this.lblUoM31.TabIndex = 402;
            this.lblUoM31.Text = "kg";
            this.lblUoM31.Visible = false;
            // 
            // lblUoM29
            // 
            this.lblUoM29.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM29.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM29.Location = new Point(192, 381);
            this.lblUoM29.Name = "lblUoM29";
            this.lblUoM29.Size = new System.Drawing.Size(32, 24);
            this.lblUoM29.TabIndex = 401;
            this.lblUoM29.Text = "kg";
            this.lblUoM29.Visible = false;
            // 
            // lbl11
            // 
            this.lbl11.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl11.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl11.Location = new Point(3, 381);
            this.lbl11.Name = "lbl11";
            this.lbl11.Size = new System.Drawing.Size(79, 24);
            this.lbl11.TabIndex = 400;
            this.lbl11.Text = "11";
            this.lbl11.TextAlign = ContentAlignment.TopRight;
            this.lbl11.Visible = false;
            // 
            // txtErrorUoM1
            // 
            this.txtErrorUoM1.Enabled = false;
            this.txtErrorUoM1.Location = new Point(392, 141);
            this.txtErrorUoM1.Name = "txtErrorUoM1";
            this.txtErrorUoM1.Size = new System.Drawing.Size(72, 21);
            this.txtErrorUoM1.TabIndex = 410;
            this.txtErrorUoM1.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtErrorUoM2
            // 
            this.txtErrorUoM2.Enabled = false;
            this.txtErrorUoM2.Location = new Point(392, 165);
            this.txtErrorUoM2.Name = "txtErrorUoM2";
            this.txtErrorUoM2.Size = new System.Drawing.Size(72, 21);
            this.txtErrorUoM2.TabIndex = 411;
            this.txtErrorUoM2.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtErrorUoM4
            // 
            this.txtErrorUoM4.Enabled = false;
            this.txtErrorUoM4.Location = new Point(392, 213);
            this.txtErrorUoM4.Name = "txtErrorUoM4";
            this.txtErrorUoM4.Size = new System.Drawing.Size(72, 21);
            this.txtErrorUoM4.TabIndex = 413;
            this.txtErrorUoM4.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtErrorUoM3
            // 
            this.txtErrorUoM3.Enabled = false;
            this.txtErrorUoM3.Location = new Point(392, 189);
            this.txtErrorUoM3.Name = "txtErrorUoM3";
            this.txtErrorUoM3.Size = new System.Drawing.Size(72, 21);
            this.txtErrorUoM3.TabIndex = 412;
            this.txtErrorUoM3.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtErrorUoM6
            // 
            this.txtErrorUoM6.Enabled = false;
            this.txtErrorUoM6.Location = new Point(392, 261);
            this.txtErrorUoM6.Name = "txtErrorUoM6";
            this.txtErrorUoM6.Size = new System.Drawing.Size(72, 21);
            this.txtErrorUoM6.TabIndex = 415;
            this.txtErrorUoM6.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtErrorUoM5
            // 
            this.txtErrorUoM5.Enabled = false;
            this.txtErrorUoM5.Location = new Point(392, 237);
            this.txtErrorUoM5.Name = "txtErrorUoM5";
            this.txtErrorUoM5.Size = new System.Drawing.Size(72, 21);
            this.txtErrorUoM5.TabIndex = 414;
            this.txtErrorUoM5.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtErrorUoM8
            // 
            this.txtErrorUoM8.Enabled = false;
            this.txtErrorUoM8.Location = new Point(392, 309);
            this.txtErrorUoM8.Name = "txtErrorUoM8";
            this.txtErrorUoM8.Size = new System.Drawing.Size(72, 21);
            this.txtErrorUoM8.TabIndex = 417;
            this.txtErrorUoM8.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtErrorUoM7
            // 
            this.txtErrorUoM7.Enabled = false;
            this.txtErrorUoM7.Location = new Point(392, 285);
            this.txtErrorUoM7.Name = "txtErrorUoM7";
            this.txtErrorUoM7.Size = new System.Drawing.Size(72, 21);
            this.txtErrorUoM7.TabIndex = 416;
            this.txtErrorUoM7.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtErrorUoM10
            // 
            this.txtErrorUoM10.Enabled = false;
            this.txtErrorUoM10.Location = new Point(392, 357);
            this.txtErrorUoM10.Name = "txtErrorUoM10";
            this.txtErrorUoM10.Size = new System.Drawing.Size(72, 21);
            this.txtErrorUoM10.TabIndex = 419;
            this.txtErrorUoM10.Visible = false;
            this.txtErrorUoM10.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtErrorUoM9
            // 
            this.txtErrorUoM9.Enabled = false;
            this.txtErrorUoM9.Location = new Point(392, 333);
            this.txtErrorUoM9.Name = "txtErrorUoM9";
            this.txtErrorUoM9.Size = new System.Drawing.Size(72, 21);
            this.txtErrorUoM9.TabIndex = 418;
            this.txtErrorUoM9.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtErrorUoM11
            // 
            this.txtErrorUoM11.Enabled = false;
            this.txtErrorUoM11.Location = new Point(392, 381);
            this.txtErrorUoM11.Name = "txtErrorUoM11";
            this.txtErrorUoM11.Size = new System.Drawing.Size(72, 21);
            this.txtErrorUoM11.TabIndex = 420;
            this.txtErrorUoM11.Visible = false;
            this.txtErrorUoM11.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtDiv11
            // 
            this.txtDiv11.Enabled = false;
            this.txtDiv11.Location = new Point(504, 381);
            this.txtDiv11.Name = "txtDiv11";
            this.txtDiv11.Size = new System.Drawing.Size(56, 21);
            this.txtDiv11.TabIndex = 431;
            this.txtDiv11.Visible = false;
            this.txtDiv11.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtDiv10
            // 
            this.txtDiv10.Enabled = false;
            this.txtDiv10.Location = new Point(504, 357);
            this.txtDiv10.Name = "txtDiv10";
            this.txtDiv10.Size = new System.Drawing.Size(56, 21);
            this.txtDiv10.TabIndex = 430;
            this.txtDiv10.Visible = false;
            this.txtDiv10.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtDiv9
            // 
            this.txtDiv9.Enabled = false;
            this.txtDiv9.Location = new Point(504, 333);
            this.txtDiv9.Name = "txtDiv9";
            this.txtDiv9.Size = new System.Drawing.Size(56, 21);
            this.txtDiv9.TabIndex = 429;
            this.txtDiv9.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtDiv8
            // 
            this.txtDiv8.Enabled = false;
            this.txtDiv8.Location = new Point(504, 309);
            this.txtDiv8.Name = "txtDiv8";
            this.txtDiv8.Size = new System.Drawing.Size(56, 21);
            this.txtDiv8.TabIndex = 428;
            this.txtDiv8.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtDiv7
            // 
            this.txtDiv7.Enabled = false;
            this.txtDiv7.Location = new Point(504, 285);
            this.txtDiv7.Name = "txtDiv7";
            this.txtDiv7.Size = new System.Drawing.Size(56, 21);
            this.txtDiv7.TabIndex = 427;
            this.txtDiv7.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtDiv6
            // 
            this.txtDiv6.Enabled = false;
            this.txtDiv6.Location = new Point(504, 261);
            this.txtDiv6.Name = "txtDiv6";
            this.txtDiv6.Size = new System.Drawing.Size(56, 21);
            this.txtDiv6.TabIndex = 426;
            this.txtDiv6.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtDiv5
            // 
            this.txtDiv5.Enabled = false;
            this.txtDiv5.Location = new Point(504, 237);
            this.txtDiv5.Name = "txtDiv5";
            this.txtDiv5.Size = new System.Drawing.Size(56, 21);
            this.txtDiv5.TabIndex = 425;
            this.txtDiv5.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtDiv4
            // 
            this.txtDiv4.Enabled = false;
            this.txtDiv4.Location = new Point(504, 213);
            this.txtDiv4.Name = "txtDiv4";
            this.txtDiv4.Size = new System.Drawing.Size(56, 21);
            this.txtDiv4.TabIndex = 424;
            this.txtDiv4.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtDiv3
            // 
            this.txtDiv3.Enabled = false;
            this.txtDiv3.Location = new Point(504, 189);
            this.txtDiv3.Name = "txtDiv3";
            this.txtDiv3.Size = new System.Drawing.Size(56, 21);
            this.txtDiv3.TabIndex = 423;
            this.txtDiv3.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtDiv2
            // 
            this.txtDiv2.Enabled = false;
            this.txtDiv2.Location = new Point(504, 165);
            this.txtDiv2.Name = "txtDiv2";
            this.txtDiv2.Size = new System.Drawing.Size(56, 21);
            this.txtDiv2.TabIndex = 422;
            this.txtDiv2.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtDiv1
            // 
            this.txtDiv1.Enabled = false;
            this.txtDiv1.Location = new Point(504, 141);
            this.txtDiv1.Name = "txtDiv1";
            this.txtDiv1.Size = new System.Drawing.Size(56, 21);
            this.txtDiv1.TabIndex = 421;
            this.txtDiv1.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtAllow11
            // 
            this.txtAllow11.Enabled = false;
            this.txtAllow11.Location = new Point(584, 381);
            this.txtAllow11.Name = "txtAllow11";
            this.txtAllow11.Size = new System.Drawing.Size(72, 21);
            this.txtAllow11.TabIndex = 35;
            this.txtAllow11.Visible = false;
            this.txtAllow11.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow11.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProcessAllowable);
            // 
            // txtAllow10
            // 
            this.txtAllow10.Enabled = false;
            this.txtAllow10.Location = new Point(584, 357);
            this.txtAllow10.Name = "txtAllow10";
            this.txtAllow10.Size = new System.Drawing.Size(72, 21);
            this.txtAllow10.TabIndex = 34;
            this.txtAllow10.Visible = false;
            this.txtAllow10.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow10.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProcessAllowable);
            // 
            // txtAllow9
            // 
            this.txtAllow9.Enabled = false;
            this.txtAllow9.Location = new Point(584, 333);
            this.txtAllow9.Name = "txtAllow9";
            this.txtAllow9.Size = new System.Drawing.Size(72, 21);
            this.txtAllow9.TabIndex = 33;
            this.txtAllow9.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow9.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProcessAllowable);
            // 
            // txtAllow8
            // 
            this.txtAllow8.Enabled = false;
            this.txtAllow8.Location = new Point(584, 309);
            this.txtAllow8.Name = "txtAllow8";
            this.txtAllow8.Size = new System.Drawing.Size(72, 21);
            this.txtAllow8.TabIndex = 32;
            this.txtAllow8.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow8.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProcessAllowable);
            // 
            // txtAllow7
            // 
            this.txtAllow7.Enabled = false;
            this.txtAllow7.Location = new Point(584, 285);
            this.txtAllow7.Name = "txtAllow7";
            this.txtAllow7.Size = new System.Drawing.Size(72, 21);
            this.txtAllow7.TabIndex = 31;
            this.txtAllow7.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow7.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProcessAllowable);
            // 
            // txtAllow6
            // 
            this.txtAllow6.Enabled = false;
            this.txtAllow6.Location = new Point(584, 261);
            this.txtAllow6.Name = "txtAllow6";
            this.txtAllow6.Size = new System.Drawing.Size(72, 21);
            this.txtAllow6.TabIndex = 30;
            this.txtAllow6.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow6.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProcessAllowable);
            // 
            // txtAllow5
            // 
            this.txtAllow5.Enabled = false;
            this.txtAllow5.Location = new Point(584, 237);
            this.txtAllow5.Name = "txtAllow5";
            this.txtAllow5.Size = new System.Drawing.Size(72, 21);
            this.txtAllow5.TabIndex = 29;
            this.txtAllow5.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow5.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProcessAllowable);
            // 
            // txtAllow4
            // 
            this.txtAllow4.Enabled = false;
            this.txtAllow4.Location = new Point(584, 213);
            this.txtAllow4.Name = "txtAllow4";
            this.txtAllow4.Size = new System.Drawing.Size(72, 21);
            this.txtAllow4.TabIndex = 28;
            this.txtAllow4.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow4.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProcessAllowable);
            // 
            // txtAllow3
            // 
            this.txtAllow3.Enabled = false;
            this.txtAllow3.Location = new Point(584, 189);
            this.txtAllow3.Name = "txtAllow3";
            this.txtAllow3.Size = new System.Drawing.Size(72, 21);
            this.txtAllow3.TabIndex = 27;
            this.txtAllow3.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow3.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProcessAllowable);
            // 
            // txtAllow2
            // 
            this.txtAllow2.Enabled = false;
            this.txtAllow2.Location = new Point(584, 165);
            this.txtAllow2.Name = "txtAllow2";
            this.txtAllow2.Size = new System.Drawing.Size(72, 21);
            this.txtAllow2.TabIndex = 26;
            this.txtAllow2.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow2.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProcessAllowable);
            // 
            // txtAllow1
            // 
            this.txtAllow1.Enabled = false;
            this.txtAllow1.Location = new Point(584, 141);
            this.txtAllow1.Name = "txtAllow1";
            this.txtAllow1.Size = new System.Drawing.Size(72, 21);
            this.txtAllow1.TabIndex = 25;
            this.txtAllow1.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow1.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProcessAllowable);
            // 
            // chkDecreasing
            // 
            this.chkDecreasing.Font = new System.Drawing.Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.chkDecreasing.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.chkDecreasing.Location = new Point(507, 460);
            this.chkDecreasing.Name = "chkDecreasing";
            this.chkDecreasing.Size = new System.Drawing.Size(280, 24);
            this.chkDecreasing.TabIndex = 38;
            this.chkDecreasing.Text = "No Decreasing Load Test Required";
            this.chkDecreasing.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // lblCancel
            // 
            this.lblCancel.Image = ((Image)(resources.GetObject("lblCancel.Image")));
            this.lblCancel.ImeMode = ImeMode.NoControl;
            this.lblCancel.Location = new Point(524, 488);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(134, 23);
            this.lblCancel.TabIndex = 444;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.ImeMode = ImeMode.NoControl;
            this.pictureBox3.Location = new Point(64, 538);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(199, 23);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 445;
            this.pictureBox3.TabStop = false;
            // 
            // lblNext
            // 
            this.lblNext.Image = ((Image)(resources.GetObject("lblNext.Image")));
            this.lblNext.ImeMode = ImeMode.NoControl;
            this.lblNext.Location = new Point(664, 488);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 446;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = ContentAlignment.MiddleCenter;
            this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
            // 
            // label55
            // 
            this.label55.BackColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.label55.Location = new Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.TabIndex = 560;
            // 
            // lblAsFound
            // 
            this.lblAsFound.BackColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblAsFound.ForeColor = Color.Lime;
            this.lblAsFound.Location = new Point(560, 63);
            this.lblAsFound.Name = "lblAsFound";
            this.lblAsFound.Size = new System.Drawing.Size(224, 23);
            this.lblAsFound.TabIndex = 614;
            this.lblAsFound.Text = "As Found";
            this.lblAsFound.TextAlign = ContentAlignment.TopRight;
            // 
            // lblSource
            // 
            this.lblSource.BackColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblSource.ForeColor = Color.Lime;
            this.lblSource.Location = new Point(524, 36);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(260, 23);
            this.lblSource.TabIndex = 613;
            this.lblSource.Text = "MT";
            this.lblSource.TextAlign = ContentAlignment.TopRight;
            // 
            // lblBack
            // 
            this.lblBack.Image = ((Image)(resources.GetObject("lblBack.Image")));
            this.lblBack.ImeMode = ImeMode.NoControl;
            this.lblBack.Location = new Point(400, 488);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(118, 23);
            this.lblBack.TabIndex = 653;
            this.lblBack.Text = "Back";
            this.lblBack.TextAlign = ContentAlignment.MiddleCenter;
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // lblSave
            // 
            this.lblSave.Image = ((Image)(resources.GetObject("lblSave.Image")));
            this.lblSave.ImeMode = ImeMode.NoControl;
            this.lblSave.Location = new Point(274, 488);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(128, 23);
            this.lblSave.TabIndex = 656;
            this.lblSave.Text = "&Save && Close";
            this.lblSave.TextAlign = ContentAlignment.MiddleCenter;
            this.lblSave.Visible = false;
            this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
            // 
            // txtFound1
            // 
            this.txtFound1.Location = new Point(230, 141);
            this.txtFound1.Name = "txtFound1";
            this.txtFound1.Size = new System.Drawing.Size(120, 21);
            this.txtFound1.TabIndex = 13;
            this.txtFound1.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound1.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound1.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound1.KeyDown += new KeyEventHandler(this.ReadingKeyDown);
            // 
            // txtFound2
            // 
            this.txtFound2.Location = new Point(230, 165);
            this.txtFound2.Name = "txtFound2";
            this.txtFound2.Size = new System.Drawing.Size(120, 21);
            this.txtFound2.TabIndex = 14;
            this.txtFound2.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound2.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound2.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound2.KeyDown += new KeyEventHandler(this.ReadingKeyDown);
            // 
            // txtFound3
            // 
            this.txtFound3.Location = new Point(230, 189);
            this.txtFound3.Name = "txtFound3";
            this.txtFound3.Size = new System.Drawing.Size(120, 21);
            this.txtFound3.TabIndex = 15;
            this.txtFound3.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound3.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound3.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound3.KeyDown += new KeyEventHandler(this.ReadingKeyDown);
            // 
            // txtFound6
            // 
            this.txtFound6.Location = new Point(230, 261);
            this.txtFound6.Name = "txtFound6";
            this.txtFound6.Size = new System.Drawing.Size(120, 21);
            this.txtFound6.TabIndex = 18;
            this.txtFound6.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound6.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound6.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound6.KeyDown += new KeyEventHandler(this.ReadingKeyDown);
            // 
            // txtFound5
            // 
            this.txtFound5.Location = new Point(230, 237);
            this.txtFound5.Name = "txtFound5";
            this.txtFound5.Size = new System.Drawing.Size(120, 21);
            this.txtFound5.TabIndex = 17;
            this.txtFound5.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound5.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound5.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound5.KeyDown += new KeyEventHandler(this.ReadingKeyDown);
            // 
            // txtFound4
            // 
            this.txtFound4.Location = new Point(230, 213);
            this.txtFound4.Name = "txtFound4";
            this.txtFound4.Size = new System.Drawing.Size(120, 21);
            this.txtFound4.TabIndex = 16;
            this.txtFound4.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound4.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound4.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound4.KeyDown += new KeyEventHandler(this.ReadingKeyDown);
            // 
            // txtFound9
            // 
            this.txtFound9.Location = new Point(230, 333);
            this.txtFound9.Name = "txtFound9";
            this.txtFound9.Size = new System.Drawing.Size(120, 21);
            this.txtFound9.TabIndex = 21;
            this.txtFound9.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound9.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound9.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound9.KeyDown += new KeyEventHandler(this.ReadingKeyDown);
            // 
            // txtFound8
            // 
            this.txtFound8.Location = new Point(230, 309);
            this.txtFound8.Name = "txtFound8";
            this.txtFound8.Size = new System.Drawing.Size(120, 21);
            this.txtFound8.TabIndex = 20;
            this.txtFound8.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound8.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound8.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound8.KeyDown += new KeyEventHandler(this.ReadingKeyDown);
            // 
            // txtFound7
            // 
            this.txtFound7.Location = new Point(230, 285);
            this.txtFound7.Name = "txtFound7";
            this.txtFound7.Size = new System.Drawing.Size(120, 21);
            this.txtFound7.TabIndex = 19;
            this.txtFound7.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound7.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound7.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound7.KeyDown += new KeyEventHandler(this.ReadingKeyDown);
            // 
            // txtFound10
            // 
            this.txtFound10.Location = new Point(230, 357);
            this.txtFound10.Name = "txtFound10";
            this.txtFound10.Size = new System.Drawing.Size(120, 21);
            this.txtFound10.TabIndex = 22;
            this.txtFound10.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound10.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound10.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound10.KeyDown += new KeyEventHandler(this.ReadingKeyDown);
            // 
            // txtFound11
            // 
            this.txtFound11.Location = new Point(230, 381);
            this.txtFound11.Name = "txtFound11";
            this.txtFound11.Size = new System.Drawing.Size(120, 21);
            this.txtFound11.TabIndex = 23;
            this.txtFound11.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound11.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound11.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound11.KeyDown += new KeyEventHandler(this.ReadingKeyDown);
            // 
            // txtFound12
            // 
            this.txtFound12.Location = new Point(230, 407);
            this.txtFound12.Name = "txtFound12";
            this.txtFound12.Size = new System.Drawing.Size(120, 21);
            this.txtFound12.TabIndex = 24;
            this.txtFound12.ValueChanged += new System.EventHandler(this.NumericValueChanged);
            this.txtFound12.Leave += new System.EventHandler(this.CalculateErrors);
            this.txtFound12.Enter += new System.EventHandler(this.txtFound_Enter);
            this.txtFound12.KeyDown += new KeyEventHandler(this.ReadingKeyDown);
            // 
            // txtAllow12
            // 
            this.txtAllow12.Enabled = false;
            this.txtAllow12.Location = new Point(584, 407);
            this.txtAllow12.Name = "txtAllow12";
            this.txtAllow12.Size = new System.Drawing.Size(72, 21);
            this.txtAllow12.TabIndex = 36;
            this.txtAllow12.Visible = false;
            this.txtAllow12.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtAllow12.Leave += new System.EventHandler(this.txtAllow_Leave);
            this.txtAllow12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.ProcessAllowable);
            // 
            // txtDiv12
            // 
            this.txtDiv12.Enabled = false;
            this.txtDiv12.Location = new Point(504, 407);
            this.txtDiv12.Name = "txtDiv12";
            this.txtDiv12.Size = new System.Drawing.Size(56, 21);
            this.txtDiv12.TabIndex = 677;
            this.txtDiv12.Visible = false;
            this.txtDiv12.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtErrorUoM12
            // 
            this.txtErrorUoM12.Enabled = false;
            this.txtErrorUoM12.Location = new Point(392, 407);
            this.txtErrorUoM12.Name = "txtErrorUoM12";
            this.txtErrorUoM12.Size = new System.Drawing.Size(72, 21);
            this.txtErrorUoM12.TabIndex = 676;
            this.txtErrorUoM12.Visible = false;
            this.txtErrorUoM12.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // txtWtsApp12
            // 
            this.txtWtsApp12.Location = new Point(88, 407);
            this.txtWtsApp12.Name = "txtWtsApp12";
            this.txtWtsApp12.Size = new System.Drawing.Size(104, 21);
            this.txtWtsApp12.TabIndex = 12;
            this.txtWtsApp12.Visible = false;
            this.txtWtsApp12.TextChanged += new System.EventHandler(this.txtWtsApp12_TextChanged);
            this.txtWtsApp12.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            this.txtWtsApp12.Leave += new System.EventHandler(this.CalculateAllowableError);
            // 
            // lblWithin12
            // 
            this.lblWithin12.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblWithin12.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblWithin12.Location = new Point(688, 407);
            this.lblWithin12.Name = "lblWithin12";
            this.lblWithin12.Size = new System.Drawing.Size(80, 24);
            this.lblWithin12.TabIndex = 675;
            this.lblWithin12.Text = "NO";
            this.lblWithin12.TextAlign = ContentAlignment.TopCenter;
            this.lblWithin12.Visible = false;
            // 
            // lblD12Allow
            // 
            this.lblD12Allow.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblD12Allow.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblD12Allow.Location = new Point(656, 407);
            this.lblD12Allow.Name = "lblD12Allow";
            this.lblD12Allow.Size = new System.Drawing.Size(24, 24);
            this.lblD12Allow.TabIndex = 674;
            this.lblD12Allow.Text = "d";
            this.lblD12Allow.Visible = false;
            // 
            // lblD12Div
            // 
            this.lblD12Div.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblD12Div.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblD12Div.Location = new Point(560, 407);
            this.lblD12Div.Name = "lblD12Div";
            this.lblD12Div.Size = new System.Drawing.Size(24, 24);
            this.lblD12Div.TabIndex = 673;
            this.lblD12Div.Text = "d";
            this.lblD12Div.Visible = false;
            // 
            // lblUoM36
            // 
            this.lblUoM36.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM36.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM36.Location = new Point(472, 407);
            this.lblUoM36.Name = "lblUoM36";
            this.lblUoM36.Size = new System.Drawing.Size(32, 24);
            this.lblUoM36.TabIndex = 672;
            this.lblUoM36.Text = "kg";
            this.lblUoM36.Visible = false;
            // 
            // lblUoM35
            // 
            this.lblUoM35.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM35.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM35.Location = new Point(354, 407);
            this.lblUoM35.Name = "lblUoM35";
            this.lblUoM35.Size = new System.Drawing.Size(32, 24);
            this.lblUoM35.TabIndex = 671;
            this.lblUoM35.Text = "kg";
            this.lblUoM35.Visible = false;
            // 
            // lblUoM34
            // 
            this.lblUoM34.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lblUoM34.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lblUoM34.Location = new Point(192, 407);
            this.lblUoM34.Name = "lblUoM34";
            this.lblUoM34.Size = new System.Drawing.Size(32, 24);
            this.lblUoM34.TabIndex = 670;
            this.lblUoM34.Text = "kg";
            this.lblUoM34.Visible = false;
            // 
            // lbl12
            // 
            this.lbl12.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.lbl12.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.lbl12.Location = new Point(3, 407);
            this.lbl12.Name = "lbl12";
            this.lbl12.Size = new System.Drawing.Size(79, 24);
            this.lbl12.TabIndex = 669;
            this.lbl12.Text = "12";
            this.lbl12.TextAlign = ContentAlignment.TopRight;
            this.lbl12.Visible = false;
            // 
            // ddlPoints
            // 
            this.ddlPoints.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ddlPoints.FormattingEnabled = true;
            this.ddlPoints.Items.AddRange(new object[] {
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.ddlPoints.Location = new Point(211, 94);
            this.ddlPoints.Name = "ddlPoints";
            this.ddlPoints.Size = new System.Drawing.Size(52, 23);
            this.ddlPoints.TabIndex = 0;
            this.ddlPoints.SelectedIndexChanged += new System.EventHandler(this.ddlPoints_SelectedIndexChanged);
            this.ddlPoints.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
            // 
            // lblInfoOverload
            // 
            this.lblInfoOverload.Font = new System.Drawing.Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Point, ((Byte)(0)));
            this.lblInfoOverload.ForeColor = Color.DarkRed;
            this.lblInfoOverload.Location = new Point(267, 431);
            this.lblInfoOverload.Name = "lblInfoOverload";
            this.lblInfoOverload.Size = new System.Drawing.Size(237, 52);
            this.lblInfoOverload.TabIndex = 749;
            this.lblInfoOverload.Text = "PRESS F4 TO FLAG A READING AS OVERLOADED";
            this.lblInfoOverload.TextAlign = ContentAlignment.TopCenter;
            // 
            // CertLinearityNAINDInc
            // 
            this.AutoScaleBaseSize = new Size(6, 14);
            this.BackColor = Color.FromArgb(((Byte)(212)), ((Byte)(208)), ((Byte)(200)));
            this.ClientSize = new Size(792, 566);
                      this.Controls.Add(this.lblInfoOverload);
            this.Controls.Add(this.ddlPoints);
            this.Controls.Add(this.txtFound12);
            this.Controls.Add(this.txtAllow12);
            this.Controls.Add(this.txtDiv12);
            this.Controls.Add(this.txtErrorUoM12);
            this.Controls.Add(this.txtWtsApp12);
            this.Controls.Add(this.lblWithin12);
            this.Controls.Add(this.lblD12Allow);
            this.Controls.Add(this.lblD12Div);
            this.Controls.Add(this.lblUoM36);
            this.Controls.Add(this.lblUoM35);
            this.Controls.Add(this.lblUoM34);
            this.Controls.Add(this.lbl12);
            this.Controls.Add(this.txtFound11);
            this.Controls.Add(this.txtFound10);
            this.Controls.Add(this.txtFound9);
            this.Controls.Add(this.txtFound8);
            this.Controls.Add(this.txtFound7);
            this.Controls.Add(this.txtFound6);
            this.Controls.Add(this.txtFound5);
            this.Controls.Add(this.txtFound4);
            this.Controls.Add(this.txtFound3);
            this.Controls.Add(this.txtFound2);
            this.Controls.Add(this.txtFound1);
            this.Controls.Add(this.lblSave);
            this.Controls.Add(this.lblBack);
            this.Controls.Add(this.lblAsFound);
            this.Controls.Add(this.lblSource);
            this.Controls.Add(this.lblNext);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.chkDecreasing);
            this.Controls.Add(this.txtAllow11);
            this.Controls.Add(this.txtAllow10);
            this.Controls.Add(this.txtAllow9);
            this.Controls.Add(this.txtAllow8);
            this.Controls.Add(this.txtAllow7);
            this.Controls.Add(this.txtAllow6);
            this.Controls.Add(this.txtAllow5);
            this.Controls.Add(this.txtAllow4);
            this.Controls.Add(this.txtAllow3);
            this.Controls.Add(this.txtAllow2);
            this.Controls.Add(this.txtAllow1);
            this.Controls.Add(this.txtDiv11);
            this.Controls.Add(this.txtDiv10);
            this.Controls.Add(this.txtDiv9);
            this.Controls.Add(this.txtDiv8);
            this.Controls.Add(this.txtDiv7);
            this.Controls.Add(this.txtDiv6);
            this.Controls.Add(this.txtDiv5);
            this.Controls.Add(this.txtDiv4);
            this.Controls.Add(this.txtDiv3);
            this.Controls.Add(this.txtDiv2);
            this.Controls.Add(this.txtDiv1);
            this.Controls.Add(this.txtErrorUoM11);
            this.Controls.Add(this.txtErrorUoM10);
            this.Controls.Add(this.txtErrorUoM9);
            this.Controls.Add(this.txtErrorUoM8);
            this.Controls.Add(this.txtErrorUoM7);
            this.Controls.Add(this.txtErrorUoM6);
            this.Controls.Add(this.txtErrorUoM5);
            this.Controls.Add(this.txtErrorUoM4);
            this.Controls.Add(this.txtErrorUoM3);
            this.Controls.Add(this.txtErrorUoM2);
            this.Controls.Add(this.txtErrorUoM1);
            this.Controls.Add(this.txtWtsApp11);
            this.Controls.Add(this.txtWtsApp10);
            this.Controls.Add(this.txtWtsApp9);
            this.Controls.Add(this.txtComments);
            this.Controls.Add(this.txtWtsApp8);
            this.Controls.Add(this.txtWtsApp7);
            this.Controls.Add(this.txtWtsApp6);
            this.Controls.Add(this.txtWtsApp5);
            this.Controls.Add(this.txtWtsApp4);
            this.Controls.Add(this.txtWtsApp3);
            this.Controls.Add(this.txtWtsApp2);
            this.Controls.Add(this.txtWtsApp1);
            this.Controls.Add(this.lblWithin11);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.lblUoM33);
            this.Controls.Add(this.lblUoM31);
            this.Controls.Add(this.lblUoM29);
            this.Controls.Add(this.lbl11);
            this.Controls.Add(this.lblWithin10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.lblUoM32);
            this.Controls.Add(this.lblUoM30);
            this.Controls.Add(this.lblUoM28);
            this.Controls.Add(this.lbl10);
            this.Controls.Add(this.lblWithin9);
            this.Controls.Add(this.lblWithin8);
            this.Controls.Add(this.lblWithin7);
            this.Controls.Add(this.lblWithin6);
            this.Controls.Add(this.lblWithin5);
            this.Controls.Add(this.lblWithin4);
            this.Controls.Add(this.lblWithin3);
            this.Controls.Add(this.lblWithin2);
            this.Controls.Add(this.lblWithin1);
            this.Controls.Add(this.lbl59);
            this.Controls.Add(this.lbl49);
            this.Controls.Add(this.lblUoM27);
            this.Controls.Add(this.lblUoM18);
            this.Controls.Add(this.lblUoM9);
            this.Controls.Add(this.lbl9);
            this.Controls.Add(this.lblComments);
            this.Controls.Add(this.chkSubsMethod);
            this.Controls.Add(this.label54);
            this.Controls.Add(this.label53);
            this.Controls.Add(this.label52);
            this.Controls.Add(this.lbl58);
            this.Controls.Add(this.lbl57);
            this.Controls.Add(this.lbl56);
            this.Controls.Add(this.lbl55);
            this.Controls.Add(this.lbl54);
            this.Controls.Add(this.lbl53);
            this.Controls.Add(this.lbl52);
            this.Controls.Add(this.lbl51);
            this.Controls.Add(this.label43);
            this.Controls.Add(this.lbl48);
            this.Controls.Add(this.lbl47);
            this.Controls.Add(this.lbl46);
            this.Controls.Add(this.lbl45);
            this.Controls.Add(this.lbl44);
            this.Controls.Add(this.lbl43);
            this.Controls.Add(this.lbl42);
            this.Controls.Add(this.lbl41);
            this.Controls.Add(this.label42);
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
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.lbl8);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.lbl7);
            this.Controls.Add(this.lbl6);
            this.Controls.Add(this.lbl5);
            this.Controls.Add(this.lbl4);
            this.Controls.Add(this.lbl3);
            this.Controls.Add(this.lbl2);
            this.Controls.Add(this.lbl1);
            this.Controls.Add(this.lblResolution);
            this.Controls.Add(this.lblCapacity);
            this.Controls.Add(this.lblModelName);
            this.Controls.Add(this.lblSerial);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblCertificate);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.lblTechnician);
            this.Controls.Add(this.lblVersion);
            this.Controls.Add(this.label55);
            this.Font = new System.Drawing.Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((Byte)(0)));
            this.ForeColor = Color.FromArgb(((Byte)(0)), ((Byte)(0)), ((Byte)(64)));
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "CertLinearityNAINDInc";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Load += new System.EventHandler(this.CertLinearityInd_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CertEccentricityInd_Closing);
            this.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);

            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFound12)).EndInit();

            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
