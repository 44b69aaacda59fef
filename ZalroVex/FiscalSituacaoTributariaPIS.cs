/*
 * PIS tax situation, with the same shape as the IPI class.
 */
namespace ZalroVex {
    public class FiscalSituacaoTributariaPIS {
        public int? Codigo { get; set; }
        public int? CST { get; set; }
        public string Descricao { get; set; }
        public string FilCodigo { get; set; }
    }
}
