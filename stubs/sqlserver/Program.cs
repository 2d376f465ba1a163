// Stand-in for SQL Server for the caltalia program: a small TDS server on 127.0.0.1 that hands every
// statement to PostgreSQL. Each SQL Server database is a schema of one PostgreSQL database, so that
// cross-database names (db.dbo.table) work; a database that does not exist yet is created from the
// program's scripts in db/*.sql (a till's database, named ..._pos, then also gets db/till/*.sql).
//
// Usage: sqlserver-standin [port]   (or env CALTALIA_SQLSERVER_PORT; default 1433)
//        sqlserver-standin --rewrite < batch.sql   prints the PostgreSQL a T-SQL batch becomes
// Env: CALTALIA_PG (Npgsql connection string to the server, default Host=127.0.0.1;Port=55432;Username=postgres),
//      CALTALIA_PG_DATABASE (PostgreSQL database holding the schemas, default sqlserver),
//      CALTALIA_DB_DIR (folder of the T-SQL scripts, default: the repository's db/).
using System.Net;
using System.Net.Sockets;
using System.Text;
using Npgsql;

namespace SqlServerStandIn;

static class Program
{
    static int Main(string[] args)
    {
        Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
        if (args.Length > 0 && args[0] == "--rewrite")
        {
            // Prints the PostgreSQL that a T-SQL batch on standard input becomes (a debugging aid).
            foreach (var st in Rewriter.Split(Console.In.ReadToEnd()))
                Console.WriteLine(Rewriter.Rewrite(st, new RewriteContext()) + ";");
            return 0;
        }
        int port = 1433;
        var env = Environment.GetEnvironmentVariable("CALTALIA_SQLSERVER_PORT");
        if (args.Length > 0) port = int.Parse(args[0]);
        else if (!string.IsNullOrEmpty(env)) port = int.Parse(env);
        try { Catalog.Init(); }
        catch (Exception e) { Console.Error.WriteLine("cannot prepare PostgreSQL: " + e.Message); return 1; }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
        listener.Start();
        Console.Error.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, PostgreSQL database {Catalog.PgDatabase}, scripts {Catalog.ScriptDir ?? "(none)"}");
        while (true)
        {
            var c = listener.AcceptTcpClient();
            c.NoDelay = true;
            new Thread(() => new Session(c).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>The SQL Server databases: schemas of one PostgreSQL database.</summary>
static class Catalog
{
    public static string PgConnString, PgDatabase, PgHost, PgPort, PgUser, ScriptDir;
    public static string PgDump = "pg_dump";
    static readonly object creating = new object();
    static readonly HashSet<string> SystemDbs = new(StringComparer.OrdinalIgnoreCase) { "master", "tempdb", "model", "msdb" };

    public static string SchemaOf(string db) => db.Trim().Trim('[', ']').ToLowerInvariant();
    public static string Quote(string id) => "\"" + id.Replace("\"", "\"\"") + "\"";

    public static void Init()
    {
        var b = new NpgsqlConnectionStringBuilder(Environment.GetEnvironmentVariable("CALTALIA_PG") ?? "Host=127.0.0.1;Port=55432;Username=postgres");
        PgDatabase = Environment.GetEnvironmentVariable("CALTALIA_PG_DATABASE") ?? "sqlserver";
        PgHost = b.Host; PgPort = b.Port.ToString(); PgUser = b.Username ?? "postgres";
        b.Pooling = false; b.Timeout = 15; b.CommandTimeout = 0; b.IncludeErrorDetail = true;
        b.Database = "postgres";
        using (var c = new NpgsqlConnection(b.ConnectionString))
        {
            c.Open();
            using var q = new NpgsqlCommand("select 1 from pg_database where datname=@d", c);
            q.Parameters.AddWithValue("d", PgDatabase);
            if (q.ExecuteScalar() == null)
            {
                // Text sorts as with SQL Server's Chinese_PRC collation: case-insensitive, Latin before Han, Han by pinyin.
                string create = "create database " + Quote(PgDatabase) + " encoding 'UTF8' template template0 lc_collate 'C' lc_ctype 'C'";
                try { new NpgsqlCommand(create + " locale_provider icu icu_locale 'zh-u-kr-latn-hani'", c).ExecuteNonQuery(); }
                catch (PostgresException) { new NpgsqlCommand(create, c).ExecuteNonQuery(); }
            }
            new NpgsqlCommand("alter database " + Quote(PgDatabase) + " set datestyle to 'ISO, MDY'", c).ExecuteNonQuery();
        }
        b.Database = PgDatabase;
        PgConnString = b.ConnectionString;
        using (var c = new NpgsqlConnection(PgConnString))
        {
            c.Open();
            using var s = typeof(Program).Assembly.GetManifestResourceStream("compat.sql");
            var sql = new StreamReader(s).ReadToEnd();
            new NpgsqlCommand(sql, c).ExecuteNonQuery();
        }
        ScriptDir = Environment.GetEnvironmentVariable("CALTALIA_DB_DIR");
        if (string.IsNullOrEmpty(ScriptDir))
            foreach (var start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
            {
                for (var d = new DirectoryInfo(start); d != null; d = d.Parent)
                    if (Directory.Exists(Path.Combine(d.FullName, "db")) && Directory.Exists(Path.Combine(d.FullName, "stubs")))
                    { ScriptDir = Path.Combine(d.FullName, "db"); break; }
                if (ScriptDir != null) break;
            }
        foreach (var dir in (Environment.GetEnvironmentVariable("PATH") ?? "").Split(':').Concat(Directory.Exists("/usr/lib/postgresql") ? Directory.GetDirectories("/usr/lib/postgresql").Select(v => v + "/bin") : Array.Empty<string>()))
            if (File.Exists(Path.Combine(dir, "pg_dump"))) { PgDump = Path.Combine(dir, "pg_dump"); break; }
    }

    public static bool Exists(string db)
    {
        using var c = new NpgsqlConnection(PgConnString);
        c.Open();
        using var q = new NpgsqlCommand("select 1 from pg_namespace where nspname=@n", c);
        q.Parameters.AddWithValue("n", SchemaOf(db));
        return q.ExecuteScalar() != null;
    }

    /// <summary>Makes sure the database exists; a new one gets the program's schema and first rows.</summary>
    static readonly HashSet<string> checkedDbs = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>The scripts a new database db is made from: db/*.sql, and for a till's (前台) database,
    /// which holds the back office's tables and the till's own columns, then db/till/*.sql.</summary>
    static List<string> Scripts(string db)
    {
        var files = Directory.GetFiles(ScriptDir, "*.sql").OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal).ToList();
        if (db.EndsWith("_pos", StringComparison.OrdinalIgnoreCase))
            files.AddRange(Directory.GetFiles(Path.Combine(ScriptDir, "till"), "*.sql").OrderBy(f => Path.GetFileName(f), StringComparer.Ordinal));
        return files;
    }

    /// <summary>A hash of the scripts database db is made from, kept as the comment of its schema.</summary>
    static string ScriptsHash(string db)
    {
        if (ScriptDir == null || !Directory.Exists(ScriptDir)) return "";
        using var h = System.Security.Cryptography.SHA256.Create();
        foreach (var f in Scripts(db))
        {
            var b = Encoding.UTF8.GetBytes(Path.GetFileName(f) + "\n" + File.ReadAllText(f));
            h.TransformBlock(b, 0, b.Length, null, 0);
        }
        h.TransformFinalBlock(Array.Empty<byte>(), 0, 0);
        return Convert.ToHexString(h.Hash).Substring(0, 16);
    }

    public static void Ensure(string db, bool empty = false)
    {
        lock (creating)
        {
            if (Exists(db))
            {
                if (!SystemDbs.Contains(db) && checkedDbs.Add(db))
                {
                    using var c0 = new NpgsqlConnection(PgConnString);
                    c0.Open();
                    using var q = new NpgsqlCommand("select obj_description(oid, 'pg_namespace') from pg_namespace where nspname=@n", c0);
                    q.Parameters.AddWithValue("n", SchemaOf(db));
                    var note = q.ExecuteScalar() as string;
                    if (note != null && note.StartsWith("scripts ") && note != "scripts " + ScriptsHash(db))
                        Console.Error.WriteLine($"warning: database {db} was made from other db/*.sql scripts than the current ones; `bash stubs/start-db.sh --fresh` makes the databases anew");
                }
                return;
            }
            string schema = SchemaOf(db);
            using var c = new NpgsqlConnection(PgConnString);
            c.Open();
            new NpgsqlCommand("create schema " + Quote(schema), c).ExecuteNonQuery();
            if (empty || SystemDbs.Contains(db) || ScriptDir == null || !Directory.Exists(ScriptDir)) return;
            Console.Error.WriteLine("creating database " + db + " from " + ScriptDir);
            new NpgsqlCommand("set search_path to " + Quote(schema) + ", public; set synchronous_commit to off", c).ExecuteNonQuery();
            int ok = 0, failed = 0;
            foreach (var file in Scripts(db))
            {
                var text = File.ReadAllText(file);
                foreach (var batch in SplitGo(text))
                {
                    List<List<Tok>> stmts;
                    try { stmts = Rewriter.Split(batch); }
                    catch (SqlError e) { failed++; Console.Error.WriteLine($"{Path.GetFileName(file)}: {e.Message}"); continue; }
                    foreach (var st in stmts)
                    {
                        if (st[0].IsAny("set", "use", "print", "go")) continue;
                        string pg = null;
                        try
                        {
                            pg = Rewriter.Rewrite(st, new RewriteContext { SchemaOf = SchemaOf });
                            new NpgsqlCommand(pg, c).ExecuteNonQuery();
                            ok++;
                        }
                        catch (Exception e) when (e is PostgresException or SqlError)
                        {
                            failed++;
                            var shown = Rewriter.Emit(st);
                            if (shown.Length > 300) shown = shown.Substring(0, 300) + "...";
                            Console.Error.WriteLine($"{Path.GetFileName(file)}: {(e is PostgresException p ? p.MessageText : e.Message)}\n    in: {shown.Replace("\n", " ")}");
                        }
                    }
                }
            }
            // identity columns continue after the rows the scripts inserted with explicit keys
            new NpgsqlCommand(@"do $$ declare r record; begin
                for r in select a.attrelid::regclass::text t, a.attname c, pg_get_serial_sequence(a.attrelid::regclass::text, a.attname) s
                         from pg_attribute a join pg_class k on k.oid=a.attrelid
                         where a.attidentity <> '' and k.relnamespace = current_schema()::regnamespace loop
                  execute format('select setval(%L, coalesce((select max(%I) from %s), 0) + 1, false)', r.s, r.c, r.t);
                end loop; end $$", c).ExecuteNonQuery();
            new NpgsqlCommand("comment on schema " + Quote(schema) + " is 'scripts " + ScriptsHash(db) + "'", c).ExecuteNonQuery();
            checkedDbs.Add(db);
            Console.Error.WriteLine($"database {db} created: {ok} statements, {failed} failed");
        }
    }

    public static void Drop(string db)
    {
        lock (creating)
        {
            using var c = new NpgsqlConnection(PgConnString);
            c.Open();
            new NpgsqlCommand("drop schema if exists " + Quote(SchemaOf(db)) + " cascade", c).ExecuteNonQuery();
        }
    }

    /// <summary>Splits a script into batches on lines that hold only GO.</summary>
    public static IEnumerable<string> SplitGo(string text)
    {
        var sb = new StringBuilder();
        foreach (var line in text.Replace("\r\n", "\n").Split('\n'))
        {
            if (line.Trim().Equals("go", StringComparison.OrdinalIgnoreCase)) { yield return sb.ToString(); sb.Clear(); }
            else sb.Append(line).Append('\n');
        }
        if (sb.ToString().Trim().Length > 0) yield return sb.ToString();
    }
}
