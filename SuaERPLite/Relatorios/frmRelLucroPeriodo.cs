/*
 * Builds and shows a profit report for sales in a date range, optionally limited to one client.
 * The Load handler attaches the client lookup to the shared search template and sets both dates to
 * today. The print button groups sale items by product and computes quantity, sales value,
 * discount, profit and margin in SQLite. The result is then handed to the rptLucroPeriodo.frx
 * layout through FastReport.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FenraVex;
using ObveVan;
using SuaDAOLite;
using FastReport;

namespace SuaERPLite
{
public partial class frmRelLucroPeriodo: frmRelatorioBase
    {
        public frmRelLucroPeriodo()
        {
            InitializeComponent();
        }

        private void frmRelLucroPeriodo_Load(object sender, EventArgs e)
        {
            ucCliente.Template = TemplatePesquisa;
            ucCliente.TemplateName = "pesqcliente";
            // ExibirDescricao is turned on here because the designer leaves it false.
            ucCliente.ExibirDescricao = true;

            dtDataInicial.Value = DateTime.Now;
            dtDataFinal.Value = DateTime.Now;
        }

        private static string TextoSql(object valor)
        {
            // Doubles single quotes so a name or code such as ab'c becomes ab''c and cannot close
            // the surrounding literal.
            return Convert.ToString(valor).Replace("'", "''");
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Report _Report = new Report();
            FenraVexSQLiteDB _db = new FenraVexSQLiteDB();
            DataSet _dsDados = new DataSet();
            StringBuilder _sbQuery = new StringBuilder();


            _sbQuery.AppendLine("select");
            _sbQuery.AppendLine("'" + TextoSql(SuaERPLiteAmbiente.empresa.NomeEmpresa) + "' as Empresa");
            _sbQuery.AppendLine(", vndi.ProCodigo");
            _sbQuery.AppendLine(", prd.ProNome");
            _sbQuery.AppendLine(", sum(vndi.VndIQuantidade) as Quantidade");
            _sbQuery.AppendLine(", sum(vndi.VndIValorUnitario * vndi.VndIQuantidade) as Venda");
            _sbQuery.AppendLine(", sum(vndi.VndIValorDescontoAcrescimo) as Desconto");
            // Profit per product is the sum of quantity times the gap between unit price and the
            // product's ProCusto. Desconto is summed on its own and does not enter Lucro or
            // Margem.
            _sbQuery.AppendLine(", sum((vndi.VndIValorUnitario * vndi.VndIQuantidade) - (prd.ProCusto * vndi.VndIQuantidade)) as Lucro");
            // Both sums are cast to float so the division is not integer division: with sales 150
            // and cost 100, 1.5 - 1 gives a margin of 50, whereas integer division would give 1
            // and a margin of 0. A total cost of zero makes SQLite return NULL.
            _sbQuery.AppendLine(", ((cast(sum(vndi.VndIValorUnitario * vndi.VndIQuantidade) as float) / cast(sum(prd.ProCusto * vndi.VndIQuantidade) as float)) - 1) * 100 as Margem");
            _sbQuery.AppendLine("from Venda vnd");
            _sbQuery.AppendLine("join VendaItens vndi on vndi.VndCodigo = vnd.VndCodigo");
            _sbQuery.AppendLine("join Produto prd on prd.ProCodigo = vndi.ProCodigo");
            _sbQuery.AppendLine("where");
            _sbQuery.AppendLine("date(vnd.VndDataVenda) between '" + dtDataInicial.Value.ToString(SuaERPLiteAmbiente.Formato_Data) + "' and '" + dtDataFinal.Value.ToString(SuaERPLiteAmbiente.Formato_Data) + "'");
            // The client filter is appended only when a client is selected in the lookup.
            if (ucCliente.Selecionado) _sbQuery.AppendLine("and vnd.CliCodigo = '" + TextoSql(ucCliente.Value) + "'");
            _sbQuery.AppendLine("group by vndi.ProCodigo, prd.ProNome");
            _sbQuery.AppendLine("order by vnd.VndCodigo");

            _dsDados = _db.ExecuteFill(_sbQuery.ToString());
            // Renamed before RegisterData so the report's data source binds by this table name.
            _dsDados.Tables[0].TableName = "DTLUCROPERIODO";

            _Report.Load("rptLucroPeriodo.frx");
            _Report.RegisterData(_dsDados);
            _Report.Show();
            _Report.Dispose();
        }
    }
}
