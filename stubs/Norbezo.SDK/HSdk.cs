// Stand-in for the maker's API client Norbezo.SDK.HSdk (closed assembly, not distributed):
// ApiPost really POSTs and returns the body; the maker's host is re-pointed by the program's
// App.config appSetting "ApiHost" (e.g. http://127.0.0.1:8089), which replaces scheme, host and port.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace Norbezo.SDK
{
    public static class HSdk
    {
        public static async Task<string> ApiPost(string url, string body)
        {
            var req = (HttpWebRequest)WebRequest.Create(Redirect(url));
            req.Method = "POST";
            req.Proxy = null;
            req.ContentType = "application/json; charset=utf-8";
            req.Timeout = 15000;
            byte[] data = Encoding.UTF8.GetBytes(body ?? "");
            req.ContentLength = data.Length;
            using (Stream s = await req.GetRequestStreamAsync().ConfigureAwait(false))
                await s.WriteAsync(data, 0, data.Length).ConfigureAwait(false);
            HttpWebResponse resp;
            try { resp = (HttpWebResponse)await req.GetResponseAsync().ConfigureAwait(false); }
            catch (WebException ex) when (ex.Response is HttpWebResponse r) { resp = r; }
            using (resp)
            using (var rd = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
            {
                string text = await rd.ReadToEndAsync().ConfigureAwait(false);
                if ((int)resp.StatusCode >= 400)
                    throw new WebException($"API {(int)resp.StatusCode} {resp.StatusDescription}: {text}");
                return text;
            }
        }

        /// Validates an API answer: empty, "null" or an error object throws, so the caller never
        /// deserializes a bad answer.
        public static void TrataApiReturn(string ret)
        {
            string t = ret?.Trim();
            if (string.IsNullOrEmpty(t) || t == "null")
                throw new InvalidOperationException("A API não retornou dados.");
            if (t.StartsWith("{") && t.IndexOf("\"error\"", StringComparison.OrdinalIgnoreCase) >= 0)
                throw new InvalidOperationException("A API retornou erro: " + t);
        }

        static string Redirect(string url)
        {
            string host = ConfigurationManager.AppSettings["ApiHost"];
            if (string.IsNullOrWhiteSpace(host)) return url;
            var u = new Uri(url);
            return host.TrimEnd('/') + u.PathAndQuery;
        }
    }
}
