/*
 * Runs the administration program's main MDI window: on load it fills the title and Info menu from
 * the config table and shared statics, applies the current user's permissions and opens the
 * monthly-fees form as the start screen. Each menu item either brings up a cached child form
 * inside this window or opens a report modally. Login goes through mnLogout_Click, which the Shown
 * event also calls at startup, and a failed login ends the application. A timer of just under a
 * second refreshes the clock label and starts the daily backup when the clock reaches the
 * configured hour.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Condominio_Desk;
using Condominio_Desk.Telas;
using Condominio_Lib;

namespace Condominio_Adm
{
    public partial class FrmPrincipalAdm : Form
    {
        public FrmPrincipalAdm()
        {
            this.InitializeComponent();
        }

        private void FrmPrincipalAdm_Load(object sender, EventArgs e)
        {
            // The single value returned by this query becomes the condominium name in brackets in
            // the window title.
            string nomeCond = UComuns.SingleLineStr("select nome_cliente from config", false);
            this.Text = "Condominio_Adm [" + nomeCond + "]";
            iPToolStripMenuItem.Text = string.Format("IP: {0}", ClassStatics.IpLocal);
            bDToolStripMenuItem.Text = "BD: " + UComuns.BDchoice;
            versaoToolStripMenuItem.Text = "Versão: " + ClassStatics.InternalVer;

            // Runs before the first child form is shown; mnLogout_Click runs it again after each
            // login so the menus follow whichever user is then signed in.
            UComuns.AplicaSeguranca(this, ClassStatics.Usu);

            this.MostraForm(frmAdmMensalidades);
        }

        private void FrmPrincipalAdm_Shown(object sender, EventArgs e)
        {
            // A user id of 999 skips the confirmation in FormClosing as well; here it sends the
            // startup straight to the login dialog, and the null EventArgs tells mnLogout_Click
            // that this is the startup call.
            if (ClassStatics.Usu.id_usuario == 999)
            {
                this.mnLogout_Click(this, null);
            }
        }

        private void MinPnl()
        {

        }

        private void MinPnl2()
        {

        }

        private void ToFull()
        {
            MinPnl();
            MinPnl2();
        }

        /// <summary>
        /// Shared by every menu handler that opens an MDI child. Maximizing after Show keeps the
        /// child filling the parent's client area, and any exception goes to the text log instead
        /// of reaching the menu event.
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
                new Logs().GravaLogTxt(ex.ToString(), "");
            }
        }

        private void mnInicio_Click(object sender, EventArgs e)
        {            
            this.ToFull();
            this.frmAdmMensalidades.BringToFront();
        }

        private void logDeMemoriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ToFull();
        }

        private void logDeErrosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ToFull();
            // Each cached child form is rebuilt only once it has been disposed, which happens when
            // the user closes a modeless form; until then the same instance, with its state, is
            // reused.
            if (logErros.IsDisposed)
            {
                logErros = new FrmLogErros();
            }
            // The same log form class serves both menus, and this filter value decides which log
            // it lists, "LogTexto" here and "LogReaders" for the media log.
            logErros.filtro = "LogTexto";
            this.MostraForm(logErros);
        }

        private void logDeMídiasToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ToFull();
            if (logMidias.IsDisposed)
            {
                logMidias = new FrmLogErros();
            }
            logMidias.filtro = "LogReaders";
            this.MostraForm(logMidias);
        }

        private void mnConsGeral_Click(object sender, EventArgs e)
        {
            this.ToFull();
            if (fconsgeral.IsDisposed)
            {
                fconsgeral = new FrmConsultaGeral();
            }
            // Visitors use a separate FrmConsultaGeral instance, so the general search and the
            // visitor search can stay open side by side with their own flag and contents.
            fconsgeral.visitantes = false;
            this.MostraForm(fconsgeral);
        }

        /// <summary>
        /// When not empty, prefills the visitor search name the next time the visitor screen is
        /// opened.
        /// </summary>
        public string vnome = "";
        private void mnCadVisitantes_Click(object sender, EventArgs e)
        {
            this.ToFull();
            if (fconsvisit.IsDisposed)
            {
                fconsvisit = new FrmConsultaGeral();
            }
            fconsvisit.visitantes = true;
            // Cleared first so that a name left over from an earlier opening does not remain when
            // vnome is empty.
            fconsvisit.pesqNome = "";
            if (vnome != "")
            {
                fconsvisit.pesqNome = vnome;
            }
            this.MostraForm(fconsvisit);
        }
        private void mnConsultaLog_Click(object sender, EventArgs e)
        {
            this.ToFull();
            if (conslog.IsDisposed)
            {
                conslog = new FrmConsultaLog();
            }
            this.MostraForm(conslog);
        }

        private void mnVagas_Click(object sender, EventArgs e)
        {
            this.ToFull();
            if (fvagas.IsDisposed)
            {
                fvagas = new FrmVagas();
            }
            this.MostraForm(fvagas);
        }

        private void mnPerms_Click(object sender, EventArgs e)
        {
            this.ToFull();
            if (fcadperms.IsDisposed)
            {
                fcadperms = new FrmCadPermissoes();
            }
            this.MostraForm(fcadperms);
        }

        private void mnAdmPacAcess_Click(object sender, EventArgs e)
        {
            this.ToFull();
            if (pac.IsDisposed)
            {
                pac = new FrmPacotes();
            }
            this.MostraForm(pac);
        }

        private void mnConfPA_Click(object sender, EventArgs e)
        {
            this.ToFull();
            if (confPA.IsDisposed)
            {
                confPA = new FrmConfPA();
            }
            this.MostraForm(confPA);
        }
        private void mnRelQtdTot_Click(object sender, EventArgs e)
        {
            // Report previews are modal and are disposed right after closing, because a form shown
            // with ShowDialog is not disposed automatically when it closes.
            RelQtdTotaisPreview rel = new RelQtdTotaisPreview();
            rel.ShowDialog();
            rel.Dispose();
        }

        private void mnPessoasVeicBloco_Click(object sender, EventArgs e)
        {
            RelBlocosPreview rel = new RelBlocosPreview();
            rel.ShowDialog();
            rel.Dispose();
        }

        private void mnPessoasVeicUnidade_Click(object sender, EventArgs e)
        {
            RelUnidadesPreview rel = new RelUnidadesPreview();
            rel.ShowDialog();
            rel.Dispose();
        }

        private void mnConfCond_Click(object sender, EventArgs e)
        {
            this.ToFull();
            if (fcond.IsDisposed)
            {
                fcond = new FrmCondominio();
            }
            this.MostraForm(fcond);
        }

        private void mnConfMapa_Click(object sender, EventArgs e)
        {
            this.ToFull();
            if (mapa.IsDisposed)
            {
                mapa = new FrmMapa();
            }
            this.MostraForm(mapa);
        }

        private void mnConfSist_Click(object sender, EventArgs e)
        {
            this.ToFull();
            if (config.IsDisposed)
            {
                config = new FrmConfig();
            }
            this.MostraForm(config);
        }

        private void mnCadTipoPessoa_Click(object sender, EventArgs e)
        {
            this.ToFull();
            if (fcadtipopess.IsDisposed)
            {
                fcadtipopess = new FrmCadTipoPessoa();
            }
            this.MostraForm(fcadtipopess);
        }
        private void mnLogout_Click(object sender, EventArgs e)
        {
            FrmLogin frmLg = new FrmLogin();
            // A null EventArgs marks a call from code (startup in the Shown handler) rather than a
            // menu click, and that is what sets init to true.
            if (e == null)
            {
                frmLg.init = true;
            }
            else
            {
                frmLg.init = false;
            }
            frmLg.ShowDialog();
            if (frmLg.passou)
            {
                // After a successful login the start screen is brought back to the front,
                // permissions are reapplied and the Info menu shows the new user's name.
                this.mnInicio_Click(this,null);
                UComuns.AplicaSeguranca(this, ClassStatics.Usu);
                usuarioToolStripMenuItem.Text = "Usuário: " + ClassStatics.Usu.nome_usu;
            }
            else
            {
                // A failed or cancelled login ends the whole application, signed out: with nobody
                // signed in FormClosing asks no confirmation, so the close cannot be cancelled.
                ClassStatics.Usu = new ClassUsuario();
                Application.Exit();
            }
        }

        private void FrmPrincipalAdm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With id 999 the close goes ahead without a question. Otherwise a No answer cancels
            // the close, and any other path writes the shutdown to the user log and stops the
            // controller listener before the window goes away.
            if (ClassStatics.Usu.id_usuario != 999 && MessageBox.Show("Confirma o fechamento da aplicação?", "Confirmação", MessageBoxButtons.YesNo) == DialogResult.No)
            {
                e.Cancel = true;
            }
            else
            {
                Logs logsys = new Logs();
                logsys.GravaLogUser(ClassStatics.Usu, "Fechamento do sistema", ClassStatics.IpLocal.ToString(), "", 0, 3, 0);
                ClassControladoras.StopEscuta();
            }
        }

        /// <summary>
        /// Called from the wait dialog through ext_evt: the controllers are rebuilt from the
        /// database first, and only then is the media sent to all of them.
        /// </summary>
        private void Processa(object sender, EventArgs e)
        {
            ClassControladoras.CriaCtrsFromBD();
            ClassControladoras.SendMidiaToAll();
        }
        private void AtualizarCtrsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A fresh FrmWait on each click keeps Processa subscribed once; reusing one instance
            // would add another subscription on each click and run the update more than once.
            this.wait = new FrmWait();
            wait.ext_evt += this.Processa;
            this.wait.ShowDialog();
            this.wait.Dispose();
        }

        private void mnfinanceiro_Click(object sender, EventArgs e)
        {
            ToFull();
            if (frmFinanceiro.IsDisposed)
            {
                frmFinanceiro = new FrmFinanceiro();
            }
            this.MostraForm(frmFinanceiro);
        }

        private void sobreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (absobre.IsDisposed)
            {
                absobre = new ABSobre();
            }
            // The about form is reused while it stays open, so its text is set again on every
            // opening before it is shown as a child.
            absobre._InfoSobre.NomeSoft = "Módulo administrativo";
            absobre._InfoSobre.Descricao = "Programa de administração do condomínio\r\n\r\nEste programa faz parte da suíte de soluções para condomínios";
            this.MostraForm(absobre);
        }

        private void fazerBackupImediatoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The suffix sets this manual backup apart from the scheduled one, which passes an
            // empty string; Explorer then opens the Backups folder under curDir, quoted so that
            // paths with spaces open correctly.
            ClassStatics.Backup("_Instantaneo_Adm");
            Process.Start("explorer.exe", "\"" + ClassStatics.curDir + "\\Backups\"");
        }

        private void timerTempo_Tick(object sender, EventArgs e)
        {
            DateTime dm = System.DateTime.Now;
            lblTempo.Text = dm.ToString();

            // Each part is padded to two digits, so 7:05:09 becomes "07:05:09", matching the form
            // of horaBackup plus ":00"; for example, a horaBackup of "02:30" matches only at
            // 02:30:00.
            string hora = dm.Hour.ToString().PadLeft(2, '0');
            string minu = dm.Minute.ToString().PadLeft(2, '0');
            string segu = dm.Second.ToString().PadLeft(2, '0');

            string horarioAgora = hora + ":" + minu + ":" + segu;
            string horarioBackup = ClassStatics.horaBackup + ":" + "00";
            // The comparison is at whole-second resolution, and the interval of under one second
            // makes it likely that a tick lands inside the target second.
            if (horarioAgora == horarioBackup)
            {
                ClassStatics.Backup("");
            }
            Application.DoEvents();

        }
    }
}
