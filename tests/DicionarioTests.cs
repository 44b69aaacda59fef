/*
 * Test that rebuilds DicTabela with two rows and sets the current Filial to code "01" and company
 * 5. Produto (shared 1, company-shared 0) expects a shared table, an empty filial and company 5.
 * Venda (0, 1) expects filial "01" and a null company. The asserts mix the "SQLConnLite" and empty
 * connection arguments and expect the same answers from both. A name that is not in the table,
 * including one with an apostrophe, must throw a plain Exception with the not-found message.
 */
using System;
using FenraVex;
using Xunit;

public class DicionarioTests
{
    [Fact]
    public void Filial_e_empresa_seguem_o_DicTabela()
    {
        FenraVexSQLiteDB vDB = new FenraVexSQLiteDB();
        vDB.ExecuteNonQuery("drop table if exists DicTabela");
        vDB.ExecuteNonQuery("create table DicTabela (DiTNome varchar(30), DiTCompartilhada integer, DiTCompartilhadaEmpresa integer)");
        vDB.ExecuteNonQuery("insert into DicTabela values ('Produto', 1, 0), ('Venda', 0, 1)");
        FenraVexAmbiente.Filial = new ZalroVex.Filial { Codigo = "01", Empresa = 5 };

        Assert.True(FenraVexFuncoes.TabelaCompartilhada("Produto", "SQLConnLite", FenraVexDBTipo.SQLite));
        Assert.False(FenraVexFuncoes.TabelaCompartilhadaEmpresa("Produto", "", FenraVexDBTipo.SQLite));
        Assert.Equal("", FenraVexFuncoes.RetornaFilial("Produto", "", FenraVexDBTipo.SQLite));
        Assert.Equal(5, FenraVexFuncoes.RetornaEmpresa("Produto", "SQLConnLite", FenraVexDBTipo.SQLite));
        Assert.Equal("01", FenraVexFuncoes.RetornaFilial("Venda", "SQLConnLite", FenraVexDBTipo.SQLite));
        Assert.Null(FenraVexFuncoes.RetornaEmpresa("Venda", "", FenraVexDBTipo.SQLite));

        Exception vErro = Assert.Throws<Exception>(() => FenraVexFuncoes.RetornaFilial("O'Nada", "", FenraVexDBTipo.SQLite));
        Assert.Equal("Tabela não encontrada no Dicionário de Dados!!", vErro.Message);
    }
}
