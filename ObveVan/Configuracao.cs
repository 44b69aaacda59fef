/*
 * Plain data holder: a nullable integer code plus one text setting.
 */
namespace ObveVan
{
    public class Configuracao
    {
        public int? Codigo { get; set; }
        public string MovimentaEstoque { get; set; }
    }
}
