/*
 * Data holder with no logic; SiteLinkPai and SiteGrupoLink are plain nullable integers that
 * nothing here checks against any record, and Ativo is an integer, not a bool.
 */
namespace ZalroVex
{
    public class SiteLink
    {
        public int? Codigo { get; set; }
        public string Nome { get; set; }
        public string Descricao { get; set; }
        public string Imagem { get; set; }
        public string Url { get; set; }
        public int? SiteGrupoLink { get; set; }
        public int? SiteLinkPai { get; set; }
        public int? Ativo { get; set; }
        public int? Ordem { get; set; }
    }
}
