// Part of the Crystal Reports stand-in: writes a report's text lines as a PDF through PDFsharp.
using System;
using System.Collections.Generic;
using System.IO;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace CrystalDecisions.CrystalReports.Engine
{
	internal static class PdfOutput
	{
		private const double Margin = 50, LineHeight = 12;
		private const int MaxChars = 110;

		internal static void Write(List<string> lines, string fileName)
		{
			SystemFonts.Register();
			PdfDocument doc = new PdfDocument();
			// PDFsharp's Flate encoder (netstandard2.0 build) leaves out the zlib Adler-32 trailer, so streams are written uncompressed.
			doc.Options.NoCompression = true;
			doc.Options.CompressContentStreams = false;
			doc.Info.Title = lines.Count > 0 ? lines[0] : "";
			XFont font = new XFont(SystemFonts.Family, 9), titleFont = new XFont(SystemFonts.Family, 14);
			XGraphics g = null;
			double y = 0;
			for (int i = 0; i < lines.Count; i++)
			{
				string rest = lines[i];
				do
				{
					if (g == null || y > doc.Pages[doc.PageCount - 1].Height.Point - Margin)
					{
						if (g != null)
							g.Dispose();
						g = XGraphics.FromPdfPage(doc.AddPage());
						y = Margin;
					}
					// Unlike the library's PDF export, which keeps the report's designed layout,
					// lines are cut every 110 characters with no regard for words: a 250-character
					// line prints as 110, 110 and 30 characters on three lines.
					string part = rest.Length > MaxChars ? rest.Substring(0, MaxChars) : rest;
					rest = rest.Substring(part.Length);
					g.DrawString(part, i == 0 ? titleFont : font, XBrushes.Black, Margin, y);
					y += i == 0 ? 2 * LineHeight : LineHeight;
				} while (rest.Length > 0);
			}
			if (g == null)
				doc.AddPage();
			else
				g.Dispose();
			doc.Save(fileName);
		}
	}

	/// <summary>Gives PDFsharp a TrueType font found on this machine (Windows or Linux font folders).</summary>
	internal class SystemFonts : IFontResolver
	{
		internal const string Family = "ReportFont";
		private static byte[] _font;

		internal static void Register()
		{
			if (_font != null)
				return;
			string[] dirs = { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts", "/usr/local/share/fonts" };
			string[] preferred = { "arial.ttf", "DejaVuSans.ttf", "LiberationSans-Regular.ttf" };
			string found = null;
			foreach (string name in preferred)
				foreach (string dir in dirs)
					if (found == null && dir.Length > 0 && Directory.Exists(dir))
						foreach (string f in Directory.GetFiles(dir, name, SearchOption.AllDirectories))
							found = found ?? f;
			foreach (string dir in dirs)
				if (found == null && dir.Length > 0 && Directory.Exists(dir))
					foreach (string f in Directory.GetFiles(dir, "*.ttf", SearchOption.AllDirectories))
						found = found ?? f;
			if (found == null)
				throw new CrystalReportsException("No TrueType font found for the PDF export.");
			_font = File.ReadAllBytes(found);
			if (GlobalFontSettings.FontResolver == null)
				GlobalFontSettings.FontResolver = new SystemFonts();
		}

		public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
		{
			return new FontResolverInfo(Family);
		}

		public byte[] GetFont(string faceName)
		{
			return _font;
		}
	}
}
