/*
 * Data holder of five nullable integer codes; none is validated or required, so any may be null.
 */
namespace ZalroVex
{
    public class PlanoPagamentoTabelaCatProd
    {
        public int? Codigo { get; set; }
        public int? PpgCodigo { get; set; }
        public int? TabCodigo { get; set; }
        public int? CatCodigo { get; set; }
        public int? ProCodigo { get; set; }
    }
}
