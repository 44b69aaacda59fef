namespace FenraVex
{
    /// <summary>
    /// Static, so one value is shared by every caller in the process.
    /// </summary>
    public static class FenraVexDBAmbiente
    {
        /// <summary>
        /// String de conexão usada pelo FenraVexSQLiteDB quando a SQLConnLite do config está vazia
        /// </summary>
        public static string ConnectionString { get; set; }
    }
}
