/*
 * Record with three separate nullable user ints, Usuario, UsuarioPagamento and
 * UsuarioCancelamento, and three nullable dates; Situacao is free text.
 */
using System;

namespace ZalroVex
{
    public class Bordero
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<DateTime> Data { set; get; }
        public Nullable<DateTime> Vencimento { set; get; }
        public String Situacao { set; get; }
        public Nullable<int> BancoConta { set; get; }
        /// <summary>
        /// DataPagamento stays null until set, and nothing here ties it or UsuarioPagamento to
        /// Situacao.
        /// </summary>
        public Nullable<DateTime> DataPagamento { set; get; }
        public Nullable<int> Usuario { set; get; }
        public Nullable<int> UsuarioPagamento { set; get; }
        public Nullable<int> UsuarioCancelamento { set; get; }
        public String Filial { set; get; }
        public String Observacao { set; get; }
        public Nullable<double> Valor { set; get; }
    }
}
