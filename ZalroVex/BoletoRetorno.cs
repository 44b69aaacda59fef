/*
 * Record holding a file's bytes in Arquivo with its NomeArquivo, a DataProcessamento, a user and a
 * BancoConta int, plus Erro and DescricaoErros strings that are stored independently.
 */
using System;

namespace ZalroVex
{
    public class BoletoRetorno
    {
        public Nullable<int> Codigo { get; set; }
        public String BolReNumero { get; set; }
        public Nullable<DateTime> DataProcessamento { get; set; }
        public Nullable<int> Usuario { get; set; }
        public Nullable<int> BancoConta { get; set; }
        public String NomeArquivo { get; set; }
        public byte[] Arquivo { get; set; }
        public String Erro { get; set; }
        public String DescricaoErros { get; set; }
    }
}
