// Stands for Microsoft SQL Server: listens on 127.0.0.1, speaks TDS 7.4 without encryption to SqlClient and
// runs each statement on SQLite, one file per database in the data folder. ObdaNex is created from the schema
// file given with --schema, Astea (the ERP's work orders) from Astea.sql built into this program.
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Microsoft.Data.Sqlite;

namespace SqlServerStub;

static class Program
{
	static int Main(string[] args)
	{
		int port = 14330;
		string data = "data", schema = null;
		for (int i = 0; i + 1 < args.Length; i += 2)
		{
			if (args[i] == "--port") port = int.Parse(args[i + 1]);
			else if (args[i] == "--data") data = args[i + 1];
			else if (args[i] == "--schema") schema = args[i + 1];
		}
		var store = new Store(Path.GetFullPath(data), schema == null ? null : Path.GetFullPath(schema));
		var listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		Console.WriteLine($"SQL Server stand-in on 127.0.0.1:{port}, data in {store.Dir}");
		while (true)
		{
			var client = listener.AcceptTcpClient();
			new Thread(() => new Session(client, store).Run()) { IsBackground = true }.Start();
		}
	}
}

sealed class Store
{
	public readonly object Gate = new object();
	public readonly string Dir;
	readonly string schema;

	public Store(string dir, string schema)
	{
		Dir = dir;
		this.schema = schema;
		Directory.CreateDirectory(dir);
	}

	// The name as the server knows it, or null when there is no such database.
	public string Find(string name)
	{
		foreach (var known in new[] { "ObdaNex", "Astea", "master" })
			if (string.Equals(name, known, StringComparison.OrdinalIgnoreCase)) return known;
		return File.Exists(PathOf(name)) ? name : null;
	}

	string PathOf(string name) => Path.Combine(Dir, name + ".db");

	// Called under Gate. Creates the database from its script on first use. tsql_date turns a date string written
	// in the session's SET DATEFORMAT order into the stored form.
	public SqliteConnection Open(string name, Func<string> dateFormat = null)
	{
		bool create = !File.Exists(PathOf(name));
		var cn = new SqliteConnection("Data Source=" + PathOf(name));
		cn.Open();
		cn.CreateFunction("tsql_date", (object v) => v is string s ? Session.ParseDate(s, dateFormat?.Invoke() ?? "mdy") is var d && d.Year >= 1753 ? d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture)
			: throw new SqlError(242, "The conversion of a varchar data type to a datetime data type resulted in an out-of-range value.") : v);
		if (create)
		{
			string script = name == "ObdaNex" && schema != null ? File.ReadAllText(schema)
				: name == "Astea" ? new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("Astea.sql")).ReadToEnd()
				: "";
			try
			{
				using var tx = cn.BeginTransaction();
				foreach (var st in TSql.Split(script).Where(st => st.Kind == "sql"))
					new SqliteCommand(st.Text, cn, tx).ExecuteNonQuery();
				tx.Commit();
			}
			catch
			{
				cn.Dispose();
				SqliteConnection.ClearAllPools();
				File.Delete(PathOf(name));
				throw;
			}
		}
		return cn;
	}
}
