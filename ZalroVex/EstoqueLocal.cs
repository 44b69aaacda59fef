/*
 * Named stock location tied to a sector and a branch, with no logic.
 */
namespace ZalroVex
{
    public class EstoqueLocal
    {
        public int? Codigo { get; set; }
        public string Nome { get; set; }
        public int? Setor { get; set; }
        public string Filial { get; set; }   
    }
}
