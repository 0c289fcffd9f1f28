namespace Condominio_Desk
{
    partial class FrmDesenv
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
            this.tmrDesenv = new System.Windows.Forms.Timer(this.components);
            this.tbcDesenv = new System.Windows.Forms.TabControl();
            this.btLimpa = new System.Windows.Forms.Button();
            this.tabCru = new System.Windows.Forms.TabPage();
            this.txtCru = new System.Windows.Forms.TextBox();
            this.tabMsgs = new System.Windows.Forms.TabPage();
            this.txtMsgs = new System.Windows.Forms.TextBox();
            this.tabErros = new System.Windows.Forms.TabPage();
            this.txtErros = new System.Windows.Forms.TextBox();
            this.tabStatAPB = new System.Windows.Forms.TabPage();
            this.txtStatAPB = new System.Windows.Forms.TextBox();
            this.tabResumoAPB = new System.Windows.Forms.TabPage();
            this.txtResumoAPB = new System.Windows.Forms.TextBox();
            this.tabClock = new System.Windows.Forms.TabPage();
            this.txtClock = new System.Windows.Forms.TextBox();
            this.tbcDesenv.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrDesenv
            // 
            this.tmrDesenv.Interval = 500;
            this.tmrDesenv.Tick += new System.EventHandler(this.tmrDesenv_Tick);
            // 
            // tbcDesenv
            // 
            this.tbcDesenv.TabPages.Add(this.tabCru);
            this.tbcDesenv.TabPages.Add(this.tabMsgs);
            this.tbcDesenv.TabPages.Add(this.tabErros);
            this.tbcDesenv.TabPages.Add(this.tabStatAPB);
            this.tbcDesenv.TabPages.Add(this.tabResumoAPB);
            this.tbcDesenv.TabPages.Add(this.tabClock);
            this.tbcDesenv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbcDesenv.Name = "tbcDesenv";
            // 
            // tabCru
            // 
            this.tabCru.Controls.Add(this.txtCru);
            this.tabCru.Name = "tabCru";
            this.tabCru.Text = "Leituras cruas";
            this.txtCru.Multiline = true;
            this.txtCru.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCru.Name = "txtCru";
            this.txtCru.ReadOnly = true;
            this.txtCru.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // tabMsgs
            // 
            this.tabMsgs.Controls.Add(this.txtMsgs);
            this.tabMsgs.Name = "tabMsgs";
            this.tabMsgs.Text = "Mensagens";
            this.txtMsgs.Multiline = true;
            this.txtMsgs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMsgs.Name = "txtMsgs";
            this.txtMsgs.ReadOnly = true;
            this.txtMsgs.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // tabErros
            // 
            this.tabErros.Controls.Add(this.txtErros);
            this.tabErros.Name = "tabErros";
            this.tabErros.Text = "Erros";
            this.txtErros.Multiline = true;
            this.txtErros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtErros.Name = "txtErros";
            this.txtErros.ReadOnly = true;
            this.txtErros.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // tabStatAPB
            // 
            this.tabStatAPB.Controls.Add(this.txtStatAPB);
            this.tabStatAPB.Name = "tabStatAPB";
            this.tabStatAPB.Text = "Anti-passback";
            this.txtStatAPB.Multiline = true;
            this.txtStatAPB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStatAPB.Name = "txtStatAPB";
            this.txtStatAPB.ReadOnly = true;
            this.txtStatAPB.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // tabResumoAPB
            // 
            this.tabResumoAPB.Controls.Add(this.txtResumoAPB);
            this.tabResumoAPB.Name = "tabResumoAPB";
            this.tabResumoAPB.Text = "Resumo APB";
            this.txtResumoAPB.Multiline = true;
            this.txtResumoAPB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtResumoAPB.Name = "txtResumoAPB";
            this.txtResumoAPB.ReadOnly = true;
            this.txtResumoAPB.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // tabClock
            // 
            this.tabClock.Controls.Add(this.txtClock);
            this.tabClock.Name = "tabClock";
            this.tabClock.Text = "Relógios";
            this.txtClock.Multiline = true;
            this.txtClock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtClock.Name = "txtClock";
            this.txtClock.ReadOnly = true;
            this.txtClock.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // 
            // btLimpa
            // 
            this.btLimpa.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btLimpa.Name = "btLimpa";
            this.btLimpa.Size = new System.Drawing.Size(700, 26);
            this.btLimpa.Text = "Limpar";
            this.btLimpa.Click += new System.EventHandler(this.btLimpa_Click);
            // 
            // FrmDesenv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.tbcDesenv);
            this.Controls.Add(this.btLimpa);
            this.Name = "FrmDesenv";
            this.Text = "Desenvolvimento";
            this.Load += new System.EventHandler(this.FrmDesenv_Load);
            this.tbcDesenv.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer tmrDesenv;
        private System.Windows.Forms.TabControl tbcDesenv;
        private System.Windows.Forms.Button btLimpa;
        private System.Windows.Forms.TabPage tabCru;
        private System.Windows.Forms.TextBox txtCru;
        private System.Windows.Forms.TabPage tabMsgs;
        private System.Windows.Forms.TextBox txtMsgs;
        private System.Windows.Forms.TabPage tabErros;
        private System.Windows.Forms.TextBox txtErros;
        private System.Windows.Forms.TabPage tabStatAPB;
        private System.Windows.Forms.TextBox txtStatAPB;
        private System.Windows.Forms.TabPage tabResumoAPB;
        private System.Windows.Forms.TextBox txtResumoAPB;
        private System.Windows.Forms.TabPage tabClock;
        private System.Windows.Forms.TextBox txtClock;
    }
}
