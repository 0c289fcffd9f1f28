using System;
using System.Drawing;
using System.Net;
using System.Threading;

namespace Condominio_Lib
{
    public static class ClassIpCam
    {
        private static Bitmap loadedBitmap;

        /// <summary>
        /// Fires the request asynchronously and waits a fixed 500 ms; if the camera answers later,
        /// the bitmap from a previous call (or null) is returned.
        /// </summary>
        public static Bitmap GetPicHik(string pag, string porta, string add, string user, string pwd)
        {
            WebRequest requestPic = WebRequest.Create("http://" + pag + ":" + porta + "/" + add);
            requestPic.Credentials = new NetworkCredential(user, pwd);
            requestPic.Proxy = null;
            requestPic.BeginGetResponse(new AsyncCallback(finishRequestFrame), requestPic);

            Thread.Sleep(500);
            return loadedBitmap;
        }

        private static void finishRequestFrame(IAsyncResult result)
        {
            var req = (HttpWebRequest)result.AsyncState;
            var resp = (HttpWebResponse)req.EndGetResponse(result);

            using (Bitmap loadedBits = new Bitmap(resp.GetResponseStream()))
            {
                if (loadedBits != null)
                {
                    // Cloned because loadedBits is disposed when the using block ends, together
                    // with its stream.
                    loadedBitmap = (Bitmap)loadedBits.Clone();
                }
            }
        }
    }
}
