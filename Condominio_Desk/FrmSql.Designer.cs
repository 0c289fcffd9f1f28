namespace Condominio_Desk
{
    partial class FrmSql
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
            this.lstScripts = new System.Windows.Forms.ListBox();
            this.btRodaScript = new System.Windows.Forms.Button();
            this.txtSql = new System.Windows.Forms.TextBox();
            this.btExecuta = new System.Windows.Forms.Button();
            this.txtResult = new System.Windows.Forms.TextBox();
            this.dgvResult = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).BeginInit();
            this.SuspendLayout();
            // 
            // lstScripts
            // 
            this.lstScripts.Location = new System.Drawing.Point(12, 12);
            this.lstScripts.Name = "lstScripts";
            this.lstScripts.Size = new System.Drawing.Size(220, 160);
            // 
            // btRodaScript
            // 
            this.btRodaScript.Location = new System.Drawing.Point(12, 178);
            this.btRodaScript.Name = "btRodaScript";
            this.btRodaScript.Size = new System.Drawing.Size(220, 26);
            this.btRodaScript.Text = "Executar script";
            this.btRodaScript.Click += new System.EventHandler(this.btRodaScript_Click);
            // 
            // txtSql
            // 
            this.txtSql.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtSql.Location = new System.Drawing.Point(244, 12);
            this.txtSql.Multiline = true;
            this.txtSql.Name = "txtSql";
            this.txtSql.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSql.Size = new System.Drawing.Size(444, 160);
            // 
            // btExecuta
            // 
            this.btExecuta.Location = new System.Drawing.Point(244, 178);
            this.btExecuta.Name = "btExecuta";
            this.btExecuta.Size = new System.Drawing.Size(120, 26);
            this.btExecuta.Text = "Executar SQL";
            this.btExecuta.Click += new System.EventHandler(this.btExecuta_Click);
            // 
            // txtResult
            // 
            this.txtResult.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtResult.Location = new System.Drawing.Point(370, 181);
            this.txtResult.Name = "txtResult";
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new System.Drawing.Size(318, 20);
            // 
            // dgvResult
            // 
            this.dgvResult.AllowUserToAddRows = false;
            this.dgvResult.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvResult.Location = new System.Drawing.Point(12, 212);
            this.dgvResult.Name = "dgvResult";
            this.dgvResult.ReadOnly = true;
            this.dgvResult.Size = new System.Drawing.Size(676, 226);
            // 
            // FrmSql
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 450);
            this.Controls.Add(this.lstScripts);
            this.Controls.Add(this.btRodaScript);
            this.Controls.Add(this.txtSql);
            this.Controls.Add(this.btExecuta);
            this.Controls.Add(this.txtResult);
            this.Controls.Add(this.dgvResult);
            this.Name = "FrmSql";
            this.Text = "Scripts SQL";
            this.Load += new System.EventHandler(this.FrmSql_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvResult)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lstScripts;
        private System.Windows.Forms.Button btRodaScript;
        private System.Windows.Forms.TextBox txtSql;
        private System.Windows.Forms.Button btExecuta;
        private System.Windows.Forms.TextBox txtResult;
        private System.Windows.Forms.DataGridView dgvResult;
    }
}
