/*
 * Plain data holder of a nullable code and three text values; it holds no logic.
 */
namespace ObveVan
{
    public class Empresa
    {
        public int? Codigo { get; set; }

        public string Nome { get; set; }

        public string NomeEmpresa { get; set; }
        public string Email { get; set; }
    }
}
