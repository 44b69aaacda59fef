using Npgsql;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Configuration;
using System.Data;
using ZalroVex;

namespace FenraVex
{
    /// <summary>
    /// Classe de Acesso banco em PGSQL
    /// </summary>
    public class FenraVexPGSQLDB : FenraVexDBBase
    {
        #region Atributos 

        /// <summary>
        /// Variável responsável pela conexão com o banco de dados
        /// </summary>
        protected NpgsqlConnection Conn;

        /// <summary>
        /// Variável responsável por montar um comando a ser executado no banco de dados
        /// </summary>
        protected NpgsqlCommand Cmd;

        /// <summary>
        /// Variável responsável por montar a string de conexão
        /// </summary>
        public string ConnectionString
        {
            get
            {
                return Conn.ConnectionString;
            }
            set
            {
                // Assign only while the connection is closed. The non-Manual methods leave it
                // closed when they return.
                Conn.ConnectionString = value;
            }
        }

        /// <summary>
        /// Transação
        /// </summary>
        protected NpgsqlTransaction Tra = null;

        #endregion

        #region MÉTODOS

        /// <summary>
        /// Construtor da classe FenraVexPGSQLDB
        /// </summary>
        public FenraVexPGSQLDB()
        {
            // When no "PGSQLConn" entry exists, the connection starts without a connection string.
            // ConnectionString must then be set before any method opens it.
            if (System.Configuration.ConfigurationManager.ConnectionStrings["PGSQLConn"] != null)
                Conn = new NpgsqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["PGSQLConn"].ToString());
            else
                Conn = new NpgsqlConnection();

            // Cmd is created once and reused by every method. Each method therefore resets
            // Connection, CommandText and Parameters before it executes.
            Cmd = new NpgsqlCommand("", Conn);
        }

        /// <summary>
        /// This needs an open connection, so call AbreConexao first. While the transaction is
        /// active, use only the Manual methods: the others call FechaConexao on exit, and closing
        /// the connection ends the transaction.
        /// </summary>
        public void IniciarTransacao()
        {
            Tra = Conn.BeginTransaction();
            // Only Cmd is bound here. ExecuteFillManual binds its own adapter command to Tra
            // separately.
            Cmd.Transaction = Tra;
        }

        /// <summary>
        /// Valid only after IniciarTransacao. With no active transaction, Tra is null and this
        /// throws.
        /// </summary>
        public void ComitarTransacao()
        {
            Tra.Commit();
            // Unbinding keeps later commands on Cmd from referring to the finished transaction.
            Cmd.Transaction = null;
            Tra = null;
        }

        public void DesfazerTransacao()
        {
            // Same precondition as ComitarTransacao: Tra must come from IniciarTransacao.
            Tra.Rollback();
            Cmd.Transaction = null;
            Tra = null;
        }

        /// <summary>
        /// Construtor da classe FenraVexPGSQLDB
        /// </summary>
        public FenraVexPGSQLDB(string pConnectionString)
        {
            // pConnectionString is the name of a connectionStrings entry, not a connection string.
            // An unknown name makes the indexer return null, and ToString then throws.
            Conn = new NpgsqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings[pConnectionString].ToString());

            Cmd = new NpgsqlCommand("", Conn);
        }

        /// <summary>
        /// Método de abertura de conexão com o banco de dados
        /// </summary>
        public void AbreConexao()
        {
            // The state check lets a caller open once and run several Manual calls, without Open
            // throwing on an already open connection.
            if (Conn.State != System.Data.ConnectionState.Open)
                Conn.Open();
        }

        /// <summary>
        /// Método de fechamento de conexão com o banco de dados
        /// </summary>
        public void FechaConexao()
        {
            if (Conn.State == System.Data.ConnectionState.Open)
                Conn.Close();
        }

        /// <summary>
        /// Método para executar sql que não retorna resultados
        /// </summary>
        /// <param name="pComandoSQL">Comando a ser executado</param>
        /// <returns>o número de linhas afetadas</returns>
        public int ExecuteNonQuerySP(string pComandoSQL, NpgsqlParameter[] pParametros)
        {
            int iRetorno;

            AbreConexao();

            try
            {
                Cmd.Connection = Conn;
                // Clear drops the parameters left on the shared Cmd by the previous call.
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                // 0 means the procedure call has no time limit.
                Cmd.CommandTimeout = 0;
                Cmd.Parameters.AddRange(pParametros);
                Cmd.CommandType = System.Data.CommandType.StoredProcedure;
                iRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            {
                // Restores the shared Cmd to text mode and the connection's default timeout,
                // because the other methods never set CommandType or CommandTimeout themselves.
                Cmd.CommandType = System.Data.CommandType.Text;
                Cmd.CommandTimeout = Conn.CommandTimeout;
                FechaConexao();
            }

            return iRetorno;
        }

        public int ExecuteNonQuery(string pComandoSQL)
        {
            int iRetorno;
            
            AbreConexao();

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                iRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            {
                FechaConexao();
            }

            return iRetorno;
        }

        public int ExecuteNonQuery(string pComandoSQL, NpgsqlParameter[] pParametros)
        {
            int iRetorno;

            AbreConexao();

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.Parameters.AddRange(pParametros);
                iRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            {
                FechaConexao();
            }

            return iRetorno;
        }

        /// <summary>
        /// Manual variants neither open nor close the connection. The caller opens it with
        /// AbreConexao and closes it afterwards, which lets several calls share one transaction.
        /// </summary>
        public int ExecuteNonQueryManual(string pComandoSQL, NpgsqlParameter[] pParametros)
        {
            int iRetorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.Parameters.AddRange(pParametros);
                iRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            { }

            return iRetorno;
        }

        public int ExecuteNonQueryManual(string pComandoSQL)
        {
            int iRetorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                iRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            { }

            return iRetorno;
        }

        /// <summary>
        /// The connection must already be open and stays open. Dispose the reader before running
        /// another command on this connection.
        /// </summary>
        public NpgsqlDataReader ExecuteReader(string pComandoSQL)
        {
            NpgsqlDataReader retorno;
            
            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                retorno = Cmd.ExecuteReader();
            }
            finally
            { }

            return retorno;
        }

        /// <summary>
        /// Método para executar sql que não retorna uma tabela como resultado
        /// </summary>
        /// <param name="pComandoSQL">Comando a ser executado</param>
        /// <returns>Retorna o valor da primeira coluna da primeira linha do resultado</returns>
        public object ExecuteScalar(string pComandoSQL)
        {
            object retorno;

            AbreConexao();

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                // Returns null when the query yields no rows and DBNull when the first value is
                // NULL.
                retorno = Cmd.ExecuteScalar();
            }
            finally
            {
                FechaConexao();
            }

            return retorno;
        }

        public object ExecuteScalarManual(string pComandoSQL)
        {
            object retorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                retorno = Cmd.ExecuteScalar();
            }
            finally
            { }

            return retorno;
        }

        /// <summary>
        /// Fill adds rows to whatever pDataTable already holds, so pass an empty table for a fresh
        /// result.
        /// </summary>
        public void ExecuteFill(string pComandoSQL, ref DataTable pDataTable)
        {
            var PGDA = new NpgsqlDataAdapter(pComandoSQL, Conn);
            // The timeout is in seconds, so 100000 is about 27.8 hours. This adapter uses its own
            // command, not Cmd, so Cmd's settings do not apply.
            PGDA.SelectCommand.CommandTimeout = 100000;

            AbreConexao();

            try
            {
                PGDA.Fill(pDataTable);
            }
            finally
            {
                FechaConexao();
            }
        }

        /// <summary>
        /// Método para executar sql que retorna uma tabela como resultado
        /// </summary>
        /// <param name="pComandoSQL">Comando a ser executado</param>
        /// <returns>tabela resultado da consulta efetuada</returns>
        public DataSet ExecuteFill(string pComandoSQL)
        {
            DataSet retorno = new DataSet();
            var PGDA = new NpgsqlDataAdapter(pComandoSQL, Conn);
            PGDA.SelectCommand.CommandTimeout = 100000;

            AbreConexao();

            try
            {
                PGDA.Fill(retorno);
            }
            finally
            {
                FechaConexao();
            }

            return retorno;
        }

        /// <summary>
        /// Método para executar sql que retorna uma tabela como resultado
        /// </summary>
        /// <param name="pComandoSQL">Comando a ser executado</param>
        /// <returns>tabela resultado da consulta efetuada</returns>
        public DataSet ExecuteFillManual(string pComandoSQL)
        {
            DataSet retorno = new DataSet();
            var PGDA = new NpgsqlDataAdapter(pComandoSQL, Conn);
            PGDA.SelectCommand.CommandTimeout = 100000;
            // Runs the fill inside the current transaction so it sees uncommitted changes. With no
            // transaction, Tra is null and the fill runs outside one. The connection must already
            // be open.
            PGDA.SelectCommand.Transaction = Tra;

            try
            {
                PGDA.Fill(retorno);
            }
            finally
            {
            }

            return retorno;
        }

        #endregion
    }
}
