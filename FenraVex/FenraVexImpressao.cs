/*
 * Builds Crystal Reports documents from a report file and then exports them to a PDF stream, shows
 * them in the modal frmVisualizador viewer, or sends them to a printer the user picks. Every path
 * follows the same steps: load the file, optionally bind a header subreport to
 * FenraVexAmbiente.CabecalhoRelatorio, bind the main DataSet, apply each
 * FenraVexImpressaoParameter by name, then export, show or print. The overloads with an int select
 * the header subreport by index and always bind pDados. The overloads that take subreport lists
 * select the header by the name in pNomeRelatorio, skip a null pDados, and bind extra subreports
 * in pairs. Shorter overloads pass fixed defaults down to the longer ones.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;

using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;
using System.Windows.Forms;

namespace FenraVex
{
    public static class FenraVexImpressao
    {
        /// <summary>
        /// Passes empty strings for pParametro and pUsuario, so a non-null pFilial produces a
        /// header built from two empty values.
        /// </summary>
        public static Stream ExecutarRelatorioPDF(DataSet pDados, string pCaminhoRelatorio, string pNomeRelatorio, bool pCabecalho, List<FenraVexImpressaoParameter> pmts, string pFilial)
        {
            return ExecutarRelatorioPDF(pDados, pCaminhoRelatorio, pNomeRelatorio, pCabecalho,pmts,pFilial,"","");
        }

        /// <summary>
        /// The header always goes to the first subreport (index 0). Only whether pFilial is null
        /// matters here; its text is never passed on.
        /// </summary>
        public static Stream ExecutarRelatorioPDF(DataSet pDados,string pCaminhoRelatorio, string pNomeRelatorio, bool pCabecalho, List<FenraVexImpressaoParameter> pmts, string pFilial, string pParametro, string pUsuario)
        {
            ReportDocument rd = new ReportDocument();
            rd.Load(pCaminhoRelatorio);

            if (pCabecalho)
            {
                // A null pFilial uses the parameterless header. Any other value, including an
                // empty string, uses the three-argument header, whose first argument is fixed to
                // "".
                if(pFilial == null)
                    rd.Subreports[0].SetDataSource(FenraVexAmbiente.CabecalhoRelatorio());
                else
                    rd.Subreports[0].SetDataSource(FenraVexAmbiente.CabecalhoRelatorio("", pParametro,pUsuario));
            }

            rd.SetDataSource(pDados);

            if (pmts != null)
            {
                foreach (FenraVexImpressaoParameter pm in pmts)
                {
                    // Each parameter is set by name, so its Name must match a parameter defined in
                    // the loaded report file.
                    rd.SetParameterValue(pm.Name, pm.Value);
                }
            }

            return rd.ExportToStream(ExportFormatType.PortableDocFormat);
        }

        /// <summary>
        /// This is the same as the index-0 overload, except that the caller chooses which
        /// subreport, by position, receives the header data.
        /// </summary>
        public static Stream ExecutarRelatorioPDF(DataSet pDados, string pCaminhoRelatorio, string pNomeRelatorio, bool pCabecalho, List<FenraVexImpressaoParameter> pmts, string pFilial, string pParametro, string pUsuario, int pSubReportCabecalho)
        {
            ReportDocument rd = new ReportDocument();
            rd.Load(pCaminhoRelatorio);

            if (pCabecalho)
            {
                if (pFilial == null)
                    rd.Subreports[pSubReportCabecalho].SetDataSource(FenraVexAmbiente.CabecalhoRelatorio());
                else
                    rd.Subreports[pSubReportCabecalho].SetDataSource(FenraVexAmbiente.CabecalhoRelatorio("", pParametro, pUsuario));
            }

            rd.SetDataSource(pDados);

            if (pmts != null)
            {
                foreach (FenraVexImpressaoParameter pm in pmts)
                {
                    rd.SetParameterValue(pm.Name, pm.Value);
                }
            }

            return rd.ExportToStream(ExportFormatType.PortableDocFormat);
        }

        /// <summary>
        /// pSubReport and pDataSourceSubReport are paired by index. pSubReport must not be null,
        /// and the table list needs at least as many entries. Unlike the index overloads,
        /// pNomeRelatorio here names the header subreport.
        /// </summary>
        public static Stream ExecutarRelatorioPDF(DataSet pDados, string pCaminhoRelatorio, string pNomeRelatorio, bool pCabecalho, List<FenraVexImpressaoParameter> pmts, List<string> pSubReport, List<DataTable> pDataSourceSubReport, string pFilial, string pParametro, string pUsuario)
        {
            ReportDocument rd = new ReportDocument();
            rd.Load(pCaminhoRelatorio);

            if (pDados != null)
                rd.SetDataSource(pDados);

            if (pCabecalho)
            {
                // On a null pFilial this branch calls the two-argument header, not the
                // parameterless one used by the index overloads.
                if (pFilial == null)
                    rd.Subreports[pNomeRelatorio].SetDataSource(FenraVexAmbiente.CabecalhoRelatorio(pParametro, pUsuario));
                else
                    rd.Subreports[pNomeRelatorio].SetDataSource(FenraVexAmbiente.CabecalhoRelatorio("", pParametro, pUsuario));
            }

            // For example, names ["A","B"] with tables [t0,t1] bind subreport A to t0 and B to t1.
            // A shorter table list throws ArgumentOutOfRangeException when the loop reaches the
            // missing entry.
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

            return rd.ExportToStream(ExportFormatType.PortableDocFormat);
        }

        /// <summary>
        /// Passes a null pFilial, which selects the parameterless header.
        /// </summary>
        public static void ExecutarRelatorio(DataSet pDados, string pCaminhoRelatorio, string pNomeRelatorio, bool pCabecalho)
        {
            ExecutarRelatorio(pDados, pCaminhoRelatorio, pNomeRelatorio, pCabecalho, null, null);
        }

        /// <summary>
        /// Passes "" as pFilial, which is not null, so the header is built by the three-argument
        /// call with empty parameter and user.
        /// </summary>
        public static void ExecutarRelatorioSemFilial(DataSet pDados, string pCaminhoRelatorio, string pNomeRelatorio, bool pCabecalho)
        {
            ExecutarRelatorio(pDados, pCaminhoRelatorio, pNomeRelatorio, pCabecalho, null, "");
        }

        /// <summary>
        /// Fills in empty pParametro and pUsuario and places the header in subreport 0.
        /// </summary>
        public static void ExecutarRelatorio(DataSet pDados, string pCaminhoRelatorio, string pNomeRelatorio, bool pCabecalho, List<FenraVexImpressaoParameter> pmts, string pFilial)
        {
            ExecutarRelatorio(pDados, pCaminhoRelatorio, pNomeRelatorio, pCabecalho, pmts, pFilial, "", "", 0);
        }

        /// <summary>
        /// This is the printing counterpart of the six-argument ExecutarRelatorio, using the same
        /// defaults.
        /// </summary>
        public static void ExecutarRelatorioDireto(DataSet pDados, string pCaminhoRelatorio, string pNomeRelatorio, bool pCabecalho, List<FenraVexImpressaoParameter> pmts, string pFilial)
        {
            ExecutarRelatorioDireto(pDados, pCaminhoRelatorio, pNomeRelatorio, pCabecalho, pmts, pFilial, "", "",0);
        }

        public static void ExecutarRelatorio(DataSet pDados, string pCaminhoRelatorio, string pNomeRelatorio, bool pCabecalho, List<FenraVexImpressaoParameter> pmts, string pFilial, string pParametro, string pUsuario,int pSubReportCabecalho)
        {
            ReportDocument rd = new ReportDocument();
            rd.Load(pCaminhoRelatorio);

            if (pCabecalho)
            {
                if (pFilial == null)
                    rd.Subreports[pSubReportCabecalho].SetDataSource(FenraVexAmbiente.CabecalhoRelatorio());
                else
                    rd.Subreports[pSubReportCabecalho].SetDataSource(FenraVexAmbiente.CabecalhoRelatorio("", pParametro, pUsuario));
            }

            rd.SetDataSource(pDados);

            if (pmts != null)
            {
                foreach (FenraVexImpressaoParameter pm in pmts)
                {
                    rd.SetParameterValue(pm.Name, pm.Value);
                }
            }

            // The loaded report is handed to the viewer's crystalReportViewer1 and stays open
            // while the modal dialog is shown.
            frmVisualizador vis = new frmVisualizador();

            vis.crystalReportViewer1.ReportSource = rd;

            vis.ShowDialog();
        }

        /// <summary>
        /// The try/finally closes and disposes the report only after ShowDialog returns, so the
        /// viewer can use the document for as long as the user keeps it open.
        /// </summary>
        public static void ExecutarRelatorio(DataSet pDados, string pCaminhoRelatorio, string pNomeRelatorio, bool pCabecalho, List<FenraVexImpressaoParameter> pmts, List<string> pSubReport, List<DataTable> pDataSourceSubReport, string pFilial, string pParametro, string pUsuario)
        {
            ReportDocument rd = new ReportDocument();
            try
            {                
                rd.Load(pCaminhoRelatorio);

                if (pDados != null)
                    rd.SetDataSource(pDados);

                if (pCabecalho)
                {
                    if (pFilial == null)
                        rd.Subreports[pNomeRelatorio].SetDataSource(FenraVexAmbiente.CabecalhoRelatorio(pParametro, pUsuario));
                    else
                        rd.Subreports[pNomeRelatorio].SetDataSource(FenraVexAmbiente.CabecalhoRelatorio("", pParametro, pUsuario));
                }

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

                frmVisualizador vis = new frmVisualizador();

                vis.crystalReportViewer1.ReportSource = rd;

                vis.ShowDialog();
            }
            finally
            {
                // Close runs before Dispose, and both also run when loading or binding throws.
                rd.Close();
                rd.Dispose();
            }
        }

        /// <summary>
        /// Nothing is printed if the user cancels the print dialog. The third PrintToPrinter
        /// argument, false, keeps the report's own page formatting instead of taking it from the
        /// chosen page settings.
        /// </summary>
        public static void ExecutarRelatorioDireto(DataSet pDados, string pCaminhoRelatorio, string pNomeRelatorio, bool pCabecalho, List<FenraVexImpressaoParameter> pmts, string pFilial, string pParametro, string pUsuario, int pSubReportCabecalho)
        {
            ReportDocument rd = new ReportDocument();
            rd.Load(pCaminhoRelatorio);

            if (pCabecalho)
            {
                if (pFilial == null)
                    rd.Subreports[pSubReportCabecalho].SetDataSource(FenraVexAmbiente.CabecalhoRelatorio());
                else
                    rd.Subreports[pSubReportCabecalho].SetDataSource(FenraVexAmbiente.CabecalhoRelatorio("", pParametro, pUsuario));
            }

            rd.SetDataSource(pDados);

            if (pmts != null)
            {
                foreach (FenraVexImpressaoParameter pm in pmts)
                {
                    rd.SetParameterValue(pm.Name, pm.Value);
                }
            }

            // Printing waits on this modal dialog: only an OK result sends the report to the
            // printer named in the dialog's PrinterSettings.
            PrintDialog printDialog1 = new PrintDialog();
            //set the user dialog property
            printDialog1.UseEXDialog = true;
            //Use the print dialog to set the print properties
            if (printDialog1.ShowDialog() == DialogResult.OK)
                rd.PrintToPrinter(printDialog1.PrinterSettings, printDialog1.PrinterSettings.DefaultPageSettings, false);
        }

        /// <summary>
        /// This combines the list-based binding of the viewer overload with the print-dialog flow,
        /// and closes the report whether or not anything is printed.
        /// </summary>
        public static void ExecutarRelatorioDireto(DataSet pDados, string pCaminhoRelatorio, string pNomeRelatorio, bool pCabecalho, List<FenraVexImpressaoParameter> pmts, List<string> pSubReport, List<DataTable> pDataSourceSubReport, string pFilial, string pParametro, string pUsuario)
        {
            ReportDocument rd = new ReportDocument();
            try
            {
                rd.Load(pCaminhoRelatorio);

                if (pDados != null)
                    rd.SetDataSource(pDados);

                if (pCabecalho)
                {
                    if (pFilial == null)
                        rd.Subreports[pNomeRelatorio].SetDataSource(FenraVexAmbiente.CabecalhoRelatorio(pParametro, pUsuario));
                    else
                        rd.Subreports[pNomeRelatorio].SetDataSource(FenraVexAmbiente.CabecalhoRelatorio("", pParametro, pUsuario));
                }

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

                PrintDialog printDialog1 = new PrintDialog();
                //set the user dialog property
                printDialog1.UseEXDialog = true;
                //Use the print dialog to set the print properties
                if (printDialog1.ShowDialog() == DialogResult.OK)
                    rd.PrintToPrinter(printDialog1.PrinterSettings, printDialog1.PrinterSettings.DefaultPageSettings, false);
            }
            finally
            {
                // This cleanup also runs when the user cancels the dialog and nothing is printed.
                rd.Close();
                rd.Dispose();
            }
        }
    }
}
