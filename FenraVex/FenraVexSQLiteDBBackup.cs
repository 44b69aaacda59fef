/*
 * Copies the main database of one SQLite connection string into another, closing both connections
 * even if opening or copying throws.
 */
using System.Data.SQLite;

namespace FenraVex
{
    public static class FenraVexSQLiteDBBackup
    {
        public static void Backup(string pDataSourceOrigem, string pDataSourceDestino)
        {
            var connOrigem = new SQLiteConnection(pDataSourceOrigem);
            
            var connDestino = new SQLiteConnection(pDataSourceDestino);

            try
            {
                connOrigem.Open();
                connDestino.Open();

                // A page count of -1 copies all pages in one step, with no progress callback.
                connOrigem.BackupDatabase(connDestino, "main", "main", -1, null, 0);
            }
            finally
            {
                connOrigem.Close();
                connDestino.Close();
            }
        }
    }
}
