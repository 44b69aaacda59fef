/*
 * Data-only holder of mostly nullable numbers. Pai is an int?, the same type as Codigo, so entries
 * can name one another by that value, and null is allowed.
 */
using System;

namespace ZalroVex {
    public class Categoria {
        public string Filial { get; set; }
        public Nullable<Int32> Codigo { get; set; }
        public Nullable<Int32> Pai { get; set; }
        public string Descricao { get; set; }
        public Nullable<DateTime> DataCadastro { get; set; }
        /// <summary>
        /// CustoEntrega through MCVPMinimaPromocao are Double? values with no range check, so a
        /// negative or above-100 value is kept as given.
        /// </summary>
        public Nullable<Double> CustoEntrega { get; set; }
        public Nullable<Double> TarifaEntrega { get; set; }
        public Nullable<Double> MargemContribuicao { get; set; }
        public Nullable<Double> FatorEtiqueta { get; set; }
        public Nullable<Double> CustoGarantia { get; set; }
        public Nullable<Double> PrecoGarantia { get; set; }
        public Nullable<Double> ComissaoGarantia { get; set; }
        public Nullable<Double> ComissaoProduto { get; set; }
        public Nullable<Double> ComissaoBonusVendedor { get; set; }
        public Nullable<Double> ComissaoBonusGerente { get; set; }
        /// <summary>
        /// RestricaoMostruario is a free string; no allowed values are enforced here.
        /// </summary>
        public string RestricaoMostruario { get; set; }
        public Nullable<Double> MargemMinimaVenda { get; set; }
        public Nullable<Double> MCVPMinimaPromocao { get; set; }
    }
}
