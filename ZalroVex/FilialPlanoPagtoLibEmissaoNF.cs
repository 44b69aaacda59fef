/*
 * Pairs a branch code with a payment plan, and holds nothing more.
 */
namespace ZalroVex {
    public class FilialPlanoPagtoLibEmissaoNF {
        public int? Codigo { get; set; }
        public string Filial { get; set; }
        public int? PlanoPagamento { get; set; }
    }
}
