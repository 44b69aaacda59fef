/*
 * Connection settings for a finance company, stored as plain strings with no processing.
 */
namespace ZalroVex {
    public class Financeira {
        public int? Codigo { get; set; }
        public string Nome { get; set; }
        public string Chave { get; set; }
        public string Senha { get; set; }
        public string Host { get; set; }
    }
}
