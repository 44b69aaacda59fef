/*
 * Records one price build-up for a Produto and a NotaFiscalEntrada number: ValorNF and
 * ValorNFBase, many cost and tax items each stored as a Perc and an RS Double, cost totals, a
 * PrecoProposto, and the Usuario and dates of the record. Every member is an independent
 * auto-property, so no value here is derived from another. Whatever code fills the class must keep
 * the pairs and totals consistent itself. Unset members read as null, and any arithmetic over them
 * becomes null as soon as one operand is null.
 */
using System;

namespace ZalroVex
{
    public class FormacaoPreco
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

        public Nullable<System.Int32> NotaFiscalEntrada
        {
            get;
            set;
        }

        public Nullable<System.Int32> Produto
        {
            get;
            set;
        }

        /// <summary>
        /// ValorNF and ValorNFBase, near the end of the class, are two distinct Doubles; setting
        /// one leaves the other unchanged.
        /// </summary>
        public Nullable<System.Double> ValorNF
        {
            get;
            set;
        }

        /// <summary>
        /// Each cost item comes as a Perc/RS pair, such as ValorFreteDestacadoNFPerc with
        /// ValorFreteDestacadoNFRS. The two are stored separately, so changing the percentage does
        /// not recompute the amount; a pair with Perc 5 and RS null stays that way until code sets
        /// RS.
        /// </summary>
        public Nullable<System.Double> ValorFreteDestacadoNFPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> ValorFreteDestacadoNFRS
        {
            get;
            set;
        }

        public Nullable<System.Double> ValorFreteConhecimentoPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> ValorFreteConhecimentoRS
        {
            get;
            set;
        }

        public Nullable<System.Double> IPIPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> IPIRS
        {
            get;
            set;
        }

        public Nullable<System.Double> OutrasDespesasPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> OutrasDespesasRS
        {
            get;
            set;
        }

        /// <summary>
        /// OutrosDescontosPerc and OutrosDescontosRS are plain Doubles like the other pairs, and
        /// the class imposes no sign, so whether a discount is stored as positive or negative is
        /// decided by the code that fills it.
        /// </summary>
        public Nullable<System.Double> OutrosDescontosPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> OutrosDescontosRS
        {
            get;
            set;
        }

        public Nullable<System.Double> PINPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> PINRS
        {
            get;
            set;
        }

        public Nullable<System.Double> CreditoICMSPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> CreditoICMSRS
        {
            get;
            set;
        }

        public Nullable<System.Double> CreditoICMSControlePerc
        {
            get;
            set;
        }

        public Nullable<System.Double> CreditoICMSControleRS
        {
            get;
            set;
        }

        public Nullable<System.Double> ICMSSuframaPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> ICMSSuframaRS
        {
            get;
            set;
        }

        public Nullable<System.Double> CreditoPISPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> CreditoPISRS
        {
            get;
            set;
        }

        public Nullable<System.Double> CreditoCofinsPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> CreditoCofinsRS
        {
            get;
            set;
        }

        public Nullable<System.Double> ICMSSTPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> ICMSSTRS
        {
            get;
            set;
        }

        public Nullable<System.Double> MVAPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> MVARS
        {
            get;
            set;
        }

        /// <summary>
        /// CustoContabil, CustoGerencial and CustoReposicao are standalone values, none computed
        /// from the Perc/RS members; after an item changes, reading one returns its old value until
        /// it is assigned again.
        /// </summary>
        public Nullable<System.Double> CustoContabil
        {
            get;
            set;
        }

        public Nullable<System.Double> EqualizacaoPrazoPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> EqualizacaoPrazoRS
        {
            get;
            set;
        }

        public Nullable<System.Double> ProtecaoMargemPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> ProtecaoMargemRS
        {
            get;
            set;
        }

        public Nullable<System.Double> BonusMostruarioPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> BonusMostruarioRS
        {
            get;
            set;
        }

        public Nullable<System.Double> CustoGerencial
        {
            get;
            set;
        }

        /// <summary>
        /// DespesaDireta is a single Double with no Perc/RS pair, unlike DespesaVariavel and
        /// DespesaRateio below it.
        /// </summary>
        public Nullable<System.Double> DespesaDireta
        {
            get;
            set;
        }

        public Nullable<System.Double> DespesaVariavelPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> DespesaVariavelRS
        {
            get;
            set;
        }

        public Nullable<System.Double> DespesaRateioPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> DespesaRateioRS
        {
            get;
            set;
        }

        public Nullable<System.Double> ICMSPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> ICMSRS
        {
            get;
            set;
        }

        public Nullable<System.Double> PISPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> PISRS
        {
            get;
            set;
        }

        public Nullable<System.Double> CofinsPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> CofinsRS
        {
            get;
            set;
        }

        public Nullable<System.Double> MargemLucroPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> MargemLucroRS
        {
            get;
            set;
        }

        /// <summary>
        /// PrecoProposto is stored, not calculated. With Double amounts, sums such as 0.1 + 0.2
        /// give 0.30000000000000004, so an exact equality test between a recomputed price and this
        /// value can fail.
        /// </summary>
        public Nullable<System.Double> PrecoProposto
        {
            get;
            set;
        }

        /// <summary>
        /// DataGravacao and DataAplicacao are separate nullable timestamps that the class never
        /// sets itself; a record can carry a DataGravacao while DataAplicacao is still null.
        /// </summary>
        public Nullable<System.DateTime> DataGravacao
        {
            get;
            set;
        }

        public Nullable<System.Int32> Usuario
        {
            get;
            set;
        }

        public Nullable<System.DateTime> DataAplicacao
        {
            get;
            set;
        }

        public Nullable<System.Double> ICMSIncPerc
        {
            get;
            set;
        }

        public Nullable<System.Double> ICMSIncRS
        {
            get;
            set;
        }

        /// <summary>
        /// EstadoOrigem and EstadoDestino are Int32, matching the members of the same names in
        /// FiscalTributacaoSaida rather than the String ones in ImpostoTributo.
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

        public Nullable<System.Double> CustoReposicao
        {
            get;
            set;
        }

        /// <summary>
        /// FatorTransferencia has no default; while it is null, multiplying a cost by it yields
        /// null instead of leaving the cost unchanged, e.g. 50.0 * null is null.
        /// </summary>
        public Nullable<System.Double> FatorTransferencia
        {
            get;
            set;
        }

        public Nullable<System.Double> ValorNFBase
        {
            get;
            set;
        }
    }
}
