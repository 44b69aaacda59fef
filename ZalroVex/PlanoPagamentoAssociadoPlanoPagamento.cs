/*
 * Data holder linking three nullable integers, Codigo, PlanoPagamentoAssociado and PlanoPagamento,
 * with no logic or checks.
 */
namespace ZalroVex
{
    public class PlanoPagamentoAssociadoPlanoPagamento
    {
        public int? Codigo { get; set; }
        public int? PlanoPagamentoAssociado { get; set; }
        public int? PlanoPagamento { get; set; }
    }
}
