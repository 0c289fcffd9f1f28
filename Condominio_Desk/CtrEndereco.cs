/*
 * Shows and edits one person's address rows in an editable grid built by Tela.GradeEdicao, which
 * also receives Gravar. Carrega must run before editing: it makes the person the default of new
 * rows and loads that person's rows. Gravar passes the grid to Tela.Confirma and then writes the
 * table's changes through the adapter.
 */
using System.Data;
using System.Linq;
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
            // Each entry splits at ':' into the bound column and its header, e.g. "uf:UF" binds
            // column uf under header UF.
            DataGridViewColumn[] cols = new[] { "logradouro:Logradouro", "numero:Número", "complemento:Complemento", "bairro:Bairro", "cidade:Cidade", "uf:UF", "cep:CEP" }
                .Select(c => new DataGridViewTextBoxColumn { DataPropertyName = c.Split(':')[0], HeaderText = c.Split(':')[1] }).ToArray();
            dgvEnds = Tela.GradeEdicao(this, enderecos, Gravar, out Panel barra, cols);
            Name = "ctEnd";
        }

        public void Carrega(int id_pessoa)
        {
            // Set before the fill so that rows added in the grid get this person's id without it
            // being typed.
            enderecos.Columns["id_pessoa"].DefaultValue = id_pessoa;
            enderecosTableAdapter.Fill(enderecos, id_pessoa);
        }

        private void Gravar()
        {
            Tela.Confirma(dgvEnds);
            enderecosTableAdapter.Update(enderecos);
        }
    }
}
