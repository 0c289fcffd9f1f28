namespace Condominio_Desk
{
    partial class FrmConfig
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
            this.lbNomeCliente = new System.Windows.Forms.Label();
            this.txtNomeCliente = new System.Windows.Forms.TextBox();
            this.lbIpServer = new System.Windows.Forms.Label();
            this.txtIpServer = new System.Windows.Forms.TextBox();
            this.chkResidencial = new System.Windows.Forms.CheckBox();
            this.lbHorarioBK = new System.Windows.Forms.Label();
            this.mtbHorarioBK = new System.Windows.Forms.MaskedTextBox();
            this.lbAntiPB = new System.Windows.Forms.Label();
            this.nudAntiPB = new System.Windows.Forms.NumericUpDown();
            this.lbRegraVaga = new System.Windows.Forms.Label();
            this.cmbRegraVaga = new System.Windows.Forms.ComboBox();
            this.lbMidiaMaster = new System.Windows.Forms.Label();
            this.cmbMidiaMaster = new System.Windows.Forms.ComboBox();
            this.lbPessoa = new System.Windows.Forms.Label();
            this.cmbPessoa = new System.Windows.Forms.ComboBox();
            this.lbLeitoraPref = new System.Windows.Forms.Label();
            this.nudLeitoraPref = new System.Windows.Forms.NumericUpDown();
            this.btGravar = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudAntiPB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeitoraPref)).BeginInit();
            this.SuspendLayout();
            // 
            // lbNomeCliente
            // 
            this.lbNomeCliente.AutoSize = true;
            this.lbNomeCliente.Location = new System.Drawing.Point(12, 15);
            this.lbNomeCliente.Text = "Nome do cliente";
            // 
            // txtNomeCliente
            // 
            this.txtNomeCliente.Location = new System.Drawing.Point(200, 12);
            this.txtNomeCliente.MaxLength = 100;
            this.txtNomeCliente.Name = "txtNomeCliente";
            this.txtNomeCliente.Size = new System.Drawing.Size(300, 20);
            this.txtNomeCliente.TabIndex = 0;
            // 
            // lbIpServer
            // 
            this.lbIpServer.AutoSize = true;
            this.lbIpServer.Location = new System.Drawing.Point(12, 41);
            this.lbIpServer.Text = "IP do servidor";
            // 
            // txtIpServer
            // 
            this.txtIpServer.Location = new System.Drawing.Point(200, 38);
            this.txtIpServer.MaxLength = 15;
            this.txtIpServer.Name = "txtIpServer";
            this.txtIpServer.Size = new System.Drawing.Size(120, 20);
            this.txtIpServer.TabIndex = 1;
            // 
            // chkResidencial
            // 
            this.chkResidencial.AutoSize = true;
            this.chkResidencial.Location = new System.Drawing.Point(200, 64);
            this.chkResidencial.Name = "chkResidencial";
            this.chkResidencial.TabIndex = 2;
            this.chkResidencial.Text = "Residencial (desmarcado: comercial)";
            // 
            // lbHorarioBK
            // 
            this.lbHorarioBK.AutoSize = true;
            this.lbHorarioBK.Location = new System.Drawing.Point(12, 93);
            this.lbHorarioBK.Text = "Horário do backup (HH:mm)";
            // 
            // mtbHorarioBK
            // 
            this.mtbHorarioBK.Location = new System.Drawing.Point(200, 90);
            this.mtbHorarioBK.Mask = "00:00";
            this.mtbHorarioBK.Name = "mtbHorarioBK";
            this.mtbHorarioBK.Size = new System.Drawing.Size(50, 20);
            this.mtbHorarioBK.TabIndex = 3;
            this.mtbHorarioBK.TextMaskFormat = System.Windows.Forms.MaskFormat.IncludeLiterals;
            // 
            // lbAntiPB
            // 
            this.lbAntiPB.AutoSize = true;
            this.lbAntiPB.Location = new System.Drawing.Point(12, 119);
            this.lbAntiPB.Text = "Tempo de anti-passback (s)";
            // 
            // nudAntiPB
            // 
            this.nudAntiPB.Location = new System.Drawing.Point(200, 116);
            this.nudAntiPB.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            this.nudAntiPB.Name = "nudAntiPB";
            this.nudAntiPB.Size = new System.Drawing.Size(80, 20);
            this.nudAntiPB.TabIndex = 4;
            // 
            // lbRegraVaga
            // 
            this.lbRegraVaga.AutoSize = true;
            this.lbRegraVaga.Location = new System.Drawing.Point(12, 145);
            this.lbRegraVaga.Text = "Regra de vagas";
            // 
            // cmbRegraVaga
            // 
            this.cmbRegraVaga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegraVaga.Items.AddRange(new object[] {
            "Somente as vagas da unidade",
            "Unidade lotada usa o rotativo"});
            this.cmbRegraVaga.Location = new System.Drawing.Point(200, 142);
            this.cmbRegraVaga.Name = "cmbRegraVaga";
            this.cmbRegraVaga.Size = new System.Drawing.Size(300, 21);
            this.cmbRegraVaga.TabIndex = 5;
            // 
            // lbMidiaMaster
            // 
            this.lbMidiaMaster.AutoSize = true;
            this.lbMidiaMaster.Location = new System.Drawing.Point(12, 172);
            this.lbMidiaMaster.Text = "Mídia master";
            // 
            // cmbMidiaMaster
            // 
            this.cmbMidiaMaster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMidiaMaster.Location = new System.Drawing.Point(200, 169);
            this.cmbMidiaMaster.Name = "cmbMidiaMaster";
            this.cmbMidiaMaster.Size = new System.Drawing.Size(200, 21);
            this.cmbMidiaMaster.TabIndex = 6;
            // 
            // lbPessoa
            // 
            this.lbPessoa.AutoSize = true;
            this.lbPessoa.Location = new System.Drawing.Point(12, 199);
            this.lbPessoa.Text = "Pessoa do sistema";
            // 
            // cmbPessoa
            // 
            this.cmbPessoa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPessoa.Location = new System.Drawing.Point(200, 196);
            this.cmbPessoa.Name = "cmbPessoa";
            this.cmbPessoa.Size = new System.Drawing.Size(300, 21);
            this.cmbPessoa.TabIndex = 7;
            // 
            // lbLeitoraPref
            // 
            this.lbLeitoraPref.AutoSize = true;
            this.lbLeitoraPref.Location = new System.Drawing.Point(12, 226);
            this.lbLeitoraPref.Text = "Leitora preferencial";
            // 
            // nudLeitoraPref
            // 
            this.nudLeitoraPref.Location = new System.Drawing.Point(200, 223);
            this.nudLeitoraPref.Maximum = new decimal(new int[] { 4, 0, 0, 0 });
            this.nudLeitoraPref.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudLeitoraPref.Name = "nudLeitoraPref";
            this.nudLeitoraPref.Size = new System.Drawing.Size(50, 20);
            this.nudLeitoraPref.TabIndex = 8;
            this.nudLeitoraPref.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btGravar
            // 
            this.btGravar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGravar.Location = new System.Drawing.Point(200, 256);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 9;
            this.btGravar.Text = "Gravar";
            this.btGravar.UseVisualStyleBackColor = true;
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Location = new System.Drawing.Point(290, 261);
            this.lblMsg.Name = "lblMsg";
            // 
            // FrmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 295);
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.lbNomeCliente, this.txtNomeCliente, this.lbIpServer, this.txtIpServer, this.chkResidencial,
            this.lbHorarioBK, this.mtbHorarioBK, this.lbAntiPB, this.nudAntiPB, this.lbRegraVaga, this.cmbRegraVaga,
            this.lbMidiaMaster, this.cmbMidiaMaster, this.lbPessoa, this.cmbPessoa, this.lbLeitoraPref,
            this.nudLeitoraPref, this.btGravar, this.lblMsg});
            this.Name = "FrmConfig";
            this.Text = "Configurações do sistema";
            this.Load += new System.EventHandler(this.FrmConfig_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudAntiPB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudLeitoraPref)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbNomeCliente;
        private System.Windows.Forms.TextBox txtNomeCliente;
        private System.Windows.Forms.Label lbIpServer;
        private System.Windows.Forms.TextBox txtIpServer;
        private System.Windows.Forms.CheckBox chkResidencial;
        private System.Windows.Forms.Label lbHorarioBK;
        private System.Windows.Forms.MaskedTextBox mtbHorarioBK;
        private System.Windows.Forms.Label lbAntiPB;
        private System.Windows.Forms.NumericUpDown nudAntiPB;
        private System.Windows.Forms.Label lbRegraVaga;
        private System.Windows.Forms.ComboBox cmbRegraVaga;
        private System.Windows.Forms.Label lbMidiaMaster;
        private System.Windows.Forms.ComboBox cmbMidiaMaster;
        private System.Windows.Forms.Label lbPessoa;
        private System.Windows.Forms.ComboBox cmbPessoa;
        private System.Windows.Forms.Label lbLeitoraPref;
        private System.Windows.Forms.NumericUpDown nudLeitoraPref;
        private System.Windows.Forms.Button btGravar;
        private System.Windows.Forms.Label lblMsg;
    }
}
