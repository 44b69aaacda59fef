/*
 * Creates the database, adds a company if the first listed one is null, inserts a client, payment
 * plan, two products, a sale, its two items and two parcels inside one transaction, then reads
 * them back and prints them. Codes come from Numeracao before the transaction opens. The inserts
 * all share one open FenraVexSQLiteDB. The reads afterwards use DAOs built with false and null.
 */
using System;
using FenraVex;
using SuaDAOLite;

namespace ExemploVenda
{
    // Exemplo do SuaDAOLite: cria as tabelas do SuaERPLite e grava uma venda completa numa transação
    static class Program
    {
        static void Main()
        {
            SuaERPLite.CriacaoDB.CriarDB();

            if (new Empresa(false, null).lista()[0] == null)
                new Empresa(false, null).incluir(new ObveVan.Empresa { Codigo = 1, Nome = "Exemplo", NomeEmpresa = "Loja Exemplo", Email = "contato@lojaexemplo.com.br" });

            // Each code is fetched once. The second product, item and parcel use the fetched code
            // plus one without asking Numeracao again.
            int vCliente = Numeracao.RetornaNumeracao("Cliente", "CliCodigo");
            int vPlano = Numeracao.RetornaNumeracao("PlanoPagamento", "PPgCodigo");
            int vProduto = Numeracao.RetornaNumeracao("Produto", "ProCodigo");
            int vVenda = Numeracao.RetornaNumeracao("Venda", "VndCodigo");
            int vItem = Numeracao.RetornaNumeracao("VendaItens", "VndICodigo");
            int vParcela = Numeracao.RetornaNumeracao("VendaParcelas", "VndPCodigo");
            // One date serves as sale date, first due date and payment date; the second parcel
            // falls due 30 days later.
            DateTime vHoje = DateTime.Today;

            FenraVexSQLiteDB vDB = new FenraVexSQLiteDB();
            vDB.AbreConexao();
            // Every DAO in the try block gets true and this vDB, so the nine inserts run on this
            // one connection and transaction.
            vDB.IniciarTransacao();
            try
            {
                new Cliente(true, vDB).incluir(new ObveVan.Cliente { Codigo = vCliente, TipoPessoa = "F", NomeRazaoSocial = "Maria da Silva", Cidade = "Campinas", UF = "SP" });
                new PlanoPagamento(true, vDB).incluir(new ObveVan.PlanoPagamento { Codigo = vPlano, Descricao = "Boleto 30 dias" });
                Produto vProdutos = new Produto(true, vDB);
                vProdutos.incluir(new ObveVan.Produto { Codigo = vProduto, Nome = "Caderno", Custo = 6, ValorVenda = 10 });
                vProdutos.incluir(new ObveVan.Produto { Codigo = vProduto + 1, Nome = "Caneta", Custo = 1, ValorVenda = 2.5 });

                // ValorTotal 25 matches the items, 2 x 10 + 2 x 2.5 = 25. With no entry or
                // discount, it is split into two parcels of 12.5.
                new Venda(true, vDB).incluir(new ObveVan.Venda { Codigo = vVenda, Cliente = vCliente, DataVenda = vHoje, ValorTotal = 25, ValorEntrada = 0, ValorTotalDescontoAcrescimo = 0 });
                VendaItens vItens = new VendaItens(true, vDB);
                vItens.incluir(new ObveVan.VendaItens { Codigo = vItem, Venda = vVenda, Produto = vProduto, Quantidade = 2, ValorUnitario = 10, ValorDescontoAcrescimo = 0 });
                vItens.incluir(new ObveVan.VendaItens { Codigo = vItem + 1, Venda = vVenda, Produto = vProduto + 1, Quantidade = 2, ValorUnitario = 2.5, ValorDescontoAcrescimo = 0 });
                VendaParcelas vParcelas = new VendaParcelas(true, vDB);
                // The first parcel is stored already paid, with Situacao B and ValorPago 12.5. The
                // second stays A with no payment fields.
                vParcelas.incluir(new ObveVan.VendaParcelas { Codigo = vParcela, Venda = vVenda, NumeroParcela = 1, ValorParcela = 12.5, DataVencimento = vHoje, PlanoPagamento = vPlano,
                    ValorPago = 12.5, DataPagamento = vHoje, Situacao = "B" });
                vParcelas.incluir(new ObveVan.VendaParcelas { Codigo = vParcela + 1, Venda = vVenda, NumeroParcela = 2, ValorParcela = 12.5, DataVencimento = vHoje.AddDays(30), PlanoPagamento = vPlano, Situacao = "A" });
                // The commit is reached only if all nine inserts returned without throwing.
                vDB.ComitarTransacao();
            }
            catch
            {
                // A failure rolls back the whole block and rethrows with the original stack, so
                // nothing is printed.
                vDB.DesfazerTransacao();
                throw;
            }
            finally
            {
                // Runs after both commit and rollback, so the connection is closed before the
                // reads below.
                vDB.FechaConexao();
            }

            ObveVan.Venda vLida = new Venda(false, null).listaPorCodigo(vVenda);
            Console.WriteLine("Empresa: " + new Empresa(false, null).lista()[0].NomeEmpresa);
            // DataVenda.Value and Cliente.Value throw if the sale read back lacks either value.
            Console.WriteLine("Venda " + vLida.Codigo + " de " + vLida.DataVenda.Value.ToString("dd/MM/yyyy") + " para " + new Cliente(false, null).listaPorCodigo(vLida.Cliente.Value).NomeRazaoSocial + ": " + vLida.ValorTotal);
            foreach (ObveVan.VendaItens vI in new VendaItens(false, null).listaPorVenda(vVenda))
                Console.WriteLine("  item " + new Produto(false, null).listaPorCodigo(vI.Produto.Value).Nome + ": " + vI.Quantidade + " x " + vI.ValorUnitario);
            // Only Situacao B prints as paga; any other value, including null, prints as aberta.
            foreach (ObveVan.VendaParcelas vP in new VendaParcelas(false, null).listaPorVenda(vVenda))
                Console.WriteLine("  parcela " + vP.NumeroParcela + ": " + vP.ValorParcela + " vence " + vP.DataVencimento.Value.ToString("dd/MM/yyyy") + " (" + (vP.Situacao == "B" ? "paga" : "aberta") + ")");
        }
    }
}
