// Stand-in for Crystal Reports for .NET, assembly CrystalDecisions.Windows.Forms: the report viewer
// control. It shows the report's content as text, with Print and Export buttons where enabled.
using System;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Windows.Forms
{
	public class CrystalReportViewer : UserControl
	{
		private readonly ToolStrip _bar = new ToolStrip();
		private readonly ToolStripButton _print = new ToolStripButton("Print");
		private readonly ToolStripButton _export = new ToolStripButton("Export");
		private readonly TextBox _page = new TextBox();
		private object _reportSource;

		public CrystalReportViewer()
		{
			_page.Multiline = true;
			_page.ReadOnly = true;
			_page.ScrollBars = ScrollBars.Both;
			_page.WordWrap = false;
			_page.Dock = DockStyle.Fill;
			_page.Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
			_print.Click += delegate { Report.PrintToPrinter(1, true, 0, 0); };
			_export.Click += delegate
			{
				using (SaveFileDialog dlg = new SaveFileDialog())
				{
					dlg.Filter = "PDF (*.pdf)|*.pdf";
					if (dlg.ShowDialog(this) == DialogResult.OK)
						Report.ExportToDisk(ExportFormatType.PortableDocFormat, dlg.FileName);
				}
			};
			_bar.Items.Add(_print);
			_bar.Items.Add(_export);
			Controls.Add(_page);
			Controls.Add(_bar);
		}

		/// <summary>
		/// These settings are only stored here and nothing reads them; in the library viewer they
		/// change the group tree, the toolbar buttons and the record selection.
		/// </summary>
		public int ActiveViewIndex { get; set; }
		public bool DisplayGroupTree { get; set; }
		public string SelectionFormula { get; set; } = "";
		public string ViewTimeSelectionFormula { get; set; } = "";
		public bool ShowCloseButton { get; set; }
		public bool ShowGotoPageButton { get; set; }
		public bool ShowGroupTreeButton { get; set; }
		public bool ShowRefreshButton { get; set; }
		public bool ShowTextSearchButton { get; set; }
		public bool ShowZoomButton { get; set; }
		public bool ShowPrintButton { get { return _print.Visible; } set { _print.Visible = value; } }
		public bool ShowExportButton { get { return _export.Visible; } set { _export.Visible = value; } }

		/// <summary>The text the viewer shows.</summary>
		public string PageText { get { return _page.Text; } }

		public object ReportSource
		{
			get { return _reportSource; }
			set
			{
				_reportSource = value;
				RefreshReport();
			}
		}

		/// <summary>
		/// Only a ReportDocument source is shown; a report file path, which the library viewer also
		/// takes, gives an empty page.
		/// </summary>
		private ReportDocument Report { get { return _reportSource as ReportDocument; } }

		public void RefreshReport()
		{
			if (Report == null || !Report.IsLoaded)
			{
				_page.Text = "";
				return;
			}
			try
			{
				_page.Lines = Report.Render().ToArray();
			}
			catch (Exception ex)
			{
				_page.Text = ex.Message;
			}
		}
	}
}
