namespace Core
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Summary description for CertLinearityNAIND.
    /// </summary>
    public partial class CertLinearityNAIND : Form
    {
        /// <summary>
        /// Builds eleven point rows; rows 10 and 11 start hidden, points default to 3.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertLinearityNAIND));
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
            this.txtPoints = new TextBox();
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
            this.SuspendLayout();

            //
            // lblUoM8
            //
            this.lblUoM8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM8.Location = new System.Drawing.Point(176, 336);
            this.lblUoM8.Name = "lblUoM8";
            this.lblUoM8.Size = new System.Drawing.Size(32, 24);
            this.lblUoM8.TabIndex = 254;
            this.lblUoM8.Text = "kg";
            //
            // lblUoM7
            //
            this.lblUoM7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM7.Location = new System.Drawing.Point(176, 312);
            this.lblUoM7.Name = "lblUoM7";
            this.lblUoM7.Size = new System.Drawing.Size(32, 24);
            this.lblUoM7.TabIndex = 253;
            this.lblUoM7.Text = "kg";
            //
            // lblUoM6
            //
            this.lblUoM6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM6.Location = new System.Drawing.Point(176, 288);
            this.lblUoM6.Name = "lblUoM6";
            this.lblUoM6.Size = new System.Drawing.Size(32, 24);
            this.lblUoM6.TabIndex = 252;
            this.lblUoM6.Text = "kg";
            //
            // lblUoM5
            //
            this.lblUoM5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM5.Location = new System.Drawing.Point(176, 264);
            this.lblUoM5.Name = "lblUoM5";
            this.lblUoM5.Size = new System.Drawing.Size(32, 24);
            this.lblUoM5.TabIndex = 251;
            this.lblUoM5.Text = "kg";
            //
            // lblUoM4
            //
            this.lblUoM4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM4.Location = new System.Drawing.Point(176, 240);
            this.lblUoM4.Name = "lblUoM4";
            this.lblUoM4.Size = new System.Drawing.Size(32, 24);
            this.lblUoM4.TabIndex = 250;
            this.lblUoM4.Text = "kg";
            //
            // lblUoM3
            //
            this.lblUoM3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM3.Location = new System.Drawing.Point(176, 216);
            this.lblUoM3.Name = "lblUoM3";
            this.lblUoM3.Size = new System.Drawing.Size(32, 24);
            this.lblUoM3.TabIndex = 249;
            this.lblUoM3.Text = "kg";
            //
            // lblUoM2
            //
            this.lblUoM2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM2.Location = new System.Drawing.Point(176, 192);
            this.lblUoM2.Name = "lblUoM2";
            this.lblUoM2.Size = new System.Drawing.Size(32, 24);
            this.lblUoM2.TabIndex = 248;
            this.lblUoM2.Text = "kg";
            //
            // lblUoM1
            //
            this.lblUoM1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM1.Location = new System.Drawing.Point(176, 168);
            this.lblUoM1.Name = "lblUoM1";
            this.lblUoM1.Size = new System.Drawing.Size(32, 24);
            this.lblUoM1.TabIndex = 247;
            this.lblUoM1.Text = "kg";
            //
            // label18
            //
            this.label18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.label18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.label18.Location = new System.Drawing.Point(400, 128);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(144, 24);
            this.label18.TabIndex = 234;
            this.label18.Text = "Error";
            this.label18.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            //
            // label16
            //
            this.label16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.label16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.label16.Location = new System.Drawing.Point(216, 144);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(164, 24);
            this.label16.TabIndex = 225;
            this.label16.Text = "As Found Reading";
            //
            // txtWtsApp8
            //
            this.txtWtsApp8.Location = new System.Drawing.Point(72, 336);
            this.txtWtsApp8.Name = "txtWtsApp8";
            this.txtWtsApp8.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp8.TabIndex = 8;
            this.txtWtsApp8.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            this.txtWtsApp8.Leave += new EventHandler(CalculateAllowableError);
            //
            // txtWtsApp7
            //
            this.txtWtsApp7.Location = new System.Drawing.Point(72, 312);
            this.txtWtsApp7.Name = "txtWtsApp7";
            this.txtWtsApp7.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp7.TabIndex = 7;
            this.txtWtsApp7.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            this.txtWtsApp7.Leave += new EventHandler(CalculateAllowableError);
            //
            // lbl8
            //
            this.lbl8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl8.Location = new System.Drawing.Point(8, 336);
            this.lbl8.Name = "lbl8";
            this.lbl8.Size = new System.Drawing.Size(56, 24);
            this.lbl8.TabIndex = 222;
            this.lbl8.Text = "8";
            this.lbl8.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // txtWtsApp6
            //
            this.txtWtsApp6.Location = new System.Drawing.Point(72, 288);
            this.txtWtsApp6.Name = "txtWtsApp6";
            this.txtWtsApp6.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp6.TabIndex = 6;
            this.txtWtsApp6.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            this.txtWtsApp6.Leave += new EventHandler(CalculateAllowableError);
            //
            // txtWtsApp5
            //
            this.txtWtsApp5.Location = new System.Drawing.Point(72, 264);
            this.txtWtsApp5.Name = "txtWtsApp5";
            this.txtWtsApp5.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp5.TabIndex = 5;
            this.txtWtsApp5.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            this.txtWtsApp5.Leave += new EventHandler(CalculateAllowableError);
            //
            // txtWtsApp4
            //
            this.txtWtsApp4.Location = new System.Drawing.Point(72, 240);
            this.txtWtsApp4.Name = "txtWtsApp4";
            this.txtWtsApp4.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp4.TabIndex = 4;
            this.txtWtsApp4.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            this.txtWtsApp4.Leave += new EventHandler(CalculateAllowableError);
            //
            // txtWtsApp3
            //
            this.txtWtsApp3.Location = new System.Drawing.Point(72, 216);
            this.txtWtsApp3.Name = "txtWtsApp3";
            this.txtWtsApp3.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp3.TabIndex = 3;
            this.txtWtsApp3.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            this.txtWtsApp3.Leave += new EventHandler(CalculateAllowableError);
            //
            // txtWtsApp2
            //
            this.txtWtsApp2.Location = new System.Drawing.Point(72, 192);
            this.txtWtsApp2.Name = "txtWtsApp2";
            this.txtWtsApp2.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp2.TabIndex = 2;
            this.txtWtsApp2.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            this.txtWtsApp2.Leave += new EventHandler(CalculateAllowableError);
            //
            // txtWtsApp1
            //
            this.txtWtsApp1.Location = new System.Drawing.Point(72, 168);
            this.txtWtsApp1.Name = "txtWtsApp1";
            this.txtWtsApp1.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp1.TabIndex = 1;
            this.txtWtsApp1.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            this.txtWtsApp1.Leave += new EventHandler(CalculateAllowableError);
            //
            // label15
            //
            this.label15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.label15.Location = new System.Drawing.Point(72, 144);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(138, 24);
            this.label15.TabIndex = 215;
            this.label15.Text = "Weights Applied";
            //
            // lbl7
            //
            this.lbl7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl7.Location = new System.Drawing.Point(8, 312);
            this.lbl7.Name = "lbl7";
            this.lbl7.Size = new System.Drawing.Size(56, 24);
            this.lbl7.TabIndex = 214;
            this.lbl7.Text = "7";
            this.lbl7.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lbl6
            //
            this.lbl6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl6.Location = new System.Drawing.Point(8, 288);
            this.lbl6.Name = "lbl6";
            this.lbl6.Size = new System.Drawing.Size(56, 24);
            this.lbl6.TabIndex = 213;
            this.lbl6.Text = "6";
            this.lbl6.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lbl5
            //
            this.lbl5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl5.Location = new System.Drawing.Point(8, 264);
            this.lbl5.Name = "lbl5";
            this.lbl5.Size = new System.Drawing.Size(56, 24);
            this.lbl5.TabIndex = 212;
            this.lbl5.Text = "Max 5";
            this.lbl5.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lbl4
            //
            this.lbl4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl4.Location = new System.Drawing.Point(8, 240);
            this.lbl4.Name = "lbl4";
            this.lbl4.Size = new System.Drawing.Size(56, 24);
            this.lbl4.TabIndex = 211;
            this.lbl4.Text = "4";
            this.lbl4.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lbl3
            //
            this.lbl3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl3.Location = new System.Drawing.Point(8, 216);
            this.lbl3.Name = "lbl3";
            this.lbl3.Size = new System.Drawing.Size(56, 24);
            this.lbl3.TabIndex = 210;
            this.lbl3.Text = "3";
            this.lbl3.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lbl2
            //
            this.lbl2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl2.Location = new System.Drawing.Point(8, 192);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(56, 24);
            this.lbl2.TabIndex = 209;
            this.lbl2.Text = "2";
            this.lbl2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lbl1
            //
            this.lbl1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl1.Location = new System.Drawing.Point(8, 168);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(56, 24);
            this.lbl1.TabIndex = 208;
            this.lbl1.Text = "Zero 1";
            this.lbl1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblResolution
            //
            this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );

            this.lblResolution.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular);

            this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212))))
                                            , ((int)(((byte)(208))))
                                            , ((int)(((byte)(200))))
                                        );
            this.lblResolution.Location = new System.Drawing.Point(280, 64);
            this.lblResolution.Name = "lblResolution";
            this.lblResolution.Size = new System.Drawing.Size(264, 24);
            this.lblResolution.TabIndex = 204;
            this.lblResolution.Text = "Resolution:";
            //
            // lblCapacity
            //
            this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );

            this.lblCapacity.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular);

            this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212))))
                                            , ((int)(((byte)(208))))
                                            , ((int)(((byte)(200))))
                                        );
            this.lblCapacity.Location = new System.Drawing.Point(16, 64);
            this.lblCapacity.Name = "lblCapacity";
            this.lblCapacity.Size = new System.Drawing.Size(264, 24);
            this.lblCapacity.TabIndex = 203;
            this.lblCapacity.Text = "Capacity:";
            //
            // lblModelName
            //
            this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );

            this.lblModelName.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular);

            this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212))))
                                            , ((int)(((byte)(208))))
                                            , ((int)(((byte)(200))))
                                        );
            this.lblModelName.Location = new System.Drawing.Point(280, 40);
            this.lblModelName.Name = "lblModelName";
            this.lblModelName.Size = new System.Drawing.Size(248, 24);
            this.lblModelName.TabIndex = 202;
            this.lblModelName.Text = "Model:";
            //
            // lblSerial
            //
            this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );

            this.lblSerial.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular);

            this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212))))
                                            , ((int)(((byte)(208))))
                                            , ((int)(((byte)(200))))
                                        );
            this.lblSerial.Location = new System.Drawing.Point(16, 40);
            this.lblSerial.Name = "lblSerial";
            this.lblSerial.Size = new System.Drawing.Size(264, 24);
            this.lblSerial.TabIndex = 201;
            this.lblSerial.Text = "Serial #:";
            //
            // label1
            //
            this.label1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );

            this.label1.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular);

            this.label1.ForeColor = System.Drawing.Color.Lime;
            this.label1.Location = new System.Drawing.Point(520, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(264, 23);
            this.label1.TabIndex = 200;
            this.label1.Text = "Linearity";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblCertificate
            //
            this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );

            this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular);

            this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212))))
                                            , ((int)(((byte)(208))))
                                            , ((int)(((byte)(200))))
                                        );
            this.lblCertificate.Location = new System.Drawing.Point(8, 8);
            this.lblCertificate.Name = "lblCertificate";
            this.lblCertificate.Size = new System.Drawing.Size(520, 23);
            this.lblCertificate.TabIndex = 199;
            this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
            //
            // pictureBox2
            //
            this.pictureBox2.Image = (Image)(resources.GetObject("pictureBox2.Image"));
            this.pictureBox2.Location = new System.Drawing.Point(40, 520);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(740, 13);
            this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 197;
            this.pictureBox2.TabStop = false;
            //
            // lblTechnician
            //
            this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212))))
                                            , ((int)(((byte)(208))))
                                            , ((int)(((byte)(200))))
                                        );

            this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular);

            this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblTechnician.Location = new System.Drawing.Point(288, 544);
            this.lblTechnician.Name = "lblTechnician";
            this.lblTechnician.Size = new System.Drawing.Size(200, 23);
            this.lblTechnician.TabIndex = 196;
            this.lblTechnician.Text = "Alex Sample";
            this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblVersion
            //
            this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular);

            this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblVersion.Location = new System.Drawing.Point(504, 544);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(256, 23);
            this.lblVersion.TabIndex = 195;
            this.lblVersion.Text = "1.0.0a";
            this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblUoM17
            //
            this.lblUoM17.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM17.Location = new System.Drawing.Point(338, 336);
            this.lblUoM17.Name = "lblUoM17";
            this.lblUoM17.Size = new System.Drawing.Size(32, 24);
            this.lblUoM17.TabIndex = 280;
            this.lblUoM17.Text = "kg";
            //
            // lblUoM16
            //
            this.lblUoM16.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM16.Location = new System.Drawing.Point(338, 312);
            this.lblUoM16.Name = "lblUoM16";
            this.lblUoM16.Size = new System.Drawing.Size(32, 24);
            this.lblUoM16.TabIndex = 279;
            this.lblUoM16.Text = "kg";
            //
            // lblUoM15
            //
            this.lblUoM15.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM15.Location = new System.Drawing.Point(338, 288);
            this.lblUoM15.Name = "lblUoM15";
            this.lblUoM15.Size = new System.Drawing.Size(32, 24);
            this.lblUoM15.TabIndex = 278;
            this.lblUoM15.Text = "kg";
            //
            // lblUoM14
            //
            this.lblUoM14.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM14.Location = new System.Drawing.Point(338, 264);
            this.lblUoM14.Name = "lblUoM14";
            this.lblUoM14.Size = new System.Drawing.Size(32, 24);
            this.lblUoM14.TabIndex = 277;
            this.lblUoM14.Text = "kg";
            //
            // lblUoM13
            //
            this.lblUoM13.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM13.Location = new System.Drawing.Point(338, 240);
            this.lblUoM13.Name = "lblUoM13";
            this.lblUoM13.Size = new System.Drawing.Size(32, 24);
            this.lblUoM13.TabIndex = 276;
            this.lblUoM13.Text = "kg";
            //
            // lblUoM12
            //
            this.lblUoM12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM12.Location = new System.Drawing.Point(338, 216);
            this.lblUoM12.Name = "lblUoM12";
            this.lblUoM12.Size = new System.Drawing.Size(32, 24);
            this.lblUoM12.TabIndex = 275;
            this.lblUoM12.Text = "kg";
            //
            // lblUoM11
            //
            this.lblUoM11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM11.Location = new System.Drawing.Point(338, 192);
            this.lblUoM11.Name = "lblUoM11";
            this.lblUoM11.Size = new System.Drawing.Size(32, 24);
            this.lblUoM11.TabIndex = 274;
            this.lblUoM11.Text = "kg";
            //
            // lblUoM10
            //
            this.lblUoM10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM10.Location = new System.Drawing.Point(338, 168);
            this.lblUoM10.Name = "lblUoM10";
            this.lblUoM10.Size = new System.Drawing.Size(32, 24);
            this.lblUoM10.TabIndex = 273;
            this.lblUoM10.Text = "kg";
            //
            // lblUoM26
            //
            this.lblUoM26.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM26.Location = new System.Drawing.Point(456, 336);
            this.lblUoM26.Name = "lblUoM26";
            this.lblUoM26.Size = new System.Drawing.Size(32, 24);
            this.lblUoM26.TabIndex = 288;
            this.lblUoM26.Text = "kg";
            //
            // lblUoM25
            //
            this.lblUoM25.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM25.Location = new System.Drawing.Point(456, 312);
            this.lblUoM25.Name = "lblUoM25";
            this.lblUoM25.Size = new System.Drawing.Size(32, 24);
            this.lblUoM25.TabIndex = 287;
            this.lblUoM25.Text = "kg";
            //
            // lblUoM24
            //
            this.lblUoM24.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM24.Location = new System.Drawing.Point(456, 288);
            this.lblUoM24.Name = "lblUoM24";
            this.lblUoM24.Size = new System.Drawing.Size(32, 24);
            this.lblUoM24.TabIndex = 286;
            this.lblUoM24.Text = "kg";
            //
            // lblUoM23
            //
            this.lblUoM23.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM23.Location = new System.Drawing.Point(456, 264);
            this.lblUoM23.Name = "lblUoM23";
            this.lblUoM23.Size = new System.Drawing.Size(32, 24);
            this.lblUoM23.TabIndex = 285;
            this.lblUoM23.Text = "kg";
            //
            // lblUoM22
            //
            this.lblUoM22.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM22.Location = new System.Drawing.Point(456, 240);
            this.lblUoM22.Name = "lblUoM22";
            this.lblUoM22.Size = new System.Drawing.Size(32, 24);
            this.lblUoM22.TabIndex = 284;
            this.lblUoM22.Text = "kg";
            //
            // lblUoM21
            //
            this.lblUoM21.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM21.Location = new System.Drawing.Point(456, 216);
            this.lblUoM21.Name = "lblUoM21";
            this.lblUoM21.Size = new System.Drawing.Size(32, 24);
            this.lblUoM21.TabIndex = 283;
            this.lblUoM21.Text = "kg";
            //
            // lblUoM20
            //
            this.lblUoM20.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM20.Location = new System.Drawing.Point(456, 192);
            this.lblUoM20.Name = "lblUoM20";
            this.lblUoM20.Size = new System.Drawing.Size(32, 24);
            this.lblUoM20.TabIndex = 282;
            this.lblUoM20.Text = "kg";
            //
            // lblUoM19
            //
            this.lblUoM19.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM19.Location = new System.Drawing.Point(456, 168);
            this.lblUoM19.Name = "lblUoM19";
            this.lblUoM19.Size = new System.Drawing.Size(32, 24);
            this.lblUoM19.TabIndex = 281;
            this.lblUoM19.Text = "kg";
            //
            // txtPoints
            //
            this.txtPoints.Location = new System.Drawing.Point(192, 112);
            this.txtPoints.Name = "txtPoints";
            this.txtPoints.Size = new System.Drawing.Size(32, 20);
            this.txtPoints.TabIndex = 0;
            this.txtPoints.Text = "3";
            this.txtPoints.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            this.txtPoints.Leave += new EventHandler(this.txtPoints_Leave);
            this.txtPoints.Enter += new EventHandler(this.txtPoints_Enter);
            //
            // label42
            //
            this.label42.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.label42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.label42.Location = new System.Drawing.Point(40, 112);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(144, 24);
            this.label42.TabIndex = 289;
            this.label42.Text = "Number of Points";
            this.label42.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lbl42
            //
            this.lbl42.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl42.Location = new System.Drawing.Point(544, 192);
            this.lbl42.Name = "lbl42";
            this.lbl42.Size = new System.Drawing.Size(24, 24);
            this.lbl42.TabIndex = 300;
            this.lbl42.Text = "d";
            //
            // lbl41
            //
            this.lbl41.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl41.Location = new System.Drawing.Point(544, 168);
            this.lbl41.Name = "lbl41";
            this.lbl41.Size = new System.Drawing.Size(24, 24);
            this.lbl41.TabIndex = 299;
            this.lbl41.Text = "d";
            //
            // lbl44
            //
            this.lbl44.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl44.Location = new System.Drawing.Point(544, 240);
            this.lbl44.Name = "lbl44";
            this.lbl44.Size = new System.Drawing.Size(24, 24);
            this.lbl44.TabIndex = 302;
            this.lbl44.Text = "d";
            //
            // lbl43
            //
            this.lbl43.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl43.Location = new System.Drawing.Point(544, 216);
            this.lbl43.Name = "lbl43";
            this.lbl43.Size = new System.Drawing.Size(24, 24);
            this.lbl43.TabIndex = 301;
            this.lbl43.Text = "d";
            //
            // lbl46
            //
            this.lbl46.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl46.Location = new System.Drawing.Point(544, 288);
            this.lbl46.Name = "lbl46";
            this.lbl46.Size = new System.Drawing.Size(24, 24);
            this.lbl46.TabIndex = 304;
            this.lbl46.Text = "d";
            //
            // lbl45
            //
            this.lbl45.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl45.Location = new System.Drawing.Point(544, 264);
            this.lbl45.Name = "lbl45";
            this.lbl45.Size = new System.Drawing.Size(24, 24);
            this.lbl45.TabIndex = 303;
            this.lbl45.Text = "d";
            //
            // lbl48
            //
            this.lbl48.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl48.Location = new System.Drawing.Point(544, 336);
            this.lbl48.Name = "lbl48";
            this.lbl48.Size = new System.Drawing.Size(24, 24);
            this.lbl48.TabIndex = 306;
            this.lbl48.Text = "d";
            //
            // lbl47
            //
            this.lbl47.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl47.Location = new System.Drawing.Point(544, 312);
            this.lbl47.Name = "lbl47";
            this.lbl47.Size = new System.Drawing.Size(24, 24);
            this.lbl47.TabIndex = 305;
            this.lbl47.Text = "d";
            //
            // label43
            //
            this.label43.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.label43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.label43.Location = new System.Drawing.Point(576, 128);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(72, 40);
            this.label43.TabIndex = 307;
            this.label43.Text = "Allowable Error";
            this.label43.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            //
            // lbl58
            //
            this.lbl58.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl58.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl58.Location = new System.Drawing.Point(640, 336);
            this.lbl58.Name = "lbl58";
            this.lbl58.Size = new System.Drawing.Size(24, 24);
            this.lbl58.TabIndex = 323;
            this.lbl58.Text = "d";
            //
            // lbl57
            //
            this.lbl57.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl57.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl57.Location = new System.Drawing.Point(640, 312);
            this.lbl57.Name = "lbl57";
            this.lbl57.Size = new System.Drawing.Size(24, 24);
            this.lbl57.TabIndex = 322;
            this.lbl57.Text = "d";
            //
            // lbl56
            //
            this.lbl56.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl56.Location = new System.Drawing.Point(640, 288);
            this.lbl56.Name = "lbl56";
            this.lbl56.Size = new System.Drawing.Size(24, 24);
            this.lbl56.TabIndex = 321;
            this.lbl56.Text = "d";
            //
            // lbl55
            //
            this.lbl55.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl55.Location = new System.Drawing.Point(640, 264);
            this.lbl55.Name = "lbl55";
            this.lbl55.Size = new System.Drawing.Size(24, 24);
            this.lbl55.TabIndex = 320;
            this.lbl55.Text = "d";
            //
            // lbl54
            //
            this.lbl54.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl54.Location = new System.Drawing.Point(640, 240);
            this.lbl54.Name = "lbl54";
            this.lbl54.Size = new System.Drawing.Size(24, 24);
            this.lbl54.TabIndex = 319;
            this.lbl54.Text = "d";
            //
            // lbl53
            //
            this.lbl53.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl53.Location = new System.Drawing.Point(640, 216);
            this.lbl53.Name = "lbl53";
            this.lbl53.Size = new System.Drawing.Size(24, 24);
            this.lbl53.TabIndex = 318;
            this.lbl53.Text = "d";
            //
            // lbl52
            //
            this.lbl52.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl52.Location = new System.Drawing.Point(640, 192);
            this.lbl52.Name = "lbl52";
            this.lbl52.Size = new System.Drawing.Size(24, 24);
            this.lbl52.TabIndex = 317;
            this.lbl52.Text = "d";
            //
            // lbl51
            //
            this.lbl51.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl51.Location = new System.Drawing.Point(640, 168);
            this.lbl51.Name = "lbl51";
            this.lbl51.Size = new System.Drawing.Size(24, 24);
            this.lbl51.TabIndex = 316;
            this.lbl51.Text = "d";
            //
            // label52
            //
            this.label52.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.label52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.label52.Location = new System.Drawing.Point(672, 128);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(80, 40);
            this.label52.TabIndex = 324;
            this.label52.Text = "Within Tolerance";
            this.label52.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            //
            // label53
            //
            this.label53.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.label53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.label53.Location = new System.Drawing.Point(403, 152);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(45, 16);
            this.label53.TabIndex = 333;
            this.label53.Text = "Uom";
            this.label53.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // label54
            //
            this.label54.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.label54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.label54.Location = new System.Drawing.Point(496, 152);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(64, 16);
            this.label54.TabIndex = 334;
            this.label54.Text = "Divisions";
            //
            // lblComments
            //
            this.lblComments.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblComments.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblComments.Location = new System.Drawing.Point(72, 431);
            this.lblComments.Name = "lblComments";
            this.lblComments.Size = new System.Drawing.Size(120, 16);
            this.lblComments.TabIndex = 337;
            this.lblComments.Text = "Comments:";
            this.lblComments.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.lblComments.Visible = false;
            //
            // txtComments
            //
            this.txtComments.AcceptsReturn = true;
            this.txtComments.AcceptsTab = true;
            this.txtComments.Location = new System.Drawing.Point(72, 447);
            this.txtComments.MaxLength = 200;
            this.txtComments.Multiline = true;
            this.txtComments.Name = "txtComments";
            this.txtComments.ScrollBars = ScrollBars.Vertical;
            this.txtComments.Size = new System.Drawing.Size(200, 64);
            this.txtComments.TabIndex = 336;
            this.txtComments.Visible = false;
            this.txtComments.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // chkSubsMethod
            //
            this.chkSubsMethod.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.chkSubsMethod.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.chkSubsMethod.Location = new System.Drawing.Point(488, 434);
            this.chkSubsMethod.Name = "chkSubsMethod";
            this.chkSubsMethod.Size = new System.Drawing.Size(184, 24);
            this.chkSubsMethod.TabIndex = 335;
            this.chkSubsMethod.Text = "Substitution Method Used";
            this.chkSubsMethod.CheckedChanged += new EventHandler(this.chkSubsMethod_CheckedChanged);
            this.chkSubsMethod.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // lbl59
            //
            this.lbl59.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl59.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl59.Location = new System.Drawing.Point(640, 360);
            this.lbl59.Name = "lbl59";
            this.lbl59.Size = new System.Drawing.Size(24, 24);
            this.lbl59.TabIndex = 348;
            this.lbl59.Text = "d";
            //
            // lbl49
            //
            this.lbl49.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl49.Location = new System.Drawing.Point(544, 360);
            this.lbl49.Name = "lbl49";
            this.lbl49.Size = new System.Drawing.Size(24, 24);
            this.lbl49.TabIndex = 346;
            this.lbl49.Text = "d";
            //
            // lblUoM27
            //
            this.lblUoM27.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM27.Location = new System.Drawing.Point(456, 360);
            this.lblUoM27.Name = "lblUoM27";
            this.lblUoM27.Size = new System.Drawing.Size(32, 24);
            this.lblUoM27.TabIndex = 344;
            this.lblUoM27.Text = "kg";
            //
            // lblUoM18
            //
            this.lblUoM18.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM18.Location = new System.Drawing.Point(338, 360);
            this.lblUoM18.Name = "lblUoM18";
            this.lblUoM18.Size = new System.Drawing.Size(32, 24);
            this.lblUoM18.TabIndex = 343;
            this.lblUoM18.Text = "kg";
            //
            // lblUoM9
            //
            this.lblUoM9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM9.Location = new System.Drawing.Point(176, 360);
            this.lblUoM9.Name = "lblUoM9";
            this.lblUoM9.Size = new System.Drawing.Size(32, 24);
            this.lblUoM9.TabIndex = 342;
            this.lblUoM9.Text = "kg";
            //
            // txtWtsApp9
            //
            this.txtWtsApp9.Location = new System.Drawing.Point(72, 360);
            this.txtWtsApp9.Name = "txtWtsApp9";
            this.txtWtsApp9.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp9.TabIndex = 9;
            this.txtWtsApp9.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            this.txtWtsApp9.Leave += new EventHandler(CalculateAllowableError);
            //
            // lbl9
            //
            this.lbl9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl9.Location = new System.Drawing.Point(8, 360);
            this.lbl9.Name = "lbl9";
            this.lbl9.Size = new System.Drawing.Size(56, 24);
            this.lbl9.TabIndex = 338;
            this.lbl9.Text = "Zero 9";
            this.lbl9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblWithin9
            //
            this.lblWithin9.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblWithin9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblWithin9.Location = new System.Drawing.Point(672, 360);
            this.lblWithin9.Name = "lblWithin9";
            this.lblWithin9.Size = new System.Drawing.Size(80, 24);
            this.lblWithin9.TabIndex = 385;
            this.lblWithin9.Text = "NO";
            this.lblWithin9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lblWithin8
            //
            this.lblWithin8.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblWithin8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblWithin8.Location = new System.Drawing.Point(672, 336);
            this.lblWithin8.Name = "lblWithin8";
            this.lblWithin8.Size = new System.Drawing.Size(80, 24);
            this.lblWithin8.TabIndex = 384;
            this.lblWithin8.Text = "NO";
            this.lblWithin8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lblWithin7
            //
            this.lblWithin7.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblWithin7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblWithin7.Location = new System.Drawing.Point(672, 312);
            this.lblWithin7.Name = "lblWithin7";
            this.lblWithin7.Size = new System.Drawing.Size(80, 24);
            this.lblWithin7.TabIndex = 383;
            this.lblWithin7.Text = "NO";
            this.lblWithin7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lblWithin6
            //
            this.lblWithin6.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblWithin6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblWithin6.Location = new System.Drawing.Point(672, 288);
            this.lblWithin6.Name = "lblWithin6";
            this.lblWithin6.Size = new System.Drawing.Size(80, 24);
            this.lblWithin6.TabIndex = 382;
            this.lblWithin6.Text = "NO";
            this.lblWithin6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lblWithin5
            //
            this.lblWithin5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblWithin5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblWithin5.Location = new System.Drawing.Point(672, 264);
            this.lblWithin5.Name = "lblWithin5";
            this.lblWithin5.Size = new System.Drawing.Size(80, 24);
            this.lblWithin5.TabIndex = 381;
            this.lblWithin5.Text = "NO";
            this.lblWithin5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lblWithin4
            //
            this.lblWithin4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblWithin4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblWithin4.Location = new System.Drawing.Point(672, 240);
            this.lblWithin4.Name = "lblWithin4";
            this.lblWithin4.Size = new System.Drawing.Size(80, 24);
            this.lblWithin4.TabIndex = 380;
            this.lblWithin4.Text = "NO";
            this.lblWithin4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lblWithin3
            //
            this.lblWithin3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblWithin3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblWithin3.Location = new System.Drawing.Point(672, 216);
            this.lblWithin3.Name = "lblWithin3";
            this.lblWithin3.Size = new System.Drawing.Size(80, 24);
            this.lblWithin3.TabIndex = 379;
            this.lblWithin3.Text = "NO";
            this.lblWithin3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lblWithin2
            //
            this.lblWithin2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblWithin2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblWithin2.Location = new System.Drawing.Point(672, 192);
            this.lblWithin2.Name = "lblWithin2";
            this.lblWithin2.Size = new System.Drawing.Size(80, 24);
            this.lblWithin2.TabIndex = 378;
            this.lblWithin2.Text = "NO";
            this.lblWithin2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lblWithin1
            //
            this.lblWithin1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblWithin1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblWithin1.Location = new System.Drawing.Point(672, 168);
            this.lblWithin1.Name = "lblWithin1";
            this.lblWithin1.Size = new System.Drawing.Size(80, 24);
            this.lblWithin1.TabIndex = 377;
            this.lblWithin1.Text = "NO";
            this.lblWithin1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            // lblWithin10
            //
            this.lblWithin10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblWithin10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblWithin10.Location = new System.Drawing.Point(672, 384);
            this.lblWithin10.Name = "lblWithin10";
            this.lblWithin10.Size = new System.Drawing.Size(80, 24);
            this.lblWithin10.TabIndex = 397;
            this.lblWithin10.Text = "NO";
            this.lblWithin10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblWithin10.Visible = false;
            //
            // txtWtsApp10
            //
            this.txtWtsApp10.Location = new System.Drawing.Point(72, 384);
            this.txtWtsApp10.Name = "txtWtsApp10";
            this.txtWtsApp10.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp10.TabIndex = 10;
            this.txtWtsApp10.Visible = false;
            this.txtWtsApp10.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            this.txtWtsApp10.Leave += new EventHandler(CalculateAllowableError);
            //
            // label11
            //
            this.label11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.label11.Location = new System.Drawing.Point(640, 384);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(24, 24);
            this.label11.TabIndex = 393;
            this.label11.Text = "d";
            this.label11.Visible = false;
            //
            // label12
            //
            this.label12.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.label12.Location = new System.Drawing.Point(544, 384);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 24);
            this.label12.TabIndex = 392;
            this.label12.Text = "d";
            this.label12.Visible = false;
            //
            // lblUoM32
            //
            this.lblUoM32.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM32.Location = new System.Drawing.Point(456, 384);
            this.lblUoM32.Name = "lblUoM32";
            this.lblUoM32.Size = new System.Drawing.Size(32, 24);
            this.lblUoM32.TabIndex = 391;
            this.lblUoM32.Text = "kg";
            this.lblUoM32.Visible = false;
            //
            // lblUoM30
            //
            this.lblUoM30.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM30.Location = new System.Drawing.Point(338, 384);
            this.lblUoM30.Name = "lblUoM30";
            this.lblUoM30.Size = new System.Drawing.Size(32, 24);
            this.lblUoM30.TabIndex = 390;
            this.lblUoM30.Text = "kg";
            this.lblUoM30.Visible = false;
            //
            // lblUoM28
            //
            this.lblUoM28.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM28.Location = new System.Drawing.Point(176, 384);
            this.lblUoM28.Name = "lblUoM28";
            this.lblUoM28.Size = new System.Drawing.Size(32, 24);
            this.lblUoM28.TabIndex = 389;
            this.lblUoM28.Text = "kg";
            this.lblUoM28.Visible = false;
            //
            // lbl10
            //
            this.lbl10.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl10.Location = new System.Drawing.Point(8, 384);
            this.lbl10.Name = "lbl10";
            this.lbl10.Size = new System.Drawing.Size(56, 24);
            this.lbl10.TabIndex = 388;
            this.lbl10.Text = "10";
            this.lbl10.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl10.Visible = false;
            //
            // lblWithin11
            //
            this.lblWithin11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblWithin11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblWithin11.Location = new System.Drawing.Point(672, 408);
            this.lblWithin11.Name = "lblWithin11";
            this.lblWithin11.Size = new System.Drawing.Size(80, 24);
            this.lblWithin11.TabIndex = 409;
            this.lblWithin11.Text = "NO";
            this.lblWithin11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblWithin11.Visible = false;
            //
            // txtWtsApp11
            //
            this.txtWtsApp11.Location = new System.Drawing.Point(72, 408);
            this.txtWtsApp11.Name = "txtWtsApp11";
            this.txtWtsApp11.Size = new System.Drawing.Size(104, 20);
            this.txtWtsApp11.TabIndex = 11;
            this.txtWtsApp11.Visible = false;
            this.txtWtsApp11.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            this.txtWtsApp11.Leave += new EventHandler(CalculateAllowableError);
            //
            // label24
            //
            this.label24.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.label24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.label24.Location = new System.Drawing.Point(640, 408);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(24, 24);
            this.label24.TabIndex = 405;
            this.label24.Text = "d";
            this.label24.Visible = false;
            //
            // label25
            //
            this.label25.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.label25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.label25.Location = new System.Drawing.Point(544, 408);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(24, 24);
            this.label25.TabIndex = 404;
            this.label25.Text = "d";
            this.label25.Visible = false;
            //
            // lblUoM33
            //
            this.lblUoM33.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM33.Location = new System.Drawing.Point(456, 408);
            this.lblUoM33.Name = "lblUoM33";
            this.lblUoM33.Size = new System.Drawing.Size(32, 24);
            this.lblUoM33.TabIndex = 403;
            this.lblUoM33.Text = "kg";
            this.lblUoM33.Visible = false;
            //
            // lblUoM31
            //
            this.lblUoM31.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM31.Location = new System.Drawing.Point(338, 408);
            this.lblUoM31.Name = "lblUoM31";
            this.lblUoM31.Size = new System.Drawing.Size(32, 24);
            this.lblUoM31.TabIndex = 402;
            this.lblUoM31.Text = "kg";
            this.lblUoM31.Visible = false;
            //
            // lblUoM29
            //
            this.lblUoM29.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lblUoM29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lblUoM29.Location = new System.Drawing.Point(176, 408);
            this.lblUoM29.Name = "lblUoM29";
            this.lblUoM29.Size = new System.Drawing.Size(32, 24);
            this.lblUoM29.TabIndex = 401;
            this.lblUoM29.Text = "kg";
            this.lblUoM29.Visible = false;
            //
            // lbl11
            //
            this.lbl11.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.lbl11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.lbl11.Location = new System.Drawing.Point(- 8, 408);
            this.lbl11.Name = "lbl11";
            this.lbl11.Size = new System.Drawing.Size(72, 24);
            this.lbl11.TabIndex = 400;
            this.lbl11.Text = "11";
            this.lbl11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lbl11.Visible = false;
            //
            // txtErrorUoM1
            //
            this.txtErrorUoM1.Enabled = false;
            this.txtErrorUoM1.Location = new System.Drawing.Point(376, 168);
            this.txtErrorUoM1.Name = "txtErrorUoM1";
            this.txtErrorUoM1.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM1.TabIndex = 410;
            this.txtErrorUoM1.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtErrorUoM2
            //
            this.txtErrorUoM2.Enabled = false;
            this.txtErrorUoM2.Location = new System.Drawing.Point(376, 192);
            this.txtErrorUoM2.Name = "txtErrorUoM2";
            this.txtErrorUoM2.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM2.TabIndex = 411;
            this.txtErrorUoM2.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtErrorUoM4
            //
            this.txtErrorUoM4.Enabled = false;
            this.txtErrorUoM4.Location = new System.Drawing.Point(376, 240);
            this.txtErrorUoM4.Name = "txtErrorUoM4";
            this.txtErrorUoM4.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM4.TabIndex = 413;
            this.txtErrorUoM4.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtErrorUoM3
            //
            this.txtErrorUoM3.Enabled = false;
            this.txtErrorUoM3.Location = new System.Drawing.Point(376, 216);
            this.txtErrorUoM3.Name = "txtErrorUoM3";
            this.txtErrorUoM3.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM3.TabIndex = 412;
            this.txtErrorUoM3.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtErrorUoM6
            //
            this.txtErrorUoM6.Enabled = false;
            this.txtErrorUoM6.Location = new System.Drawing.Point(376, 288);
            this.txtErrorUoM6.Name = "txtErrorUoM6";
            this.txtErrorUoM6.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM6.TabIndex = 415;
            this.txtErrorUoM6.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtErrorUoM5
            //
            this.txtErrorUoM5.Enabled = false;
            this.txtErrorUoM5.Location = new System.Drawing.Point(376, 264);
            this.txtErrorUoM5.Name = "txtErrorUoM5";
            this.txtErrorUoM5.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM5.TabIndex = 414;
            this.txtErrorUoM5.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtErrorUoM8
            //
            this.txtErrorUoM8.Enabled = false;
            this.txtErrorUoM8.Location = new System.Drawing.Point(376, 336);
            this.txtErrorUoM8.Name = "txtErrorUoM8";
            this.txtErrorUoM8.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM8.TabIndex = 417;
            this.txtErrorUoM8.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtErrorUoM7
            //
            this.txtErrorUoM7.Enabled = false;
            this.txtErrorUoM7.Location = new System.Drawing.Point(376, 312);
            this.txtErrorUoM7.Name = "txtErrorUoM7";
            this.txtErrorUoM7.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM7.TabIndex = 416;
            this.txtErrorUoM7.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtErrorUoM10
            //
            this.txtErrorUoM10.Enabled = false;
            this.txtErrorUoM10.Location = new System.Drawing.Point(376, 384);
            this.txtErrorUoM10.Name = "txtErrorUoM10";
            this.txtErrorUoM10.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM10.TabIndex = 419;
            this.txtErrorUoM10.Visible = false;
            this.txtErrorUoM10.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtErrorUoM9
            //
            this.txtErrorUoM9.Enabled = false;
            this.txtErrorUoM9.Location = new System.Drawing.Point(376, 360);
            this.txtErrorUoM9.Name = "txtErrorUoM9";
            this.txtErrorUoM9.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM9.TabIndex = 418;
            this.txtErrorUoM9.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtErrorUoM11
            //
            this.txtErrorUoM11.Enabled = false;
            this.txtErrorUoM11.Location = new System.Drawing.Point(376, 408);
            this.txtErrorUoM11.Name = "txtErrorUoM11";
            this.txtErrorUoM11.Size = new System.Drawing.Size(72, 20);
            this.txtErrorUoM11.TabIndex = 420;
            this.txtErrorUoM11.Visible = false;
            this.txtErrorUoM11.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtDiv11
            //
            this.txtDiv11.Enabled = false;
            this.txtDiv11.Location = new System.Drawing.Point(488, 408);
            this.txtDiv11.Name = "txtDiv11";
            this.txtDiv11.Size = new System.Drawing.Size(56, 20);
            this.txtDiv11.TabIndex = 431;
            this.txtDiv11.Visible = false;
            this.txtDiv11.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtDiv10
            //
            this.txtDiv10.Enabled = false;
            this.txtDiv10.Location = new System.Drawing.Point(488, 384);
            this.txtDiv10.Name = "txtDiv10";
            this.txtDiv10.Size = new System.Drawing.Size(56, 20);
            this.txtDiv10.TabIndex = 430;
            this.txtDiv10.Visible = false;
            this.txtDiv10.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtDiv9
            //
            this.txtDiv9.Enabled = false;
            this.txtDiv9.Location = new System.Drawing.Point(488, 360);
            this.txtDiv9.Name = "txtDiv9";
            this.txtDiv9.Size = new System.Drawing.Size(56, 20);
            this.txtDiv9.TabIndex = 429;
            this.txtDiv9.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtDiv8
            //
            this.txtDiv8.Enabled = false;
            this.txtDiv8.Location = new System.Drawing.Point(488, 336);
            this.txtDiv8.Name = "txtDiv8";
            this.txtDiv8.Size = new System.Drawing.Size(56, 20);
            this.txtDiv8.TabIndex = 428;
            this.txtDiv8.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtDiv7
            //
            this.txtDiv7.Enabled = false;
            this.txtDiv7.Location = new System.Drawing.Point(488, 312);
            this.txtDiv7.Name = "txtDiv7";
            this.txtDiv7.Size = new System.Drawing.Size(56, 20);
            this.txtDiv7.TabIndex = 427;
            this.txtDiv7.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtDiv6
            //
            this.txtDiv6.Enabled = false;
            this.txtDiv6.Location = new System.Drawing.Point(488, 288);
            this.txtDiv6.Name = "txtDiv6";
            this.txtDiv6.Size = new System.Drawing.Size(56, 20);
            this.txtDiv6.TabIndex = 426;
            this.txtDiv6.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtDiv5
            //
            this.txtDiv5.Enabled = false;
            this.txtDiv5.Location = new System.Drawing.Point(488, 264);
            this.txtDiv5.Name = "txtDiv5";
            this.txtDiv5.Size = new System.Drawing.Size(56, 20);
            this.txtDiv5.TabIndex = 425;
            this.txtDiv5.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtDiv4
            //
            this.txtDiv4.Enabled = false;
            this.txtDiv4.Location = new System.Drawing.Point(488, 240);
            this.txtDiv4.Name = "txtDiv4";
            this.txtDiv4.Size = new System.Drawing.Size(56, 20);
            this.txtDiv4.TabIndex = 424;
            this.txtDiv4.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtDiv3
            //
            this.txtDiv3.Enabled = false;
            this.txtDiv3.Location = new System.Drawing.Point(488, 216);
            this.txtDiv3.Name = "txtDiv3";
            this.txtDiv3.Size = new System.Drawing.Size(56, 20);
            this.txtDiv3.TabIndex = 423;
            this.txtDiv3.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtDiv2
            //
            this.txtDiv2.Enabled = false;
            this.txtDiv2.Location = new System.Drawing.Point(488, 192);
            this.txtDiv2.Name = "txtDiv2";
            this.txtDiv2.Size = new System.Drawing.Size(56, 20);
            this.txtDiv2.TabIndex = 422;
            this.txtDiv2.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtDiv1
            //
            this.txtDiv1.Enabled = false;
            this.txtDiv1.Location = new System.Drawing.Point(488, 168);
            this.txtDiv1.Name = "txtDiv1";
            this.txtDiv1.Size = new System.Drawing.Size(56, 20);
            this.txtDiv1.TabIndex = 421;
            this.txtDiv1.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtAllow11
            //
            this.txtAllow11.Enabled = false;
            this.txtAllow11.Location = new System.Drawing.Point(568, 408);
            this.txtAllow11.Name = "txtAllow11";
            this.txtAllow11.Size = new System.Drawing.Size(72, 20);
            this.txtAllow11.TabIndex = 442;
            this.txtAllow11.Visible = false;
            this.txtAllow11.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtAllow10
            //
            this.txtAllow10.Enabled = false;
            this.txtAllow10.Location = new System.Drawing.Point(568, 384);
            this.txtAllow10.Name = "txtAllow10";
            this.txtAllow10.Size = new System.Drawing.Size(72, 20);
            this.txtAllow10.TabIndex = 441;
            this.txtAllow10.Visible = false;
            this.txtAllow10.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtAllow9
            //
            this.txtAllow9.Enabled = false;
            this.txtAllow9.Location = new System.Drawing.Point(568, 360);
            this.txtAllow9.Name = "txtAllow9";
            this.txtAllow9.Size = new System.Drawing.Size(72, 20);
            this.txtAllow9.TabIndex = 440;
            this.txtAllow9.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtAllow8
            //
            this.txtAllow8.Enabled = false;
            this.txtAllow8.Location = new System.Drawing.Point(568, 336);
            this.txtAllow8.Name = "txtAllow8";
            this.txtAllow8.Size = new System.Drawing.Size(72, 20);
            this.txtAllow8.TabIndex = 439;
            this.txtAllow8.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtAllow7
            //
            this.txtAllow7.Enabled = false;
            this.txtAllow7.Location = new System.Drawing.Point(568, 312);
            this.txtAllow7.Name = "txtAllow7";
            this.txtAllow7.Size = new System.Drawing.Size(72, 20);
            this.txtAllow7.TabIndex = 438;
            this.txtAllow7.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtAllow6
            //
            this.txtAllow6.Enabled = false;
            this.txtAllow6.Location = new System.Drawing.Point(568, 288);
            this.txtAllow6.Name = "txtAllow6";
            this.txtAllow6.Size = new System.Drawing.Size(72, 20);
            this.txtAllow6.TabIndex = 437;
            this.txtAllow6.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtAllow5
            //
            this.txtAllow5.Enabled = false;
            this.txtAllow5.Location = new System.Drawing.Point(568, 264);
            this.txtAllow5.Name = "txtAllow5";
            this.txtAllow5.Size = new System.Drawing.Size(72, 20);
            this.txtAllow5.TabIndex = 436;
            this.txtAllow5.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtAllow4
            //
            this.txtAllow4.Enabled = false;
            this.txtAllow4.Location = new System.Drawing.Point(568, 240);
            this.txtAllow4.Name = "txtAllow4";
            this.txtAllow4.Size = new System.Drawing.Size(72, 20);
            this.txtAllow4.TabIndex = 435;
            this.txtAllow4.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtAllow3
            //
            this.txtAllow3.Enabled = false;
            this.txtAllow3.Location = new System.Drawing.Point(568, 216);
            this.txtAllow3.Name = "txtAllow3";
            this.txtAllow3.Size = new System.Drawing.Size(72, 20);
            this.txtAllow3.TabIndex = 434;
            this.txtAllow3.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtAllow2
            //
            this.txtAllow2.Enabled = false;
            this.txtAllow2.Location = new System.Drawing.Point(568, 192);
            this.txtAllow2.Name = "txtAllow2";
            this.txtAllow2.Size = new System.Drawing.Size(72, 20);
            this.txtAllow2.TabIndex = 433;
            this.txtAllow2.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // txtAllow1
            //
            this.txtAllow1.Enabled = false;
            this.txtAllow1.Location = new System.Drawing.Point(568, 168);
            this.txtAllow1.Name = "txtAllow1";
            this.txtAllow1.Size = new System.Drawing.Size(72, 20);
            this.txtAllow1.TabIndex = 432;
            this.txtAllow1.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // chkDecreasing
            //
            this.chkDecreasing.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular);

            this.chkDecreasing.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.chkDecreasing.Location = new System.Drawing.Point(488, 458);
            this.chkDecreasing.Name = "chkDecreasing";
            this.chkDecreasing.Size = new System.Drawing.Size(292, 24);
            this.chkDecreasing.TabIndex = 443;
            this.chkDecreasing.Text = "No Decreasing Load Test Required";
            this.chkDecreasing.CheckedChanged += new EventHandler(this.chkDecreasing_CheckedChanged);
            this.chkDecreasing.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
            //
            // lblCancel
            //
            this.lblCancel.Image = (Image)(resources.GetObject("lblCancel.Image"));
            this.lblCancel.ImeMode = ImeMode.NoControl;
            this.lblCancel.Location = new System.Drawing.Point(536, 488);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(128, 23);
            this.lblCancel.TabIndex = 444;
            this.lblCancel.Text = "&Cancel Certificate";
            this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCancel.Click += new EventHandler(this.lblCancel_Click);
            //
            // pictureBox3
            //
            this.pictureBox3.Image = (Image)(resources.GetObject("pictureBox3.Image"));
            this.pictureBox3.ImeMode = ImeMode.NoControl;
            this.pictureBox3.Location = new System.Drawing.Point(64, 538);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(199, 23);
            this.pictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureBox3.TabIndex = 445;
            this.pictureBox3.TabStop = false;
            //
            // lblNext
            //
            this.lblNext.Image = (Image)(resources.GetObject("lblNext.Image"));
            this.lblNext.ImeMode = ImeMode.NoControl;
            this.lblNext.Location = new System.Drawing.Point(664, 488);
            this.lblNext.Name = "lblNext";
            this.lblNext.Size = new System.Drawing.Size(128, 23);
            this.lblNext.TabIndex = 446;
            this.lblNext.Text = "Next";
            this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblNext.Click += new EventHandler(this.lblNext_Click);
            //
            // label55
            //
            this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.label55.Location = new System.Drawing.Point(0, 0);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(792, 88);
            this.label55.TabIndex = 560;
            //
            // lblAsFound
            //
            this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );

            this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular);

            this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
            this.lblAsFound.Location = new System.Drawing.Point(560, 63);
            this.lblAsFound.Name = "lblAsFound";
            this.lblAsFound.Size = new System.Drawing.Size(224, 23);
            this.lblAsFound.TabIndex = 614;
            this.lblAsFound.Text = "As Found";
            this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblSource
            //
            this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );

            this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular);

            this.lblSource.ForeColor = System.Drawing.Color.Lime;
            this.lblSource.Location = new System.Drawing.Point(524, 36);
            this.lblSource.Name = "lblSource";
            this.lblSource.Size = new System.Drawing.Size(260, 23);
            this.lblSource.TabIndex = 613;
            this.lblSource.Text = "MT";
            this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
            //
            // lblBack
            //
            this.lblBack.Image = (Image)(resources.GetObject("lblBack.Image"));
            this.lblBack.ImeMode = ImeMode.NoControl;
            this.lblBack.Location = new System.Drawing.Point(408, 488);
            this.lblBack.Name = "lblBack";
            this.lblBack.Size = new System.Drawing.Size(128, 23);
            this.lblBack.TabIndex = 653;
            this.lblBack.Text = "Back";
            this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblBack.Click += new EventHandler(this.lblBack_Click);
            //
            // lblSave
            //
            this.lblSave.Image = (Image)(resources.GetObject("lblSave.Image"));
            this.lblSave.ImeMode = ImeMode.NoControl;
            this.lblSave.Location = new System.Drawing.Point(288, 488);
            this.lblSave.Name = "lblSave";
            this.lblSave.Size = new System.Drawing.Size(128, 23);
            this.lblSave.TabIndex = 656;
            this.lblSave.Text = "&Save && Close";
            this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblSave.Visible = false;
            this.lblSave.Click += new EventHandler(this.lblSave_Click);
            //
            // txtFound1
            //
            this.txtFound1.Location = new System.Drawing.Point(214, 168);
            this.txtFound1.Name = "txtFound1";
            this.txtFound1.Size = new System.Drawing.Size(120, 20);
            this.txtFound1.TabIndex = 657;
            this.txtFound1.ValueChanged += new EventHandler(this.NumericValueChanged);
            this.txtFound1.Leave += new EventHandler(this.CalculateErrors);
            this.txtFound1.Enter += new EventHandler(this.txtFound_Enter);
            this.txtFound1.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
            //
            // txtFound2
            //
            this.txtFound2.Location = new System.Drawing.Point(214, 192);
            this.txtFound2.Name = "txtFound2";
            this.txtFound2.Size = new System.Drawing.Size(120, 20);
            this.txtFound2.TabIndex = 658;
            this.txtFound2.ValueChanged += new EventHandler(this.NumericValueChanged);
            this.txtFound2.Leave += new EventHandler(this.CalculateErrors);
            this.txtFound2.Enter += new EventHandler(this.txtFound_Enter);
            this.txtFound2.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
            //
            // txtFound3
            //
            this.txtFound3.Location = new System.Drawing.Point(214, 216);
            this.txtFound3.Name = "txtFound3";
            this.txtFound3.Size = new System.Drawing.Size(120, 20);
            this.txtFound3.TabIndex = 659;
            this.txtFound3.ValueChanged += new EventHandler(this.NumericValueChanged);
            this.txtFound3.Leave += new EventHandler(this.CalculateErrors);
            this.txtFound3.Enter += new EventHandler(this.txtFound_Enter);
            this.txtFound3.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
            //
            // txtFound6
            //
            this.txtFound6.Location = new System.Drawing.Point(214, 288);
            this.txtFound6.Name = "txtFound6";
            this.txtFound6.Size = new System.Drawing.Size(120, 20);
            this.txtFound6.TabIndex = 662;
            this.txtFound6.ValueChanged += new EventHandler(this.NumericValueChanged);
            this.txtFound6.Leave += new EventHandler(this.CalculateErrors);
            this.txtFound6.Enter += new EventHandler(this.txtFound_Enter);
            this.txtFound6.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
            //
            // txtFound5
            //
            this.txtFound5.Location = new System.Drawing.Point(214, 264);
            this.txtFound5.Name = "txtFound5";
            this.txtFound5.Size = new System.Drawing.Size(120, 20);
            this.txtFound5.TabIndex = 661;
            this.txtFound5.ValueChanged += new EventHandler(this.NumericValueChanged);
            this.txtFound5.Leave += new EventHandler(this.CalculateErrors);
            this.txtFound5.Enter += new EventHandler(this.txtFound_Enter);
            this.txtFound5.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
            //
            // txtFound4
            //
            this.txtFound4.Location = new System.Drawing.Point(214, 240);
            this.txtFound4.Name = "txtFound4";
            this.txtFound4.Size = new System.Drawing.Size(120, 20);
            this.txtFound4.TabIndex = 660;
            this.txtFound4.ValueChanged += new EventHandler(this.NumericValueChanged);
            this.txtFound4.Leave += new EventHandler(this.CalculateErrors);
            this.txtFound4.Enter += new EventHandler(this.txtFound_Enter);
            this.txtFound4.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
            //
            // txtFound9
            //
            this.txtFound9.Location = new System.Drawing.Point(214, 360);
            this.txtFound9.Name = "txtFound9";
            this.txtFound9.Size = new System.Drawing.Size(120, 20);
            this.txtFound9.TabIndex = 665;
            this.txtFound9.ValueChanged += new EventHandler(this.NumericValueChanged);
            this.txtFound9.Leave += new EventHandler(this.CalculateErrors);
            this.txtFound9.Enter += new EventHandler(this.txtFound_Enter);
            this.txtFound9.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
            //
            // txtFound8
            //
            this.txtFound8.Location = new System.Drawing.Point(214, 336);
            this.txtFound8.Name = "txtFound8";
            this.txtFound8.Size = new System.Drawing.Size(120, 20);
            this.txtFound8.TabIndex = 664;
            this.txtFound8.ValueChanged += new EventHandler(this.NumericValueChanged);
            this.txtFound8.Leave += new EventHandler(this.CalculateErrors);
            this.txtFound8.Enter += new EventHandler(this.txtFound_Enter);
            this.txtFound8.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
            //
            // txtFound7
            //
            this.txtFound7.Location = new System.Drawing.Point(214, 312);
            this.txtFound7.Name = "txtFound7";
            this.txtFound7.Size = new System.Drawing.Size(120, 20);
            this.txtFound7.TabIndex = 663;
            this.txtFound7.ValueChanged += new EventHandler(this.NumericValueChanged);
            this.txtFound7.Leave += new EventHandler(this.CalculateErrors);
            this.txtFound7.Enter += new EventHandler(this.txtFound_Enter);
            this.txtFound7.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
            //
            // txtFound10
            //
            this.txtFound10.Location = new System.Drawing.Point(214, 384);
            this.txtFound10.Name = "txtFound10";
            this.txtFound10.Size = new System.Drawing.Size(120, 20);
            this.txtFound10.TabIndex = 666;
            this.txtFound10.ValueChanged += new EventHandler(this.NumericValueChanged);
            this.txtFound10.Leave += new EventHandler(this.CalculateErrors);
            this.txtFound10.Enter += new EventHandler(this.txtFound_Enter);
            this.txtFound10.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
            //
            // txtFound11
            //
            this.txtFound11.Location = new System.Drawing.Point(214, 408);
            this.txtFound11.Name = "txtFound11";
            this.txtFound11.Size = new System.Drawing.Size(120, 20);
            this.txtFound11.TabIndex = 667;
            this.txtFound11.ValueChanged += new EventHandler(this.NumericValueChanged);
            this.txtFound11.Leave += new EventHandler(this.CalculateErrors);
            this.txtFound11.Enter += new EventHandler(this.txtFound_Enter);
            this.txtFound11.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
            //
            // CertLinearityNAIND
            //
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);

            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212))))
                                            , ((int)(((byte)(208))))
                                            , ((int)(((byte)(200))))
                                        );
            this.ClientSize = new System.Drawing.Size(792, 566);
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
            this.Controls.Add(this.txtPoints);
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
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular);

            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0))))
                                            , ((int)(((byte)(0))))
                                            , ((int)(((byte)(64))))
                                        );
            this.Icon = (Icon)(resources.GetObject("$this.Icon"));
            this.MaximizeBox = false;
            this.Name = "CertLinearityNAIND";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "ObdaNex";
            this.Load += new EventHandler(this.CertLinearityInd_Load);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.CertEccentricityInd_Closing);
            this.KeyDown += new KeyEventHandler(CertLinearityInd_KeyDown);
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
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
