namespace Condominio_Desk
{
    partial class FrmSync
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The shared controllers grid is handed back, not disposed with this form.
                pnlCtrs.Controls.Remove(Condominio_Lib.ClassControladoras.dgvControllers);
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.pnlTopo = new System.Windows.Forms.Panel();
            this.btEnviaMidias = new System.Windows.Forms.Button();
            this.btDataHora = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlCtrs = new System.Windows.Forms.Panel();
            this.pnlTopo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTopo
            // 
            this.pnlTopo.Controls.Add(this.btEnviaMidias);
            this.pnlTopo.Controls.Add(this.btDataHora);
            this.pnlTopo.Controls.Add(this.lblStatus);
            this.pnlTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopo.Name = "pnlTopo";
            this.pnlTopo.Size = new System.Drawing.Size(700, 34);
            // 
            // btEnviaMidias
            // 
            this.btEnviaMidias.Location = new System.Drawing.Point(3, 4);
            this.btEnviaMidias.Name = "btEnviaMidias";
            this.btEnviaMidias.Size = new System.Drawing.Size(150, 26);
            this.btEnviaMidias.Text = "Enviar mídias a todas";
            this.btEnviaMidias.Click += new System.EventHandler(this.btEnviaMidias_Click);
            // 
            // btDataHora
            // 
            this.btDataHora.Location = new System.Drawing.Point(159, 4);
            this.btDataHora.Name = "btDataHora";
            this.btDataHora.Size = new System.Drawing.Size(150, 26);
            this.btDataHora.Text = "Definir data e hora";
            this.btDataHora.Click += new System.EventHandler(this.btDataHora_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(318, 10);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(370, 18);
            // 
            // pnlCtrs
            // 
            this.pnlCtrs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCtrs.Name = "pnlCtrs";
            // 
            // FrmSync
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.pnlCtrs);
            this.Controls.Add(this.pnlTopo);
            this.Name = "FrmSync";
            this.Text = "Sincronizar Mídias";
            this.Activated += new System.EventHandler(this.FrmSync_Activated);
            this.pnlTopo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTopo;
        private System.Windows.Forms.Button btEnviaMidias;
        private System.Windows.Forms.Button btDataHora;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Panel pnlCtrs;
    }
}
