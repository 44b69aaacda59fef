/*
 * ICMS tax situation, keyed also by regime; the branch field here is FilCodigo, not Filial.
 */
namespace ZalroVex {
    public class FiscalSituacaoTributariaICMS {
        public int? Codigo { get; set; }
        public int? RegimeTributario { get; set; }
        public int? CST { get; set; }
        public string Descricao { get; set; }
        public string FilCodigo { get; set; }
    }
}
