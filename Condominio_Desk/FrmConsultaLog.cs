/*
 * Shows the event log through filters stored in the database, not passed to the query. Each search
 * clears this machine's param_consulta row for 'ConsLog' and writes the current filters into it.
 * It then reads vw_ConsLog with the same tabela and ip condition, newest first. Load and Limpar
 * set a seven-day window and search at once.
 */
using Condominio_Lib;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Condominio_Desk
{
    /// <summary>
    /// The event log (vw_ConsLog) filtered through this machine's param_consulta row 'ConsLog'.
    /// </summary>
    public partial class FrmConsultaLog : Form
    {
        private const string wh = " where tabela = 'ConsLog' and ip = @ip";

        public FrmConsultaLog()
        {
            InitializeComponent();
        }

        private void FrmConsultaLog_Load(object sender, EventArgs e)
        {
            // Opening on day D searches from D-7 through D.
            dtpIni.Value = DateTime.Today.AddDays(-7);
            dtpFim.Value = DateTime.Today;
            // Calling the handler directly fills the grid on open, without a click.
            btPesquisar_Click(sender, e);
        }

        private static object Texto(TextBox t)
        {
            // Text is trimmed, so "  ABC " is stored as "ABC". A blank or all-space box is stored
            // as NULL, not as an empty string.
            return t.Text.Trim() == "" ? (object)DBNull.Value : t.Text.Trim();
        }

        /// <summary>
        /// The row is cleared first, so a filter another screen left in it (the person of
        /// FrmCadPessoas' log tab) does not narrow this query.
        /// </summary>
        private void btPesquisar_Click(object sender, EventArgs e)
        {
            UComuns.LimpaConsultaLog("ConsLog", ClassStatics.IpLocal);
            // .Date strips the time from both pickers, so a picker holding 14:30 still sends
            // midnight. The checkboxes are sent as bools.
            UComuns.UpInsDelPar("update param_consulta set dhini = @dhini, dhfim = @dhfim, nome = @nome, placa = @placa, midia = @midia, local = @local, unidade = @unidade, pa = @pa, descricao = @descricao, tipo_int = @tipo_int, tipo_ext = @tipo_ext, tipo_sist = @tipo_sist" + wh,
                new SqlParameter("@dhini", dtpIni.Value.Date), new SqlParameter("@dhfim", dtpFim.Value.Date),
                new SqlParameter("@nome", Texto(txtNome)), new SqlParameter("@placa", Texto(txtPlaca)),
                new SqlParameter("@midia", Texto(txtMidia)), new SqlParameter("@local", Texto(txtLocal)),
                new SqlParameter("@unidade", Texto(txtUnidade)), new SqlParameter("@pa", Texto(txtPA)),
                new SqlParameter("@descricao", Texto(txtDescricao)), new SqlParameter("@tipo_int", chkMoradores.Checked),
                new SqlParameter("@tipo_ext", chkVisitantes.Checked), new SqlParameter("@tipo_sist", chkSistema.Checked),
                new SqlParameter("@ip", ClassStatics.IpLocal.ToString()));
            // id_evento desc orders events that share the same data_hora.
            System.Data.DataTable dt = UComuns.SelectToDTPar("select data, hora, tipo_evento, descricao, pessoa, placa, midia, local, PA, controladora, leitora, locanduni, usuario, ip_machine, Obs from vw_ConsLog" + wh + " order by data_hora desc, id_evento desc",
                new SqlParameter("@ip", ClassStatics.IpLocal.ToString()));
            dgvLog.DataSource = dt;
            lblTotal.Text = "Eventos: " + dt.Rows.Count;
        }

        private void btLimpar_Click(object sender, EventArgs e)
        {
            // Clears all seven text filters and the three type boxes, then resets the dates and
            // searches, so the grid refreshes without pressing Pesquisar.
            foreach (TextBox t in new[] { txtNome, txtPlaca, txtMidia, txtLocal, txtUnidade, txtPA, txtDescricao })
                t.Clear();
            chkMoradores.Checked = chkVisitantes.Checked = chkSistema.Checked = false;
            dtpIni.Value = DateTime.Today.AddDays(-7);
            dtpFim.Value = DateTime.Today;
            btPesquisar_Click(sender, e);
        }
    }
}
