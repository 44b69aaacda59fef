/*
 * Per-filial row where the filial appears only as Descricao text, with no CodigoFilial;
 * VendaProduto, ValorCusto and CMV are stored as given.
 */
using System;

namespace ZalroVex
{
    public class BIDevolucaoFilial
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<int> BIDevolucao { get; set; }
        public String Descricao { get; set; }
        public Nullable<double> VendaProduto { get; set; }
        public Nullable<double> ValorCusto { get; set; }

        //Custo de mercadoria vendida
        public Nullable<double> CMV { set; get; }
    }
}
