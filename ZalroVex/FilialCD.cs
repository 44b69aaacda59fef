/*
 * Pairs a branch with a distribution-centre branch, both held as strings.
 */
namespace ZalroVex {
    public class FilialCD {
        public int? Codigo { get; set; }
        public string Filial { get; set; }
        public string FilialCentroDistribuicao { get; set; }
        /// <summary>
        /// DiasEntrega is a nullable count; the delivery and status options below are strings whose
        /// values are not defined here.
        /// </summary>
        public int? DiasEntrega { get; set; }
        public string ClienteRetira { get; set; }
        public string EmpresaEntrega { get; set; }
        public string ClienteRetiraCD { get; set; }
        public string VendaFutura { get; set; }
        public string FilialFaturaPedido { get; set; }
        public string Situacao { get; set; }
        public string Principal { get; set; }
    }
}
