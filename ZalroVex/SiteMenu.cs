/*
 * Data holder with no logic; SiteMenuPai and Visivel are nullable integers with no checks.
 */
namespace ZalroVex
{
    public class SiteMenu
    {
        public int? Codigo { get; set; }
        public string Descricao { get; set; }
        public string Pagina { get; set; }
        public int? SiteMenuPai { get; set; }
        public int? Visivel { get; set; }
        public int? SiteGrupoLink { get; set; }
    }
}
