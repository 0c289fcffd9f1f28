/*
 * Form that saves a typed plate, name and observation together with tag text that callers place in
 * the public, read-only txtTags. Showing the form stamps lbData with the current time. Gravar
 * appends "plate - name" and a blank line to the observation, passes it with the tags,
 * ClassStatics.Usu and the local IP to Logs.GravaLogUser, then closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace Condominio_Lib.Telas
{
    public class FrmOcorrencia : Form
    {
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lbPlaca;

        private System.Windows.Forms.Label lbData;

        private System.Windows.Forms.Label lbNome;

        public System.Windows.Forms.TextBox txtTags;

        private System.Windows.Forms.Label lbTags;

        private System.Windows.Forms.TextBox txtObs;

        private System.Windows.Forms.Label lbObs;

        private System.Windows.Forms.Button btGravar;

        private System.Windows.Forms.TextBox txtPlaca;

        private System.Windows.Forms.TextBox txtNome;

        public FrmOcorrencia()
        {
            this.InitializeComponent();
        }

        private void btGravar_Click(System.Object sender, System.EventArgs e)
        {
            Logs logTxt = new Logs();
            txtObs.AppendText(this.txtPlaca.Text + " - " + this.txtNome.Text + "\r\n\r\n");
            logTxt.GravaLogUser(ClassStatics.Usu, txtObs.Text, ClassStatics.IpLocal.ToString(), this.txtTags.Text, 0, 3, 0);
            base.Close();
        }

        private void FrmOcorrencia_Shown(System.Object sender, System.EventArgs e)
        {
            this.lbData.Text = DateTime.Now.ToString();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: plate upper-case with at most 7 characters, name upper-case up to 100,
        /// and the tag box read-only and out of the tab order.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbPlaca = new System.Windows.Forms.Label();
            this.txtPlaca = new System.Windows.Forms.TextBox();
            this.lbData = new System.Windows.Forms.Label();
            this.txtNome = new System.Windows.Forms.TextBox();
            this.lbNome = new System.Windows.Forms.Label();
            this.txtTags = new System.Windows.Forms.TextBox();
            this.lbTags = new System.Windows.Forms.Label();
            this.txtObs = new System.Windows.Forms.TextBox();
            this.lbObs = new System.Windows.Forms.Label();
            this.btGravar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbPlaca
            // 
            this.lbPlaca.AutoSize = true;
            this.lbPlaca.Location = new System.Drawing.Point(12, 43);
            this.lbPlaca.Name = "lbPlaca";
            this.lbPlaca.Size = new System.Drawing.Size(34, 13);
            this.lbPlaca.TabIndex = 1;
            this.lbPlaca.Text = "Placa";
            // 
            // txtPlaca
            // 
            this.txtPlaca.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPlaca.Location = new System.Drawing.Point(15, 60);
            this.txtPlaca.MaxLength = 7;
            this.txtPlaca.Name = "txtPlaca";
            this.txtPlaca.Size = new System.Drawing.Size(127, 20);
            this.txtPlaca.TabIndex = 2;
            // 
            // lbData
            // 
            this.lbData.AutoSize = true;
            this.lbData.Location = new System.Drawing.Point(13, 13);
            this.lbData.Name = "lbData";
            this.lbData.Size = new System.Drawing.Size(53, 13);
            this.lbData.TabIndex = 0;
            this.lbData.Text = "DataHora";
            // 
            // txtNome
            // 
            this.txtNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNome.Location = new System.Drawing.Point(165, 60);
            this.txtNome.MaxLength = 100;
            this.txtNome.Name = "txtNome";
            this.txtNome.Size = new System.Drawing.Size(127, 20);
            this.txtNome.TabIndex = 4;
            // 
            // lbNome
            // 
            this.lbNome.AutoSize = true;
            this.lbNome.Location = new System.Drawing.Point(162, 43);
            this.lbNome.Name = "lbNome";
            this.lbNome.Size = new System.Drawing.Size(35, 13);
            this.lbNome.TabIndex = 3;
            this.lbNome.Text = "Nome";
            // 
            // txtTags
            // 
            this.txtTags.Location = new System.Drawing.Point(16, 120);
            this.txtTags.Multiline = true;
            this.txtTags.Name = "txtTags";
            this.txtTags.ReadOnly = true;
            this.txtTags.Size = new System.Drawing.Size(583, 102);
            this.txtTags.TabIndex = 8;
            this.txtTags.TabStop = false;
            this.txtTags.Text = "12345678";
            // 
            // lbTags
            // 
            this.lbTags.AutoSize = true;
            this.lbTags.Location = new System.Drawing.Point(13, 103);
            this.lbTags.Name = "lbTags";
            this.lbTags.Size = new System.Drawing.Size(116, 13);
            this.lbTags.TabIndex = 7;
            this.lbTags.Text = "Tags lidos no momento";
            // 
            // txtObs
            // 
            this.txtObs.Location = new System.Drawing.Point(323, 60);
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(276, 56);
            this.txtObs.TabIndex = 6;
            this.txtObs.Text = "Cancela não abriu para morador";
            // 
            // lbObs
            // 
            this.lbObs.AutoSize = true;
            this.lbObs.Location = new System.Drawing.Point(320, 43);
            this.lbObs.Name = "lbObs";
            this.lbObs.Size = new System.Drawing.Size(65, 13);
            this.lbObs.TabIndex = 5;
            this.lbObs.Text = "Observação";
            // 
            // btGravar
            // 
            this.btGravar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btGravar.Location = new System.Drawing.Point(524, 13);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 9;
            this.btGravar.Text = "Gravar";
            this.btGravar.UseVisualStyleBackColor = true;
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // FrmOcorrencia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(613, 234);
            this.Controls.Add(this.btGravar);
            this.Controls.Add(this.txtObs);
            this.Controls.Add(this.lbObs);
            this.Controls.Add(this.txtTags);
            this.Controls.Add(this.lbTags);
            this.Controls.Add(this.txtNome);
            this.Controls.Add(this.lbNome);
            this.Controls.Add(this.lbData);
            this.Controls.Add(this.txtPlaca);
            this.Controls.Add(this.lbPlaca);
            this.Name = "FrmOcorrencia";
            this.Text = "FrmOcorrencia";
            this.Shown += new System.EventHandler(this.FrmOcorrencia_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
