/*
 * Data-only holder with the same four Comissao properties as Categoria, plus Filial and a
 * Categoria int? typed like Categoria.Codigo.
 */
using System;

namespace ZalroVex {
    public class CategoriaComissaoFilial {
        public Nullable<Int32> Codigo { get; set; }
        public string Filial { get; set; }
        public Nullable<Int32> Categoria { get; set; }
        public Nullable<Double> ComissaoGarantia { get; set; }
        public Nullable<Double> ComissaoProduto { get; set; }
        public Nullable<Double> ComissaoBonusVendedor { get; set; }
        public Nullable<Double> ComissaoBonusGerente { get; set; }
    }
}
