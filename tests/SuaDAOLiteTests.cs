/*
 * Tests the SQLite DAOs of each entity: include, read by code, alter, list and delete. It also
 * covers image storage, field filters, a sale with items and installments inside a transaction,
 * and the next-code lookup. Limpa builds the database with CriacaoDB.CriarDB and empties the named
 * tables. Crud compares objects through Campos, a text of every property, so values read back must
 * match the written ones exactly. The tests use DAOs built with (false, null) on their own. Those
 * built with (true, pDB) work inside pDB's open transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FenraVex;
using SuaERPLite;
using Xunit;
using ZalroVexBaseLite;

public class SuaDAOLiteTests
{
    static void Limpa(params string[] pTabelas)
    {
        // Runs the schema creation on every call, before the rows are deleted.
        CriacaoDB.CriarDB();
        foreach (string vTabela in pTabelas)
            new FenraVexSQLiteDB().ExecuteNonQuery("delete from " + vTabela);
    }

    // todos os campos do objeto, para comparar o que foi gravado com o que foi lido
    static string Campos(object pObjeto)
    {
        // byte[] properties are left out because their text is only the type name. The Produto
        // test checks Imagem on its own.
        return string.Join("|", pObjeto.GetType().GetProperties().Where(p => p.PropertyType != typeof(byte[])).Select(p => p.Name + "=" + p.GetValue(pObjeto)));
    }

    // inclui, lê pelo código, altera, lista e exclui pela DAO da entidade
    static void Crud<T>(string pTabela, dynamic pDAO, T pNovo, T pAlterado) where T : class
    {
        Limpa(pTabela);
        pDAO.incluir(pNovo);
        Assert.Equal(Campos(pNovo), Campos(pDAO.listaPorCodigo(1)));
        // Fields not set in pAlterado must come back empty because the comparison covers every
        // property, so alterar writes all columns.
        pDAO.alterar(pAlterado);
        IList<T> vLista = pDAO.lista();
        Assert.Equal(Campos(pAlterado), Campos(vLista.Single()));
        pDAO.excluir(pAlterado);
        Assert.Null(pDAO.listaPorCodigo(1));
        // An empty table lists as a single null element, not as an empty list.
        Assert.Equal(new T[] { null }, (IList<T>)pDAO.lista());
    }

    [Fact]
    public void Cadastros_incluem_alteram_excluem_e_leem()
    {
        Crud("Cliente", new SuaDAOLite.Cliente(false, null),
            new ObveVan.Cliente { Codigo = 1, TipoPessoa = "F", CpfCnpj = "52998224725", RgIE = "12", NomeRazaoSocial = "Ana", Telefone = "1", Celular = "2", Endereco = "Rua A",
                Bairro = "Centro", Complemento = "ap 1", Numero = "10", Cep = "01000000", Cidade = "São Paulo", UF = "SP", Email = "ana@x.com", Observacao = "obs" },
            new ObveVan.Cliente { Codigo = 1, TipoPessoa = "J", NomeRazaoSocial = "Ana Ltda", Cidade = "Santos", UF = "SP" });
        Crud("PlanoPagamento", new SuaDAOLite.PlanoPagamento(false, null), new ObveVan.PlanoPagamento { Codigo = 1, Descricao = "Dinheiro" },
            new ObveVan.PlanoPagamento { Codigo = 1, Descricao = "Cartão" });
        Crud("Usuario", new SuaDAOLite.Usuario(false, null), new ObveVan.Usuario { Codigo = 1, Senha = "a" }, new ObveVan.Usuario { Codigo = 1, Senha = "b" });
        Crud("Empresa", new SuaDAOLite.Empresa(false, null), new ObveVan.Empresa { Codigo = 1, Nome = "N", NomeEmpresa = "Loja", Email = "l@x.com" },
            new ObveVan.Empresa { Codigo = 1, Nome = "M", NomeEmpresa = "Loja 2" });
        Crud("Configuracao", new SuaDAOLite.Configuracao(false, null), new ObveVan.Configuracao { Codigo = 1, MovimentaEstoque = "S" },
            new ObveVan.Configuracao { Codigo = 1, MovimentaEstoque = "N" });
        Crud("Licenca", new SuaDAOLite.Licenca(false, null),
            new ObveVan.Licenca { Codigo = 1, Validade = new DateTime(2027, 1, 31), DataLicenca = new DateTime(2026, 1, 31), VersaoLicenca = "1.0", Chave = "K1" },
            new ObveVan.Licenca { Codigo = 1, Validade = new DateTime(2028, 1, 31), DataLicenca = new DateTime(2027, 1, 31), VersaoLicenca = "2.0", Chave = "K2" });
        // The time of day in DataMovimentacao must survive the round trip.
        Crud("Estoque", new SuaDAOLite.Estoque(false, null),
            new ObveVan.Estoque { Codigo = 1, Produto = 3, DataMovimentacao = new DateTime(2020, 3, 10, 14, 30, 0), Tipo = "E", Quantidade = 2.5 },
            new ObveVan.Estoque { Codigo = 1, Produto = 4, DataMovimentacao = new DateTime(2020, 3, 11), Tipo = "S", Quantidade = 1 });
    }

    [Fact]
    public void Produto_grava_a_imagem_e_listaCampo_filtra()
    {
        SuaDAOLite.Produto vDAO = new SuaDAOLite.Produto(false, null);
        Crud("Produto", vDAO,
            new ObveVan.Produto { Codigo = 1, Nome = "Caneta", CodigoReferencia = "C1", Fornecedor = "F", Custo = 1.25, Margem = 60, ValorVenda = 2, Estoque = 10, Tipo = "P", CodigoBarra = "789" },
            new ObveVan.Produto { Codigo = 1, Nome = "Caneta Azul", Custo = 1.5, ValorVenda = 3 });

        // Crud left Produto empty, so code 1 can be added again, this time with an image.
        vDAO.incluir(new ObveVan.Produto { Codigo = 1, Nome = "Caneta", ValorVenda = 2, Imagem = new byte[] { 1, 2, 3 } });
        vDAO.incluir(new ObveVan.Produto { Codigo = 2, Nome = "Caderno", ValorVenda = 10 });
        vDAO.incluir(new ObveVan.Produto { Codigo = 3, Nome = "Lápis", ValorVenda = 1 });
        Assert.Equal(new byte[] { 1, 2, 3 }, vDAO.listaPorCodigo(1).Imagem);
        // alterar replaces the stored image with the new bytes.
        vDAO.alterar(new ObveVan.Produto { Codigo = 1, Nome = "Caneta", Imagem = new byte[] { 9 } });
        Assert.Equal(new byte[] { 9 }, vDAO.listaPorCodigo(1).Imagem);
        // A product added without an image reads back as null.
        Assert.Null(vDAO.listaPorCodigo(2).Imagem);

        // Joins the names that listaCampo returns. A null element shows as null.
        Func<SuaParametro[], string> Nomes = p => string.Join(",", vDAO.listaCampo(p).Select(x => x == null ? "null" : x.Nome));
        Assert.Equal("Caneta,Caderno", Nomes(new[] { new SuaParametro("ProNome", "Ca", DbType.AnsiString, SuaOperador.Inicie) }));
        Assert.Equal("Caderno", Nomes(new[] { new SuaParametro("ProValorVenda", "5", DbType.Double, SuaOperador.Maior) }));
        // Entre with 1,3 matches codes 1 and 3 but not 2, so the values are taken one by one, not
        // as a range.
        Assert.Equal("Caneta,Lápis", Nomes(new[] { new SuaParametro("ProCodigo", "1,3", DbType.Int32, SuaOperador.Entre) }));
        // Both parameters must hold: the name is Lápis and there is no barcode.
        Assert.Equal("Lápis", Nomes(new[] { new SuaParametro("ProNome", "Lápis", DbType.String), new SuaParametro("ProCodigoBarra", "", DbType.String, SuaOperador.Nulo) }));
        // No match gives a one-element list holding null.
        Assert.Equal("null", Nomes(new[] { new SuaParametro("ProNome", "Nada", DbType.String) }));
    }

    static void Venda(FenraVexSQLiteDB pDB)
    {
        // Each DAO here gets pDB, so every row goes through the transaction the caller opened.
        new SuaDAOLite.Venda(true, pDB).incluir(new ObveVan.Venda { Codigo = 1, Cliente = 1, DataVenda = new DateTime(2020, 3, 10), ValorTotal = 30, ValorEntrada = 0, ValorTotalDescontoAcrescimo = -1 });
        SuaDAOLite.VendaItens vItens = new SuaDAOLite.VendaItens(true, pDB);
        vItens.incluir(new ObveVan.VendaItens { Codigo = 1, Venda = 1, Produto = 1, Quantidade = 10, ValorUnitario = 2, ValorDescontoAcrescimo = 0 });
        vItens.incluir(new ObveVan.VendaItens { Codigo = 2, Venda = 1, Produto = 2, Quantidade = 1, ValorUnitario = 10, ValorDescontoAcrescimo = -1 });
        SuaDAOLite.VendaParcelas vParcelas = new SuaDAOLite.VendaParcelas(true, pDB);
        vParcelas.incluir(new ObveVan.VendaParcelas { Codigo = 1, Venda = 1, NumeroParcela = 1, ValorParcela = 15, DataVencimento = new DateTime(2020, 4, 10), PlanoPagamento = 1,
            ValorPago = 15, ValorDescontoAcrescimo = 0, DataPagamento = new DateTime(2020, 4, 9), Situacao = "B" });
        vParcelas.incluir(new ObveVan.VendaParcelas { Codigo = 2, Venda = 1, NumeroParcela = 2, ValorParcela = 14, DataVencimento = new DateTime(2020, 5, 10), PlanoPagamento = 1, Situacao = "A" });
    }

    [Fact]
    public void Venda_com_itens_e_parcelas_numa_transacao()
    {
        Limpa("Venda", "VendaItens", "VendaParcelas");
        FenraVexSQLiteDB vDB = new FenraVexSQLiteDB();
        vDB.AbreConexao();
        vDB.IniciarTransacao();
        Venda(vDB);
        vDB.ComitarTransacao();
        vDB.FechaConexao();

        Assert.Equal(new DateTime(2020, 3, 10), new SuaDAOLite.Venda(false, null).listaPorCodigo(1).DataVenda);
        SuaDAOLite.VendaItens vItens = new SuaDAOLite.VendaItens(false, null);
        // Items come back in insert order: 10 x 2 = 20, then 1 x 10 = 10.
        Assert.Equal(new double?[] { 20, 10 }, vItens.listaPorVenda(1).Select(i => i.Quantidade * i.ValorUnitario));
        SuaDAOLite.VendaParcelas vParcelas = new SuaDAOLite.VendaParcelas(false, null);
        // The second installment has no payment date, so its date part reads back empty.
        Assert.Equal(new[] { "B 09/04/2020", "A " }, vParcelas.listaPorVenda(1).Select(p => p.Situacao + " " + (p.DataPagamento.HasValue ? p.DataPagamento.Value.ToString("dd/MM/yyyy") : "")));

        vItens.excluirPorVenda(1);
        vParcelas.excluirPorVenda(1);
        Assert.Empty(vItens.listaPorVenda(1));
        Assert.Empty(vParcelas.listaPorVenda(1));
        // Deleting items and installments by sale leaves the sale row in place.
        Assert.NotNull(new SuaDAOLite.Venda(false, null).listaPorCodigo(1));
    }

    [Fact]
    public void Venda_desfeita_nao_deixa_nada()
    {
        Limpa("Venda", "VendaItens", "VendaParcelas");
        FenraVexSQLiteDB vDB = new FenraVexSQLiteDB();
        vDB.AbreConexao();
        vDB.IniciarTransacao();
        Venda(vDB);
        // A DAO on the same connection sees the two installments that are not yet committed.
        Assert.Equal(2, new SuaDAOLite.VendaParcelas(true, vDB).listaPorVenda(1).Count);
        vDB.DesfazerTransacao();
        vDB.FechaConexao();
        // After the rollback no sale, item or installment row is left. Empty lists hold a single
        // null.
        Assert.Null(new SuaDAOLite.Venda(false, null).listaPorCodigo(1));
        Assert.Null(new SuaDAOLite.VendaItens(false, null).lista()[0]);
        Assert.Null(new SuaDAOLite.VendaParcelas(false, null).lista()[0]);
    }

    [Fact]
    public void Numeracao_devolve_o_proximo_codigo()
    {
        Limpa("PlanoPagamento");
        // With an empty table the next code is 1.
        Assert.Equal(1, SuaDAOLite.Numeracao.RetornaNumeracao("PlanoPagamento", "PPgCodigo"));
        new SuaDAOLite.PlanoPagamento(false, null).incluir(new ObveVan.PlanoPagamento { Codigo = 7, Descricao = "Boleto" });
        // The next code follows the highest code, 7, not the row count, so it is 8.
        Assert.Equal(8, SuaDAOLite.Numeracao.RetornaNumeracao("PlanoPagamento", "PPgCodigo"));
    }
}
