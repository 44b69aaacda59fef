/*
 * Checks that the SuaParametro classes of ZalroVexBaseLite and ZalroVex turn a column, a value, a
 * DbType and an operator into SQL condition text. Both are checked across the comparison and
 * pattern operators and for how values are quoted and converted by type. The Lite class is also
 * checked for NaoNulo and three operators that accept null.
 */
using System.Data;
using Xunit;
using Lite = ZalroVexBaseLite;
using Zv = ZalroVex;

public class SuaParametroTests
{
    /// <summary>
    /// Nenhum yields the same text as Igual, an Int32 value stays unquoted, and Entre with a single
    /// value becomes a one-item in list.
    /// </summary>
    [Theory]
    [InlineData(Lite.SuaOperador.Nenhum, "c = 5")]
    [InlineData(Lite.SuaOperador.Igual, "c = 5")]
    [InlineData(Lite.SuaOperador.Diferente, "c <> 5")]
    [InlineData(Lite.SuaOperador.Maior, "c > 5")]
    [InlineData(Lite.SuaOperador.MaiorIgual, "c >= 5")]
    [InlineData(Lite.SuaOperador.Menor, "c < 5")]
    [InlineData(Lite.SuaOperador.MenorIgual, "c <= 5")]
    [InlineData(Lite.SuaOperador.Inicie, "c like '5%'")]
    [InlineData(Lite.SuaOperador.Termine, "c like '%5'")]
    [InlineData(Lite.SuaOperador.Contenha, "c like '%5%'")]
    [InlineData(Lite.SuaOperador.Entre, "c in (5)")]
    [InlineData(Lite.SuaOperador.Nulo, "c is null")]
    [InlineData(Lite.SuaOperador.NaoNulo, "c is not null")]
    [InlineData(Lite.SuaOperador.NullOuEntre, "(c is null or c in (5))")]
    [InlineData(Lite.SuaOperador.NullOuDiferente, "(c is null or c <> (5))")]
    [InlineData(Lite.SuaOperador.NullOuNaoEntre, "(c is null or c not in (5))")]
    public void Lite_operadores(Lite.SuaOperador pOperador, string pEsperado)
    {
        Assert.Equal(pEsperado, new Lite.SuaParametro("c", "5", DbType.Int32, pOperador).RetornaCondicao());
    }

    [Fact]
    public void Lite_aspas_e_datas_por_tipo()
    {
        Assert.Equal("c = 'x'", new Lite.SuaParametro("c", "x", DbType.String).RetornaCondicao());
        // A single quote in a string is doubled, inside like patterns as well.
        Assert.Equal("c = 'D''Avila'", new Lite.SuaParametro("c", "D'Avila", DbType.String).RetornaCondicao());
        Assert.Equal("c like '%D''Avila%'", new Lite.SuaParametro("c", "D'Avila", DbType.String, Lite.SuaOperador.Contenha).RetornaCondicao());
        // In SQL Server's convert, style 103 is day/month/year, so '01/02/2020' is 1 February. For
        // Date the column is converted too, which drops any time part, whereas DateTime converts
        // only the value.
        Assert.Equal("convert(date, c, 103) = convert(date, '01/02/2020', 103)",
            new Lite.SuaParametro("c", "01/02/2020", DbType.Date).RetornaCondicao());
        Assert.Equal("c >= convert(datetime, '01/02/2020', 103)",
            new Lite.SuaParametro("c", "01/02/2020", DbType.DateTime, Lite.SuaOperador.MaiorIgual).RetornaCondicao());
    }

    /// <summary>
    /// The ZalroVex cases are the first twelve Lite cases, with the same expected text.
    /// </summary>
    [Theory]
    [InlineData(Zv.SuaOperador.Nenhum, "c = 5")]
    [InlineData(Zv.SuaOperador.Igual, "c = 5")]
    [InlineData(Zv.SuaOperador.Diferente, "c <> 5")]
    [InlineData(Zv.SuaOperador.Maior, "c > 5")]
    [InlineData(Zv.SuaOperador.MaiorIgual, "c >= 5")]
    [InlineData(Zv.SuaOperador.Menor, "c < 5")]
    [InlineData(Zv.SuaOperador.MenorIgual, "c <= 5")]
    [InlineData(Zv.SuaOperador.Inicie, "c like '5%'")]
    [InlineData(Zv.SuaOperador.Termine, "c like '%5'")]
    [InlineData(Zv.SuaOperador.Contenha, "c like '%5%'")]
    [InlineData(Zv.SuaOperador.Entre, "c in (5)")]
    [InlineData(Zv.SuaOperador.Nulo, "c is null")]
    public void ZalroVex_operadores(Zv.SuaOperador pOperador, string pEsperado)
    {
        Assert.Equal(pEsperado, new Zv.SuaParametro("c", "5", DbType.Int32, pOperador).RetornaCondicao());
    }

    [Fact]
    public void ZalroVex_aspas_escapadas_e_datas_por_tipo()
    {
        Assert.Equal("c = 'D''Avila'", new Zv.SuaParametro("c", "D'Avila", DbType.String).RetornaCondicao());
        // A null string value becomes an empty quoted string.
        Assert.Equal("c = ''", new Zv.SuaParametro("c", null, DbType.String).RetornaCondicao());
        Assert.Equal("c like 'D''Avila%'", new Zv.SuaParametro("c", "D'Avila", DbType.String, Zv.SuaOperador.Inicie).RetornaCondicao());
        // Unlike the Lite class with DbType.Date, only the value is converted here, not the
        // column.
        Assert.Equal("c < convert(date, '01/02/2020', 103)",
            new Zv.SuaParametro("c", "01/02/2020", DbType.Date, Zv.SuaOperador.Menor).RetornaCondicao());
        // Quotes are doubled in date values too, because the value goes into convert as quoted
        // text.
        Assert.Equal("c = convert(datetime, 'a''b', 103)",
            new Zv.SuaParametro("c", "a'b", DbType.DateTime).RetornaCondicao());
    }
}
