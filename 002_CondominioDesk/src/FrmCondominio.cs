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

        private void Relacao(string nome, DataTable pai, DataTable filho, string coluna)
        {
            DataRelation rel = dsCond.Relations.Add(nome, pai.Columns[coluna], filho.Columns[coluna]);
            rel.ChildKeyConstraint.UpdateRule = Rule.Cascade;
            rel.ChildKeyConstraint.DeleteRule = Rule.Cascade;
        }

        /// <summary>Reads the five tables again and binds the grids: floors of the chosen place, units of the chosen floor.</summary>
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
            colVuLocal.DataSource = new DataView(lo);
            localBindingSource.DataSource = dsCond;
        }

        private string Grava(TabelaTableAdapter ad, string tabela, DataViewRowState estado)
        {
            DataTable t = dsCond.Tables[tabela];
            try
            {
                return ad.Update(t, t.Select(null, null, estado)) > 0 ? tabela + " ok " : "";
            }
            catch (Exception ex)
            {
                new Logs().GravaLogTxt(ex.ToString(), tabela);
                return "Erro ao gravar " + tabela + ": " + ex.Message + " ";
            }
        }

        /// <summary>
        /// New and changed rows from the top down (a new row's children get its key through the
        /// relations), then the parking spaces, then the deleted rows from the bottom up.
        /// </summary>
        private void btGravar_Click(object sender, EventArgs e)
        {
            Validate();
            foreach (BindingSource bs in new[] { localBindingSource, andarBindingSource, unidadeBindingSource, vagaslocalBindingSource, vagasunidadeBindingSource })
                bs.EndEdit();
            DataViewRowState novos = DataViewRowState.Added | DataViewRowState.ModifiedCurrent;
            string msg = Grava(adLocal, "local", novos);
            foreach (DataRow r in dsCond.Tables["vagas_unidade"].Rows)
                if (r.RowState != DataRowState.Deleted && r["id_local"] is int k && adLocal.ChavesNovas.ContainsKey(k))
                    r["id_local"] = adLocal.ChavesNovas[k];
            msg += Grava(adAndar, "andar", novos) + Grava(adUnidade, "unidade", novos);
            msg += Grava(adVagasLocal, "vagas_local", novos | DataViewRowState.Deleted) + Grava(adVagasUnidade, "vagas_unidade", novos | DataViewRowState.Deleted);
            msg += Grava(adUnidade, "unidade", DataViewRowState.Deleted) + Grava(adAndar, "andar", DataViewRowState.Deleted) + Grava(adLocal, "local", DataViewRowState.Deleted);
            lblStatus.Text = msg == "" ? "Nada a gravar" : msg;
            if (!msg.Contains("Erro"))
                Carrega();
        }

        private void dgv_Enter(object sender, EventArgs e)
        {
            ultimaGrade = (DataGridView)sender;
        }

        /// <summary>Deletes the chosen row of the last grid used (a place or floor with what is under it).</summary>
        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (ultimaGrade?.DataSource is BindingSource bs && bs.Current != null)
                bs.RemoveCurrent();
        }

        /// <summary>Adds nudQtd free rotating spaces to the chosen place.</summary>
        private void btAddVagasLocal_Click(object sender, EventArgs e)
        {
            if (localBindingSource.Current == null)
                return;
            for (int i = 0; i < nudQtd.Value; i++)
                vagaslocalBindingSource.AddNew();
            vagaslocalBindingSource.EndEdit();
        }

        /// <summary>Adds nudQtd free spaces to the chosen unit, in the chosen place.</summary>
        private void btAddVagasUnidade_Click(object sender, EventArgs e)
        {
            if (unidadeBindingSource.Current == null)
                return;
            object local = ((DataRowView)localBindingSource.Current)["id_local"];
            for (int i = 0; i < nudQtd.Value; i++)
                ((DataRowView)vagasunidadeBindingSource.AddNew())["id_local"] = local;
            vagasunidadeBindingSource.EndEdit();
        }

        private void dgv_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            lblStatus.Text = "Valor inválido: " + e.Exception?.Message;
        }
    }
}
