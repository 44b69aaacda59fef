/*
 * Plain data holder with no behavior: every property is an auto-implemented public get/set, and
 * each one is null on a new instance.
 */
using System;

namespace ZalroVex
{
    public class Agenda
    {
        public Nullable<int> Codigo { set; get; }
        public String Nome { set; get; }
        public Nullable<DateTime> DataHoraInicial { set; get; }
        public Nullable<DateTime> DataHoraFinal { set; get; }
        public String Descricao { set; get; }
        public String Filial { set; get; }
    }
}
