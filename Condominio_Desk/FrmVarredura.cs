using Condominio_Lib;
using System;
using System.Windows.Forms;

namespace Condominio_Desk
{
    /// <summary>
    /// Network scan: the controllers found by ClassControladoras.Varredura replace the list, shown
    /// in the shared controllers grid.
    /// </summary>
    public partial class FrmVarredura : Form
    {
        public FrmVarredura()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The controllers grid is shared with the server's home screen: the active form shows it,
        /// and it is handed back when this form is disposed.
        /// </summary>
        private void FrmVarredura_Activated(object sender, EventArgs e)
        {
            ClassControladoras.dgvControllers.Dock = DockStyle.Fill;
            ClassControladoras.dgvControllers.Parent = pnlCtrs;
        }

        private void btVarredura_Click(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            ClassControladoras.Varredura();
            Cursor = Cursors.Default;
            lblStatus.Text = "Controladoras encontradas: " + ClassControladoras.CtrList.Count;
        }
    }
}
