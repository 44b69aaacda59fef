/*
 * Data holder with no logic; Status is a nullable integer with no allowed values defined here, and
 * Data and DataEntrega are separate nullable dates.
 */
using System;

namespace ZalroVex
{

    public class RomaneioEntrega
    {
        public int? Codigo { get; set; }
        public string Filial { get; set; }
        public DateTime? Data { get; set; }
        public int? Status { get; set; }
        public int? Usuario { get; set; }
        public int? Veiculo { get; set; }
        public string Observacao { get; set; }
        public DateTime? DataEntrega { get; set; }
    }
}
