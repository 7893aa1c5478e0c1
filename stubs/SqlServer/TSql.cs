// Stands for SQL Server's T-SQL dialect: turns the T-SQL forms the program sends (TOP n, N'..', [names],
// ISNULL, string +, TRUNCATE TABLE, BULK INSERT, DELETE without FROM, INSERT without INTO, USE, SET, BEGIN/COMMIT TRAN, IDENTITY, DECLARE @v / SET @v = ... /
// SCOPE_IDENTITY(), case-insensitive text columns, qualified names in an
// INSERT column list, which SQL Server ignores) into SQLite statements.
using System.Text;

namespace SqlServerStub;

sealed record Stmt(string Kind, string Arg, string Text);

static class TSql
{
	enum K { Word, Str, Id, Num, Param, Punct }

	readonly record struct Tok(K K, string S);

	public static List<Stmt> Split(string sql)
	{
		var res = new List<Stmt>();
		var cur = new List<Tok>();
		int depth = 0;
		foreach (var t in Lex(sql))
		{
			if (t.K == K.Punct && t.S == "(") depth++;
			if (t.K == K.Punct && t.S == ")") depth--;
			if (t.K == K.Punct && t.S == ";" && depth == 0)
			{
				Flush(cur, res);
				cur = new List<Tok>();
			}
			else
				cur.Add(t);
		}
		Flush(cur, res);
		return res;
	}

	static void Flush(List<Tok> t, List<Stmt> res)
	{
		int i = 0;
		while (i < t.Count)
		{
			if (Is(t, i, "USE") && i + 1 < t.Count) { res.Add(new Stmt("use", t[i + 1].S, null)); i += 2; }
			else if ((Is(t, i, "BEGIN") || Is(t, i, "COMMIT")) && (Is(t, i + 1, "TRAN") || Is(t, i + 1, "TRANSACTION"))) { res.Add(new Stmt("tran", null, null)); i += 2; }
			else if (Is(t, i, "DECLARE") && i + 1 < t.Count && t[i + 1].K == K.Param) { res.Add(new Stmt("declare", t[i + 1].S, null)); return; }
			else if (Is(t, i, "SET") && i + 3 < t.Count && t[i + 1].K == K.Param && Is(t, i + 2, "=")) { res.Add(new Stmt("var", t[i + 1].S, "SELECT " + Translate(t.GetRange(i + 3, t.Count - i - 3), new List<string>()))); return; }
			else if (Is(t, i, "SET") && i + 2 < t.Count) { res.Add(new Stmt("set", t[i + 1].S.ToUpperInvariant(), t[i + 2].S)); i += 3; }
			else break;
		}
		if (i >= t.Count) return;
		if (Is(t, i, "BULK") && Is(t, i + 1, "INSERT") && i + 4 < t.Count)
		{
			// BULK INSERT table FROM 'file' WITH (FIELDTERMINATOR = 'f', ROWTERMINATOR = 'r', ...): the session loads the file.
			string Option(string name, string none) { int k = t.FindIndex(i, x => x.K == K.Word && x.S.Equals(name, StringComparison.OrdinalIgnoreCase)); return k > 0 && k + 2 < t.Count ? t[k + 2].S : none; }
			// Only FIELDTERMINATOR and ROWTERMINATOR are read; any other WITH option of BULK
			// INSERT, such as FIRSTROW, is ignored here, unlike SQL Server.
			res.Add(new Stmt("bulk", t[i + 2].S, string.Join("\n", t[i + 4].S, Option("FIELDTERMINATOR", "\t"), Option("ROWTERMINATOR", "\n"))));
			return;
		}
		var dates = new List<string>();
		res.Add(new Stmt("sql", null, Translate(t.GetRange(i, t.Count - i), dates)));
		if (dates.Count == 0) return;
		// Date strings are stored in one sortable form, read with the session's SET DATEFORMAT (function tsql_date).
		string table = Quote(t[i + 2].S), set = string.Join(", ", dates.Select(c => $"{Quote(c)} = tsql_date({Quote(c)})"));
		foreach (var (name, when) in new[] { ("i", "INSERT"), ("u", "UPDATE OF " + string.Join(", ", dates.Select(Quote))) })
			res.Add(new Stmt("sql", null, $"CREATE TRIGGER {Quote(t[i + 2].S + "_dates_" + name)} AFTER {when} ON {table} BEGIN UPDATE {table} SET {set} WHERE rowid = NEW.rowid; END"));
	}

	static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

	static bool Is(List<Tok> t, int i, string word) =>
		i < t.Count && (t[i].K == K.Word || t[i].K == K.Punct) && string.Equals(t[i].S, word, StringComparison.OrdinalIgnoreCase);

	static string Translate(List<Tok> o, List<string> dates)
	{
		if (Is(o, 0, "TRUNCATE") && Is(o, 1, "TABLE"))
		{
			o[0] = new Tok(K.Word, "DELETE");
			o[1] = new Tok(K.Word, "FROM");
		}
		if (Is(o, 0, "DELETE") && !Is(o, 1, "FROM"))
			o.Insert(1, new Tok(K.Word, "FROM"));
		if (Is(o, 0, "INSERT") && !Is(o, 1, "INTO"))
			o.Insert(1, new Tok(K.Word, "INTO"));
		if (Is(o, 0, "CREATE") && Is(o, 1, "TABLE"))
			CreateTable(o, dates);
		if (Is(o, 0, "INSERT") && Is(o, 3, "("))
			for (int i = 4; i + 1 < o.Count && !Is(o, i, ")"); i++)
				if (Is(o, i + 1, ".")) o.RemoveRange(i--, 2);
		// A + becomes || only when a string literal stands next to it, so + between two text
		// columns stays SQLite addition, while SQL Server concatenates them.
		for (int i = 0; i < o.Count; i++)
		{
			if (Is(o, i, "ISNULL") && Is(o, i + 1, "("))
				o[i] = new Tok(K.Word, "IFNULL");
			else if (Is(o, i, "SCOPE_IDENTITY") && Is(o, i + 1, "("))
				o[i] = new Tok(K.Word, "last_insert_rowid");
			else if (Is(o, i, "+") && ((i > 0 && o[i - 1].K == K.Str) || (i + 1 < o.Count && o[i + 1].K == K.Str)))
				o[i] = new Tok(K.Punct, "||");
			else if (Is(o, i, "SELECT"))
				Top(o, i);
		}
		var sb = new StringBuilder();
		foreach (var t in o)
		{
			if (sb.Length > 0) sb.Append(' ');
			sb.Append(t.K switch
			{
				K.Str => "'" + t.S.Replace("'", "''") + "'",
				K.Id => Quote(t.S),
				_ => t.S
			});
		}
		return sb.ToString();
	}

	// SELECT [DISTINCT] TOP n ... becomes SELECT [DISTINCT] ... LIMIT n at the end of that SELECT's scope.
	static void Top(List<Tok> o, int i)
	{
		int j = i + 1;
		if (Is(o, j, "DISTINCT") || Is(o, j, "ALL")) j++;
		if (!Is(o, j, "TOP")) return;
		int len = Is(o, j + 1, "(") ? 4 : 2;
		var n = o[len == 4 ? j + 2 : j + 1];
		o.RemoveRange(j, len);
		int depth = 0, end = j;
		for (; end < o.Count; end++)
		{
			if (Is(o, end, "(")) depth++;
			else if (Is(o, end, ")") && --depth < 0) break;
		}
		o.Insert(end, n);
		o.Insert(end, new Tok(K.Word, "LIMIT"));
	}

	// Column types stay as declared (the server reads them back for the TDS types); text columns compare
	// case-insensitively as with SQL Server's default collation; IDENTITY(a,b) becomes an autoincrement key.
	static void CreateTable(List<Tok> o, List<string> dates)
	{
		int depth = 0;
		bool expectColumn = false;
		for (int i = 0; i < o.Count; i++)
		{
			if (Is(o, i, "(") && ++depth == 1) { expectColumn = true; continue; }
			if (Is(o, i, ")")) depth--;
			if (Is(o, i, ",") && depth == 1) { expectColumn = true; continue; }
			if (!expectColumn || depth != 1) continue;
			expectColumn = false;
			if (Is(o, i, "CONSTRAINT") || Is(o, i, "PRIMARY") || Is(o, i, "UNIQUE") || i + 1 >= o.Count) continue;
			int type = i + 1, end = type + 1;
			if (o[type].S.Contains("date", StringComparison.OrdinalIgnoreCase)) dates.Add(o[i].S);
			if (Is(o, end, "(")) while (end < o.Count && !Is(o, end++, ")")) { }
			if (Is(o, end, "IDENTITY"))
			{
				// The seed and increment of IDENTITY(a,b) are dropped and the key is SQLite's
				// autoincrement, which starts at 1 and steps by 1; SQL Server starts at the seed
				// and steps by the increment.
				int stop = Is(o, end + 1, "(") ? end + 6 : end + 1;
				o.RemoveRange(type, stop - type);
				o.InsertRange(type, new[] { "integer", "PRIMARY", "KEY", "AUTOINCREMENT" }.Select(w => new Tok(K.Word, w)));
			}
			else if (o[type].S.Contains("char", StringComparison.OrdinalIgnoreCase) || o[type].S.Contains("text", StringComparison.OrdinalIgnoreCase))
			{
				o.Insert(end, new Tok(K.Word, "NOCASE"));
				o.Insert(end, new Tok(K.Word, "COLLATE"));
			}
		}
	}

	static List<Tok> Lex(string s)
	{
		var res = new List<Tok>();
		int i = 0;
		while (i < s.Length)
		{
			char c = s[i];
			if (char.IsWhiteSpace(c)) { i++; continue; }
			if (c == '-' && At(s, i + 1) == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
			if (c == '/' && At(s, i + 1) == '*') { int e = s.IndexOf("*/", i + 2); i = e < 0 ? s.Length : e + 2; continue; }
			if ((c == 'N' || c == 'n') && At(s, i + 1) == '\'') { i++; c = '\''; }
			if (c == '\'' || c == '[' || c == '"')
			{
				char close = c == '[' ? ']' : c;
				var sb = new StringBuilder();
				i++;
				while (i < s.Length)
				{
					if (s[i] == close)
					{
						if (At(s, i + 1) == close) { sb.Append(close); i += 2; continue; }
						i++;
						break;
					}
					sb.Append(s[i++]);
				}
				res.Add(new Tok(c == '\'' ? K.Str : K.Id, sb.ToString()));
				continue;
			}
			int st = i;
			if (char.IsDigit(c) || (c == '.' && char.IsDigit(At(s, i + 1))))
			{
				while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
				if (i < s.Length && (s[i] == 'e' || s[i] == 'E'))
				{
					i++;
					if (At(s, i) == '+' || At(s, i) == '-') i++;
					while (i < s.Length && char.IsDigit(s[i])) i++;
				}
				res.Add(new Tok(K.Num, s[st..i]));
				continue;
			}
			if (char.IsLetter(c) || c == '_' || c == '#' || c == '@')
			{
				i++;
				while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '@' || s[i] == '$')) i++;
				res.Add(new Tok(c == '@' ? K.Param : K.Word, s[st..i]));
				continue;
			}
			string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
			if (two is "<>" or "<=" or ">=" or "!=" or "!<" or "!>" or "..")
			{
				res.Add(new Tok(K.Punct, two));
				i += 2;
				continue;
			}
			res.Add(new Tok(K.Punct, c.ToString()));
			i++;
		}
		return res;
	}

	static char At(string s, int i) => i < s.Length ? s[i] : '\0';
}
