/*
 * IPI tax situation, with CST as int? and the branch as a FilCodigo string.
 */
namespace ZalroVex {
    public class FiscalSituacaoTributariaIPI {
        public int? Codigo { get; set; }
        public int? CST { get; set; }
        public string Descricao { get; set; }
        public string FilCodigo { get; set; }
    }
}
