using System.Data;
using System.Windows.Forms;
using Condominio_Desk.DataSource;

namespace Condominio_Desk
{
    /// <summary>
    /// A person's addresses (enderecos), edited in the grid and saved with Gravar.
    /// </summary>
    public class CtrEndereco : UserControl
    {
        private class Tabela : DsTable
        {
            public Tabela() : base("enderecos", "+id_endereco id_pessoa:int logradouro numero complemento bairro cidade uf cep") { }
        }
        private class Adaptador : DsAdapter
        {
            public Adaptador() : base("enderecos") { }
            public int Fill(DataTable t, int id_pessoa) => FillBy(t, "where id_pessoa = @p0", id_pessoa);
        }

        private Tabela enderecos = new Tabela();
        private Adaptador enderecosTableAdapter = new Adaptador();
        private DataGridView dgvEnds;

        public CtrEndereco()
        {
            Panel pnl = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            Controls.Add(pnl);
            dgvEnds = Tela.Grade(this);
            dgvEnds.ReadOnly = false;
            dgvEnds.AllowUserToAddRows = true;
            dgvEnds.AutoGenerateColumns = false;
            foreach (string c in new[] { "logradouro:Logradouro", "numero:Número", "complemento:Complemento", "bairro:Bairro", "cidade:Cidade", "uf:UF", "cep:CEP" })
                dgvEnds.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = c.Split(':')[0], HeaderText = c.Split(':')[1] });
            dgvEnds.DataSource = enderecos;
            Tela.Botao(pnl, "Gravar", 3, 3, (s, e) => Gravar());
            Tela.Botao(pnl, "Excluir", 99, 3, (s, e) =>
            {
                if (dgvEnds.CurrentRow != null && !dgvEnds.CurrentRow.IsNewRow)
                {
                    dgvEnds.Rows.Remove(dgvEnds.CurrentRow);
                    Gravar();
                }
            });
            Name = "ctEnd";
        }

        public void Carrega(int id_pessoa)
        {
            enderecos.Columns["id_pessoa"].DefaultValue = id_pessoa;
            enderecosTableAdapter.Fill(enderecos, id_pessoa);
        }

        private void Gravar()
        {
            Validate();
            dgvEnds.EndEdit();
            enderecosTableAdapter.Update(enderecos);
        }
    }
}
