// Stands in for Microsoft SQL Server (TDS) on top of PostgreSQL: one client connection.
// Requests (SQL batch, RPC sp_executesql, transaction manager) are translated and run on PostgreSQL; results,
// row counts and errors go back as TDS tokens. A PostgreSQL connection is held only while a transaction has
// written something: reads inside a transaction that is never committed hold nothing on the server.
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.Net.Sockets;
using Npgsql;
using NpgsqlTypes;

namespace SqlStandIn;

class Session(TcpClient client)
{
    readonly NetworkStream s = client.GetStream();
    int packetSize = 4096;
    string database = "Controller";
    NpgsqlConnection conn;
    NpgsqlTransaction tx;
    bool tdsTx, nocount;
    int tranCount;
    long txDesc;
    decimal? lastId;
    long lastCount;
    readonly List<string> savepoints = [];
    static long txCounter;
    static readonly ConcurrentDictionary<string, string> IdentityCols = new();
    static readonly ConcurrentDictionary<uint, bool> IsTable = new();

    public void Run()
    {
        try
        {
            for (TdsMessage m; (m = TdsIo.Read(s)) != null;)
            {
                if ((m.Status & 0x18) != 0) Reset((m.Status & 0x08) != 0);
                var w = new TdsWriter();
                try
                {
                    switch (m.Type)
                    {
                        case 0x12: PreLogin(w); break;
                        case 0x10: Login(m.Data, w); break;
                        case 0x01: { var r = new TdsReader(m.Data); r.AllHeaders(); Execute(r.Rest(), [], [], false, true, w); break; }
                        case 0x03: Rpc(m.Data, w); break;
                        case 0x0E: Tm(m.Data, w); break;
                        case 0x06: w.Done(0xFD, TdsWriter.Attn, 0, 0); break;
                        default: throw new NotSupportedException($"unsupported TDS packet type {m.Type}");
                    }
                }
                catch (Exception e) when (e is not IOException)
                {
                    w = new TdsWriter(); Error(w, e); w.Done(0xFD, TdsWriter.Error, 0, 0);
                }
                if (tx == null && conn != null) { conn.Dispose(); conn = null; }
                TdsIo.Write(s, 0x04, w.Buf.ToArray(), packetSize);
            }
        }
        catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine($"session: {e}"); }
        finally { try { tx?.Rollback(); } catch { } conn?.Dispose(); client.Dispose(); }
    }

    /// <summary>
    /// This clears only SET NOCOUNT, the last identity value and the last row count, plus the open
    /// transaction when dropTransaction is set. SQL Server's connection reset also restores other
    /// session state, such as the remaining SET options and temporary tables.
    /// </summary>
    void Reset(bool dropTransaction)
    {
        if (dropTransaction) { try { tx?.Rollback(); } catch { } tx = null; tdsTx = false; savepoints.Clear(); }
        nocount = false; lastId = null; lastCount = 0;
    }

    // ------------------------------------------------------------ login
    void PreLogin(TdsWriter w)
    {
        // VERSION, ENCRYPTION = NOT_SUP, INSTOPT, THREADID, MARS = off.
        byte[][] opts = [[16, 0, 0x10, 0x00, 0, 0], [2], [0], [], [0]];
        // Encryption is always answered as not supported, so a client that insists on an encrypted
        // connection cannot log in, whereas SQL Server can negotiate TLS.
        byte[] ids = [0, 1, 2, 3, 4];
        int off = ids.Length * 5 + 1;
        for (int i = 0; i < ids.Length; i++)
        {
            w.U8(ids[i]); w.U8(off >> 8); w.U8(off); w.U8(opts[i].Length >> 8); w.U8(opts[i].Length);
            off += opts[i].Length;
        }
        w.U8(0xFF);
        foreach (var o in opts) w.Bytes(o);
    }

    void Login(byte[] d, TdsWriter w)
    {
        var r = new TdsReader(d, 8);
        packetSize = (int)r.U32();
        if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
        r.Pos = 68; int dbOff = r.U16(), dbLen = r.U16();
        if (dbLen > 0) { r.Pos = dbOff; database = r.Ucs2(dbLen); }
        // The login name and password are never read, and only Program.DbName or master is
        // accepted as the database. SQL Server authenticates the login and accepts any database
        // that login may open.
        if (!database.Equals(Program.DbName, StringComparison.OrdinalIgnoreCase) && !database.Equals("master", StringComparison.OrdinalIgnoreCase))
        {
            w.Message(true, 4060, $"Cannot open database \"{database}\" requested by the login. The login failed.", 11);
            w.Done(0xFD, TdsWriter.Error, 0, 0);
            return;
        }
        w.EnvChange(1, database, "master");
        w.Message(false, 5701, $"Changed database context to '{database}'.");
        w.Collations();
        w.EnvChange(2, "us_english", "");
        w.Message(false, 5703, "Changed language setting to us_english.");
        w.LoginAck();
        w.EnvChange(4, packetSize.ToString(), packetSize.ToString());
        w.Done(0xFD, 0, 0, 0);
    }

    // ------------------------------------------------------------ requests
    /// <summary>RPC requests (one or a batch): sp_executesql with its statement, declarations and typed parameters.</summary>
    void Rpc(byte[] d, TdsWriter w)
    {
        var r = new TdsReader(d); r.AllHeaders();
        while (!r.End)
        {
            int nameLen = r.U16();
            string proc = nameLen == 0xFFFF ? r.U16() switch { 10 => "sp_executesql", var id => "#" + id } : r.Ucs2(nameLen);
            r.U16();
            var ps = new List<(string name, string type, object value)>();
            while (!r.End && d[r.Pos] != 0xFF && d[r.Pos] != 0x80)
            {
                string name = r.BVarChar(); r.U8();
                var (type, value) = r.TypedValue();
                ps.Add((name.TrimStart('@').ToLowerInvariant(), type, value));
            }
            if (!r.End) r.U8();
            bool last = r.End;
            // Only sp_executesql with at least one parameter is run. Any other procedure,
            // including system ones such as sp_prepare, gets error 2812, whereas SQL Server runs
            // it.
            if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || ps.Count == 0)
            {
                w.Message(true, 2812, $"Could not find stored procedure '{proc}'.");
                w.Done(0xFE, TdsWriter.Error | (last ? 0 : TdsWriter.More), 0, 0);
                continue;
            }
            var args = ps.Skip(2).ToList();
            Execute((string)ps[0].value, args.Select(p => p.name).ToList(), args.Select(p => (p.type, p.value)).ToList(), true, last, w);
        }
    }

    void Tm(byte[] d, TdsWriter w)
    {
        var r = new TdsReader(d); r.AllHeaders();
        int type = r.U16();
        try
        {
            switch (type)
            {
                case 5: r.U8(); Name(r); Begin(w); break;
                case 7: case 8:
                    {
                        string name = Name(r); int flags = r.End ? 0 : r.U8();
                        // A savepoint name never saved here falls through to rolling back the
                        // whole transaction, where SQL Server reports that no transaction or
                        // savepoint of that name exists.
                        if (type == 8 && name != "" && savepoints.Contains(name)) { tx?.Rollback(name); break; }
                        End(w, type == 7);
                        if ((flags & 1) != 0) { r.U8(); Name(r); Begin(w); }
                        break;
                    }
                case 9:
                    {
                        string name = Name(r);
                        Open(true); tx?.Save(name); savepoints.Add(name);
                        break;
                    }
                default: throw new NotSupportedException("distributed transactions are not supported");
            }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e) { Error(w, e); w.Done(0xFD, TdsWriter.Error, 0, 0); }
    }

    static string Name(TdsReader r) => r.Ucs2(r.U8() / 2);

    void Begin(TdsWriter w)
    {
        tdsTx = true; tranCount = 1; txDesc = Interlocked.Increment(ref txCounter);
        w.EnvChangeBin(8, BitConverter.GetBytes(txDesc), []);
    }

    void End(TdsWriter w, bool commit)
    {
        var t = tx; tx = null; savepoints.Clear();
        bool was = tdsTx; tdsTx = false;
        if (was) w.EnvChangeBin(commit ? 9 : 10, [], BitConverter.GetBytes(txDesc));
        if (t != null) { if (commit) t.Commit(); else t.Rollback(); t.Dispose(); }
    }

    void Open(bool write)
    {
        conn ??= Program.Data.OpenConnection();
        if (write && tdsTx && tx == null) tx = conn.BeginTransaction();
    }

    // ------------------------------------------------------------ statements
    void Execute(string sql, List<string> names, List<(string type, object value)> values, bool rpc, bool last, TdsWriter w)
    {
        byte done = rpc ? (byte)0xFF : (byte)0xFD;
        bool failed = false;
        List<Stmt> stmts;
        try { stmts = Translator.Translate(sql, names); }
        catch (Exception e) { stmts = []; Error(w, e); failed = true; }
        for (int i = 0; i < stmts.Count && !failed; i++)
        {
            int more = i < stmts.Count - 1 || rpc ? TdsWriter.More : 0;
            try { Run(stmts[i], values, w, done, more); }
            catch (Exception e) { Error(w, e); failed = true; }
        }
        if (failed) w.Done(done, TdsWriter.Error | (rpc ? TdsWriter.More : 0), 0, 0);
        else if (!rpc && stmts.Count == 0) w.Done(0xFD, 0, 0, 0);
        if (rpc) { w.ReturnStatus(failed ? -6 : 0); w.Done(0xFE, (failed ? TdsWriter.Error : 0) | (last ? 0 : TdsWriter.More), 0, 0); }
    }

    static void Error(TdsWriter w, Exception e)
    {
        if (e is PostgresException pe)
        {
            // Only these PostgreSQL states map to a SQL Server error number; any other becomes
            // 50000. The text is always PostgreSQL's wording, not SQL Server's.
            int num = pe.SqlState switch
            {
                "42601" => 102, "42P01" => 208, "42703" => 207, "42883" => 195, "23505" => 2627, "23503" => 547, "23502" => 515,
                "22001" => 8152, "22P02" or "22007" or "22008" => 241, "22012" => 8134, "40P01" => 1205, _ => 50000,
            };
            w.Message(true, num, pe.MessageText + (pe.Detail != null ? " " + pe.Detail : ""));
        }
        else w.Message(true, 50000, e.Message);
    }

    void Run(Stmt st, List<(string type, object value)> values, TdsWriter w, byte done, int more)
    {
        switch (st.Kind)
        {
            case SK.NoCount: nocount = st.On; w.Done(done, more, 0, 0); return;
            case SK.Ignore: w.Done(done, more, 0, 0); return;
            case SK.Print: w.Message(false, 0, st.Arg ?? ""); w.Done(done, more, 0, 0); return;
            case SK.BeginTran: if (tdsTx) tranCount++; else Begin(w); w.Done(done, more, 0, 0); return;
            case SK.Commit when tranCount > 1: tranCount--; w.Done(done, more, 0, 0); return;
            case SK.Commit: case SK.Rollback: End(w, st.Kind == SK.Commit); w.Done(done, more, 0, 0); return;
            case SK.Backup: Backup(st.Arg, w); w.Done(done, more, 0, 0); return;
        }
        string sql = st.Sql
            .Replace(Translator.IdMarker, $"CAST({(lastId is decimal id ? id.ToString(CultureInfo.InvariantCulture) : "NULL")} AS numeric(38,0))")
            .Replace(Translator.RowCountMarker, lastCount.ToString()).Replace(Translator.TranCountMarker, tdsTx ? tranCount.ToString() : "0");
        Open(st.Kind != SK.Query);
        string idCol = st.Kind == SK.Insert && !st.On && st.Table != null ? IdentityColumn(st.Table) : null;
        if (idCol != null) sql += $" RETURNING \"{idCol}\"";
        if (Program.Trace) Console.Error.WriteLine($"[{GetHashCode():x}] {sql}  -- {string.Join(", ", st.Params.Select(p => values[p].value ?? "NULL"))}");
        using var cmd = new NpgsqlCommand(sql, conn);
        foreach (int p in st.Params) cmd.Parameters.Add(Param(values[p].type, values[p].value));
        if (tx != null) tx.Save("sqlstandin");
        try
        {
            NpgsqlDataReader first;
            try { first = cmd.ExecuteReader(); }
            catch (PostgresException e) when (e.SqlState is "42P08" or "42P18" or "42804" or "42725" && st.Params.Any(p => values[p].type == "nvarchar"))
            {   // A string parameter whose type PostgreSQL cannot infer (e.g. "@p IS NULL") goes again as text.
                if (tx != null) { tx.Rollback("sqlstandin"); tx.Save("sqlstandin"); }
                cmd.Parameters.Clear();
                foreach (int p in st.Params) cmd.Parameters.Add(Param(values[p].type == "nvarchar" ? "text" : values[p].type, values[p].value));
                first = cmd.ExecuteReader();
            }
            using var rd = first;
            if (idCol != null)
            {
                long n = 0;
                while (rd.Read()) { n++; lastId = Convert.ToDecimal(rd.GetValue(0)); }
                rd.Close();
                lastCount = n;
                w.Done(done, more | (nocount ? 0 : TdsWriter.Count), 0xC3, n);
            }
            else if (rd.FieldCount > 0 && st.Kind != SK.Discard)
            {
                var schema = rd.GetColumnSchema();
                var rows = new List<object[]>();
                while (rd.Read())
                {
                    var row = new object[rd.FieldCount];
                    for (int i = 0; i < row.Length; i++)
                        try { row[i] = rd.GetValue(i); } catch (InvalidCastException) { row[i] = rd.GetFieldValue<string>(i); } catch (OverflowException) { row[i] = rd.GetFieldValue<string>(i); }
                    rows.Add(row);
                }
                var cols = Enumerable.Range(0, rd.FieldCount).Select(i => Describe(st, rd, schema[i], i, rows)).ToList();
                rd.Close();
                // A bigint column goes out as an 8-byte int only when it comes from a table or
                // holds a value beyond int range. So a bigint expression whose values fit int
                // arrives as a 4-byte int, where SQL Server types the column from the expression
                // itself.
                for (int i = 0; i < cols.Count; i++)
                    if (cols[i].Type == Col.Int && cols[i].Size == 0)
                        cols[i] = cols[i] with { Size = schema[i].TableOID != 0 && TableOid(schema[i].TableOID) || rows.Any(r => r[i] is long l && (l > int.MaxValue || l < int.MinValue)) ? 8 : 4 };
                w.ColMetadata(cols);
                foreach (var r in rows) w.Row(cols, r);
                lastCount = rows.Count;
                w.Done(done, more | (nocount ? 0 : TdsWriter.Count), 0xC1, rows.Count);
            }
            else
            {
                while (rd.Read()) { }
                rd.Close();
                lastCount = Math.Max(rd.RecordsAffected, 0);
                if (st.Kind == SK.Discard) w.Message(false, 2559, "DBCC execution completed. If DBCC printed error messages, contact your system administrator.");
                if (st.Kind == SK.Ddl) { IdentityCols.Clear(); IsTable.Clear(); Program.Declare(conn, st.Declared); }
                int cur = st.Kind switch { SK.Insert => 0xC3, SK.Delete => 0xC4, SK.Update => 0xC5, _ => 0 };
                bool counted = !nocount && st.Kind is SK.Insert or SK.Update or SK.Delete or SK.Other;
                w.Done(done, more | (counted ? TdsWriter.Count : 0), cur, counted ? lastCount : 0);
            }
        }
        catch when (tx != null) { try { tx.Rollback("sqlstandin"); } catch { } throw; }
    }

    ColInfo Describe(Stmt st, NpgsqlDataReader rd, Npgsql.Schema.NpgsqlDbColumn sc, int i, List<object[]> rows)
    {
        string pg = rd.GetName(i), name = pg.StartsWith("__noname") || pg == "?column?" ? ""
            : st.Names.TryGetValue(pg, out var n1) ? n1 : Program.Names.TryGetValue(pg, out var n2) ? n2 : pg;
        var ft = rd.GetFieldType(i);
        string tn = rd.GetDataTypeName(i);
        if (ft == typeof(int)) return new(name, Col.Int, 4);
        if (ft == typeof(short)) return new(name, Col.Int, 2);
        if (ft == typeof(long)) return new(name, Col.Int, 0);
        if (ft == typeof(bool)) return new(name, Col.Bit);
        if (ft == typeof(double)) return new(name, Col.Float);
        if (ft == typeof(float)) return new(name, Col.Real);
        if (ft == typeof(Guid)) return new(name, Col.Guid);
        if (ft == typeof(decimal))
        {
            int scale = sc.NumericScale ?? rows.Select(r => r[i] is decimal m ? (int)m.Scale : 0).DefaultIfEmpty(0).Max();
            // Every numeric column is described with precision 38. Its scale comes from the
            // PostgreSQL column or, lacking one, from the largest scale among the rows, where SQL
            // Server reports the declared precision and scale.
            return new(name, Col.Decimal, 17, Math.Min(scale, 38));
        }
        if (ft == typeof(DateTime)) return new(name, tn == "date" ? Col.Date : Col.DateTime);
        if (ft == typeof(TimeSpan) && tn.StartsWith("time")) return new(name, Col.Time);
        if (ft == typeof(byte[])) return new(name, Col.VarBinary, Max: rows.Any(r => r[i] is byte[] b && b.Length > 8000));
        for (int k = 0; k < rows.Count; k++) if (rows[k][i] is not (string or DBNull)) rows[k][i] = TdsWriter.Text(rows[k][i]);
        // Any remaining type goes out as nvarchar text, described as 4000 characters or max
        // according to the longest value, not by the declared length SQL Server would report.
        return new(name, Col.NVarChar, Max: rows.Any(r => r[i] is string x && x.Length > 4000));
    }

    bool TableOid(uint oid) => IsTable.GetOrAdd(oid, o =>
    {
        Open(false);
        using var c = new NpgsqlCommand("SELECT relkind::text FROM pg_class WHERE oid = $1", conn);
        c.Parameters.Add(new NpgsqlParameter { NpgsqlDbType = NpgsqlDbType.Oid, Value = o });
        return c.ExecuteScalar() as string == "r";
    });

    string IdentityColumn(string table)
    {
        var v = IdentityCols.GetOrAdd(Translator.Fold(table), t =>
        {
            using var c = new NpgsqlCommand("SELECT attname::text FROM pg_attribute WHERE attrelid = to_regclass($1) AND attidentity <> '' AND NOT attisdropped LIMIT 1", conn);
            c.Parameters.AddWithValue("\"" + t.Replace("\"", "\"\"") + "\"");
            return c.ExecuteScalar() as string ?? "";
        });
        return v == "" ? null : v;
    }

    static NpgsqlParameter Param(string type, object v)
    {
        var p = new NpgsqlParameter { Value = v ?? DBNull.Value };
        p.NpgsqlDbType = type switch
        {
            "int" => v switch { short => NpgsqlDbType.Smallint, long => NpgsqlDbType.Bigint, _ => NpgsqlDbType.Integer },
            "bit" => NpgsqlDbType.Boolean, "float" => NpgsqlDbType.Double, "decimal" => NpgsqlDbType.Numeric,
            "datetime" => NpgsqlDbType.Timestamp, "date" => NpgsqlDbType.Date, "time" => NpgsqlDbType.Time,
            "varbinary" => NpgsqlDbType.Bytea, "uniqueidentifier" => NpgsqlDbType.Uuid, "text" => NpgsqlDbType.Text,
            _ => NpgsqlDbType.Unknown,
        };
        return p;
    }

    /// <summary>BACKUP DATABASE .. TO DISK = 'c:\x\y.bak': a pg_dump (custom format) at that path under SQLSTANDIN_DISK_ROOT.</summary>
    void Backup(string path, TdsWriter w)
    {
        if (string.IsNullOrEmpty(path)) throw new InvalidOperationException("BACKUP DATABASE needs TO DISK = 'path'");
        string rel = path.Replace('\\', '/');
        // The drive letter is dropped, so 'C:\bk\a.bak' becomes bk/a.bak under Program.DiskRoot,
        // written as a pg_dump archive rather than a SQL Server backup file.
        if (rel.Length > 1 && rel[1] == ':') rel = rel[2..];
        string target = Path.Combine(Program.DiskRoot, rel.TrimStart('/'));
        Directory.CreateDirectory(Path.GetDirectoryName(target)!);
        var sw = Stopwatch.StartNew();
        var psi = new ProcessStartInfo(Path.Combine(Program.PgBin, "pg_dump"), Program.PgDumpArgs(target)) { RedirectStandardError = true };
        using var p = Process.Start(psi)!;
        string err = p.StandardError.ReadToEnd();
        p.WaitForExit();
        if (p.ExitCode != 0) throw new InvalidOperationException("BACKUP DATABASE failed: " + err.Trim());
        // The page count is the dump size in 8192-byte units plus one, not the pages SQL Server
        // would report; a 20000-byte dump reports 3.
        long pages = new FileInfo(target).Length / 8192 + 1;
        w.Message(false, 3014, $"BACKUP DATABASE successfully processed {pages} pages in {sw.Elapsed.TotalSeconds:0.000} seconds (written to {target}).");
    }
}
