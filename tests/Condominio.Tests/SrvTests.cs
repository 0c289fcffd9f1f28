/*
 * Drives the server program's windows in process, as a user would, by reaching private fields and
 * event handlers through reflection. It checks results in the database, in the panel folders under
 * Paineis.Dir and in the forms' controls. Paineis.Leitura feeds reads to a panel, and
 * Paineis.Arquivo reads back what the program wrote there, such as relay.log or tables/user.
 * Instalacao creates one controller's rows, Servidor opens the main window as the gatehouse
 * machine and ComServidor makes sure it closes. Dispose stops the controller threads and removes
 * every panel the test made. Espera and QuandoAbrir pump the message loop so that timers and modal
 * dialogs run on the test thread.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Condominio_Desk;
using Condominio_Lib;
using Condominio_Lib.Telas;
using Condominio_Srv;
using Xunit;
using static Condominio.Tests.Bd;

namespace Condominio.Tests
{
    /// <summary>
    /// Condominio_Srv: the login, the server's live screen (FrmMain inside FrmPrincipalSrv) fed by
    /// stand-in panels, its menu items and the shared screens they open, driven as the program
    /// drives them and checked in the database and on the panels.
    /// </summary>
    [Collection("Telas")]
    public class SrvTests : IDisposable
    {
        /// <summary>
        /// Covers instance and static, public and private members, so C and H reach the private
        /// controls and handlers of the forms.
        /// </summary>
        const BindingFlags BF = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>The panels this test made: their controller rows and folders go at the end.</summary>
        readonly List<string> meus = new List<string>();

        public SrvTests()
        {
            // A new instance per test, so the database is prepared before each one.
            TestDb.Init();
        }

        /// <summary>Waits for the controller threads to stop, drops this test's panels and reloads this machine's settings.</summary>
        public void Dispose()
        {
            // The tests change IpLocal, SouServ and Usu, so this machine's settings are reloaded
            // before anything else.
            ClassStatics.ReLoad();
            ClassControladoras.StopEscuta();
            // Waits up to 60 s until no thread named "Pinga CTRs" or "CRZKTC3 Escuta" is left,
            // before the rows and folders those threads work on are removed.
            Espera(() => Threads("Pinga CTRs") + Threads("CRZKTC3 Escuta") == 0, 60000);
            foreach (string ip in meus)
            {
                Q("delete from controladoras where ip = @p0; select 1", ip);
                // Deletes recursively, which also removes the tables the program wrote into the
                // panel folder.
                Directory.Delete(Path.Combine(Paineis.Dir, ip), true);
            }
        }

        static int Threads(string nome) =>
            Directory.GetDirectories("/proc/self/task").Count(d => { try { return File.ReadAllText(d + "/comm").Trim() == nome; } catch (IOException) { return false; } });

        /// <summary>
        /// Starts at a random point in 0..9999 so that successive runs begin on different
        /// addresses. NovoPainel still skips any address that is taken.
        /// </summary>
        static int prox = new Random().Next(0, 10000);

        /// <summary>A stand-in panel on a loopback address that no panel folder and no controller row use yet.</summary>
        string NovoPainel()
        {
            string ip;
            do
            {
                int n = Interlocked.Increment(ref prox);
                // The third part is 200 + n / 250 % 50, which is 200..249, and the fourth is n %
                // 250 + 2, which is 2..251. For n = 1003 these are 204 and 5.
                ip = "127.0." + (200 + n / 250 % 50) + "." + (n % 250 + 2);
            }
            while (Directory.Exists(Path.Combine(Paineis.Dir, ip)) || N("select count(1) from controladoras where ip = @p0", ip) > 0);
            // Recorded before the folder is created, so Dispose removes it even if a later step
            // fails.
            meus.Add(ip);
            Directory.CreateDirectory(Path.Combine(Paineis.Dir, ip));
            // The serial is "DGS" followed by the address without dots, so it is as unique as the
            // address.
            File.WriteAllText(Path.Combine(Paineis.Dir, ip, "info"), "MAC=00:17:63:00:00:01\nSN=DGS" + ip.Replace(".", "") + "\nDevice=C3-400\nVer=AC Ver 4.3.4\n");
            return ip;
        }

        /// <summary>
        /// Reads a field by name, private or not, and casts it to T.
        /// </summary>
        static T C<T>(object o, string nome) => (T)o.GetType().GetField(nome, BF).GetValue(o);

        /// <summary>
        /// Invokes a handler with the object as sender and EventArgs.Empty, the way a click would,
        /// without needing the control to be shown.
        /// </summary>
        static void H(object o, string metodo) => o.GetType().GetMethod(metodo, BF).Invoke(o, new object[] { o, EventArgs.Empty });




        /// <summary>
        /// Polls every 20 ms, pumping messages so the forms' timers and invokes run. It returns
        /// after ms milliseconds even if ok is still false, and the assertion that follows then
        /// fails.
        /// </summary>
        static void Espera(Func<bool> ok, int ms = 60000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!ok() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Runs acao on the next visible form of type T (a dialog opened by a handler).</summary>
        static void QuandoAbrir<T>(Action<T> acao, string tipo = null) where T : Form
        {
            // A WinForms timer ticks on the UI thread even inside the modal loop of a dialog that
            // a handler opened with ShowDialog. That is how a dialog that blocks the handler can
            // still be driven.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // tipo compares the runtime type name, which is needed for MessageBoxForm because
                // the test cannot name that type.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (tipo == null || x.GetType().Name == tipo));
                if (f == null)
                    return;
                // Disposed before acao runs, so the action happens once even if acao opens another
                // form of the same type.
                t.Dispose();
                acao(f);
            };
            t.Start();
        }

        /// <summary>
        /// 10000000 + (ticks / 10 + seq) % 89999999 gives 10000000..99999998, always 8 digits. seq
        /// keeps two calls in the same tick apart.
        /// </summary>
        static string Cartao() => (10000000 + (DateTime.Now.Ticks / 10 + Interlocked.Increment(ref seq)) % 89999999).ToString();
        static long seq;

        /// <summary>
        /// Returns 0 on an empty log, so counts of rows with a higher id see only rows written
        /// afterwards.
        /// </summary>
        static int UltimoLog() => N("select isnull(max(id_evento), 0) from log_eventos");

        /// <summary>
        /// A ZKTeco controller on a fresh stand-in panel, listened to by this machine, with a
        /// pedestrian access point at reader 1 (anti-passback 60 s) and a resident whose active card
        /// has a grant rule there: (panel ip, card, id_midia).
        /// </summary>
        Tuple<string, string, int> Instalacao()
        {
            string ip = NovoPainel(), n = TestDb.Unico("SRV"), cartao = Cartao();
            int l = Novo("local", "descricao", n);
            // ip_portaria is set to Portaria so that the machine set up by ComoPortaria loads this
            // controller. The serial comes from the unique name.
            int c = Novo("controladoras", "id_modelo_controladora, id_tipo_controladora, descricao, ip, ip_portaria, serial", 5, 1, n, ip, Portaria, "SN" + n);
            int pa = Novo("ponto_acesso", "descricao, id_local, id_controladora, porta, id_tipo_acesso", "Entrada", l, c, 1, 2);
            // Reader 1: anti-passback on, parking not counted and a 60-second window, which the
            // repeated-read test relies on.
            Novo("leitoras", "id_tipo_leitora, id_controladora, id_modelo_leitora, porta, anti_pb, conta_vaga, tempo_anti_pb", 2, c, 1, 1, true, false, 60);
            int p = Novo("pessoas", "nome, id_tipo_pessoa", n, 1);
            // Stored as generated, already 8 digits, so the panel reads it exactly as
            // Paineis.Leitura sends it.
            int m = Novo("midias", "midia, id_tipo_midia, id_pessoa, ativo, master", cartao, 1, p, true, false);
            Novo("acesso", "permitido, id_ponto_acesso, id_pessoa", true, pa, p);
            // Item3, the id_midia, is what the sync tests expect as the card's Pin in the panel's
            // user table.
            return Tuple.Create(ip, cartao, m);
        }

        internal static ClassUsuario Admin()
        {
            DataRow r = Q("select id_usuario, id_tipo_usuario, nivel_usuario from usuarios where nome_usu = 'admin'").Rows[0];
            // Builds the logged-in user from the admin row, the same ids the login test expects
            // after a correct password.
            return new ClassUsuario { id_usuario = Convert.ToInt32(r[0]), id_tipo_usuario = Convert.ToInt32(r[1]), nome_usu = "admin", nivel_usuario = Convert.ToInt32(r[2]) };
        }

        /// <summary>The gatehouse machine the server tests run as: only their own controllers name it.</summary>
        const string Portaria = "192.0.2.201";

        static void ComoPortaria()
        {
            ClassStatics.IpLocal = System.Net.IPAddress.Parse(Portaria);
            // With SouServ false the program acts as a gatehouse, not as the server.
            ClassStatics.SouServ = false;
            ClassStatics.CleanConsLogIp();
        }

        /// <summary>
        /// The server's main window as Program.RunApp opens it, with the administrator logged in, on
        /// the gatehouse machine Portaria (not the server), which loads the panels it listens to and
        /// arms the relay of a granted read itself.
        /// </summary>
        static FrmPrincipalSrv Servidor()
        {
            // Called before the window is built, so the window loads the controllers of the
            // Portaria machine.
            ComoPortaria();
            ClassStatics.Usu = Admin();
            FrmPrincipalSrv f = new FrmPrincipalSrv();
            f.Show();
            // Returns only once the inner FrmMain is visible, or after 60 s.
            Espera(() => C<FrmMain>(f, "main").Visible);
            return f;
        }

        /// <summary>Runs corpo on the server's main window and closes it (confirming) even when corpo fails.</summary>
        static void ComServidor(Action<FrmPrincipalSrv> corpo)
        {
            FrmPrincipalSrv f = Servidor();
            try
            {
                corpo(f);
            }
            finally
            {
                // A body that already closed the window skips the second close.
                if (!f.IsDisposed)
                    Fecha(f);
            }
        }

        static void Fecha(FrmPrincipalSrv f)
        {
            // The Yes answer is queued before Close, because Close shows a confirmation box that
            // blocks until it is answered.
            QuandoAbrir<Form>(m => m.DialogResult = DialogResult.Yes, "MessageBoxForm");
            f.Close();
            Espera(() => f.IsDisposed, 5000);
        }

        /// <summary>
        /// Keeps only the tiles of reads from this panel, matched by the event's IP.
        /// </summary>
        static List<CtrEvtTag> Cartoes(FrmPrincipalSrv f, string ip) =>
            f.flpnTagsIn.Controls.OfType<CtrEvtTag>().Where(t => t.Event.IP == ip).ToList();

        /// <summary>
        /// The first line in a tile's flpEvt holds the access result shown for that read.
        /// </summary>
        static CtrEvtLinha Acesso(CtrEvtTag t) => (CtrEvtLinha)C<FlowLayoutPanel>(t, "flpEvt").Controls[0];

        static void Entra(FrmLogin l, string usuario, string senha)
        {
            C<TextBox>(l, "txtUsuario").Text = usuario;
            C<TextBox>(l, "txtSenha").Text = senha;
            C<Button>(l, "btEntrar").PerformClick();
        }

        [Fact]
        public void Login_aceita_o_administrador_e_recusa_senha_errada()
        {
            int ultimo = UltimoLog();
            // Starts without a user. After the wrong password Usu has id 999, the same value seen
            // after a cancelled login.
            ClassStatics.Usu = new ClassUsuario();
            FrmLogin l = new FrmLogin { init = true };
            l.Show();
            Entra(l, "admin", "errada");
            Assert.False(l.passou);
            Assert.False(l.IsDisposed);
            Assert.Equal(999, ClassStatics.Usu.id_usuario);
            Assert.Equal("Usuário ou senha inválidos", C<Label>(l, "lblMsg").Text);

            Entra(l, "admin", "admin");
            Assert.True(l.passou);
            Assert.True(l.IsDisposed);
            Assert.Equal(Admin().id_usuario, ClassStatics.Usu.id_usuario);
            Assert.Equal(1, ClassStatics.Usu.id_tipo_usuario);
            Assert.Equal("admin", ClassStatics.Usu.nome_usu);
            Assert.Equal(1, N("select count(1) from log_eventos where id_evento > @p0 and descricao = 'Login' and id_usuario = @p1", ultimo, ClassStatics.Usu.id_usuario));
            // A successful login also writes the user into this machine's ConsLog row.
            Assert.Equal("admin", Q("select userlogin from param_consulta where tabela = 'ConsLog' and ip = @p0", ClassStatics.IpLocal.ToString()).Rows[0][0]);
        }

        [Fact]
        public void Inicio_mostra_cada_leitura_do_painel_com_o_resultado_e_grava_no_log()
        {
            var inst = Instalacao();
            string ip = inst.Item1, desconhecido = Cartao();
            ComServidor(f =>
            {
                Paineis.Leitura(ip, inst.Item2);
                // A card with no midias row, which the screen shows as denied.
                Paineis.Leitura(ip, desconhecido, 1, 27);
                Espera(() => Cartoes(f, ip).Count == 2);
                List<CtrEvtTag> lidos = Cartoes(f, ip);
                // The newest card comes first in the bottom-up panel, so it stays in view at the bottom.
                Assert.Equal(desconhecido, lidos[0].Event.emidia.smidia);
                Assert.Equal("Negado", Acesso(lidos[0]).label2.Text);
                Assert.Equal(inst.Item2, lidos[1].Event.emidia.smidia);
                Assert.Equal(Color.Green, Acesso(lidos[1]).label2.ForeColor);
                // Exactly one "Valida Acesso" row for the known card. The unknown one is logged
                // only as "Mídia lida: " plus its number.
                Assert.Equal(1, N("select count(1) from log_eventos where id_midia = @p0 and descricao like 'Valida Acesso%'", inst.Item3));
                Assert.Equal(1, N("select count(1) from log_eventos where descricao = @p0", "Mídia lida: " + desconhecido));
                // The relay is armed after the tile appears, so the file is awaited before it is
                // matched.
                Espera(() => Paineis.Arquivo(ip, "relay.log") != "");
                Assert.Contains(",1,1,1,", Paineis.Arquivo(ip, "relay.log"));
            });
        }

        [Fact]
        public void Leitura_repetida_dentro_do_anti_passback_aparece_como_bloqueada()
        {
            var inst = Instalacao();
            ComServidor(f =>
            {
                ListBox bloqueadas = C<ListBox>(C<FrmMain>(f, "main"), "lstBlocks");
                Paineis.Leitura(inst.Item1, inst.Item2);
                // The same card twice in a row, well inside the reader's 60-second anti-passback
                // window.
                Paineis.Leitura(inst.Item1, inst.Item2);
                Espera(() => bloqueadas.Items.Cast<string>().Any(s => s.Contains(inst.Item2)));
                // Blocked reads are listed as address[reader] - card. Only the first read gets a
                // tile.
                Assert.Contains(bloqueadas.Items.Cast<string>(), s => s.Contains(inst.Item1 + "[1] - " + inst.Item2));
                Assert.Single(Cartoes(f, inst.Item1));
            });
        }

        [Fact]
        public void Abrir_manual_arma_o_rele_e_registra_o_usuario()
        {
            string ip = Instalacao().Item1;
            ComServidor(f =>
            {
                // An unknown card, shown as denied, so the relay entry checked below comes from
                // the button.
                Paineis.Leitura(ip, Cartao(), 1, 27);
                Espera(() => Cartoes(f, ip).Count == 1);
                // Taken after the read, so the count below sees only rows written by the click.
                int ultimo = UltimoLog();
                H(Cartoes(f, ip)[0], "BtArmaRele_Click");
                Assert.Contains(",1,1,1,", Paineis.Arquivo(ip, "relay.log"));
                Assert.Equal(1, N("select count(1) from log_eventos where id_evento > @p0 and descricao = 'Cancela aberta manualmente' and id_usuario = @p1", ultimo, ClassStatics.Usu.id_usuario));
            });
        }

        [Fact]
        public void Ocorrencia_leva_as_midias_lidas_e_Limpar_Eventos_esvazia_o_painel()
        {
            var inst = Instalacao();
            ComServidor(f =>
            {
                Paineis.Leitura(inst.Item1, inst.Item2);
                Espera(() => Cartoes(f, inst.Item1).Count == 1);
                string obs = TestDb.Unico("OCORRENCIA"), tags = null;
                // Registered before the click, because btOcorrencia_Click shows FrmOcorrencia
                // modally and the dialog must be filled and saved while it is open.
                QuandoAbrir<FrmOcorrencia>(o =>
                {
                    tags = o.txtTags.Text;
                    C<TextBox>(o, "txtObs").Text = obs;
                    C<Button>(o, "btGravar").PerformClick();
                });
                H(C<FrmMain>(f, "main"), "btOcorrencia_Click");
                Assert.Contains(inst.Item2, tags);
                // The typed text starts the log row's description, and its Obs carries the cards
                // read.
                Assert.Contains(inst.Item2, Q("select Obs from log_eventos where descricao like @p0", obs + "%").Rows[0][0].ToString());

                CtrEvtTag cartao = Cartoes(f, inst.Item1)[0];
                // Clearing both empties the panel and disposes the tiles instead of only hiding
                // them.
                C<Button>(f, "btLimpaEv").PerformClick();
                Assert.Empty(f.flpnTagsIn.Controls);
                Assert.True(cartao.IsDisposed);
            });
        }

        [Fact]
        public void Menus_abrem_suas_telas_e_LogOut_troca_o_usuario_e_os_menus()
        {
            ComServidor(f =>
            {
                Assert.True(C<ToolStripMenuItem>(f, "mnCtrs").Visible);
                Assert.True(C<ToolStripMenuItem>(f, "mnManut").Visible);
                // Each menu handler is mapped to the form type it must open as an MDI child.
                var menus = new Dictionary<string, Type>
                {
                    { "logDeErrosToolStripMenuItem_Click", typeof(FrmLogErros) },
                    { "mnConsultaLog_Click", typeof(FrmConsultaLog) },
                    { "zKTecoToolStripMenuItem_Click", typeof(FrmConfZKT) },
                    { "mnCtrSinc_Click", typeof(FrmSync) },
                    { "varreduraToolStripMenuItem_Click", typeof(FrmVarredura) },
                    { "mnScripts_Click", typeof(FrmSql) },
                    { "mnUsuPerms_Click", typeof(FrmPermUsu) },
                };
                foreach (var m in menus)
                {
                    H(f, m.Key);
                    // Lets the new child finish showing before Visible is checked.
                    Application.DoEvents();
                    Assert.Contains(f.MdiChildren, x => x.GetType() == m.Value && x.Visible);
                }
                H(f, "logDeMídiasToolStripMenuItem_Click");
                // The media log is FrmLogErros opened with the LogReaders filter and kept in the
                // logMidias field.
                Assert.Equal("LogReaders", C<FrmLogErros>(f, "logMidias").filtro);
                Assert.True(C<FrmLogErros>(f, "logMidias").Visible);
                H(f, "mnDesenv_Click");
                Assert.True(C<FrmDesenv>(f, "fdesenv").Visible);
                string sobre = null;
                QuandoAbrir<ABSobre>(a => { sobre = a._InfoSobre.NomeSoft; a.Close(); });
                H(f, "sobreToolStripMenuItem_Click");
                Assert.Equal("Módulo Servidor", sobre);

                string nome = TestDb.Unico("PORT");
                // A type 4, level 5 user. After logging in as them, the controller, maintenance
                // and development menus are hidden.
                int id = Novo("usuarios", "nome_usu, senha, id_tipo_usuario, nivel_usuario, ativo", nome, "s1", 4, 5, true);
                // Queued before the logout handler, which waits on the login dialog.
                QuandoAbrir<FrmLogin>(l => Entra(l, nome, "s1"));
                H(f, "mnLogout_Click");
                Assert.Equal(id, ClassStatics.Usu.id_usuario);
                Assert.False(C<ToolStripMenuItem>(f, "mnCtrs").Visible);
                Assert.False(C<ToolStripMenuItem>(f, "mnManut").Visible);
                Assert.False(C<ToolStripMenuItem>(f, "mnDesenv").Visible);
            });
        }

        [Fact]
        public void ZKTeco_do_menu_conecta_e_mostra_o_painel_com_reles_relogio_e_tabelas()
        {
            string ip = NovoPainel();
            ComServidor(f =>
            {
                H(f, "zKTecoToolStripMenuItem_Click");
                FrmConfZKT z = f.MdiChildren.OfType<FrmConfZKT>().Single();
                C<TextBox>(z, "txtIP").Text = ip;
                C<Button>(z, "btnTCPConnect").PerformClick();
                Application.DoEvents();
                Button rele = C<Button>(z, "btRele1");
                // The hidden panel must get its window once shown, or none of its buttons can be used.
                Assert.True(C<Panel>(z, "pnlC3Online").IsHandleCreated && rele.IsHandleCreated && rele.Visible);
                rele.PerformClick();
                Assert.Contains(",1,1,1,2", Paineis.Arquivo(ip, "relay.log"));
                // Puts the panel clock 600 s off. Syncing the time must write the offset back as
                // 0.
                File.AppendAllText(Path.Combine(Paineis.Dir, ip, "info"), "ClockOffset=600\n");
                C<Button>(z, "btnSYNCTime").PerformClick();
                Assert.Contains("ClockOffset=0", Paineis.Arquivo(ip, "info"));
            });
        }

        [Fact]
        public void Sincronizar_Ctrs_e_MigraTags_enviam_as_midias_ao_painel()
        {
            var inst = Instalacao();
            ComServidor(f =>
            {
                string usuarios = Path.Combine(Paineis.Dir, inst.Item1, "tables", "user");
                H(f, "sincronizarCtrsToolStripMenuItem_Click");
                Assert.Contains("CardNo=" + inst.Item2 + "\tPin=" + inst.Item3, Paineis.Arquivo(inst.Item1, "tables/user"));
                // The user table is removed so that migraTags has to write it again on its own.
                File.Delete(usuarios);
                H(f, "migraTagsToolStripMenuItem_Click");
                Assert.Contains("CardNo=" + inst.Item2, Paineis.Arquivo(inst.Item1, "tables/user"));
            });
        }

        [Fact]
        public void Fechar_pede_confirmacao_registra_e_para_as_threads_das_controladoras()
        {
            FrmPrincipalSrv f = Servidor();
            // The home screen, whose timer drains the reads, cannot be closed by the user.
            FrmMain main = C<FrmMain>(f, "main");
            main.Close();
            Application.DoEvents();
            Assert.False(main.IsDisposed);
            // Answering No keeps the program open, and the close check below confirms it.
            QuandoAbrir<Form>(m => m.DialogResult = DialogResult.No, "MessageBoxForm");
            f.Close();
            Application.DoEvents();
            Assert.False(f.IsDisposed);
            // Taken after the refused close, so only the confirmed close's log row is counted.
            int ultimo = UltimoLog();
            Fecha(f);
            Assert.True(f.IsDisposed && main.IsDisposed);
            Assert.Equal(1, N("select count(1) from log_eventos where id_evento > @p0 and descricao = 'Fechamento do sistema' and id_usuario = @p1", ultimo, ClassStatics.Usu.id_usuario));
            // Closing ends the listening loop and the pinging. The static controller grid outlives
            // the window.
            Assert.False((bool)typeof(ClassCRZKTC3).GetField("cListen", BF).GetValue(null));
            Assert.False((bool)typeof(ClassControladoras).GetField("pinga", BF).GetValue(null));
            Assert.False(ClassControladoras.dgvControllers.IsDisposed);
        }

        /// <summary>
        /// LogOut of the main window f with the login left through Sair; tells whether a close
        /// confirmation was asked (answered No, as a user keeping the program open would).
        /// </summary>
        internal static bool LogOutCancelado(Form f)
        {
            bool perguntou = false;
            // This timer answers No to every message box while it runs and records that one was
            // asked.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form m = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name == "MessageBoxForm");
                if (m != null)
                {
                    perguntou = true;
                    m.DialogResult = DialogResult.No;
                }
            };
            t.Start();
            try
            {
                // Leaves the login dialog through Sair, so no user logs back in.
                QuandoAbrir<FrmLogin>(l => C<Button>(l, "btSair").PerformClick());
                H(f, "mnLogout_Click");
                Application.DoEvents();
            }
            finally
            {
                // Stopped in finally so it cannot answer message boxes raised by later tests.
                t.Dispose();
            }
            return perguntou;
        }

        [Fact]
        public void LogOut_com_login_cancelado_encerra_sem_usuario_e_sem_perguntar()
        {
            FrmPrincipalSrv f = Servidor();
            int ultimo = UltimoLog();
            bool perguntou = LogOutCancelado(f);
            // Disposed directly, so Fecha's Yes answer is not involved.
            f.Dispose();
            Assert.False(perguntou);
            Assert.Equal(999, ClassStatics.Usu.id_usuario);
            // Counted without a user filter, since Usu is back to id 999 by then.
            Assert.Equal(1, N("select count(1) from log_eventos where id_evento > @p0 and descricao = 'Fechamento do sistema'", ultimo));
        }

        [Fact]
        public void LogErros_lista_os_logs_do_filtro_do_mais_novo_ao_mais_velho_e_mostra_o_escolhido()
        {
            string msg = TestDb.Unico("ERRO");
            // Writes msg to a text log in the Logs folder, which the form lists with the LogTexto
            // filter.
            new Logs().GravaLogTxt(msg, "select 1");
            FrmLogErros f = new FrmLogErros { filtro = "LogTexto" };
            f.Show();
            ListBox l = C<ListBox>(f, "lstArquivos");
            string[] arqs = l.Items.Cast<string>().ToArray();
            Assert.All(arqs, a => Assert.StartsWith("LogTexto", a));
            // Descending name order is what puts the newest log first.
            Assert.Equal(arqs.OrderByDescending(a => a), arqs);
            // Selecting a file loads its text into txtLog.
            l.SelectedItem = arqs.First(a => File.ReadAllText(Path.Combine("Logs", a)).Contains(msg));
            Assert.Contains(msg, C<TextBox>(f, "txtLog").Text);
            // Setting filtro alone reloads the list.
            f.filtro = "LogReaders";
            Assert.All(l.Items.Cast<string>(), a => Assert.StartsWith("LogReaders", a));
            f.Close();
        }

        [Fact]
        public void ConsultaLog_filtra_pela_linha_da_maquina_e_limpa_os_filtros()
        {
            string nome = TestDb.Unico("LOG"), ip = ClassStatics.IpLocal.ToString();
            int p = Novo("pessoas", "nome, id_tipo_pessoa", nome, 1);
            new Logs().GravaLogUser(ClassStatics.Usu, "Evento de " + nome, ip, "", p, 3, 0);
            // The person another screen (FrmCadPessoas' log tab) left in the row.
            Q("update param_consulta set id_pessoa = -1 where tabela = 'ConsLog' and ip = @p0; select 1", ip);
            FrmConsultaLog f = new FrmConsultaLog();
            f.Show();
            C<TextBox>(f, "txtNome").Text = nome;
            C<Button>(f, "btPesquisar").PerformClick();
            DataTable dt = (DataTable)C<DataGridView>(f, "dgvLog").DataSource;
            Assert.Equal(new[] { nome }, dt.Rows.Cast<DataRow>().Select(r => r["pessoa"].ToString()));
            // The search saves its name filter in this machine's ConsLog row. btLimpar sets it
            // back to NULL and lists more than the one match.
            Assert.Equal(nome, Q("select nome from param_consulta where tabela = 'ConsLog' and ip = @p0", ip).Rows[0][0]);

            C<Button>(f, "btLimpar").PerformClick();
            Assert.Equal(DBNull.Value, Q("select nome from param_consulta where tabela = 'ConsLog' and ip = @p0", ip).Rows[0][0]);
            Assert.Equal("", C<TextBox>(f, "txtNome").Text);
            Assert.True(((DataTable)C<DataGridView>(f, "dgvLog").DataSource).Rows.Count > 1);
            f.Close();
        }

        [Fact]
        public void Sql_RunAllAuto_roda_cada_script_novo_uma_vez_e_conta_os_lotes_com_erro()
        {
            string n = TestDb.Unico("SQL"), script = n + ".sql";
            File.WriteAllText(Path.Combine("Scripts", script),
                $"insert into local (descricao) values ('{n}A')\r\nGO\r\ninsert into tabela_que_nao_existe (x) values (1)\r\nGO\r\ninsert into local (descricao) values ('{n}B')\r\n");
            // Atualizador_BD.sql is left out by RunAllAuto, so row C is never inserted.
            File.WriteAllText(Path.Combine("Scripts", "Atualizador_BD.sql"), $"insert into local (descricao) values ('{n}C')");
            try
            {
                FrmSql f = new FrmSql();
                f.RunAllAuto();
                // A second run does not repeat the script: rows A and B are still counted once
                // each.
                f.RunAllAuto();
                f.Dispose();
            }
            finally
            {
                File.Delete(Path.Combine("Scripts", "Atualizador_BD.sql"));
            }
            Assert.Equal(1, N("select count(1) from local where descricao = @p0", n + "A"));
            Assert.Equal(1, N("select count(1) from local where descricao = @p0", n + "B"));
            Assert.Equal(0, N("select count(1) from local where descricao = @p0", n + "C"));
            // Results are written beside the script as script + ".txt". Two batches ran and one
            // failed.
            Assert.Contains("Lotes executados: 2, com erro: 1", File.ReadAllText(Path.Combine("Scripts", script + ".txt")));
        }

        [Fact]
        public void Sql_digitado_mostra_a_consulta_e_registra_a_execucao()
        {
            FrmSql f = new FrmSql();
            f.Show();
            C<TextBox>(f, "txtSql").Text = "select nome_usu from usuarios where nome_usu = 'admin'";
            C<Button>(f, "btExecuta").PerformClick();
            Assert.Equal("admin", ((DataTable)C<DataGridView>(f, "dgvResult").DataSource).Rows[0][0]);
            Assert.Equal("Linhas: 1", C<TextBox>(f, "txtResult").Text);
            // The newest SQL_*.txt file in Scripts is the log of this execution.
            string log = Directory.GetFiles("Scripts", "SQL_*.txt").OrderByDescending(a => a).First();
            Assert.Contains("from usuarios where nome_usu = 'admin'", File.ReadAllText(log));
            f.Close();
        }

        [Fact]
        public void Sync_envia_as_midias_acerta_o_relogio_e_devolve_a_grade()
        {
            var inst = Instalacao();
            // Puts the panel clock an hour off before the form opens.
            File.AppendAllText(Path.Combine(Paineis.Dir, inst.Item1, "info"), "ClockOffset=3600\n");
            ComoPortaria();
            // Loads this machine's controllers before FrmSync shows them.
            ClassControladoras.Atualiza();
            FrmSync f = new FrmSync();
            f.Show();
            Application.DoEvents();
            C<Button>(f, "btEnviaMidias").PerformClick();
            Assert.Contains("CardNo=" + inst.Item2, Paineis.Arquivo(inst.Item1, "tables/user"));
            C<Button>(f, "btDataHora").PerformClick();
            Assert.Contains("ClockOffset=0", Paineis.Arquivo(inst.Item1, "info"));
            f.Close();
            Assert.False(ClassControladoras.dgvControllers.IsDisposed);
            // Stops the threads that Atualiza started, since no main window closes them here.
            ClassControladoras.StopEscuta();
        }

        [Fact]
        public void Varredura_lista_os_paineis_da_rede_na_grade()
        {
            string ip = NovoPainel();
            FrmVarredura f = new FrmVarredura();
            f.Show();
            C<Button>(f, "btVarredura").PerformClick();
            // The scan adds the panels it finds to the static grid, with the address in column
            // f_IP.
            Assert.Contains(ClassControladoras.dgvControllers.Rows.Cast<DataGridViewRow>(), r => r.Cells["f_IP"].Value?.ToString() == ip);
            f.Close();
            ClassControladoras.StopEscuta();
        }

        [Fact]
        public void PermUsu_grava_usuario_e_permissoes()
        {
            string nome = TestDb.Unico("USU"), form = TestDb.Unico("Frm");
            FrmPermUsu f = new FrmPermUsu();
            f.Show();
            C<Button>(f, "btNovo").PerformClick();
            C<TextBox>(f, "txtNome").Text = nome;
            C<TextBox>(f, "txtSenha").Text = "s3nha";
            C<ComboBox>(f, "cmbTipo").SelectedValue = 3;
            C<NumericUpDown>(f, "nudNivel").Value = 4;
            C<Button>(f, "btGravar").PerformClick();
            DataRow u = Q("select id_usuario, senha, id_tipo_usuario, nivel_usuario, ativo from usuarios where nome_usu = @p0", nome).Rows[0];
            // Password, type, level and active flag are stored exactly as entered.
            Assert.Equal(new object[] { "s3nha", 3, 4, true }, new[] { u[1], u[2], u[3], u[4] });

            DataTable perms = C<DataTable>(f, "dtPerms");
            DataRow r = perms.NewRow();
            r["form"] = form;
            r["recurso"] = "btGravar";
            r["id_usuario"] = u[0];
            perms.Rows.Add(r);
            // Saving the new row gives the user the resource with enabled and visible both 1 in
            // view_permissoes.
            C<Button>(f, "btGravaPerms").PerformClick();
            Assert.Equal(1, N("select count(1) from view_permissoes where form = @p0 and id_usuario = @p1 and enabled = 1 and visible = 1", form, u[0]));

            perms = C<DataTable>(f, "dtPerms");
            // Delete only marks the row. Saving then removes it from permissoes.
            perms.Rows.Cast<DataRow>().First(x => x["form"].ToString() == form).Delete();
            C<Button>(f, "btGravaPerms").PerformClick();
            Assert.Equal(0, N("select count(1) from permissoes where form = @p0", form));
            f.Close();
        }

        [Fact]
        public void Desenv_drena_as_filas_das_controladoras()
        {
            string msg = TestDb.Unico("MSG");
            // Enqueued under the queue's SyncRoot lock.
            lock (ClassControladoras.qMsgs.SyncRoot)
                ClassControladoras.qMsgs.Enqueue(msg);
            FrmDesenv f = new FrmDesenv();
            f.Show();
            // FrmDesenv moves the queued messages into txtMsgs. Waits up to 3 s, after which the
            // message must also be gone from the queue.
            Espera(() => C<TextBox>(f, "txtMsgs").Text.Contains(msg), 3000);
            Assert.Contains(msg, C<TextBox>(f, "txtMsgs").Text);
            Assert.DoesNotContain(msg, ClassControladoras.qMsgs.Cast<object>().Select(o => o?.ToString()));
            f.Close();
        }
    }
}
