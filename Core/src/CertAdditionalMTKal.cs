/*
 * Runs one step of a certificate run: it gathers tare mode, max tare, adjustment method and note,
 * a local certificate number, and device location and status. It then writes them to the shared
 * device and to the report in Utilities.cr. The constructor decides which controls are visible.
 * Load fills the header and, on the first load only, seeds max tare and recalls the stored device
 * values. Validation, the device update and report writing all branch on which controls are
 * visible, so control visibility is state shared across methods. Next, Back and a confirmed Cancel
 * each hide the form with a different DialogResult and set _cancelled, so that closing the window
 * differs from navigating.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;

namespace Core
{
	public class CertAdditionalMTKal : System.Windows.Forms.Form
	{
		#region Controls
		private System.Windows.Forms.Label lblAsFound;
		private System.Windows.Forms.Label lblSource;
		private System.Windows.Forms.Label lblResolution;
		private System.Windows.Forms.Label lblCapacity;
		private System.Windows.Forms.Label lblModelName;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.Label lblCertificate;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.GroupBox grpTare;
		private System.Windows.Forms.RadioButton rdoNoTare;
		private System.Windows.Forms.RadioButton rdoSubstitution;
		private System.Windows.Forms.RadioButton rdoAdditive;
		private System.Windows.Forms.Label lblMaxTare;
		private System.Windows.Forms.TextBox txtMaxTare;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label lblTechnician;
		private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.TextBox txtAdjustment;
		private System.Windows.Forms.GroupBox grpAdjustment;
		private System.Windows.Forms.RadioButton rdoExternal;
		private System.Windows.Forms.RadioButton rdoBuiltIn;
		private System.Windows.Forms.TextBox txtDepartment;
		private System.Windows.Forms.Label lblDepartment;
		private System.Windows.Forms.TextBox txtFloor;
		private System.Windows.Forms.Label lblFloor;
		private System.Windows.Forms.Label lblObjectStatus;
		private System.Windows.Forms.TextBox txtRoom;
		private System.Windows.Forms.Label lblRoom;
		private System.Windows.Forms.Label lblBack;
		private System.Windows.Forms.Label lblNext;
		private System.Windows.Forms.Label lblCancel;
		private System.Windows.Forms.Label lblUoMMaxTare;
		private System.Windows.Forms.TextBox txtObjectStatus;
		private System.Windows.Forms.ComboBox ddlObjectStatus;
		private RadioButton rdoNoAdjustment;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		#endregion
		private Label lblCertID;
		private TextBox txtCertID;
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Set by every deliberate exit (Next, Back, confirmed Cancel, Resume auto-pass) so the
		/// Closing handler skips its prompt. Load resets it to false.
		/// </summary>
		private bool _cancelled = false;
		/// <summary>
		/// Guards the one-time block in Load and is cleared before InitData runs.
		/// </summary>
		private bool _firstLoad = true;

		/// <summary>
		/// configurationOption 1 hides the adjustment inputs; 2 hides tare, max tare and the
		/// location and status fields; any other value leaves everything visible.
		/// </summary>
		public CertAdditionalMTKal(int configurationOption)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			switch(configurationOption)
			{
				// With the adjustment group hidden, Load shows the certificate number field and
				// IsDataValid requires department, floor, room and status.
				case 1:
					grpAdjustment.Visible = false;
					txtAdjustment.Visible = false;
					break;
				// With grpTare hidden, UpdateDevice writes nothing back and UpdateReport skips the
				// tare, max tare and location fields.
				case 2:
					grpTare.Visible = false;
					txtMaxTare.Visible = false;
					lblMaxTare.Visible = false;
					lblUoMMaxTare.Visible = false;
					lblDepartment.Visible = false;
					txtDepartment.Visible = false;
					lblFloor.Visible = false;
					txtFloor.Visible = false;
					lblRoom.Visible = false;
					txtRoom.Visible = false;
					lblObjectStatus.Visible = false;
					ddlObjectStatus.Visible = false;
					break;
			}
		}

		private void CertAdditionalMTKal_Load(object sender, System.EventArgs e)
		{						
			// Position is read from coordinates held in Utilities, which lblCancel_Click updates
			// with this form's position.
			this.Top = Utilities.top;
			this.Left = Utilities.left;
			_cancelled = false;
			// Runs on every Load, outside the first-load block, so the As Left or As Found caption
			// follows Utilities.IsAsLeft at that moment.
			LoadHeader();
			// Defaults and device values load only once, so showing the step again does not
			// overwrite what the technician already typed.
			if(_firstLoad)
			{
				_firstLoad=false;
				// The default goes in first so that RecallValues can follow it without being
				// overwritten.
				InitData();
				// Also sets the unit label that UpdateReport appends to the max tare text.
				RecallValues();
				// The certificate number field shows only when the adjustment group is hidden
				// (option 1).
				if (grpAdjustment.Visible)
				{
					txtCertID.Visible = false;
					lblCertID.Visible = false;
					// rdoBuiltIn starts checked before its handler is attached, so this call sets
					// the note box's first visibility.
					rdoBuiltIn_CheckedChanged(new Object(), new EventArgs());
				}
				
				// When resuming a certificate outside the As Left pass, the step passes itself at
				// once. _cancelled is set so Closing does not prompt.
				if(Utilities.GetStatus() == "Resume" && Utilities.IsAsLeft == false)
				{
					_cancelled=true;
					// The caller gets OK just as for Next, but neither UpdateDevice nor
					// UpdateReport runs on this path.
					this.DialogResult = DialogResult.OK;
					this.Hide();
				}
			}			
		}

		private void InitData()
		{			
			// RecallValues does not touch this field, so the capacity value stays until the
			// technician edits it.
			txtMaxTare.Text = Calculations.GetMaxCapacity().ToString();
		}

		/// <summary>
		/// Copies header strings from Utilities onto the banner labels.
		/// </summary>
		private void LoadHeader()
		{
			HeaderInfo hi = Utilities.GetHeaderData();
			lblTechnician.Text = hi._technicianNameHeader;
			lblVersion.Text = hi._softwareVersionHeader;
			lblSerial.Text = hi._serialNumberHeader;
			lblModelName.Text = hi._modelNameHeader;
			lblCapacity.Text = hi._capacity1Header;
			lblResolution.Text = hi._resolution1Header;
			lblSource.Text = hi._sourceOfSpecs;
			lblCertificate.Text = Utilities.GetCertificateType();
			if (Utilities.IsAsLeft)
				lblAsFound.Text = Utilities.GetGlobalText("TXT_ASLEFT");
			else
				lblAsFound.Text = Utilities.GetGlobalText("TXT_ASFOUND");
		}

		/// <summary>
		/// Max tare and its unit are hidden for No Tare but are still written to the report.
		/// </summary>
		private void TareSelectionChanged(object sender, System.EventArgs e)
		{
			lblMaxTare.Visible = !rdoNoTare.Checked;
			txtMaxTare.Visible = !rdoNoTare.Checked;
			lblUoMMaxTare.Visible = !rdoNoTare.Checked;
		}

		/// <summary>
		/// Checks run in order and stop at the first failure, showing one message box and returning
		/// false. Reaching the end means every applicable check passed.
		/// </summary>
		private bool IsDataValid()
		{
			bool valid = true;
			if(!grpAdjustment.Visible)
			{
				// The blank first dropdown entry counts as missing. These checks run only when the
				// adjustment group is hidden.
				if( (ddlObjectStatus.Text == "") || (txtFloor.Text == "") || (txtDepartment.Text == "") || (txtRoom.Text == "") )
				{
					MessageBox.Show("Please fill in all required data.", "Missing Data");
					return false;
				}
			}
			// Built In hides the note box, so a note is required only for External or No
			// Adjustment.
			if(rdoExternal.Checked || rdoNoAdjustment.Checked)
			{
				// This compares the raw text, so a note of only spaces counts as filled. The
				// certificate number check below trims first.
				if(txtAdjustment.Text == "")
				{
					MessageBox.Show("Please complete text box below beneath Adjustment Using");
					return false;
				}
			}
			// Visible only when Load found the adjustment group hidden, that is under option 1.
			if (txtCertID.Visible)
			{
				if (txtCertID.Text.Trim() == "")
				{
					MessageBox.Show("Please enter the local certificate number before continuing");
					return false;
				}
			}
			return valid;
		}

		/// <summary>
		/// Reads location from the device's udf_string_5, 6 and 7 and status from udf_string_9.
		/// UpdateDevice writes those same fields back.
		/// </summary>
		private void RecallValues()
		{
			lblUoMMaxTare.Text = Utilities.GetUoM();
			Device _workingDevice = Utilities._workingDevice;
			txtDepartment.Text = _workingDevice.udf_string_5;
			txtFloor.Text = _workingDevice.udf_string_6;
			txtRoom.Text = _workingDevice.udf_string_7;
			// A stored status that is not a dropdown entry is kept as free text under "See
			// comments". Setting that text raises SelectedIndexChanged, which shows the free-text
			// box.
			if(ddlObjectStatus.Items.Contains(_workingDevice.udf_string_9))
			{
				// An empty stored status matches the blank first entry, which IsDataValid then
				// rejects whenever its location checks run.
				ddlObjectStatus.Text = _workingDevice.udf_string_9;
			}
			else
			{
				ddlObjectStatus.Text = "See comments";
				txtObjectStatus.Text = _workingDevice.udf_string_9;
			}
		}

		/// <summary>
		/// Changes go to the same Utilities._workingDevice object that RecallValues read, followed
		/// by its AddUpdate call.
		/// </summary>
		private void UpdateDevice()
		{
			// Only layouts that show the tare group write location and status back to the device.
			if(grpTare.Visible)
			{
				Device _workingDevice = Utilities._workingDevice;
				_workingDevice.udf_string_5 = txtDepartment.Text;
				_workingDevice.udf_string_6 = txtFloor.Text;
				_workingDevice.udf_string_7 = txtRoom.Text;
				// The free-text box is visible only under "See comments", so its text replaces the
				// dropdown value.
				_workingDevice.udf_string_9 = ( (txtObjectStatus.Visible)? txtObjectStatus.Text : ddlObjectStatus.Text);
				_workingDevice.AddUpdate();
			}
		}

		private void lblNext_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(lblNext, Utilities.ButtonType.Next);
			if (IsDataValid() == false)
				return;
			// The device is saved before the report is filled. Both happen only after validation
			// passes.
			UpdateDevice();
			UpdateReport(Utilities.cr);
			// Records forward navigation. lblBack_Click sets the same flag to true.
			Utilities.SetBack(false);
			// Both Next and Back log their step under the name "Repeatability".
			Utilities.cr.timeStamp.AddStep("Repeatability","Next");
			// Every deliberate exit sets _cancelled, so Closing treats it as navigation rather
			// than closing the window.
			_cancelled = true;
			this.DialogResult = DialogResult.OK;
			this.Hide();
		}

		private void lblCancel_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(lblCancel, Utilities.ButtonType.Cancel);
			// The position is stored before the prompt, whether or not the user then confirms.
			Utilities.UpdateScreenPosition(this.Top, this.Left);
			if(MessageBox.Show(this, Utilities.GetGlobalText("MSGBOX_CANCEL_TEXT"), Utilities.GetGlobalText("MSGBOX_CANCEL_HEADER"), MessageBoxButtons.YesNo) == DialogResult.Yes)
			{				
				// Only a Yes hides the form. On No the form stays open and _cancelled keeps its
				// value.
				_cancelled = true;
				this.DialogResult = DialogResult.Cancel;
				this.Hide();
			}
		}

		private void lblBack_Click(object sender, System.EventArgs e)
		{
			Utilities.LblFlash(lblBack, Utilities.ButtonType.Back);
			// Back skips validation and saving, so edits made here reach neither the device nor
			// the report, though they stay in the controls.
			Utilities.cr.timeStamp.AddStep("Repeatability","Back");
			Utilities.SetBack(true);
			_cancelled = true;
			// No marks Back, distinct from OK for Next and Cancel for Cancel Certificate.
			this.DialogResult = DialogResult.No;
			this.Hide();
		}


		/// <summary>
		/// Calls the click handlers directly, so Alt+Right runs the same validation and saving as
		/// clicking Next.
		/// </summary>
		private void CertAdditionalMTKal_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// KeyPreview lets these Alt shortcuts reach the form from any focused control.
			if( (e.KeyCode == Keys.C) && (e.Alt))
				lblCancel_Click(sender, e);
			else if( (e.KeyCode == Keys.Right) && (e.Alt))
				lblNext_Click(sender, e);			
			else if( (e.KeyCode == Keys.Left) && (e.Alt))
				lblBack_Click(sender, e);			
		}

		/// <summary>
		/// Each block depends on visibility. Fields for a hidden group keep whatever the report
		/// already held, except udf_string_9, which is cleared when the note box is hidden.
		/// </summary>
		public bool UpdateReport(CertificateReport cr)
		{
			// A hidden note box (Built In or option 1) clears the report field instead of keeping
			// old text.
			cr.udf_string_9 = (txtAdjustment.Visible ? txtAdjustment.Text : "" );
			// Local cert number
			if (txtCertID.Visible)
				cr.CustomerStateProvince = txtCertID.Text;
			if(grpTare.Visible)
			{
				// The fallback branch is rdoSubstitution, whose caption is "Subtractive".
				if(rdoNoTare.Checked)
					cr.udf_string_1 = "No Tare";
				else if(rdoAdditive.Checked)
					cr.udf_string_1 = "Additive";
				else
					cr.udf_string_1 = "Subtractive";
				// Value and unit are joined with a space, e.g. "30" and "kg" give "30 kg".
				cr.udf_string_2 = txtMaxTare.Text + " " + lblUoMMaxTare.Text;
				cr.udf_string_5 = txtDepartment.Text;
				cr.udf_string_6 = txtFloor.Text;
				cr.udf_string_7 = txtRoom.Text;
				// The device keeps status in udf_string_9, but the report uses udf_string_10,
				// because the report's udf_string_9 holds the adjustment note.
				cr.udf_string_10 = ((txtObjectStatus.Visible)? txtObjectStatus.Text : ddlObjectStatus.Text);
			}
			// If no adjustment option is checked, udf_string_3 keeps its previous value.
			if(grpAdjustment.Visible )
			{
				// Checked in order Built In, External, No Adjustment. The radio group allows at
				// most one of them to be checked.
				if (rdoBuiltIn.Checked)
					cr.udf_string_3 = "Built In";
				else if (rdoExternal.Checked)
					cr.udf_string_3 = "External";
				else if (rdoNoAdjustment.Checked)
					cr.udf_string_3 = "No Adjustment";
			}
			return true;
		}

		/// <summary>
		/// Under option 2 the dropdown is hidden, so the free-text box stays hidden even when
		/// RecallValues selects "See comments".
		/// </summary>
		private void ddlObjectStatus_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if(!ddlObjectStatus.Visible)
			{
				txtObjectStatus.Visible = false;
			}
			else
			{
				txtObjectStatus.Visible = (ddlObjectStatus.Text == "See comments");
			}
		}

		private void CertAdditionalMTKal_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// An unflagged close ends the whole certificate on Yes. On No the form stays open.
			if (!_cancelled)
			{
				DialogResult result = MessageBox.Show(Utilities.GetGlobalText("MSGBOX_CLOSE_TEXT"), Utilities.GetGlobalText("MSGBOX_CLOSE_HEADER"), MessageBoxButtons.YesNo);
				if(result == DialogResult.Yes)
				{
					Utilities.CancelCert();
					// Ends the process right after CancelCert, so no later step or caller code
					// runs.
					System.Environment.Exit(0);
				}
				else
				{
					e.Cancel=true;
				}
			}
		}

		/// <summary>
		/// Only rdoBuiltIn is wired to this handler. Choosing External or No Adjustment still fires
		/// it, because that unchecks Built In.
		/// </summary>
		private void rdoBuiltIn_CheckedChanged(object sender, EventArgs e)
		{
			if (rdoBuiltIn.Checked)
				txtAdjustment.Visible = false;
			else
				txtAdjustment.Visible = true;
		}


		#region Windows Form Designer generated code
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

		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertAdditionalMTKal));
			this.lblAsFound = new System.Windows.Forms.Label();
			this.lblSource = new System.Windows.Forms.Label();
			this.lblResolution = new System.Windows.Forms.Label();
			this.lblCapacity = new System.Windows.Forms.Label();
			this.lblModelName = new System.Windows.Forms.Label();
			this.lblSerial = new System.Windows.Forms.Label();
			this.lblCertificate = new System.Windows.Forms.Label();
			this.label55 = new System.Windows.Forms.Label();
			this.grpTare = new System.Windows.Forms.GroupBox();
			this.rdoNoTare = new System.Windows.Forms.RadioButton();
			this.rdoSubstitution = new System.Windows.Forms.RadioButton();
			this.rdoAdditive = new System.Windows.Forms.RadioButton();
			this.lblMaxTare = new System.Windows.Forms.Label();
			this.txtMaxTare = new System.Windows.Forms.TextBox();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.lblTechnician = new System.Windows.Forms.Label();
			this.lblVersion = new System.Windows.Forms.Label();
			this.txtAdjustment = new System.Windows.Forms.TextBox();
			this.grpAdjustment = new System.Windows.Forms.GroupBox();
			this.rdoNoAdjustment = new System.Windows.Forms.RadioButton();
			this.rdoExternal = new System.Windows.Forms.RadioButton();
			this.rdoBuiltIn = new System.Windows.Forms.RadioButton();
			this.txtDepartment = new System.Windows.Forms.TextBox();
			this.lblDepartment = new System.Windows.Forms.Label();
			this.txtFloor = new System.Windows.Forms.TextBox();
			this.lblFloor = new System.Windows.Forms.Label();
			this.txtObjectStatus = new System.Windows.Forms.TextBox();
			this.lblObjectStatus = new System.Windows.Forms.Label();
			this.txtRoom = new System.Windows.Forms.TextBox();
			this.lblRoom = new System.Windows.Forms.Label();
			this.lblBack = new System.Windows.Forms.Label();
			this.lblNext = new System.Windows.Forms.Label();
			this.lblCancel = new System.Windows.Forms.Label();
			this.lblUoMMaxTare = new System.Windows.Forms.Label();
			this.ddlObjectStatus = new System.Windows.Forms.ComboBox();
			this.lblCertID = new System.Windows.Forms.Label();
			this.txtCertID = new System.Windows.Forms.TextBox();
			this.grpTare.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.grpAdjustment.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblAsFound
			// 
			this.lblAsFound.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblAsFound.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblAsFound.ForeColor = System.Drawing.Color.Lime;
			this.lblAsFound.Location = new System.Drawing.Point(593, 64);
			this.lblAsFound.Name = "lblAsFound";
			this.lblAsFound.Size = new System.Drawing.Size(191, 23);
			this.lblAsFound.TabIndex = 654;
			this.lblAsFound.Text = "As Left";
			this.lblAsFound.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblSource
			// 
			this.lblSource.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblSource.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblSource.ForeColor = System.Drawing.Color.Lime;
			this.lblSource.Location = new System.Drawing.Point(576, 32);
			this.lblSource.Name = "lblSource";
			this.lblSource.Size = new System.Drawing.Size(208, 23);
			this.lblSource.TabIndex = 653;
			this.lblSource.Text = "MT";
			this.lblSource.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblResolution
			// 
			this.lblResolution.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblResolution.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblResolution.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblResolution.Location = new System.Drawing.Point(280, 64);
			this.lblResolution.Name = "lblResolution";
			this.lblResolution.Size = new System.Drawing.Size(290, 24);
			this.lblResolution.TabIndex = 651;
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
			this.lblCapacity.TabIndex = 650;
			this.lblCapacity.Text = "Capacity:";
			// 
			// lblModelName
			// 
			this.lblModelName.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblModelName.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblModelName.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblModelName.Location = new System.Drawing.Point(280, 40);
			this.lblModelName.Name = "lblModelName";
			this.lblModelName.Size = new System.Drawing.Size(304, 24);
			this.lblModelName.TabIndex = 649;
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
			this.lblSerial.TabIndex = 648;
			this.lblSerial.Text = "Serial #:";
			// 
			// lblCertificate
			// 
			this.lblCertificate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblCertificate.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCertificate.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.lblCertificate.Location = new System.Drawing.Point(8, 8);
			this.lblCertificate.Name = "lblCertificate";
			this.lblCertificate.Size = new System.Drawing.Size(520, 23);
			this.lblCertificate.TabIndex = 646;
			this.lblCertificate.Text = "Certificate: ISO17025 Accredited Certificate";
			// 
			// label55
			// 
			this.label55.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.label55.Location = new System.Drawing.Point(0, 0);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(792, 88);
			this.label55.TabIndex = 652;
			// 
			// grpTare
			// 
			this.grpTare.Controls.Add(this.rdoNoTare);
			this.grpTare.Controls.Add(this.rdoSubstitution);
			this.grpTare.Controls.Add(this.rdoAdditive);
			this.grpTare.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpTare.Location = new System.Drawing.Point(99, 121);
			this.grpTare.Name = "grpTare";
			this.grpTare.Size = new System.Drawing.Size(320, 46);
			this.grpTare.TabIndex = 0;
			this.grpTare.TabStop = false;
			this.grpTare.Text = "Tare";
			// 
			// rdoNoTare
			// 
			this.rdoNoTare.AutoSize = true;
			this.rdoNoTare.Location = new System.Drawing.Point(194, 19);
			this.rdoNoTare.Name = "rdoNoTare";
			this.rdoNoTare.Size = new System.Drawing.Size(77, 20);
			this.rdoNoTare.TabIndex = 2;
			this.rdoNoTare.Text = "No Tare";
			this.rdoNoTare.UseVisualStyleBackColor = true;
			this.rdoNoTare.CheckedChanged += new System.EventHandler(this.TareSelectionChanged);
			// 
			// rdoSubstitution
			// 
			this.rdoSubstitution.AutoSize = true;
			this.rdoSubstitution.Checked = true;
			this.rdoSubstitution.Location = new System.Drawing.Point(88, 19);
			this.rdoSubstitution.Name = "rdoSubstitution";
			this.rdoSubstitution.Size = new System.Drawing.Size(97, 20);
			this.rdoSubstitution.TabIndex = 1;
			this.rdoSubstitution.TabStop = true;
			this.rdoSubstitution.Text = "Subtractive";
			this.rdoSubstitution.UseVisualStyleBackColor = true;
			this.rdoSubstitution.CheckedChanged += new System.EventHandler(this.TareSelectionChanged);
			// 
			// rdoAdditive
			// 
			this.rdoAdditive.AutoSize = true;
			this.rdoAdditive.Location = new System.Drawing.Point(6, 19);
			this.rdoAdditive.Name = "rdoAdditive";
			this.rdoAdditive.Size = new System.Drawing.Size(76, 20);
			this.rdoAdditive.TabIndex = 0;
			this.rdoAdditive.Text = "Additive";
			this.rdoAdditive.UseVisualStyleBackColor = true;
			this.rdoAdditive.CheckedChanged += new System.EventHandler(this.TareSelectionChanged);
			// 
			// lblMaxTare
			// 
			this.lblMaxTare.AutoSize = true;
			this.lblMaxTare.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblMaxTare.Location = new System.Drawing.Point(102, 173);
			this.lblMaxTare.Name = "lblMaxTare";
			this.lblMaxTare.Size = new System.Drawing.Size(67, 16);
			this.lblMaxTare.TabIndex = 656;
			this.lblMaxTare.Text = "Max Tare";
			// 
			// txtMaxTare
			// 
			this.txtMaxTare.Location = new System.Drawing.Point(175, 173);
			this.txtMaxTare.MaxLength = 20;
			this.txtMaxTare.Name = "txtMaxTare";
			this.txtMaxTare.Size = new System.Drawing.Size(100, 20);
			this.txtMaxTare.TabIndex = 1;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.pictureBox3.Location = new System.Drawing.Point(64, 538);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(199, 23);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox3.TabIndex = 661;
			this.pictureBox3.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(40, 520);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(740, 13);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox2.TabIndex = 660;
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
			this.lblTechnician.TabIndex = 659;
			this.lblTechnician.Text = "Sample Technician";
			this.lblTechnician.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblVersion
			// 
			this.lblVersion.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblVersion.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblVersion.Location = new System.Drawing.Point(504, 544);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(256, 23);
			this.lblVersion.TabIndex = 658;
			this.lblVersion.Text = "1.0.0a";
			this.lblVersion.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtAdjustment
			// 
			this.txtAdjustment.Location = new System.Drawing.Point(105, 260);
			this.txtAdjustment.MaxLength = 250;
			this.txtAdjustment.Name = "txtAdjustment";
			this.txtAdjustment.Size = new System.Drawing.Size(477, 20);
			this.txtAdjustment.TabIndex = 3;
			// 
			// grpAdjustment
			// 
			this.grpAdjustment.Controls.Add(this.rdoNoAdjustment);
			this.grpAdjustment.Controls.Add(this.rdoExternal);
			this.grpAdjustment.Controls.Add(this.rdoBuiltIn);
			this.grpAdjustment.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.grpAdjustment.Location = new System.Drawing.Point(100, 208);
			this.grpAdjustment.Name = "grpAdjustment";
			this.grpAdjustment.Size = new System.Drawing.Size(285, 46);
			this.grpAdjustment.TabIndex = 2;
			this.grpAdjustment.TabStop = false;
			this.grpAdjustment.Text = "Adjustment Using";
			// 
			// rdoNoAdjustment
			// 
			this.rdoNoAdjustment.AutoSize = true;
			this.rdoNoAdjustment.Location = new System.Drawing.Point(163, 19);
			this.rdoNoAdjustment.Name = "rdoNoAdjustment";
			this.rdoNoAdjustment.Size = new System.Drawing.Size(117, 20);
			this.rdoNoAdjustment.TabIndex = 2;
			this.rdoNoAdjustment.Text = "No Adjustment";
			this.rdoNoAdjustment.UseVisualStyleBackColor = true;
			// 
			// rdoExternal
			// 
			this.rdoExternal.AutoSize = true;
			this.rdoExternal.Location = new System.Drawing.Point(80, 19);
			this.rdoExternal.Name = "rdoExternal";
			this.rdoExternal.Size = new System.Drawing.Size(77, 20);
			this.rdoExternal.TabIndex = 1;
			this.rdoExternal.Text = "External";
			this.rdoExternal.UseVisualStyleBackColor = true;
			// 
			// rdoBuiltIn
			// 
			this.rdoBuiltIn.AutoSize = true;
			this.rdoBuiltIn.Checked = true;
			this.rdoBuiltIn.Location = new System.Drawing.Point(6, 19);
			this.rdoBuiltIn.Name = "rdoBuiltIn";
			this.rdoBuiltIn.Size = new System.Drawing.Size(68, 20);
			this.rdoBuiltIn.TabIndex = 0;
			this.rdoBuiltIn.TabStop = true;
			this.rdoBuiltIn.Text = "Built In";
			this.rdoBuiltIn.UseVisualStyleBackColor = true;
			this.rdoBuiltIn.CheckedChanged += new System.EventHandler(this.rdoBuiltIn_CheckedChanged);
			// 
			// txtDepartment
			// 
			this.txtDepartment.Location = new System.Drawing.Point(192, 312);
			this.txtDepartment.MaxLength = 50;
			this.txtDepartment.Name = "txtDepartment";
			this.txtDepartment.Size = new System.Drawing.Size(390, 20);
			this.txtDepartment.TabIndex = 5;
			// 
			// lblDepartment
			// 
			this.lblDepartment.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblDepartment.Location = new System.Drawing.Point(88, 313);
			this.lblDepartment.Name = "lblDepartment";
			this.lblDepartment.Size = new System.Drawing.Size(98, 16);
			this.lblDepartment.TabIndex = 665;
			this.lblDepartment.Text = "Department";
			this.lblDepartment.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtFloor
			// 
			this.txtFloor.Location = new System.Drawing.Point(192, 338);
			this.txtFloor.MaxLength = 25;
			this.txtFloor.Name = "txtFloor";
			this.txtFloor.Size = new System.Drawing.Size(390, 20);
			this.txtFloor.TabIndex = 6;
			// 
			// lblFloor
			// 
			this.lblFloor.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblFloor.Location = new System.Drawing.Point(104, 339);
			this.lblFloor.Name = "lblFloor";
			this.lblFloor.Size = new System.Drawing.Size(82, 16);
			this.lblFloor.TabIndex = 667;
			this.lblFloor.Text = "Floor";
			this.lblFloor.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtObjectStatus
			// 
			this.txtObjectStatus.Location = new System.Drawing.Point(192, 420);
			this.txtObjectStatus.MaxLength = 250;
			this.txtObjectStatus.Name = "txtObjectStatus";
			this.txtObjectStatus.Size = new System.Drawing.Size(390, 20);
			this.txtObjectStatus.TabIndex = 9;
			this.txtObjectStatus.Visible = false;
			// 
			// lblObjectStatus
			// 
			this.lblObjectStatus.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblObjectStatus.Location = new System.Drawing.Point(73, 392);
			this.lblObjectStatus.Name = "lblObjectStatus";
			this.lblObjectStatus.Size = new System.Drawing.Size(113, 16);
			this.lblObjectStatus.TabIndex = 669;
			this.lblObjectStatus.Text = "Object Status";
			this.lblObjectStatus.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtRoom
			// 
			this.txtRoom.Location = new System.Drawing.Point(192, 364);
			this.txtRoom.MaxLength = 25;
			this.txtRoom.Name = "txtRoom";
			this.txtRoom.Size = new System.Drawing.Size(390, 20);
			this.txtRoom.TabIndex = 7;
			// 
			// lblRoom
			// 
			this.lblRoom.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblRoom.Location = new System.Drawing.Point(104, 364);
			this.lblRoom.Name = "lblRoom";
			this.lblRoom.Size = new System.Drawing.Size(82, 16);
			this.lblRoom.TabIndex = 671;
			this.lblRoom.Text = "Room";
			this.lblRoom.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// lblBack
			// 
			this.lblBack.Image = ((System.Drawing.Image)(resources.GetObject("lblBack.Image")));
			this.lblBack.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblBack.Location = new System.Drawing.Point(408, 488);
			this.lblBack.Name = "lblBack";
			this.lblBack.Size = new System.Drawing.Size(128, 23);
			this.lblBack.TabIndex = 674;
			this.lblBack.Text = "Back";
			this.lblBack.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
			// 
			// lblNext
			// 
			this.lblNext.Image = ((System.Drawing.Image)(resources.GetObject("lblNext.Image")));
			this.lblNext.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblNext.Location = new System.Drawing.Point(664, 488);
			this.lblNext.Name = "lblNext";
			this.lblNext.Size = new System.Drawing.Size(128, 23);
			this.lblNext.TabIndex = 673;
			this.lblNext.Text = "Next";
			this.lblNext.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblNext.Click += new System.EventHandler(this.lblNext_Click);
			// 
			// lblCancel
			// 
			this.lblCancel.Image = ((System.Drawing.Image)(resources.GetObject("lblCancel.Image")));
			this.lblCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.lblCancel.Location = new System.Drawing.Point(536, 488);
			this.lblCancel.Name = "lblCancel";
			this.lblCancel.Size = new System.Drawing.Size(128, 23);
			this.lblCancel.TabIndex = 672;
			this.lblCancel.Text = "&Cancel Certificate";
			this.lblCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
			// 
			// lblUoMMaxTare
			// 
			this.lblUoMMaxTare.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblUoMMaxTare.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.lblUoMMaxTare.Location = new System.Drawing.Point(281, 173);
			this.lblUoMMaxTare.Name = "lblUoMMaxTare";
			this.lblUoMMaxTare.Size = new System.Drawing.Size(32, 24);
			this.lblUoMMaxTare.TabIndex = 675;
			this.lblUoMMaxTare.Text = "kg";
			// 
			// ddlObjectStatus
			// 
			this.ddlObjectStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ddlObjectStatus.FormattingEnabled = true;
			this.ddlObjectStatus.Items.AddRange(new object[] {
            "",
            "No damage or misuse noted initially concerning the instrument",
            "See comments"});
			this.ddlObjectStatus.Location = new System.Drawing.Point(192, 390);
			this.ddlObjectStatus.Name = "ddlObjectStatus";
			this.ddlObjectStatus.Size = new System.Drawing.Size(390, 22);
			this.ddlObjectStatus.TabIndex = 8;
			this.ddlObjectStatus.SelectedIndexChanged += new System.EventHandler(this.ddlObjectStatus_SelectedIndexChanged);
			// 
			// lblCertID
			// 
			this.lblCertID.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblCertID.Location = new System.Drawing.Point(3, 287);
			this.lblCertID.Name = "lblCertID";
			this.lblCertID.Size = new System.Drawing.Size(183, 16);
			this.lblCertID.TabIndex = 677;
			this.lblCertID.Text = "Local Certificate Number";
			this.lblCertID.TextAlign = System.Drawing.ContentAlignment.TopRight;
			// 
			// txtCertID
			// 
			this.txtCertID.Location = new System.Drawing.Point(192, 286);
			this.txtCertID.MaxLength = 50;
			this.txtCertID.Name = "txtCertID";
			this.txtCertID.Size = new System.Drawing.Size(390, 20);
			this.txtCertID.TabIndex = 4;
			// 
			// CertAdditionalMTKal
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(212)), ((System.Byte)(208)), ((System.Byte)(200)));
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.txtCertID);
			this.Controls.Add(this.lblCertID);
			this.Controls.Add(this.ddlObjectStatus);
			this.Controls.Add(this.lblUoMMaxTare);
			this.Controls.Add(this.lblBack);
			this.Controls.Add(this.lblNext);
			this.Controls.Add(this.lblCancel);
			this.Controls.Add(this.txtRoom);
			this.Controls.Add(this.lblRoom);
			this.Controls.Add(this.txtObjectStatus);
			this.Controls.Add(this.lblObjectStatus);
			this.Controls.Add(this.txtFloor);
			this.Controls.Add(this.lblFloor);
			this.Controls.Add(this.txtDepartment);
			this.Controls.Add(this.lblDepartment);
			this.Controls.Add(this.txtAdjustment);
			this.Controls.Add(this.grpAdjustment);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.lblTechnician);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.txtMaxTare);
			this.Controls.Add(this.lblMaxTare);
			this.Controls.Add(this.grpTare);
			this.Controls.Add(this.lblAsFound);
			this.Controls.Add(this.lblSource);
			this.Controls.Add(this.lblResolution);
			this.Controls.Add(this.lblCapacity);
			this.Controls.Add(this.lblModelName);
			this.Controls.Add(this.lblSerial);
			this.Controls.Add(this.lblCertificate);
			this.Controls.Add(this.label55);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(64)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.Name = "CertAdditionalMTKal";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ObdaNex";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.CertAdditionalMTKal_Closing);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CertAdditionalMTKal_KeyDown);
			this.Load += new System.EventHandler(this.CertAdditionalMTKal_Load);
			this.grpTare.ResumeLayout(false);
			this.grpTare.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.grpAdjustment.ResumeLayout(false);
			this.grpAdjustment.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		#endregion
	}
}
