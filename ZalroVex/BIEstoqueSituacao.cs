/*
 * Same shape as BIEstoqueCategoria, keyed by CodigoSituacao and Descricao; every amount and link
 * is nullable and starts unset.
 */
using System;

namespace ZalroVex
{
    public class BIEstoqueSituacao
    {
        public Nullable<int> Codigo { get; set; }
        public Nullable<int> BIEstoque { get; set; }
        public Nullable<int> BIEstoqueFilial { get; set; }
        public Nullable<int> CodigoSituacao { set; get; }
        public String Descricao { set; get; }
        public Nullable<double> Reserva { set; get; }
        public Nullable<double> Fisico { set; get; }
        public Nullable<double> Valor { set; get; }
        public Nullable<int> CodigoFilial { set; get; }
        public String DescricaoFilial { set; get; }
    }
}
