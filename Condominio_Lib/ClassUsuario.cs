namespace Condominio_Lib
{
    /// <summary>
    /// The user logged in on this machine; id_usuario and id_tipo_usuario stay 999 until someone
    /// logs in, a type no permission reaches.
    /// </summary>
    public class ClassUsuario
    {
        public int id_usuario = 999;
        public int id_tipo_usuario = 999;
        public string nome_usu;
        public int nivel_usuario;
    }
}
