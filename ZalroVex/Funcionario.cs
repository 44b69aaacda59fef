/*
 * Holds one Funcionario record of personal, contract and bank fields as independent
 * auto-properties. No member computes or validates anything, so each Nullable starts null and each
 * String accepts any text.
 */
using System;

namespace ZalroVex
{
    public class Funcionario
    {
        public Nullable<System.Int32> Codigo
        {
            get;
            set;
        }

        public String Nome
        {
            get;
            set;
        }

        /// <summary>
        /// DataAdmissao and DataDemissao are set independently: a record may have DataDemissao
        /// null, or earlier than DataAdmissao, and the class doesn't relate either date to
        /// Situacao.
        /// </summary>
        public Nullable<System.DateTime> DataAdmissao
        {
            get;
            set;
        }

        public Nullable<System.DateTime> DataDemissao
        {
            get;
            set;
        }

        /// <summary>
        /// Situacao, EstadoCivil, Tipo and TipoProfissao are bare Int32 codes, and this class
        /// defines no meaning for their values.
        /// </summary>
        public Nullable<System.Int32> Situacao
        {
            get;
            set;
        }

        /// <summary>
        /// Salario and SalarioNaoRegistrado are two separate Doubles; their sum is null if either
        /// is unset, e.g. 2000.0 + null is null.
        /// </summary>
        public Nullable<System.Double> Salario
        {
            get;
            set;
        }

        public String Filial
        {
            get;
            set;
        }

        public String Cargo
        {
            get;
            set;
        }

        /// <summary>
        /// CPF and Rg are free Strings with no format check here.
        /// </summary>
        public String CPF
        {
            get;
            set;
        }

        public String Rg
        {
            get;
            set;
        }

        public Nullable<System.Int32> TipoProfissao
        {
            get;
            set;
        }

        public String Matricula
        {
            get;
            set;
        }

        public Nullable<System.Int32> EstadoCivil
        {
            get;
            set;
        }

        public String Sexo
        {
            get;
            set;
        }

        public Nullable<System.Int32> Tipo
        {
            get;
            set;
        }

        public Nullable<System.Int32> EstoqueLocalMeta
        {
            get;
            set;
        }

        /// <summary>
        /// Tercerizado, Montador and Entregador are Strings, not bool, so any flag text is
        /// accepted, and default String equality compares them case-sensitively.
        /// </summary>
        public String Tercerizado
        {
            get;
            set;
        }

        public String Montador
        {
            get;
            set;
        }

        public String Entregador
        {
            get;
            set;
        }

        public Nullable<System.DateTime> DataNascimento
        {
            get;
            set;
        }

        public String Nacionalidade
        {
            get;
            set;
        }

        public Nullable<System.Int32> Banco
        {
            get;
            set;
        }

        public String Agencia
        {
            get;
            set;
        }

        public String ContaBancaria
        {
            get;
            set;
        }

        public Nullable<System.Double> SalarioNaoRegistrado
        {
            get;
            set;
        }
    }
}
