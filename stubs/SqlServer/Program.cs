// Stands in for Microsoft SQL Server (TDS) on top of PostgreSQL: start-up.
// Creates the database on first start (compat.sql, then the product's T-SQL schema script through the
// translator) and serves TDS on 127.0.0.1, one thread per client.
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Npgsql;

namespace SqlStandIn;

static class Program
{
    public static NpgsqlDataSource Data;
    public static System.Collections.Concurrent.ConcurrentDictionary<string, string> Names = new();
    public static bool Trace = Env("SQLSTANDIN_TRACE", "") == "1";
    public static string DiskRoot = Env("SQLSTANDIN_DISK_ROOT", "/"), PgBin = Env("SQLSTANDIN_PGBIN", "/usr/lib/postgresql/15/bin");
    static readonly string PgHost = Env("SQLSTANDIN_PGHOST", "/tmp/condominio-sqlstandin/run"), PgPort = Env("SQLSTANDIN_PGPORT", "5433");
    /// <summary>
    /// The name is lowercased, so names that differ only in case map to one PostgreSQL database;
    /// SQL Server keeps the spelling a database was created with.
    /// </summary>
    public static readonly string DbName = Env("SQLSTANDIN_DB", "Controller").ToLowerInvariant();

    static string Env(string name, string def) => Environment.GetEnvironmentVariable(name) is { Length: > 0 } v ? v : def;
    static string Conn(string db) => $"Host={PgHost};Port={PgPort};Username=postgres;Database={db};Include Error Detail=true";
    public static string PgDumpArgs(string target) => $"-h \"{PgHost}\" -p {PgPort} -U postgres -Fc -f \"{target}\" {DbName}";

    static int Main(string[] args)
    {
        bool reset = args.Contains("--reset") || Env("SQLSTANDIN_RESET", "") == "1";
        int si = Array.IndexOf(args, "--script");
        string script = si >= 0 && si + 1 < args.Length ? args[si + 1] : Env("SQLSTANDIN_SCRIPT", "");
        int port = int.Parse(Env("SQLSTANDIN_PORT", "1433"));
        try { if (!Prepare(reset, script)) return 1; }
        catch (Exception e) { Console.Error.WriteLine($"sqlstandin: {e.Message}"); return 1; }
        Data = NpgsqlDataSource.Create(Conn(DbName) + ";Maximum Pool Size=400;No Reset On Close=true");
        using (var c = Data.OpenConnection())
        using (var cmd = new NpgsqlCommand("SELECT lower_name, name FROM sqlstandin.names", c))
        using (var r = cmd.ExecuteReader())
            while (r.Read()) Names[r.GetString(0)] = r.GetString(1);
        // It listens only on the loopback address, whereas SQL Server's TCP listener can accept
        // connections on other interfaces.
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start(512);
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port} (database {DbName} on PostgreSQL {PgHost} port {PgPort})");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
        }
    }

    /// <summary>Creates the database when missing (or when reset): compat functions, then the schema script.</summary>
    static bool Prepare(bool reset, string script)
    {
        using (var admin = new NpgsqlConnection(Conn("postgres")))
        {
            admin.Open();
            if (reset) Exec(admin, $"DROP DATABASE IF EXISTS \"{DbName}\" WITH (FORCE)");
            if (new NpgsqlCommand($"SELECT 1 FROM pg_database WHERE datname = '{DbName}'", admin).ExecuteScalar() != null) return true;
            Exec(admin, $"CREATE DATABASE \"{DbName}\" TEMPLATE template0 ENCODING 'UTF8'");
            Exec(admin, $"ALTER DATABASE \"{DbName}\" SET DateStyle = 'ISO, MDY'");
            Exec(admin, $"ALTER DATABASE \"{DbName}\" SET lc_messages = 'C'");
        }
        int errors = 0;
        using (var c = new NpgsqlConnection(Conn(DbName)))
        {
            c.Open();
            using (var res = Assembly.GetExecutingAssembly().GetManifestResourceStream("compat.sql")!)
                Exec(c, new StreamReader(res).ReadToEnd());
            if (script == "" || !File.Exists(script)) Console.Error.WriteLine($"sqlstandin: no schema script ({script}); database {DbName} holds only the compat functions");
            else
            {
                var stmts = Translator.Translate(File.ReadAllText(script), []);
                foreach (var st in stmts)
                {
                    if (st.Kind is SK.Ignore or SK.NoCount or SK.BeginTran or SK.Commit or SK.Rollback or SK.Print) continue;
                    try { Exec(c, st.Sql); }
                    catch (PostgresException e)
                    {
                        errors++;
                        Console.Error.WriteLine($"sqlstandin: {Path.GetFileName(script)}: {e.MessageText}{(e.Detail != null ? " " + e.Detail : "")}\n  in: {st.Sql}");
                    }
                    Declare(c, st.Declared);
                }
                // Rows inserted with explicit identity values move the identity on, as in SQL Server.
                Exec(c, @"DO $$ DECLARE r record; BEGIN FOR r IN SELECT a.attrelid::regclass AS t, a.attname AS c FROM pg_attribute a
                    JOIN pg_class k ON k.oid = a.attrelid JOIN pg_namespace n ON n.oid = k.relnamespace WHERE a.attidentity <> '' AND n.nspname = 'public' LOOP
                    EXECUTE format('SELECT setval(pg_get_serial_sequence(%L, %L), coalesce(max(%I), 0) + 1, false) FROM %s', r.t, r.c, r.c, r.t); END LOOP; END $$");
                Console.WriteLine($"sqlstandin: database {DbName} created from {script} ({stmts.Count} statements, {errors} failed)");
            }
        }
        // A single failed schema statement drops the whole new database, so the next start
        // rebuilds it from scratch; SQL Server itself keeps whatever a partly failed script
        // created.
        if (errors == 0) return true;
        using (var admin = new NpgsqlConnection(Conn("postgres")))
        { admin.Open(); Exec(admin, $"DROP DATABASE IF EXISTS \"{DbName}\" WITH (FORCE)"); }
        Console.Error.WriteLine("sqlstandin: the schema script failed; database dropped (fix the script and start again)");
        return false;
    }

    /// <summary>Keeps the spelling of declared tables, columns and view columns (result sets use it).</summary>
    public static void Declare(NpgsqlConnection c, Dictionary<string, string> declared)
    {
        foreach (var (k, v) in declared)
        {
            if (k == v) continue;
            Names.TryAdd(k, v);
            Exec(c, $"INSERT INTO sqlstandin.names VALUES ('{k.Replace("'", "''")}', '{v.Replace("'", "''")}') ON CONFLICT DO NOTHING");
        }
    }

    static void Exec(NpgsqlConnection c, string sql) { using var cmd = new NpgsqlCommand(sql, c); cmd.ExecuteNonQuery(); }
}
