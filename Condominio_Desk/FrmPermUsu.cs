/*
 * Manages two independent lists. Users are shown in a read-only grid; selecting one reloads its
 * row by id into the edit fields. idSel remembers that id, and Gravar and Excluir act on it.
 * Permissions are loaded into the editable dtPerms. Gravar permissões walks its row states, sends
 * one insert, update or delete per changed row, then reloads.
 */
using Condominio_Lib;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

namespace Condominio_Desk
{
    /// <summary>
    /// Users (name, password, type, level) and the per-form permissions (permissoes) that
    /// UComuns.AplicaSeguranca applies.
    /// </summary>
    public partial class FrmPermUsu : Form
    {
        private const string colsPerm = "form, recurso, id_usuario, id_tipo_usuario, enabled, visible, data_ini_validade, data_fim_validade, horario_ini, horario_fim, dias_semana";
        /// <summary>
        /// 0 means no stored user is selected, so Gravar inserts; any other value makes it update
        /// that id.
        /// </summary>
        private int idSel;
        private DataTable dtPerms;

        public FrmPermUsu()
        {
            InitializeComponent();
        }

        private void FrmPermUsu_Load(object sender, EventArgs e)
        {
            cmbTipo.DisplayMember = "descricao";
            cmbTipo.ValueMember = "id_tipo_usuario";
            cmbTipo.DataSource = UComuns.SelectToDT("select id_tipo_usuario, descricao from tipo_usuario order by id_tipo_usuario");
            CarregaUsuarios();
            CarregaPerms();
        }

        private void CarregaUsuarios()
        {
            dgvUsuarios.DataSource = UComuns.SelectToDT("select u.id_usuario, u.nome_usu, isnull(t.descricao, '') tipo, u.nivel_usuario, u.ativo from usuarios u left join tipo_usuario t on t.id_tipo_usuario = u.id_tipo_usuario order by u.nome_usu");
        }

        private void CarregaPerms()
        {
            dtPerms = UComuns.SelectToDT("select id_permissao, " + colsPerm + " from permissoes order by form, recurso");
            // Every column is made writable so the grid can edit all of them.
            foreach (DataColumn c in dtPerms.Columns)
                c.ReadOnly = false;
            dtPerms.Columns["enabled"].DefaultValue = true;
            dtPerms.Columns["visible"].DefaultValue = true;
            dgvPerms.DataSource = dtPerms;
        }

        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Both selects put the key first (id_usuario, id_permissao), so the first column
            // hidden here is always that key.
            dgv.Columns[0].Visible = false;
        }

        private void dgvUsuarios_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvUsuarios.CurrentRow == null)
                return;
            idSel = Convert.ToInt32(dgvUsuarios.CurrentRow.Cells["id_usuario"].Value);
            // The user is read again because the list's select carries neither senha nor
            // id_tipo_usuario.
            DataTable dt = UComuns.SelectToDTPar("select nome_usu, senha, id_tipo_usuario, nivel_usuario, ativo from usuarios where id_usuario = @id", new SqlParameter("@id", idSel));
            // The user may have been removed since the list was loaded, and then the fields keep
            // their old values.
            if (dt.Rows.Count == 0)
                return;
            txtNome.Text = dt.Rows[0]["nome_usu"].ToString();
            txtSenha.Text = dt.Rows[0]["senha"].ToString();
            cmbTipo.SelectedValue = Convert.ToInt32(dt.Rows[0]["id_tipo_usuario"]);
            nudNivel.Value = Convert.ToInt32(dt.Rows[0]["nivel_usuario"]);
            chkAtivo.Checked = Convert.ToBoolean(dt.Rows[0]["ativo"]);
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            idSel = 0;
            txtNome.Clear();
            txtSenha.Clear();
            // Same defaults as the designer; cmbTipo keeps its current choice.
            nudNivel.Value = 5;
            chkAtivo.Checked = true;
            txtNome.Focus();
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            // Only nome is trimmed, so a senha of spaces passes this check.
            if (txtNome.Text.Trim() == "" || txtSenha.Text == "" || cmbTipo.SelectedValue == null)
            {
                MessageBox.Show("Informe nome, senha e tipo do usuário.");
                return;
            }
            string sql = idSel == 0
                ? "insert into usuarios (nome_usu, senha, id_tipo_usuario, nivel_usuario, ativo) values (@nome, @senha, @tipo, @nivel, @ativo)"
                : "update usuarios set nome_usu = @nome, senha = @senha, id_tipo_usuario = @tipo, nivel_usuario = @nivel, ativo = @ativo where id_usuario = @id";
            // @id is always passed; the insert text does not use it.
            UComuns.UpInsDelPar(sql, new SqlParameter("@nome", txtNome.Text.Trim()), new SqlParameter("@senha", txtSenha.Text),
                new SqlParameter("@tipo", Convert.ToInt32(cmbTipo.SelectedValue)), new SqlParameter("@nivel", (int)nudNivel.Value),
                new SqlParameter("@ativo", chkAtivo.Checked), new SqlParameter("@id", idSel));
            CarregaUsuarios();
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (idSel == 0)
                return;
            UComuns.UpInsDelPar("delete from usuarios where id_usuario = @id", new SqlParameter("@id", idSel));
            // Reset so a following Gravar inserts instead of updating the deleted id.
            idSel = 0;
            CarregaUsuarios();
        }

        private static SqlParameter[] Pars(DataRow r, DataRowVersion v, string cols)
        {
            // Turns a comma list into parameters named @column holding the row's value in version
            // v. For example, "id_permissao, form" gives @id_permissao and @form. Deleted rows
            // hold only their Original version, so deletes must pass Original.
            return cols.Split(',').Select(c => c.Trim()).Select(c => new SqlParameter("@" + c, r[c, v])).ToArray();
        }

        private void btGravaPerms_Click(object sender, EventArgs e)
        {
            // Commits the cell being edited so its row's RowState is Added or Modified before the
            // loop reads it.
            dgvPerms.EndEdit();
            // Builds "@form, @recurso, …" from colsPerm by putting @ after each ", ".
            string pars = "@" + colsPerm.Replace(", ", ", @");
            // Builds "form = @form, recurso = @recurso, …" for the update.
            string sets = string.Join(", ", colsPerm.Split(',').Select(c => c.Trim() + " = @" + c.Trim()));
            // Unchanged rows are skipped; row states are never accepted here, which is why the
            // table is reloaded afterwards.
            foreach (DataRow r in dtPerms.Rows)
            {
                if (r.RowState == DataRowState.Added)
                    UComuns.UpInsDelPar("insert into permissoes (" + colsPerm + ") values (" + pars + ")", Pars(r, DataRowVersion.Current, colsPerm));
                else if (r.RowState == DataRowState.Modified)
                    UComuns.UpInsDelPar("update permissoes set " + sets + " where id_permissao = @id_permissao", Pars(r, DataRowVersion.Current, "id_permissao, " + colsPerm));
                else if (r.RowState == DataRowState.Deleted)
                    UComuns.UpInsDelPar("delete from permissoes where id_permissao = @id_permissao", Pars(r, DataRowVersion.Original, "id_permissao"));
            }
            // Reloading gives new rows their stored ids and clears row states, so a second click
            // does not resend the same changes.
            CarregaPerms();
        }
    }
}
