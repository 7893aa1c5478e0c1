// Stand-in for ExpertPdf's PDFMerge (outside code no registry serves): appends PDF files into one
// document and applies the security options, through PDFsharp. The licence key is kept, not checked.
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using PdfSharp.Pdf;
using PdfSharp.Pdf.IO;

namespace ExpertPdf.MergePdf
{
	public class PdfSecurityOptions
	{
		public bool CanAssembleDocument { get; set; } = true;
		public bool CanCopyContent { get; set; } = true;
		public bool CanEditAnnotations { get; set; } = true;
		public bool CanEditContent { get; set; } = true;
		public bool CanFillFormFields { get; set; } = true;
		public string OwnerPassword { get; set; } = "";
	}

	public class PDFMerge
	{
		private readonly List<string> _files = new List<string>();

		public string LicenseKey { get; set; }
		public PdfSecurityOptions SecurityOptions { get; } = new PdfSecurityOptions();

		public void AppendPDFFile(string filePath)
		{
			if (!File.Exists(filePath))
				filePath = Regex.Replace(filePath.Replace('\\', Path.DirectorySeparatorChar), "^[A-Za-z]:", "");
			if (!File.Exists(filePath))
				throw new FileNotFoundException("PDF file not found", filePath);
			_files.Add(filePath);
		}

		public byte[] RenderMergedPDFDocument()
		{
			PdfDocument merged = new PdfDocument();
			foreach (string file in _files)
			{
				PdfDocument src = PdfReader.Open(file, PdfDocumentOpenMode.Import);
				if (merged.PageCount == 0)
					merged.Info.Title = src.Info.Title;
				foreach (PdfPage page in src.Pages)
					merged.AddPage(page);
			}
			if (SecurityOptions.OwnerPassword.Length > 0)
			{
				merged.SecuritySettings.OwnerPassword = SecurityOptions.OwnerPassword;
				merged.SecuritySettings.PermitAssembleDocument = SecurityOptions.CanAssembleDocument;
				merged.SecuritySettings.PermitExtractContent = SecurityOptions.CanCopyContent;
				merged.SecuritySettings.PermitAnnotations = SecurityOptions.CanEditAnnotations;
				merged.SecuritySettings.PermitModifyDocument = SecurityOptions.CanEditContent;
				merged.SecuritySettings.PermitFormsFill = SecurityOptions.CanFillFormFields;
			}
			using (MemoryStream ms = new MemoryStream())
			{
				merged.Save(ms);
				return ms.ToArray();
			}
		}
	}
}
