/*
 * Links one payment plan and amount to a receipt, with no validation.
 */
namespace ZalroVex {
    public class CupomFiscalPlanoPagamento {
        public int? Codigo { get; set; }
        public int? CupomFiscal { get; set; }
        public double? Valor { get; set; }
        public int? PlanoPagamento { get; set; }
    }
}
