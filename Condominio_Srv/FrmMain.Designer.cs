namespace Condominio_Srv
{
    partial class FrmMain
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
            this.components = new System.ComponentModel.Container();
            this.tmrEscuta = new System.Windows.Forms.Timer(this.components);
            this.pnlTopo = new System.Windows.Forms.Panel();
            this.btOcorrencia = new System.Windows.Forms.Button();
            this.pnlCtrs = new System.Windows.Forms.Panel();
            this.lblBlocks = new System.Windows.Forms.Label();
            this.lstBlocks = new System.Windows.Forms.ListBox();
            this.pnlTopo.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrEscuta
            // 
            this.tmrEscuta.Interval = 300;
            this.tmrEscuta.Tick += new System.EventHandler(this.tmrEscuta_Tick);
            // 
            // pnlTopo
            // 
            this.pnlTopo.Controls.Add(this.btOcorrencia);
            this.pnlTopo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTopo.Name = "pnlTopo";
            this.pnlTopo.Size = new System.Drawing.Size(600, 32);
            // 
            // btOcorrencia
            // 
            this.btOcorrencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btOcorrencia.Location = new System.Drawing.Point(3, 4);
            this.btOcorrencia.Name = "btOcorrencia";
            this.btOcorrencia.Size = new System.Drawing.Size(100, 24);
            this.btOcorrencia.Text = "Ocorrência";
            this.btOcorrencia.Click += new System.EventHandler(this.btOcorrencia_Click);
            // 
            // pnlCtrs
            // 
            this.pnlCtrs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlCtrs.Name = "pnlCtrs";
            // 
            // lblBlocks
            // 
            this.lblBlocks.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblBlocks.Name = "lblBlocks";
            this.lblBlocks.Size = new System.Drawing.Size(600, 18);
            this.lblBlocks.Text = "Leituras bloqueadas (anti-passback)";
            // 
            // lstBlocks
            // 
            this.lstBlocks.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lstBlocks.Name = "lstBlocks";
            this.lstBlocks.Size = new System.Drawing.Size(600, 134);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.pnlCtrs);
            this.Controls.Add(this.pnlTopo);
            this.Controls.Add(this.lblBlocks);
            this.Controls.Add(this.lstBlocks);
            this.ControlBox = false;
            this.Name = "FrmMain";
            this.Text = "Início";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.pnlTopo.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer tmrEscuta;
        private System.Windows.Forms.Panel pnlTopo;
        private System.Windows.Forms.Button btOcorrencia;
        private System.Windows.Forms.Panel pnlCtrs;
        private System.Windows.Forms.Label lblBlocks;
        private System.Windows.Forms.ListBox lstBlocks;
    }
}
