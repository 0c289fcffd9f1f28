using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Condominio_Desk.DataSource;
using Condominio_Desk.DataSource.DsTiposTableAdapters;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// Person types (tipo_pessoa: tipo_int 1 resident / 0 visitor, minutes a visit may stay and
    /// its tolerance) and vehicle types (tipo_veiculo: whether the vehicle takes a parking space),
    /// edited in their grids (Incluir adds a row) and written with Gravar.
    /// </summary>
    public partial class FrmCadTipoPessoa : Form
    {
        public class tipo_veiculoDataTable : DsTable
        {
            public tipo_veiculoDataTable() : base("tipo_veiculo", "+id_tipo_veiculo descricao conta_vaga:bool") { }
        }
        public class tipo_veiculoTableAdapter : DsAdapter
        {
            public tipo_veiculoTableAdapter() : base("tipo_veiculo") { }
            public int Fill(tipo_veiculoDataTable t) => FillBy(t, "order by descricao");
        }

        private readonly DsTipos.tipo_pessoaDataTable tipoPessoa = new DsTipos.tipo_pessoaDataTable();
        private readonly tipo_veiculoDataTable tipoVeiculo = new tipo_veiculoDataTable();
        private readonly tipo_pessoaTableAdapter tipoPessoaAdapter = new tipo_pessoaTableAdapter();
        private readonly tipo_veiculoTableAdapter tipoVeiculoAdapter = new tipo_veiculoTableAdapter();

        public FrmCadTipoPessoa()
        {
            InitializeComponent();
        }

        private void FrmCadTipoPessoa_Load(object sender, EventArgs e)
        {
            Carrega();
            dgvTipoPessoa.DataSource = tipoPessoa;
            dgvTipoVeiculo.DataSource = tipoVeiculo;
            dgvTipoPessoa.Columns["id_tipo_pessoa"].Visible = false;
            dgvTipoVeiculo.Columns["id_tipo_veiculo"].Visible = false;
            dgvTipoPessoa.Columns["tipo_int"].HeaderText = "tipo_int (1 morador, 0 visitante)";
            dgvTipoPessoa.Columns["tempo_perm"].HeaderText = "tempo_perm (min)";
            dgvTipoPessoa.Columns["tempo_tole"].HeaderText = "tempo_tole (min)";
            dgvTipoPessoa.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            dgvTipoVeiculo.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        private void Carrega()
        {
            tipoPessoaAdapter.Fill(tipoPessoa);
            tipoVeiculoAdapter.Fill(tipoVeiculo);
        }

        /// <summary>
        /// The first deleted row whose type a person or vehicle still has (the server reads each
        /// person through its type), or null.
        /// </summary>
        private static DataRow EmUso(DataTable t, string chave, string tabela)
        {
            return t.Rows.Cast<DataRow>().FirstOrDefault(r => r.RowState == DataRowState.Deleted &&
                UComuns.SelectToDTPar("select count(1) from " + tabela + " where " + chave + " = @id", new SqlParameter("@id", r[chave, DataRowVersion.Original])).Rows[0][0].ToString() != "0");
        }

        /// <summary>A new row in the grid under the button: Mono's grid cannot add one itself.</summary>
        private void btIncluir_Click(object sender, EventArgs e)
        {
            DataTable t = sender == btIncluirVeiculo ? (DataTable)tipoVeiculo : tipoPessoa;
            t.Rows.Add(t.NewRow());
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            dgvTipoPessoa.EndEdit();
            dgvTipoVeiculo.EndEdit();
            DataRow uso = EmUso(tipoPessoa, "id_tipo_pessoa", "pessoas") ?? EmUso(tipoVeiculo, "id_tipo_veiculo", "veiculos");
            if (uso != null)
            {
                lblMsg.Text = "Não foi possível gravar: o tipo " + uso["descricao", DataRowVersion.Original] + " está em uso.";
                uso.RejectChanges();
                return;
            }
            try
            {
                tipoPessoaAdapter.Update(tipoPessoa);
                tipoVeiculoAdapter.Update(tipoVeiculo);
                lblMsg.Text = "Tipos gravados.";
            }
            catch (Exception ex)
            {
                // The grids are read again, as the database has them.
                new Logs().GravaLogTxt(ex.ToString(), "FrmCadTipoPessoa");
                lblMsg.Text = "Não foi possível gravar: " + ex.Message;
                Carrega();
            }
        }
    }
}
