/*
 * Windows form that loads a Crystal Reports certificate, titrator or MetBill report and then
 * either shows it in a docked viewer, prints it, or exports it to a permission-restricted PDF. The
 * certificate and titrator entry points share one pipeline. They pick the .rpt file from the
 * record's report type and pick a language label XML file, falling back to ENU. They then bind
 * that XML to non-RPT tables, give RPT tables database logon from GetTableLogOnInfo, and set the
 * certificate ID parameters. The entry points differ only at the end: assigning the viewer's
 * source, printing and bumping the stored print count, or exporting to disk. Closing the form
 * resets the process working directory.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;
using System.Data;
using CrystalDecisions.Shared;
using Core;
using Modular;

namespace MC2
{
	/// <summary>
	/// Every entry point builds a fresh local ReportDocument, so no report state carries between
	/// calls apart from _certificateID and the viewer's ReportSource.
	/// </summary>
	public class CertPreview : System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills the client area; the designer hides most toolbar buttons, and some constructors
		/// re-enable print or export after InitializeComponent.
		/// </summary>
		private CrystalDecisions.Windows.Forms.CrystalReportViewer crystalReportViewer1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// Certificate ID handed to CertPrint or to the preview constructors, stored before
		/// InitializeComponent runs in those paths.
		/// </summary>
		private string _certificateID;

		public CertPreview()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not on the finalizer
			// path.
			if( disposing )
			{
				if (components != null) 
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertPreview));
			this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.SuspendLayout();
			// 
			// crystalReportViewer1
			// 
			this.crystalReportViewer1.ActiveViewIndex = -1;
			this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.crystalReportViewer1.DisplayGroupTree = false;
			this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
			this.crystalReportViewer1.Name = "crystalReportViewer1";
			this.crystalReportViewer1.SelectionFormula = "";
			this.crystalReportViewer1.ShowCloseButton = false;
			this.crystalReportViewer1.ShowExportButton = false;
			this.crystalReportViewer1.ShowGotoPageButton = false;
			this.crystalReportViewer1.ShowGroupTreeButton = false;
			this.crystalReportViewer1.ShowRefreshButton = false;
			this.crystalReportViewer1.ShowTextSearchButton = false;
			this.crystalReportViewer1.ShowZoomButton = false;
			this.crystalReportViewer1.Size = new System.Drawing.Size(792, 566);
			this.crystalReportViewer1.TabIndex = 0;
			this.crystalReportViewer1.ViewTimeSelectionFormula = "";
			// 
			// CertPreview
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(792, 566);
			this.Controls.Add(this.crystalReportViewer1);
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CertPreview";
			this.ShowInTaskbar = false;
			this.Text = "ObdaNex Print Preview";
			this.TopMost = true;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CertPreview_FormClosing);
			this.Load += new System.EventHandler(this.CertPreview_Load);
			this.ResumeLayout(false);
		}
		#endregion


		/// <summary>
		/// Exit handler for a Process: casts the sender back to Process and calls Kill on it.
		/// </summary>
		private void p_Exited(object sender, EventArgs e)
		{
			Process p = (Process)sender;
			p.Kill();
		}

		/// <summary>
		/// Loads the matching report, prints it and then increments the stored print count. Returns
		/// true on success, or false after showing "Error 24" and writing an audit entry when any
		/// step throws, such as a failed .rpt load or a missing label XML.
		/// </summary>
		public bool CertPrint(string certificateID)
		{
			try
			{
				_certificateID = certificateID;
				//
				// Required for Windows Form Designer support
				//
				InitializeComponent();
				CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
			
				bool isTitratorReport;
				// Chooses between the titrator and certificate paths; every later choice of .rpt,
				// label XML and record to save follows this flag.
				isTitratorReport = DataAccess.TitratorReport.IsTitratorReport(certificateID);
				bool isThermal = false;

				string directory;
				// Root folder for the label XML files, a fixed drive path kept apart from
				// GetDirectory, which locates the .rpt files.
				if(DataAccess.Utilities.IsFTBuild)
				{
					directory = @"C:\ObdaNexFT\";
				}
				else
				{
					directory = @"C:\ObdaNex\";
				}

				if(isTitratorReport)
				{
					// For titrator reports, the electronic signature is switched off for this
					// certificate before its record is read.
					DataAccess.DAO.TitratorReportDAO.ToggleElectronicSignature(false,certificateID);
				}
			
				DataAccess.CertificateReport r = new DataAccess.CertificateReport();
				DataAccess.TitratorReport t = new DataAccess.TitratorReport();
				if(isTitratorReport)
				{
					t = DataAccess.TitratorReport.GetTitratorReport(certificateID);
					string titratorRptName = "Titrator.rpt";
					// Only the exact type "G20" selects G20Titrator.rpt; any other value,
					// including "g20", uses Titrator.rpt.
					if(t.ReportType == "G20")
					{
						titratorRptName =  "G20Titrator.rpt";
					}
				
					string reportTitratorPath = @DataAccess.Utilities.GetDirectory() + @"\Reports\" + titratorRptName;
				
					reportDocument1.Load(reportTitratorPath);
				}
				else
				{
					r = DataAccess.CertificateReport.getCertificateReport(certificateID);
				
					// Case-insensitive so that budget thermal reports are detected as well.
					isThermal = r.ReportType.ToLower() == "thermal";
					if(isThermal)
					{
						string sReportPath = @DataAccess.Utilities.GetDirectory() + @"\Reports\Thermal.rpt";
						reportDocument1.Load(sReportPath);
					}
					else
						if (r.ReportType == "MD")
					{
						// "MD" is matched case-sensitively, unlike thermal, so a type of "md"
						// falls through to the Core or Modular lookup.
						string sReportPath = @DataAccess.Utilities.GetDirectory() + @"\Reports\Metal.rpt";
						reportDocument1.Load(sReportPath);
					}
					else if(DataAccess.Utilities.IsCore(r.ReportType))
					{
						// Types accepted by IsCore get their .rpt path from Core.Utils; every
						// remaining type goes to Modular.Utils.
						reportDocument1.Load(Core.Utils.GetReportPath(r.ReportType));
					}
					else
					{
						reportDocument1.Load(Modular.Utils.GetReportPath(r.ReportType));
					}
				
				}
				DataSet ds = new DataSet();
				string xmlFileName;
				if(isTitratorReport)
				{
					// The file name is the record's Language prefix plus a per-family suffix; a
					// plain certificate with language "DEU" uses DEU.xml.
					xmlFileName = directory + t.Language + "Titrator.xml";
				}
				else if(isThermal)
				{
					xmlFileName = directory + r.Language + "Thermal.xml";
				}
				else if (r.ReportType=="MD")
				{
					xmlFileName = directory + r.Language + "Metal.xml";
				}
				else
				{
					xmlFileName = directory + r.Language + ".xml";
				}

				// A missing language file falls back to the ENU file of the same family, chosen by
				// the same branch order as above.
				if(!File.Exists(xmlFileName))
				{
					if(isTitratorReport)
					{
						xmlFileName = directory + "ENUTitrator.xml";
					}
					else if(isThermal)
					{
						xmlFileName = directory + "ENUThermal.xml";
					}
					else if (r.ReportType=="MD")
					{
						xmlFileName = directory + "ENUMetal.xml";
					}
					else
					{
						xmlFileName = directory + "ENU.xml";
					}
				}
				// Label file example: language "FRA" on a thermal report gives
				// C:\ObdaNex\FRAThermal.xml, falling back to C:\ObdaNex\ENUThermal.xml when that
				// file is absent. If the fallback is also missing, ReadXml throws.
				ds.ReadXml(xmlFileName);

				TableLogOnInfo logonInfo = this.GetTableLogOnInfo();

				// Tables whose names start with "RPT" read from the database using the logon info
				// and keep their own name as Location; every other table is bound to the label
				// DataSet. A table name shorter than three characters makes Substring throw, which
				// lands in the catch.
				for(int i = 0; i <  reportDocument1.Database.Tables.Count; i++)
				{
					string tableName = reportDocument1.Database.Tables[i].Name;
					if(tableName.Substring(0,3) != "RPT")
					{
						reportDocument1.Database.Tables[i].SetDataSource(ds);
					}
					else
					{
						reportDocument1.Database.Tables[i].ApplyLogOnInfo(logonInfo);
						reportDocument1.Database.Tables[i].Location = tableName;
					}
				}
			
				for(int i = 0; i < reportDocument1.ParameterFields.Count;i++)
				{
					// Only the two certificate ID parameters are matched, case-insensitively; any
					// other parameter in the .rpt is left unset.
					if(reportDocument1.ParameterFields[i].Name.ToUpper() == "@REPORTCERTIFICATEID" || reportDocument1.ParameterFields[i].Name.ToUpper() == "@CERTIFICATEREPORTID")
						reportDocument1.SetParameterValue(i,certificateID);
				}
				this.crystalReportViewer1.ReportSource = reportDocument1;
			
			
				// One copy, collated; start and end page 0 print every page.
				reportDocument1.PrintToPrinter(1,true,0,0); 
			
				// The counters are bumped only after PrintToPrinter has returned, so a print that
				// throws leaves them unchanged.
				if(!isTitratorReport)
				{
					// ExportingPDF is set to true just for the update call and cleared straight
					// after it.
					DataAccess.Utilities.ExportingPDF = true;
					r.TimesPrinted++;
					r.update(); 
					DataAccess.Utilities.ExportingPDF = false;
				}
				else
				{
					t.TimesPrinted++;
					// Titrator print counts are saved through add, not update.
					t.add();
				}
			}
			catch(Exception ex)
			{
				// Shows the full exception text, stack included, and logs the same text under
				// message number 24.
				MessageBox.Show("Error 24: Print Error: " + ex.ToString());
				DataAccess.AuditLog a = new DataAccess.AuditLog();
				a.Message = "Print Error:" + ex.ToString();
				a.MessageNumber = 24;
				a.add("Preview", true);
				return false;	
			}
			return true;
		}

		/// <summary>
		/// Preview of MetBill.rpt for one bill ID, with the export button turned back on.
		/// </summary>
		public CertPreview(int metBillID)
		{
			string reportPath = (DataAccess.Utilities.GetDirectory() + @"\Reports\MetBill.rpt");
		
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			this.crystalReportViewer1.ShowExportButton = true;
			CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
			this.crystalReportViewer1.ReportSource = reportDocument1;
			try
			{
				reportDocument1.Load(reportPath);
			}
			catch
			{
				// On a failed load the constructor returns early, leaving the viewer pointing at
				// the unloaded document assigned above.
				MessageBox.Show("Error loading report. The report appears to be missing. Please reinstall.","Error Loading Report");
				return;
			}
			TableLogOnInfo logonInfo = this.GetTableLogOnInfo();
			// Only RPT tables get logon info; there is no label XML here, so non-RPT tables are
			// left as loaded.
			for(int i = 0; i <  reportDocument1.Database.Tables.Count; i++)
			{
				string tableName = reportDocument1.Database.Tables[i].Name;
				if(tableName.Substring(0,3) == "RPT")
				{
					reportDocument1.Database.Tables[i].ApplyLogOnInfo(logonInfo);
					reportDocument1.Database.Tables[i].Location = tableName;
				}
			}
			// Every parameter, whatever its name, receives the bill ID.
			for(int i = 0; i < reportDocument1.ParameterFields.Count;i++)
			{
				reportDocument1.SetParameterValue(i,metBillID);
			}
			this.crystalReportViewer1.ReportSource = reportDocument1;

		}

		/// <summary>
		/// Export-only constructor: builds the same certificate or titrator report as CertPrint and
		/// writes it as a PDF into the certificate folder. It then rewrites that PDF with copy and
		/// edit permissions removed. None of it is wrapped in try/catch, so any failure throws out
		/// of the constructor.
		/// </summary>
		public CertPreview(string certificateID, string company, string serial, bool isTitrator)
		{
			string directory;
			if(DataAccess.Utilities.IsFTBuild)
			{
				directory = @"C:\ObdaNexFT\";
			}
			else
			{
				directory = @"C:\ObdaNex\";
			}
		
			bool isThermal = false;
			CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();

			DataAccess.CertificateReport r = new DataAccess.CertificateReport();
			DataAccess.TitratorReport t = new DataAccess.TitratorReport();
			// Unlike CertPrint and the three-argument preview, this path leaves the titrator
			// electronic signature setting untouched.
			if(isTitrator)
			{
				t = DataAccess.TitratorReport.GetTitratorReport(certificateID);
				string titratorRptName = "Titrator.rpt";
				if(t.ReportType == "G20")
				{
					titratorRptName =  "G20Titrator.rpt";
				}
			
				string reportTitratorPath = @DataAccess.Utilities.GetDirectory() + @"\Reports\" + titratorRptName;
			
				reportDocument1.Load(reportTitratorPath);
			}
			else
			{
				r = DataAccess.CertificateReport.getCertificateReport(certificateID);
			
				isThermal = r.ReportType.ToLower() == "thermal";
				if(isThermal)
				{
					string sReportPath = @DataAccess.Utilities.GetDirectory() + @"\Reports\Thermal.rpt";
					reportDocument1.Load(sReportPath);
				}
				else
					if (r.ReportType == "MD")
				{
					string sReportPath = @DataAccess.Utilities.GetDirectory() + @"\Reports\Metal.rpt";
					reportDocument1.Load(sReportPath);
				}
				else if(DataAccess.Utilities.IsCore(r.ReportType))
				{
					reportDocument1.Load(Core.Utils.GetReportPath(r.ReportType));
				}
				else
				{
					reportDocument1.Load(Modular.Utils.GetReportPath(r.ReportType));
				}
			
			}
			DataSet ds = new DataSet();
			string xmlFileName = "";
			if(isTitrator)
			{
				xmlFileName = directory + t.Language + "Titrator.xml";
			}
			else if(isThermal)
			{
				xmlFileName = directory + r.Language + "Thermal.xml";
			}
			else if (r.ReportType=="MD")
			{
				xmlFileName = directory + r.Language + "Metal.xml";
			}
			else
			{
				xmlFileName = directory + r.Language + ".xml";
			}
			if(!File.Exists(xmlFileName))
			{
				if(isTitrator)
				{
					xmlFileName = directory + "ENUTitrator.xml";
				}
				else if(isThermal)
				{
					xmlFileName = directory + "ENUThermal.xml";
				}
				else if (r.ReportType=="MD")
				{
					xmlFileName = directory + "ENUMetal.xml";
				}
				else
				{
					xmlFileName = directory + "ENU.xml";
				}
			}
			// A missing ENU fallback file makes ReadXml throw here.
			ds.ReadXml(xmlFileName);

			TableLogOnInfo logonInfo = this.GetTableLogOnInfo();

			for(int i = 0; i <  reportDocument1.Database.Tables.Count; i++)
			{
				string tableName = reportDocument1.Database.Tables[i].Name;
				if(tableName.Substring(0,3) == "RPT")
				{
					reportDocument1.Database.Tables[i].ApplyLogOnInfo(logonInfo);
					reportDocument1.Database.Tables[i].Location = tableName;
				}
				else
				{
					reportDocument1.Database.Tables[i].SetDataSource(ds);
				}
			}
		
			// Removes every character that is invalid in a file name from company and serial, so
			// both can be embedded in the PDF name.
			foreach(char c in System.IO.Path.GetInvalidFileNameChars()) 
			{ 
				company = company.Replace(c.ToString(), ""); 
				serial = serial.Replace(c.ToString(), ""); 
			} 
			
			company = company.Trim();
			serial = serial.Trim();
			
			//Remove the Company name if it contains Chinese Simplified characters to prevent Win32Exception
			bool _contains_simplified_chars = false;
			for (int i = 0; i < company.Length; i++)
			{
				// Any code point above 127 counts, so accented Latin company names are dropped
				// from the file name too, not only Simplified Chinese ones.
				if((int)company[i] > 127) //check for non-ASCII character
				{
					_contains_simplified_chars = true;
					break;
				}
			}
			for(int i = 0; i < reportDocument1.ParameterFields.Count;i++)
			{
				if(reportDocument1.ParameterFields[i].Name.ToUpper() == "@REPORTCERTIFICATEID" || reportDocument1.ParameterFields[i].Name.ToUpper() == "@CERTIFICATEREPORTID")
					reportDocument1.SetParameterValue(i, certificateID);
			}
			
				// Example: ID "1042", serial "SN/77 " and company "Acme Ltd" give <cert
				// dir>\1042_SN77_Acme Ltd.PDF; a company containing "é" gives <cert
				// dir>\1042_SN77.PDF.
				string exportFileName = DataAccess.Utilities.GetObdaNexCertDir() + @"\" + certificateID + "_" + serial + (_contains_simplified_chars ? "" : "_" + company + "") + ".PDF";
				reportDocument1.ExportToDisk(CrystalDecisions.Shared.ExportFormatType.PortableDocFormat, exportFileName);
				// The report document is closed before the exported file is read back by the
				// merger below.
				reportDocument1.Close();
		
				
				// The exported PDF is passed through a merge object as its only input, purely to
				// apply the security options set below.
				ExpertPdf.MergePdf.PDFMerge MergePdf = new ExpertPdf.MergePdf.PDFMerge();
				MergePdf.LicenseKey = "YOUR_EXPERTPDF_LICENSE_KEY";
				// Assembling, copying, annotation edits, content edits and form filling are all
				// disallowed, and an owner password is attached to these settings.
				MergePdf.SecurityOptions.CanAssembleDocument = false;
				MergePdf.SecurityOptions.CanCopyContent = false;
				MergePdf.SecurityOptions.CanEditAnnotations = false;
				MergePdf.SecurityOptions.CanEditContent = false;
				MergePdf.SecurityOptions.CanFillFormFields = false;
				MergePdf.SecurityOptions.OwnerPassword= "YOUR_PDF_OWNER_PASSWORD";
				MergePdf.AppendPDFFile(exportFileName);

				byte[] Output = MergePdf.RenderMergedPDFDocument();
				string FilePath = exportFileName;
				FileStream _FileStream = null;

				// FileMode.Create truncates the exported file and writes the secured bytes over
				// it, so only the restricted version remains at exportFileName.
				_FileStream = new FileStream(FilePath, FileMode.Create, FileAccess.ReadWrite, FileShare.Read);
				_FileStream.Write(Output, 0, Output.Length);
				_FileStream.Close();
		
		}

		/// <summary>
		/// Viewer for a plain certificate, never a titrator, with the print button shown or hidden
		/// by the caller.
		/// </summary>
		public CertPreview(string certificateID, bool showPrintButton)
		{
			//
			// Required for Windows Form Designer support
			//
			_certificateID = certificateID;
			InitializeComponent();
			this.crystalReportViewer1.ShowPrintButton = showPrintButton;
			string directory;
			if(DataAccess.Utilities.IsFTBuild)
			{
				directory = @"C:\ObdaNexFT\";
			}
			else
			{
				directory = @"C:\ObdaNex\";
			}
			CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
			
			bool isThermal = false;
			// The record is read outside the try, so a failing lookup throws out of the
			// constructor; only report-load failures show the reinstall message.
			DataAccess.CertificateReport r = DataAccess.CertificateReport.getCertificateReport(certificateID);
			isThermal = r.ReportType.ToLower() == "thermal";
			try
			{
				// Case-insensitive so that budget thermal reports are detected as well.
				isThermal = r.ReportType.ToLower() ==  "thermal";
				if(isThermal)
				{
					string sReportPath = @DataAccess.Utilities.GetDirectory() + @"\Reports\Thermal.rpt";
					reportDocument1.Load(sReportPath);
				}
				else
					if (r.ReportType == "MD")
				{
					string sReportPath = @DataAccess.Utilities.GetDirectory() + @"\Reports\Metal.rpt";
					reportDocument1.Load(sReportPath);
				}
				else if(DataAccess.Utilities.IsCore(r.ReportType))
				{
					reportDocument1.Load(Core.Utils.GetReportPath(r.ReportType));
				}
				else
				{
					reportDocument1.Load(Modular.Utils.GetReportPath(r.ReportType));
				}
				
			}
			catch
			{
				MessageBox.Show("Error loading report. The report appears to be missing. Please reinstall.","Error Loading Report");
				// Returning here leaves the viewer with no ReportSource.
				return;
			}		
			// Recomputes the same thermal flag already set inside the try.
			isThermal = r.ReportType.ToLower() == "thermal";
			DataSet ds = new DataSet();
			string xmlFileName = "";
			if(isThermal)
			{
				xmlFileName = directory + r.Language + "Thermal.xml";
			}
			else if (r.ReportType=="MD")
			{
				xmlFileName = directory + r.Language + "Metal.xml";
			}
			else
			{
				xmlFileName = directory + r.Language + ".xml";
			}
			if(!File.Exists(xmlFileName))
			{
				if(isThermal)
				{
					xmlFileName = directory + "ENUThermal.xml";
				}
				else if (r.ReportType=="MD")
				{
					xmlFileName = directory + "ENUMetal.xml";
				}
				else
				{
					xmlFileName = directory + "ENU.xml";
				}
			}
			// Unlike CertPrint, a missing fallback XML throws straight out of the constructor.
			ds.ReadXml(xmlFileName);
			TableLogOnInfo logonInfo = this.GetTableLogOnInfo();
		
			for(int i = 0; i <  reportDocument1.Database.Tables.Count; i++)
			{
				string tableName = reportDocument1.Database.Tables[i].Name;
				if(tableName.Substring(0,3) != "RPT")
				{
					reportDocument1.Database.Tables[i].SetDataSource(ds);
				}
				else
				{
					reportDocument1.Database.Tables[i].ApplyLogOnInfo(logonInfo);
					reportDocument1.Database.Tables[i].Location = tableName;
				}
			}
			for(int i = 0; i < reportDocument1.ParameterFields.Count;i++)
			{
				if(reportDocument1.ParameterFields[i].Name.ToUpper() == "@REPORTCERTIFICATEID" || reportDocument1.ParameterFields[i].Name.ToUpper() == "@CERTIFICATEREPORTID")
					reportDocument1.SetParameterValue(i,certificateID);
				
					
			}
			this.crystalReportViewer1.ReportSource = reportDocument1;
		}

		/// <summary>
		/// Viewer for either a certificate or a titrator report, with export hidden and the print
		/// button set by the caller.
		/// </summary>
		public CertPreview(string certificateID, bool isTitrator, bool showPrintButton)
		{
			string directory;
			if(DataAccess.Utilities.IsFTBuild)
			{
				directory = @"C:\ObdaNexFT\";
			}
			else
			{
				directory = @"C:\ObdaNex\";
			}
		
			bool isThermal = false;
			_certificateID = certificateID;
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			this.crystalReportViewer1.ShowPrintButton = showPrintButton;
			this.crystalReportViewer1.ShowExportButton = false;
			CrystalDecisions.CrystalReports.Engine.ReportDocument reportDocument1 = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
			
			DataAccess.CertificateReport r = new DataAccess.CertificateReport();
			DataAccess.TitratorReport t = new DataAccess.TitratorReport();
			if(isTitrator)
			{
				// As in CertPrint, the signature is switched off before the titrator record is
				// read. The titrator load sits outside any try, so a missing titrator .rpt throws
				// instead of showing the reinstall message.
				DataAccess.DAO.TitratorReportDAO.ToggleElectronicSignature(false,certificateID);
				t = DataAccess.TitratorReport.GetTitratorReport(certificateID);
				string titratorRptName = "Titrator.rpt";
				if(t.ReportType == "G20")
				{
					titratorRptName =  "G20Titrator.rpt";
				}
			
				string reportTitratorPath = @DataAccess.Utilities.GetDirectory() + @"\Reports\" + titratorRptName;
			
				reportDocument1.Load(reportTitratorPath);
			}
			else
			{
				r = DataAccess.CertificateReport.getCertificateReport(certificateID);
				try
				{
					// Case-insensitive so that budget thermal reports are detected as well.
					isThermal = r.ReportType.ToLower() == "thermal";
					if(isThermal)
					{
						string sReportPath = @DataAccess.Utilities.GetDirectory() + @"\Reports\Thermal.rpt";
						reportDocument1.Load(sReportPath);
					}
					else
						if (r.ReportType == "MD")
					{
						string sReportPath = @DataAccess.Utilities.GetDirectory() + @"\Reports\Metal.rpt";
						reportDocument1.Load(sReportPath);
					}
					else if(DataAccess.Utilities.IsCore(r.ReportType))
					{
						reportDocument1.Load(Core.Utils.GetReportPath(r.ReportType));
					}
					else
					{
						reportDocument1.Load(Modular.Utils.GetReportPath(r.ReportType));
					}
				}
				catch
				{
					MessageBox.Show("Error loading report. The report appears to be missing. Please reinstall.","Error Loading Report");
					// Returning here leaves the viewer with no ReportSource.
					return;
				}
			}
			DataSet ds = new DataSet();
			string xmlFileName = "";
			if(isTitrator)
			{
				xmlFileName = directory + t.Language + "Titrator.xml";
			}
			else if(isThermal)
			{
				xmlFileName = directory + r.Language + "Thermal.xml";
			}
			else if (r.ReportType=="MD")
			{
				xmlFileName = directory + r.Language + "Metal.xml";
			}
			else
			{
				xmlFileName = directory + r.Language + ".xml";
			}
			if(!File.Exists(xmlFileName))
			{
				if(isTitrator)
				{
					xmlFileName = directory + "ENUTitrator.xml";
				}
				else if(isThermal)
				{
					xmlFileName = directory + "ENUThermal.xml";
				}
				else if (r.ReportType=="MD")
				{
					xmlFileName = directory + "ENUMetal.xml";
				}
				else
				{
					xmlFileName = directory + "ENU.xml";
				}
			}
			ds.ReadXml(xmlFileName);
			TableLogOnInfo logonInfo = this.GetTableLogOnInfo();
		
			for(int i = 0; i <  reportDocument1.Database.Tables.Count; i++)
			{
				string tableName = reportDocument1.Database.Tables[i].Name;
				if(tableName.Substring(0,3) != "RPT")
				{
					reportDocument1.Database.Tables[i].SetDataSource(ds);
				}
				else
				{
					reportDocument1.Database.Tables[i].ApplyLogOnInfo(logonInfo);
					reportDocument1.Database.Tables[i].Location = tableName;
				}
			}
			
			
			for(int i = 0; i < reportDocument1.ParameterFields.Count;i++)
			{
				if(reportDocument1.ParameterFields[i].Name.ToUpper() == "@REPORTCERTIFICATEID" || reportDocument1.ParameterFields[i].Name.ToUpper() == "@CERTIFICATEREPORTID")
					reportDocument1.SetParameterValue(i,certificateID);
				
					
			}
			this.crystalReportViewer1.ReportSource = reportDocument1;
		}

		/// <summary>
		/// Builds logon info for the RPT tables: Windows integrated security against a fixed local
		/// named instance, with the database name taken from the configured connection string.
		/// </summary>
		private TableLogOnInfo GetTableLogOnInfo()
		{
			string server = "(local)\\ISFSDB";
			string connString = Form1.getConfigValue("DBConnectionString");
			// Example: "Data Source=x;Initial Catalog=CertDB;" has its last '=' before "CertDB;",
			// and stripping ';' gives "CertDB", so the database must be the last key. With no '='
			// at all, -1 becomes 0 and the whole string is used.
			int startSpot = connString.LastIndexOf('=');
			string dbName = connString.Substring(++startSpot);
			TableLogOnInfo conn = new TableLogOnInfo();
			conn.ConnectionInfo.IntegratedSecurity=true;
			conn.ConnectionInfo.ServerName = server;
			conn.ConnectionInfo.DatabaseName = dbName.Replace(";","");
			return conn;
		}

		private void CertPreview_Load(object sender, System.EventArgs e)
		{
			// TopMost is set again once the form loads, on top of the designer setting, so the
			// maximized preview stays above other windows.
			TopMost = true;
		}

		private void CertPreview_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Sets the process-wide working directory back to the executable's folder when the
			// form closes, which affects every later relative path in the process.
			Directory.SetCurrentDirectory(Application.StartupPath);
		}
	}
}
