/*
 * Line record whose Almoxarifado int has the same type as Almoxarifado.Codigo.
 */
using System;

namespace ZalroVex
{
    public class AlmoxarifadoProduto
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<int> Almoxarifado { set; get; }
        public Nullable<int> Produto { set; get; }
        public Nullable<double> ValorUnitario { set; get; }
        public Nullable<double> Qtde { set; get; }
        /// <summary>
        /// ValorTotal is not derived here: for ValorUnitario 2.5 and Qtde 4 the caller must set 10
        /// itself, and nothing checks it.
        /// </summary>
        public Nullable<double> ValorTotal { set; get; }
    }
}
