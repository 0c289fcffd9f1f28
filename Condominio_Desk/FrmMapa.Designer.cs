namespace Condominio_Desk
{
    partial class FrmMapa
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
            this.localBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.localVincBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.controladorasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.controladorasLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leitorasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tipocontroladoraBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.modelocontroladoraBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.tipoleitoraBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.modeloleitoraBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.localTableAdapter = new Condominio_Desk.DataSource.DsMapaTableAdapters.localTableAdapter();
            this.controladorasTableAdapter = new Condominio_Desk.DataSource.DsMapaTableAdapters.controladorasTableAdapter();
            this.leitorasTableAdapter = new Condominio_Desk.DataSource.DsMapaTableAdapters.leitorasTableAdapter();
            this.ponto_acessoTableAdapter = new Condominio_Desk.DataSource.DsMapaTableAdapters.ponto_acessoTableAdapter();
            this.tipo_controladoraTableAdapter = new Condominio_Desk.DataSource.DsMapaTableAdapters.tipo_controladoraTableAdapter();
            this.modelo_controladoraTableAdapter = new Condominio_Desk.DataSource.DsMapaTableAdapters.modelo_controladoraTableAdapter();
            this.tipo_leitoraTableAdapter = new Condominio_Desk.DataSource.DsMapaTableAdapters.tipo_leitoraTableAdapter();
            this.modelo_leitoraTableAdapter = new Condominio_Desk.DataSource.DsMapaTableAdapters.modelo_leitoraTableAdapter();
            this.tbcMapa = new System.Windows.Forms.TabControl();
            this.tabMapa = new System.Windows.Forms.TabPage();
            this.tabLocais = new System.Windows.Forms.TabPage();
            this.tabControladoras = new System.Windows.Forms.TabPage();
            this.tabLeitoras = new System.Windows.Forms.TabPage();
            this.tvMapa = new System.Windows.Forms.TreeView();
            this.dgvLocais = new System.Windows.Forms.DataGridView();
            this.colLocDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLocVinc = new Condominio_Desk.ColunaLista();
            this.dgvControladoras = new System.Windows.Forms.DataGridView();
            this.colCtrDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCtrIp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCtrPorta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCtrSerial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCtrMac = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCtrModelo = new Condominio_Desk.ColunaLista();
            this.colCtrTipo = new Condominio_Desk.ColunaLista();
            this.colCtrPortas = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCtrReles = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCtrIpPortaria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvLeitoras = new System.Windows.Forms.DataGridView();
            this.colLeiNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLeiCtr = new Condominio_Desk.ColunaLista();
            this.colLeiPorta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLeiTipo = new Condominio_Desk.ColunaLista();
            this.colLeiModelo = new Condominio_Desk.ColunaLista();
            this.colLeiContaVaga = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colLeiAntiPb = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colLeiTempo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLeiProx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLeiAntiPbProx = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pnlBotoes = new System.Windows.Forms.Panel();
            this.btIncluir = new System.Windows.Forms.Button();
            this.btGravar = new System.Windows.Forms.Button();
            this.btExcluir = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dsMapa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.localBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.localVincBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controladorasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controladorasLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leitorasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipocontroladoraBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelocontroladoraBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoleitoraBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeloleitoraBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocais)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvControladoras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeitoras)).BeginInit();
            this.tbcMapa.SuspendLayout();
            this.tabMapa.SuspendLayout();
            this.tabLocais.SuspendLayout();
            this.tabControladoras.SuspendLayout();
            this.tabLeitoras.SuspendLayout();
            this.pnlBotoes.SuspendLayout();
            this.SuspendLayout();
            this.dsMapa.DataSetName = "DsMapa";
            this.dsMapa.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.localBindingSource.DataMember = "local";
            this.localBindingSource.DataSource = this.dsMapa;
            this.localVincBindingSource.DataMember = "local";
            this.localVincBindingSource.DataSource = this.dsMapa;
            this.controladorasBindingSource.DataMember = "controladoras";
            this.controladorasBindingSource.DataSource = this.dsMapa;
            this.controladorasLookupBindingSource.DataMember = "controladoras";
            this.controladorasLookupBindingSource.DataSource = this.dsMapa;
            this.leitorasBindingSource.DataMember = "leitoras";
            this.leitorasBindingSource.DataSource = this.dsMapa;
            this.tipocontroladoraBindingSource.DataMember = "tipo_controladora";
            this.tipocontroladoraBindingSource.DataSource = this.dsMapa;
            this.modelocontroladoraBindingSource.DataMember = "modelo_controladora";
            this.modelocontroladoraBindingSource.DataSource = this.dsMapa;
            this.tipoleitoraBindingSource.DataMember = "tipo_leitora";
            this.tipoleitoraBindingSource.DataSource = this.dsMapa;
            this.modeloleitoraBindingSource.DataMember = "modelo_leitora";
            this.modeloleitoraBindingSource.DataSource = this.dsMapa;
            this.tbcMapa.Controls.Add(this.tabMapa);
            this.tbcMapa.Controls.Add(this.tabLocais);
            this.tbcMapa.Controls.Add(this.tabControladoras);
            this.tbcMapa.Controls.Add(this.tabLeitoras);
            this.tbcMapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcMapa.Name = "tbcMapa";
            this.tbcMapa.SelectedIndex = 0;
            this.tabMapa.Controls.Add(this.tvMapa);
            this.tabMapa.Name = "tabMapa";
            this.tabMapa.Text = "Mapa";
            this.tabLocais.Controls.Add(this.dgvLocais);
            this.tabLocais.Name = "tabLocais";
            this.tabLocais.Text = "Locais";
            this.tabControladoras.Controls.Add(this.dgvControladoras);
            this.tabControladoras.Name = "tabControladoras";
            this.tabControladoras.Text = "Controladoras";
            this.tabLeitoras.Controls.Add(this.dgvLeitoras);
            this.tabLeitoras.Name = "tabLeitoras";
            this.tabLeitoras.Text = "Leitoras";
            this.tvMapa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMapa.Name = "tvMapa";
            this.dgvLocais.AutoGenerateColumns = false;
            this.dgvLocais.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLocais.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLocDescricao,
            this.colLocVinc});
            this.dgvLocais.DataSource = this.localBindingSource;
            this.dgvLocais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLocais.Name = "dgvLocais";
            this.dgvLocais.AllowUserToAddRows = false;
            this.dgvLocais.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.colLocDescricao.DataPropertyName = "descricao";
            this.colLocDescricao.HeaderText = "Local";
            this.colLocDescricao.Width = 250;
            this.colLocVinc.DataPropertyName = "id_local_vinc";
            this.colLocVinc.DataSource = this.localVincBindingSource;
            this.colLocVinc.DisplayMember = "descricao";
            this.colLocVinc.ValueMember = "id_local";
            this.colLocVinc.HeaderText = "Vinculado a";
            this.colLocVinc.Width = 250;
            this.dgvControladoras.AutoGenerateColumns = false;
            this.dgvControladoras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvControladoras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colCtrDescricao,
            this.colCtrIp,
            this.colCtrPorta,
            this.colCtrSerial,
            this.colCtrMac,
            this.colCtrModelo,
            this.colCtrTipo,
            this.colCtrPortas,
            this.colCtrReles,
            this.colCtrIpPortaria});
            this.dgvControladoras.DataSource = this.controladorasBindingSource;
            this.dgvControladoras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvControladoras.Name = "dgvControladoras";
            this.dgvControladoras.AllowUserToAddRows = false;
            this.dgvControladoras.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.colCtrDescricao.DataPropertyName = "descricao";
            this.colCtrDescricao.HeaderText = "Descrição";
            this.colCtrDescricao.Width = 140;
            this.colCtrIp.DataPropertyName = "ip";
            this.colCtrIp.HeaderText = "IP";
            this.colCtrIp.Width = 110;
            this.colCtrPorta.DataPropertyName = "porta";
            this.colCtrPorta.HeaderText = "Porta";
            this.colCtrPorta.Width = 60;
            this.colCtrSerial.DataPropertyName = "serial";
            this.colCtrSerial.HeaderText = "S/N";
            this.colCtrSerial.Width = 120;
            this.colCtrMac.DataPropertyName = "mac";
            this.colCtrMac.HeaderText = "MAC";
            this.colCtrMac.Width = 120;
            this.colCtrModelo.DataPropertyName = "id_modelo_controladora";
            this.colCtrModelo.DataSource = this.modelocontroladoraBindingSource;
            this.colCtrModelo.DisplayMember = "descricao";
            this.colCtrModelo.ValueMember = "id_modelo_controladora";
            this.colCtrModelo.HeaderText = "Modelo";
            this.colCtrModelo.Width = 130;
            this.colCtrTipo.DataPropertyName = "id_tipo_controladora";
            this.colCtrTipo.DataSource = this.tipocontroladoraBindingSource;
            this.colCtrTipo.DisplayMember = "descricao";
            this.colCtrTipo.ValueMember = "id_tipo_controladora";
            this.colCtrTipo.HeaderText = "Tipo";
            this.colCtrTipo.Width = 110;
            this.colCtrPortas.DataPropertyName = "qtd_portas";
            this.colCtrPortas.HeaderText = "Portas";
            this.colCtrPortas.Width = 55;
            this.colCtrReles.DataPropertyName = "qtd_reles";
            this.colCtrReles.HeaderText = "Relés";
            this.colCtrReles.Width = 55;
            this.colCtrIpPortaria.DataPropertyName = "ip_portaria";
            this.colCtrIpPortaria.HeaderText = "IP da portaria";
            this.colCtrIpPortaria.Width = 110;
            this.dgvLeitoras.AutoGenerateColumns = false;
            this.dgvLeitoras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvLeitoras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colLeiNum,
            this.colLeiCtr,
            this.colLeiPorta,
            this.colLeiTipo,
            this.colLeiModelo,
            this.colLeiContaVaga,
            this.colLeiAntiPb,
            this.colLeiTempo,
            this.colLeiProx,
            this.colLeiAntiPbProx});
            this.dgvLeitoras.DataSource = this.leitorasBindingSource;
            this.dgvLeitoras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvLeitoras.Name = "dgvLeitoras";
            this.dgvLeitoras.AllowUserToAddRows = false;
            this.dgvLeitoras.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_DataError);
            this.colLeiNum.DataPropertyName = "id_leitora";
            this.colLeiNum.HeaderText = "Nº";
            this.colLeiNum.Width = 45;
            this.colLeiNum.ReadOnly = true;
            this.colLeiCtr.DataPropertyName = "id_controladora";
            this.colLeiCtr.DataSource = this.controladorasLookupBindingSource;
            this.colLeiCtr.DisplayMember = "ip";
            this.colLeiCtr.ValueMember = "id_controladora";
            this.colLeiCtr.HeaderText = "Controladora (IP)";
            this.colLeiCtr.Width = 120;
            this.colLeiPorta.DataPropertyName = "porta";
            this.colLeiPorta.HeaderText = "Porta";
            this.colLeiPorta.Width = 50;
            this.colLeiTipo.DataPropertyName = "id_tipo_leitora";
            this.colLeiTipo.DataSource = this.tipoleitoraBindingSource;
            this.colLeiTipo.DisplayMember = "descricao";
            this.colLeiTipo.ValueMember = "id_tipo_leitora";
            this.colLeiTipo.HeaderText = "Tipo";
            this.colLeiTipo.Width = 100;
            this.colLeiModelo.DataPropertyName = "id_modelo_leitora";
            this.colLeiModelo.DataSource = this.modeloleitoraBindingSource;
            this.colLeiModelo.DisplayMember = "descricao";
            this.colLeiModelo.ValueMember = "id_modelo_leitora";
            this.colLeiModelo.HeaderText = "Modelo";
            this.colLeiModelo.Width = 110;
            this.colLeiContaVaga.DataPropertyName = "conta_vaga";
            this.colLeiContaVaga.HeaderText = "Conta vagas";
            this.colLeiContaVaga.Width = 75;
            this.colLeiAntiPb.DataPropertyName = "anti_pb";
            this.colLeiAntiPb.HeaderText = "Anti-passback";
            this.colLeiAntiPb.Width = 85;
            this.colLeiTempo.DataPropertyName = "tempo_anti_pb";
            this.colLeiTempo.HeaderText = "Tempo APB (s)";
            this.colLeiTempo.Width = 80;
            this.colLeiProx.DataPropertyName = "id_leitora_prox";
            this.colLeiProx.HeaderText = "Próxima leitora (Nº)";
            this.colLeiProx.Width = 90;
            this.colLeiAntiPbProx.DataPropertyName = "anti_pb_prox";
            this.colLeiAntiPbProx.HeaderText = "APB na próxima";
            this.colLeiAntiPbProx.Width = 85;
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
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.tbcMapa);
            this.Controls.Add(this.pnlBotoes);
            this.Name = "FrmMapa";
            this.Text = "Mapa da instalação";
            this.Load += new System.EventHandler(this.FrmMapa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dsMapa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.localBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.localVincBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controladorasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controladorasLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leitorasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipocontroladoraBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modelocontroladoraBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tipoleitoraBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.modeloleitoraBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocais)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvControladoras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvLeitoras)).EndInit();
            this.tbcMapa.ResumeLayout(false);
            this.tabMapa.ResumeLayout(false);
            this.tabLocais.ResumeLayout(false);
            this.tabControladoras.ResumeLayout(false);
            this.tabLeitoras.ResumeLayout(false);
            this.pnlBotoes.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private Condominio_Desk.DataSource.DsMapa dsMapa;
        private System.Windows.Forms.BindingSource localBindingSource;
        private System.Windows.Forms.BindingSource localVincBindingSource;
        private System.Windows.Forms.BindingSource controladorasBindingSource;
        private System.Windows.Forms.BindingSource controladorasLookupBindingSource;
        private System.Windows.Forms.BindingSource leitorasBindingSource;
        private System.Windows.Forms.BindingSource tipocontroladoraBindingSource;
        private System.Windows.Forms.BindingSource modelocontroladoraBindingSource;
        private System.Windows.Forms.BindingSource tipoleitoraBindingSource;
        private System.Windows.Forms.BindingSource modeloleitoraBindingSource;
        private Condominio_Desk.DataSource.DsMapaTableAdapters.localTableAdapter localTableAdapter;
        private Condominio_Desk.DataSource.DsMapaTableAdapters.controladorasTableAdapter controladorasTableAdapter;
        private Condominio_Desk.DataSource.DsMapaTableAdapters.leitorasTableAdapter leitorasTableAdapter;
        private Condominio_Desk.DataSource.DsMapaTableAdapters.ponto_acessoTableAdapter ponto_acessoTableAdapter;
        private Condominio_Desk.DataSource.DsMapaTableAdapters.tipo_controladoraTableAdapter tipo_controladoraTableAdapter;
        private Condominio_Desk.DataSource.DsMapaTableAdapters.modelo_controladoraTableAdapter modelo_controladoraTableAdapter;
        private Condominio_Desk.DataSource.DsMapaTableAdapters.tipo_leitoraTableAdapter tipo_leitoraTableAdapter;
        private Condominio_Desk.DataSource.DsMapaTableAdapters.modelo_leitoraTableAdapter modelo_leitoraTableAdapter;
        private System.Windows.Forms.TabControl tbcMapa;
        private System.Windows.Forms.TabPage tabMapa;
        private System.Windows.Forms.TabPage tabLocais;
        private System.Windows.Forms.TabPage tabControladoras;
        private System.Windows.Forms.TabPage tabLeitoras;
        private System.Windows.Forms.TreeView tvMapa;
        private System.Windows.Forms.DataGridView dgvLocais;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocDescricao;
        private Condominio_Desk.ColunaLista colLocVinc;
        private System.Windows.Forms.DataGridView dgvControladoras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCtrDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCtrIp;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCtrPorta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCtrSerial;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCtrMac;
        private Condominio_Desk.ColunaLista colCtrModelo;
        private Condominio_Desk.ColunaLista colCtrTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCtrPortas;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCtrReles;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCtrIpPortaria;
        private System.Windows.Forms.DataGridView dgvLeitoras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLeiNum;
        private Condominio_Desk.ColunaLista colLeiCtr;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLeiPorta;
        private Condominio_Desk.ColunaLista colLeiTipo;
        private Condominio_Desk.ColunaLista colLeiModelo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colLeiContaVaga;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colLeiAntiPb;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLeiTempo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLeiProx;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colLeiAntiPbProx;
        private System.Windows.Forms.Panel pnlBotoes;
        private System.Windows.Forms.Button btIncluir;
        private System.Windows.Forms.Button btGravar;
        private System.Windows.Forms.Button btExcluir;
        private System.Windows.Forms.Label lblStatus;
    }
}

