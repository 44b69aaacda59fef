/*
 * Data holder with no logic. Data is a nullable DateTime while the six HoraEntrada and Saida
 * fields are plain strings, so their format is not checked here and nothing compares them with
 * each other or with Data.
 */
using System;

namespace ZalroVex
{

    public class PontoManual
    {
        public int? Codigo { get; set; }
        public string Filial { get; set; }
        public int? Funcionario { get; set; }
        public int? Usuario { get; set; }
        public DateTime? Data { get; set; }
        public string HoraEntrada1 { get; set; }
        public string HoraEntrada2 { get; set; }
        public string HoraEntrada3 { get; set; }
        public string Saida1 { get; set; }
        public string Saida2 { get; set; }
        public string Saida3 { get; set; }
        public string Tipo { get; set; }
    }
}
