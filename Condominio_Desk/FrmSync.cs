using Condominio_Lib;
using System;
using System.Windows.Forms;

namespace Condominio_Desk
{
    /// <summary>
    /// The controllers grid, sending all media to the controllers and setting their clocks.
    /// </summary>
    public partial class FrmSync : Form
    {
        public FrmSync()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The controllers grid is shared with the server's home screen: the active form shows it,
        /// and it is handed back when this form is disposed.
        /// </summary>
        private void FrmSync_Activated(object sender, EventArgs e)
        {
            ClassControladoras.dgvControllers.Dock = DockStyle.Fill;
            ClassControladoras.dgvControllers.Parent = pnlCtrs;
        }

        private void Processa(object sender, EventArgs e)
        {
            ClassControladoras.SendMidiaToAll();
        }

        private void btEnviaMidias_Click(object sender, EventArgs e)
        {
            FrmWait wait = new FrmWait();
            wait.ext_evt += Processa;
            wait.ShowDialog();
            wait.Dispose();
            lblStatus.Text = "Mídias enviadas às controladoras: " + DateTime.Now;
        }

        private void btDataHora_Click(object sender, EventArgs e)
        {
            lblStatus.Text = (ClassControladoras.DefineDataHora() == 1 ? "Data e hora definidas: " : "Falha ao definir data e hora: ") + DateTime.Now;
        }
    }
}
