namespace Condominio_Desk
{
    partial class FrmConsultaLog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlFiltros = new System.Windows.Forms.Panel();
            this.dgvLog = new System.Windows.Forms.DataGridView();
            this.lblIni = new System.Windows.Forms.Label();
            this.lblFim = new System.Windows.Forms.Label();
            this.dtpIni = new System.Windows.Forms.DateTimePicker();
            this.dtpFim = new System.Windows.Forms.DateTimePicker();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblPlaca = new System.Windows.Forms.Label();
            this.txtPlaca = new System.Windows.Forms.TextBox();
            this.lblMidia = new System.Windows.Forms.Label();
            this.txtMidia = new System.Windows.Forms.TextBox();
            this.lblLocal = new System.Windows.Forms.Label();
            this.txtLocal = new System.Windows.Forms.TextBox();
            this.lblUnidade = new System.Windows.Forms.Label();
            this.txtUnidade = new System.Windows.Forms.TextBox();
            this.lblPA = new System.Windows.Forms.Label();
            this.txtPA = new System.Windows.Forms.TextBox();
            this.lblDescricao = new System.Windows.Forms.Label();
            this.txtDescricao = new System.Windows.Forms.TextBox();
            this.chkMoradores = new System.Windows.Forms.CheckBox();
            this.chkVisitantes = new System.Windows.Forms.CheckBox();
            this.chkSistema = new System.Windows.Forms.CheckBox();
            this.btPesquisar = new System.Windows.Forms.Button();
            this.btLimpar = new System.Windows.Forms.Button();
            this.lblTotal = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).BeginInit();
            this.pnlFiltros.SuspendLayout();
            this.SuspendLayout();
            this.lblIni.AutoSize = true;
            this.lblIni.Location = new System.Drawing.Point(8, 8);
            this.lblIni.Name = "lblIni";
            this.lblIni.Text = "De";
            this.lblFim.AutoSize = true;
            this.lblFim.Location = new System.Drawing.Point(112, 8);
            this.lblFim.Name = "lblFim";
            this.lblFim.Text = "Até";
            this.dtpIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpIni.Location = new System.Drawing.Point(8, 24);
            this.dtpIni.Name = "dtpIni";
            this.dtpIni.Size = new System.Drawing.Size(98, 20);
            this.dtpFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtpFim.Location = new System.Drawing.Point(112, 24);
            this.dtpFim.Name = "dtpFim";
            this.dtpFim.Size = new System.Drawing.Size(98, 20);
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(216, 8);
            this.lblNome.Name = "lblNome";
            this.lblNome.Text = "Nome";
            this.txtNome.Location = new System.Drawing.Point(216, 24);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(96, 20);
            this.lblPlaca.AutoSize = true;
            this.lblPlaca.Location = new System.Drawing.Point(318, 8);
            this.lblPlaca.Name = "lblPlaca";
            this.lblPlaca.Text = "Placa";
            this.txtPlaca.Location = new System.Drawing.Point(318, 24);
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Size = new System.Drawing.Size(96, 20);
            this.lblMidia.AutoSize = true;
            this.lblMidia.Location = new System.Drawing.Point(420, 8);
            this.lblMidia.Name = "lblMidia";
            this.lblMidia.Text = "Mídia";
            this.txtMidia.Location = new System.Drawing.Point(420, 24);
            this.txtMidia.Name = "txtMidia";
            this.txtMidia.Size = new System.Drawing.Size(96, 20);
            this.lblLocal.AutoSize = true;
            this.lblLocal.Location = new System.Drawing.Point(522, 8);
            this.lblLocal.Name = "lblLocal";
            this.lblLocal.Text = "Local";
            this.txtLocal.Location = new System.Drawing.Point(522, 24);
            this.txtLocal.Name = "txtLocal";
            this.txtLocal.Size = new System.Drawing.Size(96, 20);
            this.lblUnidade.AutoSize = true;
            this.lblUnidade.Location = new System.Drawing.Point(624, 8);
            this.lblUnidade.Name = "lblUnidade";
            this.lblUnidade.Text = "Unidade";
            this.txtUnidade.Location = new System.Drawing.Point(624, 24);
            this.txtUnidade.Name = "txtUnidade";
            this.txtUnidade.Size = new System.Drawing.Size(96, 20);
            this.lblPA.AutoSize = true;
            this.lblPA.Location = new System.Drawing.Point(726, 8);
            this.lblPA.Name = "lblPA";
            this.lblPA.Text = "Ponto de acesso";
            this.txtPA.Location = new System.Drawing.Point(726, 24);
            this.txtPA.Name = "txtPA";
            this.txtPA.Size = new System.Drawing.Size(96, 20);
            this.lblDescricao.AutoSize = true;
            this.lblDescricao.Location = new System.Drawing.Point(828, 8);
            this.lblDescricao.Name = "lblDescricao";
            this.lblDescricao.Text = "Descrição";
            this.txtDescricao.Location = new System.Drawing.Point(828, 24);
            this.txtDescricao.Name = "txtDescricao";
            this.txtDescricao.Size = new System.Drawing.Size(96, 20);
            this.chkMoradores.AutoSize = true;
            this.chkMoradores.Location = new System.Drawing.Point(8, 52);
            this.chkMoradores.Name = "chkMoradores";
            this.chkMoradores.Text = "Moradores";
            this.chkVisitantes.AutoSize = true;
            this.chkVisitantes.Location = new System.Drawing.Point(108, 52);
            this.chkVisitantes.Name = "chkVisitantes";
            this.chkVisitantes.Text = "Visitantes";
            this.chkSistema.AutoSize = true;
            this.chkSistema.Location = new System.Drawing.Point(208, 52);
            this.chkSistema.Name = "chkSistema";
            this.chkSistema.Text = "Sistema";
            this.btPesquisar.Location = new System.Drawing.Point(320, 48);
            this.btPesquisar.Name = "btPesquisar";
            this.btPesquisar.Size = new System.Drawing.Size(94, 24);
            this.btPesquisar.Text = "Pesquisar";
            this.btPesquisar.Click += new System.EventHandler(this.btPesquisar_Click);
            this.btLimpar.Location = new System.Drawing.Point(420, 48);
            this.btLimpar.Name = "btLimpar";
            this.btLimpar.Size = new System.Drawing.Size(94, 24);
            this.btLimpar.Text = "Limpar filtros";
            this.btLimpar.Click += new System.EventHandler(this.btLimpar_Click);
            this.lblTotal.AutoSize = true;
            this.lblTotal.Location = new System.Drawing.Point(530, 54);
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Text = "Eventos: 0";
            // 
            // pnlFiltros
            // 
            this.pnlFiltros.Controls.Add(this.lblIni);
            this.pnlFiltros.Controls.Add(this.lblFim);
            this.pnlFiltros.Controls.Add(this.dtpIni);
            this.pnlFiltros.Controls.Add(this.dtpFim);
            this.pnlFiltros.Controls.Add(this.lblNome);
            this.pnlFiltros.Controls.Add(this.txtNome);
            this.pnlFiltros.Controls.Add(this.lblPlaca);
            this.pnlFiltros.Controls.Add(this.txtPlaca);
            this.pnlFiltros.Controls.Add(this.lblMidia);
            this.pnlFiltros.Controls.Add(this.txtMidia);
            this.pnlFiltros.Controls.Add(this.lblLocal);
            this.pnlFiltros.Controls.Add(this.txtLocal);
            this.pnlFiltros.Controls.Add(this.lblUnidade);
            this.pnlFiltros.Controls.Add(this.txtUnidade);
            this.pnlFiltros.Controls.Add(this.lblPA);
            this.pnlFiltros.Controls.Add(this.txtPA);
            this.pnlFiltros.Controls.Add(this.lblDescricao);
            this.pnlFiltros.Controls.Add(this.txtDescricao);
            this.pnlFiltros.Controls.Add(this.chkMoradores);
            this.pnlFiltros.Controls.Add(this.chkVisitantes);
            this.pnlFiltros.Controls.Add(this.chkSistema);
            this.pnlFiltros.Controls.Add(this.btPesquisar);
            this.pnlFiltros.Controls.Add(this.btLimpar);
            this.pnlFiltros.Controls.Add(this.lblTotal);
            this.pnlFiltros.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlFiltros.Name = "pnlFiltros";
            this.pnlFiltros.Size = new System.Drawing.Size(940, 78);
            // 
            // dgvLog
            // 
            this.dgvLog.AllowUserToAddRows = false;
            this.dgvLog.AllowUserToDeleteRows = false;
            this.dgvLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLog.Name = "dgvLog";
            this.dgvLog.ReadOnly = true;
            // 
            // FrmConsultaLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(940, 480);
            this.Controls.Add(this.dgvLog);
            this.Controls.Add(this.pnlFiltros);
            this.Name = "FrmConsultaLog";
            this.Text = "Consulta Log";
            this.Load += new System.EventHandler(this.FrmConsultaLog_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLog)).EndInit();
            this.pnlFiltros.ResumeLayout(false);
            this.pnlFiltros.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlFiltros;
        private System.Windows.Forms.DataGridView dgvLog;
        private System.Windows.Forms.Label lblIni;
        private System.Windows.Forms.Label lblFim;
        private System.Windows.Forms.DateTimePicker dtpIni;
        private System.Windows.Forms.DateTimePicker dtpFim;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblPlaca;
        private System.Windows.Forms.TextBox txtPlaca;
        private System.Windows.Forms.Label lblMidia;
        private System.Windows.Forms.TextBox txtMidia;
        private System.Windows.Forms.Label lblLocal;
        private System.Windows.Forms.TextBox txtLocal;
        private System.Windows.Forms.Label lblUnidade;
        private System.Windows.Forms.TextBox txtUnidade;
        private System.Windows.Forms.Label lblPA;
        private System.Windows.Forms.TextBox txtPA;
        private System.Windows.Forms.Label lblDescricao;
        private System.Windows.Forms.TextBox txtDescricao;
        private System.Windows.Forms.CheckBox chkMoradores;
        private System.Windows.Forms.CheckBox chkVisitantes;
        private System.Windows.Forms.CheckBox chkSistema;
        private System.Windows.Forms.Button btPesquisar;
        private System.Windows.Forms.Button btLimpar;
        private System.Windows.Forms.Label lblTotal;
    }
}
