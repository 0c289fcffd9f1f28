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

        private void FrmVarredura_Load(object sender, EventArgs e)
        {
            ClassControladoras.dgvControllers.Dock = DockStyle.Fill;
            ClassControladoras.dgvControllers.Parent = pnlCtrs;
        }

        /// <summary>
        /// The grid is shared: it is handed back before this form is disposed with it.
        /// </summary>
        private void FrmVarredura_FormClosing(object sender, FormClosingEventArgs e)
        {
            pnlCtrs.Controls.Remove(ClassControladoras.dgvControllers);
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
