/*
 * Describes a table by name; the two sharing flags are nullable ints, not booleans.
 */
namespace ZalroVex {
    public class DicTabela {
        public int? Codigo { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public int? Compartilhada { get; set; }
        public int? CompartilhadaEmpresa { get; set; }
    }
}
