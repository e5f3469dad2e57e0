// Stands in for SQL Server's T-SQL parser: splits a batch into statements and rewrites each one for
// SQLite, as far as the program's SqlClient code, Entity Framework and the schema script need.
using System.Text;

enum K { Word, Name, Str, Num, Param, Var, Op }

class Tok
{
    public K Kind;
    public string Text;
    public Tok(K kind, string text) { Kind = kind; Text = text; }
    public bool Is(string word) => (Kind == K.Word || Kind == K.Op) && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
    public bool IsName => Kind == K.Word || Kind == K.Name;
    public override string ToString() => Kind switch
    {
        K.Name => "`" + Text.Replace("`", "``") + "`", // never read as a string, as SQLite may read "name"
        K.Str => "'" + Text.Replace("'", "''") + "'",
        _ => Text,
    };
}

static class TSql
{
    static readonly string[] StatementWords = { "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "DECLARE", "TRUNCATE",
        "CREATE", "ALTER", "DROP", "EXEC", "EXECUTE", "BEGIN", "COMMIT", "ROLLBACK", "RETURN", "PRINT", "USE", "GO" };

    public static List<Tok> Tokenize(string sql)
    {
        var list = new List<Tok>();
        int i = 0, n = sql.Length;
        while (i < n)
        {
            char c = sql[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && sql[i + 1] == '*') { int e = sql.IndexOf("*/", i + 2); i = e < 0 ? n : e + 2; continue; }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'')) // N'...' is '...' here
            {
                if (c != '\'') i++;
                var sb = new StringBuilder();
                for (i++; i < n; i++)
                {
                    // A string left open runs to the end of the text without an error, while SQL
                    // Server reports an unclosed quotation mark.
                    if (sql[i] == '\'') { if (i + 1 < n && sql[i + 1] == '\'') { sb.Append('\''); i++; } else { i++; break; } }
                    else sb.Append(sql[i]);
                }
                list.Add(new Tok(K.Str, sb.ToString()));
                continue;
            }
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder();
                for (i++; i < n; i++)
                {
                    if (sql[i] == close) { if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i++; } else { i++; break; } }
                    else sb.Append(sql[i]);
                }
                list.Add(new Tok(K.Name, sb.ToString()));
                continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '#' || c == '@')
            {
                int s = i;
                i++;
                if (c == '@' && i < n && sql[i] == '@') i++;
                while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '$' || sql[i] == '#')) i++;
                string w = sql.Substring(s, i - s);
                list.Add(new Tok(w.StartsWith("@@") ? K.Var : c == '@' ? K.Param : K.Word, w));
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
            {
                int s = i;
                while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                if (i < n && (sql[i] == 'e' || sql[i] == 'E')) { i++; if (i < n && (sql[i] == '+' || sql[i] == '-')) i++; while (i < n && char.IsDigit(sql[i])) i++; }
                list.Add(new Tok(K.Num, sql.Substring(s, i - s)));
                continue;
            }
            string two = i + 1 < n ? sql.Substring(i, 2) : "";
            if (two is "<=" or ">=" or "<>" or "!=" or "-=" or "+=" or "*=" or "/=" or "||") { list.Add(new Tok(K.Op, two)); i += 2; continue; }
            list.Add(new Tok(K.Op, c.ToString()));
            i++;
        }
        return list;
    }

    /// <summary>Splits a batch (no GO inside) into statements, as SQL Server reads them without semicolons.</summary>
    public static List<List<Tok>> Split(List<Tok> toks)
    {
        var result = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        for (int i = 0; i < toks.Count; i++)
        {
            var t = toks[i];
            if (t.Is("(")) depth++;
            else if (t.Is(")")) depth--;
            if (depth == 0 && t.Is(";")) { if (cur.Count > 0) result.Add(cur); cur = new List<Tok>(); continue; }
            if (depth == 0 && cur.Count > 0 && t.Kind == K.Word && StartsStatement(cur, t, toks[i - 1]))
            {
                result.Add(cur);
                cur = new List<Tok>();
            }
            cur.Add(t);
        }
        if (cur.Count > 0) result.Add(cur);
        return result;
    }

    static bool StartsStatement(List<Tok> cur, Tok t, Tok prev)
    {
        if (!StatementWords.Any(w => t.Is(w))) return false;
        var first = cur[0];
        if (first.Is("CREATE") && cur.Count > 1 && (cur[1].Is("VIEW") || cur[1].Is("PROC") || cur[1].Is("PROCEDURE"))) return false;
        if ((prev.Is("ON") && (t.Is("DELETE") || t.Is("UPDATE"))) || prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT")) return false;
        if (t.Is("SET") && first.Is("UPDATE")) return false;
        if (t.Is("SELECT") && first.Is("INSERT") && !cur.Any(x => x.Is("VALUES"))) return false;
        return true;
    }

    public static string Text(IEnumerable<Tok> toks)
    {
        var sb = new StringBuilder();
        Tok prev = null;
        foreach (var t in toks)
        {
            if (prev != null && !t.Is(".") && !prev.Is(".") && !t.Is(",") && !t.Is(")") && !prev.Is("(")) sb.Append(' ');
            sb.Append(t);
            prev = t;
        }
        return sb.ToString();
    }

    static int Close(List<Tok> t, int open)
    {
        int depth = 0;
        for (int i = open; i < t.Count; i++)
        {
            if (t[i].Is("(")) depth++;
            else if (t[i].Is(")") && --depth == 0) return i;
        }
        return t.Count - 1;
    }

    /// <summary>Rewrites one T-SQL statement (a query, insert, update or delete) into SQLite's dialect.</summary>
    public static List<Tok> Rewrite(List<Tok> src)
    {
        var t = new List<Tok>(src);
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            // dbo.Table and [dbo].[Table]: SQLite has one schema.
            if (x.IsName && x.Text.Equals("dbo", StringComparison.OrdinalIgnoreCase) && i + 1 < t.Count && t[i + 1].Is("."))
            { t.RemoveRange(i, 2); i--; continue; }
            if (x.Kind == K.Var)
            {
                string v = x.Text.ToUpperInvariant();
                // changes() counts only the rows changed by the last INSERT, UPDATE or DELETE,
                // while @@ROWCOUNT also counts the rows a SELECT returns. Other @@ variables are
                // left as they are.
                if (v == "@@ROWCOUNT") t[i] = new Tok(K.Word, "changes()");
                else if (v == "@@IDENTITY") t[i] = new Tok(K.Word, "last_insert_rowid()");
                continue;
            }
            if (x.Kind != K.Word) continue;
            bool call = i + 1 < t.Count && t[i + 1].Is("(");
            if (call && x.Is("scope_identity")) t[i] = new Tok(K.Word, "last_insert_rowid");
            else if (call && x.Is("isnull")) t[i] = new Tok(K.Word, "ifnull");
            else if (call && x.Is("substring")) t[i] = new Tok(K.Word, "substr");
            else if (call && (x.Is("getdate") || x.Is("sysdatetime")) && i + 2 < t.Count && t[i + 2].Is(")"))
            {
                t.RemoveRange(i, 3);
                // The current local time comes back as text, not as a datetime value as in SQL
                // Server.
                t.InsertRange(i, Tokenize("strftime('%Y-%m-%d %H:%M:%f','now','localtime')"));
            }
            else if (x.Is("INSERT") && i + 1 < t.Count && !t[i + 1].Is("INTO")) t.Insert(i + 1, new Tok(K.Word, "INTO"));
            else if (x.Is("DELETE") && i + 1 < t.Count && !t[i + 1].Is("FROM")) t.Insert(i + 1, new Tok(K.Word, "FROM"));
            else if (x.Is("TOP") && i > 0 && (t[i - 1].Is("SELECT") || t[i - 1].Is("DISTINCT")))
            {
                // TOP (n) moves to a LIMIT at the end of this SELECT (its closing parenthesis or the statement's end).
                int end = i + 1;
                if (t[end].Is("(")) end = Close(t, end);
                var count = t.GetRange(i + 1, end - i);
                t.RemoveRange(i, end - i + 1);
                int depth = 0, at = t.Count;
                for (int j = i; j < t.Count; j++)
                {
                    if (t[j].Is("(")) depth++;
                    else if (t[j].Is(")") && --depth < 0) { at = j; break; }
                }
                t.Insert(at, new Tok(K.Word, "LIMIT"));
                t.InsertRange(at + 1, count);
                i--;
            }
            else if (x.Is("CAST") && call)
            {
                // CAST(x AS datetime) keeps the text form SQLite stores dates in.
                int end = Close(t, i + 1);
                if (t[end - 1].Is("datetime") || t[end - 1].Is("datetime2") || t[end - 1].Is("date")) t[end - 1] = new Tok(K.Word, "TEXT");
            }
        }
        // a + b where either side is text (a string literal or a substring, as Entity Framework writes
        // String.Remove): a || b
        for (int i = 1; i + 1 < t.Count; i++)
            if (t[i].Is("+") && (IsText(t, i - 1, false) || IsText(t, i + 1, true))) t[i] = new Tok(K.Op, "||");
        // SET x -= e  (and +=): x = x - (e)
        for (int i = 1; i < t.Count; i++)
        {
            if (!(t[i].Is("-=") || t[i].Is("+="))) continue;
            int end = i + 1, depth = 0;
            for (; end < t.Count; end++)
            {
                if (t[end].Is("(")) depth++;
                else if (t[end].Is(")")) depth--;
                else if (depth == 0 && (t[end].Is(",") || t[end].Is("WHERE") || t[end].Is("FROM"))) break;
            }
            var target = t[i - 1];
            string op = t[i].Text.Substring(0, 1);
            t.Insert(end, new Tok(K.Op, ")"));
            t[i] = new Tok(K.Op, "=");
            t.InsertRange(i + 1, new[] { target, new Tok(K.Op, op), new Tok(K.Op, "(") });
        }
        return t;
    }

    /// <summary>Whether the operand that ends at t[j] (or starts there, after) is a string literal or a substr call.</summary>
    static bool IsText(List<Tok> t, int j, bool after)
    {
        if (t[j].Kind == K.Str) return true;
        if (after) return t[j].Is("substr") && j + 1 < t.Count && t[j + 1].Is("(");
        if (!t[j].Is(")")) return false;
        for (int depth = 0; j >= 0; j--)
        {
            if (t[j].Is(")")) depth++;
            else if (t[j].Is("(") && --depth == 0) return j > 0 && t[j - 1].Is("substr");
        }
        return false;
    }

    /// <summary>The SQL Server types of expression columns (MAX(x), CAST(... AS t), a subquery's alias), by their alias.</summary>
    public static Dictionary<string, string> AliasTypes(List<Tok> t, Func<string, string> columnType)
    {
        var map = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        for (int pass = 0; pass < 3; pass++)
        {
            for (int i = 1; i + 1 < t.Count; i++)
            {
                if (!t[i].Is("AS") || !t[i + 1].IsName) continue;
                int start = i - 1, depth = 0;
                for (; start >= 0; start--)
                {
                    if (t[start].Is(")")) depth++;
                    else if (t[start].Is("(")) { if (depth == 0) break; depth--; }
                    else if (depth == 0 && (t[start].Is(",") || t[start].Is("SELECT") || t[start].Is("DISTINCT"))) break;
                }
                if (start >= 1 && t[start].Is("(") && t[start - 1].Is("CAST")) continue;
                var type = ExprType(t.GetRange(start + 1, i - start - 1), map, columnType);
                if (type != null) map[t[i + 1].Text] = type;
            }
        }
        return map;
    }

    static string ExprType(List<Tok> e, Dictionary<string, string> map, Func<string, string> columnType)
    {
        if (e.Count == 0) return null;
        if (e.Count == 1 || (e.Count == 3 && e[1].Is(".")))
        {
            var col = e[e.Count - 1];
            if (!col.IsName) return null;
            return map.TryGetValue(col.Text, out var ty) ? ty : columnType(col.Text);
        }
        if (e[0].Is("COUNT")) return "int";
        if (e[0].Is("COUNT_BIG")) return "bigint";
        if (e.Count > 2 && e[1].Is("(") && (e[0].Is("MAX") || e[0].Is("MIN") || e[0].Is("SUM") || e[0].Is("AVG")))
            return ExprType(e.GetRange(2, e.Count - 3), map, columnType);
        if (e[0].Is("CAST") && e.Count > 3)
        {
            int asAt = e.FindLastIndex(x => x.Is("AS"));
            return asAt > 0 ? Text(e.GetRange(asAt + 1, e.Count - asAt - 2)).Replace(" ", "") : null;
        }
        if (e[0].Is("CASE"))
        {
            int then = e.FindIndex(x => x.Is("THEN"));
            int end = e.FindIndex(then + 1, x => x.Is("WHEN") || x.Is("ELSE") || x.Is("END"));
            return then > 0 && end > then ? ExprType(e.GetRange(then + 1, end - then - 1), map, columnType) : null;
        }
        return null;
    }

    /// <summary>Translates CREATE TABLE for SQLite: IDENTITY becomes INTEGER PRIMARY KEY AUTOINCREMENT (its SQL Server type
    /// is returned in identityType), strings compare without case (collation CI), storage options are dropped.</summary>
    public static string CreateTable(List<Tok> s, out string table, out string identityCol, out string identityType, out long seed)
    {
        identityCol = identityType = null;
        seed = 1;
        int open = s.FindIndex(x => x.Is("("));
        table = s[open - 1].Text;
        int close = Close(s, open);
        var parts = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        for (int i = open + 1; i < close; i++)
        {
            if (s[i].Is("(")) depth++;
            else if (s[i].Is(")")) depth--;
            if (depth == 0 && s[i].Is(",")) { parts.Add(cur); cur = new List<Tok>(); continue; }
            cur.Add(s[i]);
        }
        if (cur.Count > 0) parts.Add(cur);
        foreach (var p in parts)
        {
            int id = p.FindIndex(x => x.Is("IDENTITY"));
            if (id > 0)
            {
                identityCol = p[0].Text;
                identityType = p[1].Text.ToLowerInvariant();
                // Only the seed of IDENTITY(seed, increment) is kept. AUTOINCREMENT always steps
                // by 1, whatever increment SQL Server would use.
                if (id + 2 < p.Count && p[id + 1].Is("(")) seed = long.Parse(p[id + 2].Text);
            }
        }
        var defs = new List<string>();
        foreach (var p0 in parts)
        {
            var p = Storage(p0);
            bool constraint = p[0].Is("CONSTRAINT") || p[0].Is("PRIMARY") || p[0].Is("UNIQUE") || p[0].Is("FOREIGN") || p[0].Is("CHECK");
            if (constraint)
            {
                int pk = p.FindIndex(x => x.Is("PRIMARY"));
                if (pk >= 0 && identityCol != null)
                {
                    var cols = p.Skip(pk).Where(x => x.IsName && !x.Is("PRIMARY") && !x.Is("KEY") && !x.Is("ASC") && !x.Is("DESC")).ToList();
                    if (cols.Count == 1 && cols[0].Text.Equals(identityCol, StringComparison.OrdinalIgnoreCase)) continue;
                }
                // FOREIGN KEY constraints are dropped, so references between tables are not
                // checked as SQL Server checks them.
                if (p.Any(x => x.Is("FOREIGN"))) continue;
                defs.Add(Text(p));
                continue;
            }
            var d = new List<Tok> { p[0] };
            int rest = 2;
            string type = p[1].Text;
            if (p.Count > 2 && p[2].Is("("))
            {
                rest = Close(p, 2) + 1;
                var size = string.Join(",", p.GetRange(3, rest - 4).Where(x => !x.Is(",")).Select(x => x.Text));
                type += size.Equals("max", StringComparison.OrdinalIgnoreCase) ? " max" : "(" + size + ")";
            }
            d.Add(new Tok(K.Word, type));
            if (p[0].Text.Equals(identityCol, StringComparison.OrdinalIgnoreCase))
            {
                d = new List<Tok> { p[0] };
                d.AddRange(Tokenize("INTEGER PRIMARY KEY AUTOINCREMENT"));
            }
            else if (IsText(p[1].Text)) d.AddRange(Tokenize("COLLATE CI"));
            for (int i = rest; i < p.Count; i++)
            {
                if (p[i].Is("IDENTITY")) { if (i + 1 < p.Count && p[i + 1].Is("(")) i = Close(p, i + 1); continue; }
                if (p[i].Is("PRIMARY") && d[1].Is("INTEGER")) { i++; continue; }
                if (p[i].Is("ROWGUIDCOL")) continue;
                if (p[i].Is("DEFAULT") && i + 1 < p.Count && !p[i + 1].Is("("))
                {
                    // SQLite takes a function call as default only in parentheses.
                    d.Add(p[i]);
                    int e = i + 1;
                    if (e + 1 < p.Count && p[e + 1].Is("(")) e = Close(p, e + 1);
                    d.Add(new Tok(K.Op, "("));
                    d.AddRange(Rewrite(p.GetRange(i + 1, e - i)));
                    d.Add(new Tok(K.Op, ")"));
                    i = e;
                    continue;
                }
                if (p[i].Is("("))
                {
                    int e = Close(p, i);
                    d.AddRange(Rewrite(p.GetRange(i, e - i + 1)));
                    i = e;
                    continue;
                }
                d.Add(p[i]);
            }
            defs.Add(Text(d));
        }
        return "CREATE TABLE " + new Tok(K.Name, table) + " (\n  " + string.Join(",\n  ", defs) + ")";
    }

    /// <summary>Drops SQL Server's storage words: CLUSTERED, WITH (...), ON [PRIMARY], TEXTIMAGE_ON.</summary>
    static List<Tok> Storage(List<Tok> p)
    {
        var r = new List<Tok>();
        for (int i = 0; i < p.Count; i++)
        {
            if (p[i].Is("CLUSTERED") || p[i].Is("NONCLUSTERED")) continue;
            if (p[i].Is("WITH") && i + 1 < p.Count && p[i + 1].Is("(")) { i = Close(p, i + 1); continue; }
            if ((p[i].Is("ON") || p[i].Is("TEXTIMAGE_ON")) && i + 1 < p.Count && p[i + 1].IsName && !p[i + 1].Is("DELETE") && !p[i + 1].Is("UPDATE")) { i++; continue; }
            r.Add(p[i]);
        }
        return r;
    }

    public static bool IsText(string type)
    {
        type = type.ToLowerInvariant();
        return type.Contains("char") || type.Contains("text");
    }
}
