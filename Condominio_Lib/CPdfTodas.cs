/*
 * Request for a PDF report holding MensRuas rows for its summary and detail tables.
 */
using System.Collections.Generic;

namespace Condominio_Lib
{
    public class CPdfTodas :CPdf
    {
        public List<MensRuas> Resumo;
        public List<MensRuas> Detalhes;
    }
}
