/*
 * Header record with a date, status text, total and two int links. It holds no collection of
 * AlmoxarifadoProduto rows, which carry an int property named Almoxarifado instead.
 */
using System;

namespace ZalroVex
{
    public class Almoxarifado
    {
        public Nullable<int> Codigo { set; get; }
        public String Filial { set; get; }
        public Nullable<DateTime> Data { set; get; }
        public String Situacao { set; get; }
        public String Observacao { set; get; }
        /// <summary>
        /// ValorTotal is stored as given, not summed from any line rows.
        /// </summary>
        public Nullable<double> ValorTotal { set; get; }
        public Nullable<int> CentroCusto { set; get; }
        public Nullable<int> Usuario { set; get; }
    }
}
