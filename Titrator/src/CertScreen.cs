using System;
using System.Drawing;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// Frame shared by the test screens that are built in code: the header labels, a grid of
	/// reading boxes and result cells, and the Next / Back / Cancel handling of the other screens.
	/// A screen fills its cells, says when it is complete and writes its rows into the report.
	/// </summary>
	public abstract class CertScreen : System.Windows.Forms.Form
	{
		protected bool _isAsLeft = false;
		protected bool _closing = true;
		private bool _alreadyLoaded = false;
		private string _stepName = "";
		protected System.Windows.Forms.Label lblCertificate;
		protected System.Windows.Forms.Label lblAsFound;
		protected System.Windows.Forms.Label lblModelName;
		protected System.Windows.Forms.Label lblSerial;
		protected System.Windows.Forms.Label lblTechnician;
		protected System.Windows.Forms.Label lblVersion;
		protected System.Windows.Forms.Label lblNext;
		protected System.Windows.Forms.Label lblBack;
		protected System.Windows.Forms.Label lblCancel;

		protected CertScreen(bool asLeft, string titleKey, string stepName)
		{
			_isAsLeft = asLeft;
			_stepName = stepName;
			// The state machine and the assessment bookkeeping know a screen by its Name.
			Name = GetType().Name;
			Text = Utils.getText(titleKey);
			ClientSize = new Size(860, 600);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.Manual;
			ControlBox = false;
			KeyPreview = true;
			lblCertificate = AddLabel(Utils.getText(titleKey), 20, 10, 560);
			lblCertificate.Font = new Font(Font, FontStyle.Bold);
			lblAsFound = AddLabel(Utils.getText(asLeft ? "TEXT_ASLEFT" : "TEXT_ASFOUND"), 640, 10, 200);
			lblModelName = AddLabel(Utils.getText("TEXT_MODEL") + ": " + Utilities.tr.Model.Replace("&", "&&"), 20, 40, 400);
			lblSerial = AddLabel(Utils.getText("TEXT_SERIAL") + ": " + Utilities.tr.SerialNumber, 430, 40, 410);
			lblTechnician = AddLabel("", 20, 570, 300);
			lblVersion = AddLabel("", 330, 570, 150);
			lblBack = AddButton(Utils.getText("LBL_BACK"), 500, new EventHandler(lblBack_Click));
			lblCancel = AddButton(Utils.getText("BTN_CC"), 620, new EventHandler(lblCancel_Click));
			lblNext = AddButton(Utils.getText("BTN_NEXT"), 740, new EventHandler(lblNext_Click));
			Load += new EventHandler(CertScreen_Load);
			Closing += new System.ComponentModel.CancelEventHandler(Cert_Closing);
			KeyDown += new KeyEventHandler(CertScreen_KeyDown);
		}

		/// <summary>True when every reading the screen needs is entered and computed.</summary>
		protected abstract bool IsDataValidated();

		/// <summary>Writes the screen's rows into the report and records its assessment.</summary>
		protected abstract void UpdateReport(TitratorReport tr);

		#region Grid
		protected static int ColX(int col) { return 20 + col * 118; }
		protected static int RowY(int row) { return 110 + row * 30; }

		protected System.Windows.Forms.Label AddLabel(string text, int x, int y, int width)
		{
			System.Windows.Forms.Label l = new System.Windows.Forms.Label();
			l.Text = text;
			l.Location = new Point(x, y);
			l.Size = new Size(width, 24);
			Controls.Add(l);
			return l;
		}

		/// <summary>A header or fixed cell of the grid.</summary>
		protected System.Windows.Forms.Label Cell(int col, int row, string text)
		{
			System.Windows.Forms.Label l = AddLabel(text, ColX(col), RowY(row), 112);
			l.BorderStyle = BorderStyle.FixedSingle;
			l.TextAlign = ContentAlignment.MiddleCenter;
			return l;
		}

		/// <summary>A numeric reading box of the grid; every change recomputes the screen.</summary>
		protected TextBox Box(int col, int row)
		{
			TextBox t = new TextBox();
			t.Location = new Point(ColX(col), RowY(row));
			t.Size = new Size(112, 24);
			t.TextAlign = HorizontalAlignment.Right;
			t.KeyPress += new KeyPressEventHandler(ValidateNumericTextBox);
			t.TextChanged += new EventHandler(ReadingChanged);
			Controls.Add(t);
			return t;
		}

		private System.Windows.Forms.Label AddButton(string text, int x, EventHandler click)
		{
			System.Windows.Forms.Label l = AddLabel(text, x, 520, 110);
			l.BorderStyle = BorderStyle.FixedSingle;
			l.TextAlign = ContentAlignment.MiddleCenter;
			l.Click += click;
			return l;
		}
		#endregion

		#region Calculation helpers
		/// <summary>Recomputes the result cells; called on every reading change.</summary>
		protected virtual void Calculate() { }

		private void ReadingChanged(object sender, EventArgs e)
		{
			Calculate();
		}

		protected static bool IsNum(params TextBox[] boxes)
		{
			foreach (TextBox t in boxes)
			{
				if (!Utilities.IsNumeric(t.Text))
				{
					return false;
				}
			}
			return true;
		}

		protected static decimal Dec(string s)
		{
			return Convert.ToDecimal(s);
		}

		/// <summary>Reads the screen's own fixed values, which are written with '.'.</summary>
		protected static decimal Inv(string s)
		{
			return Convert.ToDecimal(s, System.Globalization.CultureInfo.InvariantCulture);
		}

		protected static string PassFail(bool passed)
		{
			return Utils.getText(passed ? "TEXT_PASSED" : "TEXT_FAILED");
		}

		/// <summary>Every result cell holds a result.</summary>
		protected static bool AllFilled(params System.Windows.Forms.Label[] results)
		{
			foreach (System.Windows.Forms.Label l in results)
			{
				if (l.Text == "")
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>No result cell holds a failure.</summary>
		protected static bool NoneFailed(params System.Windows.Forms.Label[] results)
		{
			foreach (System.Windows.Forms.Label l in results)
			{
				if (l.Text == Utils.getText("TEXT_FAILED"))
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Sets deviation and result cells of one row: the deviation is actual - reference and
		/// passes when its size is within the MPE. Incomplete readings clear the row.
		/// </summary>
		protected static void CheckRow(bool complete, decimal actual, decimal reference, decimal mpe, System.Windows.Forms.Label diff, System.Windows.Forms.Label result)
		{
			if (!complete)
			{
				diff.Text = "";
				result.Text = "";
				return;
			}
			decimal d = actual - reference;
			diff.Text = d.ToString("F2");
			result.Text = PassFail(Math.Abs(d) <= mpe);
		}
		#endregion

		#region Report
		private System.Collections.ArrayList _stored = new System.Collections.ArrayList();
		private int _orderBase = -1;

		/// <summary>
		/// Puts this screen's rows into a report list. Rows stored by an earlier Next on the same
		/// screen are replaced, so going back and forward adds no duplicates.
		/// </summary>
		protected void Store(System.Collections.ArrayList list, params object[] entries)
		{
			foreach (object o in _stored)
			{
				list.Remove(o);
			}
			_stored.Clear();
			foreach (object o in entries)
			{
				list.Add(o);
				_stored.Add(o);
			}
		}

		/// <summary>First order number of this screen's rows, taken once from the list size.</summary>
		protected int OrderBase(System.Collections.ArrayList list)
		{
			if (_orderBase == -1)
			{
				_orderBase = list.Count;
			}
			return _orderBase;
		}

		protected void Assess(bool passed)
		{
			StateMachine.SetOverallAssessmentForScreen(Name, _isAsLeft, passed);
		}
		#endregion

		#region Navigation
		private void CertScreen_Load(object sender, EventArgs e)
		{
			_closing = true;
			Top = Utilities.top;
			Left = Utilities.left;
			if (_alreadyLoaded) { return; }
			_alreadyLoaded = true;
			Technician tech = Technician.getTechnician(Utilities.GetTechnicianID());
			lblTechnician.Text = tech.FirstName + " " + tech.LastName;
			lblVersion.Text = Utilities.GetSoftwareVersion();
			Utils.FormatNumberSeparator(this);
		}

		private void ValidateNumericTextBox(object sender, KeyPressEventArgs e)
		{
			e.Handled = Utils.ValidateNumerical(sender, e);
		}

		private void lblNext_Click(object sender, EventArgs e)
		{
			Utilities.LblFlash(lblNext, Utilities.ButtonType.ActionButton);
			if (!IsDataValidated())
			{
				MessageBox.Show(Utils.getText("MSG_FILLED"), Utils.getText("MSG_MISSING"));
				return;
			}
			UpdateReport(Utilities.tr);
			Utilities.UpdateScreenPosition(Top, Left);
			Utilities.tr.timeStamp.AddStep(_stepName, "Next");
			_closing = false;
			DialogResult = DialogResult.OK;
			Hide();
		}

		private void lblBack_Click(object sender, EventArgs e)
		{
			Utilities.LblFlash(lblBack, Utilities.ButtonType.BackButton);
			Utilities.tr.timeStamp.AddStep(_stepName, "Back");
			Utilities.UpdateScreenPosition(Top, Left);
			Utilities.SetBack(true);
			_closing = false;
			DialogResult = DialogResult.No;
			Hide();
		}

		private void lblCancel_Click(object sender, EventArgs e)
		{
			Utilities.LblFlash(lblCancel, Utilities.ButtonType.CancelButton);
			Utilities.UpdateScreenPosition(Top, Left);
			if (MessageBox.Show(Utils.getText("MSG_CANCEL_BODY"), Utils.getText("MSG_CANCEL_HEAD"),
				MessageBoxButtons.YesNo) == DialogResult.Yes)
			{
				_closing = false;
				DialogResult = DialogResult.Cancel;
				Hide();
			}
		}

		private void Cert_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (_closing)
			{
				if (MessageBox.Show(Utils.getText("MSG_CANCEL_BODY"), Utils.getText("MSG_CANCEL_HEAD"),
					MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					Utilities.tr.Cancel();
					Environment.Exit(0);
				}
				else
				{
					e.Cancel = true;
				}
			}
		}

		private void CertScreen_KeyDown(object sender, KeyEventArgs e)
		{
			if ((e.KeyCode == Keys.Right) && e.Alt)
			{
				lblNext_Click(sender, e);
			}
			else if ((e.KeyCode == Keys.C) && e.Alt)
			{
				lblCancel_Click(sender, e);
			}
			else if ((e.KeyCode == Keys.Left) && e.Alt)
			{
				lblBack_Click(sender, e);
			}
		}
		#endregion
	}
}
