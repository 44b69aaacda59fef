/*
 * Holds one cost-centre amount; nothing here checks Valor against any total.
 */
namespace ZalroVex {
    public class ContasReceberCentroCusto {
        public int? Codigo { get; set; }
        public int? ContasReceber { get; set; }
        public int? CentroCusto { get; set; }
        public double? Valor { get; set; }
    }
}
