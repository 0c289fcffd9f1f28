namespace Condominio_Desk
{
    partial class FrmCadVeiculo
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.BindingSource veiculosBindingSource;
        public Condominio_Desk.DataSource.DsCadsTableAdapters.veiculosTableAdapter veiculosTableAdapter;
        public Condominio_Desk.DataSource.DsCads dSCadveic;
        private CtrVeicQuick cveic;
        private System.Windows.Forms.PictureBox pbFoto;
        private System.Windows.Forms.Button btFoto;
        private System.Windows.Forms.DataGridView dgvMidias;
        private System.Windows.Forms.DataGridViewComboBoxColumn colTipoMidia;
        private System.Windows.Forms.Button btIncluir;
        private System.Windows.Forms.Button btGravar;
        private System.Windows.Forms.Button btFechar;
        private System.Windows.Forms.OpenFileDialog ofdFoto;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dSCadveic = new Condominio_Desk.DataSource.DsCads();
            this.veiculosBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.veiculosTableAdapter = new Condominio_Desk.DataSource.DsCadsTableAdapters.veiculosTableAdapter();
            this.cveic = new CtrVeicQuick();
            this.pbFoto = new System.Windows.Forms.PictureBox();
            this.btFoto = new System.Windows.Forms.Button();
            this.dgvMidias = new System.Windows.Forms.DataGridView();
            this.colTipoMidia = new ColunaLista();
            this.btIncluir = new System.Windows.Forms.Button();
            this.btGravar = new System.Windows.Forms.Button();
            this.btFechar = new System.Windows.Forms.Button();
            this.ofdFoto = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.veiculosBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMidias)).BeginInit();
            this.SuspendLayout();
            // 
            // veiculosBindingSource
            // 
            this.veiculosBindingSource.DataMember = "veiculos";
            this.veiculosBindingSource.DataSource = this.dSCadveic;
            // 
            // cveic
            // 
            this.cveic.Location = new System.Drawing.Point(12, 12);
            this.cveic.Name = "cveic";
            // 
            // pbFoto
            // 
            this.pbFoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbFoto.Location = new System.Drawing.Point(12, 102);
            this.pbFoto.Name = "pbFoto";
            this.pbFoto.Size = new System.Drawing.Size(160, 100);
            this.pbFoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // btFoto
            // 
            this.btFoto.Location = new System.Drawing.Point(178, 102);
            this.btFoto.Name = "btFoto";
            this.btFoto.Size = new System.Drawing.Size(90, 25);
            this.btFoto.Text = "Foto...";
            this.btFoto.Click += new System.EventHandler(this.btFoto_Click);
            // 
            // dgvMidias
            // 
            this.dgvMidias.AllowUserToAddRows = false;
            this.dgvMidias.AutoGenerateColumns = false;
            this.dgvMidias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "midia", HeaderText = "Mídia", Width = 120 },
            this.colTipoMidia,
            new System.Windows.Forms.DataGridViewCheckBoxColumn() { DataPropertyName = "ativo", HeaderText = "Ativa", Width = 45 },
            new System.Windows.Forms.DataGridViewTextBoxColumn() { DataPropertyName = "motivo", HeaderText = "Motivo", Width = 120 }});
            this.dgvMidias.DataSource = this.midias;
            this.dgvMidias.Location = new System.Drawing.Point(12, 210);
            this.dgvMidias.Name = "dgvMidias";
            this.dgvMidias.RowHeadersWidth = 24;
            this.dgvMidias.Size = new System.Drawing.Size(400, 150);
            // 
            // colTipoMidia
            // 
            this.colTipoMidia.DataPropertyName = "id_tipo_midia";
            this.colTipoMidia.DisplayMember = "descricao";
            this.colTipoMidia.HeaderText = "Tipo";
            this.colTipoMidia.ValueMember = "id_tipo_midia";
            this.colTipoMidia.Width = 110;
            // 
            // btIncluir
            // 
            this.btIncluir.Location = new System.Drawing.Point(12, 370);
            this.btIncluir.Name = "btIncluir";
            this.btIncluir.Size = new System.Drawing.Size(90, 25);
            this.btIncluir.Text = "Incluir mídia";
            this.btIncluir.Click += new System.EventHandler(this.btIncluir_Click);
            // 
            // btGravar
            // 
            this.btGravar.Location = new System.Drawing.Point(226, 370);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(90, 25);
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btFechar
            // 
            this.btFechar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btFechar.Location = new System.Drawing.Point(322, 370);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(90, 25);
            this.btFechar.Text = "Fechar";
            // 
            // ofdFoto
            // 
            this.ofdFoto.Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp|Todos|*.*";
            // 
            // FrmCadVeiculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btFechar;
            this.ClientSize = new System.Drawing.Size(424, 405);
            this.Controls.Add(this.cveic);
            this.Controls.Add(this.pbFoto);
            this.Controls.Add(this.btFoto);
            this.Controls.Add(this.dgvMidias);
            this.Controls.Add(this.btIncluir);
            this.Controls.Add(this.btGravar);
            this.Controls.Add(this.btFechar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "FrmCadVeiculo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cadastro de veículo";
            this.Load += new System.EventHandler(this.FrmCadVeiculo_Load);
            ((System.ComponentModel.ISupportInitialize)(this.veiculosBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMidias)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
