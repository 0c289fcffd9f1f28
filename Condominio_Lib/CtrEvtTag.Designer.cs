namespace Condominio_Lib
{
   partial class CtrEvtTag
   {
      private System.ComponentModel.IContainer components;
      private System.Windows.Forms.Button BtArmaRele;
      private System.Windows.Forms.ImageList imageListBtRele;
      private System.Windows.Forms.PictureBox pbAcesso;
      private System.Windows.Forms.FlowLayoutPanel flpEvt;
      private System.Windows.Forms.DataGridViewImageColumn fotoDataGridViewImageColumn;
      private System.Windows.Forms.Panel pnlLeftRight;
      private System.Windows.Forms.PictureBox pbCancela;
      private System.Windows.Forms.PictureBox pbVagas;
      private System.Windows.Forms.Timer timerClose;
      private System.Windows.Forms.ImageList imageListAcesso;
      private System.Windows.Forms.ImageList imageListCancela;
      private System.Windows.Forms.ImageList imageListVagas;
      private System.Windows.Forms.TextBox tbInfoVaga;

      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrEvtTag));
         this.imageListBtRele = new System.Windows.Forms.ImageList(this.components);
         this.flpEvt = new System.Windows.Forms.FlowLayoutPanel();
         this.fotoDataGridViewImageColumn = new System.Windows.Forms.DataGridViewImageColumn();
         this.pbAcesso = new System.Windows.Forms.PictureBox();
         this.BtArmaRele = new System.Windows.Forms.Button();
         this.pnlLeftRight = new System.Windows.Forms.Panel();
         this.pbVagas = new System.Windows.Forms.PictureBox();
         this.pbCancela = new System.Windows.Forms.PictureBox();
         this.tbInfoVaga = new System.Windows.Forms.TextBox();
         this.timerClose = new System.Windows.Forms.Timer(this.components);
         this.imageListAcesso = new System.Windows.Forms.ImageList(this.components);
         this.imageListCancela = new System.Windows.Forms.ImageList(this.components);
         this.imageListVagas = new System.Windows.Forms.ImageList(this.components);
         ((System.ComponentModel.ISupportInitialize)(this.pbAcesso)).BeginInit();
         this.pnlLeftRight.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pbVagas)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.pbCancela)).BeginInit();
         this.SuspendLayout();
         // 
         // imageListBtRele
         // 
         this.imageListBtRele.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBtRele.ImageStream")));
         this.imageListBtRele.TransparentColor = System.Drawing.Color.Transparent;
         this.imageListBtRele.Images.SetKeyName(0, "9611-200.png");
         this.imageListBtRele.Images.SetKeyName(1, "barrier_closed.png");
         this.imageListBtRele.Images.SetKeyName(2, "barrier_open.png");
         this.imageListBtRele.Images.SetKeyName(3, "Closed_door_folder_exit_open.png");
         this.imageListBtRele.Images.SetKeyName(4, "Open_door_folder_send_book_exit.png");
         // 
         // flpEvt
         // 
         this.flpEvt.Dock = System.Windows.Forms.DockStyle.Fill;
         this.flpEvt.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
         this.flpEvt.Location = new System.Drawing.Point(0, 0);
         this.flpEvt.Name = "flpEvt";
         this.flpEvt.Size = new System.Drawing.Size(323, 176);
         this.flpEvt.TabIndex = 1;
         // 
         // fotoDataGridViewImageColumn
         // 
         this.fotoDataGridViewImageColumn.Name = "fotoDataGridViewImageColumn";
         // 
         // pbAcesso
         // 
         this.pbAcesso.Location = new System.Drawing.Point(1, 1);
         this.pbAcesso.Name = "pbAcesso";
         this.pbAcesso.Size = new System.Drawing.Size(70, 66);
         this.pbAcesso.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.pbAcesso.TabIndex = 5;
         this.pbAcesso.TabStop = false;
         // 
         // BtArmaRele
         // 
         this.BtArmaRele.Cursor = System.Windows.Forms.Cursors.Hand;
         this.BtArmaRele.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
         this.BtArmaRele.ImageIndex = 2;
         this.BtArmaRele.ImageList = this.imageListBtRele;
         this.BtArmaRele.Location = new System.Drawing.Point(0, 123);
         this.BtArmaRele.Name = "BtArmaRele";
         this.BtArmaRele.Size = new System.Drawing.Size(150, 53);
         this.BtArmaRele.TabIndex = 4;
         this.BtArmaRele.Text = "Abrir";
         this.BtArmaRele.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
         this.BtArmaRele.UseVisualStyleBackColor = true;
         this.BtArmaRele.Visible = false;
         this.BtArmaRele.Click += new System.EventHandler(this.BtArmaRele_Click);
         // 
         // pnlLeftRight
         // 
         this.pnlLeftRight.Controls.Add(this.BtArmaRele);
         this.pnlLeftRight.Controls.Add(this.pbVagas);
         this.pnlLeftRight.Controls.Add(this.pbCancela);
         this.pnlLeftRight.Controls.Add(this.pbAcesso);
         this.pnlLeftRight.Controls.Add(this.tbInfoVaga);
         this.pnlLeftRight.Dock = System.Windows.Forms.DockStyle.Right;
         this.pnlLeftRight.Location = new System.Drawing.Point(323, 0);
         this.pnlLeftRight.Name = "pnlLeftRight";
         this.pnlLeftRight.Size = new System.Drawing.Size(150, 176);
         this.pnlLeftRight.TabIndex = 0;
         // 
         // pbVagas
         // 
         this.pbVagas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.pbVagas.Location = new System.Drawing.Point(1, 69);
         this.pbVagas.Name = "pbVagas";
         this.pbVagas.Size = new System.Drawing.Size(149, 53);
         this.pbVagas.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.pbVagas.TabIndex = 5;
         this.pbVagas.TabStop = false;
         // 
         // pbCancela
         // 
         this.pbCancela.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
         this.pbCancela.Location = new System.Drawing.Point(78, 1);
         this.pbCancela.Name = "pbCancela";
         this.pbCancela.Size = new System.Drawing.Size(70, 66);
         this.pbCancela.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
         this.pbCancela.TabIndex = 5;
         this.pbCancela.TabStop = false;
         // 
         // tbInfoVaga
         // 
         this.tbInfoVaga.BorderStyle = System.Windows.Forms.BorderStyle.None;
         this.tbInfoVaga.Location = new System.Drawing.Point(68, 1);
         this.tbInfoVaga.Multiline = true;
         this.tbInfoVaga.Name = "tbInfoVaga";
         this.tbInfoVaga.Size = new System.Drawing.Size(78, 67);
         this.tbInfoVaga.TabIndex = 6;
         this.tbInfoVaga.Visible = false;
         // 
         // timerClose
         // 
         this.timerClose.Interval = 20000;
         this.timerClose.Tick += new System.EventHandler(this.timerClose_Tick);
         // 
         // imageListAcesso
         // 
         this.imageListAcesso.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAcesso.ImageStream")));
         this.imageListAcesso.TransparentColor = System.Drawing.Color.Transparent;
         this.imageListAcesso.Images.SetKeyName(0, "maoverde.png");
         this.imageListAcesso.Images.SetKeyName(1, "maovermelha.png");
         this.imageListAcesso.Images.SetKeyName(2, "placa-mao.png");
         this.imageListAcesso.Images.SetKeyName(3, "Pare.png");
         this.imageListAcesso.Images.SetKeyName(4, "alert.png");
         // 
         // imageListCancela
         // 
         this.imageListCancela.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListCancela.ImageStream")));
         this.imageListCancela.TransparentColor = System.Drawing.Color.Transparent;
         this.imageListCancela.Images.SetKeyName(0, "Icons8_flat_cancel.svg.png");
         this.imageListCancela.Images.SetKeyName(1, "barrier_open (2).png");
         this.imageListCancela.Images.SetKeyName(2, "Open_door_folder_send_book_exit.png");
         this.imageListCancela.Images.SetKeyName(3, "9611-200.png");
         // 
         // imageListVagas
         // 
         this.imageListVagas.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListVagas.ImageStream")));
         this.imageListVagas.TransparentColor = System.Drawing.Color.Transparent;
         this.imageListVagas.Images.SetKeyName(0, "temvaga.png");
         this.imageListVagas.Images.SetKeyName(1, "semvagas.png");
         // 
         // CtrEvtTag
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
         this.Controls.Add(this.flpEvt);
         this.Controls.Add(this.pnlLeftRight);
         this.Name = "CtrEvtTag";
         this.Size = new System.Drawing.Size(473, 176);
         ((System.ComponentModel.ISupportInitialize)(this.pbAcesso)).EndInit();
         this.pnlLeftRight.ResumeLayout(false);
         this.pnlLeftRight.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(this.pbVagas)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.pbCancela)).EndInit();
         this.ResumeLayout(false);
      }
   }
}
