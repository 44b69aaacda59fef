/*
 * Data holder with no logic; it has three separate nullable PlanoPagamento integers, any of which
 * may be null.
 */
namespace ZalroVex
{
    public class TipoDevolucaoPlanoPagamento
    {
        public int? Codigo { get; set; }
        public int? TipoDevolucao { get; set; }
        public int? PlanoPagamento { get; set; }
        public int? PlanoPagamento_Caixa { get; set; }
        public int? PlanoPagamento_TituloBaixado { get; set; }
    }
}
