// Stand-in for SQL Server for the caltalia program: turns the T-SQL forms the program sends into
// PostgreSQL. Tokens are grouped by parentheses; rewrites work on one parenthesis level at a time.
using System.Globalization;
using System.Text;

namespace SqlServerStandIn;

enum K { Word, QIdent, Str, Num, Op, Comma, Semi, Dot, Group, Raw }

sealed class Tok
{
    public K Kind; public string Text; public string Ws = " "; public List<Tok> Kids;
    public bool EmptyParam;   // a parameter whose value is '' (SQL Server reads it as 0 or 1900-01-01 in such columns)
    public Tok(K k, string t, string ws = " ") { Kind = k; Text = t; Ws = ws; }
    public bool Is(string w) => Kind == K.Word && string.Equals(Text, w, StringComparison.OrdinalIgnoreCase);
    public bool IsAny(params string[] ws) => Kind == K.Word && ws.Any(w => string.Equals(Text, w, StringComparison.OrdinalIgnoreCase));
    public bool IsOp(string o) => Kind == K.Op && Text == o;
    public string Lower => Text.ToLowerInvariant();
    public static Tok W(string t, string ws = " ") => new Tok(K.Word, t, ws);
    public static Tok R(string t, string ws = " ") => new Tok(K.Raw, t, ws);
    public static Tok G(List<Tok> kids, string ws = "") => new Tok(K.Group, "(", ws) { Kids = kids };
    public override string ToString() => Rewriter.Emit(new List<Tok> { this });
}

sealed class SqlError : Exception
{
    public int Number;
    public SqlError(string m, int number = 50000) : base(m) { Number = number; }
}

/// <summary>What a rewrite needs from the session: parameter values and database names.</summary>
sealed class RewriteContext
{
    public Dictionary<string, object> Params;   // names in lower case with the @
    public Func<string, string> SchemaOf = s => s.ToLowerInvariant();
    public Func<string, string, string> ColumnKind = (t, c) => null;   // "int", "float", "datetime" or null for [table.]column
}

static class Rewriter
{
    // ---------------------------------------------------------------- tokens
    public static List<Tok> Lex(string s)
    {
        var list = new List<Tok>();
        int i = 0, n = s.Length;
        var ws = new StringBuilder();
        string TakeWs() { var w = ws.ToString(); ws.Clear(); return w.Contains('\n') ? "\n" : w.Length > 0 ? " " : ""; }
        while (i < n)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { ws.Append(c); i++; continue; }
            if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; ws.Append(' '); continue; }
            if (c == '/' && i + 1 < n && s[i + 1] == '*')
            {
                int depth = 0;
                while (i < n)
                {
                    if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
                    else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                    else { if (s[i] == '\n') ws.Append('\n'); i++; }
                }
                ws.Append(' '); continue;
            }
            string w = TakeWs();
            if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'' || c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : c;
                var sb = new StringBuilder(); i++;
                while (true)
                {
                    if (i >= n) throw new SqlError("Unclosed quotation mark after the character string '" + sb + "'.", 105);
                    if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
                    sb.Append(s[i++]);
                }
                list.Add(new Tok(c == '\'' ? K.Str : K.QIdent, sb.ToString(), w));
                continue;
            }
            if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                int st = i; i += 2;
                while (i < n && Uri.IsHexDigit(s[i])) i++;
                list.Add(new Tok(K.Raw, "'\\x" + s.Substring(st + 2, i - st - 2) + "'::bytea", w));
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
            {
                int st = i;
                while (i < n && char.IsDigit(s[i])) i++;
                if (i < n && s[i] == '.') { i++; while (i < n && char.IsDigit(s[i])) i++; }
                if (i + 1 < n && (s[i] == 'e' || s[i] == 'E') && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '+' || s[i + 1] == '-') && i + 2 < n && char.IsDigit(s[i + 2]))))
                { i += 2; while (i < n && char.IsDigit(s[i])) i++; }
                list.Add(new Tok(K.Num, s.Substring(st, i - st), w));
                continue;
            }
            if (char.IsLetter(c) || c == '_' || c == '@' || c == '#' || c == '$' || c > 127 && !char.IsPunctuation(c) && !char.IsSymbol(c))
            {
                int st = i; i++;
                while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$' || s[i] > 127 && !char.IsPunctuation(s[i]) && !char.IsSymbol(s[i]) && !char.IsWhiteSpace(s[i]))) i++;
                list.Add(new Tok(K.Word, s.Substring(st, i - st), w));
                continue;
            }
            switch (c)
            {
                case ',': list.Add(new Tok(K.Comma, ",", w)); i++; continue;
                case ';': list.Add(new Tok(K.Semi, ";", w)); i++; continue;
                case '.': list.Add(new Tok(K.Dot, ".", w)); i++; continue;
            }
            string two = i + 1 < n ? s.Substring(i, 2) : "";
            if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "::" or "||" or "+=" or "-=")
            {
                list.Add(new Tok(K.Op, two == "!<" ? ">=" : two == "!>" ? "<=" : two, w)); i += 2; continue;
            }
            list.Add(new Tok(K.Op, c.ToString(), w)); i++;
        }
        return list;
    }

    /// <summary>Nests the tokens by parentheses.</summary>
    public static List<Tok> Tree(List<Tok> flat)
    {
        var stack = new Stack<List<Tok>>();
        var cur = new List<Tok>();
        foreach (var t in flat)
        {
            if (t.IsOp("(")) { var g = new Tok(K.Group, "(", t.Ws) { Kids = new List<Tok>() }; cur.Add(g); stack.Push(cur); cur = g.Kids; }
            else if (t.IsOp(")"))
            {
                if (stack.Count == 0) throw new SqlError("Incorrect syntax near ')'.", 102);
                cur = stack.Pop();
            }
            else cur.Add(t);
        }
        if (stack.Count > 0) throw new SqlError("Incorrect syntax near '('.", 102);
        return cur;
    }

    public static string Emit(List<Tok> list)
    {
        var sb = new StringBuilder();
        EmitTo(sb, list, true);
        return sb.ToString();
    }

    static void EmitTo(StringBuilder sb, List<Tok> list, bool first)
    {
        foreach (var t in list)
        {
            if (!first) sb.Append(t.Ws);
            first = false;
            switch (t.Kind)
            {
                case K.QIdent: sb.Append('"').Append(t.Text.Replace("\"", "\"\"")).Append('"'); break;
                case K.Str: sb.Append('\'').Append(t.Text.Replace("\0", "").Replace("'", "''")).Append('\''); break;
                case K.Group: sb.Append('('); EmitTo(sb, t.Kids, true); sb.Append(')'); break;
                default: sb.Append(t.Text); break;
            }
        }
    }

    // ---------------------------------------------------------------- statements
    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase)
    { "insert", "update", "delete", "create", "drop", "alter", "truncate", "declare", "exec", "execute", "backup", "restore",
      "use", "print", "if", "while", "begin", "commit", "rollback", "save", "set", "select", "grant", "return", "dbcc", "merge", "raiserror" };

    /// <summary>Splits a batch into statements; T-SQL needs no semicolons between them.</summary>
    public static List<List<Tok>> Split(string batch)
    {
        var top = Tree(Lex(batch));
        var res = new List<List<Tok>>();
        var cur = new List<Tok>();
        void Flush() { if (cur.Count > 0) res.Add(cur); cur = new List<Tok>(); }
        foreach (var t in top)
        {
            if (t.Kind == K.Semi) { Flush(); continue; }
            if (cur.Count > 0 && t.Kind == K.Word && Starters.Contains(t.Text) && StartsNew(t, cur)) Flush();
            cur.Add(t);
        }
        Flush();
        return res;
    }

    static bool StartsNew(Tok t, List<Tok> cur)
    {
        var prev = cur[^1];
        var first = cur[0];
        string w = t.Lower;
        if (prev.IsAny("on", "for", "after", "instead", "of")) return false;          // on delete cascade, for update
        if (first.IsAny("begin", "commit", "rollback", "save") && cur.Count == 1 && w is not ("select" or "insert" or "update" or "delete")) return false;
        switch (w)
        {
            case "select":
                if (prev.IsAny("union", "all", "except", "intersect", "as")) return false;
                if (first.Is("insert") && !cur.Any(x => x.IsAny("values", "select"))) return false;
                if (first.Is("with") || first.Is("declare") && cur.Count <= 3) return false;
                return true;
            case "set":
                if (first.Is("update") && !cur.Any(x => x.Is("set"))) return false;
                if (first.IsAny("alter", "create")) return false;
                return true;
            case "update": case "delete": case "insert":
                if (first.IsAny("create", "alter", "grant")) return false;
                return true;
            case "begin": case "commit": case "rollback":
                return true;
            default:
                return true;
        }
    }

    // ---------------------------------------------------------------- rewriting
    /// <summary>Rewrites one statement to PostgreSQL.</summary>
    public static string Rewrite(List<Tok> stmt, RewriteContext ctx)
    {
        var L = Clone(stmt);
        MapTokens(L, ctx);
        EmptyParams(L, ctx);
        Statement(L, ctx);
        Level(L, ctx, true);
        return Emit(L);
    }

    static List<Tok> Clone(List<Tok> l) => l.Select(t => new Tok(t.Kind, t.Text, t.Ws) { Kids = t.Kids == null ? null : Clone(t.Kids) }).ToList();

    /// <summary>Token-by-token mapping: parameters, [names], #temp, dbo, LIKE, N'..'.</summary>
    static void MapTokens(List<Tok> L, RewriteContext ctx)
    {
        for (int i = 0; i < L.Count; i++)
        {
            var t = L[i];
            if (t.Kind == K.Group) { MapTokens(t.Kids, ctx); continue; }
            if (t.Kind == K.QIdent) { t.Text = t.Text.ToLowerInvariant(); continue; }
            if (t.Kind != K.Word) continue;
            if (t.Text.StartsWith("@@"))
            {
                // Unlike SQL Server, @@error is always 0 here instead of the number of the
                // previous statement's error, and @@servername is always 'caltalia'. @@trancount
                // can only be 0 or 1, never SQL Server's nesting depth: in PostgreSQL, now() is
                // the start of the transaction, so it equals statement_timestamp() outside an open
                // transaction and usually differs inside one.
                L[i] = Tok.R(t.Lower switch
                {
                    "@@identity" => "lastval()",
                    "@@version" => "'Microsoft SQL Server (caltalia stand-in on ' || version() || ')'",
                    "@@trancount" => "(case when now() = statement_timestamp() then 0 else 1 end)",
                    "@@error" => "0",
                    "@@spid" => "pg_backend_pid()",
                    "@@servername" => "'caltalia'",
                    _ => throw new SqlError("Unknown global variable " + t.Text + ".", 137)
                }, t.Ws);
                continue;
            }
            if (t.Text.StartsWith("@"))
            {
                if (ctx.Params == null || !ctx.Params.TryGetValue(t.Lower, out var v))
                    throw new SqlError("Must declare the scalar variable \"" + t.Text + "\".", 137);
                L[i] = Tok.R(Literal(v), t.Ws);
                L[i].EmptyParam = v is string sv && sv.Trim().Length == 0;
                continue;
            }
            if (t.Text.StartsWith("#")) { L[i] = new Tok(K.QIdent, t.Lower, t.Ws); continue; }
            // Every LIKE is case-insensitive here, whatever the column's collation. In SQL Server,
            // LIKE is case-sensitive under a case-sensitive collation.
            if (t.Is("like")) { t.Text = "ilike"; continue; }
            if (t.Is("dbo") && i + 1 < L.Count && L[i + 1].Kind == K.Dot && !(i > 0 && L[i - 1].Kind == K.Dot))
            { if (i + 2 < L.Count) L[i + 2].Ws = t.Ws; L.RemoveRange(i, 2); i--; continue; }
            // db.dbo.t and db..t name another database: its schema.
            if (i + 2 < L.Count && L[i + 1].Kind == K.Dot && (L[i + 2].Kind == K.Dot || L[i + 2].Is("dbo") && i + 3 < L.Count && L[i + 3].Kind == K.Dot))
            {
                L[i] = new Tok(K.QIdent, ctx.SchemaOf(t.Text), t.Ws);
                L.RemoveRange(i + 2, L[i + 2].Kind == K.Dot ? 1 : 2);
                continue;
            }
        }
        // [db].dbo.t, [db].[dbo].t and [db]..t written with brackets
        for (int i = 0; i + 2 < L.Count; i++)
            if (L[i].Kind == K.QIdent && L[i + 1].Kind == K.Dot && (L[i + 2].Kind == K.Dot || ((L[i + 2].Kind == K.QIdent && L[i + 2].Text == "dbo" || L[i + 2].Is("dbo")) && i + 3 < L.Count && L[i + 3].Kind == K.Dot)))
            {
                L[i].Text = ctx.SchemaOf(L[i].Text);
                L.RemoveRange(i + 2, L[i + 2].Kind == K.Dot ? 1 : 2);
            }
            else if (L[i].Kind == K.QIdent && L[i].Text == "dbo" && L[i + 1].Kind == K.Dot && !(i > 0 && L[i - 1].Kind == K.Dot))
            { L[i + 2].Ws = L[i].Ws; L.RemoveRange(i, 2); }
    }

    static readonly HashSet<string> Comparisons = new() { "=", "<>", "!=", "<", ">", "<=", ">=" };

    /// <summary>'' given for an int, float or datetime column becomes 0 or 1900-01-01, as SQL Server converts it.</summary>
    static void EmptyParams(List<Tok> L, RewriteContext ctx, List<string> tables = null)
    {
        if (tables == null)
        {
            tables = new List<string>();
            void Find(List<Tok> l)
            {
                for (int i = 0; i < l.Count; i++)
                {
                    if (l[i].Kind == K.Group) Find(l[i].Kids);
                    else if (l[i].IsAny("from", "join", "update", "into") && i + 1 < l.Count && l[i + 1].Kind is K.Word or K.QIdent)
                        tables.Add(l[i + 1].Text.ToLowerInvariant());
                }
            }
            Find(L);
        }
        string Kind(string table, string col)
        {
            if (table != null && ctx.ColumnKind(table, col) is string tk) return tk;
            foreach (var t in tables) { var k = ctx.ColumnKind(t, col); if (k != null) return k; }
            return ctx.ColumnKind(null, col);
        }
        void Set(Tok p, Tok col, string table)
        {
            if (col == null || col.Kind is not (K.Word or K.QIdent)) return;
            switch (Kind(table?.ToLowerInvariant(), col.Text.ToLowerInvariant()))
            {
                case "int": case "float": p.Text = "0"; p.EmptyParam = false; break;
                case "datetime": p.Text = "'1900-01-01'"; p.EmptyParam = false; break;
            }
        }
        for (int i = 0; i < L.Count; i++)
        {
            if (L[i].Kind == K.Group) { EmptyParams(L[i].Kids, ctx, tables); continue; }
            if (!L[i].EmptyParam) continue;
            if (i >= 2 && L[i - 1].Kind == K.Op && Comparisons.Contains(L[i - 1].Text))
                Set(L[i], L[i - 2], i >= 4 && L[i - 3].Kind == K.Dot ? L[i - 4].Text : null);
            else if (i + 2 < L.Count && L[i + 1].Kind == K.Op && Comparisons.Contains(L[i + 1].Text))
                Set(L[i], i + 4 < L.Count && L[i + 3].Kind == K.Dot ? L[i + 4] : L[i + 2], i + 4 < L.Count && L[i + 3].Kind == K.Dot ? L[i + 2].Text : null);
        }
        // INSERT [INTO] t (c1, c2) VALUES (v1, v2)
        if (L.Count > 0 && L[0].Is("insert"))
        {
            int cols = L.FindIndex(x => x.Kind == K.Group);
            int vals = L.FindIndex(x => x.Is("values"));
            if (cols > 0 && vals > cols && vals + 1 < L.Count && L[vals + 1].Kind == K.Group)
            {
                var c = Args(L[cols].Kids);
                for (int g = vals + 1; g < L.Count; g++)
                {
                    if (L[g].Kind != K.Group) continue;
                    var v = Args(L[g].Kids);
                    for (int k = 0; k < v.Count && k < c.Count; k++)
                        if (v[k].Count == 1 && v[k][0].EmptyParam && c[k].Count == 1) Set(v[k][0], c[k][0], L[cols - 1].Text);
                }
            }
        }
    }

    public static string Literal(object v)
    {
        switch (v)
        {
            case null: return "NULL";
            case DBNull: return "NULL";
            case string s: return "'" + s.Replace("\0", "").Replace("'", "''") + "'";
            case bool b: return b ? "1" : "0";
            case int or long or short or byte or decimal or TdsDecimal:
                {
                    var s = Convert.ToString(v, CultureInfo.InvariantCulture);
                    return s.StartsWith("-") ? "(" + s + ")" : s;
                }
            case double d:
                {
                    if (double.IsNaN(d) || double.IsInfinity(d)) return "'" + d.ToString(CultureInfo.InvariantCulture) + "'::float8";
                    var s = d.ToString("R", CultureInfo.InvariantCulture);
                    return "(" + s + ")::float8";
                }
            case DateTime dt: return "'" + dt.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'::timestamp";
            case TimeSpan ts: return "'" + ts.ToString("c", CultureInfo.InvariantCulture) + "'::time";
            case byte[] b: return "'\\x" + Convert.ToHexString(b) + "'::bytea";
            case Guid g: return "'" + g + "'::uuid";
            default: return "'" + v.ToString().Replace("'", "''") + "'";
        }
    }

    static List<List<Tok>> Args(List<Tok> kids)
    {
        var res = new List<List<Tok>> { new List<Tok>() };
        foreach (var t in kids) { if (t.Kind == K.Comma) res.Add(new List<Tok>()); else res[^1].Add(t); }
        if (res.Count == 1 && res[0].Count == 0) res.Clear();
        return res;
    }

    static List<Tok> Join(List<List<Tok>> args)
    {
        var r = new List<Tok>();
        for (int i = 0; i < args.Count; i++) { if (i > 0) r.Add(new Tok(K.Comma, ",", "")); r.AddRange(args[i]); }
        return r;
    }

    static readonly HashSet<string> TypeNames = new(StringComparer.OrdinalIgnoreCase)
    { "int", "integer", "bigint", "smallint", "tinyint", "bit", "decimal", "numeric", "money", "smallmoney", "float", "real", "datetime", "datetime2",
      "smalldatetime", "date", "time", "char", "varchar", "nchar", "nvarchar", "text", "ntext", "binary", "varbinary", "image", "uniqueidentifier",
      "xml", "sysname", "sql_variant", "datetimeoffset" };

    /// <summary>The PostgreSQL spelling of a T-SQL type (name plus its optional length group).</summary>
    static string PgType(string name, Tok arg)
    {
        string a = arg == null ? null : Emit(arg.Kids).Trim();
        bool max = a != null && a.Equals("max", StringComparison.OrdinalIgnoreCase);
        switch (name.ToLowerInvariant())
        {
            // A varchar or nvarchar with no length becomes varchar(30) in every position,
            // including column and variable declarations. SQL Server uses 30 only in CAST and
            // CONVERT; in declarations it uses a length of 1.
            case "varchar": case "nvarchar": return max || a == null ? (a == null ? "varchar(30)" : "text") : "varchar(" + a + ")";
            case "char": case "nchar": return "char(" + (a ?? "1") + ")";
            case "text": case "ntext": case "xml": case "sql_variant": return "text";
            case "sysname": return "varchar(128)";
            case "datetime": case "datetime2": case "smalldatetime": return "timestamp";
            case "datetimeoffset": return "timestamptz";
            case "date": return "date";
            case "time": return "time";
            case "bit": return "boolean";
            case "tinyint": return "smallint";
            case "money": case "smallmoney": return "numeric(19,4)";
            case "float": return "float8";
            case "real": return "float4";
            case "image": case "varbinary": case "binary": return "bytea";
            case "uniqueidentifier": return "uuid";
            case "decimal": case "numeric": return "numeric" + (a == null ? "(18,0)" : "(" + a + ")");
            case "int": case "integer": return "integer";
            default: return name.ToLowerInvariant();
        }
    }

    /// <summary>convert(type, x[, style]) and cast(x as type) as PostgreSQL expressions.</summary>
    static List<Tok> Convert_(Tok typeTok, Tok typeArg, List<Tok> expr, List<Tok> style, string ws)
    {
        string name = typeTok.Lower;
        var e = Tok.G(expr);
        string a = typeArg == null ? null : Emit(typeArg.Kids).Trim();
        switch (name)
        {
            case "varchar": case "nvarchar": case "char": case "nchar":
                {
                    var inner = Tok.W("cvstyle", "");
                    var g = Tok.G(new List<Tok> { e, new Tok(K.Comma, ",", ""), style == null ? Tok.R("0") : Tok.G(style, " ") });
                    bool max = a != null && a.Equals("max", StringComparison.OrdinalIgnoreCase);
                    if (max) return new List<Tok> { Tok.W("cvstyle", ws), g };
                    string len = a ?? "30";
                    string fn = name.EndsWith("char") && !name.Contains("var") ? "rpad" : "left";
                    return new List<Tok> { Tok.W(fn, ws), Tok.G(new List<Tok> { inner, g, new Tok(K.Comma, ",", ""), Tok.R(len) }) };
                }
            case "int": case "integer": case "smallint": case "tinyint":
                return new List<Tok> { Tok.W("tsql_int", ws), Tok.G(new List<Tok> { e }) };
            case "bigint":
                return new List<Tok> { Tok.W("tsql_bigint", ws), Tok.G(new List<Tok> { e }) };
            case "datetime": case "datetime2": case "smalldatetime": case "date":
                if (style != null) return new List<Tok> { Tok.W("tsql_datetime", ws), Tok.G(new List<Tok> { e, new Tok(K.Comma, ",", ""), Tok.G(style) }) };
                break;
        }
        return new List<Tok> { Tok.W("cast", ws), Tok.G(new List<Tok> { e, Tok.W("as"), Tok.R(PgType(name, typeArg)) }) };
    }

    static readonly HashSet<string> DatePartFns = new(StringComparer.OrdinalIgnoreCase) { "datediff", "dateadd", "datepart", "datename" };

    /// <summary>Rewrites one parenthesis level: function calls, TOP, ROLLUP, SELECT INTO #t, aliases.</summary>
    static void Level(List<Tok> L, RewriteContext ctx, bool statement)
    {
        // functions first, innermost levels first
        for (int i = 0; i < L.Count; i++)
        {
            var t = L[i];
            if (t.Kind != K.Group) continue;
            Level(t.Kids, ctx, false);
            if (i == 0 || L[i - 1].Kind != K.Word || (i >= 2 && L[i - 2].Kind == K.Dot)) continue;
            var f = L[i - 1];
            var args = Args(t.Kids);
            switch (f.Lower)
            {
                case "count":
                    {
                        int after = i + 1;
                        if (after + 1 < L.Count && L[after].Is("over") && L[after + 1].Kind == K.Group) after += 2;
                        L.Insert(after, Tok.R("::int", ""));
                        break;
                    }
                case "count_big": f.Text = "count"; break;
                case "newid": f.Text = "gen_random_uuid"; break;
                case "getdate": case "sysdatetime": case "current_timestamp": f.Text = "getdate"; break;
                case "iif":
                    if (args.Count == 3)
                    {
                        var c = new List<Tok> { Tok.W("case", f.Ws), Tok.W("when") };
                        c.AddRange(args[0]); c.Add(Tok.W("then")); c.AddRange(args[1]); c.Add(Tok.W("else")); c.AddRange(args[2]); c.Add(Tok.W("end"));
                        L.RemoveRange(i - 1, 2); L.InsertRange(i - 1, c); i = i - 1 + c.Count - 1;
                    }
                    break;
                case "convert":
                    if (args.Count >= 2 && args[0].Count >= 1 && args[0][0].Kind == K.Word)
                    {
                        var rep = Convert_(args[0][0], args[0].Count > 1 && args[0][1].Kind == K.Group ? args[0][1] : null, args[1], args.Count > 2 ? args[2] : null, f.Ws);
                        L.RemoveRange(i - 1, 2); L.InsertRange(i - 1, rep); i = i - 1 + rep.Count - 1;
                    }
                    break;
                case "cast":
                    {
                        int asAt = t.Kids.FindLastIndex(x => x.Is("as"));
                        if (asAt > 0 && asAt + 1 < t.Kids.Count && t.Kids[asAt + 1].Kind == K.Word && TypeNames.Contains(t.Kids[asAt + 1].Text))
                        {
                            var typeTok = t.Kids[asAt + 1];
                            var typeArg = asAt + 2 < t.Kids.Count && t.Kids[asAt + 2].Kind == K.Group ? t.Kids[asAt + 2] : null;
                            var rep = Convert_(typeTok, typeArg, t.Kids.GetRange(0, asAt), null, f.Ws);
                            L.RemoveRange(i - 1, 2); L.InsertRange(i - 1, rep); i = i - 1 + rep.Count - 1;
                        }
                        break;
                    }
                default:
                    if (DatePartFns.Contains(f.Text) && args.Count >= 1 && args[0].Count == 1 && args[0][0].Kind is K.Word or K.QIdent)
                    {
                        args[0][0] = new Tok(K.Str, args[0][0].Lower, "");
                        t.Kids = Join(args);
                    }
                    break;
            }
        }

        for (int i = 0; i < L.Count; i++)
        {
            var t = L[i];
            // SELECT [DISTINCT] TOP n [PERCENT] [WITH TIES] -> LIMIT n at the end of that select
            if (t.Is("select"))
            {
                int j = i + 1;
                if (j < L.Count && L[j].IsAny("distinct", "all")) j++;
                if (j < L.Count && L[j].Is("top"))
                {
                    int k = j + 1;
                    string lim = k < L.Count ? Emit(new List<Tok> { L[k] }) : "1";
                    k++;
                    bool percent = false;
                    // TOP n PERCENT adds no LIMIT, so every row is returned instead of that share
                    // of them. WITH TIES is dropped, so rows that tie with the last row are not
                    // added as SQL Server adds them.
                    if (k < L.Count && L[k].Is("percent")) { percent = true; k++; }
                    if (k + 1 < L.Count && L[k].Is("with") && L[k + 1].Is("ties")) k += 2;
                    L.RemoveRange(j, k - j);
                    int e = i + 1;
                    while (e < L.Count && !L[e].IsAny("union", "except", "intersect") && L[e].Kind != K.Semi) e++;
                    if (!percent) L.Insert(e++, Tok.R("limit " + lim));
                    bool union = e < L.Count && L[e].Kind == K.Word || i > 0 && L[i - 1].IsAny("union", "all", "except", "intersect");
                    if (union)
                    {
                        var part = L.GetRange(i, e - i);
                        var ws = part[0].Ws; part[0].Ws = "";
                        L.RemoveRange(i, e - i);
                        L.Insert(i, Tok.G(part, ws));
                    }
                }
                SelectList(L, i);
            }
            // GROUP BY a, b WITH ROLLUP -> GROUP BY ROLLUP(a, b)
            if (t.Is("group") && i + 1 < L.Count && L[i + 1].Is("by"))
            {
                int w = i + 2;
                while (w < L.Count && !L[w].IsAny("having", "order", "union", "except", "intersect", "with", "limit")) w++;
                if (w + 1 < L.Count && L[w].Is("with") && L[w + 1].IsAny("rollup", "cube"))
                {
                    var items = L.GetRange(i + 2, w - i - 2);
                    if (items.Count > 0) items[0].Ws = "";
                    var fn = Tok.W(L[w + 1].Lower);
                    L.RemoveRange(i + 2, w + 2 - (i + 2));
                    L.Insert(i + 2, fn); L.Insert(i + 3, Tok.G(items));
                    // SQL Server's rollup rows follow the rows they sum up; PostgreSQL needs an ORDER BY for that.
                    bool ordered = false, union = false;
                    for (int q = i + 4; q < L.Count; q++)
                    {
                        if (L[q].Is("order")) ordered = true;
                        if (L[q].IsAny("union", "except", "intersect")) union = true;
                    }
                    if (!ordered && !union)
                    {
                        int at = L.Count;
                        if (at > 0 && L[at - 1].Kind == K.Raw && L[at - 1].Text.StartsWith("limit")) at--;
                        var ob = new List<Tok> { Tok.W("order"), Tok.W("by") };
                        foreach (var a in Args(items))
                        {
                            if (ob.Count > 2) ob.Add(new Tok(K.Comma, ",", ""));
                            var e1 = Clone(a); if (e1.Count > 0) e1[0].Ws = "";
                            ob.Add(Tok.W("grouping")); ob.Add(Tok.G(e1));
                            ob.Add(new Tok(K.Comma, ",", ""));
                            var e2 = Clone(a); if (e2.Count > 0) e2[0].Ws = " ";
                            ob.AddRange(e2);
                        }
                        L.InsertRange(at, ob);
                    }
                }
            }
            // ORDER BY after UNION: a column of the first select that has an alias there may be named by the
            // column (SQL Server allows it); PostgreSQL knows only the output names, so it becomes the alias
            if (t.Is("order") && i + 1 < L.Count && L[i + 1].Is("by") && L[0].Is("select") && L.Take(i).Any(x => x.IsAny("union", "except", "intersect")))
            {
                int f0 = L.FindIndex(x => x.IsAny("from", "union", "except", "intersect"));
                var alias = new Dictionary<string, Tok>(StringComparer.OrdinalIgnoreCase);
                foreach (var a in Args(L.GetRange(1, f0 - 1)))
                {
                    var e = a.Where(x => !x.Is("as")).ToList();
                    if ((e.Count == 2 || e.Count == 4 && e[1].Kind == K.Dot) && e[^2].Kind == K.Word && (e[^1].Kind == K.Word || e[^1].Kind == K.QIdent))
                        alias[e[^2].Text] = e[^1];
                }
                for (int q = i + 2; q < L.Count && L[q].Kind != K.Semi; q++)
                    if (L[q].Kind == K.Word && L[q - 1].Kind != K.Dot && (q == i + 2 || L[q - 1].Kind == K.Comma) && (q + 1 == L.Count || L[q + 1].Kind == K.Comma || L[q + 1].IsAny("asc", "desc"))
                        && alias.TryGetValue(L[q].Text, out var al) && !alias.Values.Any(v => string.Equals(v.Text, L[q].Text, StringComparison.OrdinalIgnoreCase)))
                        L[q] = new Tok(al.Kind, al.Text, L[q].Ws);
            }
            // ORDER BY: SQL Server puts NULLs first when ascending, last when descending
            if (t.Is("order") && i + 1 < L.Count && L[i + 1].Is("by"))
            {
                int q = i + 2, itemStart = q;
                while (true)
                {
                    bool end = q >= L.Count || L[q].IsAny("limit", "union", "except", "intersect", "offset", "for") || L[q].Kind == K.Semi
                               || L[q].Kind == K.Raw && L[q].Text.StartsWith("limit");
                    if (end || L[q].Kind == K.Comma)
                    {
                        if (q > itemStart && !L.GetRange(itemStart, q - itemStart).Any(x => x.Is("nulls")))
                        {
                            bool desc = L[q - 1].Is("desc");
                            L.Insert(q, Tok.R(desc ? "nulls last" : "nulls first"));
                            q++;
                        }
                        if (end) break;
                        itemStart = q + 1;
                    }
                    q++;
                }
            }
            // SELECT ... INTO #t -> INTO TEMP TABLE "#t"
            if (t.Is("into") && i + 1 < L.Count && L[i + 1].Kind == K.QIdent && L[i + 1].Text.StartsWith("#") && !(i > 0 && L[i - 1].Is("insert")))
            {
                L.Insert(i + 1, Tok.W("temp")); L.Insert(i + 2, Tok.W("table")); i += 2;
            }
            // AS 'alias'
            if (t.Is("as") && i + 1 < L.Count && L[i + 1].Kind == K.Str) L[i + 1].Kind = K.QIdent;
            // COLLATE name
            if (t.Is("collate") && i + 1 < L.Count) { L.RemoveRange(i, 2); i--; }
            // WITH (NOLOCK) table hints
            if (t.Is("with") && i + 1 < L.Count && L[i + 1].Kind == K.Group && L[i + 1].Kids.All(x => x.IsAny("nolock", "readuncommitted", "rowlock", "updlock", "holdlock", "tablock", "readpast", "nowait", "xlock") || x.Kind == K.Comma))
            { L.RemoveRange(i, 2); i--; }
        }
    }

    /// <summary>Turns T-SQL "name = expr" select items into "expr as name".</summary>
    static void SelectList(List<Tok> L, int sel)
    {
        int s = sel + 1;
        if (s < L.Count && L[s].IsAny("distinct", "all")) s++;
        int e = s;
        while (e < L.Count && !L[e].IsAny("from", "into", "where", "group", "order", "union", "except", "intersect", "having", "limit") && L[e].Kind != K.Semi) e++;
        int itemStart = s;
        for (int p = s; p <= e; p++)
        {
            if (p < e && L[p].Kind != K.Comma) continue;
            int len = p - itemStart;
            if (len >= 3 && L[itemStart].Kind is K.Word or K.QIdent or K.Str && L[itemStart + 1].IsOp("=") && !L[itemStart].Text.StartsWith("@"))
            {
                var name = L[itemStart];
                var ws = name.Ws;
                L.RemoveRange(itemStart, 2);
                L[itemStart].Ws = ws;
                int end = p - 2;
                L.Insert(end, Tok.W("as"));
                L.Insert(end + 1, new Tok(K.QIdent, name.Kind == K.Word ? name.Lower : name.Text.ToLowerInvariant()));
            }
            itemStart = p + 1;
        }
    }

    /// <summary>Statement-level forms: INSERT without INTO, DELETE without FROM, DDL types and identity.</summary>
    static void Statement(List<Tok> L, RewriteContext ctx)
    {
        if (L.Count == 0) return;
        var first = L[0];
        if (first.Is("insert") && L.Count > 1 && !L[1].Is("into")) L.Insert(1, Tok.W("into"));
        if (first.Is("delete") && L.Count > 1 && !L[1].Is("from")) L.Insert(1, Tok.W("from"));
        if (first.Is("update")) UpdateFrom(L);
        if (first.Is("create") || first.Is("alter"))
        {
            int tab = L.FindIndex(x => x.Is("table"));
            if (first.Is("create") && tab == 1 && L.Count > 2 && L[2].Kind == K.QIdent && L[2].Text.StartsWith("#"))
                L.Insert(1, Tok.W("temp"));
            for (int i = 0; i < L.Count; i++)
            {
                if (L[i].IsAny("clustered", "nonclustered")) { L.RemoveAt(i--); continue; }
                if ((L[i].Is("on") || L[i].Is("textimage_on")) && i + 1 < L.Count && (L[i + 1].Kind == K.QIdent || L[i + 1].Kind == K.Word) && L[i + 1].Text.Equals("primary", StringComparison.OrdinalIgnoreCase))
                { L.RemoveRange(i, 2); i--; continue; }
                if (L[i].Is("with") && i + 1 < L.Count && L[i + 1].Kind == K.Group && first.Is("create") && i > 0 && (L[i - 1].Kind == K.Group))
                { L.RemoveRange(i, 2); i--; continue; }
                if (L[i].Kind == K.Group && first.Is("create") && i > 0 && i - 1 <= tab + 2 && tab >= 0)
                    foreach (var item in Enumerable.Reverse(SplitItems(L[i].Kids))) ColumnDef(item.list, L[i].Kids, item.start);
            }
            // ALTER TABLE t ADD col type ... / ALTER COLUMN col type
            if (first.Is("alter") && tab == 1)
            {
                int add = L.FindIndex(x => x.Is("add"));
                if (add > 0 && add + 1 < L.Count && !L[add + 1].IsAny("constraint", "primary", "unique", "foreign", "check", "default"))
                {
                    var items = SplitItems(L.GetRange(add + 1, L.Count - add - 1));
                    var rest = L.GetRange(add + 1, L.Count - add - 1);
                    foreach (var it in Enumerable.Reverse(items)) ColumnDef(it.list, rest, it.start);
                    L.RemoveRange(add + 1, L.Count - add - 1);
                    // PostgreSQL wants ADD before each column
                    var outl = new List<Tok>();
                    foreach (var t in rest) { outl.Add(t); if (t.Kind == K.Comma) outl.Add(Tok.W("add")); }
                    L.AddRange(outl);
                }
                int alt = L.FindIndex(2, x => x.Is("column"));
                if (alt > 2 && L[alt - 1].Is("alter") && alt + 2 < L.Count)
                {
                    var tail = L.GetRange(alt + 2, L.Count - alt - 2);
                    var typeTok = tail[0]; var arg = tail.Count > 1 && tail[1].Kind == K.Group ? tail[1] : null;
                    bool notnull = tail.Any(x => x.Is("not")); bool isnull = !notnull && tail.Any(x => x.Is("null"));
                    L.RemoveRange(alt + 2, L.Count - alt - 2);
                    L.Add(Tok.W("type")); L.Add(Tok.R(PgType(typeTok.Text, arg)));
                    if (notnull || isnull)
                    {
                        L.Add(new Tok(K.Comma, ",", "")); L.Add(Tok.W("alter")); L.Add(Tok.W("column")); L.Add(L[alt + 1]);
                        L.Add(Tok.R(notnull ? "set not null" : "drop not null"));
                    }
                }
            }
        }
    }

    static List<(List<Tok> list, int start)> SplitItems(List<Tok> kids)
    {
        var res = new List<(List<Tok>, int)>();
        int st = 0;
        for (int i = 0; i <= kids.Count; i++)
            if (i == kids.Count || kids[i].Kind == K.Comma) { res.Add((kids.GetRange(st, i - st), st)); st = i + 1; }
        return res;
    }

    /// <summary>One column definition of CREATE TABLE: maps its type and IDENTITY in place.</summary>
    static void ColumnDef(List<Tok> item, List<Tok> owner, int start)
    {
        if (item.Count < 2 || item[0].IsAny("constraint", "primary", "unique", "foreign", "check", "index")) return;
        if (!(item[1].Kind == K.Word && TypeNames.Contains(item[1].Text))) return;
        int ti = start + 1;
        var arg = ti + 1 < owner.Count && owner[ti + 1].Kind == K.Group ? owner[ti + 1] : null;
        string pg = PgType(owner[ti].Text, arg);
        if (arg != null) owner.RemoveAt(ti + 1);
        int end = start + item.Count - (arg != null ? 1 : 0);
        bool ident = false;
        for (int j = ti + 1; j < end; j++)
        {
            if (owner[j].Is("identity"))
            {
                ident = true;
                string seed = "1", inc = "1";
                int rm = 1;
                if (j + 1 < end && owner[j + 1].Kind == K.Group)
                {
                    var a = Args(owner[j + 1].Kids);
                    if (a.Count == 2) { seed = Emit(a[0]).Trim(); inc = Emit(a[1]).Trim(); }
                    rm = 2;
                }
                owner.RemoveRange(j, rm); end -= rm;
                // The column is generated BY DEFAULT, so an INSERT that supplies a value for it
                // succeeds without SET IDENTITY_INSERT. SQL Server rejects such an insert while
                // IDENTITY_INSERT is off.
                owner.Insert(j, Tok.R("generated by default as identity (start with " + seed + " increment by " + inc + ")"));
                end++;
            }
            else if (owner[j].IsAny("rowguidcol", "clustered", "nonclustered")) { owner.RemoveAt(j--); end--; }
        }
        // An IDENTITY column declared as decimal or numeric becomes bigint, so its values are
        // limited to bigint's range rather than the declared precision.
        if (ident && pg.StartsWith("numeric")) pg = "bigint";
        owner[ti] = Tok.R(pg, owner[ti].Ws);
    }

    /// <summary>UPDATE a SET ... FROM a JOIN b ON c WHERE w -> UPDATE a SET ... FROM b WHERE c AND w.</summary>
    static void UpdateFrom(List<Tok> L)
    {
        int from = L.FindIndex(x => x.Is("from"));
        if (from < 0 || L.Count < 2) return;
        var target = L[1];
        int wh = L.FindIndex(from, x => x.Is("where"));
        var fromPart = L.GetRange(from + 1, (wh < 0 ? L.Count : wh) - from - 1);
        // Target alias: "update t set ... from tab t join ..." or "update tab set ... from tab join ..."
        if (fromPart.Count == 0) return;
        var conds = new List<Tok>();
        var rest = new List<Tok>();
        bool firstIsTarget = fromPart[0].Kind == target.Kind && string.Equals(fromPart[0].Text, target.Text, StringComparison.OrdinalIgnoreCase)
                             || fromPart.Count > 1 && string.Equals(fromPart[1].Text, target.Text, StringComparison.OrdinalIgnoreCase);
        if (!firstIsTarget) return;
        // Drop the target table (and alias) from FROM; turn its JOIN ... ON into WHERE conditions.
        int p = 1;
        if (p < fromPart.Count && !fromPart[p].IsAny("inner", "join", "left", ",") && fromPart[p].Kind != K.Comma) { if (fromPart[p].Is("as")) p++; p++; }
        string aliasName = fromPart.Count > 1 && string.Equals(fromPart[1].Text, target.Text, StringComparison.OrdinalIgnoreCase) ? fromPart[1].Text : null;
        if (aliasName != null) { L[1] = new Tok(fromPart[0].Kind, fromPart[0].Text, target.Ws); L.Insert(2, Tok.W("as")); L.Insert(3, Tok.W(aliasName)); from += 2; if (wh >= 0) wh += 2; }
        while (p < fromPart.Count)
        {
            if (fromPart[p].Kind == K.Comma) { p++; if (rest.Count > 0) rest.Add(new Tok(K.Comma, ",", "")); continue; }
            if (fromPart[p].IsAny("inner", "join")) { while (p < fromPart.Count && fromPart[p].IsAny("inner", "join")) p++; }
            else if (fromPart[p].Is("left")) return;  // outer join on the target cannot be written this way
            if (rest.Count > 0) rest.Add(new Tok(K.Comma, ",", ""));
            while (p < fromPart.Count && !fromPart[p].Is("on")) rest.Add(fromPart[p++]);
            if (p < fromPart.Count && fromPart[p].Is("on"))
            {
                p++;
                var c = new List<Tok>();
                while (p < fromPart.Count && !fromPart[p].IsAny("inner", "join", "left") && fromPart[p].Kind != K.Comma) c.Add(fromPart[p++]);
                if (conds.Count > 0) conds.Add(Tok.W("and"));
                conds.Add(Tok.G(c, " "));
            }
        }
        var newL = L.GetRange(0, from + 1);
        if (rest.Count == 0) newL.RemoveAt(newL.Count - 1); else newL.AddRange(rest);
        var where = wh < 0 ? new List<Tok>() : L.GetRange(wh + 1, L.Count - wh - 1);
        if (conds.Count > 0 || where.Count > 0)
        {
            newL.Add(Tok.W("where"));
            newL.AddRange(conds);
            if (where.Count > 0) { if (conds.Count > 0) newL.Add(Tok.W("and")); newL.Add(Tok.G(where, " ")); }
        }
        L.Clear(); L.AddRange(newL);
    }
}
