/*
 * Plain customer data holder made only of auto-properties, with no validation. Codigo is a
 * nullable int, so it can be left unset. Every other field, CEP and Numero included, is a
 * free-form string.
 */
namespace ObveVan
{
    public class Cliente
    {
        public int? Codigo { get; set; }

        public string TipoPessoa { get; set; }

        public string CpfCnpj { get; set; }

        public string RgIE { get; set; }

        public string NomeRazaoSocial { get; set; }

        public string Telefone { get; set; }

        public string Celular { get; set; }

        public string Endereco { get; set; }

        public string Bairro { get; set; }

        public string Complemento { get; set; }

        public string Numero { get; set; }

        public string Cep { get; set; }

        public string Cidade { get; set; }

        public string UF { get; set; }

        public string Email { get; set; }

        public string Observacao { get; set; }
    }
}
