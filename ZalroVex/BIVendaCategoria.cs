/*
 * Per-category row that links by int to BIVenda and BIVendaFilial and also copies CodigoFilial and
 * DescricaoFilial. All of its amounts are stored doubles.
 */
using System;

namespace ZalroVex
{
    public class BIVendaCategoria
    {
        public Nullable<int> Codigo { get; set; }
        public Nullable<int> BIVenda { set; get; }
        public String Descricao { set; get; }
        public Nullable<double> VendaProduto { set; get; }
        public Nullable<double> VendaServico { set; get; }

        //Custo de mercadoria vendida
        public Nullable<double> CMV { set; get; }
        public Nullable<double> ValorMeta { get; set; }

        public Nullable<int> CodigoCategoria { set; get; }

        public Nullable<int> BIVendaFilial { set; get; }

        public Nullable<double> ValorCusto { get; set; }

        public Nullable<int> CodigoFilial { set; get; }

        public String DescricaoFilial { set; get; }

        /// <summary>
        /// ValorReversao is one more stored amount; nothing here subtracts it from VendaProduto or
        /// VendaServico.
        /// </summary>
        public Nullable<double> ValorReversao { set; get; }
    }
}
