/*
 * Data-only holder of many auto-properties. None has checks, so each value is stored exactly as
 * assigned.
 */
using System;

namespace ZalroVex {
    public class CampanhaPrecoProduto {
        public Nullable<Int32> Codigo { get; set; }
        public string Filial { get; set; }
        public Nullable<Int32> Produto { get; set; }
        public Nullable<Int32> TipoPreco { get; set; }
        public Nullable<DateTime> DataCadastro { get; set; }
        public Nullable<Int32> UsuCodigoGravacao { get; set; }
        /// <summary>
        /// DataInicio and DataFim are separate nullable dates with no order enforced, so a DataFim
        /// earlier than DataInicio is accepted.
        /// </summary>
        public Nullable<DateTime> DataInicio { get; set; }
        public Nullable<DateTime> DataFim { get; set; }
        public Nullable<Double> Comissao { get; set; }
        /// <summary>
        /// Prices are Double, so decimal amounts are not exact: 0.1 + 0.2 gives
        /// 0.30000000000000004.
        /// </summary>
        public Nullable<Double> ValAvista { get; set; }
        public Nullable<Double> ValPrazo { get; set; }
        public Nullable<Double> QMC { get; set; }
        public Nullable<Double> QMV { get; set; }
        public string PermiteDesconto { get; set; }
        public Nullable<DateTime> DataEncerramento { get; set; }
        public Nullable<Int32> UsuCodigoEncerramento { get; set; }
        public Nullable<Double> Equalizacao { get; set; }
        /// <summary>
        /// Parcelas is a Double, so a fractional count such as 2.5 can be stored. With lifted
        /// nullable arithmetic, Parcelas * ValorParcela is null if either one is null.
        /// </summary>
        public Nullable<Double> Parcelas { get; set; }
        public Nullable<Double> ValorParcela { get; set; }
        public Nullable<Double> JurosAM { get; set; }
        public Nullable<Double> JurosAA { get; set; }
        public string Mensagem1 { get; set; }
        public string Mensagem2 { get; set; }
        public string Parcelamento { get; set; }
        public string Entrada { get; set; }
    }
}
