/*
 * Drives the Condominio_Adm and Condominio_Desk forms by creating them with new and calling their
 * private click and tick handlers by reflection through C and H. It then checks the rows in the
 * database and the answers of server classes such as ClassValidaPacote, ClassCtrVaga and
 * ClassAntiPB. Fixture rows are inserted with Bd's Novo and read back with N and Q, under
 * TestDb.Unico names. Modal windows are answered by timers that Responde and FechaRelatorio start
 * before the handler that opens them. ComAdm and the tests that change config or statics put the
 * old values back in finally blocks.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Condominio_Adm;
using Condominio_Desk;
using Condominio_Desk.Telas;
using Condominio_Lib;
using Xunit;
using static Condominio.Tests.Bd;

namespace Condominio.Tests
{
    /// <summary>
    /// The administration screens (home fees, finance, parking, settings, types, count reports)
    /// driven as Condominio_Adm drives them and checked in the database and by the server's own
    /// checks.
    /// </summary>
    [Collection("Telas")]
    public class AdmTests
    {
        /// <summary>
        /// Public is included too because some members reached this way are public, such as the
        /// FormClosing handler looked up by name.
        /// </summary>
        const BindingFlags BF = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        /// <summary>
        /// xUnit makes a new instance for every test, so TestDb.Init runs before each one.
        /// </summary>
        public AdmTests()
        {
            TestDb.Init();
        }

        /// <summary>
        /// An unknown field name makes GetField return null, and the call then throws
        /// NullReferenceException.
        /// </summary>
        static T C<T>(object o, string nome) => (T)o.GetType().GetField(nome, BF).GetValue(o);

        /// <summary>
        /// The handler receives the object itself as sender and EventArgs.Empty. An exception
        /// inside it comes back wrapped in TargetInvocationException.
        /// </summary>
        static void H(object o, string metodo) => o.GetType().GetMethod(metodo, BF).Invoke(o, new object[] { o, EventArgs.Empty });




        /// <summary>Answers the next message box with r.</summary>
        static void Responde(DialogResult r)
        {
            // A message box blocks inside the handler that shows it, so the answer must come from
            // a timer started before that call. Tick runs every 50 ms in the box's modal loop.
            // Once a visible form whose type name contains MessageBox exists, setting its
            // DialogResult closes it, and disposing the timer first makes it answer only once.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && x.GetType().Name.Contains("MessageBox"));
                if (f == null)
                    return;
                t.Dispose();
                f.DialogResult = r;
            };
            t.Start();
        }

        /// <summary>A block with one floor and one unit and a resident of it: (local, unidade, pessoa).</summary>
        static int[] Morador(string nome)
        {
            // The result is {local, unidade, pessoa}, indexed by callers as m[0], m[1] and m[2].
            // The person gets the place's name and is marked proprietario, which the finance test
            // reads back as responsavel.
            int l = Novo("local", "descricao", nome);
            int u = Novo("unidade", "id_andar, descricao", Novo("andar", "id_local, descricao", l, "1"), "101");
            int p = Novo("pessoas", "nome, id_tipo_pessoa, proprietario", nome, 1, true);
            Novo("pessoa_unidade", "id_pessoa, id_unidade", p, u);
            return new[] { l, u, p };
        }

        /// <summary>A read of the card at reader 1 of the controller ip, as the server resolves it.</summary>
        static cEvent.CevtMidia Leitura(string ip, string cartao) =>
            new cEvent().Fill(new cEvent.EventTrigger(ip, "SN", 1, cartao, DateTime.Now));

        [Fact]
        public void Inicio_gera_a_mensalidade_e_a_paga_liberando_o_cartao_no_servidor()
        {
            string n = TestDb.Unico("MENS");
            int[] m = Morador(n);
            // A controller outside the panel pipeline (model 99), reader 1 as the package's gate.
            int pa = Novo("ponto_acesso", "descricao, id_local, id_controladora, porta", "Piscina", m[0], Novo("controladoras", "id_modelo_controladora, ip", 99, n), 1);
            // dia_venc is today's day number, so the fee generated for the current month falls due
            // today.
            int pac = Novo("pacotes", "descricao, valor, dia_venc, id_ponto_acesso", n, 120m, DateTime.Today.Day, pa);
            // This keeps the digits of the tick count after the first eight, so each run gets a
            // different card.
            string cartao = DateTime.Now.Ticks.ToString().Substring(8);
            Novo("midias", "midia, id_tipo_midia, id_pessoa", cartao, 1, m[2]);

            FrmAdmMensalidades f = new FrmAdmMensalidades();
            // The package is linked to the person before Show, so the grid and btGerar_Click find
            // the link.
            f.AddPessoaPacote(m[2], pac);
            f.Show();
            H(f, "btGerar_Click");
            int id = N("select id_pacote_acesso from pacote_acesso where id_pessoa = @p0 and id_pacote = @p1", m[2], pac);
            Assert.Equal(DateTime.Today, Convert.ToDateTime(Q("select data_venc from pacote_acesso where id_pacote_acesso = @p0", id).Rows[0][0]));
            // Before payment the generated fee is open, and the read at the package's gate is
            // denied.
            ClassValidaPacote.ResultPacote antes = new ClassValidaPacote().ValidaPacote(Leitura(n, cartao));
            Assert.False(antes.concedido);
            Assert.True(antes.negado);

            DataGridView dgv = C<DataGridView>(f, "dgvMens");
            dgv.ClearSelection();
            // Only this fee's row is selected, so btPagar_Click pays just this fee among any
            // others the grid lists.
            dgv.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(((DataRowView)r.DataBoundItem)["id_pacote_acesso"]) == id).Selected = true;
            H(f, "btPagar_Click");
            f.Dispose();

            Assert.Equal(1, N("select count(1) from pacote_acesso where id_pacote_acesso = @p0 and pg = 1 and data_pg is not null", id));
            ClassValidaPacote.ResultPacote depois = new ClassValidaPacote().ValidaPacote(Leitura(n, cartao));
            Assert.True(depois.concedido);
            Assert.False(depois.negado);
            // Payment logs an event whose text begins with "pagamento do pacote " and the package
            // name.
            Assert.True(N("select count(1) from log_eventos where descricao like @p0", "pagamento do pacote " + n + "%") > 0);
        }

        [Fact]
        public void Gerar_mensalidades_usa_o_ultimo_dia_do_mes_curto_e_nao_repete()
        {
            string n = TestDb.Unico("GER");
            int[] m = Morador(n);
            // Day 31 is a due day that April does not have, which the month chosen below tests.
            int ativo = Novo("pacotes", "descricao, valor, dia_venc", n, 80m, 31);
            // The package is inactive, so even though it is linked below, generation must produce
            // no fee for it.
            int inativo = Novo("pacotes", "descricao, valor, dia_venc, ativo", n + "X", 80m, 10, false);
            FrmAdmMensalidades f = new FrmAdmMensalidades();
            f.AddPessoaPacote(m[2], ativo);
            // The duplicate link is not stored twice, as the count right after shows.
            f.AddPessoaPacote(m[2], ativo);
            f.AddPessoaPacote(m[2], inativo);
            Assert.Equal(1, N("select count(1) from pessoa_pacote where id_pessoa = @p0 and id_pacote = @p1", m[2], ativo));
            f.Show();
            C<DateTimePicker>(f, "dtpMes").Value = new DateTime(2031, 4, 5);
            H(f, "btGerar_Click");
            // The second run finds this month's fee already made and adds none, which is why
            // exactly one row is expected.
            H(f, "btGerar_Click");
            f.Dispose();

            DataTable dt = Q("select id_pacote, data_venc, pg, id_unidade, valor from pacote_acesso where id_pessoa = @p0", m[2]);
            Assert.Equal(1, dt.Rows.Count);
            Assert.Equal(ativo, Convert.ToInt32(dt.Rows[0]["id_pacote"]));
            // April has 30 days, so due day 31 becomes the 30th.
            Assert.Equal(new DateTime(2031, 4, 30), Convert.ToDateTime(dt.Rows[0]["data_venc"]));
            Assert.False(Convert.ToBoolean(dt.Rows[0]["pg"]));
            // The fee takes the unit from the person's pessoa_unidade link.
            Assert.Equal(m[1], Convert.ToInt32(dt.Rows[0]["id_unidade"]));
            Assert.Equal(80m, Convert.ToDecimal(dt.Rows[0]["valor"]));
        }

        [Fact]
        public void Pacote_pago_no_cadastro_vale_so_no_mes_da_mensalidade()
        {
            string n = TestDb.Unico("PAC");
            int[] m = Morador(n);
            int pa = Novo("ponto_acesso", "descricao, id_local, id_controladora, porta", "Academia", m[0], Novo("controladoras", "id_modelo_controladora, ip", 99, n), 1);
            int pac = Novo("pacotes", "descricao, valor, dia_venc, id_ponto_acesso", n, 60m, 5, pa);
            string cartao = DateTime.Now.Ticks.ToString().Substring(8);
            Novo("midias", "midia, id_tipo_midia, id_pessoa", cartao, 1, m[2]);
            // prox is the 5th of next month, the due date of next month's fee for dia_venc 5.
            DateTime prox = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 5).AddMonths(1);

            // As FrmCadPessoas.BtAdPacote buys a month at the desk: paid at once.
            FrmAdmMensalidades f = new FrmAdmMensalidades();
            f.AddPessoaPacote(m[2], pac);
            // pg 1 with a payment date records a fee paid at the desk for the month of prox.
            f.AddPacotePA(new FrmAdmMensalidades.NewPacotePA { datapg = DateTime.Now, idpacote = pac, idpessoa = m[2], idunidade = m[1], mensa = prox, pg = 1 });
            f.Dispose();

            DataRow r = Q("select dt_ini_val, dt_fim_val, data_pg, id_ponto_acesso from pacote_acesso where id_pessoa = @p0", m[2]).Rows[0];
            // Validity runs from the first second of prox's month to its last second, one second
            // before the next month begins.
            Assert.Equal(new DateTime(prox.Year, prox.Month, 1), Convert.ToDateTime(r["dt_ini_val"]));
            Assert.Equal(new DateTime(prox.Year, prox.Month, 1).AddMonths(1).AddSeconds(-1), Convert.ToDateTime(r["dt_fim_val"]));
            Assert.NotEqual(DBNull.Value, r["data_pg"]);
            Assert.Equal(pa, Convert.ToInt32(r["id_ponto_acesso"]));
            // Next month's fee does not open the gate this month.
            Assert.False(new ClassValidaPacote().ValidaPacote(Leitura(n, cartao)).concedido);
        }

        [Fact]
        public void Financeiro_totaliza_por_rua_e_unidade_e_gera_o_pdf()
        {
            string n = TestDb.Unico("FIN");
            int[] m = Morador(n);
            int u2 = Novo("unidade", "id_andar, descricao", N("select id_andar from unidade where id_unidade = @p0", m[1]), "102");
            int pac = Novo("pacotes", "descricao, valor, dia_venc", n, 100m, 10);
            // A null pago stores DBNull with pg false, and a date stores it with pg true.
            void Fee(int unid, DateTime venc, object pago, decimal valor) =>
                Novo("pacote_acesso", "id_pacote, id_pessoa, id_unidade, data_venc, data_pg, pg, valor", pac, m[2], unid, venc, pago ?? DBNull.Value, pago != null, valor);
            // This fee was paid the day before it was due, so it counts as paid.
            Fee(m[1], new DateTime(1999, 5, 10), new DateTime(1999, 5, 9), 100m);
            // Paid ten days after it was due, this fee counts both in qtdpgvenc and in the total
            // paid.
            Fee(m[1], new DateTime(1999, 6, 10), new DateTime(1999, 6, 20), 100m);
            // Unpaid and long past due, this makes unit 102 and the street Em atraso.
            Fee(u2, new DateTime(1999, 7, 10), null, 50m);
            // Unpaid and due in the future, so it counts as a vencer.
            Fee(u2, new DateTime(2099, 1, 10), null, 70m);

            FrmFinanceiro f = new FrmFinanceiro();
            f.Show();
            // Choosing the place in cmbLocal is what fills ruas, rua and meses.
            C<ComboBox>(f, "cmbLocal").SelectedValue = m[0];
            MensRuas rua = f.ruas.Single(x => x.local == n);
            // Four fees in all, one in each state, so every count is 1.
            Assert.Equal(new[] { 4, 1, 1, 1, 1 }, new[] { rua.qtdtot, rua.qtdpg, rua.qtdpgvenc, rua.qtdvenc, rua.qtdavenc });
            // The values are 320 = 100 + 100 + 50 + 70, then one fee's value per state.
            Assert.Equal(new[] { 320.0, 100, 100, 50, 70 }, new[] { rua.vltot, rua.vlpago, rua.vlpagoVenc, rua.vlvencido, rua.vlavenc });
            Assert.Equal(new[] { 2, 1, 0 }, new[] { rua.unidades, rua.pessoas, rua.veiculos });
            Assert.Equal("Em atraso", rua.situacao);
            // Unit labels are the floor's and the unit's descriptions, "1" and "101".
            MensRua a = f.rua.Single(x => x.unidade == "1 - 101"), b = f.rua.Single(x => x.unidade == "1 - 102");
            Assert.Equal(("Em dia", "Green", n), (a.situacao, a.cor, a.responsavel));
            Assert.Equal(("Em atraso", "Red", 1, 1), (b.situacao, b.cor, b.qtdvenc, b.qtdavenc));
            Assert.True(f.meses.Single(x => x.anomes == "1999-07").qtdvenc >= 1);

            // The year filter leaves out the 2099 fee.
            C<ComboBox>(f, "cmbAno").SelectedItem = "1999";
            // Filtering by year leaves 3 of the 4 fees.
            Assert.Equal(3, f.ruas.Single(x => x.local == n).qtdtot);

            C<TabControl>(f, "tbcFin").SelectedTab = C<TabPage>(f, "tabRua");
            string log = Environment.GetEnvironmentVariable("HOST_STANDIN_LOG") ?? "/tmp/host-standin.log";
            H(f, "btPdf_Click");
            string msg = C<Label>(f, "lblMsg").Text;
            f.Close();
            Assert.StartsWith("PDF gerado: ", msg);
            // The number 12 is the length of "PDF gerado: ", so the rest is the file path.
            string pdf = msg.Substring(12);
            Assert.StartsWith("%PDF", File.ReadAllText(pdf).Substring(0, 4));
            // Opening the PDF may be logged after the handler returns, so the log is polled for up
            // to 50 × 100 ms.
            for (int i = 0; i < 50 && !File.ReadAllText(log).Contains(pdf); i++)
                System.Threading.Thread.Sleep(100);
            Assert.Contains(pdf, File.ReadAllText(log));
        }

        [Fact]
        public void Vagas_libera_todo_o_rotativo_so_quando_confirmado()
        {
            string n = TestDb.Unico("VAG");
            int[] m = Morador(n);
            int v = Novo("veiculos", "id_pessoa, placa", m[2], n.Substring(0, 7));
            // An occupied rotating space at the place, holding the new car.
            int vaga = Novo("vagas_local", "id_local, vaga, ocupada, dh_entrada, id_veiculo", m[0], 1, true, DateTime.Now, v);
            // Gives the unit two spaces, so the unit totals shown in lblTotUnid are nonzero.
            Novo("vagas_unidade", "id_unidade, id_local, vaga", m[1], m[0], 2);

            FrmVagas f = new FrmVagas();
            f.Show();
            Assert.Contains(n.Substring(0, 7), C<DataGridView>(f, "dgvVagasLocal").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["placa"].Value.ToString()));
            // The expected text uses ClassCtrVaga's totals, with occupied computed as total minus
            // free.
            Assert.Equal(string.Format("Vagas das unidades: {0} ocupadas, {1} livres, {2} no total",
                ClassCtrVaga.QtdVagasTotUnid - ClassCtrVaga.QtdVagasUnid, ClassCtrVaga.QtdVagasUnid, ClassCtrVaga.QtdVagasTotUnid), C<Label>(f, "lblTotUnid").Text);
            Responde(DialogResult.No);
            // Answering No must leave the rotating space occupied.
            H(f, "btLiberaRot_Click");
            Assert.Equal(1, N("select count(1) from vagas_local where id_vagas_local = @p0 and ocupada = 1", vaga));
            Responde(DialogResult.Yes);
            H(f, "btLiberaRot_Click");
            string tot = C<Label>(f, "lblTotRot").Text;
            f.Close();
            Assert.Equal(0, N("select count(1) from vagas_local where id_vagas_local = @p0 and ocupada = 1", vaga));
            Assert.StartsWith("Vagas do rotativo: 0 ocupadas", tot);
        }

        [Fact]
        public void Config_grava_o_que_o_servidor_le_e_recusa_hora_de_backup_invalida()
        {
            // The config row is saved in the column order that the restoring update below relies
            // on.
            DataRow antes = Q("select nome_cliente, horario_BK, anti_passback, regravagapriv, residencial, ipserver from config").Rows[0];
            FrmConfig f = new FrmConfig();
            f.Show();
            try
            {
                C<TextBox>(f, "txtNomeCliente").Text = "Residencial Teste";
                C<MaskedTextBox>(f, "mtbHorarioBK").Text = "23:45";
                C<NumericUpDown>(f, "nudAntiPB").Value = 30;
                // SelectedIndex 1 is stored as regravagapriv 1.
                C<ComboBox>(f, "cmbRegraVaga").SelectedIndex = 1;
                H(f, "btGravar_Click");
                // btGravar_Click updates ClassStatics.horaBackup at once, not only in the
                // database.
                Assert.Equal("23:45", ClassStatics.horaBackup);
                // ClassAntiPB.Inicializa reads the new anti_passback value into
                // ConfigAPB.tempoGlobal.
                ClassAntiPB.Inicializa();
                Assert.Equal(30, ConfigAPB.tempoGlobal);
                Assert.Equal("Residencial Teste", UComuns.SingleLineStr("select nome_cliente from config"));
                Assert.Equal(1, UComuns.SingleLineInt("select regravagapriv from config"));

                // 25:99 is no valid time, so the stored 23:45 stays and lblMsg names the HH:mm
                // format.
                C<MaskedTextBox>(f, "mtbHorarioBK").Text = "25:99";
                H(f, "btGravar_Click");
                Assert.Equal("23:45", UComuns.SingleLineStr("select horario_BK from config"));
                Assert.Contains("HH:mm", C<Label>(f, "lblMsg").Text);
            }
            finally
            {
                f.Close();
                // The saved values go back by position (@p0 to @p5) in the select's column order.
                // ReLoad and Inicializa then refresh the statics that read them.
                UComuns.UpInsDelPar("update config set nome_cliente = @p0, horario_BK = @p1, anti_passback = @p2, regravagapriv = @p3, residencial = @p4, ipserver = @p5",
                    antes.ItemArray.Select((x, i) => new SqlParameter("@p" + i, x)).ToArray());
                ClassStatics.ReLoad();
                ClassAntiPB.Inicializa();
            }
        }

        [Fact]
        public void Tipos_grava_novo_tipo_e_nao_apaga_tipo_em_uso()
        {
            string n = TestDb.Unico("TIPO");
            FrmCadTipoPessoa f = new FrmCadTipoPessoa();
            f.Show();
            DataGridView gp = C<DataGridView>(f, "dgvTipoPessoa"), gv = C<DataGridView>(f, "dgvTipoVeiculo");
            DataTable tp = (DataTable)gp.DataSource;
            // Rows come from Incluir (Mono's grid ends the program when it adds one itself), typed in the grid.
            C<Button>(f, "btIncluirPessoa").PerformClick();
            C<Button>(f, "btIncluirVeiculo").PerformClick();
            // Each Incluir added a row at the end of its grid, so the last rows are the new ones.
            DataGridViewRow np = gp.Rows[gp.Rows.Count - 1], nv = gv.Rows[gv.Rows.Count - 1];
            np.Cells["descricao"].Value = n;
            np.Cells["tipo_int"].Value = 0;
            np.Cells["tempo_perm"].Value = 90;
            np.Cells["tempo_tole"].Value = 15;
            nv.Cells["descricao"].Value = n;
            nv.Cells["conta_vaga"].Value = false;
            H(f, "btGravar_Click");
            Assert.Equal(1, N("select count(1) from tipo_pessoa where descricao = @p0 and tipo_int = 0 and tempo_perm = 90 and tempo_tole = 15", n));
            Assert.Equal(1, N("select count(1) from tipo_veiculo where descricao = @p0 and conta_vaga = 0", n));

            // A type still used by a person stays.
            int id = N("select id_tipo_pessoa from tipo_pessoa where descricao = @p0", n);
            Novo("pessoas", "nome, id_tipo_pessoa", n, id);
            // Rows already marked Deleted are skipped, because reading their fields throws
            // DeletedRowInaccessibleException.
            tp.Rows.Cast<DataRow>().Single(r => r.RowState != DataRowState.Deleted && r["descricao"].ToString() == n).Delete();
            H(f, "btGravar_Click");
            string msg = C<Label>(f, "lblMsg").Text;
            f.Close();
            Assert.StartsWith("Não foi possível gravar", msg);
            // The type stays while a person still uses it.
            Assert.Equal(1, N("select count(1) from tipo_pessoa where id_tipo_pessoa = @p0", id));
        }

        [Fact]
        public void Relatorios_contam_pessoas_e_veiculos_por_bloco_e_unidade()
        {
            string n = TestDb.Unico("REL");
            int[] m = Morador(n);
            Novo("veiculos", "id_pessoa, placa, id_tipo_veiculo", m[2], "REL0001", 1);
            // A second person in the same unit, so the unit holds two people and one vehicle.
            Novo("pessoa_unidade", "id_pessoa, id_unidade", Novo("pessoas", "nome, id_tipo_pessoa", n + "B", 1), m[1]);
            // Carrega is private and takes no arguments, so it is invoked by reflection with null.
            MethodInfo carrega = typeof(RelPreview).GetMethod("Carrega", BF);
            RelPreview[] rels = { new RelQtdTotaisPreview(), new RelBlocosPreview(), new RelUnidadesPreview() };
            foreach (RelPreview r in rels)
                carrega.Invoke(r, null);

            // The Pessoas line must equal the count of all people in the database, not only this
            // test's.
            Assert.Contains(rels[0].linhas, l => l[0] == "Pessoas" && Convert.ToInt32(l[1]) == N("select count(1) from pessoas"));
            // The fixture has one floor, one unit, two people and one vehicle under block n.
            Assert.Contains(rels[1].linhas, l => l.SequenceEqual(new[] { n, "1", "2", "1" }));
            Assert.Contains(rels[2].linhas, l => l.SequenceEqual(new[] { n + " - 1 - 101", "2", "1" }));
            foreach (RelPreview r in rels)
                r.Dispose();
        }

        /// <summary>Closes the next report preview once it shows, keeping how many lines it had.</summary>
        static void FechaRelatorio(System.Collections.Generic.List<int> linhas)
        {
            // Started before the menu handler for the same reason as Responde. It records the line
            // count of the first visible preview, then closes it.
            Timer t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                RelPreview r = Application.OpenForms.OfType<RelPreview>().FirstOrDefault(x => x.Visible);
                if (r == null)
                    return;
                t.Dispose();
                linhas.Add(r.linhas.Count);
                r.Close();
            };
            t.Start();
        }

        /// <summary>Runs corpo on Condominio_Adm's main window shown to the administrator, then closes it and puts the user back.</summary>
        static void ComAdm(Action<FrmPrincipalAdm> corpo)
        {
            // The current user is swapped for the administrator and restored in finally, even if
            // corpo fails.
            ClassUsuario antes = ClassStatics.Usu;
            ClassStatics.Usu = SrvTests.Admin();
            FrmPrincipalAdm f = new FrmPrincipalAdm();
            try
            {
                f.Show();
                corpo(f);
            }
            finally
            {
                f.Dispose();
                ClassStatics.Usu = antes;
            }
        }

        [Fact]
        public void LogOut_com_login_cancelado_encerra_sem_usuario_e_sem_perguntar()
        {
            bool perguntou = true;
            // perguntou starts true, so the test passes only if LogOutCancelado reports that no
            // question was asked.
            ComAdm(f => perguntou = SrvTests.LogOutCancelado(f));
            Assert.False(perguntou);
        }

        [Fact]
        public void Adm_abre_com_o_cliente_no_titulo_o_menu_do_usuario_e_cada_tela()
        {
            // The version is set before FrmPrincipalAdm is made so that its menu shows it. It is
            // not restored afterwards.
            ClassStatics.InternalVer = "2024-09-02";
            ComAdm(f =>
            {
                Application.DoEvents();
                Assert.StartsWith("Condominio_Adm [" + UComuns.SingleLineStr("select nome_cliente from config") + "]", f.Text);
                Assert.Equal("IP: " + ClassStatics.IpLocal, C<ToolStripMenuItem>(f, "iPToolStripMenuItem").Text);
                Assert.Equal("BD: " + UComuns.BDchoice, C<ToolStripMenuItem>(f, "bDToolStripMenuItem").Text);
                Assert.Equal("Versão: 2024-09-02", C<ToolStripMenuItem>(f, "versaoToolStripMenuItem").Text);
                Assert.True(C<ToolStripMenuItem>(f, "mnAdmin").Visible && C<ToolStripMenuItem>(f, "mnConfigs").Visible);
                Assert.Contains(f.MdiChildren, c => c is FrmAdmMensalidades && c.Visible);

                // Each menu handler is invoked by name and must leave its screen open as a visible
                // MDI child.
                foreach (string mn in new[] { "mnVagas_Click", "mnfinanceiro_Click", "mnConfSist_Click", "mnCadTipoPessoa_Click", "sobreToolStripMenuItem_Click" })
                    H(f, mn);
                Application.DoEvents();
                foreach (Type t in new[] { typeof(FrmVagas), typeof(FrmFinanceiro), typeof(FrmConfig), typeof(FrmCadTipoPessoa), typeof(ABSobre) })
                    Assert.Contains(f.MdiChildren, c => c.GetType() == t && c.Visible);
                Assert.Equal("Sobre Módulo administrativo", f.MdiChildren.OfType<ABSobre>().Single().Text);
                // Closing the home screen by hand leaves it open for Início.
                f.MdiChildren.OfType<FrmAdmMensalidades>().Single().Close();
                // The window keeps its own reference to the home screen, which must not be
                // disposed.
                Assert.False(C<FrmAdmMensalidades>(f, "frmAdmMensalidades").IsDisposed);

                var linhas = new System.Collections.Generic.List<int>();
                foreach (string mn in new[] { "mnRelQtdTot_Click", "mnPessoasVeicBloco_Click", "mnPessoasVeicUnidade_Click" })
                {
                    // One timer per report, started before its menu handler opens the preview.
                    FechaRelatorio(linhas);
                    H(f, mn);
                }
                // Each of the three previews must have had more than one line.
                Assert.Equal(3, linhas.Count(n => n > 1));

                int fechamentos = N("select count(1) from log_eventos where descricao = 'Fechamento do sistema'");
                // Cancel starts false, and answering No must set it to true and log no closing.
                FormClosingEventArgs nao = new FormClosingEventArgs(CloseReason.UserClosing, false);
                Responde(DialogResult.No);
                f.GetType().GetMethod("FrmPrincipalAdm_FormClosing", BF).Invoke(f, new object[] { f, nao });
                Assert.True(nao.Cancel);
                Assert.Equal(fechamentos, N("select count(1) from log_eventos where descricao = 'Fechamento do sistema'"));
                FormClosingEventArgs sim = new FormClosingEventArgs(CloseReason.UserClosing, false);
                // Answering Yes lets the window close and logs exactly one Fechamento do sistema.
                Responde(DialogResult.Yes);
                f.GetType().GetMethod("FrmPrincipalAdm_FormClosing", BF).Invoke(f, new object[] { f, sim });
                Assert.False(sim.Cancel);
                Assert.Equal(fechamentos + 1, N("select count(1) from log_eventos where descricao = 'Fechamento do sistema'"));
            });
        }

        [Fact]
        public void Pacote_incluido_sem_nome_e_recusado_e_nao_deixa_linha()
        {
            ComAdm(f =>
            {
                H(f, "mnAdmPacAcess_Click");
                Application.DoEvents();
                FrmPacotes p = f.MdiChildren.OfType<FrmPacotes>().Single();
                int linhas = N("select count(1) from pacotes");
                C<Button>(p, "btIncluir").PerformClick();
                // Incluir leaves the new row's first cell in edit mode with no text.
                Assert.True(C<DataGridView>(p, "dgvPacotes").IsCurrentCellInEditMode);
                // Clicking Gravar takes the focus from the grid, which ends the edit with no text.
                C<Button>(p, "btGravar").Focus();
                C<Button>(p, "btGravar").PerformClick();
                // Saving the empty row fails, and the Erro status is all the user sees.
                Assert.StartsWith("Erro", C<Label>(p, "lblStatus").Text);
                // The failed save must leave no row in pacotes.
                Assert.Equal(linhas, N("select count(1) from pacotes"));
            });
        }

        [Fact]
        public void Backup_imediato_abre_a_pasta_e_o_agendado_roda_na_hora_da_config()
        {
            // Defaults to the same log path the finance test reads.
            string log = Environment.GetEnvironmentVariable("HOST_STANDIN_LOG") ?? "/tmp/host-standin.log";
            // The SQL stand-in writes c:\condominio\Backups\x.bak under its disk root.
            string Dump(string nome) => Path.Combine(Environment.GetEnvironmentVariable("SQLSTANDIN_DISK_ROOT") ?? "/", "condominio", "Backups", nome);
            FrmPrincipalAdm f = new FrmPrincipalAdm();
            try
            {
                // Two seconds earlier, so a write stamped just before the call still counts.
                DateTime ini = DateTime.Now.AddSeconds(-2);
                H(f, "fazerBackupImediatoToolStripMenuItem_Click");
                // Month and day have no leading zeros, so month 3 and day 7 end in -3-7.
                string imediato = Dump(string.Format("{0}-{1}-{2}_Instantaneo_Adm.bak", ini.Year, ini.Month, ini.Day));
                Assert.True(File.Exists(imediato) && File.GetLastWriteTime(imediato) >= ini);
                // Opening the folder is logged as explorer.exe, a tab, and ClassStatics.curDir.
                string explorer = "explorer.exe\t" + ClassStatics.curDir;
                for (int i = 0; i < 50 && !File.ReadAllText(log).Contains(explorer); i++)
                    System.Threading.Thread.Sleep(100);
                Assert.Contains(explorer, File.ReadAllText(log));

                // The clock backs up in the second the config time begins.
                DateTime agora = DateTime.Now;
                // The start of the next whole minute, which can be up to 60 seconds away.
                DateTime alvo = new DateTime(agora.Year, agora.Month, agora.Day, agora.Hour, agora.Minute, 0).AddMinutes(1);
                ClassStatics.horaBackup = alvo.ToString("HH:mm");
                // Sleeps until 100 ms past alvo, so the tick falls in the first second of the
                // configured minute.
                System.Threading.Thread.Sleep(alvo - DateTime.Now + TimeSpan.FromMilliseconds(100));
                H(f, "timerTempo_Tick");
                string agendado = Dump(string.Format("{0}-{1}-{2}.bak", alvo.Year, alvo.Month, alvo.Day));
                // The file name has no time part, and its write time must fall within the second
                // before alvo or later.
                Assert.True(File.Exists(agendado) && File.GetLastWriteTime(agendado) >= alvo.AddSeconds(-1));
            }
            finally
            {
                f.Dispose();
                // ReLoad brings horaBackup back from the config row after it was changed by hand
                // above.
                ClassStatics.ReLoad();
            }
        }
    }
}
