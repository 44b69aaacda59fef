/*
 * Plain data holder for one settlement record. Every member is an auto-property with no logic.
 * Value types are nullable, so a missing column stays null instead of defaulting to zero.
 */
using System;

namespace ZalroVex {
    public class ContasReceberBaixa {
        public int? Codigo { get; set; }
        public int? ContasReceber { get; set; }
        /// <summary>
        /// ValorPago, Juros, Desconto and Multa are stored separately, and nothing here combines
        /// them, so any net amount must be computed by the caller.
        /// </summary>
        public double? ValorPago { get; set; }
        public double? Juros { get; set; }
        public double? Desconto { get; set; }
        public int? PlanoPagamento { get; set; }
        public int? Usuario { get; set; }
        public DateTime? Data { get; set; }

        public string FilialPagamento { get; set; }
        public int? Pdv { get; set; }
        public int? ChequeNumero { get; set; }
        public string ChequeCMC7 { get; set; }
        public string NSU { get; set; }
        public string NSURede { get; set; }
        public string CodAutorizacao { get; set; }
        public double? Multa { get; set; }
        public string ChequeEmitente { get; set; }
        public int? BancoConta { get; set; }
        public int? UsuarioFinanceira { get; set; }
        /// <summary>
        /// The Fin and Con groups each keep their own user, timestamp, status and note, and are set
        /// independently of each other.
        /// </summary>
        public DateTime? FinDataHora { get; set; }
        public int? SituacaoFinanceira { get; set; }
        public string FinanceiroObservacao { get; set; }
        public int? UsuarioConciliacao { get; set; }
        public DateTime? ConDataHora { get; set; }
        public int? SituacaoConciliacao { get; set; }
        public string ConciliacaoObservacao { get; set; }
        public DateTime? ConDataRecebimento { get; set; }
        public double? ConValorRecebido { get; set; }
    }
}
