/*
 * Data holder with no logic; Visivel, Tipo, TipoUrl and Ordem are nullable integers rather than
 * bools or enums, so their allowed values are not fixed here.
 */
namespace ZalroVex
{
    public class SiteBanner
    {
        public int? Codigo { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public string Arquivo { get; set; }
        public string URL { get; set; }
        public int? TipoUrl { get; set; }
        public int? Tipo { get; set; }
        public int? Visivel { get; set; }
        public int? Ordem { get; set; }
    }
}
