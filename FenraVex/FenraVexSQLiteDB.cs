using System.Collections.Generic;
using System.Windows.Forms;
using System.Configuration;
using System.Data;
using ZalroVex;
using System.Data.SQLite;

namespace FenraVex
{
    /// <summary>
    /// Classe de Acesso banco em SQLite
    /// </summary>
    public class FenraVexSQLiteDB : FenraVexDBBase
    {
        #region Atributos 

        /// <summary>
        /// Variável responsável pela conexão com o banco de dados
        /// </summary>
        protected SQLiteConnection Conn;

        /// <summary>
        /// Variável responsável por montar um comando a ser executado no banco de dados
        /// </summary>
        protected SQLiteCommand Cmd;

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
        protected SQLiteTransaction Tra = null;

        #endregion

        #region MÉTODOS

        /// <summary>
        /// Construtor da classe FenraVexSQLiteDB
        /// </summary>
        public FenraVexSQLiteDB()
        {
            // There are three cases. With no "SQLConnLite" entry, the connection is left
            // unconfigured. An entry with an empty value falls back to
            // FenraVexDBAmbiente.ConnectionString. Otherwise the configured value is used.
            if (System.Configuration.ConfigurationManager.ConnectionStrings["SQLConnLite"] != null)
            {
                if (System.Configuration.ConfigurationManager.ConnectionStrings["SQLConnLite"].ToString() == "")
                    Conn = new SQLiteConnection(FenraVexDBAmbiente.ConnectionString);
                else
                    Conn = new SQLiteConnection(System.Configuration.ConfigurationManager.ConnectionStrings["SQLConnLite"].ToString());
            }
            else
                Conn = new SQLiteConnection();

            // Cmd is created once and shared by every method. Each call resets Connection,
            // CommandText and Parameters before executing.
            Cmd = new SQLiteCommand("", Conn);
        }

        /// <summary>
        /// This needs an open connection, so call AbreConexao first. While the transaction is
        /// active, use only the Manual methods: the others call FechaConexao on exit, and closing
        /// the connection ends the transaction.
        /// </summary>
        public void IniciarTransacao()
        {
            Tra = Conn.BeginTransaction();
            // Only Cmd is bound here. ExecuteFillManual binds its adapter command to Tra on its
            // own.
            Cmd.Transaction = Tra;
        }

        public void ComitarTransacao()
        {
            // Valid only after IniciarTransacao. Otherwise Tra is null and this throws.
            Tra.Commit();
            // Unbinding keeps later commands on the shared Cmd from referring to the finished
            // transaction.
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
        /// Construtor da classe FenraVexSQLiteDB
        /// </summary>
        public FenraVexSQLiteDB(string pConnectionString)
        {
            // pConnectionString names a connectionStrings entry. An unknown name makes the indexer
            // return null, and ToString then throws.
            Conn = new SQLiteConnection(System.Configuration.ConfigurationManager.ConnectionStrings[pConnectionString].ToString());

            Cmd = new SQLiteCommand("", Conn);
        }

        /// <summary>
        /// Método de abertura de conexão com o banco de dados
        /// </summary>
        public void AbreConexao()
        {
            // The state check lets callers open once for several Manual calls, without Open
            // failing on an already open connection.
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
        /// <param name="pParametros">Parametros do sql à ser executado</param>
		/// <returns>o número de linhas afetadas</returns>
		public int ExecuteNonQuerySP(string pComandoSQL, SQLiteParameter[] pParametros)
		{
			int iRetorno;

            AbreConexao();

            try
            {
                Cmd.Connection = Conn;
                // Clear drops parameters left on the shared Cmd by the previous call.
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                // 0 means no time limit for this statement.
                Cmd.CommandTimeout = 0;
                Cmd.Parameters.AddRange(pParametros);
                // SQLite has no stored procedures, so despite the method name, pComandoSQL runs as
                // plain SQL text with the given parameters.
                Cmd.CommandType = System.Data.CommandType.Text;
                iRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            {
                FechaConexao();
            }

            return iRetorno;
		}

        /// <summary>
        /// Método para executar sql que não retorna resultados
        /// </summary>
        /// <param name="pComandoSQL">Comando a ser executado</param>
        /// <param name="pParametros">Parametros do sql à ser executado</param>
        /// <returns>o número de linhas afetadas</returns>
        public int ExecuteNonQuerySPManual(string pComandoSQL, SQLiteParameter[] pParametros)
        {
            // The Manual variant neither opens nor closes the connection. The caller manages it,
            // which allows several statements inside one transaction.
            int iRetorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandTimeout = 0;
                Cmd.Parameters.AddRange(pParametros);
                Cmd.CommandType = System.Data.CommandType.Text;
                iRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            {
            }

            return iRetorno;
        }

        /// <summary>
        /// Método para executar sql que não retorna resultados
        /// </summary>
        /// <param name="pComandoSQL">Comando a ser executado</param>
        /// <returns>o número de linhas afetadas</returns>
        public int ExecuteNonQuery(string pComandoSQL)
        {
            int iRetorno;

            AbreConexao();

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                // CommandType is set explicitly on each call instead of relying on the shared
                // Cmd's previous state.
                Cmd.CommandType = System.Data.CommandType.Text;

                iRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            {
                FechaConexao();
            }

            return iRetorno;
        }

        /// <summary>
        /// Método para executar sql que não retorna resultados
        /// </summary>
        /// <param name="pComandoSQL">Comando a ser executado</param>
        /// <param name="pParametros">Parametros do sql à ser executado</param>
        /// <returns>o número de linhas afetadas</returns>
        public int ExecuteNonQuery(string pComandoSQL, SQLiteParameter[] pParametros)
        {
            int iRetorno;

            AbreConexao();

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandType = System.Data.CommandType.Text;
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
        /// Método para executar sql que não retorna resultados
        /// </summary>
        /// <param name="pComandoSQL">Comando a ser executado</param>
        /// <param name="pParametros">Parametros do sql à ser executado</param>
        /// <returns>o número de linhas afetadas</returns>
        public int ExecuteNonQueryNoTimeOut(string pComandoSQL, SQLiteParameter[] pParametros)
        {
            // Same as ExecuteNonQuery, except CommandTimeout is 0, which means the statement has
            // no time limit.
            int iRetorno;

            AbreConexao();

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandType = System.Data.CommandType.Text;
                Cmd.CommandTimeout = 0;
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
        /// Método para executar sql que não retorna resultados
        /// </summary>
        /// <param name="pComandoSQL">Comando a ser executado</param>
        /// <returns>o número de linhas afetadas</returns>
        public int ExecuteNonQueryNoTimeOut(string pComandoSQL)
        {
            // Parameterless form of ExecuteNonQueryNoTimeOut, also with no time limit.
            int iRetorno;

            AbreConexao();

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandType = System.Data.CommandType.Text;
                Cmd.CommandTimeout = 0;
                iRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            {
                FechaConexao();
            }

            return iRetorno;
        }

        /// <summary>
        /// Método para executar sql que não retorna resultados
        /// </summary>
        /// <param name="pComandoSQL">Comando a ser executado</param>
        /// <returns>o número de linhas afetadas</returns>
        public int ExecuteNonQueryManual(string pComandoSQL, SQLiteParameter[] pParametros)
        {
            // The caller must have opened the connection, and it stays open after this returns.
            int iRetorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandType = System.Data.CommandType.Text;
                Cmd.Parameters.AddRange(pParametros);
                iRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            { }

            return iRetorno;
        }

        /// <summary>
        /// Método para executar sql que não retorna resultados
        /// </summary>
        /// <param name="pComandoSQL">Comando a ser executado</param>
        /// <returns>o número de linhas afetadas</returns>
        public int ExecuteNonQueryManual(string pComandoSQL)
        {
            int iRetorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandType = System.Data.CommandType.Text;
                iRetorno = Cmd.ExecuteNonQuery();
            }
            finally
            { }

            return iRetorno;
        }

        /// <summary>
        /// The connection must already be open and stays open. The reader draws its rows from it,
        /// so close the reader before closing the connection.
        /// </summary>
        public SQLiteDataReader ExecuteReader(string pComandoSQL)
        {
            SQLiteDataReader retorno;
            
            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandType = System.Data.CommandType.Text;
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
			// Returns null when there are no rows and DBNull when the first value is NULL.
			object retorno;

            AbreConexao();

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandType = System.Data.CommandType.Text;
                retorno = Cmd.ExecuteScalar();
            }
            finally
            {
                FechaConexao();
            }

            return retorno;
		}

        /// <summary>
        /// Like ExecuteScalar, but the connection is neither opened nor closed here, so it can run
        /// inside a transaction.
        /// </summary>
        public object ExecuteScalarManual(string pComandoSQL)
        {
            object retorno;

            try
            {
                Cmd.Connection = Conn;
                Cmd.Parameters.Clear();
                Cmd.CommandText = pComandoSQL;
                Cmd.CommandType = System.Data.CommandType.Text;
                retorno = Cmd.ExecuteScalar();
            }
            finally
            { }

            return retorno;
        }

        /// <summary>
        /// Fill adds rows to the existing contents of pDataTable.
        /// </summary>
        public void ExecuteFill(string pComandoSQL, ref DataTable pDataTable)
        {
            var SQLiteDA = new SQLiteDataAdapter(pComandoSQL, Conn);
            // The timeout is in seconds, so 100000 is about 27.8 hours. The adapter has its own
            // command, separate from Cmd.
            SQLiteDA.SelectCommand.CommandTimeout = 100000;

            AbreConexao();

            try
            {
                SQLiteDA.Fill(pDataTable);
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
            var SQLiteDA = new SQLiteDataAdapter(pComandoSQL, Conn);
            SQLiteDA.SelectCommand.CommandTimeout = 100000;

            AbreConexao();
            
            try
            {
                SQLiteDA.Fill(retorno);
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
            var SQLiteDA = new SQLiteDataAdapter(pComandoSQL, Conn);
            SQLiteDA.SelectCommand.CommandTimeout = 100000;
            // Runs the fill inside the current transaction so uncommitted changes are visible.
            // With no transaction, Tra is null. The connection must already be open.
            SQLiteDA.SelectCommand.Transaction = Tra;

            try
            {
                SQLiteDA.Fill(retorno);
            }
            finally
            {
            }

            return retorno;
        }

        #endregion
    }
}
