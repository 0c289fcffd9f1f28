/*
 * Builds a fixed-size about dialog in code. When the form loads, it copies the name, version and
 * description from _InfoSobre into the title and labels; the OK button only closes the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Condominio_Lib
{
    /// <summary>
    /// About box; the caller fills _InfoSobre before showing it (Show as an MDI child or ShowDialog).
    /// </summary>
    public class ABSobre : Form
    {
        public class InfoSobre
        {
            public string NomeSoft = "";
            public string Descricao = "";
            /// <summary>
            /// Unless the caller overrides it, the version shown is the library's
            /// ClassStatics.InternalVer.
            /// </summary>
            public string Versao = ClassStatics.InternalVer;
        }

        public InfoSobre _InfoSobre = new InfoSobre();

        private Label lbNome;
        private Label lbVersao;
        private TextBox txtDescricao;
        private Button btOk;

        public ABSobre()
        {
            this.lbNome = new Label();
            this.lbVersao = new Label();
            this.txtDescricao = new TextBox();
            this.btOk = new Button();
            this.SuspendLayout();
            this.lbNome.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold);
            this.lbNome.Location = new Point(12, 12);
            this.lbNome.Size = new Size(400, 24);
            this.lbVersao.Location = new Point(12, 40);
            this.lbVersao.Size = new Size(400, 18);
            this.txtDescricao.Location = new Point(12, 64);
            this.txtDescricao.Multiline = true;
            this.txtDescricao.ReadOnly = true;
            this.txtDescricao.Size = new Size(400, 110);
            this.btOk.Location = new Point(337, 182);
            this.btOk.Text = "OK";
            // OK does nothing but close the form, with no result or other action.
            this.btOk.Click += (object sender, EventArgs e) => this.Close();
            this.ClientSize = new Size(424, 216);
            this.Controls.AddRange(new Control[] { this.lbNome, this.lbVersao, this.txtDescricao, this.btOk });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ABSobre";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Sobre";
            this.Load += this.ABSobre_Load;
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The values are read here rather than in the constructor, so anything assigned to
        /// _InfoSobre after construction but before showing appears, and later changes do not.
        /// </summary>
        private void ABSobre_Load(object sender, EventArgs e)
        {
            this.Text = "Sobre " + _InfoSobre.NomeSoft;
            this.lbNome.Text = _InfoSobre.NomeSoft;
            this.lbVersao.Text = "Versão: " + _InfoSobre.Versao;
            this.txtDescricao.Text = _InfoSobre.Descricao;
        }
    }
}
