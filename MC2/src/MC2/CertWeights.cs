/*
 * Shows the active weight sets in a grid with a checkbox column so the user can choose which sets
 * go onto the certificate report, then moves to another form. Load fills localized text, then
 * fills the grid and `_workingWeightSets` in the same row order, and starts a timer that blinks
 * overdue due dates. Next validates the checked rows, rebuilds `Utilities.cr.WeightSetArray` from
 * them, records the first E2-type set and shows the next form. Sorting rebuilds
 * `_workingWeightSets` because the timer and the grid are both indexed by row position.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;
using System.Threading;
using System.Collections;
using System.Globalization;

namespace MC2
{
	public class CertWeights : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView dtgWeightSets;
		private System.Windows.Forms.DataGridViewCheckBoxColumn clmSelected;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmSerial;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmCertNo;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmClass;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmIssueDate;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmDateDue;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label lblTechnician;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lblCertificate;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Label lblCancel;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.Label lblNext;
		private System.Windows.Forms.Label lblBack;
		/// <summary>
		/// Static, so every instance shares it; `LoadStrings` replaces it and `getText` reads from
		/// it.
		/// </summary>
		private static System.Collections.Hashtable _stringHash = new System.Collections.Hashtable();

		private System.Windows.Forms.DataGridViewTextBoxColumn clmDescription;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmDescription2;
		private System.Windows.Forms.DataGridViewTextBoxColumn clmDescription3;
		private System.Windows.Forms.Label label2;
		/// <summary>
		/// Parallel to the grid rows: element i must describe row i, because the timer colours row
		/// i from element i's due date.
		/// </summary>
		private DataAccess.WeightSet[] _workingWeightSets;
		/// <summary>
		/// Culture used to format the 1-based certificate number in `AddWeightSet`.
		/// </summary>
		CultureInfo ci = CultureInfo.CurrentCulture;
	
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		public CertWeights()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertWeights));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lblTechnician = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.lblCertificate = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.lblCancel = new System.Windows.Forms.Label();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.lblNext = new System.Windows.Forms.Label();
			this.lblBack = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.dtgWeightSets = new System.Windows.Forms.DataGridView();
			this.clmSelected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.clmSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmCertNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmClass = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmIssueDate = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmDateDue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmDescription = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmDescription2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.clmDescription3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtgWeightSets)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(40, 520);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(740, 13);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 33;
			this.pictureBox2.TabStop = false;
			// 
			// lblTechnician
			// 
			this.lblTechnician.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblTechnician.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblTechnician.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblTechnician.Location = new System.Drawing.Point(288, 544);
			this.lblTechnician.Name = "lblTechnician";
			this.lblTechnician.Size = new System.Drawing.Size(200, 23);
			this.lblTechnician.TabIndex = 32;
			this.lblTechnician.Text = "Alex Sample";
			this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblVersion
			// 
			this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblVersion.Location = new System.Drawing.Point(504, 544);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(256, 23);
			this.lblVersion.TabIndex = 31;
			this.lblVersion.Text = "1.0.0a";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblCertificate
			// 
			this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblCertificate.Location = new System.Drawing.Point(8, 8);
			this.lblCertificate.Name = "lblCertificate";
			this.lblCertificate.Size = new System.Drawing.Size(520, 23);
			this.lblCertificate.TabIndex = 36;
			this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
			// 
			// timer1
			// 
			this.timer1.Interval = 750;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick_1);
			// 
			// lblCancel
			// 
			this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
			this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCancel.Location = new System.Drawing.Point(536, 488);
			this.lblCancel.Name = "lblCancel";
			this.lblCancel.Size = new System.Drawing.Size(128, 23);
			this.lblCancel.TabIndex = 56;
			this.lblCancel.Text = "&Cancel Certificate";
			this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
			// 
			// pictureBox4
			// 
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox4.Location = new System.Drawing.Point(64, 538);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(199, 23);
			this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox4.TabIndex = 71;
			this.pictureBox4.TabStop = false;
			// 
			// lblNext
			// 
			this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
			this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblNext.Location = new System.Drawing.Point(664, 488);
			this.lblNext.Name = "lblNext";
			this.lblNext.Size = new System.Drawing.Size(128, 23);
			this.lblNext.TabIndex = 72;
			this.lblNext.Text = "Next";
			this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
			// 
			// lblBack
			// 
			this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
			this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBack.Location = new System.Drawing.Point(408, 488);
			this.lblBack.Name = "lblBack";
			this.lblBack.Size = new System.Drawing.Size(128, 23);
			this.lblBack.TabIndex = 73;
			this.lblBack.Text = "Back";
			this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.label2.Location = new System.Drawing.Point(0, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(792, 56);
			this.label2.TabIndex = 74;
			this.label2.Text = "label2";
			// 
			// dtgWeightSets
			// 
			this.dtgWeightSets.AllowUserToAddRows = false;
			this.dtgWeightSets.AllowUserToDeleteRows = false;
			this.dtgWeightSets.AllowUserToOrderColumns = true;
			dataGridViewCellStyle4.BackColor = System.Drawing.Color.Gainsboro;
			this.dtgWeightSets.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
			this.dtgWeightSets.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle5.BackColor = System.Drawing.Color.Silver;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dtgWeightSets.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
			this.dtgWeightSets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.clmSelected,
            this.clmSerial,
            this.clmCertNo,
            this.clmClass,
            this.clmIssueDate,
            this.clmDateDue,
            this.clmDescription,
            this.clmDescription2,
            this.clmDescription3});
			this.dtgWeightSets.Location = new System.Drawing.Point(40, 81);
			this.dtgWeightSets.Name = "dtgWeightSets";
			dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.dtgWeightSets.RowsDefaultCellStyle = dataGridViewCellStyle6;
			this.dtgWeightSets.Size = new System.Drawing.Size(703, 393);
			this.dtgWeightSets.TabIndex = 637;
			this.dtgWeightSets.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertWeights_KeyDown);
			this.dtgWeightSets.Sorted += new System.EventHandler(this.dtgWeightSets_Sorted);
			// 
			// clmSelected
			// 
			this.clmSelected.HeaderText = "Selected";
			this.clmSelected.Name = "clmSelected";
			this.clmSelected.Width = 55;
			// 
			// clmSerial
			// 
			this.clmSerial.HeaderText = "Test Equip No.";
			this.clmSerial.Name = "clmSerial";
			this.clmSerial.ReadOnly = true;
			this.clmSerial.Width = 101;
			// 
			// clmCertNo
			// 
			this.clmCertNo.HeaderText = "Equip. Cert. No.";
			this.clmCertNo.Name = "clmCertNo";
			this.clmCertNo.ReadOnly = true;
			this.clmCertNo.Width = 106;
			// 
			// clmClass
			// 
			this.clmClass.HeaderText = "Class";
			this.clmClass.Name = "clmClass";
			this.clmClass.ReadOnly = true;
			this.clmClass.Width = 59;
			// 
			// clmIssueDate
			// 
			this.clmIssueDate.HeaderText = "Date of Issue";
			this.clmIssueDate.Name = "clmIssueDate";
			this.clmIssueDate.ReadOnly = true;
			this.clmIssueDate.Width = 96;
			// 
			// clmDateDue
			// 
			this.clmDateDue.HeaderText = "Calibration Due";
			this.clmDateDue.Name = "clmDateDue";
			this.clmDateDue.ReadOnly = true;
			this.clmDateDue.Width = 104;
			// 
			// clmDescription
			// 
			this.clmDescription.HeaderText = "Description";
			this.clmDescription.Name = "clmDescription";
			this.clmDescription.ReadOnly = true;
			this.clmDescription.Width = 86;
			// 
			// clmDescription2
			// 
			this.clmDescription2.HeaderText = "Description2";
			this.clmDescription2.Name = "clmDescription2";
			this.clmDescription2.ReadOnly = true;
			this.clmDescription2.Width = 92;
			// 
			// clmDescription3
			// 
			this.clmDescription3.HeaderText = "Description3";
			this.clmDescription3.Name = "clmDescription3";
			this.clmDescription3.ReadOnly = true;
			this.clmDescription3.Width = 92;
			// 
			// CertWeights
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.dtgWeightSets);
			this.Controls.Add(this.lblBack);
			this.Controls.Add(this.lblNext);
			this.Controls.Add(this.pictureBox4);
			this.Controls.Add(this.lblCancel);
			this.Controls.Add(this.lblCertificate);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.lblTechnician);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.label2);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "CertWeights";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ObdaNex";
			this.Activated += new System.EventHandler(this.CertWeights_Activated);
			this.Closing += new System.ComponentModel.CancelEventHandler(this.CertWeights_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertWeights_KeyDown);
			this.Load += new System.EventHandler(this.CertWeights_Load);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtgWeightSets)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		/// <summary>
		/// Returns "" and shows a message box when the key is absent or maps to an empty value, so
		/// callers still get a string.
		/// </summary>
		private string getText(string key)
		{
			string foundText = "";
			if (_stringHash.ContainsKey(key))
			{
				foundText = (string)_stringHash[key];
			}

			if (foundText == "")
			{
				MessageBox.Show("Missing text value for key: " + key);
			}
			return foundText;

		}
		private void LoadStrings()
		{
			try
			{
				ValvaRix.IObdaNexLocalization localizationResourceLoader = ValvaRix.ObdaNexLocalization.GetTranslationHash();
				// Any exception while loading shows a message and ends the whole process with exit
				// code 0.
				_stringHash = localizationResourceLoader.LoadStrings("CertWeights.dat", "ENUCertWeights.dat", Utilities.GetObdaNexLocalRootTranslationPath());

			}
			catch
			{
				MessageBox.Show(getText("MSGBOX_CONFIGMISSING_TEXT"), getText("MSGBOX_CONFIGMISSING_HEADER"));
				System.Environment.Exit(0);

			}
		}

		private void DisplayStrings()
		{
			for (int i = 0; i < this.Controls.Count; i++)
			{
				// Swaps only the font family, taken from the "FONT" key, keeping each control's
				// size and style; only direct children of the form are touched.
				this.Controls[i].Font = new Font(getText("FONT"), this.Controls[i].Font.Size, this.Controls[i].Font.Style);
			}

			// add the rest of the controls
			lblBack.Text = Utilities.GetGlobalText("BTN_BACK");
			lblCancel.Text = getText("BTN_CANCELCERTIFICATE");
			lblNext.Text = Utilities.GetGlobalText("BTN_NEXT");

			// Column indices follow the `AddRange` order: 0 is the checkbox, 1 the weight set
			// number, 3 the class, 5 the due date.
			dtgWeightSets.Columns[0].HeaderText = "";
			dtgWeightSets.Columns[1].HeaderText = getText("COL_WEIGHTSETNO");
			dtgWeightSets.Columns[2].HeaderText = getText("COL_NIST");
			dtgWeightSets.Columns[3].HeaderText = getText("COL_CLASS");
			dtgWeightSets.Columns[4].HeaderText = getText("COL_DATE");
			dtgWeightSets.Columns[5].HeaderText = getText("COL_CALIBRATIONDUE");
            dtgWeightSets.Columns[6].HeaderText = getText("COL_DESCRIPTION");
            dtgWeightSets.Columns[7].HeaderText = getText("COL_DESCRIPTION2");
            dtgWeightSets.Columns[8].HeaderText = getText("COL_DESCRIPTION3");
		}

		private void DisplayWeightSets()
		{
			WeightSet[] ws = WeightSet.getActiveWeightSets();
			_workingWeightSets = ws;
			for (int i = 0; i < ws.Length; i++)
			{
				// Values must follow the column order; `DefaultSelected` gives the initial check
				// state and the dates become display strings, so the timer reads due dates from
				// `_workingWeightSets` rather than from the cells.
				object[] row = {ws[i].DefaultSelected, ws[i].WeightSetNumber, ws[i].NISTTraceabilityNumber, ws[i].WeightClassType, Utilities.GetLocalizedDateTime(ws[i].CalibrationDate), Utilities.GetLocalizedDateTime(ws[i].CalibrationDueDate), ws[i].Description, ws[i].Description2, ws[i].Description3};
				dtgWeightSets.Rows.Add(row);
			}
		}

		private void CertWeights_Load(object sender, System.EventArgs e)
		{
			// Strings must be loaded before `DisplayStrings`, since `getText` reads `_stringHash`.
			LoadStrings();
			DisplayStrings();

			this.Top = Utilities.top;
			this.Left = Utilities.left;

			lblTechnician.Text = Form1._technician.FirstName + " " + Form1._technician.LastName;
			lblVersion.Text = Form1._version;
			DisplayWeightSets();
			// The timer starts only after the grid and `_workingWeightSets` are filled, because
			// each tick indexes both.
			timer1.Enabled = true;
			lblCertificate.Text = Utilities.GetCertificateType();
		}

		private void lblBack_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(lblBack, Utilities.ButtonType.Back);
			Utilities.UpdateScreenPosition(this.Top, this.Left);
			// Stops blinking while hidden; `CertWeights_Activated` restarts it when the form
			// returns.
			timer1.Enabled = false;
			Form newform = Form1.getForm("NewCertificate");
			newform.Show();
			this.Hide();
		}

		private void lblNext_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(lblNext, Utilities.ButtonType.Next);

			// Pushes a pending checkbox edit into the cell value so the last click is seen by the
			// checks below.
			dtgWeightSets.CommitEdit(DataGridViewDataErrorContexts.Commit);
			// validate tempkit
			if (Utilities.WorkingCertificate.TempkitRequired && !TempKitSelected())
			{
				MessageBox.Show(getText("MSGBOX_TEMPKITMISSING_TEXT"), getText("MSGBOX_TEMPKITMISSING_HEADER"));
				return;
			}
			Utilities.UpdateScreenPosition(this.Top, this.Left);
			Utilities.SetBack(false);

            dtgWeightSets.CommitEdit(DataGridViewDataErrorContexts.Commit);

			// count # checked

			int arrayCount = 0;
			for (int i = 0; i < dtgWeightSets.Rows.Count; i++)
			{
				if ((bool)dtgWeightSets[0, i].Value == true)
				{
					arrayCount++;
				}
			}
			// Two passes: the first sizes the array, the second fills it; with rows 0 and 2
			// checked the array has length 2, row 0 gets number "1" at index 0 and row 2 gets "2"
			// at index 1.
			Utilities.cr.WeightSetArray = new CertificateReport.ReportWeightSet[arrayCount];
			arrayCount = 0;

			int tempkitCount = 0;
			for (int i = 0; i < dtgWeightSets.Rows.Count; i++)
			{
				if ((bool)dtgWeightSets[0, i].Value)
				{
					AddWeightSet(i, arrayCount + 1);
					arrayCount++;
						// Exact, case-sensitive match on the class column.
						if ((string)dtgWeightSets[3,i].Value == "Temperature Kit")							{
								tempkitCount++;;
							}
				}
			}

			// Rejects a selection with no checked rows or only temperature kits, e.g. two checked
			// rows that are both kits give 2 - 2 = 0; the report array has already been replaced
			// by then.
			if (arrayCount - tempkitCount == 0)
			{
				MessageBox.Show(getText("MSGBOX_CHECKSELECTION_TEXT"), getText("MSGBOX_CHECKSELECTION_HEADER"));
				return;
			}
			// Records the first checked set whose class is in the `GetE2WeightSetName` list, or
			// clears the flag and name when there is none.
			if (GetE2WeightSetName() != "")
			{
				Utilities.SetE2Selected(true);
				Utilities.SetE2WeightSetName(GetE2WeightSetName());
			}
			else
			{
				Utilities.SetE2Selected(false);
				Utilities.SetE2WeightSetName("");
			}		
			timer1.Enabled = false;
			Form newform = Form1.getForm("CertData");
			newform.Show();
			this.Hide();
		}
		/// <summary>
		/// `count` is 1-based; it becomes the certificate number and is stored at index `count -
		/// 1`; the record is re-read by the weight set number in column 1.
		/// </summary>
		private void AddWeightSet(int position, int count)
		{
			CertificateReport.ReportWeightSet reportWeightSet = new CertificateReport.ReportWeightSet();
			reportWeightSet.WeightSetNumber = (string)dtgWeightSets[1, position].Value;
			WeightSet weightSet = WeightSet.getWeightSetByWeightSetNumber(reportWeightSet.WeightSetNumber);
			reportWeightSet.NISTTraceabilityNumber = weightSet.NISTTraceabilityNumber;
			reportWeightSet.ClassOIML = weightSet.WeightClassType;
			reportWeightSet.CalibrationDate = weightSet.CalibrationDate;
			reportWeightSet.Description1 = weightSet.Description;
			reportWeightSet.Description2 = weightSet.Description2;
			reportWeightSet.Description3 = weightSet.Description3;

			// For a weight cart, the report's class type comes from the record's `DataSource`.
			if (reportWeightSet.ClassOIML == "Weight Cart")
			{
				reportWeightSet.WeightClassType = weightSet.DataSource;
			}

			reportWeightSet.CalibrationDueDate = weightSet.CalibrationDueDate;
			reportWeightSet.CertificateNumber = count.ToString(ci);
			reportWeightSet.LocalizedCalibrationDate = Utilities.GetLocalizedDateTime(reportWeightSet.CalibrationDate);
			Utilities.cr.WeightSetArray[count - 1] = reportWeightSet;
		}



		/// <summary>
		/// Every 750 ms, each overdue row's due-date cell toggles between the overdue label and the
		/// date, and stays red.
		/// </summary>
		private void timer1_Tick_1(object sender, System.EventArgs e)
		{
            try
            {
                DateTime dtDateToCompare;
                TimeSpan tsDiffBetweenDates;
                int iDaysBetweenDates;
                for (int i = 0; i < _workingWeightSets.Length; i++)
                {
                    dtDateToCompare = _workingWeightSets[i].CalibrationDueDate;
                    // Compares against the end of today; `Days` truncates toward zero, so a set
                    // due today at 00:00 gives about -23:59:59, which is 0 days and not overdue,
                    // while one due yesterday at 00:00 gives -1 day and is flagged.
                    tsDiffBetweenDates = dtDateToCompare - DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
                    iDaysBetweenDates = tsDiffBetweenDates.Days;


                    if (iDaysBetweenDates < 0)
                    {
                        string blinkit = dtgWeightSets[5, i].Value.ToString();
                        dtgWeightSets[5, i].Style.ForeColor = System.Drawing.Color.Red;

                        // The cell's current text decides which value to show next, which produces
                        // the blink.
                        if (blinkit == getText("LBL_FLASHINGOVERDUE"))
                        {
                            dtgWeightSets[5, i].Value = Utilities.GetLocalizedDateTime(_workingWeightSets[i].CalibrationDueDate);
                        }
                        else
                        {
                            dtgWeightSets[5, i].Value = getText("LBL_FLASHINGOVERDUE");
                        }
                    }
                }
            }
            catch (ArgumentOutOfRangeException)
            {
            }
		}

		/// <summary>
		/// On Yes, cancels the certificate and returns to the "Main" form; on No, nothing changes.
		/// </summary>
		private void lblCancel_Click(object sender, EventArgs e)
		{
			Utilities.LblFlash(lblCancel, Utilities.ButtonType.Cancel);
			Utilities.UpdateScreenPosition(this.Top, this.Left);
			if (MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				timer1.Enabled = false;
				Form1.CancelCert();
				Form newform = Form1.getForm("Main");
				newform.Show();
				this.Hide();
			}
		}

		/// <summary>
		/// Returns the weight set number of the first checked row whose class, trimmed and
		/// upper-cased, is in the list below, or "" if there is none; for a weight cart the
		/// record's `DataSource` is compared instead, without trimming or case change.
		/// </summary>
		public string GetE2WeightSetName()
		{
			for (int i = 0; i < dtgWeightSets.Rows.Count; i++)
			{
				if ((bool)dtgWeightSets[0, i].Value == true)
				{					   
					String classType = dtgWeightSets[3, i].Value.ToString().Trim().ToUpper();
                    if (classType == "WEIGHT CART")
                    {
                        WeightSet w = WeightSet.getWeightSetByWeightSetNumber(dtgWeightSets[1, i].Value.ToString());
                        classType = w.DataSource;
                    }
                    if ((classType == "E2") || (classType == "E2*") || (classType == "F1") || (classType == "F2") || (classType == "M1") || (classType == "ASTM1") || (classType == "INSPECTOR CLASS 1") || (classType == "INSPECTOR CLASS 2") || (classType == "INSPECTOR CLASS 3"))
					{
						return dtgWeightSets[1, i].Value.ToString();
					}
				}
			}
			return "";
		}
		/// <summary>
		/// True when any checked row's class, trimmed and upper-cased, is "TEMPERATURE KIT".
		/// </summary>
		public bool TempKitSelected()
		{
			for (int i = 0; i < dtgWeightSets.Rows.Count; i++)
			{
				if (((bool)dtgWeightSets[0, i].Value == true) && (dtgWeightSets[3, i].Value.ToString().Trim().ToUpper() == "TEMPERATURE KIT"))
				{
					return true;
				}
			}
			return false;
		}

		/// <summary>
		/// Attached to both the form and the grid so the Alt+C, Alt+Right and Alt+Left shortcuts
		/// work while the grid has focus.
		/// </summary>
		private void CertWeights_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if ((e.KeyCode == Keys.C) && (e.Alt))
			{
				lblCancel_Click(sender, e);
			}
			else if ((e.KeyCode == Keys.Right) && (e.Alt))
			{
				lblNext_Click(sender, e);
			}
			else if ((e.KeyCode == Keys.Left) && (e.Alt))
			{
				lblBack_Click(sender, e);
			}
		}

		/// <summary>
		/// On Yes, cancels the certificate and ends the process; on No, the close is cancelled.
		/// Hiding the form during navigation does not raise this event.
		/// </summary>
		private void CertWeights_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			DialogResult result;

			result = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);

			if (result == DialogResult.Yes)
			{
				Form1.CancelCert();
				System.Environment.Exit(0);
			}
			else
			{
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Runs each time the form comes back into view, refreshing the certificate label and
		/// resuming the overdue blinking.
		/// </summary>
		private void CertWeights_Activated(object sender, System.EventArgs e)
		{
			lblCertificate.Text = Utilities.GetCertificateType();
			timer1.Enabled = true;
		}

		/// <summary>
		/// After a user sort, each entry is re-fetched by the weight set number now in row i, so
		/// element i matches row i again; the timer is paused while the array is rebuilt.
		/// </summary>
		private void dtgWeightSets_Sorted(object sender, System.EventArgs e)
     	{
            timer1.Enabled = false;
			for (int i = 0; i < _workingWeightSets.Length; i++)
			{
				_workingWeightSets[i] = WeightSet.getWeightSetByWeightSetNumber(dtgWeightSets[1, i].Value.ToString());
			}
            timer1.Enabled = true;
		}
	}
}
