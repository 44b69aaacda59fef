/*
 * Holds one rate row: CodigoImposto, a Tipo string, origin and destination states, an Aliquota and
 * a CTF number, all as plain auto-properties.
 */
using System;

namespace ZalroVex
{
    public class ImpostoTributo
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public Nullable<System.Int32> CodigoImposto
        {
            get;
            set;
        }

        public String Tipo
        {
            get;
            set;
        }

        /// <summary>
        /// EstadoOrigem and EstadoDestino are Strings here, unlike the Int32 members of the same
        /// names in FiscalTributacaoSaida and FormacaoPreco.
        /// </summary>
        public String EstadoOrigem
        {
            get;
            set;
        }

        public String EstadoDestino
        {
            get;
            set;
        }

        public Nullable<System.Double> Aliquota
        {
            get;
            set;
        }

        public Nullable<System.Int32> CTF
        {
            get;
            set;
        }
    }
}
