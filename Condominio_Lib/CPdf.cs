/*
 * Plain holder of PDF output settings with no behavior; the watermark flag starts true and
 * orientation starts as portrait.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Condominio_Lib
{
    public class CPdf
    {
        public bool marcadagua = true;
        public PageOrient Orient = PageOrient.Portrait;
        public List<string> ordemcampos;
        public Eorigem eorigem;
        public string NomeArq;
        public string MesRef;
        public string Empresa;
        public string _Text;
        public string _Path;

    }

}
