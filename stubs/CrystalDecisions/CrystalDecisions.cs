// STAND-IN do Crystal Reports (CrystalDecisions.*), que não é servido aqui. Não é o produto da SAP:
// só os membros que o FenraVex chama. Não desenha o layout de um .rpt; ExportToStream devolve uma
// versão em texto simples dos parâmetros e das linhas de cada tabela recebida (relatório e sub-relatórios),
// e o CrystalReportViewer mostra esse texto. PrintToPrinter não imprime (não há impressora aqui).
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using System.Text;

namespace CrystalDecisions.Shared
{
    /// <summary>
    /// Only two export formats exist in this stub; the Crystal Reports enum has more, such as
    /// WordForWindows.
    /// </summary>
    public enum ExportFormatType
    {
        PortableDocFormat,
        Excel
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    using CrystalDecisions.Shared;

    public class ReportDocument : IDisposable
    {
        private readonly List<DataTable> _Tabelas = new List<DataTable>();
        private readonly List<KeyValuePair<string, object>> _Parametros = new List<KeyValuePair<string, object>>();

        public ReportDocument() { Subreports = new Subreports(); }

        public string Name { get; internal set; }
        public Subreports Subreports { get; private set; }

        public void Load(string pArquivo)
        {
            if (!File.Exists(pArquivo))
                throw new FileNotFoundException("Relatório não encontrado: " + pArquivo, pArquivo);
            Name = Path.GetFileNameWithoutExtension(pArquivo);
        }

        public void SetDataSource(DataSet pDados)
        {
            _Tabelas.Clear();
            foreach (DataTable vTabela in pDados.Tables) _Tabelas.Add(vTabela);
        }

        public void SetDataSource(DataTable pDados)
        {
            _Tabelas.Clear();
            _Tabelas.Add(pDados);
        }

        public void SetParameterValue(string pNome, object pValor)
        {
            // Each call appends, so setting one name twice lists it twice in the text. Crystal
            // Reports instead replaces that parameter's current value.
            _Parametros.Add(new KeyValuePair<string, object>(pNome, pValor));
        }

        internal string Texto()
        {
            StringBuilder vTexto = new StringBuilder();
            vTexto.AppendLine("Relatório: " + Name);
            foreach (KeyValuePair<string, object> vParametro in _Parametros)
                vTexto.AppendLine("Parâmetro " + vParametro.Key + " = " + vParametro.Value);
            foreach (DataTable vTabela in _Tabelas)
            {
                vTexto.AppendLine("Tabela " + vTabela.TableName + " (" + vTabela.Rows.Count + " linhas)");
                string[] vColunas = new string[vTabela.Columns.Count];
                for (int i = 0; i < vColunas.Length; i++) vColunas[i] = vTabela.Columns[i].ColumnName;
                vTexto.AppendLine(string.Join(" | ", vColunas));
                foreach (DataRow vLinha in vTabela.Rows)
                    vTexto.AppendLine(string.Join(" | ", Array.ConvertAll(vLinha.ItemArray, v => Convert.ToString(v))));
            }
            foreach (ReportDocument vSub in Subreports.Itens)
                vTexto.Append("Sub-relatório " + vSub.Texto());
            return vTexto.ToString();
        }

        public Stream ExportToStream(ExportFormatType pFormato)
        {
            return new MemoryStream(Encoding.UTF8.GetBytes(pFormato + Environment.NewLine + Texto()));
        }

        public void PrintToPrinter(PrinterSettings pImpressora, PageSettings pPagina, bool pAgrupar)
        {
        }

        public void Close()
        {
            // Only the tables are dropped; parameters and subreports stay and still appear in the
            // text if the document is used again.
            _Tabelas.Clear();
        }

        public void Dispose()
        {
            Close();
        }
    }

    public class Subreports
    {
        internal readonly List<ReportDocument> Itens = new List<ReportDocument>();

        public ReportDocument this[int pIndice]
        {
            get
            {
                while (Itens.Count <= pIndice) Itens.Add(new ReportDocument { Name = Itens.Count.ToString() });
                return Itens[pIndice];
            }
        }

        public ReportDocument this[string pNome]
        {
            get
            {
                ReportDocument vSub = Itens.Find(s => s.Name == pNome);
                if (vSub == null) Itens.Add(vSub = new ReportDocument { Name = pNome });
                return vSub;
            }
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    using CrystalDecisions.CrystalReports.Engine;

    public class CrystalReportViewer : System.Windows.Forms.TextBox
    {
        private object _ReportSource;

        public CrystalReportViewer()
        {
            Multiline = true;
            ReadOnly = true;
            ScrollBars = System.Windows.Forms.ScrollBars.Both;
            Font = new System.Drawing.Font(System.Drawing.FontFamily.GenericMonospace, 9F);
        }

        public object ReportSource
        {
            get { return _ReportSource; }
            set
            {
                _ReportSource = value;
                Text = value is ReportDocument ? ((ReportDocument)value).Texto() : "";
            }
        }
    }
}
