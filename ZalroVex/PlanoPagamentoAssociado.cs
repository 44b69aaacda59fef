/*
 * Data holder with no logic; its int and double properties are nullable, so an unset value reads
 * as null.
 */
namespace ZalroVex
{
    public class PlanoPagamentoAssociado
    {
        public int? Codigo { get; set; }
        public string Filial { get; set; }
        public int? PlanoPagamento { get; set; }
        public double? Percentual { get; set; }
    }
}
