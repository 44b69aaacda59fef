/*
 * Holds one row of tax settings as plain auto-properties: a Codigo and Filial, an
 * EstadoOrigem/EstadoDestino pair, four FiscalSituacaoTributaria codes each beside an Aliq rate,
 * and further Double rates. No member has logic, so every value stays null until it is assigned,
 * and nothing ties a situation code to its rate.
 */
using System;

namespace ZalroVex
{
    public class FiscalTributacaoSaida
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
        /// EstadoOrigem and EstadoDestino are Int32 here, whereas ImpostoTributo stores members of
        /// the same names as String, so values moved between the two types need converting.
        /// </summary>
        public Nullable<System.Int32> EstadoOrigem
        {
            get;
            set;
        }

        public Nullable<System.Int32> EstadoDestino
        {
            get;
            set;
        }

        public Nullable<System.Int32> FiscalSituacaoTributariaIPI
        {
            get;
            set;
        }

        /// <summary>
        /// Rates are Doubles with no range check; a null rate in arithmetic makes the result null,
        /// e.g. 100.0 * AliqIPI gives null, not 0, when AliqIPI is unset.
        /// </summary>
        public Nullable<System.Double> AliqIPI
        {
            get;
            set;
        }

        public Nullable<System.Int32> FiscalSituacaoTributariaICMS
        {
            get;
            set;
        }

        public Nullable<System.Double> AliqICMS
        {
            get;
            set;
        }

        public Nullable<System.Int32> FiscalSituacaoTributariaCofins
        {
            get;
            set;
        }

        public Nullable<System.Double> AliqCofins
        {
            get;
            set;
        }

        public Nullable<System.Int32> FiscalSituacaoTributariaPIS
        {
            get;
            set;
        }

        public Nullable<System.Double> AliqPIS
        {
            get;
            set;
        }

        public Nullable<System.Double> AliqECF
        {
            get;
            set;
        }

        public Nullable<System.Double> AliqICMSInc
        {
            get;
            set;
        }

        public Nullable<System.Double> AliqFCP
        {
            get;
            set;
        }

        public Nullable<System.Double> AliqICMSUFDestInterna
        {
            get;
            set;
        }

        public Nullable<System.Double> AliqICMSUFEnvolvidas
        {
            get;
            set;
        }

        public Nullable<System.Double> PercPartilhaDestinatario
        {
            get;
            set;
        }
    }
}
