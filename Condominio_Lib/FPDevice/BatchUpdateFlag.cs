namespace FPDevice
{
    public enum BatchUpdateFlag
    {
        /// <summary>
        /// Zero keeps existing fields when bulk data leaves them blank.
        /// </summary>
        NotOverwrite = 0,     // No sobreescribir campos en blanco de en Datos en bloque
        Overwrite = 1,        // Sobreescribir  Datos en bloque
    }
}
