/*
 * Header with a DataHora and an int BIEmpresa, the same shape as BIDevolucao.
 */
using System;

namespace ZalroVex
{
    public class BIPedido
    {
        public Nullable<int> Codigo { set; get; }
        public Nullable<DateTime> DataHora { set; get; }
        public Nullable<int> BIEmpresa { set; get; }
    }
}
