/*
 * Lays out a grid with one position per oven set temperature, turns the technician's display and
 * thermometer entries into difference and result labels, and copies the grid into the report. The
 * constructor creates the boxes and the empty labels that Calculate later fills through CheckRow.
 * IsDataValidated and UpdateReport then read only those labels and boxes. UpdateReport adds one
 * report row per set temperature before it assesses the screen.
 */
using System;
using System.Windows.Forms;
using DataAccess;

namespace Titrator
{
	/// <summary>
	/// Oven temperature of the Stromboli sample changer: at each set temperature the technician
	/// enters the oven display and the reference thermometer. The display passes when it is within
	/// the MPE of the thermometer.
	/// </summary>
	public class CertStromboli : CertScreen
	{
		/// <summary>
		/// Every array below is sized from this list, so adding a set value adds one grid position
		/// and one report row.
		/// </summary>
		private static readonly string[] SetValues = { "100.0", "150.0", "200.0" };
		private const string MPE = "3.0";
		private TextBox[] txtDisplay = new TextBox[SetValues.Length];
		private TextBox[] txtThermometer = new TextBox[SetValues.Length];
		private Label[] lblDifference = new Label[SetValues.Length];
		private Label[] lblResult = new Label[SetValues.Length];

		/// <summary>
		/// In the grid, second index 0 holds the captions and i + 1 holds each set temperature; the
		/// difference and result labels start empty and are kept for Calculate.
		/// </summary>
		public CertStromboli(bool asLeft) : base(asLeft, "H_STROMBOLI", "Stromboli")
		{
			Cell(0, 0, Utils.getText("TEXT_SETVALUE") + " [°C]");
			Cell(1, 0, Utils.getText("TEXT_DISPLAY") + " [°C]");
			Cell(2, 0, Utils.getText("TEXT_THERMOMETER") + " [°C]");
			Cell(3, 0, Utils.getText("CVS_DF") + " [°C]");
			Cell(4, 0, Utils.getText("TEXT_MAXPE") + " [°C]");
			Cell(5, 0, Utils.getText("TEXT_RESULT"));
			for (int i = 0; i < SetValues.Length; i++)
			{
				Cell(0, i + 1, SetValues[i]);
				txtDisplay[i] = Box(1, i + 1);
				txtThermometer[i] = Box(2, i + 1);
				lblDifference[i] = Cell(3, i + 1, "");
				Cell(4, i + 1, MPE);
				lblResult[i] = Cell(5, i + 1, "");
			}
		}

		protected override void Calculate()
		{
			for (int i = 0; i < SetValues.Length; i++)
			{
				// An incomplete row sends zeros to CheckRow, so Dec only ever reads text that
				// IsNum accepted.
				bool complete = IsNum(txtDisplay[i], txtThermometer[i]);
				CheckRow(complete, complete ? Dec(txtDisplay[i].Text) : 0, complete ? Dec(txtThermometer[i].Text) : 0,
					Inv(MPE), lblDifference[i], lblResult[i]);
			}
		}

		protected override bool IsDataValidated()
		{
			// Completeness is judged from the result labels, which only CheckRow writes.
			return AllFilled(lblResult);
		}

		protected override void UpdateReport(TitratorReport tr)
		{
			// Rows are numbered on from OrderBase: with a base of 6, the three set values get
			// orders 6, 7 and 8.
			int order = OrderBase(tr.StromboliArray);
			object[] rows = new object[SetValues.Length];
			for (int i = 0; i < SetValues.Length; i++)
			{
				TitratorReport.ReportStromboli r = new TitratorReport.ReportStromboli();
				r.AsLeft = _isAsLeft;
				r.Order = order + i;
				r.SetValue = SetValues[i];
				r.Display = txtDisplay[i].Text;
				r.Thermometer = txtThermometer[i].Text;
				r.Difference = lblDifference[i].Text;
				r.MPE = MPE;
				r.Results = lblResult[i].Text;
				rows[i] = r;
			}
			Store(tr.StromboliArray, rows);
			// The screen is assessed on the result labels once all rows are stored.
			Assess(NoneFailed(lblResult));
		}
	}
}
