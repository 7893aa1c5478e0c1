// Stand-in for Crystal Reports for .NET, assembly CrystalDecisions.CrystalReports.Engine (no registry
// serves the real library). A report file here is a plain text definition, one entry a line:
//   Title: <text>            Section: <name>            Parameter: <name>
//   Table: <name>            (a table fed by SetDataSource, e.g. the label DataSet)
//   Table: <name> = <SQL>    (a database table; {?<parameter>} in the SQL takes that parameter's value)
// The report shows, prints and exports what it was given: its parameter values, the rows of its data
// sources and the rows its database tables read through their log-on. Export writes a PDF (PDFsharp);
// printing writes the same PDF into the printer folder (Printer.Folder), as no printer exists here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
	public class CrystalReportsException : Exception
	{
		public CrystalReportsException(string message) : base(message) { }
	}
	public class LoadSaveReportException : CrystalReportsException
	{
		public LoadSaveReportException(string message) : base(message) { }
	}
	public class LogOnException : CrystalReportsException
	{
		public LogOnException(string message) : base(message) { }
	}
	public class ParameterFieldCurrentValueException : CrystalReportsException
	{
		public ParameterFieldCurrentValueException(string message) : base(message) { }
	}

	public class Section
	{
		public string Name { get; set; }
	}
	public class Sections : Collection<Section> { }

	public class ReportDefinition
	{
		public Sections Sections { get; } = new Sections();
	}

	public class DataDefinition
	{
		internal DataDefinition(ParameterFields fields) { ParameterFields = fields; }
		public ParameterFields ParameterFields { get; }
	}

	public class Table
	{
		internal string Command;
		internal object DataSource;
		internal TableLogOnInfo LogOnInfo;

		public string Name { get; internal set; }
		public string Location { get; set; }

		public void SetDataSource(object dataSet) { DataSource = dataSet; }
		public void ApplyLogOnInfo(TableLogOnInfo logOnInfo) { LogOnInfo = logOnInfo; }
	}
	public class Tables : Collection<Table> { }

	public class Database
	{
		public Tables Tables { get; } = new Tables();
	}

	public class ReportDocument : Component
	{
		private string _fileName = "";
		private string _title = "";

		public ReportDocument()
		{
			DataDefinition = new DataDefinition(ParameterFields);
		}

		public Database Database { get; } = new Database();
		public ParameterFields ParameterFields { get; } = new ParameterFields();
		public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
		public DataDefinition DataDefinition { get; }
		public bool IsLoaded { get; private set; }
		public string FileName { get { return _fileName; } }

		public void Load(string filename)
		{
			string path = LocalPath(filename);
			if (path == null)
				throw new LoadSaveReportException("Load report failed: " + filename);
			Close();
			foreach (string raw in File.ReadAllLines(path))
			{
				string line = raw.Trim();
				int colon = line.IndexOf(':');
				if (line.Length == 0 || line[0] == '#' || colon < 0)
					continue;
				string key = line.Substring(0, colon).Trim(), value = line.Substring(colon + 1).Trim();
				if (key == "Title")
					_title = value;
				else if (key == "Section")
					ReportDefinition.Sections.Add(new Section { Name = value });
				else if (key == "Parameter")
					ParameterFields.Add(new ParameterField { Name = value });
				else if (key == "Table")
				{
					int eq = value.IndexOf('=');
					Table t = new Table { Name = (eq < 0 ? value : value.Substring(0, eq)).Trim() };
					t.Location = t.Name;
					t.Command = eq < 0 ? null : value.Substring(eq + 1).Trim();
					Database.Tables.Add(t);
				}
			}
			_fileName = path;
			IsLoaded = true;
		}

		public void SetParameterValue(int index, object val)
		{
			ParameterFields[index].CurrentValue = val;
			ParameterFields[index].HasCurrentValue = true;
		}

		public void SetParameterValue(string name, object val)
		{
			foreach (ParameterField f in ParameterFields)
				if (string.Equals(f.Name, name, StringComparison.OrdinalIgnoreCase))
				{
					f.CurrentValue = val;
					f.HasCurrentValue = true;
					return;
				}
			throw new CrystalReportsException("Invalid parameter field name: " + name);
		}

		public void ExportToDisk(ExportFormatType formatType, string fileName)
		{
			if (formatType != ExportFormatType.PortableDocFormat)
				throw new CrystalReportsException("Export format not supported: " + formatType);
			PdfOutput.Write(Render(), fileName);
		}

		public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
		{
			List<string> lines = Render();
			Directory.CreateDirectory(Printer.Folder);
			string name = Path.GetFileNameWithoutExtension(_fileName) + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss_fff");
			for (int copy = 1; copy <= Math.Max(nCopies, 1); copy++)
				PdfOutput.Write(lines, Path.Combine(Printer.Folder, name + "_" + copy + ".pdf"));
		}

		public void Close()
		{
			Database.Tables.Clear();
			ParameterFields.Clear();
			ReportDefinition.Sections.Clear();
			_title = "";
			_fileName = "";
			IsLoaded = false;
		}

		/// <summary>The report as text lines: title, parameter values, then each table's rows.</summary>
		public List<string> Render()
		{
			if (!IsLoaded)
				throw new LoadSaveReportException("Report not loaded.");
			List<string> lines = new List<string>();
			lines.Add(_title.Length > 0 ? _title : Path.GetFileNameWithoutExtension(_fileName));
			foreach (ParameterField f in ParameterFields)
			{
				if (!f.HasCurrentValue)
					throw new ParameterFieldCurrentValueException("Missing parameter values: " + f.Name);
				lines.Add(f.Name + ": " + f.CurrentValue);
			}
			foreach (Table t in Database.Tables)
			{
				lines.Add("");
				lines.Add("[" + t.Name + "]");
				if (t.DataSource is DataSet)
				{
					DataSet ds = (DataSet)t.DataSource;
					foreach (DataTable dt in ds.Tables)
						if (dt.TableName == t.Name || !ds.Tables.Contains(t.Name))
							AddRows(lines, dt);
				}
				else if (t.DataSource is DataTable)
					AddRows(lines, (DataTable)t.DataSource);
				else if (t.Command != null)
					AddRows(lines, Query(t));
				// A table without rows is left out, as Crystal suppresses an empty section.
				if (lines[lines.Count - 1] == "[" + t.Name + "]")
					lines.RemoveRange(lines.Count - 2, 2);
			}
			return lines;
		}

		private static void AddRows(List<string> lines, DataTable dt)
		{
			foreach (DataRow row in dt.Rows)
			{
				foreach (DataColumn c in dt.Columns)
					if (row[c] != DBNull.Value && row[c].ToString().Length > 0)
						lines.Add("  " + c.ColumnName + ": " + Convert.ToString(row[c], System.Globalization.CultureInfo.InvariantCulture));
				lines.Add("");
			}
		}

		// The log-on names a SQL Server instance by name with Windows sign-in. Here that server is the
		// SQL Server stand-in at the address of the program's DBConnectionString setting, so the address
		// and sign-in come from that setting and the database from the log-on.
		private DataTable Query(Table t)
		{
			if (t.LogOnInfo == null)
				throw new LogOnException("Logon failed: no log-on information for table " + t.Name);
			ConnectionInfo ci = t.LogOnInfo.ConnectionInfo;
			string configured = Setting("DBConnectionString");
			SqlConnectionStringBuilder b = configured != null ? new SqlConnectionStringBuilder(configured)
				: new SqlConnectionStringBuilder { DataSource = ci.ServerName, IntegratedSecurity = ci.IntegratedSecurity, UserID = ci.UserID, Password = ci.Password };
			if (ci.DatabaseName.Length > 0)
				b.InitialCatalog = ci.DatabaseName;
			DataTable result = new DataTable(t.Name);
			using (SqlConnection conn = new SqlConnection(b.ConnectionString))
			using (SqlCommand cmd = conn.CreateCommand())
			{
				int n = 0;
				cmd.CommandText = Regex.Replace(t.Command, @"\{\?([^}]+)\}", m =>
				{
					string p = "@p" + n++;
					ParameterField f = null;
					foreach (ParameterField pf in ParameterFields)
						if (string.Equals(pf.Name, m.Groups[1].Value, StringComparison.OrdinalIgnoreCase))
							f = pf;
					if (f == null)
						throw new CrystalReportsException("Unknown parameter in table " + t.Name + ": " + m.Groups[1].Value);
					cmd.Parameters.AddWithValue(p, f.CurrentValue ?? DBNull.Value);
					return p;
				});
				try
				{
					conn.Open();
				}
				catch (SqlException ex)
				{
					throw new LogOnException("Logon failed: " + ex.Message);
				}
				new SqlDataAdapter(cmd).Fill(result);
			}
			return result;
		}

		// A setting of the program's configuration file; read from the file itself when Mono's
		// ConfigurationManager has lost the settings (as it does once a web-service client exists).
		private static string Setting(string key)
		{
			string value = ConfigurationManager.AppSettings[key];
			string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
			if (value != null || !File.Exists(file))
				return value;
			System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
			doc.Load(file);
			System.Xml.XmlElement add = (System.Xml.XmlElement)doc.SelectSingleNode("/configuration/appSettings/add[@key='" + key + "']");
			return add == null ? null : add.GetAttribute("value");
		}

		// Reads a report given by a Windows path (backslashes, drive letter) on any system.
		internal static string LocalPath(string path)
		{
			if (File.Exists(path))
				return path;
			string p = path.Replace('\\', Path.DirectorySeparatorChar);
			if (File.Exists(p))
				return p;
			p = Regex.Replace(p, "^[A-Za-z]:", "");
			return File.Exists(p) ? p : null;
		}
	}

	/// <summary>Typed report base of generated report classes.</summary>
	public class ReportClass : ReportDocument
	{
		public virtual string ResourceName { get; set; }
	}

	/// <summary>The default printer: printed reports are written here as PDF files.</summary>
	public static class Printer
	{
		public static string Folder = Path.Combine(Path.GetTempPath(), "CrystalPrinter");
	}
}
