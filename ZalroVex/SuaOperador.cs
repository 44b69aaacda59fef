/*
 * Twelve named values fixed at 0 through 11; an unset SuaOperador equals Nenhum.
 */
namespace ZalroVex
{
public enum SuaOperador
{
    Nenhum = 0,
    Igual = 1,
    Maior = 2,
    Menor = 3,
    MaiorIgual = 4,
    MenorIgual = 5,
    Diferente = 6,
    Inicie = 7,
    Contenha = 8,
    Termine = 9,
    Entre = 10,
    Nulo = 11
}

}
