namespace Condominio_Desk.Telas
{
    partial class FrmFinanceiro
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
            this.lbAno = new System.Windows.Forms.Label();
            this.cmbAno = new System.Windows.Forms.ComboBox();
            this.lbLocal = new System.Windows.Forms.Label();
            this.cmbLocal = new System.Windows.Forms.ComboBox();
            this.btPdf = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.tbcFin = new System.Windows.Forms.TabControl();
            this.tabAnos = new System.Windows.Forms.TabPage();
            this.tabRuas = new System.Windows.Forms.TabPage();
            this.tabRua = new System.Windows.Forms.TabPage();
            this.dgvAnos = new System.Windows.Forms.DataGridView();
            this.dgvMeses = new System.Windows.Forms.DataGridView();
            this.dgvRuas = new System.Windows.Forms.DataGridView();
            this.dgvRua = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRuas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRua)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.AddRange(new System.Windows.Forms.Control[] { this.lbAno, this.cmbAno, this.lbLocal, this.cmbLocal, this.btPdf, this.lblMsg });
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(900, 60);
            // 
            // lbAno
            // 
            this.lbAno.AutoSize = true;
            this.lbAno.Location = new System.Drawing.Point(12, 12);
            this.lbAno.Text = "Ano";
            // 
            // cmbAno
            // 
            this.cmbAno.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAno.Location = new System.Drawing.Point(45, 8);
            this.cmbAno.Name = "cmbAno";
            this.cmbAno.Size = new System.Drawing.Size(80, 21);
            this.cmbAno.TabIndex = 0;
            this.cmbAno.SelectedIndexChanged += new System.EventHandler(this.Filtro_Changed);
            // 
            // lbLocal
            // 
            this.lbLocal.AutoSize = true;
            this.lbLocal.Location = new System.Drawing.Point(140, 12);
            this.lbLocal.Text = "Rua/bloco";
            // 
            // cmbLocal
            // 
            this.cmbLocal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLocal.Location = new System.Drawing.Point(205, 8);
            this.cmbLocal.Name = "cmbLocal";
            this.cmbLocal.Size = new System.Drawing.Size(200, 21);
            this.cmbLocal.TabIndex = 1;
            this.cmbLocal.SelectedIndexChanged += new System.EventHandler(this.Filtro_Changed);
            // 
            // btPdf
            // 
            this.btPdf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPdf.Location = new System.Drawing.Point(420, 7);
            this.btPdf.Name = "btPdf";
            this.btPdf.Size = new System.Drawing.Size(90, 23);
            this.btPdf.TabIndex = 2;
            this.btPdf.Text = "Gerar PDF";
            this.btPdf.UseVisualStyleBackColor = true;
            this.btPdf.Click += new System.EventHandler(this.btPdf_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new System.Drawing.Point(12, 38);
            this.lblMsg.Name = "lblMsg";
            // 
            // tbcFin
            // 
            this.tbcFin.Controls.Add(this.tabAnos);
            this.tbcFin.Controls.Add(this.tabRuas);
            this.tbcFin.Controls.Add(this.tabRua);
            this.tbcFin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcFin.Name = "tbcFin";
            this.tbcFin.TabIndex = 3;
            // 
            // tabAnos
            // 
            this.tabAnos.Controls.Add(this.dgvMeses);
            this.tabAnos.Controls.Add(this.dgvAnos);
            this.tabAnos.Name = "tabAnos";
            this.tabAnos.Text = "Por ano e mês";
            // 
            // tabRuas
            // 
            this.tabRuas.Controls.Add(this.dgvRuas);
            this.tabRuas.Name = "tabRuas";
            this.tabRuas.Text = "Por rua/bloco";
            // 
            // tabRua
            // 
            this.tabRua.Controls.Add(this.dgvRua);
            this.tabRua.Name = "tabRua";
            this.tabRua.Text = "Unidades da rua/bloco";
            // 
            // dgvAnos
            // 
            this.dgvAnos.AllowUserToAddRows = false;
            this.dgvAnos.Dock = System.Windows.Forms.DockStyle.Top;
            this.dgvAnos.Name = "dgvAnos";
            this.dgvAnos.ReadOnly = true;
            this.dgvAnos.Size = new System.Drawing.Size(900, 150);
            this.dgvAnos.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            // 
            // dgvMeses
            // 
            this.dgvMeses.AllowUserToAddRows = false;
            this.dgvMeses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvMeses.Name = "dgvMeses";
            this.dgvMeses.ReadOnly = true;
            this.dgvMeses.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            // 
            // dgvRuas
            // 
            this.dgvRuas.AllowUserToAddRows = false;
            this.dgvRuas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRuas.Name = "dgvRuas";
            this.dgvRuas.ReadOnly = true;
            this.dgvRuas.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            // 
            // dgvRua
            // 
            this.dgvRua.AllowUserToAddRows = false;
            this.dgvRua.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRua.Name = "dgvRua";
            this.dgvRua.ReadOnly = true;
            this.dgvRua.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            // 
            // FrmFinanceiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.tbcFin);
            this.Controls.Add(this.pnlTop);
            this.Name = "FrmFinanceiro";
            this.Text = "Financeiro - Mensalidades";
            this.Load += new System.EventHandler(this.FrmFinanceiro_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMeses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRuas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRua)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lbAno;
        private System.Windows.Forms.ComboBox cmbAno;
        private System.Windows.Forms.Label lbLocal;
        private System.Windows.Forms.ComboBox cmbLocal;
        private System.Windows.Forms.Button btPdf;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.TabControl tbcFin;
        private System.Windows.Forms.TabPage tabAnos;
        private System.Windows.Forms.TabPage tabRuas;
        private System.Windows.Forms.TabPage tabRua;
        private System.Windows.Forms.DataGridView dgvAnos;
        private System.Windows.Forms.DataGridView dgvMeses;
        private System.Windows.Forms.DataGridView dgvRuas;
        private System.Windows.Forms.DataGridView dgvRua;
    }
}
