// Stands in for SQL Server's network side: the TDS 7.4 protocol as SqlClient speaks it (PRELOGIN without
// encryption, LOGIN7, SQL batches, RPC sp_executesql and procedures by name, transaction-manager requests,
// attention, pooled-connection reset), answered with typed result sets, row counts and errors.
using System.Net.Sockets;
using System.Text;

class TdsSession
{
    public static string User = "sa", Password = "Archive1390";
    public static bool Log;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    static int nextSpid = 51;

    readonly Stream net;
    readonly int spid = Interlocked.Increment(ref nextSpid);
    readonly MemoryStream buf = new();
    readonly BinaryWriter w;
    int packetSize = 4096;
    long txId;
    Engine engine;

    public TdsSession(TcpClient client)
    {
        client.NoDelay = true;
        net = client.GetStream();
        w = new BinaryWriter(buf, Encoding.Unicode);
    }

    public void Run()
    {
        try
        {
            while (Read(out int type, out int status, out byte[] data))
            {
                if ((status & 0x18) != 0 && engine != null) Reset();
                var r = new BinaryReader(new MemoryStream(data), Encoding.Unicode);
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: if (!Login(data)) return; break;
                    case 0x01: SkipHeaders(r); Batch(Encoding.Unicode.GetString(r.ReadBytes(data.Length))); break;
                    case 0x03: SkipHeaders(r); Rpc(r); break;
                    case 0x0E: SkipHeaders(r); Transaction(r); break;
                    // Attention gets an immediate DONE with the attention flag. Each request here
                    // runs to its end before its reply is sent, so nothing is cancelled. SQL
                    // Server instead stops the batch that is running.
                    case 0x06: Done(0xFD, 0x20, 0, 0); break;
                }
                Send();
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine(e); }
        finally { engine?.Dispose(); net.Dispose(); }
    }

    bool Read(out int type, out int status, out byte[] data)
    {
        var ms = new MemoryStream();
        var head = new byte[8];
        type = status = 0;
        data = null;
        do
        {
            if (!Fill(head)) return false;
            if (ms.Length == 0) { type = head[0]; status = head[1]; }
            var body = new byte[(head[2] << 8 | head[3]) - 8];
            if (!Fill(body)) return false;
            ms.Write(body);
        } while ((head[1] & 1) == 0);
        data = ms.ToArray();
        return true;
    }

    bool Fill(byte[] b)
    {
        for (int at = 0; at < b.Length;)
        {
            int n = net.Read(b, at, b.Length - at);
            if (n == 0) return false;
            at += n;
        }
        return true;
    }

    /// <summary>Sends what the tokens wrote as tabular-result packets of the agreed size.</summary>
    void Send()
    {
        w.Flush();
        var all = buf.ToArray();
        buf.SetLength(0);
        if (all.Length == 0) return;
        for (int at = 0; at < all.Length;)
        {
            int n = Math.Min(packetSize - 8, all.Length - at);
            bool last = at + n == all.Length;
            var p = new byte[n + 8];
            p[0] = 4; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
            p[4] = (byte)(spid >> 8); p[5] = (byte)spid; p[6] = 1;
            Array.Copy(all, at, p, 8, n);
            net.Write(p);
            at += n;
        }
    }

    static void SkipHeaders(BinaryReader r) => r.BaseStream.Position = r.ReadInt32();

    /// <summary>
    /// Resetting a pooled connection here only rolls back an open transaction and clears FmtOnly
    /// and Browse. SQL Server's reset also drops temporary objects and restores the session's
    /// settings.
    /// </summary>
    void Reset()
    {
        if (engine.InTransaction) engine.Transaction("ROLLBACK");
        engine.FmtOnly = engine.Browse = false;
    }

    void PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS (off)
        byte[] opts = { 0, 1, 2, 3, 4 };
        // ENCRYPTION is always answered as not supported, so the stream stays plain, whereas SQL
        // Server can negotiate TLS at this step.
        byte[][] vals = { new byte[] { 10, 50, 0x06, 0x40, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, Array.Empty<byte>(), new byte[] { 0 } };
        int off = opts.Length * 5 + 1;
        for (int i = 0; i < opts.Length; i++)
        {
            w.Write(opts[i]); WriteBE((ushort)off); WriteBE((ushort)vals[i].Length);
            off += vals[i].Length;
        }
        w.Write((byte)0xFF);
        foreach (var v in vals) w.Write(v);
    }

    void WriteBE(ushort v) { w.Write((byte)(v >> 8)); w.Write((byte)v); }

    bool Login(byte[] d)
    {
        string Field(int at, bool password = false)
        {
            int off = BitConverter.ToUInt16(d, at), len = BitConverter.ToUInt16(d, at + 2) * 2;
            var b = d.Skip(off).Take(len).ToArray();
            if (password) for (int i = 0; i < b.Length; i++) { int x = b[i] ^ 0xA5; b[i] = (byte)((x << 4 | x >> 4) & 0xFF); }
            return Encoding.Unicode.GetString(b);
        }
        string user = Field(40), password = Field(44, true), database = Field(68);
        if (!user.Equals(User, StringComparison.OrdinalIgnoreCase) || password != Password)
        {
            ErrorToken(18456, 14, 1, $"Login failed for user '{user}'.");
            Done(0xFD, 0x02, 0, 0);
            Send();
            return false;
        }
        packetSize = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
        engine = new Engine();
        // The requested database is taken as given without any check, whereas SQL Server refuses a
        // login to a database that does not exist or cannot be opened.
        EnvChange(1, database.Length > 0 ? database : "master", "master");
        EnvChange(7, Collation, Array.Empty<byte>());
        // LOGINACK: SQL interface, TDS 7.4, server name and version
        var name = Encoding.Unicode.GetBytes("Microsoft SQL Server");
        w.Write((byte)0xAD); w.Write((ushort)(1 + 4 + 1 + name.Length + 4));
        w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 });
        w.Write((byte)(name.Length / 2)); w.Write(name);
        w.Write(new byte[] { 10, 50, 0x06, 0x40 });
        EnvChange(4, packetSize.ToString(), "4096");
        Done(0xFD, 0, 0, 0);
        return true;
    }

    void EnvChange(byte type, string now, string old)
    {
        var a = Encoding.Unicode.GetBytes(now);
        var b = Encoding.Unicode.GetBytes(old);
        w.Write((byte)0xE3); w.Write((ushort)(3 + a.Length + b.Length));
        w.Write(type); w.Write((byte)(a.Length / 2)); w.Write(a); w.Write((byte)(b.Length / 2)); w.Write(b);
    }

    void EnvChange(byte type, byte[] now, byte[] old)
    {
        w.Write((byte)0xE3); w.Write((ushort)(3 + now.Length + old.Length));
        w.Write(type); w.Write((byte)now.Length); w.Write(now); w.Write((byte)old.Length); w.Write(old);
    }

    void Done(byte token, ushort status, ushort cmd, long count)
    {
        w.Write(token); w.Write(status); w.Write(cmd); w.Write(count);
    }

    void ErrorToken(int number, byte cls, byte state, string message)
    {
        var m = Encoding.Unicode.GetBytes(message);
        var server = Encoding.Unicode.GetBytes("EA");
        w.Write((byte)0xAA); w.Write((ushort)(4 + 1 + 1 + 2 + m.Length + 1 + server.Length + 1 + 4));
        w.Write(number); w.Write(state); w.Write(cls);
        w.Write((ushort)(m.Length / 2)); w.Write(m);
        w.Write((byte)(server.Length / 2)); w.Write(server);
        w.Write((byte)0); w.Write(1);
    }

    void Batch(string sql)
    {
        if (Log) Console.Error.WriteLine("batch: " + sql);
        Results(engine.Run(sql, null), 0xFD);
        Done(0xFD, 0, 0, 0);
    }

    /// <summary>Writes the results of the statements; every DONE but the caller's last says more follows.</summary>
    void Results(List<Result> results, byte doneToken)
    {
        foreach (var r in results)
        {
            if (r.Error != null)
            {
                if (Log) Console.Error.WriteLine("error: " + r.Error);
                ErrorToken(r.ErrNo, 16, 1, r.Error);
                Done(doneToken, 0x03, 0, 0);
                continue;
            }
            if (r.Cols != null) WriteRows(r);
            Done(doneToken, (ushort)(r.Count >= 0 ? 0x11 : 0x01), (ushort)r.Cmd, Math.Max(r.Count, 0));
        }
    }

    void Rpc(BinaryReader r)
    {
        var s = r.BaseStream;
        while (s.Position < s.Length)
        {
            int len = r.ReadUInt16();
            string proc = len == 0xFFFF ? "#" + r.ReadUInt16() : Encoding.Unicode.GetString(r.ReadBytes(len * 2));
            r.ReadUInt16(); // option flags
            var args = new List<(string name, object value)>();
            while (s.Position < s.Length)
            {
                int b = r.ReadByte();
                if (b == 0xFF || b == 0xFE) break;
                string name = Encoding.Unicode.GetString(r.ReadBytes(b * 2));
                r.ReadByte(); // status: by reference, default
                args.Add((name, ReadValue(r)));
            }
            var named = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            List<Result> results;
            int status = 0;
            if (proc == "#10" || proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                foreach (var a in args.Skip(2)) named[a.name] = a.value;
                if (Log) Console.Error.WriteLine("sp_executesql: " + args[0].value + " | " + string.Join(", ", named.Select(a => a.Key + "=" + a.Value)));
                results = engine.Run((string)args[0].value, named);
            }
            else
            {
                foreach (var a in args) named[a.name] = a.value;
                if (Log) Console.Error.WriteLine("exec " + proc + " " + string.Join(", ", named.Select(a => a.Key + "=" + a.Value)));
                results = engine.Call(proc, named, out status);
            }
            Results(results, 0xFF);
            // Only a return status is sent back. By-reference parameters never get a RETURNVALUE
            // token, so output parameter values are never returned, unlike SQL Server.
            w.Write((byte)0x79); w.Write(status);
            Done(0xFE, (ushort)(s.Position < s.Length ? 1 : 0), 0, 0);
        }
    }

    /// <summary>Reads one RPC parameter (TYPE_INFO then its value) into a .NET value.</summary>
    static object ReadValue(BinaryReader r)
    {
        byte type = r.ReadByte();
        switch (type)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                {
                    r.ReadByte();
                    int n = r.ReadByte();
                    if (n == 0) return null;
                    var b = r.ReadBytes(n);
                    return type switch
                    {
                        0x26 => n switch { 1 => (long)b[0], 2 => BitConverter.ToInt16(b), 4 => BitConverter.ToInt32(b), _ => BitConverter.ToInt64(b) },
                        0x68 => b[0] != 0,
                        0x6D => n == 4 ? BitConverter.ToSingle(b) : BitConverter.ToDouble(b),
                        0x6E => (n == 4 ? BitConverter.ToInt32(b) : (long)BitConverter.ToInt32(b) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m,
                        0x6F => n == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b)).AddMinutes(BitConverter.ToUInt16(b, 2)).ToString("yyyy-MM-dd HH:mm:ss.fff")
                                      : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0)).ToString("yyyy-MM-dd HH:mm:ss.fff"),
                        _ => new Guid(b).ToString(),
                    };
                }
            case 0x6A: case 0x6C:
                {
                    r.ReadByte(); r.ReadByte();
                    int scale = r.ReadByte(), n = r.ReadByte();
                    if (n == 0) return null;
                    int sign = r.ReadByte();
                    var mag = r.ReadBytes(n - 1).Concat(new byte[17 - n]).ToArray();
                    return new decimal(BitConverter.ToInt32(mag, 0), BitConverter.ToInt32(mag, 4), BitConverter.ToInt32(mag, 8), sign == 0, (byte)scale);
                }
            case 0x28: case 0x29: case 0x2A: case 0x2B:
                {
                    int scale = type == 0x28 ? 0 : r.ReadByte();
                    int n = r.ReadByte();
                    if (n == 0) return null;
                    var b = r.ReadBytes(n);
                    int tlen = type == 0x28 ? 0 : n - 3 - (type == 0x2B ? 2 : 0);
                    long ticks = 0;
                    for (int i = tlen - 1; i >= 0; i--) ticks = ticks << 8 | b[i];
                    for (int i = scale; i < 7; i++) ticks *= 10;
                    int days = type == 0x29 ? 0 : b[tlen] | b[tlen + 1] << 8 | b[tlen + 2] << 16;
                    var t = new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks);
                    return type == 0x29 ? t.ToString("HH:mm:ss.fffffff") : t.ToString(type == 0x28 ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss.fff");
                }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                {
                    int max = r.ReadUInt16();
                    bool text = type is 0xE7 or 0xEF or 0xA7 or 0xAF;
                    if (text) r.ReadBytes(5);
                    byte[] b;
                    if (max == 0xFFFF)
                    {
                        if (r.ReadUInt64() == ulong.MaxValue) return null;
                        var ms = new MemoryStream();
                        for (int n; (n = r.ReadInt32()) > 0;) ms.Write(r.ReadBytes(n));
                        b = ms.ToArray();
                    }
                    else
                    {
                        int n = r.ReadUInt16();
                        if (n == 0xFFFF) return null;
                        b = r.ReadBytes(n);
                    }
                    if (!text) return b;
                    return type is 0xE7 or 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
                }
            // Parameter types not read above, such as xml, sql_variant or table-valued, raise this
            // exception instead of an error token. Run then logs the exception and closes the
            // session.
            default: throw new NotSupportedException("parameter type 0x" + type.ToString("X2"));
        }
    }

    void Transaction(BinaryReader r)
    {
        // Only begin (5), commit (7) and rollback (8) act here. Other requests, such as promote or
        // save, get a bare DONE, and the isolation level and name that follow a begin are never
        // read.
        int request = r.ReadUInt16();
        if (Log) Console.Error.WriteLine("transaction request " + request);
        var id = BitConverter.GetBytes(txId);
        if (request == 5)
        {
            if (!engine.InTransaction) engine.Transaction("BEGIN");
            id = BitConverter.GetBytes(txId = DateTime.Now.Ticks);
            EnvChange(8, id, Array.Empty<byte>());
        }
        else if (request == 7 || request == 8)
        {
            engine.Transaction(request == 7 ? "COMMIT" : "ROLLBACK");
            EnvChange((byte)(request == 7 ? 9 : 10), Array.Empty<byte>(), id);
        }
        Done(0xFD, 0, 0, 0);
    }

    /// <summary>COLMETADATA (with TABNAME/COLINFO for browse mode, as SqlCommandBuilder asks) and the ROWs.</summary>
    void WriteRows(Result res)
    {
        var cols = res.Cols;
        w.Write((byte)0x81); w.Write((ushort)cols.Count);
        foreach (var c in cols)
        {
            w.Write(0); // user type
            // Every column is described as nullable, with identity as the only further flag. SQL
            // Server reports each column's real nullability and updatability.
            w.Write((ushort)(c.Identity ? 0x11 : 0x09)); // nullable, updatable (unknown), identity
            WriteType(c.Type);
            var n = Encoding.Unicode.GetBytes(c.Name);
            w.Write((byte)(n.Length / 2)); w.Write(n);
        }
        if (res.Browse)
        {
            var tables = cols.Where(c => c.Table != null).Select(c => c.Table).Distinct(StringComparer.OrdinalIgnoreCase).ToList();
            var tab = new MemoryStream();
            var tw = new BinaryWriter(tab, Encoding.Unicode);
            foreach (var t in tables) { tw.Write((byte)1); tw.Write((ushort)t.Length); tw.Write(Encoding.Unicode.GetBytes(t)); }
            w.Write((byte)0xA4); w.Write((ushort)tab.Length); w.Write(tab.ToArray());
            var info = new MemoryStream();
            var iw = new BinaryWriter(info, Encoding.Unicode);
            for (int i = 0; i < cols.Count; i++)
            {
                var c = cols[i];
                int t = c.Table == null ? 0 : tables.FindIndex(x => x.Equals(c.Table, StringComparison.OrdinalIgnoreCase)) + 1;
                bool other = c.BaseName != null && c.BaseName != c.Name;
                iw.Write((byte)(i + 1)); iw.Write((byte)t);
                iw.Write((byte)((t == 0 ? 0x04 : 0) | (c.Key ? 0x08 : 0) | (other ? 0x20 : 0)));
                if (other) { iw.Write((byte)c.BaseName.Length); iw.Write(Encoding.Unicode.GetBytes(c.BaseName)); }
            }
            w.Write((byte)0xA5); w.Write((ushort)info.Length); w.Write(info.ToArray());
        }
        foreach (var row in res.Rows)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < cols.Count; i++) WriteValue(cols[i].Type, row[i]);
        }
    }

    static string Kind(string type)
    {
        if (type.Contains("binary") || type == "image") return "binary";
        if (type.Contains("max") || type is "text" or "ntext") return "plp";
        if (TSql.IsText(type)) return "nvarchar";
        // Types starting with date, smalldatetime or datetime (so datetime2 and datetimeoffset
        // too) all go out as datetime, numeric goes out as decimal, and unlisted types go out as
        // nvarchar. SQL Server sends each type with its own TYPE_INFO.
        foreach (var k in new[] { "bigint", "smallint", "tinyint", "int", "bit", "datetime", "date", "smalldatetime", "decimal", "numeric", "money", "float", "real" })
            if (type.StartsWith(k)) return k switch { "numeric" => "decimal", "date" or "smalldatetime" => "datetime", _ => k };
        return "nvarchar";
    }

    void WriteType(string type)
    {
        switch (Kind(type))
        {
            case "bigint": w.Write((byte)0x26); w.Write((byte)8); break;
            case "int": w.Write((byte)0x26); w.Write((byte)4); break;
            case "smallint": w.Write((byte)0x26); w.Write((byte)2); break;
            case "tinyint": w.Write((byte)0x26); w.Write((byte)1); break;
            case "bit": w.Write((byte)0x68); w.Write((byte)1); break;
            case "datetime": w.Write((byte)0x6F); w.Write((byte)8); break;
            case "money": w.Write((byte)0x6E); w.Write((byte)8); break;
            case "float": w.Write((byte)0x6D); w.Write((byte)8); break;
            case "real": w.Write((byte)0x6D); w.Write((byte)4); break;
            case "binary": w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
            case "decimal":
                var ps = type.Split('(', ',', ')').Skip(1).Where(x => x.Trim().Length > 0).Select(x => byte.Parse(x.Trim())).ToArray();
                w.Write((byte)0x6A); w.Write((byte)17); w.Write(ps.Length > 0 ? ps[0] : (byte)18); w.Write(ps.Length > 1 ? ps[1] : (byte)0);
                break;
            case "plp": w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;
            default: w.Write((byte)0xE7); w.Write((ushort)8000); w.Write(Collation); break;
        }
    }

    void WriteValue(string type, object v)
    {
        string kind = Kind(type);
        var inv = System.Globalization.CultureInfo.InvariantCulture;
        if (v is string s && kind is not ("nvarchar" or "plp" or "binary"))
            v = kind == "datetime" ? (DateTime.TryParse(s, inv, System.Globalization.DateTimeStyles.None, out var t) ? t : null)
                : decimal.TryParse(s, System.Globalization.NumberStyles.Float, inv, out var d) ? d : null;
        if (v is DBNull || v == null)
        {
            if (kind == "nvarchar") w.Write((ushort)0xFFFF);
            else if (kind is "plp" or "binary") w.Write(ulong.MaxValue);
            else w.Write((byte)0);
            return;
        }
        switch (kind)
        {
            case "bigint": case "int": case "smallint": case "tinyint": case "bit":
                {
                    long x = Convert.ToInt64(v);
                    int n = kind switch { "bigint" => 8, "int" => 4, "smallint" => 2, _ => 1 };
                    if (kind == "bit") x = x != 0 ? 1 : 0;
                    w.Write((byte)n);
                    w.Write(BitConverter.GetBytes(x), 0, n);
                    break;
                }
            case "datetime":
                {
                    // days since 1900-01-01 and three-hundredths of a second; a number counts days, as in SQL Server
                    var day = (v is DateTime t ? t : new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(v))) - new DateTime(1900, 1, 1);
                    w.Write((byte)8); w.Write(day.Days); w.Write((uint)Math.Round((day - TimeSpan.FromDays(day.Days)).TotalMilliseconds * 3 / 10));
                    break;
                }
            case "money":
                {
                    long x = (long)Math.Round(Convert.ToDecimal(v) * 10000);
                    w.Write((byte)8); w.Write((int)(x >> 32)); w.Write((uint)x);
                    break;
                }
            case "float": w.Write((byte)8); w.Write(Convert.ToDouble(v)); break;
            case "real": w.Write((byte)4); w.Write(Convert.ToSingle(v)); break;
            case "decimal":
                {
                    var ps = type.Split('(', ',', ')').Skip(1).Where(x => x.Trim().Length > 0).Select(x => int.Parse(x)).ToArray();
                    decimal d = Convert.ToDecimal(v);
                    var m = decimal.GetBits(Math.Round(Math.Abs(d) * (decimal)Math.Pow(10, ps.Length > 1 ? ps[1] : 0)));
                    w.Write((byte)17); w.Write((byte)(d < 0 ? 0 : 1));
                    w.Write(m[0]); w.Write(m[1]); w.Write(m[2]); w.Write(0);
                    break;
                }
            case "binary":
                {
                    var b = v as byte[] ?? Encoding.UTF8.GetBytes(v.ToString());
                    w.Write((ulong)b.Length); if (b.Length > 0) { w.Write(b.Length); w.Write(b); } w.Write(0);
                    break;
                }
            default:
                {
                    var b = Encoding.Unicode.GetBytes(v is double dd ? dd.ToString(inv) : v.ToString());
                    if (kind == "plp") { w.Write((ulong)b.Length); if (b.Length > 0) { w.Write(b.Length); w.Write(b); } w.Write(0); }
                    else { w.Write((ushort)b.Length); w.Write(b); }
                    break;
                }
        }
    }
}
