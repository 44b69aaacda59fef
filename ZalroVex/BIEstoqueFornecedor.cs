/*
 * Same shape as BIEstoqueCategoria, with CodigoFornecedor and Nome in place of the category
 * fields; both the BIEstoque and BIEstoqueFilial links are plain ints.
 */
using System;

namespace ZalroVex
{
    public class BIEstoqueFornecedor
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<int> BIEstoque { set; get; }
        public Nullable<int> BIEstoqueFilial { get; set; }
        public Nullable<int> CodigoFornecedor { set; get; }
        public String Nome { set; get; }
        public Nullable<double> Reserva { set; get; }
        public Nullable<double> Fisico { set; get; }
        public Nullable<double> Valor { set; get; }
        public Nullable<int> CodigoFilial { set; get; }
        public String DescricaoFilial { set; get; }
    }
}
