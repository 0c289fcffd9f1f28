namespace Condominio_Srv
{
    partial class FrmPrincipalSrv
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrincipalSrv));
            this.mnMain = new System.Windows.Forms.MenuStrip();
            this.mnInicio = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLog = new System.Windows.Forms.ToolStripMenuItem();
            this.logDeMemoriaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logDeErrosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logDeMídiasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConsultaLog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCtrs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCtrConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.zKTecoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConfCr2017 = new System.Windows.Forms.ToolStripMenuItem();
            this.megaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConfIAC = new System.Windows.Forms.ToolStripMenuItem();
            this.mnCtrSinc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnSincBio = new System.Windows.Forms.ToolStripMenuItem();
            this.varreduraToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnManut = new System.Windows.Forms.ToolStripMenuItem();
            this.mnConfMigra = new System.Windows.Forms.ToolStripMenuItem();
            this.mnScripts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnUsuPerms = new System.Windows.Forms.ToolStripMenuItem();
            this.sincronizarCtrsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnLogout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnDesenv = new System.Windows.Forms.ToolStripMenuItem();
            this.testsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.migraTagsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sobreToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flpnTagsIn = new System.Windows.Forms.FlowLayoutPanel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btRedEvt = new System.Windows.Forms.Button();
            this.lblVagas = new System.Windows.Forms.Label();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btLimpaEv = new System.Windows.Forms.Button();
            this.mnMain.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // mnMain
            // 
            this.mnMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnInicio,
            this.mnLog,
            this.mnCtrs,
            this.mnManut,
            this.mnLogout,
            this.mnDesenv,
            this.testsToolStripMenuItem,
            this.sobreToolStripMenuItem});
            this.mnMain.Location = new System.Drawing.Point(0, 0);
            this.mnMain.Name = "mnMain";
            this.mnMain.Size = new System.Drawing.Size(1014, 24);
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
            // mnCtrs
            // 
            this.mnCtrs.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnCtrConfig,
            this.mnCtrSinc,
            this.mnSincBio,
            this.varreduraToolStripMenuItem});
            this.mnCtrs.Name = "mnCtrs";
            this.mnCtrs.Size = new System.Drawing.Size(94, 20);
            this.mnCtrs.Text = "Controladoras";
            this.mnCtrs.Visible = false;
            // 
            // mnCtrConfig
            // 
            this.mnCtrConfig.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zKTecoToolStripMenuItem,
            this.mnConfCr2017,
            this.megaToolStripMenuItem,
            this.mnConfIAC});
            this.mnCtrConfig.Name = "mnCtrConfig";
            this.mnCtrConfig.Size = new System.Drawing.Size(186, 22);
            this.mnCtrConfig.Text = "Configurar";
            // 
            // zKTecoToolStripMenuItem
            // 
            this.zKTecoToolStripMenuItem.Name = "zKTecoToolStripMenuItem";
            this.zKTecoToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.zKTecoToolStripMenuItem.Text = "ZKTeco";
            this.zKTecoToolStripMenuItem.Click += new System.EventHandler(this.zKTecoToolStripMenuItem_Click);
            // 
            // mnConfCr2017
            // 
            this.mnConfCr2017.Enabled = false;
            this.mnConfCr2017.Name = "mnConfCr2017";
            this.mnConfCr2017.Size = new System.Drawing.Size(180, 22);
            this.mnConfCr2017.Text = "Cr2017";
            this.mnConfCr2017.Visible = false;
            this.mnConfCr2017.Click += new System.EventHandler(this.mnConfCr2017_Click);
            // 
            // megaToolStripMenuItem
            // 
            this.megaToolStripMenuItem.Enabled = false;
            this.megaToolStripMenuItem.Name = "megaToolStripMenuItem";
            this.megaToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.megaToolStripMenuItem.Text = "Mega";
            this.megaToolStripMenuItem.Visible = false;
            // 
            // mnConfIAC
            // 
            this.mnConfIAC.Enabled = false;
            this.mnConfIAC.Name = "mnConfIAC";
            this.mnConfIAC.Size = new System.Drawing.Size(180, 22);
            this.mnConfIAC.Text = "IAC";
            this.mnConfIAC.Visible = false;
            // 
            // mnCtrSinc
            // 
            this.mnCtrSinc.Name = "mnCtrSinc";
            this.mnCtrSinc.Size = new System.Drawing.Size(186, 22);
            this.mnCtrSinc.Text = "Sincronizar Mídias";
            this.mnCtrSinc.Click += new System.EventHandler(this.mnCtrSinc_Click);
            // 
            // mnSincBio
            // 
            this.mnSincBio.Enabled = false;
            this.mnSincBio.Name = "mnSincBio";
            this.mnSincBio.Size = new System.Drawing.Size(186, 22);
            this.mnSincBio.Text = "Sincronizar Biometria";
            this.mnSincBio.Visible = false;
            this.mnSincBio.Click += new System.EventHandler(this.mnSincBio_Click);
            // 
            // varreduraToolStripMenuItem
            // 
            this.varreduraToolStripMenuItem.Enabled = false;
            this.varreduraToolStripMenuItem.Name = "varreduraToolStripMenuItem";
            this.varreduraToolStripMenuItem.Size = new System.Drawing.Size(186, 22);
            this.varreduraToolStripMenuItem.Text = "Varredura";
            this.varreduraToolStripMenuItem.Visible = false;
            this.varreduraToolStripMenuItem.Click += new System.EventHandler(this.varreduraToolStripMenuItem_Click);
            // 
            // mnManut
            // 
            this.mnManut.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnConfMigra,
            this.mnScripts,
            this.mnUsuPerms,
            this.sincronizarCtrsToolStripMenuItem});
            this.mnManut.Name = "mnManut";
            this.mnManut.Size = new System.Drawing.Size(86, 20);
            this.mnManut.Text = "Manutenção";
            this.mnManut.Visible = false;
            // 
            // mnConfMigra
            // 
            this.mnConfMigra.Enabled = false;
            this.mnConfMigra.Name = "mnConfMigra";
            this.mnConfMigra.Size = new System.Drawing.Size(190, 22);
            this.mnConfMigra.Text = "Migração BD";
            this.mnConfMigra.Visible = false;
            this.mnConfMigra.Click += new System.EventHandler(this.mnConfMigra_Click);
            // 
            // mnScripts
            // 
            this.mnScripts.Name = "mnScripts";
            this.mnScripts.Size = new System.Drawing.Size(190, 22);
            this.mnScripts.Text = "Scripts SQL";
            this.mnScripts.Click += new System.EventHandler(this.mnScripts_Click);
            // 
            // mnUsuPerms
            // 
            this.mnUsuPerms.Name = "mnUsuPerms";
            this.mnUsuPerms.Size = new System.Drawing.Size(190, 22);
            this.mnUsuPerms.Text = "Usuários e permissões";
            this.mnUsuPerms.Click += new System.EventHandler(this.mnUsuPerms_Click);
            // 
            // sincronizarCtrsToolStripMenuItem
            // 
            this.sincronizarCtrsToolStripMenuItem.Name = "sincronizarCtrsToolStripMenuItem";
            this.sincronizarCtrsToolStripMenuItem.Size = new System.Drawing.Size(190, 22);
            this.sincronizarCtrsToolStripMenuItem.Text = "Sincronizar Ctrs";
            this.sincronizarCtrsToolStripMenuItem.Click += new System.EventHandler(this.sincronizarCtrsToolStripMenuItem_Click);
            // 
            // mnLogout
            // 
            this.mnLogout.Name = "mnLogout";
            this.mnLogout.Size = new System.Drawing.Size(59, 20);
            this.mnLogout.Text = "LogOut";
            this.mnLogout.Click += new System.EventHandler(this.mnLogout_Click);
            // 
            // mnDesenv
            // 
            this.mnDesenv.Name = "mnDesenv";
            this.mnDesenv.Size = new System.Drawing.Size(111, 20);
            this.mnDesenv.Text = "Desenvolvimento";
            this.mnDesenv.Visible = false;
            this.mnDesenv.Click += new System.EventHandler(this.mnDesenv_Click);
            // 
            // testsToolStripMenuItem
            // 
            this.testsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.migraTagsToolStripMenuItem});
            this.testsToolStripMenuItem.Name = "testsToolStripMenuItem";
            this.testsToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.testsToolStripMenuItem.Text = "Tests";
            // 
            // migraTagsToolStripMenuItem
            // 
            this.migraTagsToolStripMenuItem.Name = "migraTagsToolStripMenuItem";
            this.migraTagsToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.migraTagsToolStripMenuItem.Text = "MigraTags";
            this.migraTagsToolStripMenuItem.Click += new System.EventHandler(this.migraTagsToolStripMenuItem_Click);
            // 
            // sobreToolStripMenuItem
            // 
            this.sobreToolStripMenuItem.Name = "sobreToolStripMenuItem";
            this.sobreToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.sobreToolStripMenuItem.Text = "Sobre";
            this.sobreToolStripMenuItem.Click += new System.EventHandler(this.sobreToolStripMenuItem_Click);
            // 
            // tmrClock
            // 
            this.tmrClock.Interval = 999;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // pnlLeft
            // 
            this.pnlLeft.AutoSize = true;
            this.pnlLeft.Controls.Add(this.panel2);
            this.pnlLeft.Controls.Add(this.panel1);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 24);
            this.pnlLeft.MaximumSize = new System.Drawing.Size(615, 0);
            this.pnlLeft.MinimumSize = new System.Drawing.Size(615, 100);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(615, 479);
            this.pnlLeft.TabIndex = 115;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.flpnTagsIn);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 51);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(615, 428);
            this.panel2.TabIndex = 111;
            // 
            // flpnTagsIn
            // 
            this.flpnTagsIn.AutoScroll = true;
            this.flpnTagsIn.AutoSize = true;
            this.flpnTagsIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpnTagsIn.FlowDirection = System.Windows.Forms.FlowDirection.BottomUp;
            this.flpnTagsIn.Location = new System.Drawing.Point(0, 0);
            this.flpnTagsIn.Name = "flpnTagsIn";
            this.flpnTagsIn.Size = new System.Drawing.Size(615, 428);
            this.flpnTagsIn.TabIndex = 110;
            this.flpnTagsIn.WrapContents = false;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btRedEvt);
            this.panel1.Controls.Add(this.lblVagas);
            this.panel1.Controls.Add(this.lblStatus);
            this.panel1.Controls.Add(this.btLimpaEv);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(615, 51);
            this.panel1.TabIndex = 109;
            // 
            // btRedEvt
            // 
            this.btRedEvt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRedEvt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btRedEvt.Location = new System.Drawing.Point(586, 3);
            this.btRedEvt.Name = "btRedEvt";
            this.btRedEvt.Size = new System.Drawing.Size(28, 24);
            this.btRedEvt.TabIndex = 129;
            this.btRedEvt.Text = "<<";
            this.btRedEvt.UseVisualStyleBackColor = true;
            this.btRedEvt.Click += new System.EventHandler(this.btRedEvt_Click);
            // 
            // lblVagas
            // 
            this.lblVagas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblVagas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblVagas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVagas.Location = new System.Drawing.Point(103, 8);
            this.lblVagas.Name = "lblVagas";
            this.lblVagas.Size = new System.Drawing.Size(477, 18);
            this.lblVagas.TabIndex = 128;
            this.lblVagas.Text = "Vagas: 0";
            // 
            // lblStatus
            // 
            this.lblStatus.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.Location = new System.Drawing.Point(3, 31);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(577, 15);
            this.lblStatus.TabIndex = 127;
            this.lblStatus.Text = "- - - -";
            this.lblStatus.Visible = false;
            // 
            // btLimpaEv
            // 
            this.btLimpaEv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLimpaEv.Location = new System.Drawing.Point(3, 3);
            this.btLimpaEv.Name = "btLimpaEv";
            this.btLimpaEv.Size = new System.Drawing.Size(90, 23);
            this.btLimpaEv.TabIndex = 1;
            this.btLimpaEv.Text = "Limpar Eventos";
            this.btLimpaEv.UseVisualStyleBackColor = true;
            this.btLimpaEv.Click += new System.EventHandler(this.btLimpaEv_Click);
            // 
            // FrmPrincipalSrv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1014, 503);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.mnMain);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.Name = "FrmPrincipalSrv";
            this.Text = "Servidor";
            this.Deactivate += new System.EventHandler(this.FrmPrincipalSrv_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPrincipalSrv_FormClosing);
            this.Load += new System.EventHandler(this.FrmPrincipalSrv_Load);
            this.Shown += new System.EventHandler(this.FrmPrincipalSrv_Shown);
            this.mnMain.ResumeLayout(false);
            this.mnMain.PerformLayout();
            this.pnlLeft.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private FrmMain main = new FrmMain();
        private Condominio_Desk.FrmDesenv fdesenv = new Condominio_Desk.FrmDesenv();
        private Condominio_Desk.FrmLogErros logErros = new Condominio_Desk.FrmLogErros();
        private Condominio_Desk.FrmLogErros logMidias = new Condominio_Desk.FrmLogErros();
        private Condominio_Desk.FrmSync sync = new Condominio_Desk.FrmSync();
        private Condominio_Desk.FrmVarredura frmVarredura = new Condominio_Desk.FrmVarredura();
        private Condominio_Desk.FrmSql fsql = new Condominio_Desk.FrmSql();
        private Condominio_Desk.FrmPermUsu permUsu = new Condominio_Desk.FrmPermUsu();
        private Condominio_Desk.FrmConsultaLog conslog = new Condominio_Desk.FrmConsultaLog();
        private Condominio_Lib.FrmWait wait = new Condominio_Lib.FrmWait();
        
        private System.Windows.Forms.MenuStrip mnMain;
        private System.Windows.Forms.ToolStripMenuItem mnInicio;
        private System.Windows.Forms.ToolStripMenuItem mnDesenv;
        private System.Windows.Forms.ToolStripMenuItem mnLog;
        private System.Windows.Forms.ToolStripMenuItem logDeMemoriaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logDeErrosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem logDeMídiasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnCtrs;
        private System.Windows.Forms.ToolStripMenuItem mnCtrConfig;
        private System.Windows.Forms.ToolStripMenuItem zKTecoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnConfCr2017;
        private System.Windows.Forms.ToolStripMenuItem megaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnConfIAC;
        private System.Windows.Forms.ToolStripMenuItem mnCtrSinc;
        private System.Windows.Forms.ToolStripMenuItem mnSincBio;
        private System.Windows.Forms.ToolStripMenuItem varreduraToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnManut;
        private System.Windows.Forms.ToolStripMenuItem mnConfMigra;
        private System.Windows.Forms.ToolStripMenuItem mnScripts;
        private System.Windows.Forms.ToolStripMenuItem mnUsuPerms;
        private System.Windows.Forms.ToolStripMenuItem mnLogout;
        private System.Windows.Forms.ToolStripMenuItem mnConsultaLog;
        private System.Windows.Forms.Timer tmrClock;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel panel2;
        public System.Windows.Forms.FlowLayoutPanel flpnTagsIn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btRedEvt;
        private System.Windows.Forms.Label lblVagas;
        public System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btLimpaEv;
        private Condominio_Lib.ABSobre aBSobre = new Condominio_Lib.ABSobre();
        private System.Windows.Forms.ToolStripMenuItem sincronizarCtrsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem testsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem migraTagsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sobreToolStripMenuItem;

    }
}
