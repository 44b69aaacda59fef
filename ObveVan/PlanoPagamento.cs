/*
 * Plain data holder pairing a nullable integer code with a description.
 */
namespace ObveVan
{
    public class PlanoPagamento
    {
        public int? Codigo { get; set; }
        public string Descricao { get; set; }


    }
}
