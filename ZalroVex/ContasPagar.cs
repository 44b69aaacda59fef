/*
 * Wide data-only holder of nullable values and strings with no validation and no derived fields.
 * Valor, ValorTotal, Desconto, Juros, Multa and ValorPago are independent Double? values, and
 * nothing here computes one from the others. Under lifted nullable arithmetic, one null term makes
 * a whole sum null.
 */
using System;

namespace ZalroVex {
    public class ContasPagar {
        public Nullable<Int32> Codigo { get; set; }
        public string Filial { get; set; }
        public string OrigemContasPagar { get; set; }
        /// <summary>
        /// Parcela and QtdeParcela are separate int? values with nothing keeping Parcela within
        /// 1..QtdeParcela, so Parcela 5 with QtdeParcela 3 is accepted.
        /// </summary>
        public Nullable<Int32> QtdeParcela { get; set; }
        public Nullable<Double> Valor { get; set; }
        public Nullable<DateTime> DataEmissao { get; set; }
        public Nullable<DateTime> DataVencimento { get; set; }
        public Nullable<DateTime> DataQuitacao { get; set; }
        public Nullable<Int32> Parcela { get; set; }
        public Nullable<Int32> Fornecedor { get; set; }
        /// <summary>
        /// With Valor 100, Juros 2.5, Multa 1 and Desconto null, Valor + Juros + Multa - Desconto
        /// is null, while using Desconto ?? 0 gives 103.5.
        /// </summary>
        public Nullable<Double> ValorTotal { get; set; }
        public string Observacao { get; set; }
        public Nullable<Int32> DocumentoOrigem { get; set; }
        public Nullable<Int32> Status { get; set; }
        public Nullable<Int32> Usuario { get; set; }
        public Nullable<Int32> Funcionario { get; set; }
        public Nullable<Double> Desconto { get; set; }
        public Nullable<Int32> PedidoCompra { get; set; }
        public Nullable<Int32> PlanoPagamento { get; set; }
        public Nullable<Int32> OrigemContasPagarCpG { get; set; }
        public Nullable<Int32> NotaFiscalEntrada { get; set; }
        public Nullable<Int32> TituloLegado { get; set; }
        public Nullable<Double> Juros { get; set; }
        public Nullable<Double> Multa { get; set; }
        public Nullable<Int32> BorderoLegado { get; set; }
        public Nullable<Double> ValorPago { get; set; }
        public Nullable<Int32> ChequeLegado { get; set; }
        public Nullable<Int32> Transportadora { get; set; }
        public string FilialRemetente { get; set; }
        public Nullable<Int32> Cliente { get; set; }
        public string TipoBaixa { get; set; }
        public string FilialAutorizadoBaixa { get; set; }
        /// <summary>
        /// DataVencimentoOriginal is a separate property, so changing DataVencimento leaves it
        /// untouched.
        /// </summary>
        public Nullable<DateTime> DataVencimentoOriginal { get; set; }
        public Nullable<Int32> UsuarioCancelamento { get; set; }
        public Nullable<DateTime> DataCancelamento { get; set; }

        public Nullable<DateTime> DataInclusao { get; set; }

        /// <summary>
        /// Competencia is a string, so its format is not fixed here.
        /// </summary>
        public string Competencia { get; set; }

        public string FilialLancamento { get; set; }

        public string Liberacao { get; set; }

        public Nullable<Int32> UsuarioLiberacao { get; set; }

        public string Tipo { get; set; }
    }
}
