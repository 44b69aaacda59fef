/*
 * Record holding a file's bytes in Arquivo beside NomeArquivo, plus Numero, Data, Usuario and a
 * BancoConta int. Arquivo keeps the array reference it is given, not a copy.
 */
using System;

namespace ZalroVex
{
    public class BoletoRemessa
    {
        public Nullable<int> Codigo { get; set; }
        public String Numero { get; set; }
        public Nullable<DateTime> Data { get; set; }
        public Nullable<int> Usuario { get; set; }
        public String CNPJCPF { get; set; }
        public String RazaoSocial { get; set; }
        public Nullable<int> BancoConta { get; set; }
        public String NomeArquivo { get; set; }
        public byte[] Arquivo { get; set; }
    }
}
