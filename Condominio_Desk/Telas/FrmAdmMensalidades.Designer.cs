namespace Condominio_Desk.Telas
{
    partial class FrmAdmMensalidades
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
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lbMes = new System.Windows.Forms.Label();
            this.dtpMes = new System.Windows.Forms.DateTimePicker();
            this.cmbSituacao = new System.Windows.Forms.ComboBox();
            this.btGerar = new System.Windows.Forms.Button();
            this.btPagar = new System.Windows.Forms.Button();
            this.lblTotais = new System.Windows.Forms.Label();
            this.dgvMens = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMens)).BeginInit();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbMes, this.dtpMes, this.cmbSituacao, this.btGerar, this.btPagar, this.lblTotais });
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(900, 62);
            // 
            // lbMes
            // 
            this.lbMes.AutoSize = true;
            this.lbMes.Location = new System.Drawing.Point(12, 12);
            this.lbMes.Text = "Mensalidades do mês";
            // 
            // dtpMes
            // 
            this.dtpMes.CustomFormat = "MM/yyyy";
            this.dtpMes.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpMes.Location = new System.Drawing.Point(130, 8);
            this.dtpMes.Name = "dtpMes";
            this.dtpMes.ShowUpDown = true;
            this.dtpMes.Size = new System.Drawing.Size(90, 20);
            this.dtpMes.TabIndex = 0;
            this.dtpMes.ValueChanged += new System.EventHandler(this.Filtro_Changed);
            // 
            // cmbSituacao
            // 
            this.cmbSituacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSituacao.Items.AddRange(new object[] { "Todas", "Pagas", "Em aberto" });
            this.cmbSituacao.Location = new System.Drawing.Point(230, 8);
            this.cmbSituacao.Name = "cmbSituacao";
            this.cmbSituacao.Size = new System.Drawing.Size(110, 21);
            this.cmbSituacao.TabIndex = 1;
            this.cmbSituacao.SelectedIndexChanged += new System.EventHandler(this.Filtro_Changed);
            // 
            // btGerar
            // 
            this.btGerar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGerar.Location = new System.Drawing.Point(350, 7);
            this.btGerar.Name = "btGerar";
            this.btGerar.Size = new System.Drawing.Size(170, 23);
            this.btGerar.TabIndex = 2;
            this.btGerar.Text = "Gerar mensalidades do mês";
            this.btGerar.UseVisualStyleBackColor = true;
            this.btGerar.Click += new System.EventHandler(this.btGerar_Click);
            // 
            // btPagar
            // 
            this.btPagar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPagar.Location = new System.Drawing.Point(530, 7);
            this.btPagar.Name = "btPagar";
            this.btPagar.Size = new System.Drawing.Size(170, 23);
            this.btPagar.TabIndex = 3;
            this.btPagar.Text = "Marcar selecionadas como pagas";
            this.btPagar.UseVisualStyleBackColor = true;
            this.btPagar.Click += new System.EventHandler(this.btPagar_Click);
            // 
            // lblTotais
            // 
            this.lblTotais.AutoSize = true;
            this.lblTotais.Location = new System.Drawing.Point(12, 40);
            this.lblTotais.Name = "lblTotais";
            // 
            // dgvMens
            // 
            this.dgvMens.AllowUserToAddRows = false;
            this.dgvMens.AllowUserToDeleteRows = false;
            this.dgvMens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMens.Name = "dgvMens";
            this.dgvMens.ReadOnly = true;
            this.dgvMens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvMens.TabIndex = 4;
            this.dgvMens.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvMens_DataBindingComplete);
            // 
            // FrmAdmMensalidades
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.ControlBox = false;
            this.Controls.Add(this.dgvMens);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmAdmMensalidades";
            this.Text = "Início - Mensalidades";
            this.Activated += new System.EventHandler(this.Filtro_Changed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmAdmMensalidades_FormClosing);
            this.Load += new System.EventHandler(this.FrmAdmMensalidades_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvMens)).EndInit();
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lbMes;
        private System.Windows.Forms.DateTimePicker dtpMes;
        private System.Windows.Forms.ComboBox cmbSituacao;
        private System.Windows.Forms.Button btGerar;
        private System.Windows.Forms.Button btPagar;
        private System.Windows.Forms.Label lblTotais;
        private System.Windows.Forms.DataGridView dgvMens;
    }
}
