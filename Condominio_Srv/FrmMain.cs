using Condominio_Lib;
using Condominio_Lib.Telas;

using System;
using System.Windows.Forms;
using static Condominio_Lib.cEvent;

namespace Condominio_Srv
{
    /// <summary>
    /// The server's live screen: each tick listens to the controllers, shows every read as a card in
    /// the main window's event panel, lists the reads blocked by anti-passback and now and then
    /// writes the reader log.
    /// </summary>
    public partial class FrmMain : Form
    {
        private DateTime proxFlush = DateTime.Now.AddMinutes(1);

        public FrmMain()
        {
            InitializeComponent();
            // The shared grid only shows the controllers, so it has no blank row for new ones.
            ClassControladoras.dgvControllers.AllowUserToAddRows = false;
            ClassControladoras.dgvControllers.ReadOnly = true;
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            ClassAntiPB.Inicializa();
            ClassCtrVaga.Inicializa();
            tmrEscuta.Enabled = true;
        }

        /// <summary>
        /// Mono shows a close box on the maximized child despite ControlBox = false: the user may not
        /// close this screen, whose timer drains the reads; closing the program still closes it.
        /// </summary>
        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
                e.Cancel = true;
        }

        private void tmrEscuta_Tick(object sender, EventArgs e)
        {
            // The grid is shared with FrmSync and FrmVarredura: it comes back when they close or
            // when this screen is the one in front.
            if (ClassControladoras.dgvControllers.Parent == null || (Parent != null && Parent.Controls.GetChildIndex(this) == 0))
            {
                ClassControladoras.dgvControllers.Dock = DockStyle.Fill;
                ClassControladoras.dgvControllers.Parent = pnlCtrs;
            }
            ClassControladoras.Escuta();
            FrmPrincipalSrv principal = MdiParent as FrmPrincipalSrv;
            while (ClassControladoras.qEvts.Count > 0 && principal != null)
            {
                CevtMidia evt;
                lock (ClassControladoras.qEvts)
                    evt = ClassControladoras.qEvts.Dequeue();
                CtrEvtTag tag = new CtrEvtTag();
                principal.flpnTagsIn.Controls.Add(tag);
                // The panel flows bottom-up from its first control, so the newest card goes first
                // and stays in view at the bottom while the older ones move up.
                principal.flpnTagsIn.Controls.SetChildIndex(tag, 0);
                tag.SetLeitura(evt);
            }
            while (ClassControladoras.qEvtBlocks.Count > 0)
            {
                CevtMidia evt;
                lock (ClassControladoras.qEvtBlocks)
                    evt = ClassControladoras.qEvtBlocks.Dequeue();
                lstBlocks.Items.Insert(0, string.Format("{0:dd/MM HH:mm:ss} - {1}[{2}] - {3} - {4}", evt.dhleitura, evt.IP, evt.leitora, evt.emidia.smidia, evt.APB));
            }
            if (DateTime.Now >= proxFlush)
            {
                new Logs().GravaLogFlush(DateTime.Now);
                proxFlush = DateTime.Now.AddMinutes(1);
            }
        }

        private void btOcorrencia_Click(object sender, EventArgs e)
        {
            FrmOcorrencia ocorrencia = new FrmOcorrencia();
            ocorrencia.txtTags.Text = "";
            if (MdiParent is FrmPrincipalSrv principal)
                foreach (Control c in principal.flpnTagsIn.Controls)
                    if (c is CtrEvtTag tag)
                        ocorrencia.txtTags.AppendText(string.Format("{0} - {1} - {2}\r\n", tag.Event.dhleitura, tag.Event.PA.localPA, tag.Event.emidia.smidia));
            ocorrencia.ShowDialog();
            ocorrencia.Dispose();
        }
    }
}
