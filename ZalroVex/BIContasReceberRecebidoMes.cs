/*
 * Row holding one Valor per filial and Plano string, with Tipo as free text; CodigoFilial and
 * DescricaoFilial are separate and can disagree.
 */
using System;

namespace ZalroVex
{
    public class BIContasReceberRecebidoMes
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<int> BIContasReceber { get; set; }
        public Nullable<int> CodigoFilial { get; set; }
        public String DescricaoFilial { get; set; }
        public String Plano { set; get; }
        public Nullable<double> Valor { set; get; }
        public String Tipo { get; set; }
    }
}
