/*
 * Turns report data into a PDF by filling HTML templates from a pdf\Reports folder and rendering
 * them with NReco's HtmlToPdfConverter. Each GeraDocumento overload runs DocHeader, DocFill,
 * DocFooter and DocPubli in that order. DocHeader stores the template folder in pdf._Path for the
 * later steps to read, and DocFill writes pdf._Text for DocPubli to render. GeraHtmlTable builds
 * the tables by reflection, so pdf.ordemcampos sets which columns appear and in what order.
 */
using NReco.PdfGenerator;

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Condominio_Lib
{
    public static class GeraPdf
    {
        /// <summary>
        /// Emits only &lt;TR&gt; rows, header first, so the template must supply the &lt;table&gt;
        /// element. Properties come from the first item's runtime type, so source needs at least
        /// one item. Each name in _ordemcampos must match a property name, ignoring case. Columns
        /// named id or cor are never output; cor colors the row instead.
        /// </summary>
        private static string GeraHtmlTable<T>(List<T> source, List<string> _ordemcampos)
        {
            PropertyInfo[] dataItem = source[0].GetType().GetProperties();
            var sb = new System.Text.StringBuilder();

            sb.Append("<TR>\n");
            foreach (string _campo in _ordemcampos)
            {
                PropertyInfo _meta = dataItem.Where(x => x.Name.ToLower() == _campo.ToLower()).FirstOrDefault();
                // Header text is the name as written in _ordemcampos, not the property's own
                // casing.
                if (_meta.Name.ToLower() != "id"
                 && _meta.Name.ToLower() != "cor"
                 && _campo.ToLower() == _meta.Name.ToLower()
                )
                {
                    sb.Append("<th>" + _campo + "</th>\n");
                }
            }
            sb.Append("</TR>\n");

            int ii = 1;
            foreach (T dado in source)
            {
                string color = "<font color=\"Black\">";
                // If the row type has a cor property, its text for this row becomes the font
                // color, e.g. red gives <font color="red">.
                PropertyInfo corcampo = dataItem.Where(x => x.Name.ToLower() == "cor").FirstOrDefault();
                if (corcampo != null)
                {
                    color = ProcessData(source, ii, corcampo.Name);
                    if (color != "")
                    {
                        color = "<font color=\"" + color + "\">";
                    }
                }

                sb.Append("<TR>\n");
                foreach (string _campo in _ordemcampos)
                {
                    PropertyInfo _meta = dataItem.Where(x => x.Name.ToLower() == _campo.ToLower()).FirstOrDefault();
                    string _atribalinha = "";
                    // Columns whose property name starts with vl or qtd, in any case, are
                    // right-aligned.
                    if (_meta.Name.ToLower().StartsWith("vl") || _meta.Name.ToLower().StartsWith("qtd"))
                    {
                        _atribalinha = " align=\"right\"";
                    }

                    string valor = ProcessData(source, ii, _meta.Name);
                    if (_meta.Name.ToLower() != "id" && _meta.Name.ToLower() != "cor")
                    {
                        sb.Append("<td" + _atribalinha + ">" + color + valor + "</font></td>\n");
                    }
                }
                sb.Append("</TR>\n");
                // ii is 1-based to match the counter inside ProcessData.
                ii++;
            }

            // Returns the property value of the i-th item (1-based) as text. It walks the whole
            // list for every cell, so a table costs rows squared times columns lookups. A null
            // value gives an empty cell.
            string ProcessData(IList<T> dados, int i, string propriedade)
            {
                string ret = string.Empty;
                int _ii = 1;
                foreach (T currentItem in dados)
                {
                    if (i == _ii)
                    {
                        ret = Convert.ToString(typeof(T).GetProperty(propriedade).GetValue(currentItem));
                    }
                    _ii++;
                }
                return ret;
            }
            return sb.ToString();
        }
        public static HtmlToPdfConverter DocHeader(CPdf pdf)
        {
            // The base folder is the executable's folder on desktop and the application's bin
            // folder on the web; other eorigem values keep the \ start.
            string _path = @"\";
            switch (pdf.eorigem)
            {
                case Eorigem.oDesk:
                    _path = Application.StartupPath;
                    break;
                case Eorigem.oWeb:
                    _path = System.Web.HttpRuntime.AppDomainAppPath + @"\bin";
                    break;
            }

            _path = _path + @"\pdf\Reports";
            // DocFill and DocFooter read their templates from this stored folder, so they depend
            // on DocHeader having run first.
            pdf._Path = _path;
            var pdfGen = new HtmlToPdfConverter();

            pdfGen.Orientation = PageOrientation.Portrait;
            if (pdf.Orient == PageOrient.Landscape)
            {
                pdfGen.Orientation = PageOrientation.Landscape;
            }

            // marcadagua.html is read before the flag is checked, so it must exist even when no
            // watermark is wanted.
            string _MarcaDagua = File.ReadAllText(Path.Combine(_path, "marcadagua.html"));
            if (!pdf.marcadagua)
            {
                _MarcaDagua = "";
            }
            string _Cabecalho = File.ReadAllText(Path.Combine(_path, "cabecalho.html"));

            // The watermark markup goes ahead of cabecalho.html inside the page header, so it
            // repeats on every page.
            pdfGen.PageHeaderHtml = _MarcaDagua + _Cabecalho;
            pdfGen.Margins = new PageMargins()
            {
                Top = 55,
                Left = 10,
                Bottom = 15,
                Right = 10
            };

            return pdfGen;
        }

        /// <summary>
        /// Each DocFill overload replaces every occurrence of the placeholders in conteudo.html; a
        /// null MesRef or Empresa just removes its placeholder. Both tables share ordemcampos, so
        /// Resumo and Detalhes rows need those same field names.
        /// </summary>
        private static CPdfAnos DocFill(CPdfAnos pdf)
        {
            pdf._Text = File.ReadAllText(Path.Combine(pdf._Path, "conteudo.html"))
           .Replace("#MESREF#", pdf.MesRef)
           .Replace("#EMPRESA#", pdf.Empresa)
           .Replace("#RESUMO#", GeraHtmlTable(pdf.Resumo, pdf.ordemcampos))
           .Replace("#DETALHES#", GeraHtmlTable(pdf.Detalhes, pdf.ordemcampos))
           ;

            return pdf;
        }
        private static CPdfTodas DocFill(CPdfTodas pdf)
        {
            pdf._Text = File.ReadAllText(Path.Combine(pdf._Path, "conteudo.html"))
           .Replace("#MESREF#", pdf.MesRef)
           .Replace("#EMPRESA#", pdf.Empresa)
           .Replace("#RESUMO#", GeraHtmlTable(pdf.Resumo, pdf.ordemcampos))
           .Replace("#DETALHES#", GeraHtmlTable(pdf.Detalhes, pdf.ordemcampos))
           ;

            return pdf;
        }
        private static CPdfRua DocFill(CPdfRua pdf)
        {
            pdf._Text = File.ReadAllText(Path.Combine(pdf._Path, "conteudo.html"))
           .Replace("#MESREF#", pdf.MesRef)
           .Replace("#EMPRESA#", pdf.Empresa)
           .Replace("#RESUMO#", GeraHtmlTable(pdf.Resumo, pdf.ordemcampos))
           .Replace("#DETALHES#", GeraHtmlTable(pdf.Detalhes, pdf.ordemcampos))
           ;

            return pdf;
        }

        private static HtmlToPdfConverter DocFooter(CPdf pdf, HtmlToPdfConverter pdfGen)
        {
            string _Rodape = File.ReadAllText(Path.Combine(pdf._Path, "rodape.html"));
            // The renderer fills the page and topage spans with the current page and page count,
            // e.g. 2/5; the date uses the current culture's short format at render time.
            _Rodape = _Rodape.Replace("#PAGINACAO#", "<span class=\"page\"></span>/<span class=\"topage\"></span>")
               .Replace("#DATACORRENTE#", DateTime.Now.ToShortDateString());

            pdfGen.PageFooterHtml = _Rodape;

            return pdfGen;
        }

        /// <summary>
        /// Renders the PDF, writes it to the temp folder (desktop) or the codegen folder (web), and
        /// on the desktop opens it with the default handler. A file of the same name is overwritten.
        /// </summary>
        private static string DocPubli(CPdf pdf, HtmlToPdfConverter pdfGen)
        {
            // The file goes to the user's temp folder on desktop or the ASP.NET temporary files
            // folder on the web; any other eorigem leaves the name relative to the working
            // directory.
            string pdfName = pdf.NomeArq + ".pdf";
            string _filename = "";
            switch (pdf.eorigem)
            {
                case Eorigem.oDesk:
                    _filename = Path.GetTempPath();
                    break;
                case Eorigem.oWeb:
                    _filename = System.Web.HttpRuntime.CodegenDir;
                    break;
            }

            byte[] pdfBytes = pdfGen.GeneratePdf(pdf._Text);
            pdfName = Path.Combine(_filename, pdfName);
            File.WriteAllBytes(pdfName, pdfBytes);
            // Only the desktop opens the file; a web caller gets just the returned path.
            if (pdf.eorigem == Eorigem.oDesk)
                UComuns.AbreNoHost(pdfName);

            return pdfName;
        }

        public static string GeraDocumento(CPdfAnos pdf)
        {
            // DocFill and DocFooter need the _Path that DocHeader stores, and DocPubli needs the
            // _Text that DocFill writes.
            HtmlToPdfConverter pdfGen = DocHeader(pdf);
            pdf = DocFill(pdf);
            pdfGen = DocFooter(pdf, pdfGen);
            return DocPubli(pdf, pdfGen);
        }
        /// <summary>
        /// Apart from the DocFill overload chosen, this matches the CPdfAnos version and likewise
        /// returns the full path of the written PDF.
        /// </summary>
        public static string GeraDocumento(CPdfTodas pdf)
        {
            HtmlToPdfConverter pdfGen = DocHeader(pdf);
            pdf = DocFill(pdf);
            pdfGen = DocFooter(pdf, pdfGen);
            return DocPubli(pdf, pdfGen);
        }
        public static string GeraDocumento(CPdfRua pdf)
        {
            HtmlToPdfConverter pdfGen = DocHeader(pdf);
            pdf = DocFill(pdf);
            pdfGen = DocFooter(pdf, pdfGen);
            return DocPubli(pdf, pdfGen);
        }
    }
}
