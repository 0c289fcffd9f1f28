/*
 * Looks up an active user whose name and password both match. On a match it fills the shared user,
 * calls SetMyName, writes a log entry and closes. On no match it shows a message and stays open
 * for another try.
 */
using Condominio_Lib;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Condominio_Desk
{
    /// <summary>
    /// Login: checks the user and password against usuarios, fills ClassStatics.Usu and logs the
    /// login. passou tells the caller whether someone logged in.
    /// </summary>
    public partial class FrmLogin : Form
    {
        /// <summary>True on the first login at start-up, false when changing user.</summary>
        public bool init;
        /// <summary>
        /// Stays false unless the Entrar button found a match, so closing the window any other way
        /// reports no login.
        /// </summary>
        public bool passou;

        public FrmLogin()
        {
            InitializeComponent();
        }

        private void FrmLogin_Load(object sender, EventArgs e)
        {
            // Read at Load, so the caller must set init before showing the form.
            Text = init ? "Login" : "Trocar usuário";
        }

        private void btEntrar_Click(object sender, EventArgs e)
        {
            // The typed values go in as parameters, not into the SQL text. A wrong name, a wrong
            // password or an inactive user all return zero rows.
            DataTable dt = UComuns.SelectToDTPar("select id_usuario, id_tipo_usuario, nome_usu, nivel_usuario from usuarios where nome_usu = @nome and senha = @senha and ativo = 1",
                new SqlParameter("@nome", txtUsuario.Text), new SqlParameter("@senha", txtSenha.Text));
            if (dt.Rows.Count == 0)
            {
                lblMsg.Text = "Usuário ou senha inválidos";
                // Only the password is cleared, so the user name stays for the next try.
                txtSenha.Clear();
                txtSenha.Focus();
                return;
            }
            // If several rows match, only the first is used.
            DataRow r = dt.Rows[0];
            ClassStatics.Usu = new ClassUsuario
            {
                id_usuario = Convert.ToInt32(r["id_usuario"]),
                id_tipo_usuario = Convert.ToInt32(r["id_tipo_usuario"]),
                nome_usu = r["nome_usu"].ToString(),
                nivel_usuario = Convert.ToInt32(r["nivel_usuario"])
            };
            ClassStatics.SetMyName();
            // The log text follows init, for example "Login" at start-up and "Troca de usuário"
            // when switching user.
            new Logs().GravaLogUser(ClassStatics.Usu, init ? "Login" : "Troca de usuário", ClassStatics.IpLocal.ToString());
            // Set before Close, so the caller sees it once the form has returned.
            passou = true;
            Close();
        }

        private void btSair_Click(object sender, EventArgs e)
        {
            passou = false;
            Close();
        }
    }
}
