/*
 * Stock quantities per product; nothing here keeps Fisico, Transito or Reserva non-negative or
 * related to each other.
 */
namespace ZalroVex {
    public class Estoque {
        public int? Codigo { get; set; }
        public int? Produto { get; set; }
        public double? Fisico { get; set; }
        public double? Transito { get; set; }
        public double? Reserva { get; set; }
        public string Filial { get; set; }
        public int? EstoqueLocal { get; set; }
    }
}
