/*
 * RequisicaoWeb sends one request with an optional extra header and, for POST, a form-encoded
 * UTF-8 body, then returns the reply text and sets pStatusCode; HTTP error replies and timeouts
 * become text instead of exceptions. DownloadArquivo returns a reply's raw stream.
 */
#region USINGS

using System.IO;
using System.Net;
using System.Text;
using System.Web;

#endregion

namespace FenraVex
{
    public static class FenraVexWeb
    {
        public static string RequisicaoWeb(string address, string method, string body, string pHeaderName, string pHeaderValue, out int pStatusCode)
        {
            var conn = (HttpWebRequest)WebRequest.Create(address);

            conn.Method = method;
            conn.Timeout = 15000;

            //Cabeçalho adicional, caso informado
            if (!string.IsNullOrEmpty(pHeaderName))
                conn.Headers.Add(pHeaderName, pHeaderValue);

            // The comparison is case-sensitive, so only "POST" sends a body, and that body is
            // written before the try, so failures while sending it reach the caller.
            if (method == "POST")
            {
                //Só envia o body caso esteja preenchido
                if (!string.IsNullOrEmpty(body))
                {
                    var bytes = Encoding.UTF8.GetBytes(body);
                    // ContentLength counts bytes, not characters: "ção" is 3 characters but 5
                    // UTF-8 bytes.
                    conn.ContentLength = bytes.Length;
                    conn.ContentType = "application/x-www-form-urlencoded";
                    using (var reqStream = conn.GetRequestStream())
                    {
                        reqStream.Write(bytes, 0, bytes.Length);
                    }
                }
                else
                    conn.ContentLength = 0;
            }

            conn.CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.BypassCache);

            var retorno = string.Empty;

            try
            {
                var res = conn.GetResponse();

                //Resultado é lido com a codificação Windows-1252
                using (var respStream = new StreamReader(res.GetResponseStream(), Encoding.GetEncoding(1252)))
                {
                    retorno = respStream.ReadToEnd();
                }

                pStatusCode = (int)(res as HttpWebResponse).StatusCode;
            }
            catch (WebException e)
            {
                // e.Response is null when no reply arrived, as on a timeout, and pStatusCode then
                // becomes -1; any other failure status leaves the returned text empty.
                var resp = e.Response;

                if (e.Status == WebExceptionStatus.ProtocolError)
                {
                    // The error body is read with StreamReader's default UTF-8, not the 1252
                    // encoding used for successful replies.
                    using (var readerErr = new StreamReader(resp.GetResponseStream()))
                    {
                        retorno = readerErr.ReadToEnd();
                    }
                }
                else if (e.Status == WebExceptionStatus.Timeout)
                {
                    retorno = "Request timeout is expired.";
                }

                //Não tem como garantir que não é null.
                // ReSharper disable once PossibleNullReferenceException
                pStatusCode = resp as HttpWebResponse == null ? -1 : (int)(resp as HttpWebResponse).StatusCode;
            }

            return retorno;
        }

        public static Stream DownloadArquivo(string pURL)
        {
            // The response is not closed here, so the caller must dispose the returned stream to
            // free the connection.
            var req = (HttpWebRequest)WebRequest.Create(pURL);
            var resp = (HttpWebResponse)req.GetResponse();

            return resp.GetResponseStream();
        }
    }
}
