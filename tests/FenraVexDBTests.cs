/*
 * Runs the same command, parameter, reader and transaction checks against the SQLite and
 * PostgreSQL wrappers. Each test rebuilds table Teste with Limpa and inserts row (1, 'um') with
 * its own provider's parameters. It then hands the object to ConfereTransacoes, which uses only
 * FenraVexDBBase members and expects that row to be there. Calls with Manual in the name run
 * between AbreConexao and FechaConexao. The test opens no connection for the others.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using FenraVex;
using Npgsql;
using Xunit;

public class FenraVexDBTests
{
    /// <summary>
    /// Leaves Teste empty, so the row counts below start from zero whatever an earlier run left
    /// behind.
    /// </summary>
    static void Limpa(FenraVexDBBase pDB)
    {
        pDB.ExecuteNonQuery("drop table if exists Teste");
        pDB.ExecuteNonQuery("create table Teste (Codigo integer, Nome varchar(20))");
    }

    // as chamadas comuns às duas bases, por meio da interface FenraVexDBBase
    static void ConfereTransacoes(FenraVexDBBase pDB)
    {
        // Expects row 1 to exist already. The two inserts below bring the count to 2 after the
        // commit and keep it at 2 after the rollback.
        pDB.AbreConexao();
        pDB.IniciarTransacao();
        pDB.ExecuteNonQueryManual("insert into Teste values (2, 'dois')");
        // The insert is not yet committed but is already visible on the same connection, so the
        // count is 2 before ComitarTransacao.
        Assert.Equal(2L, Convert.ToInt64(pDB.ExecuteScalarManual("select count(*) from Teste")));
        pDB.ComitarTransacao();
        pDB.IniciarTransacao();
        pDB.ExecuteNonQueryManual("insert into Teste values (3, 'tres')");
        pDB.DesfazerTransacao();
        // Row 3 was rolled back, so only rows 1 and 2 remain.
        Assert.Equal(2, pDB.ExecuteFillManual("select * from Teste").Tables[0].Rows.Count);
        pDB.FechaConexao();

        DataTable vTabela = new DataTable();
        // Runs after FechaConexao. The ref overload fills the table passed in, and order by Codigo
        // fixes the row order checked next.
        pDB.ExecuteFill("select Nome from Teste order by Codigo", ref vTabela);
        Assert.Equal(new object[] { "um", "dois" }, new[] { vTabela.Rows[0][0], vTabela.Rows[1][0] });
        Assert.Equal("dois", pDB.ExecuteFill("select Nome from Teste where Codigo = 2").Tables[0].Rows[0][0]);
    }

    [Fact]
    public void SQLite_comandos_parametros_leitura_e_transacoes()
    {
        FenraVexSQLiteDB vDB = new FenraVexSQLiteDB();
        Limpa(vDB);
        // The parameter names carry no @ yet bind to @Codigo and @Nome. The result is the count of
        // affected rows, 1.
        Assert.Equal(1, vDB.ExecuteNonQuery("insert into Teste values (@Codigo, @Nome)",
            new[] { new SQLiteParameter("Codigo", 1), new SQLiteParameter("Nome", "um") }));
        Assert.Equal(1L, Convert.ToInt64(vDB.ExecuteScalar("select count(*) from Teste")));
        Assert.Equal(1, vDB.ExecuteNonQuerySP("update Teste set Nome = @Nome", new[] { new SQLiteParameter("Nome", "um") }));
        vDB.AbreConexao();
        // The Manual form runs on the connection opened just above.
        Assert.Equal(1, vDB.ExecuteNonQuerySPManual("update Teste set Nome = @Nome", new[] { new SQLiteParameter("Nome", "um") }));
        // The reader is read and disposed while the connection opened above is still open.
        using (SQLiteDataReader vLeitor = vDB.ExecuteReader("select Nome from Teste"))
        {
            Assert.True(vLeitor.Read());
            Assert.Equal("um", vLeitor.GetString(0));
        }
        vDB.FechaConexao();
        ConfereTransacoes(vDB);
    }

    [Fact]
    public void SQLite_sem_SQLConnLite_usa_FenraVexDBAmbiente()
    {
        string vOriginal = System.Configuration.ConfigurationManager.ConnectionStrings["SQLConnLite"].ConnectionString;
        try
        {
            // With SQLConnLite blank, the wrapper falls back to
            // FenraVexDBAmbiente.ConnectionString. Deleting the file first makes File.Exists prove
            // that the create went to that path.
            Ajuda.TrocaConexao("SQLConnLite", "");
            FenraVexDBAmbiente.ConnectionString = "Data Source=fenravex-ambiente.db";
            File.Delete("fenravex-ambiente.db");
            new FenraVexSQLiteDB().ExecuteNonQuery("create table Ambiente (Codigo integer)");
            Assert.True(File.Exists("fenravex-ambiente.db"));
        }
        finally
        {
            // Restores the original entry even when an assert fails, so later tests keep their
            // connection.
            Ajuda.TrocaConexao("SQLConnLite", vOriginal);
        }
    }

    [Fact]
    public void SQLite_backup_copia_as_linhas()
    {
        FenraVexSQLiteDB vDB = new FenraVexSQLiteDB();
        Limpa(vDB);
        vDB.ExecuteNonQuery("insert into Teste values (7, 'sete')");
        // Deleting any old copy makes the read below depend on this backup.
        File.Delete("fenravex-copia.db");
        FenraVexSQLiteDBBackup.Backup("Data Source=fenravex-teste.db", "Data Source=fenravex-copia.db");
        // The test expects the connection named Copia to reach the copied file, where row 7 must
        // now be.
        Assert.Equal("sete", new FenraVexSQLiteDB("Copia").ExecuteScalar("select Nome from Teste where Codigo = 7"));
    }

    [Fact]
    public void PostgreSQL_comandos_parametros_leitura_e_transacoes()
    {
        FenraVexPGSQLDB vDB = new FenraVexPGSQLDB();
        Limpa(vDB);
        Assert.Equal(1, vDB.ExecuteNonQuery("insert into Teste values (@Codigo, @Nome)",
            new[] { new NpgsqlParameter("Codigo", 1), new NpgsqlParameter("Nome", "um") }));
        Assert.Equal(1L, Convert.ToInt64(vDB.ExecuteScalar("select count(*) from Teste")));
        vDB.AbreConexao();
        using (NpgsqlDataReader vLeitor = vDB.ExecuteReader("select Nome from Teste"))
        {
            Assert.True(vLeitor.Read());
            Assert.Equal("um", vLeitor.GetString(0));
        }
        vDB.FechaConexao();
        ConfereTransacoes(vDB);
    }
}
