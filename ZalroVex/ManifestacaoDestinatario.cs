/*
 * Holds one ManifestacaoDestinatario row: the NSU, ChNFe, CNPJCPFEmitente, Nome and IE, emission
 * and authorization data, three Int32 situation codes, a Justificativa, the DataHoraManifestacao
 * and its Usuario, and an optional NotaFiscalEntrada number. All members are plain
 * auto-properties, so no state changes happen inside the class.
 */
using System;

namespace ZalroVex
{
    public class ManifestacaoDestinatario
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public String Filial
        {
            get;
            set;
        }

        /// <summary>
        /// NSU and ChNFe are Strings, so leading zeros are preserved; converting them to a number
        /// would drop those zeros.
        /// </summary>
        public String NSU
        {
            get;
            set;
        }

        public String ChNFe
        {
            get;
            set;
        }

        public String CNPJCPFEmitente
        {
            get;
            set;
        }

        public String Nome
        {
            get;
            set;
        }

        public String IE
        {
            get;
            set;
        }

        public Nullable<System.DateTime> DataHoraEmissao
        {
            get;
            set;
        }

        public Nullable<System.Int32> TpNF
        {
            get;
            set;
        }

        public Nullable<System.Double> ValorTotalNF
        {
            get;
            set;
        }

        public String DigVal
        {
            get;
            set;
        }

        public Nullable<System.DateTime> DataAutorizacao
        {
            get;
            set;
        }

        /// <summary>
        /// SitNFe, SitConfSefaz and SitConfInterno are independent Int32 codes; setting one never
        /// changes another.
        /// </summary>
        public Nullable<System.Int32> SitNFe
        {
            get;
            set;
        }

        public Nullable<System.Int32> SitConfSefaz
        {
            get;
            set;
        }

        public Nullable<System.Int32> SitConfInterno
        {
            get;
            set;
        }

        public String Justificativa
        {
            get;
            set;
        }

        public Nullable<System.DateTime> DataHoraManifestacao
        {
            get;
            set;
        }

        public Nullable<System.Int32> Usuario
        {
            get;
            set;
        }

        /// <summary>
        /// NotaFiscalEntrada stays null until it is assigned, so a row can exist with no linked
        /// entry number.
        /// </summary>
        public Nullable<System.Int32> NotaFiscalEntrada
        {
            get;
            set;
        }
    }
}
