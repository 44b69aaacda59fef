/*
 * Data holder with no logic. PercComissao and ValComissao are separate nullable doubles; nothing
 * here derives one from the other or checks that NumeroParcela is positive.
 */
namespace ZalroVex
{
    public class TabelaParcela
    {
        public int? Codigo { get; set; }
        public int? Tabela { get; set; }
        public int? NumeroParcela { get; set; }
        public double? FatorParcela { get; set; }
        public string PagaComissao { get; set; }
        public double? JurosAM { get; set; }
        public double? CustoJurosAM { get; set; }
        public double? TaxaCartao { get; set; }
        public double? PercComissao { get; set; }
        public double? ValComissao { get; set; }
        public double? ReversaoAM { get; set; }
        public double? PDD { get; set; }
    }
}
