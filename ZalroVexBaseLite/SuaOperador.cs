/*
 * Lists the comparisons a filter term can use; SuaParametro.RetornaCondicao maps each one to SQL,
 * treating Nenhum as equality.
 */
namespace ZalroVexBaseLite
{
    public enum SuaOperador
    {
        Nenhum,
        Igual,
        Maior,
        Menor,
        MaiorIgual,
        MenorIgual,
        Diferente,
        Inicie,
        Contenha,
        Termine,
        Entre,
        Nulo,
        NullOuEntre,
        NullOuDiferente,
        NullOuNaoEntre,
        NaoNulo
    }
}
