/*
 * Strips newlines, backslashes, double quotes and single quotes from a message; carriage returns
 * stay, and a null message throws.
 */
#region USINGS
using System;
#endregion

namespace FenraVex
{
    public static class SuaTrataMensagem
    {
        public static string TrataMensagemErro(string pMensagem)
        {
            pMensagem = pMensagem.Replace("\n", "");
            pMensagem = pMensagem.Replace(@"\", "");
            pMensagem = pMensagem.Replace(@"""", "");
            pMensagem = pMensagem.Replace("'", "");

            return pMensagem;
        }
    }
}
