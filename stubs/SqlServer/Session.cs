// Stands for SQL Server's side of the TDS 7.4 protocol for one client connection: pre-login (no encryption),
// login, SQL batches, RPC sp_executesql with parameters, attention; results as typed columns, errors as ERROR tokens.
using System.Globalization;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStub;

sealed class SqlError : Exception
{
	public readonly int Number;

	public SqlError(int number, string message) : base(message) { Number = number; }
}

enum T { TinyInt, SmallInt, Int, BigInt, Bit, Float, Real, Decimal, DateTime, NVarChar, NText, Binary }

sealed class Session
{
	static int lastSpid = 50;
	static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
	public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
	readonly TcpClient client;
	readonly Stream net;
	readonly Store store;
	readonly int spid = Interlocked.Increment(ref lastSpid);
	int packetSize = 4096;
	byte packetId;
	string loginDb, db, dateFormat = "mdy";
	bool xactAbort;

	public Session(TcpClient client, Store store)
	{
		this.client = client;
		this.store = store;
		net = client.GetStream();
	}

	public void Run()
	{
		try
		{
			var (type, status, data) = Read();
			if (type == 0x12)
			{
				Send(PreLogin());
				(type, status, data) = Read();
			}
			if (type != 0x10 || !Login(data)) return;
			while (true)
			{
				(type, status, data) = Read();
				if ((status & 0x18) != 0)
				{
					db = loginDb;
					dateFormat = "mdy";
					xactAbort = false;
				}
				int h = data.Length >= 4 ? BitConverter.ToInt32(data, 0) : 0;
				if (type == 0x01) Send(Execute(Encoding.Unicode.GetString(data, h, data.Length - h), null, false));
				else if (type == 0x03) Send(Rpc(new Reader(data, h)));
				else if (type == 0x06)
				{
					var w = new Tds();
					w.Done(0xFD, 0x20, 0, 0);
					Send(w);
				}
				else return;
			}
		}
		catch (Exception e) when (e is IOException || e is EndOfStreamException || e is ObjectDisposedException) { }
		catch (Exception e) { Console.Error.WriteLine(e); }
		finally { client.Close(); }
	}

	(byte, byte, byte[]) Read()
	{
		var ms = new MemoryStream();
		byte type = 0, status = 0;
		for (bool first = true; ; first = false)
		{
			var h = Exact(8);
			if (first) { type = h[0]; status = h[1]; }
			ms.Write(Exact(((h[2] << 8) | h[3]) - 8));
			if ((h[1] & 1) != 0) return (type, status, ms.ToArray());
		}
	}

	byte[] Exact(int n)
	{
		var b = new byte[n];
		net.ReadExactly(b);
		return b;
	}

	// Responses are split at the negotiated packet size; the last packet carries the end-of-message bit.
	void Send(Tds w)
	{
		var p = w.Ms.ToArray();
		int off = 0;
		do
		{
			int n = Math.Min(packetSize - 8, p.Length - off);
			net.Write(new byte[] { 0x04, (byte)(off + n >= p.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), (byte)(spid >> 8), (byte)spid, ++packetId, 0 });
			net.Write(p, off, n);
			off += n;
		} while (off < p.Length);
		net.Flush();
	}

	static Tds PreLogin()
	{
		var w = new Tds();
		byte[][] options = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 0x02 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
		int off = options.Length * 5 + 1;
		for (int i = 0; i < options.Length; i++)
		{
			w.W.Write(new byte[] { (byte)i, (byte)(off >> 8), (byte)off, 0, (byte)options[i].Length });
			off += options[i].Length;
		}
		w.W.Write((byte)0xFF);
		foreach (var o in options) w.W.Write(o);
		return w;
	}

	bool Login(byte[] d)
	{
		string Field(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
		int size = BitConverter.ToInt32(d, 8);
		// Only the database name in the login record is used, and the user name and password are
		// never checked, so any login succeeds when the database exists; SQL Server authenticates
		// the login and fails it with 18456 on bad credentials.
		string name = Field(68);
		var w = new Tds();
		try
		{
			db = loginDb = store.Find(name == "" ? "master" : name)
				?? throw new SqlError(4060, $"Cannot open database \"{name}\" requested by the login. The login failed.");
			lock (store.Gate) store.Open(db).Dispose();
		}
		catch (Exception e)
		{
			w.Error(e is SqlError se ? se.Number : 4060, e.Message, 11);
			w.Error(18456, $"Login failed for user '{Field(40)}'.", 14);
			w.Done(0xFD, 0x02, 0, 0);
			Send(w);
			return false;
		}
		w.EnvChange(1, db, "master");
		w.Token(0xE3, b => { b.Write((byte)7); b.Write((byte)5); b.Write(Collation); b.Write((byte)0); });
		w.EnvChange(2, "us_english", "");
		w.Token(0xAD, b => { b.Write((byte)1); b.Write(new byte[] { 0x74, 0, 0, 0x04 }); Tds.BVar(b, "Microsoft SQL Server"); b.Write(new byte[] { 15, 0, 0x07, 0xD0 }); });
		if (size >= 512 && size <= 32767) packetSize = size;
		w.EnvChange(4, packetSize.ToString(Inv), "4096");
		w.Done(0xFD, 0, 0, 0);
		Send(w);
		return true;
	}

	Tds Rpc(Reader r)
	{
		ushort len = r.U16();
		string proc = len == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "") : r.Str(len);
		r.U16();
		var args = new List<(string, object)>();
		while (!r.End)
		{
			string name = r.Str(r.U8());
			r.U8();
			args.Add((name, r.Value()));
		}
		// Only sp_executesql is run here; any other procedure name or procedure id gets error
		// 2812, where SQL Server would run the procedure if it exists.
		if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || args.Count == 0 || args[0].Item2 is not string sql)
		{
			var w = new Tds();
			w.Error(2812, $"Could not find stored procedure '{proc}'.");
			w.Done(0xFE, 0x02, 0, 0);
			return w;
		}
		return Execute(sql, args.Skip(2).ToList(), true);
	}

	// Runs the batch statement by statement in one SQLite transaction per database; the first error ends it.
	Tds Execute(string sql, List<(string, object)> args, bool rpc)
	{
		var w = new Tds();
		byte done = rpc ? (byte)0xFF : (byte)0xFD;
		lock (store.Gate)
		{
			SqliteConnection cn = null;
			SqliteTransaction tx = null;
			Stmt st = null;
			var vars = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
			try
			{
				foreach (var stmt in TSql.Split(sql))
				{
					st = stmt;
					if (st.Kind == "use")
					{
						string name = store.Find(st.Arg) ?? throw new SqlError(911, $"Database '{st.Arg}' does not exist. Make sure that the name is entered correctly.");
						Commit(ref cn, ref tx);
						w.EnvChange(1, name, db);
						db = name;
						w.Done(done, 0x01, 0, 0);
						continue;
					}
					// BEGIN TRAN and COMMIT TRAN do nothing and each batch is committed in the
					// finally block, so a transaction never spans batches, unlike SQL Server,
					// which keeps a transaction begun with BEGIN TRAN open until COMMIT, even
					// across batches.
					if (st.Kind == "tran")
					{
						// The batch already runs in one transaction per database.
						w.Done(done, 0x01, 0, 0);
						continue;
					}
					if (st.Kind == "declare")
					{
						vars[st.Arg] = DBNull.Value;
						w.Done(done, 0x01, 0, 0);
						continue;
					}
					if (st.Kind == "set")
					{
						// Only DATEFORMAT and XACT_ABORT take effect; every other SET option,
						// NOCOUNT among them, is acknowledged and ignored, so row counts are still
						// sent, unlike SQL Server.
						if (st.Arg == "DATEFORMAT") dateFormat = st.Text.ToLowerInvariant();
						if (st.Arg == "XACT_ABORT") xactAbort = st.Text.Equals("ON", StringComparison.OrdinalIgnoreCase);
						w.Done(done, 0x01, 0, 0);
						continue;
					}
					if (cn == null)
					{
						cn = store.Open(db, () => dateFormat);
						tx = cn.BeginTransaction();
					}
					if (st.Kind == "bulk")
					{
						// Each row of the file (fields in table column order) becomes one INSERT.
						string[] bulk = st.Text.Split('\n');
						int count = 0;
						foreach (string row in File.ReadAllText(bulk[0]).Split(bulk[2]).Where(r => r.Trim() != ""))
						{
							string[] fields = row.Split(bulk[1]);
							using var insert = new SqliteCommand($"INSERT INTO \"{st.Arg}\" VALUES ({string.Join(", ", fields.Select((_, k) => "@p" + k))})", cn, tx);
							for (int k = 0; k < fields.Length; k++) insert.Parameters.AddWithValue("@p" + k, fields[k]);
							count += insert.ExecuteNonQuery();
						}
						w.Done(done, 0x11, 0, count);
						continue;
					}
					using var cmd = new SqliteCommand(st.Text, cn, tx);
					foreach (var (name, value) in vars)
						cmd.Parameters.AddWithValue(name, value);
					if (st.Kind == "var")
					{
						vars[st.Arg] = cmd.ExecuteScalar() ?? DBNull.Value;
						w.Done(done, 0x01, 0, 0);
						continue;
					}
					foreach (var (name, value) in args ?? new())
						cmd.Parameters.AddWithValue(name, value switch
						{
							null => DBNull.Value,
							DateTime t => t.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv),
							bool b => b ? 1 : 0,
							_ => value
						});
					using var rd = cmd.ExecuteReader();
					if (rd.FieldCount > 0) w.Done(done, 0x11, 0xC1, Result(w, rd, cn, st.Text));
					else if (rd.RecordsAffected >= 0) w.Done(done, 0x11, 0, rd.RecordsAffected);
					else w.Done(done, 0x01, 0, 0);
				}
			}
			catch (Exception e)
			{
				var (number, message) = e is SqlError se ? (se.Number, se.Message) : e is SqliteException le ? Map(le) : (50000, e.Message);
				Console.Error.WriteLine($"error {number}: {message} in: {st?.Text}");
				w.Error(number, message);
				// Here every error stops the batch, while SQL Server goes on with the next
				// statement after many errors that end only the failing one; without XACT_ABORT
				// the work done before the error is still committed by the finally block.
				if (xactAbort)
				{
					// SET XACT_ABORT ON: an error rolls back what the batch did.
					tx?.Rollback();
					tx = null;
				}
				w.Done(done, 0x02, 0, 0);
			}
			finally
			{
				Commit(ref cn, ref tx);
			}
		}
		if (rpc)
		{
			w.W.Write((byte)0x79);
			w.W.Write(0);
			w.Done(0xFE, 0, 0, 0);
		}
		else
			w.Final();
		return w;
	}

	static void Commit(ref SqliteConnection cn, ref SqliteTransaction tx)
	{
		tx?.Commit();
		cn?.Dispose();
		tx = null;
		cn = null;
	}

	static (int, string) Map(SqliteException e)
	{
		var m = Regex.Match(e.Message, "'(.*)'");
		string text = m.Success ? m.Groups[1].Value : e.Message;
		if ((m = Regex.Match(text, "^no such table: (.*)")).Success) return (208, $"Invalid object name '{m.Groups[1].Value}'.");
		if ((m = Regex.Match(text, "(no such column: |has no column named )(.*)")).Success) return (207, $"Invalid column name '{m.Groups[2].Value}'.");
		if (text.Contains("Conversion failed when converting date")) return (241, text);
		if (text.Contains("out-of-range value")) return (242, text);
		if ((m = Regex.Match(text, "near \"(.*)\": syntax error")).Success) return (102, $"Incorrect syntax near '{m.Groups[1].Value}'.");
		// Any other SQLite message goes out as 50000, the number SQL Server gives user-raised
		// errors, not the engine error number SQL Server itself would report.
		return (50000, text);
	}

	// Writes COLMETADATA and the rows with SQL Server types taken from the declared column types; computed
	// columns (no declared type) get their type from their values.
	int Result(Tds w, SqliteDataReader rd, SqliteConnection cn, string sql)
	{
		int n = rd.FieldCount;
		var decl = new string[n];
		raw.sqlite3_prepare_v2(cn.Handle, sql, out sqlite3_stmt stmt);
		using (stmt)
			for (int i = 0; i < n; i++) decl[i] = raw.sqlite3_column_decltype(stmt, i).utf8_to_string();
		var rows = new List<object[]>();
		while (rd.Read())
		{
			var r = new object[n];
			rd.GetValues(r);
			rows.Add(r);
		}
		var types = new T[n];
		var scales = new byte[n];
		for (int i = 0; i < n; i++)
		{
			var values = rows.Select(r => r[i]).Where(v => v is not DBNull).ToList();
			string d = decl[i]?.ToLowerInvariant() ?? values.FirstOrDefault() switch { long => values.All(v => v is long l && l == (int)l) ? "int" : "bigint", double => "float", byte[] => "image", _ => "nvarchar" };
			types[i] = d.Contains("bigint") ? T.BigInt : d.Contains("smallint") ? T.SmallInt : d.Contains("tinyint") ? T.TinyInt
				: d.Contains("int") ? T.Int : d.StartsWith("bit") ? T.Bit : d.Contains("float") || d.Contains("double") ? T.Float : d.StartsWith("real") ? T.Real
				: d.Contains("dec") || d.Contains("numeric") || d.Contains("money") ? T.Decimal : d.Contains("date") ? T.DateTime
				: d.StartsWith("image") || d.StartsWith("blob") || d.Contains("binary") ? T.Binary : d.StartsWith("ntext") || d.StartsWith("text") ? T.NText : T.NVarChar;
			for (int r = 0; r < rows.Count; r++) rows[r][i] = Convert(rows[r][i], types[i]);
			if (types[i] == T.NVarChar && rows.Any(r => r[i] is string s && s.Length > 4000)) types[i] = T.NText;
			if (types[i] == T.Decimal) scales[i] = (byte)rows.Select(r => r[i] is decimal m ? (decimal.GetBits(m)[3] >> 16) & 0xFF : 0).DefaultIfEmpty(0).Max();
		}
		var b = w.W;
		b.Write((byte)0x81);
		b.Write((ushort)n);
		for (int i = 0; i < n; i++)
		{
			b.Write(0);
			b.Write((ushort)0x0009);
			switch (types[i])
			{
				case T.TinyInt: case T.SmallInt: case T.Int: case T.BigInt: b.Write((byte)0x26); b.Write(Size(types[i])); break;
				case T.Bit: b.Write((byte)0x68); b.Write((byte)1); break;
				case T.Float: case T.Real: b.Write((byte)0x6D); b.Write(Size(types[i])); break;
				// Precision is always sent as 38 and scale as the largest scale found in the rows,
				// whereas SQL Server sends the column's declared precision and scale.
				case T.Decimal: b.Write(new byte[] { 0x6A, 17, 38, scales[i] }); break;
				case T.DateTime: b.Write((byte)0x6F); b.Write((byte)8); break;
				case T.NVarChar: b.Write((byte)0xE7); b.Write((ushort)8000); b.Write(Collation); break;
				case T.NText: b.Write((byte)0xE7); b.Write((ushort)0xFFFF); b.Write(Collation); break;
				case T.Binary: b.Write((byte)0xA5); b.Write((ushort)0xFFFF); break;
			}
			Tds.BVar(b, rd.GetName(i));
		}
		foreach (var r in rows)
		{
			b.Write((byte)0xD1);
			for (int i = 0; i < n; i++) WriteValue(b, types[i], scales[i], r[i]);
		}
		return rows.Count;
	}

	static byte Size(T t) => t switch { T.TinyInt => 1, T.SmallInt => 2, T.BigInt => 8, T.Float => 8, _ => 4 };

	object Convert(object v, T t)
	{
		if (v is DBNull) return null;
		try
		{
			return t switch
			{
				T.TinyInt or T.SmallInt or T.Int or T.BigInt => v is "" ? 0L : System.Convert.ToInt64(v, Inv),
				T.Bit => v is string s ? (s == "1" || s.Equals("true", StringComparison.OrdinalIgnoreCase) ? true
					: s == "0" || s == "" || s.Equals("false", StringComparison.OrdinalIgnoreCase) ? false : throw new FormatException()) : System.Convert.ToInt64(v, Inv) != 0,
				T.Float or T.Real => System.Convert.ToDouble(v, Inv),
				T.Decimal => v is string s ? decimal.Parse(s, NumberStyles.Float, Inv) : System.Convert.ToDecimal(v, Inv),
				T.DateTime => v is string s ? ParseDate(s, dateFormat) : throw new FormatException(),
				T.Binary => v as byte[] ?? throw new FormatException(),
				_ => v is byte[] ? throw new FormatException() : System.Convert.ToString(v, Inv)
			};
		}
		catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException)
		{
			throw new SqlError(245, $"Conversion failed when converting the value '{v}' to data type {t.ToString().ToLowerInvariant()}.");
		}
	}

	// Date strings as stored by the statements: ISO forms first, then the order of SET DATEFORMAT (default mdy).
	public static DateTime ParseDate(string s, string dateFormat)
	{
		if (s.Trim() == "") return new DateTime(1900, 1, 1);
		string ymd = dateFormat.Length == 3 ? dateFormat : "mdy";
		var formats = new List<string> { "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF", "yyyyMMdd HH:mm:ss.FFFFFFF", "yyyyMMdd", "yyyy-MM-dd", "yyyy-MM-dd HH:mm" };
		foreach (var sep in new[] { "/", ".", "-" })
		{
			string date = string.Join(sep, ymd.Select(c => c == 'y' ? "yyyy" : c == 'm' ? "M" : "d"));
			formats.AddRange(new[] { "", " H:mm", " H:mm:ss", " H:mm:ss.FFFFFFF", " h:mm:ss tt", " h:mm tt" }.Select(time => date + time));
		}
		if (DateTime.TryParseExact(s.Trim(), formats.ToArray(), Inv, DateTimeStyles.AllowWhiteSpaces, out var d)) return d;
		throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
	}

	static void WriteValue(BinaryWriter b, T t, byte scale, object v)
	{
		switch (t)
		{
			case T.TinyInt: case T.SmallInt: case T.Int: case T.BigInt:
				if (v == null) { b.Write((byte)0); break; }
				b.Write(Size(t));
				long l = (long)v;
				if (t == T.TinyInt) b.Write((byte)l); else if (t == T.SmallInt) b.Write((short)l); else if (t == T.Int) b.Write((int)l); else b.Write(l);
				break;
			case T.Bit:
				if (v == null) b.Write((byte)0); else { b.Write((byte)1); b.Write((bool)v ? (byte)1 : (byte)0); }
				break;
			case T.Float: case T.Real:
				if (v == null) { b.Write((byte)0); break; }
				b.Write(Size(t));
				if (t == T.Float) b.Write((double)v); else b.Write((float)(double)v);
				break;
			case T.Decimal:
				if (v == null) { b.Write((byte)0); break; }
				var bits = decimal.GetBits(Math.Round((decimal)v, Math.Min((int)scale, 28)));
				var mag = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
				mag *= BigInteger.Pow(10, scale - ((bits[3] >> 16) & 0xFF));
				var bytes = new byte[16];
				mag.ToByteArray(true, false).CopyTo(bytes, 0);
				b.Write((byte)17);
				b.Write(bits[3] < 0 ? (byte)0 : (byte)1);
				b.Write(bytes);
				break;
			case T.DateTime:
				if (v == null) { b.Write((byte)0); break; }
				var dt = (DateTime)v;
				int days = (int)(dt.Date - new DateTime(1900, 1, 1)).TotalDays;
				long ticks = (long)Math.Round(dt.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
				if (ticks >= 300L * 86400) { days++; ticks = 0; }
				b.Write((byte)8);
				b.Write(days);
				b.Write((uint)ticks);
				break;
			case T.NVarChar:
				if (v == null) { b.Write((ushort)0xFFFF); break; }
				var s = Encoding.Unicode.GetBytes((string)v);
				b.Write((ushort)s.Length);
				b.Write(s);
				break;
			default:
				if (v == null) { b.Write(ulong.MaxValue); break; }
				var data = v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
				b.Write((ulong)data.Length);
				if (data.Length > 0) { b.Write(data.Length); b.Write(data); }
				b.Write(0);
				break;
		}
	}
}

// The response being built: tokens in little-endian order.
sealed class Tds
{
	public readonly MemoryStream Ms = new MemoryStream();
	public readonly BinaryWriter W;
	int lastDone = -1;

	public Tds() { W = new BinaryWriter(Ms); }

	public static void BVar(BinaryWriter b, string s)
	{
		b.Write((byte)s.Length);
		b.Write(Encoding.Unicode.GetBytes(s));
	}

	public void Token(byte token, Action<BinaryWriter> body)
	{
		var ms = new MemoryStream();
		body(new BinaryWriter(ms));
		W.Write(token);
		W.Write((ushort)ms.Length);
		W.Write(ms.ToArray());
	}

	public void EnvChange(byte type, string value, string old) => Token(0xE3, b => { b.Write(type); BVar(b, value); BVar(b, old); });

	public void Error(int number, string message, byte severity = 16) => Token(0xAA, b =>
	{
		b.Write(number);
		b.Write((byte)1);
		b.Write(severity);
		b.Write((ushort)message.Length);
		b.Write(Encoding.Unicode.GetBytes(message));
		// The server name is fixed and the line number is always 1, whereas SQL Server reports its
		// own name and the line of the batch that failed.
		BVar(b, "127.0.0.1");
		BVar(b, "");
		b.Write(1);
	});

	// status: 0x01 more results follow, 0x02 error, 0x10 the row count is valid, 0x20 attention acknowledged.
	public void Done(byte token, ushort status, ushort command, long rows)
	{
		lastDone = (int)Ms.Length + 1;
		W.Write(token);
		W.Write(status);
		W.Write(command);
		W.Write(rows);
	}

	// Clears the "more" bit of the last DONE, so that it ends the response.
	public void Final()
	{
		if (lastDone < 0) { Done(0xFD, 0, 0, 0); return; }
		W.Flush();
		var buf = Ms.GetBuffer();
		buf[lastDone] &= 0xFE;
	}
}

// Reads the RPC request: parameter names, type descriptions and values as SqlClient sends them.
sealed class Reader
{
	readonly byte[] d;
	int p;

	public Reader(byte[] d, int p) { this.d = d; this.p = p; }

	public bool End => p >= d.Length;
	public byte U8() => d[p++];
	public ushort U16() { p += 2; return BitConverter.ToUInt16(d, p - 2); }
	int I32() { p += 4; return BitConverter.ToInt32(d, p - 4); }
	byte[] Bytes(int n) { p += n; return d[(p - n)..p]; }
	public string Str(int chars) => Encoding.Unicode.GetString(Bytes(chars * 2));

	byte[] Plp()
	{
		ulong total = BitConverter.ToUInt64(Bytes(8));
		if (total == ulong.MaxValue) return null;
		var ms = new MemoryStream();
		for (int n; (n = I32()) != 0; ) ms.Write(Bytes(n));
		return ms.ToArray();
	}

	public object Value()
	{
		byte t = U8();
		switch (t)
		{
			case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x6E: case 0x24:
			{
				U8();
				int n = U8();
				return n == 0 ? null : Fixed(t, Bytes(n));
			}
			case 0x6A: case 0x6C:
			{
				U8(); U8();
				byte scale = U8();
				int n = U8();
				if (n == 0) return null;
				var b = Bytes(n);
				var mag = new BigInteger(b.AsSpan(1), true, false);
				return (double)((decimal)mag / (decimal)Math.Pow(10, scale)) * (b[0] == 1 ? 1 : -1);
			}
			case 0xE7: case 0xA7: case 0xEF: case 0xAF: case 0xA5: case 0xAD:
			{
				ushort max = U16();
				bool text = t != 0xA5 && t != 0xAD;
				if (text) Bytes(5);
				byte[] v;
				if (max == 0xFFFF) v = Plp();
				else { int n = U16(); v = n == 0xFFFF ? null : Bytes(n); }
				if (v == null || !text) return v;
				return t == 0xE7 || t == 0xEF ? Encoding.Unicode.GetString(v) : Encoding.Latin1.GetString(v);
			}
			case 0x22: case 0x23: case 0x63:
			{
				I32();
				if (t != 0x22) Bytes(5);
				int n = I32();
				if (n == -1) return null;
				var v = Bytes(n);
				return t == 0x22 ? v : t == 0x63 ? Encoding.Unicode.GetString(v) : Encoding.Latin1.GetString(v);
			}
			default:
				// Parameter types not listed above, such as date, time, datetime2 and
				// datetimeoffset, end the call with 8016 here, though SQL Server accepts them.
				throw new SqlError(8016, $"The incoming RPC parameter type 0x{t:X2} is not supported.");
		}
	}

	static object Fixed(byte t, byte[] b)
	{
		switch (t)
		{
			case 0x26: return b.Length == 1 ? b[0] : b.Length == 2 ? BitConverter.ToInt16(b) : b.Length == 4 ? BitConverter.ToInt32(b) : BitConverter.ToInt64(b);
			case 0x68: return b[0] != 0;
			case 0x6D: return b.Length == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b);
			case 0x6E: return (b.Length == 4 ? BitConverter.ToInt32(b) : ((long)BitConverter.ToInt32(b) << 32) | BitConverter.ToUInt32(b, 4)) / 10000.0;
			case 0x24: return new Guid(b).ToString();
			default:
				return b.Length == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2))
					: new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddTicks((long)Math.Round(BitConverter.ToUInt32(b, 4) * (TimeSpan.TicksPerSecond / 300.0)));
		}
	}
}
