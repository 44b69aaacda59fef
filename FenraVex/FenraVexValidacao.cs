/*
 * Boolean checks for integers, dates, e-mail addresses, CPF and CNPJ. The CPF and CNPJ checks
 * strip punctuation, require the right number of digits, recompute both mod-11 check digits from
 * the base digits, and compare them with the last two characters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace FenraVex
{
    public static class FenraVexValidacao
    {

        public static bool ValidaInteiro(string pInteiro)
        {
            int vInteiro;

            // Uses the current culture and allows surrounding whitespace and a sign: " -12 " is
            // valid, "1.0" is not, and null returns false.
            if (int.TryParse(pInteiro, out vInteiro))
                return true;
            else
                return false;
        }

        public static bool ValidaData(string pData)
        {
            DateTime vData;
            // Parsing follows the current culture, so the accepted day/month order depends on the
            // machine settings.
            if (DateTime.TryParse(pData, out vData))
                return true;
            else
                return false;
        }

        public static bool ValidaEmail(string pEmail)
        {
            string vPatternEmail = @"^(([^<>()[\]\\.,;áàãâäéèêëíìîïóòõôöúùûüç:\s@\""]+(\.[^<>()[\]\\.,;áàãâäéèêëíìîïóòõôöúùûüç:\s@\""]+)*)|(\"".+\""))@((\[[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\.[0-9]{1,3}\])|(([a-zA-Z\-0-9]+\.)+[a-zA-Z]{2,}))$";
            Regex vRegex = new Regex(vPatternEmail);

            return vRegex.IsMatch(pEmail);
        }

        public static bool ValidaCPF(string pCpf)
        {
            List<string> vCpfsInvalidos = new List<string>();
            vCpfsInvalidos.Add("00000000000");
            vCpfsInvalidos.Add("11111111111");
            vCpfsInvalidos.Add("22222222222");
            vCpfsInvalidos.Add("33333333333");
            vCpfsInvalidos.Add("44444444444");
            vCpfsInvalidos.Add("55555555555");
            vCpfsInvalidos.Add("66666666666");
            vCpfsInvalidos.Add("77777777777");
            vCpfsInvalidos.Add("88888888888");
            vCpfsInvalidos.Add("99999999999");
            // This check runs on the raw input. The list is checked again after stripping so that
            // a punctuated form such as "111.111.111-11" is also rejected.
            if (vCpfsInvalidos.Contains(pCpf))
            {
                return false;
            }
            int[] vMulti1 = new int[9] { 10, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] vMulti2 = new int[10] { 11, 10, 9, 8, 7, 6, 5, 4, 3, 2 };


            pCpf = pCpf.Trim();
            pCpf = pCpf.Replace(".", "").Replace("-", "");
            // Only "." and "-" are removed; any other separator or letter makes the input invalid.
            if (pCpf.Length != 11 || pCpf.Any(c => c < '0' || c > '9'))
            {
                return false;
            }
            if (vCpfsInvalidos.Contains(pCpf))
            {
                return false;
            }
            string vTempCpf = pCpf.Substring(0, 9);
            int vSoma = 0;
            int vResto;
            string vDigito;

            for (int i = 0; i < 9; i++)
            {
                vSoma += int.Parse(vTempCpf[i].ToString()) * vMulti1[i];
            }
            // A remainder of 0 or 1 gives digit 0, otherwise 11 minus the remainder. Example with
            // base 123456789: the sum is 210, 210 % 11 = 1, so the first digit is 0. The second
            // pass over 1234567890 sums to 255, 255 % 11 = 2, so the second digit is 9.
            // "12345678909" is therefore valid.
            vResto = vSoma % 11;
            if (vResto < 2)
            {
                vResto = 0;
            }
            else
            {
                vResto = 11 - vResto;
            }
            vDigito = vResto.ToString();
            vTempCpf += vDigito;
            vSoma = 0;
            for (int i = 0; i < 10; i++)
            {
                vSoma += int.Parse(vTempCpf[i].ToString()) * vMulti2[i];
            }
            vResto = vSoma % 11;

            if (vResto < 2)
            {
                vResto = 0;
            }
            else
            {
                vResto = 11 - vResto;
            }
            vDigito += vResto.ToString();

            // vDigito holds both computed digits, so this compares them with the last two
            // characters.
            return pCpf.EndsWith(vDigito);
        }

        public static bool ValidaCnpj(string pCnpj)
        {
            int[] vMulti1 = new int[12] { 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int[] vMulti2 = new int[13] { 6, 5, 4, 3, 2, 9, 8, 7, 6, 5, 4, 3, 2 };
            int vSoma;
            int vResto;
            string vDigito;
            string vTempCnpj;

            pCnpj = pCnpj.Trim();
            pCnpj = pCnpj.Replace(".", "").Replace("-", "").Replace("/", "");
            // The all-same-digit test runs only after the length check passes, so pCnpj[0] always
            // exists there.
            if (pCnpj.Length != 14 || pCnpj.Any(c => c < '0' || c > '9') || pCnpj == new string(pCnpj[0], 14))
            {
                return false;
            }

            vTempCnpj = pCnpj.Substring(0, 12);
            vSoma = 0;

            for (int i = 0; i < 12; i++)
            {
                vSoma += int.Parse(vTempCnpj[i].ToString()) * vMulti1[i];
            }
            // Same rule as for CPF. Example with base 112223330001: the sum is 102, 102 % 11 = 3,
            // so the first digit is 8. The second pass sums to 120, 120 % 11 = 10, so the second
            // digit is 1. "11222333000181" is therefore valid.
            vResto = vSoma % 11;

            if (vResto < 2)
            {
                vResto = 0;
            }
            else
            {
                vResto = 11 - vResto;
            }

            vDigito = vResto.ToString();
            vTempCnpj += vDigito;
            vSoma = 0;

            for (int i = 0; i < 13; i++)
            {
                vSoma += int.Parse(vTempCnpj[i].ToString()) * vMulti2[i];
            }
            vResto = vSoma % 11;

            if (vResto < 2)
            {
                vResto = 0;
            }
            else
            {
                vResto = 11 - vResto;
            }

            vDigito += vResto.ToString();

            return pCnpj.EndsWith(vDigito);
        }
    }
}
