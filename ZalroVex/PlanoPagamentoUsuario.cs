/*
 * Data holder of three nullable integers with no logic or validation.
 */
namespace ZalroVex
{
    public class PlanoPagamentoUsuario
    {
        public int? Codigo { get; set; }
        public int? PlanoPagamento { get; set; }
        public int? Usuario { get; set; }
    }
}
