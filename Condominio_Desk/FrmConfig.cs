/*
 * Edits the row of the config table. Load binds the media and person combos, each led by a
 * "(nenhuma)" item with id 0, and then Carrega copies the first config row into the controls,
 * turning NULLs into defaults with isnull. Saving checks the backup time and IP, writes every
 * column in one update, logs the change, reloads ClassStatics and rereads the row. Carrega must
 * run after the combos are bound, since SelectedValue can only match items already in the
 * DataSource.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Condominio_Lib;

namespace Condominio_Desk
{
    /// <summary>
    /// The system settings: the single config row that ClassStatics.ReLoad, ClassAntiPB and
    /// ClassCtrVaga read.
    /// </summary>
    public partial class FrmConfig : Form
    {
        public FrmConfig()
        {
            InitializeComponent();
        }

        private void FrmConfig_Load(object sender, EventArgs e)
        {
            // The extra row with id 0 gives a NULL id_midia_master, which Carrega reads back as 0,
            // an item to select.
            DataTable midias = UComuns.SelectToDT("select 0 id_midia, '(nenhuma)' midia union all select id_midia, midia from midias order by midia");
            cmbMidiaMaster.DisplayMember = "midia";
            cmbMidiaMaster.ValueMember = "id_midia";
            cmbMidiaMaster.DataSource = midias;
            DataTable pessoas = UComuns.SelectToDT("select 0 id_pessoa, '(nenhuma)' nome union all select id_pessoa, nome from pessoas order by nome");
            cmbPessoa.DisplayMember = "nome";
            cmbPessoa.ValueMember = "id_pessoa";
            cmbPessoa.DataSource = pessoas;
            // Runs last so SelectedValue in Carrega finds its items in the lists bound above.
            Carrega();
        }

        private void Carrega()
        {
            DataTable dt = UComuns.SelectToDT("select top 1 nome_cliente, ipserver, residencial, horario_BK, isnull(anti_passback, 0) anti_passback, isnull(regravagapriv, 0) regravagapriv, isnull(id_midia_master, 0) id_midia_master, isnull(id_pessoa, 0) id_pessoa, isnull(leitora_pref, 1) leitora_pref from config");
            // With no row the controls keep their designer values, and the update in
            // btGravar_Click, having no where clause, then changes nothing.
            if (dt.Rows.Count == 0)
                return;
            DataRow r = dt.Rows[0];
            txtNomeCliente.Text = r["nome_cliente"].ToString();
            txtIpServer.Text = r["ipserver"].ToString();
            // A bit column prints as "True" or "False", and a NULL prints as "", so only a stored
            // true checks the box.
            chkResidencial.Checked = r["residencial"].ToString() == "True";
            mtbHorarioBK.Text = r["horario_BK"].ToString();
            nudAntiPB.Value = Convert.ToInt32(r["anti_passback"]);
            // Any value but 1 selects index 0: a stored 2 shows as index 0 and is saved back as 0.
            cmbRegraVaga.SelectedIndex = Convert.ToInt32(r["regravagapriv"]) == 1 ? 1 : 0;
            cmbMidiaMaster.SelectedValue = Convert.ToInt32(r["id_midia_master"]);
            cmbPessoa.SelectedValue = Convert.ToInt32(r["id_pessoa"]);
            // The stored value is clamped to the control's range because a NumericUpDown throws on
            // values outside it: if Maximum were 4, a stored 9 would show as 4.
            nudLeitoraPref.Value = Math.Max(nudLeitoraPref.Minimum, Math.Min(nudLeitoraPref.Maximum, Convert.ToInt32(r["leitora_pref"])));
        }

        /// <summary>
        /// The "(nenhuma)" item (0) and a missing selection both become DBNull, so a 0 is never
        /// stored as a media id. A value of 17 is sent as 17.
        /// </summary>
        private static object IdOuNulo(object v)
        {
            return (v == null || Convert.ToInt32(v) == 0) ? (object)DBNull.Value : Convert.ToInt32(v);
        }

        /// <summary>
        /// Both checks return before anything is written, so a bad time or IP leaves the database
        /// and ClassStatics unchanged. A blank IP passes and is stored as an empty string.
        /// </summary>
        private void btGravar_Click(object sender, EventArgs e)
        {
            // The backup time is compared as "HH:mm" text by the main window's clock, so only a
            // valid time of day is accepted.
            if (!DateTime.TryParseExact(mtbHorarioBK.Text, "HH:mm", null, System.Globalization.DateTimeStyles.None, out _))
            {
                lblMsg.Text = "Informe o horário do backup no formato HH:mm.";
                return;
            }
            // The server parses this address to decide whether it counts parking itself.
            if (txtIpServer.Text.Trim() != "" && !System.Net.IPAddress.TryParse(txtIpServer.Text.Trim(), out _))
            {
                lblMsg.Text = "Informe um IP válido para o servidor.";
                return;
            }
            // @master goes through IdOuNulo, but @pessoa stores 0 for "(nenhuma)". Carrega reads
            // both NULL and 0 back as 0, so the screen shows them the same way.
            UComuns.UpInsDelPar("update config set nome_cliente = @nome, ipserver = @ip, residencial = @resid, horario_BK = @bk, anti_passback = @apb, regravagapriv = @regra, id_midia_master = @master, id_pessoa = @pessoa, leitora_pref = @leit",
                new SqlParameter("@nome", txtNomeCliente.Text),
                new SqlParameter("@ip", txtIpServer.Text.Trim()),
                new SqlParameter("@resid", SqlDbType.Bit) { Value = chkResidencial.Checked },
                new SqlParameter("@bk", mtbHorarioBK.Text),
                new SqlParameter("@apb", SqlDbType.Int) { Value = (int)nudAntiPB.Value },
                new SqlParameter("@regra", SqlDbType.Int) { Value = cmbRegraVaga.SelectedIndex },
                new SqlParameter("@master", SqlDbType.Int) { Value = IdOuNulo(cmbMidiaMaster.SelectedValue) },
                new SqlParameter("@pessoa", SqlDbType.Int) { Value = Convert.ToInt32(cmbPessoa.SelectedValue ?? 0) },
                new SqlParameter("@leit", SqlDbType.Int) { Value = (int)nudLeitoraPref.Value });
            // Runs only after the update returns. A null IpLocal passes null through the ?.
            // operator.
            new Logs().GravaLogUser(ClassStatics.Usu, "Configurações do sistema alteradas", ClassStatics.IpLocal?.ToString(), "", 0, 3, 0);
            // The program keeps these settings in ClassStatics, so they take effect at once.
            ClassStatics.ReLoad();
            // Rereads the row so the form shows what was stored, such as the trimmed IP.
            Carrega();
            lblMsg.Text = "Configurações gravadas.";
        }
    }
}
