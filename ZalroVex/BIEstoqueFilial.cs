/*
 * Per-filial row whose Reserva, Fisico and Valor doubles are stored as given, not summed from
 * BIEstoqueCategoria or similar rows.
 */
using System;

namespace ZalroVex
{
    public class BIEstoqueFilial
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<int> BIEstoque { get; set; }
        public Nullable<int> CodigoFilial { set; get; }
        public String Descricao { set; get; }
        public Nullable<double> Reserva { set; get; }
        public Nullable<double> Fisico { set; get; }
        public Nullable<double> Valor { set; get; }
    }
}
