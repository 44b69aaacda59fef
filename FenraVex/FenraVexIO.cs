using System;

namespace FenraVex
{
    public static class FenraVexIO
    {

        /// <summary>
        /// Only pads on the left and never cuts. Example: ("ABC", 10, '*') gives (10-3)/2 = 3, so
        /// the result is "***ABC". Text longer than pTamanho gives a negative count, and the text
        /// is returned unchanged.
        /// </summary>
        public static string Centralizar(string pTexto, int pTamanho, char pCaracter)
        {
            int vPontuacao = pTamanho - pTexto.Length;
            vPontuacao /= 2;

            for (int i = 0; i < vPontuacao; i++)
            {
                pTexto = pCaracter + pTexto;
            }

            return pTexto;
        }

        /// <summary>
        /// Forces an exact width: longer text keeps its leftmost characters, shorter text is padded
        /// on the left. Examples: ("12345", 3) gives "123"; ("7", 3, '0') gives "007".
        /// </summary>
        public static string CaracterEsquerda(string pTexto, int pTamanho, char pCaracter)
        {
            if (pTexto.Length > pTamanho)
                return pTexto.Substring(0, pTamanho);
            else
                return pTexto.PadLeft(pTamanho, pCaracter);


        }

        public static string CortaTexto(string pTexto, int pTamanho)
        {
            // In both branches the text never exceeds pTamanho; the else branch returns the whole
            // text.
            if (pTexto.Length > pTamanho)
                return pTexto.Substring(0, pTamanho);
            else
                return pTexto.Substring(0, pTexto.Length);
        }

        public static string TamanhoMaximo(string pTexto, int pTamanho)
        {
            if (pTexto.Length > pTamanho)
                return pTexto.Substring(0, pTamanho);
            else
                return pTexto;
        }

        /// <summary>
        /// Gives the same result as CaracterEsquerda. PadLeft leaves longer text unchanged, and the
        /// cut then keeps its leftmost pTamanho characters.
        /// </summary>
        public static string Tamanho(string pTexto, int pTamanho, char pCaracter)
        {
            pTexto = pTexto.PadLeft(pTamanho, pCaracter);

            if (pTexto.Length > pTamanho)
                return pTexto.Substring(0, pTamanho);
            else
                return pTexto;
        }

        public static string QuebraTexto(string pTexto, int pTamanhoLinha)
        {
            if (pTexto.Length > pTamanhoLinha)
            {
                // Each earlier insert shifts later positions by one, hence the "+ i". Example:
                // ("ABCDEFG", 3) makes 2 passes: insert at 3 gives "ABC\nDEFG", then insert at 7
                // gives "ABC\nDEF\nG". An exact multiple such as ("ABCDEF", 3) ends with a
                // trailing "\n". A width of 0 with non-empty text throws DivideByZeroException.
                int vQtdPassagens = pTexto.Length / pTamanhoLinha;

                for (int i = 0; i < vQtdPassagens; i++)
                {
                    pTexto = pTexto.Insert((pTamanhoLinha * (i + 1)) + i, "\n");
                }
            }

            return pTexto;
        }

        public static string CaracterDireita(string pTexto, int pTamanho, char pCaracter)
        {
            // Same as CaracterEsquerda but pads on the right: ("AB", 4, ' ') gives "AB  ".
            if (pTexto.Length > pTamanho)
                return pTexto.Substring(0, pTamanho);
            else
                return pTexto.PadRight(pTamanho, pCaracter);
        }

        public static string RetiraCaracterEspecialEnterComTrim(string pTexto)
        {
            string vRetorno = pTexto;

            vRetorno = RetiraCaracterEspecial(vRetorno);
            // Only the exact Environment.NewLine sequence becomes a space. A lone "\n" stays
            // inside the text, though Trim still removes any at the ends.
            vRetorno = vRetorno.Replace(Environment.NewLine, " ");

            return vRetorno.Trim();
        }

        //Método que Retira Caracter Especial
        public static string RetiraCaracterEspecial(string pTexto)
        {
            //define a string que vai ser usada para retirada dos caracteres especiais
            string vSTR = "/\\";
            //Variaveis de uso simples.
            string vTextoRetorno = pTexto;

            /*Neste "For" vamos um a um do vSTR pelo caracter para
             *comparasão com o caracter do texto passado como parâmetro.
             *incrementando a String TextoRetorno.*/
            for (int i = 0; i < vSTR.Length; i++)
            {
                //Realiza o replace no caracter especial selecionado.
                vTextoRetorno = vTextoRetorno.Replace(vSTR[i].ToString(), "");
            }

            /*'Retorna a a string sem os caracteres especiais.*/
            return vTextoRetorno;
        }

        //Método que Retira Caracter Especiais Gerais.
        public static string RetiraCaracterEspecialGeral(string pTexto)
        {
            //define a string que vai ser usada para retirada dos caracteres especiais
            string vSTR = "/\\.,-";
            //Variaveis de uso simples.
            string vTextoRetorno = pTexto;

            /*Neste "For" vamos um a um do vSTR pelo caracter para
             *comparasão com o caracter do texto passado como parâmetro.
             *incrementando a String TextoRetorno.*/
            for (int i = 0; i < vSTR.Length; i++)
            {
                //Realiza o replace no caracter especial selecionado.
                vTextoRetorno = vTextoRetorno.Replace(vSTR[i].ToString(), "");
            }

            /*'Retorna a a string sem os caracteres especiais.*/
            return vTextoRetorno;
        }

        /// <summary>
        /// The extra characters are added to the fixed set / \ . , -. Example: ("12.345-6 a", " ")
        /// gives "123456a".
        /// </summary>
        public static string RetiraCaracterEspecialGeral(string pTexto, string pCaracteres)
        {
            //define a string que vai ser usada para retirada dos caracteres especiais
            string vSTR = "/\\.,-" + pCaracteres;
            //Variaveis de uso simples.
            string vTextoRetorno = pTexto;

            /*Neste "For" vamos um a um do vSTR pelo caracter para
             *comparasão com o caracter do texto passado como parâmetro.
             *incrementando a String TextoRetorno.*/
            for (int i = 0; i < vSTR.Length; i++)
            {
                //Realiza o replace no caracter especial selecionado.
                vTextoRetorno = vTextoRetorno.Replace(vSTR[i].ToString(), "");
            }

            /*'Retorna a a string sem os caracteres especiais.*/
            return vTextoRetorno;
        }

        //'Remove os acentos de uma string
        public static string RetiraAcento(string pTexto)
        {
            //define a strinq que vai ser usada para retirada dos caracteres especiais
            string vSTR;
            //Variaveis de uso simples.
            string vTextoRetorno = "";

            //neste 'For' vamos um a um dos caracteres da strinq
            for (int i = 0; i < pTexto.ToString().Length; i++)
            {
                // Each character is examined alone, so an accent stored as a separate combining
                // mark is not matched and passes through.
                vSTR = pTexto[i].ToString();

                // Maps acute, grave, circumflex and diaeresis vowels, a/o/n with tilde, and c with
                // cedilla, in lower and upper case, to the bare letter. Any other character is
                // kept, so "Ação" gives "Acao".
                switch (vSTR)
                {
                    case "á":
                        vSTR = "a";
                        break;
                    case "é":
                        vSTR = "e";
                        break;
                    case "í":
                        vSTR = "i";
                        break;
                    case "ó":
                        vSTR = "o";
                        break;
                    case "ú":
                        vSTR = "u";
                        break;
                    case "à":
                        vSTR = "a";
                        break;
                    case "è":
                        vSTR = "e";
                        break;
                    case "ì":
                        vSTR = "i";
                        break;
                    case "ò":
                        vSTR = "o";
                        break;
                    case "ù":
                        vSTR = "u";
                        break;
                    case "â":
                        vSTR = "a";
                        break;
                    case "ê":
                        vSTR = "e";
                        break;
                    case "î":
                        vSTR = "i";
                        break;
                    case "ô":
                        vSTR = "o";
                        break;
                    case "û":
                        vSTR = "u";
                        break;
                    case "ä":
                        vSTR = "a";
                        break;
                    case "ë":
                        vSTR = "e";
                        break;
                    case "ï":
                        vSTR = "i";
                        break;
                    case "ö":
                        vSTR = "o";
                        break;
                    case "ü":
                        vSTR = "u";
                        break;
                    case "ã":
                        vSTR = "a";
                        break;
                    case "õ":
                        vSTR = "o";
                        break;
                    case "ñ":
                        vSTR = "n";
                        break;
                    case "ç":
                        vSTR = "c";
                        break;
                    case "Á":
                        vSTR = "A";
                        break;
                    case "É":
                        vSTR = "E";
                        break;
                    case "Í":
                        vSTR = "I";
                        break;
                    case "Ó":
                        vSTR = "O";
                        break;
                    case "Ú":
                        vSTR = "U";
                        break;
                    case "À":
                        vSTR = "A";
                        break;
                    case "È":
                        vSTR = "E";
                        break;
                    case "Ì":
                        vSTR = "I";
                        break;
                    case "Ò":
                        vSTR = "O";
                        break;
                    case "Ù":
                        vSTR = "U";
                        break;
                    case "Â":
                        vSTR = "A";
                        break;
                    case "Ê":
                        vSTR = "E";
                        break;
                    case "Î":
                        vSTR = "I";
                        break;
                    case "Ô":
                        vSTR = "O";
                        break;
                    case "Û":
                        vSTR = "U";
                        break;
                    case "Ä":
                        vSTR = "A";
                        break;
                    case "Ë":
                        vSTR = "E";
                        break;
                    case "Ï":
                        vSTR = "I";
                        break;
                    case "Ö":
                        vSTR = "O";
                        break;
                    case "Ü":
                        vSTR = "U";
                        break;
                    case "Ã":
                        vSTR = "A";
                        break;
                    case "Õ":
                        vSTR = "O";
                        break;
                    case "Ñ":
                        vSTR = "N";
                        break;
                    case "Ç":
                        vSTR = "C";
                        break;
                }
                // The string is rebuilt one character at a time by concatenation.
                vTextoRetorno += vSTR;
            }
            return vTextoRetorno;
        }

        public static string PrimeiraMaiusculaTodasPalavras(string pTexto)
        {
            string vRetorno = "";
            bool vPriLetra = true;

            if (pTexto.Length > 0)
            {
                for (int i = 0; i <= pTexto.Length - 1; i++)
                {
                    // Only a space resets the flag; tabs and hyphens do not. So "JOÃO DA silva"
                    // gives "João Da Silva", but "ana-maria" gives "Ana-maria". Repeated spaces
                    // keep the flag set until the next non-space.
                    if (vPriLetra && !(pTexto.Substring(i, 1).Equals(" ")))
                    {
                        vRetorno += pTexto.Substring(i, 1).ToUpper();
                        vPriLetra = false;
                    }
                    else
                    {
                        vRetorno += pTexto.Substring(i, 1).ToLower();

                        if (pTexto.Substring(i, 1).Equals(" "))
                        {
                            vPriLetra = true;
                        }
                    }
                }
            }
            return vRetorno;
        }

        public static string FormataValorFinanceira(object pValor, int pCasa)
        {
            // The pattern for pCasa 2 is "#,0.00", and the current culture's separators are used.
            // The replacements expect "." grouping and "," decimals, as in pt-BR: 1234.5 gives
            // "1.234,50", then "1234,50", then "1234.50". A null value is converted to 0.
            return Convert.ToDouble(pValor).ToString("#,0." + "".PadRight(pCasa, '0')).Replace(".", "").Replace(",", ".");
        }
    }

    
}
