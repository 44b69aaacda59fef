/*
 * Five named values fixed at 0 through 4; default(CotacaoOperacao) is coCotacao.
 */
namespace ZalroVex
{
public enum CotacaoOperacao
{
    coCotacao = 0,
    coIncluir = 1,
    coRealizar = 2,
    coAprovar = 3,
    coReceber = 4
}

}
