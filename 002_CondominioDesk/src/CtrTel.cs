using System;
using System.Data;
using System.Windows.Forms;
using Condominio_Desk.DataSource;
using Condominio_Desk.DataSource.DsTelsTableAdapters;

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
        private DataGridViewComboBoxColumn colTipo = new DataGridViewComboBoxColumn { DataPropertyName = "id_tipo_telefone", HeaderText = "Tipo", DisplayMember = "descricao", ValueMember = "id_tipo_telefone", Width = 140 };

        public CtrTel()
        {
            Panel pnl = new Panel { Dock = DockStyle.Bottom, Height = 32 };
            Controls.Add(pnl);
            dgvTels = Tela.Grade(this);
            dgvTels.ReadOnly = false;
            dgvTels.AllowUserToAddRows = true;
            dgvTels.AutoGenerateColumns = false;
            dgvTels.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
            dgvTels.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "DDD", HeaderText = "DDD", Width = 50 });
            dgvTels.Columns.Add(new DataGridViewTextBoxColumn { DataPropertyName = "numero", HeaderText = "Número", Width = 140 });
            dgvTels.Columns.Add(colTipo);
            dgvTels.DataSource = dsTels.telefones;
            Tela.Botao(pnl, "Gravar", 3, 3, (s, e) => Gravar());
            Tela.Botao(pnl, "Excluir", 99, 3, (s, e) =>
            {
                if (dgvTels.CurrentRow != null && !dgvTels.CurrentRow.IsNewRow)
                {
                    dgvTels.Rows.Remove(dgvTels.CurrentRow);
                    Gravar();
                }
            });
            Name = "ctTel";
        }

        public void Carrega(int id_pessoa)
        {
            colTipo.DataSource = Condominio_Lib.UComuns.SelectToDTPar("select id_tipo_telefone, descricao from tipo_telefone order by id_tipo_telefone");
            dsTels.telefones.Columns["id_pessoa"].DefaultValue = id_pessoa;
            telefonesTableAdapter.Fill(dsTels.telefones, id_pessoa);
        }

        private void Gravar()
        {
            Validate();
            dgvTels.EndEdit();
            telefonesTableAdapter.Update(dsTels.telefones);
        }
    }
}
