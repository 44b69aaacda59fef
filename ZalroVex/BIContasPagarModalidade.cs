/*
 * Row record with stored amounts, plus filial and empresa codes copied beside their descriptions;
 * nothing keeps a description in step with its code.
 */
using System;

namespace ZalroVex
{
    public class BIContasPagarModalidade
    {
        public Nullable<int> Codigo { get; set; }
        public Nullable<int> BIContasPagar { get; set; }
        public String Descricao { get; set; }
        public Nullable<double> Valor { set; get; }
        public Nullable<double> ValorAcumulado { set; get; }
        public Nullable<double> ValorAtrasado { set; get; }
        public String Tipo { set; get; }
        /// <summary>
        /// ValorPago and ValorAberto are separate stored values. For a Valor of 100, setting 30
        /// paid does not make 70 open.
        /// </summary>
        public Nullable<double> ValorPago { set; get; }
        public Nullable<double> ValorAberto { set; get; }
        public Nullable<int> CodigoFilial { set; get; }
        public String DescricaoFilial { set; get; }
        public Nullable<int> CodigoEmpresa { set; get; }
        public String DescricaoEmpresa { set; get; }
    }
}
