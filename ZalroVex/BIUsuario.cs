/*
 * Record of a Usuario string, a Senha string and a Nome, keyed by a nullable int Codigo.
 */
using System;

namespace ZalroVex
{
    public class BIUsuario
    {
        public Nullable<int> Codigo { set; get; }
        public String Usuario { set; get; }
        public String Senha { set; get; }
        public String Nome { set; get; }
    }
}
