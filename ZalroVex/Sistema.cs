/*
 * Data holder of a nullable Codigo and a Nome string.
 */
namespace ZalroVex
{
    public class Sistema
    {
        public int? Codigo { get; set; }
        public string Nome { get; set; }
    }
}
