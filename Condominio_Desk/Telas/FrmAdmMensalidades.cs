using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Condominio_Lib;

namespace Condominio_Desk.Telas
{
    /// <summary>
    /// The administration home screen: the monthly fees (pacote_acesso) of one month, paid or
    /// open, marking the chosen ones as paid, and making the month's fees of every package a
    /// person has joined (pessoa_pacote). A paid fee is what ClassValidaPacote lets through at the
    /// package's access point during the fee's month.
    /// </summary>
    public partial class FrmAdmMensalidades : Form
    {
        /// <summary>
        /// One fee: the package idpacote of person idpessoa in unit idunidade, due on mensa (its
        /// month is the month the access is valid), paid on datapg when pg is 1.
        /// </summary>
        public class NewPacotePA
        {
            public DateTime datapg;
            public int idpacote;
            public int idpessoa;
            public int idunidade;
            public DateTime mensa;
            public int pg;
        }

        public FrmAdmMensalidades()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Joins the person to the package, so its fees are made every month (Gerar mensalidades).
        /// </summary>
        public void AddPessoaPacote(int id_pessoa, int id_pacote)
        {
            SqlParameter[] P() => new[] { new SqlParameter("@pessoa", id_pessoa), new SqlParameter("@pacote", id_pacote) };
            if (UComuns.UpInsDelPar("update pessoa_pacote set ativo = 1 where id_pessoa = @pessoa and id_pacote = @pacote", P()) == 0)
                UComuns.UpInsDelPar("insert into pessoa_pacote (id_pessoa, id_pacote, data_adesao, ativo) values (@pessoa, @pacote, getdate(), 1)", P());
        }

        /// <summary>
        /// Writes the fee of the month of novo.mensa with the package's access point, days, hours
        /// and value; the access is valid from the first to the last moment of that month.
        /// </summary>
        public int AddPacotePA(NewPacotePA novo)
        {
            DateTime ini = new DateTime(novo.mensa.Year, novo.mensa.Month, 1);
            return UComuns.UpInsDelPar("insert into pacote_acesso (id_pacote, id_pessoa, id_unidade, id_ponto_acesso, dt_ini_val, dt_fim_val, dias_semana, horario_ini, horario_fim, data_venc, data_pg, pg, valor)" +
                " select id_pacote, @pessoa, @unidade, id_ponto_acesso, @ini, @fim, dias_semana, horario_ini, horario_fim, @venc, @datapg, @pg, valor from pacotes where id_pacote = @pacote",
                new SqlParameter("@pessoa", novo.idpessoa),
                new SqlParameter("@unidade", SqlDbType.Int) { Value = novo.idunidade == 0 ? (object)DBNull.Value : novo.idunidade },
                new SqlParameter("@ini", SqlDbType.DateTime) { Value = ini },
                new SqlParameter("@fim", SqlDbType.DateTime) { Value = ini.AddMonths(1).AddSeconds(-1) },
                new SqlParameter("@venc", SqlDbType.Date) { Value = novo.mensa.Date },
                new SqlParameter("@datapg", SqlDbType.DateTime) { Value = novo.pg == 1 ? (object)novo.datapg : DBNull.Value },
                new SqlParameter("@pg", SqlDbType.Bit) { Value = novo.pg == 1 },
                new SqlParameter("@pacote", novo.idpacote));
        }

        private void FrmAdmMensalidades_Load(object sender, EventArgs e)
        {
            dtpMes.Value = DateTime.Today;
            // Choosing the first filter loads the grid.
            cmbSituacao.SelectedIndex = 0;
        }

        private void Carrega()
        {
            string filtro = cmbSituacao.SelectedIndex == 1 ? " and data_pg is not null" : cmbSituacao.SelectedIndex == 2 ? " and data_pg is null" : "";
            DataTable dt = UComuns.SelectToDTPar("select id_pacote_acesso, local, unidade, nome, pacote, data_venc, valor, data_pg, situacao from vw_Mensalidades where anomes = @anomes" + filtro + " order by local, unidade, nome, pacote",
                new SqlParameter("@anomes", dtpMes.Value.ToString("yyyy-MM")));
            dgvMens.DataSource = dt;
            var pagos = dt.Rows.Cast<DataRow>().Where(r => r["data_pg"] != DBNull.Value).ToList();
            var abertos = dt.Rows.Cast<DataRow>().Where(r => r["data_pg"] == DBNull.Value).ToList();
            lblTotais.Text = string.Format("Pagas: {0} (R$ {1:N2})    Em aberto: {2} (R$ {3:N2})",
                pagos.Count, pagos.Sum(r => Convert.ToDecimal(r["valor"])), abertos.Count, abertos.Sum(r => Convert.ToDecimal(r["valor"])));
        }

        /// <summary>
        /// Hides the id as the other consults do, fits the columns and shows overdue fees in red.
        /// </summary>
        private void dgvMens_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn c in dgvMens.Columns)
                UComuns.AjustSize(c);
            dgvMens.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
            foreach (DataGridViewRow row in dgvMens.Rows)
                row.DefaultCellStyle.ForeColor = row.Cells["situacao"].Value.ToString() == "Vencido" ? System.Drawing.Color.Red : System.Drawing.Color.Black;
        }

        /// <summary>
        /// The home screen stays open while the program runs (Início only brings it back to the
        /// front); it closes with the main window.
        /// </summary>
        private void FrmAdmMensalidades_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
        }

        private void Filtro_Changed(object sender, EventArgs e)
        {
            if (cmbSituacao.SelectedIndex >= 0)
                Carrega();
        }

        private void btPagar_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvMens.SelectedRows)
            {
                DataRowView drv = (DataRowView)row.DataBoundItem;
                if (drv["data_pg"] != DBNull.Value)
                    continue;
                UComuns.UpInsDelPar("update pacote_acesso set pg = 1, data_pg = getdate() where id_pacote_acesso = @id and data_pg is null",
                    new SqlParameter("@id", Convert.ToInt32(drv["id_pacote_acesso"])));
                new Logs().GravaLogUser(ClassStatics.Usu, string.Format("pagamento do pacote {0} do mes {1} de {2} ({3})", drv["pacote"], dtpMes.Value.ToString("yyyy-MM"), drv["nome"], drv["unidade"]),
                    ClassStatics.IpLocal?.ToString(), "", 0, 3, 0);
            }
            Carrega();
        }

        /// <summary>
        /// Makes the chosen month's open fee of each active joining of an active package that has
        /// none that month, due on the package's due day (the month's last day when shorter).
        /// </summary>
        private void btGerar_Click(object sender, EventArgs e)
        {
            DateTime mes = new DateTime(dtpMes.Value.Year, dtpMes.Value.Month, 1);
            DataTable dt = UComuns.SelectToDTPar("select pp.id_pessoa, pp.id_pacote, isnull(pp.id_unidade, isnull((select min(pu.id_unidade) from pessoa_unidade pu where pu.id_pessoa = pp.id_pessoa), 0)) id_unidade, pk.dia_venc" +
                " from pessoa_pacote pp inner join pacotes pk on pk.id_pacote = pp.id_pacote where pp.ativo = 1 and pk.ativo = 1" +
                " and not exists (select 1 from pacote_acesso pa where pa.id_pacote = pp.id_pacote and pa.id_pessoa = pp.id_pessoa and pa.data_venc >= @ini and pa.data_venc < @fim)",
                new SqlParameter("@ini", SqlDbType.Date) { Value = mes }, new SqlParameter("@fim", SqlDbType.Date) { Value = mes.AddMonths(1) });
            foreach (DataRow r in dt.Rows)
                AddPacotePA(new NewPacotePA
                {
                    idpacote = Convert.ToInt32(r["id_pacote"]),
                    idpessoa = Convert.ToInt32(r["id_pessoa"]),
                    idunidade = Convert.ToInt32(r["id_unidade"]),
                    mensa = mes.AddDays(Math.Min(Math.Max(Convert.ToInt32(r["dia_venc"]), 1), DateTime.DaysInMonth(mes.Year, mes.Month)) - 1),
                    pg = 0
                });
            lblTotais.Text = "";
            Carrega();
            lblTotais.Text = string.Format("{0} mensalidade(s) gerada(s). ", dt.Rows.Count) + lblTotais.Text;
        }
    }
}
