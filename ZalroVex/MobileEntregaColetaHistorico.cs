/*
 * Holds one history row: a MobileEntregaColetaStatus number applied to a MobileEntregaColetaItem
 * number and a MobileEntregaColeta number, with a Data and an Observacao.
 */
using System;

namespace ZalroVex
{
    public class MobileEntregaColetaHistorico
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        /// <summary>
        /// The item and its parent are stored as separate Int32s; nothing here checks that the item
        /// belongs to that MobileEntregaColeta.
        /// </summary>
        public Nullable<System.Int32> MobileEntregaColetaItem
        {
            get;
            set;
        }

        public Nullable<System.Int32> MobileEntregaColetaStatus
        {
            get;
            set;
        }

        public Nullable<System.DateTime> Data
        {
            get;
            set;
        }

        public String Observacao
        {
            get;
            set;
        }

        public Nullable<System.Int32> MobileEntregaColeta
        {
            get;
            set;
        }
    }
}
