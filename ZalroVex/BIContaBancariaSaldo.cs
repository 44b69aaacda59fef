/*
 * Row record in which Saldo is a stored double and the filial is kept twice, as CodigoFilial and
 * as DescricaoFilial text.
 */
using System;

namespace ZalroVex
{
    public class BIContaBancariaSaldo
    {
        public Nullable<int> Codigo { set; get; }
        public String Descricao { set; get; }
        public Nullable<int> CodigoFilial { set; get; }
        public String DescricaoFilial { set; get; }
        public Nullable<double> Saldo { set; get; }
        /// <summary>
        /// This int has the type of BIContaBancaria.Codigo, but the type does not enforce the link.
        /// </summary>
        public Nullable<int> BIContaBancaria { set; get; }
    }
}
