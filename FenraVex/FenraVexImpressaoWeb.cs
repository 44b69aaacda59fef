/*
 * Streams Crystal Reports output and CSV data into the current ASP.NET response, so every method
 * needs HttpContext.Current to belong to an active request. Each ExecutaRelatorio overload loads
 * the report file, binds a DataTable or DataSet and any subreports, and sets named parameters. It
 * then exports the report to PDF and passes the stream to RenderizaPDF, which writes it and closes
 * the response. The Excel overloads do the same through RenderizaExcel. The report is closed and
 * disposed in a finally block after the response has been written. ExportaCSV writes the table as
 * an attachment and then ends the request.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace FenraVex
{
    public class FenraVexImpressaoWeb
    {
        public FenraVexImpressaoWeb()
        { }

        /// <summary>
        /// Reads the whole base stream as a single byte array, so the stream length must fit in an
        /// int, or Convert.ToInt32 throws OverflowException. The stream must also be seekable,
        /// because its Length is read.
        /// </summary>
        public void RenderizaPDF(BinaryReader vStream)
        {
            BinaryReader arquivoRenderizado = vStream;
            HttpContext.Current.Response.ClearContent();
            HttpContext.Current.Response.ClearHeaders();
            // Content-Length is taken from the full stream length. This assumes the reader starts
            // at the beginning, so the header matches the bytes that ReadBytes returns.
            HttpContext.Current.Response.AddHeader("Content-Length", arquivoRenderizado.BaseStream.Length.ToString());
            HttpContext.Current.Response.ContentType = "application/pdf";
            HttpContext.Current.Response.BinaryWrite(arquivoRenderizado.ReadBytes(Convert.ToInt32(arquivoRenderizado.BaseStream.Length)));
            HttpContext.Current.Response.Flush();
            // After the flush, the response is closed, so nothing else can be written to this
            // request. The reader, and with it the exported stream, is closed last.
            HttpContext.Current.Response.Close();
            arquivoRenderizado.Close();
        }

        /// <summary>
        /// This works like RenderizaPDF but sends the Excel content type and sets no Content-Length
        /// header.
        /// </summary>
        public void RenderizaExcel(BinaryReader vStream)
        {
            BinaryReader arquivoRenderizado = vStream;
            HttpContext.Current.Response.ClearContent();
            HttpContext.Current.Response.ClearHeaders();
            HttpContext.Current.Response.ContentType = "application/vnd.ms-excel";
            HttpContext.Current.Response.BinaryWrite(arquivoRenderizado.ReadBytes(Convert.ToInt32(arquivoRenderizado.BaseStream.Length)));
            HttpContext.Current.Response.Flush();
            HttpContext.Current.Response.Close();
            arquivoRenderizado.Close();
        }

        /// <summary>
        /// Delegates with a null parameter list, so no report parameters are set.
        /// </summary>
        public void ExecutaRelatorio(string pRelatorio, DataTable pDataSource)
        {
            ExecutaRelatorio(pRelatorio, pDataSource, null);
        }
        
        public void ExecutaRelatorio(string pRelatorio, DataSet pDataSource)
        {
            ExecutaRelatorio(pRelatorio, pDataSource, null);
        }

        /// <summary>
        /// The document stays open until RenderizaPDF returns, because the exported stream is
        /// written out inside the try block.
        /// </summary>
        public void ExecutaRelatorio(string pRelatorio, DataSet pDataSource, List<FenraVexImpressaoParameter> pmts)
        {
            ReportDocument rd = new ReportDocument();
            try
            {
                rd.Load(pRelatorio);
                rd.SetDataSource(pDataSource);

                if (pmts != null)
                {
                    foreach (FenraVexImpressaoParameter pm in pmts)
                    {
                        rd.SetParameterValue(pm.Name, pm.Value);
                    }
                }

                RenderizaPDF(new BinaryReader(rd.ExportToStream(ExportFormatType.PortableDocFormat)));
            }
            finally
            {
                rd.Close();
                rd.Dispose();
            }
        }

        /// <summary>
        /// Binds no data source, so the report depends only on what its file defines and on the
        /// parameters given.
        /// </summary>
        public void ExecutaRelatorio(string pRelatorio, List<FenraVexImpressaoParameter> pmts)
        {
            ReportDocument rd = new ReportDocument();
            try
            {
                rd.Load(pRelatorio);

                if (pmts != null)
                {
                    foreach (FenraVexImpressaoParameter pm in pmts)
                    {
                        rd.SetParameterValue(pm.Name, pm.Value);
                    }
                }

                RenderizaPDF(new BinaryReader(rd.ExportToStream(ExportFormatType.PortableDocFormat)));
            }
            finally
            {
                rd.Close();
                rd.Dispose();
            }
        }

        public void ExecutaRelatorio(string pRelatorio, DataTable pDataSource, List<FenraVexImpressaoParameter> pmts)
        {
            ReportDocument rd = new ReportDocument();
            try
            {
                rd.Load(pRelatorio);
                rd.SetDataSource(pDataSource);

                if (pmts != null)
                {
                    foreach (FenraVexImpressaoParameter pm in pmts)
                    {
                        rd.SetParameterValue(pm.Name, pm.Value);
                    }
                }

                RenderizaPDF(new BinaryReader(rd.ExportToStream(ExportFormatType.PortableDocFormat)));
            }
            finally
            {
                rd.Close();
                rd.Dispose();
            }
        }

        /// <summary>
        /// Exactly one named subreport is bound. pSubReport must match a subreport name in the
        /// file.
        /// </summary>
        public void ExecutaRelatorio(string pRelatorio, DataTable pDataSource, List<FenraVexImpressaoParameter> pmts, string pSubReport, DataTable pDataSourceSubReport)
        {
            ReportDocument rd = new ReportDocument();
            try
            {
                rd.Load(pRelatorio);
                rd.SetDataSource(pDataSource);

                rd.Subreports[pSubReport].SetDataSource(pDataSourceSubReport);

                if (pmts != null)
                {
                    foreach (FenraVexImpressaoParameter pm in pmts)
                    {
                        rd.SetParameterValue(pm.Name, pm.Value);
                    }
                }

                RenderizaPDF(new BinaryReader(rd.ExportToStream(ExportFormatType.PortableDocFormat)));
            }
            finally
            {
                rd.Close();
                rd.Dispose();
            }
        }

        public void ExecutaRelatorio(string pRelatorio, DataTable pDataSource, List<FenraVexImpressaoParameter> pmts, List<string> pSubReport, List<DataTable> pDataSourceSubReport)
        {
            ReportDocument rd = new ReportDocument();
            try
            {
                rd.Load(pRelatorio);
                rd.SetDataSource(pDataSource);

                // Names and tables are paired by position, so both lists must be non-null and the
                // table list must be at least as long as the name list.
                for (int i = 0; i < pSubReport.Count; i++)
                {
                    rd.Subreports[pSubReport[i]].SetDataSource(pDataSourceSubReport[i]);
                }

                if (pmts != null)
                {
                    foreach (FenraVexImpressaoParameter pm in pmts)
                    {
                        rd.SetParameterValue(pm.Name, pm.Value);
                    }
                }

                RenderizaPDF(new BinaryReader(rd.ExportToStream(ExportFormatType.PortableDocFormat)));
            }
            finally
            {
                rd.Close();
                rd.Dispose();
            }
        }

        /// <summary>
        /// Mirrors the DataTable PDF overload but exports in Crystal's Excel format and sends the
        /// result through RenderizaExcel.
        /// </summary>
        public void ExecutaRelatorioExcel(string pRelatorio, DataTable pDataSource, List<FenraVexImpressaoParameter> pmts)
        {
            ReportDocument rd = new ReportDocument();
            try
            {
                rd.Load(pRelatorio);
                rd.SetDataSource(pDataSource);

                if (pmts != null)
                {
                    foreach (FenraVexImpressaoParameter pm in pmts)
                    {
                        rd.SetParameterValue(pm.Name, pm.Value);
                    }
                }

                RenderizaExcel(new BinaryReader(rd.ExportToStream(ExportFormatType.Excel)));
            }
            finally
            {
                rd.Close();
                rd.Dispose();
            }
        }

        public void ExecutaRelatorioExcel(string pRelatorio, DataSet pDataSource, List<FenraVexImpressaoParameter> pmts)
        {
            ReportDocument rd = new ReportDocument();
            try
            {
                rd.Load(pRelatorio);
                rd.SetDataSource(pDataSource);

                if (pmts != null)
                {
                    foreach (FenraVexImpressaoParameter pm in pmts)
                    {
                        rd.SetParameterValue(pm.Name, pm.Value);
                    }
                }

                RenderizaExcel(new BinaryReader(rd.ExportToStream(ExportFormatType.Excel)));
            }
            finally
            {
                rd.Close();
                rd.Dispose();
            }
        }


        /// <summary>
        /// Any earlier buffered output is cleared first, so only the CSV reaches the client.
        /// </summary>
        public void ExportaCSV(DataTable dt, string pNome, string delimiter)
        {
            HttpContext.Current.Response.Clear();
            HttpContext.Current.Response.ContentType = "application/csv";
            // The text is encoded as Windows-1252 rather than UTF-8 before it is sent.
            HttpContext.Current.Response.ContentEncoding = System.Text.Encoding.GetEncoding("Windows-1252");
            // A new Guid is appended to pNome, so each download gets a distinct name. For example,
            // pNome "vendas" becomes vendas-<guid>.csv.
            HttpContext.Current.Response.AppendHeader("Content-Disposition", "attachment; filename=\"" + pNome + "-" + Guid.NewGuid().ToString() + ".csv\"");

            FenraVexExportacao.ExportaCSV(dt, HttpContext.Current.Response.Output, delimiter);
            // Response.End stops processing of the request here, so statements the caller places
            // after ExportaCSV do not run.
            HttpContext.Current.Response.End();
        }
    }
}
