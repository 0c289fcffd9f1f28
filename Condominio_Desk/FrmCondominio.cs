using System;
using System.Data;
using System.Windows.Forms;
using Condominio_Desk.DataSource.DsMapaTableAdapters;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// The condominium: places (local), their floors (andar) and units (unidade), the rotating
    /// parking spaces of each place (vagas_local) and the spaces of each unit (vagas_unidade), as
    /// ClassCtrVagaRot and ClassCtrVagaUnid count them: one row per space with vaga = 1 and
    /// ocupada = 0 while free; a unit's vaga_rot rows add up to its quota of rotating spaces.
    /// </summary>
    public partial class FrmCondominio : Form
    {
        private DataSet dsCond;
        private DataGridView ultimaGrade;
        private TabelaTableAdapter adLocal = new TabelaTableAdapter("local", "id_local", "select id_local, descricao from local order by descricao");
        private TabelaTableAdapter adAndar = new TabelaTableAdapter("andar", "id_andar", "select id_andar, id_local, descricao from andar order by descricao");
        private TabelaTableAdapter adUnidade = new TabelaTableAdapter("unidade", "id_unidade", "select id_unidade, id_andar, descricao, contribui from unidade order by descricao");
        private TabelaTableAdapter adVagasLocal = new TabelaTableAdapter("vagas_local", "id_vagas_local", "select id_vagas_local, id_local, descricao, vaga, ocupada from vagas_local order by id_vagas_local");
        private TabelaTableAdapter adVagasUnidade = new TabelaTableAdapter("vagas_unidade", "id_vaga_unidade", "select id_vaga_unidade, id_unidade, id_local, descricao, vaga, vaga_rot, ocupada from vagas_unidade order by id_vaga_unidade");

        public FrmCondominio()
        {
            InitializeComponent();
        }

        private void FrmCondominio_Load(object sender, EventArgs e)
        {
            UComuns.AplicaSeguranca(this, ClassStatics.Usu);
            Carrega();
        }

        private DataTable Tabela(TabelaTableAdapter ad, string nome, string chave)
        {
            DataTable t = new DataTable(nome);
            ad.Fill(t);
            DataColumn k = t.Columns[chave];
            k.AutoIncrement = true;
            k.AutoIncrementSeed = -1;
            k.AutoIncrementStep = -1;
            t.PrimaryKey = new[] { k };
            if (t.Columns.Contains("ocupada"))
            {
                t.Columns["ocupada"].DefaultValue = false;
                t.Columns["ocupada"].ReadOnly = true;
                t.Columns["vaga"].DefaultValue = 1;
            }
            if (t.Columns.Contains("vaga_rot"))
                t.Columns["vaga_rot"].DefaultValue = 0;
            if (t.Columns.Contains("contribui"))
                t.Columns["contribui"].DefaultValue = true;
            dsCond.Tables.Add(t);
            return t;
        }

        /// <summary>Parent and child rows, to give new children their parent's key and delete a row with what is under it.</summary>
        private void Relacao(string nome, DataTable pai, DataTable filho, string coluna)
        {
            dsCond.Relations.Add(nome, pai.Columns[coluna], filho.Columns[coluna], false);
        }

        /// <summary>Reads the five tables again and shows the floors of the chosen place, the units of the chosen floor and their spaces.</summary>
        private void Carrega()
        {
            dsCond = new DataSet("Condominio");
            DataTable lo = Tabela(adLocal, "local", "id_local");
            DataTable an = Tabela(adAndar, "andar", "id_andar");
            DataTable un = Tabela(adUnidade, "unidade", "id_unidade");
            DataTable vl = Tabela(adVagasLocal, "vagas_local", "id_vagas_local");
            DataTable vu = Tabela(adVagasUnidade, "vagas_unidade", "id_vaga_unidade");
            Relacao("local_andar", lo, an, "id_local");
            Relacao("andar_unidade", an, un, "id_andar");
            Relacao("local_vagas", lo, vl, "id_local");
            Relacao("unidade_vagas", un, vu, "id_unidade");
            Relacao("local_vagas_unidade", lo, vu, "id_local");
            colVuLocal.DataSource = new DataView(lo);
            vagasunidadeBindingSource.DataSource = vu;
            vagaslocalBindingSource.DataSource = vl;
            unidadeBindingSource.DataSource = un;
            andarBindingSource.DataSource = an;
            localBindingSource.DataSource = lo;
            FrmMapa.Religa(dgvLocais, dgvAndares, dgvUnidades, dgvVagasLocal, dgvVagasUnidade);
            localBindingSource_CurrentChanged(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shows in the detail grid the rows of the chosen parent row; rows added there get its key
        /// (none while no parent row is chosen).
        /// </summary>
        private static void Filtra(BindingSource pai, BindingSource filho, string coluna)
        {
            object id = (pai.Current as DataRowView)?[coluna] ?? DBNull.Value;
            if (filho.DataSource is DataTable t)
                t.Columns[coluna].DefaultValue = id;
            string filtro = coluna + " = " + (id == DBNull.Value ? 0 : id);
            if (filho.Filter != filtro)
                filho.Filter = filtro;
        }

        private void localBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            Filtra(localBindingSource, andarBindingSource, "id_local");
            Filtra(localBindingSource, vagaslocalBindingSource, "id_local");
            if (vagasunidadeBindingSource.DataSource is DataTable vu)
                vu.Columns["id_local"].DefaultValue = (localBindingSource.Current as DataRowView)?["id_local"] ?? DBNull.Value;
            andarBindingSource_CurrentChanged(sender, e);
        }

        private void andarBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            Filtra(andarBindingSource, unidadeBindingSource, "id_andar");
            unidadeBindingSource_CurrentChanged(sender, e);
        }

        private void unidadeBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            Filtra(unidadeBindingSource, vagasunidadeBindingSource, "id_unidade");
        }

        /// <summary>Writes the rows of the table in that state; the rows under a new row then get the key it was given.</summary>
        private string Grava(TabelaTableAdapter ad, string tabela, DataViewRowState estado)
        {
            DataTable t = dsCond.Tables[tabela];
            try
            {
                string msg = ad.Update(t, t.Select(null, null, estado)) > 0 ? tabela + " ok " : "";
                foreach (DataRelation rel in t.ChildRelations)
                    FrmMapa.Remapeia(rel.ChildTable, rel.ChildColumns[0].ColumnName, ad);
                return msg;
            }
            catch (Exception ex)
            {
                new Logs().GravaLogTxt(ex.ToString(), tabela);
                return "Erro ao gravar " + tabela + ": " + ex.Message + " ";
            }
        }

        /// <summary>
        /// New and changed rows from the top down, then the parking spaces, then the deleted rows
        /// from the bottom up; it stops at the first error, so no row is written under a parent that
        /// was not.
        /// </summary>
        private void btGravar_Click(object sender, EventArgs e)
        {
            Validate();
            foreach (BindingSource bs in new[] { localBindingSource, andarBindingSource, unidadeBindingSource, vagaslocalBindingSource, vagasunidadeBindingSource })
                bs.EndEdit();
            DataViewRowState novos = DataViewRowState.Added | DataViewRowState.ModifiedCurrent, todos = novos | DataViewRowState.Deleted, excluidos = DataViewRowState.Deleted;
            var passos = new (TabelaTableAdapter, string, DataViewRowState)[] { (adLocal, "local", novos), (adAndar, "andar", novos), (adUnidade, "unidade", novos),
                (adVagasLocal, "vagas_local", todos), (adVagasUnidade, "vagas_unidade", todos), (adUnidade, "unidade", excluidos), (adAndar, "andar", excluidos), (adLocal, "local", excluidos) };
            string msg = "";
            foreach (var (ad, tabela, estado) in passos)
                if (!msg.Contains("Erro"))
                    msg += Grava(ad, tabela, estado);
            lblStatus.Text = msg == "" ? "Nada a gravar" : msg;
            if (msg.Contains("Erro"))
                return;
            object atual = (localBindingSource.Current as DataRowView)?["id_local"];
            Carrega();
            if (atual != null)
                localBindingSource.Position = localBindingSource.Find("id_local", atual);
            localBindingSource_CurrentChanged(this, EventArgs.Empty);
        }

        private void dgv_Enter(object sender, EventArgs e)
        {
            ultimaGrade = (DataGridView)sender;
        }

        /// <summary>
        /// A new row in the last grid used (a floor of the chosen place, a unit of the chosen floor,
        /// ...; nothing while there is none chosen), chosen there.
        /// </summary>
        private void btIncluir_Click(object sender, EventArgs e)
        {
            DataGridView grade = ultimaGrade ?? dgvLocais;
            if (((BindingSource)grade.DataSource).Filter?.EndsWith(" = 0") == true)
                return;
            FrmMapa.Inclui(grade);
            localBindingSource_CurrentChanged(this, EventArgs.Empty);
        }

        /// <summary>Deletes the chosen row of the last grid used, with what is under it (a place's floors, units and spaces).</summary>
        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (ultimaGrade?.DataSource is BindingSource bs && bs.Current is DataRowView v)
                Exclui(v.Row);
        }

        private static void Exclui(DataRow r)
        {
            foreach (DataRelation rel in r.Table.ChildRelations)
                foreach (DataRow filho in r.GetChildRows(rel))
                    Exclui(filho);
            r.Delete();
        }

        /// <summary>Adds nudQtd free rotating spaces to the chosen place.</summary>
        private void btAddVagasLocal_Click(object sender, EventArgs e)
        {
            DataTable t = (DataTable)vagaslocalBindingSource.DataSource;
            for (int i = 0; localBindingSource.Current != null && i < nudQtd.Value; i++)
                t.Rows.Add(t.NewRow());
        }

        /// <summary>Adds nudQtd free spaces to the chosen unit, in the chosen place.</summary>
        private void btAddVagasUnidade_Click(object sender, EventArgs e)
        {
            DataTable t = (DataTable)vagasunidadeBindingSource.DataSource;
            for (int i = 0; unidadeBindingSource.Current != null && i < nudQtd.Value; i++)
                t.Rows.Add(t.NewRow());
        }

        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            lblStatus.Text = "Valor inválido: " + e.Exception?.Message;
        }
    }
}
