namespace Condominio_Desk
{
    partial class FrmCadPermissoes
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
            this.regrasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dgvRegras = new System.Windows.Forms.DataGridView();
            this.colPermitido = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colLocal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPA = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataIni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataFim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoraIni = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoraFim = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlEdicao = new System.Windows.Forms.Panel();
            this.chkPermitido = new System.Windows.Forms.CheckBox();
            this.lblPA = new System.Windows.Forms.Label();
            this.cmbPA = new System.Windows.Forms.ComboBox();
            this.lblAbrange = new System.Windows.Forms.Label();
            this.cmbAbrange = new System.Windows.Forms.ComboBox();
            this.lblQuem = new System.Windows.Forms.Label();
            this.cmbQuem = new System.Windows.Forms.ComboBox();
            this.lblDataIni = new System.Windows.Forms.Label();
            this.dtpDataIni = new System.Windows.Forms.DateTimePicker();
            this.lblDataFim = new System.Windows.Forms.Label();
            this.dtpDataFim = new System.Windows.Forms.DateTimePicker();
            this.lblHoraIni = new System.Windows.Forms.Label();
            this.dtpHoraIni = new System.Windows.Forms.DateTimePicker();
            this.lblHoraFim = new System.Windows.Forms.Label();
            this.dtpHoraFim = new System.Windows.Forms.DateTimePicker();
            this.lblDia = new System.Windows.Forms.Label();
            this.cmbDia = new System.Windows.Forms.ComboBox();
            this.lblObs = new System.Windows.Forms.Label();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.btNovo = new System.Windows.Forms.Button();
            this.btGravar = new System.Windows.Forms.Button();
            this.btExcluir = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.regrasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegras)).BeginInit();
            this.pnlEdicao.SuspendLayout();
            this.SuspendLayout();
            this.dgvRegras.AutoGenerateColumns = false;
            this.dgvRegras.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRegras.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colPermitido,
            this.colLocal,
            this.colPA,
            this.colTipo,
            this.colQuem,
            this.colDia,
            this.colDataIni,
            this.colDataFim,
            this.colHoraIni,
            this.colHoraFim,
            this.colObs});
            this.dgvRegras.DataSource = this.regrasBindingSource;
            this.dgvRegras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRegras.Name = "dgvRegras";
            this.dgvRegras.AllowUserToAddRows = false;
            this.dgvRegras.AllowUserToDeleteRows = false;
            this.dgvRegras.MultiSelect = false;
            this.dgvRegras.ReadOnly = true;
            this.dgvRegras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRegras.SelectionChanged += new System.EventHandler(this.dgvRegras_SelectionChanged);
            this.colPermitido.DataPropertyName = "permitido";
            this.colPermitido.HeaderText = "Permitido";
            this.colPermitido.Width = 60;
            this.colLocal.DataPropertyName = "local";
            this.colLocal.HeaderText = "Local";
            this.colLocal.Width = 110;
            this.colPA.DataPropertyName = "PA";
            this.colPA.HeaderText = "Ponto de acesso";
            this.colPA.Width = 130;
            this.colTipo.DataPropertyName = "tipo";
            this.colTipo.HeaderText = "Abrange";
            this.colTipo.Width = 90;
            this.colQuem.DataPropertyName = "quem";
            this.colQuem.HeaderText = "Quem";
            this.colQuem.Width = 160;
            this.colDia.DataPropertyName = "dias_semana1";
            this.colDia.HeaderText = "Dia";
            this.colDia.Width = 70;
            this.colDataIni.DataPropertyName = "data_ini";
            this.colDataIni.HeaderText = "Data inicial";
            this.colDataIni.Width = 80;
            this.colDataFim.DataPropertyName = "data_fim";
            this.colDataFim.HeaderText = "Data final";
            this.colDataFim.Width = 80;
            this.colHoraIni.DataPropertyName = "horario_ini";
            this.colHoraIni.HeaderText = "Hora inicial";
            this.colHoraIni.Width = 70;
            this.colHoraFim.DataPropertyName = "horario_fim";
            this.colHoraFim.HeaderText = "Hora final";
            this.colHoraFim.Width = 70;
            this.colObs.DataPropertyName = "obs";
            this.colObs.HeaderText = "Obs.";
            this.colObs.Width = 120;
            this.chkPermitido.AutoSize = true;
            this.chkPermitido.Location = new System.Drawing.Point(10, 10);
            this.chkPermitido.Name = "chkPermitido";
            this.chkPermitido.Text = "Permitido (desmarcado: negado)";
            this.lblPA.AutoSize = true;
            this.lblPA.Location = new System.Drawing.Point(10, 36);
            this.lblPA.Name = "lblPA";
            this.lblPA.Text = "Ponto de acesso";
            this.cmbPA.Location = new System.Drawing.Point(10, 52);
            this.cmbPA.Name = "cmbPA";
            this.cmbPA.Size = new System.Drawing.Size(270, 21);
            this.cmbPA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblAbrange.AutoSize = true;
            this.lblAbrange.Location = new System.Drawing.Point(10, 80);
            this.lblAbrange.Name = "lblAbrange";
            this.lblAbrange.Text = "Abrange";
            this.cmbAbrange.Location = new System.Drawing.Point(10, 96);
            this.cmbAbrange.Name = "cmbAbrange";
            this.cmbAbrange.Size = new System.Drawing.Size(270, 21);
            this.cmbAbrange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbAbrange.SelectedIndexChanged += new System.EventHandler(this.cmbAbrange_SelectedIndexChanged);
            this.lblQuem.AutoSize = true;
            this.lblQuem.Location = new System.Drawing.Point(10, 124);
            this.lblQuem.Name = "lblQuem";
            this.lblQuem.Text = "Quem";
            this.cmbQuem.Location = new System.Drawing.Point(10, 140);
            this.cmbQuem.Name = "cmbQuem";
            this.cmbQuem.Size = new System.Drawing.Size(270, 21);
            this.cmbQuem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblDataIni.AutoSize = true;
            this.lblDataIni.Location = new System.Drawing.Point(10, 168);
            this.lblDataIni.Name = "lblDataIni";
            this.lblDataIni.Text = "Data inicial";
            this.dtpDataIni.Location = new System.Drawing.Point(10, 184);
            this.dtpDataIni.Name = "dtpDataIni";
            this.dtpDataIni.Size = new System.Drawing.Size(130, 21);
            this.dtpDataIni.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.lblDataFim.AutoSize = true;
            this.lblDataFim.Location = new System.Drawing.Point(150, 168);
            this.lblDataFim.Name = "lblDataFim";
            this.lblDataFim.Text = "Data final";
            this.dtpDataFim.Location = new System.Drawing.Point(150, 184);
            this.dtpDataFim.Name = "dtpDataFim";
            this.dtpDataFim.Size = new System.Drawing.Size(130, 21);
            this.dtpDataFim.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.lblHoraIni.AutoSize = true;
            this.lblHoraIni.Location = new System.Drawing.Point(10, 212);
            this.lblHoraIni.Name = "lblHoraIni";
            this.lblHoraIni.Text = "Hora inicial";
            this.dtpHoraIni.Location = new System.Drawing.Point(10, 228);
            this.dtpHoraIni.Name = "dtpHoraIni";
            this.dtpHoraIni.Size = new System.Drawing.Size(130, 21);
            this.dtpHoraIni.CustomFormat = "HH:mm:ss";
            this.dtpHoraIni.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHoraIni.ShowUpDown = true;
            this.lblHoraFim.AutoSize = true;
            this.lblHoraFim.Location = new System.Drawing.Point(150, 212);
            this.lblHoraFim.Name = "lblHoraFim";
            this.lblHoraFim.Text = "Hora final";
            this.dtpHoraFim.Location = new System.Drawing.Point(150, 228);
            this.dtpHoraFim.Name = "dtpHoraFim";
            this.dtpHoraFim.Size = new System.Drawing.Size(130, 21);
            this.dtpHoraFim.CustomFormat = "HH:mm:ss";
            this.dtpHoraFim.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpHoraFim.ShowUpDown = true;
            this.lblDia.AutoSize = true;
            this.lblDia.Location = new System.Drawing.Point(10, 256);
            this.lblDia.Name = "lblDia";
            this.lblDia.Text = "Dia da semana";
            this.cmbDia.Location = new System.Drawing.Point(10, 272);
            this.cmbDia.Name = "cmbDia";
            this.cmbDia.Size = new System.Drawing.Size(270, 21);
            this.cmbDia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lblObs.AutoSize = true;
            this.lblObs.Location = new System.Drawing.Point(10, 300);
            this.lblObs.Name = "lblObs";
            this.lblObs.Text = "Observação";
            this.txtObs.Location = new System.Drawing.Point(10, 316);
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(270, 21);
            this.txtObs.MaxLength = 100;
            this.btNovo.Location = new System.Drawing.Point(10, 350);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(85, 25);
            this.btNovo.Text = "Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            this.btGravar.Location = new System.Drawing.Point(102, 350);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(85, 25);
            this.btGravar.Text = "Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btExcluir.Location = new System.Drawing.Point(194, 350);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(85, 25);
            this.btExcluir.Text = "Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            this.lblStatus.Location = new System.Drawing.Point(10, 385);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(270, 60);
            this.pnlEdicao.Controls.Add(this.chkPermitido);
            this.pnlEdicao.Controls.Add(this.lblPA);
            this.pnlEdicao.Controls.Add(this.cmbPA);
            this.pnlEdicao.Controls.Add(this.lblAbrange);
            this.pnlEdicao.Controls.Add(this.cmbAbrange);
            this.pnlEdicao.Controls.Add(this.lblQuem);
            this.pnlEdicao.Controls.Add(this.cmbQuem);
            this.pnlEdicao.Controls.Add(this.lblDataIni);
            this.pnlEdicao.Controls.Add(this.dtpDataIni);
            this.pnlEdicao.Controls.Add(this.lblDataFim);
            this.pnlEdicao.Controls.Add(this.dtpDataFim);
            this.pnlEdicao.Controls.Add(this.lblHoraIni);
            this.pnlEdicao.Controls.Add(this.dtpHoraIni);
            this.pnlEdicao.Controls.Add(this.lblHoraFim);
            this.pnlEdicao.Controls.Add(this.dtpHoraFim);
            this.pnlEdicao.Controls.Add(this.lblDia);
            this.pnlEdicao.Controls.Add(this.cmbDia);
            this.pnlEdicao.Controls.Add(this.lblObs);
            this.pnlEdicao.Controls.Add(this.txtObs);
            this.pnlEdicao.Controls.Add(this.btNovo);
            this.pnlEdicao.Controls.Add(this.btGravar);
            this.pnlEdicao.Controls.Add(this.btExcluir);
            this.pnlEdicao.Controls.Add(this.lblStatus);
            this.pnlEdicao.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlEdicao.Name = "pnlEdicao";
            this.pnlEdicao.Size = new System.Drawing.Size(290, 461);
            this.ClientSize = new System.Drawing.Size(980, 461);
            this.Controls.Add(this.dgvRegras);
            this.Controls.Add(this.pnlEdicao);
            this.Name = "FrmCadPermissoes";
            this.Text = "Permissões de acesso";
            this.Load += new System.EventHandler(this.FrmCadPermissoes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.regrasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRegras)).EndInit();
            this.pnlEdicao.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.BindingSource regrasBindingSource;
        private System.Windows.Forms.DataGridView dgvRegras;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPermitido;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPA;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataIni;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataFim;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoraIni;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHoraFim;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObs;
        private System.Windows.Forms.Panel pnlEdicao;
        private System.Windows.Forms.CheckBox chkPermitido;
        private System.Windows.Forms.Label lblPA;
        private System.Windows.Forms.ComboBox cmbPA;
        private System.Windows.Forms.Label lblAbrange;
        private System.Windows.Forms.ComboBox cmbAbrange;
        private System.Windows.Forms.Label lblQuem;
        private System.Windows.Forms.ComboBox cmbQuem;
        private System.Windows.Forms.Label lblDataIni;
        private System.Windows.Forms.DateTimePicker dtpDataIni;
        private System.Windows.Forms.Label lblDataFim;
        private System.Windows.Forms.DateTimePicker dtpDataFim;
        private System.Windows.Forms.Label lblHoraIni;
        private System.Windows.Forms.DateTimePicker dtpHoraIni;
        private System.Windows.Forms.Label lblHoraFim;
        private System.Windows.Forms.DateTimePicker dtpHoraFim;
        private System.Windows.Forms.Label lblDia;
        private System.Windows.Forms.ComboBox cmbDia;
        private System.Windows.Forms.Label lblObs;
        private System.Windows.Forms.TextBox txtObs;
        private System.Windows.Forms.Button btNovo;
        private System.Windows.Forms.Button btGravar;
        private System.Windows.Forms.Button btExcluir;
        private System.Windows.Forms.Label lblStatus;
    }
}

