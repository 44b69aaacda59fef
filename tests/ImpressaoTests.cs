/*
 * Checks report output to a stream, to a window and to an HTTP response, using one two-row DTVENDA
 * table and one Periodo parameter. Dados writes an empty .rpt file because the report calls need
 * the file to exist; a missing one raises FileNotFoundException. The web checks run in a second
 * AppDomain. There, ExecutaWeb calls Web once per format, each time with a new HttpContext over
 * Resposta, and stores the three captured responses in the domain's data. The test reads them back
 * before unloading the domain.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Web;
using System.Windows.Forms;
using FenraVex;
using Xunit;

public class ImpressaoTests
{
    // guarda o corpo da resposta HTTP, no lugar do servidor web
    class Resposta : HttpWorkerRequest
    {
        /// <summary>
        /// Collects every body chunk the response sends. The header and file overrides do nothing,
        /// so only the body and ContentType can be checked.
        /// </summary>
        public MemoryStream Corpo = new MemoryStream();
        public override void SendResponseFromMemory(byte[] pDados, int pTamanho) { Corpo.Write(pDados, 0, pTamanho); }
        public override void EndOfRequest() { }
        public override void FlushResponse(bool pFinal) { }
        public override string GetHttpVerbName() { return "GET"; }
        public override string GetHttpVersion() { return "HTTP/1.0"; }
        public override string GetLocalAddress() { return "127.0.0.1"; }
        public override int GetLocalPort() { return 80; }
        public override string GetQueryString() { return ""; }
        public override string GetRawUrl() { return "/"; }
        public override string GetRemoteAddress() { return "127.0.0.1"; }
        public override int GetRemotePort() { return 0; }
        public override string GetUriPath() { return "/"; }
        public override void SendKnownResponseHeader(int pIndice, string pValor) { }
        public override void SendResponseFromFile(string pArquivo, long pInicio, long pTamanho) { }
        public override void SendResponseFromFile(System.IntPtr pArquivo, long pInicio, long pTamanho) { }
        public override void SendStatus(int pCodigo, string pDescricao) { }
        public override void SendUnknownResponseHeader(string pNome, string pValor) { }
    }

    static DataSet Dados(out string pRelatorio)
    {
        pRelatorio = Path.Combine(Path.GetTempPath(), "rptTeste.rpt");
        // Even with empty content the output still lists the table rows, so only the file has to
        // exist.
        File.WriteAllText(pRelatorio, "");
        DataTable vTabela = new DataTable("DTVENDA");
        vTabela.Columns.Add("Cliente");
        vTabela.Columns.Add("Valor", typeof(double));
        vTabela.Rows.Add("Ana", 10.5);
        vTabela.Rows.Add("Bruno", 20);
        DataSet vDados = new DataSet();
        vDados.Tables.Add(vTabela);
        return vDados;
    }

    static readonly List<FenraVexImpressaoParameter> Parametros = new List<FenraVexImpressaoParameter> {
        new FenraVexImpressaoParameter { Name = "Periodo", Value = "01/2020" } };

    [Fact]
    public void ExecutarRelatorioPDF_e_ExecutarRelatorio_mostram_as_linhas_e_os_parametros()
    {
        string vRelatorio;
        DataSet vDados = Dados(out vRelatorio);
        // The stream is read as text and must list the parameter, then each row as Cliente |
        // Valor.
        string vTexto = new StreamReader(FenraVexImpressao.ExecutarRelatorioPDF(vDados, vRelatorio, "Teste", false, Parametros, null)).ReadToEnd();
        Assert.Contains("Parâmetro Periodo = 01/2020", vTexto);
        Assert.Contains("Ana | 10.5", vTexto);
        Assert.Contains("Bruno | 20", vTexto);

        string vVisto = null;
        // Reads the text of the first control of the window that ExecutarRelatorio opens, which
        // carries the table summary, and then closes the window.
        Ajuda.AoAbrir(f => { vVisto = f.Controls[0].Text; f.Close(); });
        FenraVexImpressao.ExecutarRelatorio(vDados, vRelatorio, "Teste", false);
        Assert.Contains("Tabela DTVENDA (2 linhas)", vVisto);

        Assert.Throws<FileNotFoundException>(() => FenraVexImpressao.ExecutarRelatorio(vDados, vRelatorio + ".nada", "Teste", false));
    }

    static string Web(System.Action<FenraVexImpressaoWeb> pAcao)
    {
        Resposta vSaida = new Resposta();
        // Each call gets its own context, so one response's body and type do not mix with the
        // next.
        HttpContext.Current = new HttpContext(vSaida);
        string vTipo;
        try
        {
            pAcao(new FenraVexImpressaoWeb());
        }
        catch (System.Threading.ThreadAbortException)
        {
            // Response.End aborts the thread. ResetAbort cancels the abort so the helper goes on
            // to read the result.
            System.Threading.Thread.ResetAbort();
        }
        finally
        {
            // o fim do pedido, como o servidor faz depois de Response.End
            if (!HttpContext.Current.Response.IsRequestBeingRedirected) try { HttpContext.Current.Response.Flush(); } catch (HttpException) { }
            // Read before Current is cleared. The return value is this type, a newline, then the
            // body as UTF-8.
            vTipo = HttpContext.Current.Response.ContentType;
            HttpContext.Current = null;
        }
        return vTipo + "\n" + System.Text.Encoding.UTF8.GetString(vSaida.Corpo.ToArray());
    }

    // roda noutro AppDomain: o System.Web do Mono troca o config do domínio que tem um HttpContext com servidor
    static void ExecutaWeb()
    {
        string vRelatorio;
        DataSet vDados = Dados(out vRelatorio);
        string vPdf = Web(w => w.ExecutaRelatorio(vRelatorio, vDados.Tables[0], Parametros));
        string vExcel = Web(w => w.ExecutaRelatorioExcel(vRelatorio, vDados, null));
        // Puts a CR LF inside a value. The expected CSV shows Ana on one line, so the export
        // removes the break.
        vDados.Tables[0].Rows[0][0] = "A\r\nna";
        string vCsv = Web(w => w.ExportaCSV(vDados.Tables[0], "vendas", ";"));
        // A string array is serializable, so GetData in the test's domain receives these three
        // texts.
        AppDomain.CurrentDomain.SetData("Respostas", new[] { vPdf, vExcel, vCsv });
    }

    [Fact]
    public void ImpressaoWeb_escreve_PDF_Excel_e_CSV_na_resposta()
    {
        // The new domain copies this domain's setup, so it finds the same assemblies and config.
        AppDomain vDominio = AppDomain.CreateDomain("Web", null, AppDomain.CurrentDomain.SetupInformation);
        try
        {
            vDominio.DoCallBack(ExecutaWeb);
            string[] vRespostas = (string[])vDominio.GetData("Respostas");
            Assert.StartsWith("application/pdf", vRespostas[0]);
            Assert.Contains("Bruno | 20", vRespostas[0]);
            Assert.StartsWith("application/vnd.ms-excel", vRespostas[1]);
            Assert.Contains("Ana | 10.5", vRespostas[1]);
            // Line endings are first turned into \n. The expected text is the content type, the
            // header row and the two data rows, with fields joined by ;.
            Assert.Equal("application/csv\nCliente;Valor\nAna;10.5\nBruno;20\n", vRespostas[2].Replace("\r\n", "\n"));
        }
        finally
        {
            // Unloading in finally drops the domain even when an assert fails.
            AppDomain.Unload(vDominio);
        }
    }
}
