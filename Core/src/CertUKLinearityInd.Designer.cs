using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Core;

public partial class CertUKLinearityInd {
    
    /// <summary>
    /// Builds the nine linearity rows; tab order runs test weights, displayed readings, then
    /// allowable errors.
    /// </summary>
    private void InitializeComponent() {
        var resources = new ComponentResourceManager(typeof(CertUKLinearityInd));
        this.lblUoM8 = new Label();
        this.lblUoM7 = new Label();
        this.lblUoM6 = new Label();
        this.lblUoM5 = new Label();
        this.lblUoM4 = new Label();
        this.lblUoM3 = new Label();
        this.lblUoM2 = new Label();
        this.lblUoM1 = new Label();
        this.label18 = new Label();
        this.txtFound8 = new TextBox();
        this.txtFound7 = new TextBox();
        this.txtFound6 = new TextBox();
        this.txtFound5 = new TextBox();
        this.txtFound4 = new TextBox();
        this.txtFound3 = new TextBox();
        this.txtFound2 = new TextBox();
        this.txtFound1 = new TextBox();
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
        this.lblMetcal2 = new Label();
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
        this.label43 = new Label();
        this.lblUoM41 = new Label();
        this.lblUoM40 = new Label();
        this.lblUoM39 = new Label();
        this.lblUoM38 = new Label();
        this.lblUoM37 = new Label();
        this.lblUoM36 = new Label();
        this.lblUoM35 = new Label();
        this.lblUoM34 = new Label();
        this.label52 = new Label();
        this.lblUoM42 = new Label();
        this.lblUoM27 = new Label();
        this.lblUoM18 = new Label();
        this.lblUoM9 = new Label();
        this.txtFound9 = new TextBox();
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
        this.txtErrorUoM1 = new TextBox();
        this.txtErrorUoM2 = new TextBox();
        this.txtErrorUoM4 = new TextBox();
        this.txtErrorUoM3 = new TextBox();
        this.txtErrorUoM6 = new TextBox();
        this.txtErrorUoM5 = new TextBox();
        this.txtErrorUoM8 = new TextBox();
        this.txtErrorUoM7 = new TextBox();
        this.txtErrorUoM9 = new TextBox();
        this.txtAllow9 = new TextBox();
        this.txtAllow8 = new TextBox();
        this.txtAllow7 = new TextBox();
        this.txtAllow6 = new TextBox();
        this.txtAllow5 = new TextBox();
        this.txtAllow4 = new TextBox();
        this.txtAllow3 = new TextBox();
        this.txtAllow2 = new TextBox();
        this.txtAllow1 = new TextBox();
        this.lblCancel = new Label();
        this.pictureBox3 = new PictureBox();
        this.lblNext = new Label();
        this.label55 = new Label();
        this.txtCMV9 = new TextBox();
        this.txtCMV8 = new TextBox();
        this.txtCMV7 = new TextBox();
        this.txtCMV6 = new TextBox();
        this.txtCMV5 = new TextBox();
        this.txtCMV4 = new TextBox();
        this.txtCMV3 = new TextBox();
        this.txtCMV2 = new TextBox();
        this.txtCMV1 = new TextBox();
        this.lblCMV = new Label();
        this.lblUoM51 = new Label();
        this.lblUoM50 = new Label();
        this.lblUoM49 = new Label();
        this.lblUoM48 = new Label();
        this.lblUoM47 = new Label();
        this.lblUoM46 = new Label();
        this.lblUoM45 = new Label();
        this.lblUoM44 = new Label();
        this.lblUoM43 = new Label();
        this.txtPoints = new TextBox();
        this.lblPoints = new Label();
        this.lblSource = new Label();
        this.lblBack = new Label();
        this.lblSave = new Label();
        ((ISupportInitialize)pictureBox2).BeginInit();
        ((ISupportInitialize)pictureBox3).BeginInit();
        this.SuspendLayout();
        //
        //lblUoM8
        //
        this.lblUoM8.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM8.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM8.Location = new Point(144, 376);
        this.lblUoM8.Name = "lblUoM8";
        this.lblUoM8.Size = new Size(32, 24);
        this.lblUoM8.TabIndex = 254;
        this.lblUoM8.Text = "kg";
        //
        //lblUoM7
        //
        this.lblUoM7.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM7.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM7.Location = new Point(144, 352);
        this.lblUoM7.Name = "lblUoM7";
        this.lblUoM7.Size = new Size(32, 24);
        this.lblUoM7.TabIndex = 253;
        this.lblUoM7.Text = "kg";
        //
        //lblUoM6
        //
        this.lblUoM6.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM6.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM6.Location = new Point(144, 328);
        this.lblUoM6.Name = "lblUoM6";
        this.lblUoM6.Size = new Size(32, 24);
        this.lblUoM6.TabIndex = 252;
        this.lblUoM6.Text = "kg";
        //
        //lblUoM5
        //
        this.lblUoM5.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM5.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM5.Location = new Point(144, 304);
        this.lblUoM5.Name = "lblUoM5";
        this.lblUoM5.Size = new Size(32, 24);
        this.lblUoM5.TabIndex = 251;
        this.lblUoM5.Text = "kg";
        //
        //lblUoM4
        //
        this.lblUoM4.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM4.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM4.Location = new Point(144, 280);
        this.lblUoM4.Name = "lblUoM4";
        this.lblUoM4.Size = new Size(32, 24);
        this.lblUoM4.TabIndex = 250;
        this.lblUoM4.Text = "kg";
        //
        //lblUoM3
        //
        this.lblUoM3.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM3.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM3.Location = new Point(144, 256);
        this.lblUoM3.Name = "lblUoM3";
        this.lblUoM3.Size = new Size(32, 24);
        this.lblUoM3.TabIndex = 249;
        this.lblUoM3.Text = "kg";
        //
        //lblUoM2
        //
        this.lblUoM2.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM2.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM2.Location = new Point(144, 232);
        this.lblUoM2.Name = "lblUoM2";
        this.lblUoM2.Size = new Size(32, 24);
        this.lblUoM2.TabIndex = 248;
        this.lblUoM2.Text = "kg";
        //
        //lblUoM1
        //
        this.lblUoM1.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM1.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM1.Location = new Point(144, 208);
        this.lblUoM1.Name = "lblUoM1";
        this.lblUoM1.Size = new Size(32, 24);
        this.lblUoM1.TabIndex = 247;
        this.lblUoM1.Text = "kg";
        //
        //label18
        //
        this.label18.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label18.ForeColor = Color.FromArgb(0, 0, 64);
        this.label18.Location = new Point(488, 184);
        this.label18.Name = "label18";
        this.label18.Size = new Size(72, 24);
        this.label18.TabIndex = 234;
        this.label18.Text = "Deviation";
        this.label18.TextAlign = ContentAlignment.TopCenter;
        //
        //txtFound8
        //
        this.txtFound8.Location = new Point(328, 376);
        this.txtFound8.Name = "txtFound8";
        this.txtFound8.Size = new Size(112, 20);
        this.txtFound8.TabIndex = 17;
        this.txtFound8.Enter += new System.EventHandler(this.EnterFound);
        this.txtFound8.Leave += new System.EventHandler(this.CalculateErrors);
        this.txtFound8.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
        //
        //txtFound7
        //
        this.txtFound7.Location = new Point(328, 352);
        this.txtFound7.Name = "txtFound7";
        this.txtFound7.Size = new Size(112, 20);
        this.txtFound7.TabIndex = 16;
        this.txtFound7.Enter += new System.EventHandler(this.EnterFound);
        this.txtFound7.Leave += new System.EventHandler(this.CalculateErrors);
        this.txtFound7.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
        //
        //txtFound6
        //
        this.txtFound6.Location = new Point(328, 328);
        this.txtFound6.Name = "txtFound6";
        this.txtFound6.Size = new Size(112, 20);
        this.txtFound6.TabIndex = 15;
        this.txtFound6.Enter += new System.EventHandler(this.EnterFound);
        this.txtFound6.Leave += new System.EventHandler(this.CalculateErrors);
        this.txtFound6.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
        //
        //txtFound5
        //
        this.txtFound5.Location = new Point(328, 304);
        this.txtFound5.Name = "txtFound5";
        this.txtFound5.Size = new Size(112, 20);
        this.txtFound5.TabIndex = 14;
        this.txtFound5.Enter += new System.EventHandler(this.EnterFound);
        this.txtFound5.Leave += new System.EventHandler(this.CalculateErrors);
        this.txtFound5.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
        //
        //txtFound4
        //
        this.txtFound4.Location = new Point(328, 280);
        this.txtFound4.Name = "txtFound4";
        this.txtFound4.Size = new Size(112, 20);
        this.txtFound4.TabIndex = 13;
        this.txtFound4.Enter += new System.EventHandler(this.EnterFound);
        this.txtFound4.Leave += new System.EventHandler(this.CalculateErrors);
        this.txtFound4.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
        //
        //txtFound3
        //
        this.txtFound3.Location = new Point(328, 256);
        this.txtFound3.Name = "txtFound3";
        this.txtFound3.Size = new Size(112, 20);
        this.txtFound3.TabIndex = 12;
        this.txtFound3.Enter += new System.EventHandler(this.EnterFound);
        this.txtFound3.Leave += new System.EventHandler(this.CalculateErrors);
        this.txtFound3.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
        //
        //txtFound2
        //
        this.txtFound2.Location = new Point(328, 232);
        this.txtFound2.Name = "txtFound2";
        this.txtFound2.Size = new Size(112, 20);
        this.txtFound2.TabIndex = 11;
        this.txtFound2.Enter += new System.EventHandler(this.EnterFound);
        this.txtFound2.Leave += new System.EventHandler(this.CalculateErrors);
        this.txtFound2.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
        //
        //txtFound1
        //
        this.txtFound1.Location = new Point(328, 208);
        this.txtFound1.Name = "txtFound1";
        this.txtFound1.Size = new Size(112, 20);
        this.txtFound1.TabIndex = 10;
        this.txtFound1.Enter += new System.EventHandler(this.EnterFound);
        this.txtFound1.Leave += new System.EventHandler(this.CalculateErrors);
        this.txtFound1.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
        //
        //label16
        //
        this.label16.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label16.ForeColor = Color.FromArgb(0, 0, 64);
        this.label16.Location = new Point(328, 184);
        this.label16.Name = "label16";
        this.label16.Size = new Size(136, 24);
        this.label16.TabIndex = 225;
        this.label16.Text = "Displayed Weight";
        //
        //txtWtsApp8
        //
        this.txtWtsApp8.Location = new Point(40, 376);
        this.txtWtsApp8.Name = "txtWtsApp8";
        this.txtWtsApp8.Size = new Size(104, 20);
        this.txtWtsApp8.TabIndex = 8;
        this.txtWtsApp8.Leave += new System.EventHandler(this.CalculateAllowableError);
        //
        //txtWtsApp7
        //
        this.txtWtsApp7.Location = new Point(40, 352);
        this.txtWtsApp7.Name = "txtWtsApp7";
        this.txtWtsApp7.Size = new Size(104, 20);
        this.txtWtsApp7.TabIndex = 7;
        this.txtWtsApp7.Leave += new System.EventHandler(this.CalculateAllowableError);
        //
        //lbl8
        //
        this.lbl8.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lbl8.ForeColor = Color.FromArgb(0, 0, 64);
        this.lbl8.Location = new Point(8, 376);
        this.lbl8.Name = "lbl8";
        this.lbl8.Size = new Size(24, 24);
        this.lbl8.TabIndex = 222;
        this.lbl8.Text = "8";
        this.lbl8.TextAlign = ContentAlignment.TopRight;
        //
        //txtWtsApp6
        //
        this.txtWtsApp6.Location = new Point(40, 328);
        this.txtWtsApp6.Name = "txtWtsApp6";
        this.txtWtsApp6.Size = new Size(104, 20);
        this.txtWtsApp6.TabIndex = 6;
        this.txtWtsApp6.Leave += new System.EventHandler(this.CalculateAllowableError);
        //
        //txtWtsApp5
        //
        this.txtWtsApp5.Location = new Point(40, 304);
        this.txtWtsApp5.Name = "txtWtsApp5";
        this.txtWtsApp5.Size = new Size(104, 20);
        this.txtWtsApp5.TabIndex = 5;
        this.txtWtsApp5.Leave += new System.EventHandler(this.CalculateAllowableError);
        //
        //txtWtsApp4
        //
        this.txtWtsApp4.Location = new Point(40, 280);
        this.txtWtsApp4.Name = "txtWtsApp4";
        this.txtWtsApp4.Size = new Size(104, 20);
        this.txtWtsApp4.TabIndex = 4;
        this.txtWtsApp4.Leave += new System.EventHandler(this.CalculateAllowableError);
        //
        //txtWtsApp3
        //
        this.txtWtsApp3.Location = new Point(40, 256);
        this.txtWtsApp3.Name = "txtWtsApp3";
        this.txtWtsApp3.Size = new Size(104, 20);
        this.txtWtsApp3.TabIndex = 3;
        this.txtWtsApp3.Leave += new System.EventHandler(this.CalculateAllowableError);
        //
        //txtWtsApp2
        //
        this.txtWtsApp2.Location = new Point(40, 232);
        this.txtWtsApp2.Name = "txtWtsApp2";
        this.txtWtsApp2.Size = new Size(104, 20);
        this.txtWtsApp2.TabIndex = 2;
        this.txtWtsApp2.Leave += new System.EventHandler(this.CalculateAllowableError);
        //
        //txtWtsApp1
        //
        this.txtWtsApp1.Location = new Point(40, 208);
        this.txtWtsApp1.Name = "txtWtsApp1";
        this.txtWtsApp1.Size = new Size(104, 20);
        this.txtWtsApp1.TabIndex = 1;
        this.txtWtsApp1.Leave += new System.EventHandler(this.CalculateAllowableError);
        //
        //label15
        //
        this.label15.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label15.ForeColor = Color.FromArgb(0, 0, 64);
        this.label15.Location = new Point(40, 184);
        this.label15.Name = "label15";
        this.label15.Size = new Size(104, 24);
        this.label15.TabIndex = 215;
        this.label15.Text = "Test Weight";
        this.label15.TextAlign = ContentAlignment.TopCenter;
        //
        //lbl7
        //
        this.lbl7.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lbl7.ForeColor = Color.FromArgb(0, 0, 64);
        this.lbl7.Location = new Point(8, 352);
        this.lbl7.Name = "lbl7";
        this.lbl7.Size = new Size(24, 24);
        this.lbl7.TabIndex = 214;
        this.lbl7.Text = "7";
        this.lbl7.TextAlign = ContentAlignment.TopRight;
        //
        //lbl6
        //
        this.lbl6.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lbl6.ForeColor = Color.FromArgb(0, 0, 64);
        this.lbl6.Location = new Point(8, 328);
        this.lbl6.Name = "lbl6";
        this.lbl6.Size = new Size(24, 24);
        this.lbl6.TabIndex = 213;
        this.lbl6.Text = "6";
        this.lbl6.TextAlign = ContentAlignment.TopRight;
        //
        //lbl5
        //
        this.lbl5.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lbl5.ForeColor = Color.FromArgb(0, 0, 64);
        this.lbl5.Location = new Point(8, 304);
        this.lbl5.Name = "lbl5";
        this.lbl5.Size = new Size(24, 24);
        this.lbl5.TabIndex = 212;
        this.lbl5.Text = "5";
        this.lbl5.TextAlign = ContentAlignment.TopRight;
        //
        //lbl4
        //
        this.lbl4.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lbl4.ForeColor = Color.FromArgb(0, 0, 64);
        this.lbl4.Location = new Point(8, 280);
        this.lbl4.Name = "lbl4";
        this.lbl4.Size = new Size(24, 24);
        this.lbl4.TabIndex = 211;
        this.lbl4.Text = "4";
        this.lbl4.TextAlign = ContentAlignment.TopRight;
        //
        //lbl3
        //
        this.lbl3.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lbl3.ForeColor = Color.FromArgb(0, 0, 64);
        this.lbl3.Location = new Point(8, 256);
        this.lbl3.Name = "lbl3";
        this.lbl3.Size = new Size(24, 24);
        this.lbl3.TabIndex = 210;
        this.lbl3.Text = "3";
        this.lbl3.TextAlign = ContentAlignment.TopRight;
        //
        //lbl2
        //
        this.lbl2.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lbl2.ForeColor = Color.FromArgb(0, 0, 64);
        this.lbl2.Location = new Point(8, 232);
        this.lbl2.Name = "lbl2";
        this.lbl2.Size = new Size(24, 24);
        this.lbl2.TabIndex = 209;
        this.lbl2.Text = "2";
        this.lbl2.TextAlign = ContentAlignment.TopRight;
        //
        //lbl1
        //
        this.lbl1.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lbl1.ForeColor = Color.FromArgb(0, 0, 64);
        this.lbl1.Location = new Point(8, 208);
        this.lbl1.Name = "lbl1";
        this.lbl1.Size = new Size(24, 24);
        this.lbl1.TabIndex = 208;
        this.lbl1.Text = "1";
        this.lbl1.TextAlign = ContentAlignment.TopRight;
        //
        //lblResolution
        //
        this.lblResolution.BackColor = Color.FromArgb(0, 0, 64);
        this.lblResolution.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblResolution.ForeColor = Color.FromArgb(212, 208, 200);
        this.lblResolution.Location = new Point(280, 64);
        this.lblResolution.Name = "lblResolution";
        this.lblResolution.Size = new Size(288, 24);
        this.lblResolution.TabIndex = 204;
        this.lblResolution.Text = "Resolution:";
        //
        //lblCapacity
        //
        this.lblCapacity.BackColor = Color.FromArgb(0, 0, 64);
        this.lblCapacity.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblCapacity.ForeColor = Color.FromArgb(212, 208, 200);
        this.lblCapacity.Location = new Point(16, 64);
        this.lblCapacity.Name = "lblCapacity";
        this.lblCapacity.Size = new Size(264, 24);
        this.lblCapacity.TabIndex = 203;
        this.lblCapacity.Text = "Capacity:";
        //
        //lblModelName
        //
        this.lblModelName.BackColor = Color.FromArgb(0, 0, 64);
        this.lblModelName.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblModelName.ForeColor = Color.FromArgb(212, 208, 200);
        this.lblModelName.Location = new Point(280, 40);
        this.lblModelName.Name = "lblModelName";
        this.lblModelName.Size = new Size(348, 24);
        this.lblModelName.TabIndex = 202;
        this.lblModelName.Text = "Model:";
        //
        //lblSerial
        //
        this.lblSerial.BackColor = Color.FromArgb(0, 0, 64);
        this.lblSerial.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblSerial.ForeColor = Color.FromArgb(212, 208, 200);
        this.lblSerial.Location = new Point(16, 40);
        this.lblSerial.Name = "lblSerial";
        this.lblSerial.Size = new Size(264, 24);
        this.lblSerial.TabIndex = 201;
        this.lblSerial.Text = "Serial #:";
        //
        //label1
        //
        this.label1.BackColor = Color.FromArgb(0, 0, 64);
        this.label1.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label1.ForeColor = Color.Lime;
        this.label1.Location = new Point(520, 8);
        this.label1.Name = "label1";
        this.label1.Size = new Size(264, 23);
        this.label1.TabIndex = 200;
        this.label1.Text = "Linearity";
        this.label1.TextAlign = ContentAlignment.TopRight;
        //
        //lblCertificate
        //
        this.lblCertificate.BackColor = Color.FromArgb(0, 0, 64);
        this.lblCertificate.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblCertificate.ForeColor = Color.FromArgb(212, 208, 200);
        this.lblCertificate.Location = new Point(8, 8);
        this.lblCertificate.Name = "lblCertificate";
        this.lblCertificate.Size = new Size(520, 23);
        this.lblCertificate.TabIndex = 199;
        this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
        //
        //lblMetcal2
        //
        this.lblMetcal2.Font = new Font("Arial", 36f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblMetcal2.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblMetcal2.Location = new Point(48, 456);
        this.lblMetcal2.Name = "lblMetcal2";
        this.lblMetcal2.Size = new Size(272, 56);
        this.lblMetcal2.TabIndex = 198;
        this.lblMetcal2.Text = "ObdaNex";
        //
        //pictureBox2
        //
        this.pictureBox2.Image = (Image)(resources.GetObject("pictureBox2.Image"));
        this.pictureBox2.Location = new Point(40, 520);
        this.pictureBox2.Name = "pictureBox2";
        this.pictureBox2.Size = new Size(740, 13);
        this.pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
        this.pictureBox2.TabIndex = 197;
        this.pictureBox2.TabStop = false;
        //
        //lblTechnician
        //
        this.lblTechnician.BackColor = Color.FromArgb(212, 208, 200);
        this.lblTechnician.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblTechnician.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblTechnician.Location = new Point(288, 544);
        this.lblTechnician.Name = "lblTechnician";
        this.lblTechnician.Size = new Size(200, 23);
        this.lblTechnician.TabIndex = 196;
        this.lblTechnician.Text = "Sample Technician";
        this.lblTechnician.TextAlign = ContentAlignment.TopRight;
        //
        //lblVersion
        //
        this.lblVersion.Font = new Font("Arial", 12f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblVersion.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblVersion.Location = new Point(504, 544);
        this.lblVersion.Name = "lblVersion";
        this.lblVersion.Size = new Size(256, 23);
        this.lblVersion.TabIndex = 195;
        this.lblVersion.Text = "1.0.0a";
        this.lblVersion.TextAlign = ContentAlignment.TopRight;
        //
        //lblUoM17
        //
        this.lblUoM17.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM17.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM17.Location = new Point(440, 376);
        this.lblUoM17.Name = "lblUoM17";
        this.lblUoM17.Size = new Size(32, 24);
        this.lblUoM17.TabIndex = 280;
        this.lblUoM17.Text = "kg";
        //
        //lblUoM16
        //
        this.lblUoM16.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM16.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM16.Location = new Point(440, 352);
        this.lblUoM16.Name = "lblUoM16";
        this.lblUoM16.Size = new Size(32, 24);
        this.lblUoM16.TabIndex = 279;
        this.lblUoM16.Text = "kg";
        //
        //lblUoM15
        //
        this.lblUoM15.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM15.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM15.Location = new Point(440, 328);
        this.lblUoM15.Name = "lblUoM15";
        this.lblUoM15.Size = new Size(32, 24);
        this.lblUoM15.TabIndex = 278;
        this.lblUoM15.Text = "kg";
        //
        //lblUoM14
        //
        this.lblUoM14.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM14.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM14.Location = new Point(440, 304);
        this.lblUoM14.Name = "lblUoM14";
        this.lblUoM14.Size = new Size(32, 24);
        this.lblUoM14.TabIndex = 277;
        this.lblUoM14.Text = "kg";
        //
        //lblUoM13
        //
        this.lblUoM13.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM13.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM13.Location = new Point(440, 280);
        this.lblUoM13.Name = "lblUoM13";
        this.lblUoM13.Size = new Size(32, 24);
        this.lblUoM13.TabIndex = 276;
        this.lblUoM13.Text = "kg";
        //
        //lblUoM12
        //
        this.lblUoM12.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM12.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM12.Location = new Point(440, 256);
        this.lblUoM12.Name = "lblUoM12";
        this.lblUoM12.Size = new Size(32, 24);
        this.lblUoM12.TabIndex = 275;
        this.lblUoM12.Text = "kg";
        //
        //lblUoM11
        //
        this.lblUoM11.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM11.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM11.Location = new Point(440, 232);
        this.lblUoM11.Name = "lblUoM11";
        this.lblUoM11.Size = new Size(32, 24);
        this.lblUoM11.TabIndex = 274;
        this.lblUoM11.Text = "kg";
        //
        //lblUoM10
        //
        this.lblUoM10.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM10.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM10.Location = new Point(440, 208);
        this.lblUoM10.Name = "lblUoM10";
        this.lblUoM10.Size = new Size(32, 24);
        this.lblUoM10.TabIndex = 273;
        this.lblUoM10.Text = "kg";
        //
        //lblUoM26
        //
        this.lblUoM26.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM26.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM26.Location = new Point(568, 376);
        this.lblUoM26.Name = "lblUoM26";
        this.lblUoM26.Size = new Size(32, 24);
        this.lblUoM26.TabIndex = 288;
        this.lblUoM26.Text = "kg";
        //
        //lblUoM25
        //
        this.lblUoM25.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM25.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM25.Location = new Point(568, 352);
        this.lblUoM25.Name = "lblUoM25";
        this.lblUoM25.Size = new Size(32, 24);
        this.lblUoM25.TabIndex = 287;
        this.lblUoM25.Text = "kg";
        //
        //lblUoM24
        //
        this.lblUoM24.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM24.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM24.Location = new Point(568, 328);
        this.lblUoM24.Name = "lblUoM24";
        this.lblUoM24.Size = new Size(32, 24);
        this.lblUoM24.TabIndex = 286;
        this.lblUoM24.Text = "kg";
        //
        //lblUoM23
        //
        this.lblUoM23.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM23.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM23.Location = new Point(568, 304);
        this.lblUoM23.Name = "lblUoM23";
        this.lblUoM23.Size = new Size(32, 24);
        this.lblUoM23.TabIndex = 285;
        this.lblUoM23.Text = "kg";
        //
        //lblUoM22
        //
        this.lblUoM22.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM22.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM22.Location = new Point(568, 280);
        this.lblUoM22.Name = "lblUoM22";
        this.lblUoM22.Size = new Size(32, 24);
        this.lblUoM22.TabIndex = 284;
        this.lblUoM22.Text = "kg";
        //
        //lblUoM21
        //
        this.lblUoM21.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM21.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM21.Location = new Point(568, 256);
        this.lblUoM21.Name = "lblUoM21";
        this.lblUoM21.Size = new Size(32, 24);
        this.lblUoM21.TabIndex = 283;
        this.lblUoM21.Text = "kg";
        //
        //lblUoM20
        //
        this.lblUoM20.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM20.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM20.Location = new Point(568, 232);
        this.lblUoM20.Name = "lblUoM20";
        this.lblUoM20.Size = new Size(32, 24);
        this.lblUoM20.TabIndex = 282;
        this.lblUoM20.Text = "kg";
        //
        //lblUoM19
        //
        this.lblUoM19.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM19.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM19.Location = new Point(568, 208);
        this.lblUoM19.Name = "lblUoM19";
        this.lblUoM19.Size = new Size(32, 24);
        this.lblUoM19.TabIndex = 281;
        this.lblUoM19.Text = "kg";
        //
        //label43
        //
        this.label43.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label43.ForeColor = Color.FromArgb(0, 0, 64);
        this.label43.Location = new Point(600, 168);
        this.label43.Name = "label43";
        this.label43.Size = new Size(72, 40);
        this.label43.TabIndex = 307;
        this.label43.Text = "Allowable Error";
        this.label43.TextAlign = ContentAlignment.BottomCenter;
        //
        //lblUoM41
        //
        this.lblUoM41.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM41.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM41.Location = new Point(672, 376);
        this.lblUoM41.Name = "lblUoM41";
        this.lblUoM41.Size = new Size(32, 24);
        this.lblUoM41.TabIndex = 323;
        this.lblUoM41.Text = "kg";
        //
        //lblUoM40
        //
        this.lblUoM40.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM40.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM40.Location = new Point(672, 352);
        this.lblUoM40.Name = "lblUoM40";
        this.lblUoM40.Size = new Size(32, 24);
        this.lblUoM40.TabIndex = 322;
        this.lblUoM40.Text = "kg";
        //
        //lblUoM39
        //
        this.lblUoM39.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM39.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM39.Location = new Point(672, 328);
        this.lblUoM39.Name = "lblUoM39";
        this.lblUoM39.Size = new Size(32, 24);
        this.lblUoM39.TabIndex = 321;
        this.lblUoM39.Text = "kg";
        //
        //lblUoM38
        //
        this.lblUoM38.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM38.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM38.Location = new Point(672, 304);
        this.lblUoM38.Name = "lblUoM38";
        this.lblUoM38.Size = new Size(32, 24);
        this.lblUoM38.TabIndex = 320;
        this.lblUoM38.Text = "kg";
        //
        //lblUoM37
        //
        this.lblUoM37.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM37.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM37.Location = new Point(672, 280);
        this.lblUoM37.Name = "lblUoM37";
        this.lblUoM37.Size = new Size(32, 24);
        this.lblUoM37.TabIndex = 319;
        this.lblUoM37.Text = "kg";
        //
        //lblUoM36
        //
        this.lblUoM36.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM36.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM36.Location = new Point(672, 256);
        this.lblUoM36.Name = "lblUoM36";
        this.lblUoM36.Size = new Size(32, 24);
        this.lblUoM36.TabIndex = 318;
        this.lblUoM36.Text = "kg";
        //
        //lblUoM35
        //
        this.lblUoM35.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM35.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM35.Location = new Point(672, 232);
        this.lblUoM35.Name = "lblUoM35";
        this.lblUoM35.Size = new Size(32, 24);
        this.lblUoM35.TabIndex = 317;
        this.lblUoM35.Text = "kg";
        //
        //lblUoM34
        //
        this.lblUoM34.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM34.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM34.Location = new Point(672, 208);
        this.lblUoM34.Name = "lblUoM34";
        this.lblUoM34.Size = new Size(32, 24);
        this.lblUoM34.TabIndex = 316;
        this.lblUoM34.Text = "kg";
        //
        //label52
        //
        this.label52.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label52.ForeColor = Color.FromArgb(0, 0, 64);
        this.label52.Location = new Point(704, 168);
        this.label52.Name = "label52";
        this.label52.Size = new Size(80, 40);
        this.label52.TabIndex = 324;
        this.label52.Text = "Within Tolerance";
        this.label52.TextAlign = ContentAlignment.BottomCenter;
        //
        //lblUoM42
        //
        this.lblUoM42.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM42.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM42.Location = new Point(672, 400);
        this.lblUoM42.Name = "lblUoM42";
        this.lblUoM42.Size = new Size(32, 24);
        this.lblUoM42.TabIndex = 348;
        this.lblUoM42.Text = "kg";
        //
        //lblUoM27
        //
        this.lblUoM27.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM27.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM27.Location = new Point(568, 400);
        this.lblUoM27.Name = "lblUoM27";
        this.lblUoM27.Size = new Size(32, 24);
        this.lblUoM27.TabIndex = 344;
        this.lblUoM27.Text = "kg";
        //
        //lblUoM18
        //
        this.lblUoM18.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM18.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM18.Location = new Point(440, 400);
        this.lblUoM18.Name = "lblUoM18";
        this.lblUoM18.Size = new Size(32, 24);
        this.lblUoM18.TabIndex = 343;
        this.lblUoM18.Text = "kg";
        //
        //lblUoM9
        //
        this.lblUoM9.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM9.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM9.Location = new Point(144, 400);
        this.lblUoM9.Name = "lblUoM9";
        this.lblUoM9.Size = new Size(32, 24);
        this.lblUoM9.TabIndex = 342;
        this.lblUoM9.Text = "kg";
        //
        //txtFound9
        //
        this.txtFound9.Location = new Point(328, 400);
        this.txtFound9.Name = "txtFound9";
        this.txtFound9.Size = new Size(112, 20);
        this.txtFound9.TabIndex = 18;
        this.txtFound9.Enter += new System.EventHandler(this.EnterFound);
        this.txtFound9.Leave += new System.EventHandler(this.CalculateErrors);
        this.txtFound9.KeyDown += new KeyEventHandler(this.CaptureKeyDown);
        //
        //txtWtsApp9
        //
        this.txtWtsApp9.Location = new Point(40, 400);
        this.txtWtsApp9.Name = "txtWtsApp9";
        this.txtWtsApp9.Size = new Size(104, 20);
        this.txtWtsApp9.TabIndex = 9;
        this.txtWtsApp9.Leave += new System.EventHandler(this.CalculateAllowableError);
        //
        //lbl9
        //
        this.lbl9.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lbl9.ForeColor = Color.FromArgb(0, 0, 64);
        this.lbl9.Location = new Point(8, 400);
        this.lbl9.Name = "lbl9";
        this.lbl9.Size = new Size(24, 24);
        this.lbl9.TabIndex = 338;
        this.lbl9.Text = "9";
        this.lbl9.TextAlign = ContentAlignment.TopRight;
        //
        //lblWithin9
        //
        this.lblWithin9.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblWithin9.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblWithin9.Location = new Point(704, 400);
        this.lblWithin9.Name = "lblWithin9";
        this.lblWithin9.Size = new Size(80, 24);
        this.lblWithin9.TabIndex = 385;
        this.lblWithin9.Text = "NO";
        this.lblWithin9.TextAlign = ContentAlignment.TopCenter;
        //
        //lblWithin8
        //
        this.lblWithin8.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblWithin8.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblWithin8.Location = new Point(704, 376);
        this.lblWithin8.Name = "lblWithin8";
        this.lblWithin8.Size = new Size(80, 24);
        this.lblWithin8.TabIndex = 384;
        this.lblWithin8.Text = "NO";
        this.lblWithin8.TextAlign = ContentAlignment.TopCenter;
        //
        //lblWithin7
        //
        this.lblWithin7.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblWithin7.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblWithin7.Location = new Point(704, 352);
        this.lblWithin7.Name = "lblWithin7";
        this.lblWithin7.Size = new Size(80, 24);
        this.lblWithin7.TabIndex = 383;
        this.lblWithin7.Text = "NO";
        this.lblWithin7.TextAlign = ContentAlignment.TopCenter;
        //
        //lblWithin6
        //
        this.lblWithin6.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblWithin6.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblWithin6.Location = new Point(704, 328);
        this.lblWithin6.Name = "lblWithin6";
        this.lblWithin6.Size = new Size(80, 24);
        this.lblWithin6.TabIndex = 382;
        this.lblWithin6.Text = "NO";
        this.lblWithin6.TextAlign = ContentAlignment.TopCenter;
        //
        //lblWithin5
        //
        this.lblWithin5.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblWithin5.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblWithin5.Location = new Point(704, 304);
        this.lblWithin5.Name = "lblWithin5";
        this.lblWithin5.Size = new Size(80, 24);
        this.lblWithin5.TabIndex = 381;
        this.lblWithin5.Text = "NO";
        this.lblWithin5.TextAlign = ContentAlignment.TopCenter;
        //
        //lblWithin4
        //
        this.lblWithin4.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblWithin4.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblWithin4.Location = new Point(704, 280);
        this.lblWithin4.Name = "lblWithin4";
        this.lblWithin4.Size = new Size(80, 24);
        this.lblWithin4.TabIndex = 380;
        this.lblWithin4.Text = "NO";
        this.lblWithin4.TextAlign = ContentAlignment.TopCenter;
        //
        //lblWithin3
        //
        this.lblWithin3.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblWithin3.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblWithin3.Location = new Point(704, 256);
        this.lblWithin3.Name = "lblWithin3";
        this.lblWithin3.Size = new Size(80, 24);
        this.lblWithin3.TabIndex = 379;
        this.lblWithin3.Text = "NO";
        this.lblWithin3.TextAlign = ContentAlignment.TopCenter;
        //
        //lblWithin2
        //
        this.lblWithin2.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblWithin2.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblWithin2.Location = new Point(704, 232);
        this.lblWithin2.Name = "lblWithin2";
        this.lblWithin2.Size = new Size(80, 24);
        this.lblWithin2.TabIndex = 378;
        this.lblWithin2.Text = "NO";
        this.lblWithin2.TextAlign = ContentAlignment.TopCenter;
        //
        //lblWithin1
        //
        this.lblWithin1.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblWithin1.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblWithin1.Location = new Point(704, 208);
        this.lblWithin1.Name = "lblWithin1";
        this.lblWithin1.Size = new Size(80, 24);
        this.lblWithin1.TabIndex = 377;
        this.lblWithin1.Text = "NO";
        this.lblWithin1.TextAlign = ContentAlignment.TopCenter;
        //
        //txtErrorUoM1
        //
        this.txtErrorUoM1.Enabled = false;
        this.txtErrorUoM1.Location = new Point(488, 208);
        this.txtErrorUoM1.Name = "txtErrorUoM1";
        this.txtErrorUoM1.Size = new Size(72, 20);
        this.txtErrorUoM1.TabIndex = 410;
        //
        //txtErrorUoM2
        //
        this.txtErrorUoM2.Enabled = false;
        this.txtErrorUoM2.Location = new Point(488, 232);
        this.txtErrorUoM2.Name = "txtErrorUoM2";
        this.txtErrorUoM2.Size = new Size(72, 20);
        this.txtErrorUoM2.TabIndex = 411;
        //
        //txtErrorUoM4
        //
        this.txtErrorUoM4.Enabled = false;
        this.txtErrorUoM4.Location = new Point(488, 280);
        this.txtErrorUoM4.Name = "txtErrorUoM4";
        this.txtErrorUoM4.Size = new Size(72, 20);
        this.txtErrorUoM4.TabIndex = 413;
        //
        //txtErrorUoM3
        //
        this.txtErrorUoM3.Enabled = false;
        this.txtErrorUoM3.Location = new Point(488, 256);
        this.txtErrorUoM3.Name = "txtErrorUoM3";
        this.txtErrorUoM3.Size = new Size(72, 20);
        this.txtErrorUoM3.TabIndex = 412;
        //
        //txtErrorUoM6
        //
        this.txtErrorUoM6.Enabled = false;
        this.txtErrorUoM6.Location = new Point(488, 328);
        this.txtErrorUoM6.Name = "txtErrorUoM6";
        this.txtErrorUoM6.Size = new Size(72, 20);
        this.txtErrorUoM6.TabIndex = 415;
        //
        //txtErrorUoM5
        //
        this.txtErrorUoM5.Enabled = false;
        this.txtErrorUoM5.Location = new Point(488, 304);
        this.txtErrorUoM5.Name = "txtErrorUoM5";
        this.txtErrorUoM5.Size = new Size(72, 20);
        this.txtErrorUoM5.TabIndex = 414;
        //
        //txtErrorUoM8
        //
        this.txtErrorUoM8.Enabled = false;
        this.txtErrorUoM8.Location = new Point(488, 376);
        this.txtErrorUoM8.Name = "txtErrorUoM8";
        this.txtErrorUoM8.Size = new Size(72, 20);
        this.txtErrorUoM8.TabIndex = 417;
        //
        //txtErrorUoM7
        //
        this.txtErrorUoM7.Enabled = false;
        this.txtErrorUoM7.Location = new Point(488, 352);
        this.txtErrorUoM7.Name = "txtErrorUoM7";
        this.txtErrorUoM7.Size = new Size(72, 20);
        this.txtErrorUoM7.TabIndex = 416;
        //
        //txtErrorUoM9
        //
        this.txtErrorUoM9.Enabled = false;
        this.txtErrorUoM9.Location = new Point(488, 400);
        this.txtErrorUoM9.Name = "txtErrorUoM9";
        this.txtErrorUoM9.Size = new Size(72, 20);
        this.txtErrorUoM9.TabIndex = 418;
        //
        //txtAllow9
        //
        this.txtAllow9.Location = new Point(600, 400);
        this.txtAllow9.Name = "txtAllow9";
        this.txtAllow9.Size = new Size(72, 20);
        this.txtAllow9.TabIndex = 27;
        this.txtAllow9.Leave += new System.EventHandler(this.CheckAllowableError);
        //
        //txtAllow8
        //
        this.txtAllow8.Location = new Point(600, 376);
        this.txtAllow8.Name = "txtAllow8";
        this.txtAllow8.Size = new Size(72, 20);
        this.txtAllow8.TabIndex = 26;
        this.txtAllow8.Leave += new System.EventHandler(this.CheckAllowableError);
        //
        //txtAllow7
        //
        this.txtAllow7.Location = new Point(600, 352);
        this.txtAllow7.Name = "txtAllow7";
        this.txtAllow7.Size = new Size(72, 20);
        this.txtAllow7.TabIndex = 25;
        this.txtAllow7.Leave += new System.EventHandler(this.CheckAllowableError);
        //
        //txtAllow6
        //
        this.txtAllow6.Location = new Point(600, 328);
        this.txtAllow6.Name = "txtAllow6";
        this.txtAllow6.Size = new Size(72, 20);
        this.txtAllow6.TabIndex = 24;
        this.txtAllow6.Leave += new System.EventHandler(this.CheckAllowableError);
        //
        //txtAllow5
        //
        this.txtAllow5.Location = new Point(600, 304);
        this.txtAllow5.Name = "txtAllow5";
        this.txtAllow5.Size = new Size(72, 20);
        this.txtAllow5.TabIndex = 23;
        this.txtAllow5.Leave += new System.EventHandler(this.CheckAllowableError);
        //
        //txtAllow4
        //
        this.txtAllow4.Location = new Point(600, 280);
        this.txtAllow4.Name = "txtAllow4";
        this.txtAllow4.Size = new Size(72, 20);
        this.txtAllow4.TabIndex = 22;
        this.txtAllow4.Leave += new System.EventHandler(this.CheckAllowableError);
        //
        //txtAllow3
        //
        this.txtAllow3.Location = new Point(600, 256);
        this.txtAllow3.Name = "txtAllow3";
        this.txtAllow3.Size = new Size(72, 20);
        this.txtAllow3.TabIndex = 21;
        this.txtAllow3.Leave += new System.EventHandler(this.CheckAllowableError);
        //
        //txtAllow2
        //
        this.txtAllow2.Location = new Point(600, 232);
        this.txtAllow2.Name = "txtAllow2";
        this.txtAllow2.Size = new Size(72, 20);
        this.txtAllow2.TabIndex = 20;
        this.txtAllow2.Leave += new System.EventHandler(this.CheckAllowableError);
        //
        //txtAllow1
        //
        this.txtAllow1.Location = new Point(600, 208);
        this.txtAllow1.Name = "txtAllow1";
        this.txtAllow1.Size = new Size(72, 20);
        this.txtAllow1.TabIndex = 19;
        this.txtAllow1.Leave += new System.EventHandler(this.CheckAllowableError);
        //
        //lblCancel
        //
        this.lblCancel.Image = (Image)(resources.GetObject("lblCancel.Image"));
        this.lblCancel.ImeMode = ImeMode.NoControl;
        this.lblCancel.Location = new Point(536, 488);
        this.lblCancel.Name = "lblCancel";
        this.lblCancel.Size = new Size(128, 23);
        this.lblCancel.TabIndex = 444;
        this.lblCancel.Text = "&Cancel Certificate";
        this.lblCancel.TextAlign = ContentAlignment.MiddleCenter;
        this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
        //
        //pictureBox3
        //
        this.pictureBox3.Image = (Image)(resources.GetObject("pictureBox3.Image"));
        this.pictureBox3.ImeMode = ImeMode.NoControl;
        this.pictureBox3.Location = new Point(64, 538);
        this.pictureBox3.Name = "pictureBox3";
        this.pictureBox3.Size = new Size(199, 23);
        this.pictureBox3.SizeMode = PictureBoxSizeMode.AutoSize;
        this.pictureBox3.TabIndex = 445;
        this.pictureBox3.TabStop = false;
        //
        //lblNext
        //
        this.lblNext.Image = (Image)(resources.GetObject("lblNext.Image"));
        this.lblNext.ImeMode = ImeMode.NoControl;
        this.lblNext.Location = new Point(664, 488);
        this.lblNext.Name = "lblNext";
        this.lblNext.Size = new Size(128, 23);
        this.lblNext.TabIndex = 446;
        this.lblNext.Text = "Next";
        this.lblNext.TextAlign = ContentAlignment.MiddleCenter;
        this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
        //
        //label55
        //
        this.label55.BackColor = Color.FromArgb(0, 0, 64);
        this.label55.Location = new Point(0, 0);
        this.label55.Name = "label55";
        this.label55.Size = new Size(792, 88);
        this.label55.TabIndex = 560;
        //
        //txtCMV9
        //
        this.txtCMV9.Location = new Point(184, 400);
        this.txtCMV9.Name = "txtCMV9";
        this.txtCMV9.ReadOnly = true;
        this.txtCMV9.Size = new Size(112, 20);
        this.txtCMV9.TabIndex = 569;
        this.txtCMV9.TabStop = false;
        this.txtCMV9.TextAlign = HorizontalAlignment.Center;
        //
        //txtCMV8
        //
        this.txtCMV8.Location = new Point(184, 376);
        this.txtCMV8.Name = "txtCMV8";
        this.txtCMV8.ReadOnly = true;
        this.txtCMV8.Size = new Size(112, 20);
        this.txtCMV8.TabIndex = 568;
        this.txtCMV8.TabStop = false;
        this.txtCMV8.TextAlign = HorizontalAlignment.Center;
        //
        //txtCMV7
        //
        this.txtCMV7.Location = new Point(184, 352);
        this.txtCMV7.Name = "txtCMV7";
        this.txtCMV7.ReadOnly = true;
        this.txtCMV7.Size = new Size(112, 20);
        this.txtCMV7.TabIndex = 567;
        this.txtCMV7.TabStop = false;
        this.txtCMV7.TextAlign = HorizontalAlignment.Center;
        //
        //txtCMV6
        //
        this.txtCMV6.Location = new Point(184, 328);
        this.txtCMV6.Name = "txtCMV6";
        this.txtCMV6.ReadOnly = true;
        this.txtCMV6.Size = new Size(112, 20);
        this.txtCMV6.TabIndex = 566;
        this.txtCMV6.TabStop = false;
        this.txtCMV6.TextAlign = HorizontalAlignment.Center;
        //
        //txtCMV5
        //
        this.txtCMV5.Location = new Point(184, 304);
        this.txtCMV5.Name = "txtCMV5";
        this.txtCMV5.ReadOnly = true;
        this.txtCMV5.Size = new Size(112, 20);
        this.txtCMV5.TabIndex = 565;
        this.txtCMV5.TabStop = false;
        this.txtCMV5.TextAlign = HorizontalAlignment.Center;
        //
        //txtCMV4
        //
        this.txtCMV4.Location = new Point(184, 280);
        this.txtCMV4.Name = "txtCMV4";
        this.txtCMV4.ReadOnly = true;
        this.txtCMV4.Size = new Size(112, 20);
        this.txtCMV4.TabIndex = 564;
        this.txtCMV4.TabStop = false;
        this.txtCMV4.TextAlign = HorizontalAlignment.Center;
        //
        //txtCMV3
        //
        this.txtCMV3.Location = new Point(184, 256);
        this.txtCMV3.Name = "txtCMV3";
        this.txtCMV3.ReadOnly = true;
        this.txtCMV3.Size = new Size(112, 20);
        this.txtCMV3.TabIndex = 563;
        this.txtCMV3.TabStop = false;
        this.txtCMV3.TextAlign = HorizontalAlignment.Center;
        //
        //txtCMV2
        //
        this.txtCMV2.Location = new Point(184, 232);
        this.txtCMV2.Name = "txtCMV2";
        this.txtCMV2.ReadOnly = true;
        this.txtCMV2.Size = new Size(112, 20);
        this.txtCMV2.TabIndex = 562;
        this.txtCMV2.TabStop = false;
        this.txtCMV2.TextAlign = HorizontalAlignment.Center;
        //
        //txtCMV1
        //
        this.txtCMV1.Location = new Point(184, 208);
        this.txtCMV1.Name = "txtCMV1";
        this.txtCMV1.ReadOnly = true;
        this.txtCMV1.Size = new Size(112, 20);
        this.txtCMV1.TabIndex = 561;
        this.txtCMV1.TabStop = false;
        this.txtCMV1.TextAlign = HorizontalAlignment.Center;
        //
        //lblCMV
        //
        this.lblCMV.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblCMV.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblCMV.Location = new Point(184, 184);
        this.lblCMV.Name = "lblCMV";
        this.lblCMV.Size = new Size(112, 24);
        this.lblCMV.TabIndex = 570;
        this.lblCMV.Text = "CMV";
        this.lblCMV.TextAlign = ContentAlignment.TopCenter;
        //
        //lblUoM51
        //
        this.lblUoM51.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM51.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM51.Location = new Point(296, 400);
        this.lblUoM51.Name = "lblUoM51";
        this.lblUoM51.Size = new Size(32, 24);
        this.lblUoM51.TabIndex = 579;
        this.lblUoM51.Text = "kg";
        //
        //lblUoM50
        //
        this.lblUoM50.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM50.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM50.Location = new Point(296, 376);
        this.lblUoM50.Name = "lblUoM50";
        this.lblUoM50.Size = new Size(32, 24);
        this.lblUoM50.TabIndex = 578;
        this.lblUoM50.Text = "kg";
        //
        //lblUoM49
        //
        this.lblUoM49.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM49.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM49.Location = new Point(296, 352);
        this.lblUoM49.Name = "lblUoM49";
        this.lblUoM49.Size = new Size(32, 24);
        this.lblUoM49.TabIndex = 577;
        this.lblUoM49.Text = "kg";
        //
        //lblUoM48
        //
        this.lblUoM48.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM48.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM48.Location = new Point(296, 328);
        this.lblUoM48.Name = "lblUoM48";
        this.lblUoM48.Size = new Size(32, 24);
        this.lblUoM48.TabIndex = 576;
        this.lblUoM48.Text = "kg";
        //
        //lblUoM47
        //
        this.lblUoM47.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM47.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM47.Location = new Point(296, 304);
        this.lblUoM47.Name = "lblUoM47";
        this.lblUoM47.Size = new Size(32, 24);
        this.lblUoM47.TabIndex = 575;
        this.lblUoM47.Text = "kg";
        //
        //lblUoM46
        //
        this.lblUoM46.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM46.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM46.Location = new Point(296, 280);
        this.lblUoM46.Name = "lblUoM46";
        this.lblUoM46.Size = new Size(32, 24);
        this.lblUoM46.TabIndex = 574;
        this.lblUoM46.Text = "kg";
        //
        //lblUoM45
        //
        this.lblUoM45.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM45.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM45.Location = new Point(296, 256);
        this.lblUoM45.Name = "lblUoM45";
        this.lblUoM45.Size = new Size(32, 24);
        this.lblUoM45.TabIndex = 573;
        this.lblUoM45.Text = "kg";
        //
        //lblUoM44
        //
        this.lblUoM44.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM44.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM44.Location = new Point(296, 232);
        this.lblUoM44.Name = "lblUoM44";
        this.lblUoM44.Size = new Size(32, 24);
        this.lblUoM44.TabIndex = 572;
        this.lblUoM44.Text = "kg";
        //
        //lblUoM43
        //
        this.lblUoM43.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblUoM43.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblUoM43.Location = new Point(296, 208);
        this.lblUoM43.Name = "lblUoM43";
        this.lblUoM43.Size = new Size(32, 24);
        this.lblUoM43.TabIndex = 571;
        this.lblUoM43.Text = "kg";
        //
        //txtPoints
        //
        this.txtPoints.Location = new Point(360, 136);
        this.txtPoints.Name = "txtPoints";
        this.txtPoints.Size = new Size(56, 20);
        this.txtPoints.TabIndex = 0;
        this.txtPoints.Text = "6";
        this.txtPoints.TextAlign = HorizontalAlignment.Center;
        this.txtPoints.Leave += new System.EventHandler(this.txtPoints_Leave);
        //
        //lblPoints
        //
        this.lblPoints.Font = new Font("Arial", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblPoints.ForeColor = Color.FromArgb(0, 0, 64);
        this.lblPoints.Location = new Point(320, 112);
        this.lblPoints.Name = "lblPoints";
        this.lblPoints.Size = new Size(136, 24);
        this.lblPoints.TabIndex = 581;
        this.lblPoints.Text = "Number of Points";
        this.lblPoints.TextAlign = ContentAlignment.BottomCenter;
        //
        //lblSource
        //
        this.lblSource.BackColor = Color.FromArgb(0, 0, 64);
        this.lblSource.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.lblSource.ForeColor = Color.Lime;
        this.lblSource.Location = new Point(550, 48);
        this.lblSource.Name = "lblSource";
        this.lblSource.Size = new Size(234, 23);
        this.lblSource.TabIndex = 608;
        this.lblSource.Text = "MT";
        this.lblSource.TextAlign = ContentAlignment.TopRight;
        //
        //lblBack
        //
        this.lblBack.Image = (Image)(resources.GetObject("lblBack.Image"));
        this.lblBack.ImeMode = ImeMode.NoControl;
        this.lblBack.Location = new Point(408, 488);
        this.lblBack.Name = "lblBack";
        this.lblBack.Size = new Size(128, 23);
        this.lblBack.TabIndex = 617;
        this.lblBack.Text = "Back";
        this.lblBack.TextAlign = ContentAlignment.MiddleCenter;
        this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
        //
        //lblSave
        //
        this.lblSave.Image = (Image)(resources.GetObject("lblSave.Image"));
        this.lblSave.ImeMode = ImeMode.NoControl;
        this.lblSave.Location = new Point(277, 488);
        this.lblSave.Name = "lblSave";
        this.lblSave.Size = new Size(128, 23);
        this.lblSave.TabIndex = 618;
        this.lblSave.Text = "&Save && Close";
        this.lblSave.TextAlign = ContentAlignment.MiddleCenter;
        this.lblSave.Visible = false;
        this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
        //
        //CertUKLinearityInd
        //
        this.AutoScaleBaseSize = new Size(5, 13);
        this.BackColor = Color.FromArgb(212, 208, 200);
        this.ClientSize = new Size(792, 566);
        this.Controls.Add(this.lblSave);
        this.Controls.Add(this.lblSource);
        this.Controls.Add(this.lblModelName);
        this.Controls.Add(this.lblBack);
        this.Controls.Add(this.lblPoints);
        this.Controls.Add(this.txtPoints);
        this.Controls.Add(this.txtCMV9);
        this.Controls.Add(this.txtCMV8);
        this.Controls.Add(this.txtCMV7);
        this.Controls.Add(this.txtCMV6);
        this.Controls.Add(this.txtCMV5);
        this.Controls.Add(this.txtCMV4);
        this.Controls.Add(this.txtCMV3);
        this.Controls.Add(this.txtCMV2);
        this.Controls.Add(this.txtCMV1);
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
        this.Controls.Add(this.txtFound9);
        this.Controls.Add(this.txtWtsApp9);
        this.Controls.Add(this.txtFound8);
        this.Controls.Add(this.txtFound7);
        this.Controls.Add(this.txtFound6);
        this.Controls.Add(this.txtFound5);
        this.Controls.Add(this.txtFound4);
        this.Controls.Add(this.txtFound3);
        this.Controls.Add(this.txtFound2);
        this.Controls.Add(this.txtFound1);
        this.Controls.Add(this.txtWtsApp8);
        this.Controls.Add(this.txtWtsApp7);
        this.Controls.Add(this.txtWtsApp6);
        this.Controls.Add(this.txtWtsApp5);
        this.Controls.Add(this.txtWtsApp4);
        this.Controls.Add(this.txtWtsApp3);
        this.Controls.Add(this.txtWtsApp2);
        this.Controls.Add(this.txtWtsApp1);
        this.Controls.Add(this.lblUoM51);
        this.Controls.Add(this.lblUoM50);
        this.Controls.Add(this.lblUoM49);
        this.Controls.Add(this.lblUoM48);
        this.Controls.Add(this.lblUoM47);
        this.Controls.Add(this.lblUoM46);
        this.Controls.Add(this.lblUoM45);
        this.Controls.Add(this.lblUoM44);
        this.Controls.Add(this.lblUoM43);
        this.Controls.Add(this.lblCMV);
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
        this.Controls.Add(this.label52);
        this.Controls.Add(this.lblUoM41);
        this.Controls.Add(this.lblUoM40);
        this.Controls.Add(this.lblUoM39);
        this.Controls.Add(this.lblUoM38);
        this.Controls.Add(this.lblUoM37);
        this.Controls.Add(this.lblUoM36);
        this.Controls.Add(this.lblUoM35);
        this.Controls.Add(this.lblUoM34);
        this.Controls.Add(this.label43);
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
        this.Controls.Add(this.lblSerial);
        this.Controls.Add(this.label1);
        this.Controls.Add(this.lblCertificate);
        this.Controls.Add(this.lblMetcal2);
        this.Controls.Add(this.pictureBox2);
        this.Controls.Add(this.lblTechnician);
        this.Controls.Add(this.lblVersion);
        this.Controls.Add(this.label55);
        this.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.ForeColor = Color.FromArgb(0, 0, 64);
        this.Icon = (Icon)(resources.GetObject("$this.Icon"));
        this.KeyPreview = true;
        this.MaximizeBox = false;
        this.Name = "CertUKLinearityInd";
        this.StartPosition = FormStartPosition.CenterScreen;
        this.Text = "ObdaNex";
        this.Closing += new System.ComponentModel.CancelEventHandler(this.CertLinearityInd_Closing);
        this.KeyDown += new KeyEventHandler(this.CertLinearityInd_KeyDown);
        this.Load += new System.EventHandler(this.CertLinearityInd_Load);
        ((ISupportInitialize)pictureBox2).EndInit();
        ((ISupportInitialize)pictureBox3).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
