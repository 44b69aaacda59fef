/*
 * Data holder with no logic; QtdeInicial is not checked against QtdeFinal, and overlapping ranges
 * are not prevented here.
 */
namespace ZalroVex
{
    public class ProdutoDistribuidorFaixa
    {
        public int? Codigo { get; set; }
        public double? QtdeInicial { get; set; }
        public double? QtdeFinal { get; set; }
        public double? Valor { get; set; }
        public string Descricao { get; set; }
        public int? ProdutoDistribuidor { get; set; }
    }
}
