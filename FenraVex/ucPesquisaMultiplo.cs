namespace FenraVex
{
  /// <summary>
  /// Classe reservada que vai receber e compor os campos do Where.
  /// </summary>
  public class ucPesquisaMultiplo
  {

    /// <summary>
    /// Plain string values only; this class neither validates nor joins them into a Where clause.
    /// </summary>
    public SuaPesqTemplateItem TemplateItem { get; set; }
    public string Operador { get; set; }
    public string Valor { get; set; }
    public string Condicao { get; set; }
    public string Tabela { get; set; }
    public string CampoEscolhaNome { get; set; }
    public string Campo { get; set; }
    public string CampoWhere { get; set; }
  }
}
