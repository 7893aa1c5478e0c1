using System;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// The technician confirms whether the ambient conditions at the place of use are within the
	/// titrator's specification. The report has no environment section; the answer is the
	/// screen's assessment.
	/// </summary>
	public class CertEnvironment : CertScreen
	{
		private RadioButton rdoYes;
		private RadioButton rdoNo;

		public CertEnvironment(bool asLeft) : base(asLeft, "H_ENVIRONMENT", "Environment")
		{
			AddLabel(Utils.getText("ENV_QUESTION"), 20, RowY(0), 800);
			rdoYes = new RadioButton();
			rdoYes.Text = Utils.getText("TEXT_YES");
			rdoYes.Location = new Point(ColX(0), RowY(1));
			rdoNo = new RadioButton();
			rdoNo.Text = Utils.getText("TEXT_NO");
			rdoNo.Location = new Point(ColX(1), RowY(1));
			Controls.Add(rdoYes);
			Controls.Add(rdoNo);
		}

		protected override bool IsDataValidated()
		{
			return rdoYes.Checked || rdoNo.Checked;
		}

		protected override void UpdateReport(TitratorReport tr)
		{
			Assess(rdoYes.Checked);
		}
	}
}
