namespace SuaERPLite
{
    /// <summary>
    /// Shared state for all forms. empresa is set once in Main, before any form opens.
    /// </summary>
    public static class SuaERPLiteAmbiente
    {
        /// <summary>
        /// Empresa carregada na abertura do sistema
        /// </summary>
        public static ObveVan.Empresa empresa { get; set; }

        /// <summary>
        /// Formato em que os relatórios comparam as datas do SQLite (o que date() devolve)
        /// </summary>
        public static string Formato_Data = "yyyy-MM-dd";
    }
}
