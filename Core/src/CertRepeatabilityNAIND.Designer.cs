using System;
using System.Collections.Generic;

namespace Core
{
	public partial class CertRepeatabilityNAIND : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label lblCertificate;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.Label lblModelName;
		private System.Windows.Forms.Label lblCapacity;
		private System.Windows.Forms.Label lblResolution;
		private System.Windows.Forms.Label lblSource;
		private System.Windows.Forms.Label lblAsFound;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox txtRefWeight;
		private System.Windows.Forms.Label lblUoM12;
		private System.Windows.Forms.Label label79;
		private System.Windows.Forms.ComboBox ddlNumTests;
		private System.Windows.Forms.Label lblInfoSelectCMV;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label lblLoaded;
		private System.Windows.Forms.Label label31;
		private System.Windows.Forms.Label label78;
		private System.Windows.Forms.Label label71;
		private System.Windows.Forms.Label label70;
		private System.Windows.Forms.Label lbl1;
		private System.Windows.Forms.NumericUpDown txtEmpty1;
		private System.Windows.Forms.Label lblU1;
		private System.Windows.Forms.NumericUpDown txtLoaded1;
		private System.Windows.Forms.Label lblU2;
		private System.Windows.Forms.TextBox txtDifference1;
		private System.Windows.Forms.Label lblU3;
		private System.Windows.Forms.Label lbl2;
		private System.Windows.Forms.NumericUpDown txtEmpty2;
		private System.Windows.Forms.Label lblU4;
		private System.Windows.Forms.NumericUpDown txtLoaded2;
		private System.Windows.Forms.Label lblU5;
		private System.Windows.Forms.TextBox txtDifference2;
		private System.Windows.Forms.Label lblU6;
		private System.Windows.Forms.Label lbl3;
		private System.Windows.Forms.NumericUpDown txtEmpty3;
		private System.Windows.Forms.Label lblU7;
		private System.Windows.Forms.NumericUpDown txtLoaded3;
		private System.Windows.Forms.Label lblU8;
		private System.Windows.Forms.TextBox txtDifference3;
		private System.Windows.Forms.Label lblU9;
		private System.Windows.Forms.Label lbl4;
		private System.Windows.Forms.NumericUpDown txtEmpty4;
		private System.Windows.Forms.Label lblU10;
		private System.Windows.Forms.NumericUpDown txtLoaded4;
		private System.Windows.Forms.Label lblU11;
		private System.Windows.Forms.TextBox txtDifference4;
		private System.Windows.Forms.Label lblU12;
		private System.Windows.Forms.Label lbl5;
		private System.Windows.Forms.NumericUpDown txtEmpty5;
		private System.Windows.Forms.Label lblU13;
		private System.Windows.Forms.NumericUpDown txtLoaded5;
		private System.Windows.Forms.Label lblU14;
		private System.Windows.Forms.TextBox txtDifference5;
		private System.Windows.Forms.Label lblU15;
		private System.Windows.Forms.Label lbl6;
		private System.Windows.Forms.NumericUpDown txtEmpty6;
		private System.Windows.Forms.Label lblU16;
		private System.Windows.Forms.NumericUpDown txtLoaded6;
		private System.Windows.Forms.Label lblU17;
		private System.Windows.Forms.TextBox txtDifference6;
		private System.Windows.Forms.Label lblU18;
		private System.Windows.Forms.Label lbl7;
		private System.Windows.Forms.NumericUpDown txtEmpty7;
		private System.Windows.Forms.Label lblU19;
		private System.Windows.Forms.NumericUpDown txtLoaded7;
		private System.Windows.Forms.Label lblU20;
		private System.Windows.Forms.TextBox txtDifference7;
		private System.Windows.Forms.Label lblU21;
		private System.Windows.Forms.Label lbl8;
		private System.Windows.Forms.NumericUpDown txtEmpty8;
		private System.Windows.Forms.Label lblU22;
		private System.Windows.Forms.NumericUpDown txtLoaded8;
		private System.Windows.Forms.Label lblU23;
		private System.Windows.Forms.TextBox txtDifference8;
		private System.Windows.Forms.Label lblU24;
		private System.Windows.Forms.Label lbl9;
		private System.Windows.Forms.NumericUpDown txtEmpty9;
		private System.Windows.Forms.Label lblU25;
		private System.Windows.Forms.NumericUpDown txtLoaded9;
		private System.Windows.Forms.Label lblU26;
		private System.Windows.Forms.TextBox txtDifference9;
		private System.Windows.Forms.Label lblU27;
		private System.Windows.Forms.Label lbl10;
		private System.Windows.Forms.NumericUpDown txtEmpty10;
		private System.Windows.Forms.Label lblU28;
		private System.Windows.Forms.NumericUpDown txtLoaded10;
		private System.Windows.Forms.Label lblU29;
		private System.Windows.Forms.TextBox txtDifference10;
		private System.Windows.Forms.Label lblU30;
		private System.Windows.Forms.Label lbl11;
		private System.Windows.Forms.NumericUpDown txtEmpty11;
		private System.Windows.Forms.Label lblU31;
		private System.Windows.Forms.NumericUpDown txtLoaded11;
		private System.Windows.Forms.Label lblU32;
		private System.Windows.Forms.TextBox txtDifference11;
		private System.Windows.Forms.Label lblU33;
		private System.Windows.Forms.Label lbl12;
		private System.Windows.Forms.NumericUpDown txtEmpty12;
		private System.Windows.Forms.Label lblU34;
		private System.Windows.Forms.NumericUpDown txtLoaded12;
		private System.Windows.Forms.Label lblU35;
		private System.Windows.Forms.TextBox txtDifference12;
		private System.Windows.Forms.Label lblU36;
		private System.Windows.Forms.Label lbl13;
		private System.Windows.Forms.NumericUpDown txtEmpty13;
		private System.Windows.Forms.Label lblU37;
		private System.Windows.Forms.NumericUpDown txtLoaded13;
		private System.Windows.Forms.Label lblU38;
		private System.Windows.Forms.TextBox txtDifference13;
		private System.Windows.Forms.Label lblU39;
		private System.Windows.Forms.Label lbl14;
		private System.Windows.Forms.NumericUpDown txtEmpty14;
		private System.Windows.Forms.Label lblU40;
		private System.Windows.Forms.NumericUpDown txtLoaded14;
		private System.Windows.Forms.Label lblU41;
		private System.Windows.Forms.TextBox txtDifference14;
		private System.Windows.Forms.Label lblU42;
		private System.Windows.Forms.Label lbl15;
		private System.Windows.Forms.NumericUpDown txtEmpty15;
		private System.Windows.Forms.Label lblU43;
		private System.Windows.Forms.NumericUpDown txtLoaded15;
		private System.Windows.Forms.Label lblU44;
		private System.Windows.Forms.TextBox txtDifference15;
		private System.Windows.Forms.Label lblU45;
		private System.Windows.Forms.Label lbl16;
		private System.Windows.Forms.NumericUpDown txtEmpty16;
		private System.Windows.Forms.Label lblU46;
		private System.Windows.Forms.NumericUpDown txtLoaded16;
		private System.Windows.Forms.Label lblU47;
		private System.Windows.Forms.TextBox txtDifference16;
		private System.Windows.Forms.Label lblU48;
		private System.Windows.Forms.Label lbl17;
		private System.Windows.Forms.NumericUpDown txtEmpty17;
		private System.Windows.Forms.Label lblU49;
		private System.Windows.Forms.NumericUpDown txtLoaded17;
		private System.Windows.Forms.Label lblU50;
		private System.Windows.Forms.TextBox txtDifference17;
		private System.Windows.Forms.Label lblU51;
		private System.Windows.Forms.Label lbl18;
		private System.Windows.Forms.NumericUpDown txtEmpty18;
		private System.Windows.Forms.Label lblU52;
		private System.Windows.Forms.NumericUpDown txtLoaded18;
		private System.Windows.Forms.Label lblU53;
		private System.Windows.Forms.TextBox txtDifference18;
		private System.Windows.Forms.Label lblU54;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.TextBox txtMaxErrorUoM;
		private System.Windows.Forms.Label lblU55;
		private System.Windows.Forms.TextBox txtMaxErrorD;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.TextBox txtAllowableErrorUoM;
		private System.Windows.Forms.Label lblU56;
		private System.Windows.Forms.TextBox txtAllowableErrorD;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.TextBox txtUncertainty;
		private System.Windows.Forms.Label lblUoM1;
		private System.Windows.Forms.Label lblSave;
		private System.Windows.Forms.Label lblBack;
		private System.Windows.Forms.Label lblCancel;
		private System.Windows.Forms.Label lblNext;
		private System.Windows.Forms.Label lblTechnician;
		private System.Windows.Forms.Label lblVersion;
		private System.ComponentModel.Container components = null;
		private bool _alreadyLoaded = false;
		private bool _cancelled = false;
		private bool[] _hitTestEmpty = new bool[18];
		private bool[] _hitTestLoaded = new bool[18];
		// Weights chosen in the weight selection (F2), offered again the next time it opens.
		private List<int> _listWeightNumber = new List<int>();
		private List<double> _listWeightNominals = new List<double>();
		private List<string> _listWeightClass = new List<string>();
		private int _listWeightPallets = 0;
		private string _precision = "F0";
		private int _serviceTaskIndex = -1;
		private DateTime _serviceTaskStart;
		// Uncertainty of the reference weight (tolerance / 3 of the weights selected).
		private double _uncertainty = 0;
		// Standard deviation of the differences, unrounded, as the last calculation gave it.
		private double _standardDeviation = 0;
		// The same, one decimal finer than the finest resolution, as the row stores it.
		private string _standardDeviationText = "";
		private System.Windows.Forms.Label[] caLbl = new System.Windows.Forms.Label[18];
		private System.Windows.Forms.NumericUpDown[] caEmpty = new System.Windows.Forms.NumericUpDown[18];
		private System.Windows.Forms.NumericUpDown[] caLoaded = new System.Windows.Forms.NumericUpDown[18];
		private System.Windows.Forms.TextBox[] caDifference = new System.Windows.Forms.TextBox[18];
		private System.Windows.Forms.Label[] caU = new System.Windows.Forms.Label[54];

		public CertRepeatabilityNAIND()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region WindowsCodeGenerator
		/// <summary>
		/// Lays out the eighteen empty/loaded readings in two blocks of nine rows; rows above the chosen number of tests start hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.label55 = new System.Windows.Forms.Label();
			this.lblCertificate = new System.Windows.Forms.Label();
			this.lblSerial = new System.Windows.Forms.Label();
			this.lblModelName = new System.Windows.Forms.Label();
			this.lblCapacity = new System.Windows.Forms.Label();
			this.lblResolution = new System.Windows.Forms.Label();
			this.lblSource = new System.Windows.Forms.Label();
			this.lblAsFound = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.txtRefWeight = new System.Windows.Forms.TextBox();
			this.lblUoM12 = new System.Windows.Forms.Label();
			this.label79 = new System.Windows.Forms.Label();
			this.ddlNumTests = new System.Windows.Forms.ComboBox();
			this.lblInfoSelectCMV = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.lblLoaded = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.label78 = new System.Windows.Forms.Label();
			this.label71 = new System.Windows.Forms.Label();
			this.label70 = new System.Windows.Forms.Label();
			this.lbl1 = new System.Windows.Forms.Label();
			this.txtEmpty1 = new System.Windows.Forms.NumericUpDown();
			this.lblU1 = new System.Windows.Forms.Label();
			this.txtLoaded1 = new System.Windows.Forms.NumericUpDown();
			this.lblU2 = new System.Windows.Forms.Label();
			this.txtDifference1 = new System.Windows.Forms.TextBox();
			this.lblU3 = new System.Windows.Forms.Label();
			this.lbl2 = new System.Windows.Forms.Label();
			this.txtEmpty2 = new System.Windows.Forms.NumericUpDown();
			this.lblU4 = new System.Windows.Forms.Label();
			this.txtLoaded2 = new System.Windows.Forms.NumericUpDown();
			this.lblU5 = new System.Windows.Forms.Label();
			this.txtDifference2 = new System.Windows.Forms.TextBox();
			this.lblU6 = new System.Windows.Forms.Label();
			this.lbl3 = new System.Windows.Forms.Label();
			this.txtEmpty3 = new System.Windows.Forms.NumericUpDown();
			this.lblU7 = new System.Windows.Forms.Label();
			this.txtLoaded3 = new System.Windows.Forms.NumericUpDown();
			this.lblU8 = new System.Windows.Forms.Label();
			this.txtDifference3 = new System.Windows.Forms.TextBox();
			this.lblU9 = new System.Windows.Forms.Label();
			this.lbl4 = new System.Windows.Forms.Label();
			this.txtEmpty4 = new System.Windows.Forms.NumericUpDown();
			this.lblU10 = new System.Windows.Forms.Label();
			this.txtLoaded4 = new System.Windows.Forms.NumericUpDown();
			this.lblU11 = new System.Windows.Forms.Label();
			this.txtDifference4 = new System.Windows.Forms.TextBox();
			this.lblU12 = new System.Windows.Forms.Label();
			this.lbl5 = new System.Windows.Forms.Label();
			this.txtEmpty5 = new System.Windows.Forms.NumericUpDown();
			this.lblU13 = new System.Windows.Forms.Label();
			this.txtLoaded5 = new System.Windows.Forms.NumericUpDown();
			this.lblU14 = new System.Windows.Forms.Label();
			this.txtDifference5 = new System.Windows.Forms.TextBox();
			this.lblU15 = new System.Windows.Forms.Label();
			this.lbl6 = new System.Windows.Forms.Label();
			this.txtEmpty6 = new System.Windows.Forms.NumericUpDown();
			this.lblU16 = new System.Windows.Forms.Label();
			this.txtLoaded6 = new System.Windows.Forms.NumericUpDown();
			this.lblU17 = new System.Windows.Forms.Label();
			this.txtDifference6 = new System.Windows.Forms.TextBox();
			this.lblU18 = new System.Windows.Forms.Label();
			this.lbl7 = new System.Windows.Forms.Label();
			this.txtEmpty7 = new System.Windows.Forms.NumericUpDown();
			this.lblU19 = new System.Windows.Forms.Label();
			this.txtLoaded7 = new System.Windows.Forms.NumericUpDown();
			this.lblU20 = new System.Windows.Forms.Label();
			this.txtDifference7 = new System.Windows.Forms.TextBox();
			this.lblU21 = new System.Windows.Forms.Label();
			this.lbl8 = new System.Windows.Forms.Label();
			this.txtEmpty8 = new System.Windows.Forms.NumericUpDown();
			this.lblU22 = new System.Windows.Forms.Label();
			this.txtLoaded8 = new System.Windows.Forms.NumericUpDown();
			this.lblU23 = new System.Windows.Forms.Label();
			this.txtDifference8 = new System.Windows.Forms.TextBox();
			this.lblU24 = new System.Windows.Forms.Label();
			this.lbl9 = new System.Windows.Forms.Label();
			this.txtEmpty9 = new System.Windows.Forms.NumericUpDown();
			this.lblU25 = new System.Windows.Forms.Label();
			this.txtLoaded9 = new System.Windows.Forms.NumericUpDown();
			this.lblU26 = new System.Windows.Forms.Label();
			this.txtDifference9 = new System.Windows.Forms.TextBox();
			this.lblU27 = new System.Windows.Forms.Label();
			this.lbl10 = new System.Windows.Forms.Label();
			this.txtEmpty10 = new System.Windows.Forms.NumericUpDown();
			this.lblU28 = new System.Windows.Forms.Label();
			this.txtLoaded10 = new System.Windows.Forms.NumericUpDown();
			this.lblU29 = new System.Windows.Forms.Label();
			this.txtDifference10 = new System.Windows.Forms.TextBox();
			this.lblU30 = new System.Windows.Forms.Label();
			this.lbl11 = new System.Windows.Forms.Label();
			this.txtEmpty11 = new System.Windows.Forms.NumericUpDown();
			this.lblU31 = new System.Windows.Forms.Label();
			this.txtLoaded11 = new System.Windows.Forms.NumericUpDown();
			this.lblU32 = new System.Windows.Forms.Label();
			this.txtDifference11 = new System.Windows.Forms.TextBox();
			this.lblU33 = new System.Windows.Forms.Label();
			this.lbl12 = new System.Windows.Forms.Label();
			this.txtEmpty12 = new System.Windows.Forms.NumericUpDown();
			this.lblU34 = new System.Windows.Forms.Label();
			this.txtLoaded12 = new System.Windows.Forms.NumericUpDown();
			this.lblU35 = new System.Windows.Forms.Label();
			this.txtDifference12 = new System.Windows.Forms.TextBox();
			this.lblU36 = new System.Windows.Forms.Label();
			this.lbl13 = new System.Windows.Forms.Label();
			this.txtEmpty13 = new System.Windows.Forms.NumericUpDown();
			this.lblU37 = new System.Windows.Forms.Label();
			this.txtLoaded13 = new System.Windows.Forms.NumericUpDown();
			this.lblU38 = new System.Windows.Forms.Label();
			this.txtDifference13 = new System.Windows.Forms.TextBox();
			this.lblU39 = new System.Windows.Forms.Label();
			this.lbl14 = new System.Windows.Forms.Label();
			this.txtEmpty14 = new System.Windows.Forms.NumericUpDown();
			this.lblU40 = new System.Windows.Forms.Label();
			this.txtLoaded14 = new System.Windows.Forms.NumericUpDown();
			this.lblU41 = new System.Windows.Forms.Label();
			this.txtDifference14 = new System.Windows.Forms.TextBox();
			this.lblU42 = new System.Windows.Forms.Label();
			this.lbl15 = new System.Windows.Forms.Label();
			this.txtEmpty15 = new System.Windows.Forms.NumericUpDown();
			this.lblU43 = new System.Windows.Forms.Label();
			this.txtLoaded15 = new System.Windows.Forms.NumericUpDown();
			this.lblU44 = new System.Windows.Forms.Label();
			this.txtDifference15 = new System.Windows.Forms.TextBox();
			this.lblU45 = new System.Windows.Forms.Label();
			this.lbl16 = new System.Windows.Forms.Label();
			this.txtEmpty16 = new System.Windows.Forms.NumericUpDown();
			this.lblU46 = new System.Windows.Forms.Label();
			this.txtLoaded16 = new System.Windows.Forms.NumericUpDown();
			this.lblU47 = new System.Windows.Forms.Label();
			this.txtDifference16 = new System.Windows.Forms.TextBox();
			this.lblU48 = new System.Windows.Forms.Label();
			this.lbl17 = new System.Windows.Forms.Label();
			this.txtEmpty17 = new System.Windows.Forms.NumericUpDown();
			this.lblU49 = new System.Windows.Forms.Label();
			this.txtLoaded17 = new System.Windows.Forms.NumericUpDown();
			this.lblU50 = new System.Windows.Forms.Label();
			this.txtDifference17 = new System.Windows.Forms.TextBox();
			this.lblU51 = new System.Windows.Forms.Label();
			this.lbl18 = new System.Windows.Forms.Label();
			this.txtEmpty18 = new System.Windows.Forms.NumericUpDown();
			this.lblU52 = new System.Windows.Forms.Label();
			this.txtLoaded18 = new System.Windows.Forms.NumericUpDown();
			this.lblU53 = new System.Windows.Forms.Label();
			this.txtDifference18 = new System.Windows.Forms.TextBox();
			this.lblU54 = new System.Windows.Forms.Label();
			this.label54 = new System.Windows.Forms.Label();
			this.txtMaxErrorUoM = new System.Windows.Forms.TextBox();
			this.lblU55 = new System.Windows.Forms.Label();
			this.txtMaxErrorD = new System.Windows.Forms.TextBox();
			this.label53 = new System.Windows.Forms.Label();
			this.txtAllowableErrorUoM = new System.Windows.Forms.TextBox();
			this.lblU56 = new System.Windows.Forms.Label();
			this.txtAllowableErrorD = new System.Windows.Forms.TextBox();
			this.label59 = new System.Windows.Forms.Label();
			this.txtUncertainty = new System.Windows.Forms.TextBox();
			this.lblUoM1 = new System.Windows.Forms.Label();
			this.lblSave = new System.Windows.Forms.Label();
			this.lblBack = new System.Windows.Forms.Label();
			this.lblCancel = new System.Windows.Forms.Label();
			this.lblNext = new System.Windows.Forms.Label();
			this.lblTechnician = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded7)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded8)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded9)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded10)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded11)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded12)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded13)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded14)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded15)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded16)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded17)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty18)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded18)).BeginInit();
			this.SuspendLayout();
			// 
			// label55
			// 
			this.label55.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label55.Location = new System.Drawing.Point(0, 0);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(792, 88);
			this.label55.TabIndex = 99;
			// 
			// lblCertificate
			// 
			this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblCertificate.Location = new System.Drawing.Point(8, 8);
			this.lblCertificate.Name = "lblCertificate";
			this.lblCertificate.Size = new System.Drawing.Size(520, 23);
			this.lblCertificate.TabIndex = 100;
			this.lblCertificate.Text = "Certificate";
			// 
			// lblSerial
			// 
			this.lblSerial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblSerial.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSerial.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblSerial.Location = new System.Drawing.Point(16, 40);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(264, 24);
			this.lblSerial.TabIndex = 101;
			this.lblSerial.Text = "Serial #:";
			// 
			// lblModelName
			// 
			this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblModelName.Location = new System.Drawing.Point(280, 40);
			this.lblModelName.Name = "lblModelName";
			this.lblModelName.Size = new System.Drawing.Size(232, 24);
			this.lblModelName.TabIndex = 102;
			this.lblModelName.Text = "Model:";
			// 
			// lblCapacity
			// 
			this.lblCapacity.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblCapacity.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCapacity.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblCapacity.Location = new System.Drawing.Point(16, 64);
			this.lblCapacity.Name = "lblCapacity";
			this.lblCapacity.Size = new System.Drawing.Size(264, 24);
			this.lblCapacity.TabIndex = 103;
			this.lblCapacity.Text = "Capacity:";
			// 
			// lblResolution
			// 
			this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblResolution.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.lblResolution.Location = new System.Drawing.Point(280, 64);
			this.lblResolution.Name = "lblResolution";
			this.lblResolution.Size = new System.Drawing.Size(264, 24);
			this.lblResolution.TabIndex = 104;
			this.lblResolution.Text = "Resolution:";
			// 
			// lblSource
			// 
			this.lblSource.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSource.ForeColor = System.Drawing.Color.Lime;
			this.lblSource.Location = new System.Drawing.Point(560, 32);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(224, 23);
			this.lblSource.TabIndex = 105;
			this.lblSource.Text = "MT";
			this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblAsFound
			// 
			this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
			this.lblAsFound.Location = new System.Drawing.Point(560, 64);
			this.lblAsFound.Name = "lblAsFound";
			this.lblAsFound.Size = new System.Drawing.Size(224, 23);
			this.lblAsFound.TabIndex = 106;
			this.lblAsFound.Text = "As Found";
			this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label1.Location = new System.Drawing.Point(8, 96);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(400, 23);
			this.label1.TabIndex = 107;
			this.label1.Text = "Repeatability and Uncertainty";
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label8.Location = new System.Drawing.Point(16, 128);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(120, 20);
			this.label8.TabIndex = 108;
			this.label8.Text = "Weights Applied";
			// 
			// txtRefWeight
			// 
			this.txtRefWeight.Location = new System.Drawing.Point(136, 128);
			this.txtRefWeight.Name = "txtRefWeight";
			this.txtRefWeight.Size = new System.Drawing.Size(96, 20);
			this.txtRefWeight.TabIndex = 0;
			this.txtRefWeight.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtReference_KeyDown);
			this.txtRefWeight.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblUoM12
			// 
			this.lblUoM12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM12.Location = new System.Drawing.Point(236, 130);
			this.lblUoM12.Name = "lblUoM12";
			this.lblUoM12.Size = new System.Drawing.Size(32, 20);
			this.lblUoM12.TabIndex = 109;
			this.lblUoM12.Text = "kg";
			// 
			// label79
			// 
			this.label79.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label79.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label79.Location = new System.Drawing.Point(280, 128);
			this.label79.Name = "label79";
			this.label79.Size = new System.Drawing.Size(120, 20);
			this.label79.TabIndex = 110;
			this.label79.Text = "Number of Points";
			// 
			// ddlNumTests
			// 
			this.ddlNumTests.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlNumTests.Items.AddRange(new object[] {"3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15", "16", "17", "18"});
			this.ddlNumTests.Location = new System.Drawing.Point(400, 128);
			this.ddlNumTests.Name = "ddlNumTests";
			this.ddlNumTests.Size = new System.Drawing.Size(56, 21);
			this.ddlNumTests.TabIndex = 1;
			this.ddlNumTests.SelectedIndexChanged += new System.EventHandler(this.ddlNumTests_SelectedIndexChanged);
			// 
			// lblInfoSelectCMV
			// 
			this.lblInfoSelectCMV.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblInfoSelectCMV.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblInfoSelectCMV.Location = new System.Drawing.Point(472, 130);
			this.lblInfoSelectCMV.Name = "lblInfoSelectCMV";
			this.lblInfoSelectCMV.Size = new System.Drawing.Size(312, 20);
			this.lblInfoSelectCMV.TabIndex = 111;
			this.lblInfoSelectCMV.Text = "Press F2 on the weights applied to select the weights";
			// 
			// label10
			// 
			this.label10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label10.Location = new System.Drawing.Point(40, 160);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(120, 20);
			this.label10.TabIndex = 112;
			this.label10.Text = "Empty";
			// 
			// lblLoaded
			// 
			this.lblLoaded.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblLoaded.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblLoaded.Location = new System.Drawing.Point(160, 160);
			this.lblLoaded.Name = "lblLoaded";
			this.lblLoaded.Size = new System.Drawing.Size(120, 20);
			this.lblLoaded.TabIndex = 113;
			this.lblLoaded.Text = "Loaded";
			// 
			// label31
			// 
			this.label31.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label31.Location = new System.Drawing.Point(280, 160);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(100, 20);
			this.label31.TabIndex = 114;
			this.label31.Text = "Difference";
			// 
			// label78
			// 
			this.label78.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label78.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label78.Location = new System.Drawing.Point(432, 160);
			this.label78.Name = "label78";
			this.label78.Size = new System.Drawing.Size(120, 20);
			this.label78.TabIndex = 112;
			this.label78.Text = "Empty";
			this.label78.Visible = false;
			// 
			// label71
			// 
			this.label71.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label71.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label71.Location = new System.Drawing.Point(552, 160);
			this.label71.Name = "label71";
			this.label71.Size = new System.Drawing.Size(120, 20);
			this.label71.TabIndex = 113;
			this.label71.Text = "Loaded";
			this.label71.Visible = false;
			// 
			// label70
			// 
			this.label70.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label70.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label70.Location = new System.Drawing.Point(672, 160);
			this.label70.Name = "label70";
			this.label70.Size = new System.Drawing.Size(100, 20);
			this.label70.TabIndex = 114;
			this.label70.Text = "Difference";
			this.label70.Visible = false;
			// 
			// lbl1
			// 
			this.lbl1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl1.Location = new System.Drawing.Point(8, 184);
			this.lbl1.Name = "lbl1";
			this.lbl1.Size = new System.Drawing.Size(32, 20);
			this.lbl1.TabIndex = 120;
			this.lbl1.Text = "1";
			// 
			// txtEmpty1
			// 
			this.txtEmpty1.DecimalPlaces = 0;
			this.txtEmpty1.Location = new System.Drawing.Point(40, 184);
			this.txtEmpty1.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtEmpty1.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtEmpty1.Name = "txtEmpty1";
			this.txtEmpty1.Size = new System.Drawing.Size(88, 20);
			this.txtEmpty1.TabIndex = 2;
			this.txtEmpty1.Enter += new System.EventHandler(this.FieldEnteredEmpty);
			this.txtEmpty1.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtEmpty1.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU1
			// 
			this.lblU1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU1.Location = new System.Drawing.Point(128, 186);
			this.lblU1.Name = "lblU1";
			this.lblU1.Size = new System.Drawing.Size(32, 20);
			this.lblU1.TabIndex = 140;
			this.lblU1.Text = "kg";
			// 
			// txtLoaded1
			// 
			this.txtLoaded1.DecimalPlaces = 0;
			this.txtLoaded1.Location = new System.Drawing.Point(160, 184);
			this.txtLoaded1.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtLoaded1.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtLoaded1.Name = "txtLoaded1";
			this.txtLoaded1.Size = new System.Drawing.Size(88, 20);
			this.txtLoaded1.TabIndex = 3;
			this.txtLoaded1.Enter += new System.EventHandler(this.FieldEnteredLoaded);
			this.txtLoaded1.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtLoaded1.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU2
			// 
			this.lblU2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU2.Location = new System.Drawing.Point(248, 186);
			this.lblU2.Name = "lblU2";
			this.lblU2.Size = new System.Drawing.Size(32, 20);
			this.lblU2.TabIndex = 141;
			this.lblU2.Text = "kg";
			// 
			// txtDifference1
			// 
			this.txtDifference1.Location = new System.Drawing.Point(280, 184);
			this.txtDifference1.Name = "txtDifference1";
			this.txtDifference1.ReadOnly = true;
			this.txtDifference1.Size = new System.Drawing.Size(80, 20);
			this.txtDifference1.TabIndex = 200;
			this.txtDifference1.TabStop = false;
			// 
			// lblU3
			// 
			this.lblU3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU3.Location = new System.Drawing.Point(360, 186);
			this.lblU3.Name = "lblU3";
			this.lblU3.Size = new System.Drawing.Size(32, 20);
			this.lblU3.TabIndex = 142;
			this.lblU3.Text = "kg";
			// 
			// lbl2
			// 
			this.lbl2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl2.Location = new System.Drawing.Point(8, 208);
			this.lbl2.Name = "lbl2";
			this.lbl2.Size = new System.Drawing.Size(32, 20);
			this.lbl2.TabIndex = 121;
			this.lbl2.Text = "2";
			// 
			// txtEmpty2
			// 
			this.txtEmpty2.DecimalPlaces = 0;
			this.txtEmpty2.Location = new System.Drawing.Point(40, 208);
			this.txtEmpty2.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtEmpty2.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtEmpty2.Name = "txtEmpty2";
			this.txtEmpty2.Size = new System.Drawing.Size(88, 20);
			this.txtEmpty2.TabIndex = 4;
			this.txtEmpty2.Enter += new System.EventHandler(this.FieldEnteredEmpty);
			this.txtEmpty2.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtEmpty2.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU4
			// 
			this.lblU4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU4.Location = new System.Drawing.Point(128, 210);
			this.lblU4.Name = "lblU4";
			this.lblU4.Size = new System.Drawing.Size(32, 20);
			this.lblU4.TabIndex = 143;
			this.lblU4.Text = "kg";
			// 
			// txtLoaded2
			// 
			this.txtLoaded2.DecimalPlaces = 0;
			this.txtLoaded2.Location = new System.Drawing.Point(160, 208);
			this.txtLoaded2.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtLoaded2.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtLoaded2.Name = "txtLoaded2";
			this.txtLoaded2.Size = new System.Drawing.Size(88, 20);
			this.txtLoaded2.TabIndex = 5;
			this.txtLoaded2.Enter += new System.EventHandler(this.FieldEnteredLoaded);
			this.txtLoaded2.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtLoaded2.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU5
			// 
			this.lblU5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU5.Location = new System.Drawing.Point(248, 210);
			this.lblU5.Name = "lblU5";
			this.lblU5.Size = new System.Drawing.Size(32, 20);
			this.lblU5.TabIndex = 144;
			this.lblU5.Text = "kg";
			// 
			// txtDifference2
			// 
			this.txtDifference2.Location = new System.Drawing.Point(280, 208);
			this.txtDifference2.Name = "txtDifference2";
			this.txtDifference2.ReadOnly = true;
			this.txtDifference2.Size = new System.Drawing.Size(80, 20);
			this.txtDifference2.TabIndex = 201;
			this.txtDifference2.TabStop = false;
			// 
			// lblU6
			// 
			this.lblU6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU6.Location = new System.Drawing.Point(360, 210);
			this.lblU6.Name = "lblU6";
			this.lblU6.Size = new System.Drawing.Size(32, 20);
			this.lblU6.TabIndex = 145;
			this.lblU6.Text = "kg";
			// 
			// lbl3
			// 
			this.lbl3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl3.Location = new System.Drawing.Point(8, 232);
			this.lbl3.Name = "lbl3";
			this.lbl3.Size = new System.Drawing.Size(32, 20);
			this.lbl3.TabIndex = 122;
			this.lbl3.Text = "3";
			// 
			// txtEmpty3
			// 
			this.txtEmpty3.DecimalPlaces = 0;
			this.txtEmpty3.Location = new System.Drawing.Point(40, 232);
			this.txtEmpty3.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtEmpty3.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtEmpty3.Name = "txtEmpty3";
			this.txtEmpty3.Size = new System.Drawing.Size(88, 20);
			this.txtEmpty3.TabIndex = 6;
			this.txtEmpty3.Enter += new System.EventHandler(this.FieldEnteredEmpty);
			this.txtEmpty3.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtEmpty3.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU7
			// 
			this.lblU7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU7.Location = new System.Drawing.Point(128, 234);
			this.lblU7.Name = "lblU7";
			this.lblU7.Size = new System.Drawing.Size(32, 20);
			this.lblU7.TabIndex = 146;
			this.lblU7.Text = "kg";
			// 
			// txtLoaded3
			// 
			this.txtLoaded3.DecimalPlaces = 0;
			this.txtLoaded3.Location = new System.Drawing.Point(160, 232);
			this.txtLoaded3.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtLoaded3.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtLoaded3.Name = "txtLoaded3";
			this.txtLoaded3.Size = new System.Drawing.Size(88, 20);
			this.txtLoaded3.TabIndex = 7;
			this.txtLoaded3.Enter += new System.EventHandler(this.FieldEnteredLoaded);
			this.txtLoaded3.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtLoaded3.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU8
			// 
			this.lblU8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU8.Location = new System.Drawing.Point(248, 234);
			this.lblU8.Name = "lblU8";
			this.lblU8.Size = new System.Drawing.Size(32, 20);
			this.lblU8.TabIndex = 147;
			this.lblU8.Text = "kg";
			// 
			// txtDifference3
			// 
			this.txtDifference3.Location = new System.Drawing.Point(280, 232);
			this.txtDifference3.Name = "txtDifference3";
			this.txtDifference3.ReadOnly = true;
			this.txtDifference3.Size = new System.Drawing.Size(80, 20);
			this.txtDifference3.TabIndex = 202;
			this.txtDifference3.TabStop = false;
			// 
			// lblU9
			// 
			this.lblU9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU9.Location = new System.Drawing.Point(360, 234);
			this.lblU9.Name = "lblU9";
			this.lblU9.Size = new System.Drawing.Size(32, 20);
			this.lblU9.TabIndex = 148;
			this.lblU9.Text = "kg";
			// 
			// lbl4
			// 
			this.lbl4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl4.Location = new System.Drawing.Point(8, 256);
			this.lbl4.Name = "lbl4";
			this.lbl4.Size = new System.Drawing.Size(32, 20);
			this.lbl4.TabIndex = 123;
			this.lbl4.Text = "4";
			this.lbl4.Visible = false;
			// 
			// txtEmpty4
			// 
			this.txtEmpty4.DecimalPlaces = 0;
			this.txtEmpty4.Location = new System.Drawing.Point(40, 256);
			this.txtEmpty4.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtEmpty4.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtEmpty4.Name = "txtEmpty4";
			this.txtEmpty4.Size = new System.Drawing.Size(88, 20);
			this.txtEmpty4.TabIndex = 8;
			this.txtEmpty4.Visible = false;
			this.txtEmpty4.Enter += new System.EventHandler(this.FieldEnteredEmpty);
			this.txtEmpty4.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtEmpty4.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU10
			// 
			this.lblU10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU10.Location = new System.Drawing.Point(128, 258);
			this.lblU10.Name = "lblU10";
			this.lblU10.Size = new System.Drawing.Size(32, 20);
			this.lblU10.TabIndex = 149;
			this.lblU10.Text = "kg";
			this.lblU10.Visible = false;
			// 
			// txtLoaded4
			// 
			this.txtLoaded4.DecimalPlaces = 0;
			this.txtLoaded4.Location = new System.Drawing.Point(160, 256);
			this.txtLoaded4.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtLoaded4.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtLoaded4.Name = "txtLoaded4";
			this.txtLoaded4.Size = new System.Drawing.Size(88, 20);
			this.txtLoaded4.TabIndex = 9;
			this.txtLoaded4.Visible = false;
			this.txtLoaded4.Enter += new System.EventHandler(this.FieldEnteredLoaded);
			this.txtLoaded4.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtLoaded4.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU11
			// 
			this.lblU11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU11.Location = new System.Drawing.Point(248, 258);
			this.lblU11.Name = "lblU11";
			this.lblU11.Size = new System.Drawing.Size(32, 20);
			this.lblU11.TabIndex = 150;
			this.lblU11.Text = "kg";
			this.lblU11.Visible = false;
			// 
			// txtDifference4
			// 
			this.txtDifference4.Location = new System.Drawing.Point(280, 256);
			this.txtDifference4.Name = "txtDifference4";
			this.txtDifference4.ReadOnly = true;
			this.txtDifference4.Size = new System.Drawing.Size(80, 20);
			this.txtDifference4.TabIndex = 203;
			this.txtDifference4.Visible = false;
			this.txtDifference4.TabStop = false;
			// 
			// lblU12
			// 
			this.lblU12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU12.Location = new System.Drawing.Point(360, 258);
			this.lblU12.Name = "lblU12";
			this.lblU12.Size = new System.Drawing.Size(32, 20);
			this.lblU12.TabIndex = 151;
			this.lblU12.Text = "kg";
			this.lblU12.Visible = false;
			// 
			// lbl5
			// 
			this.lbl5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl5.Location = new System.Drawing.Point(8, 280);
			this.lbl5.Name = "lbl5";
			this.lbl5.Size = new System.Drawing.Size(32, 20);
			this.lbl5.TabIndex = 124;
			this.lbl5.Text = "5";
			this.lbl5.Visible = false;
			// 
			// txtEmpty5
			// 
			this.txtEmpty5.DecimalPlaces = 0;
			this.txtEmpty5.Location = new System.Drawing.Point(40, 280);
			this.txtEmpty5.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtEmpty5.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtEmpty5.Name = "txtEmpty5";
			this.txtEmpty5.Size = new System.Drawing.Size(88, 20);
			this.txtEmpty5.TabIndex = 10;
			this.txtEmpty5.Visible = false;
			this.txtEmpty5.Enter += new System.EventHandler(this.FieldEnteredEmpty);
			this.txtEmpty5.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtEmpty5.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU13
			// 
			this.lblU13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU13.Location = new System.Drawing.Point(128, 282);
			this.lblU13.Name = "lblU13";
			this.lblU13.Size = new System.Drawing.Size(32, 20);
			this.lblU13.TabIndex = 152;
			this.lblU13.Text = "kg";
			this.lblU13.Visible = false;
			// 
			// txtLoaded5
			// 
			this.txtLoaded5.DecimalPlaces = 0;
			this.txtLoaded5.Location = new System.Drawing.Point(160, 280);
			this.txtLoaded5.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtLoaded5.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtLoaded5.Name = "txtLoaded5";
			this.txtLoaded5.Size = new System.Drawing.Size(88, 20);
			this.txtLoaded5.TabIndex = 11;
			this.txtLoaded5.Visible = false;
			this.txtLoaded5.Enter += new System.EventHandler(this.FieldEnteredLoaded);
			this.txtLoaded5.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtLoaded5.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU14
			// 
			this.lblU14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU14.Location = new System.Drawing.Point(248, 282);
			this.lblU14.Name = "lblU14";
			this.lblU14.Size = new System.Drawing.Size(32, 20);
			this.lblU14.TabIndex = 153;
			this.lblU14.Text = "kg";
			this.lblU14.Visible = false;
			// 
			// txtDifference5
			// 
			this.txtDifference5.Location = new System.Drawing.Point(280, 280);
			this.txtDifference5.Name = "txtDifference5";
			this.txtDifference5.ReadOnly = true;
			this.txtDifference5.Size = new System.Drawing.Size(80, 20);
			this.txtDifference5.TabIndex = 204;
			this.txtDifference5.Visible = false;
			this.txtDifference5.TabStop = false;
			// 
			// lblU15
			// 
			this.lblU15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU15.Location = new System.Drawing.Point(360, 282);
			this.lblU15.Name = "lblU15";
			this.lblU15.Size = new System.Drawing.Size(32, 20);
			this.lblU15.TabIndex = 154;
			this.lblU15.Text = "kg";
			this.lblU15.Visible = false;
			// 
			// lbl6
			// 
			this.lbl6.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl6.Location = new System.Drawing.Point(8, 304);
			this.lbl6.Name = "lbl6";
			this.lbl6.Size = new System.Drawing.Size(32, 20);
			this.lbl6.TabIndex = 125;
			this.lbl6.Text = "6";
			this.lbl6.Visible = false;
			// 
			// txtEmpty6
			// 
			this.txtEmpty6.DecimalPlaces = 0;
			this.txtEmpty6.Location = new System.Drawing.Point(40, 304);
			this.txtEmpty6.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtEmpty6.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtEmpty6.Name = "txtEmpty6";
			this.txtEmpty6.Size = new System.Drawing.Size(88, 20);
			this.txtEmpty6.TabIndex = 12;
			this.txtEmpty6.Visible = false;
			this.txtEmpty6.Enter += new System.EventHandler(this.FieldEnteredEmpty);
			this.txtEmpty6.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtEmpty6.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU16
			// 
			this.lblU16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU16.Location = new System.Drawing.Point(128, 306);
			this.lblU16.Name = "lblU16";
			this.lblU16.Size = new System.Drawing.Size(32, 20);
			this.lblU16.TabIndex = 155;
			this.lblU16.Text = "kg";
			this.lblU16.Visible = false;
			// 
			// txtLoaded6
			// 
			this.txtLoaded6.DecimalPlaces = 0;
			this.txtLoaded6.Location = new System.Drawing.Point(160, 304);
			this.txtLoaded6.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtLoaded6.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtLoaded6.Name = "txtLoaded6";
			this.txtLoaded6.Size = new System.Drawing.Size(88, 20);
			this.txtLoaded6.TabIndex = 13;
			this.txtLoaded6.Visible = false;
			this.txtLoaded6.Enter += new System.EventHandler(this.FieldEnteredLoaded);
			this.txtLoaded6.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtLoaded6.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU17
			// 
			this.lblU17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU17.Location = new System.Drawing.Point(248, 306);
			this.lblU17.Name = "lblU17";
			this.lblU17.Size = new System.Drawing.Size(32, 20);
			this.lblU17.TabIndex = 156;
			this.lblU17.Text = "kg";
			this.lblU17.Visible = false;
			// 
			// txtDifference6
			// 
			this.txtDifference6.Location = new System.Drawing.Point(280, 304);
			this.txtDifference6.Name = "txtDifference6";
			this.txtDifference6.ReadOnly = true;
			this.txtDifference6.Size = new System.Drawing.Size(80, 20);
			this.txtDifference6.TabIndex = 205;
			this.txtDifference6.Visible = false;
			this.txtDifference6.TabStop = false;
			// 
			// lblU18
			// 
			this.lblU18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU18.Location = new System.Drawing.Point(360, 306);
			this.lblU18.Name = "lblU18";
			this.lblU18.Size = new System.Drawing.Size(32, 20);
			this.lblU18.TabIndex = 157;
			this.lblU18.Text = "kg";
			this.lblU18.Visible = false;
			// 
			// lbl7
			// 
			this.lbl7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl7.Location = new System.Drawing.Point(8, 328);
			this.lbl7.Name = "lbl7";
			this.lbl7.Size = new System.Drawing.Size(32, 20);
			this.lbl7.TabIndex = 126;
			this.lbl7.Text = "7";
			this.lbl7.Visible = false;
			// 
			// txtEmpty7
			// 
			this.txtEmpty7.DecimalPlaces = 0;
			this.txtEmpty7.Location = new System.Drawing.Point(40, 328);
			this.txtEmpty7.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtEmpty7.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtEmpty7.Name = "txtEmpty7";
			this.txtEmpty7.Size = new System.Drawing.Size(88, 20);
			this.txtEmpty7.TabIndex = 14;
			this.txtEmpty7.Visible = false;
			this.txtEmpty7.Enter += new System.EventHandler(this.FieldEnteredEmpty);
			this.txtEmpty7.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtEmpty7.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU19
			// 
			this.lblU19.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU19.Location = new System.Drawing.Point(128, 330);
			this.lblU19.Name = "lblU19";
			this.lblU19.Size = new System.Drawing.Size(32, 20);
			this.lblU19.TabIndex = 158;
			this.lblU19.Text = "kg";
			this.lblU19.Visible = false;
			// 
			// txtLoaded7
			// 
			this.txtLoaded7.DecimalPlaces = 0;
			this.txtLoaded7.Location = new System.Drawing.Point(160, 328);
			this.txtLoaded7.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtLoaded7.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtLoaded7.Name = "txtLoaded7";
			this.txtLoaded7.Size = new System.Drawing.Size(88, 20);
			this.txtLoaded7.TabIndex = 15;
			this.txtLoaded7.Visible = false;
			this.txtLoaded7.Enter += new System.EventHandler(this.FieldEnteredLoaded);
			this.txtLoaded7.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtLoaded7.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU20
			// 
			this.lblU20.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU20.Location = new System.Drawing.Point(248, 330);
			this.lblU20.Name = "lblU20";
			this.lblU20.Size = new System.Drawing.Size(32, 20);
			this.lblU20.TabIndex = 159;
			this.lblU20.Text = "kg";
			this.lblU20.Visible = false;
			// 
			// txtDifference7
			// 
			this.txtDifference7.Location = new System.Drawing.Point(280, 328);
			this.txtDifference7.Name = "txtDifference7";
			this.txtDifference7.ReadOnly = true;
			this.txtDifference7.Size = new System.Drawing.Size(80, 20);
			this.txtDifference7.TabIndex = 206;
			this.txtDifference7.Visible = false;
			this.txtDifference7.TabStop = false;
			// 
			// lblU21
			// 
			this.lblU21.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU21.Location = new System.Drawing.Point(360, 330);
			this.lblU21.Name = "lblU21";
			this.lblU21.Size = new System.Drawing.Size(32, 20);
			this.lblU21.TabIndex = 160;
			this.lblU21.Text = "kg";
			this.lblU21.Visible = false;
			// 
			// lbl8
			// 
			this.lbl8.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl8.Location = new System.Drawing.Point(8, 352);
			this.lbl8.Name = "lbl8";
			this.lbl8.Size = new System.Drawing.Size(32, 20);
			this.lbl8.TabIndex = 127;
			this.lbl8.Text = "8";
			this.lbl8.Visible = false;
			// 
			// txtEmpty8
			// 
			this.txtEmpty8.DecimalPlaces = 0;
			this.txtEmpty8.Location = new System.Drawing.Point(40, 352);
			this.txtEmpty8.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtEmpty8.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtEmpty8.Name = "txtEmpty8";
			this.txtEmpty8.Size = new System.Drawing.Size(88, 20);
			this.txtEmpty8.TabIndex = 16;
			this.txtEmpty8.Visible = false;
			this.txtEmpty8.Enter += new System.EventHandler(this.FieldEnteredEmpty);
			this.txtEmpty8.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtEmpty8.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU22
			// 
			this.lblU22.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU22.Location = new System.Drawing.Point(128, 354);
			this.lblU22.Name = "lblU22";
			this.lblU22.Size = new System.Drawing.Size(32, 20);
			this.lblU22.TabIndex = 161;
			this.lblU22.Text = "kg";
			this.lblU22.Visible = false;
			// 
			// txtLoaded8
			// 
			this.txtLoaded8.DecimalPlaces = 0;
			this.txtLoaded8.Location = new System.Drawing.Point(160, 352);
			this.txtLoaded8.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtLoaded8.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtLoaded8.Name = "txtLoaded8";
			this.txtLoaded8.Size = new System.Drawing.Size(88, 20);
			this.txtLoaded8.TabIndex = 17;
			this.txtLoaded8.Visible = false;
			this.txtLoaded8.Enter += new System.EventHandler(this.FieldEnteredLoaded);
			this.txtLoaded8.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtLoaded8.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU23
			// 
			this.lblU23.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU23.Location = new System.Drawing.Point(248, 354);
			this.lblU23.Name = "lblU23";
			this.lblU23.Size = new System.Drawing.Size(32, 20);
			this.lblU23.TabIndex = 162;
			this.lblU23.Text = "kg";
			this.lblU23.Visible = false;
			// 
			// txtDifference8
			// 
			this.txtDifference8.Location = new System.Drawing.Point(280, 352);
			this.txtDifference8.Name = "txtDifference8";
			this.txtDifference8.ReadOnly = true;
			this.txtDifference8.Size = new System.Drawing.Size(80, 20);
			this.txtDifference8.TabIndex = 207;
			this.txtDifference8.Visible = false;
			this.txtDifference8.TabStop = false;
			// 
			// lblU24
			// 
			this.lblU24.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU24.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU24.Location = new System.Drawing.Point(360, 354);
			this.lblU24.Name = "lblU24";
			this.lblU24.Size = new System.Drawing.Size(32, 20);
			this.lblU24.TabIndex = 163;
			this.lblU24.Text = "kg";
			this.lblU24.Visible = false;
			// 
			// lbl9
			// 
			this.lbl9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl9.Location = new System.Drawing.Point(8, 376);
			this.lbl9.Name = "lbl9";
			this.lbl9.Size = new System.Drawing.Size(32, 20);
			this.lbl9.TabIndex = 128;
			this.lbl9.Text = "9";
			this.lbl9.Visible = false;
			// 
			// txtEmpty9
			// 
			this.txtEmpty9.DecimalPlaces = 0;
			this.txtEmpty9.Location = new System.Drawing.Point(40, 376);
			this.txtEmpty9.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtEmpty9.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtEmpty9.Name = "txtEmpty9";
			this.txtEmpty9.Size = new System.Drawing.Size(88, 20);
			this.txtEmpty9.TabIndex = 18;
			this.txtEmpty9.Visible = false;
			this.txtEmpty9.Enter += new System.EventHandler(this.FieldEnteredEmpty);
			this.txtEmpty9.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtEmpty9.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU25
			// 
			this.lblU25.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU25.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU25.Location = new System.Drawing.Point(128, 378);
			this.lblU25.Name = "lblU25";
			this.lblU25.Size = new System.Drawing.Size(32, 20);
			this.lblU25.TabIndex = 164;
			this.lblU25.Text = "kg";
			this.lblU25.Visible = false;
			// 
			// txtLoaded9
			// 
			this.txtLoaded9.DecimalPlaces = 0;
			this.txtLoaded9.Location = new System.Drawing.Point(160, 376);
			this.txtLoaded9.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtLoaded9.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtLoaded9.Name = "txtLoaded9";
			this.txtLoaded9.Size = new System.Drawing.Size(88, 20);
			this.txtLoaded9.TabIndex = 19;
			this.txtLoaded9.Visible = false;
			this.txtLoaded9.Enter += new System.EventHandler(this.FieldEnteredLoaded);
			this.txtLoaded9.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtLoaded9.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU26
			// 
			this.lblU26.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU26.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU26.Location = new System.Drawing.Point(248, 378);
			this.lblU26.Name = "lblU26";
			this.lblU26.Size = new System.Drawing.Size(32, 20);
			this.lblU26.TabIndex = 165;
			this.lblU26.Text = "kg";
			this.lblU26.Visible = false;
			// 
			// txtDifference9
			// 
			this.txtDifference9.Location = new System.Drawing.Point(280, 376);
			this.txtDifference9.Name = "txtDifference9";
			this.txtDifference9.ReadOnly = true;
			this.txtDifference9.Size = new System.Drawing.Size(80, 20);
			this.txtDifference9.TabIndex = 208;
			this.txtDifference9.Visible = false;
			this.txtDifference9.TabStop = false;
			// 
			// lblU27
			// 
			this.lblU27.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU27.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU27.Location = new System.Drawing.Point(360, 378);
			this.lblU27.Name = "lblU27";
			this.lblU27.Size = new System.Drawing.Size(32, 20);
			this.lblU27.TabIndex = 166;
			this.lblU27.Text = "kg";
			this.lblU27.Visible = false;
			// 
			// lbl10
			// 
			this.lbl10.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl10.Location = new System.Drawing.Point(400, 184);
			this.lbl10.Name = "lbl10";
			this.lbl10.Size = new System.Drawing.Size(32, 20);
			this.lbl10.TabIndex = 129;
			this.lbl10.Text = "10";
			this.lbl10.Visible = false;
			// 
			// txtEmpty10
			// 
			this.txtEmpty10.DecimalPlaces = 0;
			this.txtEmpty10.Location = new System.Drawing.Point(432, 184);
			this.txtEmpty10.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtEmpty10.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtEmpty10.Name = "txtEmpty10";
			this.txtEmpty10.Size = new System.Drawing.Size(88, 20);
			this.txtEmpty10.TabIndex = 20;
			this.txtEmpty10.Visible = false;
			this.txtEmpty10.Enter += new System.EventHandler(this.FieldEnteredEmpty);
			this.txtEmpty10.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtEmpty10.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU28
			// 
			this.lblU28.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU28.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU28.Location = new System.Drawing.Point(520, 186);
			this.lblU28.Name = "lblU28";
			this.lblU28.Size = new System.Drawing.Size(32, 20);
			this.lblU28.TabIndex = 167;
			this.lblU28.Text = "kg";
			this.lblU28.Visible = false;
			// 
			// txtLoaded10
			// 
			this.txtLoaded10.DecimalPlaces = 0;
			this.txtLoaded10.Location = new System.Drawing.Point(552, 184);
			this.txtLoaded10.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtLoaded10.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtLoaded10.Name = "txtLoaded10";
			this.txtLoaded10.Size = new System.Drawing.Size(88, 20);
			this.txtLoaded10.TabIndex = 21;
			this.txtLoaded10.Visible = false;
			this.txtLoaded10.Enter += new System.EventHandler(this.FieldEnteredLoaded);
			this.txtLoaded10.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtLoaded10.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU29
			// 
			this.lblU29.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU29.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU29.Location = new System.Drawing.Point(640, 186);
			this.lblU29.Name = "lblU29";
			this.lblU29.Size = new System.Drawing.Size(32, 20);
			this.lblU29.TabIndex = 168;
			this.lblU29.Text = "kg";
			this.lblU29.Visible = false;
			// 
			// txtDifference10
			// 
			this.txtDifference10.Location = new System.Drawing.Point(672, 184);
			this.txtDifference10.Name = "txtDifference10";
			this.txtDifference10.ReadOnly = true;
			this.txtDifference10.Size = new System.Drawing.Size(80, 20);
			this.txtDifference10.TabIndex = 209;
			this.txtDifference10.Visible = false;
			this.txtDifference10.TabStop = false;
			// 
			// lblU30
			// 
			this.lblU30.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU30.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU30.Location = new System.Drawing.Point(752, 186);
			this.lblU30.Name = "lblU30";
			this.lblU30.Size = new System.Drawing.Size(32, 20);
			this.lblU30.TabIndex = 169;
			this.lblU30.Text = "kg";
			this.lblU30.Visible = false;
			// 
			// lbl11
			// 
			this.lbl11.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl11.Location = new System.Drawing.Point(400, 208);
			this.lbl11.Name = "lbl11";
			this.lbl11.Size = new System.Drawing.Size(32, 20);
			this.lbl11.TabIndex = 130;
			this.lbl11.Text = "11";
			this.lbl11.Visible = false;
			// 
			// txtEmpty11
			// 
			this.txtEmpty11.DecimalPlaces = 0;
			this.txtEmpty11.Location = new System.Drawing.Point(432, 208);
			this.txtEmpty11.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtEmpty11.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtEmpty11.Name = "txtEmpty11";
			this.txtEmpty11.Size = new System.Drawing.Size(88, 20);
			this.txtEmpty11.TabIndex = 22;
			this.txtEmpty11.Visible = false;
			this.txtEmpty11.Enter += new System.EventHandler(this.FieldEnteredEmpty);
			this.txtEmpty11.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtEmpty11.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU31
			// 
			this.lblU31.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU31.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU31.Location = new System.Drawing.Point(520, 210);
			this.lblU31.Name = "lblU31";
			this.lblU31.Size = new System.Drawing.Size(32, 20);
			this.lblU31.TabIndex = 170;
			this.lblU31.Text = "kg";
			this.lblU31.Visible = false;
			// 
			// txtLoaded11
			// 
			this.txtLoaded11.DecimalPlaces = 0;
			this.txtLoaded11.Location = new System.Drawing.Point(552, 208);
			this.txtLoaded11.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtLoaded11.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtLoaded11.Name = "txtLoaded11";
			this.txtLoaded11.Size = new System.Drawing.Size(88, 20);
			this.txtLoaded11.TabIndex = 23;
			this.txtLoaded11.Visible = false;
			this.txtLoaded11.Enter += new System.EventHandler(this.FieldEnteredLoaded);
			this.txtLoaded11.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtLoaded11.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU32
			// 
			this.lblU32.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU32.Location = new System.Drawing.Point(640, 210);
			this.lblU32.Name = "lblU32";
			this.lblU32.Size = new System.Drawing.Size(32, 20);
			this.lblU32.TabIndex = 171;
			this.lblU32.Text = "kg";
			this.lblU32.Visible = false;
			// 
			// txtDifference11
			// 
			this.txtDifference11.Location = new System.Drawing.Point(672, 208);
			this.txtDifference11.Name = "txtDifference11";
			this.txtDifference11.ReadOnly = true;
			this.txtDifference11.Size = new System.Drawing.Size(80, 20);
			this.txtDifference11.TabIndex = 210;
			this.txtDifference11.Visible = false;
			this.txtDifference11.TabStop = false;
			// 
			// lblU33
			// 
			this.lblU33.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU33.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU33.Location = new System.Drawing.Point(752, 210);
			this.lblU33.Name = "lblU33";
			this.lblU33.Size = new System.Drawing.Size(32, 20);
			this.lblU33.TabIndex = 172;
			this.lblU33.Text = "kg";
			this.lblU33.Visible = false;
			// 
			// lbl12
			// 
			this.lbl12.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl12.Location = new System.Drawing.Point(400, 232);
			this.lbl12.Name = "lbl12";
			this.lbl12.Size = new System.Drawing.Size(32, 20);
			this.lbl12.TabIndex = 131;
			this.lbl12.Text = "12";
			this.lbl12.Visible = false;
			// 
			// txtEmpty12
			// 
			this.txtEmpty12.DecimalPlaces = 0;
			this.txtEmpty12.Location = new System.Drawing.Point(432, 232);
			this.txtEmpty12.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtEmpty12.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtEmpty12.Name = "txtEmpty12";
			this.txtEmpty12.Size = new System.Drawing.Size(88, 20);
			this.txtEmpty12.TabIndex = 24;
			this.txtEmpty12.Visible = false;
			this.txtEmpty12.Enter += new System.EventHandler(this.FieldEnteredEmpty);
			this.txtEmpty12.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtEmpty12.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU34
			// 
			this.lblU34.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU34.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU34.Location = new System.Drawing.Point(520, 234);
			this.lblU34.Name = "lblU34";
			this.lblU34.Size = new System.Drawing.Size(32, 20);
			this.lblU34.TabIndex = 173;
			this.lblU34.Text = "kg";
			this.lblU34.Visible = false;
			// 
			// txtLoaded12
			// 
			this.txtLoaded12.DecimalPlaces = 0;
			this.txtLoaded12.Location = new System.Drawing.Point(552, 232);
			this.txtLoaded12.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtLoaded12.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtLoaded12.Name = "txtLoaded12";
			this.txtLoaded12.Size = new System.Drawing.Size(88, 20);
			this.txtLoaded12.TabIndex = 25;
			this.txtLoaded12.Visible = false;
			this.txtLoaded12.Enter += new System.EventHandler(this.FieldEnteredLoaded);
			this.txtLoaded12.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtLoaded12.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU35
			// 
			this.lblU35.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU35.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU35.Location = new System.Drawing.Point(640, 234);
			this.lblU35.Name = "lblU35";
			this.lblU35.Size = new System.Drawing.Size(32, 20);
			this.lblU35.TabIndex = 174;
			this.lblU35.Text = "kg";
			this.lblU35.Visible = false;
			// 
			// txtDifference12
			// 
			this.txtDifference12.Location = new System.Drawing.Point(672, 232);
			this.txtDifference12.Name = "txtDifference12";
			this.txtDifference12.ReadOnly = true;
			this.txtDifference12.Size = new System.Drawing.Size(80, 20);
			this.txtDifference12.TabIndex = 211;
			this.txtDifference12.Visible = false;
			this.txtDifference12.TabStop = false;
			// 
			// lblU36
			// 
			this.lblU36.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU36.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU36.Location = new System.Drawing.Point(752, 234);
			this.lblU36.Name = "lblU36";
			this.lblU36.Size = new System.Drawing.Size(32, 20);
			this.lblU36.TabIndex = 175;
			this.lblU36.Text = "kg";
			this.lblU36.Visible = false;
			// 
			// lbl13
			// 
			this.lbl13.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl13.Location = new System.Drawing.Point(400, 256);
			this.lbl13.Name = "lbl13";
			this.lbl13.Size = new System.Drawing.Size(32, 20);
			this.lbl13.TabIndex = 132;
			this.lbl13.Text = "13";
			this.lbl13.Visible = false;
			// 
			// txtEmpty13
			// 
			this.txtEmpty13.DecimalPlaces = 0;
			this.txtEmpty13.Location = new System.Drawing.Point(432, 256);
			this.txtEmpty13.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtEmpty13.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtEmpty13.Name = "txtEmpty13";
			this.txtEmpty13.Size = new System.Drawing.Size(88, 20);
			this.txtEmpty13.TabIndex = 26;
			this.txtEmpty13.Visible = false;
			this.txtEmpty13.Enter += new System.EventHandler(this.FieldEnteredEmpty);
			this.txtEmpty13.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtEmpty13.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU37
			// 
			this.lblU37.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU37.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU37.Location = new System.Drawing.Point(520, 258);
			this.lblU37.Name = "lblU37";
			this.lblU37.Size = new System.Drawing.Size(32, 20);
			this.lblU37.TabIndex = 176;
			this.lblU37.Text = "kg";
			this.lblU37.Visible = false;
			// 
			// txtLoaded13
			// 
			this.txtLoaded13.DecimalPlaces = 0;
			this.txtLoaded13.Location = new System.Drawing.Point(552, 256);
			this.txtLoaded13.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtLoaded13.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtLoaded13.Name = "txtLoaded13";
			this.txtLoaded13.Size = new System.Drawing.Size(88, 20);
			this.txtLoaded13.TabIndex = 27;
			this.txtLoaded13.Visible = false;
			this.txtLoaded13.Enter += new System.EventHandler(this.FieldEnteredLoaded);
			this.txtLoaded13.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtLoaded13.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU38
			// 
			this.lblU38.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU38.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU38.Location = new System.Drawing.Point(640, 258);
			this.lblU38.Name = "lblU38";
			this.lblU38.Size = new System.Drawing.Size(32, 20);
			this.lblU38.TabIndex = 177;
			this.lblU38.Text = "kg";
			this.lblU38.Visible = false;
			// 
			// txtDifference13
			// 
			this.txtDifference13.Location = new System.Drawing.Point(672, 256);
			this.txtDifference13.Name = "txtDifference13";
			this.txtDifference13.ReadOnly = true;
			this.txtDifference13.Size = new System.Drawing.Size(80, 20);
			this.txtDifference13.TabIndex = 212;
			this.txtDifference13.Visible = false;
			this.txtDifference13.TabStop = false;
			// 
			// lblU39
			// 
			this.lblU39.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU39.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU39.Location = new System.Drawing.Point(752, 258);
			this.lblU39.Name = "lblU39";
			this.lblU39.Size = new System.Drawing.Size(32, 20);
			this.lblU39.TabIndex = 178;
			this.lblU39.Text = "kg";
			this.lblU39.Visible = false;
			// 
			// lbl14
			// 
			this.lbl14.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl14.Location = new System.Drawing.Point(400, 280);
			this.lbl14.Name = "lbl14";
			this.lbl14.Size = new System.Drawing.Size(32, 20);
			this.lbl14.TabIndex = 133;
			this.lbl14.Text = "14";
			this.lbl14.Visible = false;
			// 
			// txtEmpty14
			// 
			this.txtEmpty14.DecimalPlaces = 0;
			this.txtEmpty14.Location = new System.Drawing.Point(432, 280);
			this.txtEmpty14.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtEmpty14.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtEmpty14.Name = "txtEmpty14";
			this.txtEmpty14.Size = new System.Drawing.Size(88, 20);
			this.txtEmpty14.TabIndex = 28;
			this.txtEmpty14.Visible = false;
			this.txtEmpty14.Enter += new System.EventHandler(this.FieldEnteredEmpty);
			this.txtEmpty14.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtEmpty14.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU40
			// 
			this.lblU40.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU40.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU40.Location = new System.Drawing.Point(520, 282);
			this.lblU40.Name = "lblU40";
			this.lblU40.Size = new System.Drawing.Size(32, 20);
			this.lblU40.TabIndex = 179;
			this.lblU40.Text = "kg";
			this.lblU40.Visible = false;
			// 
			// txtLoaded14
			// 
			this.txtLoaded14.DecimalPlaces = 0;
			this.txtLoaded14.Location = new System.Drawing.Point(552, 280);
			this.txtLoaded14.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtLoaded14.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtLoaded14.Name = "txtLoaded14";
			this.txtLoaded14.Size = new System.Drawing.Size(88, 20);
			this.txtLoaded14.TabIndex = 29;
			this.txtLoaded14.Visible = false;
			this.txtLoaded14.Enter += new System.EventHandler(this.FieldEnteredLoaded);
			this.txtLoaded14.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtLoaded14.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU41
			// 
			this.lblU41.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU41.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU41.Location = new System.Drawing.Point(640, 282);
			this.lblU41.Name = "lblU41";
			this.lblU41.Size = new System.Drawing.Size(32, 20);
			this.lblU41.TabIndex = 180;
			this.lblU41.Text = "kg";
			this.lblU41.Visible = false;
			// 
			// txtDifference14
			// 
			this.txtDifference14.Location = new System.Drawing.Point(672, 280);
			this.txtDifference14.Name = "txtDifference14";
			this.txtDifference14.ReadOnly = true;
			this.txtDifference14.Size = new System.Drawing.Size(80, 20);
			this.txtDifference14.TabIndex = 213;
			this.txtDifference14.Visible = false;
			this.txtDifference14.TabStop = false;
			// 
			// lblU42
			// 
			this.lblU42.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU42.Location = new System.Drawing.Point(752, 282);
			this.lblU42.Name = "lblU42";
			this.lblU42.Size = new System.Drawing.Size(32, 20);
			this.lblU42.TabIndex = 181;
			this.lblU42.Text = "kg";
			this.lblU42.Visible = false;
			// 
			// lbl15
			// 
			this.lbl15.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl15.Location = new System.Drawing.Point(400, 304);
			this.lbl15.Name = "lbl15";
			this.lbl15.Size = new System.Drawing.Size(32, 20);
			this.lbl15.TabIndex = 134;
			this.lbl15.Text = "15";
			this.lbl15.Visible = false;
			// 
			// txtEmpty15
			// 
			this.txtEmpty15.DecimalPlaces = 0;
			this.txtEmpty15.Location = new System.Drawing.Point(432, 304);
			this.txtEmpty15.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtEmpty15.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtEmpty15.Name = "txtEmpty15";
			this.txtEmpty15.Size = new System.Drawing.Size(88, 20);
			this.txtEmpty15.TabIndex = 30;
			this.txtEmpty15.Visible = false;
			this.txtEmpty15.Enter += new System.EventHandler(this.FieldEnteredEmpty);
			this.txtEmpty15.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtEmpty15.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU43
			// 
			this.lblU43.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU43.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU43.Location = new System.Drawing.Point(520, 306);
			this.lblU43.Name = "lblU43";
			this.lblU43.Size = new System.Drawing.Size(32, 20);
			this.lblU43.TabIndex = 182;
			this.lblU43.Text = "kg";
			this.lblU43.Visible = false;
			// 
			// txtLoaded15
			// 
			this.txtLoaded15.DecimalPlaces = 0;
			this.txtLoaded15.Location = new System.Drawing.Point(552, 304);
			this.txtLoaded15.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtLoaded15.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtLoaded15.Name = "txtLoaded15";
			this.txtLoaded15.Size = new System.Drawing.Size(88, 20);
			this.txtLoaded15.TabIndex = 31;
			this.txtLoaded15.Visible = false;
			this.txtLoaded15.Enter += new System.EventHandler(this.FieldEnteredLoaded);
			this.txtLoaded15.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtLoaded15.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU44
			// 
			this.lblU44.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU44.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU44.Location = new System.Drawing.Point(640, 306);
			this.lblU44.Name = "lblU44";
			this.lblU44.Size = new System.Drawing.Size(32, 20);
			this.lblU44.TabIndex = 183;
			this.lblU44.Text = "kg";
			this.lblU44.Visible = false;
			// 
			// txtDifference15
			// 
			this.txtDifference15.Location = new System.Drawing.Point(672, 304);
			this.txtDifference15.Name = "txtDifference15";
			this.txtDifference15.ReadOnly = true;
			this.txtDifference15.Size = new System.Drawing.Size(80, 20);
			this.txtDifference15.TabIndex = 214;
			this.txtDifference15.Visible = false;
			this.txtDifference15.TabStop = false;
			// 
			// lblU45
			// 
			this.lblU45.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU45.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU45.Location = new System.Drawing.Point(752, 306);
			this.lblU45.Name = "lblU45";
			this.lblU45.Size = new System.Drawing.Size(32, 20);
			this.lblU45.TabIndex = 184;
			this.lblU45.Text = "kg";
			this.lblU45.Visible = false;
			// 
			// lbl16
			// 
			this.lbl16.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl16.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl16.Location = new System.Drawing.Point(400, 328);
			this.lbl16.Name = "lbl16";
			this.lbl16.Size = new System.Drawing.Size(32, 20);
			this.lbl16.TabIndex = 135;
			this.lbl16.Text = "16";
			this.lbl16.Visible = false;
			// 
			// txtEmpty16
			// 
			this.txtEmpty16.DecimalPlaces = 0;
			this.txtEmpty16.Location = new System.Drawing.Point(432, 328);
			this.txtEmpty16.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtEmpty16.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtEmpty16.Name = "txtEmpty16";
			this.txtEmpty16.Size = new System.Drawing.Size(88, 20);
			this.txtEmpty16.TabIndex = 32;
			this.txtEmpty16.Visible = false;
			this.txtEmpty16.Enter += new System.EventHandler(this.FieldEnteredEmpty);
			this.txtEmpty16.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtEmpty16.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU46
			// 
			this.lblU46.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU46.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU46.Location = new System.Drawing.Point(520, 330);
			this.lblU46.Name = "lblU46";
			this.lblU46.Size = new System.Drawing.Size(32, 20);
			this.lblU46.TabIndex = 185;
			this.lblU46.Text = "kg";
			this.lblU46.Visible = false;
			// 
			// txtLoaded16
			// 
			this.txtLoaded16.DecimalPlaces = 0;
			this.txtLoaded16.Location = new System.Drawing.Point(552, 328);
			this.txtLoaded16.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtLoaded16.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtLoaded16.Name = "txtLoaded16";
			this.txtLoaded16.Size = new System.Drawing.Size(88, 20);
			this.txtLoaded16.TabIndex = 33;
			this.txtLoaded16.Visible = false;
			this.txtLoaded16.Enter += new System.EventHandler(this.FieldEnteredLoaded);
			this.txtLoaded16.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtLoaded16.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU47
			// 
			this.lblU47.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU47.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU47.Location = new System.Drawing.Point(640, 330);
			this.lblU47.Name = "lblU47";
			this.lblU47.Size = new System.Drawing.Size(32, 20);
			this.lblU47.TabIndex = 186;
			this.lblU47.Text = "kg";
			this.lblU47.Visible = false;
			// 
			// txtDifference16
			// 
			this.txtDifference16.Location = new System.Drawing.Point(672, 328);
			this.txtDifference16.Name = "txtDifference16";
			this.txtDifference16.ReadOnly = true;
			this.txtDifference16.Size = new System.Drawing.Size(80, 20);
			this.txtDifference16.TabIndex = 215;
			this.txtDifference16.Visible = false;
			this.txtDifference16.TabStop = false;
			// 
			// lblU48
			// 
			this.lblU48.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU48.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU48.Location = new System.Drawing.Point(752, 330);
			this.lblU48.Name = "lblU48";
			this.lblU48.Size = new System.Drawing.Size(32, 20);
			this.lblU48.TabIndex = 187;
			this.lblU48.Text = "kg";
			this.lblU48.Visible = false;
			// 
			// lbl17
			// 
			this.lbl17.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl17.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl17.Location = new System.Drawing.Point(400, 352);
			this.lbl17.Name = "lbl17";
			this.lbl17.Size = new System.Drawing.Size(32, 20);
			this.lbl17.TabIndex = 136;
			this.lbl17.Text = "17";
			this.lbl17.Visible = false;
			// 
			// txtEmpty17
			// 
			this.txtEmpty17.DecimalPlaces = 0;
			this.txtEmpty17.Location = new System.Drawing.Point(432, 352);
			this.txtEmpty17.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtEmpty17.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtEmpty17.Name = "txtEmpty17";
			this.txtEmpty17.Size = new System.Drawing.Size(88, 20);
			this.txtEmpty17.TabIndex = 34;
			this.txtEmpty17.Visible = false;
			this.txtEmpty17.Enter += new System.EventHandler(this.FieldEnteredEmpty);
			this.txtEmpty17.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtEmpty17.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU49
			// 
			this.lblU49.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU49.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU49.Location = new System.Drawing.Point(520, 354);
			this.lblU49.Name = "lblU49";
			this.lblU49.Size = new System.Drawing.Size(32, 20);
			this.lblU49.TabIndex = 188;
			this.lblU49.Text = "kg";
			this.lblU49.Visible = false;
			// 
			// txtLoaded17
			// 
			this.txtLoaded17.DecimalPlaces = 0;
			this.txtLoaded17.Location = new System.Drawing.Point(552, 352);
			this.txtLoaded17.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtLoaded17.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtLoaded17.Name = "txtLoaded17";
			this.txtLoaded17.Size = new System.Drawing.Size(88, 20);
			this.txtLoaded17.TabIndex = 35;
			this.txtLoaded17.Visible = false;
			this.txtLoaded17.Enter += new System.EventHandler(this.FieldEnteredLoaded);
			this.txtLoaded17.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtLoaded17.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU50
			// 
			this.lblU50.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU50.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU50.Location = new System.Drawing.Point(640, 354);
			this.lblU50.Name = "lblU50";
			this.lblU50.Size = new System.Drawing.Size(32, 20);
			this.lblU50.TabIndex = 189;
			this.lblU50.Text = "kg";
			this.lblU50.Visible = false;
			// 
			// txtDifference17
			// 
			this.txtDifference17.Location = new System.Drawing.Point(672, 352);
			this.txtDifference17.Name = "txtDifference17";
			this.txtDifference17.ReadOnly = true;
			this.txtDifference17.Size = new System.Drawing.Size(80, 20);
			this.txtDifference17.TabIndex = 216;
			this.txtDifference17.Visible = false;
			this.txtDifference17.TabStop = false;
			// 
			// lblU51
			// 
			this.lblU51.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU51.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU51.Location = new System.Drawing.Point(752, 354);
			this.lblU51.Name = "lblU51";
			this.lblU51.Size = new System.Drawing.Size(32, 20);
			this.lblU51.TabIndex = 190;
			this.lblU51.Text = "kg";
			this.lblU51.Visible = false;
			// 
			// lbl18
			// 
			this.lbl18.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lbl18.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lbl18.Location = new System.Drawing.Point(400, 376);
			this.lbl18.Name = "lbl18";
			this.lbl18.Size = new System.Drawing.Size(32, 20);
			this.lbl18.TabIndex = 137;
			this.lbl18.Text = "18";
			this.lbl18.Visible = false;
			// 
			// txtEmpty18
			// 
			this.txtEmpty18.DecimalPlaces = 0;
			this.txtEmpty18.Location = new System.Drawing.Point(432, 376);
			this.txtEmpty18.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtEmpty18.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtEmpty18.Name = "txtEmpty18";
			this.txtEmpty18.Size = new System.Drawing.Size(88, 20);
			this.txtEmpty18.TabIndex = 36;
			this.txtEmpty18.Visible = false;
			this.txtEmpty18.Enter += new System.EventHandler(this.FieldEnteredEmpty);
			this.txtEmpty18.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtEmpty18.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU52
			// 
			this.lblU52.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU52.Location = new System.Drawing.Point(520, 378);
			this.lblU52.Name = "lblU52";
			this.lblU52.Size = new System.Drawing.Size(32, 20);
			this.lblU52.TabIndex = 191;
			this.lblU52.Text = "kg";
			this.lblU52.Visible = false;
			// 
			// txtLoaded18
			// 
			this.txtLoaded18.DecimalPlaces = 0;
			this.txtLoaded18.Location = new System.Drawing.Point(552, 376);
			this.txtLoaded18.Maximum = new decimal(new int[] {100000, 0, 0, 0});
			this.txtLoaded18.Minimum = new decimal(new int[] {100000, 0, 0, -2147483648});
			this.txtLoaded18.Name = "txtLoaded18";
			this.txtLoaded18.Size = new System.Drawing.Size(88, 20);
			this.txtLoaded18.TabIndex = 37;
			this.txtLoaded18.Visible = false;
			this.txtLoaded18.Enter += new System.EventHandler(this.FieldEnteredLoaded);
			this.txtLoaded18.ValueChanged += new System.EventHandler(this.NumericValueChanged);
			this.txtLoaded18.Leave += new System.EventHandler(this.CalcStdDev);
			// 
			// lblU53
			// 
			this.lblU53.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU53.Location = new System.Drawing.Point(640, 378);
			this.lblU53.Name = "lblU53";
			this.lblU53.Size = new System.Drawing.Size(32, 20);
			this.lblU53.TabIndex = 192;
			this.lblU53.Text = "kg";
			this.lblU53.Visible = false;
			// 
			// txtDifference18
			// 
			this.txtDifference18.Location = new System.Drawing.Point(672, 376);
			this.txtDifference18.Name = "txtDifference18";
			this.txtDifference18.ReadOnly = true;
			this.txtDifference18.Size = new System.Drawing.Size(80, 20);
			this.txtDifference18.TabIndex = 217;
			this.txtDifference18.Visible = false;
			this.txtDifference18.TabStop = false;
			// 
			// lblU54
			// 
			this.lblU54.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU54.Location = new System.Drawing.Point(752, 378);
			this.lblU54.Name = "lblU54";
			this.lblU54.Size = new System.Drawing.Size(32, 20);
			this.lblU54.TabIndex = 193;
			this.lblU54.Text = "kg";
			this.lblU54.Visible = false;
			// 
			// label54
			// 
			this.label54.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label54.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label54.Location = new System.Drawing.Point(16, 408);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(120, 20);
			this.label54.TabIndex = 230;
			this.label54.Text = "Maximum Error";
			// 
			// txtMaxErrorUoM
			// 
			this.txtMaxErrorUoM.Location = new System.Drawing.Point(136, 408);
			this.txtMaxErrorUoM.Name = "txtMaxErrorUoM";
			this.txtMaxErrorUoM.ReadOnly = true;
			this.txtMaxErrorUoM.Size = new System.Drawing.Size(80, 20);
			this.txtMaxErrorUoM.TabIndex = 231;
			this.txtMaxErrorUoM.TabStop = false;
			// 
			// lblU55
			// 
			this.lblU55.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU55.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU55.Location = new System.Drawing.Point(216, 410);
			this.lblU55.Name = "lblU55";
			this.lblU55.Size = new System.Drawing.Size(32, 20);
			this.lblU55.TabIndex = 232;
			this.lblU55.Text = "kg";
			// 
			// txtMaxErrorD
			// 
			this.txtMaxErrorD.Location = new System.Drawing.Point(256, 408);
			this.txtMaxErrorD.Name = "txtMaxErrorD";
			this.txtMaxErrorD.ReadOnly = true;
			this.txtMaxErrorD.Size = new System.Drawing.Size(56, 20);
			this.txtMaxErrorD.TabIndex = 233;
			this.txtMaxErrorD.TabStop = false;
			// 
			// label53
			// 
			this.label53.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label53.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label53.Location = new System.Drawing.Point(16, 432);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(120, 20);
			this.label53.TabIndex = 234;
			this.label53.Text = "Allowable Error";
			// 
			// txtAllowableErrorUoM
			// 
			this.txtAllowableErrorUoM.ReadOnly = true;
			this.txtAllowableErrorUoM.Location = new System.Drawing.Point(136, 432);
			this.txtAllowableErrorUoM.Name = "txtAllowableErrorUoM";
			this.txtAllowableErrorUoM.Size = new System.Drawing.Size(80, 20);
			this.txtAllowableErrorUoM.TabIndex = 40;
			this.txtAllowableErrorUoM.Leave += new System.EventHandler(this.ConvertAllowableError);
			// 
			// lblU56
			// 
			this.lblU56.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblU56.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblU56.Location = new System.Drawing.Point(216, 434);
			this.lblU56.Name = "lblU56";
			this.lblU56.Size = new System.Drawing.Size(32, 20);
			this.lblU56.TabIndex = 235;
			this.lblU56.Text = "kg";
			// 
			// txtAllowableErrorD
			// 
			this.txtAllowableErrorD.ReadOnly = true;
			this.txtAllowableErrorD.Location = new System.Drawing.Point(256, 432);
			this.txtAllowableErrorD.Name = "txtAllowableErrorD";
			this.txtAllowableErrorD.Size = new System.Drawing.Size(56, 20);
			this.txtAllowableErrorD.TabIndex = 41;
			this.txtAllowableErrorD.Leave += new System.EventHandler(this.ConvertAllowableError);
			// 
			// label59
			// 
			this.label59.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label59.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.label59.Location = new System.Drawing.Point(400, 408);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(120, 20);
			this.label59.TabIndex = 236;
			this.label59.Text = "Uncertainty";
			// 
			// txtUncertainty
			// 
			this.txtUncertainty.Location = new System.Drawing.Point(520, 408);
			this.txtUncertainty.Name = "txtUncertainty";
			this.txtUncertainty.ReadOnly = true;
			this.txtUncertainty.Size = new System.Drawing.Size(80, 20);
			this.txtUncertainty.TabIndex = 237;
			this.txtUncertainty.TabStop = false;
			// 
			// lblUoM1
			// 
			this.lblUoM1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblUoM1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblUoM1.Location = new System.Drawing.Point(600, 410);
			this.lblUoM1.Name = "lblUoM1";
			this.lblUoM1.Size = new System.Drawing.Size(32, 20);
			this.lblUoM1.TabIndex = 238;
			this.lblUoM1.Text = "kg";
			// 
			// lblSave
			// 
			this.lblSave.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblSave.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSave.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblSave.Location = new System.Drawing.Point(280, 488);
			this.lblSave.Name = "lblSave";
			this.lblSave.Size = new System.Drawing.Size(128, 23);
			this.lblSave.TabIndex = 300;
			this.lblSave.Text = "&Save && Close";
			this.lblSave.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblSave.Visible = false;
			this.lblSave.Click += new System.EventHandler(this.lblSave_Click);
			// 
			// lblBack
			// 
			this.lblBack.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblBack.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblBack.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblBack.Location = new System.Drawing.Point(408, 488);
			this.lblBack.Name = "lblBack";
			this.lblBack.Size = new System.Drawing.Size(128, 23);
			this.lblBack.TabIndex = 301;
			this.lblBack.Text = "Back";
			this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
			// 
			// lblCancel
			// 
			this.lblCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblCancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblCancel.Location = new System.Drawing.Point(536, 488);
			this.lblCancel.Name = "lblCancel";
			this.lblCancel.Size = new System.Drawing.Size(128, 23);
			this.lblCancel.TabIndex = 302;
			this.lblCancel.Text = "&Cancel Certificate";
			this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
			// 
			// lblNext
			// 
			this.lblNext.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblNext.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblNext.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblNext.Location = new System.Drawing.Point(664, 488);
			this.lblNext.Name = "lblNext";
			this.lblNext.Size = new System.Drawing.Size(128, 23);
			this.lblNext.TabIndex = 303;
			this.lblNext.Text = "Next";
			this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
			// 
			// lblTechnician
			// 
			this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblTechnician.Location = new System.Drawing.Point(288, 544);
			this.lblTechnician.Name = "lblTechnician";
			this.lblTechnician.Size = new System.Drawing.Size(200, 23);
			this.lblTechnician.TabIndex = 304;
			this.lblTechnician.Text = "Sample Technician";
			this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblVersion
			// 
			this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.lblVersion.Location = new System.Drawing.Point(504, 544);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(256, 23);
			this.lblVersion.TabIndex = 305;
			this.lblVersion.Text = "1.0.0a";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// CertRepeatabilityNAIND
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(212)))), ((int)(((byte)(208)))), ((int)(((byte)(200)))));
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.ControlBox = false;
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblTechnician);
			this.Controls.Add(this.lblNext);
			this.Controls.Add(this.lblCancel);
			this.Controls.Add(this.lblBack);
			this.Controls.Add(this.lblSave);
			this.Controls.Add(this.lblUoM1);
			this.Controls.Add(this.txtUncertainty);
			this.Controls.Add(this.label59);
			this.Controls.Add(this.txtAllowableErrorD);
			this.Controls.Add(this.lblU56);
			this.Controls.Add(this.txtAllowableErrorUoM);
			this.Controls.Add(this.label53);
			this.Controls.Add(this.txtMaxErrorD);
			this.Controls.Add(this.lblU55);
			this.Controls.Add(this.txtMaxErrorUoM);
			this.Controls.Add(this.label54);
			this.Controls.Add(this.lblU54);
			this.Controls.Add(this.txtDifference18);
			this.Controls.Add(this.lblU53);
			this.Controls.Add(this.txtLoaded18);
			this.Controls.Add(this.lblU52);
			this.Controls.Add(this.txtEmpty18);
			this.Controls.Add(this.lbl18);
			this.Controls.Add(this.lblU51);
			this.Controls.Add(this.txtDifference17);
			this.Controls.Add(this.lblU50);
			this.Controls.Add(this.txtLoaded17);
			this.Controls.Add(this.lblU49);
			this.Controls.Add(this.txtEmpty17);
			this.Controls.Add(this.lbl17);
			this.Controls.Add(this.lblU48);
			this.Controls.Add(this.txtDifference16);
			this.Controls.Add(this.lblU47);
			this.Controls.Add(this.txtLoaded16);
			this.Controls.Add(this.lblU46);
			this.Controls.Add(this.txtEmpty16);
			this.Controls.Add(this.lbl16);
			this.Controls.Add(this.lblU45);
			this.Controls.Add(this.txtDifference15);
			this.Controls.Add(this.lblU44);
			this.Controls.Add(this.txtLoaded15);
			this.Controls.Add(this.lblU43);
			this.Controls.Add(this.txtEmpty15);
			this.Controls.Add(this.lbl15);
			this.Controls.Add(this.lblU42);
			this.Controls.Add(this.txtDifference14);
			this.Controls.Add(this.lblU41);
			this.Controls.Add(this.txtLoaded14);
			this.Controls.Add(this.lblU40);
			this.Controls.Add(this.txtEmpty14);
			this.Controls.Add(this.lbl14);
			this.Controls.Add(this.lblU39);
			this.Controls.Add(this.txtDifference13);
			this.Controls.Add(this.lblU38);
			this.Controls.Add(this.txtLoaded13);
			this.Controls.Add(this.lblU37);
			this.Controls.Add(this.txtEmpty13);
			this.Controls.Add(this.lbl13);
			this.Controls.Add(this.lblU36);
			this.Controls.Add(this.txtDifference12);
			this.Controls.Add(this.lblU35);
			this.Controls.Add(this.txtLoaded12);
			this.Controls.Add(this.lblU34);
			this.Controls.Add(this.txtEmpty12);
			this.Controls.Add(this.lbl12);
			this.Controls.Add(this.lblU33);
			this.Controls.Add(this.txtDifference11);
			this.Controls.Add(this.lblU32);
			this.Controls.Add(this.txtLoaded11);
			this.Controls.Add(this.lblU31);
			this.Controls.Add(this.txtEmpty11);
			this.Controls.Add(this.lbl11);
			this.Controls.Add(this.lblU30);
			this.Controls.Add(this.txtDifference10);
			this.Controls.Add(this.lblU29);
			this.Controls.Add(this.txtLoaded10);
			this.Controls.Add(this.lblU28);
			this.Controls.Add(this.txtEmpty10);
			this.Controls.Add(this.lbl10);
			this.Controls.Add(this.lblU27);
			this.Controls.Add(this.txtDifference9);
			this.Controls.Add(this.lblU26);
			this.Controls.Add(this.txtLoaded9);
			this.Controls.Add(this.lblU25);
			this.Controls.Add(this.txtEmpty9);
			this.Controls.Add(this.lbl9);
			this.Controls.Add(this.lblU24);
			this.Controls.Add(this.txtDifference8);
			this.Controls.Add(this.lblU23);
			this.Controls.Add(this.txtLoaded8);
			this.Controls.Add(this.lblU22);
			this.Controls.Add(this.txtEmpty8);
			this.Controls.Add(this.lbl8);
			this.Controls.Add(this.lblU21);
			this.Controls.Add(this.txtDifference7);
			this.Controls.Add(this.lblU20);
			this.Controls.Add(this.txtLoaded7);
			this.Controls.Add(this.lblU19);
			this.Controls.Add(this.txtEmpty7);
			this.Controls.Add(this.lbl7);
			this.Controls.Add(this.lblU18);
			this.Controls.Add(this.txtDifference6);
			this.Controls.Add(this.lblU17);
			this.Controls.Add(this.txtLoaded6);
			this.Controls.Add(this.lblU16);
			this.Controls.Add(this.txtEmpty6);
			this.Controls.Add(this.lbl6);
			this.Controls.Add(this.lblU15);
			this.Controls.Add(this.txtDifference5);
			this.Controls.Add(this.lblU14);
			this.Controls.Add(this.txtLoaded5);
			this.Controls.Add(this.lblU13);
			this.Controls.Add(this.txtEmpty5);
			this.Controls.Add(this.lbl5);
			this.Controls.Add(this.lblU12);
			this.Controls.Add(this.txtDifference4);
			this.Controls.Add(this.lblU11);
			this.Controls.Add(this.txtLoaded4);
			this.Controls.Add(this.lblU10);
			this.Controls.Add(this.txtEmpty4);
			this.Controls.Add(this.lbl4);
			this.Controls.Add(this.lblU9);
			this.Controls.Add(this.txtDifference3);
			this.Controls.Add(this.lblU8);
			this.Controls.Add(this.txtLoaded3);
			this.Controls.Add(this.lblU7);
			this.Controls.Add(this.txtEmpty3);
			this.Controls.Add(this.lbl3);
			this.Controls.Add(this.lblU6);
			this.Controls.Add(this.txtDifference2);
			this.Controls.Add(this.lblU5);
			this.Controls.Add(this.txtLoaded2);
			this.Controls.Add(this.lblU4);
			this.Controls.Add(this.txtEmpty2);
			this.Controls.Add(this.lbl2);
			this.Controls.Add(this.lblU3);
			this.Controls.Add(this.txtDifference1);
			this.Controls.Add(this.lblU2);
			this.Controls.Add(this.txtLoaded1);
			this.Controls.Add(this.lblU1);
			this.Controls.Add(this.txtEmpty1);
			this.Controls.Add(this.lbl1);
			this.Controls.Add(this.label70);
			this.Controls.Add(this.label71);
			this.Controls.Add(this.label78);
			this.Controls.Add(this.label31);
			this.Controls.Add(this.lblLoaded);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.lblInfoSelectCMV);
			this.Controls.Add(this.ddlNumTests);
			this.Controls.Add(this.label79);
			this.Controls.Add(this.lblUoM12);
			this.Controls.Add(this.txtRefWeight);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblAsFound);
			this.Controls.Add(this.lblSource);
			this.Controls.Add(this.lblResolution);
			this.Controls.Add(this.lblCapacity);
			this.Controls.Add(this.lblModelName);
			this.Controls.Add(this.lblSerial);
			this.Controls.Add(this.lblCertificate);
			this.Controls.Add(this.label55);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CertRepeatabilityNAIND";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ObdaNex";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.CertEccentricityInd_Closing);
			this.Load += new System.EventHandler(this.CertRepeatabilityInd_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertRepeatabilityInd_KeyDown);
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded7)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded8)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded9)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded10)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded11)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded12)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded13)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded14)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded15)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded16)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded17)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEmpty18)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLoaded18)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
