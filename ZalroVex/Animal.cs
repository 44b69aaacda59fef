/*
 * Plain record whose fields are all nullable and unset until assigned; RGD and Situacao are
 * free-form strings with no checks.
 */
using System;

namespace ZalroVex
{
    public class Animal
    {
        public Nullable<int> Codigo { set; get; }
        public String Filial { set; get; }
        public String Descricao { set; get; }
        public String Raca { set; get; }
        public String RGD { set; get; }
        public String Situacao { set; get; }
    }
}
