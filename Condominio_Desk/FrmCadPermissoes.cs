/*
 * Edits the acesso rules of every person and scope in a read-only grid with a side panel of
 * fields. On load it fills the access-point, weekday and scope combos and caches one (id,
 * descricao) list per scope in listas. That cache feeds both the Quem combo and the grid's Quem
 * column. Choosing a grid row copies it into the fields and sets id_acesso, while Novo resets the
 * fields and sets id_acesso to 0. Gravar inserts when id_acesso is 0 and updates otherwise, and
 * after saving or deleting the grid is reloaded and the fields reset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// The access rules (acesso) that ClassValidaAcesso checks on each read: allowed or denied at
    /// an access point, inside a date and a time window, on a weekday or every day, for one place,
    /// floor, unit, person, person type, vehicle or vehicle type (the other scope columns NULL).
    /// </summary>
    public partial class FrmCadPermissoes : Form
    {
        /// <summary>Whom a rule covers: caption (as cons_acessos_pess.tipo names it), column of acesso, list of (id, descricao).</summary>
        private static readonly string[,] abrangencias = {
            { "Local", "id_local", "select id_local id, descricao from local order by descricao" },
            { "Andar", "id_andar", "select a.id_andar id, l.descricao + ' - ' + a.descricao descricao from andar a inner join local l on l.id_local = a.id_local order by descricao" },
            { "Unidade", "id_unidade", "select u.id_unidade id, l.descricao + ' - ' + a.descricao + ' - ' + u.descricao descricao from unidade u inner join andar a on a.id_andar = u.id_andar inner join local l on l.id_local = a.id_local order by descricao" },
            { "Pessoa", "id_pessoa", "select id_pessoa id, nome descricao from pessoas order by nome" },
            { "Tipo de pessoa", "id_tipo_pessoa", "select id_tipo_pessoa id, descricao from tipo_pessoa order by descricao" },
            { "Veículo", "id_veiculo", "select id_veiculo id, placa descricao from veiculos order by placa" },
            { "Tipo de veículo", "id_tipo_veiculo", "select id_tipo_veiculo id, descricao from tipo_veiculo order by descricao" } };

        /// <summary>
        /// Keyed by the scope caption (the first column of abrangencias) and filled once per load;
        /// Carrega and cmbAbrange both read it, so it must be filled before either runs.
        /// </summary>
        private readonly Dictionary<string, DataTable> listas = new Dictionary<string, DataTable>();
        /// <summary>
        /// Is 0 while a new rule is being typed, otherwise holds the id of the rule shown; it
        /// decides between insert and update, and whether Excluir does anything.
        /// </summary>
        private int id_acesso;

        public FrmCadPermissoes()
        {
            InitializeComponent();
        }

        /// <summary>Every day (NULL) and 0 Sunday .. 6 Saturday, as acesso.dias_semana and pacotes.dias_semana keep them.</summary>
        internal static DataTable DiasSemana()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("id", typeof(int));
            dt.Columns.Add("descricao");
            // The first row holds DBNull so that choosing every day stores NULL; the days then
            // take ids 0 to 6 in array order, so Quarta gets 3.
            dt.Rows.Add(DBNull.Value, "Todos os dias");
            string[] dias = { "Domingo", "Segunda", "Terça", "Quarta", "Quinta", "Sexta", "Sábado" };
            for (int i = 0; i < dias.Length; i++)
                dt.Rows.Add(i, dias[i]);
            return dt;
        }

        private void FrmCadPermissoes_Load(object sender, EventArgs e)
        {
            UComuns.AplicaSeguranca(this, ClassStatics.Usu);
            Tela.Lista(cmbPA, "select id_ponto_acesso, localPA descricao from cons_ponto_acesso order by localPA");
            cmbDia.DisplayMember = "descricao";
            cmbDia.ValueMember = "id";
            cmbDia.DataSource = DiasSemana();
            // Clearing first keeps a reload from adding each scope twice; captions go in array
            // order, so combo index i matches abrangencias row i, which btGravar_Click relies on.
            listas.Clear();
            cmbAbrange.Items.Clear();
            for (int i = 0; i < abrangencias.GetLength(0); i++)
            {
                listas[abrangencias[i, 0]] = UComuns.SelectToDTPar(abrangencias[i, 2]);
                cmbAbrange.Items.Add(abrangencias[i, 0]);
            }
            Carrega();
            Novo();
        }

        /// <summary>The rules with their access point, scope and whom they cover by name.</summary>
        private void Carrega()
        {
            DataTable dt = UComuns.SelectToDTPar("select c.*, a.obs from cons_acessos_pess c inner join acesso a on a.id_acesso = c.id_acesso order by c.local, c.PA, c.id_acesso");
            // quem is filled in here. For each row, the scope whose caption equals tipo gives the
            // id column to read, and that id is looked up in the scope's cached list. For example,
            // tipo Pessoa with id_pessoa 7 takes the nome of id 7. If no caption matches, or the
            // id is not in the list, quem stays empty.
            dt.Columns.Add("quem");
            foreach (DataRow r in dt.Rows)
                for (int i = 0; i < abrangencias.GetLength(0); i++)
                    if (r["tipo"].ToString() == abrangencias[i, 0])
                        foreach (DataRow item in listas[abrangencias[i, 0]].Select("id = " + Convert.ToInt32(r[abrangencias[i, 1]])))
                            r["quem"] = item["descricao"];
            regrasBindingSource.DataSource = dt;
            FrmMapa.Religa(dgvRegras);
        }

        private void cmbAbrange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Unbinding first leaves Quem empty when no scope is chosen, as happens after Novo
            // sets the index to -1.
            cmbQuem.DataSource = null;
            if (cmbAbrange.SelectedItem == null)
                return;
            cmbQuem.DisplayMember = "descricao";
            cmbQuem.ValueMember = "id";
            cmbQuem.DataSource = listas[cmbAbrange.SelectedItem.ToString()];
        }

        /// <summary>Shows the chosen rule in the fields.</summary>
        private void dgvRegras_SelectionChanged(object sender, EventArgs e)
        {
            if (!(regrasBindingSource.Current is DataRowView r))
                return;
            id_acesso = Convert.ToInt32(r["id_acesso"]);
            chkPermitido.Checked = Convert.ToBoolean(r["permitido"]);
            cmbPA.SelectedValue = r["id_ponto_acesso"];
            // The scope must be chosen before Quem's value is set, because choosing it rebinds
            // cmbQuem to that scope's list.
            cmbAbrange.SelectedItem = r["tipo"].ToString();
            for (int i = 0; i < abrangencias.GetLength(0); i++)
                if (r["tipo"].ToString() == abrangencias[i, 0])
                    cmbQuem.SelectedValue = r[abrangencias[i, 1]];
            dtpDataIni.Value = Convert.ToDateTime(r["data_ini"]);
            dtpDataFim.Value = Convert.ToDateTime(r["data_fim"]);
            // The time is parsed from its text and added to today so the time-only picker holds a
            // full DateTime; 08:30:00 becomes today at 08:30.
            dtpHoraIni.Value = DateTime.Today + TimeSpan.Parse(r["horario_ini"].ToString());
            dtpHoraFim.Value = DateTime.Today + TimeSpan.Parse(r["horario_fim"].ToString());
            cmbDia.SelectedValue = r["dias_semana"];
            // A NULL weekday is put on the first row, the every-day entry.
            if (r["dias_semana"] == DBNull.Value)
                cmbDia.SelectedIndex = 0;
            txtObs.Text = r["obs"].ToString();
            lblStatus.Text = "Regra " + id_acesso;
        }

        /// <summary>Clears the fields for a new rule: allowed, from today for a year, all day, every day.</summary>
        private void Novo()
        {
            id_acesso = 0;
            chkPermitido.Checked = true;
            cmbPA.SelectedIndex = -1;
            cmbAbrange.SelectedIndex = -1;
            dtpDataIni.Value = DateTime.Today;
            dtpDataFim.Value = DateTime.Today.AddYears(1);
            dtpHoraIni.Value = DateTime.Today;
            dtpHoraFim.Value = DateTime.Today + new TimeSpan(23, 59, 59);
            cmbDia.SelectedIndex = 0;
            txtObs.Text = "";
            lblStatus.Text = "Nova regra";
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            Novo();
        }

        /// <summary>Inserts the new rule or updates the chosen one; the scope columns not chosen are written NULL.</summary>
        private void btGravar_Click(object sender, EventArgs e)
        {
            if (cmbPA.SelectedValue == null || cmbQuem.SelectedValue == null)
            {
                lblStatus.Text = "Escolha o ponto de acesso e a quem a regra se aplica";
                return;
            }
            List<SqlParameter> pars = new List<SqlParameter> {
                new SqlParameter("@permitido", SqlDbType.Bit) { Value = chkPermitido.Checked },
                new SqlParameter("@id_ponto_acesso", SqlDbType.Int) { Value = cmbPA.SelectedValue },
                new SqlParameter("@data_ini", SqlDbType.Date) { Value = dtpDataIni.Value.Date },
                new SqlParameter("@data_fim", SqlDbType.Date) { Value = dtpDataFim.Value.Date },
                new SqlParameter("@horario_ini", SqlDbType.Time) { Value = dtpHoraIni.Value.TimeOfDay },
                new SqlParameter("@horario_fim", SqlDbType.Time) { Value = dtpHoraFim.Value.TimeOfDay },
                new SqlParameter("@dias_semana", SqlDbType.Int) { Value = cmbDia.SelectedValue ?? DBNull.Value },
                new SqlParameter("@obs", SqlDbType.NVarChar, 100) { Value = txtObs.Text },
                new SqlParameter("@id_acesso", SqlDbType.Int) { Value = id_acesso } };
            // The fixed columns come first. The loop then appends all seven scope columns, writing
            // the chosen id only into the column whose index equals the Abrange selection and NULL
            // into the rest. For example, choosing Unidade fills id_unidade and clears id_local
            // and id_pessoa.
            string cols = "permitido, id_ponto_acesso, data_ini, data_fim, horario_ini, horario_fim, dias_semana, obs";
            for (int i = 0; i < abrangencias.GetLength(0); i++)
            {
                cols += ", " + abrangencias[i, 1];
                pars.Add(new SqlParameter("@" + abrangencias[i, 1], SqlDbType.Int) { Value = cmbAbrange.SelectedIndex == i ? cmbQuem.SelectedValue : DBNull.Value });
            }
            // Both statements are built from the same list: the insert prefixes each name with @
            // (permitido becomes @permitido), and the update turns each into name = @name.
            // @id_acesso is used only in the update's where clause.
            string sql = id_acesso == 0
                ? "insert into acesso (" + cols + ") values (@" + cols.Replace(", ", ", @") + ")"
                : "update acesso set " + string.Join(", ", Array.ConvertAll(cols.Split(new[] { ", " }, StringSplitOptions.None), c => c + " = @" + c)) + " where id_acesso = @id_acesso";
            // Success is judged by an affected-row count above zero; the grid is reloaded and the
            // fields reset either way, so a failed save's input is cleared.
            bool ok = UComuns.UpInsDelPar(sql, pars.ToArray()) > 0;
            Carrega();
            Novo();
            lblStatus.Text = ok ? "Regra gravada" : "A regra não foi gravada (veja o log de erros)";
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (id_acesso == 0)
                return;
            UComuns.UpInsDelPar("delete from acesso where id_acesso = @id_acesso", new SqlParameter("@id_acesso", id_acesso));
            Carrega();
            Novo();
            lblStatus.Text = "Regra excluída";
        }
    }
}
