// Stands in for Microsoft SQL Server (TDS) on top of PostgreSQL: a thin T-SQL to PostgreSQL rewrite.
// The batch is split into statements; each is tokenised and only the constructs that differ are rewritten.
// What PostgreSQL cannot express directly lives in compat.sql (isnull, + on strings, dateadd, ...).
using System.Text;
using System.Text.RegularExpressions;

namespace SqlStandIn;

enum K { Word, Ident, Str, Num, Param, Var, Op, Raw, Sep }

record Tok(K Kind, string Text)
{
    public bool Is(string w) => (Kind == K.Word || Kind == K.Raw) && Text.Equals(w, StringComparison.OrdinalIgnoreCase);
    public bool IsName => Kind == K.Word || Kind == K.Ident;
    public string Lower => Translator.Fold(Text);
    public bool Open => Kind == K.Op && Text == "(";
    public bool Shut => Kind == K.Op && Text == ")";
    /// <summary>A string literal's content.</summary>
    public string Value => Kind == K.Str ? Text[1..^1].Replace("''", "'") : Text;
}

enum SK { Query, Insert, Update, Delete, Ddl, Other, Discard, NoCount, Ignore, BeginTran, Commit, Rollback, Backup, Print }

/// <summary>One translated statement: PostgreSQL text, what it is, the request parameters it uses (in $n order),
/// and the spelling of each identifier in the T-SQL text (result column names keep it).</summary>
class Stmt
{
    public SK Kind;
    public string Sql = "", Arg, Table;
    public bool On;
    public List<int> Params = [];
    public Dictionary<string, string> Names = new(), Declared = new();
}

static class Translator
{
    public const string IdMarker = "\u0001ID", RowCountMarker = "\u0001RC", TranCountMarker = "\u0001TC";

    static readonly HashSet<string> PgOnlyReserved = new(("limit window array do leading trailing both variadic analyse analyze " +
        "returning lateral verbose freeze placing symmetric asymmetric ilike similar notnull overlaps tablesample concurrently " +
        "deferrable initially localtime localtimestamp isnull current_catalog current_role").Split(' '));
    static readonly HashSet<string> StmtStart = new(("insert update delete declare exec execute dbcc backup restore print truncate drop create " +
        "alter use merge begin commit rollback save set").Split(' '));

    // ---------------------------------------------------------------- tokens
    static readonly Regex TokRx = new(
        @"\G(?:(?<sp>[ \t\r\n]+)|(?<c>--[^\n]*|/\*(?s:.*?)\*/)|(?<s>[Nn]?'(?:[^']|'')*')|(?<b>\[(?:[^\]]|\]\])*\])|(?<q>""(?:[^""]|"""")*"")" +
        @"|(?<hex>0[xX][0-9a-fA-F]*)|(?<n>(?:\d+\.?\d*|\.\d+)(?:[eE][-+]?\d+)?)|(?<v>@@\w+)|(?<p>@\w+)|(?<w>[\p{L}_#][\w#$]*)" +
        @"|(?<o><>|!=|<=|>=|!<|!>|\+=|-=|\*=|/=|\|\||::|.))", RegexOptions.Compiled);

    public static List<Tok> Tokenize(string sql)
    {
        var r = new List<Tok>();
        bool lineStart = true;
        for (int pos = 0; pos < sql.Length;)
        {
            var m = TokRx.Match(sql, pos);
            pos += m.Length;
            if (m.Groups["sp"].Success) { if (m.Value.Contains('\n')) lineStart = true; continue; }
            if (m.Groups["c"].Success) continue;
            bool wasLineStart = lineStart; lineStart = false;
            if (m.Groups["s"].Success) r.Add(new(K.Str, m.Value.StartsWith('\'') ? m.Value : m.Value[1..]));
            else if (m.Groups["b"].Success) r.Add(new(K.Ident, m.Value[1..^1].Replace("]]", "]")));
            else if (m.Groups["q"].Success) r.Add(new(K.Ident, m.Value[1..^1].Replace("\"\"", "\"")));
            else if (m.Groups["hex"].Success) r.Add(new(K.Raw, $"'\\x{m.Value[2..]}'::bytea"));
            else if (m.Groups["n"].Success) r.Add(new(K.Num, m.Value));
            else if (m.Groups["v"].Success) r.Add(new(K.Var, m.Value[2..].ToLowerInvariant()));
            else if (m.Groups["p"].Success) r.Add(new(K.Param, m.Value[1..].ToLowerInvariant()));
            else if (m.Groups["w"].Success)
            {
                int eol = sql.IndexOf('\n', pos); var rest = eol < 0 ? sql[pos..] : sql[pos..eol];
                // A GO line's optional count is read past and dropped, so "GO 3" yields a single
                // separator here, whereas sqlcmd and Management Studio run the preceding batch
                // three times.
                if (wasLineStart && m.Value.Equals("go", StringComparison.OrdinalIgnoreCase) && Regex.IsMatch(rest, @"^\s*(\d+\s*)?(--.*)?$"))
                { r.Add(new(K.Sep, ";")); pos = eol < 0 ? sql.Length : eol; continue; }
                r.Add(new(K.Word, m.Value));
            }
            else r.Add(new(m.Value == ";" ? K.Sep : K.Op, m.Value));
        }
        return r;
    }

    /// <summary>Splits on ';', GO and where a new statement plainly starts without a separator.</summary>
    static List<List<Tok>> Split(List<Tok> toks)
    {
        var all = new List<List<Tok>>(); var cur = new List<Tok>();
        int depth = 0; bool sawValuesOrSelect = false;
        void Flush() { if (cur.Count > 0) all.Add(cur); cur = []; depth = 0; sawValuesOrSelect = false; }
        foreach (var t in toks)
        {
            if (t.Kind == K.Sep) { Flush(); continue; }
            if (depth == 0 && cur.Count > 0 && t.Kind == K.Word)
            {
                var prev = cur[^1]; string first = cur[0].Lower, w = t.Lower;
                bool split = false;
                if (w == "select")
                    split = !(prev.Is("union") || prev.Is("all") || prev.Is("except") || prev.Is("intersect") || prev.Is("as")
                        || (first == "insert" && !sawValuesOrSelect) || first == "with" && prev.Shut);
                else if (StmtStart.Contains(w) && !(prev.Is("on") || prev.Is("for") || prev.Is("of") || prev.Is("or") || prev.Text == ","))
                    split = w == "set" ? first != "update" && !prev.Is("delete") && !prev.Is("update") && first != "alter"
                        : !(first == "alter" && w is "alter" or "drop" or "add");
                if (split) Flush();
            }
            if (depth == 0 && (t.Is("values") || t.Is("select"))) sawValuesOrSelect = true;
            if (t.Open) depth++;
            if (t.Shut) depth--;
            cur.Add(t);
        }
        Flush();
        return all;
    }

    // ---------------------------------------------------------------- entry point
    public static List<Stmt> Translate(string tsql, IList<string> paramNames)
    {
        var list = new List<Stmt>();
        foreach (var toks in Split(Tokenize(tsql)))
        {
            var st = new Stmt();
            foreach (var t in toks) if (t.IsName && !st.Names.ContainsKey(t.Lower)) st.Names[t.Lower] = t.Text;
            Classify(st, toks);
            if (st.Kind is SK.Query or SK.Insert or SK.Update or SK.Delete or SK.Ddl or SK.Other or SK.Discard) st.Sql = Rewrite(st, toks, paramNames);
            list.Add(st);
        }
        return list;
    }

    static void Classify(Stmt st, List<Tok> t)
    {
        string w0 = t[0].Lower, w1 = t.Count > 1 ? t[1].Lower : "";
        // USE, SAVE TRANSACTION, DBCC commands other than CHECKIDENT, bare BEGIN and SET options
        // other than NOCOUNT and variable assignment all become Ignore, which Translate gives no
        // PostgreSQL text. SQL Server acts on them, for example by switching the database or
        // creating a savepoint.
        st.Kind = w0 switch
        {
            "select" or "with" or "(" => t.Any(x => x.Is("insert") || x.Is("update") || x.Is("delete")) || TopLevelInto(t) ? SK.Other : SK.Query,
            "insert" => SK.Insert, "update" => SK.Update, "delete" => SK.Delete,
            "create" or "alter" or "drop" or "truncate" => SK.Ddl,
            "set" when w1 == "nocount" => SK.NoCount,
            "set" when t.Count > 1 && t[1].Kind != K.Param => SK.Ignore,
            "begin" when w1 is "tran" or "transaction" or "distributed" => SK.BeginTran,
            "commit" => SK.Commit, "rollback" => SK.Rollback,
            "backup" => SK.Backup, "print" => SK.Print,
            "use" or "save" or "begin" or "end" => SK.Ignore,
            "dbcc" when w1 == "checkident" => SK.Discard,
            "dbcc" => SK.Ignore,
            _ => SK.Other,
        };
        if (st.Kind == SK.NoCount) st.On = t.Count > 2 && t[2].Is("on");
        if (st.Kind == SK.Backup) st.Arg = t.FirstOrDefault(x => x.Kind == K.Str)?.Value;
        // Only string literals are kept, so PRINT 'a' + @x gives just "a". SQL Server evaluates
        // the whole expression and prints its value.
        if (st.Kind == SK.Print) st.Arg = string.Concat(t.Skip(1).Where(x => x.Kind == K.Str).Select(x => x.Value));
    }

    static bool TopLevelInto(List<Tok> t)
    {
        int d = 0;
        foreach (var x in t) { if (x.Open) d++; else if (x.Shut) d--; else if (d == 0 && x.Is("into")) return true; }
        return false;
    }

    // ---------------------------------------------------------------- rewriting
    static string Rewrite(Stmt st, List<Tok> src, IList<string> paramNames)
    {
        var t = new List<Tok>(src);
        // dbo. prefixes, table hints, DBCC CHECKIDENT.
        for (int i = t.Count - 2; i >= 0; i--)
        {
            if (t[i].IsName && t[i].Lower == "dbo" && t[i + 1].Text == ".") { t.RemoveRange(i, 2); continue; }
            if (t[i].Open && i + 1 < t.Count && t[i + 1].IsName && t[i + 1].Lower is "nolock" or "readpast" or "rowlock" or "updlock" or "holdlock" or "readuncommitted")
            { int c = Close(t, i); int s = i > 0 && t[i - 1].Is("with") ? i - 1 : i; t.RemoveRange(s, c - s + 1); }
        }
        if (st.Kind == SK.Discard)
        {
            int o = t.FindIndex(x => x.Open); var a = Args(t, o);
            // Only the three-argument form is handled. Args yields one item for DBCC
            // CHECKIDENT('t') and two for ('t', RESEED), so a[2] throws on both, though SQL Server
            // accepts either.
            return $"SELECT checkident('{Name(t[a[0].s]).Replace("'", "''")}', {Emit(t.GetRange(a[2].s, a[2].e - a[2].s))})";
        }
        // Parameters, @@ variables, SCOPE_IDENTITY().
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].Kind == K.Param)
            {
                int p = paramNames.IndexOf(t[i].Text);
                if (p < 0) continue;
                int n = st.Params.IndexOf(p);
                if (n < 0) { st.Params.Add(p); n = st.Params.Count - 1; }
                t[i] = new(K.Raw, "$" + (n + 1));
            }
            else if (t[i].Kind == K.Var)
                t[i] = new(K.Raw, t[i].Text switch
                {
                    "identity" => IdMarker, "rowcount" => RowCountMarker, "trancount" => TranCountMarker, "spid" => "pg_backend_pid()",
                    "version" => "'Microsoft SQL Server 2019 (stand-in on PostgreSQL)'", "servername" => "'SQLSTANDIN'", _ => "0",
                });
            else if ((t[i].Is("scope_identity") || t[i].Is("ident_current")) && i + 1 < t.Count && t[i + 1].Open)
            { int c = Close(t, i + 1); t.RemoveRange(i, c - i + 1); t.Insert(i, new(K.Raw, IdMarker)); }
        }
        // Function calls whose syntax differs, innermost (rightmost) first.
        for (int i = t.Count - 2; i >= 0; i--)
        {
            if (t[i].Kind != K.Word || !t[i + 1].Open) continue;
            string f = t[i].Lower;
            if (f is "dateadd" or "datediff" or "datepart" or "datename" && i + 2 < t.Count && t[i + 2].Kind == K.Word)
                t[i + 2] = new(K.Str, "'" + t[i + 2].Text + "'");
            else if (f == "convert")
            {
                var a = Args(t, i + 1); int c = Close(t, i + 1);
                var type = t.GetRange(a[0].s, a[0].e - a[0].s);
                var expr = Emit(t.GetRange(a[1].s, a[1].e - a[1].s));
                string pg = MapType(type, false), rep;
                if (a.Count > 2)
                {
                    string style = Emit(t.GetRange(a[2].s, a[2].e - a[2].s));
                    rep = pg.StartsWith("varchar") || pg.StartsWith("char") || pg == "text"
                        ? $"CAST(tsql_style({expr}, {style}) AS {pg})"
                        : pg.StartsWith("timestamp") || pg == "date" ? $"CAST(tsql_todate(CAST({expr} AS text), {style}) AS {pg})" : $"CAST({expr} AS {pg})";
                }
                else rep = $"CAST({expr} AS {pg})";
                t.RemoveRange(i, c - i + 1); t.Insert(i, new(K.Raw, rep));
            }
            else if (f is "cast" or "try_cast")
            {
                int c = Close(t, i + 1), d = 0, asAt = -1;
                for (int j = i + 2; j < c; j++) { if (t[j].Open) d++; else if (t[j].Shut) d--; else if (d == 0 && t[j].Is("as")) asAt = j; }
                if (asAt < 0) continue;
                var pg = MapType(t.GetRange(asAt + 1, c - asAt - 1), false);
                t.RemoveRange(asAt + 1, c - asAt - 1); t.Insert(asAt + 1, new(K.Raw, pg));
                t[i] = new(K.Raw, "CAST");
            }
            else if (f == "iif")
            {
                var a = Args(t, i + 1); int c = Close(t, i + 1);
                string E(int k) => Emit(t.GetRange(a[k].s, a[k].e - a[k].s));
                var rep = $"(CASE WHEN {E(0)} THEN {E(1)} ELSE {E(2)} END)";
                t.RemoveRange(i, c - i + 1); t.Insert(i, new(K.Raw, rep));
            }
            else if (f == "count_big") t[i] = new(K.Raw, "count");
            else if (f == "ceiling") t[i] = new(K.Raw, "ceil");
        }
        // TOP n -> LIMIT n.
        for (int i = t.Count - 1; i >= 0; i--)
        {
            if (!t[i].Is("top") || i == 0) continue;
            int j = i + 1; string n;
            if (t[j].Open) { int c = Close(t, j); n = Emit(t.GetRange(j + 1, c - j - 1)); t.RemoveRange(i, c - i + 1); }
            else { n = t[j].Text; t.RemoveRange(i, 2); }
            // PERCENT is removed while n is kept as a row count. TOP 10 PERCENT therefore becomes
            // LIMIT 10, not a tenth of the rows as in SQL Server.
            if (i < t.Count && t[i].Is("percent")) t.RemoveAt(i);
            int d = 0, k = i;
            for (; k < t.Count; k++)
            {
                if (t[k].Open) d++;
                else if (t[k].Shut) { if (d == 0) break; d--; }
                else if (d == 0 && (t[k].Is("union") || t[k].Is("except") || t[k].Is("intersect"))) break;
            }
            t.Insert(k, new(K.Raw, "LIMIT " + n));
        }
        // LIKE is case-insensitive; x += y; INSERT/DELETE without INTO/FROM; TRUNCATE resets the identity.
        for (int i = t.Count - 1; i >= 0; i--)
        {
            // ILIKE always ignores case. SQL Server's LIKE follows the collation of the column or
            // database, and it is case-sensitive under a case-sensitive collation.
            if (t[i].Is("like")) t[i] = new(K.Raw, "ILIKE");
            else if (t[i].Kind == K.Op && t[i].Text is "+=" or "-=" or "*=" or "/=" && i > 0)
            { var op = t[i].Text[..1]; t[i] = new(K.Op, "="); t.Insert(i + 1, t[i - 1]); t.Insert(i + 2, new(K.Op, op)); }
        }
        if (st.Kind == SK.Insert && !t[1].Is("into")) t.Insert(1, new(K.Raw, "INTO"));
        if (st.Kind == SK.Delete && !t[1].Is("from")) t.Insert(1, new(K.Raw, "FROM"));
        if (st.Kind == SK.Insert) st.Table = Name(t[2]);
        int outAt = t.FindIndex(x => x.Is("output"));
        if (outAt > 0 && st.Kind is SK.Insert or SK.Update or SK.Delete)
        {   // OUTPUT INSERTED.x / DELETED.x -> RETURNING x (the statement then returns rows).
            int end = t.FindIndex(outAt, x => x.Is("values") || x.Is("select") || x.Is("default") || x.Is("where") || x.Is("from"));
            if (end < 0) end = t.Count;
            var cols = new List<Tok>();
            for (int k = outAt + 1; k < end; k++)
                if ((t[k].Is("inserted") || t[k].Is("deleted")) && k + 1 < end && t[k + 1].Text == ".") k++;
                else cols.Add(t[k]);
            t.RemoveRange(outAt, end - outAt);
            t.Add(new(K.Raw, "RETURNING")); t.AddRange(cols);
            st.On = true;
        }
        if (t[0].Is("truncate")) t.Add(new(K.Raw, "RESTART IDENTITY"));
        if (st.Kind == SK.Ddl) Ddl(st, t);
        if (st.Kind == SK.Ddl && t[0].Is("create") && (t[1].Is("index") || t[1].Is("unique") || t[1].Is("clustered") || t[1].Is("nonclustered"))) Strip(t, 0, t.Count);
        if (t[0].Is("select") || (t[0].Is("create") && t.Any(x => x.Is("view")))) SelectList(st, t);
        return Emit(t);
    }

    /// <summary>CREATE TABLE / ALTER TABLE column types, IDENTITY, and SQL Server-only options; CREATE OR ALTER VIEW.</summary>
    static void Ddl(Stmt st, List<Tok> t)
    {
        if (t[0].Is("create") && t[1].Is("or") && t[2].Is("alter")) { t[2] = new(K.Raw, "REPLACE"); }
        if (t[0].Is("alter") && t[1].Is("view")) { t[0] = new(K.Raw, "CREATE OR REPLACE"); }
        bool create = t[0].Is("create") && t[1].Is("table"), alter = t[0].Is("alter") && t[1].Is("table");
        if (!create && !alter) return;
        st.Declared[Fold(Name(t[2]))] = Name(t[2]);
        List<(int s, int e)> items; int end;
        if (create) { int o = t.FindIndex(x => x.Open); items = Args(t, o); end = Close(t, o); }
        else
        {
            int add = t.FindIndex(3, x => x.Is("add") || x.Is("alter"));
            if (add < 0 || t[add + 1].Is("constraint") || t[add + 1].Is("primary") || t[add + 1].Is("foreign")) { Strip(t, 0, t.Count); return; }
            if (t[add].Is("alter"))
            {   // ALTER TABLE t ALTER COLUMN c type [NOT] NULL
                int c = add + 2; var nn = t.FindIndex(c, x => x.Is("null"));
                var type = MapType(t.GetRange(c + 1, (nn < 0 ? t.Count : (t[nn - 1].Is("not") ? nn - 1 : nn)) - c - 1), true);
                var col = Emit([t[c]]);
                var rep = $"ALTER COLUMN {col} TYPE {type} USING {col}::{type}" + (nn < 0 ? "" : t[nn - 1].Is("not") ? $", ALTER COLUMN {col} SET NOT NULL" : $", ALTER COLUMN {col} DROP NOT NULL");
                t.RemoveRange(add, t.Count - add); t.Add(new(K.Raw, rep)); return;
            }
            items = []; end = t.Count;
            for (int i = add + 1, d = 0, s = add + 1; i <= t.Count; i++)
            {
                if (i == t.Count || (d == 0 && t[i].Text == ",")) { items.Add((s, i)); s = i + 1; continue; }
                if (t[i].Open) d++; else if (t[i].Shut) d--;
            }
            if (t[add + 1].Is("column")) items[0] = (add + 2, items[0].e);
            t[add] = new(K.Raw, "");
        }
        var outItems = new List<string>();
        foreach (var (s, e) in items)
        {
            var it = t.GetRange(s, e - s);
            if (it.Count == 0) continue;
            if (it[0].Is("constraint") || it[0].Is("primary") || it[0].Is("unique") || it[0].Is("foreign") || it[0].Is("check"))
            { Strip(it, 0, it.Count); outItems.Add((alter ? "ADD " : "") + Emit(it)); continue; }
            if (it[0].Is("index")) continue;
            st.Declared[Fold(Name(it[0]))] = Name(it[0]);
            int te = 2; if (te < it.Count && it[te].Open) te = Close(it, te) + 1;
            var type = MapType(it.GetRange(1, te - 1), true);
            var rest = it.GetRange(te, it.Count - te);
            for (int i = rest.Count - 1; i >= 0; i--)
                if (rest[i].Is("identity"))
                {
                    string seed = "1", inc = "1";
                    if (i + 1 < rest.Count && rest[i + 1].Open)
                    { var a = Args(rest, i + 1); seed = Emit(rest.GetRange(a[0].s, a[0].e - a[0].s)); if (a.Count > 1) inc = Emit(rest.GetRange(a[1].s, a[1].e - a[1].s)); rest.RemoveRange(i + 1, Close(rest, i + 1) - i); }
                    rest[i] = new(K.Raw, $"GENERATED BY DEFAULT AS IDENTITY (START WITH {seed} INCREMENT BY {inc})");
                }
            Strip(rest, 0, rest.Count);
            outItems.Add((alter ? "ADD " : "") + Emit([it[0]]) + " " + type + " " + Emit(rest));
        }
        int from = create ? t.FindIndex(x => x.Open) + 1 : t.FindIndex(x => x.Kind == K.Raw && x.Text == "");
        t.RemoveRange(from, (create ? end : t.Count) - from);
        t.Insert(from, new(K.Raw, string.Join(", ", outItems)));
        if (create) t.RemoveRange(from + 2, t.Count - from - 2);
    }

    /// <summary>Drops SQL Server storage options: CLUSTERED, ASC/DESC in key lists, WITH (...), ON [PRIMARY], TEXTIMAGE_ON.</summary>
    static void Strip(List<Tok> t, int s, int e)
    {
        for (int i = Math.Min(e, t.Count) - 1; i >= s; i--)
        {
            if (i >= t.Count) continue;
            if (t[i].Is("clustered") || t[i].Is("nonclustered") || t[i].Is("rowguidcol") || (t[i].Is("asc") || t[i].Is("desc")) && i + 1 < t.Count && (t[i + 1].Text == "," || t[i + 1].Shut))
                t.RemoveAt(i);
            else if (t[i].Is("with") && i + 1 < t.Count && t[i + 1].Open) t.RemoveRange(i, Close(t, i + 1) - i + 1);
            else if ((t[i].Is("on") || t[i].Is("textimage_on")) && i + 1 < t.Count && t[i + 1].IsName && t[i + 1].Lower == "primary") t.RemoveRange(i, 2);
        }
    }

    /// <summary>Unnamed expressions of the outer select list get a placeholder name (sent as "" like SQL Server),
    /// "alias = expr" becomes "expr AS alias", and aliases keep the spelling written.</summary>
    static void SelectList(Stmt st, List<Tok> t)
    {
        int s = t.FindIndex(x => x.Is("select")) + 1;
        while (s < t.Count && (t[s].Is("distinct") || t[s].Is("all"))) s++;
        int e = s, d = 0;
        for (; e < t.Count; e++)
        {
            if (t[e].Open) d++; else if (t[e].Shut) d--;
            else if (d == 0 && (t[e].Is("from") || t[e].Is("into") || t[e].Is("where") || t[e].Is("group") || t[e].Is("order") ||
                t[e].Is("union") || t[e].Is("having") || t[e].Is("except") || t[e].Is("intersect") || t[e].Kind == K.Raw && t[e].Text.StartsWith("LIMIT"))) break;
        }
        var items = new List<(int s, int e)>();
        for (int i = s, dd = 0, b = s; i <= e; i++)
        {
            if (i == e || (dd == 0 && t[i].Text == ",")) { items.Add((b, i)); b = i + 1; continue; }
            if (t[i].Open) dd++; else if (t[i].Shut) dd--;
        }
        for (int k = items.Count - 1; k >= 0; k--)
        {
            var (a, z) = items[k]; int n = z - a;
            if (n <= 0) continue;
            Tok last = t[z - 1], prev = n > 1 ? t[z - 2] : null;
            bool plainName(Tok x) => x.IsName && !x.Is("null") && !x.Is("end");
            if (last.Text == "*") continue;
            if (Enumerable.Range(0, n).All(j => j % 2 == 0 ? plainName(t[a + j]) : t[a + j].Text == "."))
            { st.Declared[last.Lower] = last.Text; continue; }
            if (n >= 3 && plainName(t[a]) && t[a + 1].Text == "=")
            {
                var alias = t[a]; st.Names[alias.Lower] = st.Declared[alias.Lower] = alias.Text;
                t.Insert(z, new(K.Raw, "AS " + Quote(alias.Text))); t.RemoveRange(a, 2);
                continue;
            }
            if (plainName(last) && prev != null && (prev.IsName || prev.Is("as") || prev.Shut || prev.Kind is K.Str or K.Num or K.Raw))
            {
                st.Names[last.Lower] = st.Declared[last.Lower] = last.Text;
                t[z - 1] = new(K.Raw, Quote(last.Text));
                if (!prev.Is("as")) t.Insert(z - 1, new(K.Raw, "AS"));
                continue;
            }
            if (last.Kind == K.Str && prev != null && prev.Is("as")) { t[z - 1] = new(K.Raw, Quote(last.Value)); st.Names[Fold(last.Value)] = last.Value; continue; }
            t.Insert(z, new(K.Raw, $"AS \"__noname{k}\""));
        }
    }

    // ---------------------------------------------------------------- helpers
    static string Quote(string name) => "\"" + Fold(name).Replace("\"", "\"\"") + "\"";
    /// <summary>Folds a name to lower case the way PostgreSQL folds unquoted names (ASCII letters only).</summary>
    public static string Fold(string name) => string.Create(name.Length, name, (d, s) => { for (int i = 0; i < s.Length; i++) d[i] = s[i] is >= 'A' and <= 'Z' ? (char)(s[i] + 32) : s[i]; });
    static string Name(Tok t) => t.Value;

    public static string MapType(List<Tok> type, bool column)
    {
        string name = type.Count > 0 ? type[0].Lower : "", arg = "";
        if (type.Count > 1 && type[1].Open) arg = string.Join("", type.Skip(2).TakeWhile(x => x.Text != ")").Select(x => x.Text));
        // An empty length counts as max, so varchar without a length maps to text. SQL Server uses
        // varchar(1) for such a declaration and varchar(30) inside CAST or CONVERT.
        bool max = arg.Equals("max", StringComparison.OrdinalIgnoreCase) || arg == "";
        // Several mappings behave differently from SQL Server. Character columns become citext,
        // which compares without case whatever the collation. tinyint becomes smallint, which
        // accepts negatives and values above 255. timestamp, a synonym of rowversion in SQL
        // Server, becomes a date-time type. rowversion becomes plain bytea with no automatic
        // value. datetime keeps exact milliseconds instead of rounding to steps of 1/300 second.
        return name switch
        {
            "int" or "integer" => "integer", "bigint" => "bigint", "smallint" or "tinyint" => "smallint", "bit" => "boolean",
            "decimal" or "numeric" or "dec" => arg == "" ? "numeric(18,0)" : $"numeric({arg})",
            "money" => "numeric(19,4)", "smallmoney" => "numeric(10,4)",
            "float" => arg != "" && int.TryParse(arg, out var p) && p <= 24 ? "real" : "double precision", "real" => "real",
            "varchar" or "nvarchar" or "char" or "nchar" or "text" or "ntext" or "sysname" or "character" =>
                column ? "citext" : max || name is "text" or "ntext" ? "text" : (name.EndsWith("char") && !name.Contains("var") ? "char" : "varchar") + $"({arg})",
            "datetime" => "timestamp(3)", "smalldatetime" => "timestamp(0)", "datetime2" => "timestamp", "date" => "date",
            "time" => "time", "datetimeoffset" => "timestamptz", "timestamp" => "timestamp",
            "varbinary" or "binary" or "image" or "rowversion" => "bytea",
            "uniqueidentifier" => "uuid", "xml" => "xml", "sql_variant" => "text",
            _ => Emit(type),
        };
    }

    static int Close(List<Tok> t, int open)
    {
        for (int i = open, d = 0; i < t.Count; i++)
        {
            if (t[i].Open) d++;
            else if (t[i].Shut && --d == 0) return i;
        }
        return t.Count - 1;
    }

    static List<(int s, int e)> Args(List<Tok> t, int open)
    {
        var r = new List<(int, int)>(); int c = Close(t, open);
        for (int i = open + 1, d = 0, s = open + 1; i <= c; i++)
        {
            if (i == c || (d == 0 && t[i].Text == ",")) { r.Add((s, i)); s = i + 1; continue; }
            if (t[i].Open) d++; else if (t[i].Shut) d--;
        }
        return r;
    }

    public static string Emit(List<Tok> t)
    {
        var sb = new StringBuilder();
        for (int i = 0; i < t.Count; i++)
        {
            var x = t[i];
            if (sb.Length > 0 && !(x.Text is "." or "," or ")" ) && !(i > 0 && t[i - 1].Text is "." or "(")) sb.Append(' ');
            sb.Append(x.Kind switch
            {
                K.Ident => Quote(x.Text),
                K.Param => "@" + x.Text,
                K.Word when PgOnlyReserved.Contains(x.Lower) && !(i + 1 < t.Count && t[i + 1].Open) => Quote(x.Text),
                _ => x.Text,
            });
        }
        return sb.ToString();
    }
}
