namespace Condominio_Desk
{
    partial class FrmPacotes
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
            this.components = new System.ComponentModel.Container();
            this.pacotesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvPacotes = new System.Windows.Forms.DataGridView();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDiaVenc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPA = new Condominio_Desk.ColunaLista();
            this.colDia = new Condominio_Desk.ColunaLista();
            this.colHoraIni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoraFim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtivo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlBotoes = new System.Windows.Forms.Panel();
            this.btIncluir = new System.Windows.Forms.Button();
            this.btGravar = new System.Windows.Forms.Button();
            this.btExcluir = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pacotesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPacotes)).BeginInit();
            this.pnlBotoes.SuspendLayout();
            this.SuspendLayout();
            this.dgvPacotes.AutoGenerateColumns = false;
            this.dgvPacotes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPacotes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescricao,
            this.colValor,
            this.colDiaVenc,
            this.colPA,
            this.colDia,
            this.colHoraIni,
            this.colHoraFim,
            this.colAtivo});
            this.dgvPacotes.DataSource = this.pacotesBindingSource;
            this.dgvPacotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPacotes.Name = "dgvPacotes";
            this.dgvPacotes.AllowUserToAddRows = false;
            this.dgvPacotes.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvPacotes_DataError);
            this.colDescricao.DataPropertyName = "descricao";
            this.colDescricao.HeaderText = "Pacote";
            this.colDescricao.Width = 180;
            this.colValor.DataPropertyName = "valor";
            this.colValor.HeaderText = "Valor";
            this.colValor.Width = 70;
            this.colDiaVenc.DataPropertyName = "dia_venc";
            this.colDiaVenc.HeaderText = "Dia do vencimento";
            this.colDiaVenc.Width = 75;
            this.colPA.DataPropertyName = "id_ponto_acesso";
            this.colPA.DisplayMember = "localPA";
            this.colPA.ValueMember = "id_ponto_acesso";
            this.colPA.HeaderText = "Ponto de acesso";
            this.colPA.Width = 200;
            this.colDia.DataPropertyName = "dias_semana";
            this.colDia.DisplayMember = "descricao";
            this.colDia.ValueMember = "id";
            this.colDia.HeaderText = "Dia da semana";
            this.colDia.Width = 100;
            this.colHoraIni.DataPropertyName = "horario_ini";
            this.colHoraIni.HeaderText = "Hora inicial";
            this.colHoraIni.Width = 70;
            this.colHoraFim.DataPropertyName = "horario_fim";
            this.colHoraFim.HeaderText = "Hora final";
            this.colHoraFim.Width = 70;
            this.colAtivo.DataPropertyName = "ativo";
            this.colAtivo.HeaderText = "Ativo";
            this.colAtivo.Width = 50;
            this.btIncluir.Location = new System.Drawing.Point(8, 8);
            this.btIncluir.Name = "btIncluir";
            this.btIncluir.Size = new System.Drawing.Size(90, 25);
            this.btIncluir.Text = "Incluir";
            this.btIncluir.Click += new System.EventHandler(this.btIncluir_Click);
            this.btGravar.Location = new System.Drawing.Point(104, 8);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(90, 25);
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btExcluir.Location = new System.Drawing.Point(200, 8);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(90, 25);
            this.btExcluir.Text = "Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(306, 14);
            this.lblStatus.Name = "lblStatus";
            this.pnlBotoes.Controls.Add(this.btIncluir);
            this.pnlBotoes.Controls.Add(this.btGravar);
            this.pnlBotoes.Controls.Add(this.btExcluir);
            this.pnlBotoes.Controls.Add(this.lblStatus);
            this.pnlBotoes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotoes.Name = "pnlBotoes";
            this.pnlBotoes.Size = new System.Drawing.Size(900, 40);
            this.ClientSize = new System.Drawing.Size(900, 461);
            this.Controls.Add(this.dgvPacotes);
            this.Controls.Add(this.pnlBotoes);
            this.Name = "FrmPacotes";
            this.Text = "Pacotes de acesso";
            this.Load += new System.EventHandler(this.FrmPacotes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pacotesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPacotes)).EndInit();
            this.pnlBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource pacotesBindingSource;
        private System.Windows.Forms.DataGridView dgvPacotes;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDiaVenc;
        private Condominio_Desk.ColunaLista colPA;
        private Condominio_Desk.ColunaLista colDia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoraIni;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoraFim;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colAtivo;
        private System.Windows.Forms.Panel pnlBotoes;
        private System.Windows.Forms.Button btIncluir;
        private System.Windows.Forms.Button btGravar;
        private System.Windows.Forms.Button btExcluir;
        private System.Windows.Forms.Label lblStatus;
    }
}

