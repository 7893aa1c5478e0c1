/*
 * Closes a titrator certificate. Load fills the remarks from the report and shows the overall pass
 * or fail from StateMachine. Finish writes the remarks, next calibration date, assessment,
 * technician, software version and status into the shared report, then stores it. Both buttons
 * hide the form, and the closing guard cancels any other attempt to close it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// Last screen of a titrator certificate: shows the overall result, takes remarks and the next
	/// calibration date, and stores the completed report. Back (No) returns into the workflow.
	/// </summary>
	public class CertEnd : System.Windows.Forms.Form
	{
		private Label lblResult;
		private TextBox txtRemarks;
		private DateTimePicker dtpNextCalibration;
		private Label lblBack, lblFinish;
		/// <summary>
		/// True blocks closing; only Back and a successful Finish clear it before hiding the form.
		/// </summary>
		private bool _closing = true;

		public CertEnd()
		{
			Name = "CertEnd";
			Text = Utils.getText("H_END");
			ClientSize = new Size(560, 320);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.Manual;
			ControlBox = false;
			lblResult = AddLabel("", 20, 20, 520);
			AddLabel(Utils.getText("TEXT_REMARKS"), 20, 60, 520);
			txtRemarks = new TextBox();
			txtRemarks.Multiline = true;
			txtRemarks.Location = new Point(20, 85);
			txtRemarks.Size = new Size(520, 100);
			Controls.Add(txtRemarks);
			AddLabel(Utils.getText("TEXT_NEXTCAL"), 20, 200, 200);
			dtpNextCalibration = new DateTimePicker();
			dtpNextCalibration.Location = new Point(230, 200);
			// The next calibration defaults to one year from now and can be changed before Finish.
			dtpNextCalibration.Value = DateTime.Now.AddYears(1);
			Controls.Add(dtpNextCalibration);
			lblBack = AddLabel(Utils.getText("LBL_BACK"), 300, 270, 110);
			lblFinish = AddLabel(Utils.getText("BTN_FINISH"), 430, 270, 110);
			lblBack.BorderStyle = lblFinish.BorderStyle = BorderStyle.FixedSingle;
			lblBack.TextAlign = lblFinish.TextAlign = ContentAlignment.MiddleCenter;
			lblBack.Click += new EventHandler(lblBack_Click);
			lblFinish.Click += new EventHandler(lblFinish_Click);
			Load += new EventHandler(CertEnd_Load);
			// The Closing handler cancels every close while _closing is true.
			Closing += new System.ComponentModel.CancelEventHandler(Cert_Closing);
		}

		private Label AddLabel(string text, int x, int y, int width)
		{
			Label l = new Label();
			l.Text = text;
			l.Location = new Point(x, y);
			l.Size = new Size(width, 24);
			Controls.Add(l);
			return l;
		}

		private void CertEnd_Load(object sender, EventArgs e)
		{
			_closing = true;
			Top = Utilities.top;
			Left = Utilities.left;
			// Remarks come from the report, so text stored before Back and a later return is shown
			// again.
			txtRemarks.Text = Utilities.tr.Remarks;
			lblResult.Text = Utils.getText("TEXT_RESULT") + ": " + Utils.getText(StateMachine.GetOverallAssessment() ? "TEXT_PASSED" : "TEXT_FAILED");
		}

		private void lblBack_Click(object sender, EventArgs e)
		{
			// DialogResult.No tells the caller to return into the workflow; the report is not
			// stored here.
			Utilities.LblFlash(lblBack, Utilities.ButtonType.BackButton);
			Utilities.UpdateScreenPosition(Top, Left);
			Utilities.tr.timeStamp.AddStep("CertEnd", "Back");
			_closing = false;
			DialogResult = DialogResult.No;
			Hide();
		}

		/// <summary>
		/// Completes the report from the workflow's results and stores it. The form stays open
		/// when the report cannot be stored.
		/// </summary>
		private void lblFinish_Click(object sender, EventArgs e)
		{
			Utilities.LblFlash(lblFinish, Utilities.ButtonType.ActionButton);
			TitratorReport tr = Utilities.tr;
			tr.Remarks = txtRemarks.Text;
			tr.NextCalibrationDate = dtpNextCalibration.Value;
			// The localized text is derived from the stored calibration date at the moment of
			// finishing.
			tr.CalibrationDateLocalized = Utilities.GetLocalizedDateTime(tr.CalibrationDate);
			tr.PassedAcceptance = StateMachine.GetOverallAssessment();
			tr.AsLeftPerformed = Utilities._stateMachinePerformAsLeft;
			tr.SoftwareVersion = Utilities.GetSoftwareVersion();
			// The name is built from the technician record of the logged-in ID as "first last".
			Technician tech = Technician.getTechnician(Utilities.GetTechnicianID());
			tr.TechnicianName = tech.FirstName + " " + tech.LastName;
			tr.Cancelled = false;
			tr.Status = "Complete";
			tr.timeStamp.AddStep("CertEnd", "Finish");
			// On a failed store, _closing stays true and the form stays open, so Finish can be
			// tried again.
			if (!tr.add())
			{
				MessageBox.Show(Utils.getText("MSG_SAVEFAILED"), Utils.getText("H_END"));
				return;
			}
			// The position is saved only once the report is stored.
			Utilities.UpdateScreenPosition(Top, Left);
			_closing = false;
			DialogResult = DialogResult.OK;
			Hide();
		}

		private void Cert_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancelling keeps the form alive; it leaves only through Hide with a DialogResult.
			if (_closing)
			{
				e.Cancel = true;
			}
		}
	}
}
