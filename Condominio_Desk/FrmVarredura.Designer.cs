namespace Condominio_Desk
{
    partial class FrmVarredura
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
            this.btVarredura = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.pnlCtrs = new System.Windows.Forms.Panel();
            this.pnlTopo.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTopo
            // 
            this.pnlTopo.Controls.Add(this.btVarredura);
            this.pnlTopo.Controls.Add(this.lblStatus);
            this.pnlTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopo.Name = "pnlTopo";
            this.pnlTopo.Size = new System.Drawing.Size(700, 34);
            // 
            // btVarredura
            // 
            this.btVarredura.Location = new System.Drawing.Point(3, 4);
            this.btVarredura.Name = "btVarredura";
            this.btVarredura.Size = new System.Drawing.Size(150, 26);
            this.btVarredura.Text = "Varrer a rede";
            this.btVarredura.Click += new System.EventHandler(this.btVarredura_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.Location = new System.Drawing.Point(162, 10);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(400, 18);
            // 
            // pnlCtrs
            // 
            this.pnlCtrs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCtrs.Name = "pnlCtrs";
            // 
            // FrmVarredura
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.Controls.Add(this.pnlCtrs);
            this.Controls.Add(this.pnlTopo);
            this.Name = "FrmVarredura";
            this.Text = "Varredura";
            this.Activated += new System.EventHandler(this.FrmVarredura_Activated);
            this.pnlTopo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnlTopo;
        private System.Windows.Forms.Button btVarredura;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Panel pnlCtrs;
    }
}
