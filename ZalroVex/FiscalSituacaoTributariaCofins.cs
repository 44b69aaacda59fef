/*
 * COFINS tax situation; CST is an int?, so leading zeros are not kept.
 */
namespace ZalroVex {
    public class FiscalSituacaoTributariaCofins {
        public int? Codigo { get; set; }
        public int? CST { get; set; }
        public string Descricao { get; set; }
        public string Filial { get; set; }
    }
}
