/*
 * Edits one person's access rules in a grid built by Tela.GradeEdicao, whose save action is
 * Gravar. The caller sets id_pessoa and nome before showing the form. Load then fills the
 * access-point combo, sets column defaults so new grid rows start as the same open rule AutoAdd
 * writes, and loads that person's rows. Gravar pushes grid edits through the adapter and reloads.
 * The default-rules button inserts one allowed row per access point in the database and reloads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Condominio_Desk.DataSource;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// The access rules (acesso) of one person: access point, allowed or denied, date and time
    /// windows, edited in the grid and saved with Gravar. AutoAdd writes the default rules.
    /// </summary>
    public class FrmAcessos : Form
    {
        public int id_pessoa;
        public string nome = "";

        private class Tabela : DsTable
        {
            public Tabela() : base("acesso", "+id_acesso id_pessoa:int id_ponto_acesso:int permitido:bool data_ini:date data_fim:date horario_ini:time horario_fim:time") { }
        }
        private class Adaptador : DsAdapter
        {
            public Adaptador() : base("acesso") { }
            public int Fill(DataTable t, int id_pessoa) => FillBy(t, "where id_pessoa = @p0 order by id_acesso", id_pessoa);
        }
        private Tabela acesso = new Tabela();
        private Adaptador acessoTableAdapter = new Adaptador();
        private DataGridView dgvAcessos;
        private DataGridViewComboBoxColumn colPA;

        public FrmAcessos()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The default rules: the person may pass every access point at any time, from today on.
        /// </summary>
        public void AutoAdd()
        {
            // One insert ... select adds a row for every row of ponto_acesso, so with N access
            // points N rules are added; calling it again adds another set alongside any rows
            // already present.
            UComuns.UpInsDelPar("insert into acesso (id_pessoa, id_ponto_acesso, permitido, data_ini, data_fim, horario_ini, horario_fim) " +
                "select @p, id_ponto_acesso, @perm, @ini, @fim, @hi, @hf from ponto_acesso",
                new SqlParameter("@p", id_pessoa), new SqlParameter("@perm", SqlDbType.Bit) { Value = true },
                new SqlParameter("@ini", SqlDbType.DateTime) { Value = DateTime.Today }, new SqlParameter("@fim", SqlDbType.DateTime) { Value = new DateTime(2099, 12, 31) },
                new SqlParameter("@hi", SqlDbType.Time) { Value = TimeSpan.Zero }, new SqlParameter("@hf", SqlDbType.Time) { Value = new TimeSpan(23, 59, 59) });
        }

        private void FrmAcessos_Load(object sender, EventArgs e)
        {
            Text = "Permissões de acesso de [" + nome + "]";
            colPA.DataSource = UComuns.SelectToDTPar("select pa.id_ponto_acesso, l.descricao + ' - ' + pa.descricao descricao from ponto_acesso pa inner join local l on l.id_local = pa.id_local order by 2");
            // These defaults apply to rows added in the grid, so a new row belongs to this person
            // and starts as an allowed rule, all day from 00:00:00 to 23:59:59, from today.
            acesso.Columns["id_pessoa"].DefaultValue = id_pessoa;
            acesso.Columns["permitido"].DefaultValue = true;
            acesso.Columns["data_ini"].DefaultValue = DateTime.Today;
            acesso.Columns["data_fim"].DefaultValue = new DateTime(2099, 12, 31);
            acesso.Columns["horario_ini"].DefaultValue = TimeSpan.Zero;
            acesso.Columns["horario_fim"].DefaultValue = new TimeSpan(23, 59, 59);
            acessoTableAdapter.Fill(acesso, id_pessoa);
        }

        private void Gravar()
        {
            Tela.Confirma(dgvAcessos);
            acessoTableAdapter.Update(acesso);
            // Reloading after Update brings back the rows as they are stored in the database,
            // including the ids given to new rows.
            acessoTableAdapter.Fill(acesso, id_pessoa);
        }

        private void btPadrao_Click(object sender, EventArgs e)
        {
            AutoAdd();
            acessoTableAdapter.Fill(acesso, id_pessoa);
        }

        private void InitializeComponent()
        {
            this.colPA = new ColunaLista { DataPropertyName = "id_ponto_acesso", HeaderText = "Ponto de acesso", DisplayMember = "descricao", ValueMember = "id_ponto_acesso", Width = 220 };
            this.SuspendLayout();
            this.dgvAcessos = Tela.GradeEdicao(this, this.acesso, this.Gravar, out Panel barra, this.colPA,
                new DataGridViewCheckBoxColumn { DataPropertyName = "permitido", HeaderText = "Permitido", Width = 60 },
                new DataGridViewTextBoxColumn { DataPropertyName = "data_ini", HeaderText = "Data inicial", Width = 80 },
                new DataGridViewTextBoxColumn { DataPropertyName = "data_fim", HeaderText = "Data final", Width = 80 },
                new DataGridViewTextBoxColumn { DataPropertyName = "horario_ini", HeaderText = "Hora inicial", Width = 70 },
                new DataGridViewTextBoxColumn { DataPropertyName = "horario_fim", HeaderText = "Hora final", Width = 70 });
            this.dgvAcessos.Name = "dgvAcessos";
            Tela.Botao(barra, "Regras padrão", 291, 3, this.btPadrao_Click, 100).Name = "btPadrao";
            Tela.Botao(barra, "Fechar", 397, 3, (s, e) => Close()).Name = "btFechar";
            this.ClientSize = new Size(640, 360);
            this.Name = "FrmAcessos";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Permissões de acesso";
            this.Load += this.FrmAcessos_Load;
            this.ResumeLayout(false);
        }
    }
}
