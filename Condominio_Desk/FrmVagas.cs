/*
 * Loads the unit spaces and the rotating-lot spaces into two read-only grids, shows the
 * ClassCtrVaga totals in two labels, and lets the user free every rotating space at once. Carrega
 * does the whole refresh. It runs on load, on the Atualizar button and after freeing, so the grids
 * and labels always reflect the database after the latest change.
 */
using System;
using System.Windows.Forms;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// Parking consult: the spaces of each unit (vagas_unidade) and of each place's rotating lot
    /// (vagas_local) with who holds them, the totals counted by ClassCtrVaga, and freeing every
    /// rotating space at once (ClassCtrVagaRot.LiberaVagaAll).
    /// </summary>
    public partial class FrmVagas : Form
    {
        public FrmVagas()
        {
            InitializeComponent();
        }

        private void FrmVagas_Load(object sender, EventArgs e)
        {
            Carrega();
        }

        private void Carrega()
        {
            // The isnull around the concatenation turns the unit name into an empty string when
            // the floor or place is missing, because SQL Server makes a concatenation with null
            // into null. The left join to veiculos keeps free spaces, whose plate comes back
            // empty.
            dgvVagasUnidade.DataSource = UComuns.SelectToDT("select vu.id_vaga_unidade, isnull(l.descricao + ' - ' + a.descricao + ' - ' + u.descricao, '') unidade, isnull(lv.descricao, '') local, vu.vaga, vu.vaga_rot, vu.ocupada, isnull(v.placa, '') placa, vu.dh_entrada from vagas_unidade vu inner join unidade u on u.id_unidade = vu.id_unidade left join andar a on a.id_andar = u.id_andar left join local l on l.id_local = a.id_local left join local lv on lv.id_local = vu.id_local left join veiculos v on v.id_veiculo = vu.id_veiculo order by unidade, vu.id_vaga_unidade");
            dgvVagasLocal.DataSource = UComuns.SelectToDT("select vl.id_vagas_local, l.descricao local, vl.vaga, vl.ocupada, isnull(v.placa, '') placa, vl.dh_entrada from vagas_local vl inner join local l on l.id_local = vl.id_local left join veiculos v on v.id_veiculo = vl.id_veiculo order by l.descricao, vl.id_vagas_local");

            // Conta_Vagas runs before the labels read the ClassCtrVaga totals. QtdVagasUnid is
            // used as the free count, so 40 in total with 12 free shows 28 occupied.
            ClassCtrVaga.Conta_Vagas();
            lblTotUnid.Text = string.Format("Vagas das unidades: {0} ocupadas, {1} livres, {2} no total",
                ClassCtrVaga.QtdVagasTotUnid - ClassCtrVaga.QtdVagasUnid, ClassCtrVaga.QtdVagasUnid, ClassCtrVaga.QtdVagasTotUnid);
            lblTotRot.Text = string.Format("Vagas do rotativo: {0} ocupadas, {1} livres, {2} no total",
                ClassCtrVaga.QtdVagasTotRot - ClassCtrVaga.QtdVagasRot, ClassCtrVaga.QtdVagasRot, ClassCtrVaga.QtdVagasTotRot);
        }

        /// <summary>
        /// Both grids share this handler: each column goes through UComuns.AjustSize, and then the
        /// grid sizes all columns to fit their cells.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn c in ((DataGridView)sender).Columns)
                UComuns.AjustSize(c);
            ((DataGridView)sender).AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carrega();
        }

        private void btLiberaRot_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Liberar todas as vagas do rotativo?", "Confirmação", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ClassCtrVagaRot rot = new ClassCtrVagaRot();
            rot.LiberaVagaAll();
            // The message left by LiberaVagaAll goes to the user log, and the reload then shows
            // the freed spaces and the new totals.
            new Logs().GravaLogUser(ClassStatics.Usu, rot.Msg, ClassStatics.IpLocal?.ToString(), "", 0, 3, 0);
            Carrega();
        }
    }
}
