/*
 * Keeps the pacotes table in an in-memory DataTable that the grid edits through
 * pacotesBindingSource, with the access point and weekday columns shown as lists filled from other
 * sources. Nothing reaches the database until Gravar hands the adapter and table to FrmMapa.Grava.
 * That call's returned text goes to lblStatus, and unless it starts with "Erro" the table is read
 * again from scratch. The lookup sources are set in Load before Carrega binds the rows.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Condominio_Desk.DataSource.DsMapaTableAdapters;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// The access packages (pacotes) a person or unit can join: description, monthly value, due
    /// day, the access point it opens, weekday and time window, and whether it is still offered.
    /// </summary>
    public partial class FrmPacotes : Form
    {
        private DataTable pacotes;
        /// <summary>
        /// The adapter is built from the table name, its key column and the select that fills the
        /// grid, so the columns bound in the designer must all appear in this select.
        /// </summary>
        private TabelaTableAdapter pacotesTableAdapter = new TabelaTableAdapter("pacotes", "id_pacote",
            "select id_pacote, descricao, valor, dia_venc, id_ponto_acesso, dias_semana, horario_ini, horario_fim, ativo from pacotes order by descricao");

        public FrmPacotes()
        {
            InitializeComponent();
        }

        private void FrmPacotes_Load(object sender, EventArgs e)
        {
            UComuns.AplicaSeguranca(this, ClassStatics.Usu);
            colPA.DataSource = UComuns.SelectToDTPar("select id_ponto_acesso, localPA from cons_ponto_acesso order by localPA");
            colDia.DataSource = FrmCadPermissoes.DiasSemana();
            Carrega();
        }

        private void Carrega()
        {
            pacotes = new DataTable("pacotes");
            pacotesTableAdapter.Fill(pacotes);
            // New rows get keys counting down from -1 (-1, -2, …), so rows added before a save
            // have distinct keys and the primary key below accepts them.
            pacotes.Columns["id_pacote"].AutoIncrement = true;
            pacotes.Columns["id_pacote"].AutoIncrementSeed = -1;
            pacotes.Columns["id_pacote"].AutoIncrementStep = -1;
            pacotes.PrimaryKey = new[] { pacotes.Columns["id_pacote"] };
            // These defaults fill rows added through the grid: valor 0, due day 10, active.
            pacotes.Columns["valor"].DefaultValue = 0m;
            pacotes.Columns["dia_venc"].DefaultValue = 10;
            pacotes.Columns["ativo"].DefaultValue = true;
            pacotesBindingSource.DataSource = pacotes;
            FrmMapa.Religa(dgvPacotes);
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // Validate and EndEdit commit the cell and row still being edited, so the last typed
            // value is in the table when Grava reads it.
            Validate();
            pacotesBindingSource.EndEdit();
            lblStatus.Text = FrmMapa.Grava(pacotesTableAdapter, pacotes);
            // On an error the table is not reloaded, so the unsaved edits stay on screen to be
            // corrected.
            if (!lblStatus.Text.StartsWith("Erro"))
                Carrega();
        }

        private void btIncluir_Click(object sender, EventArgs e)
        {
            FrmMapa.Inclui(dgvPacotes);
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            // Current is null when the grid is empty; the removal is only in memory until Gravar.
            if (pacotesBindingSource.Current != null)
                pacotesBindingSource.RemoveCurrent();
        }

        private void dgvPacotes_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Bad cell input is reported in the status label; the Exception may be null, hence the
            // ?. check.
            lblStatus.Text = "Valor inválido: " + e.Exception?.Message;
        }
    }
}
