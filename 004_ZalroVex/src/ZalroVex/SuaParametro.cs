using System;
using System.Data;

namespace ZalroVex
{
    public class SuaParametro
    {
        private string _Valor;

        public string Campo { get; set; }
        public string Valor
        {
            get
            {
                string _mValor = _Valor;
                if (TipoDados == DbType.Date)
                {
                    _mValor = "convert(date, '" + EscapaAspas(_mValor) + "', 103)";
                }
                else if (TipoDados == DbType.DateTime)
                {
                    _mValor = "convert(datetime, '" + EscapaAspas(_mValor) + "', 103)";
                }
                else if (TipoDados == DbType.String)
                {
                    _mValor = "'" + EscapaAspas(_mValor) + "'";
                }
                return _mValor;
            }
            set
            {
                _Valor = value;
            }
        }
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
            return (pValor ?? "").Replace("'", "''");
        }

        public string RetornaCondicao()
        {
            string _Retorno = "";

            if (Operador == SuaOperador.Igual || Operador == SuaOperador.Nenhum)
                _Retorno = "{0} = {1}";
            else if (Operador == SuaOperador.Diferente)
                _Retorno = "{0} <> {1}";
            else if (Operador == SuaOperador.MaiorIgual)
                _Retorno = "{0} >= {1}";
            else if (Operador == SuaOperador.Maior)
                _Retorno = "{0} > {1}";
            else if (Operador == SuaOperador.MenorIgual)
                _Retorno = "{0} <= {1}";
            else if (Operador == SuaOperador.Menor)
                _Retorno = "{0} < {1}";
            else if (Operador == SuaOperador.Inicie)
                _Retorno = "{0} like '{1}%'";
            else if (Operador == SuaOperador.Termine)
                _Retorno = "{0} like '%{1}'";
            else if (Operador == SuaOperador.Contenha)
                _Retorno = "{0} like '%{1}%'";
            else if (Operador == SuaOperador.Entre)
                _Retorno = "{0} in ({1})";
            else if (Operador == SuaOperador.Nulo)
                _Retorno = "{0} is null";

            // o like já põe as aspas: o valor entra só escapado
            if (Operador == SuaOperador.Inicie || Operador == SuaOperador.Termine || Operador == SuaOperador.Contenha)
                return String.Format(_Retorno, Campo, EscapaAspas(_Valor));

            return String.Format(_Retorno, Campo, Valor);
        }
    }
}
