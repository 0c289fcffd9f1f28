namespace Condominio_Desk
{
    partial class FrmVagas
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
            this.lblTotUnid = new System.Windows.Forms.Label();
            this.lblTotRot = new System.Windows.Forms.Label();
            this.btAtualizar = new System.Windows.Forms.Button();
            this.btLiberaRot = new System.Windows.Forms.Button();
            this.tbcVagas = new System.Windows.Forms.TabControl();
            this.tabUnidade = new System.Windows.Forms.TabPage();
            this.tabLocal = new System.Windows.Forms.TabPage();
            this.dgvVagasUnidade = new System.Windows.Forms.DataGridView();
            this.dgvVagasLocal = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVagasUnidade)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVagasLocal)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTotUnid, this.lblTotRot, this.btAtualizar, this.btLiberaRot });
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(800, 56);
            // 
            // lblTotUnid
            // 
            this.lblTotUnid.AutoSize = true;
            this.lblTotUnid.Location = new System.Drawing.Point(12, 9);
            this.lblTotUnid.Name = "lblTotUnid";
            // 
            // lblTotRot
            // 
            this.lblTotRot.AutoSize = true;
            this.lblTotRot.Location = new System.Drawing.Point(12, 32);
            this.lblTotRot.Name = "lblTotRot";
            // 
            // btAtualizar
            // 
            this.btAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAtualizar.Location = new System.Drawing.Point(420, 16);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(90, 23);
            this.btAtualizar.TabIndex = 0;
            this.btAtualizar.Text = "Atualizar";
            this.btAtualizar.UseVisualStyleBackColor = true;
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // btLiberaRot
            // 
            this.btLiberaRot.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLiberaRot.Location = new System.Drawing.Point(520, 16);
            this.btLiberaRot.Name = "btLiberaRot";
            this.btLiberaRot.Size = new System.Drawing.Size(250, 23);
            this.btLiberaRot.TabIndex = 1;
            this.btLiberaRot.Text = "Liberar todas as vagas do rotativo";
            this.btLiberaRot.UseVisualStyleBackColor = true;
            this.btLiberaRot.Click += new System.EventHandler(this.btLiberaRot_Click);
            // 
            // tbcVagas
            // 
            this.tbcVagas.Controls.Add(this.tabUnidade);
            this.tbcVagas.Controls.Add(this.tabLocal);
            this.tbcVagas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcVagas.Name = "tbcVagas";
            this.tbcVagas.TabIndex = 2;
            // 
            // tabUnidade
            // 
            this.tabUnidade.Controls.Add(this.dgvVagasUnidade);
            this.tabUnidade.Name = "tabUnidade";
            this.tabUnidade.Text = "Vagas das unidades";
            // 
            // tabLocal
            // 
            this.tabLocal.Controls.Add(this.dgvVagasLocal);
            this.tabLocal.Name = "tabLocal";
            this.tabLocal.Text = "Vagas do rotativo";
            // 
            // dgvVagasUnidade
            // 
            this.dgvVagasUnidade.AllowUserToAddRows = false;
            this.dgvVagasUnidade.AllowUserToDeleteRows = false;
            this.dgvVagasUnidade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVagasUnidade.Name = "dgvVagasUnidade";
            this.dgvVagasUnidade.ReadOnly = true;
            this.dgvVagasUnidade.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            // 
            // dgvVagasLocal
            // 
            this.dgvVagasLocal.AllowUserToAddRows = false;
            this.dgvVagasLocal.AllowUserToDeleteRows = false;
            this.dgvVagasLocal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvVagasLocal.Name = "dgvVagasLocal";
            this.dgvVagasLocal.ReadOnly = true;
            this.dgvVagasLocal.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            // 
            // FrmVagas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tbcVagas);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmVagas";
            this.Text = "Consulta de vagas";
            this.Load += new System.EventHandler(this.FrmVagas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvVagasUnidade)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvVagasLocal)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblTotUnid;
        private System.Windows.Forms.Label lblTotRot;
        private System.Windows.Forms.Button btAtualizar;
        private System.Windows.Forms.Button btLiberaRot;
        private System.Windows.Forms.TabControl tbcVagas;
        private System.Windows.Forms.TabPage tabUnidade;
        private System.Windows.Forms.TabPage tabLocal;
        private System.Windows.Forms.DataGridView dgvVagasUnidade;
        private System.Windows.Forms.DataGridView dgvVagasLocal;
    }
}
