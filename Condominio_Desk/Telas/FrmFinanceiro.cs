/*
 * Load fills the year list and the street list, then selects the first year, and that selection
 * runs the first Carrega; any later change to either filter runs Carrega again. Carrega reads the
 * fee rows once and groups them in memory into the four lists. Both the grids and btPdf_Click read
 * those lists, so a PDF always shows the data of the last load. Soma, Junta and Fecha build each
 * totals line, and Fecha gives every line the situation and colour that dgv_DataBindingComplete
 * uses to paint the rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Condominio_Lib;

namespace Condominio_Desk.Telas
{
    /// <summary>
    /// Fee totals (vw_Mensalidades) by year and month (MensAnos), by street/block (MensRuas) and
    /// by unit of the chosen street (MensRua), each split into paid, paid late, overdue and not
    /// yet due, and the PDF of the tab shown through GeraPdf.
    /// </summary>
    public partial class FrmFinanceiro : Form
    {
        /// <summary>
        /// These lists hold the results of the last Carrega. btPdf_Click reads them instead of
        /// querying again, so every load replaces or clears them.
        /// </summary>
        public List<MensAnos> anos = new List<MensAnos>();
        public List<MensAnos> meses = new List<MensAnos>();
        public List<MensRuas> ruas = new List<MensRuas>();
        public List<MensRua> rua = new List<MensRua>();

        /// <summary>
        /// Column order for the situation, counts and amounts, appended after each report's own
        /// leading columns in ordemcampos.
        /// </summary>
        private static readonly string[] campos = { "situacao", "qtdtot", "qtdpg", "qtdpgvenc", "qtdvenc", "qtdavenc", "vltot", "vlpago", "vlpagoVenc", "vlvencido", "vlavenc" };

        public FrmFinanceiro()
        {
            InitializeComponent();
        }

        private void FrmFinanceiro_Load(object sender, EventArgs e)
        {
            cmbAno.Items.Add("Todos");
            foreach (DataRow r in UComuns.SelectToDT("select distinct ano from vw_Mensalidades order by ano desc").Rows)
                cmbAno.Items.Add(r["ano"].ToString());
            cmbLocal.DisplayMember = "descricao";
            cmbLocal.ValueMember = "id_local";
            // Setting DataSource raises SelectedIndexChanged while cmbAno has no selection yet,
            // and Filtro_Changed ignores that. Only streets with at least one unit are listed,
            // because of the inner joins.
            cmbLocal.DataSource = UComuns.SelectToDT("select distinct l.id_local, l.descricao from local l inner join andar a on a.id_local = l.id_local inner join unidade u on u.id_andar = a.id_andar order by l.descricao");
            // This is set last so that the first Carrega already finds a street selected in
            // cmbLocal.
            cmbAno.SelectedIndex = 0;
        }

        /// <summary>
        /// Adds up the fees of the rows (situations as vw_Mensalidades names them).
        /// </summary>
        private static T Soma<T>(T t, IEnumerable<DataRow> rows) where T : Totais
        {
            foreach (DataRow r in rows)
            {
                // Each row adds once to qtdtot and once to exactly one situation bucket, so qtdpg
                // + qtdpgvenc + qtdvenc + qtdavenc always equals qtdtot.
                double v = Convert.ToDouble(r["valor"]);
                t.qtdtot++;
                t.vltot += v;
                switch (r["situacao"].ToString())
                {
                    case "Pago": t.qtdpg++; t.vlpago += v; break;
                    case "Pago após vencimento": t.qtdpgvenc++; t.vlpagoVenc += v; break;
                    case "Vencido": t.qtdvenc++; t.vlvencido += v; break;
                    // Any situation text other than the three above counts as not yet due.
                    default: t.qtdavenc++; t.vlavenc += v; break;
                }
            }
            return Fecha(t);
        }

        /// <summary>
        /// Adds up the totals of the parts (the line of a whole report).
        /// </summary>
        private static T Junta<T>(T t, IEnumerable<Totais> partes) where T : Totais
        {
            foreach (Totais p in partes)
            {
                // Only the fee fields are summed here; callers add up units, people and vehicles
                // themselves.
                t.qtdtot += p.qtdtot; t.qtdpg += p.qtdpg; t.qtdpgvenc += p.qtdpgvenc; t.qtdvenc += p.qtdvenc; t.qtdavenc += p.qtdavenc;
                t.vltot += p.vltot; t.vlpago += p.vlpago; t.vlpagoVenc += p.vlpagoVenc; t.vlvencido += p.vlvencido; t.vlavenc += p.vlavenc;
            }
            return Fecha(t);
        }

        /// <summary>
        /// Rounds the amounts to cents and sets the situation: overdue fees make it late (red), open
        /// fees not yet due leave it to fall due (blue), all paid is up to date (green). The PDF
        /// prints every field, so none is left null.
        /// </summary>
        private static T Fecha<T>(T t) where T : Totais
        {
            t.vltot = Math.Round(t.vltot, 2);
            t.vlpago = Math.Round(t.vlpago, 2);
            t.vlpagoVenc = Math.Round(t.vlpagoVenc, 2);
            t.vlvencido = Math.Round(t.vlvencido, 2);
            t.vlavenc = Math.Round(t.vlavenc, 2);
            // Overdue outranks everything else. For example, qtdtot 4, qtdvenc 0 and qtdavenc 1
            // give "A vencer" in Blue, while any qtdvenc above 0 gives "Em atraso" in Red.
            t.situacao = t.qtdtot == 0 ? "Sem mensalidades" : t.qtdvenc > 0 ? "Em atraso" : t.qtdavenc > 0 ? "A vencer" : "Em dia";
            t.cor = t.qtdtot == 0 ? "Gray" : t.qtdvenc > 0 ? "Red" : t.qtdavenc > 0 ? "Blue" : "Green";
            t.ano = t.ano ?? "";
            t.anomes = t.anomes ?? "";
            return t;
        }

        private void Carrega()
        {
            string ano = cmbAno.SelectedIndex > 0 ? cmbAno.Text : "";
            List<DataRow> mens = UComuns.SelectToDTPar("select ano, anomes, id_local, id_unidade, valor, situacao from vw_Mensalidades where @ano = '' or ano = @ano",
                new SqlParameter("@ano", ano)).Rows.Cast<DataRow>().ToList();

            // anomes gets the year as well, because the years PDF puts anomes as its first column
            // on the summary lines.
            anos = mens.GroupBy(r => r["ano"].ToString()).OrderBy(g => g.Key).Select(g => Soma(new MensAnos { ano = g.Key, anomes = g.Key }, g)).ToList();
            // The first four characters of anomes become the year, so every anomes must be at
            // least four characters long or Substring throws.
            meses = mens.GroupBy(r => r["anomes"].ToString()).OrderBy(g => g.Key).Select(g => Soma(new MensAnos { ano = g.Key.Substring(0, 4), anomes = g.Key }, g)).ToList();

            ruas.Clear();
            // Fee rows are matched to each street by comparing id_local as text. A street with no
            // matching rows is summed over nothing and ends as "Sem mensalidades" in Gray.
            foreach (DataRow l in UComuns.SelectToDT("select l.id_local, l.descricao, isnull(lv.descricao, '') vinc, count(distinct u.id_unidade) unidades, count(distinct pu.id_pessoa) pessoas, count(distinct v.id_veiculo) veiculos" +
                " from local l inner join andar a on a.id_local = l.id_local inner join unidade u on u.id_andar = a.id_andar left join local lv on lv.id_local = l.id_local_vinc" +
                " left join pessoa_unidade pu on pu.id_unidade = u.id_unidade left join veiculos v on v.id_pessoa = pu.id_pessoa group by l.id_local, l.descricao, lv.descricao order by l.descricao").Rows)
                ruas.Add(Soma(new MensRuas { local = l["descricao"].ToString(), descricao = l["vinc"].ToString(), unidades = Convert.ToInt32(l["unidades"]), pessoas = Convert.ToInt32(l["pessoas"]), veiculos = Convert.ToInt32(l["veiculos"]) },
                    mens.Where(r => r["id_local"].ToString() == l["id_local"].ToString())));

            rua.Clear();
            // When no street is selected, 0 is passed as @local. The bit column contribui reads
            // "True" when set, which shows as "Sim". responsavel is the greatest owner name among
            // the unit's people (proprietario = 1), or empty if there is none.
            foreach (DataRow u in UComuns.SelectToDTPar("select u.id_unidade, a.descricao + ' - ' + u.descricao unidade, u.contribui, isnull((select max(p.nome) from pessoa_unidade pr inner join pessoas p on p.id_pessoa = pr.id_pessoa where pr.id_unidade = u.id_unidade and p.proprietario = 1), '') responsavel," +
                " count(distinct pu.id_pessoa) pessoas, count(distinct v.id_veiculo) veiculos from unidade u inner join andar a on a.id_andar = u.id_andar" +
                " left join pessoa_unidade pu on pu.id_unidade = u.id_unidade left join veiculos v on v.id_pessoa = pu.id_pessoa where a.id_local = @local" +
                " group by u.id_unidade, a.descricao, u.descricao, u.contribui order by a.descricao, u.descricao",
                new SqlParameter("@local", Convert.ToInt32(cmbLocal.SelectedValue ?? 0))).Rows)
                rua.Add(Soma(new MensRua { unidade = u["unidade"].ToString(), contribui = u["contribui"].ToString() == "True" ? "Sim" : "Não", responsavel = u["responsavel"].ToString(), pessoas = Convert.ToInt32(u["pessoas"]), veiculos = Convert.ToInt32(u["veiculos"]) },
                    mens.Where(r => r["id_unidade"].ToString() == u["id_unidade"].ToString())));

            dgvAnos.DataSource = anos;
            dgvMeses.DataSource = meses;
            // Each grid gets a fresh copy, so its DataSource always receives a different object
            // than the list it already shows and it rebinds.
            dgvRuas.DataSource = ruas.ToList();
            dgvRua.DataSource = rua.ToList();
        }

        private void Filtro_Changed(object sender, EventArgs e)
        {
            // This skips the SelectedIndexChanged raised while Load fills cmbLocal, before any
            // year is chosen.
            if (cmbAno.SelectedIndex >= 0)
                Carrega();
        }

        /// <summary>
        /// Sizes the columns as the other consults do, hides the colour and paints each row in it.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            foreach (DataGridViewColumn c in dgv.Columns)
            {
                UComuns.AjustSize(c);
                if (c.DataPropertyName == "cor")
                    c.Visible = false;
                if (c.DataPropertyName.StartsWith("vl"))
                    c.DefaultCellStyle.Format = "N2";
            }
            // Only the years grid shows the year; the months grid names each line by its month.
            dgv.Columns["anomes"].Visible = dgv == dgvMeses;
            dgv.Columns["ano"].Visible = dgv == dgvAnos;
            dgv.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (DataGridViewRow row in dgv.Rows)
                row.DefaultCellStyle.ForeColor = Color.FromName(((Totais)row.DataBoundItem).cor);
        }

        private void btPdf_Click(object sender, EventArgs e)
        {
            string empresa = UComuns.SingleLineStr("select nome_cliente from config");
            string mesref = cmbAno.SelectedIndex > 0 ? cmbAno.Text : "Todos os anos";
            try
            {
                string arq;
                if (tbcFin.SelectedTab == tabAnos)
                {
                    // Returning inside try leaves this message in place and skips the "PDF gerado"
                    // text.
                    if (anos.Count == 0) { lblMsg.Text = "Não há mensalidades para o relatório."; return; }
                    arq = GeraPdf.GeraDocumento(new CPdfAnos { Resumo = anos, Detalhes = meses, ordemcampos = new[] { "anomes" }.Concat(campos).ToList(),
                        NomeArq = "Mensalidades_Anos", MesRef = mesref, Empresa = empresa, eorigem = Eorigem.oDesk, Orient = PageOrient.Landscape });
                }
                else if (tbcFin.SelectedTab == tabRuas)
                {
                    if (ruas.Count == 0) { lblMsg.Text = "Não há ruas/blocos com unidades."; return; }
                    // The summary line adds the street counts by hand; for example, streets with
                    // 10 and 5 units give 15 for "Todas".
                    MensRuas todas = Junta(new MensRuas { local = "Todas", descricao = "", unidades = ruas.Sum(r => r.unidades), pessoas = ruas.Sum(r => r.pessoas), veiculos = ruas.Sum(r => r.veiculos) }, ruas);
                    arq = GeraPdf.GeraDocumento(new CPdfTodas { Resumo = new List<MensRuas> { todas }, Detalhes = ruas, ordemcampos = new[] { "local", "unidades", "pessoas", "veiculos" }.Concat(campos).ToList(),
                        NomeArq = "Mensalidades_Ruas", MesRef = mesref, Empresa = empresa, eorigem = Eorigem.oDesk, Orient = PageOrient.Landscape });
                }
                else
                {
                    if (rua.Count == 0) { lblMsg.Text = "A rua/bloco escolhida não tem unidades."; return; }
                    // The total line takes the chosen street's name as its unit text.
                    MensRua total = Junta(new MensRua { unidade = cmbLocal.Text, contribui = "", responsavel = "", pessoas = rua.Sum(r => r.pessoas), veiculos = rua.Sum(r => r.veiculos) }, rua);
                    arq = GeraPdf.GeraDocumento(new CPdfRua { Resumo = new List<MensRua> { total }, Detalhes = rua, ordemcampos = new[] { "unidade", "responsavel", "contribui", "pessoas", "veiculos" }.Concat(campos).ToList(),
                        NomeArq = "Mensalidades_Rua_" + cmbLocal.SelectedValue, MesRef = mesref + " - " + cmbLocal.Text, Empresa = empresa, eorigem = Eorigem.oDesk, Orient = PageOrient.Landscape });
                }
                lblMsg.Text = "PDF gerado: " + arq;
            }
            catch (Exception ex)
            {
                // The full exception goes to the log, while the label shows only its message.
                new Logs().GravaLogTxt(ex.ToString(), "FrmFinanceiro PDF");
                lblMsg.Text = "Não foi possível gerar o PDF: " + ex.Message;
            }
        }
    }
}
