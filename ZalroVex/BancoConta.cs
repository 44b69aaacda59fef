/*
 * Settings record made of a few account fields, then mostly Bol-prefixed options, with Cidade,
 * Empresa, Operacao and ExtratoManual among them. Every property is a nullable value or a string
 * with no default and no check. A new instance therefore has all of them null, and callers must
 * handle each null.
 */
using System;

namespace ZalroVex
{
    public class BancoConta
    {
        public Nullable<int> Codigo { set; get; }
        public String Descricao { set; get; }
        public String Agencia { set; get; }
        public String Conta { set; get; }
        /// <summary>
        /// Banco is a nullable int of the same type as Banco.Codigo, but the type does not enforce
        /// the link.
        /// </summary>
        public Nullable<int> Banco { set; get; }
        public String Filial { set; get; }
        /// <summary>
        /// BolNumeroRemessa and BolNossoNumero are strings, so arithmetic on them needs parsing
        /// first, and leading zeros survive only as text.
        /// </summary>
        public String BolNumeroRemessa { set; get; }
        public String BolNossoNumero { set; get; }
        public String BolUltRetorno { set; get; }
        public String BolEspecie { set; get; }
        public String BolModalidade { set; get; }
        /// <summary>
        /// BolDiasReceber is a nullable int with no range enforced.
        /// </summary>
        public Nullable<int> BolDiasReceber { set; get; }
        public String BolCodigoCedente { set; get; }
        public String BolCarteira { set; get; }
        public String BolCNPJCPF { set; get; }
        public String BolRazaoSocial { set; get; }
        public String BolConvenio { set; get; }
        public Nullable<int> BolTipoArquivo { set; get; }
        public String BolInstrucoes { set; get; }
        public String BolAlteraVencTitulo { set; get; }
        /// <summary>
        /// BolJuros and BolMulta are nullable doubles with no unit fixed here, so the type does not
        /// say whether a value like 2 is a rate or an amount.
        /// </summary>
        public Nullable<double> BolJuros { set; get; }
        public Nullable<double> BolMulta { set; get; }
        /// <summary>
        /// Options such as BolFormatoCarne and the BolMostra properties are strings, not bools, so
        /// their accepted values are not fixed by this type.
        /// </summary>
        public String BolFormatoCarne { set; get; }
        public String BolMostraCodigoCarteira { set; get; }
        public String BolMostraEnderecoCedente { set; get; }
        public String BolMostraEnderecoCedenteRecibo { set; get; }
        public String BolEndereco { set; get; }
        public String BolCEP { set; get; }
        public String BolBairro { set; get; }
        public String BolNumero { set; get; }
        /// <summary>
        /// Cidade is a nullable int, while the other address parts, from BolEndereco through
        /// BolNumero, are strings.
        /// </summary>
        public Nullable<int> Cidade { set; get; }
        public String BolRetiraSPC { set; get; }
        public Nullable<double> BolTaxaEmissao { set; get; }
        public String BolCobraTxEmissaoCliente { set; get; }
        public String BolCodigoTransmissao { set; get; }
        public Nullable<int> Empresa { set; get; }
        public String Operacao { set; get; }
        public String BolApenasRegistrar { set; get; }
        public String BolVariacao { set; get; }
        public String BolProtestar { set; get; }
        /// <summary>
        /// BolProtestarDias is separate from BolProtestar, so a count can be set whatever
        /// BolProtestar holds, including null; BolEspecieDescontoEletronicoDiasVecto is paired the
        /// same way with its string.
        /// </summary>
        public Nullable<int> BolProtestarDias { set; get; }
        public String BolEspecieDescontoEletronico { set; get; }
        public Nullable<int> BolEspecieDescontoEletronicoDiasVecto { set; get; }
        public String ExtratoManual { set; get; }
    }
}
