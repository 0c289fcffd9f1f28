using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Condominio_Desk
{
    /// <summary>
    /// Lists the text logs that Logs writes in the Logs folder (filtro "LogTexto" or "LogReaders"),
    /// newest first, and shows the chosen one.
    /// </summary>
    public partial class FrmLogErros : Form
    {
        private string _filtro = "LogTexto";

        /// <summary>
        /// Setting it lists that log's files again, so a reused form follows the menu item that
        /// opened it.
        /// </summary>
        public string filtro
        {
            get { return _filtro; }
            set { _filtro = value; Carrega(); }
        }

        public FrmLogErros()
        {
            InitializeComponent();
        }

        private void Carrega()
        {
            Text = "Log: " + _filtro;
            txtLog.Clear();
            lstArquivos.Items.Clear();
            if (Directory.Exists("Logs"))
                lstArquivos.Items.AddRange(Directory.GetFiles("Logs", _filtro + "*.txt").Select(Path.GetFileName).OrderByDescending(f => f).ToArray());
        }

        private void lstArquivos_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstArquivos.SelectedItem != null)
                txtLog.Text = File.ReadAllText(Path.Combine("Logs", lstArquivos.SelectedItem.ToString()));
        }

        private void btAtualizar_Click(object sender, EventArgs e)
        {
            Carrega();
        }
    }
}
