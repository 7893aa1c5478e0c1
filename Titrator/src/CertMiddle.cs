using System;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// As-left decision after the as-found tests. StateMachine.Launch reads the answer: OK ends
	/// without as-left tests, Retry runs them, Abort suspends the certificate and No goes back.
	/// </summary>
	public class CertMiddle : System.Windows.Forms.Form
	{
		private Label lblResult;

		public CertMiddle()
		{
			Name = "CertMiddle";
			Text = Utils.getText("H_MIDDLE");
			ClientSize = new Size(560, 220);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.Manual;
			ControlBox = false;
			lblResult = new Label();
			lblResult.Location = new Point(20, 20);
			lblResult.Size = new Size(520, 60);
			Controls.Add(lblResult);
			AddButton(Utils.getText("LBL_BACK"), 20, DialogResult.No);
			AddButton(Utils.getText("CM_NOASLEFT"), 150, DialogResult.OK);
			AddButton(Utils.getText("CM_ASLEFT"), 280, DialogResult.Retry);
			// Suspending is offered only where the certificate allows it.
			if (Utilities.WorkingCertificate != null && Utilities.WorkingCertificate.SuspendAvailable)
			{
				AddButton(Utils.getText("CM_SUSPEND"), 410, DialogResult.Abort);
			}
			Load += new EventHandler(CertMiddle_Load);
		}

		private void AddButton(string text, int x, DialogResult result)
		{
			Label l = new Label();
			l.Text = text;
			l.Location = new Point(x, 160);
			l.Size = new Size(120, 30);
			l.BorderStyle = BorderStyle.FixedSingle;
			l.TextAlign = ContentAlignment.MiddleCenter;
			l.Click += delegate
			{
				Utilities.LblFlash(l, Utilities.ButtonType.NAV);
				Utilities.UpdateScreenPosition(Top, Left);
				Utilities.tr.timeStamp.AddStep("CertMiddle", result.ToString());
				DialogResult = result;
				Hide();
			};
			Controls.Add(l);
		}

		private void CertMiddle_Load(object sender, EventArgs e)
		{
			Top = Utilities.top;
			Left = Utilities.left;
			// The as-found result so far helps the technician decide on as-left tests.
			lblResult.Text = Utils.getText("TEXT_RESULT") + ": " + Utils.getText(StateMachine.GetOverallAssessment() ? "TEXT_PASSED" : "TEXT_FAILED");
		}
	}
}
