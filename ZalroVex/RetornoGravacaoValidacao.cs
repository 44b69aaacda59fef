/*
 * Serializable result pair: a non-nullable Status integer that defaults to zero, and a Mensagem
 * string.
 */
using System;

namespace ZalroVex
{
    [Serializable]
    public class RetornoGravacaoValidacao
    {
        public int Status { get; set; }
        public string Mensagem { get; set; }
    }

}
