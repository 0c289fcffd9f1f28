namespace Condominio_Adm
{
    partial class FrmPrincipalAdm
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose( );
            }
            base.Dispose( disposing );
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent( )
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrincipalAdm));
            this.mnMain = new System.Windows.Forms.MenuStrip();
            this.mnInicio = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLog = new System.Windows.Forms.ToolStripMenuItem();
            this.logDeMemoriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logDeErrosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logDeMídiasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultaLog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCads = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsGeral = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadVisitantes = new System.Windows.Forms.ToolStripMenuItem();
            this.biometriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAdmin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnVagas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPerms = new System.Windows.Forms.ToolStripMenuItem();
            this.mnAdmPacAcess = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConfPA = new System.Windows.Forms.ToolStripMenuItem();
            this.mnRelatorios = new System.Windows.Forms.ToolStripMenuItem();
            this.mnRelQtdTot = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPessoasVeicBloco = new System.Windows.Forms.ToolStripMenuItem();
            this.mnPessoasVeicUnidade = new System.Windows.Forms.ToolStripMenuItem();
            this.mnfinanceiro = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConfigs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConfCond = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConfMapa = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConfSist = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCadTipoPessoa = new System.Windows.Forms.ToolStripMenuItem();
            this.AtualizarCtrsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fazerBackupImediatoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLogout = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.usuarioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bDToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.iPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versaoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sobreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timerTempo = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTempo = new System.Windows.Forms.Label();
            this.mnMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnMain
            // 
            this.mnMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnInicio,
            this.mnLog,
            this.mnCads,
            this.mnAdmin,
            this.mnConfigs,
            this.mnLogout,
            this.infoToolStripMenuItem});
            this.mnMain.Location = new System.Drawing.Point(0, 0);
            this.mnMain.Name = "mnMain";
            this.mnMain.Size = new System.Drawing.Size(1008, 24);
            this.mnMain.TabIndex = 113;
            this.mnMain.Text = "Cadastros";
            // 
            // mnInicio
            // 
            this.mnInicio.Name = "mnInicio";
            this.mnInicio.Size = new System.Drawing.Size(48, 20);
            this.mnInicio.Text = "Início";
            this.mnInicio.Click += new System.EventHandler(this.mnInicio_Click);
            // 
            // mnLog
            // 
            this.mnLog.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.logDeMemoriaToolStripMenuItem,
            this.logDeErrosToolStripMenuItem,
            this.logDeMídiasToolStripMenuItem,
            this.mnConsultaLog});
            this.mnLog.Name = "mnLog";
            this.mnLog.Size = new System.Drawing.Size(44, 20);
            this.mnLog.Text = "Logs";
            // 
            // logDeMemoriaToolStripMenuItem
            // 
            this.logDeMemoriaToolStripMenuItem.Name = "logDeMemoriaToolStripMenuItem";
            this.logDeMemoriaToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.logDeMemoriaToolStripMenuItem.Text = "Log de memória";
            this.logDeMemoriaToolStripMenuItem.Visible = false;
            this.logDeMemoriaToolStripMenuItem.Click += new System.EventHandler(this.logDeMemoriaToolStripMenuItem_Click);
            // 
            // logDeErrosToolStripMenuItem
            // 
            this.logDeErrosToolStripMenuItem.Name = "logDeErrosToolStripMenuItem";
            this.logDeErrosToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.logDeErrosToolStripMenuItem.Text = "Log de erros";
            this.logDeErrosToolStripMenuItem.Click += new System.EventHandler(this.logDeErrosToolStripMenuItem_Click);
            // 
            // logDeMídiasToolStripMenuItem
            // 
            this.logDeMídiasToolStripMenuItem.Name = "logDeMídiasToolStripMenuItem";
            this.logDeMídiasToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.logDeMídiasToolStripMenuItem.Text = "Log de mídias";
            this.logDeMídiasToolStripMenuItem.Click += new System.EventHandler(this.logDeMídiasToolStripMenuItem_Click);
            // 
            // mnConsultaLog
            // 
            this.mnConsultaLog.Name = "mnConsultaLog";
            this.mnConsultaLog.Size = new System.Drawing.Size(161, 22);
            this.mnConsultaLog.Text = "Consulta Log";
            this.mnConsultaLog.Click += new System.EventHandler(this.mnConsultaLog_Click);
            // 
            // mnCads
            // 
            this.mnCads.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnConsGeral,
            this.mnCadVisitantes,
            this.biometriaToolStripMenuItem});
            this.mnCads.Name = "mnCads";
            this.mnCads.Size = new System.Drawing.Size(71, 20);
            this.mnCads.Text = "Cadastros";
            this.mnCads.Visible = false;
            // 
            // mnConsGeral
            // 
            this.mnConsGeral.Name = "mnConsGeral";
            this.mnConsGeral.Size = new System.Drawing.Size(151, 22);
            this.mnConsGeral.Text = "Consulta Geral";
            this.mnConsGeral.Click += new System.EventHandler(this.mnConsGeral_Click);
            // 
            // mnCadVisitantes
            // 
            this.mnCadVisitantes.Name = "mnCadVisitantes";
            this.mnCadVisitantes.Size = new System.Drawing.Size(151, 22);
            this.mnCadVisitantes.Text = "Visitantes";
            this.mnCadVisitantes.Click += new System.EventHandler(this.mnCadVisitantes_Click);
            // 
            // biometriaToolStripMenuItem
            // 
            this.biometriaToolStripMenuItem.Enabled = false;
            this.biometriaToolStripMenuItem.Name = "biometriaToolStripMenuItem";
            this.biometriaToolStripMenuItem.Size = new System.Drawing.Size(151, 22);
            this.biometriaToolStripMenuItem.Text = "Biometria";
            this.biometriaToolStripMenuItem.Visible = false;
            // 
            // mnAdmin
            // 
            this.mnAdmin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnVagas,
            this.mnPerms,
            this.mnAdmPacAcess,
            this.mnConfPA,
            this.mnRelatorios,
            this.mnfinanceiro});
            this.mnAdmin.Name = "mnAdmin";
            this.mnAdmin.Size = new System.Drawing.Size(96, 20);
            this.mnAdmin.Text = "Administração";
            this.mnAdmin.Visible = false;
            // 
            // mnVagas
            // 
            this.mnVagas.Name = "mnVagas";
            this.mnVagas.Size = new System.Drawing.Size(197, 22);
            this.mnVagas.Text = "Consulta vagas";
            this.mnVagas.Click += new System.EventHandler(this.mnVagas_Click);
            // 
            // mnPerms
            // 
            this.mnPerms.Name = "mnPerms";
            this.mnPerms.Size = new System.Drawing.Size(197, 22);
            this.mnPerms.Text = "Permissões de acesso";
            this.mnPerms.Click += new System.EventHandler(this.mnPerms_Click);
            // 
            // mnAdmPacAcess
            // 
            this.mnAdmPacAcess.Name = "mnAdmPacAcess";
            this.mnAdmPacAcess.Size = new System.Drawing.Size(197, 22);
            this.mnAdmPacAcess.Text = "Pacotes de acesso";
            this.mnAdmPacAcess.Click += new System.EventHandler(this.mnAdmPacAcess_Click);
            // 
            // mnConfPA
            // 
            this.mnConfPA.Name = "mnConfPA";
            this.mnConfPA.Size = new System.Drawing.Size(197, 22);
            this.mnConfPA.Text = "Conf. Pontos de acesso";
            this.mnConfPA.Click += new System.EventHandler(this.mnConfPA_Click);
            // 
            // mnRelatorios
            // 
            this.mnRelatorios.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnRelQtdTot,
            this.mnPessoasVeicBloco,
            this.mnPessoasVeicUnidade});
            this.mnRelatorios.Name = "mnRelatorios";
            this.mnRelatorios.Size = new System.Drawing.Size(197, 22);
            this.mnRelatorios.Text = "Relatórios";
            // 
            // mnRelQtdTot
            // 
            this.mnRelQtdTot.Name = "mnRelQtdTot";
            this.mnRelQtdTot.Size = new System.Drawing.Size(208, 22);
            this.mnRelQtdTot.Text = "Quantidades Totais";
            this.mnRelQtdTot.Click += new System.EventHandler(this.mnRelQtdTot_Click);
            // 
            // mnPessoasVeicBloco
            // 
            this.mnPessoasVeicBloco.Name = "mnPessoasVeicBloco";
            this.mnPessoasVeicBloco.Size = new System.Drawing.Size(208, 22);
            this.mnPessoasVeicBloco.Text = "Quantidades por bloco";
            this.mnPessoasVeicBloco.Click += new System.EventHandler(this.mnPessoasVeicBloco_Click);
            // 
            // mnPessoasVeicUnidade
            // 
            this.mnPessoasVeicUnidade.Name = "mnPessoasVeicUnidade";
            this.mnPessoasVeicUnidade.Size = new System.Drawing.Size(208, 22);
            this.mnPessoasVeicUnidade.Text = "Quantidades por unidade";
            this.mnPessoasVeicUnidade.Click += new System.EventHandler(this.mnPessoasVeicUnidade_Click);
            // 
            // mnfinanceiro
            // 
            this.mnfinanceiro.Name = "mnfinanceiro";
            this.mnfinanceiro.Size = new System.Drawing.Size(197, 22);
            this.mnfinanceiro.Text = "Financeiro";
            this.mnfinanceiro.Click += new System.EventHandler(this.mnfinanceiro_Click);
            // 
            // mnConfigs
            // 
            this.mnConfigs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnConfCond,
            this.mnConfMapa,
            this.mnConfSist,
            this.mnCadTipoPessoa,
            this.AtualizarCtrsToolStripMenuItem,
            this.fazerBackupImediatoToolStripMenuItem});
            this.mnConfigs.Name = "mnConfigs";
            this.mnConfigs.Size = new System.Drawing.Size(96, 20);
            this.mnConfigs.Text = "Configurações";
            this.mnConfigs.Visible = false;
            // 
            // mnConfCond
            // 
            this.mnConfCond.Name = "mnConfCond";
            this.mnConfCond.Size = new System.Drawing.Size(204, 22);
            this.mnConfCond.Text = "Condomínio";
            this.mnConfCond.Click += new System.EventHandler(this.mnConfCond_Click);
            // 
            // mnConfMapa
            // 
            this.mnConfMapa.Name = "mnConfMapa";
            this.mnConfMapa.Size = new System.Drawing.Size(204, 22);
            this.mnConfMapa.Text = "Mapa";
            this.mnConfMapa.Click += new System.EventHandler(this.mnConfMapa_Click);
            // 
            // mnConfSist
            // 
            this.mnConfSist.Name = "mnConfSist";
            this.mnConfSist.Size = new System.Drawing.Size(204, 22);
            this.mnConfSist.Text = "Sistema";
            this.mnConfSist.Click += new System.EventHandler(this.mnConfSist_Click);
            // 
            // mnCadTipoPessoa
            // 
            this.mnCadTipoPessoa.Name = "mnCadTipoPessoa";
            this.mnCadTipoPessoa.Size = new System.Drawing.Size(204, 22);
            this.mnCadTipoPessoa.Text = "Cad. tipo pessoa/veículo";
            this.mnCadTipoPessoa.Click += new System.EventHandler(this.mnCadTipoPessoa_Click);
            // 
            // AtualizarCtrsToolStripMenuItem
            // 
            this.AtualizarCtrsToolStripMenuItem.Name = "AtualizarCtrsToolStripMenuItem";
            this.AtualizarCtrsToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.AtualizarCtrsToolStripMenuItem.Text = "Atualizar Controladoras";
            this.AtualizarCtrsToolStripMenuItem.Click += new System.EventHandler(this.AtualizarCtrsToolStripMenuItem_Click);
            // 
            // fazerBackupImediatoToolStripMenuItem
            // 
            this.fazerBackupImediatoToolStripMenuItem.Name = "fazerBackupImediatoToolStripMenuItem";
            this.fazerBackupImediatoToolStripMenuItem.Size = new System.Drawing.Size(204, 22);
            this.fazerBackupImediatoToolStripMenuItem.Text = "Fazer Backup Imediato";
            this.fazerBackupImediatoToolStripMenuItem.Click += new System.EventHandler(this.fazerBackupImediatoToolStripMenuItem_Click);
            // 
            // mnLogout
            // 
            this.mnLogout.Name = "mnLogout";
            this.mnLogout.Size = new System.Drawing.Size(59, 20);
            this.mnLogout.Text = "LogOut";
            this.mnLogout.Click += new System.EventHandler(this.mnLogout_Click);
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.usuarioToolStripMenuItem,
            this.bDToolStripMenuItem,
            this.iPToolStripMenuItem,
            this.versaoToolStripMenuItem,
            this.sobreToolStripMenuItem});
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.infoToolStripMenuItem.Text = "Info";
            // 
            // usuarioToolStripMenuItem
            // 
            this.usuarioToolStripMenuItem.Name = "usuarioToolStripMenuItem";
            this.usuarioToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.usuarioToolStripMenuItem.Text = "Usuário:";
            // 
            // bDToolStripMenuItem
            // 
            this.bDToolStripMenuItem.Name = "bDToolStripMenuItem";
            this.bDToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.bDToolStripMenuItem.Text = "BD:";
            // 
            // iPToolStripMenuItem
            // 
            this.iPToolStripMenuItem.Name = "iPToolStripMenuItem";
            this.iPToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.iPToolStripMenuItem.Text = "IP:";
            // 
            // versaoToolStripMenuItem
            // 
            this.versaoToolStripMenuItem.Name = "versaoToolStripMenuItem";
            this.versaoToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.versaoToolStripMenuItem.Text = "Versão:";
            // 
            // sobreToolStripMenuItem
            // 
            this.sobreToolStripMenuItem.Name = "sobreToolStripMenuItem";
            this.sobreToolStripMenuItem.Size = new System.Drawing.Size(117, 22);
            this.sobreToolStripMenuItem.Text = "Sobre";
            this.sobreToolStripMenuItem.Click += new System.EventHandler(this.sobreToolStripMenuItem_Click);
            // 
            // timerTempo
            // 
            this.timerTempo.Enabled = true;
            this.timerTempo.Interval = 999;
            this.timerTempo.Tick += new System.EventHandler(this.timerTempo_Tick);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblTempo);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 530);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1008, 31);
            this.panel1.TabIndex = 115;
            // 
            // lblTempo
            // 
            this.lblTempo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTempo.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempo.Location = new System.Drawing.Point(0, 0);
            this.lblTempo.Name = "lblTempo";
            this.lblTempo.Size = new System.Drawing.Size(1008, 31);
            this.lblTempo.TabIndex = 148;
            this.lblTempo.Text = "label1";
            // 
            // FrmPrincipalAdm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 561);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.mnMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FrmPrincipalAdm";
            this.Text = "Administração";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPrincipalAdm_FormClosing);
            this.Load += new System.EventHandler(this.FrmPrincipalAdm_Load);
            this.Shown += new System.EventHandler(this.FrmPrincipalAdm_Shown);
            this.mnMain.ResumeLayout(false);
            this.mnMain.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Condominio_Desk.Telas.FrmAdmMensalidades frmAdmMensalidades = new Condominio_Desk.Telas.FrmAdmMensalidades();

        private Condominio_Desk.FrmLogErros logErros = new Condominio_Desk.FrmLogErros();
        private Condominio_Desk.FrmLogErros logMidias = new Condominio_Desk.FrmLogErros();

        private Condominio_Desk.FrmConsultaGeral fconsgeral = new Condominio_Desk.FrmConsultaGeral();
        private Condominio_Desk.FrmConsultaGeral fconsvisit = new Condominio_Desk.FrmConsultaGeral();
        private Condominio_Desk.FrmConsultaLog conslog = new Condominio_Desk.FrmConsultaLog();

        private Condominio_Desk.FrmVagas fvagas = new Condominio_Desk.FrmVagas();
        private Condominio_Desk.FrmCadPermissoes fcadperms = new Condominio_Desk.FrmCadPermissoes();
        private Condominio_Desk.FrmPacotes pac = new Condominio_Desk.FrmPacotes();
        private Condominio_Desk.FrmConfPA confPA = new Condominio_Desk.FrmConfPA();

        private Condominio_Desk.FrmCondominio fcond = new Condominio_Desk.FrmCondominio();
        private Condominio_Desk.FrmMapa mapa = new Condominio_Desk.FrmMapa();
        private Condominio_Desk.FrmConfig config = new Condominio_Desk.FrmConfig();
        private Condominio_Desk.FrmCadTipoPessoa fcadtipopess = new Condominio_Desk.FrmCadTipoPessoa();
        private Condominio_Desk.Telas.FrmFinanceiro frmFinanceiro = new Condominio_Desk.Telas.FrmFinanceiro();

        private Condominio_Lib.FrmWait wait = new Condominio_Lib.FrmWait();
        private Condominio_Lib.ABSobre absobre = new Condominio_Lib.ABSobre();

        private System.Windows.Forms.MenuStrip mnMain;
        private System.Windows.Forms.ToolStripMenuItem mnInicio;
        private System.Windows.Forms.ToolStripMenuItem mnLog;
        private System.Windows.Forms.ToolStripMenuItem logDeMemoriaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logDeErrosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logDeMídiasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnCads;
        private System.Windows.Forms.ToolStripMenuItem mnConsGeral;
        private System.Windows.Forms.ToolStripMenuItem mnCadVisitantes;
        private System.Windows.Forms.ToolStripMenuItem biometriaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnAdmin;
        private System.Windows.Forms.ToolStripMenuItem mnVagas;
        private System.Windows.Forms.ToolStripMenuItem mnPerms;
        private System.Windows.Forms.ToolStripMenuItem mnAdmPacAcess;
        private System.Windows.Forms.ToolStripMenuItem mnConfPA;
        private System.Windows.Forms.ToolStripMenuItem mnRelatorios;
        private System.Windows.Forms.ToolStripMenuItem mnRelQtdTot;
        private System.Windows.Forms.ToolStripMenuItem mnPessoasVeicBloco;
        private System.Windows.Forms.ToolStripMenuItem mnPessoasVeicUnidade;
        private System.Windows.Forms.ToolStripMenuItem mnConfigs;
        private System.Windows.Forms.ToolStripMenuItem mnConfCond;
        private System.Windows.Forms.ToolStripMenuItem mnConfMapa;
        private System.Windows.Forms.ToolStripMenuItem mnConfSist;
        private System.Windows.Forms.ToolStripMenuItem mnCadTipoPessoa;
        private System.Windows.Forms.ToolStripMenuItem mnLogout;
        private System.Windows.Forms.ToolStripMenuItem mnConsultaLog;
        private System.Windows.Forms.ToolStripMenuItem AtualizarCtrsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem usuarioToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem bDToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem iPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem versaoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnfinanceiro;
        private System.Windows.Forms.ToolStripMenuItem sobreToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fazerBackupImediatoToolStripMenuItem;
        private System.Windows.Forms.Timer timerTempo;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTempo;
    }
}
