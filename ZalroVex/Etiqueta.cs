/*
 * Label settings, as plain properties.
 */
namespace ZalroVex {
    public class Etiqueta {
        public int? Codigo { get; set; }
        public string Filial { get; set; }
        public string Mensagem1 { get; set; }
        public string Mensagem2 { get; set; }
        /// <summary>
        /// JurosAM and JurosAA are stored separately, and nothing here converts one into the other;
        /// Entrada and Arredonda are string flags.
        /// </summary>
        public double? JurosAM { get; set; }
        public double? JurosAA { get; set; }
        public string Entrada { get; set; }
        public int? Parcelas { get; set; }
        public string Situacao { get; set; }
        public int? Usuario { get; set; }
        public string Nome { get; set; }
        public string Arredonda { get; set; }
    }
}
