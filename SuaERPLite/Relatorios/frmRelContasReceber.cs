/*
 * Builds and shows a receivables report from installments filtered by due date. The Load handler
 * attaches both lookup controls to the shared search template and sets both date pickers to today.
 * The print button builds a SQLite query over installments whose VndPSituacao is 'A', joined to
 * payment plan, sale and client, and narrows it by the chosen dates and any selected lookups. The
 * resulting DataSet is passed to a FastReport layout loaded from file and shown.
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
public partial class frmRelContasReceber: frmRelatorioBase
    {
        public frmRelContasReceber()
        {
            // InitializeComponent also attaches btnImprimir's Click and the form's Load handler,
            // so the lookup templates are only set once Load has run.
            InitializeComponent();
        }

        private void frmRelContasReceber_Load(object sender, EventArgs e)
        {
            ucCliente.Template = TemplatePesquisa;
            ucCliente.TemplateName = "pesqcliente";
            ucCliente.ExibirDescricao = true;

            ucPlanoPagamento.Template = TemplatePesquisa;
            ucPlanoPagamento.TemplateName = "pesqplanopagamento";
            ucPlanoPagamento.ExibirDescricao = true;

            // Both dates start at today, and BETWEEN includes both ends, so an untouched form
            // lists only installments due today.
            dtDataInicial.Value = DateTime.Now;
            dtDataFinal.Value = DateTime.Now;
        }

        private static string TextoSql(object valor)
        {
            // Doubles every single quote so the value stays inside the quoted SQL literal, e.g.
            // ab'c becomes ab''c; a null value becomes an empty string.
            return Convert.ToString(valor).Replace("'", "''");
        }

        private void btnImprimir_Click(object sender, EventArgs e)
        {
            Report _Report = new Report();
            DataSet _dsDados = new DataSet();
            StringBuilder _sbQuery = new StringBuilder();
            FenraVexSQLiteDB _db = new FenraVexSQLiteDB();

            _sbQuery.AppendLine("select");
            _sbQuery.AppendLine("'" + TextoSql(SuaERPLiteAmbiente.empresa.NomeEmpresa) + "' as Empresa");
            _sbQuery.AppendLine(",vndp.VndPCodigo");
            _sbQuery.AppendLine(",vndp.PPgCodigo");
            _sbQuery.AppendLine(",vndp.VndCodigo");
            _sbQuery.AppendLine(",ppg.PPgDescricao");
            _sbQuery.AppendLine(",vndp.VndPValorParcela");
            _sbQuery.AppendLine(",vndp.VndPDataVencimento");
            _sbQuery.AppendLine(",vndp.VndPDataPagamento");
            _sbQuery.AppendLine(",vndp.VndPValorPago");
            _sbQuery.AppendLine(",vndp.VndPSituacao");
            _sbQuery.AppendLine(",cli.CliNomeRazaoSocial");
            _sbQuery.AppendLine(",vndp.VndPNumeroParcela");
            _sbQuery.AppendLine("from VendaParcelas vndp");
            _sbQuery.AppendLine("join PlanoPagamento ppg on ppg.PPgCodigo = vndp.PPgCodigo");
            _sbQuery.AppendLine("join Venda vnd on vnd.VndCodigo = vndp.VndCodigo");
            _sbQuery.AppendLine("join Cliente cli on cli.CliCodigo = vnd.CliCodigo");
            _sbQuery.AppendLine("where");
            // SQLite's date() yields year-month-day text and BETWEEN compares text here, so the
            // range only works when Formato_Data produces that same layout.
            _sbQuery.AppendLine("date(vndp.VndPDataVencimento) between '" + dtDataInicial.Value.ToString(SuaERPLiteAmbiente.Formato_Data) + "' and '" + dtDataFinal.Value.ToString(SuaERPLiteAmbiente.Formato_Data) + "'");
            _sbQuery.AppendLine("and vndp.VndPSituacao = 'A'");
            // Each lookup adds its filter only when Selecionado is true; otherwise installments
            // for every client and every payment plan are included.
            if (ucCliente.Selecionado) _sbQuery.AppendLine("and vnd.CliCodigo = '" + TextoSql(ucCliente.Value) + "'");
            if (ucPlanoPagamento.Selecionado) _sbQuery.AppendLine("and vndp.PPgCodigo = '" + TextoSql(ucPlanoPagamento.Value) + "'");
            _sbQuery.AppendLine("order by vndp.VndPCodigo");

            _dsDados = _db.ExecuteFill(_sbQuery.ToString());
            // The rename must happen before RegisterData, which registers each table under its
            // TableName; the layout in rptContasReceber.frx finds the data by that name.
            _dsDados.Tables[0].TableName = "DTCONTASRECEBER";

            _Report.Load("rptContasReceber.frx");
            _Report.RegisterData(_dsDados);
            _Report.Show();
            _Report.Dispose();
        }
    }
}
