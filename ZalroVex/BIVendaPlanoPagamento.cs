/*
 * Per-plan row linked by int to BIVenda and BIVendaFilial. It stores only VendaProduto and
 * ValorMeta, with no service, cost or CMV amounts.
 */
using System;

namespace ZalroVex
{
    public class BIVendaPlanoPagamento
    {
        public Nullable<int> Codigo { get; set; }
        public Nullable<int> BIVenda { set; get; }
        public Nullable<int> BIVendaFilial { set; get; }
        public String Descricao { set; get; }
        public Nullable<int> CodigoPlanoPagamento { set; get; }
        public Nullable<double> VendaProduto { set; get; }
        public Nullable<double> ValorMeta { get; set; }
        public Nullable<int> CodigoFilial { set; get; }
        public String DescricaoFilial { set; get; }
    }
}
