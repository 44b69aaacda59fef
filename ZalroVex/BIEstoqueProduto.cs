/*
 * Like BIEstoqueCategoria but keyed by CodigoProduto, and without a BIEstoqueFilial int, so the
 * filial is known only from CodigoFilial and DescricaoFilial.
 */
using System;

namespace ZalroVex
{
    public class BIEstoqueProduto
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<int> BIEstoque { get; set; }
        public Nullable<int> CodigoProduto { set; get; }
        public String Descricao { set; get; }
        public Nullable<double> Reserva { set; get; }
        public Nullable<double> Fisico { set; get; }
        public Nullable<double> Valor { set; get; }
        public Nullable<int> CodigoFilial { set; get; }
        public String DescricaoFilial { set; get; }
    }
}
