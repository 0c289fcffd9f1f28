/*
 * Hosts the server's main MDI window. On load it refreshes the controllers, titles the window with
 * the client name, version and IP, applies the signed-in user's permissions to the menus, and
 * docks the home form as a maximized child. Menu handlers open child windows, each reused until it
 * is disposed and then rebuilt. Login, logout and closing share the signed-in user held in
 * ClassStatics.Usu. The left panel lists incoming tags and can be collapsed.
 */
using Condominio_Desk;
using Condominio_Lib;

using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Condominio_Srv
{
    public partial class FrmPrincipalSrv : Form
    {
        public FrmPrincipalSrv()
        {
            InitializeComponent();
        }

        private void FrmPrincipalSrv_Shown(object sender, EventArgs e)
        {
            // A user id of 999 at first display opens the login dialog in startup mode, because
            // the null EventArgs sets init.
            if (ClassStatics.Usu.id_usuario == 999)
            {
                mnLogout_Click(this, null);
            }
        }

        private void FrmPrincipalSrv_Load(object sender, EventArgs e)
        {
            ClassControladoras.Atualiza();
            // The false argument and the return format belong to UComuns; the result only feeds
            // the window title.
            string cliente = UComuns.SingleLineStr("select nome_cliente from config", false);
            this.Text = String.Format("Condominio_Srv [{0}] - Versão: {1} - IP: {2}", cliente, ClassStatics.InternalVer, ClassStatics.IpLocal);
            // Shows or hides menu items for the current user, which is why many items start
            // invisible in the designer.
            UComuns.AplicaSeguranca(this, ClassStatics.Usu);
            MostraForm(main);
        }
        /// <summary>
        /// Makes the form an MDI child of this window, shows it, brings it forward and maximizes
        /// it. Any exception goes to the text log and is not rethrown, so a failing child never
        /// stops a menu handler.
        /// </summary>
        private void MostraForm(Form oform)
        {
            try
            {
                oform.MdiParent = this;
                oform.Show();
                oform.BringToFront();
                oform.WindowState = FormWindowState.Maximized;
            }
            catch (Exception ex)
            {
                Logs log = new Logs();
                log.GravaLogTxt(ex.ToString(), "");
            }
        }
        private void mnInicio_Click(object sender, EventArgs e)
        {
            main.BringToFront();
        }

        private void mnDesenv_Click(object sender, EventArgs e)
        {
            // Closing a non-modal form disposes it, so the cached instance is rebuilt before it is
            // shown again; the other menu handlers use the same pattern.
            if (fdesenv.IsDisposed)
            {
                fdesenv = new FrmDesenv();
            }
            fdesenv.Show();
        }

        private void logDeMemoriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToFull();
        }

        private void logDeErrosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Collapses the event panel before the error log opens; the media log leaves it as it
            // is.
            ToFull();
            if (logErros.IsDisposed)
            {
                logErros = new FrmLogErros();
            }
            // Both log windows share FrmLogErros and differ only in this filter value.
            logErros.filtro = "LogTexto";
            MostraForm(logErros);
        }

        private void logDeMídiasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (logMidias.IsDisposed)
            {
                logMidias = new FrmLogErros();
            }
            logMidias.filtro = "LogReaders";
            MostraForm(logMidias);
        }

        private void mnConsultaLog_Click(object sender, EventArgs e)
        {
            if (conslog.IsDisposed)
            {
                conslog = new FrmConsultaLog();
            }
            MostraForm(conslog);
        }
        private void zKTecoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds a new instance on every click, so several copies can be open at once.
            MostraForm(new FrmConfZKT());
        }

        private void mnConfCr2017_Click(object sender, EventArgs e)
        {
            
        }

        private void mnCtrSinc_Click(object sender, EventArgs e)
        {
            if (sync.IsDisposed)
            {
                sync = new FrmSync();
            }
            MostraForm(sync);

        }

        private void varreduraToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (frmVarredura.IsDisposed)
            {
                frmVarredura = new FrmVarredura();
            }
            MostraForm(frmVarredura);
        }

        private void mnScripts_Click(object sender, EventArgs e)
        {
            if (fsql.IsDisposed)
            {
                fsql = new FrmSql();
            }
            MostraForm(fsql);
        }

        private void mnUsuPerms_Click(object sender, EventArgs e)
        {
            if (permUsu.IsDisposed)
            {
                permUsu = new FrmPermUsu();
            }
            MostraForm(permUsu);
        }

        private void mnLogout_Click(object sender, EventArgs e)
        {
            FrmLogin logF = new FrmLogin();
            logF.init = e == null;//diz ao form de login que é a init
            logF.ShowDialog();
            // After a successful login the home form comes forward and the menu permissions are
            // applied again for whoever signed in.
            if (logF.passou)
            {
                mnInicio_Click(this, null);
                UComuns.AplicaSeguranca(this, ClassStatics.Usu);
            }
            else
            {
                // A failed or cancelled login ends the application, signed out: with nobody signed
                // in FormClosing asks no confirmation, so the close cannot be cancelled.
                ClassStatics.Usu = new ClassUsuario();
                Application.Exit();
            }
        }

        private void FrmPrincipalSrv_Deactivate(object sender, EventArgs e)
        {
            tmrClock.Enabled = false;
        }

        private void tmrClock_Tick(object sender, EventArgs e)
        {

        }

        private void FrmPrincipalSrv_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Asked only while someone is signed in. Answering No cancels the close. Yes records the
            // shutdown in the user log first.
            if (ClassStatics.Usu.id_usuario != 999 && MessageBox.Show("Confirma o fechamento da aplicação?", "Confirmação", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                e.Cancel = true;
            }
            else
            {
                // Any close that is not cancelled reaches this branch, including the silent close
                // with nobody signed in, so the shutdown is logged and the controller listening
                // stops.
                Logs log = new Logs();
                log.GravaLogUser(ClassStatics.Usu, "Fechamento do sistema", ClassStatics.IpLocal.ToString(), "", 0, 3, 0);
                ClassControladoras.StopEscuta();
            }
        }

        private void btLimpaEv_Click(object sender, EventArgs e)
        {
            // Disposing a child removes it from Controls, so the count falls and index 0 always
            // holds the next tag; a foreach would change the collection while enumerating it.
            while (flpnTagsIn.Controls.Count > 0)
                flpnTagsIn.Controls[0].Dispose();
        }
        private void ToFull()
        {
            MinPnl();
        }
        private void MaxPnl()
        {
            btRedEvt.Text = "<<";
            // Raising the minimum width to 615 forces the auto-sized panel back to full width; the
            // maximum width is also 615.
            pnlLeft.MinimumSize = new System.Drawing.Size(615, pnlLeft.Size.Height);
        }

        private void MinPnl()
        {
            btRedEvt.Text = ">>";
            pnlLeft.MinimumSize = new System.Drawing.Size(120, pnlLeft.Size.Height);
        }

        private void btRedEvt_Click(object sender, EventArgs e)
        {
            // Only a width of exactly 120 counts as collapsed. For example, at width 615 a click
            // calls MinPnl and the button shows ">>", and a second click at 120 restores 615 and
            // "<<".
            if (pnlLeft.Size.Width==120)
            {
                MaxPnl();
            }
            else
            {
                MinPnl();
            }
        }

        private void Processa(object sender, EventArgs e)
        {
            // Runs while the modal FrmWait is open, through its ext_evt event.
            ClassControladoras.SendMidiaToAll();
        }
        private void sincronizarCtrsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            wait = new FrmWait();
            wait.ext_evt += new EventHandler(Processa);
            wait.ShowDialog();
            // ShowDialog does not dispose the form on close, so it is disposed here. The field
            // then holds a disposed form until the next click builds another.
            wait.Dispose();
        }

        private void migraTagsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            wait = new FrmWait();
            wait.ext_evt += new EventHandler(Processa);
            wait.ShowDialog();
            wait.Dispose();
        }

        private void sobreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog is disposed after every showing, so each click after the first builds a
            // new one.
            if (aBSobre.IsDisposed)
            {
                aBSobre = new ABSobre();
            }
            aBSobre._InfoSobre.NomeSoft = "Módulo Servidor";
            aBSobre._InfoSobre.Descricao = "Serviço de controle de entradas e saídas do condomínio";
            aBSobre.ShowDialog();
            aBSobre.Dispose();
        }

        private void mnConfMigra_Click(object sender, EventArgs e)
        {

        }

        private void mnSincBio_Click(object sender, EventArgs e)
        {

        }
    }
}
