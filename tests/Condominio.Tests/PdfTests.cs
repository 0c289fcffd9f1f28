/*
 * Builds a PDF from a CPdfAnos model holding one yearly summary row, then checks both the file
 * written and the HTML text the report was made from.
 */
using System.Collections.Generic;
using System.IO;
using Condominio_Lib;
using Xunit;

namespace Condominio.Tests
{
    public class PdfTests
    {
        [Fact]
        public void GeraDocumento_gera_pdf_dos_modelos_e_abre()
        {
            TestDb.Ambiente();
            var linha = new MensAnos { ano = "2026", anomes = "202612", situacao = "Pago", cor = "Green", qtdtot = 3, qtdpg = 2, vltot = 300, vlpago = 200 };
            var pdf = new CPdfAnos
            {
                eorigem = Eorigem.oDesk,
                NomeArq = "TesteAnos_" + TestDb.Unico(),
                MesRef = "12/2026",
                Empresa = "Condomínio Teste",
                ordemcampos = new List<string> { "ano", "situacao", "qtdtot", "qtdpg", "vltot", "vlpago" },
                Resumo = new List<MensAnos> { linha },
                Detalhes = new List<MensAnos> { linha }
            };
            string arq = GeraPdf.GeraDocumento(pdf);
            byte[] bytes = File.ReadAllBytes(arq);
            Assert.True(bytes.Length > 1000);
            // A PDF file always begins with the ASCII bytes %PDF.
            Assert.Equal("%PDF", System.Text.Encoding.ASCII.GetString(bytes, 0, 4));
            // In the generated HTML kept in _Text, the row's color wraps the value and amount
            // columns are right-aligned.
            Assert.Contains("<td align=\"right\"><font color=\"Green\">300</font></td>", pdf._Text);
        }
    }
}
