using Condominio_Lib;
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Condominio_Desk
{
    /// <summary>
    /// Runs the SQL scripts of the Scripts folder and typed SQL. Each run is logged with
    /// Logs.GravaLogScripts, whose file Scripts\{script}.txt also marks a script as already run.
    /// </summary>
    public partial class FrmSql : Form
    {
        public FrmSql()
        {
            InitializeComponent();
        }

        private void FrmSql_Load(object sender, EventArgs e)
        {
            ListaScripts();
        }

        private void ListaScripts()
        {
            lstScripts.Items.Clear();
            if (Directory.Exists("Scripts"))
                lstScripts.Items.AddRange(Directory.GetFiles("Scripts", "*.sql").Select(Path.GetFileName).OrderBy(f => f).ToArray());
        }

        /// <summary>
        /// Runs the script's batches (split at GO lines) one by one without a transaction, as
        /// RodaAtuBD does, and returns a summary; a failing batch is logged by UComuns and counted.
        /// </summary>
        private static string Executa(string sql)
        {
            int ok = 0, erros = 0, linhas = 0;
            foreach (string lote in Regex.Split(sql, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
            {
                if (lote.Trim() == "")
                    continue;
                ClassStatics.ShowError = false;
                linhas += UComuns.UpInsDel(lote, false, true);
                if (ClassStatics.ShowError) erros++; else ok++;
            }
            return string.Format("Lotes executados: {0}, com erro: {1}, linhas afetadas: {2}", ok, erros, linhas);
        }

        private static string RodaScript(string nome)
        {
            string result = Executa(File.ReadAllText(Path.Combine("Scripts", nome)));
            new Logs().GravaLogScripts(nome, result);
            return result;
        }

        /// <summary>
        /// Runs each script of the Scripts folder, other than Atualizador_BD.sql, that has no log yet.
        /// </summary>
        public void RunAllAuto()
        {
            ListaScripts();
            foreach (string nome in lstScripts.Items)
                if (!nome.Equals("Atualizador_BD.sql", StringComparison.OrdinalIgnoreCase) && !File.Exists(Path.Combine("Scripts", nome + ".txt")))
                    RodaScript(nome);
        }

        private void btRodaScript_Click(object sender, EventArgs e)
        {
            if (lstScripts.SelectedItem != null)
                txtResult.Text = RodaScript(lstScripts.SelectedItem.ToString());
        }

        private void btExecuta_Click(object sender, EventArgs e)
        {
            string sql = txtSql.Text;
            string result;
            dgvResult.DataSource = null;
            if (sql.TrimStart().StartsWith("select", StringComparison.OrdinalIgnoreCase))
            {
                ClassStatics.ShowError = false;
                dgvResult.DataSource = UComuns.SelectToDT(sql);
                result = ClassStatics.ShowError ? "Erro na consulta (ver Log de erros)" : "Linhas: " + ((System.Data.DataTable)dgvResult.DataSource).Rows.Count;
            }
            else
                result = Executa(sql);
            txtResult.Text = result;
            new Logs().GravaLogScripts("SQL_" + DateTime.Now.ToString("yyyy_MM_dd_HH_mm_ss"), sql + "\r\n" + result);
        }
    }
}
