/*
 * Request for a PDF report holding MensRua rows for its summary and detail tables.
 */
using System.Collections.Generic;

namespace Condominio_Lib
{
    public class CPdfRua : CPdf
    {
        public List<MensRua> Resumo;
        public List<MensRua> Detalhes;
    }
}
