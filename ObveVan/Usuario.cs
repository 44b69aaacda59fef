/*
 * Plain data holder of a nullable code and a Senha string.
 */
namespace ObveVan
{
    public class Usuario
    {
        public int? Codigo { get; set; }

        public string Senha { get; set; }
    }
}
