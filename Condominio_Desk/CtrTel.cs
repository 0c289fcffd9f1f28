/*
 * Edits one person's phones in a grid from Tela.GradeEdicao over the typed DsTels table, with a
 * combo column for the phone type. Carrega must run first: it loads the type list, makes the
 * person the default of new rows and fills the table. Gravar passes the grid to Tela.Confirma and
 * then writes the changes through the adapter.
 */
using System.Windows.Forms;
using Condominio_Desk.DataSource;
using Condominio_Desk.DataSource.DsTelsTableAdapters;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// A person's phones (DDD, number, type), edited in the grid and saved with Gravar.
    /// </summary>
    public class CtrTel : UserControl
    {
        private DsTels dsTels = new DsTels();
        private telefonesTableAdapter telefonesTableAdapter = new telefonesTableAdapter();
        private DataGridView dgvTels;
        private DataGridViewComboBoxColumn colTipo = new ColunaLista { DataPropertyName = "id_tipo_telefone", HeaderText = "Tipo", DisplayMember = "descricao", ValueMember = "id_tipo_telefone", Width = 140 };

        public CtrTel()
        {
            dgvTels = Tela.GradeEdicao(this, dsTels.telefones, Gravar, out Panel barra,
                new DataGridViewTextBoxColumn { DataPropertyName = "DDD", HeaderText = "DDD", Width = 50 },
                new DataGridViewTextBoxColumn { DataPropertyName = "numero", HeaderText = "Número", Width = 140 }, colTipo);
            Name = "ctTel";
        }

        public void Carrega(int id_pessoa)
        {
            // The type list is reloaded on every Carrega, before the rows, so each row's
            // id_tipo_telefone has a matching entry to show.
            colTipo.DataSource = UComuns.SelectToDTPar("select id_tipo_telefone, descricao from tipo_telefone order by id_tipo_telefone");
            dsTels.telefones.Columns["id_pessoa"].DefaultValue = id_pessoa;
            telefonesTableAdapter.Fill(dsTels.telefones, id_pessoa);
        }

        private void Gravar()
        {
            Tela.Confirma(dgvTels);
            telefonesTableAdapter.Update(dsTels.telefones);
        }
    }
}
