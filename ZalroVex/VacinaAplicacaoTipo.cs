/*
 * Three named values fixed at 0 to 2; the default value is ecRelizar.
 */
namespace ZalroVex
{
public enum VacinaAplicacaoTipo
{
    ecRelizar = 0,
    ecReacao = 1,
    ecDetalhes = 2
}

}
