namespace Condominio_Desk
{
    partial class FrmPermUsu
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
            this.grpUsuarios = new System.Windows.Forms.GroupBox();
            this.dgvUsuarios = new System.Windows.Forms.DataGridView();
            this.lblNome = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lblSenha = new System.Windows.Forms.Label();
            this.txtSenha = new System.Windows.Forms.TextBox();
            this.lblTipo = new System.Windows.Forms.Label();
            this.cmbTipo = new System.Windows.Forms.ComboBox();
            this.lblNivel = new System.Windows.Forms.Label();
            this.nudNivel = new System.Windows.Forms.NumericUpDown();
            this.chkAtivo = new System.Windows.Forms.CheckBox();
            this.btNovo = new System.Windows.Forms.Button();
            this.btGravar = new System.Windows.Forms.Button();
            this.btExcluir = new System.Windows.Forms.Button();
            this.grpPerms = new System.Windows.Forms.GroupBox();
            this.dgvPerms = new System.Windows.Forms.DataGridView();
            this.btGravaPerms = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsuarios)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNivel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPerms)).BeginInit();
            this.grpUsuarios.SuspendLayout();
            this.grpPerms.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpUsuarios
            // 
            this.grpUsuarios.Controls.Add(this.dgvUsuarios);
            this.grpUsuarios.Controls.Add(this.lblNome);
            this.grpUsuarios.Controls.Add(this.txtNome);
            this.grpUsuarios.Controls.Add(this.lblSenha);
            this.grpUsuarios.Controls.Add(this.txtSenha);
            this.grpUsuarios.Controls.Add(this.lblTipo);
            this.grpUsuarios.Controls.Add(this.cmbTipo);
            this.grpUsuarios.Controls.Add(this.lblNivel);
            this.grpUsuarios.Controls.Add(this.nudNivel);
            this.grpUsuarios.Controls.Add(this.chkAtivo);
            this.grpUsuarios.Controls.Add(this.btNovo);
            this.grpUsuarios.Controls.Add(this.btGravar);
            this.grpUsuarios.Controls.Add(this.btExcluir);
            this.grpUsuarios.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpUsuarios.Name = "grpUsuarios";
            this.grpUsuarios.Size = new System.Drawing.Size(800, 200);
            this.grpUsuarios.Text = "Usuários";
            // 
            // dgvUsuarios
            // 
            this.dgvUsuarios.AllowUserToAddRows = false;
            this.dgvUsuarios.Location = new System.Drawing.Point(8, 18);
            this.dgvUsuarios.MultiSelect = false;
            this.dgvUsuarios.Name = "dgvUsuarios";
            this.dgvUsuarios.ReadOnly = true;
            this.dgvUsuarios.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvUsuarios.Size = new System.Drawing.Size(470, 174);
            this.dgvUsuarios.SelectionChanged += new System.EventHandler(this.dgvUsuarios_SelectionChanged);
            this.dgvUsuarios.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            // 
            // lblNome
            // 
            this.lblNome.AutoSize = true;
            this.lblNome.Location = new System.Drawing.Point(490, 25);
            this.lblNome.Name = "lblNome";
            this.lblNome.Text = "Nome:";
            // 
            // txtNome
            // 
            this.txtNome.Location = new System.Drawing.Point(540, 22);
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(180, 20);
            // 
            // lblSenha
            // 
            this.lblSenha.AutoSize = true;
            this.lblSenha.Location = new System.Drawing.Point(490, 53);
            this.lblSenha.Name = "lblSenha";
            this.lblSenha.Text = "Senha:";
            // 
            // txtSenha
            // 
            this.txtSenha.Location = new System.Drawing.Point(540, 50);
            this.txtSenha.Name = "txtSenha";
            this.txtSenha.Size = new System.Drawing.Size(180, 20);
            this.txtSenha.PasswordChar = '*';
            // 
            // lblTipo
            // 
            this.lblTipo.AutoSize = true;
            this.lblTipo.Location = new System.Drawing.Point(490, 81);
            this.lblTipo.Name = "lblTipo";
            this.lblTipo.Text = "Tipo:";
            // 
            // cmbTipo
            // 
            this.cmbTipo.Location = new System.Drawing.Point(540, 78);
            this.cmbTipo.Name = "cmbTipo";
            this.cmbTipo.Size = new System.Drawing.Size(180, 20);
            this.cmbTipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // lblNivel
            // 
            this.lblNivel.AutoSize = true;
            this.lblNivel.Location = new System.Drawing.Point(490, 109);
            this.lblNivel.Name = "lblNivel";
            this.lblNivel.Text = "Nível:";
            // 
            // nudNivel
            // 
            this.nudNivel.Location = new System.Drawing.Point(540, 106);
            this.nudNivel.Name = "nudNivel";
            this.nudNivel.Size = new System.Drawing.Size(180, 20);
            this.nudNivel.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudNivel.Maximum = new decimal(new int[] { 9, 0, 0, 0 });
            this.nudNivel.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // chkAtivo
            // 
            this.chkAtivo.AutoSize = true;
            this.chkAtivo.Checked = true;
            this.chkAtivo.Location = new System.Drawing.Point(540, 134);
            this.chkAtivo.Name = "chkAtivo";
            this.chkAtivo.Text = "Ativo";
            // 
            // btNovo
            // 
            this.btNovo.Location = new System.Drawing.Point(490, 160);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 26);
            this.btNovo.Text = "Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btGravar
            // 
            this.btGravar.Location = new System.Drawing.Point(570, 160);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 26);
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Location = new System.Drawing.Point(650, 160);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 26);
            this.btExcluir.Text = "Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // grpPerms
            // 
            this.grpPerms.Controls.Add(this.dgvPerms);
            this.grpPerms.Controls.Add(this.btGravaPerms);
            this.grpPerms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpPerms.Name = "grpPerms";
            this.grpPerms.Text = "Permissões (form, recurso, usuário ou tipo de usuário, validade)";
            // 
            // dgvPerms
            // 
            this.dgvPerms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPerms.Name = "dgvPerms";
            this.dgvPerms.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
            // 
            // btGravaPerms
            // 
            this.btGravaPerms.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btGravaPerms.Name = "btGravaPerms";
            this.btGravaPerms.Size = new System.Drawing.Size(800, 26);
            this.btGravaPerms.Text = "Gravar permissões";
            this.btGravaPerms.Click += new System.EventHandler(this.btGravaPerms_Click);
            // 
            // FrmPermUsu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.grpPerms);
            this.Controls.Add(this.grpUsuarios);
            this.Name = "FrmPermUsu";
            this.Text = "Usuários e permissões";
            this.Load += new System.EventHandler(this.FrmPermUsu_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvUsuarios)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNivel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPerms)).EndInit();
            this.grpUsuarios.ResumeLayout(false);
            this.grpUsuarios.PerformLayout();
            this.grpPerms.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpUsuarios;
        private System.Windows.Forms.DataGridView dgvUsuarios;
        private System.Windows.Forms.Label lblNome;
        private System.Windows.Forms.TextBox txtNome;
        private System.Windows.Forms.Label lblSenha;
        private System.Windows.Forms.TextBox txtSenha;
        private System.Windows.Forms.Label lblTipo;
        private System.Windows.Forms.ComboBox cmbTipo;
        private System.Windows.Forms.Label lblNivel;
        private System.Windows.Forms.NumericUpDown nudNivel;
        private System.Windows.Forms.CheckBox chkAtivo;
        private System.Windows.Forms.Button btNovo;
        private System.Windows.Forms.Button btGravar;
        private System.Windows.Forms.Button btExcluir;
        private System.Windows.Forms.GroupBox grpPerms;
        private System.Windows.Forms.DataGridView dgvPerms;
        private System.Windows.Forms.Button btGravaPerms;
    }
}
