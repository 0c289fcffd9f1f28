/*
 * Exercises the shared data-access helpers against the test database: connection checks and config
 * loading, the string and parameter query helpers, error logging with rollback, picture storage,
 * event logging, form permissions and backups. The static Bd helpers turn positional values into
 * @p0, @p1 and so on, so fixtures can be written and checked without building SQL by hand. Logado
 * scans the text log files for a message. Each test makes its own rows with names from
 * TestDb.Unico. Any global it changes (configuration key, connection string, config row) is put
 * back in a finally block.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Condominio_Lib;
using Xunit;

namespace Condominio.Tests
{
    /// <summary>Rows for the tests, written and read with parameters (UComuns.SelectToDTPar).</summary>
    public static class Bd
    {
        public static DataTable Q(string sql, params object[] v) =>
            UComuns.SelectToDTPar(sql, v.Select((x, i) => new SqlParameter("@p" + i, x ?? DBNull.Value)).ToArray());

        /// <summary>
        /// Returns the first column of the first row as an int. An empty result throws, since
        /// Rows[0] does not exist, so callers only use it on counts or on rows they know are there.
        /// </summary>
        public static int N(string sql, params object[] v) => Convert.ToInt32(Q(sql, v).Rows[0][0]);

        /// <summary>Inserts one row and returns its identity.</summary>
        public static int Novo(string tabela, string campos, params object[] v) =>
            N($"insert into {tabela} ({campos}) values ({string.Join(", ", v.Select((x, i) => "@p" + i))}); select scope_identity()", v);

        public static int Exec(string sql, params object[] v) =>
            UComuns.UpInsDelPar(sql, v.Select((x, i) => new SqlParameter("@p" + i, x ?? DBNull.Value)).ToArray());

        /// <summary>True when a Logs\LogTexto*.txt written since desde holds texto (Logs.GravaLogTxt).</summary>
        public static bool Logado(string texto, DateTime desde) =>
            Directory.GetFiles("Logs", "LogTexto*.txt").Where(f => File.GetLastWriteTime(f) >= desde.AddSeconds(-2))
                .Any(f => File.ReadAllText(f).Contains(texto));
    }

    /// <summary>
    /// The database access layer (UComuns, ClassStatics, Logs) against the SQL Server stand-in, as
    /// both programs use it.
    /// </summary>
    public class DbTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so TestDb.Init runs before each one.
        /// </summary>
        public DbTests()
        {
            TestDb.Init();
        }

        [Fact]
        public void TestBd_conecta_no_servidor_e_registra_o_servidor_inalcancavel()
        {
            // With the configured server the check passes, and GetStringBD hands back the same
            // connection string kept in ClassStatics.BdString.
            Assert.True(UComuns.TestBd().ok);
            Assert.Equal(ClassStatics.BdString, UComuns.GetStringBD());

            // The key that UseThis names points at a port where nothing listens, as a wrong server would.
            // Changed in the configuration Mono's ConfigurationManager keeps in memory, not in the
            // file on disk, which other runs of the suite share.
            object sistema = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            // The private cfg field holds the loaded Configuration. Its AppSettings collection is
            // the live one that TestBd reads on the calls below.
            KeyValueConfigurationCollection cfg = ((Configuration)sistema.GetType().GetField("cfg", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(sistema)).AppSettings.Settings;
            // UseThis holds the name of another key, and that key's value is the server. antes
            // keeps the value so the finally block can put it back.
            string chave = cfg["UseThis"].Value, antes = cfg[chave].Value;
            // Taken before the failing call, so Logado only matches log files written from here
            // on.
            DateTime t0 = DateTime.Now;
            try
            {
                cfg[chave].Value = "127.0.0.1,1;Connect Timeout=2"; // refused: retried until the timeout
                UComuns.RetTestBD r = UComuns.TestBd();
                Assert.False(r.ok);
                // The failure text is "BD: " followed by the server value, which shows the changed
                // key was the one tried.
                Assert.StartsWith("BD: 127.0.0.1,1", r.notOk);
                Assert.True(Bd.Logado("testeBD", t0));
            }
            finally
            {
                // Restored even when an assertion fails; otherwise every later test in this
                // process would try the dead port.
                cfg[chave].Value = antes;
            }
            // Passing again shows the key is read anew on each call, not kept from the failed one.
            Assert.True(UComuns.TestBd().ok);
        }

        [Fact]
        public void SelectToDT_SingleLine_e_UpInsDel_leem_e_gravam()
        {
            string nome = TestDb.Unico("LOC");
            // UpInsDel returns the number of rows affected, which is one for this insert.
            Assert.Equal(1, UComuns.UpInsDel($"insert into local (descricao) values ('{nome}')"));
            int id = UComuns.SingleLineInt($"select id_local from local where descricao = '{nome}'");
            Assert.True(id > 0);

            DataTable dt = UComuns.SelectToDT($"select id_local, descricao, id_local_vinc from local where descricao = '{nome}'");
            Assert.Equal(nome, dt.Rows.Cast<DataRow>().Single()["descricao"]);
            // The table keeps the database column types rather than turning values into strings.
            Assert.Equal(typeof(int), dt.Columns["id_local"].DataType);
            ArrayList linha = UComuns.SingleLineArray($"select id_local, descricao, id_local_vinc from local where id_local = {id}");
            // Unlike SelectToDT, SingleLineArray turns each value into a string: the id becomes
            // its text and the null id_local_vinc of a fresh row becomes an empty string.
            Assert.Equal(new object[] { id.ToString(), nome, "" }, linha.ToArray());
            // No matching row gives an empty list, not null and not a list of empty strings.
            Assert.Empty(UComuns.SingleLineArray("select id_local from local where id_local = -1"));
            // A NULL column read alone also comes back as an empty string.
            Assert.Equal("", UComuns.SingleLineStr($"select id_local_vinc from local where id_local = {id}"));

            Assert.Equal(1, UComuns.UpInsDel($"update local set descricao = descricao + '-2' where id_local = {id}"));
            Assert.Equal(nome + "-2", UComuns.SingleLineStr($"select descricao from local where id_local = {id}"));
            Assert.Equal(1, UComuns.UpInsDel($"delete from local where id_local = {id}"));
            Assert.Equal(0, UComuns.SingleLineInt($"select count(1) from local where id_local = {id}"));

            // Each call hands its connection back, so more calls than a pool of five holds all run.
            string bd = ClassStatics.BdString;
            // Allows five pooled connections and a two-second connect timeout. A call that kept
            // its connection would leave the sixth call waiting for the pool until the timeout,
            // and that call would fail.
            ClassStatics.BdString = bd + ";Max Pool Size=5;Connect Timeout=2";
            try
            {
                // Makes eight calls, three more than the pool holds.
                for (int i = 0; i < 8; i++)
                    Assert.Equal(1, UComuns.SingleLineInt("select 1"));
            }
            finally
            {
                ClassStatics.BdString = bd;
            }
        }

        [Fact]
        public void Comando_com_erro_e_registrado_em_LogTexto_da_0_linhas_e_desfaz_o_lote()
        {
            string nome = TestDb.Unico("ERR");
            DateTime t0 = DateTime.Now;
            // The first insert of the batch runs; the failing second one rolls the transaction back.
            string sql = $"insert into local (descricao) values ('{nome}'); insert into tabela_{nome} (x) values (1)";
            // No table is named tabela_{nome}, so the batch fails, and UpInsDel gives 0 instead of
            // throwing.
            Assert.Equal(0, UComuns.UpInsDel(sql));
            // The failed statement text is written to a LogTexto file.
            Assert.True(Bd.Logado(sql, t0));
            // The first insert ran before the error, so a count of zero here shows it was rolled
            // back.
            Assert.Equal(0, Bd.N("select count(1) from local where descricao = @p0", nome));

            // Reads a column that does not exist, so every read helper hits an error.
            string sel = $"select coluna_{nome} from local";
            // Each read helper swallows the error and returns its empty value: an empty table
            // here, then 0, then an empty list, logging the statement each time.
            Assert.Equal(0, UComuns.SelectToDT(sel).Rows.Count);
            Assert.Equal(0, UComuns.SingleLineInt(sel));
            Assert.Empty(UComuns.SingleLineArray(sel));
            Assert.True(Bd.Logado(sel, t0));
        }

        [Fact]
        public void UpInsDelImg_grava_a_foto_em_varbinary()
        {
            int id = Bd.Novo("pessoas", "nome, id_tipo_pessoa", TestDb.Unico("FOTO"), 1);
            // Builds 5000 bytes in a repeating pattern, large enough that a truncated or
            // text-mangled write would not match.
            byte[] img = Enumerable.Range(0, 5000).Select(i => (byte)(i * 7)).ToArray();
            // The picture travels as Base64 and is bound to the @img parameter named in the
            // statement.
            Assert.Equal(1, UComuns.UpInsDelImg($"update pessoas set foto = @img where id_pessoa = {id}", Convert.ToBase64String(img)));
            // Read back from varbinary, it must equal the original bytes exactly.
            Assert.Equal(img, (byte[])Bd.Q("select foto from pessoas where id_pessoa = @p0", id).Rows[0][0]);
        }

        [Fact]
        public void TestBd_le_a_config_e_CleanConsLogIp_deixa_uma_linha_por_consulta_desta_maquina()
        {
            string cartao = TestDb.Unico("M");
            int id_midia = Bd.Novo("midias", "midia, id_tipo_midia", cartao, 1);
            // Keeps the current master card and server IP, restored in the finally block.
            DataRow antes = Bd.Q("select id_midia_master, ipserver from config").Rows[0];
            try
            {
                // Points the config row at the new card and at this machine's own IP.
                Bd.Exec("update config set id_midia_master = @p0, ipserver = @p1", id_midia, UComuns.GetMyIP().ToString());
                // As at each program's start: the connection test is what reads the config row.
                Assert.True(UComuns.TestBd().ok);
                // SouServ is true because ipserver now equals GetMyIP.
                Assert.True(ClassStatics.SouServ);
                Assert.Equal(id_midia, ClassStatics.id_midia_master);
                // midia_master is the card text looked up through id_midia_master.
                Assert.Equal(cartao, ClassStatics.midia_master);
                // The other statics are compared with whatever the config row really holds.
                DataRow c = Bd.Q("select horario_BK, residencial, leitora_pref, id_pessoa from config").Rows[0];
                Assert.Equal(c["horario_BK"], ClassStatics.horaBackup);
                Assert.Equal(c["residencial"], ClassStatics.residencial);
                Assert.Equal(c["leitora_pref"], ClassStatics.leitora_pref);
                Assert.Equal(c["id_pessoa"], ClassStatics.id_pessoa_sistema);
            }
            finally
            {
                // The where clause restores the row only while it still names this test's card, so
                // a change made by anything else is left as it is.
                Bd.Exec("update config set id_midia_master = @p0, ipserver = @p1 where id_midia_master = @p2", antes[0], antes[1], id_midia);
                // Reloads so the statics match the restored row.
                ClassStatics.ReLoad();
            }

            // Called twice on purpose, because the second call must not add rows.
            ClassStatics.CleanConsLogIp();
            ClassStatics.CleanConsLogIp();
            DataTable dt = Bd.Q("select tabela, count(1) from param_consulta where ip = @p0 group by tabela order by tabela", ClassStatics.IpLocal.ToString());
            // Expects exactly one row each for ConsGeral and ConsLog for this IP, in that order
            // because order by tabela puts ConsGeral before ConsLog.
            Assert.Equal(new[] { "ConsGeral:1", "ConsLog:1" }, dt.Rows.Cast<DataRow>().Select(r => r[0] + ":" + r[1]));
        }

        [Fact]
        public void GravaLogUser_e_GravaLogEvt_gravam_em_log_eventos()
        {
            string msg = TestDb.Unico("LOG");
            // As the assertion below shows, the trailing numbers land as id_pessoa 55,
            // id_tipo_evento 3 and id_unidade 66. The quote in o'bs checks that the text is stored
            // as given.
            new Logs().GravaLogUser(new ClassUsuario { id_usuario = 1 }, msg, "10.1.2.3", "o'bs", 55, 3, 66);
            DataRow r = Bd.Q("select * from log_eventos where descricao = @p0", msg).Rows.Cast<DataRow>().Single();
            Assert.Equal(new object[] { 3, 1, 55, 66, "10.1.2.3", "o'bs" },
                new[] { "id_tipo_evento", "id_usuario", "id_pessoa", "id_unidade", "ip_machine", "Obs" }.Select(c => r[c]));
            // data_hora is stamped with the current time, within a minute.
            Assert.True(Math.Abs((DateTime.Now - (DateTime)r["data_hora"]).TotalMinutes) < 1);

            // A visit read of an unregistered card: event type 2, the card number after the message.
            cEvent.CevtMidia ev = new cEvent.CevtMidia(new cEvent.EventTrigger("10.9.9.9", "SN", 2, "777", DateTime.Now)) { tipoevt = cEvent.tipo_evt.teVisita };
            ev.pessoa.id_pessoa = 12;
            ev.unidade.id_unidade = 34;
            new Logs().GravaLogEvt(ev, msg + "E", "10.1.2.3", "Negado");
            r = Bd.Q("select * from log_eventos where descricao like @p0", msg + "E%").Rows.Cast<DataRow>().Single();
            // The card number is left-padded to eight digits after the message and the bracketed
            // result, so 777 becomes 00000777.
            Assert.Equal(msg + "E [Negado]: 00000777", r["descricao"]);
            // An unregistered card has no midia row, so id_midia is 0. porta 2 comes from the
            // trigger's third argument.
            Assert.Equal(new object[] { 2, 0, 2, 12, 34 },
                new[] { "id_tipo_evento", "id_midia", "porta", "id_pessoa", "id_unidade" }.Select(c => r[c]));
        }

        [Fact]
        public void AplicaSeguranca_esconde_o_recurso_de_um_tipo_de_usuario_mais_baixo()
        {
            string nome = TestDb.Unico("FrmSeg");
            // Adds a row for type 2 that keeps btGerente enabled and visible.
            Bd.Novo("permissoes", "form, recurso, id_tipo_usuario, enabled, visible", nome, "btGerente", 2, true, true);
            // Adds a row for type 3 that leaves tpOperador visible but disabled.
            Bd.Novo("permissoes", "form, recurso, id_tipo_usuario, enabled, visible", nome, "tpOperador", 3, false, true);
            Func<int, Form> abre = tipo =>
            {
                // The form's Name is matched against permissoes.form, which is why it uses the
                // unique name.
                Form f = new Form { Name = nome };
                TabControl tbc = new TabControl { Name = "tbcAbas" };
                tbc.TabPages.Add(new TabPage { Name = "tpOperador" });
                f.Controls.Add(new Panel { Name = "pn", Controls = { new Button { Name = "btGerente" }, new Button { Name = "btLivre" } } });
                f.Controls.Add(tbc);
                f.Show();
                // Each user gets a distinct id built from its type, 502 or 503.
                UComuns.AplicaSeguranca(f, new ClassUsuario { id_usuario = 500 + tipo, id_tipo_usuario = tipo });
                return f;
            };
            // Searches nested controls too, since btGerente sits in a panel and the tab page sits
            // in a tab control.
            Func<Form, string, Control> ctl = (f, n) => f.Controls.Find(n, true)[0];

            Form g = abre(2), o = abre(3), ninguem = abre(2);
            Assert.True(ctl(g, "btGerente").Visible && ctl(g, "btGerente").Enabled);
            // Type 3 has no row for btGerente, so the button is hidden for it.
            Assert.False(ctl(o, "btGerente").Visible);
            // Before a login (ClassUsuario's own type) no permission applies.
            UComuns.AplicaSeguranca(ninguem, new ClassUsuario());
            // Applying again with a default user hides a control that the earlier call had shown.
            Assert.False(ctl(ninguem, "btGerente").Visible);
            // A control with no permission row is left alone.
            Assert.True(ctl(o, "btLivre").Visible);
            // Rows of a higher type reach the lower ones: the Operador tab is disabled for both.
            Assert.False(ctl(g, "tbcAbas").Controls[0].Enabled);
            Assert.False(ctl(o, "tbcAbas").Controls[0].Enabled);
            g.Close();
            o.Close();
            ninguem.Close();
        }

        [Fact]
        public void Backup_deixa_o_dump_do_banco_no_arquivo_do_dia()
        {
            string sufixo = TestDb.Unico("_bk");
            // Backup returns the path of the file the dump was written to.
            string arq = ClassStatics.Backup(sufixo);
            // Date parts are not zero-padded: a month of 3 and a day of 5 appear as 3 and 5, not
            // 03 and 05.
            Assert.Equal($@"c:\condominio\Backups\{DateTime.Now.Year}-{DateTime.Now.Month}-{DateTime.Now.Day}{sufixo}.bak", arq);
            // The stand-in writes c:\x\y.bak under SQLSTANDIN_DISK_ROOT (default /).
            string disco = Path.Combine(Environment.GetEnvironmentVariable("SQLSTANDIN_DISK_ROOT") ?? "/", arq.Substring(3).Replace('\\', '/'));
            // More than 1000 bytes shows a real dump rather than an empty file.
            Assert.True(new FileInfo(disco).Length > 1000);
            File.Delete(disco);
        }
    }
}
