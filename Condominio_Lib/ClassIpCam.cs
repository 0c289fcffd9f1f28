using System;
using System.Drawing;
using System.Net;
using System.Threading.Tasks;

namespace Condominio_Lib
{
    public static class ClassIpCam
    {
        /// <summary>
        /// Fires the request and waits for the camera's answer, up to the request's timeout; the
        /// picture of this call is returned, or null when the camera gave none.
        /// </summary>
        public static Bitmap GetPicHik(string pag, string porta, string add, string user, string pwd)
        {
            WebRequest requestPic = WebRequest.Create("http://" + pag + ":" + porta + "/" + add);
            requestPic.Credentials = new NetworkCredential(user, pwd);
            requestPic.Proxy = null;
            // Begun on a pool thread, so the request never needs this (UI) thread while it waits.
            IAsyncResult ar = Task.Run(() => requestPic.BeginGetResponse(null, requestPic)).Result;

            if (!ar.AsyncWaitHandle.WaitOne(requestPic.Timeout))
                requestPic.Abort();
            return finishRequestFrame(ar);
        }

        private static Bitmap finishRequestFrame(IAsyncResult result)
        {
            var req = (HttpWebRequest)result.AsyncState;
            try
            {
                using (var resp = (HttpWebResponse)req.EndGetResponse(result))
                using (Bitmap loadedBits = new Bitmap(resp.GetResponseStream()))
                {
                    // Cloned because loadedBits is disposed when the using block ends, together
                    // with its stream.
                    return (Bitmap)loadedBits.Clone();
                }
            }
            catch (Exception)
            {
                // An offline camera, refused credentials or a body that is no picture give none.
                return null;
            }
        }
    }
}
