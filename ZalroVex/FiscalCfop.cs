/*
 * CFOP entry; the codes are strings, so leading zeros are kept, unlike in int fields.
 */
namespace ZalroVex {
    public class FiscalCfop {
        public int? Codigo { get; set; }
        public string CodNatOp { get; set; }
        public string CodNatOpCompl { get; set; }
        public string Descricao { get; set; }
        public string Tipo { get; set; }
    }
}
