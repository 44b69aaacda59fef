/*
 * Data holder with no logic; Tipo and Filial are free strings, and the other properties are
 * nullable integers.
 */
namespace ZalroVex
{
    public class PlanoPagamentoProduto
    {
        public int? Codigo { get; set; }
        public int? PlanoPagamento { get; set; }
        public int? Produto { get; set; }
        public string Tipo { get; set; }
        public string Filial { get; set; }
    }
}
