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

        private void FrmSync_Load(object sender, EventArgs e)
        {
            ClassControladoras.dgvControllers.Dock = DockStyle.Fill;
            ClassControladoras.dgvControllers.Parent = pnlCtrs;
        }

        /// <summary>
        /// The grid is shared: it is handed back before this form is disposed with it.
        /// </summary>
        private void FrmSync_FormClosing(object sender, FormClosingEventArgs e)
        {
            pnlCtrs.Controls.Remove(ClassControladoras.dgvControllers);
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
