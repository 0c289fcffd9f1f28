// Stand-in for NReco.PdfGenerator (HtmlToPdfConverter, PageMargins, PageOrientation), which is not
// served by NuGet for this build: renders with the system's wkhtmltopdf (env WKHTMLTOPDF_PATH,
// default /usr/bin/wkhtmltopdf) and returns the PDF bytes. A wkhtmltopdf built on patched Qt gets
// the header/footer as --header-html/--footer-html (with "page"/"topage"... spans filled per page);
// Debian's unpatched build ignores those switches, so there the header is placed at the top of
// the document and the footer at its end.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text.RegularExpressions;

namespace NReco.PdfGenerator
{
    public enum PageOrientation { Portrait, Landscape }

    /// Page margins in millimetres.
    public class PageMargins
    {
        public float? Top { get; set; }
        public float? Bottom { get; set; }
        public float? Left { get; set; }
        public float? Right { get; set; }
    }

    public class HtmlToPdfConverter
    {
        public string PageHeaderHtml { get; set; }
        public string PageFooterHtml { get; set; }
        public PageMargins Margins { get; set; } = new PageMargins();
        public PageOrientation Orientation { get; set; } = PageOrientation.Portrait;

        static readonly string Exe = Environment.GetEnvironmentVariable("WKHTMLTOPDF_PATH") ?? "/usr/bin/wkhtmltopdf";
        static bool? patchedQt;

        // Fills elements whose class names a wkhtmltopdf header/footer variable (page, topage, date, ...).
        const string Subst = "<script>function subst(){var v={},q=document.location.search.substring(1).split('&');"
            + "for(var i in q){var z=q[i].split('=',2);v[z[0]]=decodeURIComponent(z[1]);}"
            + "for(var k in v){var e=document.getElementsByClassName(k);for(var j=0;j<e.length;++j)e[j].textContent=v[k];}}"
            + "</script>";

        public byte[] GeneratePdf(string htmlContent)
        {
            string dir = Path.Combine(Path.GetTempPath(), "pdfgen-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                bool hf = PatchedQt();
                string body = htmlContent ?? "";
                var args = new System.Text.StringBuilder("-q --enable-local-file-access --encoding utf-8");
                args.Append(" -O ").Append(Orientation);
                Margin(args, "-T", Margins?.Top); Margin(args, "-B", Margins?.Bottom);
                Margin(args, "-L", Margins?.Left); Margin(args, "-R", Margins?.Right);
                if (hf)
                {
                    if (!string.IsNullOrEmpty(PageHeaderHtml)) args.Append(" --header-html ").Append(Q(Write(dir, "header.html", Page(PageHeaderHtml))));
                    if (!string.IsNullOrEmpty(PageFooterHtml)) args.Append(" --footer-html ").Append(Q(Write(dir, "footer.html", Page(PageFooterHtml))));
                }
                else
                    body = Inline(body, PageHeaderHtml, PageFooterHtml);
                string input = Write(dir, "body.html", body), output = Path.Combine(dir, "out.pdf");
                args.Append(' ').Append(Q(input)).Append(' ').Append(Q(output));
                string err = Run(args.ToString(), out int rc);
                // wkhtmltopdf returns 1 when some resource failed to load but the PDF was still written.
                if (!File.Exists(output) || new FileInfo(output).Length == 0)
                    throw new Exception($"wkhtmltopdf falhou (código {rc}): {err}");
                return File.ReadAllBytes(output);
            }
            finally { try { Directory.Delete(dir, true); } catch { } }
        }

        static void Margin(System.Text.StringBuilder sb, string sw, float? mm)
        {
            if (mm.HasValue) sb.Append(' ').Append(sw).Append(' ').Append(mm.Value.ToString(CultureInfo.InvariantCulture)).Append("mm");
        }

        static string Q(string path) => "\"" + path.Replace("\"", "\\\"") + "\"";

        static string Write(string dir, string name, string html)
        {
            string p = Path.Combine(dir, name);
            File.WriteAllText(p, html, new System.Text.UTF8Encoding(false));
            return p;
        }

        // Header/footer fragment as a page of its own for --header-html/--footer-html.
        static string Page(string html) => Regex.IsMatch(html, "<html", RegexOptions.IgnoreCase) ? html
            : "<!DOCTYPE html><html><head><meta charset=\"utf-8\">" + Subst + "</head><body style=\"border:0;margin:0\" onload=\"subst()\">" + html + "</body></html>";

        // Unpatched Qt: header at the start of the body, footer at its end.
        static string Inline(string body, string header, string footer)
        {
            header = header ?? ""; footer = footer ?? "";
            var open = Regex.Match(body, "<body[^>]*>", RegexOptions.IgnoreCase);
            body = open.Success ? body.Insert(open.Index + open.Length, header) : header + body;
            int close = body.LastIndexOf("</body>", StringComparison.OrdinalIgnoreCase);
            body = close >= 0 ? body.Insert(close, footer) : body + footer;
            return Regex.IsMatch(body, "<meta[^>]+charset", RegexOptions.IgnoreCase) ? body : "<meta charset=\"utf-8\">" + body;
        }

        static bool PatchedQt()
        {
            if (patchedQt == null)
            {
                string v = "";
                try { v = Run("--version", out _, true); } catch (Win32Exception) { }
                patchedQt = v.IndexOf("patched qt", StringComparison.OrdinalIgnoreCase) >= 0;
            }
            return patchedQt.Value;
        }

        static string Run(string args, out int rc, bool stdout = false)
        {
            var psi = new ProcessStartInfo(Exe, args)
            {
                UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true, CreateNoWindow = true
            };
            // Debian's build needs no X display when Qt renders offscreen.
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("QT_QPA_PLATFORM")))
                psi.EnvironmentVariables["QT_QPA_PLATFORM"] = "offscreen";
            using (var p = Process.Start(psi))
            {
                var err = p.StandardError.ReadToEndAsync();
                string outText = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                rc = p.ExitCode;
                return stdout ? outText : err.Result;
            }
        }
    }
}
