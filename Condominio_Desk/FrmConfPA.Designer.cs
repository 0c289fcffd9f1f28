namespace Condominio_Desk
{
    partial class FrmConfPA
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
            this.dsMapa = new Condominio_Desk.DataSource.DsMapa();
            this.pontoacessoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.localBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.controladorasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tipoacessoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ponto_acessoTableAdapter = new Condominio_Desk.DataSource.DsMapaTableAdapters.ponto_acessoTableAdapter();
            this.localTableAdapter = new Condominio_Desk.DataSource.DsMapaTableAdapters.localTableAdapter();
            this.controladorasTableAdapter = new Condominio_Desk.DataSource.DsMapaTableAdapters.controladorasTableAdapter();
            this.tipo_acessoTableAdapter = new Condominio_Desk.DataSource.DsMapaTableAdapters.tipo_acessoTableAdapter();
            this.dgvPA = new System.Windows.Forms.DataGridView();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocal = new Condominio_Desk.ColunaLista();
            this.colControladora = new Condominio_Desk.ColunaLista();
            this.colPorta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipoAcesso = new Condominio_Desk.ColunaLista();
            this.pnlBotoes = new System.Windows.Forms.Panel();
            this.btIncluir = new System.Windows.Forms.Button();
            this.btGravar = new System.Windows.Forms.Button();
            this.btExcluir = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dsMapa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pontoacessoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.localBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controladorasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoacessoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPA)).BeginInit();
            this.pnlBotoes.SuspendLayout();
            this.SuspendLayout();
            this.dsMapa.DataSetName = "DsMapa";
            this.dsMapa.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.pontoacessoBindingSource.DataMember = "ponto_acesso";
            this.pontoacessoBindingSource.DataSource = this.dsMapa;
            this.localBindingSource.DataMember = "local";
            this.localBindingSource.DataSource = this.dsMapa;
            this.controladorasBindingSource.DataMember = "controladoras";
            this.controladorasBindingSource.DataSource = this.dsMapa;
            this.tipoacessoBindingSource.DataMember = "tipo_acesso";
            this.tipoacessoBindingSource.DataSource = this.dsMapa;
            this.dgvPA.AutoGenerateColumns = false;
            this.dgvPA.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPA.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colDescricao,
            this.colLocal,
            this.colControladora,
            this.colPorta,
            this.colTipoAcesso});
            this.dgvPA.DataSource = this.pontoacessoBindingSource;
            this.dgvPA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPA.Name = "dgvPA";
            this.dgvPA.AllowUserToAddRows = false;
            this.dgvPA.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgvPA_DataError);
            this.colDescricao.DataPropertyName = "descricao";
            this.colDescricao.HeaderText = "Ponto de acesso";
            this.colDescricao.Width = 200;
            this.colLocal.DataPropertyName = "id_local";
            this.colLocal.DataSource = this.localBindingSource;
            this.colLocal.DisplayMember = "descricao";
            this.colLocal.ValueMember = "id_local";
            this.colLocal.HeaderText = "Local";
            this.colLocal.Width = 160;
            this.colControladora.DataPropertyName = "id_controladora";
            this.colControladora.DataSource = this.controladorasBindingSource;
            this.colControladora.DisplayMember = "ip";
            this.colControladora.ValueMember = "id_controladora";
            this.colControladora.HeaderText = "Controladora (IP)";
            this.colControladora.Width = 130;
            this.colPorta.DataPropertyName = "porta";
            this.colPorta.HeaderText = "Porta";
            this.colPorta.Width = 60;
            this.colTipoAcesso.DataPropertyName = "id_tipo_acesso";
            this.colTipoAcesso.DataSource = this.tipoacessoBindingSource;
            this.colTipoAcesso.DisplayMember = "descricao";
            this.colTipoAcesso.ValueMember = "id_tipo_acesso";
            this.colTipoAcesso.HeaderText = "Tipo de acesso";
            this.colTipoAcesso.Width = 140;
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
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.dgvPA);
            this.Controls.Add(this.pnlBotoes);
            this.Name = "FrmConfPA";
            this.Text = "Configuração dos pontos de acesso";
            this.Load += new System.EventHandler(this.FrmConfPA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsMapa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pontoacessoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.localBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controladorasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoacessoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPA)).EndInit();
            this.pnlBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Condominio_Desk.DataSource.DsMapa dsMapa;
        private System.Windows.Forms.BindingSource pontoacessoBindingSource;
        private System.Windows.Forms.BindingSource localBindingSource;
        private System.Windows.Forms.BindingSource controladorasBindingSource;
        private System.Windows.Forms.BindingSource tipoacessoBindingSource;
        private Condominio_Desk.DataSource.DsMapaTableAdapters.ponto_acessoTableAdapter ponto_acessoTableAdapter;
        private Condominio_Desk.DataSource.DsMapaTableAdapters.localTableAdapter localTableAdapter;
        private Condominio_Desk.DataSource.DsMapaTableAdapters.controladorasTableAdapter controladorasTableAdapter;
        private Condominio_Desk.DataSource.DsMapaTableAdapters.tipo_acessoTableAdapter tipo_acessoTableAdapter;
        private System.Windows.Forms.DataGridView dgvPA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private Condominio_Desk.ColunaLista colLocal;
        private Condominio_Desk.ColunaLista colControladora;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPorta;
        private Condominio_Desk.ColunaLista colTipoAcesso;
        private System.Windows.Forms.Panel pnlBotoes;
        private System.Windows.Forms.Button btIncluir;
        private System.Windows.Forms.Button btGravar;
        private System.Windows.Forms.Button btExcluir;
        private System.Windows.Forms.Label lblStatus;
    }
}

