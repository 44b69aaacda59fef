/*
 * Runs the SuaERPLite forms end to end on the program's SQLite database. Dados writes a fixed data
 * set before every test. Imprime fills a report form's period and code fields, clicks Imprimir and
 * returns the preview lines. The expected rows are traced by hand from the seeded sales, items and
 * parcels, so changing a seeded value means recomputing them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FenraVex;
using SuaERPLite;
using Xunit;

public class SuaERPLiteTests
{
    // a base do programa com duas vendas em março de 2020 e uma em maio, gravadas pelo SuaDAOLite
    internal static void Dados()
    {
        CriacaoDB.CriarDB();
        FenraVexSQLiteDB vDB = new FenraVexSQLiteDB();
        foreach (string vTabela in new[] { "Empresa", "Cliente", "PlanoPagamento", "Produto", "Venda", "VendaItens", "VendaParcelas" })
            vDB.ExecuteNonQuery("delete from " + vTabela);

        new SuaDAOLite.Empresa(false, null).incluir(new ObveVan.Empresa { Codigo = 1, NomeEmpresa = "Loja Teste" });
        SuaDAOLite.Cliente vClientes = new SuaDAOLite.Cliente(false, null);
        vClientes.incluir(new ObveVan.Cliente { Codigo = 1, NomeRazaoSocial = "Ana" });
        vClientes.incluir(new ObveVan.Cliente { Codigo = 2, NomeRazaoSocial = "Bruno" });
        SuaDAOLite.PlanoPagamento vPlanos = new SuaDAOLite.PlanoPagamento(false, null);
        vPlanos.incluir(new ObveVan.PlanoPagamento { Codigo = 1, Descricao = "Dinheiro" });
        vPlanos.incluir(new ObveVan.PlanoPagamento { Codigo = 2, Descricao = "Cartão" });
        SuaDAOLite.Produto vProdutos = new SuaDAOLite.Produto(false, null);
        vProdutos.incluir(new ObveVan.Produto { Codigo = 1, Nome = "Caneta", Custo = 1, ValorVenda = 2 });
        vProdutos.incluir(new ObveVan.Produto { Codigo = 2, Nome = "Caderno", Custo = 5, ValorVenda = 10 });

        SuaDAOLite.Venda vVendas = new SuaDAOLite.Venda(false, null);
        SuaDAOLite.VendaItens vItens = new SuaDAOLite.VendaItens(false, null);
        SuaDAOLite.VendaParcelas vParcelas = new SuaDAOLite.VendaParcelas(false, null);
        // Item and parcel codes come from these shared counters, so they run 1 to 4 and 1 to 5
        // across all sales in call order, not per sale.
        int vItem = 0, vParcela = 0;
        Action<int, int, string> Venda = (pVenda, pCliente, pData) =>
            vVendas.incluir(new ObveVan.Venda { Codigo = pVenda, Cliente = pCliente, DataVenda = DateTime.Parse(pData) });
        Action<int, int, double, double, double> Item = (pVenda, pProduto, pQuantidade, pValor, pDesconto) =>
            vItens.incluir(new ObveVan.VendaItens { Codigo = ++vItem, Venda = pVenda, Produto = pProduto, Quantidade = pQuantidade, ValorUnitario = pValor, ValorDescontoAcrescimo = pDesconto });
        // A parcel's number and code both equal the counter, and its value is ten times it, so the
        // five parcels are worth 10 to 50. A null payment date leaves a parcel open as A;
        // otherwise it is paid in full as B.
        Action<int, int, string, string> Parcela = (pVenda, pPlano, pVencimento, pPagamento) =>
            vParcelas.incluir(new ObveVan.VendaParcelas { Codigo = ++vParcela, Venda = pVenda, NumeroParcela = vParcela, PlanoPagamento = pPlano, ValorParcela = 10 * vParcela,
                DataVencimento = DateTime.Parse(pVencimento), DataPagamento = pPagamento == null ? (DateTime?)null : DateTime.Parse(pPagamento),
                ValorPago = pPagamento == null ? (double?)null : 10 * vParcela, Situacao = pPagamento == null ? "A" : "B" });

        // The resulting parcels: 1 and 2 of sale 1 (Ana) fall due in April, and only 2 is paid, on
        // 18 April. Parcels 3 and 4 belong to sale 2 (Bruno), and 4 is paid on 1 April. Parcel 5
        // of sale 3 is due in June and stays open.
        Venda(1, 1, "2020-03-10 14:30");
        Item(1, 1, 10, 2, 0);
        Item(1, 2, 2, 10, 1);
        Parcela(1, 1, "2020-04-10", null);
        Parcela(1, 2, "2020-04-20", "2020-04-18 09:00");
        Venda(2, 2, "2020-03-31 23:00");
        Item(2, 2, 1, 12, 0);
        Parcela(2, 2, "2020-04-30", null);
        Parcela(2, 1, "2020-03-31", "2020-04-01");
        Venda(3, 1, "2020-05-01");
        Item(3, 1, 1, 2, 0);
        Parcela(3, 1, "2020-06-01", null);
        // The report tests open the forms directly rather than through startup, and they expect
        // this company's name as the first preview line.
        SuaERPLiteAmbiente.empresa = new SuaDAOLite.Empresa(false, null).lista()[0];
    }

    // abre o relatório, preenche o período e os códigos, clica em Imprimir e lê as linhas da prévia
    static List<string> Imprime(Form pForm, string pInicio, string pFim, string pCliente, string pPlano)
    {
        pForm.Show();
        Ajuda.Controle<DateTimePicker>(pForm, "dtDataInicial").Value = DateTime.Parse(pInicio);
        Ajuda.Controle<DateTimePicker>(pForm, "dtDataFinal").Value = DateTime.Parse(pFim);
        foreach (KeyValuePair<string, string> vCampo in new Dictionary<string, string> { { "ucCliente", pCliente }, { "ucPlanoPagamento", pPlano } })
        {
            // A null code leaves the field as it already is.
            if (vCampo.Value == null) continue;
            ucPesquisa vPesquisa = Ajuda.Controle<ucPesquisa>(pForm, vCampo.Key);
            vPesquisa.Value = vCampo.Value;
            Ajuda.Controle<Button>(vPesquisa, "btnSelecionar").PerformClick();
        }
        List<string> vLinhas = null;
        // The handler is registered before the click so that it reads and closes the preview form
        // opened by Imprimir; if no preview opens, vLinhas stays null.
        Ajuda.AoAbrir(f => { vLinhas = Ajuda.Controle<ListBox>(f, "lstRelatorio").Items.Cast<string>().ToList(); f.Close(); });
        Ajuda.Controle<Button>(pForm, "btnImprimir").PerformClick();
        Ajuda.Controle<Button>(pForm, "btnSair").PerformClick();
        Assert.False(pForm.Visible);
        return vLinhas;
    }

    [Fact]
    public void Inicio_cria_as_tabelas_carrega_a_empresa_e_abre_os_relatorios_pelo_menu()
    {
        Dados();
        // The company is cleared so that the assertion below proves startup loaded it.
        SuaERPLiteAmbiente.empresa = null;
        List<string> vAbertos = new List<string>();
        Ajuda.AoAbrir(f =>
        {
            ToolStripMenuItem vMenu = (ToolStripMenuItem)((MenuStrip)f.Controls[0]).Items[0];
            Assert.Equal("Relatórios", vMenu.Text);
            foreach (ToolStripItem vItem in vMenu.DropDownItems)
            {
                // Each menu item gets its own handler just before its click; the handler records
                // the opened report's type name and closes it.
                Ajuda.AoAbrir(r => { vAbertos.Add(r.GetType().Name); r.Close(); });
                vItem.PerformClick();
            }
            f.Close();
        }, false);
        typeof(frmPrincipal).Assembly.EntryPoint.Invoke(null, null);

        Assert.Equal(new[] { "frmRelContasReceber", "frmRelLucroPeriodo", "frmRelRecebimentoPeriodo" }, vAbertos);
        Assert.Equal("Loja Teste", SuaERPLiteAmbiente.empresa.NomeEmpresa);
        // SQLite returns count(*) as a 64-bit integer, hence 12L.
        Assert.Equal(12L, new FenraVexSQLiteDB().ExecuteScalar("select count(*) from sqlite_master where type = 'table' and name in " +
            "('Cliente','Estoque','Licenca','PlanoPagamento','Produto','Usuario','Venda','VendaItens','VendaParcelas','Configuracao','Empresa','Versao')"));
    }

    [Fact]
    public void Contas_a_Receber_lista_as_parcelas_abertas_do_periodo()
    {
        Dados();
        // The April period drops parcel 5, and listing only open parcels drops the paid 2 and 4,
        // which leaves 1 and 3.
        List<string> vLinhas = Imprime(new frmRelContasReceber(), "2020-04-01", "2020-04-30", null, null);
        Assert.Equal(new[] { "Loja Teste", "Contas a Receber" }, vLinhas.Take(2));
        Assert.Equal(new[] { "1 | 1 | 1 | Ana | 1 | Dinheiro", "3 | 2 | 3 | Bruno | 2 | Cartão" }, vLinhas.Skip(2).Select(l => string.Join(" | ", l.Split('|').Take(6).Select(c => c.Trim()))));

        // Client 2 keeps only parcel 3. Over the whole year, client 1 with plan 1 gives the open
        // parcels 1 and 5.
        Assert.Equal(new[] { "3" }, Imprime(new frmRelContasReceber(), "2020-04-01", "2020-04-30", "2", null).Skip(2).Select(l => l.Split('|')[0].Trim()));
        Assert.Equal(new[] { "1", "5" }, Imprime(new frmRelContasReceber(), "2020-01-01", "2020-12-31", "1", "1").Skip(2).Select(l => l.Split('|')[0].Trim()));
    }

    [Fact]
    public void Lucro_por_Periodo_soma_por_produto()
    {
        Dados();
        List<string> vLinhas = Imprime(new frmRelLucroPeriodo(), "2020-03-01", "2020-03-31", null, null);
        Assert.Equal(new[] { "Loja Teste", "Lucro por Período" }, vLinhas.Take(2));
        // Both March sales count, including sale 2 at 23:00 on the 31st. For Caderno: 2 + 1 units,
        // 2 × 10 + 12 = 32, profit 32 − 3 × 5 = 17, and 17 / 15 × 100 = 113.33. Commas become
        // points and the rows are sorted, so neither culture nor row order matters.
        Assert.Equal(new[] { "1 | Caneta | 10 | 20 | 0 | 10 | 100", "2 | Caderno | 3 | 32 | 1 | 17 | 113.333333333333" },
            vLinhas.Skip(2).Select(l => l.Replace(',', '.')).OrderBy(l => l));
        // Client 1 has sales 1 and 3: Caneta sells 11 units for 22, a profit of 22 − 11 = 11, and
        // Caderno sells 2 units for 20, a profit of 10.
        Assert.Equal(new[] { "1 | Caneta | 11 | 22 | 0 | 11 | 100", "2 | Caderno | 2 | 20 | 1 | 10 | 100" },
            Imprime(new frmRelLucroPeriodo(), "2020-01-01", "2020-12-31", "1", null).Skip(2).Select(l => l.Replace(',', '.')).OrderBy(l => l));
    }

    [Fact]
    public void Recebimento_por_Periodo_lista_as_parcelas_pagas_pela_data_de_pagamento()
    {
        Dados();
        // Paid parcels 2 (18 April at 09:00) and 4 (1 April) both fall in this range, so the end
        // date covers its whole day.
        Assert.Equal(new[] { "2", "4" }, Imprime(new frmRelRecebimentoPeriodo(), "2020-03-31", "2020-04-18", null, null).Skip(2).Select(l => l.Split('|')[0].Trim()));
        // From 2 April onward, parcel 4, paid on 1 April, drops out.
        Assert.Equal(new[] { "2" }, Imprime(new frmRelRecebimentoPeriodo(), "2020-04-02", "2020-04-30", null, null).Skip(2).Select(l => l.Split('|')[0].Trim()));
        // Client 2's only paid parcel is 4.
        Assert.Equal(new[] { "4" }, Imprime(new frmRelRecebimentoPeriodo(), "2020-01-01", "2020-12-31", "2", null).Skip(2).Select(l => l.Split('|')[0].Trim()));
        // Plan 1 also leaves only parcel 4, since the paid parcel 2 used plan 2.
        Assert.Equal(new[] { "4" }, Imprime(new frmRelRecebimentoPeriodo(), "2020-01-01", "2020-12-31", null, "1").Skip(2).Select(l => l.Split('|')[0].Trim()));
    }

    [Fact]
    public void Campo_de_cliente_mostra_o_nome_recusa_codigo_desconhecido_e_limpo_e_ignorado()
    {
        Dados();
        frmRelContasReceber vForm = new frmRelContasReceber();
        vForm.Show();
        ucPesquisa vCliente = Ajuda.Controle<ucPesquisa>(vForm, "ucCliente");
        vCliente.Value = "2";
        vCliente.Selecionar();
        Assert.Equal("Bruno", Ajuda.Controle<Label>(vCliente, "lblDescricao").Text);
        Ajuda.Controle<Button>(vCliente, "btnLimpar").PerformClick();
        vCliente.Value = "99";
        // An unknown code opens a window titled Valor, which the handler closes.
        Ajuda.AoAbrir(f => { Assert.Equal("Valor", f.Text); f.Close(); });
        vCliente.Selecionar();
        Assert.False(vCliente.Selecionado);
        // Imprime leaves the client field alone, so the refused 99 must not filter, and both open
        // April parcels appear.
        Assert.Equal(new[] { "1", "3" }, Imprime(vForm, "2020-04-01", "2020-04-30", null, null).Skip(2).Select(l => l.Split('|')[0].Trim()));
    }
}
