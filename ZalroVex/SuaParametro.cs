/*
 * Builds one SQL condition text from a field name, a value and a DbType. The Valor getter formats
 * the stored text by TipoDados at read time, and RetornaCondicao inserts Campo and that formatted
 * value into a pattern chosen by Operador. EscapaAspas doubles single quotes before any quoting.
 */
using System;
using System.Data;

namespace ZalroVex
{
    public class SuaParametro
    {
        /// <summary>
        /// Raw text as it was given; only the Valor getter and the like branch of RetornaCondicao
        /// read it.
        /// </summary>
        private string _Valor;

        public string Campo { get; set; }
        public string Valor
        {
            // Date and DateTime become a SQL Server convert with style 103 (dd/mm/yyyy), and
            // String is quoted, so d'agua reads as 'd''agua'. Any other DbType returns the raw
            // text unquoted, and a null value stays null.
            get
            {
                string NovoValor = _Valor;
                if (TipoDados == DbType.Date)
                {
                    NovoValor = "convert(date, '" + EscapaAspas(NovoValor) + "', 103)";
                }
                else if (TipoDados == DbType.DateTime)
                {
                    NovoValor = "convert(datetime, '" + EscapaAspas(NovoValor) + "', 103)";
                }
                else if (TipoDados == DbType.String)
                {
                    NovoValor = "'" + EscapaAspas(NovoValor) + "'";
                }
                return NovoValor;
            }
            set
            {
                _Valor = value;
            }
        }
        /// <summary>
        /// Read on each Valor get, so changing TipoDados after construction changes the formatted
        /// output.
        /// </summary>
        public DbType TipoDados { get; set; }
        public SuaOperador Operador { get; set; }

        public SuaParametro(string pCampo, string pValor, DbType pTipoDados)
        {
            Campo = pCampo;
            Valor = pValor;
            TipoDados = pTipoDados;
        }

        public SuaParametro(string pCampo, string pValor, DbType pTipoDados, SuaOperador pOperador)
        {
            Campo = pCampo;
            Valor = pValor;
            TipoDados = pTipoDados;
            Operador = pOperador;
        }

        private static string EscapaAspas(string pValor)
        {
            // A null value becomes empty, so a null String parameter yields '' and a null Date
            // yields convert(date, '', 103).
            return (pValor ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Example: Campo Codigo with an Int32 value of 1,2,3 and Entre gives Codigo in (1,2,3).
        /// Nenhum builds the same = pattern as Igual, Nulo ignores the value, and an Operador
        /// matched by no branch leaves Formato empty, so the result is an empty string.
        /// </summary>
        public string RetornaCondicao()
        {
            string Formato = "";

            if (Operador == SuaOperador.Igual || Operador == SuaOperador.Nenhum)
                Formato = "{0} = {1}";
            else if (Operador == SuaOperador.Diferente)
                Formato = "{0} <> {1}";
            else if (Operador == SuaOperador.MaiorIgual)
                Formato = "{0} >= {1}";
            else if (Operador == SuaOperador.Maior)
                Formato = "{0} > {1}";
            else if (Operador == SuaOperador.MenorIgual)
                Formato = "{0} <= {1}";
            else if (Operador == SuaOperador.Menor)
                Formato = "{0} < {1}";
            else if (Operador == SuaOperador.Inicie)
                Formato = "{0} like '{1}%'";
            else if (Operador == SuaOperador.Termine)
                Formato = "{0} like '%{1}'";
            else if (Operador == SuaOperador.Contenha)
                Formato = "{0} like '%{1}%'";
            else if (Operador == SuaOperador.Entre)
                Formato = "{0} in ({1})";
            else if (Operador == SuaOperador.Nulo)
                Formato = "{0} is null";

            // o like já põe as aspas: o valor entra só escapado
            if (Operador == SuaOperador.Inicie || Operador == SuaOperador.Termine || Operador == SuaOperador.Contenha)
                return String.Format(Formato, Campo, EscapaAspas(_Valor));

            return String.Format(Formato, Campo, Valor);
        }
    }
}
