// Stand-in for Crystal Reports for .NET, assembly CrystalDecisions.Shared: the log-on, parameter and
// export types the program calls (no registry serves the real library).
using System.Collections.ObjectModel;

namespace CrystalDecisions.Shared
{
	public enum ExportFormatType { NoFormat, PortableDocFormat }

	public class ExportOptions
	{
		public ExportFormatType ExportFormatType { get; set; }
	}

	public class ConnectionInfo
	{
		public string ServerName { get; set; } = "";
		public string DatabaseName { get; set; } = "";
		public string UserID { get; set; } = "";
		public string Password { get; set; } = "";
		public bool IntegratedSecurity { get; set; }
	}

	public class TableLogOnInfo
	{
		public ConnectionInfo ConnectionInfo { get; set; } = new ConnectionInfo();
	}

	public interface IParameterField
	{
		string Name { get; }
	}

	public class ParameterField : IParameterField
	{
		public string Name { get; set; }
		public object CurrentValue { get; set; }
		public bool HasCurrentValue { get; set; }
	}

	public class ParameterFields : Collection<ParameterField> { }
}
