namespace Condominio_Desk
{
    partial class FrmCadTipoPessoa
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
            this.lbTipoPessoa = new System.Windows.Forms.Label();
            this.dgvTipoPessoa = new System.Windows.Forms.DataGridView();
            this.lbTipoVeiculo = new System.Windows.Forms.Label();
            this.dgvTipoVeiculo = new System.Windows.Forms.DataGridView();
            this.btGravar = new System.Windows.Forms.Button();
            this.btIncluirPessoa = new System.Windows.Forms.Button();
            this.btIncluirVeiculo = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTipoPessoa)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTipoVeiculo)).BeginInit();
            this.SuspendLayout();
            // 
            // lbTipoPessoa
            // 
            this.lbTipoPessoa.AutoSize = true;
            this.lbTipoPessoa.Location = new System.Drawing.Point(12, 9);
            this.lbTipoPessoa.Text = "Tipos de pessoa";
            // 
            // dgvTipoPessoa
            // 
            this.dgvTipoPessoa.AllowUserToAddRows = false;
            this.dgvTipoPessoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvTipoPessoa.Location = new System.Drawing.Point(12, 27);
            this.dgvTipoPessoa.Name = "dgvTipoPessoa";
            this.dgvTipoPessoa.Size = new System.Drawing.Size(520, 380);
            this.dgvTipoPessoa.TabIndex = 0;
            // 
            // lbTipoVeiculo
            // 
            this.lbTipoVeiculo.AutoSize = true;
            this.lbTipoVeiculo.Location = new System.Drawing.Point(545, 9);
            this.lbTipoVeiculo.Text = "Tipos de veículo";
            // 
            // dgvTipoVeiculo
            // 
            this.dgvTipoVeiculo.AllowUserToAddRows = false;
            this.dgvTipoVeiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dgvTipoVeiculo.Location = new System.Drawing.Point(545, 27);
            this.dgvTipoVeiculo.Name = "dgvTipoVeiculo";
            this.dgvTipoVeiculo.Size = new System.Drawing.Size(300, 380);
            this.dgvTipoVeiculo.TabIndex = 1;
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btGravar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGravar.Location = new System.Drawing.Point(12, 417);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 2;
            this.btGravar.Text = "Gravar";
            this.btGravar.UseVisualStyleBackColor = true;
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btIncluirPessoa
            // 
            this.btIncluirPessoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btIncluirPessoa.Location = new System.Drawing.Point(457, 417);
            this.btIncluirPessoa.Name = "btIncluirPessoa";
            this.btIncluirPessoa.Size = new System.Drawing.Size(75, 23);
            this.btIncluirPessoa.TabIndex = 3;
            this.btIncluirPessoa.Text = "Incluir";
            this.btIncluirPessoa.UseVisualStyleBackColor = true;
            this.btIncluirPessoa.Click += new System.EventHandler(this.btIncluir_Click);
            // 
            // btIncluirVeiculo
            // 
            this.btIncluirVeiculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btIncluirVeiculo.Location = new System.Drawing.Point(545, 417);
            this.btIncluirVeiculo.Name = "btIncluirVeiculo";
            this.btIncluirVeiculo.Size = new System.Drawing.Size(75, 23);
            this.btIncluirVeiculo.TabIndex = 4;
            this.btIncluirVeiculo.Text = "Incluir";
            this.btIncluirVeiculo.UseVisualStyleBackColor = true;
            this.btIncluirVeiculo.Click += new System.EventHandler(this.btIncluir_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new System.Drawing.Point(100, 422);
            this.lblMsg.Name = "lblMsg";
            // 
            // FrmCadTipoPessoa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(860, 452);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbTipoPessoa, this.dgvTipoPessoa, this.lbTipoVeiculo, this.dgvTipoVeiculo, this.btGravar, this.btIncluirPessoa, this.btIncluirVeiculo, this.lblMsg});
            this.Name = "FrmCadTipoPessoa";
            this.Text = "Tipos de pessoa e de veículo";
            this.Load += new System.EventHandler(this.FrmCadTipoPessoa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTipoPessoa)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTipoVeiculo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbTipoPessoa;
        private System.Windows.Forms.DataGridView dgvTipoPessoa;
        private System.Windows.Forms.Label lbTipoVeiculo;
        private System.Windows.Forms.DataGridView dgvTipoVeiculo;
        private System.Windows.Forms.Button btGravar;
        private System.Windows.Forms.Button btIncluirPessoa;
        private System.Windows.Forms.Button btIncluirVeiculo;
        private System.Windows.Forms.Label lblMsg;
    }
}
