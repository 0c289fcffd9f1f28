/*
 * Builds a fresh installation through the real desktop forms opened by Abre, then checks the rows
 * they wrote and how the server classes cEvent, ClassValidaAcesso and ClassCtrVaga answer card
 * reads at it. Monta runs FrmCondominio, FrmMapa and FrmConfPA in that order, because each later
 * step needs ids the earlier one stored and reads them back by unique name or by IP. Morador adds
 * a resident whose card or car tag Leitura turns into a read at the controller's IP and port.
 * Private fields and handlers of the forms are reached by reflection, and TestDb.Unico names keep
 * each test's rows apart in the shared database.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Condominio_Desk;
using Condominio_Desk.DataSource;
using Condominio_Lib;
using Xunit;

namespace Condominio.Tests
{
    /// <summary>
    /// The administration screens of the installation, rules and packages (FrmCondominio, FrmMapa,
    /// FrmConfPA, FrmCadPermissoes, FrmPacotes) driven as a user does, and what the server's own
    /// classes make of what they write.
    /// </summary>
    public class AdmRulesTests
    {
        /// <summary>
        /// xUnit makes a new instance for every test, so TestDb.Init runs before each one.
        /// </summary>
        public AdmRulesTests()
        {
            TestDb.Init();
        }

        /// <summary>
        /// Reads a private instance field of the form by name. An unknown name makes GetField
        /// return null, and the call then throws NullReferenceException.
        /// </summary>
        private static T Campo<T>(Form f, string nome) => (T)f.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        /// <summary>
        /// Searches nested containers too (true) and takes the first match. When nothing matches,
        /// the empty array makes [0] throw IndexOutOfRangeException.
        /// </summary>
        private static T Ctl<T>(Form f, string nome) where T : Control => (T)f.Controls.Find(nome, true)[0];

        /// <summary>
        /// Show raises the form's Load event. DoEvents then handles the pending window messages
        /// before the test touches the controls.
        /// </summary>
        private static F Abre<F>() where F : Form, new()
        {
            F f = new F();
            f.Show();
            Application.DoEvents();
            return f;
        }

        private static object Val(string sql, params object[] vals)
        {
            DataTable dt = UComuns.SelectToDTPar(sql, vals.Select((v, i) => new SqlParameter("@p" + i, v)).ToArray());
            return dt.Rows.Count > 0 ? dt.Rows[0][0] : null;
        }

        /// <summary>
        /// Convert.ToInt32(null) gives 0, so a query with no row yields 0 instead of failing. A row
        /// holding NULL (for example sum over no rows) throws InvalidCastException instead.
        /// </summary>
        private static int Id(string sql, params object[] vals) => Convert.ToInt32(Val(sql, vals));

        /// <summary>Incluir in the grid (the last one used), then the first field typed in the new row.</summary>
        private static void Novo(Form f, string grade, string valor)
        {
            DataGridView g = Ctl<DataGridView>(f, grade);
            // Calling the private dgv_Enter handler makes g the grid that btIncluir acts on,
            // without moving the focus.
            f.GetType().GetMethod("dgv_Enter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { g, EventArgs.Empty });
            Ctl<Button>(f, "btIncluir").PerformClick();
            // The text goes into the cell editor that Incluir left open (EditingControl is null if
            // none is open). EndEdit commits it, so the row holds the value before the next Novo
            // or Gravar.
            g.EditingControl.Text = valor;
            g.EndEdit();
        }

        /// <summary>What the screens made: a place with a floor and a unit, a controller with readers and an access point.</summary>
        private class Instalacao
        {
            public string local, ip;
            public int id_local, id_andar, id_unidade, id_controladora, id_pa;
        }

        /// <summary>
        /// A place with one floor and one unit with unitVagas spaces and rotVagas rotating spaces
        /// (FrmCondominio), a controller with readers of type tipoLeitora on ports 1 and 2
        /// (FrmMapa) and the access point of port 1 at the place (FrmConfPA).
        /// </summary>
        private static Instalacao Monta(int tipoLeitora, int unitVagas, int rotVagas, bool contaVaga)
        {
            // The controller IP is random within 127.1.x.y. Here x is a Guid byte (0–255) and y is
            // another byte % 250 + 2 (2–251); for example, bytes 17 and 253 give 127.1.17.5. Later
            // lookups find the controller by this IP, so it keeps tests from picking each other's
            // rows.
            Instalacao i = new Instalacao { local = TestDb.Unico("BL"), ip = "127.1." + Guid.NewGuid().ToByteArray()[0] + "." + (Guid.NewGuid().ToByteArray()[0] % 250 + 2) };
            FrmCondominio fc = Abre<FrmCondominio>();
            // The order is place, then floor, then unit. The id lookups below find each one by its
            // parent's id.
            Novo(fc, "dgvLocais", i.local);
            Novo(fc, "dgvAndares", "1º andar");
            Novo(fc, "dgvUnidades", "101");
            // A count of 0 adds nothing. Otherwise nudQtd is set before each button, so the unit's
            // spaces come first and the place's rotating spaces after.
            foreach (var (qtd, botao) in new[] { (unitVagas, "btAddVagasUnidade"), (rotVagas, "btAddVagasLocal") })
                if (qtd > 0)
                {
                    Ctl<NumericUpDown>(fc, "nudQtd").Value = qtd;
                    Ctl<Button>(fc, botao).PerformClick();
                }
            Ctl<Button>(fc, "btGravar").PerformClick();
            // The assert only checks that no text containing Erro appeared in the status after
            // Gravar.
            Assert.DoesNotContain("Erro", Ctl<Label>(fc, "lblStatus").Text);
            fc.Close();
            // The form assigns the ids, so they are read back by the unique place name and then by
            // parent id. A missing row gives 0 through Id.
            i.id_local = Id("select id_local from local where descricao = @p0", i.local);
            i.id_andar = Id("select id_andar from andar where id_local = @p0", i.id_local);
            i.id_unidade = Id("select id_unidade from unidade where id_andar = @p0", i.id_andar);

            FrmMapa fm = Abre<FrmMapa>();
            DsMapa ds = Campo<DsMapa>(fm, "dsMapa");
            // The controller row goes into the form's own DsMapa, and both readers refer to its
            // id_controladora as the dataset holds it before saving. One Gravar must therefore
            // store controller and readers together.
            DataRow ctr = ds.controladoras.Rows.Add(null, 5, 1, "Portaria " + i.local, i.ip);
            foreach (int porta in new[] { 1, 2 })
                ds.leitoras.Rows.Add(null, tipoLeitora, ctr["id_controladora"], 1, porta, false, contaVaga, null, false, 0);
            Ctl<Button>(fm, "btGravar").PerformClick();
            Assert.DoesNotContain("Erro", Ctl<Label>(fm, "lblStatus").Text);
            fm.Close();
            i.id_controladora = Id("select id_controladora from controladoras where ip = @p0", i.ip);

            FrmConfPA fp = Abre<FrmConfPA>();
            // The access point uses port 1 of the new controller at the new place, with
            // tipoLeitora in its last column. The map test later reads that value back as
            // id_tipo_acesso.
            Campo<DsMapa>(fp, "dsMapa").ponto_acesso.Rows.Add(null, "Entrada " + i.local, i.id_local, i.id_controladora, 1, tipoLeitora);
            Ctl<Button>(fp, "btGravar").PerformClick();
            fp.Close();
            i.id_pa = Id("select id_ponto_acesso from ponto_acesso where id_controladora = @p0 and porta = 1", i.id_controladora);
            return i;
        }

        /// <summary>A resident of the unit (or of none) with a card, or with a car and its tag; returns the card number.</summary>
        private static string Morador(int id_unidade, bool carro)
        {
            // The unique name identifies the person in the lookup below, and its first 8
            // characters become the car's plate.
            string nome = TestDb.Unico("P");
            UComuns.UpInsDelPar("insert into pessoas (nome, id_tipo_pessoa) values (@n, 1)", new SqlParameter("@n", nome));
            int id_pessoa = Id("select id_pessoa from pessoas where nome = @p0", nome);
            // An id_unidade of 0 means the person is linked to no unit, as for the visitor in the
            // parking test.
            if (id_unidade != 0)
                UComuns.UpInsDelPar("insert into pessoa_unidade (id_pessoa, id_unidade) values (@p, @u)", new SqlParameter("@p", id_pessoa), new SqlParameter("@u", id_unidade));
            // Seeding from a new Guid's hash keeps two calls in the same clock tick from drawing
            // the same 8-digit number (10000000 to 99999999).
            string cartao = new Random(Guid.NewGuid().GetHashCode()).Next(10000000, 99999999).ToString();
            object id_veiculo = DBNull.Value;
            if (carro)
            {
                UComuns.UpInsDelPar("insert into veiculos (id_pessoa, id_tipo_veiculo, placa) values (@p, 1, @pl)", new SqlParameter("@p", id_pessoa), new SqlParameter("@pl", nome.Substring(0, 8)));
                id_veiculo = Id("select id_veiculo from veiculos where id_pessoa = @p0", id_pessoa);
            }
            // A car tag (type 2) belongs to the vehicle and gets a null id_pessoa. A plain card
            // (type 1) belongs to the person and gets a null id_veiculo.
            UComuns.UpInsDelPar("insert into midias (midia, id_tipo_midia, id_pessoa, id_veiculo) values (@m, @t, @p, @v)", new SqlParameter("@m", cartao),
                new SqlParameter("@t", carro ? 2 : 1), new SqlParameter("@p", carro ? DBNull.Value : (object)id_pessoa), new SqlParameter("@v", id_veiculo));
            return cartao;
        }

        private static cEvent.CevtMidia Leitura(Instalacao i, string cartao, int porta = 1)
        {
            // A read of the card at the given port of the installation's controller, at the
            // current time. cEvent.Fill resolves it as the server does for a panel event.
            return new cEvent().Fill(new cEvent.EventTrigger(i.ip, "SN", porta, cartao, DateTime.Now));
        }

        [Fact]
        public void Condominio_grava_local_andar_unidade_e_vagas_que_o_Cons_local_e_o_controle_de_vagas_leem()
        {
            // The arguments give reader type 1, two spaces for the unit, three rotating spaces for
            // the place, and readers that count spaces.
            Instalacao i = Monta(1, 2, 3, true);
            // This sums vaga rather than counting rows, so 2 holds whether the screen stored the
            // unit's spaces as one row or several.
            Assert.Equal(2, Id("select sum(vaga) from vagas_unidade where id_unidade = @p0 and id_local = @p1 and ocupada = 0", i.id_unidade, i.id_local));
            Assert.Equal(3, Id("select sum(vaga) from vagas_local where id_local = @p0 and ocupada = 0", i.id_local));
            // No space is taken yet, so a unit with two spaces reads (0 / 2).
            Assert.Equal("(0 / 2)", ClassCtrVagaUnid.QtdVagaUnid(i.id_unidade));

            // FrmCadPessoas offers only places with floors, read through Cons_localTableAdapter.
            DsMapa ds = new DsMapa();
            new Condominio_Desk.DataSource.DsMapaTableAdapters.Cons_localTableAdapter().Fill(ds.Cons_local);
            // The andares column counts the floors of each place, and Monta made exactly one.
            Assert.Equal(1, ds.Cons_local.Select("id_local = " + i.id_local)[0]["andares"]);
        }

        [Fact]
        public void Mapa_grava_controladora_e_leitora_novas_juntas_e_mostra_o_ponto_de_acesso_com_a_leitora()
        {
            Instalacao i = Monta(2, 0, 0, false);
            Assert.Equal(2, Id("select count(1) from leitoras where id_controladora = @p0 and id_tipo_leitora = 2", i.id_controladora));
            // The access point's type is the reader type 2 that Monta passed to FrmConfPA.
            Assert.Equal(2, Id("select id_tipo_acesso from ponto_acesso where id_ponto_acesso = @p0", i.id_pa));

            FrmMapa fm = Abre<FrmMapa>();
            // Places are the top-level nodes of the tree. Single fails if this place is shown zero
            // or more than once.
            TreeNode lugar = Ctl<TreeView>(fm, "tvMapa").Nodes.Cast<TreeNode>().Single(n => n.Text == i.local);
            Assert.Equal("Entrada " + i.local + " [" + i.ip + " porta 1]", lugar.Nodes[0].Text);
            Assert.StartsWith("Leitora 1 Pedestre", lugar.Nodes[0].Nodes[0].Text);
            fm.Close();
        }

        [Fact]
        public void Mapa_nao_grava_controladora_sem_IP_e_avisa()
        {
            FrmMapa fm = Abre<FrmMapa>();
            DsMapa ds = Campo<DsMapa>(fm, "dsMapa");
            string nome = TestDb.Unico("SEMIP");
            // The IP is null, and that is all that makes Gravar refuse the row.
            DataRow ctr = ds.controladoras.Rows.Add(null, 5, 1, nome, null);
            Ctl<Button>(fm, "btGravar").PerformClick();
            Assert.Contains("Erro ao gravar controladoras", Ctl<Label>(fm, "lblStatus").Text);
            // The refusal must leave nothing behind, so no controller row with this unique name
            // may exist.
            Assert.Equal(0, Id("select count(1) from controladoras where descricao = @p0", nome));
            fm.Close();
        }

        [Fact]
        public void Permissao_feita_na_tela_libera_o_cartao_no_servidor_e_negada_o_bloqueia()
        {
            Instalacao i = Monta(2, 0, 0, false);
            string cartao = Morador(i.id_unidade, false);
            // With no rule at the access point yet, the card is not granted.
            Assert.False(new ClassValidaAcesso().ValidaAcesso(Leitura(i, cartao)).Concedido);

            FrmCadPermissoes fp = Abre<FrmCadPermissoes>();
            Ctl<ComboBox>(fp, "cmbPA").SelectedValue = i.id_pa;
            Ctl<ComboBox>(fp, "cmbAbrange").SelectedItem = "Unidade";
            Ctl<ComboBox>(fp, "cmbQuem").SelectedValue = i.id_unidade;
            Ctl<Button>(fp, "btGravar").PerformClick();
            Assert.Equal("Regra gravada", Ctl<Label>(fp, "lblStatus").Text);

            ClassValidaAcesso.ResultAcesso res = new ClassValidaAcesso().ValidaAcesso(Leitura(i, cartao));
            Assert.True(res.Concedido);
            Assert.False(res.Negado);

            // Unchecking chkPermitido makes the next rule a denial for the whole place. The read
            // is then Negado even though the unit's granting rule is still stored.
            Ctl<CheckBox>(fp, "chkPermitido").Checked = false;
            Ctl<ComboBox>(fp, "cmbPA").SelectedValue = i.id_pa;
            Ctl<ComboBox>(fp, "cmbAbrange").SelectedItem = "Local";
            Ctl<ComboBox>(fp, "cmbQuem").SelectedValue = i.id_local;
            Ctl<Button>(fp, "btGravar").PerformClick();
            fp.Close();
            Assert.True(new ClassValidaAcesso().ValidaAcesso(Leitura(i, cartao)).Negado);
        }

        [Fact]
        public void Permissao_mudada_de_unidade_para_pessoa_deixa_as_outras_abrangencias_nulas()
        {
            Instalacao i = Monta(2, 0, 0, false);
            string cartao = Morador(i.id_unidade, false);
            int id_pessoa = Id("select id_pessoa from midias where midia = @p0", cartao);
            FrmCadPermissoes fp = Abre<FrmCadPermissoes>();
            Ctl<ComboBox>(fp, "cmbPA").SelectedValue = i.id_pa;
            Ctl<ComboBox>(fp, "cmbAbrange").SelectedItem = "Unidade";
            Ctl<ComboBox>(fp, "cmbQuem").SelectedValue = i.id_unidade;
            Ctl<Button>(fp, "btGravar").PerformClick();
            // The rule's id is used below to select this same rule in the grid.
            int id_acesso = Id("select id_acesso from acesso where id_ponto_acesso = @p0", i.id_pa);

            BindingSource regras = Campo<BindingSource>(fp, "regrasBindingSource");
            // Moving Position selects the rule, but the combos are only filled when the
            // SelectionChanged handler runs. The test therefore invokes it by hand, as a click on
            // the grid would.
            regras.Position = regras.Find("id_acesso", id_acesso);
            fp.GetType().GetMethod("dgvRegras_SelectionChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fp, new object[] { null, EventArgs.Empty });
            Assert.Equal("Unidade", Ctl<ComboBox>(fp, "cmbAbrange").SelectedItem);
            Ctl<ComboBox>(fp, "cmbAbrange").SelectedItem = "Pessoa";
            Ctl<ComboBox>(fp, "cmbQuem").SelectedValue = id_pessoa;
            // Gravar now edits the selected rule: the Single below fails if a second row was added
            // instead.
            Ctl<Button>(fp, "btGravar").PerformClick();
            fp.Close();

            DataRow r = UComuns.SelectToDTPar("select * from acesso where id_ponto_acesso = @p", new SqlParameter("@p", i.id_pa)).Rows.Cast<DataRow>().Single();
            Assert.Equal(id_pessoa, Convert.ToInt32(r["id_pessoa"]));
            // Changing the scope to a person must clear every other scope column, or the old unit
            // scope would still apply.
            Assert.True(new[] { "id_local", "id_andar", "id_unidade", "id_tipo_pessoa", "id_veiculo", "id_tipo_veiculo" }.All(c => r[c] == DBNull.Value));
            Assert.True(new ClassValidaAcesso().ValidaAcesso(Leitura(i, cartao)).Concedido);
        }

        [Fact]
        public void Permissao_sem_a_quem_se_aplica_nao_e_gravada()
        {
            Instalacao i = Monta(2, 0, 0, false);
            FrmCadPermissoes fp = Abre<FrmCadPermissoes>();
            Ctl<ComboBox>(fp, "cmbPA").SelectedValue = i.id_pa;
            // Only the access point is chosen, with no scope and no target, so Gravar must refuse
            // and write no rule.
            Ctl<Button>(fp, "btGravar").PerformClick();
            Assert.StartsWith("Escolha", Ctl<Label>(fp, "lblStatus").Text);
            fp.Close();
            Assert.Equal(0, Id("select count(1) from acesso where id_ponto_acesso = @p0", i.id_pa));
        }

        [Fact]
        public void Pacote_gravado_na_tela_com_valor_vencimento_e_ponto_de_acesso()
        {
            Instalacao i = Monta(2, 0, 0, false);
            string nome = TestDb.Unico("PAC");
            FrmPacotes fp = Abre<FrmPacotes>();
            Ctl<Button>(fp, "btIncluir").PerformClick();
            // An optional list cell emptied by the user (any empty text) is no value, and the grid takes it.
            DataGridView g = Ctl<DataGridView>(fp, "dgvPacotes");
            foreach (string col in new[] { "colDia", "colPA" })
            {
                DataGridViewCell c = g.CurrentRow.Cells[Campo<DataGridViewColumn>(fp, col).Index];
                // string.Copy gives a separate empty string instance, so the check covers any
                // empty text and not only the literal.
                Assert.Equal(DBNull.Value, c.ParseFormattedValue(string.Copy(""), c.InheritedStyle, null, null));
            }
            // The other values are set on the bound row itself, not typed into the cells.
            DataRowView r = (DataRowView)Campo<BindingSource>(fp, "pacotesBindingSource").Current;
            r["descricao"] = nome;
            r["valor"] = 150.5m;
            r["dia_venc"] = 5;
            r["id_ponto_acesso"] = i.id_pa;
            r["horario_ini"] = new TimeSpan(6, 0, 0);
            r["horario_fim"] = new TimeSpan(22, 0, 0);
            Ctl<Button>(fp, "btGravar").PerformClick();
            fp.Close();
            DataRow p = UComuns.SelectToDTPar("select * from pacotes where descricao = @p", new SqlParameter("@p", nome)).Rows[0];
            Assert.Equal(150.5m, Convert.ToDecimal(p["valor"]));
            Assert.Equal(5, Convert.ToInt32(p["dia_venc"]));
            Assert.Equal(i.id_pa, Convert.ToInt32(p["id_ponto_acesso"]));
            // ativo and dias_semana were not set here, so these asserts check what an unset column
            // becomes: true and NULL.
            Assert.True(Convert.ToBoolean(p["ativo"]));
            Assert.Equal(DBNull.Value, p["dias_semana"]);
        }

        [Fact]
        public void Vagas_feitas_no_Condominio_e_no_Mapa_sao_usadas_pelo_controle_de_vagas()
        {
            // One unit space and one rotating space, with readers that count spaces.
            Instalacao i = Monta(1, 1, 1, true);
            string tag = Morador(i.id_unidade, true);
            string visita = Morador(0, true);
            // ClassCtrVaga keeps its state in statics (ModoPassivo, id_result, Msg), so the flag
            // is set here and each result is read right after its call.
            ClassCtrVaga.ModoPassivo = false;

            // The resident's car at port 1 takes the unit's one space.
            ClassCtrVaga.Evento_ES(Leitura(i, tag));
            Assert.Equal(1, ClassCtrVaga.id_result);
            Assert.Equal(1, Id("select count(1) from vagas_unidade where id_unidade = @p0 and ocupada = 1", i.id_unidade));
            // The visitor's car belongs to no unit, so it takes the place's rotating space.
            ClassCtrVaga.Evento_ES(Leitura(i, visita));
            Assert.Equal("Vaga do rotativo disponível", ClassCtrVaga.Msg);
            Assert.Equal(1, Id("select count(1) from vagas_local where id_local = @p0 and ocupada = 1", i.id_local));

            // The same tag at port 2 frees the unit's space. Monta gave the port 2 reader the same
            // contaVaga.
            ClassCtrVaga.Evento_ES(Leitura(i, tag, 2));
            Assert.Equal("Vaga da unidade liberada", ClassCtrVaga.Msg);
            Assert.Equal(0, Id("select count(1) from vagas_unidade where id_unidade = @p0 and ocupada = 1", i.id_unidade));
        }
    }
}
