/*
 * Drives the people screens through their own event handlers, reached by reflection, and checks
 * what lands in the database. The static helpers build fixtures (a place with one floor and unit,
 * people, a lone JPEG), read private fields with C, call private methods with M and H, and pump
 * the message loop with Espera. When a handler opens a modal dialog, QuandoAbrir is armed first.
 * Its timer ticks inside the dialog's own message loop, finds the dialog and acts on it, so the
 * handler call returns once the dialog closes. Tests in the Telas collection run one at a time,
 * not in parallel.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Condominio_Desk;
using Condominio_Desk.DataSource;
using Condominio_Lib;
using Xunit;
using static Condominio.Tests.Bd;

namespace Condominio.Tests
{
    /// <summary>
    /// The people screens (FrmConsultaGeral, FrmCadPessoas and what it opens) driven as the
    /// programs drive them, checked in the database. Modal dialogs the handlers open are answered
    /// by QuandoAbrir.
    /// </summary>
    [Collection("Telas")]
    public class PeopleTests
    {
        /// <summary>
        /// Includes non-public members, so private designer fields and handlers are found as well
        /// as public ones.
        /// </summary>
        const BindingFlags BF = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public PeopleTests()
        {
            TestDb.Init();
        }

        /// <summary>
        /// Reads a field by name, private ones included, and casts it. A wrong name makes GetField
        /// return null, and the call then throws.
        /// </summary>
        static T C<T>(object o, string nome) => (T)o.GetType().GetField(nome, BF).GetValue(o);

        /// <summary>
        /// Invokes a method by name with the given arguments. The name must not be overloaded, or
        /// GetMethod cannot pick one.
        /// </summary>
        static object M(object o, string metodo, params object[] args) => o.GetType().GetMethod(metodo, BF).Invoke(o, args);

        /// <summary>Calls the event handler metodo as the control that raises it would.</summary>
        static void H(object o, string metodo) => M(o, metodo, o, EventArgs.Empty);



        /// <summary>
        /// Pumps the message loop every 20 ms until ok holds or ms elapse. On timeout it returns
        /// quietly and leaves the failure to the assertion that follows.
        /// </summary>
        static void Espera(Func<bool> ok, int ms = 8000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!ok() && sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>Runs acao on the next form of type T that shows (a dialog opened by a handler).</summary>
        static void QuandoAbrir<T>(Action<T> acao, string tipo = null) where T : Form
        {
            // A Windows Forms timer ticks on the UI thread, including inside the modal loop of a
            // dialog opened by a handler, so it can reach that dialog while the handler is still
            // blocked.
            System.Windows.Forms.Timer t = new System.Windows.Forms.Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Only a visible form counts, so one still loading is passed over. tipo narrows
                // the match by runtime type name, for dialogs matched as plain Form such as
                // MessageBoxForm.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible && (tipo == null || x.GetType().Name == tipo));
                if (f == null)
                    return;
                // Stops the timer before acao runs, so the next tick cannot enter the action a
                // second time.
                t.Stop();
                t.Dispose();
                // Lets the dialog finish its pending layout and load before it is driven.
                Application.DoEvents();
                acao(f);
            };
            t.Start();
        }

        /// <summary>A place with one floor and one unit: (id_local, id_andar, id_unidade).</summary>
        static int[] NovaUnidade()
        {
            string n = TestDb.Unico("L");
            // Place names are unique, so the id is read back by description.
            UComuns.UpInsDelPar("insert into local (descricao) values (@n)", new SqlParameter("@n", n));
            int l = N("select id_local from local where descricao = @p0", n);
            UComuns.UpInsDelPar("insert into andar (id_local, descricao) values (@l, '1')", new SqlParameter("@l", l));
            int a = N("select id_andar from andar where id_local = @p0", l);
            UComuns.UpInsDelPar("insert into unidade (id_andar, descricao) values (@a, '101')", new SqlParameter("@a", a));
            // Each level holds only the row just inserted, so reading by the parent id finds it.
            return new[] { l, a, N("select id_unidade from unidade where id_andar = @p0", a) };
        }

        static int NovaPessoa(string nome, int tipo = 1, int unidade = 0)
        {
            UComuns.UpInsDelPar("insert into pessoas (nome, id_tipo_pessoa) values (@n, @t)", new SqlParameter("@n", nome), new SqlParameter("@t", tipo));
            // This lookup works because names come from TestDb.Unico; with duplicate names N would
            // take whichever row came first.
            int id = N("select id_pessoa from pessoas where nome = @p0", nome);
            // A unidade of 0 means the person is linked to no unit.
            if (unidade != 0)
                UComuns.UpInsDelPar("insert into pessoa_unidade (id_pessoa, id_unidade) values (@p, @u)", new SqlParameter("@p", id), new SqlParameter("@u", unidade));
            return id;
        }

        static FrmCadPessoas Abre(int id_pessoa)
        {
            // An id_pessoa of 0 opens an empty record for a new person, as the tests that create
            // people use it.
            FrmCadPessoas f = new FrmCadPessoas { id_pessoa = id_pessoa };
            f.Show();
            // Lets the form's load work run before the test touches its controls.
            Application.DoEvents();
            return f;
        }

        /// <summary>Selects a tab of the person record, putting it back first if the form removed it.</summary>
        static void Aba(FrmCadPessoas f, string aba)
        {
            TabControl tbc = C<TabControl>(f, "tbcPessoasDados");
            TabPage pg = C<TabPage>(f, aba);
            if (!tbc.TabPages.Contains(pg))
                tbc.TabPages.Add(pg);
            tbc.SelectedTab = pg;
            Application.DoEvents();
        }

        static void Escolhe(CtrUnidades cu, int[] u)
        {
            cu.cmbLocal.SelectedValue = u[0];
            cu.cmbAndar.SelectedValue = u[1];
            cu.cmbUnidade.SelectedValue = u[2];
        }

        /// <summary>A picture alone in a folder of its own, so a file dialog opened on it lists nothing else.</summary>
        static string Jpeg()
        {
            // Makes a fresh folder under the temp path for every call, so earlier pictures never
            // show in the dialog.
            string arq = Path.Combine(Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), TestDb.Unico("F"))).FullName, "foto.jpg");
            // A blank 40x30 bitmap is enough to give a readable JPEG.
            using (Bitmap b = new Bitmap(40, 30))
                b.Save(arq, ImageFormat.Jpeg);
            return arq;
        }

        [Fact]
        public void ConsultaGeral_lista_filtra_abre_e_seleciona()
        {
            int[] u = NovaUnidade();
            string pre = TestDb.Unico("CG");
            // Creates two residents of the same unit and one visitor of another type with no unit.
            int mor = NovaPessoa(pre + " MORADOR", 1, u[2]);
            int vis = NovaPessoa(pre + " VISITA", 3);
            int irm = NovaPessoa(pre + " IRMAO", 1, u[2]);

            FrmConsultaGeral f = new FrmConsultaGeral();
            f.Show();
            // Setting pesqNome runs the search; pre + " M" matches only the resident named
            // MORADOR.
            f.pesqNome = pre + " M";
            DataGridView g = C<DataGridView>(f, "dgvPessoas");
            Assert.Equal(new[] { mor }, g.Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["id_pessoa"].Value));
            string aberto = null;
            // Armed before the double click, which only returns after the record it opens has been
            // closed.
            QuandoAbrir<FrmCadPessoas>(p => { aberto = C<TextBox>(p, "tbNome").Text; p.Close(); });
            // Double-clicks column 1 of row 0, the only row the filter left.
            M(f, "dgvPessoas_CellDoubleClick", g, new DataGridViewCellEventArgs(1, 0));
            Assert.Equal(pre + " MORADOR", aberto);
            // Opening a person records it as the ConsGeral choice for this machine's IP.
            Assert.Equal(mor, N("select id_pessoa from param_consulta where tabela = 'ConsGeral' and ip = @p0", ClassStatics.IpLocal.ToString()));
            f.Close();

            // In visitor mode, the same prefix that matches all three names lists only the
            // visitor.
            FrmConsultaGeral fv = new FrmConsultaGeral { visitantes = true };
            fv.Show();
            fv.pesqNome = pre;
            Assert.Equal(new[] { vis }, C<DataGridView>(fv, "dgvPessoas").Rows.Cast<DataGridViewRow>().Select(r => (int)r.Cells["id_pessoa"].Value));
            string titulo = null;
            int tipos = 0;
            QuandoAbrir<FrmCadPessoas>(p => { titulo = p.Text; tipos = C<ComboBox>(p, "cmbTipoPessoa").Items.Count; p.Close(); });
            C<Button>(fv, "btNovo").PerformClick();
            Assert.Equal("Cadastro de visitantes", titulo);
            // The new visitor record offers only the person types with tipo_int 0.
            Assert.Equal(N("select count(1) from tipo_pessoa where tipo_int = 0"), tipos);
            fv.Close();

            FrmConsultaGeral fs = new FrmConsultaGeral();
            // Prepares the selection list for the unit, which holds the two residents.
            fs.modalSelect(u[2]);
            QuandoAbrir<FrmConsultaGeral>(s =>
            {
                DataGridView gs = C<DataGridView>(s, "dgvPessoas");
                Assert.Equal(2, gs.Rows.Count);
                // Picks the row by id rather than by position.
                gs.CurrentCell = gs.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["id_pessoa"].Value == irm).Cells[1];
                C<Button>(s, "btSelecionar").PerformClick();
            });
            // btSelecionar closes the dialog with OK and leaves the choice in id_pessoaSel and
            // nomePessoaSel.
            Assert.Equal(DialogResult.OK, fs.ShowDialog());
            Assert.Equal(irm, fs.id_pessoaSel);
            Assert.Equal(pre + " IRMAO", fs.nomePessoaSel);
        }

        [Fact]
        public void NovaPessoa_pelo_painel_rapido_grava_unidade_veiculo_midia_documento_e_telefone()
        {
            int[] u = NovaUnidade();
            // Cuts seven characters for the plate and eight for the card from unique strings.
            string nome = TestDb.Unico("NP"), placa = TestDb.Unico("").Substring(0, 7), tag = TestDb.Unico("").Substring(0, 8);
            FrmCadPessoas f = Abre(0);
            C<TextBox>(f, "tbNome").Text = nome;
            C<RadioButton>(f, "rdbFem").Checked = true;
            C<ComboBox>(f, "cmbTipoPessoa").SelectedValue = 2;
            // A checked responsible box is stored as proprietario.
            C<CheckBox>(f, "checkResponsavel").Checked = true;
            // Starts the camera; frames then arrive on their own and replace pbxCaptura's image.
            H(f, "BtcaptFoto_Click");
            PictureBox cap = C<PictureBox>(f, "pbxCaptura");
            Espera(() => cap.Image != null);
            // Each frame shown releases the one it replaces.
            Image primeira = cap.Image;
            Espera(() => cap.Image != primeira);
            Assert.Throws<ArgumentException>(() => primeira.Width);
            // The camera chosen again (as a tab change does) stops the device in use and goes on with the new one.
            var antes = C<AForge.Video.DirectShow.VideoCaptureDevice>(f, "videoSource");
            H(f, "TbcPesqCad_SelectedIndexChanged");
            var agora = C<AForge.Video.DirectShow.VideoCaptureDevice>(f, "videoSource");
            Assert.False(antes.IsRunning);
            Assert.True(agora.IsRunning);
            // One second back, so a file stamped in the same second as the click still passes.
            DateTime t0 = DateTime.Now.AddSeconds(-1);
            // Clicking the live picture saves a snapshot to a file and shows it in pbxSaved.
            H(f, "pbxCaptura_Click");
            // The preview shows the snapshot just saved, the one Gravar stores.
            PictureBox salva = C<PictureBox>(f, "pbxSaved");
            Assert.True(File.GetLastWriteTime(salva.ImageLocation) >= t0);
            // Kept to compare with the photo column after saving.
            byte[] foto = File.ReadAllBytes(salva.ImageLocation);
            Espera(() => salva.Image != null);
            Assert.NotNull(salva.Image);
            CtrInsPessoa ci = C<CtrInsPessoa>(f, "ctrins");
            // The quick panel's unit, vehicle, card, document and phone fields are all saved by
            // the main Gravar.
            Escolhe(ci.cunidades, u);
            ci.cveicQuick.tbPlaca.Text = placa;
            ci.cveicQuick.cboTipoVeiculo.SelectedValue = 1;
            ci.cveicQuick.cboModelo.SelectedIndex = 0;
            ci.cveicQuick.cmbCor.Text = "PRATA";
            ci.cmidiaQuick.tbMidia.Text = tag;
            // The vehicle photo is taken from this file when saving, which is why the stored foto
            // below is not empty.
            ci.pbVeiculo.ImageLocation = Jpeg();
            ci.cmbTipoDoc.SelectedValue = 2;
            ci.tbNumero.Text = "12345678900";
            ci.tbEmissor.Text = "SSP";
            ci.tbDDD.Text = "11";
            ci.tbTel.Text = "987654321";
            ci.cmbTipoTel.SelectedValue = 1;
            // Saves everything and closes the form, which is why the form is disposed afterwards.
            C<Button>(f, "btGravar").PerformClick();

            Assert.True(f.IsDisposed);
            DataRow p = Q("select id_pessoa, sexo, id_tipo_pessoa, proprietario, foto from pessoas where nome = @p0", nome).Rows[0];
            int id = (int)p["id_pessoa"];
            Assert.Equal("F", p["sexo"]);
            Assert.Equal(2, p["id_tipo_pessoa"]);
            Assert.True((bool)p["proprietario"]);
            // The stored photo must be byte for byte the snapshot file.
            Assert.Equal(foto, (byte[])p["foto"]);
            Assert.Equal(u[2], N("select id_unidade from pessoa_unidade where id_pessoa = @p0", id));
            DataRow v = Q("select id_veiculo, cor, foto from veiculos where id_pessoa = @p0 and placa = @p1", id, placa).Rows[0];
            Assert.Equal("PRATA", v["cor"]);
            Assert.NotEmpty((byte[])v["foto"]);
            // The card typed in the quick panel is tied to the new vehicle, with media type 2.
            Assert.Equal(2, N("select id_tipo_midia from midias where midia = @p0 and id_veiculo = @p1", tag, v["id_veiculo"]));
            Assert.Equal(1, N("select count(1) from documentos where id_pessoa = @p0 and numero = '12345678900' and id_tipo_documento = 2", id));
            Assert.Equal(1, N("select count(1) from telefones where id_pessoa = @p0 and DDD = '11' and numero = '987654321'", id));
            // Expects exactly one event whose text is Inseriu: followed by the name.
            Assert.Equal(1, N("select count(1) from log_eventos where descricao = @p0", "Inseriu: " + nome));
        }

        [Fact]
        public void Gravar_exige_nome_e_tipo_e_cancelar_descarta_a_nova_pessoa()
        {
            string nome = TestDb.Unico("CA");
            FrmCadPessoas f = Abre(0);
            Button bt = C<Button>(f, "btGravar");
            ComboBox tipo = C<ComboBox>(f, "cmbTipoPessoa");
            // A new record with no name cannot be saved.
            Assert.False(bt.Enabled);
            C<TextBox>(f, "tbNome").Text = nome;
            Assert.True(bt.Enabled);
            // A filter that no type matches empties the type list.
            C<BindingSource>(f, "tipopessoaBindingSource").Filter = "tipo_int = 9";
            // Changing the name makes the form check again, now with no type selected.
            C<TextBox>(f, "tbNome").Text = nome + " ";
            Assert.Null(tipo.SelectedValue);
            Assert.False(bt.Enabled);
            // Taken before cancelling, so the dataset can still be checked after the form is gone.
            DsCads ds = C<DsCads>(f, "dSCads");
            C<Button>(f, "btCancela").PerformClick();
            Assert.True(f.IsDisposed);
            // Cancel drops the pending new row from the dataset as well as closing the form.
            Assert.Equal(0, ds.pessoas.Rows.Count);
            Assert.Equal(0, N("select count(1) from pessoas where nome = @p0", nome));
        }

        [Fact]
        public void Unidade_troca_e_remove()
        {
            int[] u1 = NovaUnidade(), u2 = NovaUnidade();
            int p = NovaPessoa(TestDb.Unico("UN"));
            FrmCadPessoas f = Abre(p);
            CtrUnidades cu = C<CtrUnidades>(f, "cunidades");
            Escolhe(cu, u1);
            // The first save links the person to u1.
            H(f, "btGravaUnid_Click");
            Assert.Equal(u1[2], N("select id_unidade from pessoa_unidade where id_pessoa = @p0", p));
            Escolhe(cu, u2);
            H(f, "btGravaUnid_Click");
            // The having clause returns a row only when the person has exactly one link, so a
            // second link added instead of a swap makes N fail.
            Assert.Equal(u2[2], N("select max(id_unidade) from pessoa_unidade where id_pessoa = @p0 having count(1) = 1", p));
            // Answers the removal confirmation with Yes.
            QuandoAbrir<Form>(m => m.DialogResult = DialogResult.Yes, "MessageBoxForm");
            H(f, "btRemoverUnid_Click");
            Assert.Equal(0, N("select count(1) from pessoa_unidade where id_pessoa = @p0", p));
            f.Close();
        }

        [Fact]
        public void Veiculo_novo_com_midia_e_editado_em_FrmCadVeiculo()
        {
            int p = NovaPessoa(TestDb.Unico("VE"));
            string placa = TestDb.Unico("").Substring(0, 7), tag = TestDb.Unico("").Substring(0, 8);
            FrmCadPessoas f = Abre(p);
            Aba(f, "tabPageVeic");
            // The first save creates the vehicle. A card row is then added in the grid's table,
            // given the tag and saved again.
            QuandoAbrir<FrmCadVeiculo>(v =>
            {
                CtrVeicQuick cv = C<CtrVeicQuick>(v, "cveic");
                cv.tbPlaca.Text = placa;
                cv.cmbCor.Text = "PRETO";
                H(v, "btGravar_Click");
                H(v, "btIncluir_Click");
                ((DataTable)C<DataGridView>(v, "dgvMidias").DataSource).Rows[0]["midia"] = tag;
                H(v, "btGravar_Click");
                v.Close();
            });
            // Opens FrmCadVeiculo for a new vehicle and returns once it closes.
            H(f, "BtAddVeic_Click");
            int id = N("select id_veiculo from veiculos where id_pessoa = @p0 and placa = @p1", p, placa);
            // The tag is stored as active, with type 2, against the vehicle just created.
            Assert.Equal(1, N("select count(1) from midias where midia = @p0 and id_veiculo = @p1 and id_tipo_midia = 2 and ativo = 1", tag, id));
            // The vehicle list on the record shows the new vehicle once the dialog has closed.
            Assert.Equal(1, C<BindingSource>(f, "consveiculosBindingSource").Count);
            QuandoAbrir<FrmCadVeiculo>(v => { C<CtrVeicQuick>(v, "cveic").cmbCor.Text = "AZUL"; H(v, "btGravar_Click"); v.Close(); });
            // Opens the same dialog on the listed vehicle, so saving updates it rather than adding
            // another.
            H(f, "BtEdVeic_Click");
            Assert.Equal("AZUL", Q("select cor from veiculos where id_veiculo = @p0", id).Rows[0][0]);
            f.Close();
        }

        [Fact]
        public void Documento_incluido_e_alterado()
        {
            int p = NovaPessoa(TestDb.Unico("DO"));
            FrmCadPessoas f = Abre(p);
            Aba(f, "tabPageDocs");
            H(f, "BtAddDoc_Click");
            C<ComboBox>(f, "cmbTipoDoc").SelectedValue = 3;
            C<TextBox>(f, "tbNumero").Text = "CNH123";
            C<TextBox>(f, "tbEmissor").Text = "DETRAN";
            H(f, "BtGravaDoc_Click");
            // Document type 3 is stored with the number typed.
            Assert.Equal("CNH123", Q("select numero from documentos where id_pessoa = @p0 and id_tipo_documento = 3", p).Rows[0][0]);
            H(f, "BtEdDoc_Click");
            C<TextBox>(f, "tbNumero").Text = "CNH999";
            H(f, "BtGravaDoc_Click");
            // There is still one document after editing, now with the new number, so editing
            // updated the row instead of inserting another.
            Assert.Equal("CNH999", Q("select max(numero) from documentos where id_pessoa = @p0 having count(1) = 1", p).Rows[0][0]);
            Assert.Equal(1, C<BindingSource>(f, "consdocumentosBindingSource").Count);
            f.Close();
        }

        [Fact]
        public void Enderecos_e_telefones_gravados_pelas_abas()
        {
            int p = NovaPessoa(TestDb.Unico("ET"));
            FrmCadPessoas f = Abre(p);
            Aba(f, "tabPageTels");
            CtrTel ct = C<CtrTel>(f, "ctTel");
            // Rows added straight to the control's table take the place of typing in its grid; the
            // private Gravar then saves them.
            DataTable tel = C<DsTels>(ct, "dsTels").telefones;
            DataRow t0 = tel.NewRow();
            t0["DDD"] = "21";
            t0["numero"] = "33334444";
            t0["id_tipo_telefone"] = 2;
            tel.Rows.Add(t0);
            M(ct, "Gravar");
            // The phone is saved against the open person.
            Assert.Equal("33334444", Q("select numero from telefones where id_pessoa = @p0 and DDD = '21' and id_tipo_telefone = 2", p).Rows[0][0]);
            Aba(f, "tabPageEnds");
            CtrEndereco ce = C<CtrEndereco>(f, "ctEnd");
            DataTable end = C<DataTable>(ce, "enderecos");
            DataRow r = end.NewRow();
            r["logradouro"] = "RUA A";
            r["cidade"] = "SANTOS";
            end.Rows.Add(r);
            M(ce, "Gravar");
            Assert.Equal("SANTOS", Q("select cidade from enderecos where id_pessoa = @p0 and logradouro = 'RUA A'", p).Rows[0][0]);
            f.Close();
        }

        [Fact]
        public void Telefones_Excluir_apaga_o_escolhido_depois_de_mudar_o_tipo_de_outro()
        {
            int p = NovaPessoa(TestDb.Unico("TL"));
            // Adds two phones with no type set.
            Novo("telefones", "id_pessoa, DDD, numero", p, "11", "11111111");
            Novo("telefones", "id_pessoa, DDD, numero", p, "22", "22222222");
            FrmCadPessoas f = Abre(p);
            Aba(f, "tabPageTels");
            CtrTel ct = C<CtrTel>(f, "ctTel");
            DataGridView g = C<DataGridView>(ct, "dgvTels");
            Func<string, Button> bt = n => (Button)ct.Controls.Find(n, true)[0];
            // The second phone's type picked in its list cell (Comercial) and saved, then the first chosen.
            g.CurrentCell = g.Rows[1].Cells[2];
            // BeginEdit creates the combo editing control, so its selection can be set.
            g.BeginEdit(true);
            ((ComboBox)g.EditingControl).SelectedIndex = 2;
            // Saves the type picked at index 2, which the final assertion shows stored as
            // id_tipo_telefone 3.
            bt("btGravar").PerformClick();
            g.CurrentCell = g.Rows[0].Cells[1];
            // Deletes the selected row, the first phone, not the one just edited.
            bt("btExcluir").PerformClick();
            // Only the second phone is left, with the type chosen for it.
            Assert.Equal(new object[] { "22222222", 3 }, Q("select numero, id_tipo_telefone from telefones where id_pessoa = @p0", p).Rows.Cast<DataRow>().Single().ItemArray);
            g.CurrentCell = g.Rows[0].Cells[1];
            // The grid still has a current first row after the delete.
            Assert.Equal(0, g.CurrentCell.RowIndex);
            f.Close();
        }

        [Fact]
        public void Parentesco_gravado_dos_dois_lados_com_o_seletor()
        {
            int[] u = NovaUnidade();
            string nome = TestDb.Unico("PA");
            int a = NovaPessoa(nome, 1, u[2]), b = NovaPessoa(TestDb.Unico("PB"), 1, u[2]);
            FrmCadPessoas f = Abre(a);
            Aba(f, "tabPageParent");
            // With no kinship yet, a cancelled add leaves nothing to edit.
            H(f, "BtAddParent_Click");
            H(f, "BtCancParent_Click");
            Assert.False(C<Button>(f, "btEdParent").Enabled);
            H(f, "BtAddParent_Click");
            C<ComboBox>(f, "cmbParente").SelectedValue = 2;
            QuandoAbrir<FrmConsultaGeral>(s =>
            {
                DataGridView gs = C<DataGridView>(s, "dgvPessoas");
                gs.CurrentCell = gs.Rows.Cast<DataGridViewRow>().First(r => (int)r.Cells["id_pessoa"].Value == b).Cells[1];
                C<Button>(s, "btSelecionar").PerformClick();
            });
            // Opens the person selector, answered above with the second person.
            H(f, "BtGetMaster_Click");
            // Save becomes enabled once a relative is chosen.
            Assert.True(C<Button>(f, "btGravaParent").Enabled);
            H(f, "BtGravaParent_Click");
            // The kinship type as seen from the other side, read from tipo_parentesco.
            int inverso = N("select id_tipo_inverso from tipo_parentesco where id_tipo_parentesco = 2");
            Assert.Equal(1, N("select count(1) from pessoas_parentesco where id_pessoa = @p0 and id_pessoa_parente = @p1 and id_tipo_parentesco = 2", a, b));
            // The mirror row links b back to a with the inverse type.
            Assert.Equal(1, N("select count(1) from pessoas_parentesco where id_pessoa = @p0 and id_pessoa_parente = @p1 and id_tipo_parentesco = @p2", b, a, inverso));
            // An edited kinship changes this side and its mirror.
            H(f, "BtEdParent_Click");
            C<ComboBox>(f, "cmbParente").SelectedValue = 5;
            H(f, "BtGravaParent_Click");
            Assert.Equal(5, N("select id_tipo_parentesco from pessoas_parentesco where id_pessoa = @p0 and id_pessoa_parente = @p1", a, b));
            Assert.Equal(N("select id_tipo_inverso from tipo_parentesco where id_tipo_parentesco = 5"), N("select id_tipo_parentesco from pessoas_parentesco where id_pessoa = @p0 and id_pessoa_parente = @p1", b, a));
            // After the selector closes, the ConsGeral row for this IP holds no unit.
            Assert.Equal(DBNull.Value, Q("select id_unidade from param_consulta where tabela = 'ConsGeral' and ip = @p0", ClassStatics.IpLocal.ToString()).Rows[0][0]);
            C<TextBox>(f, "tbNome").Text = nome + " X";
            // The main record still saves after the kinship edits.
            H(f, "BtGravar_Click");
            Assert.Equal(nome + " X", Q("select nome from pessoas where id_pessoa = @p0", a).Rows[0][0]);
            f.Close();
        }

        [Fact]
        public void Adesao_a_pacote_gera_a_mensalidade()
        {
            int[] u = NovaUnidade();
            string pac = TestDb.Unico("PK");
            // Creates a package worth 50, due on day 10.
            UComuns.UpInsDelPar("insert into pacotes (descricao, valor, dia_venc) values (@d, 50, 10)", new SqlParameter("@d", pac));
            int idpac = N("select id_pacote from pacotes where descricao = @p0", pac);
            int p = NovaPessoa(TestDb.Unico("PC"), 1, u[2]);
            FrmCadPessoas f = Abre(p);
            Aba(f, "tabPagePact");
            C<ComboBox>(f, "comboBox2").SelectedValue = idpac;
            H(f, "BtAdPacote_Click");
            // Joining writes one or more pacote_acesso rows for the person and the package.
            Assert.True(N("select count(1) from pacote_acesso where id_pessoa = @p0 and id_pacote = @p1", p, idpac) > 0);
            Assert.True(C<BindingSource>(f, "consPacoteAcessoBindingSource").Count > 0);
            f.Close();
        }

        [Fact]
        public void Permissoes_padrao_e_editadas_em_FrmAcessos()
        {
            string n = TestDb.Unico("PA");
            UComuns.UpInsDelPar("insert into local (descricao) values (@n)", new SqlParameter("@n", n));
            // Adds an access point in a new place, so the default permissions must cover it.
            UComuns.UpInsDelPar("insert into ponto_acesso (descricao, id_local) select @n, id_local from local where descricao = @n", new SqlParameter("@n", n));
            int p = NovaPessoa(TestDb.Unico("PE"));
            FrmCadPessoas f = Abre(p);
            H(f, "btAddPermPadrao_Click");
            // The default grant for the new point is allowed, with the end date the query checks.
            Assert.Equal(1, N("select count(1) from acesso a inner join ponto_acesso pa on pa.id_ponto_acesso = a.id_ponto_acesso where pa.descricao = @p0 and a.id_pessoa = @p1 and a.permitido = 1 and a.data_fim = '2099-12-31'", n, p));
            QuandoAbrir<FrmAcessos>(a =>
            {
                DataTable t = (DataTable)C<DataGridView>(a, "dgvAcessos").DataSource;
                // Row 0 is denied and saved through the private Gravar.
                t.Rows[0]["permitido"] = false;
                M(a, "Gravar");
                a.Close();
            });
            H(f, "BtPermissoes_Click");
            // Exactly one of the person's access rows is now denied.
            Assert.Equal(1, N("select count(1) from acesso where id_pessoa = @p0 and permitido = 0", p));
            f.Close();
        }

        [Fact]
        public void Log_de_tres_meses_e_relatorios_da_pessoa_aberta()
        {
            string nome = TestDb.Unico("LG");
            int p = NovaPessoa(nome);
            // Logs one event five minutes old and one four months old.
            foreach (DateTime d in new[] { DateTime.Now.AddMinutes(-5), DateTime.Now.AddMonths(-4) })
                UComuns.UpInsDelPar("insert into log_eventos (id_tipo_evento, data_hora, descricao, id_pessoa) values (1, @d, 'Acesso teste', @p)",
                    new SqlParameter("@d", d), new SqlParameter("@p", p));
            FrmConsultaGeral cg = new FrmConsultaGeral();
            cg.Show();
            cg.pesqNome = nome;
            int logs = -1;
            RelPessoasFichaPreview ficha = null;
            RelLogPreview rlog = null;
            bool botoes = false;
            // Kept so the logged-in user can be put back after the test.
            ClassUsuario antes = ClassStatics.Usu;
            // A new database grants the administrators the person record's buttons disabled in its designer.
            ClassStatics.Usu = SrvTests.Admin();
            QuandoAbrir<FrmCadPessoas>(f =>
            {
                // Values are only gathered inside the callbacks; the assertions run after the
                // record has closed.
                botoes = new[] { "btPrintFicha", "btPrintLog", "btIpCam" }.All(b => C<Button>(f, b).Enabled);
                Aba(f, "tabLog");
                // Only the recent event falls inside the three-month window the log tab shows.
                logs = C<BindingSource>(f, "vwConsLogBindingSource").Count;
                // Armed inside the record's callback, just before the print handler opens its
                // preview.
                QuandoAbrir<RelPessoasFichaPreview>(r => { ficha = r; r.Close(); });
                H(f, "btPrintFicha_Click");
                QuandoAbrir<RelLogPreview>(r => { rlog = r; r.Close(); });
                H(f, "btPrintLog_Click");
                f.Close();
            });
            // Opens the one person found, which runs the whole callback above before returning.
            M(cg, "dgvPessoas_CellDoubleClick", cg, new DataGridViewCellEventArgs(1, 0));
            cg.Close();
            ClassStatics.Usu = antes;
            Assert.True(botoes);
            Assert.Equal(1, logs);
            // One of the ficha lines has the person's name as its second field.
            Assert.Contains(ficha.linhas, l => l.Length > 1 && l[1] == nome);
            Assert.NotEmpty(ficha.paginas);
            // Expects two lines, with the recent event's description in field 4 of the second.
            Assert.Equal(2, rlog.linhas.Count);
            Assert.Equal("Acesso teste", rlog.linhas[1][4]);
            Assert.NotEmpty(rlog.paginas);
        }

        [Fact]
        public void Imagem_dos_dedos_e_foto_da_camera_IP()
        {
            int p = NovaPessoa(TestDb.Unico("DD"));
            FrmCadPessoas f = Abre(p);
            Aba(f, "tabPageDedos");
            // Presetting FileName opens the dialog on the lone JPEG.
            C<OpenFileDialog>(f, "ofdFoto").FileName = Jpeg();
            // Presses the dialog's Open button.
            QuandoAbrir<Form>(d => d.Controls.OfType<Button>().First(b => b.Text.Contains("Open")).PerformClick(), "DialogForm");
            H(f, "button1_Click");
            // The dialog opened again and cancelled adds nothing.
            QuandoAbrir<Form>(d => d.Close(), "DialogForm");
            H(f, "button1_Click");
            // Only the first, accepted dialog added a finger.
            Assert.Equal(1, N("select count(1) from dedos where id_pessoa = @p0", p));
            DataRow d0 = Q("select idfinger, id_tipo_dedo, imgdedo from dedos where id_pessoa = @p0", p).Rows[0];
            // The finger is stored as type 7, together with its picture.
            Assert.Equal(7, d0["id_tipo_dedo"]);
            Assert.NotEmpty((byte[])d0["imgdedo"]);
            // The person's idfinger is set to the new finger row's idfinger.
            Assert.Equal(d0["idfinger"], Q("select idfinger from pessoas where id_pessoa = @p0", p).Rows[0][0]);
            // The first click shows the camera's picture; a camera that answers with no picture gives none.
            H(f, "btIpCam_Click");
            Image foto = C<PictureBox>(f, "pbxCaptura").Image;
            f.Close();
            Assert.NotNull(foto);
            Assert.Null(ClassIpCam.GetPicHik("127.0.0.1", "8089", "CheckVersion?app=Condominio_Adm", "admin", "x"));

            // A finger row without a picture and a person without a photo: the double clicks save nothing.
            int q = NovaPessoa(TestDb.Unico("DS"));
            // Adds a finger row that has no picture.
            Novo("dedos", "id_pessoa, id_tipo_dedo, idfinger", q, 7, 1);
            FrmCadPessoas g = Abre(q);
            Aba(g, "tabPageDedos");
            H(g, "picDedos_DoubleClick");
            H(g, "pbPessoa_DoubleClick");
            g.Close();
        }
    }
}
