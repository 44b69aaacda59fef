/*
 * Wide data-only holder whose fields are independent auto-properties with no validation. It uses
 * int? for EstadoCivil, CidadeNaturalidade and similar fields, DateTime? for dates, Double? for
 * amounts, and strings for the rest. A missing value reads as null, and a string may also be
 * empty, so code reading these fields has to treat both cases.
 */
using System;

namespace ZalroVex {
    public class Cliente {
        public Nullable<Int32> Codigo { get; set; }
        public Nullable<Int32> Tipo { get; set; }
        public Nullable<Int32> Situacao { get; set; }
        /// <summary>
        /// CpfCnpj is a string, so whatever formatting it was given, with or without punctuation,
        /// is kept as is.
        /// </summary>
        public string CpfCnpj { get; set; }
        public string RgIe { get; set; }
        public Nullable<DateTime> RgDataExpedicao { get; set; }
        public Nullable<DateTime> DataNascimento { get; set; }
        public string Sexo { get; set; }
        public Nullable<Int32> EstadoCivil { get; set; }
        public Nullable<Int32> CidadeNaturalidade { get; set; }
        public string NomePai { get; set; }
        public string NomeMae { get; set; }
        public Nullable<DateTime> DataCadastro { get; set; }
        public string Filial { get; set; }
        public string Nome { get; set; }
        public Nullable<Int32> TipoContribuinte { get; set; }
        public string Email { get; set; }
        public string Fantasia { get; set; }
        /// <summary>
        /// SPC, Serasa, DPAposentado and DPPensionista are strings rather than bools, so no fixed
        /// set of values is enforced here.
        /// </summary>
        public string SPC { get; set; }
        public string Serasa { get; set; }
        public string DPEmpresa { get; set; }
        public Nullable<Int32> TipoProfissao { get; set; }
        public Nullable<Int32> Ocupacao { get; set; }
        public Nullable<DateTime> DPDataAdmissao { get; set; }
        public Nullable<Int32> ComprovanteRenda { get; set; }
        /// <summary>
        /// DPSalarioMesRef and DPSalarioAnoRef are separate int? values with no range check, so a
        /// month of 13 is accepted.
        /// </summary>
        public Nullable<Double> DPSalario { get; set; }
        public Nullable<Int32> DPSalarioMesRef { get; set; }
        public Nullable<Int32> DPSalarioAnoRef { get; set; }
        public string DPAposentado { get; set; }
        public string DPPensionista { get; set; }
        public Nullable<Double> DPOutrasRendas { get; set; }
        public string DPOutrasRendasDescricao { get; set; }
        public string Observacao { get; set; }
        /// <summary>
        /// The Ava-prefixed fields parallel the properties of ClienteAvalista, which has its own
        /// Cliente int?. Both sets can be filled independently.
        /// </summary>
        public string AvaNome { get; set; }
        public string AvaEndereco { get; set; }
        public string AvaBairro { get; set; }
        public string AvaReferencia { get; set; }
        public string AvaNumero { get; set; }
        public Nullable<Int32> CidadeAvalista { get; set; }
        public string AvaCPF { get; set; }
        public string AvaRG { get; set; }
        public string AvaCEP { get; set; }
        public string AvaNomePai { get; set; }
        public string AvaNomeMae { get; set; }
        public string AvaTelefone { get; set; }
        public string AvaCelular { get; set; }
        public string DPTelefone { get; set; }
        public Nullable<Int32> EstadoRg { get; set; }
        public Nullable<Int32> OrgaoEmissor { get; set; }
        public Nullable<DateTime> AvaRgDataExpedicao { get; set; }
        public Nullable<Int32> EstadoAvaRg { get; set; }
        public Nullable<Int32> OrgaoEmissorAva { get; set; }
        public string IeProdutorRural { get; set; }

        #region Cadastro de funcionários

        /// <summary>
        /// Funcionario and Vendedor are int? values, not objects, and both may be null.
        /// </summary>
        public Nullable<Int32> Funcionario { get; set; }
        public Nullable<Int32> Vendedor { get; set; }

        #endregion

        #region Dados do responsável financeiro

        /// <summary>
        /// The RespFinanceiro fields hold a second CpfCnpj, Nome, RgIe, TipoContribuinte and Tipo
        /// as separate properties, independent of the ones above.
        /// </summary>
        public string RespFinanceiroCpfCnpj { get; set; }
        public string RespFinanceiroNome { get; set; }
        public string RespFinanceiroRgIE { get; set; }
        public Nullable<Int32> RespFinanceiroTipoContribuente { get; set; }
        public Nullable<Int32> RespFinanceiroTipo { get; set; }

        #endregion
    
        /// <summary>
        /// FilialCadastro is separate from Filial, so the two may differ or either may be null.
        /// </summary>
        public string FilialCadastro { get; set; }

        /// <summary>
        /// TipoCliente is a string, distinct from the int? Tipo declared first.
        /// </summary>
        public string TipoCliente { get; set; }

    }
}
