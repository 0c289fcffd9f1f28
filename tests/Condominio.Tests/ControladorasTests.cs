/*
 * Exercises the controller layer of Condominio_Lib against panels that exist as folders under
 * Paineis.Dir. Each test seeds database rows for a place, controller, access point, reader and
 * residents through Mapa, Morador and Unidade. It then loads them with ClassControladoras or
 * FrmConfZKT and reads back the panel files (events, relay.log, tables, info), the static event
 * queues or the form controls. The constructor runs the class as a gatehouse, ComoServidor
 * switches to server mode for one action, and Dispose stops the static threads and deletes every
 * controller row and folder listed in meus. Private form members are reached by reflection through
 * C and H, and Espera pumps messages while it polls.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Condominio_Lib;
using Xunit;
using static Condominio_Lib.cEvent;
using static Condominio.Tests.Bd;

namespace Condominio.Tests
{
    /// <summary>
    /// The controller pipeline of Condominio_Lib on the panel stand-ins: ClassControladoras loads the
    /// map, listens (ClassCRZKTC3 threads), arms relays, uploads media and sets clocks; FrmConfZKT
    /// drives one panel. The lists, queues and threads are static: every test stops the threads.
    /// </summary>
    [Collection("Telas")]
    public class ControladorasTests : IDisposable
    {
        /// <summary>
        /// Covers every visibility so C and H can reach the designer's private controls and
        /// handlers of FrmConfZKT and the private zK_PullSdk field of a board.
        /// </summary>
        const BindingFlags BF = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The panels (IPs) this test made: their controller rows and folders go at the end.</summary>
        readonly List<string> meus = new List<string>();

        public ControladorasTests()
        {
            // Runs before Maquina, which reads and rewrites the config row.
            TestDb.Init();
            // An address other than this machine's, so each test starts with SouServ false
            // (Maquina asserts it) and loads only controllers whose ip_portaria is this machine.
            Maquina("192.0.2.250");
        }

        /// <summary>Stops the controller threads, waits for their last pass, drops this test's panels.</summary>
        public void Dispose()
        {
            // StopEscuta only signals; Espera then polls /proc until no thread named Pinga CTRs or
            // CRZKTC3 Escuta is left, so a late pass cannot touch the rows deleted below or the
            // next test's queues.
            ClassControladoras.StopEscuta();
            Espera(() => Threads("Pinga CTRs") + Threads("CRZKTC3 Escuta") == 0);
            foreach (string ip in meus)
            {
                // Deletes by IP rather than id, so rows FrmConfZKT inserted for one of these
                // panels through btInserenoMapa go too.
                Q("delete from controladoras where ip = @p0; select 1", ip);
                // The check is needed because Ip() and Mapa both add the same address to meus, and
                // some addresses never get a folder.
                if (Directory.Exists(Path.Combine(Paineis.Dir, ip)))
                    Directory.Delete(Path.Combine(Paineis.Dir, ip), true);
            }
            // Reloads once more after the deletes, with config.ipserver as Maquina left it.
            ClassStatics.ReLoad();
        }

        /// <summary>
        /// Shared by all instances and seeded at random, so repeated runs start from different
        /// addresses; Interlocked keeps concurrent increments distinct.
        /// </summary>
        static int prox = new Random().Next(0, 20000);

        /// <summary>A loopback address no panel folder and no controller row use yet (Paineis.Novo repeats addresses across runs).</summary>
        string Ip()
        {
            string ip;
            // Retries while a folder or a controller row already uses the address, since either
            // can be left from an earlier run.
            do
            {
                int n = Interlocked.Increment(ref prox);
                ip = "127.0." + (100 + n / 250 % 100) + "." + (n % 250 + 2);
            }
            while (Directory.Exists(Path.Combine(Paineis.Dir, ip)) || Convert.ToInt32(Q("select count(1) from controladoras where ip = @p0", ip).Rows[0][0]) > 0);
            // Recorded even when the caller never creates a folder, so Dispose still deletes any
            // row later written for it.
            meus.Add(ip);
            return ip;
        }

        /// <summary>A stand-in panel (folder and info, as Paineis.Novo makes them) on a fresh address.</summary>
        string NovoPainel()
        {
            string ip = Ip();
            int[] o = ip.Split('.').Select(int.Parse).ToArray();
            Directory.CreateDirectory(Path.Combine(Paineis.Dir, ip));
            // Key=value lines that Info reads back; the model and firmware text are what
            // FrmConfZKT shows on its labels.
            File.WriteAllText(Path.Combine(Paineis.Dir, ip, "info"), $"MAC=00:17:62:00:{o[2]:X2}:{o[3]:X2}\nSN=DGE{o[2]}{o[3]:000}\nDevice=C3-400\nVer=AC Ver 4.3.4\n");
            return ip;
        }

        static string Eu => ClassStatics.IpLocal.ToString();

        /// <summary>
        /// Reads a field by name; a wrong name makes GetField return null and GetValue throw, which
        /// fails the test.
        /// </summary>
        static T C<T>(object o, string nome) => (T)o.GetType().GetField(nome, BF).GetValue(o);

        /// <summary>
        /// Calls an event handler directly with the form as sender, for handlers whose control
        /// cannot be clicked or that a timer would normally call.
        /// </summary>
        static void H(object o, string metodo) => o.GetType().GetMethod(metodo, BF).Invoke(o, new object[] { o, EventArgs.Empty });



        /// <summary>
        /// Returns silently on timeout (90 s by default); callers assert afterwards, so a timeout
        /// shows as a failed assertion. DoEvents lets form timers and queued invokes run between
        /// checks.
        /// </summary>
        static void Espera(Func<bool> ok, int ms = 90000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!ok() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// The result is 10000000 plus a value below 89999999, so every card has eight digits
        /// (10000000..99999998); seq makes two calls within one tick differ.
        /// </summary>
        static string Cartao() => (10000000 + (DateTime.Now.Ticks / 10 + Interlocked.Increment(ref seq)) % 89999999).ToString();
        static long seq;

        /// <summary>Running threads of this process with that name (Mono names the native thread).</summary>
        static int Threads(string nome) =>
            Directory.GetDirectories("/proc/self/task").Count(d => { try { return File.ReadAllText(d + "/comm").Trim() == nome; } catch (IOException) { return false; } });

        /// <summary>
        /// One line for a panel's events file: the current time, 0, the card, the door, then fixed
        /// fields. Door 1 is where Mapa puts the reader and the access point.
        /// </summary>
        static string Linha(string card, int porta = 1) => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + ",0," + card + "," + porta + ",0,0,4\n";

        /// <summary>
        /// Empty lines are dropped, so an emptied table gives an empty array.
        /// </summary>
        static string[] Tabela(string ip, string t) => Paineis.Arquivo(ip, "tables/" + t).Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>
        /// Ids of the rows Mapa creates, compared later with what the library fills in.
        /// </summary>
        class Painel { public string ip, local, sn; public int id_local, ctr, pa, leitora; }

        /// <summary>A model 5 controller listened to by portaria, with access point "Entrada" and a pedestrian reader at door 1.</summary>
        Painel Mapa(string ip, string portaria, bool antiPb = false)
        {
            // One unique name serves as the place and controller description, and with an SN
            // prefix as the serial; the tests expect these in GetCtr(...).Local and SN.
            Painel p = new Painel { ip = ip, local = TestDb.Unico("CTR") };
            meus.Add(ip);
            p.sn = "SN" + p.local;
            p.id_local = Novo("local", "descricao", p.local);
            // Model 5, type 1, port 4370; ip_portaria decides which machine loads this controller
            // when it runs as gatehouse.
            p.ctr = Novo("controladoras", "id_modelo_controladora, id_tipo_controladora, descricao, ip, ip_portaria, serial, porta", 5, 1, p.local, ip, portaria, p.sn, 4370);
            p.pa = Novo("ponto_acesso", "descricao, id_local, id_controladora, porta, id_tipo_acesso", "Entrada", p.id_local, p.ctr, 1, 2);
            // With antiPb and its 60 s window, a second read of the same card within a minute goes
            // to qEvtBlocks instead of qEvts.
            p.leitora = Novo("leitoras", "id_tipo_leitora, id_controladora, id_modelo_leitora, porta, anti_pb, conta_vaga, tempo_anti_pb", 2, p.ctr, 1, 1, antiPb, false, 60);
            return p;
        }

        /// <summary>A resident of a new unit of place p whose active card is granted at p's access point: (id_pessoa, card, id_midia).</summary>
        static Tuple<int, string, int> Morador(Painel p, int id_unidade, bool acesso = true)
        {
            string cartao = Cartao();
            int pes = Novo("pessoas", "nome, id_tipo_pessoa", TestDb.Unico("MOR"), 1);
            Novo("pessoa_unidade", "id_pessoa, id_unidade", pes, id_unidade);
            // Active, non-master card; tests turn ativo off afterwards to check that inactive
            // media are left out.
            int m = Novo("midias", "midia, id_tipo_midia, id_pessoa, ativo, master", cartao, 1, pes, true, false);
            // Without acesso the person holds a card but no grant at the point, and no user is
            // sent for it.
            if (acesso)
                Novo("acesso", "permitido, id_ponto_acesso, id_pessoa", true, p.pa, pes);
            return Tuple.Create(pes, cartao, m);
        }

        /// <summary>
        /// Creates a floor at p's place with unit 101 on it and returns only the unit id.
        /// </summary>
        static int Unidade(Painel p) => Novo("unidade", "id_andar, descricao", Novo("andar", "id_local, descricao", p.id_local, "1º andar"), "101");

        /// <summary>
        /// ClassStatics reloads while config.ipserver holds ipserver (this IP: the server; another: a
        /// gatehouse), then the column is put back; the shared config row changes only for a moment.
        /// </summary>
        static void Maquina(string ipserver)
        {
            // The old value is kept as read and written back after the reload, so only
            // ClassStatics keeps the new role.
            object antes = Q("select ipserver from config").Rows[0][0];
            Q("update config set ipserver = @p0; select 1", ipserver);
            ClassStatics.ReLoad();
            Q("update config set ipserver = @p0; select 1", antes);
            // SouServ must be true exactly when ipserver equals this machine's IP.
            Assert.Equal(ipserver == Eu, ClassStatics.SouServ);
        }

        static void ComoServidor(Action acao)
        {
            Maquina(Eu);
            // finally restores gatehouse mode even when the action's assertions throw, so later
            // tests and Dispose run as gatehouse.
            try
            {
                acao();
            }
            finally
            {
                Maquina("192.0.2.250");
            }
        }

        /// <summary>
        /// Single throws when no row or more than one row has the IP, so it also checks that a
        /// panel is listed once.
        /// </summary>
        static DataGridViewRow Grade(string ip) =>
            ClassControladoras.dgvControllers.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["f_IP"].Value?.ToString() == ip);

        [Fact]
        public void Mapa_carrega_os_paineis_da_portaria_ou_todos_no_servidor_e_StopEscuta_para_as_threads()
        {
            // a is listened to by this machine, b by another gatehouse; as gatehouse only a loads.
            Painel a = Mapa(NovoPainel(), Eu), b = Mapa(NovoPainel(), "192.0.2.77");
            ClassControladoras.Atualiza();
            basePlaca pa = ClassControladoras.GetCtr(a.ip);
            Assert.True(pa.Online);
            Assert.False(pa.LogouOffine);
            Assert.Equal(new[] { a.local, a.sn }, new[] { pa.Local, pa.SN });
            Assert.Null(ClassControladoras.GetCtr(b.ip));
            Assert.Equal(new object[] { a.local, a.sn }, new[] { Grade(a.ip).Cells["f_Local"].Value, Grade(a.ip).Cells["f_ControllerSN"].Value });
            // The threads start asynchronously, so the test waits before asserting that both run.
            Espera(() => Threads("Pinga CTRs") > 0 && Threads("CRZKTC3 Escuta") > 0);
            Assert.True(Threads("Pinga CTRs") > 0 && Threads("CRZKTC3 Escuta") > 0);
            ClassControladoras.StopEscuta();
            Espera(() => Threads("Pinga CTRs") + Threads("CRZKTC3 Escuta") == 0);
            Assert.Equal(0, Threads("Pinga CTRs") + Threads("CRZKTC3 Escuta"));

            // On the server every row loads; the boards of the last load are disconnected.
            ComoServidor(ClassControladoras.CriaCtrsFromBD);
            foreach (Painel p in new[] { a, b })
            {
                Assert.True(ClassControladoras.GetCtr(p.ip).Online);
                Assert.False(ClassControladoras.GetCtr(p.ip).LogouOffine);
                Assert.Equal(p.local, Grade(p.ip).Cells["f_Local"].Value);
            }
            // pa is the board from the earlier load; its SDK handle is zero once the new load has
            // replaced it.
            Assert.Equal(IntPtr.Zero, C<Condominio_Lib.CoreZKTC3.ZK_PullSdk>(pa, "zK_PullSdk")._handle);
        }

        [Fact]
        public void Leituras_chegam_preenchidas_em_qEvts_as_bloqueadas_em_qEvtBlocks_e_todas_no_LogReaders()
        {
            Painel p = Mapa(NovoPainel(), Eu, true);
            int u = Unidade(p);
            var mor = Morador(p, u);
            // One regular and one rotating slot at p's place; the vehicle event later reports them
            // as qtdvagaU 2 and qtdvagaR 1.
            Novo("vagas_unidade", "id_unidade, id_local, vaga, vaga_rot", u, p.id_local, 2, 1);
            string tag = Cartao(), placa = TestDb.Unico("P").Substring(0, 7);
            // Media type 2 belongs to a vehicle of the resident, not a person; the event reaches
            // the person and unit through the vehicle.
            int mt = Novo("midias", "midia, id_tipo_midia, id_veiculo, ativo, master", tag, 2, Novo("veiculos", "id_pessoa, id_tipo_veiculo, placa", mor.Item1, 1, placa), true, false);
            ClassAntiPB.Inicializa();
            // Both reads are in the panel before it is first polled, so one GetRTLog returns them.
            File.AppendAllText(Path.Combine(Paineis.Dir, p.ip, "events"), Linha(mor.Item2) + Linha(tag));
            // One second back so log files written in the same second still pass the write-time
            // filter at the end.
            DateTime t0 = DateTime.Now.AddSeconds(-1);
            List<CevtMidia> ok = new List<CevtMidia>(), bloq = new List<CevtMidia>();
            // Each pass calls Escuta and moves both static queues into local lists under their
            // locks; other panels' events are dropped and counts build up across passes, so the
            // condition is cumulative.
            Func<int, int, bool> drena = (nOk, nBloq) =>
            {
                ClassControladoras.Escuta();
                lock (ClassControladoras.qEvts)
                    while (ClassControladoras.qEvts.Count > 0)
                        ok.Add(ClassControladoras.qEvts.Dequeue());
                lock (ClassControladoras.qEvtBlocks)
                    while (ClassControladoras.qEvtBlocks.Count > 0)
                        bloq.Add(ClassControladoras.qEvtBlocks.Dequeue());
                ok.RemoveAll(e => e.IP != p.ip);
                bloq.RemoveAll(e => e.IP != p.ip);
                return ok.Count >= nOk && bloq.Count >= nBloq;
            };
            ClassControladoras.Atualiza();
            // Two accepted events and no blocked one yet.
            Espera(() => drena(2, 0));
            Assert.Equal(new[] { mor.Item2, tag }, ok.Select(e => e.midia));
            CevtMidia c = ok[0], v = ok[1];
            // The card resolves to reader 1, direction E, and the controller, reader, access
            // point, medium, person and unit rows created above, typed as a resident.
            Assert.Equal(new object[] { p.sn, 1, "E", p.ctr, p.leitora, p.pa, p.local + " - Entrada", mor.Item3, mor.Item1, u, tipo_evt.teMorador },
                new object[] { c.SN, c.leitora, c.ES, c.ctr.id_controladora, c.eleitora.id_leitora, c.PA.id_ponto_acesso, c.PA.localPA, c.emidia.id_midia, c.pessoa.id_pessoa, c.unidade.id_unidade, c.tipoevt });
            Assert.Equal(new object[] { mt, 2, placa, mor.Item1, u, 2, 1 },
                new object[] { v.emidia.id_midia, v.emidia.id_tipo_midia, v.veiculo.placa, v.pessoa.id_pessoa, v.unidade.id_unidade, v.unidade.qtdvagaU, v.unidade.qtdvagaR });
            // localvagas lists the places where the vehicle's unit has slots, here only p's place.
            Assert.Equal(new[] { p.id_local }, v.veiculo.localvagas);

            // The same card again inside the 60 s anti-passback, and a 5-character card at door 2.
            File.AppendAllText(Path.Combine(Paineis.Dir, p.ip, "events"), Linha(mor.Item2) + Linha("12345", 2));
            // Waits for four events in all; ok must stay at two, so both new reads went to
            // qEvtBlocks.
            Espera(() => drena(2, 2));
            Assert.Equal(2, ok.Count);
            Assert.Equal(new[] { mor.Item2, "12345" }, bloq.Select(e => e.midia));
            // The five-character card is padded to eight digits in smidia, and door 2 gives
            // direction S.
            Assert.Equal(new[] { "00012345", "S" }, new[] { bloq[1].emidia.smidia, bloq[1].ES });

            // Flushes the buffered reader log so the files can be read.
            new Logs().GravaLogFlush(DateTime.Now);
            string log = string.Concat(Directory.GetFiles("Logs", "LogReaders*.txt").Where(f => File.GetLastWriteTime(f) >= t0).Select(File.ReadAllText));
            // Both reads of the resident's card are logged, the blocked one included.
            Assert.Equal(2, log.Split('\n').Count(l => l.Contains(p.ip + "[1]- " + mor.Item2)));
            Assert.Contains(p.ip + "[1]- " + tag, log);
            Assert.Contains(p.ip + "[2]- 00012345", log);
        }

        [Fact]
        public void ArmaRele_aciona_fora_do_servidor_ou_com_bypass_e_devolve_menos_3_sem_painel_online()
        {
            // falha has a row but no folder, so it answers ping yet refuses the connection; off is
            // a working panel forced offline below.
            Painel a = Mapa(NovoPainel(), Eu), falha = Mapa(Ip(), Eu), off = Mapa(NovoPainel(), Eu);
            ClassControladoras.CriaCtrsFromBD();
            Assert.True(ClassControladoras.ArmaRele(a.ip, 3) >= 0);
            // The relay passed to ArmaRele appears as the second field after the first in
            // relay.log.
            Assert.Contains(",1,3,1,2,", Paineis.Arquivo(a.ip, "relay.log"));
            // An address with no loaded board gives -3.
            Assert.Equal(-3, ClassControladoras.ArmaRele("127.0.250.250", 1));
            // A board that stops answering is left offline by the ping thread (stopped here, as
            // every loopback panel answers ping).
            ClassControladoras.StopEscuta();
            Espera(() => Threads("Pinga CTRs") == 0);
            // Set by hand once the ping thread is gone, so nothing sets it back to true.
            ClassControladoras.GetCtr(off.ip).Online = false;
            Assert.Equal(-3, ClassControladoras.ArmaRele(off.ip, 1));
            // A panel that answers ping but refuses the connection is tried, and fails.
            basePlaca f = ClassControladoras.GetCtr(falha.ip);
            // A board whose connection failed at load stays Online, since ping answers, with
            // LogouOffine set.
            Assert.True(f.Online && f.LogouOffine);
            int r = ClassControladoras.ArmaRele(falha.ip, 1);
            // A failed attempt gives a negative code other than -3, which stays reserved for no
            // board online.
            Assert.True(r < 0 && r != -3);

            // Removed so the server-mode checks see only what they write.
            File.Delete(Path.Combine(Paineis.Dir, a.ip, "relay.log"));
            ComoServidor(() =>
            {
                // As server, ArmaRele without bypass writes nothing and returns -3; with bypass
                // true it fires.
                Assert.Equal(-3, ClassControladoras.ArmaRele(a.ip, 1));
                Assert.Equal("", Paineis.Arquivo(a.ip, "relay.log"));
                Assert.True(ClassControladoras.ArmaRele(a.ip, 1, true) >= 0);
                Assert.Contains(",1,1,1,2,", Paineis.Arquivo(a.ip, "relay.log"));
            });
        }

        [Fact]
        public void SendMidiaToAll_grava_timezone_usuarios_e_autorizacoes_da_view_e_DefineDataHora_acerta_o_relogio()
        {
            Painel p = Mapa(NovoPainel(), Eu);
            // Links the reader to relay 3, which the authorization row must show as
            // AuthorizeDoorId=3.
            Novo("leitora_reles", "id_leitora, id_controladora, rele", p.leitora, p.ctr, 3);
            int u = Unidade(p);
            var sim = Morador(p, u);
            // Only sim has both a grant and an active card, so only sim must reach the panel.
            var nao = Morador(p, u, false);
            var inativo = Morador(p, u);
            Q("update midias set ativo = 0 where id_midia = @p0; select 1", inativo.Item3);
            string pasta = Path.Combine(Paineis.Dir, p.ip);
            Directory.CreateDirectory(Path.Combine(pasta, "tables"));
            // What the panel held before: a card no longer sent, and the door this card opened under an older rule.
            File.WriteAllText(Path.Combine(pasta, "tables", "user"), "CardNo=99999999\tPin=999999\n");
            File.WriteAllText(Path.Combine(pasta, "tables", "userauthorize"), $"Pin={sim.Item3}\tAuthorizeTimezoneId=1\tAuthorizeDoorId=1\n");
            // An hour of offset that DefineDataHora must reset to zero.
            File.AppendAllText(Path.Combine(pasta, "info"), "ClockOffset=3600\n");
            ClassControladoras.CriaCtrsFromBD();
            // Expects 1 here, with this single panel loaded.
            Assert.Equal(1, ClassControladoras.SendMidiaToAll());
            // The first 48 characters cover the timezone id and the three Sunday fields.
            Assert.Equal(new[] { "TimezoneId=1\tSunTime1=2359\tSunTime2=0\tSunTime3=0" }, Tabela(p.ip, "timezone").Select(l => l.Substring(0, 48)));
            // The stale user 99999999 is gone and nao and inativo were never sent.
            Assert.Equal(new[] { $"CardNo={sim.Item2}\tPin={sim.Item3}" }, Tabela(p.ip, "user"));
            // sim's old door 1 rule is replaced by the door from leitora_reles.
            Assert.Equal(new[] { $"Pin={sim.Item3}\tAuthorizeTimezoneId=1\tAuthorizeDoorId=3" }, Tabela(p.ip, "userauthorize"));

            ClassControladoras.DefineDataHora();
            Assert.Contains("ClockOffset=0", Paineis.Arquivo(p.ip, "info"));
            Assert.DoesNotContain("ClockOffset=3600", Paineis.Arquivo(p.ip, "info"));
        }

        [Fact]
        public void Varredura_troca_a_lista_pelos_paineis_que_a_busca_encontra()
        {
            // falha has a row but no folder, so a search cannot find it.
            Painel a = Mapa(NovoPainel(), Eu), falha = Mapa(Ip(), Eu);
            string s = NovoPainel();
            ClassControladoras.CriaCtrsFromBD();
            // Present after loading from the database and gone after the scan, so the scan
            // replaces the list instead of adding to it.
            Assert.NotNull(ClassControladoras.GetCtr(falha.ip));
            ClassControladoras.Varredura();
            List<string> ips = ClassControladoras.CtrList.Select(x => x.IP).ToList();
            // Each found panel appears once, whether or not it had a row; s has none.
            Assert.Equal(1, ips.Count(x => x == a.ip));
            Assert.Equal(1, ips.Count(x => x == s));
            Assert.DoesNotContain(falha.ip, ips);
            string info = Paineis.Arquivo(s, "info");
            // The grid shows the MAC and serial read from the found panel's info file.
            Assert.Contains("MAC=" + Grade(s).Cells["f_MAC"].Value + "\n", info);
            Assert.Contains("SN=" + Grade(s).Cells["f_ControllerSN"].Value + "\n", info);
        }

        /// <summary>
        /// First throws when the key is missing, failing the test.
        /// </summary>
        static string Info(string ip, string chave) =>
            Paineis.Arquivo(ip, "info").Split('\n').First(l => l.StartsWith(chave + "=")).Substring(chave.Length + 1);

        [Fact]
        public void FrmConfZKT_varre_conecta_mostra_o_painel_e_opera_reles_porta_relogio_tabelas_tags_mapa_e_IP()
        {
            Painel p = Mapa(NovoPainel(), Eu);
            var mor = Morador(p, Unidade(p));
            // novo is a free address for the IP change; outro is a second panel found only by
            // scanning.
            string ip = p.ip, pasta = Path.Combine(Paineis.Dir, ip), novo = Ip(), outro = NovoPainel();
            Directory.CreateDirectory(Path.Combine(pasta, "tables"));
            // Single-row tables, so reading all tables later reports one record for each.
            File.WriteAllText(Path.Combine(pasta, "tables", "transaction"), "Cardno=1\tPin=1\tEventType=0\n");
            File.WriteAllText(Path.Combine(pasta, "tables", "holiday"), "Holiday=20250101\tHolidayType=1\tLoop=1\n");
            File.AppendAllText(Path.Combine(pasta, "info"), "ClockOffset=3600\n");
            // As in the server: the map is loaded before the form opens.
            ClassControladoras.CriaCtrsFromBD();
            FrmConfZKT f = new FrmConfZKT();
            try
            {
                f.Show();
                // Before any scan the list already holds the IPs of the loaded map.
                Assert.Contains(ip, C<ListBox>(f, "lstIps").Items.Cast<string>());
                C<Button>(f, "btScan").PerformClick();
                ListBox l = C<ListBox>(f, "lstIps");
                Assert.Contains(outro, l.Items.Cast<string>());
                l.SelectedItem = ip;
                // Double-clicking an IP in the list connects to it.
                H(f, "lstIps_DoubleClick");
                Assert.Equal("Desconectar", C<Button>(f, "btnTCPConnect").Text);
                Assert.True(C<Panel>(f, "pnlC3Online").Visible);
                Assert.Equal(new[] { "Modelo: C3-400", "MAC: " + Info(ip, "MAC"), "SN: " + Info(ip, "SN"), "Firm Ver: AC Ver 4.3.4" },
                    new[] { "lbModel", "lblMac", "lblSN", "lbFirm" }.Select(n => C<Label>(f, n).Text));
                Assert.Matches(@"^Sdk Ver: \d", C<Label>(f, "lblFirmwareVer").Text);
                // ClockOffset=3600 puts the device an hour ahead; the 20 s window absorbs the time
                // the steps take.
                Assert.InRange((DateTime.Parse(C<Label>(f, "lbDeviceTime").Text) - DateTime.Now).TotalSeconds, 3590, 3610);

                for (int i = 1; i <= 4; i++)
                    C<Button>(f, "btRele" + i).PerformClick();
                // The door control is hidden and disabled in the designer: its handler is called.
                C<TextBox>(f, "txtDoorAction").Text = "7";
                H(f, "btnDevControl_Click");
                C<Button>(f, "btnRestartDevice").PerformClick();
                // Fields 2 to 5 of each relay.log line: relays 1 to 4 give 1,n,1,2, door action 7
                // gives 1,1,1,7 and the restart gives 3,0,0,0.
                Assert.Equal(new[] { "1,1,1,2", "1,2,1,2", "1,3,1,2", "1,4,1,2", "1,1,1,7", "3,0,0,0" },
                    Paineis.Arquivo(ip, "relay.log").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(x => string.Join(",", x.Split(',').Skip(1).Take(4))));
                C<Button>(f, "btnSYNCTime").PerformClick();
                Assert.Contains("ClockOffset=0", Paineis.Arquivo(ip, "info"));

                C<Button>(f, "btSendTags").PerformClick();
                Assert.Equal(new[] { $"CardNo={mor.Item2}\tPin={mor.Item3}" }, Tabela(ip, "user"));
                Assert.Single(Tabela(ip, "timezone"));
                C<Button>(f, "btReadAllTags").PerformClick();
                // The read is completed by the timer's handler, called here instead of waiting for
                // the timer.
                H(f, "timerRead_Tick");
                string saida = C<TextBox>(f, "lbSysOutputInfo").Text;
                foreach (string t in new[] { "user 1", "userauthorize 1", "holiday 1", "timezone 1", "transaction 1", "firstcard 0" })
                    Assert.Contains(t + " registros lidos", saida);
                C<Button>(f, "btClearLogs").PerformClick();
                Assert.Empty(Tabela(ip, "transaction"));
                C<Button>(f, "btClearAll").PerformClick();
                Assert.Empty(Tabela(ip, "user"));
                // btClearAll empties user but leaves the one authorization row, which btDelAllTabs
                // removes next.
                Assert.Single(Tabela(ip, "userauthorize"));
                C<Button>(f, "btDelAllTabs").PerformClick();
                Assert.Empty(new[] { "userauthorize", "holiday", "timezone" }.SelectMany(t => Tabela(ip, t)));

                // The panel is already in the map (no MAC yet): its serial and MAC are updated.
                C<Button>(f, "btInserenoMapa").PerformClick();
                // The count of 1 checks that no second row was inserted for the same IP.
                Assert.Equal(new object[] { Info(ip, "SN"), Info(ip, "MAC"), 1 },
                    Q("select serial, mac, (select count(1) from controladoras where ip = @p0) from controladoras where id_controladora = @p1", ip, p.ctr).Rows[0].ItemArray);

                string sobre = null;
                System.Windows.Forms.Timer tm = new System.Windows.Forms.Timer { Interval = 100 };
                // The timer ticks while the click handler runs, finds the about box, records its
                // product name, closes it and disposes itself so the handler can return.
                tm.Tick += (s, e) => { ABSobre a = Application.OpenForms.OfType<ABSobre>().FirstOrDefault(); if (a != null) { tm.Dispose(); sobre = a._InfoSobre.NomeSoft; a.Close(); } };
                tm.Start();
                H(f, "pictureBox1_Click");
                Assert.Equal("Configurador ZKTeco", sobre);

                // Disconnect, then another panel: its relays fire there, not on the first one.
                C<Button>(f, "btnTCPConnect").PerformClick();
                Assert.Equal("Conectar", C<Button>(f, "btnTCPConnect").Text);
                Assert.False(C<Panel>(f, "pnlC3Online").Visible);
                C<TextBox>(f, "txtIP").Text = outro;
                C<Button>(f, "btnTCPConnect").PerformClick();
                // Removing the first panel's log shows the relay click wrote only to outro.
                File.Delete(Path.Combine(pasta, "relay.log"));
                C<Button>(f, "btRele2").PerformClick();
                Assert.Contains(",1,2,1,2,", Paineis.Arquivo(outro, "relay.log"));
                Assert.Equal("", Paineis.Arquivo(ip, "relay.log"));

                // New IP: the panel moves, the form lets it go and connects again to the new address.
                C<TextBox>(f, "txtNovoIp").Text = novo;
                // Writing the new IP moves the panel folder to novo; the form disconnects and puts
                // novo in txtIP.
                C<Button>(f, "btGravaIp").PerformClick();
                Assert.True(Directory.Exists(Path.Combine(Paineis.Dir, novo)));
                Assert.False(Directory.Exists(Path.Combine(Paineis.Dir, outro)));
                Assert.Equal(novo, C<TextBox>(f, "txtIP").Text);
                Assert.Equal("Conectar", C<Button>(f, "btnTCPConnect").Text);
                C<Button>(f, "btnTCPConnect").PerformClick();
                Assert.Equal("SN: " + Info(novo, "SN"), C<Label>(f, "lblSN").Text);
            }
            finally
            {
                f.Close();
            }
        }

        [Fact]
        public void FrmConfZKT_insere_painel_novo_no_mapa_e_nao_conecta_painel_ausente()
        {
            string ip = NovoPainel();
            FrmConfZKT f = new FrmConfZKT();
            try
            {
                f.Show();
                // An address with no panel: the connection fails and txtIP stays editable.
                C<TextBox>(f, "txtIP").Text = Ip();
                C<Button>(f, "btnTCPConnect").PerformClick();
                Assert.NotEqual("Desconectar", C<Button>(f, "btnTCPConnect").Text);
                Assert.False(C<Panel>(f, "pnlC3Online").Visible);
                Assert.False(C<TextBox>(f, "txtIP").ReadOnly);

                C<TextBox>(f, "txtIP").Text = ip;
                C<Button>(f, "btnTCPConnect").PerformClick();
                Assert.True(C<Panel>(f, "pnlC3Online").Visible);
                C<Button>(f, "btInserenoMapa").PerformClick();
                // A panel with no row gets one with model 5, type 1, port 4370 and the serial and
                // MAC from its info file.
                Assert.Equal(new object[] { 5, 1, Info(ip, "SN"), Info(ip, "MAC"), 4370 },
                    Q("select id_modelo_controladora, id_tipo_controladora, serial, mac, porta from controladoras where ip = @p0", ip).Rows[0].ItemArray);
                C<Button>(f, "btSendTags").PerformClick();
                // Sending tags with no residents still writes the one timezone row.
                Assert.Single(Tabela(ip, "timezone"));
            }
            finally
            {
                f.Close();
            }
        }
    }
}
