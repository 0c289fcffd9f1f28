/*
 * Request for a PDF report holding MensAnos rows for its summary and detail tables.
 */
using System.Collections.Generic;

namespace Condominio_Lib
{
    public class CPdfAnos : CPdf
    {
        public List<MensAnos> Resumo;
        public List<MensAnos> Detalhes;
    }
}
