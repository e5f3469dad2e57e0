// Stands in for SQL Server's engine: runs each statement of a batch or procedure on SQLite, keeps the
// schema's identity columns and procedures, and types result columns as SQL Server would (from the
// columns' declared types, so an int column stays int, also through MAX(...)).
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

class Column
{
    public string Name, Type, Table, BaseName;
    public bool Key, Identity;
}

class Result
{
    public List<Column> Cols;
    public List<object[]> Rows;
    public long Count = -1;
    public int Cmd, ErrNo;
    public string Error;
    public bool Browse;
}

class Engine : IDisposable
{
    public static string FileName;
    static PosixSignalRegistration cleanup;
    static Dictionary<string, string> columnTypes = new(StringComparer.OrdinalIgnoreCase); // column -> type, any table
    static Dictionary<string, string> declared = new(StringComparer.OrdinalIgnoreCase);    // table.column -> type
    static HashSet<string> identities = new(StringComparer.OrdinalIgnoreCase);             // table.column

    readonly SqliteConnection db;
    public bool FmtOnly, Browse, InTransaction;

    public Engine()
    {
        db = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = FileName, Pooling = false }.ToString());
        db.Open();
        // SQL Server's default collation: case-insensitive, trailing blanks ignored.
        db.CreateCollation("CI", (a, b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));
        db.CreateFunction("len", (string s) => s?.TrimEnd(' ').Length);
        db.CreateFunction("charindex", (string find, string s) => s == null || find == null ? (int?)null : s.IndexOf(find, StringComparison.OrdinalIgnoreCase) + 1);
    }

    public void Dispose()
    {
        if (InTransaction) Exec("ROLLBACK");
        db.Dispose();
    }

    /// <summary>Opens an existing database file, or makes a new one from a SQL Server script; without a file
    /// the new database lies in a temporary file until the end (SIGTERM).</summary>
    public static void Start(string file, string script)
    {
        if (file == null)
        {
            file = Path.Combine(Path.GetTempPath(), $"ea-sql-{Environment.ProcessId}.db");
            cleanup = PosixSignalRegistration.Create(PosixSignal.SIGTERM, _ =>
            {
                foreach (var f in new[] { file, file + "-wal", file + "-shm" }) File.Delete(f);
            });
        }
        FileName = file;
        bool fresh = !File.Exists(file);
        using var e = new Engine();
        if (fresh)
        {
            e.Exec("PRAGMA journal_mode=WAL");
            e.Exec("CREATE TABLE _identity(tab TEXT COLLATE NOCASE PRIMARY KEY, col TEXT, type TEXT, seed INTEGER)");
            e.Exec("CREATE TABLE _procedures(name TEXT COLLATE NOCASE PRIMARY KEY, body TEXT)");
            e.Refresh();
            if (script != null)
                foreach (var batch in Regex.Split(File.ReadAllText(script), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    foreach (var r in e.Run(batch, null))
                        if (r.Error != null) throw new Exception(script + ": " + r.Error);
        }
        e.Refresh();
    }

    /// <summary>Runs SQLite's own SQL with the values $a, $b, ...; gives the rows of all its statements.</summary>
    List<object[]> Exec(string sql, params object[] args)
    {
        using var cmd = db.CreateCommand();
        cmd.CommandText = sql;
        for (int i = 0; i < args.Length; i++) cmd.Parameters.AddWithValue("$" + (char)('a' + i), args[i] ?? DBNull.Value);
        using var rd = cmd.ExecuteReader();
        var rows = new List<object[]>();
        do
        {
            while (rd.Read())
            {
                var row = new object[rd.FieldCount];
                rd.GetValues(row);
                rows.Add(row);
            }
        } while (rd.NextResult());
        return rows;
    }

    /// <summary>Reads the declared type of every column, with the identity columns' SQL Server types.</summary>
    void Refresh()
    {
        var types = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        var decl = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        var ids = Exec("SELECT tab || '.' || col, type FROM _identity").ToDictionary(r => (string)r[0], r => (string)r[1], StringComparer.OrdinalIgnoreCase);
        foreach (var r in Exec("SELECT m.name || '.' || p.name, p.name, lower(p.type) FROM sqlite_master m JOIN pragma_table_info(m.name) p " +
                              "WHERE m.type IN ('table', 'view') AND m.name NOT LIKE '\\_%' ESCAPE '\\' AND m.name NOT LIKE 'sqlite%' ORDER BY m.type, m.name, p.cid"))
        {
            string key = (string)r[0];
            decl[key] = ids.TryGetValue(key, out var t) ? t : (string)r[2];
            types.TryAdd((string)r[1], decl[key]);
        }
        columnTypes = types;
        declared = decl;
        identities = ids.Keys.ToHashSet(StringComparer.OrdinalIgnoreCase);
    }

    /// <summary>Runs a batch; args are the values of its @parameters.</summary>
    public List<Result> Run(string sql, Dictionary<string, object> args)
    {
        var results = new List<Result>();
        foreach (var stmt in TSql.Split(TSql.Tokenize(sql)))
        {
            results.Add(Statement(stmt, args));
            // The batch stops at the first failing statement, while SQL Server ends only the
            // statement for errors such as a duplicate key and goes on with the rest of the batch.
            if (results.Last().Error != null) break;
        }
        return results;
    }

    /// <summary>Runs a procedure kept from the schema script; status gets its RETURN value.</summary>
    public List<Result> Call(string name, Dictionary<string, object> args, out int status)
    {
        status = 0;
        name = TSql.Tokenize(name).Last().Text;
        var body = Exec("SELECT body FROM _procedures WHERE name = $a", name);
        if (body.Count == 0) return new List<Result> { Error(2812, $"Could not find stored procedure '{name}'.") };
        var results = new List<Result>();
        foreach (var stmt in TSql.Split(TSql.Tokenize((string)body[0][0])))
        {
            bool ret = stmt[0].Is("RETURN");
            if (ret) stmt[0] = new Tok(K.Word, "SELECT");
            if (ret && stmt.Count == 1) break;
            var r = Statement(stmt, args);
            if (ret && r.Error == null) { status = Convert.ToInt32(r.Rows[0][0] is DBNull ? 0 : r.Rows[0][0]); break; }
            results.Add(r);
            if (r.Error != null) break;
        }
        return results;
    }

    static Result Error(int number, string message) => new Result { ErrNo = number, Error = message };

    Result Statement(List<Tok> s, Dictionary<string, object> args)
    {
        try
        {
            var first = s[0];
            if (first.Is("SET"))
            {
                // Any other SET option, such as NOCOUNT or IDENTITY_INSERT, is accepted here and
                // has no effect, while SQL Server applies it to the session.
                if (s[1].Is("FMTONLY")) FmtOnly = s.Last().Is("ON");
                else if (s[1].Is("NO_BROWSETABLE")) Browse = s.Last().Is("ON");
                return new Result();
            }
            // USE, PRINT and CREATE DATABASE do nothing here: no database is switched or made, and
            // PRINT sends no message, unlike SQL Server.
            if (first.Is("USE") || first.Is("PRINT") || (first.Is("CREATE") && s[1].Is("DATABASE"))) return new Result();
            if (FmtOnly && !first.Is("SELECT")) return new Result();
            if (first.Is("TRUNCATE"))
            {
                // Also starts the identity anew.
                Exec("DELETE FROM " + s.Last() + "; UPDATE sqlite_sequence SET seq = (SELECT seed - 1 FROM _identity WHERE tab = $a) WHERE name = $a", s.Last().Text);
                return new Result();
            }
            if (first.Is("CREATE") || first.Is("ALTER") || first.Is("DROP")) return Ddl(s);
            return Query(TSql.Rewrite(s), s, args);
        }
        catch (Exception e)
        {
            string m = e is SqliteException q && q.SqliteErrorCode != 0 ? e.Message.Substring(e.Message.IndexOf('\'') + 1).TrimEnd('.', '\'') : e.Message;
            if (m.StartsWith("no such table: ")) return Error(208, $"Invalid object name '{m.Substring(15)}'.");
            if (m.StartsWith("no such column: ")) return Error(207, $"Invalid column name '{m.Substring(16)}'.");
            // Every UNIQUE failure is reported as a primary key violation, also for a unique
            // constraint, where SQL Server would name a UNIQUE KEY constraint.
            if (m.StartsWith("UNIQUE constraint failed")) return Error(2627, "Violation of PRIMARY KEY constraint. Cannot insert duplicate key (" + m + ").");
            if (m.StartsWith("NOT NULL constraint failed: ")) return Error(515, $"Cannot insert the value NULL into column '{m.Substring(28)}'.");
            // Every error not matched above gets number 102, which SQL Server gives only to syntax
            // errors. The message is SQLite's, with the statement appended.
            return Error(102, m + " (in: " + TSql.Text(s) + ")");
        }
    }

    /// <summary>CREATE TABLE (IDENTITY kept in _identity), CREATE VIEW, CREATE PROCEDURE (kept in _procedures);
    /// key and default constraints added afterwards are left out; the rest goes to SQLite as it is.</summary>
    Result Ddl(List<Tok> s)
    {
        var t = new List<Tok>();
        for (int i = 0; i < s.Count; i++)
        {
            if (s[i].IsName && s[i].Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < s.Count && s[i + 1].Is(".")) { i++; continue; }
            t.Add(s[i]);
        }
        int at = t.FindIndex(x => x.Is("AS"));
        if (t[1].Is("TABLE") && t[0].Is("CREATE"))
        {
            Exec(TSql.CreateTable(t, out var table, out var col, out var type, out long seed));
            if (col != null) Exec("INSERT INTO _identity VALUES ($a, $b, $c, $d); INSERT INTO sqlite_sequence VALUES ($a, $d - 1)", table, col, type, seed);
        }
        else if (t[1].Is("VIEW") && t[0].Is("CREATE"))
            Exec("CREATE VIEW " + t[2] + " AS " + TSql.Text(TSql.Rewrite(t.Skip(at + 1).ToList())));
        else if ((t[1].Is("PROC") || t[1].Is("PROCEDURE")) && t[0].Is("CREATE"))
        {
            var body = t.Skip(at + 1).ToList();
            if (body[0].Is("BEGIN") && body.Last().Is("END")) body = body.GetRange(1, body.Count - 2);
            Exec("INSERT INTO _procedures VALUES ($a, $b)", t[2].Text, TSql.Text(body));
        }
        else if (!t.Any(x => x.Is("CONSTRAINT") || x.Is("FOREIGN")))
            Exec(TSql.Text(TSql.Rewrite(t).Where(x => !x.Is("CLUSTERED") && !x.Is("NONCLUSTERED"))));
        Refresh();
        return new Result();
    }

    Result Query(List<Tok> t, List<Tok> original, Dictionary<string, object> args)
    {
        using var cmd = db.CreateCommand();
        cmd.CommandText = TSql.Text(t);
        foreach (var p in t.Where(x => x.Kind == K.Param).Select(x => x.Text).Distinct(StringComparer.OrdinalIgnoreCase))
        {
            object v = null;
            args?.TryGetValue(p, out v);
            // Decimal values are bound as double, so they keep only double precision, unlike SQL
            // Server's exact decimal. A bool becomes 1 or 0.
            cmd.Parameters.AddWithValue(p, v switch { null => DBNull.Value, decimal m => (double)m, bool b => b ? 1 : 0, _ => v });
        }
        var first = original[0];
        int kind = first.Is("SELECT") ? 0xC1 : first.Is("INSERT") ? 0xC3 : first.Is("DELETE") ? 0xC4 : first.Is("UPDATE") ? 0xC5 : 0;
        using var rd = cmd.ExecuteReader();
        if (rd.FieldCount == 0)
        {
            while (rd.NextResult()) { }
            return new Result { Count = rd.RecordsAffected, Cmd = kind };
        }
        var schema = rd.GetSchemaTable();
        var rows = new List<object[]>();
        while (rd.Read())
        {
            var row = new object[rd.FieldCount];
            rd.GetValues(row);
            rows.Add(row);
        }
        var aliases = TSql.AliasTypes(original, c => columnTypes.GetValueOrDefault(c));
        var cols = new List<Column>();
        for (int i = 0; i < rd.FieldCount; i++)
        {
            var info = schema.Rows[i];
            var c = new Column { Name = rd.GetName(i), Table = info["BaseTableName"] as string, BaseName = info["BaseColumnName"] as string, Key = info["IsKey"] is true };
            string key = c.Table + "." + c.BaseName;
            c.Identity = identities.Contains(key);
            if (c.Table != null && declared.TryGetValue(key, out var type) && type.Length > 0 && type != "integer") c.Type = type;
            else if (aliases.TryGetValue(c.Name, out type)) c.Type = type.ToLowerInvariant();
            else c.Type = ValueType(rows, i);
            // Text longer than 4000 characters turns the column's type into nvarchar max because
            // of the values it holds, while SQL Server types a column by its declaration alone.
            if (TSql.IsText(c.Type) && rows.Any(r => r[i] is string s && s.Length > 4000)) c.Type = "nvarchar max";
            cols.Add(c);
        }
        if (FmtOnly) rows.Clear();
        return new Result { Cols = cols, Rows = rows, Count = rows.Count, Cmd = kind, Browse = Browse };
    }

    /// <summary>The type of an expression column that no declared type or alias tells, from its values.</summary>
    static string ValueType(List<object[]> rows, int i)
    {
        var values = rows.Select(r => r[i]).Where(v => v is not DBNull).ToList();
        if (values.Count == 0) return "nvarchar";
        if (values.All(v => v is long)) return values.All(v => (long)v is >= int.MinValue and <= int.MaxValue) ? "int" : "bigint";
        if (values.All(v => v is long or double)) return "float";
        if (values.All(v => v is byte[])) return "varbinary";
        return "nvarchar";
    }

    public void Transaction(string what)
    {
        // A second BEGIN fails here, because SQLite has no nested transactions, while SQL Server
        // only raises the transaction count. COMMIT or ROLLBACK with no open transaction is
        // ignored here, while SQL Server raises an error.
        if (what == "BEGIN") { Exec("BEGIN IMMEDIATE"); InTransaction = true; }
        else if (InTransaction) { Exec(what); InTransaction = false; }
    }
}
