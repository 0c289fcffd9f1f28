namespace Condominio_Lib
{
    /// <summary>
    /// The user logged in on this machine; id_usuario stays 999 until someone logs in.
    /// </summary>
    public class ClassUsuario
    {
        public int id_usuario = 999;
        public int id_tipo_usuario;
        public string nome_usu;
        public int nivel_usuario;
    }
}
