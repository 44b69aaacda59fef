/*
 * Tests FenraVexWeb's request and download helpers against a local HttpListener running on a
 * background thread, and checks the helper's result when no server answers. The server echoes the
 * method, the body and the X-Chave header, so each assertion shows what the helper actually sent.
 */
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using FenraVex;
using Xunit;

public class WebTests
{
    // servidor HTTP em 127.0.0.1: /ok devolve o método e o corpo recebidos, /erro devolve 404
    static string Servidor(int pRequisicoes)
    {
        HttpListener vServidor = null;
        string vEndereco = null;
        // Ports are tried from 18080 upward; when a port cannot be taken, HttpListenerException is
        // thrown and the next port is tried.
        for (int vPorta = 18080; vServidor == null; vPorta++)
        {
            try
            {
                vServidor = new HttpListener();
                vEndereco = "http://127.0.0.1:" + vPorta + "/";
                vServidor.Prefixes.Add(vEndereco);
                vServidor.Start();
            }
            catch (HttpListenerException) { vServidor = null; }
        }
        new Thread(() =>
        {
            // The thread serves exactly the given number of requests and then stops the listener,
            // so the caller must make that many calls.
            for (int i = 0; i < pRequisicoes; i++)
            {
                HttpListenerContext vContexto = vServidor.GetContext();
                string vCorpo = new StreamReader(vContexto.Request.InputStream).ReadToEnd();
                // A missing header reads as null and joins as empty, so a bare GET echoes GET::.
                byte[] vResposta = Encoding.UTF8.GetBytes(vContexto.Request.HttpMethod + ":" + vCorpo + ":" + vContexto.Request.Headers["X-Chave"]);
                vContexto.Response.StatusCode = vContexto.Request.Url.AbsolutePath == "/erro" ? 404 : 200;
                vContexto.Response.ContentLength64 = vResposta.Length;
                vContexto.Response.OutputStream.Write(vResposta, 0, vResposta.Length);
                vContexto.Response.Close();
            }
            vServidor.Stop();
        }) { IsBackground = true }.Start();
        return vEndereco;
    }

    [Fact]
    public void RequisicaoWeb_e_DownloadArquivo()
    {
        // Four calls follow: three requests and one download.
        string vEndereco = Servidor(4);
        int vStatus;
        Assert.Equal("POST:a=1:k", FenraVexWeb.RequisicaoWeb(vEndereco + "ok", "POST", "a=1", "X-Chave", "k", out vStatus));
        Assert.Equal(200, vStatus);
        Assert.Equal("GET::", FenraVexWeb.RequisicaoWeb(vEndereco + "ok", "GET", null, null, null, out vStatus));
        // The body is still returned along with status 404.
        Assert.Equal("POST::", FenraVexWeb.RequisicaoWeb(vEndereco + "erro", "POST", "", null, null, out vStatus));
        Assert.Equal(404, vStatus);
        Assert.Equal("GET::", new StreamReader(FenraVexWeb.DownloadArquivo(vEndereco + "ok")).ReadToEnd());
    }

    [Fact]
    public void RequisicaoWeb_sem_servidor_devolve_menos_um()
    {
        int vStatus;
        // The test relies on nothing answering on port 1; the helper returns an empty string and
        // status -1 instead of throwing.
        Assert.Equal("", FenraVexWeb.RequisicaoWeb("http://127.0.0.1:1/", "GET", null, null, null, out vStatus));
        Assert.Equal(-1, vStatus);
    }
}
