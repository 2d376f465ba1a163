// Stand-in for SQL Server for the caltalia program: one client connection, with its own PostgreSQL
// session (so transactions and #temp tables behave), answering TDS requests.
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Numerics;
using System.Net.Sockets;
using System.Text;
using Npgsql;

namespace SqlServerStandIn;

/// <summary>
/// Runs one TDS connection: a background thread reads packets into a queue, so that an attention
/// packet can cancel the running PostgreSQL command at once, while the session thread handles
/// queued requests in order. Each request turns into PostgreSQL commands on the session's own
/// connection and is answered with a single assembled reply.
/// </summary>
sealed class Session
{
    readonly TcpClient client;
    readonly TdsStream io;
    readonly BlockingCollection<TdsMessage> inbox = new();
    NpgsqlConnection pg;
    string loginDb = "master", db = "master";
    bool inTxn, nocount;
    long txnId;
    volatile bool attention;
    volatile NpgsqlCommand current;
    int lastDoneAt = -1;
    static int nextTxn;

    public Session(TcpClient c) { client = c; io = new TdsStream(c.GetStream()); }

    public void Run()
    {
        var readerThread = new Thread(() =>
        {
            try
            {
                while (true)
                {
                    var m = io.Read();
                    if (m.Type == 6) { attention = true; try { current?.Cancel(); } catch { } }
                    inbox.Add(m);
                }
            }
            catch { inbox.CompleteAdding(); }
        }) { IsBackground = true };
        readerThread.Start();
        try
        {
            foreach (var m in inbox.GetConsumingEnumerable())
            {
                switch (m.Type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: Login(m.Data); break;
                    case 0x01: Batch(m); break;
                    case 0x03: Rpc(m); break;
                    case 0x0E: Tm(m); break;
                    case 0x06:
                        {
                            attention = false;
                            var w = new TdsWriter();
                            w.Done(0xFD, TdsWriter.DONE_ATTN, 0, 0);
                            io.Send(w.ToArray());
                            break;
                        }
                    default: throw new InvalidDataException("unexpected TDS packet type " + m.Type);
                }
            }
        }
        catch (Exception e) when (e is IOException or EndOfStreamException or SocketException or ObjectDisposedException) { }
        catch (Exception e) { Log("session ended: " + e); }
        finally
        {
            try { pg?.Dispose(); } catch { }
            try { client.Close(); } catch { }
        }
    }

    static void Log(string s) => Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss ") + s);

    // ------------------------------------------------------------ login
    void PreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator
        var opts = new (byte id, byte[] data)[]
        {
            (0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }), (3, new byte[0]), (4, new byte[] { 0 })
        };
        var w = new TdsWriter();
        int off = opts.Length * 5 + 1;
        foreach (var o in opts) { w.U8(o.id); w.U8(off >> 8); w.U8(off); w.U8(o.data.Length >> 8); w.U8(o.data.Length); off += o.data.Length; }
        w.U8(0xFF);
        foreach (var o in opts) w.Raw(o.data);
        io.Send(w.ToArray());
    }

    /// <summary>
    /// Unlike SQL Server, the login reads only the database name and packet size, so any user name
    /// and password are accepted.
    /// </summary>
    void Login(byte[] d)
    {
        var r = new TdsReader(d);
        int packetSize = BitConverter.ToInt32(d, 8);
        string Field(int at) { int o = BitConverter.ToUInt16(d, at), l = BitConverter.ToUInt16(d, at + 2); return Encoding.Unicode.GetString(d, o, l * 2); }
        string dbName = Field(68);
        if (string.IsNullOrWhiteSpace(dbName)) dbName = "master";
        var w = new TdsWriter();
        try
        {
            Catalog.Ensure(dbName);
            pg = new NpgsqlConnection(Catalog.PgConnString);
            pg.Open();
            Exec("set search_path to " + Catalog.Quote(Catalog.SchemaOf(dbName)) + ", public");
            loginDb = db = dbName;
        }
        catch (Exception e)
        {
            Log("login to " + dbName + " failed: " + e.Message);
            w.Message(true, 4060, 11, "Cannot open database \"" + dbName + "\" requested by the login. The login failed. (" + e.Message + ")");
            w.Done(0xFD, TdsWriter.DONE_ERROR, 0, 0);
            io.Send(w.ToArray());
            return;
        }
        if (packetSize >= 512 && packetSize <= 32767) io.PacketSize = packetSize;
        w.EnvChange(1, dbName, "master");
        w.Message(false, 5701, 0, "Changed database context to '" + dbName + "'.");
        w.EnvChangeBytes(7, TdsWriter.Collation, new byte[0]);
        w.EnvChange(2, "us_english", "");
        w.LoginAck();
        w.EnvChange(4, io.PacketSize.ToString(), "4096");
        w.Done(0xFD, 0, 0, 0);
        io.Send(w.ToArray());
    }

    void Exec(string sql)
    {
        using var c = new NpgsqlCommand(sql, pg);
        c.ExecuteNonQuery();
    }

    // ------------------------------------------------------------ requests
    void ResetIfAsked(TdsMessage m, TdsWriter w)
    {
        if ((m.Status & 0x18) == 0) return;
        if (inTxn && (m.Status & 0x10) == 0) { try { Exec("rollback"); } catch { } inTxn = false; }
        try { Exec("discard temp"); } catch { }
        if (db != loginDb) SwitchDb(loginDb, null);
        nocount = false;
        w.EnvChangeBytes(18, new byte[0], new byte[0]);
    }

    void Batch(TdsMessage m)
    {
        var w = new TdsWriter();
        ResetIfAsked(m, w);
        var r = new TdsReader(m.Data);
        r.SkipAllHeaders();
        string text = Encoding.Unicode.GetString(m.Data, r.Pos, m.Data.Length - r.Pos);
        RunBatch(text, null, w, false);
        Finish(w);
    }

    void Rpc(TdsMessage m)
    {
        var w = new TdsWriter();
        ResetIfAsked(m, w);
        var r = new TdsReader(m.Data);
        r.SkipAllHeaders();
        while (r.More)
        {
            int nameLen = r.U16();
            string proc = nameLen == 0xFFFF ? ProcName(r.U16()) : r.Ucs2(nameLen);
            r.U16(); // option flags
            var pars = new List<(string name, object value)>();
            while (r.More && r.B[r.Pos] != 0x80 && r.B[r.Pos] != 0xFF && r.B[r.Pos] != 0xFE)
            {
                string name = r.BVarchar();
                r.U8(); // status flags
                pars.Add((name, r.TypedValue()));
            }
            bool batchMore = r.More;
            if (r.More) r.U8();
            lastDoneAt = -1;
            // Unlike SQL Server, every procedure except sp_executesql fails with error 2812. This
            // includes sp_prepare, sp_execute and the cursor procedures that clients send by
            // number. The return status is always 0.
            switch (proc.ToLowerInvariant())
            {
                case "sp_executesql":
                    {
                        string stmt = pars.Count > 0 ? pars[0].value as string ?? "" : "";
                        var dict = new Dictionary<string, object>(StringComparer.Ordinal);
                        // Starting at index 2 skips the parameter definition string in pars[1],
                        // which SQL Server parses for types and OUTPUT. Here it is ignored, so no
                        // output parameter is ever sent back.
                        for (int i = 2; i < pars.Count; i++) dict[pars[i].name.ToLowerInvariant()] = pars[i].value;
                        RunBatch(stmt, dict, w, true);
                        break;
                    }
                default:
                    w.Message(true, 2812, 16, "Could not find stored procedure '" + proc + "'. (the caltalia SQL Server stand-in runs sp_executesql only)");
                    w.Done(0xFF, TdsWriter.DONE_ERROR | TdsWriter.DONE_MORE, 0, 0);
                    break;
            }
            w.ReturnStatus(0);
            w.Done(0xFE, batchMore ? TdsWriter.DONE_MORE : 0, 0xE0, 0);
        }
        io.Send(w.ToArray());
    }

    static string ProcName(int id) => id switch
    {
        1 => "sp_cursor", 2 => "sp_cursoropen", 10 => "sp_executesql", 11 => "sp_prepare", 12 => "sp_execute",
        13 => "sp_prepexec", 15 => "sp_unprepare", _ => "proc#" + id
    };

    void Finish(TdsWriter w)
    {
        var b = w.ToArray();
        if (lastDoneAt < 0) { w.Done(0xFD, 0, 0, 0); b = w.ToArray(); }
        else b[lastDoneAt + 1] &= unchecked((byte)~TdsWriter.DONE_MORE);
        lastDoneAt = -1;
        io.Send(b);
    }

    void Done(TdsWriter w, bool rpc, int status, int curCmd, long count)
    {
        lastDoneAt = (int)w.Length;
        w.Done(rpc ? (byte)0xFF : (byte)0xFD, status | TdsWriter.DONE_MORE, curCmd, count);
    }

    void Tm(TdsMessage m)
    {
        var w = new TdsWriter();
        ResetIfAsked(m, w);
        var r = new TdsReader(m.Data);
        r.SkipAllHeaders();
        int type = r.U16();
        try
        {
            switch (type)
            {
                // The isolation level that the client sends with a begin request is not read, so
                // every transaction runs as read committed.
                case 5: BeginTxn(w); break;
                case 7: case 8:
                    {
                        string name = r.More ? r.BVarchar() : "";
                        int flags = r.More ? r.U8() : 0;
                        if (type == 8 && name.Length > 0 && inTxn) { Exec("rollback to savepoint " + Catalog.Quote(name)); break; }
                        EndTxn(w, type == 7);
                        if ((flags & 1) != 0) BeginTxn(w);
                        break;
                    }
                case 9:
                    {
                        string name = r.BVarchar();
                        if (inTxn) Exec("savepoint " + Catalog.Quote(name));
                        break;
                    }
                default: break;
            }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            w.Message(true, 3902, 16, e.Message);
            w.Done(0xFD, TdsWriter.DONE_ERROR, 0, 0);
        }
        io.Send(w.ToArray());
    }

    void BeginTxn(TdsWriter w)
    {
        // Unlike SQL Server, a nested BEGIN TRANSACTION does not raise a transaction count. The
        // first COMMIT commits all the work, and any later COMMIT fails with 3902.
        if (inTxn) return;
        Exec("begin isolation level read committed");
        inTxn = true;
        txnId = Interlocked.Increment(ref nextTxn);
        w.EnvChangeBytes(8, BitConverter.GetBytes(txnId), new byte[0]);
    }

    void EndTxn(TdsWriter w, bool commit)
    {
        if (!inTxn) throw new SqlError("The " + (commit ? "COMMIT" : "ROLLBACK") + " TRANSACTION request has no corresponding BEGIN TRANSACTION.", commit ? 3902 : 3903);
        inTxn = false;
        Exec(commit ? "commit" : "rollback");
        w.EnvChangeBytes(commit ? 9 : 10, new byte[0], BitConverter.GetBytes(txnId));
    }

    void SwitchDb(string name, TdsWriter w)
    {
        Catalog.Ensure(name);
        Exec("set search_path to " + Catalog.Quote(Catalog.SchemaOf(name)) + ", public");
        var old = db; db = name;
        if (w != null)
        {
            w.EnvChange(1, name, old);
            w.Message(false, 5701, 0, "Changed database context to '" + name + "'.");
        }
    }

    // ------------------------------------------------------------ statements
    void RunBatch(string text, Dictionary<string, object> pars, TdsWriter w, bool rpc)
    {
        List<List<Tok>> stmts;
        try { stmts = Rewriter.Split(text); }
        catch (SqlError e) { Error(w, rpc, e.Number, e.Message, text); return; }
        var ctx = new RewriteContext { Params = pars, SchemaOf = Catalog.SchemaOf, ColumnKind = ColumnKind };
        // After the first failing statement the rest of the batch is skipped. SQL Server usually
        // goes on with the next statement after a statement-level error such as a constraint
        // violation.
        foreach (var st in stmts)
        {
            if (attention) return;
            string pgsql = null;
            try
            {
                if (Special(st, w, rpc)) continue;
                pgsql = Rewriter.Rewrite(st, ctx);
                RunStatement(st, pgsql, w, rpc);
                if (st[0].IsAny("create", "alter", "drop")) columnKinds = null;
            }
            catch (SqlError e) { Error(w, rpc, e.Number, e.Message, pgsql ?? Rewriter.Emit(st)); return; }
            catch (PostgresException e) { Error(w, rpc, MapError(e.SqlState), PgMessage(e), pgsql); return; }
            catch (NpgsqlException) when (attention) { return; }
            catch (Exception e) when (e is NpgsqlException or InvalidOperationException or InvalidCastException or OverflowException or NotSupportedException or FormatException)
            { Error(w, rpc, 50000, e.Message, pgsql); return; }
        }
    }

    static string PgMessage(PostgresException e)
    {
        var m = e.MessageText;
        if (!string.IsNullOrEmpty(e.Detail) && e.SqlState.StartsWith("23")) m += " (" + e.Detail + ")";
        return m;
    }

    static int MapError(string state) => state switch
    {
        "23505" => 2627, "23502" => 515, "23503" => 547, "42P01" => 208, "42703" => 207, "42883" => 195, "22012" => 8134,
        "22P02" => 245, "22003" => 8115, "22001" => 8152, "42601" => 102, "40P01" => 1205, "57014" => 3617, _ => 50000
    };

    void Error(TdsWriter w, bool rpc, int number, string msg, string sql)
    {
        Log("error " + number + ": " + msg + (sql != null ? "\n    in: " + sql.Replace("\n", " ") : ""));
        w.Message(true, number, 16, msg);
        Done(w, rpc, TdsWriter.DONE_ERROR, 0, 0);
    }

    Dictionary<string, string> columnKinds;
    string columnKindsOf;

    /// <summary>What a column of that name is in the current database: int, float, datetime (the same in every table) or null.</summary>
    string ColumnKind(string table, string column)
    {
        if (columnKinds == null || columnKindsOf != db)
        {
            columnKinds = new Dictionary<string, string>();
            columnKindsOf = db;
            using var c = new NpgsqlCommand("select lower(column_name), data_type, lower(table_name) from information_schema.columns where table_schema = current_schema()", pg);
            using var r = c.ExecuteReader();
            while (r.Read())
            {
                string kind = r.GetString(1) switch
                {
                    "integer" or "bigint" or "smallint" => "int",
                    "double precision" or "real" => "float",
                    "timestamp without time zone" or "date" => "datetime",
                    _ => "other"
                };
                var name = r.GetString(0);
                columnKinds[name] = columnKinds.TryGetValue(name, out var k) && k != kind ? "other" : kind;
                columnKinds[r.GetString(2) + "." + name] = kind;
            }
        }
        if (table != null) return columnKinds.TryGetValue(table + "." + column, out var tv) && tv != "other" ? tv : null;
        return columnKinds.TryGetValue(column, out var v) && v != "other" ? v : null;
    }

    /// <summary>Statements that are not handed to PostgreSQL as they are.</summary>
    bool Special(List<Tok> st, TdsWriter w, bool rpc)
    {
        var f = st[0];
        string Word(int i) => i < st.Count ? st[i].Text.ToLowerInvariant() : "";
        switch (f.Lower)
        {
            case "set":
                // Only NOCOUNT changes anything. Every other SET option is accepted and ignored,
                // unlike SQL Server, which applies it.
                if (Word(1) == "nocount") nocount = Word(2) == "on";
                else if (Word(1).StartsWith("@")) throw new SqlError("Variables are not supported by the caltalia SQL Server stand-in.", 137);
                Done(w, rpc, 0, 0xC3, 0);
                return true;
            case "use":
                SwitchDb(st[1].Text, w);
                Done(w, rpc, 0, 0, 0);
                return true;
            case "begin":
                if (Word(1) is "tran" or "transaction") { BeginTxn(w); Done(w, rpc, 0, 0, 0); return true; }
                throw new SqlError("BEGIN ... END blocks are not supported by the caltalia SQL Server stand-in.", 156);
            case "commit":
                EndTxn(w, true); Done(w, rpc, 0, 0, 0); return true;
            case "rollback":
                if (Word(1) is "tran" or "transaction" && st.Count > 2 && inTxn) { Exec("rollback to savepoint " + Catalog.Quote(st[2].Text)); Done(w, rpc, 0, 0, 0); return true; }
                EndTxn(w, false); Done(w, rpc, 0, 0, 0); return true;
            case "save":
                if (inTxn && st.Count > 2) Exec("savepoint " + Catalog.Quote(st[2].Text));
                Done(w, rpc, 0, 0, 0); return true;
            // PRINT sends no informational message here, unlike SQL Server. DBCC commands do
            // nothing.
            case "print": case "dbcc":
                Done(w, rpc, 0, 0, 0); return true;
            case "backup":
                Backup(st);
                w.Message(false, 3014, 0, "BACKUP DATABASE successfully processed.");
                Done(w, rpc, 0, 0, 0);
                return true;
            case "create":
                if (Word(1) == "database") { Catalog.Ensure(st[2].Text, empty: true); Done(w, rpc, 0, 0, 0); return true; }
                return false;
            case "drop":
                if (Word(1) == "database") { Catalog.Drop(st[2].Text); Done(w, rpc, 0, 0, 0); return true; }
                return false;
            // SQL Server runs all of these. This stub rejects them, so only plain statements can
            // be used.
            case "if": case "while": case "declare": case "exec": case "execute": case "restore": case "raiserror": case "merge":
                throw new SqlError("'" + f.Text.ToUpperInvariant() + "' statements are not supported by the caltalia SQL Server stand-in.", 156);
        }
        return false;
    }

    /// <summary>BACKUP DATABASE [x] TO DISK='file': a pg_dump of that database's schema written to the file.</summary>
    void Backup(List<Tok> st)
    {
        if (st.Count < 2 || !st[1].Is("database")) throw new SqlError("Only BACKUP DATABASE is supported by the caltalia SQL Server stand-in.", 155);
        string name = st[2].Text;
        var strTok = st.FirstOrDefault(t => t.Kind == K.Str);
        if (strTok == null) throw new SqlError("BACKUP DATABASE needs TO DISK='file'.", 155);
        string file = strTok.Text.Replace('\\', '/');
        while (file.Contains("//")) file = file.Replace("//", "/");
        if (file.Length >= 2 && char.IsLetter(file[0]) && file[1] == ':') file = file.Substring(2);
        string dir = Path.GetDirectoryName(Path.GetFullPath(file));
        if (!Directory.Exists(dir))
            throw new SqlError("Cannot open backup device '" + strTok.Text + "'. Operating system error 3(The system cannot find the path specified.).", 3201);
        if (!Catalog.Exists(name)) throw new SqlError("Database '" + name + "' does not exist.", 911);
        var psi = new ProcessStartInfo(Catalog.PgDump)
        {
            RedirectStandardError = true, RedirectStandardOutput = true, UseShellExecute = false
        };
        foreach (var a in new[] { "-h", Catalog.PgHost, "-p", Catalog.PgPort, "-U", Catalog.PgUser, "-n", Catalog.SchemaOf(name), "-f", file, Catalog.PgDatabase })
            psi.ArgumentList.Add(a);
        using var p = Process.Start(psi);
        string err = p.StandardError.ReadToEnd();
        p.WaitForExit();
        if (p.ExitCode != 0) throw new SqlError("BACKUP DATABASE is terminating abnormally. " + err.Trim(), 3013);
    }

    static int CurCmd(Tok f) => f.Lower switch { "select" => 0xC1, "insert" => 0xC3, "update" => 0xC5, "delete" => 0xC4, _ => 0xE0 };

    void RunStatement(List<Tok> st, string sql, TdsWriter w, bool rpc)
    {
        // Statement-level savepoint: if a statement fails inside a transaction, only that
        // statement is rolled back and the transaction stays usable, as it does in SQL Server with
        // XACT_ABORT off.
        bool sp = inTxn;
        if (sp) Exec("savepoint tds_stmt");
        try
        {
            using var cmd = new NpgsqlCommand(sql, pg) { CommandTimeout = 0 };
            current = cmd;
            using (var rd = cmd.ExecuteReader())
            {
                if (rd.FieldCount > 0)
                {
                    long n = Results.Write(rd, w);
                    Done(w, rpc, nocount ? 0 : TdsWriter.DONE_COUNT, 0xC1, n);
                }
                else
                {
                    int n = rd.RecordsAffected;
                    int cc = CurCmd(st[0]);
                    bool counts = n >= 0 && cc != 0xE0 && !nocount;
                    Done(w, rpc, counts ? TdsWriter.DONE_COUNT : 0, cc == 0xC1 ? 0xC3 : cc, Math.Max(0, n));
                }
            }
            current = null;
            if (sp) Exec("release savepoint tds_stmt");
        }
        catch
        {
            current = null;
            if (sp) { try { Exec("rollback to savepoint tds_stmt"); Exec("release savepoint tds_stmt"); } catch { } }
            throw;
        }
    }
}

/// <summary>Writes a PostgreSQL result set as COLMETADATA and ROW tokens.</summary>
static class Results
{
    enum CT { I2, I4, I8, Bit, F4, F8, Dec, DT, NVar, NVarMax, Bin }

    static readonly HashSet<string> AutoNames = new(StringComparer.Ordinal)
    {
        "?column?", "count", "sum", "max", "min", "avg", "coalesce", "float8", "float4", "int4", "int8", "int2", "numeric", "text", "varchar",
        "bpchar", "timestamp", "case", "left", "right", "rpad", "substring", "replace", "ltrim", "rtrim", "upper", "lower", "round", "floor",
        "ceiling", "abs", "str", "len", "charindex", "datediff", "dateadd", "datepart", "year", "month", "day", "getdate", "cvstyle",
        "tsql_int", "tsql_bigint", "tsql_datetime", "bool", "grouping", "trunc", "lastval", "version", "concat", "current_schema", "db_name", "isnumeric", "nullif", "isnull"
    };

    static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

    public static long Write(NpgsqlDataReader rd, TdsWriter w)
    {
        var schema = rd.GetColumnSchema();
        int n = rd.FieldCount;
        var rows = new List<object[]>();
        while (rd.Read())
        {
            var row = new object[n];
            for (int i = 0; i < n; i++) row[i] = Value(rd, i);
            rows.Add(row);
        }
        var types = new CT[n]; var prec = new int[n]; var scale = new int[n]; var size = new int[n];
        for (int i = 0; i < n; i++)
        {
            var c = schema[i];
            uint oid = c.TypeOID;
            switch (oid)
            {
                case 21: types[i] = CT.I2; break;
                case 23: case 26: types[i] = CT.I4; break;
                case 20: types[i] = CT.I8; break;
                case 16: types[i] = CT.Bit; break;
                case 700: types[i] = CT.F4; break;
                case 701: types[i] = CT.F8; break;
                case 1700:
                    types[i] = CT.Dec;
                    if (c.NumericPrecision is int p && p > 0 && p <= 38 && c.NumericScale is int s && s >= 0) { prec[i] = p; scale[i] = s; }
                    else
                    {
                        int sc = 0;
                        foreach (var r in rows) if (r[i] is decimal d) sc = Math.Max(sc, d.Scale);
                        prec[i] = 38; scale[i] = Math.Min(sc, 20);
                    }
                    break;
                case 1114: case 1184: case 1082: types[i] = CT.DT; break;
                case 17: types[i] = CT.Bin; break;
                default:
                    {
                        int len = (oid == 1043 || oid == 1042) && c.ColumnSize is int cs && cs > 0 ? cs : -1;
                        if (len > 0 && len <= 4000) { types[i] = CT.NVar; size[i] = len * 2; }
                        else types[i] = CT.NVarMax;
                        break;
                    }
            }
        }
        // COLMETADATA
        w.U8(0x81); w.U16(n);
        for (int i = 0; i < n; i++)
        {
            w.U32(0); w.U16(0x0001 | 0x0008);
            switch (types[i])
            {
                case CT.I2: w.U8(0x26); w.U8(2); break;
                case CT.I4: w.U8(0x26); w.U8(4); break;
                case CT.I8: w.U8(0x26); w.U8(8); break;
                case CT.Bit: w.U8(0x68); w.U8(1); break;
                case CT.F4: w.U8(0x6D); w.U8(4); break;
                case CT.F8: w.U8(0x6D); w.U8(8); break;
                case CT.Dec: w.U8(0x6A); w.U8(17); w.U8(prec[i]); w.U8(scale[i]); break;
                case CT.DT: w.U8(0x6F); w.U8(8); break;
                case CT.NVar: w.U8(0xE7); w.U16(size[i]); w.Raw(TdsWriter.Collation); break;
                case CT.NVarMax: w.U8(0xE7); w.U16(0xFFFF); w.Raw(TdsWriter.Collation); break;
                case CT.Bin: w.U8(0xA5); w.U16(0xFFFF); break;
            }
            var c = schema[i];
            string name = c.ColumnName ?? "";
            if (c.TableOID == 0 && AutoNames.Contains(name)) name = "";
            w.BVarchar(name);
        }
        foreach (var row in rows)
        {
            w.U8(0xD1);
            for (int i = 0; i < n; i++) WriteValue(w, types[i], scale[i], row[i]);
        }
        return rows.Count;
    }

    static object Value(NpgsqlDataReader rd, int i)
    {
        if (rd.IsDBNull(i)) return null;
        try
        {
            var v = rd.GetValue(i);
            if (v is DateTime dt && dt.Kind == DateTimeKind.Utc) v = dt.ToLocalTime();
            if (v is DateOnly d) v = d.ToDateTime(TimeOnly.MinValue);
            return v;
        }
        catch (OverflowException) { return (decimal)rd.GetDouble(i); }
        catch (Exception e) when (e is InvalidCastException or NotSupportedException or InvalidOperationException)
        {
            try { return rd.GetFieldValue<string>(i); } catch { return null; }
        }
    }

    static void WriteValue(TdsWriter w, CT t, int scale, object v)
    {
        switch (t)
        {
            case CT.I2: if (v == null) w.U8(0); else { w.U8(2); w.U16(Convert.ToInt16(v)); } break;
            case CT.I4: if (v == null) w.U8(0); else { w.U8(4); w.I32(Convert.ToInt32(v)); } break;
            case CT.I8: if (v == null) w.U8(0); else { w.U8(8); w.I64(Convert.ToInt64(v)); } break;
            case CT.Bit: if (v == null) w.U8(0); else { w.U8(1); w.U8(Convert.ToBoolean(v) ? 1 : 0); } break;
            case CT.F4: if (v == null) w.U8(0); else { w.U8(4); w.Raw(BitConverter.GetBytes(Convert.ToSingle(v))); } break;
            case CT.F8: if (v == null) w.U8(0); else { w.U8(8); w.Raw(BitConverter.GetBytes(Convert.ToDouble(v))); } break;
            case CT.Dec:
                {
                    if (v == null) { w.U8(0); break; }
                    decimal d = Math.Round(Convert.ToDecimal(v), scale, MidpointRounding.AwayFromZero);
                    int[] bits = decimal.GetBits(d);
                    var mag = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                    int sc = (bits[3] >> 16) & 0xFF;
                    mag *= BigInteger.Pow(10, scale - sc);
                    w.U8(17); w.U8(d < 0 ? 0 : 1);
                    var bytes = mag.ToByteArray(isUnsigned: true);
                    var buf = new byte[16];
                    Array.Copy(bytes, buf, Math.Min(16, bytes.Length));
                    w.Raw(buf);
                    break;
                }
            case CT.DT:
                {
                    if (v == null) { w.U8(0); break; }
                    var dt = (DateTime)v;
                    if (dt.Year < 1753) dt = new DateTime(1753, 1, 1);
                    int days = (dt.Date - Base1900).Days;
                    long ticks = (long)Math.Round(dt.TimeOfDay.Ticks / (double)TimeSpan.TicksPerSecond * 300.0);
                    if (ticks >= 300L * 86400) { days++; ticks = 0; }
                    w.U8(8); w.I32(days); w.U32((uint)ticks);
                    break;
                }
            case CT.NVar:
                {
                    if (v == null) { w.U16(0xFFFF); break; }
                    var b = Encoding.Unicode.GetBytes(Text(v));
                    w.U16(b.Length); w.Raw(b);
                    break;
                }
            case CT.NVarMax: case CT.Bin:
                {
                    if (v == null) { w.I64(-1); break; }
                    var b = t == CT.Bin ? (byte[])v : Encoding.Unicode.GetBytes(Text(v));
                    w.I64(b.Length);
                    if (b.Length > 0) { w.I32(b.Length); w.Raw(b); }
                    w.I32(0);
                    break;
                }
        }
    }

    static string Text(object v) => v switch
    {
        string s => s,
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff"),
        bool b => b ? "1" : "0",
        IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
        _ => v.ToString()
    };
}
