namespace Condominio_Lib
{
    /// <summary>
    /// One resource (control) of a form with the state a permission gives it; an empty text keeps
    /// the control's own.
    /// </summary>
    public class ClassPerms
    {
        public string form;
        public string recurso;
        public string text = "";
        public bool enabled;
        public bool visible;
    }
}
