/*
 * Three-field record: a nullable int Codigo and two free strings, NaturezaOperacao and Tipo.
 */
using System;

namespace ZalroVex
{
    public class BICfop
    {
        public Nullable<int> Codigo { set; get; }
        public String NaturezaOperacao { set; get; }
        public String Tipo { set; get; }
    }
}
